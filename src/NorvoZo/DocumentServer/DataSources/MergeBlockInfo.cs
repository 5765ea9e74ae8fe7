using System.Collections.Generic;
using System.Linq;

namespace NorvoZo.DocumentServer.DataSources
{
    /// <summary>
    /// A merge block of a document: the sub-text part that holds it, named after its table.
    /// </summary>
    internal class MergeBlockInfo
    {
        private readonly SubTextPart subTextPart;

        public MergeBlockInfo(SubTextPart subTextPart, ServerTextControl textControl)
        {
            this.subTextPart = subTextPart;
            this.TextControl = textControl;
        }

        public ServerTextControl TextControl { get; private set; }

        public string TableName
        {
            get { return subTextPart.Name; }
        }

        public int Position
        {
            get { return subTextPart.Start; }
        }

        /// <summary>
        /// The names of the merge fields in the block.
        /// </summary>
        public IEnumerable<string> ColumnNames
        {
            get { return subTextPart.ApplicationFields.Select(field => field.Name); }
        }

        public SubTextPart GetStartSubTextPart()
        {
            return subTextPart;
        }

        public void SetBlockName(string name)
        {
            subTextPart.Name = name;
        }
    }
}
