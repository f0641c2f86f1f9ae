/*
 * Round-trips a Settings object with an e-mail address and the debug flag set through
 * XmlSerializer into an in-memory string and back, then checks that both values survive.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace SellerChecker {

    /// <summary>
    /// The settings file: what is written with XmlSerializer is read back the same.
    /// </summary>
    public class SettingsTests {

        [Fact]
        public void SettingsSurviveTheSettingsFile() {
            Settings settings = new Settings();
            settings.EMail = "user@example.com";
            settings.Debug = true;

            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, settings);
            // The XML is read back from the same string, so no file on disk is touched.
            Settings loaded = (Settings)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal("user@example.com", loaded.EMail);
            Assert.True(loaded.Debug);
        }
    }

}
