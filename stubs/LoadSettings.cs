// Stand-in of the document engine: the load settings and the embedded files that a PDF load
// hands back.
using System;

namespace NorvoZo
{
    public enum StreamType
    {
        AdobePDF
    }

    public enum BinaryStreamType
    {
        AdobePDF
    }

    public enum PDFImportSettings
    {
        OnlyImportEmbeddedFiles
    }

    public class LoadSettings
    {
        public PDFImportSettings PDFImportSettings { get; set; }

        /// <summary>
        /// Filled by ServerTextControl.Load with the files embedded in the loaded PDF.
        /// </summary>
        public EmbeddedFile[] EmbeddedFiles { get; internal set; }
    }

    public class EmbeddedFile
    {
        public object Data { get; internal set; }

        public string FileName { get; internal set; }

        public string MIMEType { get; internal set; }

        public string Description { get; internal set; }

        public DateTime? CreationDate { get; internal set; }

        public DateTime? LastModificationDate { get; internal set; }

        public string Relationship { get; internal set; }
    }
}
