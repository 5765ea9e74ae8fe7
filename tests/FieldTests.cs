/*
 * Each field test follows the same chain: a field object is wrapped in a model or dialog data
 * object, and a presenter or state is built from that model. The state copies the field's values
 * when it is constructed, so later writes through the model reach the field but leave the state
 * unchanged. Enum values cross this boundary as integer indices, and the tests pin those mappings
 * with concrete numbers. The last two tests cover date format examples built from resources and
 * the enumeration of FieldAdapterCollection.
 */
using System;
using System.Collections;
using System.Linq;
using FieldDialogs;
using NorvoZo.DocumentServer.DataShaping;
using NorvoZo.DocumentServer.Fields;
using Xunit;

namespace NorvoZo.DocumentServer.Tests
{
    public class FieldTests
    {
        [Fact]
        public void MergeField_StateShowsTheField_AndModelWritesIt()
        {
            var field = new MergeField { Name = "Total", Text = "«Total»", TextBefore = "Sum: ", NumericFormat = "0.00", PreserveFormatting = true, TextFormat = TextFormatOptions.Lowercase };
            var model = new MergeFieldModel(field);
            var state = new MergeFieldPresenter(model);

            // Unset TextAfter and DateTimeFormat come through as null, and the Lowercase text
            // format appears as index 2.
            Assert.Equal(new object[] { "Total", "«Total»", "Sum: ", null, null, "0.00", true, 2 },
                new object[] { state.FieldName, state.FieldText, state.TextBefore, state.TextAfter, state.DateTimeFormat, state.NumericFormat, state.PreserveFormatting, state.TextFormat });

            // Index 4 maps to TitleCase; together with the other tests this gives 1 Uppercase, 2
            // Lowercase, 3 FirstCapital.
            model.TextFormat = 4;
            model.DateTimeFormat = "d";
            Assert.Equal(TextFormatOptions.TitleCase, field.TextFormat);
            Assert.Equal("d", field.DateTimeFormat);
            // The state still shows 2 because it was filled before the model changed the field.
            Assert.Equal(2, state.TextFormat);
        }

        [Fact]
        public void DateField_StateShowsTheField_AndModelWritesIt()
        {
            var field = new DateField { DateFormat = "dd.MM.yyyy", PreserveFormatting = true };
            var data = new DateFieldDialogData(field);
            var state = new DateFieldFormatState(data);

            data.DateFormat = "yyyy-MM-dd";
            data.PreserveFormatting = false;

            // The state keeps the values read at construction, even though the data object has
            // already written new ones to the field.
            Assert.Equal("dd.MM.yyyy", state.DateFormat);
            Assert.True(state.PreserveFormatting);
            Assert.Equal("yyyy-MM-dd", field.DateFormat);
            Assert.False(field.PreserveFormatting);
        }

        [Fact]
        public void IfField_StateShowsTheField_AndModelWritesIt()
        {
            var field = new IfField { ColumnName = "Country", ComparisonOperator = RelationalOperator.NotEqual, CompareTo = "DE", TrueText = "abroad", FalseText = "home" };
            var model = new IfFieldModel(field);
            var state = new IfFieldState(model);

            model.SetComparison(5);
            model.SetFalse("domestic");

            // NotEqual is shown as index 1, and SetComparison(5) selects LessThanOrEqualTo.
            Assert.Equal(new object[] { "Country", "DE", "abroad", "home", 1 },
                new object[] { state.GetName(), state.GetBase(), state.GetTrue(), state.GetFalse(), state.GetComparison() });
            Assert.Equal(RelationalOperator.LessThanOrEqualTo, field.ComparisonOperator);
            Assert.Equal("domestic", field.FalseText);
        }

        [Fact]
        public void IncludeText_StateShowsTheField_AndModelWritesIt()
        {
            var field = new IncludeText { Filename = "terms.docx", Bookmark = "Payment", TextFormat = TextFormatOptions.Uppercase };
            var model = new IncludeTextModel(field);
            var state = new IncludeTextPresenter(model);

            // Writing 3 selects FirstCapital, while the presenter still reports Uppercase as 1 and
            // the unset PreserveFormatting as false.
            model.TextFormat = 3;
            model.Bookmark = "Delivery";

            Assert.Equal(new object[] { "terms.docx", "Payment", false, 1 }, new object[] { state.Filename, state.Bookmark, state.PreserveFormatting, state.TextFormat });
            Assert.Equal(TextFormatOptions.FirstCapital, field.TextFormat);
            Assert.Equal("Delivery", field.Bookmark);
        }

        [Fact]
        public void NextIfField_StateShowsTheField_AndModelWritesIt()
        {
            var field = new NextIfField { ColumnName = "Amount", ComparisonOperator = RelationalOperator.GreaterThan, CompareTo = "100" };
            var model = new NextIfFieldModel(field);
            var state = new NextIfFieldPresenter(model);

            model.Operator = 2;
            model.Operand = "50";

            // GreaterThan reads back as 3 here, while writing 2 selects LessThan.
            Assert.Equal(new object[] { "Amount", "100", 3 }, new object[] { state.Column, state.Operand, state.Operator });
            Assert.Equal(RelationalOperator.LessThan, field.ComparisonOperator);
            Assert.Equal("50", field.CompareTo);
        }

        [Fact]
        public void FormText_ValuesReadAndWriteTheField()
        {
            var field = new FormText { Name = "Zip", DefaultText = "00000", Type = FormTextType.Number, MaxLength = 5, FillIn = true, HelpText = "Postal code" };
            var values = new FormTextValues(field);

            // Number is type index 1, an unset text format is 0, and an unset status text is null.
            Assert.Equal(new object[] { "Zip", "00000", 1, 0, 5, false, true, null, "Postal code" },
                new object[] { values.GetName(), values.GetDefault(), values.GetFieldType(), values.GetTextFormat(), values.GetMaxLength(), values.GetCalcOnExit(), values.GetFillIn(), values.GetStatusText(), values.GetHelpText() });

            values.SetFieldType(4);
            values.SetTextFormat(1);
            values.SetMaxLength(10);

            Assert.Equal(FormTextType.CurrentTime, field.Type);
            Assert.Equal(TextFormatOptions.Uppercase, field.TextFormat);
            Assert.Equal(10, field.MaxLength);
        }

        [Fact]
        public void DateFormatExamples_PairEachResourceFormatWithToday()
        {
            string[] formats = Properties.Resources.DATEFIELD_DATETIMEFORMATS.Split(new[] { "\r\n" }, StringSplitOptions.None);

            // The current time is sampled before and after the call, so the test passes even if
            // the clock crosses a second or a day while the examples are built.
            DateTime before = DateTime.Now;
            var examples = new DateFieldDialogData(new DateField()).GetAvailableDateFormatExamples();
            DateTime after = DateTime.Now;

            Assert.True(formats.Length > 1);
            // Example keys keep the resource order, one key per CRLF-separated line.
            Assert.Equal(formats, examples.Select(example => example.Key));
            Assert.All(examples, example => Assert.Contains(example.Value, new[] { before.ToString(example.Key), after.ToString(example.Key) }));
        }

        [Fact]
        public void FieldAdapterCollection_EnumeratesInIndexOrder()
        {
            var first = new MergeField();
            var second = new DateField();
            var collection = new DocumentController.FieldAdapterCollection();
            // The adapters are added straight to the backing list, so the test covers only the
            // collection's enumeration and CopyTo.
            collection.fieldAdapters.Add(first);
            collection.fieldAdapters.Add(second);

            // The non-generic IEnumerable path must yield the adapters in the order they were
            // added.
            Assert.Equal(new FieldAdapter[] { first, second }, ((IEnumerable)collection).Cast<FieldAdapter>());
            var copy = new FieldAdapter[2];
            collection.CopyTo(copy, 0);
            Assert.Equal(new FieldAdapter[] { first, second }, copy);
        }
    }
}
