using System;
using System.Collections.Generic;
using System.Linq;
using NorvoZo.DocumentServer.Fields;
using TXResources = NorvoZo.DocumentServer.Properties.Resources;

namespace FieldDialogs
{
	/// <summary>
	/// Reads and writes the date field that the dialog edits.
	/// </summary>
	internal class DateFieldDialogData
	{
		private readonly DateField field;

		public DateFieldDialogData(DateField field)
		{
			this.field = field;
		}

		public string DateFormat { get => field.DateFormat; set => field.DateFormat = value; }
		public bool PreserveFormatting { get => field.PreserveFormatting; set => field.PreserveFormatting = value; }

		/// <summary>
		/// Each format of the DATEFIELD_DATETIMEFORMATS resource, one a line, with today's date in
		/// that format.
		/// </summary>
		public List<KeyValuePair<string, string>> GetAvailableDateFormatExamples()
		{
			DateTime today = DateTime.Now;
			return TXResources.DATEFIELD_DATETIMEFORMATS
				.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(format => format.Trim())
				.Where(format => format.Length > 0)
				.Select(format => new KeyValuePair<string, string>(format, today.ToString(format)))
				.ToList();
		}
	}

	/// <summary>
	/// The values the date field had when the dialog opened.
	/// </summary>
	internal class DateFieldFormatState
	{
		public DateFieldFormatState(DateFieldDialogData data)
		{
			DateFormat = data.DateFormat;
			PreserveFormatting = data.PreserveFormatting;
		}

		public string DateFormat { get; private set; }
		public bool PreserveFormatting { get; private set; }
	}
}
