using System.Data;

namespace NorvoZo.DocumentServer.WPF
{
	/// <summary>
	/// A one-column data relation in the relations list.
	/// </summary>
	internal class RelationListItem
	{
		public RelationListItem(DataRelation relation)
		{
			RelationName = relation.RelationName;
			Description = string.Format("{0}.{1} - {2}.{3}",
				relation.ParentTable.TableName, relation.ParentColumns[0].ColumnName,
				relation.ChildTable.TableName, relation.ChildColumns[0].ColumnName);
		}

		public string RelationName { get; private set; }

		/// <summary>
		/// The text the list shows: parent table and column, then child table and column.
		/// </summary>
		public string Description { get; private set; }
	}
}
