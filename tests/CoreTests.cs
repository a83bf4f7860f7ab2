/*
 * End-to-end tests of the Core project model against a real folder supplied by TestProject. A save
 * followed by OpenProject must read back every item type. A help item's SaveToDisk and Delete must
 * create and then remove its metadata file, content copy and manifest entry. MakeCab must pack
 * those files into one cab. The HcActualInstall and HcActualUninstall pair must report one result
 * on a first call and another on an identical repeat.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using Core;
using Xunit;

namespace Tests
{
    public class CoreTests
    {
        [Fact]
        public void OpeningAFolderReadsBackWhatASaveWrote()
        {
            using (TestProject p = new TestProject())
            {
                HCProject project = p.Open();
                HelpCategory category = p.Add<HelpCategory>("ACME.HELP.CAT");
                HelpContext context = p.Add<HelpContext>("ACME.HELP.CTX");
                p.Add<HelpCss>("ACME.HELP.CSS");
                p.Add<HelpImage>("ACME.HELP.IMG");
                HelpScript script = p.Add<HelpScript>("ACME.HELP.JS");
                HelpTopic topic = p.Add<HelpTopic>("ACME.HELP.TOPIC");
                const string created = "2020-01-31 14:05:00Z";
                // The same date string goes on four items only; the CSS and image items get none,
                // which is why the re-save check at the end loops over just these four ids.
                category.createdDate = context.createdDate = script.createdDate = topic.createdDate = created;
                topic.name = "Intro";
                topic.keywords = new List<string> { "start" };
                topic.ContentFile = p.Source("intro.htm", "<p>Intro</p>");
                topic.contentFileExtension = "htm";
                // Sort order 2 and primary false are chosen so that both fields of the reopened
                // parent can be checked below.
                topic.ManifestEntry.Parents = new List<HelpItemManifestEntryParent> { new HelpItemManifestEntryParent { Value = "ACME.HELP.CAT", sortOrder = 2, primary = false } };
                project.HelpMapContainer.HelpMap.Add(new HelpMap { key = "k1", collectionId = "ACME.HELP", contextId = "ACME.HELP.CTX" });
                // Saving writes the manifest, each item's metadata and content copy, and the help
                // map file named after the project id.
                project.SaveProjectToDisk();

                // The help maps are written without the container's root.
                Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?><helpmaps><helpmap>", p.Read("ACME.HELP.xml"));

                // OpenProject must also make the reopened project current, which the next
                // assertion checks by reference identity.
                HCProject opened = HCProjectManager.OpenProject(p.Folder);
                Assert.Same(opened, HCProjectManager.CurrentProject);
                Assert.Equal("Acme Help", opened.ProjectManifest.name);
                Assert.Equal("ACME.HELP", opened.HCId);
                Assert.IsType<HelpCategory>(opened.HelpCategory.Single(i => i.id == "ACME.HELP.CAT"));
                Assert.IsType<HelpContext>(opened.HelpContext.Single(i => i.id == "ACME.HELP.CTX"));
                Assert.IsType<HelpCss>(opened.HelpCss.Single(i => i.id == "ACME.HELP.CSS"));
                Assert.IsType<HelpImage>(opened.HelpImage.Single(i => i.id == "ACME.HELP.IMG"));
                Assert.IsType<HelpScript>(opened.HelpScript.Single(i => i.id == "ACME.HELP.JS"));
                HelpTopic read = opened.HelpTopic.Single();
                Assert.Equal("ACME.HELP.TOPIC", read.ManifestEntry.id);
                Assert.Equal("Intro", read.name);
                Assert.Equal(new[] { "start" }, read.keywords);
                // The content is read from a copy under content named by id and extension, not
                // from the intro.htm source it was taken from.
                Assert.Equal(p.PathOf("content", "ACME.HELP.TOPIC.htm"), read.ContentFile.FullName);
                Assert.Equal("<p>Intro</p>", File.ReadAllText(read.ContentFile.FullName));
                HelpItemManifestEntryParent parent = read.ManifestEntry.Parents.Single();
                Assert.Equal("ACME.HELP.CAT sort order: 2", parent.ToString());
                Assert.False(parent.primary);
                // The script was given no content file, so it reads back as null rather than as an
                // empty file.
                Assert.Null(opened.HelpScript[0].ContentFile);
                Assert.Equal("Key: k1 CollectionId: ACME.HELP ContextId: ACME.HELP.CTX", opened.HelpMapContainer.HelpMap.Single().ToString());
                Assert.Equal(p.PathOf("ACME.HELP.xml"), opened.HelpMapContainer.FilePath);

                // Saving what was read back keeps each item's creation date.
                opened.SaveProjectToDisk();
                // Each re-saved metadata file must still hold the original date string, so reading
                // and saving again must not replace it.
                foreach (string id in new[] { "CAT", "CTX", "JS", "TOPIC" })
                    Assert.Contains("<createdDate>" + created + "</createdDate>", p.Read("metadata", "ACME.HELP." + id + ".xml"));
            }
        }

        [Fact]
        public void AHelpItemSavesAndDeletesItsMetadataEntryAndContentCopy()
        {
            using (TestProject p = new TestProject())
            {
                HCProject project = p.Open();
                HelpScript script = p.Add<HelpScript>("ACME.HELP.JS");
                script.ContentFile = p.Source("menu.js", "var a;");
                script.contentFileExtension = "js";
                script.SaveToDisk();

                XmlDocument metadata = new XmlDocument();
                metadata.Load(p.PathOf("metadata", "ACME.HELP.JS.xml"));
                Assert.Equal("helpScript", metadata.DocumentElement.Name);
                // The root element is named for the item type and has no id child; the id is held
                // only by the manifest entry checked two statements below.
                Assert.Null(metadata.DocumentElement["id"]);
                Assert.Equal("var a;", p.Read("content", "ACME.HELP.JS.js"));
                Assert.Equal("ACME.HELP.JS", p.Manifest().helpItemEntries.Single().id);

                // Delete must undo all three writes and also drop the item from the project's
                // HelpScript list.
                script.Delete();

                Assert.False(File.Exists(p.PathOf("metadata", "ACME.HELP.JS.xml")));
                Assert.False(File.Exists(p.PathOf("content", "ACME.HELP.JS.js")));
                Assert.Empty(p.Manifest().helpItemEntries);
                Assert.Empty(project.HelpScript);
            }
        }

        [Fact]
        public void MakeCabPacksManifestMetadataAndContentIntoTheNamedCab()
        {
            using (TestProject p = new TestProject())
            {
                p.Open();
                HelpTopic topic = p.Add<HelpTopic>("ACME.HELP.T1");
                topic.ContentFile = p.Source("t1.htm", "<p>T1</p>");
                topic.SaveToDisk();

                string output = string.Empty;
                // MakeCab fills output through the ref parameter and returns the cab path, which
                // is the lowercased project id followed by HC.cab in the project folder.
                string cab = HCProjectManager.MakeCab(ref output);

                Assert.Equal(p.PathOf("acme.help.HC.cab"), cab);
                Assert.NotEmpty(output);
                // The gcab tool lists the archive; the expected order is manifest, then metadata,
                // then content, with backslash separators inside the cab.
                ProcessStartInfo list = new ProcessStartInfo("gcab", "-t \"" + cab + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
                string listing = Process.Start(list).StandardOutput.ReadToEnd();
                Assert.Equal(new[] { "ACME.HELP.manifest.xml", "metadata\\ACME.HELP.T1.xml", "content\\ACME.HELP.T1.htm" }, listing.Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries));
            }
        }

        [Fact]
        public void HcinstalInstallsAndUninstallsOnceAndDoesNothingOnARepeat()
        {
            using (TestProject p = new TestProject())
            {
                // The tool path and the HCCab\1033 cab location both sit under the Hive folder
                // that TestProject provides; the cab only has to exist.
                string hcinstal = Path.Combine(p.Hive, "BIN", "HCINSTAL.EXE");
                File.WriteAllText(Path.Combine(p.Hive, "HCCab", "1033", "acme.help.HC.cab"), "cab");

                // The returned output is trimmed before comparison; a first install answers "4"
                // and the identical repeat answers "32", and uninstall follows the same pattern.
                Assert.Equal("4", HCProjectManager.HcActualInstall(hcinstal, "1033", "acme.help.HC.cab").Trim());
                Assert.Equal("32", HCProjectManager.HcActualInstall(hcinstal, "1033", "acme.help.HC.cab").Trim());
                Assert.Equal("4", HCProjectManager.HcActualUninstall(hcinstal, "1033", "acme.help.HC.cab").Trim());
                Assert.Equal("32", HCProjectManager.HcActualUninstall(hcinstal, "1033", "acme.help.HC.cab").Trim());
            }
        }
    }
}
