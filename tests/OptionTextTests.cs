/*
 * Checks the OptionText indexers, which turn an option key and a value into display text, and the
 * static GetText, which picks one entry from a semicolon-separated list. The instance comes from a
 * fresh session, so the tests cover the texts a SessionApp loads. They fix key case-insensitivity,
 * the type argument that selects a second list, how values convert to an index, and the null
 * results for unknown or out-of-range input.
 */
namespace MELDADEX.POP.Common.Tests
{
    using MELDADEX.APP.Common;
    using Xunit;

    public class OptionTextTests
    {
        private readonly OptionText options = new SessionApp(new dbConnection()).TextOpt;

        [Fact]
        public void TextOptGivesTheDisplayTextOfAnOptionValue()
        {
            Assert.Equal("Transfer In", this.options["order_doctype", 1]);
            Assert.Equal("Credit Note", this.options["invoice_doctype", 1, 0]);
        }

        [Fact]
        public void EachKeyReadsItsListFromTheLibraryTextsWhateverItsCase()
        {
            string[] keys = { "order_status", "order_delstatus", "order_invstatus", "order_invdiscmode", "order_loctype",
                "receipt_doctype", "receipt_status", "invoice_status", "suppldisc_entrytype", "reqwksh_action" };
            foreach (string key in keys)
            {
                // Upper-casing each key shows that lookup ignores case; index 0 must exist for
                // every listed key.
                Assert.NotNull(this.options[key.ToUpper(), 0]);
            }
            Assert.Equal("Purchase Order", this.options["ORDER_DocType", 0]);
        }

        [Theory]
        [InlineData("item_type", "Matrix", "Matrix Item")]
        [InlineData("orderentry_entrytype", "Charge", "Charges")]
        [InlineData("suppldisc_entrytype", "Department", "Departments")]
        [InlineData("reqwksh_action", "Purchase", "Purchases")]
        public void TypeTwoPicksTheSecondListAndAnyOtherTypeTheDefault(string key, string plain, string second)
        {
            // Type 2 uses the second list, so index 1 gives the longer or plural wording; type 1
            // and the two-argument form both use the default list.
            Assert.Equal(second, this.options[key, 1, 2]);
            Assert.Equal(plain, this.options[key, 1, 1]);
            Assert.Equal(plain, this.options[key, 1]);
        }

        [Fact]
        public void ValuesConvertToAnIndexAndAnyOtherValueGivesNull()
        {
            // The string "2" converts to index 2 and null to index 0; negative, non-numeric,
            // past-the-end and unknown-key input all give null.
            Assert.Equal("Transfer Out", this.options["order_doctype", "2"]);
            Assert.Equal("Purchase Order", this.options["order_doctype", null]);
            Assert.Null(this.options["order_doctype", 3]);
            Assert.Null(this.options["order_doctype", -1]);
            Assert.Null(this.options["order_doctype", "abc"]);
            // long.MaxValue is checked as well, and it gives null like the other invalid values.
            Assert.Null(this.options["order_doctype", long.MaxValue]);
            Assert.Null(this.options["no_such_key", 0]);
        }

        [Fact]
        public void GetTextSplitsAnyListOnSemicolons()
        {
            Assert.Equal("B", OptionText.GetText("A;B;C", 1));
            Assert.Equal("Y", OptionText.GetText("X;Y", 1));
            // "X;Y" has two entries, at indices 0 and 1, so index 2 is past the end and gives
            // null; a null list also gives null.
            Assert.Null(OptionText.GetText("X;Y", 2));
            Assert.Null(OptionText.GetText(null, 0));
        }
    }
}
