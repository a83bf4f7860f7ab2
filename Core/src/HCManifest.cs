/*
 * Models a help collection manifest as XML, using XML serialization attributes. HCManifest is the
 * root element "helpCollection". It holds string metadata, a Feedback object, a list of help item
 * entries and a list of referenced collections. The three small classes each pair an integer
 * sortOrder attribute with a string value. SaveToDisk passes the manifest to Utils.Serialize and
 * writes the returned text to FilePath, so FilePath must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace Core
{
    [XmlRootAttribute("helpCollection")]
    public class HCManifest : ISavable
    {
        /// <summary>
        /// Marked XmlIgnore, so the manifest's own location is kept out of the XML it writes.
        /// </summary>
        [XmlIgnore]
        public string FilePath { get { return _filePath; } set { _filePath = value; } }

        public void SaveToDisk()
        {
            // Passing false for append means any existing file at FilePath is overwritten. The
            // default empty FilePath makes StreamWriter throw.
            using (StreamWriter sw = new StreamWriter(this.FilePath, false))
            {
                string xmlAsText = Utils.Serialize(this, typeof(HCManifest));
                // WriteLine adds a line break after the serialized text.
                sw.WriteLine(xmlAsText);
            }
        }
        public string name { get { return _name; } set { _name = value; } }

        public string id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// Always returns the current system date and time.  As such setting this field matters not 
        /// </summary>
        public string changeDate
        {
            // The getter ignores _changeDate and formats the current time, so each serialization
            // writes the moment of saving.
            get { return DateTime.Now.ToString(Utils.DEFAULT_DATETIME_FORMAT_STRING); }
            set { _changeDate = value; }
        }

        /// <summary>
        /// Not important, will be set to value returned from DateTime.Now for convenience.
        /// </summary>
        public string createdDate
        {
            // Like changeDate, a created date read from a file is replaced by the current time on
            // the next save.
            get { return DateTime.Now.ToString(Utils.DEFAULT_DATETIME_FORMAT_STRING); }
            set { _createdDate = value; }
        }

        public string author { get { return _author; } set { _author = value; } }

        public string version { get { return _version; } set { _version = value; } }

        public string lcid { get { return _lcid; } set { _lcid = value; } }

        public string defaultHelpItem { get { return _defaultHelpItemId; } set { _defaultHelpItemId = value; } }

        public string brandingImage { get { return _brandingImage; } set { _brandingImage = value; } }

        public string rootCategory { get { return _rootCategoryId; } set { _rootCategoryId = value; } }

        public Feedback feedback { get { return _feedback; } set { _feedback = value; } }

        /// <summary>
        /// Serialized as a "helpItems" element holding one "helpItem" element per entry.
        /// </summary>
        [XmlArray("helpItems"), XmlArrayItem("helpItem")]
        public List<HelpItemManifestEntry> helpItemEntries
        {
            get { return _helpItems; }
            set { _helpItems = value; }
        }

        [XmlArray("referencedCollections"),XmlArrayItem("collection")]
        public List<HelpItemManifestEntryReferencedCollectionEntry> referencedCollections
        {
            get {return _referencedCollections;}
            set { _referencedCollections = value;}
        }

        private string _filePath = String.Empty;
        private string _name = String.Empty;
        private string _id = String.Empty;
        private string _changeDate = String.Empty;
        private string _createdDate = String.Empty;
        private string _author = String.Empty;
        private string _version = String.Empty;
        private string _lcid = String.Empty;
        private string _defaultHelpItemId = String.Empty;
        private string _brandingImage = String.Empty;
        private string _rootCategoryId = String.Empty;
        /// <summary>
        /// Feedback and helpItemEntries start as empty instances, so callers can use them without
        /// null checks.
        /// </summary>
        private Feedback _feedback = new Feedback();
        private List<HelpItemManifestEntry> _helpItems = new List<HelpItemManifestEntry>();
        /// <summary>
        /// Unlike helpItemEntries, this list starts null, so a list must be assigned before entries
        /// can be added.
        /// </summary>
        private List<HelpItemManifestEntryReferencedCollectionEntry> _referencedCollections = null;
    }
    public class HelpItemManifestEntryReferencedCollectionEntry
    {
        [XmlAttribute("sortOrder")]
        public int SortOrder { get { return _sortOrder; } set { _sortOrder = value; } }

        /// <summary>
        /// Without XmlText, Value is written as a child element rather than as the element's text,
        /// unlike in the two classes below.
        /// </summary>
        public string Value { get { return _value; } set { _value = value; } }

        public override string ToString()
        {
            return this.Value;
        }

        /// <summary>
        /// An entry whose sort order was never assigned keeps and serializes -1.
        /// </summary>
        private int _sortOrder = -1;
        private string _value = String.Empty;
    }
    public class HelpItemRelatedItemEntry
    {
        [XmlAttribute("sortOrder")]
        public int sortOrder { get { return _sortOrder; } set { _sortOrder = value; } }

        [XmlText]
        public string Value { get { return _value; } set { _value = value; } }
        
        public override string ToString()
        {
            // For example, Value "intro" with sortOrder 2 gives "intro sortOrder: 2".
            return this.Value + " sortOrder: " + this.sortOrder.ToString();
        }

        private int _sortOrder = -1;
        private string _value = String.Empty;
    }
    public class HelpItemManifestEntryParent
    {
        [XmlAttribute("sortOrder")]
        public int sortOrder { get { return _sortOrder; } set { _sortOrder = value; } }

        /// <summary>
        /// New parents default to primary true (see _primary), so only non-primary parents need
        /// this set.
        /// </summary>
        [XmlAttribute("primary")]
        public bool primary { get { return _primary; } set { _primary = value; } }

        [XmlText]
        public string Value { get { return _value; } set { _value = value; } }

        public override string ToString()
        {
            return this.Value + " sort order: " + sortOrder.ToString();
        }

        private int _sortOrder = -1;
        private bool _primary = true;
        private string _value = String.Empty;
    }
}
