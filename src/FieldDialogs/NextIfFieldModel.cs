using NorvoZo.DocumentServer.DataShaping;
using NorvoZo.DocumentServer.Fields;

namespace FieldDialogs
{
	/// <summary>
	/// Reads and writes the NEXTIF field that the dialog edits; Operator is the combo box index.
	/// </summary>
	internal class NextIfFieldModel
	{
		private readonly NextIfField field;

		public NextIfFieldModel(NextIfField field)
		{
			this.field = field;
		}

		public string Column { get => field.ColumnName; set => field.ColumnName = value; }
		public string Operand { get => field.CompareTo; set => field.CompareTo = value; }
		public int Operator { get => (int)field.ComparisonOperator; set => field.ComparisonOperator = (RelationalOperator)value; }
	}

	/// <summary>
	/// The values the model had when the dialog opened.
	/// </summary>
	internal class NextIfFieldPresenter
	{
		public NextIfFieldPresenter(NextIfFieldModel model)
		{
			Column = model.Column;
			Operand = model.Operand;
			Operator = model.Operator;
		}

		public string Column { get; private set; }
		public string Operand { get; private set; }
		public int Operator { get; private set; }
	}
}
