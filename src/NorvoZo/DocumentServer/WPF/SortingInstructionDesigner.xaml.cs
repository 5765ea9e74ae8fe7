/*
 * A WPF scroll viewer that lets the user build up to three chained sort keys, each a column picked
 * from a combo box plus an ascending or descending radio pair. Setting FieldNames rebuilds one
 * list of column items, binds it to all three combo boxes and clears their selections. The
 * SortingInstructions getter reads the chain back in level order, and its setter clears the chain
 * and then fills it level by level. The selection-changed handlers enable a level only once the
 * level above it has a column, and they pass clearing downward. The _refreshing flag silences
 * those handlers during construction and reloads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using NorvoZo.DocumentServer.Properties;
using NorvoZo.DocumentServer.DataShaping;

namespace NorvoZo.DocumentServer.WPF
{
    [System.Reflection.Obfuscation(Exclude = true)]
    partial class SortingInstructionDesigner : ScrollViewer
    {
        #region Fields (3)

        private string[] _fieldNames = new string[] { };
        /// <summary>
        /// Starts true so the selection handlers ignore events raised while InitializeComponent
        /// runs; the constructor clears it only after the texts are set.
        /// </summary>
        private bool _refreshing = true;
        /// <summary>
        /// All three combo boxes share this one instance, so a column item added here becomes
        /// selectable at every level.
        /// </summary>
        private ObservableCollection<ColumnNameDropDownItem> _sortables = new ObservableCollection<ColumnNameDropDownItem>();

        #endregion Fields

        #region Constructors (2)

        public SortingInstructionDesigner()
            : this(null)
        {
        }

        public SortingInstructionDesigner(string[] fieldNames)
        {

            this.InitializeComponent();

            this.setControlTexts();
            this._refreshing = false;
                
            // A null or empty array skips reloadSorts entirely, leaving _fieldNames as the empty
            // default.
            if (fieldNames != null && fieldNames.Length > 0)
                this.FieldNames = fieldNames;               

        }

        #endregion Constructors

        #region Properties (2)

        public string[] FieldNames
        {
            get
            {
                return this._fieldNames;
            }
            set
            {
                // Null is stored as an empty array, so the getter never returns null; every
                // assignment also drops the current selections through reloadSorts.
                this._fieldNames = value ?? new string[0];
                this.reloadSorts();
            }
        }

        public SortingInstruction[] SortingInstructions
        {
            get
            {
                // The chain stops at the first level with no selection, so a third column is
                // ignored while the second is empty; the result holds zero to three entries.
                List<SortingInstruction> sortInstructions = new List<SortingInstruction>();

                if (this.FirstColumnComboBox.SelectedIndex > -1)
                {
                    sortInstructions.Add(new SortingInstruction((string)this.FirstColumnComboBox.SelectedValue, this.primarySense));

                    if (this.SecondColumnComboBox.SelectedIndex > -1)
                    {
                        sortInstructions.Add(new SortingInstruction((string)this.SecondColumnComboBox.SelectedValue, this.secondarySense));

                        if (this.ThirdColumnComboBox.SelectedIndex > -1)
                            sortInstructions.Add(new SortingInstruction((string)this.ThirdColumnComboBox.SelectedValue, this.thirdSense));
                    }
                }

                return sortInstructions.ToArray();
            }
            set
            {
                // Clearing comes first, so an empty, null or null-containing array leaves no sort
                // at all rather than the previous one.
                this.ClearAll();
                if (value == null || value.Length == 0)
                    return;
                // A single null entry rejects the whole array, not just that entry.
                if (value.Any(instr => instr == null))
                    return;

                this.setSortInstructions(value);
            }
        }

        #endregion Properties

        #region Methods (9)

        /// <summary>
        /// Only the first level is reset here; its handler clears the second, whose handler clears
        /// the third, so the cascade empties the chain when _refreshing is false.
        /// </summary>
        public void ClearAll()
        {
            this.FirstColumnComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Choosing a column unlocks this level's radios and the second combo box; clearing it sets
        /// the second index to -1, which fires the second handler and so clears the third as well.
        /// </summary>
        private void cbPrimary_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this._refreshing)
                return;

            if (FirstColumnComboBox.SelectedIndex > -1)
            {
                this.FirstAscendingRadio.IsEnabled = this.FirstDescendingRadio.IsEnabled = true;
                this.SecondColumnComboBox.IsEnabled = true;                
            }
            else
            {
                FirstColumnComboBox.SelectedIndex = -1;
                this.SecondColumnComboBox.SelectedIndex = -1;
                // The direction goes back to ascending, so a level that is enabled again starts
                // from that default.
                FirstAscendingRadio.IsChecked = true;
                // Disabling the next combo box stops a lower sort key from being chosen while no
                // key sits above it.
                this.FirstAscendingRadio.IsEnabled = this.FirstDescendingRadio.IsEnabled = this.SecondColumnComboBox.IsEnabled = false;
            }
        }

        private void cbSecondary_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this._refreshing)
                return;

            if (SecondColumnComboBox.SelectedIndex > -1)
            {
                this.SecondAscendingRadio.IsEnabled = this.SecondDescendingRadio.IsEnabled = true;
                this.ThirdColumnComboBox.IsEnabled = true;
            }
            else
            {
                this.SecondColumnComboBox.SelectedIndex = -1;
                this.ThirdColumnComboBox.SelectedIndex = -1;
                this.SecondAscendingRadio.IsChecked = true;
                this.SecondAscendingRadio.IsEnabled = this.SecondDescendingRadio.IsEnabled = this.ThirdColumnComboBox.IsEnabled = false;
            }
        }

        /// <summary>
        /// This is the last level, with nothing below to unlock or clear, so it only toggles its
        /// own radios.
        /// </summary>
        private void cbThird_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this._refreshing)
                return;

            if (ThirdColumnComboBox.SelectedIndex > -1)
                this.ThirdAscendingRadio.IsEnabled = this.ThirdDescendingRadio.IsEnabled = true;
            else
            {
                this.ThirdColumnComboBox.SelectedIndex = -1;
                this.ThirdAscendingRadio.IsChecked = true;
                this.ThirdAscendingRadio.IsEnabled = this.ThirdDescendingRadio.IsEnabled = false;
            }
        }

        private void setControlTexts()
        {

            // The second and third levels share one resource text, and every caption goes through
            // ConvertAccelerators before it is shown.
            this.SortByLabel.Content = DocumentServerWpfExtensions.ConvertAccelerators(Properties.Resources.SORTDESIGNER_SORT_BY);
            this.SecondSortLabel.Content = this.ThirdSortLabel.Content = DocumentServerWpfExtensions.ConvertAccelerators(Properties.Resources.SORTDESIGNER_THEN_BY);
            this.FirstAscendingRadio.Content = this.SecondAscendingRadio.Content = this.ThirdAscendingRadio.Content = DocumentServerWpfExtensions.ConvertAccelerators(Properties.Resources.SORTDESIGNER_ASCENDING);            
            this.FirstDescendingRadio.Content = this.SecondDescendingRadio.Content = this.ThirdDescendingRadio.Content = DocumentServerWpfExtensions.ConvertAccelerators(Properties.Resources.SORTDESIGNER_DESCENDING);

        }

        /// <summary>
        /// IsChecked is a nullable bool, so any state other than true, including null, counts as
        /// descending.
        /// </summary>
        private SortOrder primarySense
        {
            get
            {
                if (this.FirstAscendingRadio.IsChecked == true)
                    return DataShaping.SortOrder.Ascending;
                else
                    return DataShaping.SortOrder.Descending;
            }
        }
        private SortOrder secondarySense
        {
            get
            {
                if (this.SecondAscendingRadio.IsChecked == true)
                    return DataShaping.SortOrder.Ascending;
                else
                    return DataShaping.SortOrder.Descending;
            }
        }
        private SortOrder thirdSense
        {
            get
            {
                if (this.ThirdAscendingRadio.IsChecked == true)
                    return DataShaping.SortOrder.Ascending;
                else
                    return DataShaping.SortOrder.Descending;
            }
        }

        /// <summary>
        /// The flag keeps the handlers from cascading or changing enabled states while the source
        /// is swapped; the radios and lower combo boxes keep whatever enabled state they had.
        /// </summary>
        private void reloadSorts()
        {
            this._refreshing = true;

            // A new collection is built each time, so column items that setSortInstructions added
            // for unknown names are dropped on the next reload.
            this._sortables = new ObservableCollection<ColumnNameDropDownItem>(this._fieldNames.Select(str => new ColumnNameDropDownItem(str)));

            this.FirstColumnComboBox.ItemsSource = this.SecondColumnComboBox.ItemsSource = this.ThirdColumnComboBox.ItemsSource = this._sortables;

            this.FirstColumnComboBox.SelectedIndex = this.SecondColumnComboBox.SelectedIndex = this.ThirdColumnComboBox.SelectedIndex = -1;

            this._refreshing = false;
        }


        /// <summary>
        /// Instructions after the third are ignored, and levels are filled in order, so the first
        /// level's handler has already enabled the second by the time it is set.
        /// </summary>
        private void setSortInstructions(SortingInstruction[] sortInstructions)
        {
            // max 3 instructions 
            ComboBox sortTarget = null;

            RadioButton ascRadio = null;
            RadioButton descRadio = null;
            ObservableCollection<ColumnNameDropDownItem> sortables = this._sortables;
            for (int i = 0, limit = Math.Min(sortInstructions.Length, 3); i < limit; i++)
            {
                switch (i)
                {
                    case 0:
                        sortTarget = this.FirstColumnComboBox;
                        ascRadio = this.FirstAscendingRadio;
                        descRadio = this.FirstDescendingRadio;
                        break;
                    case 1:
                        sortTarget = this.SecondColumnComboBox;
                        ascRadio = this.SecondAscendingRadio;
                        descRadio = this.SecondDescendingRadio;
                        break;
                    case 2:
                        sortTarget = this.ThirdColumnComboBox;
                        ascRadio = this.ThirdAscendingRadio;
                        descRadio = this.ThirdDescendingRadio;
                        break;
                }

                SortingInstruction instr = sortInstructions[i];
                // Example: with fields A and B and an instruction on C, a C item is appended as
                // the third entry, so SelectedValue has an item to match, and C then shows at
                // every level.
                if (!sortables.Any(itm => itm.ColumnName == instr.OrderBy))
                {
                    sortables.Add(new ColumnNameDropDownItem(instr.OrderBy));
                }
                sortTarget.SelectedValue = instr.OrderBy;

                if (instr.SortOrder == DataShaping.SortOrder.Ascending)
                    ascRadio.IsChecked = true;
                else
                    descRadio.IsChecked = true;
            }
        }

        #endregion Methods

    }
}
