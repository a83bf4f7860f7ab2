using System;
using System.Windows.Forms;
using Core;

namespace SPHelpCollectionBuilder
{
    /// <summary>
    /// The project tree on the left, the editor of the selected node on the right and a status
    /// line below, which Utils.UpdateWarningHandler writes to.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Static so that dialogs, such as ParentHelpItemChooser, can locate a node in it.
        /// </summary>
        public static ProjectTree projectTree = null;

        private Control _editor = null;

        public MainForm()
        {
            InitializeComponent();

            Text = "SharePoint Help Collection Builder " + Global.Version;

            Utils.UpdateWarningHandler = new UpdateWarningDelegate(UpdateWarning);

            projectTree.OnManifestNodeSelect = new EventHandler(OnManifestNodeSelect);
            projectTree.OnHelpCategoryNodeSelect = new EventHandler(OnHelpItemNodeSelect);
            projectTree.OnHelpContextNodeSelect = new EventHandler(OnHelpItemNodeSelect);
            projectTree.OnHelpCssNodeSelect = new EventHandler(OnHelpItemNodeSelect);
            projectTree.OnHelpImageNodeSelect = new EventHandler(OnHelpItemNodeSelect);
            projectTree.OnHelpScriptNodeSelect = new EventHandler(OnHelpItemNodeSelect);
            projectTree.OnHelpTopicNodeSelect = new EventHandler(OnHelpItemNodeSelect);
        }

        /// <summary>
        /// Opens the project in the folder; a folder without a manifest starts a new project.
        /// </summary>
        public void OpenProject(string projectFolder)
        {
            ShowEditor(null);
            HCProjectManager.OpenProject(projectFolder);
            projectTree.LoadProjectTree();
        }

        private void UpdateWarning(string message)
        {
            statusBar.Text = message;
        }

        private void OnManifestNodeSelect(object sender, EventArgs e)
        {
            ManifestEditor editor = new ManifestEditor();
            editor.Manifest = (HCManifest)sender;
            editor.LoadManifest();
            ShowEditor(editor);
        }

        private void OnHelpItemNodeSelect(object sender, EventArgs e)
        {
            HelpItemEditor editor = new HelpItemEditor();
            editor.HelpItem = (HelpItem)sender;
            editor.LoadHelpItem();
            ShowEditor(editor);
        }

        /// <summary>
        /// The editor in view saves what it holds before another takes its place.
        /// </summary>
        private void ShowEditor(Control editor)
        {
            SaveEditorData();
            panelEditor.Controls.Clear();
            if (editor != null)
            {
                editor.Dock = DockStyle.Fill;
                panelEditor.Controls.Add(editor);
            }
            _editor = editor;
        }

        private void SaveEditorData()
        {
            if (_editor is ISavableControl)
                ((ISavableControl)_editor).CheckUnsavedData(this, EventArgs.Empty);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveEditorData();
        }

        private void menuItemOpenProject_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = "Choose the help collection project folder";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    OpenProject(dialog.SelectedPath);
            }
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
