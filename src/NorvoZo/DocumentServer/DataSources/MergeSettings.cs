/*
 * Holds the options for a merge run, with every remove option on and single-document output off by
 * default; CopyOptionsTo then writes the five remove flags onto a MailMerge, overwriting what it
 * held.
 */
namespace NorvoZo.DocumentServer.DataSources
{
    public class MergeSettings
    {
        /// <summary>
        /// Defaults of true mean a new instance strips empty content unless a caller turns an
        /// option off.
        /// </summary>
        private bool _removeEmptyFields = true;
        private bool _removeEmptyBlocks = true;
        private bool _removeEmptyImages = true;
        private bool _removeTrailingWhitespace = true;
        private bool _removeEmptyLines = true;
        private bool _asSingleDocument = false;

        public bool RemoveEmptyFields { get { return _removeEmptyFields; } set { _removeEmptyFields = value; } }

        public bool RemoveEmptyBlocks { get { return _removeEmptyBlocks; } set { _removeEmptyBlocks = value; } }

        public bool RemoveEmptyImages { get { return _removeEmptyImages; } set { _removeEmptyImages = value; } }

        public bool RemoveTrailingWhitespace { get { return _removeTrailingWhitespace; } set { _removeTrailingWhitespace = value; } }

        public bool RemoveEmptyLines { get { return _removeEmptyLines; } set { _removeEmptyLines = value; } }

        public bool AsSingleDocument { get { return _asSingleDocument; } set { _asSingleDocument = value; } }

        /// <summary>
        /// AsSingleDocument is not among the copied values, so the component never receives it
        /// through this call.
        /// </summary>
        internal void CopyOptionsTo(MailMerge mm)
        {
            mm.RemoveEmptyFields = this.RemoveEmptyFields;
            mm.RemoveEmptyBlocks = this.RemoveEmptyBlocks;
            mm.RemoveTrailingWhitespace = this.RemoveTrailingWhitespace;
            mm.RemoveEmptyLines = this.RemoveEmptyLines;
            mm.RemoveEmptyImages = this.RemoveEmptyImages;
        }
    }
}
