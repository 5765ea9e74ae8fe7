/*
 * Modal dialog that adds one single-column relation between two tables of a DataSet. The
 * constructor localizes the controls, keeps the data set and fills both table combo boxes with
 * every table name. Picking a table refills that side's column list, where the selected column is
 * the one shown checked. OK reads the first selected column on each side and builds the relation
 * with CreateRelation, and Prompt reports whether that succeeded. The data set is changed in
 * place, so callers find the new relation in its Relations collection.
 */
namespace DataRelationDialogs {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Media3D;
    using NorvoZo.DocumentServer;
    
    
    /// <summary>
    /// CreateDataRelationDialog
    /// </summary>
    internal partial class CreateDataRelationDialog : System.Windows.Window {
        private System.Data.DataSet dataSet;

        /// <summary>
        /// Returns true only when OK set DialogResult to true; closing the window any other way
        /// gives false. The owner must not be null, since its FlowDirection is copied so the dialog
        /// mirrors the owner's layout direction.
        /// </summary>
        internal static bool Prompt(System.Data.DataSet dataSet, System.Windows.Window owner) {
            return new CreateDataRelationDialog(dataSet) {
                    Owner = owner, 
                    FlowDirection = owner.FlowDirection}.ShowDialog() == true;
        }

        /// <summary>
        /// CreateDataRelationDialog constructor with initialization of controls
        /// </summary>
        private CreateDataRelationDialog(System.Data.DataSet dataSet) {
            // InitializeComponent must run first because LocalizeControls and InitializeData use
            // the controls it creates, and the data set is stored before InitializeData because
            // filling the combo boxes reads it.
            this.InitializeComponent();
            this.LocalizeControls();
            this.dataSet = dataSet;
            this.InitializeData();
        }

        private void LocalizeControls() {
            this.Title = NorvoZo.DocumentServer.Properties.Resources.CREATE_DATA_REL_DLG_TITLE;
            this.MainTableLabel.Content = NorvoZo.DocumentServer.DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources
                    .CREATE_DATA_REL_DLG_LBL_TBL_MAIN);
            this.ChildTableLabel.Content = NorvoZo.DocumentServer.DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources
                    .CREATE_DATA_REL_DLG_LBL_TBL_CHILD);
            this.MainColumnLabel.Content = NorvoZo.DocumentServer.DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources
                    .CREATE_DATA_REL_DLG_LBL_COL_MAIN);
            this.ChildColumnLabel.Content = NorvoZo.DocumentServer.DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources
                    .CREATE_DATA_REL_DLG_LBL_COL_CHILD);
            this.OkButton.Content = NorvoZo.DocumentServer.DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources
                    .CREATE_DATA_REL_DLG_BTN_OK);
            this.CancelButton.Content = NorvoZo.DocumentServer.DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources
                    .CREATE_DATA_REL_DLG_BTN_CANCEL);
        }

        private void InitializeData() { this.FillTableComboBoxes(); }

        private void FillTableComboBoxes() {
            foreach (System.Data.DataTable table in this.dataSet.Tables) {
                this.MainTableComboBox.Items.Add(table.TableName);
                this.ChildTableComboBox.Items.Add(table.TableName);
            }
            // Both combo boxes offer the same table names, so a relation may join a table to
            // itself. Tables[0] needs the data set to hold at least one table.
            this.MainTableComboBox.SelectedItem = this.dataSet.Tables[0].TableName;
            // Selects the first table when there is any: with three tables Math.Min(2, 0) gives 0,
            // and with none it gives -1, which leaves no selection.
            this.ChildTableComboBox.SelectedIndex = Math.Min(this.ChildTableComboBox.Items.Count - 1, 0);
        }

        private void MainTableComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            this.FillColumnList(this.MainColumnsListBox, (string)this.MainTableComboBox.SelectedItem);
        }

        private void ChildTableComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            this.FillColumnList(this.ChildColumnsListBox, (string)this.ChildTableComboBox.SelectedItem);
        }

        /// <summary>
        /// Rebuilds the list for the named table. An unknown name leaves it empty; otherwise the
        /// first column is selected and checked, so OK finds a selection on both sides by default.
        /// </summary>
        private void FillColumnList(System.Windows.Controls.ListBox listBox, string tableName) {
            listBox.Items.Clear();
            System.Data.DataTable table = this.dataSet.Tables[tableName];
            if (table == null) { return; }
            foreach (System.Data.DataColumn column in table.Columns) {
                listBox.Items.Add(new ColumnCheckItem(column.ColumnName));
            }
            if (listBox.Items.Count == 0) { return; }
            listBox.SelectedIndex = 0;
            ((ColumnCheckItem)listBox.SelectedItem).IsChecked = true;
        }

        private void MainColumnsListBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            System.Windows.Controls.ListBox listBox = sender as System.Windows.Controls.ListBox;
            if (listBox == null) { return; }
            UpdateCheckedItem(listBox, e);
        }

        private void ChildColumnsListBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            System.Windows.Controls.ListBox listBox = sender as System.Windows.Controls.ListBox;
            if (listBox == null) { return; }
            UpdateCheckedItem(listBox, e);
        }

        /// <summary>
        /// Moves the check mark with the selection: the first item that left the selection is
        /// unchecked and the newly selected item is checked, so in a single-selection list only the
        /// selected column shows a check.
        /// </summary>
        private static void UpdateCheckedItem(System.Windows.Controls.ListBox listBox, System.Windows.Controls.SelectionChangedEventArgs e) {
            if (e.RemovedItems.Count > 0) {
                ColumnCheckItem removedItem = e.RemovedItems[0] as ColumnCheckItem;
                if (removedItem != null) { removedItem.IsChecked = false; }
            }
            ColumnCheckItem selectedItem = listBox.SelectedItem as ColumnCheckItem;
            if (selectedItem == null) { return; }
            selectedItem.IsChecked = true;
        }

        /// <summary>
        /// Validation shows a message and leaves the dialog open when either side has no selected
        /// column.
        /// </summary>
        private void OkButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            if (this.MainColumnsListBox.SelectedItems.Count == 0) {
                MessageBox.Show(
                    NorvoZo.DocumentServer.Properties.Resources
                        .CREATE_DATA_REL_DLG_MSG_SEL_MAIN_TBL_COL, this.Title, MessageBoxButton.OK,
                    MessageBoxImage.Asterisk);
                return;
            }
            if (this.ChildColumnsListBox.SelectedItems.Count == 0) {
                MessageBox.Show(
                    NorvoZo.DocumentServer.Properties.Resources
                        .CREATE_DATA_REL_DLG_MSG_SEL_CHILD_TBL_COL, this.Title, MessageBoxButton.OK,
                    MessageBoxImage.Asterisk);
                return;
            }
            string mainTable = (string)this.MainTableComboBox.SelectedItem;
            string mainColumn = ((ColumnCheckItem)this.MainColumnsListBox.SelectedItems[0]).Name;
            string childTable = (string)this.ChildTableComboBox.SelectedItem;
            string childColumn = ((ColumnCheckItem)this.ChildColumnsListBox.SelectedItems[0]).Name;
            // The relation is given an empty name. DialogResult becomes true only when
            // CreateRelation succeeds, and Close runs either way, so a failed relation closes the
            // dialog with a false result.
            if (this.CreateRelation("", mainTable, mainColumn, childTable, childColumn)) { this.DialogResult = true; }
            this.Close();
        }

        private bool CreateRelation(string relationName, string parentTable, string parentColumn, string childTable, string childColumn) {
            System.Data.DataRelation relation = null;
            // An ArgumentException thrown anywhere in this block ends the method with true, the
            // same result as a successful Add.
            try {
                System.Data.DataColumn parent = this.dataSet.Tables[parentTable].Columns[parentColumn];
                System.Data.DataColumn child = this.dataSet.Tables[childTable].Columns[childColumn];
                // The false argument builds the relation without creating unique or foreign key
                // constraints on the columns.
                relation = new System.Data.DataRelation(relationName, parent, child, false);
                this.dataSet.Relations.Add(relation);
            }
            catch (System.ArgumentException) { return true; }
            catch {
                // Any other exception reaches this point: a relation already built is taken back
                // out of the collection, a failure while removing it is ignored, and false is
                // returned.
                if (relation != null) {
                    try { this.dataSet.Relations.Remove(relation); }
                    catch { }
                }
                return false;
            }
            return true;
        }
    }
}
