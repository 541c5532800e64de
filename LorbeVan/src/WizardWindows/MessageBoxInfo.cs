/*
 * Builds a fixed-size gray dialog with one translated message and a single Back button. The
 * button's DialogResult is OK and it is also the AcceptButton, so clicking it or pressing Enter
 * closes the dialog with OK.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZalmeTo;

namespace LorbeVan.WizardWindows {
    /// <summary>
    /// Shown by the white balance wizard when the calibration fails; its button ("Back") closes it
    /// so the wizard can return to the ROI page.
    /// </summary>
    public class MessageBoxInfo : MPGrayStyleForm {

        private Panel MainPnl;
        private Label lblInfo;
        private FlowLayoutPanel btnFlowLayoutPanel;
        private Button btnBack;
        private IContainer components = null;

        public MessageBoxInfo() {
            InitializeComponent();
            // ApplyLanguage must follow InitializeComponent, because it writes into the label and
            // button that InitializeComponent creates, and before that they are null.
            ApplyLanguage();
        }

        public void ApplyLanguage() {
            Text = MPLanguage.Translate("Tip");
            lblInfo.Text = MPLanguage.Translate("Confirm whether the white balance calibration reference object is correctly placed or whether the selected ROI is valid!\r\n\r\nClick \"Return\" to perform white balance calibration ROI selection again.\r\n\r\n");
            btnBack.Text = MPLanguage.Translate("Back");
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.MainPnl = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBack = new System.Windows.Forms.Button();
            this.MainPnl.SuspendLayout();
            this.btnFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPnl
            // 
            this.MainPnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.MainPnl.Controls.Add(this.lblInfo);
            this.MainPnl.Controls.Add(this.btnFlowLayoutPanel);
            this.MainPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPnl.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.MainPnl.Location = new System.Drawing.Point(0, 34);
            this.MainPnl.Name = "MainPnl";
            this.MainPnl.Padding = new System.Windows.Forms.Padding(10);
            this.MainPnl.Size = new System.Drawing.Size(480, 206);
            this.MainPnl.TabIndex = 1;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Location = new System.Drawing.Point(10, 10);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(460, 142);
            this.lblInfo.TabIndex = 0;
            // 
            // btnFlowLayoutPanel
            // 
            this.btnFlowLayoutPanel.Controls.Add(this.btnBack);
            this.btnFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.btnFlowLayoutPanel.Location = new System.Drawing.Point(10, 152);
            this.btnFlowLayoutPanel.Name = "btnFlowLayoutPanel";
            this.btnFlowLayoutPanel.Size = new System.Drawing.Size(460, 44);
            this.btnFlowLayoutPanel.TabIndex = 1;
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnBack.Name = "btnBack";
            this.btnBack.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            // 
            // MessageBoxInfo
            // 
            this.AcceptButton = this.btnBack;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 240);
            this.Controls.Add(this.MainPnl);
            this.EnCloseBtn = true;
            this.Name = "MessageBoxInfo";
            this.Text = "Tip";
            this.Controls.SetChildIndex(this.MainPnl, 0);
            this.btnFlowLayoutPanel.ResumeLayout(false);
            this.btnFlowLayoutPanel.PerformLayout();
            this.MainPnl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
