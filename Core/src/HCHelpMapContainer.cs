/*
 * Serializes the current project's help map container, not necessarily this instance, to
 * ProjectFolder\HCId.xml and records that path in FilePath. XmlSerializer writes the list as a
 * "helpmaps" array of "helpmap" elements, and the output is then cut down to the contents of the
 * document's second child node.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Core
{
	/// <summary>
	/// Used for serialization
	/// </summary>
	public class HCHelpMapContainer
	{
		#region Fields
		
		/// <summary>
		/// Starts as an empty list, so entries can be added before any list is assigned.
		/// </summary>
		private List<HelpMap> _helpMaps = new List<HelpMap>();
        private string _filePath = string.Empty;

		#endregion
		
		#region Constructors
		
		#endregion
		
		#region Properties

		[XmlArray("helpmaps")]
        [XmlArrayItem("helpmap")]
		public List<HelpMap> HelpMap
		{
			get 
			{ 
				return _helpMaps; 
			}
			set 
			{ 
				_helpMaps = value; 
			}
		}

        /// <summary>
        /// Kept out of the XML so the save location is not written into the file itself.
        /// </summary>
        [XmlIgnore]
        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }
		
		#endregion
		
		#region Methods

        /// <summary>
        /// Saves the help map container of the current project to disk
        /// </summary>
        public void SaveToDisk()
        {
            // With no current project or no container, nothing is written and FilePath keeps its
            // old value.
            if (HCProjectManager.CurrentProject != null)
            {
                string fileFullPath = HCProjectManager.CurrentProject.ProjectFolder.FullName + @"\" + HCProjectManager.CurrentProject.HCId + ".xml";
                if (HCProjectManager.CurrentProject.HelpMapContainer != null)
                {

                    string xml = Utils.Serialize(HCProjectManager.CurrentProject.HelpMapContainer, typeof(HCHelpMapContainer));

                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.LoadXml(xml);
                    // InnerXml keeps only what is inside the second child node, dropping that
                    // node's own start and end tags.
                    string node = xmldoc.ChildNodes[1].InnerXml;
                    node = @"<?xml version=""1.0"" encoding=""utf-8""?>" + node;

                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(fileFullPath))
                    {
                        writer.Write(node);
                    }

                    // Set only after the writer has closed without throwing.
                    _filePath = fileFullPath;
                }
            }
        }
		
		#endregion
		

	}
}
