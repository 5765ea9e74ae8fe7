/*
 * Reads the embedded files out of one PDF and prints their count, then each file's name, MIME type
 * and byte length, echoing plain-text ones as UTF-8.
 */
using System;
using System.Text;
using NorvoZo.DocumentServer.PDF;

// Lists the files embedded in the PDF named on the command line.
class Program
{
    static int Main(string[] args)
    {
        // Any argument count other than exactly one prints the usage line and exits with 1.
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: AttachmentsExample.exe FILE.pdf");
            return 1;
        }

        EmbeddedFile[] files = Attachments.GetFromFile(args[0]);
        Console.WriteLine("{0} embedded file(s)", files.Length);
        foreach (EmbeddedFile file in files)
        {
            Console.WriteLine("{0} ({1}, {2} bytes)", file.FileName, file.MimeType, file.BinaryData.Length);
            if (file.MimeType == "text/plain")
                Console.WriteLine(Encoding.UTF8.GetString(file.BinaryData));
        }
        return 0;
    }
}
