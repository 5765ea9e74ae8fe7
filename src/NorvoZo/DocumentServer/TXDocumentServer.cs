using System.ComponentModel;

namespace NorvoZo.DocumentServer
{
	/// <summary>
	/// Represents the various edit modes
	/// </summary>
	public enum EditMode
	{
		/// <summary>
		/// Document can be modified
		/// </summary>
		Edit,
		/// <summary>
		/// Document cannot be modified
		/// </summary>
		ReadOnly
	}

	/// <summary>
	/// References the supported file formats
	/// </summary>
	public enum FileFormat
	{
		/// <summary>
		/// Microsoft Word 97-2003 Format (.doc)
		/// </summary>
		MSWord,
		/// <summary>
		/// Rich Text Format (.rtf).
		/// </summary>
		RichTextFormat,
		/// <summary>
		/// Office Open XML Document (.docx)
		/// </summary>
		WordprocessingML,
		/// <summary>
		/// Internal Unicode Format (.tx)
		/// </summary>
		InternalUnicodeFormat
	}

	/// <summary>
	/// Defines the border style of a field
	/// </summary>
	public enum FieldBorderStyle
	{
		/// <summary>
		/// Form fields have no border and display the field text as plain text
		/// </summary>
		None,
		/// <summary>
		/// Form fields have a gray solid border
		/// </summary>
		Solid,
		/// <summary>
		/// Form fields have a gray dotted border
		/// </summary>
		Dotted,
		/// <summary>
		/// Form fields have a gray dashed border
		/// </summary>
		Dashed
	}

	/// <summary>
	/// Defines the form field text merge process
	/// </summary>
	public enum FormFieldMergeType
	{
		/// <summary>
		/// Merging leaves the form field in the document
		/// </summary>
		None,
		/// <summary>
		/// Merging replaces the form field with the merged text and leaves the field as a drop-down field
		/// </summary>
		Preselect,
		/// <summary>
		/// Merging replaces the form field with the merged text and removes the field from the document
		/// </summary>
		Replace
	}

	/// <summary>
	/// Represents the new size of an enlarged image when using the NorvoZo.TextControl.SaveImage method.
	/// </summary>
	public enum Interpolation
	{
		/// <summary>
		/// No interpolation (use the same resolution as text control)
		/// </summary>
		None = 1,
		/// <summary>
		/// Create an enlarged image with double resolution
		/// </summary>
		Interpolation2x = 2,
		/// <summary>
		/// Create an enlarged image with triple resolution
		/// </summary>
		Interpolation3x = 3,
		/// <summary>
		/// Create an enlarged image with quadruple resolution
		/// </summary>
		Interpolation4x = 4
	}
}

namespace NorvoZo.DocumentServer.Fields
{
	/// <summary>
    /// Specifies the options for formatting of merge field
	/// </summary>
    public enum TextFormatOptions
    {
        /// <summary>
        /// Preserves the format
        /// </summary>
        None = 0,
        /// <summary>
        /// Converts the field text to upper case
        /// </summary>
        Uppercase = 1,
        /// <summary>
        /// Converts the field text to lower case
        /// </summary>
        Lowercase = 2,
        /// <summary>
        /// Converts the field text to first character capitalized
        /// </summary>
        FirstCapital = 3,
        /// <summary>
        /// Converts the field text to title case
        /// </summary>
        TitleCase = 4
    }

    /// <summary>
    /// Specifies buttons that are displayed on a message box.
    /// </summary>
    public enum DialogResult
    {
        /// <summary>
        /// The message box returns no result.
        /// </summary>
        None,
        /// <summary>
        /// The result value of the message box is OK.
        /// </summary>
        OK,
        /// <summary>
        /// The result value of the message box is Cancel
        /// </summary>
        Cancel
    }
}
