namespace TelsaTra
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelDest = new System.Windows.Forms.Label();
            this.comboDestFormat = new System.Windows.Forms.ComboBox();
            this.textDest = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.readStringFile = new System.Windows.Forms.Button();
            this.labelSource = new System.Windows.Forms.Label();
            this.readByteFile = new System.Windows.Forms.Button();
            this.comboSourceFormat = new System.Windows.Forms.ComboBox();
            this.textSource = new System.Windows.Forms.TextBox();
            this.buttonEncode = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelDest);
            this.groupBox2.Controls.Add(this.comboDestFormat);
            this.groupBox2.Controls.Add(this.textDest);
            this.groupBox2.Location = new System.Drawing.Point(17, 230);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(788, 155);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Destination";
            // 
            // labelDest
            // 
            this.labelDest.AutoSize = true;
            this.labelDest.Location = new System.Drawing.Point(176, 25);
            this.labelDest.Name = "labelDest";
            this.labelDest.Size = new System.Drawing.Size(51, 13);
            this.labelDest.TabIndex = 19;
            this.labelDest.Text = "labelDest";
            // 
            // comboDestFormat
            // 
            this.comboDestFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDestFormat.FormattingEnabled = true;
            this.comboDestFormat.Items.AddRange(new object[] {
            "ISO-8859-15",
            "UTF8",
            "UTF16",
            "HEX-BYTES",
            "DEC-BYTES",
            "BASE-64",
            "MD5"});
            this.comboDestFormat.Location = new System.Drawing.Point(14, 21);
            this.comboDestFormat.Name = "comboDestFormat";
            this.comboDestFormat.Size = new System.Drawing.Size(155, 21);
            this.comboDestFormat.TabIndex = 10;
            // 
            // textDest
            // 
            this.textDest.Location = new System.Drawing.Point(14, 50);
            this.textDest.Multiline = true;
            this.textDest.Name = "textDest";
            this.textDest.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textDest.Size = new System.Drawing.Size(760, 92);
            this.textDest.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.readStringFile);
            this.groupBox1.Controls.Add(this.labelSource);
            this.groupBox1.Controls.Add(this.readByteFile);
            this.groupBox1.Controls.Add(this.comboSourceFormat);
            this.groupBox1.Controls.Add(this.textSource);
            this.groupBox1.Location = new System.Drawing.Point(17, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(788, 183);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Source";
            // 
            // readStringFile
            // 
            this.readStringFile.Location = new System.Drawing.Point(183, 150);
            this.readStringFile.Name = "readStringFile";
            this.readStringFile.Size = new System.Drawing.Size(158, 22);
            this.readStringFile.TabIndex = 19;
            this.readStringFile.Text = "Read string from file...";
            this.readStringFile.UseVisualStyleBackColor = true;
            this.readStringFile.Click += new System.EventHandler(this.ReadStringFile_Click);
            // 
            // labelSource
            // 
            this.labelSource.AutoSize = true;
            this.labelSource.Location = new System.Drawing.Point(176, 25);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(63, 13);
            this.labelSource.TabIndex = 18;
            this.labelSource.Text = "labelSource";
            // 
            // readByteFile
            // 
            this.readByteFile.Location = new System.Drawing.Point(14, 150);
            this.readByteFile.Name = "readByteFile";
            this.readByteFile.Size = new System.Drawing.Size(164, 22);
            this.readByteFile.TabIndex = 17;
            this.readByteFile.Text = "Read bytes from file...";
            this.readByteFile.UseVisualStyleBackColor = true;
            this.readByteFile.Click += new System.EventHandler(this.ReadByteFile_Click);
            // 
            // comboSourceFormat
            // 
            this.comboSourceFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSourceFormat.FormattingEnabled = true;
            this.comboSourceFormat.Items.AddRange(new object[] {
            "ISO-8859-15",
            "UTF8",
            "UTF16",
            "HEX-BYTES",
            "DEC-BYTES",
            "BASE-64"});
            this.comboSourceFormat.Location = new System.Drawing.Point(14, 22);
            this.comboSourceFormat.Name = "comboSourceFormat";
            this.comboSourceFormat.Size = new System.Drawing.Size(155, 21);
            this.comboSourceFormat.TabIndex = 10;
            this.comboSourceFormat.SelectedIndexChanged += new System.EventHandler(this.comboSourceFormat_SelectedIndexChanged_1);
            // 
            // textSource
            // 
            this.textSource.Location = new System.Drawing.Point(14, 50);
            this.textSource.Multiline = true;
            this.textSource.Name = "textSource";
            this.textSource.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textSource.Size = new System.Drawing.Size(760, 92);
            this.textSource.TabIndex = 7;
            // 
            // buttonEncode
            // 
            this.buttonEncode.Location = new System.Drawing.Point(325, 401);
            this.buttonEncode.Name = "buttonEncode";
            this.buttonEncode.Size = new System.Drawing.Size(152, 42);
            this.buttonEncode.TabIndex = 16;
            this.buttonEncode.Text = "Encode";
            this.buttonEncode.UseVisualStyleBackColor = true;
            this.buttonEncode.Click += new System.EventHandler(this.buttonEncode_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Location = new System.Drawing.Point(779, 6);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(25, 25);
            this.buttonAbout.TabIndex = 19;
            this.buttonAbout.Text = "?";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.ButtonAbout_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 462);
            this.Controls.Add(this.buttonAbout);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonEncode);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TelsaTra";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelDest;
        private System.Windows.Forms.ComboBox comboDestFormat;
        private System.Windows.Forms.TextBox textDest;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button readStringFile;
        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.Button readByteFile;
        private System.Windows.Forms.ComboBox comboSourceFormat;
        private System.Windows.Forms.TextBox textSource;
        private System.Windows.Forms.Button buttonEncode;
        private System.Windows.Forms.Button buttonAbout;
    }
}
