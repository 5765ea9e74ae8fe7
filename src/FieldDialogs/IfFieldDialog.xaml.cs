/*
 * Edits an IfField in a modal WPF dialog: its name, the value to compare, the comparison and the
 * texts for the true and false cases. An IfFieldModel wraps the field and an IfFieldState is built
 * over that model. The dialog loads its controls from the state and, on OK, writes through the
 * model only those values that differ from what the state reports. ShowFieldDialog turns a true
 * dialog result into OK and anything else into Cancel.
 */
namespace FieldDialogs
{
    using NorvoZo.DocumentServer;
    using NorvoZo.DocumentServer.Fields;
    using Properties = NorvoZo.DocumentServer.Properties;
    using System.Windows;
    using System.Windows.Controls;
    using System.Reflection;

    /// <summary>
    /// Interaction logic for IfFieldDialog.xaml
    /// </summary>
    internal partial class IfFieldDialog
    {
        /// <summary>
        /// Writes go through the model and reads through the state, which is constructed over this
        /// same model.
        /// </summary>
        private IfFieldModel m_model;
        private IfFieldState m_state;

        public IfFieldDialog(IfField ifField)
        {
            InitializeComponent();

            m_model = new IfFieldModel(ifField);
            m_state = new IfFieldState(m_model);

            Title = Properties.Resources.IF_FIELD_DIALOG_TITLE;

            NameLabel.Content = Properties.Resources.IF_FIELD_LABEL_NAME.ConvertAccelerators();
            ComparisonLabel.Content = Properties.Resources.IF_FIELD_LABEL_COMPARISON.ConvertAccelerators();

            // Entry positions are the comparison numbers exchanged with GetComparison and
            // SetComparison, so the order of these Add calls must match that numbering.
            ComparisonComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.IF_FIELD_COMBO_BOX_COMPARISON_EQUALS });
            ComparisonComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.IF_FIELD_COMBO_BOX_COMPARISON_NOT_EQUAL });
            ComparisonComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.IF_FIELD_COMBO_BOX_COMPARISON_LESS });
            ComparisonComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.IF_FIELD_COMBO_BOX_COMPARISON_GREATER });
            ComparisonComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.IF_FIELD_COMBO_BOX_COMPARISON_GREATER_OR_EQUAL });
            ComparisonComboBox.Items.Add(new ComboBoxItem { Content = Properties.Resources.IF_FIELD_COMBO_BOX_COMPARISON_LESS_OR_EQUAL });

            CompareToLabel.Content = Properties.Resources.IF_FIELD_LABEL_COMPARE_TO.ConvertAccelerators();
            InsertThisLabel.Content = Properties.Resources.IF_FIELD_LABEL_INSERT_THIS.ConvertAccelerators();
            OtherwiseLabel.Content = Properties.Resources.IF_FIELD_LABEL_OTHERWISE.ConvertAccelerators();
            OkButton.Content = Properties.Resources.IF_FIELD_BUTTON_OK.ConvertAccelerators();
            CancelButton.Content = Properties.Resources.IF_FIELD_BUTTON_CANCEL.ConvertAccelerators();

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
            NameTextBox.Text = m_state.GetName();
            CompareToTextBox.Text = m_state.GetBase();
            InsertThisTextBox.Text = m_state.GetTrue();
            OtherwiseTextBox.Text = m_state.GetFalse();

            // The stored comparison number becomes the selected position among the six entries
            // added in the constructor.
            ComparisonComboBox.SelectedIndex = m_state.GetComparison();
        }

        private void buttonOk_Click(object sender, RoutedEventArgs e)
        {
            // Model changes are made before the dialog closes, so they are done by the time
            // ShowDialog returns true.
            UpdateFormField();

            DialogResult = true;
            Close();
        }

        private void UpdateFormField()
        {
            // Each value is compared with the state first, so unchanged text leads to no setter
            // call: with name "x" shown and left as "x", SetName is skipped.
            if (m_state.GetName() != NameTextBox.Text)
                m_model.SetName(NameTextBox.Text);

            if (m_state.GetBase() != CompareToTextBox.Text)
                m_model.SetBase(CompareToTextBox.Text);

            if (m_state.GetTrue() != InsertThisTextBox.Text)
                m_model.SetTrue(InsertThisTextBox.Text);

            if (m_state.GetFalse() != OtherwiseTextBox.Text)
                m_model.SetFalse(OtherwiseTextBox.Text);

            // An index changed from 0 to 2 calls SetComparison(2); an unchanged index calls
            // nothing.
            if (m_state.GetComparison() != ComparisonComboBox.SelectedIndex)
                m_model.SetComparison(ComparisonComboBox.SelectedIndex);
        }
    }
}
