/*
 * Implements a WPF dialog for editing a merge field. The constructor builds a model around the
 * field node and a presenter from that model. It then fills the captions, the text-case list, and
 * the date/time and numeric format combos from resources, and loads the presenter's values into
 * the controls. When OK is clicked, SetMailMergeFieldData pushes changed values into the model;
 * some settings also force the field text to be rewritten. ShowFieldDialog maps the window's
 * nullable result to OK or Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
	/// Interaction logic for MergeFieldDialog.xaml
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly")]
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
	internal partial class MergeFieldDialog : Window
	{
		#region class MergeFieldDialog

		#region class variables

		/// <summary>
		/// Wraps the merge field node and receives the edits made in the dialog.
		/// </summary>
		private MergeFieldModel _DialogData;
		/// <summary>
		/// Holds the values the dialog opened with and serves as the baseline for detecting which
		/// controls the user changed.
		/// </summary>
		private MergeFieldPresenter _DialogFieldState;

		#endregion // class variables

		#region ctor

		public MergeFieldDialog(MergeField fieldNode)
		{
			// Must precede every control access below, since it creates the named XAML elements.
			InitializeComponent();

			this._DialogData = new MergeFieldModel(fieldNode);
			this._DialogFieldState = new MergeFieldPresenter(this._DialogData);

			this.Title = TXResources.MERGEFIELD_DIALOG_TITLE;

			this.NameLabel.Content = TXResources.MERGEFIELD_LABEL_NAME.ConvertAccelerators();
			this.TextLabel.Content = TXResources.MERGEFIELD_LABEL_TEXT.ConvertAccelerators();
			this.FormatLabel.Content = TXResources.MERGEFIELD_LABEL_FORMAT.ConvertAccelerators();

			// Each item's index is the TextFormat value, because FormatCombo.SelectedIndex is read
			// from and stored into TextFormat.
			this.FormatCombo.Items.Add(new ListBoxItem() { Content = TXResources.MERGEFIELD_FORMAT_NONE });
			this.FormatCombo.Items.Add(new ListBoxItem() { Content = TXResources.MERGEFIELD_FORMAT_UPPER });
			this.FormatCombo.Items.Add(new ListBoxItem() { Content = TXResources.MERGEFIELD_FORMAT_LOWER });
			this.FormatCombo.Items.Add(new ListBoxItem() { Content = TXResources.MERGEFIELD_FORMAT_FIRST_CAP });
			this.FormatCombo.Items.Add(new ListBoxItem() { Content = TXResources.MERGEFIELD_FORMAT_TITLE_CASE });

			this.TextBeforeLabel.Content = TXResources.MERGEFIELD_LABEL_TEXT_BEFORE.ConvertAccelerators();
			this.TextAfterLabel.Content = TXResources.MERGEFIELD_LABEL_TEXT_AFTER.ConvertAccelerators();

			this.DateTimeFormatLabel.Content = TXResources.MERGEFIELD_LABEL_DATE_TIME_FORMAT.ConvertAccelerators();
			// add predefined date/time formats: the list should be CR/LF delimited
			var _dt = TXResources.MERGEFIELD_COMBOBOX_DATE_TIME_FORMATS;
			// The resource text is split on Environment.NewLine, entries are trimmed, and blank
			// ones are dropped; for example "A\r\n  \r\n B " yields the items "A" and "B". Lines
			// separated by a bare "\n" on Windows are not split and stay as one entry.
			if (!String.IsNullOrEmpty(_dt))
			{
				foreach (var _s in _dt.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
											.Select(f => f.Trim())
											.Where(f => f.Length > 0))
				{
					this.DateTimeFormatCombo.Items.Add(_s);
				}
			}

			this.NumericFormatLabel.Content = TXResources.MERGEFIELD_LABEL_NUMERIC_FORMAT.ConvertAccelerators();
			// add predefined numeric formats: the list should be CR/LF delimited
			var _nmbr = TXResources.MERGEFIELD_COMBOBOX_NUMERIC_FORMAT;
			// Same parsing as the date/time list, applied to the numeric format resource.
			if (!String.IsNullOrEmpty(_nmbr))
			{
				foreach (var _s in _nmbr.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
										.Select(f => f.Trim())
										.Where(f => f.Length > 0))
				{
					this.NumericFormatCombo.Items.Add(_s);
				}
			}
			// The preserve-format caption goes into a text element rather than into the check
			// box's Content.
			this.PreserveFormatText.Text = TXResources.MERGEFIELD_CHECK_BOX_PRESERVE_FORMAT.ConvertAccelerators();

			this.OkButton.Content = TXResources.MERGEFIELD_BUTTON_OK.ConvertAccelerators();
			this.CancelButton.Content = TXResources.MERGEFIELD_BUTTON_CANCEL.ConvertAccelerators();

			// Called last so the combos are already filled when their text and index are set.
			this.InitializeDialogState();
		}

		#endregion //ctor

		#region methods

		[Obfuscation(Exclude = true)]
		public DialogResult ShowFieldDialog()
		{
			return this.ShowDialog().GetValueOrDefault() ? NorvoZo.DocumentServer.Fields.DialogResult.OK : NorvoZo.DocumentServer.Fields.DialogResult.Cancel;
		}

		#region methods

		private void InitializeDialogState()
		{
            this.NameBox.Text = this._DialogFieldState.FieldName;
            this.TextBox.Text = this._DialogFieldState.FieldText;
            this.TextBeforeBox.Text = this._DialogFieldState.TextBefore;
            this.TextAfterBox.Text = this._DialogFieldState.TextAfter;
            // The format combos are set by Text rather than by index, so the stored format string
            // is shown as written.
            this.DateTimeFormatCombo.Text = this._DialogFieldState.DateTimeFormat;
            this.NumericFormatCombo.Text = this._DialogFieldState.NumericFormat;
            this.PreserveFormatCheck.IsChecked = this._DialogFieldState.PreserveFormatting;
            this.FormatCombo.SelectedIndex = this._DialogFieldState.TextFormat;
		}

		/// <summary>
		/// The four text settings (text before, text after, date/time format, numeric format) are
		/// written only when their box is non-empty and differs from the presenter's value, so
		/// emptying a box leaves the model's earlier value in place. Any written change, including
		/// the check box and case list, sets _hasChanges. For example, if only the numeric format
		/// changes, NumericFormat is set and FieldText is then reassigned even though its box is
		/// unchanged.
		/// </summary>
		private void SetMailMergeFieldData()
		{
			var _hasChanges = false;
			if (!String.IsNullOrEmpty(this.TextBeforeBox.Text))
			{
				if (this._DialogFieldState.TextBefore != this.TextBeforeBox.Text)
				{
					this._DialogData.TextBefore = this.TextBeforeBox.Text;
					_hasChanges = true;
				}
			}
			if (!String.IsNullOrEmpty(this.TextAfterBox.Text))
			{
				if (this._DialogFieldState.TextAfter != this.TextAfterBox.Text)
				{
					this._DialogData.TextAfter = this.TextAfterBox.Text;
					_hasChanges = true;
				}
			}
			if (!String.IsNullOrEmpty(this.DateTimeFormatCombo.Text))
			{
				if (this._DialogFieldState.DateTimeFormat != this.DateTimeFormatCombo.Text)
				{
					this._DialogData.DateTimeFormat = this.DateTimeFormatCombo.Text;
					_hasChanges = true;
				}
			}
			if (!String.IsNullOrEmpty(this.NumericFormatCombo.Text))
			{
				if (this._DialogFieldState.NumericFormat != this.NumericFormatCombo.Text)
				{
					this._DialogData.NumericFormat = this.NumericFormatCombo.Text;
					_hasChanges = true;
				}
			}
			// An indeterminate check box reads as false here.
			if (this._DialogFieldState.PreserveFormatting != this.PreserveFormatCheck.IsChecked.GetValueOrDefault())
			{
				this._DialogData.PreserveFormatting = this.PreserveFormatCheck.IsChecked.GetValueOrDefault();
				_hasChanges = true;
			}
			// A value of -1 (no selection) is written through if it differs from the stored
			// format.
			if (this._DialogFieldState.TextFormat != this.FormatCombo.SelectedIndex)
			{
				this._DialogData.TextFormat = this.FormatCombo.SelectedIndex;
				_hasChanges = true;
			}
			// FieldText is reassigned after the other settings whenever any of them changed, not
			// only when its own box was edited.
			if (_hasChanges || this._DialogFieldState.FieldText != this.TextBox.Text)
				this._DialogData.FieldText = this.TextBox.Text;
			// The field name is handled last and independently of _hasChanges.
			if (this._DialogFieldState.FieldName != this.NameBox.Text)
				this._DialogData.FieldName = this.NameBox.Text;
		}

		#endregion // methods

		#region event handlers

		void OkButton_Click(object sender, RoutedEventArgs e)
		{
			// The model is updated before the true result is set, so the caller sees the edits
			// once ShowDialog returns.
			this.SetMailMergeFieldData();

			this.DialogResult = true;
			this.Close();
		}

		#endregion // event handlers

		#endregion // methods

		#endregion // class MergeFieldDialog
	}
}
