/*
 * Exercises the data-relation pieces without opening any window: DataSourceManager's table
 * listing, refresh and change event, RelationListItem's description, and ColumnCheckItem's change
 * notification and underscore handling.
 */
using System;
using System.Data;
using System.Linq;
using DataRelationDialogs;
using NorvoZo.DocumentServer.DataSources;
using NorvoZo.DocumentServer.WPF;
using Xunit;

namespace NorvoZo.DocumentServer.Tests
{
    public class DataRelationsTests
    {
        /// <summary>
        /// Customers.Id and Orders.CustomerId are both int, so a relation between them can be
        /// created.
        /// </summary>
        static DataSet CreateDataSet()
        {
            var dataSet = new DataSet();
            DataTable customers = dataSet.Tables.Add("Customers");
            customers.Columns.Add("Id", typeof(int));
            customers.Columns.Add("Name");
            DataTable orders = dataSet.Tables.Add("Orders");
            orders.Columns.Add("CustomerId", typeof(int));
            return dataSet;
        }

        [Fact]
        public void Manager_ListsTheTablesAndColumnsOfItsDataSet()
        {
            DataSet dataSet = CreateDataSet();
            var manager = new DataSourceManager();
            manager.LoadDataSet(dataSet);

            Assert.Same(dataSet, manager.GetDataSet());
            // Tables and columns appear in the order they were added to the data set.
            Assert.Equal(new[] { "Customers", "Orders" }, manager.DataTables.Select(table => table.TableName));
            Assert.Equal(new[] { "Id", "Name" }, manager.DataTables[0].Columns.Select(column => column.ColumnName));
        }

        [Fact]
        public void RefreshDataTables_ListsAddedTable_AndChangeIsRaisedOnce()
        {
            DataSet dataSet = CreateDataSet();
            var manager = new DataSourceManager();
            manager.LoadDataSet(dataSet);
            int raised = 0;
            manager.DataTablesChanged += (sender, e) => raised++;

            dataSet.Tables.Add("Products");
            // Refresh followed by Raise is the order EditDataRelationsDialog.ShowDialog uses, and
            // together they must raise exactly one event.
            manager.RefreshDataTables();
            manager.RaiseDataTablesChanged();

            Assert.Equal("Products", manager.DataTables.Last().TableName);
            Assert.Equal(1, raised);
        }

        [Fact]
        public void ManagerWithoutDataSet_HasNoDataSetAndNoTables()
        {
            // A manager with no data set loaded returns null from GetDataSet, which
            // EditDataRelationsDialog rejects.
            var manager = new DataSourceManager();

            Assert.Null(manager.GetDataSet());
            Assert.Empty(manager.DataTables);
        }

        [Fact]
        public void RelationListItem_DescribesTablesAndColumns()
        {
            DataSet dataSet = CreateDataSet();
            DataRelation relation = dataSet.Relations.Add("CustomerOrders",
                dataSet.Tables["Customers"].Columns["Id"], dataSet.Tables["Orders"].Columns["CustomerId"]);

            var item = new RelationListItem(relation);

            Assert.Equal("CustomerOrders", item.RelationName);
            // The description reads parent table.column, a spaced dash, then child table.column.
            Assert.Equal("Customers.Id - Orders.CustomerId", item.Description);
        }

        [Fact]
        public void ColumnCheckItem_RaisesChangeOnlyWhenCheckedChanges_AndDoublesUnderscores()
        {
            var item = new ColumnCheckItem("ship_to");
            int raised = 0;
            item.PropertyChanged += (sender, e) => raised++;

            item.IsChecked = true;
            // Setting the same value a second time must not raise PropertyChanged again.
            item.IsChecked = true;

            Assert.Equal(1, raised);
            // Each underscore is doubled because WPF treats a single underscore in label content
            // as an access key marker.
            Assert.Equal("ship__to", item.SanitizedName);
        }
    }
}
