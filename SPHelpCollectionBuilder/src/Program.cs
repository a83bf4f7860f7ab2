using System;
using System.Windows.Forms;

namespace SPHelpCollectionBuilder
{
    static class Program
    {
        /// <summary>
        /// The first argument, when given, is the project folder to open.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            MainForm mainForm = new MainForm();
            if (args.Length > 0)
                mainForm.OpenProject(args[0]);

            Application.Run(mainForm);
        }
    }
}
