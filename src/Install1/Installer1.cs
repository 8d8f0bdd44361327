/*
 * Runs as a custom install action: after the base install it copies optional support files and
 * per-language folders from a source directory into the installed assembly's folder, then creates
 * Desktop and Programs-menu shortcuts. The source comes from the "sd" context parameter and the
 * target from the folder of "assemblypath". Uninstall deletes the same named files, every
 * subfolder of the target, and both shortcuts. Both directions build paths from the same
 * constants, so a renamed file must change in one place only. Shortcuts are written through the
 * Windows Script Host COM library and removed through Environment.GetFolderPath.
 */
using System;
using System.Configuration.Install;
using System.IO;


namespace Install1
{
	[System.ComponentModel.RunInstaller(true)]
	public class Installer1 : Installer
	{

		/// <summary>
		/// Chain of nested folders under the Programs menu, one level per element in order.
		/// CreateProgramsShortcut and DeleteProgramShortcut both walk it, so they must agree.
		/// </summary>
		private readonly string[] SHORTCUT_PROGRAMS_SUBFOLDERS = { "SOLDANO Software" };

		private const string INI = "application.ini";
		private const string LOGO = "logo.jpg";
		private const string PRINTDOCUMENT = "printmaster.rtf";
		private const string ICON = "icon.ico";
		private const string LANGUAGES = "Languages";
		private const string SHORTCUT_ICON = "desktopicon.ico";
		private const string SHORTCUT_NAME = "SOLDANO Software.lnk";
		private const string SHORTCUT_DESCRIPTION = "SOLDANO Software";
		private const string SHORTCUT_TARGETFILE = "SOLDANO Suite.exe";
		/// Erforderliche Designervariable.
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		#endregion

		public Installer1()
		{
			// Dieser Aufruf ist für den Komponenten-Designer erforderlich.
			InitializeComponent();
		}

		public override void Install(System.Collections.IDictionary stateSaver)
		{
			base.Install(stateSaver);
			// Grab the SourceDir parameter entered during install.
			String source = Context.Parameters["sd"].ToString();
			String target = Path.GetDirectoryName(Context.Parameters["assemblypath"].ToString());
			// A path starting with exactly one backslash gets a second one, so "\server\share"
			// becomes the UNC form "\\server\share".
			if (source.StartsWith(@"\\") == false && source.StartsWith(@"\"))
				source = source.Insert(0, @"\");
			// Cuts from the last backslash to the end, so "C:\Setup\" becomes "C:\Setup" and the
			// later "\\" joins do not double it.
			if (source.EndsWith("\\"))
				source = source.Remove(source.LastIndexOf('\\'));
			// Each file is optional and overwrites an existing copy. Any exception is only shown
			// in a message box and swallowed, so the install still completes.
			try
			{
				if (File.Exists(source + "\\" + INI))
					File.Copy(source + "\\" + INI, target + "\\" + INI, true);
				if (File.Exists(source + "\\" + LOGO))
					File.Copy(source + "\\" + LOGO, target + "\\" + LOGO, true);
				if (File.Exists(source + "\\" + PRINTDOCUMENT))
					File.Copy(source + "\\" + PRINTDOCUMENT, target + "\\" + PRINTDOCUMENT, true);
				if (File.Exists(source + "\\" + ICON))
					File.Copy(source + "\\" + ICON, target + "\\" + ICON, true);
				if (File.Exists(source + "\\" + SHORTCUT_ICON))
					File.Copy(source + "\\" + SHORTCUT_ICON, target + "\\" + SHORTCUT_ICON, true);

				// The icon path points at the copied desktopicon.ico whether or not that file
				// existed in the source.
				CreateDesktopShortcut(SHORTCUT_NAME, target + "\\" + SHORTCUT_TARGETFILE, target + "\\" + SHORTCUT_ICON, SHORTCUT_DESCRIPTION);
				CreateProgramsShortcut(SHORTCUT_NAME, target + "\\" + SHORTCUT_TARGETFILE, target + "\\" + SHORTCUT_ICON, SHORTCUT_DESCRIPTION);

				if (Directory.Exists(source + "\\" + LANGUAGES))
				{
					// Each language subfolder is recreated directly under the target, not under a
					// Languages folder. For example, source\Languages\de\x.txt becomes
					// target\de\x.txt. Only files at the top of each subfolder are copied; deeper
					// folders are skipped.
					String[] folders = Directory.GetDirectories(source + "\\" + LANGUAGES);
					for (int i = 0; i < folders.Length; i++)
					{
						Directory.CreateDirectory(target + "\\" + Path.GetFileName(folders[i]));
						String[] files = Directory.GetFiles(folders[i]);
						foreach (string s in files)
						{
							File.Copy(s, target + "\\" + Path.GetFileName(folders[i]) + "\\" + Path.GetFileName(s), true);
						}

					}

				}
			}
			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}


		}

		public override void Uninstall(System.Collections.IDictionary savedState)
		{
			// With a null savedState nothing is removed, and base.Uninstall is not called either.
			if (savedState != null)
			{
				String target = Path.GetDirectoryName(Context.Parameters["assemblypath"].ToString());
				if (File.Exists(target + "\\" + INI))
					File.Delete(target + "\\" + INI);
				if (File.Exists(target + "\\" + LOGO))
					File.Delete(target + "\\" + LOGO);
				if (File.Exists(target + "\\" + PRINTDOCUMENT))
					File.Delete(target + "\\" + PRINTDOCUMENT);
				if (File.Exists(target + "\\" + ICON))
					File.Delete(target + "\\" + ICON);
				if (File.Exists(target + "\\" + SHORTCUT_ICON))
					File.Delete(target + "\\" + SHORTCUT_ICON);

				// Recursively deletes every subdirectory of the install folder, not only the
				// language folders copied by Install.
				String[] folders = Directory.GetDirectories(target);
				foreach (string s in folders)
				{
					Directory.Delete(s, true);
				}

				DeleteDesktopShortcut();
				DeleteProgramShortcut();
				base.Uninstall(savedState);
			}
		}

		private void CreateDesktopShortcut(string name, string target, string icon, string description)
		{
			object shDesktop = "Desktop";
			IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShellClass();
			// WSH resolves "Desktop" to the current user's desktop path. The .lnk file is written
			// there by Save.
			string shortcutAddress = (string)shell.SpecialFolders.Item(ref shDesktop) + @"\" + name;
			IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortcutAddress);
			shortcut.Description = description;
			shortcut.IconLocation = icon;
			shortcut.TargetPath = target;
			shortcut.Save();
		}

		private void CreateProgramsShortcut(string name, string target, string icon, string description)
		{
			object shPrograms = "Programs";
			IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShellClass();
			string shortcutFolder = (string)shell.SpecialFolders.Item(ref shPrograms);

			// With the single element, the folder becomes Programs\SOLDANO Software. It is created
			// if missing before the shortcut is saved.
			for (int i = 0; i < SHORTCUT_PROGRAMS_SUBFOLDERS.Length; i++)
			{
				shortcutFolder = shortcutFolder + @"\" + SHORTCUT_PROGRAMS_SUBFOLDERS[i];
			}

			if (!Directory.Exists(shortcutFolder))
			{
				Directory.CreateDirectory(shortcutFolder);
			}

			String shortcutAddress = shortcutFolder + @"\" + name;
			IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortcutAddress);
			shortcut.Description = description;
			shortcut.IconLocation = icon;
			shortcut.TargetPath = target;
			shortcut.Save();
		}

		private void DeleteProgramShortcut()
		{
			// Resolves the Programs folder through Environment.SpecialFolder.Programs rather than
			// WSH. The path must match what CreateProgramsShortcut produced.
			String shortcut = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Programs);

			for (int i = 0; i < SHORTCUT_PROGRAMS_SUBFOLDERS.Length; i++)
			{
				shortcut = shortcut + @"\" + SHORTCUT_PROGRAMS_SUBFOLDERS[i];
			}
			String shortcutAddress = shortcut + @"\" + SHORTCUT_NAME;
			if (File.Exists(shortcutAddress))
				File.Delete(shortcutAddress);

			// Removes now-empty subfolders from deepest to shallowest. Pass i joins the first
			// Length-i elements, so with {"A","B"} pass 0 checks \A\B and pass 1 checks \A. The
			// loop stops at the first folder that is missing or still holds files.
			for (int i = 0; i < SHORTCUT_PROGRAMS_SUBFOLDERS.Length; i++)
			{
				shortcut = string.Empty;

				for (int j = 0; j < SHORTCUT_PROGRAMS_SUBFOLDERS.Length - i; j++)
				{
					shortcut = shortcut + @"\" + SHORTCUT_PROGRAMS_SUBFOLDERS[j];
				}

				if (string.IsNullOrEmpty(shortcut)) break;
				if (Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Programs) + shortcut) == false) break;
				if (Directory.GetFiles(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Programs) + shortcut).Length > 0) break;

				// Non-recursive delete, reached only after the check above found no files in that
				// folder.
				Directory.Delete(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Programs) + shortcut);
			}
		}

		private void DeleteDesktopShortcut()
		{
			// Uses the same SHORTCUT_NAME that CreateDesktopShortcut saved. A missing file is
			// skipped silently.
			String shortcutAddress = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + @"\" + SHORTCUT_NAME;
			if (File.Exists(shortcutAddress))
				File.Delete(shortcutAddress);
		}

	}
}
