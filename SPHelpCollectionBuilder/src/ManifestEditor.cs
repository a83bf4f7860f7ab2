/*
 * Binds one help-collection manifest to a panel of text boxes, an LCID combo and a feedback
 * checkbox, and writes the edited values back to it. LoadManifest copies the manifest into the
 * controls. HasUnsavedData compares them with the manifest, or trusts the _hasChanges flag that
 * the checkbox and the referenced-collections dialog set. SaveData copies the controls into the
 * manifest and calls SaveToDisk. The control's Leave event runs this check-and-save cycle on its
 * own, so edits are stored whenever focus moves elsewhere. The help-map button works on the
 * current project's help map rather than on this manifest.
 */
using System;
using System.Windows.Forms;

using Core;
using System.Text.RegularExpressions;

namespace SPHelpCollectionBuilder
{
    public partial class ManifestEditor : UserControl, ISavableControl
    {
        /// <summary>
        /// Set by the feedback checkbox and the referenced-collections dialog, whose changes the
        /// field comparison in HasUnsavedData does not cover. While true, until the next save,
        /// HasUnsavedData returns true without comparing fields.
        /// </summary>
        private bool _hasChanges = false;
        /// <summary>
        /// Holds the manifest being edited; null until a caller assigns Manifest.
        /// </summary>
        private HCManifest _manifest = null;

        /// <summary>
        /// Plain accessor. Assigning a manifest does not refresh the controls, so callers set it
        /// and then call LoadManifest; HasUnsavedData and SaveData read it and expect it to be set.
        /// </summary>
        public HCManifest Manifest
		{
			get { return _manifest; }
			set { _manifest = value; }
		}

        /// <summary>
        /// Fills the LCID list and selects the entry whose value is "1033" before any manifest is
        /// loaded, so the combo already has a SelectedItem, which HasUnsavedData and SaveData cast
        /// without a check.
        /// </summary>
        public ManifestEditor()
        {
            InitializeComponent();
            LoadLcidCombo();
            LocateLcidByValue("1033");
            // Leaving the control saves any pending edits through CheckUnsavedData, so no explicit
            // save action is needed.
            this.Leave += new EventHandler(CheckUnsavedData);            
        }
        
        /// <summary>
        /// Does nothing while Manifest is null. Change and creation dates are only shown here; the
        /// designer makes both boxes read-only, and neither box is compared or written back.
        /// </summary>
        public void LoadManifest()
        {
            if (Manifest != null)
            {
                textBoxName.Text = Manifest.name;
                textBoxId.Text = Manifest.id;                
                // Once an id exists it can no longer be edited; an empty id stays editable until a
                // save gives it a value.
                if (!string.IsNullOrEmpty(textBoxId.Text)) textBoxId.ReadOnly = true;
                textBoxChangeDate.Text = Manifest.changeDate; 
                textBoxCreateDate.Text = Manifest.createdDate;
                textBoxAuthor.Text = Manifest.author;
                // Runs before the LCID and the other fields are filled, so a malformed version
                // throws here and leaves those controls showing their previous values.
                LoadVersions();
                // If the manifest's lcid matches no entry, the combo keeps its current selection,
                // for example the "1033" chosen in the constructor.
                LocateLcidByValue(Manifest.lcid);
                                
                if (string.IsNullOrEmpty(Manifest.defaultHelpItem))
                {
                    // Shows a hint instead of a value. These two boxes are read-only, and this
                    // class never compares or saves them, so the hint text never reaches the
                    // manifest.
                    textBoxDefaultHelpItem.Text = "Notset, right click the help item on the tree and select \"set as default help item\"";
                    textBoxDefaultHelpItem.Multiline = true;
                }
                else
                    textBoxDefaultHelpItem.Text = Manifest.defaultHelpItem;
                
                if (string.IsNullOrEmpty(Manifest.rootCategory))
                {
                    textBoxRootCategory.Text = "Notset, right click the help item on the tree and select \"set as root category\"";
                    textBoxRootCategory.Multiline = true;
                }
                else
                    textBoxRootCategory.Text = Manifest.rootCategory;
                
                // If this changes the checkbox state, CheckedChanged fires and sets _hasChanges,
                // which is cleared again: the loaded manifest is not a change.
                checkBoxShowFeedback.Checked = Manifest.feedback.ShowBool;          
                _hasChanges = false;
            }
        }

        private void LoadVersions()
        {
            // A missing or empty version leaves the four boxes untouched, and ReadVersionString
            // then gives an empty string if they are blank.
            if (string.IsNullOrEmpty(Manifest.version))
                return;
            
            string ver = Manifest.version;
            string[] vers = System.Text.RegularExpressions.Regex.Split(ver, "\\.");
            // Any count other than four throws, so a version such as "1.0" must be corrected in
            // the manifest before it can load.
            if (vers.Length != 4 ) throw new Exception("Version number must have four parts, error version string: " + ver);

            textBoxVersion1.Text = vers[0];
            textBoxVersion2.Text = vers[1];
            textBoxVersion3.Text = vers[2];
            textBoxVersion4.Text = vers[3];
        }

        #region ISavableControl Members

        /// <summary>
        /// Needs Manifest set and an LCID selected. The comparisons are case-sensitive and ordinal
        /// in effect, so changing "Help" to "help" counts as a change.
        /// </summary>
        public bool HasUnsavedData
        {
            get
            {
                bool flag = false;

                // Returns early because the flagged changes, such as feedback or referenced
                // collections, cannot be found by the field comparison below.
                if (_hasChanges)
                    return _hasChanges;
                else
                {
                    // Each check only raises the flag; all of them run, and the result is true if
                    // any field differs.
                    if (string.Compare(textBoxName.Text, Manifest.name, false) != 0) flag = true;
                    if (string.Compare(textBoxId.Text, Manifest.id, false) != 0) flag = true;
                    if (string.Compare(textBoxAuthor.Text, Manifest.author, false) != 0) flag = true;
                    if (string.Compare(ReadVersionString(), Manifest.version, false) != 0) flag = true;

                    // Compares the stored value string, not the display text, so choosing a
                    // different language entry with the same value counts as no change.
                    LcidComboItem item = (LcidComboItem)comboBoxLcid.SelectedItem;
                    if (string.Compare(item.Value, Manifest.lcid, false) != 0) flag = true;
                    
                    if (string.Compare(textBoxName.Text, Manifest.name, false) != 0) flag = true;
                    
                    return flag;
                }
            }
        }

        /// <summary>
        /// Joins the boxes without validation. An empty box gives an empty part, for example
        /// "1..2.3"; four empty boxes give no version, like a manifest without one.
        /// </summary>
        private string ReadVersionString()
        {
            string version = textBoxVersion1.Text + "." + textBoxVersion2.Text + "." + textBoxVersion3.Text + "." + textBoxVersion4.Text;
            return version == "..." ? string.Empty : version;
        }

        /// <summary>
        /// Writes only when HasUnsavedData is true. The ".manifest" suffix is added before the id
        /// is copied, so a stored id always ends with it; an empty id stays empty and editable,
        /// for a new project saved before its id is known. The check ignores case, so
        /// "Help.MANIFEST" is kept as is.
        /// </summary>
        public void SaveData()
        {
            if (HasUnsavedData)
            {
                if (textBoxId.Text != string.Empty && !textBoxId.Text.ToLower().EndsWith(".manifest"))
                    textBoxId.Text = textBoxId.Text + ".manifest";

                Manifest.name = textBoxName.Text;
                Manifest.id = textBoxId.Text;
                // changeDate is stamped with local time on every save.
                Manifest.changeDate = System.DateTime.Now.ToString(Utils.DEFAULT_DATETIME_FORMAT_STRING);
                Manifest.author = textBoxAuthor.Text;
                Manifest.version = ReadVersionString();
                Manifest.lcid = ((LcidComboItem)comboBoxLcid.SelectedItem).Value;
                Manifest.feedback.ShowBool = checkBoxShowFeedback.Checked;   
                // Locks the id after its first save, matching what LoadManifest does for a stored
                // id.
                if (!string.IsNullOrEmpty(textBoxId.Text)) textBoxId.ReadOnly = true;

                // All fields are copied into the manifest before the disk write. If SaveToDisk
                // throws, _hasChanges stays as it was and the manifest in memory already holds the
                // new values.
                Manifest.SaveToDisk();
                // Cleared only after a successful write, so a later HasUnsavedData falls back to
                // comparing fields.
                _hasChanges = false;
            }
        }

        /// <summary>
        /// Wired to the control's Leave event in the constructor and public so other code can call
        /// it. It saves only when HasUnsavedData reports a difference.
        /// </summary>
        public void CheckUnsavedData(object sender, EventArgs e)
        {
            if (HasUnsavedData)
            {
                SaveData();
                // Raised only when this call actually wrote something, which tells the wider
                // program that a save happened here.
                Global.HAS_CHANGES_IN_MEMORY_NOT_SAVED_TO_DISK = true;
            }
        }

        #endregion

        /// <summary>
        /// The dialog is disposed by the using block whatever the result. Cancel leaves both the
        /// manifest and _hasChanges unchanged.
        /// </summary>
        private void btnReferencedCollections_Click(object sender, EventArgs e)
        {
            using (ReferencedCollectionChooser reffed = new ReferencedCollectionChooser())
            {                
                // The dialog fills itself before it is shown; this control passes it no data.
                reffed.LoadData();
                DialogResult result = reffed.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Updates the manifest in memory only. The disk write waits for the next
                    // SaveData, which the flag set below triggers.
                    Manifest.referencedCollections = reffed.ReferencedCollections;
                    // Combined with the dialog's own flag, so a change made before, such as to feedback,
                    // is still saved.
                    _hasChanges = _hasChanges || reffed.HasChanges;
                }
            }
        }

        /// <summary>
        /// Adds the suffix as soon as focus leaves the box, so the user sees the stored form, for
        /// example "help" becomes "help.manifest". An empty box is left empty.
        /// </summary>
        private void textBoxId_Leave(object sender, EventArgs e)
        {
            if (textBoxId.Text != string.Empty && !textBoxId.Text.ToLower().EndsWith(".manifest"))
            {
                textBoxId.Text = textBoxId.Text + ".manifest";
            }
        }

        /// <summary>
        /// Matches item values without regard to case. The loop does not stop at a match, so if two
        /// items shared a value the later one would end up selected.
        /// </summary>
        private void LocateLcidByValue(string aValue)
        {
            // The designer always creates the Items collection, so in practice this test only
            // guards the loop.
            if (comboBoxLcid.Items != null)
            {
                foreach (LcidComboItem item in comboBoxLcid.Items)
                {
                    if (string.Compare(item.Value, aValue, true) == 0)
                    {
                        comboBoxLcid.SelectedItem = item;
                        // Updates the label directly as well as through the selection event, so it
                        // shows the numeric value even when the selection handler does not run.
                        label1Lcid.Text = item.Value;
                    }

                }
            }
        }

        /// <summary>
        /// Each entry pairs display text with a value string; the combo shows them in this order.
        /// Values are compared as text elsewhere, so a stored lcid must be written exactly like one
        /// of these, e.g. "1033" and not "01033".
        /// </summary>
        private void LoadLcidCombo()
        {
            comboBoxLcid.Items.Add(new LcidComboItem("Afrikaans - af", "1078"));
            comboBoxLcid.Items.Add(new LcidComboItem("Albanian - sq", "1052"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - United Arab Emirates ar-ae", "14337"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Bahrain ar-bh", "15361"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Algeria ar-dz", "5121"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Egypt ar-eg", "3073"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Iraq ar-iq", "2049"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Jordan ar-jo", "11265"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Kuwait ar-kw", "13313"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Lebanon ar-lb", "12289"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Libya ar-ly", "4097"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Morocco ar-ma", "6145"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Oman ar-om", "8193"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Qatar ar-qa", "16385"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Saudi Arabia ar-sa", "1025"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Syria ar-sy", "10241"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Tunisia ar-tn", "7169"));
            comboBoxLcid.Items.Add(new LcidComboItem("Arabic - Yemen ar-ye", "9217"));
            comboBoxLcid.Items.Add(new LcidComboItem("Armenian - hy", "1067"));            
            comboBoxLcid.Items.Add(new LcidComboItem("Azeri - Latin az-az", "1068"));
            comboBoxLcid.Items.Add(new LcidComboItem("Azeri - Cyrillic az-az", "2092"));
            comboBoxLcid.Items.Add(new LcidComboItem("Basque - eu", "1069"));
            comboBoxLcid.Items.Add(new LcidComboItem("Belarusian - be", "1059"));
            comboBoxLcid.Items.Add(new LcidComboItem("Bulgarian - bg", "1026"));
            comboBoxLcid.Items.Add(new LcidComboItem("Catalan - ca", "1027"));
            comboBoxLcid.Items.Add(new LcidComboItem("Chinese - China zh-cn", "2052"));
            comboBoxLcid.Items.Add(new LcidComboItem("Chinese - Hong Kong SAR zh-hk", "3076"));
            comboBoxLcid.Items.Add(new LcidComboItem("Chinese - Macau SAR zh-mo", "5124"));
            comboBoxLcid.Items.Add(new LcidComboItem("Chinese - Singapore zh-sg", "4100"));
            comboBoxLcid.Items.Add(new LcidComboItem("Chinese - Taiwan zh-tw", "1028"));
            comboBoxLcid.Items.Add(new LcidComboItem("Croatian - hr", "1050"));
            comboBoxLcid.Items.Add(new LcidComboItem("Czech - cs", "1029"));
            comboBoxLcid.Items.Add(new LcidComboItem("Danish - da", "1030"));
            comboBoxLcid.Items.Add(new LcidComboItem("Dutch - The Netherlands nl-nl", "1043"));
            comboBoxLcid.Items.Add(new LcidComboItem("Dutch - Belgium nl-be", "2067"));
            comboBoxLcid.Items.Add(new LcidComboItem("English - Australia en-au", "3081"));
            comboBoxLcid.Items.Add(new LcidComboItem("English - Belize en-bz", "10249"));
            comboBoxLcid.Items.Add(new LcidComboItem("English - Canada en-ca", "4105"));
            comboBoxLcid.Items.Add(new LcidComboItem("English - Caribbean en-cb", "9225"));
            comboBoxLcid.Items.Add(new LcidComboItem("English - Ireland en-ie", "6153"));
            comboBoxLcid.Items.Add(new LcidComboItem("English - Jamaica en-jm", "8201"));
            comboBoxLcid.Items.Add(new LcidComboItem("English - New Zealand en-nz", "5129"));
            comboBoxLcid.Items.Add(new LcidComboItem("English - Phillippines en-ph", "13321"));
            comboBoxLcid.Items.Add(new LcidComboItem("English - South Africa en-za", "7177"));
            comboBoxLcid.Items.Add(new LcidComboItem("English - Trinidad en-tt", "11273"));
            comboBoxLcid.Items.Add(new LcidComboItem("English - United Kingdom en-gb", "2057"));
            comboBoxLcid.Items.Add(new LcidComboItem("English - United States en-us", "1033"));
            comboBoxLcid.Items.Add(new LcidComboItem("Estonian- et", "1061"));
            comboBoxLcid.Items.Add(new LcidComboItem("Farsi - fa", "1065"));
            comboBoxLcid.Items.Add(new LcidComboItem("Finnish - fi", "1035"));
            comboBoxLcid.Items.Add(new LcidComboItem("Faroese - fo", "1080"));
            comboBoxLcid.Items.Add(new LcidComboItem("French - France fr-fr", "1036"));
            comboBoxLcid.Items.Add(new LcidComboItem("French - Belgium fr-be", "2060"));
            comboBoxLcid.Items.Add(new LcidComboItem("French - Canada fr-ca", "3084"));
            comboBoxLcid.Items.Add(new LcidComboItem("French - Luxembourg fr-lu", "5132"));
            comboBoxLcid.Items.Add(new LcidComboItem("French - Switzerland fr-ch", "4108"));
            comboBoxLcid.Items.Add(new LcidComboItem("Gaelic - Ireland gd-ie", "2108"));
            comboBoxLcid.Items.Add(new LcidComboItem("Gaelic - Scotland gd", "1084"));
            comboBoxLcid.Items.Add(new LcidComboItem("German - Germany de-de", "1031"));
            comboBoxLcid.Items.Add(new LcidComboItem("German - Austria de-at", "3079"));
            comboBoxLcid.Items.Add(new LcidComboItem("German - Liechtenstein de-li", "5127"));
            comboBoxLcid.Items.Add(new LcidComboItem("German - Luxembourg de-lu", "4103"));
            comboBoxLcid.Items.Add(new LcidComboItem("German - Switzerland de-ch", "2055"));
            comboBoxLcid.Items.Add(new LcidComboItem("Greek - el", "1032"));
            comboBoxLcid.Items.Add(new LcidComboItem("Hebrew - he", "1037"));
            comboBoxLcid.Items.Add(new LcidComboItem("Hindi - hi", "1081"));
            comboBoxLcid.Items.Add(new LcidComboItem("Hungarian - hu", "1038"));
            comboBoxLcid.Items.Add(new LcidComboItem("Icelandic - is", "1039"));
            comboBoxLcid.Items.Add(new LcidComboItem("Indonesian - id", "1057"));
            comboBoxLcid.Items.Add(new LcidComboItem("Italian - Italy it-it", "1040"));
            comboBoxLcid.Items.Add(new LcidComboItem("Italian - Switzerland it-ch", "2064"));
            comboBoxLcid.Items.Add(new LcidComboItem("Japanese - ja", "1041"));
            comboBoxLcid.Items.Add(new LcidComboItem("Korean - ko", "1042"));
            comboBoxLcid.Items.Add(new LcidComboItem("Latvian - lv", "1062"));
            comboBoxLcid.Items.Add(new LcidComboItem("Lithuanian - lt", "1063"));
            comboBoxLcid.Items.Add(new LcidComboItem("FYRO Macedonian - mk", "1071"));
            comboBoxLcid.Items.Add(new LcidComboItem("Malay - Malaysia ms-my", "1086"));
            comboBoxLcid.Items.Add(new LcidComboItem("Malay Brunei ms-bn", "2110"));
            comboBoxLcid.Items.Add(new LcidComboItem("Maltese - mt", "1082"));
            comboBoxLcid.Items.Add(new LcidComboItem("Marathi - mr", "1102"));
            comboBoxLcid.Items.Add(new LcidComboItem("Norwegian - Bokmål no-no", "1044"));
            comboBoxLcid.Items.Add(new LcidComboItem("Norwegian - Nynorsk no-no", "2068"));            
            comboBoxLcid.Items.Add(new LcidComboItem("Polish - pl", "1045"));
            comboBoxLcid.Items.Add(new LcidComboItem("Portuguese - Portugal pt-pt", "2070"));
            comboBoxLcid.Items.Add(new LcidComboItem("Portuguese - Brazil pt-br", "1046"));
            comboBoxLcid.Items.Add(new LcidComboItem("Raeto-Romance - rm", "1047"));
            comboBoxLcid.Items.Add(new LcidComboItem("Romanian - Romania - ro", "1048"));
            comboBoxLcid.Items.Add(new LcidComboItem("Romanian - Republic of Moldova ro-mo", "2072"));
            comboBoxLcid.Items.Add(new LcidComboItem("Russian - ru", "1049"));
            comboBoxLcid.Items.Add(new LcidComboItem("Russian - Republic of Moldova ru-mo", "2073"));
            comboBoxLcid.Items.Add(new LcidComboItem("Sanskrit - sa", "1103"));           
            comboBoxLcid.Items.Add(new LcidComboItem("Serbian - Cyrillic sr-sp", "3098"));
            comboBoxLcid.Items.Add(new LcidComboItem("Serbian - Latin sr-sp", "2074"));
            comboBoxLcid.Items.Add(new LcidComboItem("Setsuana - tn", "1074"));
            comboBoxLcid.Items.Add(new LcidComboItem("Slovenian - sl", "1060"));
            comboBoxLcid.Items.Add(new LcidComboItem("Slovak - sk", "1051"));
            comboBoxLcid.Items.Add(new LcidComboItem("Sorbian - sb", "1070"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Spain es-es", "1034"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Argentina es-ar", "11274"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Bolivia es-bo", "16394"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Chile es-cl", "13322"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Colombia es-co", "9226"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Costa Rica es-cr", "5130"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Dominican Republic es-do", "7178"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Ecuador es-ec", "12298"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Guatemala es-gt", "4106"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Honduras es-hn", "18442"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Mexico es-mx", "2058"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Nicaragua es-ni", "19466"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Panama es-pa", "6154"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Peru es-pe", "10250"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Puerto Rico es-pr", "20490"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Paraguay es-py", "15370"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - El Salvador es-sv", "17418"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Uruguay es-uy", "14346"));
            comboBoxLcid.Items.Add(new LcidComboItem("Spanish - Venezuela es-ve", "8202"));
            comboBoxLcid.Items.Add(new LcidComboItem("Sutu - sx", "1072"));            
            comboBoxLcid.Items.Add(new LcidComboItem("Swahili - sw", "1089"));
            comboBoxLcid.Items.Add(new LcidComboItem("Swedish - Sweden sv-se", "1053"));
            comboBoxLcid.Items.Add(new LcidComboItem("Swedish - Finland sv-fi", "2077"));
            comboBoxLcid.Items.Add(new LcidComboItem("Tamil - ta", "1097"));
            comboBoxLcid.Items.Add(new LcidComboItem("Tatar - tt", "1092"));
            comboBoxLcid.Items.Add(new LcidComboItem("Thai - th", "1054"));
            comboBoxLcid.Items.Add(new LcidComboItem("Turkish - tr", "1055"));
            comboBoxLcid.Items.Add(new LcidComboItem("Tsonga - ts", "1073"));
            comboBoxLcid.Items.Add(new LcidComboItem("Ukrainian - uk", "1058"));
            comboBoxLcid.Items.Add(new LcidComboItem("Urdu - ur", "1056"));
            comboBoxLcid.Items.Add(new LcidComboItem("Uzbek - Cyrillic uz-uz", "2115"));
            comboBoxLcid.Items.Add(new LcidComboItem("Uzbek - Latin uz-uz", "1091"));
            comboBoxLcid.Items.Add(new LcidComboItem("Vietnamese - vi", "1066"));
            comboBoxLcid.Items.Add(new LcidComboItem("Xhosa - xh", "1076"));
            comboBoxLcid.Items.Add(new LcidComboItem("Yiddish - yi", "1085"));            
            comboBoxLcid.Items.Add(new LcidComboItem("Zulu - zu", "1077"));         
        }

        /// <summary>
        /// Keeps the label next to the combo showing the selected entry's numeric value; the
        /// designer hooks this to SelectedValueChanged.
        /// </summary>
        private void comboBoxLcid_SelectedValueChanged(object sender, EventArgs e)
        {
            label1Lcid.Text = ((LcidComboItem)comboBoxLcid.SelectedItem).Value;
        }

        /// <summary>
        /// Edits the current project's help map container, not this control's manifest, and does
        /// not affect _hasChanges or HasUnsavedData.
        /// </summary>
        private void btnHelpMapBuilder_Click(object sender, EventArgs e)
        {
            using (HelpMapBuilder form = new HelpMapBuilder())
            {
                form.LoadData(HCProjectManager.CurrentProject.HelpMapContainer);                
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // On OK the project's container is replaced by the dialog's and written to
                    // disk at once; on cancel nothing changes.
                    HCProjectManager.CurrentProject.HelpMapContainer = form.HCHelpMapContainer;
                    HCProjectManager.CurrentProject.HelpMapContainer.SaveToDisk();
                }
            }
        }

        /// <summary>
        /// Fires for changes made in code as well as by the user, which is why LoadManifest clears
        /// the flag after setting the checkbox.
        /// </summary>
        private void checkBoxShowFeedback_CheckedChanged(object sender, EventArgs e)
        {
            _hasChanges = true;
        }

        /// <summary>
        /// Attached by the designer to the KeyPress event of all four version boxes. Typing a dot,
        /// for example, shows the warning and the dot is not inserted.
        /// </summary>
        private void DigitOnly(object sender, KeyPressEventArgs e)
        {
            // Control characters are let through so that Backspace and similar keys still work
            // inside the boxes.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                MessageBox.Show("Digit only", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Marking the key handled keeps the character out of the text box.
                e.Handled = true;
            }
        }
    }
}
