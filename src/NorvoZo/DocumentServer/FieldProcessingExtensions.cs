/*
 * Removes collected fields from formatted text and can then delete lines that the removal left
 * blank. Application fields are always removed, and form fields only at the Pro product level or
 * above. The helpers find the table cell at a text position by moving the selection there, map a
 * form field to a kind, and read yes/no style strings as nullable booleans.
 */
using Support;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorvoZo.DocumentServer
{
    internal static class FieldProcessingExtensions
    {
        public static void RemoveTextFields(this IFormattedText textPart, List<FieldRemoval> fieldsToRemove, bool removeEmptyLines, VersionInfo.ProductLevel productLevel)
        {
            // Reverses the caller's list in place; if the list is in document order, removing from
            // the end leaves the start positions of fields still to be removed unchanged.
            fieldsToRemove.Reverse();

            foreach (var fieldInfo in fieldsToRemove)
            {
                switch (fieldInfo.Field)
                {
                    case ApplicationField aField:
                        textPart.ApplicationFields.Remove(aField, fieldInfo.RemoveContent);
                        break;

                    case FormField fField:
                        // Below Pro the form field stays, but the break still lets the empty-line
                        // step run.
                        if (productLevel >= VersionInfo.ProductLevel.Pro)
                            textPart.FormFields.Remove(fField);
                        break;

                    default:
                        // Fields of other types are skipped, including the empty-line step.
                        continue;
                }

                if (removeEmptyLines)
                    RemoveEmptyLine(textPart, fieldsToRemove, fieldInfo);
            }
        }

        private static void RemoveEmptyLine(IFormattedText textPart, List<FieldRemoval> fieldsToRemove, FieldRemoval fieldInfo)
        {
            // Looks at the line holding the character just before the field's start.
            int pos = fieldInfo.Field.Start - 1;
            Line line = textPart.Lines.GetItem(pos);

            if (line != null && string.IsNullOrWhiteSpace(line.Text))
            {
                // Moves the selection as a side effect, before the line is cleared below.
                TableCell cell = GetTableCellAtTextPos(textPart, pos);

                List<FieldRemoval> tableFields = new List<FieldRemoval>();
                if (cell != null)
                {
                    foreach (var field in fieldsToRemove)
                    {
                        // Example: a cell with Start 10 and Length 5 takes fields whose start
                        // minus one lies in 10..14.
                        if (field.Field.Start - 1 >= cell.Start
                            && field.Field.Start - 1 <= cell.Start + cell.Length - 1)
                        {
                            tableFields.Add(field);
                        }
                    }
                }

                // Fields in the same cell are made non-deletable while the line is cleared, so
                // clearing it does not delete them.
                foreach (var field in tableFields)
                    field.Field.Deleteable = false;

                int start = line.Start;
                int length = line.Length;

                // The selection starts one character before the line and covers the line's length;
                // setting its text to empty deletes that range.
                textPart.Selection = new Selection(start - 1, length);
                textPart.Selection.Text = "";

                // Only Required fields get Deleteable back; the other fields in the cell stay
                // non-deletable afterwards.
                foreach (var field in tableFields)
                    if (field.Required)
                        field.Field.Deleteable = true;
            }
        }

        public static TableCell GetTableCellAtTextPos(this IFormattedText textPart, int textPos)
        {
            // Collapses the selection to an empty one at textPos before the parameterless lookups;
            // returns null when no table is found there.
            textPart.Selection.Length = 0;
            textPart.Selection.Start = textPos;
            Table table = textPart.Tables.GetItem();

            if (table != null)
                return table.Cells.GetItem();

            return null;
        }

        public static SiteTypeDescriptionProvider.FormFieldKind GetFormFieldType(this FormField formField)
        {
            SiteTypeDescriptionProvider.FormFieldKind formFieldType;
            // Checks run in this order, and any other form field type maps to Unknown.
            if (formField is CheckFormField)
                // check box
                formFieldType = SiteTypeDescriptionProvider.FormFieldKind.CheckBox;
            else if (formField is DateFormField)
                // date
                formFieldType = SiteTypeDescriptionProvider.FormFieldKind.Date;
            else if (formField is SelectionFormField)
                // ddl
                formFieldType = SiteTypeDescriptionProvider.FormFieldKind.DropDown;
            else if (formField is TextFormField)
                // text
                formFieldType = SiteTypeDescriptionProvider.FormFieldKind.Text;
            else
                // unknown
                formFieldType = SiteTypeDescriptionProvider.FormFieldKind.Unknown;
            return formFieldType;
        }

        public static bool? ToBoolean(this string value)
        {
            // Case-insensitive, so "YES" gives true; "-1" and "1" mean true, "0" means false,
            // other text gives null, and a null string throws.
            switch (value.ToLowerInvariant())
            {
                case "yes":
                case "true":
                case "-1":
                case "1":
                    return true;

                case "no":
                case "false":
                case "0":
                    return false;

                default:
                    return null;
            }
        }
    }
}
