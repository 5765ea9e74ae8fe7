// Stand-in of the document engine: plain frame types that the library's merge code reads. They
// hold what callers set and render nothing.
namespace NorvoZo
{
    public class FrameBase
    {
        public int TextPosition { get; set; }

        public string Name { get; set; }
    }

    public class Image : FrameBase
    {
    }

    public class BarcodeFrame : FrameBase
    {
    }
}

namespace NorvoZo.DataVisualization
{
    public class ChartFrame : FrameBase
    {
    }
}
