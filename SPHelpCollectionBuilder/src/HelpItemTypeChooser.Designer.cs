namespace SPHelpCollectionBuilder
{
    partial class HelpItemTypeChooser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpItemTypeChooser));
            this.radioButtonHelpCategory = new System.Windows.Forms.RadioButton();
            this.radioButtonHelpTopic = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBoxHelpTopicIcon = new System.Windows.Forms.PictureBox();
            this.pictureBoxHelpContextIcon = new System.Windows.Forms.PictureBox();
            this.pictureBoxHelpImageIcon = new System.Windows.Forms.PictureBox();
            this.pictureBoxHelpCssIcon = new System.Windows.Forms.PictureBox();
            this.pictureBoxHelpScriptIcon = new System.Windows.Forms.PictureBox();
            this.pictureBoxHelpCategoryIcon = new System.Windows.Forms.PictureBox();
            this.radioButtonHelpScript = new System.Windows.Forms.RadioButton();
            this.radioButtonHelpCss = new System.Windows.Forms.RadioButton();
            this.radioButtonHelpImage = new System.Windows.Forms.RadioButton();
            this.radioButtonHelpContext = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.textBoxId = new System.Windows.Forms.TextBox();
            this.lblId = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpTopicIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpContextIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpImageIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpCssIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpScriptIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpCategoryIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButtonHelpCategory
            // 
            this.radioButtonHelpCategory.AutoSize = true;
            this.radioButtonHelpCategory.Location = new System.Drawing.Point(29, 18);
            this.radioButtonHelpCategory.Name = "radioButtonHelpCategory";
            this.radioButtonHelpCategory.Size = new System.Drawing.Size(92, 17);
            this.radioButtonHelpCategory.TabIndex = 0;
            this.radioButtonHelpCategory.TabStop = true;
            this.radioButtonHelpCategory.Text = "Help Category";
            this.radioButtonHelpCategory.UseVisualStyleBackColor = true;
            // 
            // radioButtonHelpTopic
            // 
            this.radioButtonHelpTopic.AutoSize = true;
            this.radioButtonHelpTopic.Location = new System.Drawing.Point(29, 41);
            this.radioButtonHelpTopic.Name = "radioButtonHelpTopic";
            this.radioButtonHelpTopic.Size = new System.Drawing.Size(77, 17);
            this.radioButtonHelpTopic.TabIndex = 1;
            this.radioButtonHelpTopic.TabStop = true;
            this.radioButtonHelpTopic.Text = "Help Topic";
            this.radioButtonHelpTopic.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(293, 225);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pictureBoxHelpTopicIcon);
            this.groupBox1.Controls.Add(this.pictureBoxHelpContextIcon);
            this.groupBox1.Controls.Add(this.pictureBoxHelpImageIcon);
            this.groupBox1.Controls.Add(this.pictureBoxHelpCssIcon);
            this.groupBox1.Controls.Add(this.pictureBoxHelpScriptIcon);
            this.groupBox1.Controls.Add(this.pictureBoxHelpCategoryIcon);
            this.groupBox1.Controls.Add(this.radioButtonHelpScript);
            this.groupBox1.Controls.Add(this.radioButtonHelpCss);
            this.groupBox1.Controls.Add(this.radioButtonHelpImage);
            this.groupBox1.Controls.Add(this.radioButtonHelpContext);
            this.groupBox1.Controls.Add(this.radioButtonHelpCategory);
            this.groupBox1.Controls.Add(this.radioButtonHelpTopic);
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 173);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Choose a help item type";
            // 
            // pictureBoxHelpTopicIcon
            // 
            this.pictureBoxHelpTopicIcon.Location = new System.Drawing.Point(7, 42);
            this.pictureBoxHelpTopicIcon.Name = "pictureBoxHelpTopicIcon";
            this.pictureBoxHelpTopicIcon.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHelpTopicIcon.TabIndex = 12;
            this.pictureBoxHelpTopicIcon.TabStop = false;
            this.pictureBoxHelpTopicIcon.Click += new System.EventHandler(this.pictureBoxHelpTopicIcon_Click);
            // 
            // pictureBoxHelpContextIcon
            // 
            this.pictureBoxHelpContextIcon.Location = new System.Drawing.Point(7, 65);
            this.pictureBoxHelpContextIcon.Name = "pictureBoxHelpContextIcon";
            this.pictureBoxHelpContextIcon.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHelpContextIcon.TabIndex = 11;
            this.pictureBoxHelpContextIcon.TabStop = false;
            this.pictureBoxHelpContextIcon.Click += new System.EventHandler(this.pictureBoxHelpContextIcon_Click);
            // 
            // pictureBoxHelpImageIcon
            // 
            this.pictureBoxHelpImageIcon.Location = new System.Drawing.Point(7, 88);
            this.pictureBoxHelpImageIcon.Name = "pictureBoxHelpImageIcon";
            this.pictureBoxHelpImageIcon.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHelpImageIcon.TabIndex = 10;
            this.pictureBoxHelpImageIcon.TabStop = false;
            this.pictureBoxHelpImageIcon.Click += new System.EventHandler(this.pictureBoxHelpImageIcon_Click);
            // 
            // pictureBoxHelpCssIcon
            // 
            this.pictureBoxHelpCssIcon.Location = new System.Drawing.Point(7, 111);
            this.pictureBoxHelpCssIcon.Name = "pictureBoxHelpCssIcon";
            this.pictureBoxHelpCssIcon.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHelpCssIcon.TabIndex = 9;
            this.pictureBoxHelpCssIcon.TabStop = false;
            this.pictureBoxHelpCssIcon.Click += new System.EventHandler(this.pictureBoxHelpCssIcon_Click);
            // 
            // pictureBoxHelpScriptIcon
            // 
            this.pictureBoxHelpScriptIcon.Location = new System.Drawing.Point(7, 134);
            this.pictureBoxHelpScriptIcon.Name = "pictureBoxHelpScriptIcon";
            this.pictureBoxHelpScriptIcon.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHelpScriptIcon.TabIndex = 8;
            this.pictureBoxHelpScriptIcon.TabStop = false;
            this.pictureBoxHelpScriptIcon.Click += new System.EventHandler(this.pictureBoxHelpScriptIcon_Click);
            // 
            // pictureBoxHelpCategoryIcon
            // 
            this.pictureBoxHelpCategoryIcon.Location = new System.Drawing.Point(7, 19);
            this.pictureBoxHelpCategoryIcon.Name = "pictureBoxHelpCategoryIcon";
            this.pictureBoxHelpCategoryIcon.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHelpCategoryIcon.TabIndex = 6;
            this.pictureBoxHelpCategoryIcon.TabStop = false;
            this.pictureBoxHelpCategoryIcon.Click += new System.EventHandler(this.pictureBoxHelpCategoryIcon_Click);
            // 
            // radioButtonHelpScript
            // 
            this.radioButtonHelpScript.AutoSize = true;
            this.radioButtonHelpScript.Location = new System.Drawing.Point(29, 133);
            this.radioButtonHelpScript.Name = "radioButtonHelpScript";
            this.radioButtonHelpScript.Size = new System.Drawing.Size(77, 17);
            this.radioButtonHelpScript.TabIndex = 5;
            this.radioButtonHelpScript.TabStop = true;
            this.radioButtonHelpScript.Text = "Help Script";
            this.radioButtonHelpScript.UseVisualStyleBackColor = true;
            // 
            // radioButtonHelpCss
            // 
            this.radioButtonHelpCss.AutoSize = true;
            this.radioButtonHelpCss.Location = new System.Drawing.Point(29, 110);
            this.radioButtonHelpCss.Name = "radioButtonHelpCss";
            this.radioButtonHelpCss.Size = new System.Drawing.Size(67, 17);
            this.radioButtonHelpCss.TabIndex = 4;
            this.radioButtonHelpCss.TabStop = true;
            this.radioButtonHelpCss.Text = "Help Css";
            this.radioButtonHelpCss.UseVisualStyleBackColor = true;
            // 
            // radioButtonHelpImage
            // 
            this.radioButtonHelpImage.AutoSize = true;
            this.radioButtonHelpImage.Location = new System.Drawing.Point(29, 87);
            this.radioButtonHelpImage.Name = "radioButtonHelpImage";
            this.radioButtonHelpImage.Size = new System.Drawing.Size(79, 17);
            this.radioButtonHelpImage.TabIndex = 3;
            this.radioButtonHelpImage.TabStop = true;
            this.radioButtonHelpImage.Text = "Help Image";
            this.radioButtonHelpImage.UseVisualStyleBackColor = true;
            // 
            // radioButtonHelpContext
            // 
            this.radioButtonHelpContext.AutoSize = true;
            this.radioButtonHelpContext.Location = new System.Drawing.Point(29, 64);
            this.radioButtonHelpContext.Name = "radioButtonHelpContext";
            this.radioButtonHelpContext.Size = new System.Drawing.Size(86, 17);
            this.radioButtonHelpContext.TabIndex = 2;
            this.radioButtonHelpContext.TabStop = true;
            this.radioButtonHelpContext.Text = "Help Context";
            this.radioButtonHelpContext.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(374, 225);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // textBoxId
            // 
            this.textBoxId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxId.Location = new System.Drawing.Point(12, 199);
            this.textBoxId.Name = "textBoxId";
            this.textBoxId.Size = new System.Drawing.Size(439, 20);
            this.textBoxId.TabIndex = 5;
            // 
            // lblId
            // 
            this.lblId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblId.AutoSize = true;
            this.lblId.Location = new System.Drawing.Point(9, 183);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(93, 13);
            this.lblId.TabIndex = 6;
            this.lblId.Text = "ID of the help item";
            // 
            // HelpItemTypeChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(453, 253);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.textBoxId);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpItemTypeChooser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose Help Item Type";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpTopicIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpContextIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpImageIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpCssIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpScriptIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpCategoryIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radioButtonHelpCategory;
        private System.Windows.Forms.RadioButton radioButtonHelpTopic;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton radioButtonHelpScript;
        private System.Windows.Forms.RadioButton radioButtonHelpCss;
        private System.Windows.Forms.RadioButton radioButtonHelpImage;
        private System.Windows.Forms.RadioButton radioButtonHelpContext;
        private System.Windows.Forms.TextBox textBoxId;
        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.PictureBox pictureBoxHelpTopicIcon;
        private System.Windows.Forms.PictureBox pictureBoxHelpContextIcon;
        private System.Windows.Forms.PictureBox pictureBoxHelpImageIcon;
        private System.Windows.Forms.PictureBox pictureBoxHelpCssIcon;
        private System.Windows.Forms.PictureBox pictureBoxHelpScriptIcon;
        private System.Windows.Forms.PictureBox pictureBoxHelpCategoryIcon;
    }
}
