using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Core;

namespace SPHelpCollectionBuilder
{
    /// <summary>
    /// The editor of a help item of any of the six types. The types share no base for name,
    /// author and version, so those are reached by name. Keywords show for a topic only, the
    /// content file for css, image, script and topic items. It saves itself when focus leaves it.
    /// </summary>
    public partial class HelpItemEditor : UserControl, ISavableControl
    {
        /// <summary>
        /// Set by a new content file or new parents, which the field comparison does not cover.
        /// </summary>
        private bool _hasChanges = false;

        private HelpItem _helpItem = null;
        public HelpItem HelpItem
        {
            get { return _helpItem; }
            set { _helpItem = value; }
        }

        private dynamic Item
        {
            get { return _helpItem; }
        }

        private bool HasContentFile
        {
            get { return HelpItem is HelpScript || HelpItem is HelpTopic; }
        }

        public HelpItemEditor()
        {
            InitializeComponent();
            this.Leave += new EventHandler(CheckUnsavedData);
        }

        public void LoadHelpItem()
        {
            textBoxId.Text = HelpItem.id;
            textBoxName.Text = Item.name;
            textBoxAuthor.Text = Item.author;
            textBoxVersion.Text = Item.version;
            textBoxKeywords.Text = ReadKeywords();
            labelKeywords.Visible = textBoxKeywords.Visible = HelpItem is HelpTopic;
            labelContentFile.Visible = textBoxContentFile.Visible = btnContentFile.Visible = HasContentFile;
            if (HasContentFile && Item.ContentFile != null)
                textBoxContentFile.Text = Item.ContentFile.FullName;
        }

        /// <summary>
        /// The keywords joined with ", ", as the keywords box shows them.
        /// </summary>
        private string ReadKeywords()
        {
            HelpTopic topic = HelpItem as HelpTopic;
            if (topic == null || topic.keywords == null)
                return string.Empty;
            return string.Join(", ", topic.keywords.ToArray());
        }

        #region ISavableControl Members

        public bool HasUnsavedData
        {
            get
            {
                return _hasChanges
                    || textBoxName.Text != Item.name
                    || textBoxAuthor.Text != Item.author
                    || textBoxVersion.Text != Item.version
                    || textBoxKeywords.Text != ReadKeywords();
            }
        }

        /// <summary>
        /// Writes the fields into the item and saves it: its metadata, its manifest entry and a
        /// content file not yet copied. An empty keywords box writes no keywords element.
        /// </summary>
        public void SaveData()
        {
            if (HasUnsavedData)
            {
                Item.name = textBoxName.Text;
                Item.author = textBoxAuthor.Text;
                Item.version = textBoxVersion.Text;
                if (HelpItem is HelpTopic)
                {
                    List<string> keywords = new List<string>();
                    foreach (string keyword in textBoxKeywords.Text.Split(','))
                    {
                        if (keyword.Trim().Length > 0)
                            keywords.Add(keyword.Trim());
                    }
                    ((HelpTopic)HelpItem).keywords = keywords.Count > 0 ? keywords : null;
                }
                ((ISavable)HelpItem).SaveToDisk();
                _hasChanges = false;
            }
        }

        public void CheckUnsavedData(object sender, EventArgs e)
        {
            if (HasUnsavedData)
            {
                SaveData();
                Global.HAS_CHANGES_IN_MEMORY_NOT_SAVED_TO_DISK = true;
            }
        }

        #endregion

        /// <summary>
        /// The chosen file is copied into the content folder when the item is saved.
        /// </summary>
        private void btnContentFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    FileInfo contentFile = new FileInfo(dialog.FileName);
                    Item.ContentFile = contentFile;
                    Item.contentFileExtension = contentFile.Extension.TrimStart('.');
                    textBoxContentFile.Text = contentFile.FullName;
                    _hasChanges = true;
                }
            }
        }

        /// <summary>
        /// The chooser starts from the entry's parents and, on OK, hands back the whole list, which
        /// replaces them.
        /// </summary>
        private void btnParents_Click(object sender, EventArgs e)
        {
            using (ParentHelpItemChooser chooser = new ParentHelpItemChooser())
            {
                chooser.LoadData(HelpItem.ManifestEntry);
                if (chooser.ShowDialog(this) == DialogResult.OK && chooser.HasChanges)
                {
                    HelpItem.ManifestEntry.Parents = chooser.ParentEntries;
                    _hasChanges = true;
                    SaveData();
                }
            }
        }
    }
}
