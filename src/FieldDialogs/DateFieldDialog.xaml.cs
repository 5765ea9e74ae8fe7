/*
 * Edits a date field's format string and its preserve-formatting flag in a modal window. The list
 * of example formats and the free text box stay in step. Picking an entry copies its format into
 * the text, and on load the list selects whichever entry matches the text. OK writes back only the
 * values that changed, and ShowFieldDialog then reports OK or Cancel.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

using NorvoZo.DocumentServer;
using NorvoZo.DocumentServer.Fields;
using Properties = NorvoZo.DocumentServer.Properties;

namespace FieldDialogs
{
	/// <summary>
	/// Interaction logic for DateFieldDialog.xaml
	/// </summary>
	internal partial class DateFieldDialog : Window
	{
		#region Private Member

		DateFieldDialogData dateFieldData;
		DateFieldFormatState dateFieldState;

		#endregion

		#region Constructors and Destructor
		public DateFieldDialog(DateField dateField)
		{
			this.InitializeComponent();

			dateFieldData = new DateFieldDialogData(dateField);
			// The state supplies the starting values and is the baseline that ApplyInput compares
			// against to decide what to write.
			dateFieldState = new DateFieldFormatState(dateFieldData);

			// Items are KeyValuePair entries: the key is the format string that SelectedValue
			// returns, and the value is the example shown to the user. Items[0] assumes the list
			// has at least one entry.
			this.DateFormatList.ItemsSource = dateFieldData.GetAvailableDateFormatExamples();
			this.DateFormatList.DisplayMemberPath = "Value";
			this.DateFormatList.SelectedValuePath = "Key";
			this.DateFormatList.SelectedItem = DateFormatList.Items[0];
			
			InitializeStringResources();
			// This runs after the list selection, so the text box ends up holding the field's own
			// format rather than the first example's.
			InitializeState();
		}
		#endregion

		#region Methods
		private void InitializeStringResources()
		{
			this.Title = Properties.Resources.DATEFIELD_DIALOG_TITLE;
			this.DateFormatsLabel.Content =
				Properties.Resources.DATEFIELD_LABEL_DATE_FORMATS.ConvertAccelerators();
			this.PreserveFormatCheckBox.Content =
				Properties.Resources.DATEFIELD_CHECK_BOX_PRESERVE_FORMAT.ConvertAccelerators();
			this.OkButton.Content =
				Properties.Resources.DATEFIELD_BUTTON_OK.ConvertAccelerators();
			this.CancelButton.Content
				= Properties.Resources.DATEFIELD_BUTTON_CANCEL.ConvertAccelerators();
		}
		private void InitializeState()
		{
			this.PreserveFormatCheckBox.IsChecked = dateFieldState.PreserveFormatting;
			this.FormatTextBox.Text = dateFieldState.DateFormat;
		}
		private void UpdateComboBoxItemSelectionByInput()
		{
			// Clearing first means a text with no exact, case-sensitive key match leaves nothing
			// selected, rather than a stale entry.
			this.DateFormatList.SelectedIndex = -1;

			foreach (KeyValuePair<string, string> item in this.DateFormatList.Items)
			{
				if (item.Key == this.FormatTextBox.Text)
				{
					this.DateFormatList.SelectedItem = item;
					break;
				}
			}
		}
		private void ApplyInput()
		{
			// Only values that differ from the starting state are assigned, so untouched settings
			// are not written to the field.
			if (dateFieldState.PreserveFormatting != this.PreserveFormatCheckBox.IsChecked.Value)
			{
				this.dateFieldData.PreserveFormatting = this.PreserveFormatCheckBox.IsChecked.Value;
			}
			if (dateFieldState.DateFormat != this.FormatTextBox.Text)
			{
				this.dateFieldData.DateFormat = this.FormatTextBox.Text;
			}

		}
		#endregion

		#region Event-handlers
		void ComboBoxItem_Selected(object sender, SelectionChangedEventArgs e)
		{
			// Selection is null after it is cleared to -1; returning here keeps the typed format
			// intact.
			if (this.DateFormatList.SelectedItem == null) 
				return;

			this.FormatTextBox.Text = this.DateFormatList.SelectedValue.ToString();
		}
		void ButtonOk_Click(object sender, RoutedEventArgs e)
		{
			ApplyInput();
			this.DialogResult = true;
			this.Close();
		}
		#endregion

		[Obfuscation(Exclude = true)]
		private void DialogWindow_Loaded(object sender, RoutedEventArgs e)
		{
			UpdateComboBoxItemSelectionByInput();
		}
		[Obfuscation(Exclude = true)]
		public NorvoZo.DocumentServer.Fields.DialogResult ShowFieldDialog()
		{
			if ((bool)this.ShowDialog())
			{
				return NorvoZo.DocumentServer.Fields.DialogResult.OK;
			}
			else
			{
				return NorvoZo.DocumentServer.Fields.DialogResult.Cancel;
			}
		}
	}
}
