using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Core
{
	/// <summary>
	/// Base of every help item. Its own file is metadata\&lt;id&gt;.xml in the project folder,
	/// written with the item's own root; id and ManifestEntry live in the manifest, not there.
	/// </summary>
	public class HelpItem
	{
		private string _id = string.Empty;
		[XmlIgnore()]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Its id is kept equal to the item's by the code that creates or loads the item.
		/// </summary>
		private HelpItemManifestEntry _manifestEntry = new HelpItemManifestEntry();
		[XmlIgnore()]
		public HelpItemManifestEntry ManifestEntry
		{
			get { return _manifestEntry; }
			set { _manifestEntry = value; }
		}

		[XmlIgnore()]
		public string MetadataFileFullName
		{
			get { return Path.Combine(HCProjectManager.CurrentProject.ProjectFolder.CreateSubdirectory("metadata").FullName, id + ".xml"); }
		}

		/// <summary>
		/// Writes the metadata file and keeps the entry in the manifest's helpItems, then saves the
		/// manifest. The entry is matched by reference, so saving twice adds it once.
		/// </summary>
		public void SaveManifestEntry()
		{
			using (StreamWriter sw = new StreamWriter(MetadataFileFullName, false))
			{
				sw.WriteLine(Utils.Serialize(this, GetType()));
			}

			HCManifest manifest = HCProjectManager.CurrentProject.ProjectManifest;
			if (!manifest.helpItemEntries.Contains(ManifestEntry))
				manifest.helpItemEntries.Add(ManifestEntry);
			manifest.SaveToDisk();
		}

		/// <summary>
		/// Removes the metadata file, the manifest entry (manifest saved) and the item from its
		/// project list. Items with a content file remove that too, after this.
		/// </summary>
		public virtual void Delete()
		{
			HCProject project = HCProjectManager.CurrentProject;
			File.Delete(MetadataFileFullName);
			project.ProjectManifest.helpItemEntries.Remove(ManifestEntry);
			project.ProjectManifest.SaveToDisk();
			project.ListOf(GetType()).Remove(this);
		}
	}

	/// <summary>
	/// An item's entry in the manifest's helpItems: its id and, when it has any, its parents.
	/// </summary>
	public class HelpItemManifestEntry
	{
		private string _id = string.Empty;
		[XmlAttribute("id")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Null until parents are given, so no parents element is written for an item without any.
		/// </summary>
		private List<HelpItemManifestEntryParent> _parents = null;
		[XmlArray("parents"), XmlArrayItem("parent")]
		public List<HelpItemManifestEntryParent> Parents
		{
			get { return _parents; }
			set { _parents = value; }
		}
	}
}
