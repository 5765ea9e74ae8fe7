using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace NorvoZo.DocumentServer.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("NorvoZo.DocumentServer.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string ACCESSCONNECTION_UICONTROL_BROWSEFILE_DEFAULT_EXT
        {
            get { return ResourceManager.GetString("ACCESSCONNECTION_UICONTROL_BROWSEFILE_DEFAULT_EXT", resourceCulture); }
        }

        internal static string ACCESSCONNECTION_UICONTROL_BROWSEFILE_FILTER
        {
            get { return ResourceManager.GetString("ACCESSCONNECTION_UICONTROL_BROWSEFILE_FILTER", resourceCulture); }
        }

        internal static string ACCESSCONNECTION_UICONTROL_BROWSEFILE_TITLE
        {
            get { return ResourceManager.GetString("ACCESSCONNECTION_UICONTROL_BROWSEFILE_TITLE", resourceCulture); }
        }

        internal static string ACCESSCONNECTION_UICONTROL_BUTTON_BROWSE
        {
            get { return ResourceManager.GetString("ACCESSCONNECTION_UICONTROL_BUTTON_BROWSE", resourceCulture); }
        }

        internal static string ACCESSCONNECTION_UICONTROL_CHECKBOX_SAVE_PWD
        {
            get { return ResourceManager.GetString("ACCESSCONNECTION_UICONTROL_CHECKBOX_SAVE_PWD", resourceCulture); }
        }

        internal static string ACCESSCONNECTION_UICONTROL_GROUPBOX_LOGON
        {
            get { return ResourceManager.GetString("ACCESSCONNECTION_UICONTROL_GROUPBOX_LOGON", resourceCulture); }
        }

        internal static string ACCESSCONNECTION_UICONTROL_INVALID_CON_PROPS
        {
            get { return ResourceManager.GetString("ACCESSCONNECTION_UICONTROL_INVALID_CON_PROPS", resourceCulture); }
        }

        internal static string ACCESSCONNECTION_UICONTROL_LABEL_DBFILENAME
        {
            get { return ResourceManager.GetString("ACCESSCONNECTION_UICONTROL_LABEL_DBFILENAME", resourceCulture); }
        }

        internal static string ACCESSCONNECTION_UICONTROL_LABEL_PASSWORD
        {
            get { return ResourceManager.GetString("ACCESSCONNECTION_UICONTROL_LABEL_PASSWORD", resourceCulture); }
        }

        internal static string ACCESSCONNECTION_UICONTROL_LABEL_USERNAME
        {
            get { return ResourceManager.GetString("ACCESSCONNECTION_UICONTROL_LABEL_USERNAME", resourceCulture); }
        }

        internal static string ADDPROPERTY_DIALOG_BUTTON_CANCEL
        {
            get { return ResourceManager.GetString("ADDPROPERTY_DIALOG_BUTTON_CANCEL", resourceCulture); }
        }

        internal static string ADDPROPERTY_DIALOG_BUTTON_OK
        {
            get { return ResourceManager.GetString("ADDPROPERTY_DIALOG_BUTTON_OK", resourceCulture); }
        }

        internal static string ADDPROPERTY_DIALOG_LABEL_PROPERTY
        {
            get { return ResourceManager.GetString("ADDPROPERTY_DIALOG_LABEL_PROPERTY", resourceCulture); }
        }

        internal static string ADDPROPERTY_DIALOG_TITLE
        {
            get { return ResourceManager.GetString("ADDPROPERTY_DIALOG_TITLE", resourceCulture); }
        }

        internal static string ADODOTNET_CONNECTION_PROPERTIES_NO_PROPERTIES
        {
            get { return ResourceManager.GetString("ADODOTNET_CONNECTION_PROPERTIES_NO_PROPERTIES", resourceCulture); }
        }

        internal static string CREATE_DATA_REL_DLG_BTN_CANCEL
        {
            get { return ResourceManager.GetString("CREATE_DATA_REL_DLG_BTN_CANCEL", resourceCulture); }
        }

        internal static string CREATE_DATA_REL_DLG_BTN_OK
        {
            get { return ResourceManager.GetString("CREATE_DATA_REL_DLG_BTN_OK", resourceCulture); }
        }

        internal static string CREATE_DATA_REL_DLG_LBL_COL_CHILD
        {
            get { return ResourceManager.GetString("CREATE_DATA_REL_DLG_LBL_COL_CHILD", resourceCulture); }
        }

        internal static string CREATE_DATA_REL_DLG_LBL_COL_MAIN
        {
            get { return ResourceManager.GetString("CREATE_DATA_REL_DLG_LBL_COL_MAIN", resourceCulture); }
        }

        internal static string CREATE_DATA_REL_DLG_LBL_TBL_CHILD
        {
            get { return ResourceManager.GetString("CREATE_DATA_REL_DLG_LBL_TBL_CHILD", resourceCulture); }
        }

        internal static string CREATE_DATA_REL_DLG_LBL_TBL_MAIN
        {
            get { return ResourceManager.GetString("CREATE_DATA_REL_DLG_LBL_TBL_MAIN", resourceCulture); }
        }

        internal static string CREATE_DATA_REL_DLG_MSG_SEL_CHILD_TBL_COL
        {
            get { return ResourceManager.GetString("CREATE_DATA_REL_DLG_MSG_SEL_CHILD_TBL_COL", resourceCulture); }
        }

        internal static string CREATE_DATA_REL_DLG_MSG_SEL_MAIN_TBL_COL
        {
            get { return ResourceManager.GetString("CREATE_DATA_REL_DLG_MSG_SEL_MAIN_TBL_COL", resourceCulture); }
        }

        internal static string CREATE_DATA_REL_DLG_TITLE
        {
            get { return ResourceManager.GetString("CREATE_DATA_REL_DLG_TITLE", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_BUTTON_ACCEPT
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_BUTTON_ACCEPT", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_BUTTON_ADVANCED
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_BUTTON_ADVANCED", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_BUTTON_CANCEL
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_BUTTON_CANCEL", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_BUTTON_CHANGE
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_BUTTON_CHANGE", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_BUTTON_TEST_CONNECTION
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_BUTTON_TEST_CONNECTION", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_CANT_CHANGE_SINGLE_DATAPROVIDER
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_CANT_CHANGE_SINGLE_DATAPROVIDER", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_CANT_CHANGE_SINGLE_DATASOURCE
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_CANT_CHANGE_SINGLE_DATASOURCE", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_CANT_MODIFY_STATE
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_CANT_MODIFY_STATE", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_CHANGE_DATASOURCE_TITLE
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_CHANGE_DATASOURCE_TITLE", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_DATASOURCE_NO_ASSOC
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_DATASOURCE_NO_ASSOC", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_DATASOURCE_NOT_FOUND
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_DATASOURCE_NOT_FOUND", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_DATASOURCE_WITH_SHORT_PROVIDER
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_DATASOURCE_WITH_SHORT_PROVIDER", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_LABEL_DATASOURCE
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_LABEL_DATASOURCE", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_NO_DATA_PROV_FOR_DATASOURCE
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_NO_DATA_PROV_FOR_DATASOURCE", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_NO_DATAPROVIDER_SELECTED
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_NO_DATAPROVIDER_SELECTED", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_NO_DATASOURCE_SELECTED
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_NO_DATASOURCE_SELECTED", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_NO_DATASOURCES_AVAILABLE
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_NO_DATASOURCES_AVAILABLE", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_NO_HELP_AVAILABLE
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_NO_HELP_AVAILABLE", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_SHOW_DIALOG_NOT_SUPPORTED
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_SHOW_DIALOG_NOT_SUPPORTED", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_TEST_CONNECTION_SUCCEEDED
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_TEST_CONNECTION_SUCCEEDED", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_TEST_RESULTS
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_TEST_RESULTS", resourceCulture); }
        }

        internal static string DATACONNECTION_DIALOG_TITLE
        {
            get { return ResourceManager.GetString("DATACONNECTION_DIALOG_TITLE", resourceCulture); }
        }

        internal static string DATACONNECTIONADVANCED_DIALOG_ADD
        {
            get { return ResourceManager.GetString("DATACONNECTIONADVANCED_DIALOG_ADD", resourceCulture); }
        }

        internal static string DATACONNECTIONADVANCED_DIALOG_BUTTON_CANCEL
        {
            get { return ResourceManager.GetString("DATACONNECTIONADVANCED_DIALOG_BUTTON_CANCEL", resourceCulture); }
        }

        internal static string DATACONNECTIONADVANCED_DIALOG_BUTTON_OK
        {
            get { return ResourceManager.GetString("DATACONNECTIONADVANCED_DIALOG_BUTTON_OK", resourceCulture); }
        }

        internal static string DATACONNECTIONADVANCED_DIALOG_DESCRIPTION
        {
            get { return ResourceManager.GetString("DATACONNECTIONADVANCED_DIALOG_DESCRIPTION", resourceCulture); }
        }

        internal static string DATACONNECTIONADVANCED_DIALOG_PROPGRID_ACCNAME
        {
            get { return ResourceManager.GetString("DATACONNECTIONADVANCED_DIALOG_PROPGRID_ACCNAME", resourceCulture); }
        }

        internal static string DATACONNECTIONADVANCED_DIALOG_REMOVE
        {
            get { return ResourceManager.GetString("DATACONNECTIONADVANCED_DIALOG_REMOVE", resourceCulture); }
        }

        internal static string DATACONNECTIONADVANCED_DIALOG_RESET
        {
            get { return ResourceManager.GetString("DATACONNECTIONADVANCED_DIALOG_RESET", resourceCulture); }
        }

        internal static string DATACONNECTIONADVANCED_DIALOG_TEXTBOX_ACCNAME
        {
            get { return ResourceManager.GetString("DATACONNECTIONADVANCED_DIALOG_TEXTBOX_ACCNAME", resourceCulture); }
        }

        internal static string DATACONNECTIONADVANCED_DIALOG_TITLE
        {
            get { return ResourceManager.GetString("DATACONNECTIONADVANCED_DIALOG_TITLE", resourceCulture); }
        }

        internal static string DATACONNECTIONSOURCE_DIALOG_BUTTON_CANCEL
        {
            get { return ResourceManager.GetString("DATACONNECTIONSOURCE_DIALOG_BUTTON_CANCEL", resourceCulture); }
        }

        internal static string DATACONNECTIONSOURCE_DIALOG_BUTTON_OK
        {
            get { return ResourceManager.GetString("DATACONNECTIONSOURCE_DIALOG_BUTTON_OK", resourceCulture); }
        }

        internal static string DATACONNECTIONSOURCE_DIALOG_CHECKBOX_SAVESELECTION
        {
            get { return ResourceManager.GetString("DATACONNECTIONSOURCE_DIALOG_CHECKBOX_SAVESELECTION", resourceCulture); }
        }

        internal static string DATACONNECTIONSOURCE_DIALOG_GROUPBOX_DESCRIPTION
        {
            get { return ResourceManager.GetString("DATACONNECTIONSOURCE_DIALOG_GROUPBOX_DESCRIPTION", resourceCulture); }
        }

        internal static string DATACONNECTIONSOURCE_DIALOG_LABEL_DATAPROVIDER
        {
            get { return ResourceManager.GetString("DATACONNECTIONSOURCE_DIALOG_LABEL_DATAPROVIDER", resourceCulture); }
        }

        internal static string DATACONNECTIONSOURCE_DIALOG_LABEL_DATASOURCE
        {
            get { return ResourceManager.GetString("DATACONNECTIONSOURCE_DIALOG_LABEL_DATASOURCE", resourceCulture); }
        }

        internal static string DATACONNECTIONSOURCE_DIALOG_TITLE
        {
            get { return ResourceManager.GetString("DATACONNECTIONSOURCE_DIALOG_TITLE", resourceCulture); }
        }

        internal static string DATAPROVIDER_ODBC
        {
            get { return ResourceManager.GetString("DATAPROVIDER_ODBC", resourceCulture); }
        }

        internal static string DATAPROVIDER_ODBC_DATASOURCE_DESCRIPTION
        {
            get { return ResourceManager.GetString("DATAPROVIDER_ODBC_DATASOURCE_DESCRIPTION", resourceCulture); }
        }

        internal static string DATAPROVIDER_ODBC_DESCRIPTION
        {
            get { return ResourceManager.GetString("DATAPROVIDER_ODBC_DESCRIPTION", resourceCulture); }
        }

        internal static string DATAPROVIDER_ODBC_SHORT
        {
            get { return ResourceManager.GetString("DATAPROVIDER_ODBC_SHORT", resourceCulture); }
        }

        internal static string DATAPROVIDER_OLEDB
        {
            get { return ResourceManager.GetString("DATAPROVIDER_OLEDB", resourceCulture); }
        }

        internal static string DATAPROVIDER_OLEDB_ACCESS_DATA_SOURCE_DESCRIPTION
        {
            get { return ResourceManager.GetString("DATAPROVIDER_OLEDB_ACCESS_DATA_SOURCE_DESCRIPTION", resourceCulture); }
        }

        internal static string DATAPROVIDER_OLEDB_DESCRIPTION
        {
            get { return ResourceManager.GetString("DATAPROVIDER_OLEDB_DESCRIPTION", resourceCulture); }
        }

        internal static string DATAPROVIDER_OLEDB_SHORT
        {
            get { return ResourceManager.GetString("DATAPROVIDER_OLEDB_SHORT", resourceCulture); }
        }

        internal static string DATAPROVIDER_OLEDB_SQLDATASOURCE_DESCRIPTION
        {
            get { return ResourceManager.GetString("DATAPROVIDER_OLEDB_SQLDATASOURCE_DESCRIPTION", resourceCulture); }
        }

        internal static string DATAPROVIDER_SQL
        {
            get { return ResourceManager.GetString("DATAPROVIDER_SQL", resourceCulture); }
        }

        internal static string DATAPROVIDER_SQL_DATASOURCE_DESCRIPTION
        {
            get { return ResourceManager.GetString("DATAPROVIDER_SQL_DATASOURCE_DESCRIPTION", resourceCulture); }
        }

        internal static string DATAPROVIDER_SQL_DESCRIPTION
        {
            get { return ResourceManager.GetString("DATAPROVIDER_SQL_DESCRIPTION", resourceCulture); }
        }

        internal static string DATAPROVIDER_SQL_FILEDATASOURCE_DESCRIPTION
        {
            get { return ResourceManager.GetString("DATAPROVIDER_SQL_FILEDATASOURCE_DESCRIPTION", resourceCulture); }
        }

        internal static string DATAPROVIDER_SQL_SHORT
        {
            get { return ResourceManager.GetString("DATAPROVIDER_SQL_SHORT", resourceCulture); }
        }

        internal static string DATASOURCE_CANT_CHANGE_SINGLE_DATAPROVIDER
        {
            get { return ResourceManager.GetString("DATASOURCE_CANT_CHANGE_SINGLE_DATAPROVIDER", resourceCulture); }
        }

        internal static string DATASOURCE_DATAPROVIDER_NOT_FOUND
        {
            get { return ResourceManager.GetString("DATASOURCE_DATAPROVIDER_NOT_FOUND", resourceCulture); }
        }

        internal static string DATASOURCE_MS_ACCESS
        {
            get { return ResourceManager.GetString("DATASOURCE_MS_ACCESS", resourceCulture); }
        }

        internal static string DATASOURCE_MS_ODBC_DSN
        {
            get { return ResourceManager.GetString("DATASOURCE_MS_ODBC_DSN", resourceCulture); }
        }

        internal static string DATASOURCE_MS_SQL_SERVER
        {
            get { return ResourceManager.GetString("DATASOURCE_MS_SQL_SERVER", resourceCulture); }
        }

        internal static string DATASOURCE_MS_SQL_SERVER_FILE
        {
            get { return ResourceManager.GetString("DATASOURCE_MS_SQL_SERVER_FILE", resourceCulture); }
        }

        internal static string DATASOURCE_UNSPECIFIED_DISPLAY_NAME
        {
            get { return ResourceManager.GetString("DATASOURCE_UNSPECIFIED_DISPLAY_NAME", resourceCulture); }
        }

        internal static string DATEFIELD_BUTTON_CANCEL
        {
            get { return ResourceManager.GetString("DATEFIELD_BUTTON_CANCEL", resourceCulture); }
        }

        internal static string DATEFIELD_BUTTON_OK
        {
            get { return ResourceManager.GetString("DATEFIELD_BUTTON_OK", resourceCulture); }
        }

        internal static string DATEFIELD_CHECK_BOX_PRESERVE_FORMAT
        {
            get { return ResourceManager.GetString("DATEFIELD_CHECK_BOX_PRESERVE_FORMAT", resourceCulture); }
        }

        internal static string DATEFIELD_DATETIMEFORMATS
        {
            get { return ResourceManager.GetString("DATEFIELD_DATETIMEFORMATS", resourceCulture); }
        }

        internal static string DATEFIELD_DIALOG_TITLE
        {
            get { return ResourceManager.GetString("DATEFIELD_DIALOG_TITLE", resourceCulture); }
        }

        internal static string DATEFIELD_LABEL_DATE_FORMATS
        {
            get { return ResourceManager.GetString("DATEFIELD_LABEL_DATE_FORMATS", resourceCulture); }
        }

        internal static string DOCVIEW_BTN_EDIT
        {
            get { return ResourceManager.GetString("DOCVIEW_BTN_EDIT", resourceCulture); }
        }

        internal static string DOCVIEW_BTN_FIRST
        {
            get { return ResourceManager.GetString("DOCVIEW_BTN_FIRST", resourceCulture); }
        }

        internal static string DOCVIEW_BTN_FULL
        {
            get { return ResourceManager.GetString("DOCVIEW_BTN_FULL", resourceCulture); }
        }

        internal static string DOCVIEW_BTN_HALF
        {
            get { return ResourceManager.GetString("DOCVIEW_BTN_HALF", resourceCulture); }
        }

        internal static string DOCVIEW_BTN_LAST
        {
            get { return ResourceManager.GetString("DOCVIEW_BTN_LAST", resourceCulture); }
        }

        internal static string DOCVIEW_BTN_NEXT
        {
            get { return ResourceManager.GetString("DOCVIEW_BTN_NEXT", resourceCulture); }
        }

        internal static string DOCVIEW_BTN_PREV
        {
            get { return ResourceManager.GetString("DOCVIEW_BTN_PREV", resourceCulture); }
        }

        internal static string DOCVIEW_BTN_WHOLE
        {
            get { return ResourceManager.GetString("DOCVIEW_BTN_WHOLE", resourceCulture); }
        }

        internal static string DOCVIEW_BTN_WIDTH
        {
            get { return ResourceManager.GetString("DOCVIEW_BTN_WIDTH", resourceCulture); }
        }

        internal static string DOCVIEW_TBX_PAGE
        {
            get { return ResourceManager.GetString("DOCVIEW_TBX_PAGE", resourceCulture); }
        }

        internal static string EDIT_DATA_RELS_DLG_BTN_ADD
        {
            get { return ResourceManager.GetString("EDIT_DATA_RELS_DLG_BTN_ADD", resourceCulture); }
        }

        internal static string EDIT_DATA_RELS_DLG_BTN_DEL
        {
            get { return ResourceManager.GetString("EDIT_DATA_RELS_DLG_BTN_DEL", resourceCulture); }
        }

        internal static string EDIT_DATA_RELS_DLG_BTN_OK
        {
            get { return ResourceManager.GetString("EDIT_DATA_RELS_DLG_BTN_OK", resourceCulture); }
        }

        internal static string EDIT_DATA_RELS_DLG_LBL_DATA_RELS
        {
            get { return ResourceManager.GetString("EDIT_DATA_RELS_DLG_LBL_DATA_RELS", resourceCulture); }
        }

        internal static string EDIT_DATA_RELS_DLG_TITLE
        {
            get { return ResourceManager.GetString("EDIT_DATA_RELS_DLG_TITLE", resourceCulture); }
        }

        internal static string EDIT_MERGE_BLOCK_DLG_BTN_DEL
        {
            get { return ResourceManager.GetString("EDIT_MERGE_BLOCK_DLG_BTN_DEL", resourceCulture); }
        }

        internal static string EDIT_MERGE_BLOCK_DLG_BTN_FLT_SORT
        {
            get { return ResourceManager.GetString("EDIT_MERGE_BLOCK_DLG_BTN_FLT_SORT", resourceCulture); }
        }

        internal static string EDIT_MERGE_BLOCK_DLG_BTN_GOTO
        {
            get { return ResourceManager.GetString("EDIT_MERGE_BLOCK_DLG_BTN_GOTO", resourceCulture); }
        }

        internal static string EDIT_MERGE_BLOCK_DLG_BTN_OK
        {
            get { return ResourceManager.GetString("EDIT_MERGE_BLOCK_DLG_BTN_OK", resourceCulture); }
        }

        internal static string EDIT_MERGE_BLOCK_DLG_BTN_RENAME
        {
            get { return ResourceManager.GetString("EDIT_MERGE_BLOCK_DLG_BTN_RENAME", resourceCulture); }
        }

        internal static string EDIT_MERGE_BLOCK_DLG_INPUT_DLG_LBL
        {
            get { return ResourceManager.GetString("EDIT_MERGE_BLOCK_DLG_INPUT_DLG_LBL", resourceCulture); }
        }

        internal static string EDIT_MERGE_BLOCK_DLG_INPUT_DLG_TITLE
        {
            get { return ResourceManager.GetString("EDIT_MERGE_BLOCK_DLG_INPUT_DLG_TITLE", resourceCulture); }
        }

        internal static string EDIT_MERGE_BLOCK_DLG_LBL_SEL_MERGE_BLOCK
        {
            get { return ResourceManager.GetString("EDIT_MERGE_BLOCK_DLG_LBL_SEL_MERGE_BLOCK", resourceCulture); }
        }

        internal static string EDIT_MERGE_BLOCK_DLG_NO_FIELD_NAMES
        {
            get { return ResourceManager.GetString("EDIT_MERGE_BLOCK_DLG_NO_FIELD_NAMES", resourceCulture); }
        }

        internal static string EDIT_MERGE_BLOCK_DLG_TITLE
        {
            get { return ResourceManager.GetString("EDIT_MERGE_BLOCK_DLG_TITLE", resourceCulture); }
        }

        internal static string EVT_MAILMERGE_BARCODEMERGED
        {
            get { return ResourceManager.GetString("EVT_MAILMERGE_BARCODEMERGED", resourceCulture); }
        }

        internal static string EVT_MAILMERGE_BLOCKMERGING
        {
            get { return ResourceManager.GetString("EVT_MAILMERGE_BLOCKMERGING", resourceCulture); }
        }

        internal static string EVT_MAILMERGE_BLOCKROWMERGED
        {
            get { return ResourceManager.GetString("EVT_MAILMERGE_BLOCKROWMERGED", resourceCulture); }
        }

        internal static string EVT_MAILMERGE_CHARTMERGED
        {
            get { return ResourceManager.GetString("EVT_MAILMERGE_CHARTMERGED", resourceCulture); }
        }

        internal static string EVT_MAILMERGE_DATAROWMERGED
        {
            get { return ResourceManager.GetString("EVT_MAILMERGE_DATAROWMERGED", resourceCulture); }
        }

        internal static string EVT_MAILMERGE_FIELDMERGED
        {
            get { return ResourceManager.GetString("EVT_MAILMERGE_FIELDMERGED", resourceCulture); }
        }

        internal static string EVT_MAILMERGE_FORMFIELDMERGED
        {
            get { return ResourceManager.GetString("EVT_MAILMERGE_FORMFIELDMERGED", resourceCulture); }
        }

        internal static string EVT_MAILMERGE_IMAGEFIELDMERGED
        {
            get { return ResourceManager.GetString("EVT_MAILMERGE_IMAGEFIELDMERGED", resourceCulture); }
        }

        internal static string EVT_MAILMERGE_IMAGEMERGED
        {
            get { return ResourceManager.GetString("EVT_MAILMERGE_IMAGEMERGED", resourceCulture); }
        }

        internal static string EVT_MAILMERGE_INCLUDETEXTMERGING
        {
            get { return ResourceManager.GetString("EVT_MAILMERGE_INCLUDETEXTMERGING", resourceCulture); }
        }

        internal static string EXC_APPFIELD_NO_CONTENT_CONTROL
        {
            get { return ResourceManager.GetString("EXC_APPFIELD_NO_CONTENT_CONTROL", resourceCulture); }
        }

        internal static string EXC_APPFIELD_TYPE_MISMATCH
        {
            get { return ResourceManager.GetString("EXC_APPFIELD_TYPE_MISMATCH", resourceCulture); }
        }

        internal static string EXC_APPFIELD_UNKNOWN_CONTENT_CNTRL
        {
            get { return ResourceManager.GetString("EXC_APPFIELD_UNKNOWN_CONTENT_CNTRL", resourceCulture); }
        }

        internal static string EXC_ARGUMENT_BLOCKNAME
        {
            get { return ResourceManager.GetString("EXC_ARGUMENT_BLOCKNAME", resourceCulture); }
        }

        internal static string EXC_BLOCK_ALREADY_EXISTS
        {
            get { return ResourceManager.GetString("EXC_BLOCK_ALREADY_EXISTS", resourceCulture); }
        }

        internal static string EXC_BLOCK_NO_SELECTION
        {
            get { return ResourceManager.GetString("EXC_BLOCK_NO_SELECTION", resourceCulture); }
        }

        internal static string EXC_BLOCK_OVERLAPPING
        {
            get { return ResourceManager.GetString("EXC_BLOCK_OVERLAPPING", resourceCulture); }
        }

        internal static string EXC_BLOCK_POSITION_INVALID
        {
            get { return ResourceManager.GetString("EXC_BLOCK_POSITION_INVALID", resourceCulture); }
        }

        internal static string EXC_BLOCK_SELECTION_TOO_COMPLEX
        {
            get { return ResourceManager.GetString("EXC_BLOCK_SELECTION_TOO_COMPLEX", resourceCulture); }
        }

        internal static string EXC_BLOCK_UNKNOWN_ERROR
        {
            get { return ResourceManager.GetString("EXC_BLOCK_UNKNOWN_ERROR", resourceCulture); }
        }

        internal static string EXC_CANNOT_SAVE_DB_CONNECTION_SETTINGS
        {
            get { return ResourceManager.GetString("EXC_CANNOT_SAVE_DB_CONNECTION_SETTINGS", resourceCulture); }
        }

        internal static string EXC_COULD_NOT_LOAD_CONFIG
        {
            get { return ResourceManager.GetString("EXC_COULD_NOT_LOAD_CONFIG", resourceCulture); }
        }

        internal static string EXC_COULD_NOT_SAVE_CONFIG
        {
            get { return ResourceManager.GetString("EXC_COULD_NOT_SAVE_CONFIG", resourceCulture); }
        }

        internal static string EXC_DATA_SRC_CONF_ONLY_WIN_FORMS
        {
            get { return ResourceManager.GetString("EXC_DATA_SRC_CONF_ONLY_WIN_FORMS", resourceCulture); }
        }

        internal static string EXC_DATASOURCEMGR_CANNOT_MERGE_ASSEMBLY
        {
            get { return ResourceManager.GetString("EXC_DATASOURCEMGR_CANNOT_MERGE_ASSEMBLY", resourceCulture); }
        }

        internal static string EXC_DATASOURCEMGR_DLG_ONLY_WINFORMS
        {
            get { return ResourceManager.GetString("EXC_DATASOURCEMGR_DLG_ONLY_WINFORMS", resourceCulture); }
        }

        internal static string EXC_DATASOURCEMGR_MERGE_MAX_DOCS_TOO_SMALL
        {
            get { return ResourceManager.GetString("EXC_DATASOURCEMGR_MERGE_MAX_DOCS_TOO_SMALL", resourceCulture); }
        }

        internal static string EXC_DATASOURCEMGR_MERGE_NO_DOCUMENT_DATA
        {
            get { return ResourceManager.GetString("EXC_DATASOURCEMGR_MERGE_NO_DOCUMENT_DATA", resourceCulture); }
        }

        internal static string EXC_DATASOURCEMGR_MERGE_NOT_POSSIBLE
        {
            get { return ResourceManager.GetString("EXC_DATASOURCEMGR_MERGE_NOT_POSSIBLE", resourceCulture); }
        }

        internal static string EXC_DATASOURCEMGR_MULTIPLE_TABLES_SAME_NAME
        {
            get { return ResourceManager.GetString("EXC_DATASOURCEMGR_MULTIPLE_TABLES_SAME_NAME", resourceCulture); }
        }

        internal static string EXC_DATASOURCEMGR_NO_BLOCK_COL_NAMES
        {
            get { return ResourceManager.GetString("EXC_DATASOURCEMGR_NO_BLOCK_COL_NAMES", resourceCulture); }
        }

        internal static string EXC_DATASOURCEMGR_NO_DATA_SOURCE_LOADED
        {
            get { return ResourceManager.GetString("EXC_DATASOURCEMGR_NO_DATA_SOURCE_LOADED", resourceCulture); }
        }

        internal static string EXC_DATASOURCEMGR_SAVE_EXCERPT_NOT_POSSIBLE
        {
            get { return ResourceManager.GetString("EXC_DATASOURCEMGR_SAVE_EXCERPT_NOT_POSSIBLE", resourceCulture); }
        }

        internal static string EXC_DATASOURCEMGR_UNKNOWN_TABLE
        {
            get { return ResourceManager.GetString("EXC_DATASOURCEMGR_UNKNOWN_TABLE", resourceCulture); }
        }

        internal static string EXC_DB_CONNECTION_ADAPTER_TYPE
        {
            get { return ResourceManager.GetString("EXC_DB_CONNECTION_ADAPTER_TYPE", resourceCulture); }
        }

        internal static string EXC_DOCCNTRL_INVALID_TEXT_COMPONENT
        {
            get { return ResourceManager.GetString("EXC_DOCCNTRL_INVALID_TEXT_COMPONENT", resourceCulture); }
        }

        internal static string EXC_DOCVIEWER_INVALID_TEXT_COMPONENT
        {
            get { return ResourceManager.GetString("EXC_DOCVIEWER_INVALID_TEXT_COMPONENT", resourceCulture); }
        }

        internal static string EXC_EDIT_DATA_RELS_DLG_WRONG_DB_TYPE
        {
            get { return ResourceManager.GetString("EXC_EDIT_DATA_RELS_DLG_WRONG_DB_TYPE", resourceCulture); }
        }

        internal static string EXC_EDIT_MERGE_BLOCKS_EMPTY_BLOCK_NAME
        {
            get { return ResourceManager.GetString("EXC_EDIT_MERGE_BLOCKS_EMPTY_BLOCK_NAME", resourceCulture); }
        }

        internal static string EXC_FILENAME_ARG_EMPTY
        {
            get { return ResourceManager.GetString("EXC_FILENAME_ARG_EMPTY", resourceCulture); }
        }

        internal static string EXC_FILTERINST_ARGUMENT_WRONG_TYPE
        {
            get { return ResourceManager.GetString("EXC_FILTERINST_ARGUMENT_WRONG_TYPE", resourceCulture); }
        }

        internal static string EXC_INS_MERGE_BLOCK_INSIDE_TEXT_FIELD
        {
            get { return ResourceManager.GetString("EXC_INS_MERGE_BLOCK_INSIDE_TEXT_FIELD", resourceCulture); }
        }

        internal static string EXC_INSTANCE_NOT_SUBTEXTPART_BASED
        {
            get { return ResourceManager.GetString("EXC_INSTANCE_NOT_SUBTEXTPART_BASED", resourceCulture); }
        }

        internal static string EXC_INVALID_REPORT_DATA_SOURCE_CONFIG
        {
            get { return ResourceManager.GetString("EXC_INVALID_REPORT_DATA_SOURCE_CONFIG", resourceCulture); }
        }

        internal static string EXC_MAILMERGE_CIRCULAR_REFERENCE
        {
            get { return ResourceManager.GetString("EXC_MAILMERGE_CIRCULAR_REFERENCE", resourceCulture); }
        }

        internal static string EXC_MAILMERGE_INVALID_REPORT_DATA_SOURCE_CONFIG_DATA
        {
            get { return ResourceManager.GetString("EXC_MAILMERGE_INVALID_REPORT_DATA_SOURCE_CONFIG_DATA", resourceCulture); }
        }

        internal static string EXC_MAILMERGE_INVALID_REPORT_DATA_SOURCE_CONFIG_FILE
        {
            get { return ResourceManager.GetString("EXC_MAILMERGE_INVALID_REPORT_DATA_SOURCE_CONFIG_FILE", resourceCulture); }
        }

        internal static string EXC_MAILMERGE_INVALID_SEARCH_PATH
        {
            get { return ResourceManager.GetString("EXC_MAILMERGE_INVALID_SEARCH_PATH", resourceCulture); }
        }

        internal static string EXC_MAILMERGE_INVALID_TEMPLATE_FILE_PATH
        {
            get { return ResourceManager.GetString("EXC_MAILMERGE_INVALID_TEMPLATE_FILE_PATH", resourceCulture); }
        }

        internal static string EXC_MAILMERGE_INVALID_TEXT_COMPONENT
        {
            get { return ResourceManager.GetString("EXC_MAILMERGE_INVALID_TEXT_COMPONENT", resourceCulture); }
        }

        internal static string EXC_MAILMERGE_MERGE_CANCELED
        {
            get { return ResourceManager.GetString("EXC_MAILMERGE_MERGE_CANCELED", resourceCulture); }
        }

        internal static string EXC_MAILMERGE_WHOLE_TBL_ROW
        {
            get { return ResourceManager.GetString("EXC_MAILMERGE_WHOLE_TBL_ROW", resourceCulture); }
        }

        internal static string EXC_MERGEBLOCK_EMPTY
        {
            get { return ResourceManager.GetString("EXC_MERGEBLOCK_EMPTY", resourceCulture); }
        }

        internal static string EXC_MERGEBLOCK_MARKER_MISMATCH
        {
            get { return ResourceManager.GetString("EXC_MERGEBLOCK_MARKER_MISMATCH", resourceCulture); }
        }

        internal static string EXC_MERGEBLOCK_SELECTION_LENGTH
        {
            get { return ResourceManager.GetString("EXC_MERGEBLOCK_SELECTION_LENGTH", resourceCulture); }
        }

        internal static string EXC_NO_DOCUMENT
        {
            get { return ResourceManager.GetString("EXC_NO_DOCUMENT", resourceCulture); }
        }

        internal static string EXC_NO_REPORT_DATA_SOURCE_CONFIG
        {
            get { return ResourceManager.GetString("EXC_NO_REPORT_DATA_SOURCE_CONFIG", resourceCulture); }
        }

        internal static string EXC_NO_REPORT_DATA_SOURCE_CONFIG_FILE
        {
            get { return ResourceManager.GetString("EXC_NO_REPORT_DATA_SOURCE_CONFIG_FILE", resourceCulture); }
        }

        internal static string EXC_NO_TEMPLATE
        {
            get { return ResourceManager.GetString("EXC_NO_TEMPLATE", resourceCulture); }
        }

        internal static string EXC_SAVE_REP_DATA_SRC_CONF_WRONG_DATA_SOURCE_TYPE
        {
            get { return ResourceManager.GetString("EXC_SAVE_REP_DATA_SRC_CONF_WRONG_DATA_SOURCE_TYPE", resourceCulture); }
        }

        internal static string EXC_SHOWDLG_FAILED
        {
            get { return ResourceManager.GetString("EXC_SHOWDLG_FAILED", resourceCulture); }
        }

        internal static string EXC_SUBTEXTPART_IS_NO_MERGEBLOCK
        {
            get { return ResourceManager.GetString("EXC_SUBTEXTPART_IS_NO_MERGEBLOCK", resourceCulture); }
        }

        internal static string EXC_TABLE_NOT_PART_OF_DATA_SOURCE
        {
            get { return ResourceManager.GetString("EXC_TABLE_NOT_PART_OF_DATA_SOURCE", resourceCulture); }
        }

        internal static string FILTERANDSORTDLG_BTN_CANCEL
        {
            get { return ResourceManager.GetString("FILTERANDSORTDLG_BTN_CANCEL", resourceCulture); }
        }

        internal static string FILTERANDSORTDLG_BTN_CLEAR_ALL
        {
            get { return ResourceManager.GetString("FILTERANDSORTDLG_BTN_CLEAR_ALL", resourceCulture); }
        }

        internal static string FILTERANDSORTDLG_BTN_OK
        {
            get { return ResourceManager.GetString("FILTERANDSORTDLG_BTN_OK", resourceCulture); }
        }

        internal static string FILTERANDSORTDLG_TAB_FILTER
        {
            get { return ResourceManager.GetString("FILTERANDSORTDLG_TAB_FILTER", resourceCulture); }
        }

        internal static string FILTERANDSORTDLG_TAB_SORT
        {
            get { return ResourceManager.GetString("FILTERANDSORTDLG_TAB_SORT", resourceCulture); }
        }

        internal static string FILTERANDSORTDLG_TITLE
        {
            get { return ResourceManager.GetString("FILTERANDSORTDLG_TITLE", resourceCulture); }
        }

        internal static string FILTERDESIGNER_LBL_COMPARE_TO
        {
            get { return ResourceManager.GetString("FILTERDESIGNER_LBL_COMPARE_TO", resourceCulture); }
        }

        internal static string FILTERDESIGNER_LBL_COMPARISON
        {
            get { return ResourceManager.GetString("FILTERDESIGNER_LBL_COMPARISON", resourceCulture); }
        }

        internal static string FILTERDESIGNER_LBL_FIELD
        {
            get { return ResourceManager.GetString("FILTERDESIGNER_LBL_FIELD", resourceCulture); }
        }

        internal static string FILTERDESIGNER_LOG_OP_AND
        {
            get { return ResourceManager.GetString("FILTERDESIGNER_LOG_OP_AND", resourceCulture); }
        }

        internal static string FILTERDESIGNER_LOG_OP_OR
        {
            get { return ResourceManager.GetString("FILTERDESIGNER_LOG_OP_OR", resourceCulture); }
        }

        internal static string FILTERDESIGNER_REL_OP_EQUALS
        {
            get { return ResourceManager.GetString("FILTERDESIGNER_REL_OP_EQUALS", resourceCulture); }
        }

        internal static string FILTERDESIGNER_REL_OP_GREATER_THAN
        {
            get { return ResourceManager.GetString("FILTERDESIGNER_REL_OP_GREATER_THAN", resourceCulture); }
        }

        internal static string FILTERDESIGNER_REL_OP_GREATER_THAN_OR_EQUAL
        {
            get { return ResourceManager.GetString("FILTERDESIGNER_REL_OP_GREATER_THAN_OR_EQUAL", resourceCulture); }
        }

        internal static string FILTERDESIGNER_REL_OP_IS_BLANK
        {
            get { return ResourceManager.GetString("FILTERDESIGNER_REL_OP_IS_BLANK", resourceCulture); }
        }

        internal static string FILTERDESIGNER_REL_OP_IS_NOT_BLANK
        {
            get { return ResourceManager.GetString("FILTERDESIGNER_REL_OP_IS_NOT_BLANK", resourceCulture); }
        }

        internal static string FILTERDESIGNER_REL_OP_LESS_THAN
        {
            get { return ResourceManager.GetString("FILTERDESIGNER_REL_OP_LESS_THAN", resourceCulture); }
        }

        internal static string FILTERDESIGNER_REL_OP_LESS_THAN_OR_EQUAL
        {
            get { return ResourceManager.GetString("FILTERDESIGNER_REL_OP_LESS_THAN_OR_EQUAL", resourceCulture); }
        }

        internal static string FILTERDESIGNER_REL_OP_NOT_EQUAL
        {
            get { return ResourceManager.GetString("FILTERDESIGNER_REL_OP_NOT_EQUAL", resourceCulture); }
        }

        internal static string FORMCHECKBOX_BUTTON_CANCEL
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_BUTTON_CANCEL", resourceCulture); }
        }

        internal static string FORMCHECKBOX_BUTTON_OK
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_BUTTON_OK", resourceCulture); }
        }

        internal static string FORMCHECKBOX_CHECK_BOX_CALC_ON_EXIT
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_CHECK_BOX_CALC_ON_EXIT", resourceCulture); }
        }

        internal static string FORMCHECKBOX_CHECK_BOX_ENABLED
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_CHECK_BOX_ENABLED", resourceCulture); }
        }

        internal static string FORMCHECKBOX_CMBX_CHECKED
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_CMBX_CHECKED", resourceCulture); }
        }

        internal static string FORMCHECKBOX_CMBX_NOT_CHECKED
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_CMBX_NOT_CHECKED", resourceCulture); }
        }

        internal static string FORMCHECKBOX_DIALOG_TITLE
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_DIALOG_TITLE", resourceCulture); }
        }

        internal static string FORMCHECKBOX_LABEL_HELP_TEXT
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_LABEL_HELP_TEXT", resourceCulture); }
        }

        internal static string FORMCHECKBOX_LABEL_NAME
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_LABEL_NAME", resourceCulture); }
        }

        internal static string FORMCHECKBOX_LABEL_OPTIONS
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_LABEL_OPTIONS", resourceCulture); }
        }

        internal static string FORMCHECKBOX_LABEL_SIZE
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_LABEL_SIZE", resourceCulture); }
        }

        internal static string FORMCHECKBOX_LABEL_SIZE_UNIT
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_LABEL_SIZE_UNIT", resourceCulture); }
        }

        internal static string FORMCHECKBOX_LABEL_STATE
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_LABEL_STATE", resourceCulture); }
        }

        internal static string FORMCHECKBOX_LABEL_STATUS_TEXT
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_LABEL_STATUS_TEXT", resourceCulture); }
        }

        internal static string FORMCHECKBOX_RADIO_BTN_AUTO
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_RADIO_BTN_AUTO", resourceCulture); }
        }

        internal static string FORMCHECKBOX_RADIO_BTN_EXACTLY
        {
            get { return ResourceManager.GetString("FORMCHECKBOX_RADIO_BTN_EXACTLY", resourceCulture); }
        }

        internal static string FORMDROPDOWN_BUTTON_ADD
        {
            get { return ResourceManager.GetString("FORMDROPDOWN_BUTTON_ADD", resourceCulture); }
        }

        internal static string FORMDROPDOWN_BUTTON_CANCEL
        {
            get { return ResourceManager.GetString("FORMDROPDOWN_BUTTON_CANCEL", resourceCulture); }
        }

        internal static string FORMDROPDOWN_BUTTON_DOWN
        {
            get { return ResourceManager.GetString("FORMDROPDOWN_BUTTON_DOWN", resourceCulture); }
        }

        internal static string FORMDROPDOWN_BUTTON_OK
        {
            get { return ResourceManager.GetString("FORMDROPDOWN_BUTTON_OK", resourceCulture); }
        }

        internal static string FORMDROPDOWN_BUTTON_REMOVE
        {
            get { return ResourceManager.GetString("FORMDROPDOWN_BUTTON_REMOVE", resourceCulture); }
        }

        internal static string FORMDROPDOWN_BUTTON_UP
        {
            get { return ResourceManager.GetString("FORMDROPDOWN_BUTTON_UP", resourceCulture); }
        }

        internal static string FORMDROPDOWN_CHECK_BOX_CALC_ON_EXIT
        {
            get { return ResourceManager.GetString("FORMDROPDOWN_CHECK_BOX_CALC_ON_EXIT", resourceCulture); }
        }

        internal static string FORMDROPDOWN_CHECK_BOX_ENABLED
        {
            get { return ResourceManager.GetString("FORMDROPDOWN_CHECK_BOX_ENABLED", resourceCulture); }
        }

        internal static string FORMDROPDOWN_DIALOG_TITLE
        {
            get { return ResourceManager.GetString("FORMDROPDOWN_DIALOG_TITLE", resourceCulture); }
        }

        internal static string FORMDROPDOWN_LABEL_HELP_TEXT
        {
            get { return ResourceManager.GetString("FORMDROPDOWN_LABEL_HELP_TEXT", resourceCulture); }
        }

        internal static string FORMDROPDOWN_LABEL_ITEMS
        {
            get { return ResourceManager.GetString("FORMDROPDOWN_LABEL_ITEMS", resourceCulture); }
        }

        internal static string FORMDROPDOWN_LABEL_NAME
        {
            get { return ResourceManager.GetString("FORMDROPDOWN_LABEL_NAME", resourceCulture); }
        }

        internal static string FORMDROPDOWN_LABEL_OPTIONS
        {
            get { return ResourceManager.GetString("FORMDROPDOWN_LABEL_OPTIONS", resourceCulture); }
        }

        internal static string FORMDROPDOWN_LABEL_STATUS_TEXT
        {
            get { return ResourceManager.GetString("FORMDROPDOWN_LABEL_STATUS_TEXT", resourceCulture); }
        }

        internal static string FORMTEXT_BUTTON_CANCEL
        {
            get { return ResourceManager.GetString("FORMTEXT_BUTTON_CANCEL", resourceCulture); }
        }

        internal static string FORMTEXT_BUTTON_OK
        {
            get { return ResourceManager.GetString("FORMTEXT_BUTTON_OK", resourceCulture); }
        }

        internal static string FORMTEXT_CHECK_BOX_CALC_ON_EXIT
        {
            get { return ResourceManager.GetString("FORMTEXT_CHECK_BOX_CALC_ON_EXIT", resourceCulture); }
        }

        internal static string FORMTEXT_CHECK_BOX_FILL_IN
        {
            get { return ResourceManager.GetString("FORMTEXT_CHECK_BOX_FILL_IN", resourceCulture); }
        }

        internal static string FORMTEXT_COMBO_BOX_TEXT_FORMAT_FIRST_CAP
        {
            get { return ResourceManager.GetString("FORMTEXT_COMBO_BOX_TEXT_FORMAT_FIRST_CAP", resourceCulture); }
        }

        internal static string FORMTEXT_COMBO_BOX_TEXT_FORMAT_LOWER
        {
            get { return ResourceManager.GetString("FORMTEXT_COMBO_BOX_TEXT_FORMAT_LOWER", resourceCulture); }
        }

        internal static string FORMTEXT_COMBO_BOX_TEXT_FORMAT_NONE
        {
            get { return ResourceManager.GetString("FORMTEXT_COMBO_BOX_TEXT_FORMAT_NONE", resourceCulture); }
        }

        internal static string FORMTEXT_COMBO_BOX_TEXT_FORMAT_TITLE_CASE
        {
            get { return ResourceManager.GetString("FORMTEXT_COMBO_BOX_TEXT_FORMAT_TITLE_CASE", resourceCulture); }
        }

        internal static string FORMTEXT_COMBO_BOX_TEXT_FORMAT_UPPER
        {
            get { return ResourceManager.GetString("FORMTEXT_COMBO_BOX_TEXT_FORMAT_UPPER", resourceCulture); }
        }

        internal static string FORMTEXT_COMBO_BOX_TYPE_CALCULATION
        {
            get { return ResourceManager.GetString("FORMTEXT_COMBO_BOX_TYPE_CALCULATION", resourceCulture); }
        }

        internal static string FORMTEXT_COMBO_BOX_TYPE_CUR_DATE
        {
            get { return ResourceManager.GetString("FORMTEXT_COMBO_BOX_TYPE_CUR_DATE", resourceCulture); }
        }

        internal static string FORMTEXT_COMBO_BOX_TYPE_DATE
        {
            get { return ResourceManager.GetString("FORMTEXT_COMBO_BOX_TYPE_DATE", resourceCulture); }
        }

        internal static string FORMTEXT_COMBO_BOX_TYPE_NUMBER
        {
            get { return ResourceManager.GetString("FORMTEXT_COMBO_BOX_TYPE_NUMBER", resourceCulture); }
        }

        internal static string FORMTEXT_COMBO_BOX_TYPE_REGULAR
        {
            get { return ResourceManager.GetString("FORMTEXT_COMBO_BOX_TYPE_REGULAR", resourceCulture); }
        }

        internal static string FORMTEXT_COMBO_BOX_TYPE_TIME
        {
            get { return ResourceManager.GetString("FORMTEXT_COMBO_BOX_TYPE_TIME", resourceCulture); }
        }

        internal static string FORMTEXT_DIALOG_TITLE
        {
            get { return ResourceManager.GetString("FORMTEXT_DIALOG_TITLE", resourceCulture); }
        }

        internal static string FORMTEXT_LABEL_DEFAULT_TEXT
        {
            get { return ResourceManager.GetString("FORMTEXT_LABEL_DEFAULT_TEXT", resourceCulture); }
        }

        internal static string FORMTEXT_LABEL_HELP_TEXT
        {
            get { return ResourceManager.GetString("FORMTEXT_LABEL_HELP_TEXT", resourceCulture); }
        }

        internal static string FORMTEXT_LABEL_MAX_LENGTH
        {
            get { return ResourceManager.GetString("FORMTEXT_LABEL_MAX_LENGTH", resourceCulture); }
        }

        internal static string FORMTEXT_LABEL_NAME
        {
            get { return ResourceManager.GetString("FORMTEXT_LABEL_NAME", resourceCulture); }
        }

        internal static string FORMTEXT_LABEL_OPTIONS
        {
            get { return ResourceManager.GetString("FORMTEXT_LABEL_OPTIONS", resourceCulture); }
        }

        internal static string FORMTEXT_LABEL_STATUS_TEXT
        {
            get { return ResourceManager.GetString("FORMTEXT_LABEL_STATUS_TEXT", resourceCulture); }
        }

        internal static string FORMTEXT_LABEL_TEXT_FORMAT
        {
            get { return ResourceManager.GetString("FORMTEXT_LABEL_TEXT_FORMAT", resourceCulture); }
        }

        internal static string FORMTEXT_LABEL_TYPE
        {
            get { return ResourceManager.GetString("FORMTEXT_LABEL_TYPE", resourceCulture); }
        }

        internal static string IF_FIELD_BUTTON_CANCEL
        {
            get { return ResourceManager.GetString("IF_FIELD_BUTTON_CANCEL", resourceCulture); }
        }

        internal static string IF_FIELD_BUTTON_OK
        {
            get { return ResourceManager.GetString("IF_FIELD_BUTTON_OK", resourceCulture); }
        }

        internal static string IF_FIELD_COMBO_BOX_COMPARISON_EQUALS
        {
            get { return ResourceManager.GetString("IF_FIELD_COMBO_BOX_COMPARISON_EQUALS", resourceCulture); }
        }

        internal static string IF_FIELD_COMBO_BOX_COMPARISON_GREATER
        {
            get { return ResourceManager.GetString("IF_FIELD_COMBO_BOX_COMPARISON_GREATER", resourceCulture); }
        }

        internal static string IF_FIELD_COMBO_BOX_COMPARISON_GREATER_OR_EQUAL
        {
            get { return ResourceManager.GetString("IF_FIELD_COMBO_BOX_COMPARISON_GREATER_OR_EQUAL", resourceCulture); }
        }

        internal static string IF_FIELD_COMBO_BOX_COMPARISON_LESS
        {
            get { return ResourceManager.GetString("IF_FIELD_COMBO_BOX_COMPARISON_LESS", resourceCulture); }
        }

        internal static string IF_FIELD_COMBO_BOX_COMPARISON_LESS_OR_EQUAL
        {
            get { return ResourceManager.GetString("IF_FIELD_COMBO_BOX_COMPARISON_LESS_OR_EQUAL", resourceCulture); }
        }

        internal static string IF_FIELD_COMBO_BOX_COMPARISON_NOT_EQUAL
        {
            get { return ResourceManager.GetString("IF_FIELD_COMBO_BOX_COMPARISON_NOT_EQUAL", resourceCulture); }
        }

        internal static string IF_FIELD_DIALOG_TITLE
        {
            get { return ResourceManager.GetString("IF_FIELD_DIALOG_TITLE", resourceCulture); }
        }

        internal static string IF_FIELD_GROUP_BOX
        {
            get { return ResourceManager.GetString("IF_FIELD_GROUP_BOX", resourceCulture); }
        }

        internal static string IF_FIELD_LABEL_COMPARE_TO
        {
            get { return ResourceManager.GetString("IF_FIELD_LABEL_COMPARE_TO", resourceCulture); }
        }

        internal static string IF_FIELD_LABEL_COMPARISON
        {
            get { return ResourceManager.GetString("IF_FIELD_LABEL_COMPARISON", resourceCulture); }
        }

        internal static string IF_FIELD_LABEL_INSERT_THIS
        {
            get { return ResourceManager.GetString("IF_FIELD_LABEL_INSERT_THIS", resourceCulture); }
        }

        internal static string IF_FIELD_LABEL_NAME
        {
            get { return ResourceManager.GetString("IF_FIELD_LABEL_NAME", resourceCulture); }
        }

        internal static string IF_FIELD_LABEL_OTHERWISE
        {
            get { return ResourceManager.GetString("IF_FIELD_LABEL_OTHERWISE", resourceCulture); }
        }

        internal static string INCLUDETEXT_BUTTON_CANCEL
        {
            get { return ResourceManager.GetString("INCLUDETEXT_BUTTON_CANCEL", resourceCulture); }
        }

        internal static string INCLUDETEXT_BUTTON_OK
        {
            get { return ResourceManager.GetString("INCLUDETEXT_BUTTON_OK", resourceCulture); }
        }

        internal static string INCLUDETEXT_CHECK_BOX_PRESERVE_FORMAT
        {
            get { return ResourceManager.GetString("INCLUDETEXT_CHECK_BOX_PRESERVE_FORMAT", resourceCulture); }
        }

        internal static string INCLUDETEXT_DIALOG_TITLE
        {
            get { return ResourceManager.GetString("INCLUDETEXT_DIALOG_TITLE", resourceCulture); }
        }

        internal static string INCLUDETEXT_GROUP_FIELD_OPTIONS
        {
            get { return ResourceManager.GetString("INCLUDETEXT_GROUP_FIELD_OPTIONS", resourceCulture); }
        }

        internal static string INCLUDETEXT_LABEL_BOOKMARK
        {
            get { return ResourceManager.GetString("INCLUDETEXT_LABEL_BOOKMARK", resourceCulture); }
        }

        internal static string INCLUDETEXT_LABEL_FILENAME
        {
            get { return ResourceManager.GetString("INCLUDETEXT_LABEL_FILENAME", resourceCulture); }
        }

        internal static string INCLUDETEXT_LABEL_TEXT_FORMAT
        {
            get { return ResourceManager.GetString("INCLUDETEXT_LABEL_TEXT_FORMAT", resourceCulture); }
        }

        internal static string INCLUDETEXT_LIST_FORMAT_FIRST_CAP
        {
            get { return ResourceManager.GetString("INCLUDETEXT_LIST_FORMAT_FIRST_CAP", resourceCulture); }
        }

        internal static string INCLUDETEXT_LIST_FORMAT_LOWER
        {
            get { return ResourceManager.GetString("INCLUDETEXT_LIST_FORMAT_LOWER", resourceCulture); }
        }

        internal static string INCLUDETEXT_LIST_FORMAT_NONE
        {
            get { return ResourceManager.GetString("INCLUDETEXT_LIST_FORMAT_NONE", resourceCulture); }
        }

        internal static string INCLUDETEXT_LIST_FORMAT_TITLE_CASE
        {
            get { return ResourceManager.GetString("INCLUDETEXT_LIST_FORMAT_TITLE_CASE", resourceCulture); }
        }

        internal static string INCLUDETEXT_LIST_FORMAT_UPPER
        {
            get { return ResourceManager.GetString("INCLUDETEXT_LIST_FORMAT_UPPER", resourceCulture); }
        }

        internal static string INS_MERGE_BLOCK_DLG_ADD_HEADER_ROW
        {
            get { return ResourceManager.GetString("INS_MERGE_BLOCK_DLG_ADD_HEADER_ROW", resourceCulture); }
        }

        internal static string INS_MERGE_BLOCK_DLG_BTN_CANCEL
        {
            get { return ResourceManager.GetString("INS_MERGE_BLOCK_DLG_BTN_CANCEL", resourceCulture); }
        }

        internal static string INS_MERGE_BLOCK_DLG_BTN_COLOR
        {
            get { return ResourceManager.GetString("INS_MERGE_BLOCK_DLG_BTN_COLOR", resourceCulture); }
        }

        internal static string INS_MERGE_BLOCK_DLG_BTN_OK
        {
            get { return ResourceManager.GetString("INS_MERGE_BLOCK_DLG_BTN_OK", resourceCulture); }
        }

        internal static string INS_MERGE_BLOCK_DLG_FLT_AND_SORT
        {
            get { return ResourceManager.GetString("INS_MERGE_BLOCK_DLG_FLT_AND_SORT", resourceCulture); }
        }

        internal static string INS_MERGE_BLOCK_DLG_LBL_SEL_TBL_COLS
        {
            get { return ResourceManager.GetString("INS_MERGE_BLOCK_DLG_LBL_SEL_TBL_COLS", resourceCulture); }
        }

        internal static string INS_MERGE_BLOCK_DLG_MOVE_DOWN
        {
            get { return ResourceManager.GetString("INS_MERGE_BLOCK_DLG_MOVE_DOWN", resourceCulture); }
        }

        internal static string INS_MERGE_BLOCK_DLG_MOVE_UP
        {
            get { return ResourceManager.GetString("INS_MERGE_BLOCK_DLG_MOVE_UP", resourceCulture); }
        }

        internal static string INS_MERGE_BLOCK_DLG_MSG_AT_LEAST_ONE_COL
        {
            get { return ResourceManager.GetString("INS_MERGE_BLOCK_DLG_MSG_AT_LEAST_ONE_COL", resourceCulture); }
        }

        internal static string INS_MERGE_BLOCK_DLG_MSG_UNCHECK_CHILD_COLS
        {
            get { return ResourceManager.GetString("INS_MERGE_BLOCK_DLG_MSG_UNCHECK_CHILD_COLS", resourceCulture); }
        }

        internal static string INS_MERGE_BLOCK_DLG_PLAIN_PAR
        {
            get { return ResourceManager.GetString("INS_MERGE_BLOCK_DLG_PLAIN_PAR", resourceCulture); }
        }

        internal static string INS_MERGE_BLOCK_DLG_TBL_ROW
        {
            get { return ResourceManager.GetString("INS_MERGE_BLOCK_DLG_TBL_ROW", resourceCulture); }
        }

        internal static string INS_MERGE_BLOCK_DLG_TITLE
        {
            get { return ResourceManager.GetString("INS_MERGE_BLOCK_DLG_TITLE", resourceCulture); }
        }

        internal static string MERGEFIELD_BUTTON_CANCEL
        {
            get { return ResourceManager.GetString("MERGEFIELD_BUTTON_CANCEL", resourceCulture); }
        }

        internal static string MERGEFIELD_BUTTON_OK
        {
            get { return ResourceManager.GetString("MERGEFIELD_BUTTON_OK", resourceCulture); }
        }

        internal static string MERGEFIELD_CHECK_BOX_PRESERVE_FORMAT
        {
            get { return ResourceManager.GetString("MERGEFIELD_CHECK_BOX_PRESERVE_FORMAT", resourceCulture); }
        }

        internal static string MERGEFIELD_COMBOBOX_DATE_TIME_FORMATS
        {
            get { return ResourceManager.GetString("MERGEFIELD_COMBOBOX_DATE_TIME_FORMATS", resourceCulture); }
        }

        internal static string MERGEFIELD_COMBOBOX_NUMERIC_FORMAT
        {
            get { return ResourceManager.GetString("MERGEFIELD_COMBOBOX_NUMERIC_FORMAT", resourceCulture); }
        }

        internal static string MERGEFIELD_DIALOG_TITLE
        {
            get { return ResourceManager.GetString("MERGEFIELD_DIALOG_TITLE", resourceCulture); }
        }

        internal static string MERGEFIELD_FORMAT_FIRST_CAP
        {
            get { return ResourceManager.GetString("MERGEFIELD_FORMAT_FIRST_CAP", resourceCulture); }
        }

        internal static string MERGEFIELD_FORMAT_LOWER
        {
            get { return ResourceManager.GetString("MERGEFIELD_FORMAT_LOWER", resourceCulture); }
        }

        internal static string MERGEFIELD_FORMAT_NONE
        {
            get { return ResourceManager.GetString("MERGEFIELD_FORMAT_NONE", resourceCulture); }
        }

        internal static string MERGEFIELD_FORMAT_TITLE_CASE
        {
            get { return ResourceManager.GetString("MERGEFIELD_FORMAT_TITLE_CASE", resourceCulture); }
        }

        internal static string MERGEFIELD_FORMAT_UPPER
        {
            get { return ResourceManager.GetString("MERGEFIELD_FORMAT_UPPER", resourceCulture); }
        }

        internal static string MERGEFIELD_LABEL_DATE_TIME_FORMAT
        {
            get { return ResourceManager.GetString("MERGEFIELD_LABEL_DATE_TIME_FORMAT", resourceCulture); }
        }

        internal static string MERGEFIELD_LABEL_FORMAT
        {
            get { return ResourceManager.GetString("MERGEFIELD_LABEL_FORMAT", resourceCulture); }
        }

        internal static string MERGEFIELD_LABEL_NAME
        {
            get { return ResourceManager.GetString("MERGEFIELD_LABEL_NAME", resourceCulture); }
        }

        internal static string MERGEFIELD_LABEL_NUMERIC_FORMAT
        {
            get { return ResourceManager.GetString("MERGEFIELD_LABEL_NUMERIC_FORMAT", resourceCulture); }
        }

        internal static string MERGEFIELD_LABEL_TEXT
        {
            get { return ResourceManager.GetString("MERGEFIELD_LABEL_TEXT", resourceCulture); }
        }

        internal static string MERGEFIELD_LABEL_TEXT_AFTER
        {
            get { return ResourceManager.GetString("MERGEFIELD_LABEL_TEXT_AFTER", resourceCulture); }
        }

        internal static string MERGEFIELD_LABEL_TEXT_BEFORE
        {
            get { return ResourceManager.GetString("MERGEFIELD_LABEL_TEXT_BEFORE", resourceCulture); }
        }

        internal static string METH_FLDADAP_SHOWDIALOG
        {
            get { return ResourceManager.GetString("METH_FLDADAP_SHOWDIALOG", resourceCulture); }
        }

        internal static string NEXTIF_FIELD_DIALOG_TITLE
        {
            get { return ResourceManager.GetString("NEXTIF_FIELD_DIALOG_TITLE", resourceCulture); }
        }

        internal static string ODBCCONNECTION_UICONTROL_BUTTON_BUILD
        {
            get { return ResourceManager.GetString("ODBCCONNECTION_UICONTROL_BUTTON_BUILD", resourceCulture); }
        }

        internal static string ODBCCONNECTION_UICONTROL_BUTTON_REFRESH
        {
            get { return ResourceManager.GetString("ODBCCONNECTION_UICONTROL_BUTTON_REFRESH", resourceCulture); }
        }

        internal static string ODBCCONNECTION_UICONTROL_GROUPBOX_DATASOURCE
        {
            get { return ResourceManager.GetString("ODBCCONNECTION_UICONTROL_GROUPBOX_DATASOURCE", resourceCulture); }
        }

        internal static string ODBCCONNECTION_UICONTROL_GROUPBOX_LOGIN
        {
            get { return ResourceManager.GetString("ODBCCONNECTION_UICONTROL_GROUPBOX_LOGIN", resourceCulture); }
        }

        internal static string ODBCCONNECTION_UICONTROL_INVALID_CONNECTION_PROPS
        {
            get { return ResourceManager.GetString("ODBCCONNECTION_UICONTROL_INVALID_CONNECTION_PROPS", resourceCulture); }
        }

        internal static string ODBCCONNECTION_UICONTROL_LABEL_PASSWORD
        {
            get { return ResourceManager.GetString("ODBCCONNECTION_UICONTROL_LABEL_PASSWORD", resourceCulture); }
        }

        internal static string ODBCCONNECTION_UICONTROL_LABEL_USERNAME
        {
            get { return ResourceManager.GetString("ODBCCONNECTION_UICONTROL_LABEL_USERNAME", resourceCulture); }
        }

        internal static string ODBCCONNECTION_UICONTROL_RADIO_USE_CONNECTION_STRING
        {
            get { return ResourceManager.GetString("ODBCCONNECTION_UICONTROL_RADIO_USE_CONNECTION_STRING", resourceCulture); }
        }

        internal static string ODBCCONNECTION_UICONTROL_RADIO_USE_DATASOURCE_NAME
        {
            get { return ResourceManager.GetString("ODBCCONNECTION_UICONTROL_RADIO_USE_DATASOURCE_NAME", resourceCulture); }
        }

        internal static string ODBCCONNECTION_UICONTROL_SQL_ALLOC_CONNECT_FAILED
        {
            get { return ResourceManager.GetString("ODBCCONNECTION_UICONTROL_SQL_ALLOC_CONNECT_FAILED", resourceCulture); }
        }

        internal static string ODBCCONNECTION_UICONTROL_SQL_ALLOC_ENV_FAILED
        {
            get { return ResourceManager.GetString("ODBCCONNECTION_UICONTROL_SQL_ALLOC_ENV_FAILED", resourceCulture); }
        }

        internal static string ODBCCONNECTION_UICONTROL_SQL_DRIVER_CONNECT_FAILED
        {
            get { return ResourceManager.GetString("ODBCCONNECTION_UICONTROL_SQL_DRIVER_CONNECT_FAILED", resourceCulture); }
        }

        internal static string OLEDB_ACCESS_CONNECTION_PROPERTIES_MUST_SPECIFY_DATASOURCE
        {
            get { return ResourceManager.GetString("OLEDB_ACCESS_CONNECTION_PROPERTIES_MUST_SPECIFY_DATASOURCE", resourceCulture); }
        }

        internal static string OLEDBCONNECTION_UICONTROL_BUTTON_DATALINKS
        {
            get { return ResourceManager.GetString("OLEDBCONNECTION_UICONTROL_BUTTON_DATALINKS", resourceCulture); }
        }

        internal static string OLEDBCONNECTION_UICONTROL_CHECKBOX_ALLOW_SAVING_PWD
        {
            get { return ResourceManager.GetString("OLEDBCONNECTION_UICONTROL_CHECKBOX_ALLOW_SAVING_PWD", resourceCulture); }
        }

        internal static string OLEDBCONNECTION_UICONTROL_CHECKBOX_BLANK_PWD
        {
            get { return ResourceManager.GetString("OLEDBCONNECTION_UICONTROL_CHECKBOX_BLANK_PWD", resourceCulture); }
        }

        internal static string OLEDBCONNECTION_UICONTROL_GROUPBOX_DATASOURCE
        {
            get { return ResourceManager.GetString("OLEDBCONNECTION_UICONTROL_GROUPBOX_DATASOURCE", resourceCulture); }
        }

        internal static string OLEDBCONNECTION_UICONTROL_GROUPBOX_LOGON
        {
            get { return ResourceManager.GetString("OLEDBCONNECTION_UICONTROL_GROUPBOX_LOGON", resourceCulture); }
        }

        internal static string OLEDBCONNECTION_UICONTROL_INVALID_CONNECTION_PROPS
        {
            get { return ResourceManager.GetString("OLEDBCONNECTION_UICONTROL_INVALID_CONNECTION_PROPS", resourceCulture); }
        }

        internal static string OLEDBCONNECTION_UICONTROL_LABEL_DATASOURCE
        {
            get { return ResourceManager.GetString("OLEDBCONNECTION_UICONTROL_LABEL_DATASOURCE", resourceCulture); }
        }

        internal static string OLEDBCONNECTION_UICONTROL_LABEL_INIT_CATALOG
        {
            get { return ResourceManager.GetString("OLEDBCONNECTION_UICONTROL_LABEL_INIT_CATALOG", resourceCulture); }
        }

        internal static string OLEDBCONNECTION_UICONTROL_LABEL_LOCATION
        {
            get { return ResourceManager.GetString("OLEDBCONNECTION_UICONTROL_LABEL_LOCATION", resourceCulture); }
        }

        internal static string OLEDBCONNECTION_UICONTROL_LABEL_PASSWORD
        {
            get { return ResourceManager.GetString("OLEDBCONNECTION_UICONTROL_LABEL_PASSWORD", resourceCulture); }
        }

        internal static string OLEDBCONNECTION_UICONTROL_LABEL_PROVIDER
        {
            get { return ResourceManager.GetString("OLEDBCONNECTION_UICONTROL_LABEL_PROVIDER", resourceCulture); }
        }

        internal static string OLEDBCONNECTION_UICONTROL_LABEL_USERNAME
        {
            get { return ResourceManager.GetString("OLEDBCONNECTION_UICONTROL_LABEL_USERNAME", resourceCulture); }
        }

        internal static string OLEDBCONNECTION_UICONTROL_RADIO_INTEGR_SECURITY
        {
            get { return ResourceManager.GetString("OLEDBCONNECTION_UICONTROL_RADIO_INTEGR_SECURITY", resourceCulture); }
        }

        internal static string OLEDBCONNECTION_UICONTROL_RADIO_NATIVE_SECURITY
        {
            get { return ResourceManager.GetString("OLEDBCONNECTION_UICONTROL_RADIO_NATIVE_SECURITY", resourceCulture); }
        }

        internal static string PROP_DATEFIELD_CULTURE
        {
            get { return ResourceManager.GetString("PROP_DATEFIELD_CULTURE", resourceCulture); }
        }

        internal static string PROP_DATEFIELD_DATE
        {
            get { return ResourceManager.GetString("PROP_DATEFIELD_DATE", resourceCulture); }
        }

        internal static string PROP_DATEFIELD_FORMAT
        {
            get { return ResourceManager.GetString("PROP_DATEFIELD_FORMAT", resourceCulture); }
        }

        internal static string PROP_DOCCNTRL_TEXTCOMPONENT
        {
            get { return ResourceManager.GetString("PROP_DOCCNTRL_TEXTCOMPONENT", resourceCulture); }
        }

        internal static string PROP_FIELD_CALCONEXIT
        {
            get { return ResourceManager.GetString("PROP_FIELD_CALCONEXIT", resourceCulture); }
        }

        internal static string PROP_FIELD_ENABLED
        {
            get { return ResourceManager.GetString("PROP_FIELD_ENABLED", resourceCulture); }
        }

        internal static string PROP_FIELD_HELPTEXT
        {
            get { return ResourceManager.GetString("PROP_FIELD_HELPTEXT", resourceCulture); }
        }

        internal static string PROP_FIELD_NAME
        {
            get { return ResourceManager.GetString("PROP_FIELD_NAME", resourceCulture); }
        }

        internal static string PROP_FIELD_PRESERVEFORMATTING
        {
            get { return ResourceManager.GetString("PROP_FIELD_PRESERVEFORMATTING", resourceCulture); }
        }

        internal static string PROP_FIELD_STATUSTEXT
        {
            get { return ResourceManager.GetString("PROP_FIELD_STATUSTEXT", resourceCulture); }
        }

        internal static string PROP_FIELD_TEXT
        {
            get { return ResourceManager.GetString("PROP_FIELD_TEXT", resourceCulture); }
        }

        internal static string PROP_FLDADAP_ID
        {
            get { return ResourceManager.GetString("PROP_FLDADAP_ID", resourceCulture); }
        }

        internal static string PROP_FRMCHKBOX_CHECKED
        {
            get { return ResourceManager.GetString("PROP_FRMCHKBOX_CHECKED", resourceCulture); }
        }

        internal static string PROP_FRMCHKBOX_SIZE
        {
            get { return ResourceManager.GetString("PROP_FRMCHKBOX_SIZE", resourceCulture); }
        }

        internal static string PROP_FRMCHKBOX_SIZEAUTO
        {
            get { return ResourceManager.GetString("PROP_FRMCHKBOX_SIZEAUTO", resourceCulture); }
        }

        internal static string PROP_FRMDRPDN_LISTENTRIES
        {
            get { return ResourceManager.GetString("PROP_FRMDRPDN_LISTENTRIES", resourceCulture); }
        }

        internal static string PROP_FRMFLDADAPT_BOUNDS
        {
            get { return ResourceManager.GetString("PROP_FRMFLDADAPT_BOUNDS", resourceCulture); }
        }

        internal static string PROP_FRMFLDADAPT_FONT
        {
            get { return ResourceManager.GetString("PROP_FRMFLDADAPT_FONT", resourceCulture); }
        }

        internal static string PROP_FRMFLDADAPT_TEXT
        {
            get { return ResourceManager.GetString("PROP_FRMFLDADAPT_TEXT", resourceCulture); }
        }

        internal static string PROP_FRMTEXT_FORMAT
        {
            get { return ResourceManager.GetString("PROP_FRMTEXT_FORMAT", resourceCulture); }
        }

        internal static string PROP_FRMTEXT_MAXLENGTH
        {
            get { return ResourceManager.GetString("PROP_FRMTEXT_MAXLENGTH", resourceCulture); }
        }

        internal static string PROP_FRMTEXT_TYPE
        {
            get { return ResourceManager.GetString("PROP_FRMTEXT_TYPE", resourceCulture); }
        }

        internal static string PROP_IFFIELD_DATASOURCECULTURE
        {
            get { return ResourceManager.GetString("PROP_IFFIELD_DATASOURCECULTURE", resourceCulture); }
        }

        internal static string PROP_IFFIELD_EXPRESSION1
        {
            get { return ResourceManager.GetString("PROP_IFFIELD_EXPRESSION1", resourceCulture); }
        }

        internal static string PROP_IFFIELD_EXPRESSION2
        {
            get { return ResourceManager.GetString("PROP_IFFIELD_EXPRESSION2", resourceCulture); }
        }

        internal static string PROP_IFFIELD_FALSETEXT
        {
            get { return ResourceManager.GetString("PROP_IFFIELD_FALSETEXT", resourceCulture); }
        }

        internal static string PROP_IFFIELD_FIELDVALUE
        {
            get { return ResourceManager.GetString("PROP_IFFIELD_FIELDVALUE", resourceCulture); }
        }

        internal static string PROP_IFFIELD_MERGECULTURE
        {
            get { return ResourceManager.GetString("PROP_IFFIELD_MERGECULTURE", resourceCulture); }
        }

        internal static string PROP_IFFIELD_OPERATOR
        {
            get { return ResourceManager.GetString("PROP_IFFIELD_OPERATOR", resourceCulture); }
        }

        internal static string PROP_IFFIELD_TRUETEXT
        {
            get { return ResourceManager.GetString("PROP_IFFIELD_TRUETEXT", resourceCulture); }
        }

        internal static string PROP_INCLTEXT_BOOKMARK
        {
            get { return ResourceManager.GetString("PROP_INCLTEXT_BOOKMARK", resourceCulture); }
        }

        internal static string PROP_INCLTEXT_FILENAME
        {
            get { return ResourceManager.GetString("PROP_INCLTEXT_FILENAME", resourceCulture); }
        }

        internal static string PROP_INCLTEXT_TEXTFORMAT
        {
            get { return ResourceManager.GetString("PROP_INCLTEXT_TEXTFORMAT", resourceCulture); }
        }

        internal static string PROP_MAILMERGE_DATASOURCECULTURE
        {
            get { return ResourceManager.GetString("PROP_MAILMERGE_DATASOURCECULTURE", resourceCulture); }
        }

        internal static string PROP_MAILMERGE_DATEFIELDUTCOFFSET
        {
            get { return ResourceManager.GetString("PROP_MAILMERGE_DATEFIELDUTCOFFSET", resourceCulture); }
        }

        internal static string PROP_MAILMERGE_FORMFIELDMERGETYPE
        {
            get { return ResourceManager.GetString("PROP_MAILMERGE_FORMFIELDMERGETYPE", resourceCulture); }
        }

        internal static string PROP_MAILMERGE_MERGECULTURE
        {
            get { return ResourceManager.GetString("PROP_MAILMERGE_MERGECULTURE", resourceCulture); }
        }

        internal static string PROP_MAILMERGE_REMOVEEMPTYBLOCKS
        {
            get { return ResourceManager.GetString("PROP_MAILMERGE_REMOVEEMPTYBLOCKS", resourceCulture); }
        }

        internal static string PROP_MAILMERGE_REMOVEEMPTYFIELDS
        {
            get { return ResourceManager.GetString("PROP_MAILMERGE_REMOVEEMPTYFIELDS", resourceCulture); }
        }

        internal static string PROP_MAILMERGE_REMOVEEMPTYIMAGES
        {
            get { return ResourceManager.GetString("PROP_MAILMERGE_REMOVEEMPTYIMAGES", resourceCulture); }
        }

        internal static string PROP_MAILMERGE_REMOVEEMPTYLINES
        {
            get { return ResourceManager.GetString("PROP_MAILMERGE_REMOVEEMPTYLINES", resourceCulture); }
        }

        internal static string PROP_MAILMERGE_REMOVETRAILINGWHITESPACE
        {
            get { return ResourceManager.GetString("PROP_MAILMERGE_REMOVETRAILINGWHITESPACE", resourceCulture); }
        }

        internal static string PROP_MAILMERGE_REPORTDATASOURCECONFIGFILE
        {
            get { return ResourceManager.GetString("PROP_MAILMERGE_REPORTDATASOURCECONFIGFILE", resourceCulture); }
        }

        internal static string PROP_MAILMERGE_SEARCHPATH
        {
            get { return ResourceManager.GetString("PROP_MAILMERGE_SEARCHPATH", resourceCulture); }
        }

        internal static string PROP_MAILMERGE_TEMPLATEFILE
        {
            get { return ResourceManager.GetString("PROP_MAILMERGE_TEMPLATEFILE", resourceCulture); }
        }

        internal static string PROP_MAILMERGE_TEXTCOMPONENT
        {
            get { return ResourceManager.GetString("PROP_MAILMERGE_TEXTCOMPONENT", resourceCulture); }
        }

        internal static string PROP_MAILMERGE_USETEMPLATEFORMAT
        {
            get { return ResourceManager.GetString("PROP_MAILMERGE_USETEMPLATEFORMAT", resourceCulture); }
        }

        internal static string PROP_MERGEFLD_CULTURE
        {
            get { return ResourceManager.GetString("PROP_MERGEFLD_CULTURE", resourceCulture); }
        }

        internal static string PROP_MERGEFLD_DATASOURCECULTURE
        {
            get { return ResourceManager.GetString("PROP_MERGEFLD_DATASOURCECULTURE", resourceCulture); }
        }

        internal static string PROP_MERGEFLD_DATETIMEFORMAT
        {
            get { return ResourceManager.GetString("PROP_MERGEFLD_DATETIMEFORMAT", resourceCulture); }
        }

        internal static string PROP_MERGEFLD_MAPPED
        {
            get { return ResourceManager.GetString("PROP_MERGEFLD_MAPPED", resourceCulture); }
        }

        internal static string PROP_MERGEFLD_MERGECULTURE
        {
            get { return ResourceManager.GetString("PROP_MERGEFLD_MERGECULTURE", resourceCulture); }
        }

        internal static string PROP_MERGEFLD_NUMERICFORMAT
        {
            get { return ResourceManager.GetString("PROP_MERGEFLD_NUMERICFORMAT", resourceCulture); }
        }

        internal static string PROP_MERGEFLD_TEXTAFTER
        {
            get { return ResourceManager.GetString("PROP_MERGEFLD_TEXTAFTER", resourceCulture); }
        }

        internal static string PROP_MERGEFLD_TEXTBEFORE
        {
            get { return ResourceManager.GetString("PROP_MERGEFLD_TEXTBEFORE", resourceCulture); }
        }

        internal static string PROP_MERGEFLD_TEXTFORMAT
        {
            get { return ResourceManager.GetString("PROP_MERGEFLD_TEXTFORMAT", resourceCulture); }
        }

        internal static string PROP_MERGEFLD_VERTICALFORMATTING
        {
            get { return ResourceManager.GetString("PROP_MERGEFLD_VERTICALFORMATTING", resourceCulture); }
        }

        internal static string PROP_NEXTIF_FIELD_RESULT
        {
            get { return ResourceManager.GetString("PROP_NEXTIF_FIELD_RESULT", resourceCulture); }
        }

        internal static string SAVE_DB_EXCERPT_DLG_BTN_CANCEL
        {
            get { return ResourceManager.GetString("SAVE_DB_EXCERPT_DLG_BTN_CANCEL", resourceCulture); }
        }

        internal static string SAVE_DB_EXCERPT_DLG_BTN_OK
        {
            get { return ResourceManager.GetString("SAVE_DB_EXCERPT_DLG_BTN_OK", resourceCulture); }
        }

        internal static string SAVE_DB_EXCERPT_DLG_FILE_DIALOG_FILTER
        {
            get { return ResourceManager.GetString("SAVE_DB_EXCERPT_DLG_FILE_DIALOG_FILTER", resourceCulture); }
        }

        internal static string SAVE_DB_EXCERPT_DLG_LABEL_EXP_FILE_NAME
        {
            get { return ResourceManager.GetString("SAVE_DB_EXCERPT_DLG_LABEL_EXP_FILE_NAME", resourceCulture); }
        }

        internal static string SAVE_DB_EXCERPT_DLG_LABEL_MAX_ROWS
        {
            get { return ResourceManager.GetString("SAVE_DB_EXCERPT_DLG_LABEL_MAX_ROWS", resourceCulture); }
        }

        internal static string SAVE_DB_EXCERPT_DLG_LABEL_ROOT_TBL
        {
            get { return ResourceManager.GetString("SAVE_DB_EXCERPT_DLG_LABEL_ROOT_TBL", resourceCulture); }
        }

        internal static string SAVE_DB_EXCERPT_DLG_TITLE
        {
            get { return ResourceManager.GetString("SAVE_DB_EXCERPT_DLG_TITLE", resourceCulture); }
        }

        internal static string SET_CHART_DATA_REL_DLG_BTN_CANCEL
        {
            get { return ResourceManager.GetString("SET_CHART_DATA_REL_DLG_BTN_CANCEL", resourceCulture); }
        }

        internal static string SET_CHART_DATA_REL_DLG_BTN_OK
        {
            get { return ResourceManager.GetString("SET_CHART_DATA_REL_DLG_BTN_OK", resourceCulture); }
        }

        internal static string SET_CHART_DATA_REL_DLG_LBL_AXIS_LBLS
        {
            get { return ResourceManager.GetString("SET_CHART_DATA_REL_DLG_LBL_AXIS_LBLS", resourceCulture); }
        }

        internal static string SET_CHART_DATA_REL_DLG_LBL_CHILD_TBL
        {
            get { return ResourceManager.GetString("SET_CHART_DATA_REL_DLG_LBL_CHILD_TBL", resourceCulture); }
        }

        internal static string SET_CHART_DATA_REL_DLG_LBL_COLUMN
        {
            get { return ResourceManager.GetString("SET_CHART_DATA_REL_DLG_LBL_COLUMN", resourceCulture); }
        }

        internal static string SET_CHART_DATA_REL_DLG_LBL_MAIN_TBL
        {
            get { return ResourceManager.GetString("SET_CHART_DATA_REL_DLG_LBL_MAIN_TBL", resourceCulture); }
        }

        internal static string SET_CHART_DATA_REL_DLG_LBL_VALUES
        {
            get { return ResourceManager.GetString("SET_CHART_DATA_REL_DLG_LBL_VALUES", resourceCulture); }
        }

        internal static string SET_CHART_DATA_REL_DLG_MSG_AT_LEAST_ONE_AREA
        {
            get { return ResourceManager.GetString("SET_CHART_DATA_REL_DLG_MSG_AT_LEAST_ONE_AREA", resourceCulture); }
        }

        internal static string SET_CHART_DATA_REL_DLG_MSG_AT_LEAST_ONE_SERIES
        {
            get { return ResourceManager.GetString("SET_CHART_DATA_REL_DLG_MSG_AT_LEAST_ONE_SERIES", resourceCulture); }
        }

        internal static string SET_CHART_DATA_REL_DLG_TITLE
        {
            get { return ResourceManager.GetString("SET_CHART_DATA_REL_DLG_TITLE", resourceCulture); }
        }

        internal static string SORTDESIGNER_ASCENDING
        {
            get { return ResourceManager.GetString("SORTDESIGNER_ASCENDING", resourceCulture); }
        }

        internal static string SORTDESIGNER_DESCENDING
        {
            get { return ResourceManager.GetString("SORTDESIGNER_DESCENDING", resourceCulture); }
        }

        internal static string SORTDESIGNER_SORT_BY
        {
            get { return ResourceManager.GetString("SORTDESIGNER_SORT_BY", resourceCulture); }
        }

        internal static string SORTDESIGNER_THEN_BY
        {
            get { return ResourceManager.GetString("SORTDESIGNER_THEN_BY", resourceCulture); }
        }

        internal static string SQLCONNECTION_PROPERTIES_CANT_TEST_NON_EXISTENT_DB
        {
            get { return ResourceManager.GetString("SQLCONNECTION_PROPERTIES_CANT_TEST_NON_EXISTENT_DB", resourceCulture); }
        }

        internal static string SQLCONNECTION_PROPERTIES_MUST_SPECIFY_DATASOURCE
        {
            get { return ResourceManager.GetString("SQLCONNECTION_PROPERTIES_MUST_SPECIFY_DATASOURCE", resourceCulture); }
        }

        internal static string SQLCONNECTION_PROPERTIES_UNSUPPORTED_SQL_VERSION
        {
            get { return ResourceManager.GetString("SQLCONNECTION_PROPERTIES_UNSUPPORTED_SQL_VERSION", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_BROWSE_FILE_DEFAULT_EXT
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_BROWSE_FILE_DEFAULT_EXT", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_BROWSE_FILE_FILTER
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_BROWSE_FILE_FILTER", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_BROWSE_FILE_TITLE
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_BROWSE_FILE_TITLE", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_BUTTON_BROWSE
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_BUTTON_BROWSE", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_BUTTON_REFRESH
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_BUTTON_REFRESH", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_CHECKBOX_SAVE_PWD
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_CHECKBOX_SAVE_PWD", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_GROUPBOX_DATABASE
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_GROUPBOX_DATABASE", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_GROUPBOX_LOGON
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_GROUPBOX_LOGON", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_INVALID_CONNECTION_PROPS
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_INVALID_CONNECTION_PROPS", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_LABEL_LOGICAL_DB_NAME
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_LABEL_LOGICAL_DB_NAME", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_LABEL_PASSWORD
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_LABEL_PASSWORD", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_LABEL_SERVER
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_LABEL_SERVER", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_LABEL_USERNAME
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_LABEL_USERNAME", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_RADIO_ATTACH_DATABASE
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_RADIO_ATTACH_DATABASE", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_RADIO_SELECT_DATABASE
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_RADIO_SELECT_DATABASE", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_RADIO_SQL_AUTH
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_RADIO_SQL_AUTH", resourceCulture); }
        }

        internal static string SQLCONNECTION_UICONTROL_RADIO_WINDOWS_AUTH
        {
            get { return ResourceManager.GetString("SQLCONNECTION_UICONTROL_RADIO_WINDOWS_AUTH", resourceCulture); }
        }

        internal static string SQLEXPRESSCONNECTION_UICONTROL_BUTTON_BROWSE
        {
            get { return ResourceManager.GetString("SQLEXPRESSCONNECTION_UICONTROL_BUTTON_BROWSE", resourceCulture); }
        }

        internal static string SQLEXPRESSCONNECTION_UICONTROL_CHECKBOX_SAVE_PWD
        {
            get { return ResourceManager.GetString("SQLEXPRESSCONNECTION_UICONTROL_CHECKBOX_SAVE_PWD", resourceCulture); }
        }

        internal static string SQLEXPRESSCONNECTION_UICONTROL_GROUPBOX_LOGON
        {
            get { return ResourceManager.GetString("SQLEXPRESSCONNECTION_UICONTROL_GROUPBOX_LOGON", resourceCulture); }
        }

        internal static string SQLEXPRESSCONNECTION_UICONTROL_LABEL_DBFILE
        {
            get { return ResourceManager.GetString("SQLEXPRESSCONNECTION_UICONTROL_LABEL_DBFILE", resourceCulture); }
        }

        internal static string SQLEXPRESSCONNECTION_UICONTROL_LABEL_PASSWORD
        {
            get { return ResourceManager.GetString("SQLEXPRESSCONNECTION_UICONTROL_LABEL_PASSWORD", resourceCulture); }
        }

        internal static string SQLEXPRESSCONNECTION_UICONTROL_LABEL_USERNAME
        {
            get { return ResourceManager.GetString("SQLEXPRESSCONNECTION_UICONTROL_LABEL_USERNAME", resourceCulture); }
        }

        internal static string SQLEXPRESSCONNECTION_UICONTROL_RADIO_SQL_AUTH
        {
            get { return ResourceManager.GetString("SQLEXPRESSCONNECTION_UICONTROL_RADIO_SQL_AUTH", resourceCulture); }
        }

        internal static string SQLEXPRESSCONNECTION_UICONTROL_RADIO_WINDOWS_AUTH
        {
            get { return ResourceManager.GetString("SQLEXPRESSCONNECTION_UICONTROL_RADIO_WINDOWS_AUTH", resourceCulture); }
        }

        internal static string SQLFILECONNECTION_UICONTROL_INVALID_CONNECTION_PROPERTIES
        {
            get { return ResourceManager.GetString("SQLFILECONNECTION_UICONTROL_INVALID_CONNECTION_PROPERTIES", resourceCulture); }
        }

        internal static string SQLFILECONNECTIONPROPS_CANT_TEST_NON_EXISTENT_MDF
        {
            get { return ResourceManager.GetString("SQLFILECONNECTIONPROPS_CANT_TEST_NON_EXISTENT_MDF", resourceCulture); }
        }

        internal static string SQLFILECONNECTIONPROPS_NO_FILE_SPECIFIED
        {
            get { return ResourceManager.GetString("SQLFILECONNECTIONPROPS_NO_FILE_SPECIFIED", resourceCulture); }
        }

        internal static string SQLFILECONNECTIONPROPS_TIMEOUT_REASONS
        {
            get { return ResourceManager.GetString("SQLFILECONNECTIONPROPS_TIMEOUT_REASONS", resourceCulture); }
        }

        internal static string USER_PROMPT_DLG_BTN_CANCEL
        {
            get { return ResourceManager.GetString("USER_PROMPT_DLG_BTN_CANCEL", resourceCulture); }
        }

        internal static string USER_PROMPT_DLG_BTN_OK
        {
            get { return ResourceManager.GetString("USER_PROMPT_DLG_BTN_OK", resourceCulture); }
        }
    }
}
