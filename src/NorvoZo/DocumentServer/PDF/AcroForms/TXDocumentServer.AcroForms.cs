namespace NorvoZo.DocumentServer.PDF.AcroForms
{
	/// <summary>
	/// Specifies the type of a form field.
	/// </summary>
	public enum FieldType
	{
		/// <summary>
		/// Represents a radio button or a check box field
		/// </summary>
		Btn,
		/// <summary>
		/// Represents a text box form field
		/// </summary>
		Tx,
		/// <summary>
		/// Represents a signature field
		/// </summary>
		Sig,
		/// <summary>
		/// Represents a combobox or a listbox form field
		/// </summary>
		Ch
	};
}
