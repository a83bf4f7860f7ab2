/*
 * Shows a container's help maps in a list box, adds a map built from the three text boxes, removes
 * the selected one, and on OK swaps the container's HelpMap list for what the list box holds.
 * LoadData must run before OK, because OK writes into the container LoadData stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core;

namespace SPHelpCollectionBuilder
{
    /// <summary>
    /// Edits the help maps of a container. On OK the container holds what the list shows; the
    /// caller saves it.
    /// </summary>
    public partial class HelpMapBuilder : Form
    {
        private HCHelpMapContainer _hcHelpMapContainer = null;
        public HCHelpMapContainer HCHelpMapContainer
        {
            get { return _hcHelpMapContainer; }
            set { _hcHelpMapContainer = value; }
        }

        public HelpMapBuilder()
        {
            InitializeComponent();
        }

        public void LoadData(HCHelpMapContainer container)
        {
            HCHelpMapContainer = container;
            // Cleared first, so loading again shows only this container's maps.
            listBoxHelpMaps.Items.Clear();
            foreach (HelpMap helpMap in container.HelpMap)
            {
                listBoxHelpMaps.Items.Add(helpMap);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Each click adds a map, even when its values are empty or repeat a listed map; the
            // boxes are then cleared.
            HelpMap helpMap = new HelpMap();
            helpMap.key = textBoxKey.Text;
            helpMap.collectionId = textBoxCollectionId.Text;
            helpMap.contextId = textBoxContextId.Text;

            listBoxHelpMaps.Items.Add(helpMap);
            textBoxKey.Text = string.Empty;
            textBoxCollectionId.Text = string.Empty;
            textBoxContextId.Text = string.Empty;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing.
            if (listBoxHelpMaps.SelectedItem != null)
                listBoxHelpMaps.Items.RemoveAt(listBoxHelpMaps.SelectedIndex);
        }

        /// <summary>
        /// Only OK changes the container, so Cancel leaves the loaded help maps as they were.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Loaded maps go back as the same objects, in the order shown.
            List<HelpMap> helpMaps = new List<HelpMap>();
            foreach (HelpMap helpMap in listBoxHelpMaps.Items)
            {
                helpMaps.Add(helpMap);
            }
            HCHelpMapContainer.HelpMap = helpMaps;
            // Closes the modal form with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
