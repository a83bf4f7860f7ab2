using System;
using System.Xml.Serialization;
using Core;

namespace Core
{
	[XmlRoot("helpCategory")]
	public class HelpCategory : HelpItem, ISavable
	{
		DateTime _createdDateInternal = DateTime.MinValue;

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
				// Stamps the time on the first read of a category that has no creation date and
				// keeps it for this instance; a deserialized value is kept as it is.
				if (_createdDateInternal == DateTime.MinValue && string.IsNullOrEmpty(_createdDate))
				{
					_createdDateInternal = DateTime.Now;
					_createdDate = _createdDateInternal.ToString(Utils.DEFAULT_DATETIME_FORMAT_STRING);
				}
				return _createdDate;
			}
			set { _createdDate = value; }
		}

		private string _changedDate = string.Empty;
		public string changedDate
		{
			get 
			{
				// Always returns the current time, so every save records a new change date.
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


		/// <summary>
		/// Categories have no content file, so only the manifest entry is saved. Nothing happens
		/// without a current project.
		/// </summary>
		public void SaveToDisk()
		{
			if (HCProjectManager.CurrentProject != null)
			{
				SaveManifestEntry();
			}
		}
	}
}
