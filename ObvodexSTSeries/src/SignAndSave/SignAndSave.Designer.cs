namespace Obvodex.STSeries.SignAndSave
{
    partial class SignAndSave
    {
        private System.Windows.Forms.Panel uiPanelSignature;
        private System.Windows.Forms.Button uiButtonAccept;
        private System.Windows.Forms.Button uiButtonClear;
        private System.Windows.Forms.Button uiButtonOK;
        private System.Windows.Forms.Button uiButtonPreferences;
        private System.Windows.Forms.Button uiButtonAbout;
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///  true if managed resources should be disposed; otherwise, false.
        /// </param>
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
            this.uiPanelSignature = new System.Windows.Forms.Panel();
            this.uiButtonAccept = new System.Windows.Forms.Button();
            this.uiButtonClear = new System.Windows.Forms.Button();
            this.uiButtonOK = new System.Windows.Forms.Button();
            this.uiButtonPreferences = new System.Windows.Forms.Button();
            this.uiButtonAbout = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // uiPanelSignature
            // 
            this.uiPanelSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiPanelSignature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uiPanelSignature.Cursor = System.Windows.Forms.Cursors.Cross;
            this.uiPanelSignature.Location = new System.Drawing.Point(12, 12);
            this.uiPanelSignature.Name = "uiPanelSignature";
            this.uiPanelSignature.Size = new System.Drawing.Size(400, 150);
            this.uiPanelSignature.TabIndex = 0;
            this.uiPanelSignature.Paint += new System.Windows.Forms.PaintEventHandler(this.UI_Panel_Signature_Paint);
            this.uiPanelSignature.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UI_Panel_Signature_MouseDown);
            this.uiPanelSignature.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UI_Panel_Signature_MouseMove);
            this.uiPanelSignature.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UI_Panel_Signature_MouseUp);
            // 
            // uiButtonAccept
            // 
            this.uiButtonAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButtonAccept.Location = new System.Drawing.Point(12, 174);
            this.uiButtonAccept.Name = "uiButtonAccept";
            this.uiButtonAccept.Size = new System.Drawing.Size(70, 23);
            this.uiButtonAccept.TabIndex = 1;
            this.uiButtonAccept.Text = "Accept";
            this.uiButtonAccept.UseVisualStyleBackColor = true;
            this.uiButtonAccept.Click += new System.EventHandler(this.UI_Button_Accept_Click);
            // 
            // uiButtonClear
            // 
            this.uiButtonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButtonClear.Location = new System.Drawing.Point(88, 174);
            this.uiButtonClear.Name = "uiButtonClear";
            this.uiButtonClear.Size = new System.Drawing.Size(70, 23);
            this.uiButtonClear.TabIndex = 2;
            this.uiButtonClear.Text = "Clear";
            this.uiButtonClear.UseVisualStyleBackColor = true;
            this.uiButtonClear.Click += new System.EventHandler(this.UI_Button_Clear_Click);
            // 
            // uiButtonOK
            // 
            this.uiButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButtonOK.Location = new System.Drawing.Point(164, 174);
            this.uiButtonOK.Name = "uiButtonOK";
            this.uiButtonOK.Size = new System.Drawing.Size(70, 23);
            this.uiButtonOK.TabIndex = 3;
            this.uiButtonOK.Text = "OK";
            this.uiButtonOK.UseVisualStyleBackColor = true;
            this.uiButtonOK.Click += new System.EventHandler(this.UI_Button_OK_Click);
            // 
            // uiButtonPreferences
            // 
            this.uiButtonPreferences.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButtonPreferences.Location = new System.Drawing.Point(245, 174);
            this.uiButtonPreferences.Name = "uiButtonPreferences";
            this.uiButtonPreferences.Size = new System.Drawing.Size(87, 23);
            this.uiButtonPreferences.TabIndex = 4;
            this.uiButtonPreferences.Text = "Preferences...";
            this.uiButtonPreferences.UseVisualStyleBackColor = true;
            this.uiButtonPreferences.Click += new System.EventHandler(this.UI_Button_Preferences_Click);
            // 
            // uiButtonAbout
            // 
            this.uiButtonAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButtonAbout.Location = new System.Drawing.Point(337, 174);
            this.uiButtonAbout.Name = "uiButtonAbout";
            this.uiButtonAbout.Size = new System.Drawing.Size(75, 23);
            this.uiButtonAbout.TabIndex = 5;
            this.uiButtonAbout.Text = "About...";
            this.uiButtonAbout.UseVisualStyleBackColor = true;
            this.uiButtonAbout.Click += new System.EventHandler(this.UI_Button_About_Click);
            // 
            // SignAndSave
            // 
            this.ClientSize = new System.Drawing.Size(424, 209);
            this.Controls.Add(this.uiButtonAbout);
            this.Controls.Add(this.uiButtonPreferences);
            this.Controls.Add(this.uiButtonOK);
            this.Controls.Add(this.uiButtonClear);
            this.Controls.Add(this.uiButtonAccept);
            this.Controls.Add(this.uiPanelSignature);
            this.Name = "SignAndSave";
            this.Text = "ScripTouch™ Sign And Save";
            this.ResumeLayout(false);

        }
    }
}
