/*
 * Shows fixed, read-only help text about the Workflows tab in a dialog that cannot be resized,
 * minimized or maximized.
 */
using System;
using System.Windows.Forms;

namespace Obvodex.STSeries.SignAndSave {

    /// <summary>
    /// Explains the Workflows tab of Preferences. Opened modally from its Help button.
    /// </summary>
    public class WorkflowHelp : System.Windows.Forms.Form {
        private System.Windows.Forms.TextBox uiTextBoxHelp;
        private System.Windows.Forms.Button uiButtonOK;

        public WorkflowHelp() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Also reached by pressing Enter, since this button is the form's AcceptButton.
        /// </summary>
        private void UI_Button_OK_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void InitializeComponent() {
            this.uiTextBoxHelp = new System.Windows.Forms.TextBox();
            this.uiButtonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // uiTextBoxHelp
            // 
            this.uiTextBoxHelp.Location = new System.Drawing.Point(12, 12);
            this.uiTextBoxHelp.Multiline = true;
            this.uiTextBoxHelp.Name = "uiTextBoxHelp";
            this.uiTextBoxHelp.ReadOnly = true;
            this.uiTextBoxHelp.Size = new System.Drawing.Size(400, 150);
            this.uiTextBoxHelp.TabIndex = 0;
            this.uiTextBoxHelp.TabStop = false;
            this.uiTextBoxHelp.Text = "The Workflows tab sets what follows a signature in each program: Sign And Save, "
                + "Adobe Acrobat, MS Word and MS Excel.\r\n\r\n"
                + "No Workflow: the signature is only signed and saved.\r\n"
                + "Custom Workflow: the workflow file chosen with the button, which opens in the "
                + "settings folder (Obvodex\\SignAndSave), is used.\r\n\r\n"
                + "The choices are kept in WorkflowPreferences.xml when Save is pressed.";
            // 
            // uiButtonOK
            // 
            this.uiButtonOK.Location = new System.Drawing.Point(337, 172);
            this.uiButtonOK.Name = "uiButtonOK";
            this.uiButtonOK.Size = new System.Drawing.Size(75, 23);
            this.uiButtonOK.TabIndex = 1;
            this.uiButtonOK.Text = "OK";
            this.uiButtonOK.UseVisualStyleBackColor = true;
            this.uiButtonOK.Click += new System.EventHandler(this.UI_Button_OK_Click);
            // 
            // WorkflowHelp
            // 
            this.AcceptButton = this.uiButtonOK;
            this.ClientSize = new System.Drawing.Size(424, 207);
            this.Controls.Add(this.uiButtonOK);
            this.Controls.Add(this.uiTextBoxHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WorkflowHelp";
            this.Text = "Workflow Help";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
