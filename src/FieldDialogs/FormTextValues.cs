/*
 * Gives the form text field dialog get and set methods that read and write a FormText directly,
 * with no copy, so each setter changes the field at once.
 */
using NorvoZo.DocumentServer.Fields;

namespace FieldDialogs
{
	/// <summary>
	/// Reads and writes the form text field that the dialog edits; type and text format are combo
	/// box indexes.
	/// </summary>
	internal class FormTextValues
	{
		private readonly FormText field;

		/// <summary>
		/// The field is not checked for null, and every accessor dereferences it.
		/// </summary>
		public FormTextValues(FormText field)
		{
			this.field = field;
		}

		public string GetName() { return field.Name; }
		public void SetName(string value) { field.Name = value; }
		public string GetDefault() { return field.DefaultText; }
		public void SetDefault(string value) { field.DefaultText = value; }
		/// <summary>
		/// Type and text format pass through plain int casts with no range check, so the combo box
		/// items must follow the order of the enum values for an index to reach the intended
		/// member.
		/// </summary>
		public int GetFieldType() { return (int)field.Type; }
		public void SetFieldType(int value) { field.Type = (FormTextType)value; }
		public int GetTextFormat() { return (int)field.TextFormat; }
		public void SetTextFormat(int value) { field.TextFormat = (TextFormatOptions)value; }
		public int GetMaxLength() { return field.MaxLength; }
		public void SetMaxLength(int value) { field.MaxLength = value; }
		public bool GetCalcOnExit() { return field.CalcOnExit; }
		public void SetCalcOnExit(bool value) { field.CalcOnExit = value; }
		public bool GetFillIn() { return field.FillIn; }
		public void SetFillIn(bool value) { field.FillIn = value; }
		public string GetStatusText() { return field.StatusText; }
		public void SetStatusText(string value) { field.StatusText = value; }
		public string GetHelpText() { return field.HelpText; }
		public void SetHelpText(string value) { field.HelpText = value; }
	}
}
