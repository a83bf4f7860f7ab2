using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;

namespace Core
{
	/// <summary>
	/// Holds the open project, opens a project folder, makes its cab and runs HCINSTAL.EXE.
	/// </summary>
	public class HCProjectManager
	{
		public const string MANIFEST_FILE_NAME = "manifest.xml";

		private static HCProject _currentProject = null;
		public static HCProject CurrentProject
		{
			get { return _currentProject; }
			set { _currentProject = value; }
		}

		/// <summary>
		/// Reads the project in the folder and makes it the current project. A folder without a
		/// manifest.xml gives a new, empty project. Each item's type is the root element of its
		/// metadata file; its content file is content\&lt;id&gt;.&lt;contentFileExtension&gt; where
		/// that exists.
		/// </summary>
		public static HCProject OpenProject(string projectFolder)
		{
			HCProject project = new HCProject();
			project.ProjectFolder = new DirectoryInfo(projectFolder);
			string manifestPath = Path.Combine(project.ProjectFolder.FullName, MANIFEST_FILE_NAME);
			if (File.Exists(manifestPath))
				project.ProjectManifest = (HCManifest)Utils.Deserialize(File.ReadAllText(manifestPath), typeof(HCManifest));
			project.ProjectManifest.FilePath = manifestPath;
			CurrentProject = project;
			string contentFolder = project.ContentFolder.FullName;

			foreach (HelpItemManifestEntry entry in project.ProjectManifest.helpItemEntries)
			{
				XmlDocument metadata = new XmlDocument();
				metadata.Load(Path.Combine(project.ProjectFolder.FullName, "metadata", entry.id + ".xml"));
				Type type = Array.Find(HCProject.HelpItemTypes, t => ((System.Xml.Serialization.XmlRootAttribute)Attribute.GetCustomAttribute(t, typeof(System.Xml.Serialization.XmlRootAttribute))).ElementName == metadata.DocumentElement.Name);
				HelpItem item = (HelpItem)Utils.Deserialize(metadata.OuterXml, type);
				item.id = entry.id;
				item.ManifestEntry = entry;

				HelpScript script = item as HelpScript;
				HelpTopic topic = item as HelpTopic;
				string extension = script != null ? script.contentFileExtension : topic != null ? topic.contentFileExtension : string.Empty;
				FileInfo contentFile = new FileInfo(Path.Combine(contentFolder, entry.id + "." + extension));
				if (extension.Length > 0 && contentFile.Exists)
				{
					if (script != null)
						script.ContentFile = contentFile;
					else
						topic.ContentFile = contentFile;
				}
				project.ListOf(type).Add(item);
			}

			// The help maps are written without the container's root, so it is put back to read them.
			string helpMapPath = Path.Combine(project.ProjectFolder.FullName, project.HCId + ".xml");
			if (File.Exists(helpMapPath))
			{
				XmlDocument helpMaps = new XmlDocument();
				helpMaps.Load(helpMapPath);
				project.HelpMapContainer = (HCHelpMapContainer)Utils.Deserialize("<HCHelpMapContainer>" + helpMaps.DocumentElement.OuterXml + "</HCHelpMapContainer>", typeof(HCHelpMapContainer));
				project.HelpMapContainer.FilePath = helpMapPath;
			}
			return project;
		}

		/// <summary>
		/// Packs the manifest (as &lt;manifest id&gt;.xml), metadata\* and content\* into a cab in the
		/// project folder through makecab.exe and returns the cab's path. consoleRawMessage gets
		/// what makecab printed.
		/// </summary>
		public static string MakeCab(ref string consoleRawMessage)
		{
			HCProject project = CurrentProject;
			string projectFolder = project.ProjectFolder.FullName;
			string cabName = project.CabFileName;

			StringBuilder directives = new StringBuilder();
			directives.AppendLine(".Set CabinetNameTemplate=" + cabName);
			directives.AppendLine(".Set DiskDirectoryTemplate=" + projectFolder);
			directives.AppendLine(".Set MaxDiskSize=0");
			directives.AppendLine(".Set InfFileName=NUL");
			directives.AppendLine(".Set RptFileName=NUL");
			directives.AppendLine("\"" + project.ProjectManifest.FilePath + "\" \"" + project.ProjectManifest.id + ".xml\"");
			foreach (string folder in new string[] { "metadata", "content" })
			{
				directives.AppendLine(".Set DestinationDir=" + folder);
				foreach (FileInfo file in project.ProjectFolder.CreateSubdirectory(folder).GetFiles())
					directives.AppendLine("\"" + file.FullName + "\"");
			}

			string directiveFile = Path.GetTempFileName();
			File.WriteAllText(directiveFile, directives.ToString());
			consoleRawMessage = RunConsole("makecab.exe", "/F \"" + directiveFile + "\"");
			File.Delete(directiveFile);

			return Path.Combine(projectFolder, cabName);
		}

		public static string HcActualInstall(string hcinstalPath, string lcid, string cabFileName)
		{
			return RunConsole(hcinstalPath, "/act InstallOneHC /loc " + lcid + " /cab " + cabFileName);
		}

		public static string HcActualUninstall(string hcinstalPath, string lcid, string cabFileName)
		{
			return RunConsole(hcinstalPath, "/act UninstallOneHC /loc " + lcid + " /cab " + cabFileName);
		}

		/// <summary>
		/// Runs a console program to its end and returns what it printed.
		/// </summary>
		private static string RunConsole(string fileName, string arguments)
		{
			ProcessStartInfo startInfo = new ProcessStartInfo(fileName, arguments);
			startInfo.UseShellExecute = false;
			startInfo.RedirectStandardOutput = true;
			startInfo.CreateNoWindow = true;
			using (Process process = Process.Start(startInfo))
			{
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output;
			}
		}
	}
}
