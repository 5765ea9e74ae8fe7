/*
 * Merge wrapper for an application field in a table cell; Field casts the stored entity back to
 * its concrete type.
 */
using NorvoZo;
using NorvoZo.DocumentServer;

namespace Support
{
    internal class MergeableApplicationField : MergeableTextField<ApplicationField>
    {
        public MergeableApplicationField(ApplicationField applicationField, TableCell tableCell)
            : base(applicationField, tableCell)
        {
        }

        public ApplicationField Field => m_entity as ApplicationField;
    }
}
