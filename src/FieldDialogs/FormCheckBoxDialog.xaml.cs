/*
 * Edits a form check box field's name, help and status text, size, enabled and calculate-on-exit
 * flags, and checked state. The constructor fills the captions and the two state choices, then
 * copies the field's values into the controls. OK copies them all back through ApplyInput before
 * closing, and ShowFieldDialog turns the window result into OK or Cancel. The size radio buttons
 * and the size text box drive each other: choosing exact size enables and focuses the box, and
 * focusing the box chooses exact size.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

using NorvoZo.DocumentServer;
using NorvoZo.DocumentServer.Fields;
using Properties = NorvoZo.DocumentServer.Properties;

namespace FieldDialogs
{
	/// <summary>
	/// Interaction logic for FormCheckBoxDialog.xaml
	/// </summary>
	internal partial class FormCheckBoxDialog : Window
	{
		private FormCheckBox _formCheckBox;
		/// <summary>
		/// Size the field had when the dialog opened; it is restored if the typed size can't be
		/// parsed as an integer.
		/// </summary>
		private int _previousSize;

		public FormCheckBoxDialog(FormCheckBox formCheckBox)
		{
			this.InitializeComponent();

			this._formCheckBox = formCheckBox;

			InitializeStringResources();

			// Runs after InitializeStringResources because selecting a state index needs the two
			// combo items to be present already.
			FormFieldInitialize();
		}
		#region Methods
		private void InitializeStringResources()
		{
			this.Title = Properties.Resources.FORMCHECKBOX_DIALOG_TITLE;
			this.SizeLabel.Content =
				Properties.Resources.FORMCHECKBOX_LABEL_SIZE.ConvertAccelerators();
			this.AutoSizeRadio.Content =
				Properties.Resources.FORMCHECKBOX_RADIO_BTN_AUTO.ConvertAccelerators();
			this.ExactSizeRadio.Content =
				Properties.Resources.FORMCHECKBOX_RADIO_BTN_EXACTLY.ConvertAccelerators();
			this.SizeUnitLabel.Content =
				Properties.Resources.FORMCHECKBOX_LABEL_SIZE_UNIT.ConvertAccelerators();
			this.StateLabel.Content =
				Properties.Resources.FORMCHECKBOX_LABEL_STATE.ConvertAccelerators();
			this.NameLabel.Content =
				Properties.Resources.FORMCHECKBOX_LABEL_NAME.ConvertAccelerators();
			this.EnabledCheckBox.Content =
				Properties.Resources.FORMCHECKBOX_CHECK_BOX_ENABLED.ConvertAccelerators();
			this.CalcOnExitCheckBox.Content =
				Properties.Resources.FORMCHECKBOX_CHECK_BOX_CALC_ON_EXIT.ConvertAccelerators();
			this.HelpTextLabel.Content =
				Properties.Resources.FORMCHECKBOX_LABEL_HELP_TEXT.ConvertAccelerators();
			this.StatusTextLabel.Content =
				Properties.Resources.FORMCHECKBOX_LABEL_STATUS_TEXT.ConvertAccelerators();
			this.OkButton.Content =
				Properties.Resources.FORMCHECKBOX_BUTTON_OK.ConvertAccelerators();
			this.CancelButton.Content
				= Properties.Resources.FORMCHECKBOX_BUTTON_CANCEL.ConvertAccelerators();

			// Order matters: index 0 means checked and index 1 means not checked, which
			// FormFieldInitialize and ApplyInput both rely on.
			this.StateComboBox.Items.Add(
					Properties.Resources.FORMCHECKBOX_CMBX_CHECKED.ConvertAccelerators());
			this.StateComboBox.Items.Add(
					Properties.Resources.FORMCHECKBOX_CMBX_NOT_CHECKED.ConvertAccelerators());

		}
		private void FormFieldInitialize()
		{
			// name
			this.NameTextBox.Text = _formCheckBox.Name;

			// status text
			this.StatusTextBox.Text = _formCheckBox.StatusText;

			// help text
			this.HelpTextBox.Text = _formCheckBox.HelpText;

			// size
			if (_formCheckBox.SizeAuto)
			{
				this.AutoSizeRadio.IsChecked = true;
				this.ExactSizeRadio.IsChecked = false;
			}
			else
			{
				this.AutoSizeRadio.IsChecked = false;
				this.ExactSizeRadio.IsChecked = true;
			}
			// The size is shown even in auto mode, so switching to exact size starts from the
			// stored value.
			_previousSize = _formCheckBox.Size;
			this.SizeTextBox.Text = _formCheckBox.Size.ToString();

			// enabled
			this.EnabledCheckBox.IsChecked = _formCheckBox.Enabled;

			// calc on exit
			this.CalcOnExitCheckBox.IsChecked = _formCheckBox.CalcOnExit;

			// checked
			this.StateComboBox.SelectedIndex = (_formCheckBox.Checked) ? 0 : 1;

		}
		private void ApplyInput()
		{
			// name
			_formCheckBox.Name = this.NameTextBox.Text;

			// help text
			_formCheckBox.HelpText = this.HelpTextBox.Text;

			// status text
			_formCheckBox.StatusText = this.StatusTextBox.Text;

			// calc on exit
			_formCheckBox.CalcOnExit = (bool)this.CalcOnExitCheckBox.IsChecked;

			// enabled
			_formCheckBox.Enabled = (bool)this.EnabledCheckBox.IsChecked;

			// size
			try
			{
				// Convert.ToInt32 throws on text such as "12pt", on an empty box or on a value
				// past int range, and any such failure falls back to _previousSize. So "12" stores
				// 12, but "12pt" keeps the opening size.
				_formCheckBox.Size = Convert.ToInt32(this.SizeTextBox.Text);
			}
			catch
			{
				_formCheckBox.Size = _previousSize;
			}
			// Size and SizeAuto are written independently, so an exact size typed earlier is kept
			// even when auto is chosen.
			_formCheckBox.SizeAuto = (bool)this.AutoSizeRadio.IsChecked;

			// checked
			_formCheckBox.Checked = (this.StateComboBox.SelectedIndex == 0) ? true : false;
		}
		#endregion

		#region Event-handlers
		void buttonOK_Click(object sender, RoutedEventArgs e)
		{
			ApplyInput();
			this.DialogResult = true;
			this.Close();
		}
		void radioButtonExactly_Checked(object sender, RoutedEventArgs e)
		{
			this.SizeTextBox.IsEnabled = true;
			// Focus moves into the box so the user can type the size straight away.
			this.SizeTextBox.Focus();
		}
		void radioButtonExactly_Unchecked(object sender, RoutedEventArgs e)
		{
			this.SizeTextBox.IsEnabled = false;
		}
		void TextBoxSize_GotFocus(object sender, RoutedEventArgs e)
		{
			// Clicking into the size box selects exact size, which keeps the radio choice
			// consistent with the box being edited.
			this.ExactSizeRadio.IsChecked = true;
		}
		#endregion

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
