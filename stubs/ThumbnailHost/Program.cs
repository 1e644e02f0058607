// Explorer's stand-in, doing its part and no more: it gives an embroidery file's stream to a new
// thumbnail handler, asks it for the thumbnail and saves the bitmap it hands back as a PNG.
using System;
using System.Drawing.Imaging;
using System.IO;

namespace thumbnailhost
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: thumbnailhost.exe <embroidery file> <output.png>");
                return 2;
            }
            using (var stream = File.OpenRead(args[0]))
            {
                var handler = new TxtThumbnailHandler.TxtThumbnailHandler();
                handler.Initialize(stream);
                using (var thumbnail = handler.GetThumbnail(600))
                    thumbnail.Save(args[1], ImageFormat.Png);
            }
            return 0;
        }
    }
}
