/*
 * Tests the helpers in Shared: the fixed package names, hashing of bytes and file comparison by
 * hash, and folder signatures. Each file test works in its own temporary folder. The folder
 * signature must change when a file's content changes and must ignore directories whose names
 * start with a dot. Reading the signature takes the first line of Project/USR.BIN.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

namespace LCDInTouch43.Common.Tests
{
    public class SharedTests : TempFolder
    {
        [Fact]
        public void WPKPackageNames()
        {
            Assert.Equal("LCD_545", Shared.GetWPKPackageName());
            Assert.Equal("LCD_545.wpk", Shared.GetWPKPackageNameWithExtension());
        }

        [Fact]
        public void GetHashAndCompareFilesByHash()
        {
            // The hash comes back as Base64 text. Files with equal content compare equal, and
            // files with different content do not.
            Assert.Equal("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", Shared.GetHash(Encoding.ASCII.GetBytes("abc")));

            File.WriteAllText(PathOf("a.txt"), "same");
            File.WriteAllText(PathOf("b.txt"), "same");
            File.WriteAllText(PathOf("c.txt"), "other");
            Assert.True(Shared.CompareFilesByHash(new FileInfo(PathOf("a.txt")), new FileInfo(PathOf("b.txt"))));
            Assert.False(Shared.CompareFilesByHash(new FileInfo(PathOf("a.txt")), new FileInfo(PathOf("c.txt"))));
        }

        [Fact]
        public void CreateFolderSignatureFollowsContentAndSkipsHiddenDirectories()
        {
            File.WriteAllText(PathOf("page.txt"), "first");
            String signature = Shared.CreateFolderSignature(m_folder);

            Directory.CreateDirectory(PathOf(".hidden"));
            File.WriteAllText(PathOf(Path.Combine(".hidden", "skip.txt")), "ignored");
            // Adding a directory whose name starts with a dot, together with a file inside it,
            // leaves the signature unchanged.
            Assert.Equal(signature, Shared.CreateFolderSignature(m_folder));

            File.WriteAllText(PathOf("page.txt"), "second");
            Assert.NotEqual(signature, Shared.CreateFolderSignature(m_folder));
        }

        [Fact]
        public void ReadFolderSignatureReadsFirstLineOfUsrBin()
        {
            // Without Project/USR.BIN the result is the empty string rather than an exception.
            Assert.Equal(String.Empty, Shared.ReadFolderSignature(m_folder));

            Directory.CreateDirectory(PathOf("Project"));
            String usr = PathOf(Path.Combine("Project", "USR.BIN"));
            File.WriteAllText(usr, "signature\nsecond line\n");
            Assert.Equal("signature", Shared.ReadFolderSignature(m_folder));

            File.WriteAllText(usr, "");
            // An existing but empty USR.BIN throws a plain Exception with this fixed message.
            Exception error = Assert.Throws<Exception>(() => Shared.ReadFolderSignature(m_folder));
            Assert.Equal("Error on read folder signature", error.Message);
        }
    }
}
