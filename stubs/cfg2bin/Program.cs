// Stand-in for the outside converter cfg2bin_2_10.exe, which can't be had; not project code.
// Usage: cfg2bin_2_10 /t <signed cfg.xml> /b <memory image .bin>
// Writes a 256-byte memory image (0xFF where empty) holding the data attribute of every VALUE node
// of the configuration, in document order, each as ASCII ending with a zero byte.
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace Cfg2bin
{
    static class Program
    {
        const int Image_size = 256;

        static int Main(string[] args)
        {
            if (args.Length != 4 || args[0] != "/t" || args[2] != "/b")
            {
                Console.Error.WriteLine("usage: cfg2bin_2_10 /t <cfg.xml> /b <image.bin>");
                return 2;
            }
            XmlDocument cfg = new XmlDocument();
            cfg.Load(args[1]);
            byte[] image = new byte[Image_size];
            for (int i = 0; i < Image_size; i++) image[i] = 0xFF;
            int position = 0;
            foreach (XmlElement value in cfg.GetElementsByTagName("VALUE"))
            {
                byte[] data = Encoding.ASCII.GetBytes(value.GetAttribute("data") + "\0");
                if (position + data.Length > Image_size)
                {
                    Console.Error.WriteLine("configuration does not fit the image");
                    return 1;
                }
                data.CopyTo(image, position);
                position += data.Length;
            }
            File.WriteAllBytes(args[3], image);
            return 0;
        }
    }
}
