/*
 * Holds the designer's shared state: the column names given to new rows, and the rows in display
 * order, with firstRow first.
 */
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using NorvoZo.DocumentServer.DataShaping;

namespace NorvoZo.DocumentServer.WPF
{	
	#region Class FilterDesigner	
	internal partial class FilterDesigner : ScrollViewer
	{	
		#region Fields
		
		/// <summary>
		/// Never null, because the FieldNames setter turns null into an empty array.
		/// </summary>
		private string[]
			m_currentFieldNames = new string[] { };
		
		private List<FilterDesignerRow>
			m_filterRows = new List<FilterDesignerRow>();
		#endregion
	}
	#endregion
		
}
