/*
 * A modal dialog where the user picks one of six help item kinds, by radio button or by clicking
 * its icon, and types an id. On OK it creates the matching HelpItem and strips non-word characters
 * from the id. It then prefixes the current project's HCId, uppercases the result and looks it up
 * in ProjectTree. It sets DialogResult to OK only when no node with that id exists. The caller
 * must assign ProjectTree before showing the dialog, and should read HelpItem and HelpItemId only
 * after an OK result.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Core;
using SPHelpCollectionBuilder.Icons;

namespace SPHelpCollectionBuilder
{
    public partial class HelpItemTypeChooser : Form
    {
        /// <summary>
        /// Replaced on every OK click that has a type checked, even when the id is then rejected
        /// and the dialog stays open.
        /// </summary>
        private HelpItem _helpItem = null;
        public HelpItem HelpItem
        {
            get { return _helpItem; }
            set { _helpItem = value; }
        }

        /// <summary>
        /// Holds the full prefixed, uppercased id; it is set before the duplicate check, so it can
        /// hold a rejected id.
        /// </summary>
        private string _helpItemId = string.Empty;
        public string HelpItemId
        {
            get { return _helpItemId; }
            set { _helpItemId = value; }
        }

        /// <summary>
        /// btnOK_Click calls FindNodeById on this, so it must be set before OK is clicked; if it is
        /// left null, that call throws a NullReferenceException.
        /// </summary>
        private ProjectTree _projectTree = null;
        public ProjectTree ProjectTree
        {
            get { return _projectTree; }
            set { _projectTree = value; }
        }

      
        public HelpItemTypeChooser()
        {
            InitializeComponent();

            // The Type overload of GetManifestResourceStream prefixes each name with Dummy's
            // namespace, so the images must be embedded under SPHelpCollectionBuilder.Icons.
            Assembly resourceAssembly = Assembly.GetExecutingAssembly();
            pictureBoxHelpCategoryIcon.Image =
                Image.FromStream(resourceAssembly.GetManifestResourceStream
                (typeof(Dummy), "helpCategory.png"));
            pictureBoxHelpContextIcon.Image =
                Image.FromStream(resourceAssembly.GetManifestResourceStream
                                     (typeof (Dummy), "helpContext.png"));
            pictureBoxHelpCssIcon.Image =
                Image.FromStream(resourceAssembly.GetManifestResourceStream
                                     (typeof (Dummy), "helpCss.png"));
            pictureBoxHelpImageIcon.Image =
                Image.FromStream(resourceAssembly.GetManifestResourceStream
                                     (typeof (Dummy), "helpImage.png"));
            pictureBoxHelpScriptIcon.Image =
                Image.FromStream(resourceAssembly.GetManifestResourceStream
                                     (typeof (Dummy), "helpScript.png"));
            pictureBoxHelpTopicIcon.Image =
                Image.FromStream(resourceAssembly.GetManifestResourceStream
                                     (typeof (Dummy), "helpTopic.png"));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // All six radio buttons share groupBox1, so at most one is checked; the if-chain
            // simply maps that one to its HelpItem subclass.
            if (radioButtonHelpCategory.Checked)
                HelpItem = new HelpCategory();
            else if (radioButtonHelpContext.Checked)
                HelpItem = new HelpContext();
            else if (radioButtonHelpCss.Checked)
                HelpItem = new HelpCss();
            else if (radioButtonHelpImage.Checked)
                HelpItem = new HelpImage();
            else if (radioButtonHelpScript.Checked)
                HelpItem = new Core.HelpScript();
            else if (radioButtonHelpTopic.Checked)
                HelpItem = new HelpTopic();
            else
            {
                // No type chosen: warn and keep the dialog open without looking at the id.
                MessageBox.Show("Choose a help item type or cancel", "Warning",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // TidyId may show its own notice before any validation message below.
            string newHelpItemId = TidyId(textBoxId.Text);

            // Catches empty input, or input that tidying reduces to nothing; the dialog stays open
            // for another try.
            if (string.IsNullOrEmpty(newHelpItemId))
            {
                MessageBox.Show("Enter a valid Id", "Warning",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                /* Prefix the current help collection id */
                newHelpItemId =
                    HCProjectManager.CurrentProject.HCId + "." + newHelpItemId;
                /* Help item id's should always be in UPPERCASE */
                newHelpItemId = newHelpItemId.ToUpper();

                // Example: with HCId "MyHC" and typed "intro", this becomes "MYHC.INTRO".
                HelpItemId = newHelpItemId;

                /* HelpItemId must not be empty at this stage */

                /* Ensure there isnt already an existing help item with same id */
                TreeNode existingNode =
                    ProjectTree.FindNodeById(HelpItemId, true);
                // A match means another tree node already uses the id; only when none is found
                // does DialogResult become OK, which closes the modal dialog.
                if (existingNode != null)
                {
                    MessageBox.Show("There is already another help item with this id, choose a different id",
                                    "Warning",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }
                else if (string.IsNullOrEmpty(HelpItemId))
                {
                    MessageBox.Show("Enter an Id for the help item");
                }
                else
                    DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The \W pattern matches any character other than a letter, digit or underscore. For
        /// example, "my id" contains a space, so Helper rebuilds it and the user is told. "my_id"
        /// has no match and comes back unchanged, underscore included.
        /// </summary>
        private string TidyId(string inputId)
        {
            string result = inputId;
            MatchCollection nonAlphaCharsInInputId = System.Text.RegularExpressions.Regex.Matches(inputId, @"\W");
            if (nonAlphaCharsInInputId!=null && nonAlphaCharsInInputId.Count > 0)
            {
                result = Helper.TidyStringOnlyKeepAlphanumeric(inputId);
                MessageBox.Show("Non-alphanumeric characters will be removed from the id",
                                "Warning",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            return result;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton with DialogResult.Cancel set in the
            // designer, so Escape and this click end the same way.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Each icon click calls Select on the radio button beside it, so the picture works as part
        /// of that option.
        /// </summary>
        private void pictureBoxHelpCategoryIcon_Click(object sender, EventArgs e)
        {
            radioButtonHelpCategory.Select();
        }

        private void pictureBoxHelpTopicIcon_Click(object sender, EventArgs e)
        {
            radioButtonHelpTopic.Select();
        }

        private void pictureBoxHelpContextIcon_Click(object sender, EventArgs e)
        {
            radioButtonHelpContext.Select();
        }

        private void pictureBoxHelpImageIcon_Click(object sender, EventArgs e)
        {
            radioButtonHelpImage.Select();
        }

        private void pictureBoxHelpCssIcon_Click(object sender, EventArgs e)
        {
            radioButtonHelpCss.Select();
        }

        private void pictureBoxHelpScriptIcon_Click(object sender, EventArgs e)
        {
            radioButtonHelpScript.Select();
        }
    }
}
