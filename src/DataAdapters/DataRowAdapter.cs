/*
 * Wraps one DataRow with its table adapter so callers can read columns by name and move to related
 * child rows. Column reads first check the name against the table adapter's column list, ignoring
 * case. Child rows come from the source table's ChildRelations, are wrapped once per table name
 * and cached here, and share one child table adapter per child table.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using NorvoZo.DocumentServer.DataSources;

namespace DataAdapters
{
    internal class DataRowAdapter : IDataRowAdapter
    {
        DataRow sourceRow;
        DataTableAdapter tableAdapter;
        /// <summary>
        /// Keyed by lowercased table name, so "Orders" and "ORDERS" share one entry. The list is
        /// filled once and copied out on each call.
        /// </summary>
        Dictionary<string, List<IDataRowAdapter>> childRows = new Dictionary<string, List<IDataRowAdapter>>();
        /// <summary>
        /// Also keyed by lowercased name, so every child row of one table gets the same adapter.
        /// </summary>
        Dictionary<string, DataTableAdapter> childTableAdapters = new Dictionary<string, DataTableAdapter>();

        public DataRowAdapter(DataRow row, DataTableAdapter tableAdapter)
        {
            this.sourceRow = row;
            this.tableAdapter = tableAdapter;
        }

        public object this[string key]
        {
            get
            {
                // An unknown column, or a missing row or table adapter, gives an empty string
                // instead of an exception.
                if (!ContainsColumn(key))
                    return "";

                return sourceRow[key] ?? "";
            }
        }

        public bool ContainsColumn(string columnName)
        {
            if (sourceRow == null || tableAdapter == null)
                return false;

            return tableAdapter.ColumnNames.Any(name => name.Equals(columnName, StringComparison.OrdinalIgnoreCase));
        }

        public IDataTableAdapter Table
        {
            get { return tableAdapter; }
        }

        public IDataRowAdapter[] GetChildRows(string tableName)
        {
            tableName = tableName.ToLower();

            if (childRows.ContainsKey(tableName))
                return childRows[tableName].ToArray();

            if (sourceRow != null)
            {
                // The entry is added before the child-table check, so a name that is not a child
                // table is cached as an empty list and not looked up again.
                childRows.Add(tableName, new List<IDataRowAdapter>());

                var rows = childRows[tableName];

                if (tableAdapter.ChildTableNames.Contains(tableName))
                {
                    var childRelation = GetChildRelation(tableName);

                    if (childRelation != null)
                    {
                        var childDataRows = sourceRow.GetChildRows(childRelation);
                        var childTableAdapter = GetChildTableAdapter(childRelation);

                        foreach (var r in childDataRows)
                            rows.Add(new DataRowAdapter(r, childTableAdapter));
                    }

                }

                return rows.ToArray();
            }

            // With no row, nothing is cached and a new empty array is returned.
            return new IDataRowAdapter[0];
        }

        private DataRelation GetChildRelation(string tableName)
        {
            foreach (DataRelation r in tableAdapter.sourceTable.ChildRelations)
            {
                // The first relation whose child table name matches, ignoring case, is used.
                if (r.ChildTable.TableName.ToLower() == tableName.ToLower())
                    return r;
            }

            return null;
        }

        private DataTableAdapter GetChildTableAdapter(DataRelation relation)
        {
            var name = relation.ChildTable.TableName.ToLower();

            if (childTableAdapters.ContainsKey(name))
                return childTableAdapters[name];

            var childTableAdapter = new DataTableAdapter(relation.ChildTable);

            childTableAdapters.Add(name, childTableAdapter);

            return childTableAdapter;
        }
    }
}
