/*
 * Wraps one item of an object table, either a dictionary (as Extensions.IsCorrectDictType decides)
 * or a plain object, and reads its columns by case-insensitive name through public instance
 * properties or dictionary keys. Only names that the owning ObjectTableAdapter lists as columns or
 * child tables are read; anything unlisted or unreadable comes back as an empty string or an empty
 * row array. Child values are wrapped in ObjectTableAdapter instances cached in the table's
 * m_childTableCollection by table name and parent item, so repeated lookups reuse one child table.
 * ToXmlElement turns the row, and recursively its child rows, into XML.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections;
using System.Reflection;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.ComponentModel;
using NorvoZo.DocumentServer.Json;
using NorvoZo.DocumentServer.DataSources;
using System.Linq;

namespace DataAdapters
{
	internal class ObjectRowAdapter : IDataRowAdapter
	{
		/// <summary>
		/// After construction exactly one of o and d is set; childData must not be null, since its
		/// GetType call runs first.
		/// </summary>
		readonly object o;
		readonly IDictionary d;
		readonly ObjectTableAdapter m_table;

		public ObjectRowAdapter(object childData, ObjectTableAdapter table)
		{
			if (Extensions.IsCorrectDictType(childData.GetType()))
			{
				d = (IDictionary)childData;
			}
			else
			{
				o = childData;
			}

			m_table = table;
		}

		public object this[string key]
		{
			get
			{
				object retVal = null;

				key = key.ToLower();

				// Unlisted columns and null values both come back as an empty string, never as
				// null.
				if (!ContainsColumn(key))
					return "";

				if (o != null)
				{
					PropertyInfo pi = FindProperty(o, key);

					if (pi != null)
					{
						try
						{
							retVal = pi.GetValue(o, null);
						}
						catch { }
					}
				}
				else if (d != null)
				{
					try
					{
						retVal = GetProperty(d, key);
					}
					catch { }
				}

				if (retVal == null)
					return "";

				// Enum values are replaced by their DescriptionAttribute text when one is present.
				if (retVal.GetType().IsEnum)
				{
					return GetEnumDescription(retVal);
				}

				return retVal;
			}
		}

		public bool ContainsColumn(string columnName)
		{
			columnName = columnName.ToLower();

			// Only the lookup name is lower-cased, so ColumnNames must hold lower-case names to
			// match.
			return m_table != null && m_table.ColumnNames.Contains(columnName);
		}

		public IDataTableAdapter Table { get { return m_table; } }

		public IDataRowAdapter[] GetChildRows(string childTableName)
		{
			childTableName = childTableName.ToLower();

			object value = null;

			// Child table names must be lower-case in ChildTableNames as well.
			if (m_table == null || !m_table.ChildTableNames.Contains(childTableName))
				return new IDataRowAdapter[0];

			if (o != null)
			{
				PropertyInfo pi = FindProperty(o, childTableName);

				if (pi != null)
				{
					try
					{
						value = pi.GetValue(o, null);
					}
					catch { }
				}
			}
			else if (d != null)
			{
				try
				{
					value = GetProperty(d, childTableName);
				}
				catch { }
			}

			if (value == null)
				return new IDataRowAdapter[0];

			try
			{
				return GetJsonDataTable(childTableName, value).Rows;
			}
			catch { }

			return new IDataRowAdapter[0];
		}

		/// <summary>
		/// Creates an XML element for this row including the rows of all child tables.
		/// </summary>
		internal XmlElement ToXmlElement(XmlDocument dataSetDocument, IFormatProvider provider)
		{
			XmlElement row = dataSetDocument.CreateElement(m_table.TableName);

			List<string> unknownCols = new List<string>(m_table.ColumnNames);
			List<string> jsonTableNames = new List<string>(m_table.ChildTableNames);

			// Walks backwards so RemoveAt does not shift entries not yet checked; with columns
			// [name, items] and child tables [items], only name becomes a field element and items
			// is written as nested rows.
			for (int i = unknownCols.Count - 1; i >= 0; i--)
			{
				if (jsonTableNames.IndexOf(unknownCols[i]) > -1)
				{
					unknownCols.RemoveAt(i);
				}
			}

			foreach (string cName in unknownCols)
			{
				XmlElement fieldNode = dataSetDocument.CreateElement(cName);

				object value = this[cName];

				if (value != null)
				{
					Bitmap b = value as Bitmap;

					if (b != null)
					{
						using (MemoryStream ms = new MemoryStream())
						{
							// Bitmaps are stored as base64 PNG text.
							b.Save(ms, System.Drawing.Imaging.ImageFormat.Png);

							string s = Convert.ToBase64String(ms.ToArray());

							fieldNode.InnerText = s;
						}
					}
					else if (value is DateTime)
					{
						DateTime d = (DateTime)value;

						// Dates are tested before the decimal conversion, so they keep date
						// formatting under provider.
						fieldNode.InnerText = d.ToString(provider);
					}
					else if (Extensions.TryConvertToDecimal(value, out decimal decValue))
					{
						fieldNode.InnerText = decValue.ToString(provider);
					}
					else
					{
						fieldNode.InnerText = value.ToString();
					}
				}

				row.AppendChild(fieldNode);
			}

			// Child rows follow all field elements, each built by the same method one level down.
			foreach (string tableName in m_table.ChildTableNames)
			{
				foreach (ObjectRowAdapter childRow in GetChildRows(tableName))
				{
					row.AppendChild(childRow.ToXmlElement(dataSetDocument, provider));
				}
			}

			return row;
		}

		static string GetEnumDescription(object enumObj)
		{
			// A combined flags value prints as "A, B", which names no field, so it falls back to
			// ToString.
			FieldInfo fi = enumObj.GetType().GetField(enumObj.ToString());

			if (fi != null)
			{
				object[] attrs = fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
				if (attrs != null && attrs.Length > 0)
					return ((DescriptionAttribute)attrs[0]).Description;
			}

			return enumObj.ToString();
		}

		ObjectTableAdapter GetJsonDataTable(string tableName, object childValue)
		{
			if (childValue == null)
				return null;

			// The wrapped item is the cache key, so each parent item gets its own child table per
			// table name.
			object parent = o ?? (object)d;

			Dictionary<object, ObjectTableAdapter> parentList;

			if (m_table.m_childTableCollection.TryGetValue(tableName, out parentList))
			{
				ObjectTableAdapter jt;

				if (parentList.TryGetValue(parent, out jt))
				{
					return jt;
				}
			}
			else
			{
				m_table.m_childTableCollection[tableName] = new Dictionary<object, ObjectTableAdapter>();
			}

			ObjectTableAdapter jTable = new ObjectTableAdapter(childValue, tableName);

			m_table.m_childTableCollection[tableName][parent] = jTable;

			return jTable;
		}

		object GetProperty(IDictionary dict, string key)
		{
			key = key.ToLower();

			// Keys are cast to string, and the first key that matches ignoring case wins; what a
			// non-string key throws is caught by the indexer and GetChildRows.
			foreach (string k in dict.Keys)
			{
				if (key == k.ToLower())
				{
					return dict[k];
				}
			}

			return null;
		}

		#region static helpers
		internal static PropertyInfo FindProperty(object obj, string mapColumnName)
		{
			if (obj == null)
				return null;

			//iterate through all public properties and get the one for the column name
			foreach (PropertyInfo pi in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
			{
				// The first public property whose key matches is used.
				if (GetColumnKey(pi) == mapColumnName.ToLower())
				{
					return pi;
				}
			}

			return null;
		}

		internal static string GetColumnKey(PropertyInfo pi)
		{
			//check if it's actually a valid property
			//property has to be readable and is not allowed to take parameters
			if (pi == null || pi.GetIndexParameters().Length > 0)
				return null;

			// The parameterless GetGetMethod returns only a public getter, so write-only
			// properties and those with non-public getters are skipped.
			MethodInfo getter = pi.GetGetMethod();

			if (getter == null || !getter.IsPublic || getter.IsStatic)
				return null;

			string retVal = pi.Name.ToLower();

			// A DisplayName replaces the property name: FirstName marked [DisplayName("Given")]
			// matches the column "given", not "firstname".
			Attribute[] attrs = Attribute.GetCustomAttributes(pi, typeof(DisplayNameAttribute));
			if (attrs != null && attrs.Length > 0)
			{
				retVal = (((DisplayNameAttribute)attrs[0]).DisplayName).ToLower();
			}

			return retVal;
		}
		#endregion
	}
}
