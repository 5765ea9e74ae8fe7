using NorvoZo.DocumentServer.DataShaping;
using NorvoZo.DocumentServer.Properties;

namespace NorvoZo.DocumentServer.WPF
{
	/// <summary>
	/// A comparison in the filter designer, shown by its FILTERDESIGNER_REL_OP_* text.
	/// </summary>
	internal class RelationalOperatorItem
	{
		public RelationalOperatorItem(RelationalOperator op)
		{
			Operator = op;
		}

		public RelationalOperator Operator { get; private set; }

		public override string ToString()
		{
			switch (Operator)
			{
				case RelationalOperator.Equals: return Resources.FILTERDESIGNER_REL_OP_EQUALS;
				case RelationalOperator.NotEqual: return Resources.FILTERDESIGNER_REL_OP_NOT_EQUAL;
				case RelationalOperator.LessThan: return Resources.FILTERDESIGNER_REL_OP_LESS_THAN;
				case RelationalOperator.GreaterThan: return Resources.FILTERDESIGNER_REL_OP_GREATER_THAN;
				case RelationalOperator.GreaterThanOrEqualTo: return Resources.FILTERDESIGNER_REL_OP_GREATER_THAN_OR_EQUAL;
				case RelationalOperator.LessThanOrEqualTo: return Resources.FILTERDESIGNER_REL_OP_LESS_THAN_OR_EQUAL;
				case RelationalOperator.IsBlank: return Resources.FILTERDESIGNER_REL_OP_IS_BLANK;
				default: return Resources.FILTERDESIGNER_REL_OP_IS_NOT_BLANK;
			}
		}
	}

	/// <summary>
	/// The operator that joins a filter row to the one before it, shown by its
	/// FILTERDESIGNER_LOG_OP_* text.
	/// </summary>
	internal class LogicalOperatorItem
	{
		public LogicalOperatorItem(LogicalOperator op)
		{
			Operator = op;
		}

		public LogicalOperator Operator { get; private set; }

		public override string ToString()
		{
			return Operator == LogicalOperator.And ? Resources.FILTERDESIGNER_LOG_OP_AND : Resources.FILTERDESIGNER_LOG_OP_OR;
		}
	}
}
