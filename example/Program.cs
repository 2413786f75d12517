/*
 * Runs a console walk-through of the library against a configuration file given on the command
 * line. It loads that file and prints each page's id and type. With a second argument it prints
 * that name's page number from the page map. With a third it turns the image into a .bin file
 * beside it, reads that file back and prints the image count and the first image's size. It always
 * ends by printing the package names and the signature of the configuration file's folder.
 */
using System;
using System.Drawing;
using System.IO;

namespace LCDInTouch43.Common.Example
{
    /// <summary>
    /// Usage: dotnet run --project example -- configuration.xml [page name] [image]
    /// </summary>
    public static class Program
    {
        public static int Main(String[] args)
        {
            // The configuration path is the one required argument; without it Main prints usage
            // and exits with code 1.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: example <configuration.xml> [page name] [image]");
                return 1;
            }

            Configuration configuration = new Configuration();
            configuration.LoadConfiguration(args[0]);
            foreach (Page page in configuration.GroupPages.Pages)
            {
                Console.WriteLine("Page {0}: {1}", page.Id, page.PageType);
            }

            if (args.Length > 1)
            {
                Console.WriteLine("Page map {0}: {1}", args[1], configuration.GroupPages.GetPageMap(args[1]));
            }

            if (args.Length > 2)
            {
                // The .bin file goes beside the source image, so "logo.png" becomes "logo.bin" in
                // the same folder.
                String binFile = Path.ChangeExtension(args[2], ".bin");
                ImageBuilder.CreateBINFile(binFile, new[] { new Bitmap(args[2]) });
                Bitmap[] images = ImageBuilder.CreateBMPArray(binFile);
                Console.WriteLine("{0}: {1} image(s) of {2}x{3}", binFile, images.Length, images[0].Width, images[0].Height);
            }

            Console.WriteLine("WPK package: {0} ({1})", Shared.GetWPKPackageName(), Shared.GetWPKPackageNameWithExtension());
            // GetFullPath comes first so that a bare file name such as "configuration.xml" still
            // yields a folder, namely the current directory.
            Console.WriteLine("Folder signature: {0}", Shared.CreateFolderSignature(Path.GetDirectoryName(Path.GetFullPath(args[0]))));
            return 0;
        }
    }
}
