/*
 * Reads and writes a report data source configuration stored as XML. The root
 * reportdatasourceconfig holds one dataconnection (provider name and connection string), one
 * maintable (name) and one datarelations list whose datarelation entries each have one from
 * (parent table and column) and one to (child table and column). DataSourceConfig is filled from a
 * file or XmlDocument, from a ConnectionAdapter's selected table and relations, or left empty.
 * ToXml and SaveToFile write it back in the same layout that ReadXml expects. The XML names come
 * from the ToString of the two enums, so enum member spelling is the file format, and any
 * malformed part raises Exception with a resource message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Data;
using System.IO;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SqlClient;
using Properties = NorvoZo.DocumentServer.Properties;
using DataBaseConnection = NorvoZo.DocumentServer.DataBaseConnection;

namespace ReportDataSource 
{
    #region Structures

    /// <summary>
    /// One parent-to-child column link between two tables; every property has a private setter, so
    /// its values are fixed once it is constructed.
    /// </summary>
    internal class DataRelationConfig
    {
        public string ParentTable
        { get; private set; }
        public string ParentColumn
        { get; private set; }
        public string ChildTable
        { get; private set; }
        public string ChildColumn
        { get; private set; }

        /// <summary>
        /// Builds a link from a datarelation element; ReadXml throws if the name, from, to or any
        /// table or column attribute is missing.
        /// </summary>
        public DataRelationConfig(XmlElement datarelationElem)
        {
            ReadXml(datarelationElem);
        }
        public DataRelationConfig(string relationName,
            string parentTable, string parentColumn,
            string childTable, string childColumn)
        {
            this.ParentTable = parentTable;
            this.ParentColumn = parentColumn;
            this.ChildTable = childTable;
            this.ChildColumn = childColumn;
            this.RelationName = relationName;
        }
        /// <summary>
        /// The relation name becomes an empty string, which AppendToXml still writes as the name
        /// attribute.
        /// </summary>
        public DataRelationConfig(string parentTable, 
            string parentColumn,
            string childTable,
            string childColumn)
         : this(String.Empty, parentTable, parentColumn, childTable, childColumn)
        { }

        public string RelationName
        { get; private set; }

        /// <summary>
        /// Writes the inverse of ReadXml: a datarelation child with a name attribute, then a from
        /// element (parent table and column) and a to element (child table and column).
        /// </summary>
        internal void AppendToXml(XmlElement datarelationsElem)
        {
            XmlDocument doc = datarelationsElem.OwnerDocument;
            XmlElement datarelationElem = doc.CreateElement(DataSourceConfig.XmlElementName.datarelation.ToString());
            datarelationsElem.AppendChild(datarelationElem);

            // The same local variable is reused for each new attribute; every attribute is created
            // fresh and appended before the variable is reassigned.
            XmlAttribute XmlAttribute = doc.CreateAttribute(DataSourceConfig.XmlAttributeName.name.ToString());
            XmlAttribute.Value = RelationName;
            datarelationElem.Attributes.Append(XmlAttribute);


            XmlElement fromparentElem = doc.CreateElement(DataSourceConfig.XmlElementName.from.ToString());
            datarelationElem.AppendChild(fromparentElem);

            XmlAttribute = doc.CreateAttribute(DataSourceConfig.XmlAttributeName.tablename.ToString());
            XmlAttribute.Value = ParentTable;
            fromparentElem.Attributes.Append(XmlAttribute);
            XmlAttribute = doc.CreateAttribute(DataSourceConfig.XmlAttributeName.columnname.ToString());
            XmlAttribute.Value = ParentColumn;
            fromparentElem.Attributes.Append(XmlAttribute);

            XmlElement tochildElem = doc.CreateElement(DataSourceConfig.XmlElementName.to.ToString());
            datarelationElem.AppendChild(tochildElem);

            XmlAttribute = doc.CreateAttribute(DataSourceConfig.XmlAttributeName.tablename.ToString());
            XmlAttribute.Value = ChildTable;
            tochildElem.Attributes.Append(XmlAttribute);
            XmlAttribute = doc.CreateAttribute(DataSourceConfig.XmlAttributeName.columnname.ToString());
            XmlAttribute.Value = ChildColumn;
            tochildElem.Attributes.Append(XmlAttribute);
        }

        /// <summary>
        /// Fills all five properties from the element. GetElementsByTagName searches all
        /// descendants, not only direct children, so a nested from or to also counts toward the
        /// limit of one. Attribute values may be empty here, unlike the connection values checked
        /// in DataSourceConfig.ReadXml.
        /// </summary>
        private void ReadXml(XmlElement datarelationElem)
        {
            XmlAttribute XmlAttribute = datarelationElem.Attributes[DataSourceConfig.XmlAttributeName.name.ToString()];
            if (XmlAttribute == null)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);
            RelationName = XmlAttribute.Value;

            XmlNodeList relationElementList = datarelationElem.GetElementsByTagName(DataSourceConfig.XmlElementName.from.ToString());
            // Exactly one from element is required; none or several make the configuration
            // invalid.
            if (relationElementList.Count == 0 || relationElementList.Count > 1)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);

            // The as-cast guards the index, which returns an XmlNode.
            XmlElement frRelationElement = relationElementList[0] as XmlElement;
            if (frRelationElement == null)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);


            // The same one-and-only-one rule applies to the to element.
            relationElementList = datarelationElem.GetElementsByTagName(DataSourceConfig.XmlElementName.to.ToString());
            if (relationElementList.Count == 0 || relationElementList.Count > 1)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);

            XmlElement toRelationElement = relationElementList[0] as XmlElement;
            if (toRelationElement == null)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);



            // The parent side comes from the from element: table name first, then column name.
            XmlAttribute = frRelationElement.Attributes[DataSourceConfig.XmlAttributeName.tablename.ToString()];
            if (XmlAttribute == null)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);
            ParentTable = XmlAttribute.Value;

            XmlAttribute = frRelationElement.Attributes[DataSourceConfig.XmlAttributeName.columnname.ToString()];
            if (XmlAttribute == null)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);
            ParentColumn = XmlAttribute.Value;


            // toTable
            XmlAttribute = toRelationElement.Attributes[DataSourceConfig.XmlAttributeName.tablename.ToString()];
            if (XmlAttribute == null)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);
            ChildTable = XmlAttribute.Value;

            XmlAttribute = toRelationElement.Attributes[DataSourceConfig.XmlAttributeName.columnname.ToString()];
            if (XmlAttribute == null)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);
            ChildColumn = XmlAttribute.Value;
        }
    }
    #endregion

    #region enums
    /// <summary>
    /// Holds the connection settings, main table and relation list of one report data source, and
    /// converts them to and from the XML layout.
    /// </summary>
    internal class DataSourceConfig
    {
        /// <summary>
        /// Member names are written verbatim as element names, so renaming one breaks reading of
        /// existing files.
        /// </summary>
        public enum XmlElementName
        {
            reportdatasourceconfig,
            dataconnection,
            maintable,
            datarelations,
            datarelation,
            from,
            to
        }

        /// <summary>
        /// Member names are written verbatim as attribute names; name and tablename/columnname are
        /// shared with DataRelationConfig.
        /// </summary>
        public enum XmlAttributeName
        {
            name,
            tablename,
            columnname,
            dataprovidername,
            connectionstring
        }
        #endregion

        /// <summary>
        /// A file dialog filter in "description|pattern" form for .rdsc files.
        /// </summary>
        internal const string FileDialogFilter = "Report Data Source Configuration (*.rdsc)|*.rdsc";
        private string mainTableName;
        private string dataProvider;
        private string connectionstring;
        private List<DataRelationConfig> relations;

        /// <summary>
        /// Loads from a file path; XmlResolver is null, so external DTDs and entities referenced by
        /// the file are not resolved.
        /// </summary>
        public DataSourceConfig(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            ReadXml(doc);
        }
        public DataSourceConfig(XmlDocument XmlDocument)
        {
            ReadXml(XmlDocument);
        }

        public DataSourceConfig(ConnectionAdapter connectionAdapter)
        {
            ReadValues(connectionAdapter);
        }
        /// <summary>
        /// Starts with empty strings; Relations is created on first access.
        /// </summary>
        public DataSourceConfig()
        {
            MainTableName = string.Empty;
            DataProviderName = string.Empty;
            ConnectionString = string.Empty;
        }

        /// <summary>
        /// Accepts only a DbConnectionAdapter whose runtime type is ConnectionAdapter; any other
        /// type throws.
        /// </summary>
        public DataSourceConfig(DataBaseConnection.DbConnectionAdapter dbAdapter)
        {
            ConnectionAdapter connectionAdapter = dbAdapter as ConnectionAdapter;
            if (connectionAdapter == null)
                throw new Exception(Properties.Resources.EXC_DB_CONNECTION_ADAPTER_TYPE);
            ReadValues(connectionAdapter);
        }
 
        /// <summary>
        /// Each of dataconnection, maintable and datarelations must occur exactly once anywhere
        /// under the root. Provider name, connection string and main table name must be present and
        /// non-empty. Properties are assigned only after every check has passed and every relation
        /// has been read.
        /// </summary>
        private void ReadXml(XmlDocument xmlDocument)
        {
            if (xmlDocument.DocumentElement.Name != XmlElementName.reportdatasourceconfig.ToString())
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);

            XmlNodeList parentNodeList = xmlDocument.DocumentElement.GetElementsByTagName(XmlElementName.dataconnection.ToString());
            if(parentNodeList.Count == 0 || parentNodeList.Count > 1)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);
            XmlElement XmlParentElement = parentNodeList[0] as XmlElement;
            if (XmlParentElement == null)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);

            parentNodeList = xmlDocument.DocumentElement.GetElementsByTagName(XmlElementName.maintable.ToString());
            if (parentNodeList.Count == 0 || parentNodeList.Count > 1)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);
            XmlElement XmlMainTableElement = parentNodeList[0] as XmlElement;
            if (XmlMainTableElement == null)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);

            parentNodeList = xmlDocument.DocumentElement.GetElementsByTagName(XmlElementName.datarelations.ToString());
            if (parentNodeList.Count == 0 || parentNodeList.Count > 1)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);
            XmlElement XmlDataRelationsParentElement = parentNodeList[0] as XmlElement;
            if (XmlDataRelationsParentElement == null)
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);


            // Now get the values one by one
            XmlAttribute XmlAttribute = XmlParentElement.Attributes[XmlAttributeName.dataprovidername.ToString()];
            if (XmlAttribute == null) 
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);
            string dataProvider = XmlAttribute.Value;

            if (String.IsNullOrEmpty(dataProvider))
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);

            XmlAttribute = XmlParentElement.Attributes[XmlAttributeName.connectionstring.ToString()];
            if (XmlAttribute == null) 
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);
            string connectionstring = XmlAttribute.Value;
            if (String.IsNullOrEmpty(connectionstring))
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);

            XmlAttribute = XmlMainTableElement.Attributes[XmlAttributeName.name.ToString()];
            if (XmlAttribute == null) 
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);
            string mainTableName = XmlAttribute.Value;
            if (String.IsNullOrEmpty(mainTableName))
                throw new Exception(Properties.Resources.EXC_INVALID_REPORT_DATA_SOURCE_CONFIG);

            List<DataRelationConfig> lst = new List<DataRelationConfig>();
            // A datarelations element with no datarelation entries gives an empty list; a
            // malformed entry throws from the DataRelationConfig constructor.
            foreach (XmlElement XmlRelationChildElement in XmlDataRelationsParentElement.GetElementsByTagName(XmlElementName.datarelation.ToString()))
            {
                lst.Add(new DataRelationConfig(XmlRelationChildElement));
            }

            DataProviderName = dataProvider;
            ConnectionString = connectionstring;
            MainTableName = mainTableName;
            Relations = lst;
        }
        /// <summary>
        /// Copies the adapter's settings. Both SelectedTable and its ViewName must be non-null,
        /// although TableName is what is stored as the main table.
        /// </summary>
        private void ReadValues(ConnectionAdapter connectionAdapter)
        {
            if (connectionAdapter.SelectedTable == null || connectionAdapter.SelectedTable.ViewName == null)
                throw new Exception(Properties.Resources.EXC_CANNOT_SAVE_DB_CONNECTION_SETTINGS);

            MainTableName = connectionAdapter.SelectedTable.TableName;
            ConnectionString = connectionAdapter.ConnectionString;
            DataProviderName = connectionAdapter.DataBaseType;

            // Only the first parent and child column of each DataRelation is kept, so a relation
            // over several columns is saved as a single column pair.
            foreach (DataRelation relation in connectionAdapter.DataRelations)
            {
                DataRelationConfig xmlRelation = new DataRelationConfig(
                    relation.RelationName,
                    relation.ParentTable.TableName, 
                    relation.ParentColumns[0].ColumnName,
                    relation.ChildTable.TableName, 
                    relation.ChildColumns[0].ColumnName);
                // The Relations getter creates the list on first use, so Add works even though no
                // list was assigned before.
                Relations.Add(xmlRelation);
            }
        }


        public string MainTableName 
        {
            get
            {
                return mainTableName;
            }
            set
            {
                mainTableName = value;
            }
        }

        public string DataProviderName 
        {
            get
            {
                return dataProvider;
            }
            set
            {
                dataProvider = value;
            }
        }
        public string ConnectionString 
        {
            get
            {
                return connectionstring;
            }
            set
            {
                connectionstring = value;
            }
        }

        /// <summary>
        /// Never returns null: a null list, including one set through the setter, is replaced by a
        /// new empty list on the next get.
        /// </summary>
        public List<DataRelationConfig> Relations
        {
            get
            {
                if (relations == null)
                    relations = new List<DataRelationConfig>();
                return relations;
            }
            set
            {
                relations = value;
            }
        }

        /// <summary>
        /// The file is written as UTF-8 without a byte order mark, matching the utf-8 declaration
        /// written by CreateXmlConfigDocument.
        /// </summary>
        public void SaveToFile(string path)
        {
            string configxml = ToXml();
            File.WriteAllText(path, configxml, new UTF8Encoding(false));
        }

        /// <summary>
        /// Produces the configuration as indented text, three spaces per level.
        /// </summary>
        public string ToXml()
        {
            XmlDocument xmlDocument = CreateXmlConfigDocument();

            using (StringWriter sw = new StringWriter())
            {
                using (XmlTextWriter writer = new XmlTextWriter(sw))
                {
                    writer.Formatting = Formatting.Indented;
                    writer.Indentation = 3;
                    xmlDocument.WriteTo(writer);
                    // Flush pushes any buffered output into the StringWriter before its contents
                    // are read.
                    writer.Flush();
                    return sw.GetStringBuilder().ToString();
                }
            }
        }
        /// <summary>
        /// Builds the elements in the order ReadXml looks them up; each relation appends its own
        /// datarelation under datarelations.
        /// </summary>
        private XmlDocument CreateXmlConfigDocument()
        {
            XmlDocument xmlDocument = new XmlDocument();
            // An empty standalone string leaves the standalone attribute out of the declaration.
            XmlDeclaration xmldecl = xmlDocument.CreateXmlDeclaration("1.0", "utf-8", "");
            xmlDocument.AppendChild(xmldecl);

            XmlElement reportDataConfigElem = xmlDocument.CreateElement(XmlElementName.reportdatasourceconfig.ToString());
            xmlDocument.AppendChild(reportDataConfigElem);

            XmlElement dbConnectionElem = xmlDocument.CreateElement(XmlElementName.dataconnection.ToString());
            reportDataConfigElem.AppendChild(dbConnectionElem);

            XmlAttribute xmlAttr = xmlDocument.CreateAttribute(XmlAttributeName.dataprovidername.ToString());
            xmlAttr.Value = DataProviderName;
            dbConnectionElem.Attributes.Append(xmlAttr);

            xmlAttr = xmlDocument.CreateAttribute(XmlAttributeName.connectionstring.ToString());
            xmlAttr.Value = ConnectionString;
            dbConnectionElem.Attributes.Append(xmlAttr);

            XmlElement mainTableElem = xmlDocument.CreateElement(XmlElementName.maintable.ToString());
            reportDataConfigElem.AppendChild(mainTableElem);

            xmlAttr = xmlDocument.CreateAttribute(XmlAttributeName.name.ToString());
            xmlAttr.Value = MainTableName;
            mainTableElem.Attributes.Append(xmlAttr);

            XmlElement datarelationsElem = xmlDocument.CreateElement(XmlElementName.datarelations.ToString());
            reportDataConfigElem.AppendChild(datarelationsElem);
            foreach (DataRelationConfig relation in Relations)
                relation.AppendToXml(datarelationsElem);

            return xmlDocument;
        }
    }
}
