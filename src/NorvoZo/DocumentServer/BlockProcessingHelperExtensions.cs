/*
 * Helper extensions for a text control's parts, data rows and document blocks. Rows are filtered
 * by a set of filter instructions, then ordered by several sorting instructions in turn. Each
 * instruction splits the current groups into sub-groups of equal keys, so later instructions only
 * order rows that tie on earlier ones. Document block trees are flattened depth-first, and headers
 * and footers are stripped from the control and from each of its sections.
 */
using Support;
using System;
using System.Collections.Generic;
using System.Linq;
using NorvoZo.DocumentServer.DataShaping;
using NorvoZo.DocumentServer.DataSources;

namespace NorvoZo.DocumentServer
{
    internal static class BlockProcessingHelperExtensions
    {
        public static void RemoveSubTextPartAtPos(this ServerTextControl tx, int pos, bool bKeepText = false)
        {
            // Stops at the first part starting at pos, so at most one part is removed and the loop
            // does not go on over the collection it just changed.
            foreach(SubTextPart sub in tx.SubTextParts)
            {
                if (sub.Start == pos)
                {
                    tx.SubTextParts.Remove(sub, bKeepText, false);
                    break;
                }
            }
        }

        public static IEnumerable<IDataRowAdapter> Filter(this IEnumerable<IDataRowAdapter> data, FilterInstruction[] filters)
        {
            // With no filters the input sequence is returned as it is; otherwise the Where is lazy
            // and runs the filters only when the result is enumerated.
            if (filters == null || filters.Length == 0)
                return data;

            return data.Where(row => filters.Match(row));
        }

        public static IEnumerable<IDataRowAdapter> Sort(this IEnumerable<IDataRowAdapter> data, SortingInstruction[] sortingInstructions, IFormatProvider provider)
        {
            if (sortingInstructions == null || sortingInstructions.Length == 0)
                return data;

            // Starts with a single group holding every row, so the first instruction sorts the
            // whole set.
            List<IDataRowAdapter[]> rows = new List<IDataRowAdapter[]>(new[] { data.ToArray() });

            // Example with instructions A then B: A splits the rows into groups of equal A keys in
            // A order, then B sorts and splits inside each of those groups, giving an order by A
            // with ties broken by B.
            foreach (var instruction in sortingInstructions)
            {
                rows = rows.Sort(instruction, provider);
            }

            // Joins the final groups back into one array in group order.
            return rows.SelectMany(x => x).ToArray();
        }

        public static List<IDataRowAdapter[]> Sort(this IEnumerable<IEnumerable<IDataRowAdapter>> groupedResults, SortingInstruction sortingInstruction, IFormatProvider provider)
        {
            var results = new List<IDataRowAdapter[]>();

            foreach (var group in groupedResults)
            {
                // Each input group is replaced in place by its own ordered sub-groups, so the
                // order between the input groups is kept.
                results.AddRange(group.SortAndGroup(sortingInstruction, provider));
            }

            return results;
        }


        public static List<IDataRowAdapter[]> SortAndGroup(this IEnumerable<IDataRowAdapter> rows, SortingInstruction sortingInstruction, IFormatProvider provider)
        {
            // Empty or null input gives no groups, and a single row becomes one group without
            // calling the key function.
            if (rows == null || rows.Count() == 0)
                return new List<IDataRowAdapter[]>();

            if (rows.Count() == 1)
                return new List<IDataRowAdapter[]>(new[] { rows.ToArray() });

            // Computes each row's key once, orders the pairs by key with the provider-aware
            // comparer, then groups equal keys with the row comparer; GroupBy emits groups in
            // order of first occurrence, so they follow the sorted key order.
            return rows.Select(r =>  new KeyValuePair<IDataRowAdapter, object> (r, sortingInstruction.InvokeFunction(r)))
                       ?.ToArray()
                       .OrderBy(kv => kv.Value, sortingInstruction.Comparer(provider))
                       .ToArray()
                       .GroupBy(kv => kv.Value, SortingInstruction.RowComparer(provider))
                       .Select(g => g.Select(kv => kv.Key).ToArray())?.ToList();
        }


        public static List<DocumentBlock> Flatten(this List<DocumentBlock> blocks)
        {
            var l = new List<DocumentBlock>();

            foreach(var block in blocks)
            {
                l.AddRange(block.Flatten());
            }

            return l;
        }

        /// <summary>
        /// Pre-order walk: a block comes before its children, recursively; for A with children B
        /// (which has child C) and D the result is A, B, C, D.
        /// </summary>
        public static IEnumerable<DocumentBlock> Flatten(this DocumentBlock block)
        {
            List<DocumentBlock> blocks = new List<DocumentBlock> { block };

            foreach (var b in block.Children)
            {
                blocks.AddRange(b.Flatten());
            }

            return blocks;
        }


        public static void RemoveHF(this ServerTextControl tx)
        {
            // Removes every header/footer type from the control itself, then from each section
            // separately.
            tx.HeadersAndFooters.Remove(HeaderFooterType.All);
            foreach (Section section in tx.Sections)
            {
                section.HeadersAndFooters.Remove(HeaderFooterType.All);
            }
        }
    }
}
