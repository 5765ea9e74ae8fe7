// Stand-in of the document engine: its product-level check. It always answers the lowest level.
namespace NorvoZo
{
    public class VersionInfo
    {
        public enum ProductLevel
        {
            PDFView
        }

        public ProductLevel Level
        {
            get { return ProductLevel.PDFView; }
        }
    }
}
