// Stand-in for the outside tool CMemCreator.exe, which can't be had; not project code.
// Usage: CMemCreator <memory image .bin> <application file 1> <application file 2>
// Writes cmem1_dmf.bin (the image followed by application file 1) and cmem2_dmf.bin (the image
// followed by application file 2) beside the image.
using System;
using System.IO;
using System.Linq;

namespace CMemCreator
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: CMemCreator <image.bin> <app file 1> <app file 2>");
                return 2;
            }
            byte[] image = File.ReadAllBytes(args[0]);
            string folder = Path.GetDirectoryName(Path.GetFullPath(args[0]));
            File.WriteAllBytes(Path.Combine(folder, "cmem1_dmf.bin"), image.Concat(File.ReadAllBytes(args[1])).ToArray());
            File.WriteAllBytes(Path.Combine(folder, "cmem2_dmf.bin"), image.Concat(File.ReadAllBytes(args[2])).ToArray());
            return 0;
        }
    }
}
