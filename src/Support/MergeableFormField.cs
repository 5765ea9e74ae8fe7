/*
 * Merge wrapper for a form field in a table cell, with Field exposing it typed.
 */
using NorvoZo;
using NorvoZo.DocumentServer;

namespace Support
{
    internal class MergeableFormField : MergeableTextField<FormField>
    {
        public MergeableFormField(FormField formField, TableCell tableCell)
            : base(formField, tableCell)
        {
        }

        public FormField Field => m_entity as FormField;
    }
}
