/*
 * Stores a merge block's filters and sort instructions in the Data slot of its SubTextPart, and
 * reads them back together with the part's name.
 */
using NorvoZo.DocumentServer.DataShaping;

namespace NorvoZo.DocumentServer.DataSources
{
    /// <summary>
    /// The filters and sort instructions stored with a merge block.
    /// </summary>
    internal class DataShapingInfo
    {
        public FilterInstruction[] Filters { get; set; }

        public SortingInstruction[] SortingInstructions { get; set; }
    }

    internal class MergeBlockMetaData
    {
        public string Name { get; set; }

        public DataShapingInfo DataShapingInfo { get; set; }
    }

    internal static class MergeBlockMetaDataExtensions
    {
        public static MergeBlockMetaData GetMergeBlockMetaData(this SubTextPart subTextPart)
        {
            // The as cast gives a null DataShapingInfo when Data is empty or holds another type,
            // so callers must handle a block with no shaping yet.
            return new MergeBlockMetaData
            {
                Name = subTextPart.Name,
                DataShapingInfo = subTextPart.Data as DataShapingInfo
            };
        }

        public static void SetDataShapingInfo(this SubTextPart subTextPart, DataShapingInfo dataShapingInfo)
        {
            subTextPart.Data = dataShapingInfo;
        }
    }
}
