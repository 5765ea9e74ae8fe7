using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections;
using System.Reflection;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.ComponentModel;
using NorvoZo.DocumentServer.DataSources;
using System.Linq;

namespace NorvoZo.DocumentServer.DataShaping
{
	/// <summary>
	/// Represents the sort order that is used to sort a datasource
	/// </summary>
	public enum SortOrder
	{
		/// <summary>
		/// Rows will be sorted in an ascending order
		/// </summary>
		Ascending,
		/// <summary>
		/// Rows will be sorted in a descending order
		/// </summary>
		Descending
	}

	/// <summary>
	/// Represents the relational operator that is used to build filter conditions
	/// </summary>
	public enum RelationalOperator
	{
		/// <summary>
		/// For example, product_id = 105
		/// </summary>
		Equals,
		/// <summary>
		/// For example, product_id &lt;&gt; 105
		/// </summary>
		NotEqual,
		/// <summary>
		/// For example, product_id &lt; 105
		/// </summary>
		LessThan,
		/// <summary>
		/// For example, product_id &gt; 105
		/// </summary>
		GreaterThan,
		/// <summary>
		/// For example, product_id &gt;= 105
		/// </summary>
		GreaterThanOrEqualTo,
		/// <summary>
		/// For example, product_id &lt;= 105
		/// </summary>
		LessThanOrEqualTo,
		/// <summary>
		/// For example, product_id IS NULL
		/// </summary>
		IsBlank,
		/// <summary>
		/// For example, product_id IS NOT NULL
		/// </summary>
		IsNotBlank
	}

	/// <summary>
	/// Represents the logical operator that is used to combine conditions
	/// </summary>
	public enum LogicalOperator
	{
		/// <summary>
		/// For example, product_id = 105 AND price = 1,50
		/// </summary>
		And,
		/// <summary>
		/// For example, product_id = 105 OR price = 1,50
		/// </summary>
		Or
	}
}

namespace NorvoZo.DocumentServer.DataSources
{
	/// <summary>
	/// Represents a data row that is used by the NorvoZo.DocumentServer for merging
	/// </summary>
	public interface IDataRowAdapter
	{
		/// <summary>
		/// Gets the data for the specified column
		/// </summary>
		object this[string key] { get; }
		/// <summary>
		/// Checks if the row does contain a column with the specified name
		/// </summary>
		bool ContainsColumn(string columnName);
		/// <summary>
		/// Gets the <see cref="NorvoZo.DocumentServer.DataSources.IDataTableAdapter"/> for this row
		/// </summary>
		IDataTableAdapter Table { get; }
		/// <summary>
		/// Gets the data for a related child table with by the name of the child table
		/// </summary>
		IDataRowAdapter[] GetChildRows(string childTableName);
	}

	/// <summary>
	/// Represents a data table that is used by the NorvoZo.DocumentServer for merging
	/// </summary>
	public interface IDataTableAdapter
	{
		/// <summary>
		/// Gets the name of the table
		/// </summary>
		string TableName { get; }
		/// <summary>
		/// Gets a string array of column names from the table
		/// </summary>
		string[] ColumnNames { get; }
		/// <summary>
		/// Gets all data rows of the table
		/// </summary>
		IDataRowAdapter[] Rows { get; }
		/// <summary>
		/// Gets the names of the child tables
		/// </summary>
		string[] ChildTableNames { get; }
	}

	/// <summary>
	/// Defines how data fields are displayed
	/// </summary>
	public enum FieldDisplayMode
	{
		/// <summary>
		/// Displays the field text
		/// </summary>
		ShowFieldText,
		/// <summary>
		/// Displays the field codes
		/// </summary>
		ShowFieldCodes
	}

	/// <summary>
	/// Represents a block template data template type
	/// </summary>
	public enum BlockTemplateType
	{
		/// <summary>
		/// Defines the data block as a sequence of table rows, each row from the data source will result in a new row
		/// </summary>
		TableRow,
		/// <summary>
		/// Defines the data block as a sequence of paragraphs, each row from the data source will result in a new paragraph
		/// </summary>
		PlainParagraph
	}

	/// <summary>
	/// Helpers that split dotted merge field names such as "0orders.product.quantity" into the
	/// child table path and the column name.
	/// </summary>
	static class StringExtensions
	{
		/// <summary>
		/// Checks if a column name does point to a child map column
		/// </summary>
		public static bool IsChildColumnName(this string name)
		{
			// A name is a child column name only with at least two dot-separated parts and none of
			// them blank: "a.b" passes, "a..b" and ".a" fail.
			string[] parts = name.Split('.');

			if (parts.Length < 2)
				return false;

			foreach (string part in parts)
			{
				if (part.Trim().Length == 0)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Gets the column name from the subsequent merge field name. 0orders.product.quantity will return quantity.
		/// </summary>
		public static string ToChildColumnName(this string name)
		{
			string[] parts = name.Split('.');

			if (parts.Length < 2)
				return string.Empty;

			// Only the last part is checked here, so "..x" still yields "x", while "a. " yields an
			// empty string.
			string lastPart = parts[parts.Length - 1].Trim();

			if (lastPart.Length <= 0)
				return string.Empty;

			return lastPart;
		}

		/// <summary>
		/// Gets all table names from the subsequent merge field name. 0orders.product.quantity will return ['0orders', 'product'].
		/// </summary>
		public static string[] ToChildTableNames(this string fieldName)
		{
			List<string> sNames = new List<string>();

			string[] parts = fieldName.Split('.');

			if (parts.Length < 2)
				return new string[0];

			// Every part but the last is a table name; one blank part empties the whole result
			// rather than dropping just that part.
			for (int i = 0; i < parts.Length - 1; i++)
			{
				string s = parts[i].Trim();

				if (s.Length == 0)
					return new string[0];

				sNames.Add(s);
			}

			return sNames.ToArray();
		}
	}
}

namespace DataAdapters
{
	internal class MergeBlockInfoComparer : IComparer<MergeBlockInfo>
	{
		int IComparer<MergeBlockInfo>.Compare(MergeBlockInfo x, MergeBlockInfo y)
		{
			// Sorts merge blocks by ascending position.
			return x.Position - y.Position;
		}
	}
}
