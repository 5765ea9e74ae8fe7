namespace NorvoZo.DocumentServer.Fields
{
	/// <summary>
	/// The kinds of text a form text field takes, in the order of its dialog.
	/// </summary>
	public enum FormTextType
	{
		Regular,
		Number,
		Date,
		CurrentDate,
		CurrentTime,
		Calculation
	}

	/// <summary>
	/// A form text field, edited in the form text dialog.
	/// </summary>
	public class FormText : FieldAdapter
	{
		public string Name { get; set; }

		public string DefaultText { get; set; }

		public FormTextType Type { get; set; }

		public TextFormatOptions TextFormat { get; set; }

		public int MaxLength { get; set; }

		public bool CalcOnExit { get; set; }

		public bool FillIn { get; set; }

		public string StatusText { get; set; }

		public string HelpText { get; set; }

		public DialogResult ShowDialog()
		{
			return new FieldDialogs.FormTextDialog(this).ShowFieldDialog();
		}
	}
}
