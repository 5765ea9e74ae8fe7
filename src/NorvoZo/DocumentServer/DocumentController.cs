/*
 * Exposes the controller's FieldAdapter objects as a non-generic ICollection that can be counted,
 * indexed, copied and enumerated. Every member shown reads or clears one internal list, and
 * Dispose only empties it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using NorvoZo.DocumentServer.Fields;

namespace NorvoZo.DocumentServer
{
    [ToolboxBitmap(typeof(DocumentController))]
    public partial class DocumentController : Component
    {
        public sealed partial class FieldAdapterCollection : ICollection, IEnumerable, IDisposable
        {
            /// <summary>
            /// Internal, so code elsewhere in the assembly can change the list directly.
            /// </summary>
            internal readonly List<FieldAdapter> fieldAdapters = new List<FieldAdapter>();

            public int Count
            {
                get { return fieldAdapters.Count; }
            }

            public FieldAdapter this[int index]
            {
                // An index below zero, or at or past Count, throws ArgumentOutOfRangeException
                // from the list.
                get { return fieldAdapters[index]; }
            }

            public void CopyTo(Array array, int index)
            {
                ((ICollection)fieldAdapters).CopyTo(array, index);
            }

            bool ICollection.IsSynchronized
            {
                get { return false; }
            }

            object ICollection.SyncRoot
            {
                get { return ((ICollection)fieldAdapters).SyncRoot; }
            }

            public void Dispose()
            {
                // This drops the references only and does not dispose the adapters themselves.
                fieldAdapters.Clear();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                // The loop walks by index and rechecks Count on each pass, so it does not throw if
                // the list changes mid-loop, as List's own enumerator would. After a Clear it
                // simply stops.
                int num = 0;
                while (true)
                {
                    if (num < this.Count)
                    {
                        yield return this[num];
                        num++;
                        continue;
                    }
                    break;
                }
            }
        }
    }
}
