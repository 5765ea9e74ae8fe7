/*
 * Lists the merge blocks of a text control and lets the user jump to, delete, rename, or filter
 * and sort the selected one. The constructor takes a list of the blocks from a SubTextPartHost and
 * builds one list item per block. Each action works on the selected item and, where it changes the
 * blocks, rebuilds the list box from that list. Column names for the filter dialog come from the
 * DataSourceManager's tables, falling back to the block's own column names.
 */
namespace NorvoZo.DocumentServer.WPF {
    using System;
    using System.Linq;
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
    using NorvoZo.DocumentServer.Windows.Forms;
    
    
    /// <summary>
    /// EditMergeBlocksDialog
    /// </summary>
    public partial class EditMergeBlocksDialog : System.Windows.Window {
        private SubTextPartHost subTextPartHost;
        private DataSourceManager dataSourceManager;
        /// <summary>
        /// Block list taken in the constructor; DeleteButton_Click removes entries from it so the
        /// rebuilt list box matches the document.
        /// </summary>
        private System.Collections.Generic.IList<MergeBlockInfo> mergeBlocks;

        /// <summary>
        /// EditMergeBlocksDialog constructor with initialization of controls
        /// </summary>
        public EditMergeBlocksDialog(DataSourceManager dataSourceManager, object textControl) {
            this.InitializeComponent();
            this.LocalizeControls();
            this.dataSourceManager = dataSourceManager;
            this.subTextPartHost = new SubTextPartHost(textControl);
            this.mergeBlocks = this.subTextPartHost.GetMergeBlocksFlattened();
            this.FillMergeBlockList();
        }

        private void LocalizeControls() {
            this.Title = DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources.EDIT_MERGE_BLOCK_DLG_TITLE);
            this.MergeBlockLabel.Content = DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources.EDIT_MERGE_BLOCK_DLG_LBL_SEL_MERGE_BLOCK);
            this.GoToButton.Content = DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources.EDIT_MERGE_BLOCK_DLG_BTN_GOTO);
            this.FilterSortButton.Content = DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources.EDIT_MERGE_BLOCK_DLG_BTN_FLT_SORT);
            this.DeleteButton.Content = DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources.EDIT_MERGE_BLOCK_DLG_BTN_DEL);
            this.RenameButton.Content = DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources.EDIT_MERGE_BLOCK_DLG_BTN_RENAME);
            this.OkButton.Content = DocumentServerWpfExtensions.ConvertAccelerators(
                NorvoZo.DocumentServer.Properties.Resources.EDIT_MERGE_BLOCK_DLG_BTN_OK);
        }

        private void FillMergeBlockList() {
            this.MergeBlocksListBox.Items.Clear();
            // A null block list leaves the list box empty.
            if (this.mergeBlocks == null) { return; }
            this.MergeBlocksListBox.DisplayMemberPath = "Name";
            foreach (MergeBlockInfo mergeBlock in this.mergeBlocks) {
                this.MergeBlocksListBox.Items.Add(new MergeBlockListItem(mergeBlock));
            }
        }

        public new void Show() { throw new System.NotSupportedException(); }

        private void MergeBlocksListBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            // All four actions need a selected block, so they are enabled and disabled together.
            this.DeleteButton.IsEnabled = this.FilterSortButton.IsEnabled = this.GoToButton.IsEnabled = this.RenameButton.IsEnabled = this.MergeBlocksListBox.SelectedIndex > -1;
        }

        private void GoToButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            MergeBlockListItem item = this.MergeBlocksListBox.SelectedItem as MergeBlockListItem;
            if (item == null) { return; }
            // Scrolling is left to the list item, which holds the block's sub text part.
            item.ScrollToBlock();
        }

        private void DeleteButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            MergeBlockListItem item = this.MergeBlocksListBox.SelectedItem as MergeBlockListItem;
            if (item == null) { return; }
            // The block is removed from the document's sub text parts first, then from the cached
            // list, and the list box is rebuilt from that list so the deleted entry disappears.
            this.subTextPartHost.GetSubTextParts().Remove(item.SubTextPart, true, false);
            this.mergeBlocks.Remove(item.MergeBlockInfo);
            this.FillMergeBlockList();
        }

        private void RenameButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            MergeBlockListItem item = this.MergeBlocksListBox.SelectedItem as MergeBlockListItem;
            if (item == null) { return; }
            // The prompt is prefilled with the block's current name and uses this window's flow
            // direction. The rename applies only when the prompt returns true, after which the
            // list box is rebuilt.
            UserPromptDialogs.UserPromptDialog dialog = new UserPromptDialogs.UserPromptDialog(
                NorvoZo.DocumentServer.Properties.Resources.EDIT_MERGE_BLOCK_DLG_INPUT_DLG_TITLE,
                DocumentServerWpfExtensions.ConvertAccelerators(
                    NorvoZo.DocumentServer.Properties.Resources.EDIT_MERGE_BLOCK_DLG_INPUT_DLG_LBL), item.Name) {
                        FlowDirection = this.FlowDirection, 
                        Owner = this};
            if (dialog.ShowDialog() == true) {
                item.Name = dialog.EnteredText;
                this.FillMergeBlockList();
            }
        }

        private void FilterSortButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            // Starts empty so that, when neither a data table nor the block supplies column names,
            // the message below is shown instead of the dialog.
            string[] columnNames = new string[] { };
            MergeBlockListItem item = this.MergeBlocksListBox.SelectedItem as MergeBlockListItem;
            if (item == null) { return; }
            MergeBlockMetaData metaData = item.SubTextPart.GetMergeBlockMetaData();
            // A block with no stored shaping gets an empty DataShapingInfo, so the dialog opens
            // with null filters and sort instructions.
            DataShapingInfo shapingInfo = metaData.DataShapingInfo ?? new DataShapingInfo();
            // The data table is matched to the block name ignoring case, so a block named orders
            // uses the columns of a table named Orders.
            DataTableInfo tableInfo =
                this.dataSourceManager.DataTables.FirstOrDefault(table => table.TableName.Equals(metaData.Name, StringComparison.OrdinalIgnoreCase));
            if (tableInfo != null) {
                columnNames = tableInfo.Columns.Select(column => column.ColumnName).ToArray();
            }
            else if (item.MergeBlockInfo != null) { columnNames = item.MergeBlockInfo.ColumnNames.ToArray(); }
            // Filters and sort order are written into the block's sub text part only when the
            // dialog returns true, replacing any shaping it held.
            if (columnNames.Length != 0) {
                FilterAndSortDialog dialog = new FilterAndSortDialog(columnNames) {
                        FlowDirection = this.FlowDirection, 
                        Filters = shapingInfo.Filters, 
                        SortingInstructions = shapingInfo.SortingInstructions, 
                        Owner = this};
                if (dialog.ShowDialog() == true) { dialog.StoreBlockMetaData(item.SubTextPart); }
            }
            else {
                MessageBox.Show(this,
                    NorvoZo.DocumentServer.Properties.Resources.EDIT_MERGE_BLOCK_DLG_NO_FIELD_NAMES,
                    NorvoZo.DocumentServer.Properties.Resources.EDIT_MERGE_BLOCK_DLG_TITLE,
                    MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        private void OkButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// As in the relations dialog, once Window_Loaded turns on the resize grip, the first size
        /// change removes the list's maximum size a single time.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo) {
            base.OnRenderSizeChanged(sizeInfo);
            if (this.ResizeMode == System.Windows.ResizeMode.CanResizeWithGrip &&
                this.MergeBlocksListBox.MaxWidth != double.PositiveInfinity) {
                this.MergeBlocksListBox.MaxWidth = double.PositiveInfinity;
                this.MergeBlocksListBox.MaxHeight = double.PositiveInfinity;
            }
        }

        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            this.ResizeMode = System.Windows.ResizeMode.CanResizeWithGrip;
        }
    }
}
