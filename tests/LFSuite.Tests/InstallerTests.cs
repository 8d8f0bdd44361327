/*
 * Runs Installer1 in-process against a fresh temp tree. The tree holds a source folder with five
 * files, each containing its own name, plus Languages\de and Languages\fr subfolders, and an empty
 * program folder. Each test builds the installer through the Installer helper, then checks the
 * copied files and the shortcuts, which here are text files whose TargetPath and IconLocation
 * lines can be read back. Dispose uninstalls and deletes the temp tree, because the shortcuts land
 * in the real desktop and Programs folders outside it.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using Install1;
using Xunit;

namespace LFSuite.Tests
{
    public class InstallerTests : IDisposable
    {
        private static readonly string[] FILES = { "application.ini", "logo.jpg", "printmaster.rtf", "icon.ico", "desktopicon.ico" };
        /// <summary>
        /// A new GUID for each test class instance keeps each test's tree apart from the others and
        /// from earlier runs.
        /// </summary>
        private readonly string mRoot = Path.Combine(Path.GetTempPath(), "install-" + Guid.NewGuid().ToString("N"));
        private readonly string mSource;
        private readonly string mProgram;
        /// <summary>
        /// On the user's real desktop, so deleting the temp tree does not remove it; Uninstall has
        /// to.
        /// </summary>
        private readonly string mDesktopShortcut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "SOLDANO Software.lnk");

        public InstallerTests()
        {
            mSource = Path.Combine(mRoot, "source");
            mProgram = Path.Combine(mRoot, "program");
            Directory.CreateDirectory(Path.Combine(mSource, "Languages", "de"));
            Directory.CreateDirectory(Path.Combine(mSource, "Languages", "fr"));
            Directory.CreateDirectory(mProgram);
            foreach (string _file in FILES)
            {
                File.WriteAllText(Path.Combine(mSource, _file), _file);
            }
            File.WriteAllText(Path.Combine(mSource, "Languages", "de", "text.txt"), "de");
            File.WriteAllText(Path.Combine(mSource, "Languages", "fr", "text.txt"), "fr");
        }

        public void Dispose()
        {
            // Uninstall runs before the delete, while the source folder still exists.
            Installer(mSource).Uninstall(new Hashtable());
            Directory.Delete(mRoot, true);
        }

        /// <summary>
        /// the installer as its host runs it: sd is the source, assemblypath Install1.dll in the program folder
        /// </summary>
        private Installer1 Installer(string sSource)
        {
            Installer1 _installer = new Installer1();
            _installer.Context = new InstallContext();
            _installer.Context.Parameters["sd"] = sSource;
            _installer.Context.Parameters["assemblypath"] = Path.Combine(mProgram, "Install1.dll");
            return _installer;
        }

        [Fact]
        public void InstallCopiesFilesLanguagesAndShortcuts()
        {
            Installer(mSource).Install(new Hashtable());
            foreach (string _file in FILES)
            {
                Assert.Equal(_file, File.ReadAllText(Path.Combine(mProgram, _file)));
            }
            Assert.Equal("de", File.ReadAllText(Path.Combine(mProgram, "de", "text.txt")));
            Assert.Equal("fr", File.ReadAllText(Path.Combine(mProgram, "fr", "text.txt")));
            // Language folders land directly in the program folder; the Languages level itself is
            // not copied.
            Assert.False(Directory.Exists(Path.Combine(mProgram, "Languages")));
            Assert.Contains("TargetPath=" + mProgram + "\\SOLDANO Suite.exe", File.ReadAllLines(mDesktopShortcut));
            Assert.Contains("IconLocation=" + mProgram + "\\desktopicon.ico", File.ReadAllLines(mDesktopShortcut));
            Assert.True(File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\SOLDANO Software\\SOLDANO Software.lnk"));
        }

        [Fact]
        public void UninstallRemovesWhatInstallMade()
        {
            Hashtable _state = new Hashtable();
            Installer(mSource).Install(_state);
            // Written after Install, with the same state passed to Uninstall, this file must be
            // the only entry Uninstall leaves behind.
            File.WriteAllText(Path.Combine(mProgram, "Install1.dll"), "kept");
            Installer(mSource).Uninstall(_state);
            Assert.Equal(new[] { Path.Combine(mProgram, "Install1.dll") }, Directory.GetFileSystemEntries(mProgram));
            Assert.False(File.Exists(mDesktopShortcut));
            Assert.False(Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\SOLDANO Software"));
        }

        [Fact]
        public void SourceWithBackslashesAndMissingFilesIsTakenAsItIs()
        {
            File.Delete(Path.Combine(mSource, "logo.jpg"));
            // A single leading backslash gets a second one, and one trailing backslash goes.
            Installer(mSource.Replace('/', '\\') + "\\").Install(new Hashtable());
            Assert.True(File.Exists(Path.Combine(mProgram, "application.ini")));
            // A missing source file is skipped: the other files and the shortcut are still made.
            Assert.False(File.Exists(Path.Combine(mProgram, "logo.jpg")));
            Assert.True(File.Exists(mDesktopShortcut));
        }

        [Fact]
        public void UninstallWithoutSavedStateDeletesNothing()
        {
            Installer(mSource).Install(new Hashtable());
            // With null state, Uninstall must leave the files, language folders and shortcut in
            // place.
            Installer(mSource).Uninstall(null);
            Assert.True(File.Exists(Path.Combine(mProgram, "application.ini")));
            Assert.True(Directory.Exists(Path.Combine(mProgram, "de")));
            Assert.True(File.Exists(mDesktopShortcut));
        }
    }
}
