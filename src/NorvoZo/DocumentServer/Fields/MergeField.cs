/*
 * Holds the settings of one merge field as plain properties, and opens the merge field dialog on
 * this same instance, returning that dialog's result.
 */
namespace NorvoZo.DocumentServer.Fields
{
	/// <summary>
	/// A merge field, edited in the merge field dialog.
	/// </summary>
	public class MergeField : FieldAdapter
	{
		public string Name { get; set; }

		public string Text { get; set; }

		public string TextBefore { get; set; }

		public string TextAfter { get; set; }

		public string DateTimeFormat { get; set; }

		public string NumericFormat { get; set; }

		public bool PreserveFormatting { get; set; }

		public TextFormatOptions TextFormat { get; set; }

		public DialogResult ShowDialog()
		{
			return new FieldDialogs.MergeFieldDialog(this).ShowFieldDialog();
		}
	}
}
