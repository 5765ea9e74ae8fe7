using System.Collections.Generic;

namespace NorvoZo.DocumentServer.Fields
{
	/// <summary>
	/// A form drop-down, edited in the form drop-down dialog.
	/// </summary>
	public class FormDropDown : FieldAdapter
	{
		public string Name { get; set; }

		public string StatusText { get; set; }

		public string HelpText { get; set; }

		public bool Enabled { get; set; }

		public bool CalcOnExit { get; set; }

		public List<string> ListEntries { get; set; }

		public DialogResult ShowDialog()
		{
			return new FieldDialogs.FormDropDownDialog(this).ShowFieldDialog();
		}
	}
}
