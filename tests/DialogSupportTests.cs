/*
 * Checks three small helpers. The first is resource lookup through a LocalizedDialog subclass. The
 * second converts Windows Forms ampersand accelerators into WPF access keys. The third round-trips
 * a System.Drawing rectangle through AcroRectangle.
 */
using System.Drawing;
using NorvoZo.DocumentServer.Fields;
using NorvoZo.DocumentServer.PDF.AcroForms;
using Xunit;

namespace NorvoZo.DocumentServer.Tests
{
    public class DialogSupportTests
    {
        class SampleDialog : LocalizedDialog
        {
            public SampleDialog()
            {
                Text = getResourceString("MERGEFIELD_DIALOG_TITLE");
            }

            /// <summary>
            /// Exposes the inherited getResourceString so the test can look up keys directly,
            /// including one that does not exist.
            /// </summary>
            public static string Read(string name)
            {
                return getResourceString(name);
            }
        }

        [Fact]
        public void LocalizedDialog_ReadsItsTextFromTheResources()
        {
            using (var dialog = new SampleDialog())
            {
                Assert.Equal("Merge Field", dialog.Text);
            }
            Assert.Null(SampleDialog.Read("NO_SUCH_KEY"));
        }

        [Fact]
        public void ConvertAccelerators_TurnsAmpersandsIntoAccessKeys()
        {
            Assert.Equal("_OK", DocumentServerWpfExtensions.ConvertAccelerators("&OK"));
            // A doubled ampersand escapes to one literal ampersand rather than marking an access
            // key.
            Assert.Equal("Save & Close", DocumentServerWpfExtensions.ConvertAccelerators("Save && Close"));
        }

        [Fact]
        public void AcroRectangle_ConvertsToAndFromRectangle()
        {
            AcroRectangle acro = new Rectangle(10, 20, 30, 40);

            // Right and Bottom add the size to the origin: 10 + 30 = 40 and 20 + 40 = 60.
            Assert.Equal(new[] { 10, 40, 20, 60 }, new[] { acro.Left, acro.Right, acro.Top, acro.Bottom });
            Assert.Equal(new Rectangle(10, 20, 30, 40), (Rectangle)acro);
        }
    }
}
