/*
 * Static helpers for the package file name and for SHA-1 content checks. They hash byte arrays,
 * hash the contents of a whole folder tree, compare two files by hash and read a stored signature
 * from a USR.BIN file.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace LCDInTouch43.Common
{
    public static class Shared
    {


        public static int TIME_REFRESH_PERIODIOC_JOB = 1000; //  1 segundo
        public static int TIME_REFRESH_PERIODIC_REFRESH_IDLE_SCREEN_JOB = 120000; //  2 minutos



        public static string GetWPKPackageNameWithExtension()
        {
            return String.Format("{0}{1}", GetWPKPackageName(), Constants.LCD_WPK_PACKET_EXTENSION_WITH_DOT);
        }

        public static string GetWPKPackageName()
        {
            // Joins the prefix and id constants to give "LCD_545"; the extension variant gives
            // "LCD_545.wpk".
            return String.Format("{0}{1}", Constants.LCD_WPK_PACKET_PREFIX, Constants.LCD_WPK_545_ID);
        }

        #region ContentValidation
        public static String GetHash(Byte[] temp)
        {
            using (SHA1Managed crypto = new SHA1Managed())
            {
                // Returns the Base64 form of the 20-byte SHA-1 digest, so every result is 28
                // characters long.
                return (Convert.ToBase64String(crypto.ComputeHash(temp)));
            }
        }

        public static String CreateFolderSignature(string SourceFolder)
        {
            return Convert.ToBase64String(FolderSignature(SourceFolder));
        }



        public static byte[] FolderSignature(string SourceFolder)
        {
            // Create SHA1 Hasher
            using (SHA1 hasher = SHA1.Create())
            {
                byte[] readbuff = new byte[65536];
                byte[] outbuff  = new byte[65536];

                var dirInfo = new DirectoryInfo(SourceFolder);

                // Every file in every subfolder feeds one running hash, in the order GetFiles
                // returns them. File names and paths are not hashed, so only content and order
                // affect the result.
                foreach (var File in dirInfo.GetFiles("*", SearchOption.AllDirectories))
                {
                    // Only the file's own folder is tested for the Hidden attribute, so a file
                    // marked hidden itself is still included.
                    if (!(isHiddenDirectory(File.Directory)))
                    {
                        using (FileStream reader = File.Open(FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            int nread;
                            do
                            {
                                nread = reader.Read(readbuff, 0, readbuff.Length);
                                // The loop ends after a read of 0 bytes, which is passed in
                                // without effect; outbuff exists only to satisfy the
                                // TransformBlock signature.
                                hasher.TransformBlock(readbuff, 0, nread, outbuff, 0);
                            } while (nread > 0);
                        }
                    }
                }

                // End of data flag
                hasher.TransformFinalBlock(readbuff, 0, 0);

                // Return Hash
                return hasher.Hash;
            }
        }

        public static bool CompareFilesByHash(System.IO.FileInfo FileFrom ,System.IO.FileInfo FileDest)
        {
            // Both files are read fully into memory before hashing.
            String hashSource = Shared.GetHash(File.ReadAllBytes(FileFrom.FullName));
            String hashDestination = Shared.GetHash(File.ReadAllBytes(FileDest.FullName));
            return hashSource == hashDestination;

        }



        private static bool isHiddenDirectory(DirectoryInfo dir)
        {
            return (dir.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden;
        }

        public static string ReadFolderSignature(string SourceFolder)
        {
            try
            {
                var dirInfo = new DirectoryInfo(SourceFolder);

                foreach (var File in dirInfo.GetFiles("*", SearchOption.AllDirectories))
                {
                    // The name match is exact and case-sensitive. The first USR.BIN found returns
                    // its first line, and an empty string is returned if none is found.
                    if(File.Name == "USR.BIN")
                    {
                        return System.IO.File.ReadAllLines(File.FullName)[0];                        
                    }
                }
                return string.Empty;
            }
            catch
            {
                // Any error, including an empty USR.BIN, is replaced by this generic exception,
                // and the original error is not attached.
                throw new Exception("Error on read folder signature");
            }
        }

        #endregion





    }
}
