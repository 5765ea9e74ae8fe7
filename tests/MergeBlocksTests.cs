/*
 * Builds a ServerTextControl holding two merge blocks, Items nested inside Orders. It then checks
 * how SubTextPartHost flattens them, how MergeBlockListItem renames and selects a block, and how
 * data shaping info is stored on a block and read back. xUnit creates a new instance for each
 * test, so every test starts from the fixture the constructor builds. A last test checks the
 * display text of drop-down items.
 */
using System;
using System.Linq;
using NorvoZo.DocumentServer.DataShaping;
using NorvoZo.DocumentServer.DataSources;
using NorvoZo.DocumentServer.Windows.Forms;
using NorvoZo.DocumentServer.WPF;
using Xunit;

namespace NorvoZo.DocumentServer.Tests
{
    public class MergeBlocksTests
    {
        readonly ServerTextControl textControl = new ServerTextControl();
        readonly SubTextPart orders = new SubTextPart("Orders", 10, 50);
        readonly SubTextPart items = new SubTextPart("Items", 20, 10);

        public MergeBlocksTests()
        {
            // Added out of document order: the nested block comes first.
            items.ApplicationFields.Add(new ApplicationField { Name = "Quantity" });
            orders.ApplicationFields.Add(new ApplicationField { Name = "OrderId" });
            orders.ApplicationFields.Add(new ApplicationField { Name = "Date" });
            textControl.SubTextParts.Add(items);
            textControl.SubTextParts.Add(orders);
        }

        MergeBlockListItem ListItem(string name)
        {
            // A fresh host is built on each call, and Single throws unless exactly one block has
            // the given table name.
            MergeBlockInfo block = new SubTextPartHost(textControl).GetMergeBlocksFlattened().Single(b => b.TableName == name);
            return new MergeBlockListItem(block);
        }

        [Fact]
        public void BlocksComeFlattenedInDocumentOrder_WithTheirFieldNames()
        {
            var blocks = new SubTextPartHost(textControl).GetMergeBlocksFlattened();

            // Orders comes first even though Items was added first, so the order follows the
            // document and not the order of Add.
            Assert.Equal(new[] { "Orders", "Items" }, blocks.Select(block => block.TableName));
            // Column names come from each block's own ApplicationFields, so the nested Quantity
            // field is not listed under Orders.
            Assert.Equal(new[] { "OrderId", "Date" }, blocks[0].ColumnNames);
            Assert.Equal(new[] { "Quantity" }, blocks[1].ColumnNames);
        }

        [Fact]
        public void RenamingThroughTheListItem_RenamesThePart_AndEmptyNameThrows()
        {
            MergeBlockListItem item = ListItem("Items");

            item.Name = "Lines";
            Assert.Equal("Lines", items.Name);

            // An empty name is rejected with the resource message, and the item keeps the earlier
            // name Lines.
            Exception error = Assert.ThrowsAny<Exception>(() => item.Name = "");
            Assert.Equal(Properties.Resources.EXC_EDIT_MERGE_BLOCKS_EMPTY_BLOCK_NAME, error.Message);
            Assert.Equal("Lines", item.Name);
        }

        [Fact]
        public void GoToMovesTheSelection_AndDeleteTakesTheBlockOut()
        {
            MergeBlockListItem item = ListItem("Items");

            item.ScrollToBlock();
            // Going to the block puts the selection start at the block's start, which is 20 for
            // Items.
            Assert.Equal(20, textControl.Selection.Start);

            new SubTextPartHost(textControl).GetSubTextParts().Remove(item.SubTextPart, true, false);
            // After the removal, a newly built flattened list holds only Orders.
            Assert.Equal(new[] { "Orders" }, new SubTextPartHost(textControl).GetMergeBlocksFlattened().Select(block => block.TableName));
        }

        [Fact]
        public void ShapingInfoWrittenIntoABlock_ComesBackWithItsName()
        {
            // A block that never had shaping info set returns null for it.
            Assert.Null(orders.GetMergeBlockMetaData().DataShapingInfo);

            orders.SetDataShapingInfo(new DataShapingInfo
            {
                Filters = new[] { new FilterInstruction("Date", RelationalOperator.GreaterThan, "2024-01-01", LogicalOperator.And) },
                SortingInstructions = new[] { new SortingInstruction("OrderId", SortOrder.Descending) }
            });
            // Reading the metadata again after the write returns the block name with the filter
            // and sort instruction as written.
            MergeBlockMetaData metaData = orders.GetMergeBlockMetaData();

            Assert.Equal("Orders", metaData.Name);
            FilterInstruction filter = Assert.Single(metaData.DataShapingInfo.Filters);
            Assert.Equal(new object[] { "Date", RelationalOperator.GreaterThan, "2024-01-01", LogicalOperator.And },
                new object[] { filter.ColumnName, filter.ComparisonOperator, filter.CompareTo, filter.LogicalOperator });
            SortingInstruction sort = Assert.Single(metaData.DataShapingInfo.SortingInstructions);
            Assert.Equal("OrderId", sort.OrderBy);
            Assert.Equal(SortOrder.Descending, sort.SortOrder);
        }

        [Fact]
        public void OperatorItems_ShowTheirResourceText()
        {
            Assert.Equal("Greater than or equal", new RelationalOperatorItem(RelationalOperator.GreaterThanOrEqualTo).ToString());
            Assert.Equal("Is not blank", new RelationalOperatorItem(RelationalOperator.IsNotBlank).ToString());
            Assert.Equal("Or", new LogicalOperatorItem(LogicalOperator.Or).ToString());
            // A column item shows the column name as it is, unlike operator items, whose text
            // comes from resources.
            Assert.Equal("Price", new ColumnNameDropDownItem("Price").ToString());
        }
    }
}
