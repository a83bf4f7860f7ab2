using System;
using System.Windows.Forms;
using Core;

namespace SPHelpCollectionBuilder
{
    /// <summary>
    /// Picks a help item from the current project in a tree that can only select.
    /// </summary>
    public partial class TreeViewPicker : Form
    {
        public TreeViewPicker()
        {
            InitializeComponent();
            projectTree.SelectionOnly = true;
            projectTree.LoadProjectTree();
        }

        public TreeNodeTag SelectedTreeNodeTag
        {
            get { return projectTree.SelectedTreeNodeTag; }
        }

        /// <summary>
        /// The manifest node is no help item, so OK needs a help item node.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SelectedTreeNodeTag == null || !(SelectedTreeNodeTag.MirrorObject is HelpItem))
            {
                MessageBox.Show("Please choose a help item", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
