using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Install1;

/// <summary>
/// Example host that does the Windows Installer's part for the Install1 custom action, since Mono's
/// installutil passes it no parameters: sets "sd" and "assemblypath", then runs Install, or
/// Uninstall with the state that Install saved in the program folder.
/// Usage: InstallHost install|uninstall SOURCEFOLDER PROGRAMFOLDER
/// </summary>
internal static class Program
{
    private static void Main(string[] args)
    {
        string _state = Path.Combine(args[2], "Install1.InstallState");
        Installer1 _installer = new Installer1();
        _installer.Context = new InstallContext();
        _installer.Context.Parameters["sd"] = args[1];
        _installer.Context.Parameters["assemblypath"] = Path.Combine(args[2], "Install1.dll");
        BinaryFormatter _formatter = new BinaryFormatter();
        if (args[0] == "install")
        {
            Hashtable _saved = new Hashtable();
            _installer.Install(_saved);
            using (FileStream _file = File.Create(_state))
            {
                _formatter.Serialize(_file, _saved);
            }
        }
        else
        {
            IDictionary _saved = null;
            if (File.Exists(_state))
            {
                using (FileStream _file = File.OpenRead(_state))
                {
                    _saved = (IDictionary)_formatter.Deserialize(_file);
                }
                File.Delete(_state);
            }
            _installer.Uninstall(_saved);
        }
    }
}
