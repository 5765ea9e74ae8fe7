/*
 * Wraps a merge block as a list entry, exposing its table name as an editable Name and moving the
 * text control's selection to where the block starts. Renaming goes through the block's
 * SetBlockName.
 */
using System;

using System.Data.SqlClient;

using NorvoZo.DocumentServer.Properties;
using NorvoZo.DocumentServer.DataSources;

namespace NorvoZo.DocumentServer.Windows.Forms
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class MergeBlockListItem
    {
        #region Getters (2)

        public MergeBlockInfo MergeBlockInfo { get; private set; }
        /// <summary>
        /// Computed on every read rather than stored, so it reflects the block's current start.
        /// </summary>
        public NorvoZo.SubTextPart SubTextPart { get { return this.MergeBlockInfo.GetStartSubTextPart(); } }

        #endregion Getters


        #region Constructors (1)

        public MergeBlockListItem(MergeBlockInfo mergeBlockInfo)
        {
            this.MergeBlockInfo = mergeBlockInfo;            
        }

        #endregion Constructors


        #region Properties (1)

        [System.Reflection.Obfuscation(Exclude = true)]
        public string Name
        {
            get
            {
                return this.MergeBlockInfo.TableName;
            }
            set
            {
                // A null or empty name throws with a resource message and leaves the block's name
                // unchanged.
                if (string.IsNullOrEmpty(value))
                    throw new Exception(Resources.EXC_EDIT_MERGE_BLOCKS_EMPTY_BLOCK_NAME);
                this.MergeBlockInfo.SetBlockName(value);
            }
        }

        #endregion Properties


        #region Methods (1)

        public void ScrollToBlock() 
        {
            // Only this member checks for a null block.
            if ( this.MergeBlockInfo == null )
                return;
            // Places the selection start at the beginning of the block's starting sub text part.
            this.MergeBlockInfo.TextControl.Selection.Start = this.MergeBlockInfo.GetStartSubTextPart().Start;
        }

        #endregion Methods
    }
}
