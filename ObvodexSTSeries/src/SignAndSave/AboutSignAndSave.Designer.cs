namespace Obvodex.STSeries.SignAndSave
{
    partial class AboutSignAndSave
    {
        private System.Windows.Forms.PictureBox uiPictureBoxLogo;
        private System.Windows.Forms.Label uiLabelVersion;
        private System.Windows.Forms.Label uiLabelCopyright;
        private System.Windows.Forms.Button uiButtonOK;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutSignAndSave));
            this.uiPictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.uiLabelVersion = new System.Windows.Forms.Label();
            this.uiLabelCopyright = new System.Windows.Forms.Label();
            this.uiButtonOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiPictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPictureBoxLogo
            // 
            this.uiPictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("uiPictureBoxLogo.Image")));
            this.uiPictureBoxLogo.Location = new System.Drawing.Point(12, 12);
            this.uiPictureBoxLogo.Name = "uiPictureBoxLogo";
            this.uiPictureBoxLogo.Size = new System.Drawing.Size(100, 82);
            this.uiPictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.uiPictureBoxLogo.TabIndex = 0;
            this.uiPictureBoxLogo.TabStop = false;
            // 
            // uiLabelVersion
            // 
            this.uiLabelVersion.AutoSize = true;
            this.uiLabelVersion.BackColor = System.Drawing.Color.Transparent;
            this.uiLabelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiLabelVersion.Location = new System.Drawing.Point(9, 117);
            this.uiLabelVersion.MaximumSize = new System.Drawing.Size(314, 100);
            this.uiLabelVersion.Name = "uiLabelVersion";
            this.uiLabelVersion.Size = new System.Drawing.Size(287, 17);
            this.uiLabelVersion.TabIndex = 1;
            this.uiLabelVersion.Text = "ScripTouch™ Sign And Save Version 0.0.0.0";
            this.uiLabelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabelCopyright
            // 
            this.uiLabelCopyright.BackColor = System.Drawing.Color.Transparent;
            this.uiLabelCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiLabelCopyright.Location = new System.Drawing.Point(12, 188);
            this.uiLabelCopyright.Name = "uiLabelCopyright";
            this.uiLabelCopyright.Size = new System.Drawing.Size(303, 23);
            this.uiLabelCopyright.TabIndex = 2;
            this.uiLabelCopyright.Text = "Copyright © 2013 Obvodex Corporation";
            this.uiLabelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiButtonOK
            // 
            this.uiButtonOK.Location = new System.Drawing.Point(240, 238);
            this.uiButtonOK.Name = "uiButtonOK";
            this.uiButtonOK.Size = new System.Drawing.Size(75, 23);
            this.uiButtonOK.TabIndex = 4;
            this.uiButtonOK.Text = "OK";
            this.uiButtonOK.UseVisualStyleBackColor = true;
            this.uiButtonOK.Click += new System.EventHandler(this.UI_Button_OK_Click);
            // 
            // AboutSignAndSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 273);
            this.Controls.Add(this.uiButtonOK);
            this.Controls.Add(this.uiLabelCopyright);
            this.Controls.Add(this.uiLabelVersion);
            this.Controls.Add(this.uiPictureBoxLogo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AboutSignAndSave";
            this.Text = "About ScripTouch™ Sign And Save";
            ((System.ComponentModel.ISupportInitialize)(this.uiPictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
