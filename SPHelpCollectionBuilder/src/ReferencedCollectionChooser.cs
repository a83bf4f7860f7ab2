/*
 * Dialog that edits the list of collections the current manifest references. LoadData fills the
 * list box from HCProjectManager.CurrentProject, so it must run after a project is current. Add
 * and Remove change only the list box and set HasChanges. OK copies the list box items, in
 * displayed order, into ReferencedCollections and closes with DialogResult.OK. Nothing in this
 * class writes the manifest.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core;

namespace SPHelpCollectionBuilder
{
    /// <summary>
    /// Edits the current manifest's referenced collections. The caller stores ReferencedCollections
    /// when the dialog returns OK.
    /// </summary>
    public partial class ReferencedCollectionChooser : Form
    {
        /// <summary>
        /// Set to true by every successful Add or Remove and never reset here; the OK handler does
        /// not consult it.
        /// </summary>
        private bool _hasChanges = false;
        public bool HasChanges
        {
            get { return _hasChanges; }
            set { _hasChanges = value; }
        }

        private List<HelpItemManifestEntryReferencedCollectionEntry> _referencedCollections = null;
        public List<HelpItemManifestEntryReferencedCollectionEntry> ReferencedCollections
        {
            get { return _referencedCollections; }
            set { _referencedCollections = value; }
        }

        public ReferencedCollectionChooser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the current manifest's referenced collections, which may be null.
        /// </summary>
        public void LoadData()
        {
            // Clearing first means a repeated call shows the manifest's list once instead of
            // appending to it.
            listBoxCollections.Items.Clear();
            if (HCProjectManager.CurrentProject.ProjectManifest.referencedCollections != null)
            {
                foreach (HelpItemManifestEntryReferencedCollectionEntry entry in HCProjectManager.CurrentProject.ProjectManifest.referencedCollections)
                {
                    listBoxCollections.Items.Add(entry);
                }
            }
        }

        /// <summary>
        /// The sort order may be left empty, and the entry keeps its -1.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            HelpItemManifestEntryReferencedCollectionEntry entry = new HelpItemManifestEntryReferencedCollectionEntry();
            int sortOrder;
            // An empty collection id ends the click with a message and adds nothing, and both text
            // boxes keep their contents; for example, Add with both boxes empty shows only the
            // collection id message.
            if (string.IsNullOrEmpty(textBoxCollection.Text))
            {
                MessageBox.Show("Please enter a collection id");
                return;
            }
            else if (!string.IsNullOrEmpty(textBoxSortOrder.Text))
            {
                // A sort order that is present but not an int, such as "abc", also ends the click
                // with nothing added, while "1" sets SortOrder to 1.
                if (!int.TryParse(textBoxSortOrder.Text, out sortOrder))
                {
                    MessageBox.Show("Please choose sort order");
                    return;
                }
                entry.SortOrder = sortOrder;
            }
            entry.Value = textBoxCollection.Text;

            listBoxCollections.Items.Add(entry);
            // Both boxes are emptied only after a successful add, ready for the next entry.
            textBoxCollection.Text = string.Empty;
            textBoxSortOrder.Text = string.Empty;
            HasChanges = true;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (listBoxCollections.SelectedItem != null)
            {
                // The click is ignored when nothing is selected.
                listBoxCollections.Items.RemoveAt(listBoxCollections.SelectedIndex);
                HasChanges = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A fresh list is built on every OK, so ReferencedCollections holds exactly what the
            // list box shows, including an empty list when every entry was removed; before OK it
            // is null.
            ReferencedCollections = new List<HelpItemManifestEntryReferencedCollectionEntry>();
            foreach (HelpItemManifestEntryReferencedCollectionEntry entry in listBoxCollections.Items)
            {
                ReferencedCollections.Add(entry);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
