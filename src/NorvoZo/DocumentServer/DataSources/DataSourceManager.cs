using System;
using System.Data;
using System.Linq;

namespace NorvoZo.DocumentServer.DataSources
{
    /// <summary>
    /// Holds the data source of the merge dialogs and the list of its tables.
    /// </summary>
    public class DataSourceManager
    {
        private DataSet dataSet;

        public event EventHandler DataTablesChanged;

        public DataTableInfo[] DataTables { get; private set; } = new DataTableInfo[0];

        /// <summary>
        /// Makes the DataSet the data source and lists its tables.
        /// </summary>
        public void LoadDataSet(DataSet dataSet)
        {
            this.dataSet = dataSet;
            RefreshDataTables();
            RaiseDataTablesChanged();
        }

        public object GetDataSet()
        {
            return dataSet;
        }

        public void RefreshDataTables()
        {
            DataTables = dataSet == null
                ? new DataTableInfo[0]
                : dataSet.Tables.Cast<DataTable>().Select(table => new DataTableInfo(table)).ToArray();
        }

        public void RaiseDataTablesChanged()
        {
            DataTablesChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A table of the data source and its columns.
    /// </summary>
    public class DataTableInfo
    {
        internal DataTableInfo(DataTable table)
        {
            TableName = table.TableName;
            Columns = table.Columns.Cast<DataColumn>().ToArray();
        }

        public string TableName { get; private set; }

        public DataColumn[] Columns { get; private set; }
    }
}
