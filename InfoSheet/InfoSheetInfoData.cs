namespace InfoSheet
{
    // one line of pattern info on the sheet
    public class InfoSheetInfoData
    {
    }

    // one section of the pattern on the sheet
    public class InfoSheetSectionData
    {
    }
}
