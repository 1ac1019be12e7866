/*
 * Calls the add-in's ribbon callbacks directly against each host's application objects and checks
 * what they leave there: the inserted barcode control, its symbology and text, the edit box text
 * and invalidations, and the links followed. Each test builds its own Host, so connection and
 * ribbon load have already happened and no state is shared between tests.
 */
namespace StrokeScribeAddin.Tests
{
    using System.Linq;
    using STROKESCRIBELib;
    using Xunit;

    public class JobTests
    {
        [Theory]
        [InlineData("excel"), InlineData("word"), InlineData("powerpoint"), InlineData("visio")]
        public void InsertAxInsertsTheControl(string name)
        {
            var host = new Host(name);
            host.Addin.OnInsertAx(Host.Control("insert-ax"));
            Assert.IsType<StrokeScribeCtrl>(Assert.Single(host.Controls()));
        }

        [Theory]
        [InlineData("excel"), InlineData("word"), InlineData("powerpoint"), InlineData("visio")]
        public void SelectBarcodeInsertsItWithSampleData(string name)
        {
            var host = new Host(name);
            // The arguments follow a gallery onAction: the gallery control, the chosen item id and
            // its index. With nothing typed, ean13 gets the sample text 123456789012.
            host.Addin.OnSelectBarcode(Host.Control("barcode-gallery"), "ean13", 0);
            var barcode = (StrokeScribeCtrl)Assert.Single(host.Controls());
            Assert.Equal(enumAlphabet.EAN13, barcode.Alphabet);
            Assert.Equal("123456789012", barcode.Text);
        }

        /// <summary>
        /// Every row passes index 0, the first gallery item's position, yet "qr" gives QRCODE, so
        /// the item id alone picks the symbology. Typed text is used as it is. With nothing typed,
        /// an unknown id falls back to CODE128, and both that id and code39 get "1234ABC".
        /// </summary>
        [Theory]
        [InlineData("qr", "typed text", enumAlphabet.QRCODE, "typed text")]
        [InlineData("no-such-id", "", enumAlphabet.CODE128, "1234ABC")]
        [InlineData("code39", "", enumAlphabet.CODE39FULLASCII, "1234ABC")]
        public void SelectBarcodeChoosesSymbologyAndText(string id, string typed, enumAlphabet alphabet, string text)
        {
            var host = new Host("excel");
            host.Addin.OnInputChange(Host.Control("text-input"), typed);
            host.Addin.OnSelectBarcode(Host.Control("barcode-gallery"), id, 0);
            var barcode = (StrokeScribeCtrl)host.Controls().Single();
            Assert.Equal(alphabet, barcode.Alphabet);
            Assert.Equal(text, barcode.Text);
        }

        [Fact]
        public void TypeThenClearEmptiesTheEditBox()
        {
            var host = new Host("word");
            host.Addin.OnInputChange(Host.Control("text-input"), "4006381333931");
            Assert.Equal("4006381333931", host.Addin.OnEditText(Host.Control("text-input")));
            host.Addin.OnClearInput(Host.Control("clear-input"));
            Assert.Equal("", host.Addin.OnEditText(Host.Control("text-input")));
            // Typing does not invalidate the edit box, but clearing invalidates it exactly once.
            Assert.Equal(new[] { "text-input" }, host.Invalidated);
        }

        [Theory]
        [InlineData("excel"), InlineData("word"), InlineData("powerpoint"), InlineData("visio")]
        public void OpenDocFollowsMembersThenContactsPage(string name)
        {
            var host = new Host(name);
            host.Addin.OnOpenDoc(Host.Control("site-doc"));
            host.Addin.OnOpenDoc(Host.Control("site-contacts"));
            // Followed keeps call order, so this pins which page each control opens.
            Assert.Equal(new[] { "http://barcode-vendor.example/en/members.html", "http://barcode-vendor.example/en/contacts.html" }, host.Followed());
        }

        [Fact]
        public void UnknownHostDoesNothing()
        {
            var host = new Host("notepad");
            host.Addin.OnInsertAx(Host.Control("insert-ax"));
            host.Addin.OnSelectBarcode(Host.Control("barcode-gallery"), "qr", 3);
            host.Addin.OnOpenDoc(Host.Control("site-doc"));
        }
    }
}
