/*
 * Lays out filter rows in a grid, one row per grid row, and converts them to and from an array of
 * FilterInstruction values. Only the last row listens for FieldSelected. When the user picks a
 * field there, row_FieldSelected enables the next row and moves the listener to it, so a blank row
 * is always ready at the bottom. ClearAll resets the designer to firstRow plus one blank row. The
 * Filters setter depends on that reset state, so it calls ClearAll first.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using NorvoZo.DocumentServer.DataShaping;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NorvoZo.DocumentServer.WPF
{	
	#region Class FilterDesigner	
	[ObfuscationAttribute(Exclude=true)]
	internal partial class FilterDesigner : ScrollViewer
	{		
		#region Constructors and Destructors
		public FilterDesigner(string[] fieldNames)
		{		
			InitializeComponent();
			firstRow.Enable();
			firstRow.FieldSelected += new RoutedEventHandler(row_FieldSelected);
			m_filterRows.Add(firstRow);
			addRow();
			// If the names are null or empty, the setter is skipped, and both rows keep the empty
			// m_currentFieldNames.
			if(fieldNames != null && fieldNames.Length > 0)
				this.FieldNames = fieldNames;
		}
		
		public FilterDesigner()
			: this(null)
		{
			
		}
		#endregion
		
		
		#region Properties
		public string[] FieldNames
		{
			set
			{
				value = value ?? new string[] { };
				
				m_currentFieldNames = value;
				
				onFieldNamesChanged();
			}
			
			get
			{
				return m_currentFieldNames;
			}
		}	
		
		public FilterInstruction[] Filters
		{
			set
			{				
				ClearAll();
				
				if(value == null || value.Length == 0)
					return;

				// With one filter, only firstRow is filled, and the blank row added by ClearAll
				// stays at the bottom. With two or more, value[1] fills that blank row, later
				// filters get new rows, and one more blank row is appended.
				m_filterRows[0].Filter = value[0];
				
				if(value.Length >= 2)
				{
					m_filterRows[1].Filter = value[1];
				
					for(int i = 2; i < value.Length; i++)				
					{
						addRow(value[i]);
					}
					addRow();
				}				
				
				// ClearAll leaves at least two rows, so this runs for any non-empty input: the
				// listener moves from firstRow to the bottom row, which is enabled.
				if(m_filterRows.Count > 1)
				{
					firstRow.FieldSelected -= new RoutedEventHandler(row_FieldSelected);
					FilterDesignerRow lastRow = m_filterRows.Last();
					lastRow.FieldSelected += new RoutedEventHandler(row_FieldSelected);
					lastRow.Enable();
				}
			}
			
			get
			{
				// A row is left out if it has no field selected, or if its operator box is shown
				// but still disabled.
				return m_filterRows.Where(r => r.IsActive).Select(r => r.Filter).ToArray();
			}
		}	
		#endregion
		
		
		#region Methods
		public void ClearAll()
		{
			m_filterRows = new List<FilterDesignerRow>();
			m_filterRows.Add(firstRow);
			
			rowGrid.Children.Clear();
			
			rowGrid.RowDefinitions.Clear();
			this.rowGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(0, GridUnitType.Auto) });
			
			firstRow.ResetRow();
			
			// Removing the handler before adding it keeps firstRow from holding it twice.
			firstRow.FieldSelected -= new RoutedEventHandler(row_FieldSelected);
			firstRow.FieldSelected +=	new RoutedEventHandler(row_FieldSelected);
			this.rowGrid.Children.Add(firstRow);
			Grid.SetRow(firstRow, 0);
			
			this.addRow();
		}
		
		
		void addRow(FilterInstruction filter = null)
		{
			this.rowGrid.RowDefinitions.Add( new RowDefinition() { Height = new GridLength(0, GridUnitType.Auto) });			
			
			FilterDesignerRow fdr = new FilterDesignerRow(m_currentFieldNames) { Filter = filter };
			this.rowGrid.Children.Add(fdr);
			// The new row goes into the grid row just defined; for example, with three row
			// definitions it lands in row 2.
			Grid.SetRow(fdr, this.rowGrid.RowDefinitions.Count - 1);
			
			m_filterRows.Add(fdr);
		}
		
		void row_FieldSelected(object sender, RoutedEventArgs e)
		{			
			(sender as FilterDesignerRow).FieldSelected -= row_FieldSelected;
			
			// The second row already exists after construction or ClearAll. Choosing firstRow's
			// field therefore only enables that row rather than appending one. The sender has
			// already unsubscribed, so each row fires this at most once.
			if(sender as FilterDesignerRow != firstRow)
				addRow();
			
			FilterDesignerRow lastRow = m_filterRows.Last();
			lastRow.Enable();
			lastRow.FieldSelected += new RoutedEventHandler(row_FieldSelected);
		}
		
		void onFieldNamesChanged()
		{
			// Each row's setter replaces its item list and clears its field choice.
			foreach(FilterDesignerRow fdr in m_filterRows)
				fdr.FieldNames = m_currentFieldNames;
		}	
		#endregion
	}
	#endregion
		
}
