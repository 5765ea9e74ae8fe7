/*
 * Edits a FormDropDown field in a modal WPF dialog. The constructor labels the controls from
 * resource strings and copies the field's name, help and status text, flags and list entries into
 * them. The user then edits a list box of entry strings with add, remove, move-up and move-down
 * buttons, whose enabled state follows the selection. Nothing is written back until OK, which
 * copies every control value into the same FormDropDown object and closes with a true result.
 */
namespace FieldDialogs
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using NorvoZo.DocumentServer;
    using NorvoZo.DocumentServer.Fields;
    using Properties = NorvoZo.DocumentServer.Properties;

    /// <summary>
    /// Interaction logic for FormDropDownDialog.xaml
    /// </summary>
    internal partial class FormDropDownDialog
    {
        /// <summary>
        /// The caller's own field object, edited in place; changes reach it only when OK runs
        /// UpdateFormField.
        /// </summary>
        private FormDropDown m_formDropDown;

        public FormDropDownDialog(FormDropDown formDropDown)
        {
            InitializeComponent();

            m_formDropDown = formDropDown;

            Title = Properties.Resources.FORMDROPDOWN_DIALOG_TITLE;

            ItemsLabel.Content = Properties.Resources.FORMDROPDOWN_LABEL_ITEMS.ConvertAccelerators();
            MoveUpButton.Content = Properties.Resources.FORMDROPDOWN_BUTTON_UP.ConvertAccelerators();
            MoveDownButton.Content = Properties.Resources.FORMDROPDOWN_BUTTON_DOWN.ConvertAccelerators();
            RemoveButton.Content = Properties.Resources.FORMDROPDOWN_BUTTON_REMOVE.ConvertAccelerators();
            AddButton.Content = Properties.Resources.FORMDROPDOWN_BUTTON_ADD.ConvertAccelerators();
            OptionsLabel.Content = Properties.Resources.FORMDROPDOWN_LABEL_OPTIONS.ConvertAccelerators();
            NameLabel.Content = Properties.Resources.FORMDROPDOWN_LABEL_NAME.ConvertAccelerators();
            EnabledCheckBox.Content = Properties.Resources.FORMDROPDOWN_CHECK_BOX_ENABLED.ConvertAccelerators();
            CalcOnExitCheckBox.Content = Properties.Resources.FORMDROPDOWN_CHECK_BOX_CALC_ON_EXIT.ConvertAccelerators();
            StatusTextLabel.Content = Properties.Resources.FORMDROPDOWN_LABEL_STATUS_TEXT.ConvertAccelerators();
            HelpTextLabel.Content = Properties.Resources.FORMDROPDOWN_LABEL_HELP_TEXT.ConvertAccelerators();
            OkButton.Content = Properties.Resources.FORMDROPDOWN_BUTTON_OK.ConvertAccelerators();
            CancelButton.Content = Properties.Resources.FORMDROPDOWN_BUTTON_CANCEL.ConvertAccelerators();

            SetFormFieldDefaults();
        }


        [Obfuscation(Exclude = true)]
        public DialogResult ShowFieldDialog()
        {
            // ShowDialog returns a nullable bool; only true, set by the OK handler, maps to OK,
            // while false or null both map to Cancel.
            if (this.ShowDialog() == true)
                return NorvoZo.DocumentServer.Fields.DialogResult.OK;
            else
                return NorvoZo.DocumentServer.Fields.DialogResult.Cancel;
        }

        private void buttonAdd_Click(object sender, RoutedEventArgs e)
        {
            AddItem();
        }

        /// <summary>
        /// Return in the text box also reaches here, only while the box is non-empty. The new item
        /// is selected so the move and remove buttons update at once.
        /// </summary>
        private void AddItem()
        {
            ItemsListBox.Items.Add(NewItemTextBox.Text);
            ItemsListBox.SelectedIndex = ItemsListBox.Items.Count - 1;
            NewItemTextBox.Text = "";
            NewItemTextBox.Focus();
        }

        private void textBoxItem_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Keeps Add disabled while the box is empty, so clicking it never inserts an empty
            // entry; the Return path checks the same condition itself.
            if (NewItemTextBox.Text == string.Empty)
                AddButton.IsEnabled = false;
            else
                AddButton.IsEnabled = true;
        }

        private void textBoxItem_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return && NewItemTextBox.Text != string.Empty)
                AddItem();
        }

        [Obfuscation(Exclude = true)]
        private void FormDropDownDialog_Loaded(object sender, RoutedEventArgs e)
        {
            NameTextBox.Focus();
        }

        private void listBoxItems_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ItemsListBox.IsEnabled = ItemsListBox.Items.Count > 0;

            // SelectedIndex is -1 when nothing is selected, for example after the selected row is
            // removed, which disables Remove and both move buttons.
            RemoveButton.IsEnabled = ItemsListBox.SelectedIndex != -1;
            MoveUpButton.IsEnabled = ItemsListBox.SelectedIndex > 0;
            // With three items, index 0 enables only Down, index 1 enables both and index 2
            // enables only Up, so the move handlers get a target index inside the list.
            MoveDownButton.IsEnabled = ItemsListBox.SelectedIndex != -1 && ItemsListBox.SelectedIndex < (ItemsListBox.Items.Count - 1);
        }

        private void buttonRemove_Click(object sender, RoutedEventArgs e)
        {
            // Removing the selected row clears the selection, which raises SelectionChanged and
            // disables the buttons that need one.
            ItemsListBox.Items.Remove(ItemsListBox.SelectedItem);
        }

        private void buttonUp_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 is not tested here; the selection handler disables Up at that index.
            if (ItemsListBox.SelectedIndex == -1)
                return;

            var index = ItemsListBox.SelectedIndex;
            var item = ItemsListBox.SelectedItem;
            // The item is taken out and reinserted one row higher, then reselected: for A, B, C
            // with B at 1, removal gives A, C and insertion at 0 gives B, A, C with index 0
            // selected.
            ItemsListBox.Items.Remove(item);
            ItemsListBox.Items.Insert(index-1, item);
            ItemsListBox.SelectedIndex = index - 1;
        }

        private void buttonDown_Click(object sender, RoutedEventArgs e)
        {
            if (ItemsListBox.SelectedIndex == -1)
                return;

            var index = ItemsListBox.SelectedIndex;
            var item = ItemsListBox.SelectedItem;
            ItemsListBox.Items.Remove(item);
            // For A, C, B with C at 1, removal gives A, B and insertion at 2 gives A, B, C with
            // index 2 selected.
            ItemsListBox.Items.Insert(index+1, item);
            ItemsListBox.SelectedIndex = index + 1;
        }

        private void SetFormFieldDefaults()
        {
            // general form field properties
            NameTextBox.Text = m_formDropDown.Name;
            HelpTextBox.Text = m_formDropDown.HelpText;
            StatusTextBox.Text = m_formDropDown.StatusText;

            EnabledCheckBox.IsChecked = m_formDropDown.Enabled;
            CalcOnExitCheckBox.IsChecked = m_formDropDown.CalcOnExit;

            // drop down specific properties
            if (m_formDropDown.ListEntries != null)
            {
                // A null ListEntries leaves the list empty; each entry is added as a string, which
                // UpdateFormField relies on when reading the items back.
                foreach (string s in m_formDropDown.ListEntries)
                    ItemsListBox.Items.Add(s);
            }
        }

        private void UpdateFormField()
        {
            // general form field properties
            m_formDropDown.Name = NameTextBox.Text;
            m_formDropDown.HelpText = HelpTextBox.Text;
            m_formDropDown.StatusText = StatusTextBox.Text;

            // An unset (null) check state is stored as false.
            m_formDropDown.CalcOnExit = CalcOnExitCheckBox.IsChecked.GetValueOrDefault();
            m_formDropDown.Enabled = EnabledCheckBox.IsChecked.GetValueOrDefault();

            // drop down specific properties
            m_formDropDown.ListEntries = ItemsListBox.Items.OfType<string>().ToList();
        }

        private void buttonOk_Click(object sender, RoutedEventArgs e)
        {
            UpdateFormField();

            DialogResult = true;
            Close();
        }

        private void textBoxItem_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // While focus is in the item text box, OK stops being the default button, so Return
            // goes to the KeyDown handler and adds an item instead of committing the dialog.
            OkButton.IsDefault = false;
        }

        private void textBoxItem_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Default status comes back when focus leaves, so Return elsewhere in the dialog again
            // activates OK.
            OkButton.IsDefault = true;
        }
    }
}
