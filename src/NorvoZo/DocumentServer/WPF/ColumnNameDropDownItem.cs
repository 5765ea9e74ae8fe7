namespace NorvoZo.DocumentServer.WPF
{
	/// <summary>
	/// A column in the field and sort combo boxes of the designers.
	/// </summary>
	internal class ColumnNameDropDownItem
	{
		public ColumnNameDropDownItem(string columnName)
		{
			ColumnName = columnName;
		}

		public string ColumnName { get; private set; }

		/// <summary>
		/// The sort combo boxes show the item itself.
		/// </summary>
		public override string ToString()
		{
			return ColumnName;
		}
	}
}
