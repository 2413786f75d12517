using System;
using System.IO;

namespace LCDInTouch43.Common.Tests
{
    /// <summary>
    /// Gives each test a fresh temporary folder and removes it afterwards.
    /// </summary>
    public abstract class TempFolder : IDisposable
    {
        protected readonly String m_folder = Directory.CreateTempSubdirectory("lcd43-").FullName;

        protected String PathOf(String name)
        {
            return Path.Combine(m_folder, name);
        }

        public void Dispose()
        {
            Directory.Delete(m_folder, true);
        }
    }
}
