/*
 * Loads bitmaps embedded as resources next to the MailMerge type; the small variant looks under
 * the "Images.Small." prefix.
 */
namespace NorvoZo.DocumentServer
{
    internal static class Extensions
    {
        public static System.Drawing.Bitmap ToImage(this string fileName)
        {
            return new System.Drawing.Bitmap(typeof(NorvoZo.DocumentServer.MailMerge), "Images." + fileName);
        }

        public static System.Drawing.Bitmap ToSmallImage(this string fileName)
        {
            return ("Small." + fileName).ToImage();
        }
    }
}
