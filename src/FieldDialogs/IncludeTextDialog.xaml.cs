/*
 * Implements a WPF dialog for editing an include-text field. The constructor wraps the field node
 * in a model, builds a presenter from that model, fills the captions and the text-format list from
 * resources, and then copies the presenter's values into the controls. When OK is clicked, each
 * control is compared with the presenter's value, and only the values that differ are written to
 * the model before the dialog closes with a true result. ShowFieldDialog turns WPF's nullable
 * result into the field API's OK or Cancel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

using NorvoZo.DocumentServer;
using NorvoZo.DocumentServer.Fields;
using TXResources = NorvoZo.DocumentServer.Properties.Resources;

namespace FieldDialogs
{
	/// <summary>
	/// Interaction logic for IncludeTextDialog.xaml
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly")]
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
	internal partial class IncludeTextDialog : Window
	{
		#region class IncludeTextDialog

		#region class variables

		/// <summary>
		/// Wraps the edited field node and receives the user's changes when OK is clicked.
		/// </summary>
		private IncludeTextModel _DialogData;
		/// <summary>
		/// Built from the model, so it holds the values shown when the dialog opened;
		/// SetMailMergeFieldData compares each control against these.
		/// </summary>
		private IncludeTextPresenter _DialogFieldState;

		#endregion // class variables

		#region ctor

		public IncludeTextDialog(IncludeText fieldNode)
		{
			// Must run first so the named controls from the XAML exist before the lines below use
			// them.
			InitializeComponent();

			this._DialogData = new IncludeTextModel(fieldNode);
			this._DialogFieldState = new IncludeTextPresenter(this._DialogData);

			this.Title =  TXResources.INCLUDETEXT_DIALOG_TITLE;

			this.FilenameLabel.Content = TXResources.INCLUDETEXT_LABEL_FILENAME.ConvertAccelerators();
			this.BookmarkLabel.Content = TXResources.INCLUDETEXT_LABEL_BOOKMARK.ConvertAccelerators();
			this.TextFormatLabel.Content = TXResources.INCLUDETEXT_LABEL_TEXT_FORMAT.ConvertAccelerators();

			// An item's position is its TextFormat value, because the list's SelectedIndex is read
			// from and written to TextFormat directly; reordering these lines would change which
			// format each entry stands for.
			this.TextFormatList.Items.Add(new ListBoxItem() { Content = TXResources.INCLUDETEXT_LIST_FORMAT_NONE });
			this.TextFormatList.Items.Add(new ListBoxItem() { Content = TXResources.INCLUDETEXT_LIST_FORMAT_UPPER });
			this.TextFormatList.Items.Add(new ListBoxItem() { Content = TXResources.INCLUDETEXT_LIST_FORMAT_LOWER });
			this.TextFormatList.Items.Add(new ListBoxItem() { Content = TXResources.INCLUDETEXT_LIST_FORMAT_FIRST_CAP });
			this.TextFormatList.Items.Add(new ListBoxItem() { Content = TXResources.INCLUDETEXT_LIST_FORMAT_TITLE_CASE });

			this.PreserveFormatCheck.Content = TXResources.INCLUDETEXT_CHECK_BOX_PRESERVE_FORMAT.ConvertAccelerators();

			this.OkButton.Content = TXResources.INCLUDETEXT_BUTTON_OK.ConvertAccelerators();
			this.CancelButton.Content = TXResources.INCLUDETEXT_BUTTON_CANCEL.ConvertAccelerators();

			// Runs after the list is filled so that SelectedIndex refers to an existing item.
			this.InitializeDialogState();
		}

		#endregion //ctor

		#region methods

		[Obfuscation(Exclude = true)]
		public DialogResult ShowFieldDialog()
		{
			// ShowDialog returns a nullable bool; both null and false map to Cancel.
			return this.ShowDialog().GetValueOrDefault() ? NorvoZo.DocumentServer.Fields.DialogResult.OK : NorvoZo.DocumentServer.Fields.DialogResult.Cancel;
		}

		#region methods

		private void InitializeDialogState()
		{
			this.FilenameBox.Text = this._DialogFieldState.Filename;
			this.BookmarkBox.Text = this._DialogFieldState.Bookmark;

			this.PreserveFormatCheck.IsChecked = this._DialogFieldState.PreserveFormatting;
			this.TextFormatList.SelectedIndex = this._DialogFieldState.TextFormat;
		}

		/// <summary>
		/// Only values that differ from the presenter's are assigned, so an untouched setting is
		/// never reassigned on the model; for example, if the filename box still shows the original
		/// name, the Filename setter is not called.
		/// </summary>
		private void SetMailMergeFieldData()
		{
			if (this._DialogFieldState.Filename != this.FilenameBox.Text)
				this._DialogData.Filename = this.FilenameBox.Text;

			if (this._DialogFieldState.Bookmark != this.BookmarkBox.Text)
				this._DialogData.Bookmark = this.BookmarkBox.Text;

			// An indeterminate box reads as false.
			if (this._DialogFieldState.PreserveFormatting != this.PreserveFormatCheck.IsChecked.GetValueOrDefault())
				this._DialogData.PreserveFormatting = this.PreserveFormatCheck.IsChecked.GetValueOrDefault();

			// With nothing selected, SelectedIndex is -1, and that -1 is written if it differs
			// from the presenter's value.
			if (this._DialogFieldState.TextFormat != this.TextFormatList.SelectedIndex)
				this._DialogData.TextFormat = this.TextFormatList.SelectedIndex;
		}

		#endregion // methods

		#region event handlers

		void OkButton_Click(object sender, RoutedEventArgs e)
		{
			// The edits are applied before the result is set, so the model already holds them when
			// ShowDialog returns true to the caller.
			this.SetMailMergeFieldData();

			this.DialogResult = true;
			this.Close();
		}

		#endregion // event handlers

		#endregion // methods

		#endregion // class IncludeTextDialog
	}
}
