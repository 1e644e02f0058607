/*
 * Holds the content of one information sheet: the pattern's name and stitch count, a thumbnail
 * with its width and height, a main image and three further images, and lists of info entries,
 * colors and sections. The constructor creates only the lists.
 */
using System.Collections.Generic;
using System.Drawing;

namespace InfoSheet
{
    public class InfoSheetData
    {
        // pattern name
        public string Name;

        // stitch count
        public int StitchCount;

        // thumbnail
        public Image Thumbnail;
        public float ThumbnailWidth;
        public float ThumbnailHeight;

        // main image
        public Image MainImage;

        // other images
        public Image Image1;
        public Image Image2;
        public Image Image3;

        // pattern info
        public List<InfoSheetInfoData> InfoDataList;

        // used colors
        public List<Color> ColorsList;

        // distinct colors
        public List<InfoSheetSectionData> SectionsList;

        // constructor
        public InfoSheetData()
        {
            // Each list starts empty rather than null, so callers can add to it at once; the image
            // fields stay null until set.
            InfoDataList = new List<InfoSheetInfoData>();
            ColorsList = new List<Color>();
            SectionsList = new List<InfoSheetSectionData>();
        }
    }
}
