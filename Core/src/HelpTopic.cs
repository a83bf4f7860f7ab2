/*
 * Describes a help topic as a HelpItem that is XML-serialized under a helpTopic root, with a
 * keyword list and a content file stored in the current project's content folder. The stored copy
 * is named by the item id plus the source file's extension. SaveToDisk writes the manifest entry
 * first and then copies the file only if none exists at that path. Delete removes the base entry
 * before the stored copy. Without a current project, SaveToDisk does nothing.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using Core;

namespace Core
{
	[XmlRoot("helpTopic")]
	public class HelpTopic : HelpItem, ISavable
	{
		private FileInfo _contentFile = null;
		/// <summary>
		/// Kept out of the XML, so a loaded topic has no content file and an empty
		/// ContentFileFullName until this is assigned.
		/// </summary>
		[XmlIgnore()]
		public FileInfo ContentFile {
			get {
				return _contentFile;
			} 
			set {
				_contentFile = value;
			}
		}
		
		private string _name = string.Empty;
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private string _createdDate = string.Empty;
		public string createdDate
		{
			get 
			{
				// Stamps the current time on the first read of an item that has none, so a loaded
				// creation date is kept.
				if (string.IsNullOrEmpty(_createdDate))
					_createdDate = DateTime.Now.ToString(Utils.DEFAULT_DATETIME_FORMAT_STRING);
				return _createdDate;
			}
			set { _createdDate = value; }
		}

		private string _changedDate = string.Empty;
		public string changedDate
		{
			get 
			{
				// Always the current time rather than the stored value, so every serialized copy
				// carries the time it was written.
				return DateTime.Now.ToString(Utils.DEFAULT_DATETIME_FORMAT_STRING);
			}
			set { _changedDate = value; }
		}

		private string _author = string.Empty;
		public string author
		{
			get { return _author; }
			set { _author = value; }
		}

		private string _version = string.Empty;
		public string version
		{
			get { return _version; }
			set { _version = value; }
		}

		private string _contentFileExtension = string.Empty;
		public string contentFileExtension
		{
			get { return _contentFileExtension; }
			set { _contentFileExtension = value; }
		}

		/// <summary>
		/// Starts null until set or loaded; serialized as a keywords element holding one keyword
		/// element per entry.
		/// </summary>
		private List<string> _keywords = null;
		[XmlArray("keywords")]
		[XmlArrayItem("keyword")]
		public List<string> keywords
		{
			get { return _keywords; }
			set { _keywords = value; }
		}

		[XmlIgnore()]
		public string ContentFileFullName
		{
			get
			{
				// Empty when there is no content file; with one, id "7" and source "page.html"
				// give the content folder path plus "\7.html".
				string contentFileFullName = string.Empty;
				if (ContentFile != null)
				{
					string fileExtension = ContentFile.Extension;
					contentFileFullName = HCProjectManager.CurrentProject.ContentFolder.FullName + "\\" + id + fileExtension;
				}
				return contentFileFullName;
			}
		}

		public void SaveToDisk()
		{
			if (HCProjectManager.CurrentProject != null)
			{
				SaveManifestEntry();

				// An existing stored copy is not replaced, even though CopyTo would allow
				// overwriting.
				if (ContentFile != null && !File.Exists(ContentFileFullName))
					ContentFile.CopyTo(ContentFileFullName, true);
			}
		}

		public override void Delete()
		{
			base.Delete();
			// An empty path (no content file) makes File.Exists false, so only a real stored copy
			// is removed.
			if (File.Exists(ContentFileFullName))
				File.Delete(ContentFileFullName);
		}
	}
}
