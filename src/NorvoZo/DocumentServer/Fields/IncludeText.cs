namespace NorvoZo.DocumentServer.Fields
{
	/// <summary>
	/// An INCLUDETEXT field, edited in the include text dialog.
	/// </summary>
	public class IncludeText : FieldAdapter
	{
		public string Filename { get; set; }

		public string Bookmark { get; set; }

		public bool PreserveFormatting { get; set; }

		public TextFormatOptions TextFormat { get; set; }

		public DialogResult ShowDialog()
		{
			return new FieldDialogs.IncludeTextDialog(this).ShowFieldDialog();
		}
	}
}
