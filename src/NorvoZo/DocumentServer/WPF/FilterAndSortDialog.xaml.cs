/*
 * Hands a merge block's column names to a filter designer and a sorting designer, exposes their
 * filters and sort instructions as properties, and writes both back into a SubTextPart through
 * SetDataShapingInfo. Callers set the properties before showing the dialog and call
 * StoreBlockMetaData after it returns true.
 */
using System.Windows;
using NorvoZo.DocumentServer.DataShaping;
using NorvoZo.DocumentServer.DataSources;

namespace NorvoZo.DocumentServer.WPF
{
	/// <summary>
	/// Edits the filters and sort instructions of a merge block on two tabs.
	/// </summary>
	internal partial class FilterAndSortDialog : Window
	{
		public FilterAndSortDialog(string[] columnNames)
		{
			InitializeComponent();

			Title = Properties.Resources.FILTERANDSORTDLG_TITLE;
			FilterTab.Header = Properties.Resources.FILTERANDSORTDLG_TAB_FILTER.ConvertAccelerators();
			SortTab.Header = Properties.Resources.FILTERANDSORTDLG_TAB_SORT.ConvertAccelerators();
			ClearAllButton.Content = Properties.Resources.FILTERANDSORTDLG_BTN_CLEAR_ALL.ConvertAccelerators();
			OkButton.Content = Properties.Resources.FILTERANDSORTDLG_BTN_OK.ConvertAccelerators();
			CancelButton.Content = Properties.Resources.FILTERANDSORTDLG_BTN_CANCEL.ConvertAccelerators();

			FilterDesignerControl.FieldNames = columnNames;
			SortingDesignerControl.FieldNames = columnNames;
		}

		/// <summary>
		/// Reads and writes go straight to the designer controls, so the value returned is whatever
		/// the user has edited so far.
		/// </summary>
		public FilterInstruction[] Filters
		{
			get { return FilterDesignerControl.Filters; }
			set { FilterDesignerControl.Filters = value; }
		}

		public SortingInstruction[] SortingInstructions
		{
			get { return SortingDesignerControl.SortingInstructions; }
			set { SortingDesignerControl.SortingInstructions = value; }
		}

		/// <summary>
		/// Writes the filters and sort instructions into the merge block.
		/// </summary>
		public void StoreBlockMetaData(SubTextPart subTextPart)
		{
			// A new DataShapingInfo replaces whatever the part held, so filters and sort order are
			// always stored together.
			subTextPart.SetDataShapingInfo(new DataShapingInfo { Filters = Filters, SortingInstructions = SortingInstructions });
		}

		/// <summary>
		/// Clearing empties both tabs but leaves the dialog open.
		/// </summary>
		void ClearAllButton_Click(object sender, RoutedEventArgs e)
		{
			FilterDesignerControl.ClearAll();
			SortingDesignerControl.ClearAll();
		}

		void OkButton_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
			Close();
		}
	}
}
