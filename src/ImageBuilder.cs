/*
 * Converts between bitmaps and a packed 16-bit image file. CreateBINFile writes a header of width,
 * height and image count, each as two bytes with the high byte first, then every pixel row by row
 * with the low byte first. CreateBMPArray reads the same layout back, and CreateBMPFile turns a
 * one-image file into a .bmp. Colors pass through GetColor16 and GetFromColor16, which drop low
 * bits, so a round trip changes pixel values.
 */
using System;
using System.IO;

using System.Drawing;
using System.Drawing.Imaging;

namespace LCDInTouch43.Common
{
    // Conjunto de utilerías para manipular imagenes
    public class ImageBuilder
    {
        // crear un archivo BIN de imagenes.
        public static void CreateBINFile(String file, Bitmap[] arrBitmaps)
        {
            // An empty array writes nothing and creates no file.
            if (arrBitmaps.Length == 0)
                return;

            using (BinaryWriter writer = new BinaryWriter(new FileStream(file, FileMode.Create)))
            {
                // Escribimos en el siguiente formato ancho alto imagenes images

                // Escribimos ancho
                WriteNumber(writer, (ushort)arrBitmaps[0].Width);

                // Escribimos alto
                WriteNumber(writer, (ushort)arrBitmaps[0].Height);

                // Escribimos cuantas imagenes
                WriteNumber(writer, (ushort)arrBitmaps.Length);


                // Escribimos listado de imagenes
                foreach (Bitmap BMP in arrBitmaps)
                {
                    for (int i = 0; i < BMP.Height; i++)
                    {
                        for (int z = 0; z < BMP.Width; z++)
                        {
                            Color clr = BMP.GetPixel(z, i);
                            WriteColor(writer, GetColor16(clr));
                        }
                    }
                }

                writer.Close();
            }
        }

        private static  void WriteNumber(BinaryWriter writer, ushort number)
        {
            // Splits the value high byte first: 480 is written as 1, then 224.
            byte first = (byte)(number / 256);
            byte second  = (byte)(number % 256);
            
            writer.Write(first);
            writer.Write(second);
        }

        private static void WriteColor(BinaryWriter writer, ushort color16)
        {
            byte first = (byte)(color16 / 256);
            byte second = (byte)(color16 % 256);

            // Uses the opposite order from WriteNumber: the low byte goes first.
            writer.Write(second);
            writer.Write(first);
        }

        public static ushort GetColor16(Color C)
        {
            byte R, G, B;
            // Each channel keeps its top bits, with red in bits 0 to 4, green in bits 5 to 10 and
            // blue in bits 11 to 15. White (255, 255, 255) gives 31, 63 and 31, so the result is
            // 31 + 2016 + 63488 = 65535.
            R = (byte)(32 * ((float)C.R / 256));
            G = (byte)(64 * ((float)C.G / 256));
            B = (byte)(32 * ((float)C.B / 256));

            return (ushort)(R + (G << 5) + (B << 11));
        }

        public static void CreateBMPFile(String file)
        {  
            Bitmap[] arrBitmaps = CreateBMPArray(file);

            // Only a file holding exactly one image is converted. It is saved beside the source
            // with a .bmp extension and the source is then deleted, while multi-image files are
            // left in place.
            if (arrBitmaps != null && arrBitmaps.Length == 1)
            {
                arrBitmaps[0].Save(Path.ChangeExtension(file, ".bmp"), ImageFormat.Bmp);

                //Borramos el archivo...
                System.IO.File.Delete(file);
            }

            if (arrBitmaps != null)
                foreach (Bitmap BMP in arrBitmaps)
                    BMP.Dispose();
        }

        public static Bitmap[] CreateBMPArray(String file)
        {
            // Any failure, such as a missing or truncated file, returns null instead of throwing.
            try
            {
                using (BinaryReader reader = new BinaryReader(new FileStream(file, FileMode.Open)))
                {
                    Int32 width = ReadNumber(reader);
                    Int32 height = ReadNumber(reader);
                    Int32 images = ReadNumber(reader);

                    Bitmap[] arrBitmaps = new Bitmap[images];

                    for (Int32 i = 0; i < images; i++)
                    { 
                        Bitmap CurrentBMP = new Bitmap(width, height, PixelFormat.Format32bppRgb);

                        for (int z = 0; z < height; z++)
                        {
                            for (int x = 0; x < width; x++)
                            {
                                Color clr = ImageBuilder.GetFromColor16(ReadColor(reader));
                                CurrentBMP.SetPixel(x, z, clr);
                            }
                        }
                        arrBitmaps[i] = CurrentBMP;
                    }

                    reader.Close();

                    return arrBitmaps;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
 
        private static Int32 ReadNumber(BinaryReader reader)
        {  
            short first = reader.ReadByte();
            Int32 second = reader.ReadByte();

            return (first * 256) + second;
        }

        private static Int32 ReadColor(BinaryReader reader)
        {  
            Int32 first = reader.ReadByte();
            Int32 second = reader.ReadByte();

            return (second * 256) + first;
        }

        public static Color GetFromColor16(Int32 color)
        {
            //GET RED
            float R = color & 31;

            //GET GREEN
            float G = (color >> 5) & 63;

            //GET BLUE
            float B = (color >> 11) & 31;


            // Scales back by multiplying, so 31 becomes 248 and 63 becomes 252; white read from a
            // file comes back as 248, 252, 248.
            float RET_R = ((R / 32) * 256);
            float RET_G = ((G / 64) * 256);
            float RET_B = ((B / 32) * 256);

            if (RET_R > 255)
                RET_R = 255;

            if (RET_G > 255)
                RET_G = 255;

            if (RET_B > 255)
                RET_B = 255;


            return Color.FromArgb((Int32)RET_R, (Int32)RET_G, (Int32)RET_B);
        }
    
    }
}
