/*
 * Checks the display strings of AmazonItem: currency text and a yyyy-MM-dd date when values are
 * set, and "*" or empty text when a price or the release date is left unset.
 */
using System;
using System.Globalization;
using Xunit;

namespace SellerChecker {

    /// <summary>
    /// The text that the grid shows for one item. C0 follows the current culture, so each test
    /// runs under the invariant culture, where 500 shows as "¤500".
    /// </summary>
    public class AmazonItemTests {

        /// <summary>
        /// xUnit creates a new instance for each test, so this culture is set before every test;
        /// otherwise the expected symbol and separators would depend on the machine's culture.
        /// </summary>
        public AmazonItemTests() {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void BothPricesKnownShowAsCurrency() {
            AmazonItem item = new AmazonItem();
            item.PriceJp = 2500;
            item.PriceUs = 3000;
            item.Diff1 = 120;
            item.ReleaseDate = new DateTime(2015, 3, 7);

            Assert.Equal("¤2,500", item.strPriceJp);
            Assert.Equal("¤3,000", item.strPriceUs);
            // With prices 2500 and 3000, Diff shows the gap between them, 500.
            Assert.Equal("¤500", item.Diff);
            Assert.Equal("¤120", item.strDiff1);
            Assert.Equal("2015-03-07", item.Release);
        }

        [Fact]
        public void AbsentValuesShowAsStarOrBlank() {
            AmazonItem noJp = new AmazonItem();
            noJp.PriceUs = 3000;
            noJp.Diff1 = 1;
            noJp.Diff2 = 2;
            noJp.Diff3 = 3;

            // With PriceJp unset, the JP price and every diff show "*" even though Diff1 to Diff3
            // hold values.
            Assert.Equal("*", noJp.strPriceJp);
            Assert.Equal("", noJp.Diff);
            Assert.Equal("*", noJp.strDiff1);
            Assert.Equal("*", noJp.strDiff2);
            Assert.Equal("*", noJp.strDiff3);
            Assert.Equal("", noJp.Release);

            AmazonItem noUs = new AmazonItem();
            noUs.PriceJp = 2500;
            noUs.Diff1 = 1;

            // Leaving PriceUs unset likewise turns strDiff1 into "*".
            Assert.Equal("*", noUs.strPriceUs);
            Assert.Equal("*", noUs.strDiff1);
        }
    }

}
