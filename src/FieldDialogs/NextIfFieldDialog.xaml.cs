/*
 * Implements a WPF dialog for editing a conditional-next field made of a column name, a comparison
 * operator and a value to compare against. The constructor wraps the field node in a model, builds
 * a presenter from it, fills the captions and operator list from resources, and loads the
 * presenter's values into the controls. On OK, only the values that differ from the presenter's
 * are written back to the model before the dialog closes with a true result.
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
	/// Interaction logic for NextIfFieldDialog.xaml
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly")]
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
	internal partial class NextIfFieldDialog : Window
	{
		#region class NextIfFieldDialog

		#region class variables

		/// <summary>
		/// Wraps the field node and receives the user's edits.
		/// </summary>
		private NextIfFieldModel _DialogData;
		/// <summary>
		/// Holds the values the dialog opened with and is used to decide which controls changed.
		/// </summary>
		private NextIfFieldPresenter _DialogFieldState;

		#endregion // class variables

		#region ctor

		public NextIfFieldDialog(NextIfField fieldNode)
		{
			InitializeComponent();

			this._DialogData = new NextIfFieldModel(fieldNode);
			this._DialogFieldState = new NextIfFieldPresenter(this._DialogData);

			this.Title = TXResources.NEXTIF_FIELD_DIALOG_TITLE;

			this.NameLabel.Content = TXResources.IF_FIELD_LABEL_NAME.ConvertAccelerators();
			this.ComparisonLabel.Content = TXResources.IF_FIELD_LABEL_COMPARISON.ConvertAccelerators();

			// The position of each item is the Operator value, because
			// ComparisonCombo.SelectedIndex is copied to and from Operator: 0 equals, 1 not equal,
			// 2 less, 3 greater, 4 greater or equal, and 5 less or equal.
			this.ComparisonCombo.Items.Add(new ComboBoxItem() { Content = TXResources.IF_FIELD_COMBO_BOX_COMPARISON_EQUALS });
			this.ComparisonCombo.Items.Add(new ComboBoxItem() { Content = TXResources.IF_FIELD_COMBO_BOX_COMPARISON_NOT_EQUAL });
			this.ComparisonCombo.Items.Add(new ComboBoxItem() { Content = TXResources.IF_FIELD_COMBO_BOX_COMPARISON_LESS });
			this.ComparisonCombo.Items.Add(new ComboBoxItem() { Content = TXResources.IF_FIELD_COMBO_BOX_COMPARISON_GREATER });
			this.ComparisonCombo.Items.Add(new ComboBoxItem() { Content = TXResources.IF_FIELD_COMBO_BOX_COMPARISON_GREATER_OR_EQUAL });
			this.ComparisonCombo.Items.Add(new ComboBoxItem() { Content = TXResources.IF_FIELD_COMBO_BOX_COMPARISON_LESS_OR_EQUAL });

			this.CompareToLabel.Content = TXResources.IF_FIELD_LABEL_COMPARE_TO.ConvertAccelerators();

			this.OkButton.Content = TXResources.IF_FIELD_BUTTON_OK.ConvertAccelerators();
			this.CancelButton.Content = TXResources.IF_FIELD_BUTTON_CANCEL.ConvertAccelerators();

			// Runs after the combo is filled so that SelectedIndex lands on an existing item.
			this.InitializeDialogState();
		}

		#endregion //ctor

		#region methods

		[Obfuscation(Exclude = true)]
		public DialogResult ShowFieldDialog()
		{
			// Both false and a null result from ShowDialog become Cancel.
			return this.ShowDialog().GetValueOrDefault() ? NorvoZo.DocumentServer.Fields.DialogResult.OK : NorvoZo.DocumentServer.Fields.DialogResult.Cancel;
		}

		#region methods

		private void InitializeDialogState()
		{
			this.NameBox.Text = this._DialogFieldState.Column;
			this.CompareToBox.Text = this._DialogFieldState.Operand;
			this.ComparisonCombo.SelectedIndex = this._DialogFieldState.Operator;
		}

		/// <summary>
		/// Each property is assigned only when its control differs from the presenter's value; an
		/// empty combo selection gives -1, which is written as the Operator if it differs.
		/// </summary>
		private void SetMailMergeFieldData()
		{
			if (this._DialogFieldState.Column != this.NameBox.Text)
				this._DialogData.Column = this.NameBox.Text;

			if (this._DialogFieldState.Operand != this.CompareToBox.Text)
				this._DialogData.Operand = this.CompareToBox.Text;

			if (this._DialogFieldState.Operator != this.ComparisonCombo.SelectedIndex)
				this._DialogData.Operator = this.ComparisonCombo.SelectedIndex;
		}

		#endregion // methods

		#region event handlers

		void OkButton_Click(object sender, RoutedEventArgs e)
		{
			// The data is applied first so the model holds the edits by the time ShowFieldDialog
			// returns OK.
			this.SetMailMergeFieldData();

			this.DialogResult = true;
			this.Close();
		}

		#endregion // event handlers

		#endregion // methods

		#endregion // class NextIfFieldDialog
	}
}
