using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.XPath;

using Microsoft.Win32;

using NorvoZo;
using NorvoZo.DocumentServer;


namespace NorvoZo.DocumentServer
{
    [ToolboxBitmapAttribute(typeof(DocumentController))]
    public partial class DocumentController : Component
    {
        public sealed partial class FieldAdapterCollection : ICollection, IDisposable
        {
            /// <summary>
            /// Non-generic enumerator built as an iterator, so elements are read lazily in stored
            /// order, from index 0 up.
            /// </summary>
            IEnumerator IEnumerable.GetEnumerator()
            {
                // Count is read again on each step, so items added or removed mid-loop change how
                // far enumeration goes rather than raising an error.
                for (int index = 0; index < fieldAdapters.Count; index++)
                {
                    yield return fieldAdapters[index];
                }
            }
        }
    }
}
