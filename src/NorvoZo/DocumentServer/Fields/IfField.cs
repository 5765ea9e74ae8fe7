using NorvoZo.DocumentServer.DataShaping;

namespace NorvoZo.DocumentServer.Fields
{
	/// <summary>
	/// An IF field: inserts TrueText when the column compares as given to CompareTo, else
	/// FalseText.
	/// </summary>
	public class IfField : FieldAdapter
	{
		public string ColumnName { get; set; }

		public RelationalOperator ComparisonOperator { get; set; }

		public string CompareTo { get; set; }

		public string TrueText { get; set; }

		public string FalseText { get; set; }

		public DialogResult ShowDialog()
		{
			return new FieldDialogs.IfFieldDialog(this).ShowFieldDialog();
		}
	}
}
