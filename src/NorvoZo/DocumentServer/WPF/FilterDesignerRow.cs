/*
 * Edits one filter condition: a logical operator box, a field box, a relational operator box and a
 * compare-to text box. When the user picks a field, the comparison controls are enabled and
 * FieldSelected is raised. The constructor, Filter, FieldNames and Disable set m_lockOperation
 * around their own selection changes, so those changes raise nothing. Filter copies a
 * FilterInstruction into the controls and builds one back from them. IsActive tells the owning
 * designer whether the row counts toward its filters.
 */
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using NorvoZo.DocumentServer.DataShaping;
using System.Collections.ObjectModel;
using System;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NorvoZo.DocumentServer.WPF
{	
	#region Class FilterDesignerRow	
	[ObfuscationAttribute(Exclude=true)]
	internal partial class FilterDesignerRow : Grid
	{		
		#region Constructors and Destructors
		public FilterDesignerRow(string[] fieldNames)
		{		
			InitializeComponent();
			
			setControlTexts();
			
			// Null becomes an empty array, so the field box has no items.
			fieldNames = fieldNames ?? new string[0];
			setupFields(fieldNames);
			
			m_lockOperation = false;
		}
		
		void setupFields(string[] fieldNames)
		{
			// The array order fixes the indexes, so index 0 is Equals here and And in the logical
			// list below.
			RelationalOperatorItem[] relationalItems = new RelationalOperatorItem[] 
			{
				new RelationalOperatorItem(RelationalOperator.Equals),
				new RelationalOperatorItem(RelationalOperator.NotEqual),
				new RelationalOperatorItem(RelationalOperator.LessThan),
				new RelationalOperatorItem(RelationalOperator.IsBlank),
				new RelationalOperatorItem(RelationalOperator.IsNotBlank),
				new RelationalOperatorItem(RelationalOperator.GreaterThan),
				new RelationalOperatorItem(RelationalOperator.GreaterThanOrEqualTo),
				new RelationalOperatorItem(RelationalOperator.LessThanOrEqualTo)
			};
			
			LogicalOperatorItem[] logicalItems = new LogicalOperatorItem[] 
			{
				new LogicalOperatorItem(LogicalOperator.And),
				new LogicalOperatorItem(LogicalOperator.Or)
			};
			
			logicalOperatorBox.ItemsSource = logicalItems;
			relationalOperatorBox.ItemsSource = relationalItems;
			
			// Equals and And are the defaults, and the field box starts with nothing selected.
			logicalOperatorBox.SelectedIndex = relationalOperatorBox.SelectedIndex = 0;
			
			m_fieldNames = new ObservableCollection<ColumnNameDropDownItem>(
				(from name in fieldNames
					select new ColumnNameDropDownItem(name)).ToList());
			
			fieldBox.ItemsSource = m_fieldNames;			
			fieldBox.SelectedIndex = -1;
		}
		
		public FilterDesignerRow()
			: this(null)
		{
			
		}
		#endregion
		
		
		#region Events
		/// <summary>
		/// Raised only when cmbField_SelectionChanged runs outside a lock.
		/// </summary>
		public event RoutedEventHandler FieldSelected;
		#endregion
		
		
		#region Properties
		
		public FilterInstruction Filter
		{
			set
			{
				#region input validation				
				// A null filter leaves the row unchanged.
				if(value == null)
					return;
				#endregion
				
				m_lockOperation = true;
				logicalOperatorBox.IsEnabled = fieldBox.IsEnabled = true;
				
				// if filter contains column name that is not in the field list,
				// add it to the list and select it
				if(!m_fieldNames.Any(itm => itm.ColumnName == value.ColumnName))
				{					
					m_fieldNames.Add(new ColumnNameDropDownItem(value.ColumnName));
				}
				
				fieldBox.SelectedValue = value.ColumnName;
				logicalOperatorBox.SelectedValue = value.LogicalOperator;
				relationalOperatorBox.SelectedValue = value.ComparisonOperator;
				
				// CompareTo is written with invariant culture, so 3.5 shows as "3.5", and the
				// getter parses it back to 3.5.
				compareToBox.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", value.CompareTo);
				
				// The comparison controls are enabled only if the column was found and selected.
				if(fieldBox.SelectedIndex > -1)
					relationalOperatorBox.IsEnabled = compareToBox.IsEnabled = true;	
				m_lockOperation = false;
			}
			
			
			get
			{
				// With no field selected there is no filter, so null is returned.
				string field = fieldBox.SelectedValue as string;
				if(field == null)
					return null;
				LogicalOperator op = (LogicalOperator)logicalOperatorBox.SelectedValue;
				RelationalOperator compOp = (RelationalOperator)relationalOperatorBox.SelectedValue;
				object  comp;
				double dblValue;
				// Numeric text becomes a double, so "42" gives 42.0. Anything else, including
				// empty text, stays a string. Invariant culture, as the setter writes it.
				if(double.TryParse(compareToBox.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out dblValue))
				{
					comp = dblValue;
				}
				else
				{
					comp = compareToBox.Text;
				}

				
				// The arguments go in this order: column, comparison operator, compare value,
				// logical operator.
				return new FilterInstruction(field, compOp, comp, op);
			}
		}
		
		public string[] FieldNames
		{
			set
			{
				m_lockOperation = true;
				// set new items source
				value = value ?? new string[] { };
				m_fieldNames = new ObservableCollection<ColumnNameDropDownItem>(
					(from name in value
						select new ColumnNameDropDownItem(name)).ToList());
				
				fieldBox.ItemsSource = m_fieldNames;
				// Any earlier field choice is dropped, and the lock keeps this from raising
				// FieldSelected.
				fieldBox.SelectedIndex = -1;
				
				m_lockOperation = false;
			}			
		}
		
		public bool IsHeaderRowVisible
		{
			set
			{
				comparisonLabel.Visibility
					= compareToLabel.Visibility
					= fieldLabel.Visibility
					= value ? Visibility.Visible : Visibility.Collapsed;

				// Along with the labels, the first grid row goes from star height to zero pixels,
				// so a hidden header takes no space.
				this.RowDefinitions[0].Height = value ? new GridLength(1, GridUnitType.Star) : new GridLength(0, GridUnitType.Pixel);
				m_isHeaderRowVisible = value;
			}
			
			get
			{
				return m_isHeaderRowVisible;
			}
		}
		
		public bool IsOperatorVisible
		{
			set
			{
				// Hidden, unlike Collapsed, keeps the box's layout space.
				logicalOperatorBox.Visibility
					= value ? Visibility.Visible : Visibility.Hidden;
			}
			
			get
			{
				return logicalOperatorBox.Visibility == Visibility.Visible;
			}
		}
		
		public bool IsActive
		{
			get
			{
				// A row counts once a field is selected and its logical operator box is either
				// enabled or not shown.
				return (logicalOperatorBox.IsEnabled
					|| logicalOperatorBox.Visibility != Visibility.Visible)
					&& fieldBox.SelectedIndex > -1;
			}
		}
		#endregion
		
		
		#region Methods
		
		void setControlTexts()
		{
			fieldLabel.Content = NorvoZo.DocumentServer.Properties.Resources.FILTERDESIGNER_LBL_FIELD;
			comparisonLabel.Content = NorvoZo.DocumentServer.Properties.Resources.FILTERDESIGNER_LBL_COMPARISON;
			compareToLabel.Content = NorvoZo.DocumentServer.Properties.Resources.FILTERDESIGNER_LBL_COMPARE_TO;
		}
		
		public void Enable()
		{
			// Only the logical operator and field boxes are enabled; the comparison controls wait
			// for a field choice.
			logicalOperatorBox.IsEnabled = fieldBox.IsEnabled = true;
		}
		
		public void Disable()
		{
			fieldBox.IsEnabled = relationalOperatorBox.IsEnabled = logicalOperatorBox.IsEnabled = compareToBox.IsEnabled = false;

			// Lock so clearing the field raises no FieldSelected and enables no box.
			m_lockOperation = true;
			fieldBox.SelectedIndex = -1;
			logicalOperatorBox.SelectedIndex = relationalOperatorBox.SelectedIndex = 0;
			m_lockOperation = false;
		}
		
		/// <summary>
		/// Unlike Disable, this leaves the field and logical boxes enabled, disables only the
		/// comparison controls and clears the compare text.
		/// </summary>
		internal void ResetRow()
		{
			logicalOperatorBox.IsEnabled = fieldBox.IsEnabled = true;
			fieldBox.SelectedIndex = -1;
			logicalOperatorBox.SelectedIndex = relationalOperatorBox.SelectedIndex = 0;
			relationalOperatorBox.IsEnabled = compareToBox.IsEnabled = false;
			compareToBox.Text = "";
		}
		
		protected virtual void OnFieldSelected()
		{
			// Copying the delegate to a local means an unsubscribe between the null check and the
			// call cannot leave a null handler.
			RoutedEventHandler handler = FieldSelected;
			if(handler != null)
				handler(this, new RoutedEventArgs());
		}
		
		void cmbField_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			#region input validation			
			// Selection changes made by code under the lock are ignored here.
			if(m_lockOperation)
				return;
			#endregion
			
			relationalOperatorBox.IsEnabled = compareToBox.IsEnabled = true;
			OnFieldSelected();		
		}
		#endregion
	}
	#endregion
		
}
