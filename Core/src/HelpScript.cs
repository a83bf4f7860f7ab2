/*
 * Describes a help script as a HelpItem whose fields are XML-serialized under a helpScript root,
 * and whose content file is copied into the current project's content folder. ContentFileFullName
 * builds that target path from the folder, the item id and the source file's extension. SaveToDisk
 * writes the manifest entry and then copies the file. Delete removes the base entry and then that
 * copy. SaveToDisk does nothing when HCProjectManager has no current project.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using Core;

namespace Core
{
	[XmlRoot("helpScript")]
	public class HelpScript : HelpItem, ISavable
	{
		private FileInfo _contentFile = null;
		/// <summary>
		/// Not serialized, so after loading from XML this is null until set again, and
		/// ContentFileFullName is then empty.
		/// </summary>
		[XmlIgnore()]
		public FileInfo ContentFile
		{
			get 
			{
				return _contentFile;
			}
			set 
			{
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
				// Without a stored value, the first read stamps the current time in the "u" format,
				// for example "2020-01-31 14:05:00Z"; a loaded value is kept.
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
				// Ignores the stored value and returns the current time, so each serialization
				// records the moment of writing.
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

		[XmlIgnore()]
		public string ContentFileFullName
		{
			get
			{
				// Stays empty without a content file; id "42" with source "intro.htm" gives the
				// content folder path plus "\42.htm".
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

				// A file already at the target is left alone, so a changed source is not copied
				// over existing content.
				if (ContentFile != null && !File.Exists(ContentFileFullName))
				{
					ContentFile.CopyTo(ContentFileFullName, true);
				}
			}
		}

		public override void Delete()
		{
			base.Delete();
			// With no content file the path is empty, and File.Exists returns false for it, so
			// nothing is deleted.
			if (File.Exists(ContentFileFullName))
				File.Delete(ContentFileFullName);
		}


	}
}
