/*
 * Builds a gray dialog that explains three choices and reports the one picked through
 * DialogResult: Save All gives Yes, Save RGB Only gives No, and Cancel gives Cancel. Enter picks
 * Save All as the AcceptButton, and Escape picks Cancel as the CancelButton.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZalmeTo;

namespace LorbeVan.WizardWindows {
    /// <summary>
    /// Asked when the white balance wizard finishes: Save All returns Yes, Save RGB Only returns
    /// No, Cancel returns Cancel.
    /// </summary>
    public class MessageBoxTips : MPGrayStyleForm {

        private Panel MainPnl;
        private Label lblTips;
        private FlowLayoutPanel btnFlowLayoutPanel;
        private Button btnSaveAll;
        private Button btnSaveRGBOnly;
        private Button btnCancel;
        private IContainer components = null;

        public MessageBoxTips() {
            InitializeComponent();
            ApplyLanguage();
        }

        public void ApplyLanguage() {
            Text = MPLanguage.Translate("Tip");
            lblTips.Text = MPLanguage.Translate("1. Save All : Save the current white balance calibration preset exposure parameters (including exposure intensity, ExplR, G, B channel parameters), and apply them all.\r\n2. Save RGB  Only: Only apply the current white balance RGB channel parameters.\r\n3. Cancel: Close the prompt box only, and do not apply any parameters.");
            btnSaveAll.Text = MPLanguage.Translate("Save All");
            btnSaveRGBOnly.Text = MPLanguage.Translate("Save RGB Only");
            btnCancel.Text = MPLanguage.Translate("Cancel");
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button panel flows right to left and gets Cancel first, so on screen the buttons
        /// read Save All, Save RGB Only, Cancel from left to right.
        /// </summary>
        private void InitializeComponent() {
            this.MainPnl = new System.Windows.Forms.Panel();
            this.lblTips = new System.Windows.Forms.Label();
            this.btnFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSaveRGBOnly = new System.Windows.Forms.Button();
            this.btnSaveAll = new System.Windows.Forms.Button();
            this.MainPnl.SuspendLayout();
            this.btnFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPnl
            // 
            this.MainPnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.MainPnl.Controls.Add(this.lblTips);
            this.MainPnl.Controls.Add(this.btnFlowLayoutPanel);
            this.MainPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPnl.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.MainPnl.Location = new System.Drawing.Point(0, 34);
            this.MainPnl.Name = "MainPnl";
            this.MainPnl.Padding = new System.Windows.Forms.Padding(10);
            this.MainPnl.Size = new System.Drawing.Size(560, 226);
            this.MainPnl.TabIndex = 1;
            // 
            // lblTips
            // 
            this.lblTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTips.Location = new System.Drawing.Point(10, 10);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(540, 162);
            this.lblTips.TabIndex = 0;
            // 
            // btnFlowLayoutPanel
            // 
            this.btnFlowLayoutPanel.Controls.Add(this.btnCancel);
            this.btnFlowLayoutPanel.Controls.Add(this.btnSaveRGBOnly);
            this.btnFlowLayoutPanel.Controls.Add(this.btnSaveAll);
            this.btnFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.btnFlowLayoutPanel.Location = new System.Drawing.Point(10, 172);
            this.btnFlowLayoutPanel.Name = "btnFlowLayoutPanel";
            this.btnFlowLayoutPanel.Size = new System.Drawing.Size(540, 44);
            this.btnFlowLayoutPanel.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSaveRGBOnly
            // 
            this.btnSaveRGBOnly.AutoSize = true;
            this.btnSaveRGBOnly.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnSaveRGBOnly.Name = "btnSaveRGBOnly";
            this.btnSaveRGBOnly.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.btnSaveRGBOnly.TabIndex = 1;
            this.btnSaveRGBOnly.Text = "Save RGB Only";
            this.btnSaveRGBOnly.UseVisualStyleBackColor = true;
            // 
            // btnSaveAll
            // 
            this.btnSaveAll.AutoSize = true;
            this.btnSaveAll.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnSaveAll.Name = "btnSaveAll";
            this.btnSaveAll.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.btnSaveAll.TabIndex = 0;
            this.btnSaveAll.Text = "Save All";
            this.btnSaveAll.UseVisualStyleBackColor = true;
            // 
            // MessageBoxTips
            // 
            this.AcceptButton = this.btnSaveAll;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(560, 260);
            this.Controls.Add(this.MainPnl);
            this.EnCloseBtn = false;
            this.Name = "MessageBoxTips";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tip";
            this.Controls.SetChildIndex(this.MainPnl, 0);
            this.btnFlowLayoutPanel.ResumeLayout(false);
            this.btnFlowLayoutPanel.PerformLayout();
            this.MainPnl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
