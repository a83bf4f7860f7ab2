using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Core
{
	/// <summary>
	/// A help collection project: its folder, its manifest, its help maps and its help items, one
	/// list for each type.
	/// </summary>
	public class HCProject
	{
		/// <summary>
		/// The item types in the order of the lists ListOf returns.
		/// </summary>
		public static readonly Type[] HelpItemTypes = { typeof(HelpCategory), typeof(HelpContext), typeof(HelpCss), typeof(HelpImage), typeof(HelpScript), typeof(HelpTopic) };

		private DirectoryInfo _projectFolder = null;
		public DirectoryInfo ProjectFolder
		{
			get { return _projectFolder; }
			set { _projectFolder = value; }
		}

		/// <summary>
		/// Created on first use, so a content file can be copied into a new project.
		/// </summary>
		public DirectoryInfo ContentFolder
		{
			get { return ProjectFolder.CreateSubdirectory("content"); }
		}

		/// <summary>
		/// The manifest id without its ".manifest" ending, for example "ACME.HELP".
		/// </summary>
		public string HCId
		{
			get
			{
				string id = ProjectManifest.id;
				if (id.ToLower().EndsWith(".manifest"))
					id = id.Substring(0, id.Length - ".manifest".Length);
				return id;
			}
		}

		/// <summary>
		/// The cab MakeCab writes and UninstallHC looks for: the manifest id in lower case with
		/// "manifest" replaced by "HC.cab", for example "acme.help.HC.cab".
		/// </summary>
		public string CabFileName
		{
			get { return ProjectManifest.id.ToLower().Replace("manifest", "HC.cab"); }
		}

		private HCManifest _projectManifest = new HCManifest();
		public HCManifest ProjectManifest
		{
			get { return _projectManifest; }
			set { _projectManifest = value; }
		}

		private HCHelpMapContainer _helpMapContainer = new HCHelpMapContainer();
		public HCHelpMapContainer HelpMapContainer
		{
			get { return _helpMapContainer; }
			set { _helpMapContainer = value; }
		}

		private List<HelpCategory> _helpCategory = new List<HelpCategory>();
		public List<HelpCategory> HelpCategory { get { return _helpCategory; } }

		private List<HelpContext> _helpContext = new List<HelpContext>();
		public List<HelpContext> HelpContext { get { return _helpContext; } }

		private List<HelpCss> _helpCss = new List<HelpCss>();
		public List<HelpCss> HelpCss { get { return _helpCss; } }

		private List<HelpImage> _helpImage = new List<HelpImage>();
		public List<HelpImage> HelpImage { get { return _helpImage; } }

		private List<HelpScript> _helpScript = new List<HelpScript>();
		public List<HelpScript> HelpScript { get { return _helpScript; } }

		private List<HelpTopic> _helpTopic = new List<HelpTopic>();
		public List<HelpTopic> HelpTopic { get { return _helpTopic; } }

		/// <summary>
		/// The list that holds items of exactly this type.
		/// </summary>
		public IList ListOf(Type helpItemType)
		{
			IList[] lists = { _helpCategory, _helpContext, _helpCss, _helpImage, _helpScript, _helpTopic };
			return lists[Array.IndexOf(HelpItemTypes, helpItemType)];
		}

		/// <summary>
		/// Writes the manifest, every item with its content file, and the help maps.
		/// </summary>
		public void SaveProjectToDisk()
		{
			ProjectManifest.SaveToDisk();
			foreach (Type type in HelpItemTypes)
			{
				foreach (ISavable item in ListOf(type))
					item.SaveToDisk();
			}
			HelpMapContainer.SaveToDisk();
		}

		/// <summary>
		/// Orders items by id, ignoring case.
		/// </summary>
		public static int CompareHelpItem(HelpItem x, HelpItem y)
		{
			return string.Compare(x.id, y.id, true);
		}
	}
}
