using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using InfoSheet;
using Xunit;

namespace EmbroideryTests
{
    public class InfoSheetTests
    {
        static readonly XmlSerializer Serializer = new XmlSerializer(typeof(InfoSheetSettingsAndData));

        static string Save(InfoSheetSettingsAndData settings)
        {
            var writer = new StringWriter();
            Serializer.Serialize(writer, settings);
            return writer.ToString();
        }

        static InfoSheetSettingsAndData Load(string xml)
        {
            return (InfoSheetSettingsAndData)Serializer.Deserialize(new StringReader(xml));
        }

        [Fact]
        public void SettingsAndLogoSurviveSavingAndLoading()
        {
            var settings = new InfoSheetSettingsAndData { CompanyName = "Stitch Co", SectionsPerRow = 3, CompanyLogo = new Bitmap(40, 20) };

            var loaded = Load(Save(settings));

            Assert.Equal("Stitch Co", loaded.CompanyName);
            Assert.Equal(3, loaded.SectionsPerRow);
            Assert.Equal(new Size(40, 20), loaded.CompanyLogo.Size);
        }

        [Fact]
        public void NoLogoTravelsAsZeroAndLoadsAsNull()
        {
            var xml = Save(new InfoSheetSettingsAndData());

            Assert.Contains("<CompanyLogo>0</CompanyLogo>", xml);
            Assert.Null(Load(xml).CompanyLogo);
        }

        [Fact]
        public void ALogoThatIsNotBase64MakesLoadingThrow()
        {
            var xml = Save(new InfoSheetSettingsAndData()).Replace("<CompanyLogo>0</CompanyLogo>", "<CompanyLogo>not base64!</CompanyLogo>");

            var error = Assert.Throws<InvalidOperationException>(() => Load(xml));
            Assert.IsType<FormatException>(error.InnerException);
        }
    }
}
