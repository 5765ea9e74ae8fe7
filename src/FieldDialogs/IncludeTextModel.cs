using NorvoZo.DocumentServer.Fields;

namespace FieldDialogs
{
	/// <summary>
	/// Reads and writes the INCLUDETEXT field that the dialog edits; TextFormat is the list index.
	/// </summary>
	internal class IncludeTextModel
	{
		private readonly IncludeText field;

		public IncludeTextModel(IncludeText field)
		{
			this.field = field;
		}

		public string Filename { get => field.Filename; set => field.Filename = value; }
		public string Bookmark { get => field.Bookmark; set => field.Bookmark = value; }
		public bool PreserveFormatting { get => field.PreserveFormatting; set => field.PreserveFormatting = value; }
		public int TextFormat { get => (int)field.TextFormat; set => field.TextFormat = (TextFormatOptions)value; }
	}

	/// <summary>
	/// The values the model had when the dialog opened.
	/// </summary>
	internal class IncludeTextPresenter
	{
		public IncludeTextPresenter(IncludeTextModel model)
		{
			Filename = model.Filename;
			Bookmark = model.Bookmark;
			PreserveFormatting = model.PreserveFormatting;
			TextFormat = model.TextFormat;
		}

		public string Filename { get; private set; }
		public string Bookmark { get; private set; }
		public bool PreserveFormatting { get; private set; }
		public int TextFormat { get; private set; }
	}
}
