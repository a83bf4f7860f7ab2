/*
 * Shows the current help collection project as a tree: one root node for the project manifest,
 * with a flat layer of child nodes below it, one per help item. LoadProjectTree groups the
 * children by kind, sorts them within each kind, and gives every node a TreeNodeTag that points
 * back at its project object. Context menus on the nodes add, delete or mark items, build a cab,
 * and install or uninstall it through HCINSTAL.EXE. Selecting a node stores its tag, calls the
 * public handler field for its node kind, and records the item id in Global so a later reload can
 * select it again. LoadProjectTree must run before any method that walks _manifestNode, because
 * that field stays null until then.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SPHelpCollectionBuilder.Icons;
using System.Reflection;
using System.Drawing;
using Core;
using System.IO;

namespace SPHelpCollectionBuilder
{
    public partial class ProjectTree : UserControl
    {
        #region Constants
        
        /// <summary>
        /// Image list key for the root node. SetupTree registers one icon under each of these keys,
        /// and nodes name their icon by key, so any key set on a node must be one added there.
        /// </summary>
        public const string PROJECT_ICON_KEY = "PROJECT_ICON_KEY";
        
        /// <summary>
        /// Icon key for help category nodes. LoadProjectTree and AppendHelpItemNode set it as both
        /// ImageKey and SelectedImageKey, so the icon does not change when the node is selected.
        /// </summary>
        public const string HELP_CATEGORY_ICON_KEY = "HELP_CATEGORY_ICON_KEY";
        
        /// <summary>
        /// Icon key for help context nodes, set as both normal and selected image.
        /// </summary>
        public const string HELP_CONTEXT_ICON_KEY = "HELP_CONTEXT_ICON_KEY";
        
        /// <summary>
        /// Icon key for help css nodes, set as both normal and selected image.
        /// </summary>
        public const string HELP_CSS_ICON_KEY = "HELP_CSS_ICON_KEY";
        
        /// <summary>
        /// Icon key for help image nodes, set as both normal and selected image.
        /// </summary>
        public const string HELP_IMAGE_ICON_KEY = "HELP_IMAGE_ICON_KEY";

        /// <summary>
        /// Icon key for help script nodes, set as both normal and selected image.
        /// </summary>
        public const string HELP_SCRIPT_ICON_KEY = "HELP_SCRIPT_ICON_KEY";

        /// <summary>
        /// Icon key for help topic nodes, set as both normal and selected image.
        /// </summary>
        public const string HELP_TOPIC_ICON_KEY = "HELP_TOPIC_ICON_KEY";

        #endregion

        #region Member vars

        // The manifest HC tree node
        public TreeNode _manifestNode = null;

        /// <summary>
        /// These are public delegate fields, not events, so any caller may assign or replace them.
        /// treeViewProject_AfterSelect calls this one when the root node is selected, passing the
        /// manifest object as sender and null as the event arguments. While the field is null,
        /// nothing is called.
        /// </summary>
        public EventHandler OnManifestNodeSelect = null;

        /// <summary>
        /// Called when a HelpCategory node is selected, with the category object as sender.
        /// </summary>
        public EventHandler OnHelpCategoryNodeSelect = null;

        /// <summary>
        /// Called when a HelpContext node is selected, with the context object as sender.
        /// </summary>
        public EventHandler OnHelpContextNodeSelect = null;

        /// <summary>
        /// Called when a HelpCss node is selected, with the css object as sender.
        /// </summary>
        public EventHandler OnHelpCssNodeSelect = null;

        /// <summary>
        /// Called when a HelpImage node is selected, with the image object as sender.
        /// </summary>
        public EventHandler OnHelpImageNodeSelect = null;

        /// <summary>
        /// Called when a HelpSript node is selected, with the script object as sender.
        /// </summary>
        public EventHandler OnHelpScriptNodeSelect = null;

        /// <summary>
        /// Called when a HelpTopic node is selected, with the topic object as sender.
        /// </summary>
        public EventHandler OnHelpTopicNodeSelect = null;

        // Two usages: limiting the context menus in the tree (only for selection) and limiting the event handling in AfterSelect event
        bool _selectionOnly = false;

        /// <summary>
        /// Tag of the most recently selected node. treeViewProject_AfterSelect sets it and
        /// SelectedTreeNodeTag exposes it; it stays null until a node is selected.
        /// </summary>
        TreeNodeTag _tag = null;

        #endregion

        #region Constructor

        /// <summary>
        /// The call order matters. InitializeComponent creates treeViewProject and the search
        /// controls, which SetupTree and EnableDisableSearch then use. Because the tree is still
        /// empty at this point, the last call leaves the search box disabled.
        /// </summary>
        public ProjectTree()
        {
            InitializeComponent();

            SetupTree();

            EnableDisableSearch();
        }

        #endregion

        #region properties

        /// <summary>
        /// Returns the same TreeView instance that the public treeViewProject field holds.
        /// </summary>
        public TreeView Tree
        {
            get { return this.treeViewProject; }
        }

        /// <summary>
        /// In the shown code this flag is read only in LoadProjectTree, where it decides whether
        /// the root node gets its context menu. Set it before loading the tree, because changing it
        /// afterwards does not rebuild menus that already exist.
        /// </summary>
        public bool SelectionOnly
        {
            get { return _selectionOnly; }
            set { _selectionOnly = value; }
        }

        /// <summary>
        /// The setter replaces the stored tag without changing which node is selected in the tree.
        /// </summary>
        public TreeNodeTag SelectedTreeNodeTag
        {
            get
            {
                return _tag;
            }
            set
            {
                _tag = value;
            }
        }

        #endregion

        #region TreeView related

        /// <summary>
        /// Loads the seven node icons and wires the extra selection handler. It runs once, from the
        /// constructor.
        /// </summary>
        private void SetupTree()
        {
            // The icons are embedded resources. GetManifestResourceStream(Type, name) prefixes the
            // name with the namespace of Dummy, so each png must be embedded under that namespace
            // to be found.
            Assembly assembly = Assembly.GetExecutingAssembly();
            
            // Create ImageList
            ImageList imageList = new ImageList();

            imageList.Images.Add(PROJECT_ICON_KEY, Image.FromStream(assembly.GetManifestResourceStream(typeof(Dummy), "hammer.png")));
            imageList.Images.Add(HELP_CATEGORY_ICON_KEY, Image.FromStream(assembly.GetManifestResourceStream(typeof(Dummy), "helpCategory.png")));
            imageList.Images.Add(HELP_CONTEXT_ICON_KEY, Image.FromStream(assembly.GetManifestResourceStream(typeof(Dummy), "helpContext.png")));
            imageList.Images.Add(HELP_CSS_ICON_KEY, Image.FromStream(assembly.GetManifestResourceStream(typeof(Dummy), "helpCss.png")));
            imageList.Images.Add(HELP_IMAGE_ICON_KEY, Image.FromStream(assembly.GetManifestResourceStream(typeof(Dummy), "helpImage.png")));
            imageList.Images.Add(HELP_SCRIPT_ICON_KEY, Image.FromStream(assembly.GetManifestResourceStream(typeof(Dummy), "helpScript.png")));
            imageList.Images.Add(HELP_TOPIC_ICON_KEY, Image.FromStream(assembly.GetManifestResourceStream(typeof(Dummy), "helpTopic.png")));
            
            // Once this ImageList is assigned, nodes can pick their icons by the string keys
            // defined above.
            treeViewProject.ImageList = imageList;

            // Keeps the selected node highlighted when focus moves to the search box or to another
            // control.
            treeViewProject.HideSelection = false;
            
            // This is a second AfterSelect subscription. InitializeComponent already wired
            // treeViewProject_AfterSelect, and because it ran first, that handler runs before
            // AfterTreeSelect on every selection.
            treeViewProject.AfterSelect += new TreeViewEventHandler(AfterTreeSelect);        
        }

        /// <summary>
        /// Stores the selected item's id in Global.CurrentSelectedHelpItemId, which LoadProjectTree
        /// reads to select the same item again after a rebuild. If the node's tag is not a
        /// TreeNodeTag, or its mirror object is not a HelpItem, the stored id is left unchanged.
        /// </summary>
        public void AfterTreeSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null && e.Node.Tag is TreeNodeTag)
            {
                TreeNodeTag tag = (TreeNodeTag)e.Node.Tag;
                if (tag.MirrorObject != null && tag.MirrorObject is HelpItem)
                {
                    HelpItem item = (HelpItem)tag.MirrorObject;
                    Global.CurrentSelectedHelpItemId = item.id;
                }
            }
        }

        /// <summary>
        /// Selects, repaints and focuses the child node whose id equals id, ignoring case. If no
        /// child has that id, nothing changes.
        /// </summary>
        private void SelectNodeById(string id)
        {
            TreeNode node = FindNodeById(id, true);
            if (node != null)
            {
                treeViewProject.SelectedNode = node;
                treeViewProject.Update();
                treeViewProject.Focus();
            }
        }

        /// <summary>
        /// Scans only the direct children of _manifestNode, in their current order, and returns the
        /// first hit or null. Exact mode compares ids ignoring case; partial mode uses
        /// string.Contains, which is case-sensitive. For an item with id "Intro": an exact search
        /// for "intro" matches it, a partial search for "tro" matches it, and a partial search for
        /// "TRO" does not. This method dereferences _manifestNode, so LoadProjectTree must have run
        /// first.
        /// </summary>
        public TreeNode FindNodeById(string id,bool exactMatch)
        {
            TreeNode theNode = null;
            
            foreach (TreeNode node in _manifestNode.Nodes)
            {
                object tagObj = node.Tag;

                if (tagObj != null)
                {
                    if (tagObj is TreeNodeTag)
                    {
                        TreeNodeTag tag = (TreeNodeTag)tagObj;

                        if (tag.MirrorObject is HelpItem)
                        {
                            HelpItem item = (HelpItem)tag.MirrorObject;

                            if (exactMatch)
                            {
                                // string.Compare with ignoreCase true returns 0 for ids that
                                // differ only in letter case.
                                if (string.Compare(item.id, id, true) == 0)
                                {
                                    theNode = node;
                                    break;
                                }
                            }
                            else
                            {
                                // The first child in tree order that contains the text wins. With
                                // children "Setup" followed by "SetupAdvanced", a search for
                                // "Setup" returns "Setup", because it comes first.
                                if (item.id.Contains(id))
                                {
                                    theNode = node;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return theNode;
        }

        /// <summary>
        /// Handler for the root menu's install item. It asks for confirmation first, because the
        /// install writes into the local hive folders; any answer other than Yes does nothing.
        /// </summary>
        protected void OnInstallHC(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("To install help collection on this machine, this machine must be a SharePoint web front end server, continue?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
                InstallHC();
        }

        /// <summary>
        /// Handler for the root menu's uninstall item. It runs UninstallHC directly, with no
        /// confirmation prompt.
        /// </summary>
        protected void OnUninstallHC(object sender, EventArgs e)
        {
            UninstallHC();
        }

        /// <summary>
        /// Each failed check shows a message box and returns, so a later step runs only when every
        /// earlier one has passed. The checks, in order: a project is loaded, the hive folder
        /// exists, its HCCab folder exists, and a locale folder is found or picked. After that the
        /// help map is copied, a cab is built and copied into the locale folder, and HCINSTAL.EXE
        /// is run if it exists.
        /// </summary>
        public void InstallHC()
        {
            Utils.UpdateWarningHandler("Start installation");

            // Checked before any use of CurrentProject. Returning here leaves the disk untouched.
            if (HCProjectManager.CurrentProject == null)
            {
                MessageBox.Show("No project", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Utils.UpdateWarningHandler("Checking 12 hive exists");
            
            // location check
            if (!Directory.Exists(ConfigManager.HiveLocation))
            {
                MessageBox.Show("12 Hive cannot be found, expected: " + Environment.NewLine + ConfigManager.HiveLocation, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Utils.UpdateWarningHandler("Checking matching locale folders");

            // Each subfolder of HCCab is treated as a locale folder named by its lcid. The cab
            // must be copied into the folder that matches the manifest's lcid.
            string hcCabPath = ConfigManager.HiveLocation + "\\\\HCCab";
            
            DirectoryInfo hcCabDir = new DirectoryInfo(hcCabPath);

            if (!hcCabDir.Exists)
            {
                MessageBox.Show("HCCab folder under 12 Hive cannot be found, expected: " + Environment.NewLine + hcCabPath, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // All subfolders are listed once and then matched by name in the loop below.
            DirectoryInfo[] localeFolders = hcCabDir.GetDirectories();

            DirectoryInfo theTargetFolder = null;
            
            if (localeFolders != null)
            {
                for (int i = 0; i < localeFolders.Length; i++)
                {
                    // The folder name is compared with the manifest lcid ignoring case, and the
                    // first match wins. For example, an lcid of "1033" selects a folder named
                    // "1033".
                    if (string.Compare(localeFolders[i].Name, HCProjectManager.CurrentProject.ProjectManifest.lcid, true) == 0)
                    {
                        theTargetFolder = localeFolders[i];
                        break;
                    }
                }
            }

            // Reached when no folder name equals the lcid. The user can cancel, or choose another
            // locale folder from LocalePicker.
            if (theTargetFolder == null)
            {
                Utils.UpdateWarningHandler("Matching locale folder not found");
                
                string warningMsg = "The locale id (lcid) specified in your manifest is " + HCProjectManager.CurrentProject.ProjectManifest.lcid + Environment.NewLine
                    + "There is no folder with this lcid in your 12 hive, OK to choose another locale to install";
                
                DialogResult result = System.Windows.Forms.MessageBox.Show(warningMsg, "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                
                if (result == DialogResult.Cancel)
                    return;
                else
                {
                    // The using block disposes the picker once its selected folder has been read.
                    using (LocalePicker picker = new LocalePicker())
                    {
                        DialogResult lcResult = picker.ShowDialog();
                        if (lcResult != DialogResult.OK)
                        {
                            MessageBox.Show("No locale chosen, installation will abort", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            // The picker returns a folder path. Its Name later becomes the locale
                            // argument passed to HcActualInstall.
                            theTargetFolder = new DirectoryInfo(picker.SelectedLocaleFolder);
                        }
                    }
                }
            }

            // The help map is optional. It is copied only when the container exists, its path is
            // not empty and the file is on disk; otherwise this step is skipped silently.
            if (HCProjectManager.CurrentProject.HelpMapContainer != null)
            {
                if (!string.IsNullOrEmpty(HCProjectManager.CurrentProject.HelpMapContainer.FilePath))
                {
                    if (System.IO.File.Exists(HCProjectManager.CurrentProject.HelpMapContainer.FilePath))
                    {
                        System.IO.FileInfo fileInfo = new FileInfo(HCProjectManager.CurrentProject.HelpMapContainer.FilePath);

                        // Copy to the target folder

                        string destination = ConfigManager.HiveLocation + "\\\\TEMPLATE\\XML\\HELP\\" + fileInfo.Name;
                        
                        // Passing true overwrites any file of the same name already under
                        // TEMPLATE\XML\HELP.
                        fileInfo.CopyTo(destination, true);
                    }
                }
            }
            
            Utils.UpdateWarningHandler("Generating new cab");

            string consoleRawMessage = string.Empty;

            // MakeCab returns the path of the new cab and fills consoleRawMessage, through the ref
            // parameter, with the tool's output. That output is only logged.
            string cabPath = HCProjectManager.MakeCab(ref consoleRawMessage);

            Utils.UpdateWarningHandler("New cab generated, output: " + consoleRawMessage);
            
            FileInfo cabFileInfo = new FileInfo(cabPath);

            // The cab keeps its file name and goes into the chosen locale folder. CopyTo with true
            // replaces a cab of the same name left by an earlier install.
            string targetFullName = theTargetFolder.FullName + "\\" + cabFileInfo.Name;
            
            cabFileInfo.CopyTo(targetFullName, true);

            Utils.UpdateWarningHandler("Done copying file to folder: " + targetFullName);

            // Information: HCINSTAL.EXE location = current 12 hive

            string hcinstal_loc = ConfigManager.HiveLocation + "\\\\BIN\\\\HCINSTAL.EXE";

            // This check comes after the cab has been copied. So when the exe is missing, the cab
            // is already in place for the manual install that the warning mentions.
            if (!System.IO.File.Exists(hcinstal_loc))
            {
                MessageBox.Show("HCINSTAL.EXE cannot be found at " + hcinstal_loc + Environment.NewLine + " install will stop, you can still manually install the generated cab file", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Do install 

            // The locale is the folder the cab went to, which the user may have picked in place of the
            // manifest lcid.
            string rawMsg = HCProjectManager.HcActualInstall(hcinstal_loc, theTargetFolder.Name, cabFileInfo.Name);

            // The raw tool output is logged first and then turned into a result dialog.
            Utils.UpdateWarningHandler(rawMsg);

            this.ProcessActualHcinstallResult(rawMsg);
        }

       

        /// <summary>
        /// Unsaved in-memory changes are written to disk before anything else. Unlike InstallHC,
        /// the locale here comes only from the manifest lcid, with no picker. The locale folder,
        /// HCINSTAL.EXE, and a cab named CurrentProject.CabFileName must all exist, or a message
        /// box ends the run.
        /// </summary>
        public void UninstallHC()
        {
            // OnAddNewHelpItem sets this flag when an item is added.
            if (Global.HAS_CHANGES_IN_MEMORY_NOT_SAVED_TO_DISK)
            {
                Utils.UpdateWarningHandler("Saving changes");
                HCProjectManager.CurrentProject.SaveProjectToDisk();
            }

            Utils.UpdateWarningHandler("Start Uninstallation");

            if (HCProjectManager.CurrentProject == null)
            {
                MessageBox.Show("No project", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Utils.UpdateWarningHandler("Checking 12 hive exists");

            // folder check

            string folder2Check = ConfigManager.HiveLocation + "\\\\HCCab" + "\\" + HCProjectManager.CurrentProject.ProjectManifest.lcid;
            // Only this exact lcid folder is checked. Other locale folders are never searched.
            if (!System.IO.Directory.Exists(folder2Check))
            {
                MessageBox.Show("correct HCCab locale folder under 12 Hive cannot be found, expected: " + Environment.NewLine + folder2Check, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Information: HCINSTAL.EXE location = current 12 hive

            string hcinstal_loc = ConfigManager.HiveLocation + "\\\\BIN\\\\HCINSTAL.EXE";

            if (!System.IO.File.Exists(hcinstal_loc))
            {
                MessageBox.Show("HCINSTAL.EXE cannot be found at " + hcinstal_loc + Environment.NewLine + " uninstall will stop", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Check cab file name exists

            DirectoryInfo infoOnTheTargetFolder = new DirectoryInfo(folder2Check);

            // The cab name comes from the project, not from a file found on disk.
            var cabFileName = HCProjectManager.CurrentProject.CabFileName;

            // GetFiles treats cabFileName as a search pattern and looks only in the top folder.
            // Any nonempty result is enough to continue.
            var cabFiles = infoOnTheTargetFolder.GetFiles(cabFileName, SearchOption.TopDirectoryOnly);
            if (cabFiles == null || cabFiles.Length == 0)
            {
                MessageBox.Show("A cab file with name " + cabFileName + " does not exist under the HCCab folder in the 12 hive, uninstallation cannot continue", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Do uninstall

            string rawMsg = HCProjectManager.HcActualUninstall(hcinstal_loc, HCProjectManager.CurrentProject.ProjectManifest.lcid, cabFileName);

            // Here the result dialog is shown before the raw output is logged, the reverse of the
            // order InstallHC uses.
            this.ProcessActualHcinstallResult(rawMsg);

            Utils.UpdateWarningHandler(rawMsg);
        }

        /// <summary>
        /// Maps HCINSTAL.EXE output to a dialog using plain substring tests on the whole text,
        /// checked in the order "32", "4", "256", with the first hit deciding. Output "Result: 4"
        /// shows the success dialog. Text containing both "4" and "256" also takes the success
        /// branch, because "4" is tested first. Text containing none of the three shows no dialog
        /// at all.
        /// </summary>
        private void ProcessActualHcinstallResult(string rawMessage)
        {
            string msgToDisplay = string.Empty;

            if (rawMessage.Contains("32"))
            {
                msgToDisplay = ("Outcome from HCINSTAL.EXE is 32, no action is taken. Make sure you uninstall first before re-install.");

                MessageBox.Show(msgToDisplay, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            else if (rawMessage.Contains("4"))
            {
                msgToDisplay = ("Outcome from HCINSTAL.EXE is 4, successful");

                MessageBox.Show(msgToDisplay, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (rawMessage.Contains("256"))
            {
                msgToDisplay = ("Outcome from HCINSTAL.EXE is 256, failed, try manually install/uninstall");
                MessageBox.Show(msgToDisplay, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Load HC from HC_HOME
        /// </summary>
        public void LoadProjectTree()
        {
            // Clear existing tree nodes
            treeViewProject.Nodes.Clear();

            // Add project name as the root node
            TreeNode root = new TreeNode();
            // Requires HCProjectManager.CurrentProject and its manifest to be loaded. The manifest
            // name becomes the root node's label.
            root.Text = HCProjectManager.CurrentProject.ProjectManifest.name;
            
            root.ImageKey = PROJECT_ICON_KEY;
            root.SelectedImageKey = PROJECT_ICON_KEY;

            // Two usages: limiting the context menus in the tree (only for selection) and limiting the event handling in AfterSelect event
            if (!SelectionOnly)
            {   
                // The root node gets this menu only when SelectionOnly is false. Item nodes still
                // get their own menus in the loop further down either way.
                MenuItem addItemOption = new MenuItem("Add HelpItem");
                addItemOption.Click += new EventHandler(OnAddNewHelpItem);

                MenuItem makeCab = new MenuItem("Make Cab");
                
                makeCab.Click += new EventHandler(OnMakeCab);

                MenuItem installCab = new MenuItem("Install Help Collection");

                installCab.Click += new EventHandler(OnInstallHC);

                MenuItem uninstallCab = new MenuItem("Uninstall Help Collection");

                uninstallCab.Click += new EventHandler(OnUninstallHC);

                // Menu order on the root: Add HelpItem, Make Cab, Install, Uninstall.
                root.ContextMenu = new ContextMenu();
                
                root.ContextMenu.MenuItems.Add(addItemOption);
                root.ContextMenu.MenuItems.Add(makeCab);
                root.ContextMenu.MenuItems.Add(installCab);
                root.ContextMenu.MenuItems.Add(uninstallCab);
            }

            // Add tag properties to the tree node as a mirror object which refers to the manifest object
            TreeNodeTag rootTag = new TreeNodeTag();
            // The root's tag mirrors the manifest itself. Its NodeType of HCManifest makes
            // treeViewProject_AfterSelect call OnManifestNodeSelect.
            rootTag.MirrorObject = HCProjectManager.CurrentProject.ProjectManifest;
            rootTag.NodeType = TreeNodeType.HCManifest;

            root.Tag = rootTag;

            // _manifestNode is set before the populate calls and before FindNodeById runs below.
            // The order of the calls that follow fixes the grouping: categories come first and
            // topics last.
            _manifestNode = root;

            //1. help categories
            PopulateHelpCategoryNodes(_manifestNode);

            //2. help contexts
            PopulateHelpContextNodes(_manifestNode);

            //3. help css
            PopulateHelpCssNodes(_manifestNode);

            //4. help images
            PopulateHelpImageNodes(_manifestNode);

            //5. help scripts
            PopulateHelpScriptNodes(_manifestNode);

            //6. help topics
            PopulateHelpTopicNodes(_manifestNode);

            // After the top most level node, define some context menus for all help items
            foreach (TreeNode node in _manifestNode.Nodes)
            { 
                // Covers the first-level nodes only, and casts each Tag directly to TreeNodeTag,
                // which every populate method sets. Every item gets Delete and Set as default, and
                // categories also get Set as root. Each menu item carries its node in Tag, so its
                // handler knows which node was clicked.
                if (node.Tag != null)
                {
                    TreeNodeTag tag = (TreeNodeTag)node.Tag;
                    if (tag.MirrorObject != null)
                    {
                        // only applicable to first level items
                        MenuItem deleteOption = new MenuItem("Delete");
                        deleteOption.Click += new EventHandler(OnDeleteHelpItem);
                        deleteOption.Tag = node;

                        MenuItem setAsDefault = new MenuItem("Set as default help item");
                        setAsDefault.Click += new EventHandler(OnSetAsDefaultHelpItem);
                        setAsDefault.Tag = node;

                        node.ContextMenu = new ContextMenu();
                        node.ContextMenu.MenuItems.Add(deleteOption);
                        node.ContextMenu.MenuItems.Add(setAsDefault);

                        if (tag.MirrorObject is HelpCategory)
                        {
                            MenuItem setRoot = new MenuItem("Set as root help category");
                            setRoot.Click += new EventHandler(OnSetAsRootCat);
                            setRoot.Tag = node;

                            node.ContextMenu.MenuItems.Add(setRoot);
                        }
                    }
                }
            }

            // Add root node to tree
            treeViewProject.Nodes.Add(root);
            
            // The whole tree, root included, is now attached to the TreeView.
            Utils.UpdateWarningHandler("Done loading the help collection");

            // An id remembered from an earlier load is selected again if it still exists, matched
            // ignoring case. If it no longer exists it is cleared, so it does not point at a
            // deleted item. Selecting a node here fires both AfterSelect handlers.
            if (!string.IsNullOrEmpty(Global.CurrentSelectedHelpItemId))
            {
                TreeNode found = FindNodeById(Global.CurrentSelectedHelpItemId, true);
                if (found == null)
                    Global.CurrentSelectedHelpItemId = string.Empty;
                else
                    treeViewProject.SelectedNode = found;
            }

            // Expanding the root shows every item, since all items sit one level below it.
            root.ExpandAll();

            // The root node now exists, so this call enables the search box.
            EnableDisableSearch();
        }

        /// <summary>
        /// Sorts the project's own HelpTopic list in place with HCProject.CompareHelpItem, so the
        /// project's order changes too, not just the tree's. It then appends one node per topic,
        /// labelled with the id and tagged with the topic and its node type. The five other
        /// Populate methods follow the same pattern with their own list, icon and node type.
        /// </summary>
        private void PopulateHelpTopicNodes(TreeNode manifestNode)
        {
            // sort first

            HCProjectManager.CurrentProject.HelpTopic.Sort(new Comparison<HelpTopic>(HCProject.CompareHelpItem));

            foreach (HelpTopic item in HCProjectManager.CurrentProject.HelpTopic)
            {
                Utils.UpdateWarningHandler("Loading help topic: " + item.id);

                TreeNode node = new TreeNode();
                node.Text = item.id;
                node.ImageKey = HELP_TOPIC_ICON_KEY;
                node.SelectedImageKey = HELP_TOPIC_ICON_KEY;

                TreeNodeTag tag = new TreeNodeTag();
                tag.MirrorObject = item;
                tag.NodeType = TreeNodeType.HelpTopic;

                node.Tag = tag;

                manifestNode.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Same pattern for scripts: sorts HelpScript in place, then adds one node per script.
        /// </summary>
        private void PopulateHelpScriptNodes(TreeNode manifestNode)
        {
            // sort first

            HCProjectManager.CurrentProject.HelpScript.Sort(new Comparison<HelpScript>(HCProject.CompareHelpItem));

            foreach (HelpScript item in HCProjectManager.CurrentProject.HelpScript)
            {
                Utils.UpdateWarningHandler("Loading help script: " + item.id);
                TreeNode node = new TreeNode();

                node.Text = item.id;
                node.ImageKey = HELP_SCRIPT_ICON_KEY;
                node.SelectedImageKey = HELP_SCRIPT_ICON_KEY;

                TreeNodeTag tag = new TreeNodeTag();
                tag.MirrorObject = item;
                tag.NodeType = TreeNodeType.HelpSript;

                node.Tag = tag;

                manifestNode.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Same pattern for images: sorts HelpImage in place, then adds one node per image.
        /// </summary>
        private void PopulateHelpImageNodes(TreeNode manifestNode)
        {
            // sort first

            HCProjectManager.CurrentProject.HelpImage.Sort(new Comparison<HelpImage>(HCProject.CompareHelpItem));

            foreach (HelpImage item in HCProjectManager.CurrentProject.HelpImage)
            {
                Utils.UpdateWarningHandler("Loading help image: " + item.id);

                TreeNode node = new TreeNode();

                node.Text = item.id;
                node.ImageKey = HELP_IMAGE_ICON_KEY;
                node.SelectedImageKey = HELP_IMAGE_ICON_KEY;

                TreeNodeTag tag = new TreeNodeTag();
                tag.MirrorObject = item;
                tag.NodeType = TreeNodeType.HelpImage;

                node.Tag = tag;

                manifestNode.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Same pattern for css items: sorts HelpCss in place, then adds one node per item.
        /// </summary>
        private void PopulateHelpCssNodes(TreeNode manifestNode)
        {
            // sort first

            HCProjectManager.CurrentProject.HelpCss.Sort(new Comparison<HelpCss>(HCProject.CompareHelpItem));

            foreach (HelpCss css in HCProjectManager.CurrentProject.HelpCss)
            {
                Utils.UpdateWarningHandler("Loading help Css: " + css.id);

                TreeNode node = new TreeNode();

                node.Text = css.id;
                node.ImageKey = HELP_CSS_ICON_KEY;
                node.SelectedImageKey = HELP_CSS_ICON_KEY;

                TreeNodeTag tag = new TreeNodeTag();
                tag.MirrorObject = css;
                tag.NodeType = TreeNodeType.HelpCss;

                node.Tag = tag;

                manifestNode.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Same pattern for contexts: sorts HelpContext in place, then adds one node per context.
        /// </summary>
        private void PopulateHelpContextNodes(TreeNode manifestNode)
        {
            // sort first

            HCProjectManager.CurrentProject.HelpContext.Sort(new Comparison<HelpContext>(HCProject.CompareHelpItem));

            foreach (HelpContext item in HCProjectManager.CurrentProject.HelpContext)
            {
                Utils.UpdateWarningHandler("Loading help context: " + item.id);

                TreeNode node = new TreeNode();

                node.Text = item.id;
                node.ImageKey = HELP_CONTEXT_ICON_KEY;
                node.SelectedImageKey = HELP_CONTEXT_ICON_KEY;

                TreeNodeTag tag = new TreeNodeTag();
                tag.MirrorObject = item;
                tag.NodeType = TreeNodeType.HelpContext;

                node.Tag = tag;

                manifestNode.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Same pattern for categories. LoadProjectTree calls this first, so category nodes come
        /// before all other kinds.
        /// </summary>
        private void PopulateHelpCategoryNodes(TreeNode manifestNode)
        {
            // sort first

            HCProjectManager.CurrentProject.HelpCategory.Sort(new Comparison<HelpCategory>(HCProject.CompareHelpItem));

            foreach (HelpCategory category in HCProjectManager.CurrentProject.HelpCategory)
            {
                Utils.UpdateWarningHandler("Loading help category: " + category.id);
                
                TreeNode node = new TreeNode();
                
                node.Text = category.id;
                
                node.ImageKey = HELP_CATEGORY_ICON_KEY;
                node.SelectedImageKey = HELP_CATEGORY_ICON_KEY;

                TreeNodeTag tag = new TreeNodeTag();
                
                tag.MirrorObject = category;
                tag.NodeType = TreeNodeType.HelpCategory;

                node.Tag = tag;
                
                manifestNode.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Builds a cab, logs the tool output, shows the cab path, and passes the cab's directory
        /// to Core.Utils.OpenFileInExplorer. The tree itself is not changed.
        /// </summary>
        private void OnMakeCab(object sender, EventArgs e)
        {   
            string consoleRawMsg = string.Empty;

            var outFile = HCProjectManager.MakeCab(ref consoleRawMsg);

            Utils.UpdateWarningHandler(consoleRawMsg);

            MessageBox.Show("A cab file has been made: " + outFile, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);

            Core.Utils.OpenFileInExplorer(System.IO.Path.GetDirectoryName(outFile));
        }

        /// <summary>
        /// Append without sorting
        /// </summary>
        /// <param name="item"></param>
        /// <param name="nodeType"></param>
        private void AppendHelpItemNode(HelpItem item, TreeNode siblingNode, TreeNodeType nodeType)
        {
            // Add new HelpItem node
            TreeNode newItemNode = new TreeNode();

            // Builds a node the same way LoadProjectTree does, then inserts it among
            // _manifestNode's children at siblingNode's index, which is just before the first
            // existing node of the same kind. With children [CatA, CatB, Ctx1], adding a context
            // finds Ctx1 at index 2 and gives [CatA, CatB, new, Ctx1]. If the root itself is
            // passed as siblingNode, its index of 0 puts the new node first. Selecting the new
            // node at the end fires the AfterSelect handlers.
            newItemNode.Text = item.id;

            string iconKey = string.Empty;

            // A nodeType with no case below leaves iconKey empty.
            switch (nodeType)
            { 
                case TreeNodeType.HelpCategory:
                    iconKey = HELP_CATEGORY_ICON_KEY;
                    break;
                case TreeNodeType.HelpContext:
                    iconKey = HELP_CONTEXT_ICON_KEY;
                    break;
                case TreeNodeType.HelpCss:
                    iconKey = HELP_CSS_ICON_KEY;
                    break;
                case TreeNodeType.HelpImage:
                    iconKey = HELP_IMAGE_ICON_KEY;
                    break;
                case TreeNodeType.HelpSript:
                    iconKey = HELP_SCRIPT_ICON_KEY;
                    break;
                case TreeNodeType.HelpTopic:
                    iconKey = HELP_TOPIC_ICON_KEY;
                    break;
            }

            newItemNode.ImageKey = iconKey;
            newItemNode.SelectedImageKey = iconKey;

            TreeNodeTag itemTag = new TreeNodeTag();
            itemTag.MirrorObject = item;
            itemTag.NodeType = nodeType;

            newItemNode.Tag = itemTag;

            // Setup contenxt menu for the added node

            MenuItem deleteOption = new MenuItem("Delete");
            deleteOption.Tag = newItemNode;
            deleteOption.Click += new EventHandler(OnDeleteHelpItem);
            deleteOption.Tag = newItemNode;

            MenuItem setAsDefault = new MenuItem("Set as default help item");
            setAsDefault.Click += new EventHandler(OnSetAsDefaultHelpItem);
            setAsDefault.Tag = newItemNode;

            // These are the same menus, with the same handlers, that LoadProjectTree attaches to
            // loaded items, so new and loaded nodes behave alike.
            newItemNode.ContextMenu = new ContextMenu();
            newItemNode.ContextMenu.MenuItems.Add(deleteOption);
            newItemNode.ContextMenu.MenuItems.Add(setAsDefault);

            if (itemTag.MirrorObject is HelpCategory)
            {
                MenuItem setRoot = new MenuItem("Set as root help category");
                setRoot.Click += new EventHandler(OnSetAsRootCat);
                setRoot.Tag = newItemNode;

                newItemNode.ContextMenu.MenuItems.Add(setRoot);
            }

            // Should be added under the same level, need index the same as the new object index
            _manifestNode.Nodes.Insert(siblingNode.Index, newItemNode);
                        
            // Set this new node as the selected node, update this hc manifest profile
            treeViewProject.SelectedNode = newItemNode;
        }

        /// <summary>
        /// menu.Tag holds the node stored when the menu was built. The category id is written to
        /// the manifest's rootCategory and the manifest is saved at once, whatever the state of the
        /// unsaved-changes flag. A non-category item changes nothing.
        /// </summary>
        private void OnSetAsRootCat(object sender, EventArgs e)
        {
            MenuItem menu = (MenuItem)sender;
            
            TreeNode selectedNode = (TreeNode)menu.Tag;
            
            if (selectedNode.Tag != null) 
            {
                TreeNodeTag tag = (TreeNodeTag)selectedNode.Tag;
                
                if (tag != null) 
                {
                    HelpItem item = (HelpItem)tag.MirrorObject;
                    
                    if (item is HelpCategory) 
                    {
                        HCProjectManager.CurrentProject.ProjectManifest.rootCategory = item.id;
                       
                        HCProjectManager.CurrentProject.ProjectManifest.SaveToDisk();
                        
                        MessageBox.Show("Default help category has been set", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Works for any item kind. The item id goes into the manifest's defaultHelpItem, and the
        /// manifest is saved immediately.
        /// </summary>
        private void OnSetAsDefaultHelpItem(object sender, EventArgs e)
        {
            MenuItem menu = (MenuItem)sender;
            TreeNode selectedNode = (TreeNode)menu.Tag;
            if (selectedNode.Tag != null)
            {
                TreeNodeTag tag = (TreeNodeTag)selectedNode.Tag;
                if (tag != null)
                {
                    HelpItem item = (HelpItem)tag.MirrorObject;
                    HCProjectManager.CurrentProject.ProjectManifest.defaultHelpItem = item.id;

                    HCProjectManager.CurrentProject.ProjectManifest.SaveToDisk();

                    MessageBox.Show("Default item has been set", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Only css, image, script and topic items are checked for a content file on disk;
        /// categories and contexts are deleted without any prompt. When a file exists, the item and
        /// node are removed only if the user answers Yes. item.Delete() runs before the node is
        /// removed from its parent, which is the root.
        /// </summary>
        private void OnDeleteHelpItem(object sender, EventArgs e)
        {
            MenuItem menu = (MenuItem)sender;
            TreeNode selectedNode = (TreeNode)menu.Tag;

            if (selectedNode.Tag != null)
            {
                TreeNodeTag tag = (TreeNodeTag)selectedNode.Tag;

                if (tag != null)
                { 
                    HelpItem item = (HelpItem)tag.MirrorObject;

                    bool hasActualFile = false;
                    string actualFilePath = string.Empty;

                    // Each outer if has no braces, so the inner File.Exists check runs only for
                    // items of that type. If an item matched more than one check, the last match
                    // would set the path.
                    if(item is HelpCss)
                    if (File.Exists(((HelpCss)item).ContentFileFullName))
                    { 
                        hasActualFile = true;
                        actualFilePath = ((HelpCss)item).ContentFileFullName;
                    }

                    if (item is HelpImage)
                    if (File.Exists(((HelpImage)item).ContentFileFullName))
                    { 
                        hasActualFile = true;
                        actualFilePath = ((HelpImage)item).ContentFileFullName;
                    }

                    if (item is HelpScript)
                    if (File.Exists(((HelpScript)item).ContentFileFullName))
                    { 
                        hasActualFile = true;
                        actualFilePath = ((HelpScript)item).ContentFileFullName;
                    }

                    if (item is HelpTopic)
                    if (File.Exists(((HelpTopic)item).ContentFileFullName))
                    {
                        hasActualFile = true;
                        actualFilePath = ((HelpTopic)item).ContentFileFullName;
                    }


                    // Both branches do the same removal. The only difference is the confirmation
                    // prompt when a content file exists.
                    if (hasActualFile)
                    {
                        DialogResult dResult = MessageBox.Show("This help item has an actual file attached to it, delete anyway?" + Environment.NewLine + actualFilePath, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dResult == DialogResult.Yes)
                        {
                            // Delete from hc

                            item.Delete();

                            // Delete from tree
                            selectedNode.Parent.Nodes.Remove(selectedNode);
                        }
                    }
                    else
                    {
                        // Delete from hc

                        item.Delete();

                        // Delete from tree
                        selectedNode.Parent.Nodes.Remove(selectedNode);
                    }
                }
            }
        }

        /// <summary>
        /// HelpItemTypeChooser supplies the id and a sample HelpItem whose runtime type picks the
        /// branch below. A fresh object of that type is created; the chooser's own object is not
        /// used. Each branch sets the id on the item and its ManifestEntry, copies the manifest
        /// author, appends the item to the project list without sorting, saves the item's file, and
        /// places its node. Cancelling the dialog changes nothing.
        /// </summary>
        private void OnAddNewHelpItem(object sender, EventArgs e)
        {
            // Should invoke a new window which makes you choose the required HelpItem type

            using (HelpItemTypeChooser chooser = new HelpItemTypeChooser())
            {
                chooser.ProjectTree = this;
                
                DialogResult result = chooser.ShowDialog(this);
                
                if (result == DialogResult.OK)
                {

                    // Set as soon as the dialog returns OK, before any branch runs. UninstallHC
                    // reads it and saves the project.
                    Global.HAS_CHANGES_IN_MEMORY_NOT_SAVED_TO_DISK = true;

                    TreeNode newItemNode = new TreeNode();
                    newItemNode.Text = chooser.HelpItemId;

                    if (chooser.HelpItem is Core.HelpCategory)
                    {
                        Core.HelpCategory helpCategory = new Core.HelpCategory();
                        helpCategory.id = chooser.HelpItemId;
                        // The manifest entry's id is kept equal to the item's id.
                        helpCategory.ManifestEntry.id = helpCategory.id;
                        helpCategory.author = HCProjectManager.CurrentProject.ProjectManifest.author;

                        HCProjectManager.CurrentProject.HelpCategory.Add(helpCategory);

                        // auto-create the completed XML file structure, To make the file persistent disk
                        helpCategory.SaveToDisk();

                        // Using latest 'sorting' strategy, find the sibling node and then add a new node same level and similar index
                        TreeNode siblingNode = FindTheFirstNodeByType(helpCategory);
                        // No node of this kind exists yet, so the root is passed in. Its index of
                        // 0 places the new node first among the children.
                        if (siblingNode == null)
                            AppendHelpItemNode(helpCategory, _manifestNode, TreeNodeType.HelpCategory);
                        else
                            AppendHelpItemNode(helpCategory, siblingNode, TreeNodeType.HelpCategory);                        
                    }
                    else if (chooser.HelpItem is Core.HelpContext)
                    {
                        Core.HelpContext helpContext = new Core.HelpContext();
                        helpContext.id = chooser.HelpItemId;
                        helpContext.ManifestEntry.id = helpContext.id;
                        helpContext.author = HCProjectManager.CurrentProject.ProjectManifest.author;

                        HCProjectManager.CurrentProject.HelpContext.Add(helpContext);

                        // auto-create the completed XML file structure, To make the file persistent disk
                        helpContext.SaveToDisk();

                        TreeNode siblingNode = FindTheFirstNodeByType(helpContext);
                        // Same placement rule as the category branch.
                        if (siblingNode == null)
                            AppendHelpItemNode(helpContext, _manifestNode, TreeNodeType.HelpContext);
                        else
                            AppendHelpItemNode(helpContext, siblingNode, TreeNodeType.HelpContext);                        
                    }
                    else if (chooser.HelpItem is Core.HelpCss)
                    {
                        Core.HelpCss helpCss = new Core.HelpCss();
                        helpCss.id = chooser.HelpItemId;
                        helpCss.ManifestEntry.id = helpCss.id;
                        helpCss.author = HCProjectManager.CurrentProject.ProjectManifest.author;

                        HCProjectManager.CurrentProject.HelpCss.Add(helpCss);

                        // auto-create the completed XML file structure, To make the file persistent disk
                        helpCss.SaveToDisk();

                        TreeNode siblingNode = FindTheFirstNodeByType(helpCss);
                        // Same placement rule as the category branch.
                        if (siblingNode == null)
                            AppendHelpItemNode(helpCss, _manifestNode, TreeNodeType.HelpCss);
                        else
                            AppendHelpItemNode(helpCss, siblingNode, TreeNodeType.HelpCss);
                    }
                    else if (chooser.HelpItem is Core.HelpImage)
                    {
                        Core.HelpImage helpImage = new Core.HelpImage();
                        helpImage.id = chooser.HelpItemId;
                        helpImage.ManifestEntry.id = helpImage.id;
                        helpImage.author = HCProjectManager.CurrentProject.ProjectManifest.author;

                        HCProjectManager.CurrentProject.HelpImage.Add(helpImage);

                        // auto-create the completed XML file structure, To make the file persistent disk
                        helpImage.SaveToDisk();

                        TreeNode siblingNode = FindTheFirstNodeByType(helpImage);
                        // Same placement rule as the category branch.
                        if (siblingNode == null)
                            AppendHelpItemNode(helpImage, _manifestNode, TreeNodeType.HelpImage);
                        else
                            AppendHelpItemNode(helpImage, siblingNode, TreeNodeType.HelpImage);                        
                    }
                    else if (chooser.HelpItem is Core.HelpScript)
                    {
                        Core.HelpScript helpScript = new Core.HelpScript();
                        helpScript.id = chooser.HelpItemId;
                        helpScript.ManifestEntry.id = helpScript.id;
                        helpScript.author = HCProjectManager.CurrentProject.ProjectManifest.author;

                        HCProjectManager.CurrentProject.HelpScript.Add(helpScript);

                        // auto-create the completed XML file structure, To make the file persistent disk
                        helpScript.SaveToDisk();

                        TreeNode siblingNode = FindTheFirstNodeByType(helpScript);
                        // Same placement rule as the category branch.
                        if (siblingNode == null)
                            AppendHelpItemNode(helpScript, _manifestNode, TreeNodeType.HelpSript);
                        else
                            AppendHelpItemNode(helpScript, siblingNode, TreeNodeType.HelpSript);
                    }
                    else if (chooser.HelpItem is Core.HelpTopic)
                    {
                        Core.HelpTopic helpTopic = new Core.HelpTopic();
                        helpTopic.id = chooser.HelpItemId;
                        helpTopic.ManifestEntry.id = helpTopic.id;
                        helpTopic.author = HCProjectManager.CurrentProject.ProjectManifest.author;

                        HCProjectManager.CurrentProject.HelpTopic.Add(helpTopic);

                        // auto-create the completed XML file structure, To make the file persistent disk
                        helpTopic.SaveToDisk();

                        TreeNode siblingNode = FindTheFirstNodeByType(helpTopic);
                        // Same placement rule as the category branch.
                        if (siblingNode == null)
                            AppendHelpItemNode(helpTopic, _manifestNode, TreeNodeType.HelpTopic);
                        else
                            AppendHelpItemNode(helpTopic, siblingNode, TreeNodeType.HelpTopic);
                    }
                }
            }
        }

        /// <summary>
        /// Compares the full runtime type name of each child's MirrorObject with that of sampleObj.
        /// Because children are grouped by kind, the first match is the head of that kind's group.
        /// Only exact types match, and the result is null when the group is empty.
        /// </summary>
        private TreeNode FindTheFirstNodeByType(object sampleObj)
        {
            TreeNode foundNode = null;

            foreach (TreeNode node in _manifestNode.Nodes)
            {
                object tag = node.Tag;
                
                if (tag != null)
                {
                    if (tag is TreeNodeTag)
                    {
                        TreeNodeTag tnt = (TreeNodeTag)tag;
                        if (tnt.MirrorObject.GetType().ToString() == sampleObj.GetType().ToString())
                        {
                            foundNode = node;
                            break;
                        }
                    }
                }
            }

            return foundNode;

        }

        /// <summary>
        /// Reads the tree's SelectedNode and casts its Tag to TreeNodeTag; every node built in this
        /// file carries one. It stores the tag, then calls the single handler field that matches
        /// NodeType, with MirrorObject as sender and null arguments. A node type with no match
        /// calls nothing.
        /// </summary>
        private void treeViewProject_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView theTree = (TreeView)sender;
            TreeNode selectedNode = theTree.SelectedNode;
            
            TreeNodeTag tag = (TreeNodeTag)selectedNode.Tag;
            this.SelectedTreeNodeTag = tag;

            if (tag.NodeType == TreeNodeType.HCManifest)
            {
                if (OnManifestNodeSelect != null)
                    OnManifestNodeSelect.Invoke(tag.MirrorObject, null);
            }
            else if (tag.NodeType == TreeNodeType.HelpCategory)
            {
                if (OnHelpCategoryNodeSelect != null)
                    OnHelpCategoryNodeSelect.Invoke(tag.MirrorObject, null);
            }
            else if (tag.NodeType == TreeNodeType.HelpContext)
            {
                if (OnHelpContextNodeSelect != null)
                    OnHelpContextNodeSelect.Invoke(tag.MirrorObject, null);
            }
            else if (tag.NodeType == TreeNodeType.HelpCss)
            {
                if (OnHelpCssNodeSelect != null)
                    OnHelpCssNodeSelect.Invoke(tag.MirrorObject, null);
            }
            else if (tag.NodeType == TreeNodeType.HelpImage)
            {
                if (OnHelpImageNodeSelect != null)
                    OnHelpImageNodeSelect.Invoke(tag.MirrorObject, null);
            }
            else if (tag.NodeType == TreeNodeType.HelpSript)
            {
                if (OnHelpScriptNodeSelect != null)
                    OnHelpScriptNodeSelect.Invoke(tag.MirrorObject, null);
            }
            else if (tag.NodeType == TreeNodeType.HelpTopic)
            {
                if (OnHelpTopicNodeSelect != null)
                    OnHelpTopicNodeSelect.Invoke(tag.MirrorObject, null);
            }
        }


        #endregion

        /// <summary>
        /// Re-checked on every key release: the Find button is enabled exactly when the search box
        /// holds text.
        /// </summary>
        private void textBoxFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxFind.Text))
                btnFind.Enabled = true;
            else
                btnFind.Enabled = false;
        }

        /// <summary>
        /// Uses FindNodeById's partial, case-sensitive match. A hit is selected, repainted and
        /// focused, which fires the AfterSelect handlers; a miss shows a warning.
        /// </summary>
        private void btnFind_Click_1(object sender, EventArgs e)
        {
            TreeNode found = FindNodeById(textBoxFind.Text, false);
            if (found == null)
                MessageBox.Show("Node not found", "Warning",MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                treeViewProject.SelectedNode = found;
                treeViewProject.Update();
                treeViewProject.Focus();
            }
        }

        /// <summary>
        /// Runs the enable check again whenever the TreeView gains a child control.
        /// </summary>
        private void treeViewProject_ControlAdded(object sender, ControlEventArgs e)
        {
            EnableDisableSearch();
        }

        /// <summary>
        /// The search box is enabled when the tree has at least one top-level node, which after
        /// LoadProjectTree is the root.
        /// </summary>
        public void EnableDisableSearch()
        {
            if (treeViewProject.Nodes.Count > 0)
                textBoxFind.Enabled = true;
            else
                textBoxFind.Enabled = false;
        }

        /// <summary>
        /// Runs the enable check again whenever the TreeView loses a child control.
        /// </summary>
        private void treeViewProject_ControlRemoved(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            EnableDisableSearch();
        }

        
    }
}
