/*
 * Wizard page that helps check and correct an external ring light's wiring and start region. Two
 * buttons share the wizard form's loading control, which runs one task at a time. Each click reads
 * the running task's name, calls StopBlink, and starts its own task only if a different one was
 * running; the start waits on a pool thread and is then posted to the UI thread. The dropdown
 * lists four regions, and setting one stores its ID in LightInstallAngleLib.LightStartRegionIndex
 * and sends that region's angle to the device. MoveIn and MoveOut swap the wizard's Cancel and
 * Next buttons for a Finish button and back again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.IO.Ports;
using LorbeVan.Core;
using LorbeVan.Core.Extention;
using ZalmeTo;
using ZalmeTo._01_UIComponents;
using System.Threading.Tasks;
using System.Globalization;
using Newtonsoft.Json.Linq;

namespace LorbeVan.WizardWindows.RinglightSettingPages
{
    /// <summary>
    /// Wizard page for checking an external ring light. Loop blinking confirms clockwise wiring,
    /// and the start region can be blinked and, if wrong, reassigned from the dropdown.
    /// </summary>
    public class ExlInstallation : LightInstallationWizardBase
    {
        private ZalmeTo._01_UIComponents.MPRoundPanel mpRoundPanel5;
        private System.Windows.Forms.Label lblStep1Des;
        private System.Windows.Forms.Label lblStep1Content;
        private System.Windows.Forms.Panel pnlSubContent;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Label lblInstAngleDes;
        private System.Windows.Forms.Panel pnlTop;
        private ZalmeTo._01_UIComponents.MPRoundPanel mpRoundPanel1;
        private System.Windows.Forms.Label lblStep2Content;
        private System.Windows.Forms.Label lblStep2Des;
        /// <summary>
        /// Bound to regions in the constructor, so each item's index equals its RegionInfo ID, and
        /// MoveIn and the blink button select by the stored start index.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label lblCurrentBlink;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblStandardRegionDiagram;
        /// <summary>
        /// "Loop Blinking" button. UpdateMPGrayBtnStyle(true) marks it as active only while its
        /// loop task is the one that was last started.
        /// </summary>
        private System.Windows.Forms.Button LightFlowingBtn;
        private System.Windows.Forms.Button LightBlinkBtn;
        /// <summary>
        /// "Set the Start Region" button, wired to SetRegionBtn_Click in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Button SetFirstBtn;
        private System.Windows.Forms.Button btnContact;
        private System.Windows.Forms.Label lblStatusWrongIssue;
        /// <summary>
        /// A 2-pixel-high gray label that acts as a dividing line inside the step 2 panel.
        /// </summary>
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Filled once in the constructor. It must stay four entries long and in ID order, because
        /// SelectedIndex is set straight from the stored region index.
        /// </summary>
        private System.Collections.Generic.List<RegionInfo> regions = new List<RegionInfo>();
        /// <summary>
        /// One dropdown entry per light region. ID doubles as the list index, so a stored
        /// start-region index selects the matching entry directly.
        /// </summary>
        public class RegionInfo
        {
            /// <summary>
            /// 项的枚举ID
            /// </summary>
            public int ID { get; set; }
            /// <summary>
            /// Text shown in the dropdown: the ID as a digit, "0" to "3".
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// Start angle passed as the third argument of PhtLightAdjustmentLib.Start when this
            /// region is set.
            /// </summary>
            public float Angle0Fast { get; set; }
        }
        /// <summary>
        /// Lays out right to left, so btnStep1Back, added first, sits at the right edge and
        /// LightFlowingBtn sits to its left.
        /// </summary>
        protected FlowLayoutPanel btnFlowLayoutPanel;
        private Button btnStep1Back;
        /// <summary>
        /// InitializeComponent never assigns it, so Dispose skips it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ExlInstallation()
        {
            // Must run first, because comboBox1 and the labels used below are created here.
            InitializeComponent();

            // Angle accumulator that steps by 90 for each region.
            float num = 0;

            for (int i = 0; i < 4; ++i)
            {
                // Four regions, 90 degrees apart: IDs 0..3 get Angle0Fast 0, 90, 180 and 270.
                regions.Add(new RegionInfo { ID = i, Name = i.ToString(), Angle0Fast = num });
                num += 90; 
            }

            // DataSource is bound first and the members named after, so the list shows Name and
            // reports ID as its value.
            comboBox1.DataSource = regions;
            comboBox1.DisplayMember = "Name";
            comboBox1.ValueMember = "ID";

            // Replaces the designer's default texts with translated ones.
            ApplyLanguage();
            Invalidate();
        }

        #region 界面事件相关
        /// <summary>
        /// Called when the wizard shows this page; base.MoveIn runs before the page changes any
        /// shared wizard state.
        /// </summary>
        public override void MoveIn(bool flag)
        {
            base.MoveIn(flag);

            // SubTitle only takes effect once UpdateWizardFormTitle rebuilds the title.
            WizardForm.SubTitle = " - " + MPLanguage.Translate("External Light");
            WizardForm.UpdateWizardFormTitle();

            // Cancel and Next are hidden while this page is shown. MoveOut makes them visible
            // again, so both methods must stay paired.
            WizardForm.WizardCancelBtn.Visible = false;
            WizardForm.WizardNextBtn.Visible = false;
            // The key "AutoAdjustFinish" must match the one MoveOut removes, or a Finish button is
            // left behind on the shared wizard form.
            WizardForm.AddBtn(MPLanguage.Translate("Finish"), "AutoAdjustFinish", LightInstallation_FinishBtnClicked, 1);

            // Shows the stored start region on entry. The index must lie in 0..3, since the combo
            // holds exactly four items and ComboBox rejects any other index except -1.
            comboBox1.SelectedIndex = LightInstallAngleLib.LightStartRegionIndex;
        }

        /// <summary>
        /// Undoes each change MoveIn made to the shared wizard form, so the next page starts with
        /// the standard buttons.
        /// </summary>
        public override void MoveOut(bool flag)
        {
            base.MoveOut(flag);
            WizardForm.SubTitle = "";
            WizardForm.WizardCancelBtn.Visible = true;
            WizardForm.WizardNextBtn.Visible = true;
            WizardForm.RemoveBtn("AutoAdjustFinish");
            // Stops any running blink or loop so the light does not keep flashing after the page
            // is left.
            WizardForm.StopBlink();
            // Both buttons go back to the inactive style, so neither looks active when the page is
            // shown again.
            LightBlinkBtn.UpdateMPGrayBtnStyle(false);
            LightFlowingBtn.UpdateMPGrayBtnStyle(false);
        }

        /// <summary>
        /// DoWork handler that the loading control runs for the "LightBlink" task. The sender is
        /// passed on as a BackgroundWorker together with the event args. The call's result and any
        /// exception stop here; only the console lines report how the run ended.
        /// </summary>
        private void ExlLightBlinkTask(object sender, DoWorkEventArgs e)
        {
            // Reset before each run. The finally block reports "blink failed" unless the flag was
            // set during the run.
            WizardForm.NormalCancelFlag = false;
            try
            {

                if (LightInstallAngleLib.StartSectionBlink(WizardForm.Device, WizardForm.SelectedLightType, null, sender as BackgroundWorker, e))
                {
                }
            }
            catch (Exception )
            {
            }
            finally
            {
                if (!WizardForm.NormalCancelFlag)
                    Console.WriteLine("blink failed");
                Console.WriteLine("blink end");
            }
        }

        /// <summary>
        /// Same shape as ExlLightBlinkTask, but runs the section loop through StartSectionFlowing
        /// for the "LightFlowing" task.
        /// </summary>
        private void ExlLightFlowingTask(object sender, DoWorkEventArgs e)
        {
            WizardForm.NormalCancelFlag = false;
            try
            {

                if (LightInstallAngleLib.StartSectionFlowing(WizardForm.Device, WizardForm.SelectedLightType, null, sender as BackgroundWorker, e))
                {
                }
            }
            catch (Exception )
            {
            }
            finally
            {
                if (!WizardForm.NormalCancelFlag)
                    Console.WriteLine("blink failed");
                Console.WriteLine("blink end");
            }
        }

        /// <summary>
        /// Click handler for "Loop Blinking", which works as a toggle. With nothing running, the
        /// first click starts the loop. With the blink task running, a click stops the blink and
        /// starts the loop.
        /// </summary>
        private void ExlLightFlowingBtn_Click(object sender, EventArgs e)
        {
            // The running task's name is read before StopBlink, so clicking the same button again
            // only stops the loop and does not restart it.
            string taskName = WizardForm.mpLoadingControl1.TaskName;
            // Runs in both branches, so any task, including a blink, is stopped before a new one
            // can start.
            WizardForm.StopBlink();


            if (taskName != "LightFlowing")
            {
                // Waiting runs on a pool thread, polling every 100 ms until the loading control is
                // idle, so the UI thread stays responsive.
                Task.Factory.StartNew(() =>
                {
                    //避免界面卡死
                    while (WizardForm.mpLoadingControl1.IsBusy())
                    {
                        Thread.Sleep(100);
                    }
                    // Loading-control and button changes must happen on the UI thread, so they are
                    // posted back with BeginInvoke.
                    this.BeginInvoke(new Action(() =>
                    {
                        WizardForm.mpLoadingControl1.TotalStep = 1;
                        // TaskHandler and TaskName are set before Run. TaskName is what the next
                        // click reads to decide between starting and stopping.
                        WizardForm.mpLoadingControl1.TaskHandler = ExlLightFlowingTask;
                        WizardForm.mpLoadingControl1.TaskName = "LightFlowing";
                        WizardForm.mpLoadingControl1.Run();
                        // Only one of the two buttons shows as active, matching the single task
                        // the loading control runs.
                        LightBlinkBtn.UpdateMPGrayBtnStyle(false);
                        LightFlowingBtn.UpdateMPGrayBtnStyle(true);
                    }));
                });
            }
            else
            {
                // Clicking while the loop was running: StopBlink has already ended it, so only the
                // highlight is cleared.
                LightFlowingBtn.UpdateMPGrayBtnStyle(false);
            }
        }

        /// <summary>
        /// Click handler for "Start Region Light", a toggle with the same start and stop rules as
        /// the loop button.
        /// </summary>
        private void ExlLightBlinkBtn_Click(object sender, EventArgs e)
        {
            // Resets the dropdown to the stored start region, so the selection matches the region
            // about to blink.
            comboBox1.SelectedIndex = LightInstallAngleLib.LightStartRegionIndex;

            // Read after the dropdown reset. The reset does not change which task is running.
            string taskName = WizardForm.mpLoadingControl1.TaskName;
            WizardForm.StopBlink();

            // Same toggle rule as the loop button: a second click on a running blink only stops
            // it.
            if (taskName != "LightBlink")
            {
                Task.Factory.StartNew(() =>
                {
                    //避免界面卡死
                    while (WizardForm.mpLoadingControl1.IsBusy())
                    {
                        Thread.Sleep(100);
                    }
                    this.BeginInvoke(new Action(() =>
                    {
                        WizardForm.mpLoadingControl1.TotalStep = 1;
                        WizardForm.mpLoadingControl1.TaskHandler = ExlLightBlinkTask;
                        WizardForm.mpLoadingControl1.TaskName = "LightBlink";
                        WizardForm.mpLoadingControl1.Run();
                        // The blink button becomes active and the loop button inactive, the mirror
                        // of the loop handler.
                        LightBlinkBtn.UpdateMPGrayBtnStyle(true);
                        LightFlowingBtn.UpdateMPGrayBtnStyle(false);
                    }));
                });
            }
            else
            {
                LightBlinkBtn.UpdateMPGrayBtnStyle(false);
            }
        }

        /// <summary>
        /// Needs a selected item. MoveIn and the blink button both set one from the stored index,
        /// which keeps SelectedItem from being null on this page.
        /// </summary>
        private void SetRegionBtn_Click(object sender, EventArgs e)
        {
            // The combo is bound to regions, so SelectedItem is a RegionInfo.
            RegionInfo region = (RegionInfo)comboBox1.SelectedItem;
            // The chosen ID is stored first and then the region's start angle is passed to the
            // device. For example, region 2 sends Angle0Fast 180.
            LightInstallAngleLib.LightStartRegionIndex = region.ID;
            // The first and last numeric arguments are fixed. Only the angle depends on the chosen
            // region.
            PhtLightAdjustmentLib.Start(WizardForm.Device, 45, region.Angle0Fast, 247.5f);
        }

        /// <summary>
        /// Handler for the "AutoAdjustFinish" button added in MoveIn.
        /// </summary>
        private void LightInstallation_FinishBtnClicked(object sender, EventArgs e)
        {
            Console.WriteLine("Finish");
            // Blinking stops before the wizard closes, so the light is not left flashing.
            WizardForm.StopBlink();
            LightBlinkBtn.UpdateMPGrayBtnStyle(false);
            LightFlowingBtn.UpdateMPGrayBtnStyle(false);
            // Finish leaves the wizard through the cancel handler. Because Cancel is hidden on
            // this page, this button is the way out.
            WizardForm.WizardCancelBtn_Click(this, new CancelEventArgs(true));
        }
        #endregion

        #region 多语言支持
        public override void ApplyLanguage()
        {
            base.ApplyLanguage();

            PageTitle = MPLanguage.Translate("");
            PageDesc = MPLanguage.Translate("");

            // Called from the constructor, so every label is translated before the page is first
            // shown.
            lblInstAngleDes.Text = MPLanguage.Translate("Please follow the steps below to help you verify whether the installation of the light source is correct and its execution is right.");
            lblStep1Des.Text = MPLanguage.Translate("Step 1:");
            // The step texts name the buttons by their captions ("Loop Blinking", "Start Region
            // Light", "Set the Start Region"), which are set further down. A caption change needs
            // the matching text changed too.
            lblStep1Content.Text = MPLanguage.Translate("Please click the \"Loop Blinking\" button and observe if the light source regions is blinking in a clockwise direction:\r\n\r\nIf it is blinking normally and in a clockwise direction, please continue with Step 2.\r\nIf it isn’t blinking in a clockwise direction,click \"Return\" and rewire the connections according to the diagram.\r\nIf there are regions that are not illuminating, check for any poor contact or damage in the cables and the light source.");

            lblStep2Des.Text = MPLanguage.Translate("Step 2:");
            lblStep2Content.Text = MPLanguage.Translate("Click the \"Start Region Light\" button to confirm whether the \"0\" region is blinking (as shown in the diagram). If the region does not blink, please select the corresponding region (0-3) from the dropdown list on the right side according to the diagram, and click \"Set the Start Region\".");
            lblStandardRegionDiagram.Text = MPLanguage.Translate("Standard Region Diagram");
            lblCurrentBlink.Text = MPLanguage.Translate("The current blinking region:");
            SetFirstBtn.Text = MPLanguage.Translate("Set the Start Region");
            lblStatusWrongIssue.Text = MPLanguage.Translate("Not solved?");
            btnContact.Text = MPLanguage.Translate("Contact us");
            btnStep1Back.Text = MPLanguage.Translate("Back");
            LightBlinkBtn.Text = MPLanguage.Translate("Start Region Light");
            LightFlowingBtn.Text = MPLanguage.Translate("Loop Blinking");
        }

        /// <summary>
        /// ShowDialog is modal and owned by WizardForm, so the wizard is blocked until the contact
        /// form closes. BringToFront runs only after that.
        /// </summary>
        private void btnContact_Click(object sender, EventArgs e)
        {
            ContactFrm _ContactFrm = new ContactFrm();
            _ContactFrm.StartPosition = FormStartPosition.CenterParent;
            _ContactFrm.ShowDialog(WizardForm);
            _ContactFrm.BringToFront();
        }
        #endregion

        /// <summary>
        /// Triggers the wizard's Prev button as if it were clicked, instead of changing pages
        /// directly.
        /// </summary>
        private void btnStep1Back_Click(object sender, EventArgs e)
        {
            // Back reuses the wizard's own previous-page logic, so MoveOut runs and restores the
            // wizard buttons.
            WizardForm.WizardPrevBtn.PerformClick();
        }

        /// <summary>
        /// Disposes components only on an explicit dispose; base.Dispose then handles the rest of
        /// the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. pnlTop is docked at the top and holds the description.
        /// pnlContent fills the rest and holds the step 1 panel, the step 2 panel, and the "Not
        /// solved?" row with the contact button. Layout is suspended while properties are set and
        /// resumed at the end. The step texts loaded from resources here are overwritten by
        /// ApplyLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExlInstallation));
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlSubContent = new System.Windows.Forms.Panel();
            this.btnContact = new System.Windows.Forms.Button();
            this.mpRoundPanel1 = new ZalmeTo._01_UIComponents.MPRoundPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblStandardRegionDiagram = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SetFirstBtn = new System.Windows.Forms.Button();
            this.LightBlinkBtn = new System.Windows.Forms.Button();
            this.lblCurrentBlink = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lblStep2Content = new System.Windows.Forms.Label();
            this.lblStep2Des = new System.Windows.Forms.Label();
            this.mpRoundPanel5 = new ZalmeTo._01_UIComponents.MPRoundPanel();
            this.btnFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnStep1Back = new System.Windows.Forms.Button();
            this.LightFlowingBtn = new System.Windows.Forms.Button();
            this.lblStep1Content = new System.Windows.Forms.Label();
            this.lblStep1Des = new System.Windows.Forms.Label();
            this.lblStatusWrongIssue = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblInstAngleDes = new System.Windows.Forms.Label();
            this.pnlContent.SuspendLayout();
            this.pnlSubContent.SuspendLayout();
            this.mpRoundPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.mpRoundPanel5.SuspendLayout();
            this.btnFlowLayoutPanel.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlSubContent);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 56);
            this.pnlContent.Margin = new System.Windows.Forms.Padding(2);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1019, 589);
            this.pnlContent.TabIndex = 4;
            // 
            // pnlSubContent
            // 
            this.pnlSubContent.Controls.Add(this.btnContact);
            this.pnlSubContent.Controls.Add(this.mpRoundPanel1);
            this.pnlSubContent.Controls.Add(this.mpRoundPanel5);
            this.pnlSubContent.Controls.Add(this.lblStatusWrongIssue);
            this.pnlSubContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSubContent.Location = new System.Drawing.Point(0, 0);
            this.pnlSubContent.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSubContent.Name = "pnlSubContent";
            this.pnlSubContent.Size = new System.Drawing.Size(1019, 589);
            this.pnlSubContent.TabIndex = 4;
            // 
            // btnContact
            // 
            this.btnContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContact.AutoSize = true;
            this.btnContact.BackColor = System.Drawing.Color.DimGray;
            this.btnContact.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnContact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContact.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.btnContact.ForeColor = System.Drawing.Color.White;
            this.btnContact.Location = new System.Drawing.Point(840, 549);
            this.btnContact.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnContact.Name = "btnContact";
            this.btnContact.Padding = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.btnContact.Size = new System.Drawing.Size(110, 32);
            this.btnContact.TabIndex = 9;
            this.btnContact.Text = "Contact us";
            this.btnContact.UseVisualStyleBackColor = false;
            this.btnContact.Click += new System.EventHandler(this.btnContact_Click);
            // 
            // mpRoundPanel1
            // 
            this.mpRoundPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mpRoundPanel1.BackColor = System.Drawing.Color.Transparent;
            this.mpRoundPanel1.Controls.Add(this.tableLayoutPanel1);
            this.mpRoundPanel1.Controls.Add(this.label6);
            this.mpRoundPanel1.Controls.Add(this.SetFirstBtn);
            this.mpRoundPanel1.Controls.Add(this.LightBlinkBtn);
            this.mpRoundPanel1.Controls.Add(this.lblCurrentBlink);
            this.mpRoundPanel1.Controls.Add(this.comboBox1);
            this.mpRoundPanel1.Controls.Add(this.lblStep2Content);
            this.mpRoundPanel1.Controls.Add(this.lblStep2Des);
            this.mpRoundPanel1.GradientAngle = 90F;
            this.mpRoundPanel1.GradientEndColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.mpRoundPanel1.GradientStartColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.mpRoundPanel1.Location = new System.Drawing.Point(11, 219);
            this.mpRoundPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.mpRoundPanel1.Name = "mpRoundPanel1";
            this.mpRoundPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.mpRoundPanel1.RoundBorderColor = System.Drawing.Color.Black;
            this.mpRoundPanel1.Size = new System.Drawing.Size(996, 320);
            this.mpRoundPanel1.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblStandardRegionDiagram, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(16, 107);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(263, 211);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::LorbeVan.Properties.Resources.Diagram_0_72ppi0;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(257, 184);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // lblStandardRegionDiagram
            // 
            this.lblStandardRegionDiagram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStandardRegionDiagram.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStandardRegionDiagram.Location = new System.Drawing.Point(2, 190);
            this.lblStandardRegionDiagram.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStandardRegionDiagram.Name = "lblStandardRegionDiagram";
            this.lblStandardRegionDiagram.Size = new System.Drawing.Size(259, 21);
            this.lblStandardRegionDiagram.TabIndex = 14;
            this.lblStandardRegionDiagram.Text = "Standard Region Diagram";
            this.lblStandardRegionDiagram.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.Color.FromArgb(103, 103, 103);
            this.label6.Location = new System.Drawing.Point(298, 262);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(659, 2);
            this.label6.TabIndex = 17;
            // 
            // SetFirstBtn
            // 
            this.SetFirstBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SetFirstBtn.AutoSize = true;
            this.SetFirstBtn.BackColor = System.Drawing.Color.DimGray;
            this.SetFirstBtn.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.SetFirstBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetFirstBtn.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.SetFirstBtn.ForeColor = System.Drawing.Color.White;
            this.SetFirstBtn.Location = new System.Drawing.Point(766, 271);
            this.SetFirstBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SetFirstBtn.Name = "SetFirstBtn";
            this.SetFirstBtn.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.SetFirstBtn.Size = new System.Drawing.Size(173, 38);
            this.SetFirstBtn.TabIndex = 16;
            this.SetFirstBtn.Text = "Set the Start Region";
            this.SetFirstBtn.UseVisualStyleBackColor = false;
            this.SetFirstBtn.Click += new System.EventHandler(this.SetRegionBtn_Click);
            // 
            // LightBlinkBtn
            // 
            this.LightBlinkBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LightBlinkBtn.BackColor = System.Drawing.Color.DimGray;
            this.LightBlinkBtn.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.LightBlinkBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LightBlinkBtn.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.LightBlinkBtn.ForeColor = System.Drawing.Color.White;
            this.LightBlinkBtn.Location = new System.Drawing.Point(766, 212);
            this.LightBlinkBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LightBlinkBtn.Name = "LightBlinkBtn";
            this.LightBlinkBtn.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.LightBlinkBtn.Size = new System.Drawing.Size(173, 38);
            this.LightBlinkBtn.TabIndex = 15;
            this.LightBlinkBtn.Text = "Start Region Light";
            this.LightBlinkBtn.UseVisualStyleBackColor = false;
            this.LightBlinkBtn.Click += new System.EventHandler(this.ExlLightBlinkBtn_Click);
            // 
            // lblCurrentBlink
            // 
            this.lblCurrentBlink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrentBlink.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCurrentBlink.Location = new System.Drawing.Point(296, 280);
            this.lblCurrentBlink.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCurrentBlink.Name = "lblCurrentBlink";
            this.lblCurrentBlink.Size = new System.Drawing.Size(211, 21);
            this.lblCurrentBlink.TabIndex = 11;
            this.lblCurrentBlink.Text = "The current blinking region:";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(524, 279);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(114, 24);
            this.comboBox1.TabIndex = 10;
            // 
            // lblStep2Content
            // 
            this.lblStep2Content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStep2Content.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStep2Content.Location = new System.Drawing.Point(12, 45);
            this.lblStep2Content.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStep2Content.Name = "lblStep2Content";
            this.lblStep2Content.Size = new System.Drawing.Size(967, 70);
            this.lblStep2Content.TabIndex = 6;
            this.lblStep2Content.Text = resources.GetString("lblStep2Content.Text");
            // 
            // lblStep2Des
            // 
            this.lblStep2Des.Font = new System.Drawing.Font("微软雅黑", 13.8F, System.Drawing.FontStyle.Bold);
            this.lblStep2Des.Location = new System.Drawing.Point(4, 2);
            this.lblStep2Des.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStep2Des.Name = "lblStep2Des";
            this.lblStep2Des.Size = new System.Drawing.Size(275, 30);
            this.lblStep2Des.TabIndex = 0;
            this.lblStep2Des.Text = "Step 2:";
            // 
            // mpRoundPanel5
            // 
            this.mpRoundPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mpRoundPanel5.BackColor = System.Drawing.Color.Transparent;
            this.mpRoundPanel5.Controls.Add(this.btnFlowLayoutPanel);
            this.mpRoundPanel5.Controls.Add(this.lblStep1Content);
            this.mpRoundPanel5.Controls.Add(this.lblStep1Des);
            this.mpRoundPanel5.GradientAngle = 90F;
            this.mpRoundPanel5.GradientEndColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.mpRoundPanel5.GradientStartColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.mpRoundPanel5.Location = new System.Drawing.Point(11, 4);
            this.mpRoundPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.mpRoundPanel5.Name = "mpRoundPanel5";
            this.mpRoundPanel5.Padding = new System.Windows.Forms.Padding(2);
            this.mpRoundPanel5.RoundBorderColor = System.Drawing.Color.Black;
            this.mpRoundPanel5.Size = new System.Drawing.Size(996, 200);
            this.mpRoundPanel5.TabIndex = 4;
            // 
            // btnFlowLayoutPanel
            // 
            this.btnFlowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFlowLayoutPanel.Controls.Add(this.btnStep1Back);
            this.btnFlowLayoutPanel.Controls.Add(this.LightFlowingBtn);
            this.btnFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.btnFlowLayoutPanel.Location = new System.Drawing.Point(651, 157);
            this.btnFlowLayoutPanel.Name = "btnFlowLayoutPanel";
            this.btnFlowLayoutPanel.Size = new System.Drawing.Size(288, 38);
            this.btnFlowLayoutPanel.TabIndex = 18;
            // 
            // btnStep1Back
            // 
            this.btnStep1Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStep1Back.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnStep1Back.BackColor = System.Drawing.Color.DimGray;
            this.btnStep1Back.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnStep1Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStep1Back.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.btnStep1Back.ForeColor = System.Drawing.Color.White;
            this.btnStep1Back.Location = new System.Drawing.Point(162, 0);
            this.btnStep1Back.Margin = new System.Windows.Forms.Padding(0);
            this.btnStep1Back.Name = "btnStep1Back";
            this.btnStep1Back.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.btnStep1Back.Size = new System.Drawing.Size(126, 36);
            this.btnStep1Back.TabIndex = 19;
            this.btnStep1Back.Text = "Back";
            this.btnStep1Back.UseVisualStyleBackColor = false;
            this.btnStep1Back.Click += new System.EventHandler(this.btnStep1Back_Click);
            // 
            // LightFlowingBtn
            // 
            this.LightFlowingBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LightFlowingBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LightFlowingBtn.BackColor = System.Drawing.Color.DimGray;
            this.LightFlowingBtn.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.LightFlowingBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LightFlowingBtn.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.LightFlowingBtn.ForeColor = System.Drawing.Color.White;
            this.LightFlowingBtn.Location = new System.Drawing.Point(21, 0);
            this.LightFlowingBtn.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.LightFlowingBtn.Name = "LightFlowingBtn";
            this.LightFlowingBtn.Padding = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.LightFlowingBtn.Size = new System.Drawing.Size(131, 36);
            this.LightFlowingBtn.TabIndex = 16;
            this.LightFlowingBtn.Text = "Loop Blinking";
            this.LightFlowingBtn.UseVisualStyleBackColor = false;
            this.LightFlowingBtn.Click += new System.EventHandler(this.ExlLightFlowingBtn_Click);
            // 
            // lblStep1Content
            // 
            this.lblStep1Content.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStep1Content.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStep1Content.Location = new System.Drawing.Point(12, 45);
            this.lblStep1Content.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStep1Content.Name = "lblStep1Content";
            this.lblStep1Content.Size = new System.Drawing.Size(967, 109);
            this.lblStep1Content.TabIndex = 6;
            this.lblStep1Content.Text = resources.GetString("lblStep1Content.Text");
            // 
            // lblStep1Des
            // 
            this.lblStep1Des.Font = new System.Drawing.Font("微软雅黑", 13.8F, System.Drawing.FontStyle.Bold);
            this.lblStep1Des.Location = new System.Drawing.Point(4, 2);
            this.lblStep1Des.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStep1Des.Name = "lblStep1Des";
            this.lblStep1Des.Size = new System.Drawing.Size(275, 30);
            this.lblStep1Des.TabIndex = 0;
            this.lblStep1Des.Text = "Step 1:";
            // 
            // lblStatusWrongIssue
            // 
            this.lblStatusWrongIssue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatusWrongIssue.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatusWrongIssue.Location = new System.Drawing.Point(699, 556);
            this.lblStatusWrongIssue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStatusWrongIssue.Name = "lblStatusWrongIssue";
            this.lblStatusWrongIssue.Size = new System.Drawing.Size(115, 28);
            this.lblStatusWrongIssue.TabIndex = 8;
            this.lblStatusWrongIssue.Text = "Not solved?";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblInstAngleDes);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(2);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1019, 56);
            this.pnlTop.TabIndex = 3;
            // 
            // lblInstAngleDes
            // 
            this.lblInstAngleDes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInstAngleDes.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.lblInstAngleDes.Location = new System.Drawing.Point(7, 10);
            this.lblInstAngleDes.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInstAngleDes.Name = "lblInstAngleDes";
            this.lblInstAngleDes.Size = new System.Drawing.Size(1010, 28);
            this.lblInstAngleDes.TabIndex = 0;
            this.lblInstAngleDes.Text = "Please follow the steps below to help you verify whether the installation of the light source is correct and its execution is right.";
            // 
            // ExlInstallation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlTop);
            this.Name = "ExlInstallation";
            this.Size = new System.Drawing.Size(1019, 645);
            this.pnlContent.ResumeLayout(false);
            this.pnlSubContent.ResumeLayout(false);
            this.pnlSubContent.PerformLayout();
            this.mpRoundPanel1.ResumeLayout(false);
            this.mpRoundPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.mpRoundPanel5.ResumeLayout(false);
            this.btnFlowLayoutPanel.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
