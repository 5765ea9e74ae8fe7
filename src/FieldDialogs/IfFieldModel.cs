/*
 * Each get and set of IfFieldModel goes straight to the IfField it wraps, so a Set call changes
 * that field at once. IfFieldState reads the model's five values a single time when it is built
 * and keeps them fixed while the field changes afterwards.
 */
using NorvoZo.DocumentServer.DataShaping;
using NorvoZo.DocumentServer.Fields;

namespace FieldDialogs
{
	/// <summary>
	/// Reads and writes the IF field that the dialog edits; the comparison is the combo box index.
	/// </summary>
	internal class IfFieldModel
	{
		private readonly IfField field;

		public IfFieldModel(IfField field)
		{
			this.field = field;
		}

		public string GetName() { return field.ColumnName; }
		public void SetName(string value) { field.ColumnName = value; }
		public string GetBase() { return field.CompareTo; }
		public void SetBase(string value) { field.CompareTo = value; }
		public string GetTrue() { return field.TrueText; }
		public void SetTrue(string value) { field.TrueText = value; }
		public string GetFalse() { return field.FalseText; }
		public void SetFalse(string value) { field.FalseText = value; }
		/// <summary>
		/// The int is the enum's numeric value. SetComparison casts any int back with no range
		/// check, so a number that matches no member is stored as it is.
		/// </summary>
		public int GetComparison() { return (int)field.ComparisonOperator; }
		public void SetComparison(int value) { field.ComparisonOperator = (RelationalOperator)value; }
	}

	/// <summary>
	/// The values the model had when the dialog opened.
	/// </summary>
	internal class IfFieldState
	{
		private readonly string name, compareTo, trueText, falseText;
		private readonly int comparison;

		/// <summary>
		/// Strings are immutable, so these copies keep their values even when the field is given
		/// new text later.
		/// </summary>
		public IfFieldState(IfFieldModel model)
		{
			name = model.GetName();
			compareTo = model.GetBase();
			trueText = model.GetTrue();
			falseText = model.GetFalse();
			comparison = model.GetComparison();
		}

		public string GetName() { return name; }
		public string GetBase() { return compareTo; }
		public string GetTrue() { return trueText; }
		public string GetFalse() { return falseText; }
		public int GetComparison() { return comparison; }
	}
}
