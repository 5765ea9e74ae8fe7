// Stand-in of the document engine: a text control without text. It holds the sub-text parts and
// the selection start that callers set, and hands PDF loading to the PdfPig package.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Tokens;
using UglyToad.PdfPig.Util;

namespace NorvoZo
{
    public class ServerTextControl : IDisposable
    {
        public ServerTextControl()
        {
            this.SubTextParts = new SubTextPartCollection();
            this.Selection = new Selection();
        }

        public SubTextPartCollection SubTextParts { get; private set; }

        public Selection Selection { get; set; }

        public void Create()
        {
        }

        public void Load(string fileName, StreamType streamType, LoadSettings loadSettings)
        {
            this.Load(File.ReadAllBytes(fileName), BinaryStreamType.AdobePDF, loadSettings);
        }

        /// <summary>
        /// Reads the embedded files of the PDF into loadSettings.EmbeddedFiles. Values that the PDF
        /// does not hold, or that PdfPig does not expose, stay null.
        /// </summary>
        public void Load(byte[] data, BinaryStreamType binaryStreamType, LoadSettings loadSettings)
        {
            using (PdfDocument document = PdfDocument.Open(data))
            {
                IReadOnlyList<UglyToad.PdfPig.Content.EmbeddedFile> files;
                loadSettings.EmbeddedFiles = document.Advanced.TryGetEmbeddedFiles(out files)
                    ? files.Select(ToEmbeddedFile).ToArray()
                    : new EmbeddedFile[0];
            }
        }

        private static EmbeddedFile ToEmbeddedFile(UglyToad.PdfPig.Content.EmbeddedFile file)
        {
            DictionaryToken dictionary = file.Stream.StreamDictionary;
            NameToken subtype;
            DictionaryToken parameters;
            if (!dictionary.TryGet(NameToken.Params, out parameters))
                parameters = DictionaryToken.Empty;

            return new EmbeddedFile
            {
                Data = file.Bytes.ToArray(),
                FileName = file.FileSpecification ?? file.Name,
                MIMEType = dictionary.TryGet(NameToken.Subtype, out subtype) ? subtype.Data : null,
                CreationDate = ReadDate(parameters, NameToken.CreationDate),
                LastModificationDate = ReadDate(parameters, NameToken.ModDate)
            };
        }

        private static DateTime? ReadDate(DictionaryToken parameters, NameToken key)
        {
            StringToken text;
            DateTimeOffset date;
            if (parameters.TryGet(key, out text) && DateFormatHelper.TryParseDateTimeOffset(text.Data, out date))
                return date.LocalDateTime;
            return null;
        }

        public void Dispose()
        {
        }
    }

    public class Selection
    {
        public int Start { get; set; }
    }

    public class SubTextPart
    {
        public SubTextPart(string name, int start, int length)
        {
            this.Name = name;
            this.Start = start;
            this.Length = length;
            this.ApplicationFields = new List<ApplicationField>();
        }

        public string Name { get; set; }

        public int Start { get; private set; }

        public int Length { get; private set; }

        /// <summary>
        /// The merge fields inside the part.
        /// </summary>
        public List<ApplicationField> ApplicationFields { get; private set; }

        /// <summary>
        /// What the library stores with the part.
        /// </summary>
        public object Data { get; set; }
    }

    public class SubTextPartCollection : IEnumerable<SubTextPart>
    {
        private readonly List<SubTextPart> parts = new List<SubTextPart>();

        public void Add(SubTextPart subTextPart)
        {
            this.parts.Add(subTextPart);
        }

        /// <summary>
        /// Takes the part out of the document. The stand-in holds no text, so both flags change
        /// nothing here.
        /// </summary>
        public void Remove(SubTextPart subTextPart, bool keepText, bool keepNestedParts)
        {
            this.parts.Remove(subTextPart);
        }

        public IEnumerator<SubTextPart> GetEnumerator()
        {
            return this.parts.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
