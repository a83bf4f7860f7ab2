using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Core;
using SPHelpCollectionBuilder;

namespace Tests
{
    /// <summary>
    /// A new project folder and a copy of the stand-in 12 hive, which ProgramFiles points at, for
    /// each test; the shared static state starts clean.
    /// </summary>
    public class TestProject : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "hctest-" + Guid.NewGuid().ToString("N"));
        public readonly string Folder;
        public readonly string Hive;

        public TestProject()
        {
            Folder = Directory.CreateDirectory(Path.Combine(Root, "project")).FullName;
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(stubs, "stubs")))
                stubs = Path.GetDirectoryName(stubs);
            Process.Start("cp", "-r \"" + Path.Combine(stubs, "stubs", "ProgramFiles") + "\" \"" + Root + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("ProgramFiles", Path.Combine(Root, "ProgramFiles"));
            Hive = Path.Combine(Root, "ProgramFiles", "Common Files", "Microsoft Shared", "web server extensions", "12");
            Global.CurrentSelectedHelpItemId = string.Empty;
            Global.HAS_CHANGES_IN_MEMORY_NOT_SAVED_TO_DISK = false;
            Utils.UpdateWarningHandler = delegate(string message) { };
        }

        public string PathOf(params string[] parts)
        {
            return Path.Combine(Folder, Path.Combine(parts));
        }

        public string Read(params string[] parts)
        {
            return File.ReadAllText(PathOf(parts));
        }

        /// <summary>
        /// Opens the folder as a project with the id ACME.HELP.manifest and lcid 1033, saved.
        /// </summary>
        public HCProject Open()
        {
            HCProject project = HCProjectManager.OpenProject(Folder);
            project.ProjectManifest.id = "ACME.HELP.manifest";
            project.ProjectManifest.name = "Acme Help";
            project.ProjectManifest.lcid = "1033";
            project.ProjectManifest.SaveToDisk();
            return project;
        }

        /// <summary>
        /// Adds an item as ProjectTree does: id, entry id, list, save.
        /// </summary>
        public T Add<T>(string id) where T : HelpItem, ISavable, new()
        {
            T item = new T();
            item.id = id;
            item.ManifestEntry.id = id;
            HCProjectManager.CurrentProject.ListOf(typeof(T)).Add(item);
            item.SaveToDisk();
            return item;
        }

        public FileInfo Source(string name, string text)
        {
            File.WriteAllText(Path.Combine(Root, name), text);
            return new FileInfo(Path.Combine(Root, name));
        }

        public HCManifest Manifest()
        {
            return (HCManifest)Utils.Deserialize(Read("manifest.xml"), typeof(HCManifest));
        }

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }
    }

    /// <summary>
    /// Answers, in order, the modal forms and message boxes that the code under test opens: a
    /// WinForms timer hands the newest unanswered modal form to the next answer. Message box
    /// texts are kept in Messages. All answers are given before the action that opens them.
    /// </summary>
    public class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly Queue<Action<Form>> _answers = new Queue<Action<Form>>();
        // Forms whose answer is handed on or still running: a message box of their own may be
        // shown or hidden while the timer ticks, so they can look like the newest waiting form.
        private readonly HashSet<Form> _answering = new HashSet<Form>();
        private readonly Timer _timer = new Timer();

        public Dialogs()
        {
            _timer.Interval = 50;
            _timer.Tick += delegate
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    Form form = Application.OpenForms[i];
                    if (form.Modal && form.Visible)
                    {
                        // The newest modal form only: one already answered is left to close, one
                        // whose answer runs is left to it.
                        if (form.DialogResult != DialogResult.None || _answering.Contains(form))
                            break;
                        // An answer runs after this tick, since the timer does not tick inside its
                        // own handler and the answer may open another modal form. A form that no
                        // answer waits for is noted and cancelled, so a test fails and goes on.
                        if (_answers.Count > 0)
                        {
                            _answering.Add(form);
                            form.BeginInvoke(new Action<Action<Form>, Form>(Answer), _answers.Dequeue(), form);
                        }
                        else
                        {
                            Messages.Add("Unexpected: " + TextOf(form));
                            form.DialogResult = DialogResult.Cancel;
                        }
                        break;
                    }
                }
            };
            _timer.Start();
        }

        /// <summary>
        /// An assertion that fails inside an answer is noted, so the test fails on Messages.
        /// </summary>
        private void Answer(Action<Form> answer, Form form)
        {
            try
            {
                answer(form);
            }
            catch (Exception e)
            {
                Messages.Add("Failed: " + e.Message);
            }
            finally
            {
                _answering.Remove(form);
            }
        }

        private static string TextOf(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? form.Text : (string)text.GetValue(form);
        }

        public int Unanswered
        {
            get { return _answers.Count; }
        }

        public Dialogs Form(Action<Form> answer)
        {
            _answers.Enqueue(answer);
            return this;
        }

        /// <summary>
        /// Closes a message box with this result and keeps its text.
        /// </summary>
        public Dialogs Box(DialogResult result)
        {
            return Form(delegate(Form form)
            {
                Messages.Add(TextOf(form));
                form.DialogResult = result;
            });
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }

    public static class Ui
    {
        public static T Get<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Control parent, string name)
        {
            Get<Button>(parent, name).PerformClick();
        }

        public static void Type(Control parent, string name, string text)
        {
            Get<Control>(parent, name).Text = text;
        }

        public static MenuItem Menu(TreeNode node, string text)
        {
            foreach (MenuItem item in node.ContextMenu.MenuItems)
            {
                if (item.Text == text)
                    return item;
            }
            throw new ArgumentException(text);
        }

        public static MainForm Start(TestProject project)
        {
            MainForm form = new MainForm();
            form.OpenProject(project.Folder);
            form.Show();
            Pump();
            return form;
        }

        public static TreeNode Node(string id)
        {
            return MainForm.projectTree.FindNodeById(id, true);
        }

        public static void Select(TreeView tree, TreeNode node)
        {
            tree.SelectedNode = node;
            Pump();
        }

        /// <summary>
        /// Moves focus out of the editor to the tree, as a click on the tree does.
        /// </summary>
        public static void LeaveEditor(MainForm form, string fieldInEditor)
        {
            Get<Control>(form, fieldInEditor).Focus();
            Pump();
            MainForm.projectTree.Tree.Focus();
            Pump();
        }

        /// <summary>
        /// Answers Mono's open file dialog: the file name typed, then Open.
        /// </summary>
        public static void ChooseFile(Form dialog, string path)
        {
            foreach (Control control in dialog.Controls)
            {
                if (control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                    control.Text = path;
            }
            foreach (Control control in dialog.Controls)
            {
                if (control is Button && control.Text == "Open")
                    ((Button)control).PerformClick();
            }
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }
    }
}
