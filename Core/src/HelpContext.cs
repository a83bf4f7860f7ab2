using System;
using System.Xml.Serialization;

namespace Core
{
	/// <summary>
	/// A context help item: like a category it has no content file, only its metadata.
	/// </summary>
	[XmlRoot("helpContext")]
	public class HelpContext : HelpItem, ISavable
	{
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
				// Stamped on the first read of a context that has none; a loaded value is kept.
				if (string.IsNullOrEmpty(_createdDate))
					_createdDate = DateTime.Now.ToString(Utils.DEFAULT_DATETIME_FORMAT_STRING);
				return _createdDate;
			}
			set { _createdDate = value; }
		}

		private string _changedDate = string.Empty;
		public string changedDate
		{
			get { return DateTime.Now.ToString(Utils.DEFAULT_DATETIME_FORMAT_STRING); }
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

		public void SaveToDisk()
		{
			if (HCProjectManager.CurrentProject != null)
			{
				SaveManifestEntry();
			}
		}
	}
}
