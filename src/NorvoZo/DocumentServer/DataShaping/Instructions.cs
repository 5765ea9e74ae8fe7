namespace NorvoZo.DocumentServer.DataShaping
{
    /// <summary>
    /// One filter condition of a merge block: column, comparison, value and how it joins the
    /// condition before it.
    /// </summary>
    internal class FilterInstruction
    {
        public FilterInstruction(string columnName, RelationalOperator comparisonOperator, object compareTo, LogicalOperator logicalOperator)
        {
            ColumnName = columnName;
            ComparisonOperator = comparisonOperator;
            CompareTo = compareTo;
            LogicalOperator = logicalOperator;
        }

        public string ColumnName { get; private set; }

        public RelationalOperator ComparisonOperator { get; private set; }

        public object CompareTo { get; private set; }

        public LogicalOperator LogicalOperator { get; private set; }
    }

    /// <summary>
    /// One sort level of a merge block.
    /// </summary>
    internal class SortingInstruction
    {
        public SortingInstruction(string orderBy, SortOrder sortOrder)
        {
            OrderBy = orderBy;
            SortOrder = sortOrder;
        }

        public string OrderBy { get; private set; }

        public SortOrder SortOrder { get; private set; }
    }
}
