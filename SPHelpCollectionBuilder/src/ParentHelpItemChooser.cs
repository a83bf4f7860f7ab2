/*
 * A modal dialog that edits the list of parent entries for one help item. A caller fills the list
 * box with LoadData and may hand in a list through ParentEntries. The user picks a help item with
 * the tree picker, types a sort order, sets the primary flag and adds the result as a
 * HelpItemManifestEntryParent. Remove deletes the selected entry, and Add and Remove both raise
 * HasChanges. OK copies the list box contents out, while the context menu jumps to an entry's node
 * in the main project tree and cancels the dialog.
 */
using Core;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SPHelpCollectionBuilder
{
    /// <summary>
    /// The list box holds HelpItemManifestEntryParent objects directly and sets no DisplayMember,
    /// so each row shows whatever that type's ToString returns.
    /// </summary>
    public class ParentHelpItemChooser : System.Windows.Forms.Form
    { 
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        private System.Windows.Forms.ListBox listBoxParentHelpItem;
        private Button btnAdd;
        private GroupBox groupBox1;
        private CheckBox checkBoxPrimary;
        private TextBox textBoxSortOrder;
        private Label label2;
        private Label label1;
        private Button buttonSelectHelpItem;
        private Label label3;
        private Label lblSelectedHelpItem;
        private Button btnRemove;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        /// <summary>
        /// btnCancel carries DialogResult.Cancel and is the form's CancelButton, so Esc also
        /// cancels. btnRemove starts disabled until the list selection first changes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParentHelpItemChooser));
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            listBoxParentHelpItem = new System.Windows.Forms.ListBox();
            btnAdd = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            checkBoxPrimary = new System.Windows.Forms.CheckBox();
            textBoxSortOrder = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            buttonSelectHelpItem = new System.Windows.Forms.Button();
            label3 = new System.Windows.Forms.Label();
            lblSelectedHelpItem = new System.Windows.Forms.Label();
            btnRemove = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnOK.Location = new System.Drawing.Point(224, 335);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 5;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(buttonOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(305, 335);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(buttonCancel_Click);
            // 
            // listBoxParentHelpItem
            // 
            listBoxParentHelpItem.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            listBoxParentHelpItem.FormattingEnabled = true;
            listBoxParentHelpItem.Location = new System.Drawing.Point(2, 208);
            listBoxParentHelpItem.Name = "listBoxParentHelpItem";
            listBoxParentHelpItem.Size = new System.Drawing.Size(378, 121);
            listBoxParentHelpItem.TabIndex = 7;
            listBoxParentHelpItem.SelectedIndexChanged += new System.EventHandler(listBoxParentHelpItem_SelectedIndexChanged);
            listBoxParentHelpItem.MouseDown += new System.Windows.Forms.MouseEventHandler(listBoxParentHelpItem_MouseDown);
            // 
            // btnAdd
            // 
            btnAdd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnAdd.Location = new System.Drawing.Point(305, 132);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(75, 23);
            btnAdd.TabIndex = 8;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            groupBox1.Controls.Add(checkBoxPrimary);
            groupBox1.Controls.Add(textBoxSortOrder);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(buttonSelectHelpItem);
            groupBox1.Location = new System.Drawing.Point(2, 26);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(378, 100);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            groupBox1.Text = "Choose Help Item";
            // 
            // checkBoxPrimary
            // 
            checkBoxPrimary.AutoSize = true;
            checkBoxPrimary.Location = new System.Drawing.Point(18, 71);
            checkBoxPrimary.Name = "checkBoxPrimary";
            checkBoxPrimary.Size = new System.Drawing.Size(60, 17);
            checkBoxPrimary.TabIndex = 9;
            checkBoxPrimary.Text = "Primary";
            checkBoxPrimary.UseVisualStyleBackColor = true;
            // 
            // textBoxSortOrder
            // 
            textBoxSortOrder.Location = new System.Drawing.Point(129, 42);
            textBoxSortOrder.Name = "textBoxSortOrder";
            textBoxSortOrder.Size = new System.Drawing.Size(57, 20);
            textBoxSortOrder.TabIndex = 8;
            textBoxSortOrder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxSortOrder_KeyPress);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(15, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(81, 13);
            label2.TabIndex = 7;
            label2.Text = "Sort Order (int): ";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(15, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(97, 13);
            label1.TabIndex = 6;
            label1.Text = "Choose Help Item: ";
            // 
            // buttonSelectHelpItem
            // 
            buttonSelectHelpItem.Location = new System.Drawing.Point(129, 13);
            buttonSelectHelpItem.Name = "buttonSelectHelpItem";
            buttonSelectHelpItem.Size = new System.Drawing.Size(22, 20);
            buttonSelectHelpItem.TabIndex = 5;
            buttonSelectHelpItem.Text = "..";
            buttonSelectHelpItem.UseVisualStyleBackColor = true;
            buttonSelectHelpItem.Click += new System.EventHandler(buttonSelectHelpItem_Click_1);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(-1, 182);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(97, 13);
            label3.TabIndex = 10;
            label3.Text = "Parent Help Items: ";
            // 
            // lblSelectedHelpItem
            // 
            lblSelectedHelpItem.AutoSize = true;
            lblSelectedHelpItem.Location = new System.Drawing.Point(-1, 9);
            lblSelectedHelpItem.Name = "lblSelectedHelpItem";
            lblSelectedHelpItem.Size = new System.Drawing.Size(89, 13);
            lblSelectedHelpItem.TabIndex = 11;
            lblSelectedHelpItem.Text = "No Item Selected";
            // 
            // btnRemove
            // 
            btnRemove.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnRemove.Enabled = false;
            btnRemove.Location = new System.Drawing.Point(305, 172);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new System.Drawing.Size(75, 23);
            btnRemove.TabIndex = 12;
            btnRemove.Text = "Remove";
            btnRemove.UseVisualStyleBackColor = true;
            btnRemove.Click += new System.EventHandler(btnRemove_Click);
            // 
            // ParentHelpItemChooser
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(385, 361);
            Controls.Add(btnRemove);
            Controls.Add(lblSelectedHelpItem);
            Controls.Add(label3);
            Controls.Add(groupBox1);
            Controls.Add(btnAdd);
            Controls.Add(listBoxParentHelpItem);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "ParentHelpItemChooser";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Parent HelpItem Chooser";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
        /// <summary>
        /// The context menu has a single item. listBoxParentHelpItem_MouseDown turns it on or off
        /// on each right-click, depending on whether an entry is under the pointer.
        /// </summary>
        public ParentHelpItemChooser()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            ContextMenu menu = new System.Windows.Forms.ContextMenu();
            MenuItem menuLocateItem = new MenuItem("Locate item in project tree", new EventHandler(OnLocateInTree));
            menu.MenuItems.Add(menuLocateItem);
            listBoxParentHelpItem.ContextMenu = menu;
        }
        //
        // HasChanges
        //
        bool _hasChanges = false;
        /// <summary>
        /// Add and Remove set this to true, and nothing in this form sets it back to false. An add
        /// followed by removing the same entry still leaves it true.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return _hasChanges;
            }
            set
            {
                _hasChanges = value;
            }
        }

        /// <summary>
        /// OK adds every list box row to the list held here, including rows that came in through
        /// LoadData. Rows dropped with Remove are not taken out of it.
        /// </summary>
        public List<HelpItemManifestEntryParent> ParentEntries
        {
            get
            {
                return _parentEntries;
            }
            set
            {
                _parentEntries = value;
            }
        }

        /// <summary>
        /// Only the tree picker sets this, and ClearControls resets it after each Add. While it is
        /// null, Add refuses with a message.
        /// </summary>
        HelpItem _currentSelectedHelpItem = null;
        List<HelpItemManifestEntryParent> _parentEntries = null;

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Appends the listed entries to whatever list the caller put in ParentEntries rather than
        /// replacing it. The list is created only when there is something to add, so with no
        /// entries and no caller list it stays null; the foreach over an empty list box never
        /// touches it.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            if (ParentEntries == null && listBoxParentHelpItem.Items.Count > 0)
                ParentEntries = new List<HelpItemManifestEntryParent>();
            
            foreach (HelpItemManifestEntryParent entry in listBoxParentHelpItem.Items)
            {
                ParentEntries.Add(entry);
            }

            // btnOK carries no DialogResult of its own, so it is set here; this closes the dialog
            // when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Only digits and control characters such as backspace get through, so a minus sign can't
        /// be typed. Pasted text skips this filter, so btnAdd_Click still parses the text.
        /// </summary>
        private void textBoxSortOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }  
        }

        /// <summary>
        /// The checks run in order: a picked item, then non-empty text, then a whole number. For
        /// example, picked item id "x", sort order "3" and Primary checked give an entry with Value
        /// "x", sortOrder 3 and primary true. The same item can be added more than once, giving
        /// duplicate rows.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (_currentSelectedHelpItem == null)
            {
                MessageBox.Show("Please choose a parent help item");
                return;
            }
            else if (string.IsNullOrEmpty(textBoxSortOrder.Text))
            {
                MessageBox.Show("Please choose sort order");
                return;
            }

            // TryParse rejects text that isn't a whole number or that overflows Int32, for example
            // "12" gives 12 while "99999999999" fails. A leading minus sign is accepted.
            int sortOrder;
            if (!int.TryParse(textBoxSortOrder.Text, out sortOrder))
            {
                MessageBox.Show("Please choose sort order");
                return;
            }
            HelpItemManifestEntryParent entry = new HelpItemManifestEntryParent();

            entry.primary = checkBoxPrimary.Checked;
            entry.sortOrder = sortOrder;
            entry.Value = _currentSelectedHelpItem.id;

            listBoxParentHelpItem.Items.Add(entry);
            // The picked help item is cleared too, so every further Add needs a fresh pick through
            // the ".." button.
            ClearControls();
            HasChanges = true;
        }

        /// <summary>
        /// lblSelectedHelpItem is left alone, so it keeps showing the last picked id in green even
        /// though no item is held any more.
        /// </summary>
        private void ClearControls()
        {
            _currentSelectedHelpItem = null;
            textBoxSortOrder.Text = string.Empty;
            checkBoxPrimary.Checked = false;
        }

        private void buttonSelectHelpItem_Click_1(object sender, EventArgs e)
        {
           
            // The picker is disposed when the using block ends. Any result other than OK leaves
            // the current pick and the label as they were.
            using (TreeViewPicker picker = new TreeViewPicker())
            {

                DialogResult result = picker.ShowDialog(this);

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // The picked node's tag must mirror a HelpItem, otherwise this cast throws.
                    _currentSelectedHelpItem = (HelpItem)picker.SelectedTreeNodeTag.MirrorObject;
                    lblSelectedHelpItem.Text = _currentSelectedHelpItem.id;
                    lblSelectedHelpItem.ForeColor = System.Drawing.Color.Green;
                    
                }
            }
        }

        private void listBoxParentHelpItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs on any selection change, including one back to -1, and the button is never
            // turned off again. Remove then does nothing when no row is selected.
            btnRemove.Enabled = true;
            // This only shows the entry's id in the label. It does not set
            // _currentSelectedHelpItem, so an Add still needs an item picked from the tree.
            if (listBoxParentHelpItem.SelectedIndex != -1)
            {
                HelpItemManifestEntryParent entry = (HelpItemManifestEntryParent)listBoxParentHelpItem.SelectedItem;
                lblSelectedHelpItem.Text = entry.Value;
                lblSelectedHelpItem.ForeColor = System.Drawing.Color.Green;
            
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The flag is raised before the selection check, so a click with nothing selected
            // still marks the dialog as changed.
            HasChanges = true;
            if (listBoxParentHelpItem.SelectedItem != null)
                listBoxParentHelpItem.Items.RemoveAt(listBoxParentHelpItem.SelectedIndex);
        }

        /// <summary>
        /// The rows are replaced only when Parents is non-null, so a second call with a new entry
        /// swaps out the previous rows.
        /// </summary>
        public void LoadData(HelpItemManifestEntry entry)
        {
            // When the entry has no parents, the list box keeps whatever it already holds.
            if (entry.Parents != null)
            {
                listBoxParentHelpItem.Items.Clear();

                if (entry.Parents != null )
                {
                    // populate the listbox
                    foreach (HelpItemManifestEntryParent parent in entry.Parents)
                    {
                        listBoxParentHelpItem.Items.Add(parent);
                    }
                }
            }
        }
        
        /// <summary>
        /// A right-click on an item selects it and enables the menu, but the menu also opens from
        /// the keyboard with no item selected, and then does nothing.
        /// </summary>
        protected void OnLocateInTree(object sender, EventArgs e)
        {
            HelpItemManifestEntryParent selectedItem = (HelpItemManifestEntryParent)listBoxParentHelpItem.SelectedItem;
            if (selectedItem == null)
                return;
            // The id is read before the dialog is cancelled, because everything after this works
            // on the main form's tree rather than on this dialog.
            string selectedId = selectedItem.Value;
                        
            // close THIS window
            DialogResult = DialogResult.Cancel;

            // MainForm.projectTree is reached through the class name, so this works without a
            // reference to the owning form. A null result means no node in the tree has this id.
            TreeNode parentNode = MainForm.projectTree.FindNodeById(selectedId, true);

            if (parentNode == null)
                MessageBox.Show("Node not found", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // Selecting the node, forcing a repaint and focusing the tree make the found item
                // visible. The dialog itself closes once this handler returns, since DialogResult
                // was already set.
                MainForm.projectTree.treeViewProject.SelectedNode = parentNode;
                MainForm.projectTree.treeViewProject.Update();
                MainForm.projectTree.treeViewProject.Focus();
            }
        }

        private void listBoxParentHelpItem_MouseDown(object sender, MouseEventArgs e)
        {
            // A ListBox does not select on right-click, so the item under the pointer is selected
            // here for the context menu to act on.
            if (e.Button == System.Windows.Forms.MouseButtons.Right )
            {
                // select the item under the mouse pointer
                listBoxParentHelpItem.SelectedIndex = listBoxParentHelpItem.IndexFromPoint(e.Location);
                // IndexFromPoint returns -1 off any item, which also clears the selection, so the
                // menu is disabled to keep OnLocateInTree from running without an item.
                if (listBoxParentHelpItem.SelectedIndex == -1)
                {
                    // disable the context menu
                    ContextMenu cm = listBoxParentHelpItem.ContextMenu;
                    // This menu holds only the locate item, so turning off every item turns off
                    // the whole menu for clicks on empty space.
                    foreach (MenuItem item in cm.MenuItems)
                    {
                        item.Enabled = false;
                    }
                }
                else
                {
                    // enable the context menu
                    ContextMenu cm = listBoxParentHelpItem.ContextMenu;
                    foreach (MenuItem item in cm.MenuItems)
                    {
                        item.Enabled = true;
                    }
                }
            }
        }
     }
}
