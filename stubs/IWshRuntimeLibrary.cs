// Stand-in for Windows' COM shell library (IWshRuntimeLibrary), which these machines lack, with only
// the members that Installer1 calls. SpecialFolders names map to Environment.SpecialFolder of the
// same name; a shortcut's Save writes a small text file at the shortcut path holding its target,
// icon and description.
using System;
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface WshShell
    {
        IWshCollection SpecialFolders { get; }
        object CreateShortcut(string PathLink);
    }

    public interface IWshCollection
    {
        object Item(ref object Index);
    }

    public interface IWshShortcut
    {
        string Description { get; set; }
        string IconLocation { get; set; }
        string TargetPath { get; set; }
        void Save();
    }

    public class WshShellClass : WshShell, IWshCollection
    {
        public IWshCollection SpecialFolders
        {
            get { return this; }
        }

        public object Item(ref object Index)
        {
            string _folder = Environment.GetFolderPath((Environment.SpecialFolder)Enum.Parse(typeof(Environment.SpecialFolder), (string)Index));
            // Windows always has these folders; here the desktop may be missing, and Programs is "".
            if (_folder.Length > 0)
            {
                Directory.CreateDirectory(_folder);
            }
            return _folder;
        }

        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    internal class WshShortcut : IWshShortcut
    {
        private readonly string mPathLink;

        public WshShortcut(string PathLink)
        {
            mPathLink = PathLink;
        }

        public string Description { get; set; }
        public string IconLocation { get; set; }
        public string TargetPath { get; set; }

        public void Save()
        {
            File.WriteAllLines(mPathLink, new string[] { "TargetPath=" + TargetPath, "IconLocation=" + IconLocation, "Description=" + Description });
        }
    }
}
