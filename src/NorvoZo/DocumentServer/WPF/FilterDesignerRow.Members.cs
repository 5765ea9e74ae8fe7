/*
 * Backing state for one filter row.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;
using NorvoZo.DocumentServer.DataShaping;

namespace NorvoZo.DocumentServer.WPF
{	
	#region Class FilterDesignerRow	
	internal partial class FilterDesignerRow : Grid
	{	
		#region Fields
		
		private bool
			m_isHeaderRowVisible = false;
		
		/// <summary>
		/// Starts true, so selection changes made while the constructor fills the boxes raise
		/// nothing.
		/// </summary>
		private bool
			m_lockOperation = true;
		
		private ObservableCollection<ColumnNameDropDownItem>
			m_fieldNames = new ObservableCollection<ColumnNameDropDownItem>();
		#endregion
	}
	#endregion
		
}
