/*
 * Wrappers for frame elements that read their merge position from the frame's TextPosition and
 * give "" as the name when the frame or its name is missing. The image, chart and barcode wrappers
 * add only constructors and pass the frame to the base. None of them sets a table cell.
 */
using NorvoZo;
using NorvoZo.DataVisualization;
using NorvoZo.DocumentServer;

namespace NorvoZo.DocumentServer
{
    internal abstract class MergeableFrame<T> : Mergeable<FrameBase> where T : FrameBase
    {
        public MergeableFrame(T frame)
            : base(frame)
        {
        }

        public override int TextPosition
        {
            get { return m_entity.TextPosition; }
        }
        public override string Name
        {
            get
            {
                if (m_entity == null)
                {
                    return "";
                }
                return m_entity.Name ?? "";
            }
        }
    }
}

namespace Support
{
    internal class MergeableImageFrame : MergeableFrame<Image>
    {
        public MergeableImageFrame(Image image)
            : base(image)
        {
        }
    }

    internal class MergeableChartFrame : MergeableFrame<ChartFrame>
    {
        public MergeableChartFrame(ChartFrame chart)
            : base(chart)
        {
        }
    }

    internal class MergeableBarcodeFrame : MergeableFrame<BarcodeFrame>
    {
        public MergeableBarcodeFrame(BarcodeFrame barcode)
            : base(barcode)
        {
        }
    }
}
