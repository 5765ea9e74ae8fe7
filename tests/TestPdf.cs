/*
 * Builds the PDF as ASCII text: objects numbered from 1 in list order, a cross-reference table of
 * their byte offsets, and a trailer that points at the catalog.
 */
using System.Collections.Generic;
using System.Text;

namespace NorvoZo.DocumentServer.Tests
{
    /// <summary>
    /// Writes a one-page PDF, with one embedded text file when a name is given.
    /// </summary>
    static class TestPdf
    {
        public static byte[] Write(string fileName = null, string text = null)
        {
            // List position fixes the object numbers, so the references 2 0 R through 5 0 R depend
            // on this order.
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R" + (fileName == null ? "" : " /Names << /EmbeddedFiles << /Names [(" + fileName + ") 4 0 R] >> >>") + " >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 200 200] >>"
            };
            if (fileName != null)
            {
                objects.Add("<< /Type /Filespec /F (" + fileName + ") /UF (" + fileName + ") /EF << /F 5 0 R >> >>");
                // Length is taken from text.Length, so text must be given whenever a file name is.
                objects.Add("<< /Type /EmbeddedFile /Subtype /text#2Fplain /Params << /CreationDate (D:20240102030405Z) /ModDate (D:20240203040506Z) >> /Length "
                    + text.Length + " >>\nstream\n" + text + "\nendstream");
            }

            var pdf = new StringBuilder("%PDF-1.7\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                // Each offset is taken before its object is appended, and ASCII keeps character
                // counts equal to byte counts.
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            // The count includes the free entry for object 0, which is written before the real
            // offsets in ten-digit form.
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
