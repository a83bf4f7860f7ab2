/*
 * UI tests for the main window. They start MainForm on a TestProject folder, drive controls by
 * name through the Ui helpers and check the files written to disk. Covered are opening an empty
 * folder or a saved project, the manifest editor saving on focus loss and on close, the
 * referenced-collection and help-map dialogs, and the Add HelpItem dialog for all six item types
 * and its refusals. Modal dialogs and message boxes are answered through Dialogs handlers queued
 * before the click that opens them, in the order they appear.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core;
using SPHelpCollectionBuilder;
using Xunit;

namespace Tests
{
    public class MainFormTests
    {
        [Fact]
        public void OpensOnANewEmptyFolderAndOnASavedProject()
        {
            using (TestProject p = new TestProject())
            {
                using (MainForm form = Ui.Start(p))
                {
                    Assert.Contains(Global.Version, form.Text);
                    // An empty folder gives a root node with no children.
                    Assert.Empty(MainForm.projectTree.Tree.Nodes[0].Nodes);
                    Assert.Equal("Done loading the help collection", Ui.Get<StatusBar>(form, "statusBar").Text);
                    Ui.Select(MainForm.projectTree.Tree, MainForm.projectTree.Tree.Nodes[0]);
                    // Selecting the root loads a ManifestEditor as the first control of
                    // panelEditor.
                    Assert.IsType<ManifestEditor>(Ui.Get<Panel>(form, "panelEditor").Controls[0]);
                }

                p.Open();
                p.Add<HelpTopic>("ACME.HELP.T1");
                string[] shown = null;
                // The timer fires once the message loop started by the entry point is running; it
                // stops itself so it fires once, records the root and first child texts, and
                // closes the main form found through the static projectTree so the invoked entry
                // point can return.
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    timer.Stop();
                    TreeNode root = MainForm.projectTree.Tree.Nodes[0];
                    shown = new[] { root.Text, root.Nodes[0].Text };
                    MainForm.projectTree.FindForm().Close();
                };
                timer.Start();

                // The entry point is called with the folder as its only argument, which opens the
                // saved project on start.
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { new[] { p.Folder } });

                Assert.Equal(new[] { "Acme Help", "ACME.HELP.T1" }, shown);
            }
        }

        [Fact]
        public void ManifestEditorWritesItsFieldsWhenFocusLeavesIt()
        {
            using (TestProject p = new TestProject())
            using (MainForm form = Ui.Start(p))
            {
                Ui.Select(MainForm.projectTree.Tree, MainForm.projectTree.Tree.Nodes[0]);
                Ui.Type(form, "textBoxName", "Acme Help");
                // A new project saved before its id is known keeps the id empty and open to entry.
                Ui.LeaveEditor(form, "textBoxId");
                Assert.Equal("Acme Help", p.Manifest().name);
                Assert.Equal("", p.Manifest().id);
                Assert.False(Ui.Get<TextBox>(form, "textBoxId").ReadOnly);
                Ui.Type(form, "textBoxId", "ACME.HELP");
                Ui.Type(form, "textBoxAuthor", "Ann");
                Ui.Type(form, "textBoxVersion1", "1");
                Ui.Type(form, "textBoxVersion2", "2");
                Ui.Type(form, "textBoxVersion3", "3");
                Ui.Type(form, "textBoxVersion4", "4");
                ComboBox lcid = Ui.Get<ComboBox>(form, "comboBoxLcid");
                // The combo box holds LcidComboItem entries, and the one whose Value is "1031" is
                // chosen.
                lcid.SelectedItem = lcid.Items.Cast<LcidComboItem>().Single(item => item.Value == "1031");
                Ui.Get<CheckBox>(form, "checkBoxShowFeedback").Checked = true;

                // Leaving the editor writes all of its fields at once.
                Ui.LeaveEditor(form, "textBoxName");

                HCManifest manifest = p.Manifest();
                Assert.Equal("Acme Help", manifest.name);
                // The id typed as ACME.HELP is stored with .manifest appended.
                Assert.Equal("ACME.HELP.manifest", manifest.id);
                Assert.Equal("Ann", manifest.author);
                // The four version boxes holding 1, 2, 3 and 4 are joined with dots into 1.2.3.4.
                Assert.Equal("1.2.3.4", manifest.version);
                Assert.Equal("1031", manifest.lcid);
                Assert.True(manifest.feedback.ShowBool);
            }
        }

        [Fact]
        public void TheEditorInViewIsSavedWhenTheWindowCloses()
        {
            using (TestProject p = new TestProject())
            {
                p.Open();
                MainForm form = Ui.Start(p);
                Ui.Select(MainForm.projectTree.Tree, MainForm.projectTree.Tree.Nodes[0]);
                Ui.Type(form, "textBoxAuthor", "Bob");

                // Closing the window without leaving the editor still writes the author typed into
                // it.
                form.Close();

                Assert.Equal("Bob", p.Manifest().author);
            }
        }

        [Fact]
        public void ReferencedCollectionsAndHelpMapDialogsSaveWhatTheyList()
        {
            using (TestProject p = new TestProject())
            {
                p.Open().ProjectManifest.version = "1.0.0.0";
                HCProjectManager.CurrentProject.ProjectManifest.SaveToDisk();
                using (MainForm form = Ui.Start(p))
                using (Dialogs dialogs = new Dialogs())
                {
                    Ui.Select(MainForm.projectTree.Tree, MainForm.projectTree.Tree.Nodes[0]);
                    Ui.Get<CheckBox>(form, "checkBoxShowFeedback").Checked = true;
                    // First chooser run: Add with an empty id brings up the collection id message,
                    // answered by the Box below; then OTHER.HELP with sort order 1 and GONE.HELP
                    // with none are added, and index 1, GONE.HELP, is removed before OK.
                    dialogs.Form(dialog =>
                    {
                        Ui.Click(dialog, "btnAdd");
                        Ui.Type(dialog, "textBoxCollection", "OTHER.HELP");
                        Ui.Type(dialog, "textBoxSortOrder", "1");
                        Ui.Click(dialog, "btnAdd");
                        Ui.Type(dialog, "textBoxCollection", "GONE.HELP");
                        Ui.Click(dialog, "btnAdd");
                        Ui.Get<ListBox>(dialog, "listBoxCollections").SelectedIndex = 1;
                        Ui.Click(dialog, "btnRemove");
                        Ui.Click(dialog, "btnOK");
                    }).Box(DialogResult.OK);
                    // A second OK without changes leaves the feedback and list changes to be saved.
                    dialogs.Form(dialog => Ui.Click(dialog, "btnOK"));
                    // The help map builder gets one entry before its OK.
                    dialogs.Form(dialog =>
                    {
                        Ui.Type(dialog, "textBoxKey", "k1");
                        Ui.Type(dialog, "textBoxCollectionId", "ACME.HELP");
                        Ui.Type(dialog, "textBoxContextId", "ACME.HELP.CTX");
                        Ui.Click(dialog, "btnAdd");
                        Ui.Click(dialog, "btnOK");
                    });

                    // Each click consumes the next queued handler, so the first click opens the
                    // editing run and the second the plain OK run.
                    Ui.Click(form, "btnReferencedCollections");
                    Ui.Click(form, "btnReferencedCollections");
                    // Leaving the manifest editor saves it, which carries the feedback box and the
                    // chosen collections to disk.
                    Ui.LeaveEditor(form, "textBoxName");
                    Ui.Click(form, "btnHelpMapBuilder");

                    // Only the empty-id Add produced a message.
                    Assert.Equal(new[] { "Please enter a collection id" }, dialogs.Messages);
                    HelpItemManifestEntryReferencedCollectionEntry reference = p.Manifest().referencedCollections.Single();
                    Assert.Equal("OTHER.HELP", reference.Value);
                    // The sort order typed as "1" survives the save.
                    Assert.Equal(1, reference.SortOrder);
                    Assert.True(p.Manifest().feedback.ShowBool);
                    // The help map is checked by reopening the project from disk.
                    Assert.Equal("Key: k1 CollectionId: ACME.HELP ContextId: ACME.HELP.CTX", HCProjectManager.OpenProject(p.Folder).HelpMapContainer.HelpMap.Single().ToString());
                }
            }
        }

        [Fact]
        public void AddHelpItemAddsEachOfTheSixTypes()
        {
            // Each name feeds the radio button name, the typed id, the metadata root element and
            // the Core type name.
            string[] types = { "Category", "Context", "Css", "Image", "Script", "Topic" };
            using (TestProject p = new TestProject())
            {
                p.Open();
                using (MainForm form = Ui.Start(p))
                using (Dialogs dialogs = new Dialogs())
                {
                    TreeNode root = MainForm.projectTree.Tree.Nodes[0];
                    foreach (string type in types)
                    {
                        dialogs.Form(dialog =>
                        {
                            Ui.Get<RadioButton>(dialog, "radioButtonHelp" + type).Checked = true;
                            Ui.Type(dialog, "textBoxId", "my" + type);
                            Ui.Click(dialog, "btnOK");
                        });
                        // The dialog handler is queued before the menu click because the menu
                        // opens the dialog modally.
                        Ui.Menu(root, "Add HelpItem").PerformClick();
                    }

                    Assert.Empty(dialogs.Messages);
                    Assert.Equal(6, root.Nodes.Count);
                    foreach (string type in types)
                    {
                        // The typed id "my" plus the type becomes the project id, a dot and the
                        // upper-cased text, for example myCss to ACME.HELP.MYCSS, and the metadata
                        // root is help plus the type, for example helpCss.
                        XmlRoot(p, "ACME.HELP.MY" + type.ToUpper(), "help" + type);
                        // The Core type is looked up by name through reflection, and ListOf must
                        // return exactly one item of it.
                        Assert.Single(HCProjectManager.CurrentProject.ListOf(typeof(HelpItem).Assembly.GetType("Core.Help" + type)));
                    }
                    Assert.Equal(6, p.Manifest().helpItemEntries.Count);
                }
            }
        }

        private static void XmlRoot(TestProject p, string id, string root)
        {
            // The element on the file's second line, after the XML declaration, must open with the
            // expected root name.
            Assert.StartsWith("<" + root + ">", p.Read("metadata", id + ".xml").Split('\n')[1].Trim());
        }

        [Fact]
        public void AddHelpItemRefusesNoTypeAnEmptyIdAndADuplicateId()
        {
            using (TestProject p = new TestProject())
            {
                p.Open();
                using (MainForm form = Ui.Start(p))
                using (Dialogs dialogs = new Dialogs())
                {
                    TreeNode root = MainForm.projectTree.Tree.Nodes[0];
                    // OK with no type chosen shows the type message; the id "-" shows the
                    // non-alphanumeric warning and then, being empty once stripped, the valid-id
                    // message; the three Box answers close these, and Cancel ends the dialog
                    // without adding anything.
                    dialogs.Form(dialog =>
                    {
                        Ui.Click(dialog, "btnOK");
                        Ui.Get<RadioButton>(dialog, "radioButtonHelpTopic").Checked = true;
                        Ui.Type(dialog, "textBoxId", "-");
                        Ui.Click(dialog, "btnOK");
                        Ui.Click(dialog, "btnCancel");
                    }).Box(DialogResult.OK).Box(DialogResult.OK).Box(DialogResult.OK);
                    Ui.Menu(root, "Add HelpItem").PerformClick();
                    // The first pass adds INTRO; the second is refused as a duplicate, the dialog
                    // stays open without an OK result and is cancelled, and its message is
                    // answered by the Box queued only on that pass.
                    for (int i = 0; i < 2; i++)
                    {
                        dialogs.Form(dialog =>
                        {
                            Ui.Get<RadioButton>(dialog, "radioButtonHelpCategory").Checked = true;
                            Ui.Type(dialog, "textBoxId", "intro");
                            Ui.Click(dialog, "btnOK");
                            if (dialog.DialogResult != DialogResult.OK)
                                Ui.Click(dialog, "btnCancel");
                        });
                        if (i == 1)
                            dialogs.Box(DialogResult.OK);
                        Ui.Menu(root, "Add HelpItem").PerformClick();
                    }

                    Assert.Equal(new[] { "Choose a help item type or cancel", "Non-alphanumeric characters will be removed from the id", "Enter a valid Id", "There is already another help item with this id, choose a different id" }, dialogs.Messages);
                    // Only the first INTRO was added, under the full id ACME.HELP.INTRO.
                    Assert.Equal("ACME.HELP.INTRO", root.Nodes.Cast<TreeNode>().Single().Text);
                }
            }
        }
    }
}
