using System;

using System.Collections;

using System.Collections.Generic;

using System.ComponentModel;


using System.Drawing;





using System.Web;

namespace NorvoZo.DocumentServer
{
    [ToolboxBitmap(typeof(DocumentController))]
    public partial class DocumentController : Component
    {
        public sealed partial class FieldAdapterCollection : ICollection, IEnumerable
        {
            /// <summary>
            /// Non-generic iterator that yields adapters in index order. It runs lazily, so nothing
            /// is read until the caller starts the loop.
            /// </summary>
            IEnumerator IEnumerable.GetEnumerator()
            {
                int num = 0;
                while (true)
                {
                    // Count is read again on every pass, so items added or removed during the walk
                    // change how far it goes.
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
