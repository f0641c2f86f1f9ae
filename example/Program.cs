/*
 * Builds two sample items, one with both prices and one with only a US price, and prints the text
 * a grid would show for each, so formatted values appear next to placeholders for absent ones. It
 * then writes a Settings object to an XML file in the temp folder, reads it back with the same
 * serializer and prints the loaded fields.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace SellerChecker {

    /// <summary>
    /// A caller of the library: prints two items as a grid would show them, then saves the
    /// settings file and loads it back.
    /// </summary>
    public class Program {

        public static void Main() {
            AmazonItem both = new AmazonItem();
            both.ASIN = "B00EXAMPLE";
            both.Title = "Both prices known";
            both.PriceJp = 2500;
            both.PriceUs = 3000;
            both.Diff1 = 120;
            both.Diff2 = -80;
            both.Diff3 = -400;
            both.ReleaseDate = new DateTime(2015, 3, 7);

            // The tests show that with PriceJp, Diff1 to Diff3 and ReleaseDate left unset, this
            // item's JP price and diffs print as "*" and its Diff and Release as empty text.
            AmazonItem noJp = new AmazonItem();
            noJp.ASIN = "B00NOJPPRC";
            noJp.Title = "No JP price";
            noJp.PriceUs = 1800;

            foreach (AmazonItem item in new AmazonItem[] { both, noJp }) {
                Console.WriteLine(string.Join(" | ", item.ASIN, item.Title, item.strPriceJp, item.strPriceUs,
                    item.Diff, item.strDiff1, item.strDiff2, item.strDiff3, item.Release));
            }

            Settings settings = new Settings();
            settings.EMail = "user@example.com";
            settings.Debug = true;

            string path = Path.Combine(Path.GetTempPath(), "settings.xml");
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            // The writer is closed at the end of this block, before the reader opens the same
            // path, so the whole file is written when it is read back.
            using (StreamWriter writer = new StreamWriter(path)) {
                serializer.Serialize(writer, settings);
            }
            Settings loaded;
            using (StreamReader reader = new StreamReader(path)) {
                loaded = (Settings)serializer.Deserialize(reader);
            }
            Console.WriteLine("EMail: {0}, Debug: {1}", loaded.EMail, loaded.Debug);
        }
    }

}
