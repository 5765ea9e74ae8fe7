/*
 * Edits a FormText field in a modal WPF dialog through a FormTextValues wrapper built from it. The
 * constructor labels the controls from resource strings, fills the type and text-format combo
 * boxes, then loads each value from the wrapper's getters into its control. Only when OK is
 * clicked does UpdateFormField push every control value back through the matching setters before
 * the dialog closes with a true result. ShowFieldDialog maps that result to OK and any other close
 * to Cancel.
 */
namespace FieldDialogs
{
    using NorvoZo.DocumentServer;
    using NorvoZo.DocumentServer.Fields;
    using Properties = NorvoZo.DocumentServer.Properties;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System;

    /// <summary>
    /// Interaction logic for FormTextDialog.xaml
    /// </summary>
    internal partial class FormTextDialog
    {
        /// <summary>
        /// Every read and write of the field after construction goes through this wrapper rather
        /// than the FormText itself.
        /// </summary>
        private FormTextValues m_businessLogic;

        public FormTextDialog(FormText formText)
        {
            InitializeComponent();

            m_businessLogic = new FormTextValues(formText);

            Title = Properties.Resources.FORMTEXT_DIALOG_TITLE;

            TypeLabel.Content = Properties.Resources.FORMTEXT_LABEL_TYPE.ConvertAccelerators();
            // The order of these Add calls defines the indexes exchanged with GetFieldType and
            // SetFieldType, so reordering them changes which entry a stored value selects.
            TypeComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.FORMTEXT_COMBO_BOX_TYPE_REGULAR });
            TypeComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.FORMTEXT_COMBO_BOX_TYPE_NUMBER });
            TypeComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.FORMTEXT_COMBO_BOX_TYPE_DATE });
            TypeComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.FORMTEXT_COMBO_BOX_TYPE_CUR_DATE });
            TypeComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.FORMTEXT_COMBO_BOX_TYPE_TIME });
            TypeComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.FORMTEXT_COMBO_BOX_TYPE_CALCULATION });

            DefaultTextLabel.Content = Properties.Resources.FORMTEXT_LABEL_DEFAULT_TEXT.ConvertAccelerators();
            MaxLengthLabel.Content = Properties.Resources.FORMTEXT_LABEL_MAX_LENGTH.ConvertAccelerators();
            TextFormatLabel.Content = Properties.Resources.FORMTEXT_LABEL_TEXT_FORMAT.ConvertAccelerators();

            // Same rule for text formats: each entry's position is the number passed to and from
            // GetTextFormat and SetTextFormat.
            TextFormatComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.FORMTEXT_COMBO_BOX_TEXT_FORMAT_NONE });
            TextFormatComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.FORMTEXT_COMBO_BOX_TEXT_FORMAT_UPPER });
            TextFormatComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.FORMTEXT_COMBO_BOX_TEXT_FORMAT_LOWER });
            TextFormatComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.FORMTEXT_COMBO_BOX_TEXT_FORMAT_FIRST_CAP });
            TextFormatComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.FORMTEXT_COMBO_BOX_TEXT_FORMAT_TITLE_CASE });

            NameLabel.Content = Properties.Resources.FORMTEXT_LABEL_NAME.ConvertAccelerators();
            FillInCheckBox.Content = Properties.Resources.FORMTEXT_CHECK_BOX_FILL_IN.ConvertAccelerators();
            CalcOnExitCheckBox.Content = Properties.Resources.FORMTEXT_CHECK_BOX_CALC_ON_EXIT.ConvertAccelerators();
            StatusTextLabel.Content = Properties.Resources.FORMTEXT_LABEL_STATUS_TEXT.ConvertAccelerators();
            HelpTextLabel.Content = Properties.Resources.FORMTEXT_LABEL_HELP_TEXT.ConvertAccelerators();
            OkButton.Content = Properties.Resources.FORMTEXT_BUTTON_OK.ConvertAccelerators();
            CancelButton.Content = Properties.Resources.FORMTEXT_BUTTON_CANCEL.ConvertAccelerators();

            // Runs after both combo boxes are filled, since the indexes it sets refer to the items
            // added above.
            SetFormFieldDefaults();
        }

        [Obfuscation(Exclude = true)]
        public DialogResult ShowFieldDialog()
        {
            if (this.ShowDialog() == true)
                return NorvoZo.DocumentServer.Fields.DialogResult.OK;
            else
                return NorvoZo.DocumentServer.Fields.DialogResult.Cancel;
        }

        private void SetFormFieldDefaults()
        {
            NameTextBox.Text = m_businessLogic.GetName();
            DefaultTextBox.Text = m_businessLogic.GetDefault();
            TypeComboBox.SelectedIndex = m_businessLogic.GetFieldType();
            TextFormatComboBox.SelectedIndex = m_businessLogic.GetTextFormat();
            // The number is shown as text, so UpdateFormField has to parse it back.
            MaxLengthTextBox.Text = m_businessLogic.GetMaxLength().ToString();

            CalcOnExitCheckBox.IsChecked = m_businessLogic.GetCalcOnExit();
            FillInCheckBox.IsChecked = m_businessLogic.GetFillIn();

            StatusTextBox.Text = m_businessLogic.GetStatusText();
            HelpTextBox.Text = m_businessLogic.GetHelpText();
        }

        private void UpdateFormField()
        {
            m_businessLogic.SetName(NameTextBox.Text);
            m_businessLogic.SetDefault(DefaultTextBox.Text);
            m_businessLogic.SetFieldType(TypeComboBox.SelectedIndex);
            m_businessLogic.SetTextFormat(TextFormatComboBox.SelectedIndex);
            // Unset check states become false.
            m_businessLogic.SetCalcOnExit(CalcOnExitCheckBox.IsChecked.GetValueOrDefault());
            m_businessLogic.SetFillIn(FillInCheckBox.IsChecked.GetValueOrDefault());
            m_businessLogic.SetStatusText(StatusTextBox.Text);
            m_businessLogic.SetHelpText(HelpTextBox.Text);

            // Max length is set last, inside its own try, so text that does not parse as an int,
            // such as "abc", an empty box or a value above Int32.MaxValue, skips only this setter
            // while the other values are already stored.
            try
            {
                m_businessLogic.SetMaxLength(Convert.ToInt32(MaxLengthTextBox.Text));
            }
            catch { }
        }

        private void buttonOk_Click(object sender, RoutedEventArgs e)
        {
            // Values are stored before the result is set, so they are in place when ShowDialog
            // returns true.
            UpdateFormField();

            DialogResult = true;
            Close();
        }
    }
}
