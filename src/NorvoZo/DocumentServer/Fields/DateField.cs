namespace NorvoZo.DocumentServer.Fields
{
	/// <summary>
	/// A date field, edited in the date field dialog.
	/// </summary>
	public class DateField : FieldAdapter
	{
		public string DateFormat { get; set; }

		public bool PreserveFormatting { get; set; }

		public DialogResult ShowDialog()
		{
			return new FieldDialogs.DateFieldDialog(this).ShowFieldDialog();
		}
	}
}
