/*
 * xUnit tests drive the project tree of the main form against a throwaway project. Each test opens
 * a TestProject, adds help items, and starts the form through Ui. It queues one answer per
 * expected dialog with Dialogs before the action that raises them. It then fires a button or a
 * context-menu item and checks the recorded message texts, the selected node, the manifest and the
 * files on disk.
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
    public class ProjectTreeTests
    {
        [Fact]
        public void FindSelectsAnItemByPartOfItsId()
        {
            using (TestProject p = new TestProject())
            {
                p.Open();
                p.Add<HelpTopic>("ACME.HELP.INTRO");
                p.Add<HelpTopic>("ACME.HELP.OTHER");
                using (MainForm form = Ui.Start(p))
                using (Dialogs dialogs = new Dialogs())
                {
                    TextBox find = Ui.Get<TextBox>(form, "textBoxFind");
                    // OnKeyUp is protected on Control, so reflection is the only way to raise the
                    // key-up handler from outside. Setting Text alone does not fire it.
                    MethodInfo onKeyUp = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
                    find.Text = "OTH";
                    // The key passed is arbitrary. Only the handler running after the text change
                    // matters.
                    onKeyUp.Invoke(find, new object[] { new KeyEventArgs(Keys.H) });
                    Ui.Click(form, "btnFind");
                    Ui.Pump();

                    // projectTree is static on MainForm, so the assertion reads the tree without
                    // going through the form instance.
                    Assert.Equal("ACME.HELP.OTHER", MainForm.projectTree.Tree.SelectedNode.Text);
                    Assert.IsType<HelpItemEditor>(Ui.Get<Panel>(form, "panelEditor").Controls[0]);

                    // The single OK answers the message box for the search that matches nothing,
                    // which is expected to read "Node not found".
                    dialogs.Box(DialogResult.OK);
                    find.Text = "NONE";
                    Ui.Click(form, "btnFind");
                    Assert.Equal(new[] { "Node not found" }, dialogs.Messages);
                }
            }
        }

        [Fact]
        public void DeleteDefaultItemAndRootCategoryChangeTheManifestOnDisk()
        {
            using (TestProject p = new TestProject())
            {
                p.Open();
                p.Add<HelpCategory>("ACME.HELP.CAT");
                p.Add<HelpContext>("ACME.HELP.CTX");
                using (MainForm form = Ui.Start(p))
                using (Dialogs dialogs = new Dialogs())
                {
                    TreeNode category = Ui.Node("ACME.HELP.CAT");
                    TreeNode context = Ui.Node("ACME.HELP.CTX");
                    // Two OK answers cover the two confirmation messages from the "set" actions.
                    // The later Delete is expected to show no message of its own, since exactly
                    // two messages are asserted.
                    dialogs.Box(DialogResult.OK).Box(DialogResult.OK);

                    Ui.Menu(category, "Set as default help item").PerformClick();
                    Ui.Menu(category, "Set as root help category").PerformClick();
                    // A context node has no root-category menu item, and Ui.Menu reports a missing
                    // item by throwing ArgumentException.
                    Assert.Throws<System.ArgumentException>(() => Ui.Menu(context, "Set as root help category"));
                    Ui.Menu(context, "Delete").PerformClick();

                    Assert.Equal(new[] { "Default item has been set", "Default help category has been set" }, dialogs.Messages);
                    HCManifest manifest = p.Manifest();
                    Assert.Equal("ACME.HELP.CAT", manifest.defaultHelpItem);
                    Assert.Equal("ACME.HELP.CAT", manifest.rootCategory);
                    // After the context is deleted, the category is the only manifest entry left.
                    Assert.Equal("ACME.HELP.CAT", manifest.helpItemEntries.Single().id);
                    Assert.False(File.Exists(p.PathOf("metadata", "ACME.HELP.CTX.xml")));
                    Assert.Null(Ui.Node("ACME.HELP.CTX"));
                }
            }
        }

        [Fact]
        public void MakeCabMakesTheCabInTheProjectFolder()
        {
            using (TestProject p = new TestProject())
            {
                p.Open();
                p.Add<HelpTopic>("ACME.HELP.T1");
                using (MainForm form = Ui.Start(p))
                using (Dialogs dialogs = new Dialogs())
                {
                    dialogs.Box(DialogResult.OK);
                    // Nodes[0] is the project's root node, which carries the collection-level menu
                    // items.
                    Ui.Menu(MainForm.projectTree.Tree.Nodes[0], "Make Cab").PerformClick();

                    Assert.Equal(new[] { "A cab file has been made: " + p.PathOf("acme.help.HC.cab") }, dialogs.Messages);
                    Assert.True(File.Exists(p.PathOf("acme.help.HC.cab")));
                }
            }
        }

        [Fact]
        public void InstallAndUninstallRunHcinstalAndShowItsOutcome()
        {
            using (TestProject p = new TestProject())
            {
                HCProject project = p.Open();
                p.Add<HelpTopic>("ACME.HELP.T1");
                // A help map entry with key k1 is saved to disk before the form starts, so the
                // project holds a map when it is installed.
                project.HelpMapContainer.HelpMap.Add(new HelpMap { key = "k1" });
                project.HelpMapContainer.SaveToDisk();
                using (MainForm form = Ui.Start(p))
                using (Dialogs dialogs = new Dialogs())
                {
                    TreeNode root = MainForm.projectTree.Tree.Nodes[0];
                    // There is one answer per dialog that the four menu actions are expected to
                    // show, in the order they appear.
                    dialogs.Box(DialogResult.OK).Box(DialogResult.Yes).Box(DialogResult.OK).Box(DialogResult.Yes).Box(DialogResult.OK).Box(DialogResult.OK);

                    Ui.Menu(root, "Uninstall Help Collection").PerformClick();
                    Ui.Menu(root, "Install Help Collection").PerformClick();
                    Ui.Menu(root, "Install Help Collection").PerformClick();
                    Ui.Menu(root, "Uninstall Help Collection").PerformClick();

                    // The first uninstall finds no cab. The first install then returns 4. The
                    // second install returns 32 because the collection is already there, and the
                    // final uninstall returns 4.
                    Assert.Equal(new[] { "Outcome from HCINSTAL.EXE is 4, successful", "Outcome from HCINSTAL.EXE is 32, no action is taken. Make sure you uninstall first before re-install.", "Outcome from HCINSTAL.EXE is 4, successful" }, dialogs.Messages.Where(m => m.StartsWith("Outcome")));
                    Assert.StartsWith("A cab file with name acme.help.HC.cab does not exist", dialogs.Messages[0]);
                    Assert.True(File.Exists(Path.Combine(p.Hive, "HCCab", "1033", "acme.help.HC.cab")));
                    Assert.True(File.Exists(Path.Combine(p.Hive, "TEMPLATE", "XML", "HELP", "ACME.HELP.xml")));
                }
            }
        }

        [Fact]
        public void InstallOffersTheLocalePickerWhenTheLcidHasNoHCCabFolder()
        {
            using (TestProject p = new TestProject())
            {
                // LCID 1031 is set so that the hive has no HCCab folder for it, which makes the
                // install offer the locale picker.
                p.Open().ProjectManifest.lcid = "1031";
                p.Add<HelpTopic>("ACME.HELP.T1");
                using (MainForm form = Ui.Start(p))
                using (Dialogs dialogs = new Dialogs())
                {
                    // The picker callback first presses OK with nothing selected, which is
                    // expected to show "Please choose a locale". It then selects 1033 and
                    // confirms. Four message boxes are expected in all, answered Yes, OK, OK, OK.
                    dialogs.Box(DialogResult.Yes).Box(DialogResult.OK).Form(picker =>
                    {
                        Ui.Click(picker, "btnOK");
                        Ui.Get<ListBox>(picker, "listBoxLocales").SelectedItem = "1033";
                        Ui.Click(picker, "btnOK");
                    }).Box(DialogResult.OK).Box(DialogResult.OK);

                    Ui.Menu(MainForm.projectTree.Tree.Nodes[0], "Install Help Collection").PerformClick();

                    Assert.Equal(4, dialogs.Messages.Count);
                    Assert.Equal("Please choose a locale", dialogs.Messages[2]);
                    Assert.Equal("Outcome from HCINSTAL.EXE is 4, successful", dialogs.Messages[3]);
                    // The cab lands under the picked locale 1033, not under the project's 1031.
                    Assert.True(File.Exists(Path.Combine(p.Hive, "HCCab", "1033", "acme.help.HC.cab")));
                }
            }
        }
    }
}
