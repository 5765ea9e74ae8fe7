using System;
using System.IO;
using System.Linq;

namespace NorvoZo.DocumentServer.PDF
{
    /// <summary>
    /// Provides a set of <see langword="static"/> (<see langword="Shared" /> in Visual Basic) 
    /// methods used to interact with embedded file attachments in PDF documents for the 
    /// <see cref="ServerTextControl" /> component.
    /// </summary>
    public static class Attachments
    {
        /// <summary>
        /// Gets embedded files from a PDF file.
        /// </summary>
        /// <param name="fileName">Fully qualified name of source file to retrieve embedded files from.</param>
        /// <returns>An array of embedded file instances or an empty array.</returns>
        public static EmbeddedFile[] GetFromFile(string fileName)
        {
            return GetEmbeddedFiles(fileName, null);
        }

        /// <summary>
        /// Gets embedded files from a binary array.
        /// </summary>
        /// <param name="data">File content to retrieve embedded files from.</param>
        /// <returns>An array of embedded file instances or an empty array.</returns>
        public static EmbeddedFile[] GetFromData(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException("data");

            return GetEmbeddedFiles(data);
        }

        #region Helpers

        /// <summary>
        /// When data is non-null it is loaded and fileName is ignored; otherwise fileName is
        /// loaded.
        /// </summary>
        private static EmbeddedFile[] GetEmbeddedFiles(string fileName, byte[] data = null)
        {
            // A temporary control is created and disposed on every call, so nothing is shared
            // between calls.
            using (var tempTxControl = new ServerTextControl())
            {
                // Create must run before Load can be called on the control.
                tempTxControl.Create();
                // Only the attachments are imported, not the document content; Load fills
                // EmbeddedFiles on this same settings object.
                var loadSettings = new LoadSettings
                {
                    PDFImportSettings = PDFImportSettings.OnlyImportEmbeddedFiles
                };

                if (data == null)
                    tempTxControl.Load(fileName, StreamType.AdobePDF, loadSettings);
                else
                    tempTxControl.Load(data, BinaryStreamType.AdobePDF, loadSettings);

                // Never returns null: no attachments yields an empty array, and each entry wraps
                // one NorvoZo.EmbeddedFile.
                return ((loadSettings.EmbeddedFiles == null)
                    ? null : loadSettings.EmbeddedFiles.Select(ef => new EmbeddedFile(ef)).ToArray()) ?? new EmbeddedFile[0];
            }
        }

        /// <summary>
        /// Routes byte input to the shared helper with a null file name.
        /// </summary>
        private static EmbeddedFile[] GetEmbeddedFiles(byte[] data)
        {
            return GetEmbeddedFiles(null, data);
        }

        #endregion
    }

    /// <summary>
    /// Represents an embedded file attachment in a document.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{FileName} ({MimeType})")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class EmbeddedFile
    {
        private readonly NorvoZo.EmbeddedFile _embeddedFile;

        /// <summary>
        /// Keeps a reference only, so every property reads the wrapped object directly.
        /// </summary>
        internal EmbeddedFile(NorvoZo.EmbeddedFile embeddedFile)
        {
            _embeddedFile = embeddedFile;
        }

        /// <summary>
        /// Gets the file binary (only valid if <see cref="EmbeddedFile.HasBinaryData"/> is <see langword="true"/>).
        /// </summary>
        public byte[] BinaryData
        {
            // Data holds either a byte array or a string; for any other value, including a string,
            // this returns null.
            get { return _embeddedFile.Data as byte[]; }
        }

        /// <summary>
        /// Gets whether there is binary content in the <see cref="EmbeddedFile.BinaryData"/> property.
        /// </summary>
        public bool HasBinaryData
        {
            // At most one of HasBinaryData and HasStringData is true, and both are false when Data
            // is null.
            get { return _embeddedFile.Data is byte[]; }
        }

        /// <summary>
        /// Gets the creation date (<see langword="null"/> if not set).
        /// </summary>
        public DateTime? CreationDate
        {
            get { return _embeddedFile.CreationDate; }
        }

        /// <summary>
        /// Gets the descriptive text.
        /// </summary>
        public string Description
        {
            get { return _embeddedFile.Description; }
        }

        /// <summary>
        /// Gets the original file name.
        /// </summary>
        public string FileName
        {
            get { return _embeddedFile.FileName; }
        }

        /// <summary>
        /// Gets the last modification date (<see langword="null"/> if not set).
        /// </summary>
        public DateTime? LastModificationDate
        {
            get { return _embeddedFile.LastModificationDate; }
        }

        /// <summary>
        /// Gets the MIME type.
        /// </summary>
        public string MimeType
        {
            get { return _embeddedFile.MIMEType; }
        }

        /// <summary>
        /// Gets the file content (only valid if <see cref="EmbeddedFile.HasStringData"/> is <see langword="true"/>).
        /// </summary>
        public string StringData
        {
            // Returns null when Data is a byte array or null.
            get { return _embeddedFile.Data as string; }
        }

        /// <summary>
        /// Gets whether there is string content in the <see cref="EmbeddedFile.StringData"/> property.
        /// </summary>
        public bool HasStringData
        {
            get { return _embeddedFile.Data is string; }
        }

        /// <summary>
        /// Gets the relationship of the embedded file to the <c>PDF</c> document 
        /// (used for PDF/A-3 conforming documents).
        /// </summary>
        public string Relationship
        {
            get { return _embeddedFile.Relationship; }
        }
    }
}
