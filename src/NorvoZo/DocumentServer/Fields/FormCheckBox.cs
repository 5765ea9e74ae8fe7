namespace NorvoZo.DocumentServer.Fields
{
	/// <summary>
	/// A form check box, edited in the form check box dialog.
	/// </summary>
	public class FormCheckBox : FieldAdapter
	{
		public string Name { get; set; }

		public string StatusText { get; set; }

		public string HelpText { get; set; }

		public bool SizeAuto { get; set; }

		public int Size { get; set; }

		public bool Enabled { get; set; }

		public bool CalcOnExit { get; set; }

		public bool Checked { get; set; }

		public DialogResult ShowDialog()
		{
			return new FieldDialogs.FormCheckBoxDialog(this).ShowFieldDialog();
		}
	}
}
