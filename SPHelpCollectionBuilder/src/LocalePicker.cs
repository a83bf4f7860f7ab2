/*
 * Lets the user pick one subfolder of the HCCab folder under ConfigManager.HiveLocation: the
 * constructor lists the folder names, and OK turns the chosen name back into a full path, then
 * closes with DialogResult.OK.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SPHelpCollectionBuilder
{
    /// <summary>
    /// Picks a locale folder under the 12 hive's HCCab folder.
    /// </summary>
    public partial class LocalePicker : Form
    {
        private string _selectedLocaleFolder = string.Empty;
        public string SelectedLocaleFolder
        {
            get { return _selectedLocaleFolder; }
            set { _selectedLocaleFolder = value; }
        }

        public LocalePicker()
        {
            InitializeComponent();
            // Folders are read once, at construction, so folders created while the dialog is open
            // are not listed.
            foreach (DirectoryInfo localeFolder in new DirectoryInfo(ConfigManager.HiveLocation + "\\\\HCCab").GetDirectories())
            {
                listBoxLocales.Items.Add(localeFolder.Name);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected the dialog stays open and SelectedLocaleFolder keeps its
            // previous value, empty by default.
            if (listBoxLocales.SelectedItem == null)
            {
                MessageBox.Show("Please choose a locale", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SelectedLocaleFolder = ConfigManager.HiveLocation + "\\\\HCCab\\" + listBoxLocales.SelectedItem;
            DialogResult = DialogResult.OK;
        }
    }
}
