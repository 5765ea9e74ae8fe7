/*
 * Checks that reading attachments from bytes and from a file gives the same single embedded file
 * with its name, content, MIME type and timestamps, that a PDF without attachments gives an empty
 * array, and that null data throws.
 */
using System;
using System.IO;
using System.Text;
using NorvoZo.DocumentServer.PDF;
using Xunit;

namespace NorvoZo.DocumentServer.Tests
{
    public class AttachmentsTests
    {
        [Fact]
        public void GetFromDataAndGetFromFile_ReturnTheEmbeddedFile()
        {
            byte[] pdf = TestPdf.Write("notes.txt", "Hello attachments");
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, pdf);
            try
            {
                // Both readers run through the same assertions, the file reader on a temporary
                // copy that the finally block deletes even when an assertion fails.
                foreach (PDF.EmbeddedFile[] files in new[] { Attachments.GetFromData(pdf), Attachments.GetFromFile(path) })
                {
                    PDF.EmbeddedFile file = Assert.Single(files);
                    Assert.Equal("notes.txt", file.FileName);
                    Assert.True(file.HasBinaryData);
                    Assert.Equal("Hello attachments", Encoding.ASCII.GetString(file.BinaryData));
                    Assert.Equal("text/plain", file.MimeType);
                    // Expected times are UTC instants converted to local time, so the comparison
                    // holds in any time zone of the test machine.
                    Assert.Equal(new DateTimeOffset(2024, 1, 2, 3, 4, 5, TimeSpan.Zero).LocalDateTime, file.CreationDate);
                    Assert.Equal(new DateTimeOffset(2024, 2, 3, 4, 5, 6, TimeSpan.Zero).LocalDateTime, file.LastModificationDate);
                    Assert.Null(file.Description);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void PdfWithoutEmbeddedFiles_GivesEmptyArray()
        {
            Assert.Empty(Attachments.GetFromData(TestPdf.Write()));
        }

        [Fact]
        public void GetFromData_Null_Throws()
        {
            Assert.Throws<ArgumentNullException>(() => Attachments.GetFromData(null));
        }
    }
}
