using System.Collections.Generic;
using System.Linq;
using DataAdapters;

namespace NorvoZo.DocumentServer.DataSources
{
    /// <summary>
    /// Reads the sub-text parts and merge blocks of a text control.
    /// </summary>
    internal class SubTextPartHost
    {
        private readonly ServerTextControl textControl;

        public SubTextPartHost(object textControl)
        {
            this.textControl = (ServerTextControl)textControl;
        }

        public SubTextPartCollection GetSubTextParts()
        {
            return textControl.SubTextParts;
        }

        /// <summary>
        /// Every block of the document, nested ones too, in document order.
        /// </summary>
        public IList<MergeBlockInfo> GetMergeBlocksFlattened()
        {
            return GetSubTextParts()
                .Select(part => new MergeBlockInfo(part, textControl))
                .OrderBy(block => block, new MergeBlockInfoComparer())
                .ToList();
        }
    }
}
