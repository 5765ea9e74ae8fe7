/*
 * Lists the single-column relations of the data set behind a DataSourceManager and lets the user
 * delete them or add new ones through CreateDataRelationDialog. Deletions and additions act
 * directly on the DataSet, so there is nothing to roll back. ShowDialog then has the manager
 * refresh its table list and raise its change event once the dialog closes. The window can only be
 * shown modally.
 */
namespace NorvoZo.DocumentServer.WPF {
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
    using NorvoZo.DocumentServer.DataSources;
    
    
    /// <summary>
    /// EditDataRelationsDialog
    /// </summary>
    public partial class EditDataRelationsDialog : System.Windows.Window {
        private System.Data.DataSet dataSet;
        private DataSourceManager dataSourceManager;

        /// <summary>
        /// EditDataRelationsDialog constructor with initialization of controls
        /// </summary>
        public EditDataRelationsDialog(DataSourceManager dataSourceManager) {
            this.InitializeComponent();
            this.LocalizeControls();
            this.dataSourceManager = dataSourceManager;
            this.dataSet = dataSourceManager.GetDataSet() as System.Data.DataSet;
            // A manager whose GetDataSet result is null or not a DataSet is rejected here, so the
            // dialog never runs without a data set.
            if (this.dataSet == null) {
                throw new System.Exception(
                    NorvoZo.DocumentServer.Properties.Resources.EXC_EDIT_DATA_RELS_DLG_WRONG_DB_TYPE);
            }
            this.FillRelationList(this.dataSet.Relations);
        }

        private void LocalizeControls() {
            this.Title = NorvoZo.DocumentServer.Properties.Resources.EDIT_DATA_RELS_DLG_TITLE;
            this.RelationsLabel.Content = DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources.EDIT_DATA_RELS_DLG_LBL_DATA_RELS);
            this.AddButton.Content = DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources.EDIT_DATA_RELS_DLG_BTN_ADD);
            this.DeleteButton.Content = DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources.EDIT_DATA_RELS_DLG_BTN_DEL);
            this.OkButton.Content = DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources.EDIT_DATA_RELS_DLG_BTN_OK);
        }

        private void FillRelationList(System.Data.DataRelationCollection relations) {
            this.RelationsListBox.Items.Clear();
            this.RelationsListBox.DisplayMemberPath = "Description";
            foreach (System.Data.DataRelation relation in relations) {
                // Relations over several columns stay in the data set but are left out of the
                // list, so they cannot be deleted here.
                if (relation.ParentColumns.Length == 1 && relation.ChildColumns.Length == 1) {
                    this.RelationsListBox.Items.Add(new RelationListItem(relation));
                }
            }
        }

        /// <summary>
        /// Modeless showing is refused because the refresh and the change event happen only in
        /// ShowDialog.
        /// </summary>
        public new void Show() { throw new System.NotSupportedException(); }

        /// <summary>
        /// This hides Window.ShowDialog rather than overriding it, so the refresh runs only when
        /// the call goes through an EditDataRelationsDialog reference. It runs whatever the result,
        /// and refreshes the tables before raising the event so handlers see the new list.
        /// </summary>
        public new System.Nullable<bool> ShowDialog() {
            System.Nullable<bool> result = base.ShowDialog();
            this.dataSourceManager.RefreshDataTables();
            this.dataSourceManager.RaiseDataTablesChanged();
            return result;
        }

        private void RelationsListBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            this.DeleteButton.IsEnabled = this.RelationsListBox.SelectedIndex > -1;
        }

        private void DeleteButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            RelationListItem item = this.RelationsListBox.SelectedItem as RelationListItem;
            if (item == null) { return; }
            this.RelationsListBox.Items.Remove(item);
            // Removal is by relation name and applies to the data set at once, not on OK.
            this.dataSet.Relations.Remove(item.RelationName);
        }

        private void AddButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            // The list is rebuilt from the data set only when a relation was added, which also
            // puts the new relation in collection order.
            if (DataRelationDialogs.CreateDataRelationDialog.Prompt(this.dataSet, this)) {
                this.FillRelationList(this.dataSet.Relations);
            }
        }

        private void OkButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// Window_Loaded switches ResizeMode to CanResizeWithGrip. After that, the first size
        /// change lifts the list's maximum size so it can grow with the window, and the MaxWidth
        /// check keeps this from repeating.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo) {
            base.OnRenderSizeChanged(sizeInfo);
            if (this.ResizeMode == System.Windows.ResizeMode.CanResizeWithGrip &&
                this.RelationsListBox.MaxWidth != double.PositiveInfinity) {
                this.RelationsListBox.MaxWidth = double.PositiveInfinity;
                this.RelationsListBox.MaxHeight = double.PositiveInfinity;
            }
        }

        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            this.ResizeMode = System.Windows.ResizeMode.CanResizeWithGrip;
        }
    }
}
