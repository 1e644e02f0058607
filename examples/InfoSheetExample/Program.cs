// Example: fills the information sheet's settings, saves them as XML, loads them back and prints
// what came back.
using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using InfoSheet;

namespace InfoSheetExample
{
    class Program
    {
        static void Main(string[] args)
        {
            var file = args.Length > 0 ? args[0] : "InfoSheetSettings.xml";
            var logo = new Bitmap(64, 32);
            using (var g = Graphics.FromImage(logo))
                g.Clear(Color.SteelBlue);
            var settings = new InfoSheetSettingsAndData
            {
                CompanyName = "Example Stitches",
                CompanyCity = "Springfield",
                SheetName = "Order 42",
                ColorsPerRow = 6,
                CompanyLogo = logo,
            };

            var serializer = new XmlSerializer(typeof(InfoSheetSettingsAndData));
            using (var writer = File.CreateText(file))
                serializer.Serialize(writer, settings);
            InfoSheetSettingsAndData loaded;
            using (var reader = File.OpenText(file))
                loaded = (InfoSheetSettingsAndData)serializer.Deserialize(reader);

            Console.WriteLine("Saved to " + Path.GetFullPath(file));
            Console.WriteLine("CompanyName: " + loaded.CompanyName);
            Console.WriteLine("CompanyCity: " + loaded.CompanyCity);
            Console.WriteLine("SheetName: " + loaded.SheetName);
            Console.WriteLine("ColorsPerRow: " + loaded.ColorsPerRow);
            Console.WriteLine("CompanyLogo: " + (loaded.CompanyLogo == null ? "none" : loaded.CompanyLogo.Width + "x" + loaded.CompanyLogo.Height));
        }
    }
}
