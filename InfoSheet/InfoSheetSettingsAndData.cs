/*
 * Holds the layout and content settings for the information sheet: which parts to show, items per
 * row, text and image sizes, and company and client details. Field initializers supply the
 * defaults. For XML serialization, the logo Image is skipped, and the CompanyLogoSer property
 * carries it as a Base64 string under the element name CompanyLogo. The text "0" stands for no
 * logo in both directions.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;

namespace InfoSheet
{
    // holds data to create the Information Sheet
    public class InfoSheetSettingsAndData
    {
        // thumbnail
        public bool ShowThumbnail;
        public int ThumbnailScale;

        // company logo
        public int CompanyLogoScale;
        /// <summary>
        /// XmlSerializer cannot write an Image, so this field is skipped and CompanyLogoSer carries
        /// the logo instead.
        /// </summary>
        [XmlIgnore]
        public Image CompanyLogo = null;

        // sheet name
        public bool ShowSheetName;

        // Main Preview
        public int MainPreviewOrientation;
        public int MainPreviewLayout;

        // holds the company logo to save/load from settings
        [XmlElement("CompanyLogo")]
        public string CompanyLogoSer
        {
            get
            {
                // A missing logo is written as the text "0", which the setter turns back into
                // null.
                if (CompanyLogo == null)
                    return "0";

                MemoryStream ms = new MemoryStream();
                // The logo is encoded as JPEG, so a logo read back is a JPEG image whatever format
                // it had before.
                CompanyLogo.Save(ms, ImageFormat.Jpeg);
                ms.Seek(0, SeekOrigin.Begin);
                byte[] data = ms.GetBuffer();
                return Convert.ToBase64String(data);
            }

            set
            {
                // This matches the getter's marker for no logo and must stay in step with it.
                if (value == "0")
                {
                    CompanyLogo = null;
                    return;
                }

                // Text that is not valid Base64 makes this call throw a FormatException, and the
                // logo is left unchanged.
                byte[] data = Convert.FromBase64String(value);
                CompanyLogo = Image.FromStream(new MemoryStream(data));
            }
        }

        // distinct colors
        public bool ShowDistinctColors = true;
        /// <summary>
        /// XmlSerializer builds the object with these values first, so any setting missing from
        /// saved XML keeps its default here.
        /// </summary>
        public bool ShowColors = true;
        public bool ShowSections = true;
        public int DistinctColorsPerRow = 4;
        public int ColorsPerRow = 4;
        public int SectionsPerRow = 2;
        public int SectionImageSize = 20;

        // company info
        public bool ShowCompanyInfo = true;
        public string CompanyName = "";
        public string CompanyCountry = "";
        public string CompanyState = "";
        public string CompanyCity = "";
        public string CompanyZip = "";
        public string CompanyAddress = "";
        public string CompanyPhone = "";
        public string CompanyEmail = "";
        public string CompanyWebPage = "";
        public int CompanyInfoTextSize = 40;

        // client info
        public bool ShowClientInfo = true;
        public string ClientName = "";
        public string ClientCountry = "";
        public string ClientState = "";
        public string ClientCity = "";
        public string ClientZip = "";
        public string ClientAddress = "";
        public string ClientPhone = "";
        public string ClientEmail = "";
        public string ClientWebPage = "";
        public string ClientContactPerson = "";
        public int ClientInfoTextSize = 40;

        // pattern info
        public int InfoTextSize = 40;

        // sheet name
        public string SheetName = "Information Sheet";

        // main preview options
        public bool ShowMainPreview = true;
        public bool ShowDistinctColorsOnMainPreview = true;
        public bool ShowColorChangesOnMainPreview = true;
        public bool ShowInfoOnMainPreview = true;
        public bool ShowRulerOnMainPreview = true;
        public bool ShowMarginsOnMainPreview = true;
        public int MainPreviewImageScale = 50;
    }
}
