/*
 * Pairs a live view of a MergeField with a snapshot of it. MergeFieldModel passes every property
 * straight through to the wrapped field. MergeFieldPresenter copies the model's values once in its
 * constructor, so it keeps the opening values while the model reflects later edits.
 */
using NorvoZo.DocumentServer.Fields;

namespace FieldDialogs
{
	/// <summary>
	/// Reads and writes the merge field that the dialog edits; TextFormat is the combo box index.
	/// </summary>
	internal class MergeFieldModel
	{
		private readonly MergeField field;

		public MergeFieldModel(MergeField field)
		{
			this.field = field;
		}

		public string FieldName { get => field.Name; set => field.Name = value; }
		public string FieldText { get => field.Text; set => field.Text = value; }
		public string TextBefore { get => field.TextBefore; set => field.TextBefore = value; }
		public string TextAfter { get => field.TextAfter; set => field.TextAfter = value; }
		public string DateTimeFormat { get => field.DateTimeFormat; set => field.DateTimeFormat = value; }
		public string NumericFormat { get => field.NumericFormat; set => field.NumericFormat = value; }
		public bool PreserveFormatting { get => field.PreserveFormatting; set => field.PreserveFormatting = value; }
		/// <summary>
		/// Converts between the enum and a plain int with unchecked casts, so the int is the
		/// member's underlying value and any int is accepted on set.
		/// </summary>
		public int TextFormat { get => (int)field.TextFormat; set => field.TextFormat = (TextFormatOptions)value; }
	}

	/// <summary>
	/// The values the model had when the dialog opened.
	/// </summary>
	internal class MergeFieldPresenter
	{
		/// <summary>
		/// The properties have private setters and are set only here, so edits made later through
		/// the model leave this snapshot unchanged.
		/// </summary>
		public MergeFieldPresenter(MergeFieldModel model)
		{
			FieldName = model.FieldName;
			FieldText = model.FieldText;
			TextBefore = model.TextBefore;
			TextAfter = model.TextAfter;
			DateTimeFormat = model.DateTimeFormat;
			NumericFormat = model.NumericFormat;
			PreserveFormatting = model.PreserveFormatting;
			TextFormat = model.TextFormat;
		}

		public string FieldName { get; private set; }
		public string FieldText { get; private set; }
		public string TextBefore { get; private set; }
		public string TextAfter { get; private set; }
		public string DateTimeFormat { get; private set; }
		public string NumericFormat { get; private set; }
		public bool PreserveFormatting { get; private set; }
		public int TextFormat { get; private set; }
	}
}
