namespace SPHelpCollectionBuilder
{
    partial class ManifestEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.textBoxCreateDate = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxChangeDate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxId = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxAuthor = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBoxShowFeedback = new System.Windows.Forms.CheckBox();
            this.textBoxDefaultHelpItem = new System.Windows.Forms.TextBox();
            this.textBoxRootCategory = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnReferencedCollections = new System.Windows.Forms.Button();
            this.comboBoxLcid = new System.Windows.Forms.ComboBox();
            this.label1Lcid = new System.Windows.Forms.Label();
            this.btnHelpMapBuilder = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxVersion1 = new System.Windows.Forms.TextBox();
            this.textBoxVersion2 = new System.Windows.Forms.TextBox();
            this.textBoxVersion3 = new System.Windows.Forms.TextBox();
            this.textBoxVersion4 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name: ";
            // 
            // textBoxName
            // 
            this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName.Location = new System.Drawing.Point(118, 15);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(233, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // textBoxCreateDate
            // 
            this.textBoxCreateDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCreateDate.Location = new System.Drawing.Point(118, 93);
            this.textBoxCreateDate.Name = "textBoxCreateDate";
            this.textBoxCreateDate.ReadOnly = true;
            this.textBoxCreateDate.Size = new System.Drawing.Size(233, 20);
            this.textBoxCreateDate.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Created Date: ";
            // 
            // textBoxChangeDate
            // 
            this.textBoxChangeDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChangeDate.Location = new System.Drawing.Point(118, 67);
            this.textBoxChangeDate.Name = "textBoxChangeDate";
            this.textBoxChangeDate.ReadOnly = true;
            this.textBoxChangeDate.Size = new System.Drawing.Size(233, 20);
            this.textBoxChangeDate.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Changed Date: ";
            // 
            // textBoxId
            // 
            this.textBoxId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxId.Location = new System.Drawing.Point(118, 41);
            this.textBoxId.Name = "textBoxId";
            this.textBoxId.Size = new System.Drawing.Size(233, 20);
            this.textBoxId.TabIndex = 7;
            this.textBoxId.Leave += new System.EventHandler(this.textBoxId_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "id";
            // 
            // textBoxAuthor
            // 
            this.textBoxAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAuthor.Location = new System.Drawing.Point(118, 116);
            this.textBoxAuthor.Name = "textBoxAuthor";
            this.textBoxAuthor.Size = new System.Drawing.Size(233, 20);
            this.textBoxAuthor.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Author: ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Version: ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 175);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "lcid:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 201);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Default Help Item: ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 227);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Root Category: ";
            // 
            // checkBoxShowFeedback
            // 
            this.checkBoxShowFeedback.AutoSize = true;
            this.checkBoxShowFeedback.Location = new System.Drawing.Point(20, 297);
            this.checkBoxShowFeedback.Name = "checkBoxShowFeedback";
            this.checkBoxShowFeedback.Size = new System.Drawing.Size(104, 17);
            this.checkBoxShowFeedback.TabIndex = 18;
            this.checkBoxShowFeedback.Text = "Show Feedback";
            this.checkBoxShowFeedback.UseVisualStyleBackColor = true;
            this.checkBoxShowFeedback.CheckedChanged += new System.EventHandler(this.checkBoxShowFeedback_CheckedChanged);
            // 
            // textBoxDefaultHelpItem
            // 
            this.textBoxDefaultHelpItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefaultHelpItem.Location = new System.Drawing.Point(118, 194);
            this.textBoxDefaultHelpItem.Name = "textBoxDefaultHelpItem";
            this.textBoxDefaultHelpItem.ReadOnly = true;
            this.textBoxDefaultHelpItem.Size = new System.Drawing.Size(233, 20);
            this.textBoxDefaultHelpItem.TabIndex = 21;
            // 
            // textBoxRootCategory
            // 
            this.textBoxRootCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRootCategory.Location = new System.Drawing.Point(118, 220);
            this.textBoxRootCategory.Name = "textBoxRootCategory";
            this.textBoxRootCategory.ReadOnly = true;
            this.textBoxRootCategory.Size = new System.Drawing.Size(233, 20);
            this.textBoxRootCategory.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 252);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(123, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Referenced Collections: ";
            // 
            // btnReferencedCollections
            // 
            this.btnReferencedCollections.Location = new System.Drawing.Point(149, 248);
            this.btnReferencedCollections.Name = "btnReferencedCollections";
            this.btnReferencedCollections.Size = new System.Drawing.Size(22, 20);
            this.btnReferencedCollections.TabIndex = 28;
            this.btnReferencedCollections.Text = "..";
            this.btnReferencedCollections.UseVisualStyleBackColor = true;
            this.btnReferencedCollections.Click += new System.EventHandler(this.btnReferencedCollections_Click);
            // 
            // comboBoxLcid
            // 
            this.comboBoxLcid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxLcid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxLcid.FormattingEnabled = true;
            this.comboBoxLcid.Location = new System.Drawing.Point(162, 167);
            this.comboBoxLcid.Name = "comboBoxLcid";
            this.comboBoxLcid.Size = new System.Drawing.Size(189, 21);
            this.comboBoxLcid.TabIndex = 29;
            this.comboBoxLcid.SelectedValueChanged += new System.EventHandler(this.comboBoxLcid_SelectedValueChanged);
            // 
            // label1Lcid
            // 
            this.label1Lcid.AutoSize = true;
            this.label1Lcid.Location = new System.Drawing.Point(115, 170);
            this.label1Lcid.Name = "label1Lcid";
            this.label1Lcid.Size = new System.Drawing.Size(41, 13);
            this.label1Lcid.TabIndex = 30;
            this.label1Lcid.Text = "label11";
            // 
            // btnHelpMapBuilder
            // 
            this.btnHelpMapBuilder.Location = new System.Drawing.Point(149, 274);
            this.btnHelpMapBuilder.Name = "btnHelpMapBuilder";
            this.btnHelpMapBuilder.Size = new System.Drawing.Size(22, 20);
            this.btnHelpMapBuilder.TabIndex = 32;
            this.btnHelpMapBuilder.Text = "..";
            this.btnHelpMapBuilder.UseVisualStyleBackColor = true;
            this.btnHelpMapBuilder.Click += new System.EventHandler(this.btnHelpMapBuilder_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 278);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 13);
            this.label11.TabIndex = 31;
            this.label11.Text = "Help Map Builder: ";
            // 
            // textBoxVersion1
            // 
            this.textBoxVersion1.Location = new System.Drawing.Point(118, 142);
            this.textBoxVersion1.Name = "textBoxVersion1";
            this.textBoxVersion1.Size = new System.Drawing.Size(38, 20);
            this.textBoxVersion1.TabIndex = 33;
            this.textBoxVersion1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitOnly);
            // 
            // textBoxVersion2
            // 
            this.textBoxVersion2.Location = new System.Drawing.Point(162, 142);
            this.textBoxVersion2.Name = "textBoxVersion2";
            this.textBoxVersion2.Size = new System.Drawing.Size(38, 20);
            this.textBoxVersion2.TabIndex = 34;
            this.textBoxVersion2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitOnly);
            // 
            // textBoxVersion3
            // 
            this.textBoxVersion3.Location = new System.Drawing.Point(206, 142);
            this.textBoxVersion3.Name = "textBoxVersion3";
            this.textBoxVersion3.Size = new System.Drawing.Size(38, 20);
            this.textBoxVersion3.TabIndex = 35;
            this.textBoxVersion3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitOnly);
            // 
            // textBoxVersion4
            // 
            this.textBoxVersion4.Location = new System.Drawing.Point(250, 142);
            this.textBoxVersion4.Name = "textBoxVersion4";
            this.textBoxVersion4.Size = new System.Drawing.Size(38, 20);
            this.textBoxVersion4.TabIndex = 36;
            this.textBoxVersion4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitOnly);
            // 
            // ManifestEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxVersion4);
            this.Controls.Add(this.textBoxVersion3);
            this.Controls.Add(this.textBoxVersion2);
            this.Controls.Add(this.textBoxVersion1);
            this.Controls.Add(this.btnHelpMapBuilder);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label1Lcid);
            this.Controls.Add(this.comboBoxLcid);
            this.Controls.Add(this.btnReferencedCollections);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBoxDefaultHelpItem);
            this.Controls.Add(this.textBoxRootCategory);
            this.Controls.Add(this.checkBoxShowFeedback);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxAuthor);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxId);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxChangeDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxCreateDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.label1);
            this.Name = "ManifestEditor";
            this.Size = new System.Drawing.Size(361, 347);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.TextBox textBoxCreateDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxChangeDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxId;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxAuthor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBoxShowFeedback;
        private System.Windows.Forms.TextBox textBoxDefaultHelpItem;
        private System.Windows.Forms.TextBox textBoxRootCategory;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnReferencedCollections;
        private System.Windows.Forms.ComboBox comboBoxLcid;
        private System.Windows.Forms.Label label1Lcid;
        private System.Windows.Forms.Button btnHelpMapBuilder;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxVersion1;
        private System.Windows.Forms.TextBox textBoxVersion2;
        private System.Windows.Forms.TextBox textBoxVersion3;
        private System.Windows.Forms.TextBox textBoxVersion4;
    }
}
