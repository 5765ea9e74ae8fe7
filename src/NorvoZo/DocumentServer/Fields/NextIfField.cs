using NorvoZo.DocumentServer.DataShaping;

namespace NorvoZo.DocumentServer.Fields
{
	/// <summary>
	/// A NEXTIF field: moves to the next record when the column compares as given to CompareTo.
	/// </summary>
	public class NextIfField : FieldAdapter
	{
		public string ColumnName { get; set; }

		public RelationalOperator ComparisonOperator { get; set; }

		public string CompareTo { get; set; }

		public DialogResult ShowDialog()
		{
			return new FieldDialogs.NextIfFieldDialog(this).ShowFieldDialog();
		}
	}
}
