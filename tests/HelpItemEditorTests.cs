/*
 * UI tests for editing help items in MainForm. Each test opens a TestProject, starts the main form
 * with Ui.Start and drives controls by name through the Ui helpers. A Dialogs instance is given,
 * ahead of time and in order, the code to run inside each modal form (Form) and the answer to each
 * message box (Box), and it records the message texts. The first test covers saving fields and the
 * content file when focus leaves, plus the delete prompt; the second covers choosing, removing and
 * following a topic's parent categories.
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
    public class HelpItemEditorTests
    {
        [Fact]
        public void ATopicsFieldsAndContentFileAreSavedWhenFocusLeavesAndDeleteAsksAboutTheFile()
        {
            using (TestProject p = new TestProject())
            {
                p.Open();
                p.Add<HelpCategory>("ACME.HELP.CAT");
                HelpTopic topic = p.Add<HelpTopic>("ACME.HELP.T1");
                topic.name = "Old";
                topic.SaveToDisk();
                string source = p.Source("page.htm", "<p>Page</p>").FullName;
                using (MainForm form = Ui.Start(p))
                using (Dialogs dialogs = new Dialogs())
                {
                    // A category hides the topic-only keyword box and content-file button, so
                    // selecting it first shows that visibility follows the item type.
                    Ui.Select(MainForm.projectTree.Tree, Ui.Node("ACME.HELP.CAT"));
                    Assert.False(Ui.Get<TextBox>(form, "textBoxKeywords").Visible);
                    Assert.False(Ui.Get<Button>(form, "btnContentFile").Visible);

                    Ui.Select(MainForm.projectTree.Tree, Ui.Node("ACME.HELP.T1"));
                    // An existing item's id is shown but cannot be edited.
                    Assert.True(Ui.Get<TextBox>(form, "textBoxId").ReadOnly);
                    Assert.Equal("ACME.HELP.T1", Ui.Get<TextBox>(form, "textBoxId").Text);
                    Assert.Equal("Old", Ui.Get<TextBox>(form, "textBoxName").Text);
                    Assert.True(Ui.Get<TextBox>(form, "textBoxKeywords").Visible);
                    Ui.Type(form, "textBoxName", "Getting started");
                    Ui.Type(form, "textBoxVersion", "1.0.0.0");
                    Ui.Type(form, "textBoxKeywords", "start, intro");
                    // The file-dialog handler is queued before the click because the button opens
                    // that dialog modally and the click does not return until it closes.
                    dialogs.Form(dialog => Ui.ChooseFile(dialog, source));
                    Ui.Click(form, "btnContentFile");
                    // Moving focus out of the editor is what triggers the save; nothing is checked
                    // on disk before this.
                    Ui.LeaveEditor(form, "textBoxName");

                    string metadata = p.Read("metadata", "ACME.HELP.T1.xml");
                    Assert.Contains("<name>Getting started</name>", metadata);
                    Assert.Contains("<version>1.0.0.0</version>", metadata);
                    // Keywords typed as "start, intro" are split at the comma and trimmed into two
                    // keyword elements; carriage returns are stripped so the check does not depend
                    // on the line-ending style.
                    Assert.Contains("<keywords>\n    <keyword>start</keyword>\n    <keyword>intro</keyword>\n  </keywords>", metadata.Replace("\r", ""));
                    // The extension comes from the chosen page.htm, and the file is copied as
                    // content\ACME.HELP.T1.htm.
                    Assert.Contains("<contentFileExtension>htm</contentFileExtension>", metadata);
                    Assert.Equal("<p>Page</p>", p.Read("content", "ACME.HELP.T1.htm"));

                    TreeNode topicNode = Ui.Node("ACME.HELP.T1");
                    // Answering No to the prompt keeps the content file, and the node stays so the
                    // same menu can be clicked again.
                    dialogs.Box(DialogResult.No);
                    Ui.Menu(topicNode, "Delete").PerformClick();
                    Assert.True(File.Exists(p.PathOf("content", "ACME.HELP.T1.htm")));
                    dialogs.Box(DialogResult.Yes);
                    Ui.Menu(topicNode, "Delete").PerformClick();

                    // Both deletes asked the question, giving two messages; only the Yes answer
                    // removes the content copy, the metadata and the tree node.
                    Assert.Equal(2, dialogs.Messages.Count);
                    Assert.StartsWith("This help item has an actual file attached to it, delete anyway?", dialogs.Messages[1]);
                    Assert.False(File.Exists(p.PathOf("content", "ACME.HELP.T1.htm")));
                    Assert.False(File.Exists(p.PathOf("metadata", "ACME.HELP.T1.xml")));
                    Assert.Null(Ui.Node("ACME.HELP.T1"));
                }
            }
        }

        /// <summary>
        /// Picks a node in the TreeViewPicker that the chooser's ".." opens.
        /// </summary>
        private static void Pick(Form chooser, Dialogs dialogs, string id)
        {
            // The handler is queued before the click because buttonSelectHelpItem shows the
            // TreeViewPicker modally; it selects the root's child whose text is the id and
            // confirms.
            dialogs.Form(picker =>
            {
                TreeView tree = Ui.Get<TreeView>(picker, "treeViewProject");
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(node => node.Text == id);
                Ui.Click(picker, "btnOK");
            });
            Ui.Click(chooser, "buttonSelectHelpItem");
        }

        [Fact]
        public void ParentsChosenForATopicAreStoredInItsManifestEntry()
        {
            using (TestProject p = new TestProject())
            {
                p.Open();
                p.Add<HelpCategory>("ACME.HELP.CAT1");
                p.Add<HelpCategory>("ACME.HELP.CAT2");
                p.Add<HelpTopic>("ACME.HELP.T1");
                using (MainForm form = Ui.Start(p))
                using (Dialogs dialogs = new Dialogs())
                {
                    Ui.Select(MainForm.projectTree.Tree, Ui.Node("ACME.HELP.T1"));
                    // The outer handler drives the parent chooser, and the handlers it queues run
                    // for the dialogs it opens in turn.
                    dialogs.Form(chooser =>
                    {
                        dialogs.Form(picker =>
                        {
                            TreeView tree = Ui.Get<TreeView>(picker, "treeViewProject");
                            // Picking the root instead of a help item is refused with the "Please
                            // choose a help item" message, answered by the Box below; the picker
                            // is then cancelled so the chooser stays open.
                            tree.SelectedNode = tree.Nodes[0];
                            Ui.Click(picker, "btnOK");
                            picker.DialogResult = DialogResult.Cancel;
                        }).Box(DialogResult.OK);
                        Ui.Click(chooser, "buttonSelectHelpItem");
                        Pick(chooser, dialogs, "ACME.HELP.CAT1");
                        KeyPressEventArgs letter = new KeyPressEventArgs('x');
                        // OnKeyPress is protected, so reflection raises it directly; the
                        // sort-order box must mark a letter as handled, which rejects it.
                        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Get<TextBox>(chooser, "textBoxSortOrder"), new object[] { letter });
                        Assert.True(letter.Handled);
                        Ui.Type(chooser, "textBoxSortOrder", "1");
                        // Only CAT1 is primary; removing index 0 below drops it, leaving CAT2 with
                        // sort order 2 and primary false as the stored result.
                        Ui.Get<CheckBox>(chooser, "checkBoxPrimary").Checked = true;
                        Ui.Click(chooser, "btnAdd");
                        Pick(chooser, dialogs, "ACME.HELP.CAT2");
                        Ui.Type(chooser, "textBoxSortOrder", "2");
                        Ui.Click(chooser, "btnAdd");
                        Ui.Get<ListBox>(chooser, "listBoxParentHelpItem").SelectedIndex = 0;
                        Ui.Click(chooser, "btnRemove");
                        Ui.Click(chooser, "btnOK");
                    });
                    Ui.Click(form, "btnParents");

                    Assert.Equal(new[] { "Please choose a help item" }, dialogs.Messages);
                    HelpItemManifestEntryParent parent = p.Manifest().helpItemEntries.Single(entry => entry.id == "ACME.HELP.T1").Parents.Single();
                    Assert.Equal("ACME.HELP.CAT2 sort order: 2", parent.ToString());
                    Assert.False(parent.primary);

                    // Reopening from disk shows the parents were saved, not only held in memory.
                    form.OpenProject(p.Folder);
                    Ui.Select(MainForm.projectTree.Tree, Ui.Node("ACME.HELP.T1"));
                    dialogs.Form(chooser =>
                    {
                        ListBox parents = Ui.Get<ListBox>(chooser, "listBoxParentHelpItem");
                        Assert.Equal("ACME.HELP.CAT2 sort order: 2", parents.Items.Cast<object>().Single().ToString());
                        // Chosen from the keyboard with no item selected, the menu does nothing.
                        parents.ContextMenu.MenuItems[0].PerformClick();
                        parents.SelectedIndex = 0;
                        // With an item selected, the first menu item selects that parent, CAT2, in
                        // the main tree, as asserted after the pump.
                        parents.ContextMenu.MenuItems[0].PerformClick();
                    });
                    Ui.Click(form, "btnParents");
                    // Pump lets pending window messages run, so the tree selection made from the
                    // chooser has taken effect before it is read.
                    Ui.Pump();

                    Assert.Equal("ACME.HELP.CAT2", MainForm.projectTree.Tree.SelectedNode.Text);
                    Assert.Equal(new[] { "Please choose a help item" }, dialogs.Messages);
                    // No queued handler or answer was left unused.
                    Assert.Equal(0, dialogs.Unanswered);
                }
            }
        }
    }
}
