using System.Drawing.Printing;

namespace InfoSheet
{
    // helper class to identify paper sizes. Printers typically will not support all available paper sizes
    class ISPaperSize
    {
        public PaperSize PaperSize;
        /// <summary>
        /// Set by the caller when the printer supports this paper size; it defaults to false.
        /// </summary>
        public bool IsAvailable;

        public ISPaperSize(PaperSize ps)
        {
            PaperSize = ps;
        }
        /// <summary>
        /// Lets list controls show the paper name.
        /// </summary>
        public override string ToString()
        {
            return PaperSize.PaperName;
        }
    }
}
