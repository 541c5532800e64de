/*
 * A base form for wizards that hosts a tab-based wizard control, hands it the Next and Back
 * buttons, and keeps the window title in step with the current page. Callers add pages with
 * AddPage or AddPagePure, which register each page's move-in, move-out and optional next-check
 * callbacks with the control, keyed by the page's TabPage. When the control raises PageChanged,
 * UpdateWizardFormTitle rebuilds the title from the stored base title, the optional subtitle and
 * the step counter. Extra buttons live in one name-keyed dictionary that AddBtn, GetBtn and
 * RemoveBtn all share.
 */
namespace ZalmeTo
{
    using ZendaLio;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Derived wizards pass themselves as T when adding pages, so each page receives a reference to
    /// the form typed as that derived class.
    /// </summary>
    public class MPTabWizardForm : MPGrayStyleForm, ILanguage
    {
        public MPTabWizardForm()
        {
            this.InitializeComponent();
            // This must follow InitializeComponent, because it writes into buttons that are only
            // created there.
            this.ApplyBaseLanguage();
            // The wizard control drives these buttons itself, so Next and Back need no Click
            // handlers here; Cancel is wired in InitializeComponent.
            this.mpTabWizardControl.NextButton = this.WizardNextBtn;
            this.mpTabWizardControl.PreviousButton = this.WizardPrevBtn;
            // InitializeComponent sets this text to an empty string, so the translated value is
            // applied here instead.
            this.mpTabWizardControl.LastButtontText = MPLanguage.Translate("Finish");
            // The base title is captured here, after ApplyBaseLanguage, and UpdateWizardFormTitle
            // passes it through MPLanguage.Translate again on every page change.
            this.SetWindowBaseTitle(this.Text);
        }

        /// <summary>
        /// Name is the key for GetBtn and RemoveBtn; a duplicate name throws from Dictionary.Add
        /// before the button reaches the panel.
        /// </summary>
        public void AddBtn(string text, string name, EventHandler eventHandler = null, int index = -1)
        {
            // The style copies the built-in buttons (font, margins, padding, size), so added
            // buttons match them in the right-to-left row.
            Button button = new Button {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Dock = DockStyle.Fill,
                Font = new Font("微软雅黑", 12f),
                Margin = new Padding(10, 3, 10, 3),
                Name = name,
                Padding = new Padding(10, 0, 10, 0),
                Size = new Size(91, 31),
                TabIndex = 3,
                Text = text,
                UseVisualStyleBackColor = true
            };

            if (eventHandler != null)
            {
                button.Click += eventHandler;
            }
            this.AdditionalBtnGroup.Add(name, button);
            this.btnFlowLayoutPanel.Controls.Add(button);
            // Index -1 leaves the button at the end of the panel; the panel flows right to left,
            // so that puts it leftmost, left of Back.
            if (index != -1)
            {
                // For example, with Cancel, Next and Back at indexes 0 to 2, index 1 puts the new
                // button between Cancel and Next and shifts Next and Back up by one.
                this.btnFlowLayoutPanel.Controls.SetChildIndex(button, index);
            }
        }

        /// <summary>
        /// Each page is hosted in a docked Panel inside a new TabPage, and its IsPageTaskFinished
        /// result is registered to gate the Next button.
        /// </summary>
        public void AddPage<T>(MPTabWizardPage<T> page, T wizardForm) where T: MPTabWizardForm
        {
            TabPage tabPage = new TabPage {
                Text = page.PageTitle
            };
            // The page sits in its own fill-docked panel inside the tab page rather than directly
            // in the tab page.
            Panel pagePanel = new Panel();
            tabPage.Controls.Add(pagePanel);
            pagePanel.Dock = DockStyle.Fill;
            page.Dock = DockStyle.Fill;
            page.WizardForm = wizardForm;
            page.Parent = pagePanel;
            // The tab page is added to the control before the callbacks are registered against it.
            this.mpTabWizardControl.TabPages.Add(tabPage);
            page.TabPage = tabPage;
            // page.TabPage must be set before these calls, because they are keyed by that tab
            // page.
            this.mpTabWizardControl.PageMoveIn(page.TabPage, new Action<bool>(page.MoveIn));
            this.mpTabWizardControl.PageMoveOut(page.TabPage, new Action<bool>(page.MoveOut));
            // The page's IsPageTaskFinished result is what the control consults to decide whether
            // Next is allowed on this page.
            this.mpTabWizardControl.NextFunction(page.TabPage, new Func<bool>(page.IsPageTaskFinished));
        }

        /// <summary>
        /// Same as AddPage but with no next-check, so Next is never blocked by this page.
        /// </summary>
        public void AddPagePure<T>(MPTabWizardPage<T> page, T wizardForm) where T: MPTabWizardForm
        {
            TabPage tabPage = new TabPage {
                Text = page.PageTitle
            };
            Panel pagePanel = new Panel();
            tabPage.Controls.Add(pagePanel);
            pagePanel.Dock = DockStyle.Fill;
            page.Dock = DockStyle.Fill;
            page.WizardForm = wizardForm;
            page.Parent = pagePanel;
            this.mpTabWizardControl.TabPages.Add(tabPage);
            page.TabPage = tabPage;
            // Pages added this way still get their MoveIn and MoveOut calls; only the NextFunction
            // registration is left out.
            this.mpTabWizardControl.PageMoveIn(page.TabPage, new Action<bool>(page.MoveIn));
            this.mpTabWizardControl.PageMoveOut(page.TabPage, new Action<bool>(page.MoveOut));
        }

        /// <summary>
        /// Virtual so derived wizards can translate their own texts; call base so the step label
        /// and the three buttons stay translated.
        /// </summary>
        public virtual void ApplyLanguage()
        {
            this.ApplyBaseLanguage();
        }

        /// <summary>
        /// Only _stepText and the three button texts change here; the window title keeps its old
        /// step word until UpdateWizardFormTitle runs again.
        /// </summary>
        private void ApplyBaseLanguage()
        {
            this._stepText = MPLanguage.Translate("Step");
            this.WizardCancelBtn.Text = MPLanguage.Translate("Cancel");
            this.WizardNextBtn.Text = MPLanguage.Translate("Next");
            this.WizardPrevBtn.Text = MPLanguage.Translate("Back");
        }

        /// <summary>
        /// An unknown name returns a new detached button rather than null, so changes made to it
        /// have no visible effect.
        /// </summary>
        public System.Windows.Forms.Button GetBtn(string name)
        {
            return (this.AdditionalBtnGroup.ContainsKey(name) ? this.AdditionalBtnGroup[name] : new System.Windows.Forms.Button());
        }

        /// <summary>
        /// Builds a three-row table: an auto-sized title row, a content row holding the wizard
        /// control that takes all remaining height, and a fixed 46-pixel button row. Because the
        /// button panel flows right to left, Cancel, added first, is rightmost, followed by Next
        /// and then Back.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnFlowLayoutPanel = new FlowLayoutPanel();
            this.WizardCancelBtn = new Button();
            this.WizardNextBtn = new Button();
            this.WizardPrevBtn = new Button();
            this.panel1 = new Panel();
            this.mpTabWizardControl = new MPTabWizardControl();
            this.panel2 = new Panel();
            this.WizardTitleLbl = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.btnFlowLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.btnFlowLayoutPanel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(25, 20, 25, 20);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 46f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1184, 715);
            this.tableLayoutPanel1.TabIndex = 0;
            this.btnFlowLayoutPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnFlowLayoutPanel.Controls.Add(this.WizardCancelBtn);
            this.btnFlowLayoutPanel.Controls.Add(this.WizardNextBtn);
            this.btnFlowLayoutPanel.Controls.Add(this.WizardPrevBtn);
            this.btnFlowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
            this.btnFlowLayoutPanel.Location = new System.Drawing.Point(28, 652);
            this.btnFlowLayoutPanel.Name = "btnFlowLayoutPanel";
            this.btnFlowLayoutPanel.Size = new System.Drawing.Size(1128, 40);
            this.btnFlowLayoutPanel.TabIndex = 1;
            this.WizardCancelBtn.AutoSize = true;
            this.WizardCancelBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.WizardCancelBtn.Dock = DockStyle.Fill;
            this.WizardCancelBtn.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.WizardCancelBtn.Location = new System.Drawing.Point(1019, 3);
            this.WizardCancelBtn.Margin = new Padding(10, 3, 10, 3);
            this.WizardCancelBtn.Name = "WizardCancelBtn";
            this.WizardCancelBtn.Padding = new Padding(10, 0, 10, 0);
            this.WizardCancelBtn.Size = new System.Drawing.Size(91, 31);
            this.WizardCancelBtn.TabIndex = 3;
            this.WizardCancelBtn.Text = "Cancel";
            this.WizardCancelBtn.UseVisualStyleBackColor = true;
            this.WizardCancelBtn.Click += new EventHandler(this.WizardCancelBtn_Click);
            this.WizardNextBtn.AutoSize = true;
            this.WizardNextBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.WizardNextBtn.Dock = DockStyle.Fill;
            this.WizardNextBtn.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.WizardNextBtn.Location = new System.Drawing.Point(931, 3);
            this.WizardNextBtn.Margin = new Padding(10, 3, 10, 3);
            this.WizardNextBtn.Name = "WizardNextBtn";
            this.WizardNextBtn.Padding = new Padding(10, 0, 10, 0);
            this.WizardNextBtn.Size = new System.Drawing.Size(76, 31);
            this.WizardNextBtn.TabIndex = 1;
            this.WizardNextBtn.Text = "Next";
            this.WizardNextBtn.UseVisualStyleBackColor = true;
            this.WizardPrevBtn.AutoSize = true;
            this.WizardPrevBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.WizardPrevBtn.Dock = DockStyle.Fill;
            this.WizardPrevBtn.Font = new System.Drawing.Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.WizardPrevBtn.Location = new System.Drawing.Point(835, 3);
            this.WizardPrevBtn.Margin = new Padding(10, 3, 10, 3);
            this.WizardPrevBtn.Name = "WizardPrevBtn";
            this.WizardPrevBtn.Padding = new Padding(10, 0, 10, 0);
            this.WizardPrevBtn.Size = new System.Drawing.Size(76, 31);
            this.WizardPrevBtn.TabIndex = 2;
            this.WizardPrevBtn.Text = "Back";
            this.WizardPrevBtn.UseVisualStyleBackColor = true;
            this.panel1.Controls.Add(this.mpTabWizardControl);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(28, 63);
            this.panel1.Margin = new Padding(3, 10, 3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(15, 0, 15, 0);
            this.panel1.Size = new System.Drawing.Size(1128, 570);
            this.panel1.TabIndex = 4;
            this.mpTabWizardControl.Alignment = TabAlignment.Left;
            this.mpTabWizardControl.Dock = DockStyle.Fill;
            this.mpTabWizardControl.Font = new System.Drawing.Font("宋体", 9f);
            this.mpTabWizardControl.LastButtontText = "";
            this.mpTabWizardControl.Location = new System.Drawing.Point(15, 0);
            this.mpTabWizardControl.Name = "mpTabWizardControl";
            this.mpTabWizardControl.NextButton = null;
            this.mpTabWizardControl.NextButtonText = null;
            this.mpTabWizardControl.PrevButtonText = "Back";
            this.mpTabWizardControl.PreviousButton = null;
            this.mpTabWizardControl.SelectedIndex = 0;
            this.mpTabWizardControl.Size = new System.Drawing.Size(1098, 570);
            this.mpTabWizardControl.TabIndex = 1;
            this.mpTabWizardControl.Text = null;
            this.mpTabWizardControl.PageChanged += new EventHandler(this.Wizard_PageChanged);
            this.mpTabWizardControl.LastButtonClicked += new EventHandler(this.Wizard_LastButtonClicked);
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.WizardTitleLbl);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(28, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1128, 27);
            this.panel2.TabIndex = 5;
            this.WizardTitleLbl.AutoSize = true;
            this.WizardTitleLbl.Dock = DockStyle.Fill;
            this.WizardTitleLbl.Font = new System.Drawing.Font("微软雅黑", 15f);
            this.WizardTitleLbl.Location = new System.Drawing.Point(0, 0);
            this.WizardTitleLbl.Name = "WizardTitleLbl";
            this.WizardTitleLbl.Size = new System.Drawing.Size(69, 27);
            this.WizardTitleLbl.TabIndex = 0;
            this.WizardTitleLbl.Text = "label1";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1184, 749);
            base.ControlBox = false;
            base.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 9f);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "MPTabWizardForm";
            this.Text = "MPTabWizard";
            base.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.btnFlowLayoutPanel.ResumeLayout(false);
            this.btnFlowLayoutPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Closes without asking, unlike Cancel, which asks for confirmation first.
        /// </summary>
        public void Wizard_LastButtonClicked(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Overrides that skip the base call stop the title from following page changes.
        /// </summary>
        public virtual void Wizard_PageChanged(object sender, EventArgs e)
        {
            this.UpdateWizardFormTitle();
        }

        public virtual void WizardCancelBtn_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default, so pressing Enter does not leave the wizard.
            if (System.Windows.Forms.MessageBox.Show(MPLanguage.Translate("Do you want to exit the wizard?"), MPLanguage.Translate("Tip"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// An unknown name is ignored; only buttons added through AddBtn can be removed here.
        /// </summary>
        public void RemoveBtn(string name)
        {
            if (this.AdditionalBtnGroup.ContainsKey(name))
            {
                this.btnFlowLayoutPanel.Controls.Remove(this.AdditionalBtnGroup[name]);
                this.AdditionalBtnGroup.Remove(name);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base Form disposal also releases the child controls created in
            // InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Index counts right to left in the panel, and index 0 is the rightmost slot.
        /// </summary>
        public void SetBtnIndex(Button btn, int index)
        {
            // This works on any control in the panel, including Cancel, Next and Back, not only on
            // buttons added through AddBtn.
            this.btnFlowLayoutPanel.Controls.SetChildIndex(btn, index);
        }

        public void SetWindowBaseTitle(string tltle)
        {
            // This stores an untranslated key and does not change the visible title until
            // UpdateWizardFormTitle next runs.
            this._baseTitle = tltle;
        }

        /// <summary>
        /// Hook this to controls on a page whose change should make the wizard recheck button
        /// state.
        /// </summary>
        public void StateControlChanged(object sender, EventArgs e)
        {
            this.mpTabWizardControl.UpdateState();
        }

        public void UpdateWindowSubTitle(string tltle)
        {
            // Like the base title, the subtitle is stored as a key and shown only on the next
            // UpdateWizardFormTitle call, and only when AddSubTitleToWizardTitle is true.
            this.SubTitle = tltle;
        }

        /// <summary>
        /// The title is rebuilt from scratch each time, so earlier subtitle or step text never
        /// accumulates.
        /// </summary>
        public void UpdateWizardFormTitle()
        {
            // For example, with base title "Setup", subtitle "Network", both flags on and the
            // second of three pages selected, the result is "Setup Network - Step2/3", each part
            // after translation.
            base.Text = $"{MPLanguage.Translate(this._baseTitle)}";
            if (this.AddSubTitleToWizardTitle)
            {
                base.Text = base.Text + $" {MPLanguage.Translate(this.SubTitle)}";
            }
            if (this.AddStepToWindowTitle)
            {
                // SelectedIndex is zero-based, so the third of five pages shows as "Step3/5".
                object[] objArray1 = new object[] { MPLanguage.Translate(this._stepText), this.mpTabWizardControl.SelectedIndex + 1, this.mpTabWizardControl.TabCount };
                base.Text = base.Text + $" - {string.Format("{0}{1}/{2}", objArray1)}";
            }
        }

        /// <summary>
        /// Off by default, so the title shows only the translated base title unless a derived
        /// wizard sets this.
        /// </summary>
        [Category("自定义项目"), Description("窗口标题是否增加步骤数"), DefaultValue(false)]
        public bool AddStepToWindowTitle { get; set; }

        [Category("自定义项目"), Description("设置向导窗口是否增加副标题"), DefaultValue(false)]
        public bool AddSubTitleToWizardTitle { get; set; }

        /// <summary>
        /// This only toggles the label's visibility; this class sets the label's text only in
        /// InitializeComponent.
        /// </summary>
        [DefaultValue(true), Category("自定义项目"), Description("设置向导标题是否显示")]
        public bool ShowWizardTitle
        {
            get
            {
                return this.WizardTitleLbl.Visible;
            }
            set
            {
                this.WizardTitleLbl.Visible = value;
            }
        }

        /// <summary>
        /// DefaultValue affects only the designer; the property actually starts out null.
        /// </summary>
        [DefaultValue(""), Category("自定义项目"), Description("设置向导窗口英文副标题")]
        public string SubTitle { get; set; }

        /// <summary>
        /// Holds only buttons added through AddBtn, never the three built-in buttons, so GetBtn and
        /// RemoveBtn cannot reach Cancel, Next or Back.
        /// </summary>
        private Dictionary<string, Button> AdditionalBtnGroup = new Dictionary<string, Button>();
        private string _baseTitle;
        /// <summary>
        /// This stays the untranslated word only until the constructor's ApplyBaseLanguage call
        /// replaces it.
        /// </summary>
        private string _stepText = "Step";
        private IContainer components;
        protected FlowLayoutPanel btnFlowLayoutPanel;
        public Button WizardNextBtn;
        public Button WizardPrevBtn;
        public Button WizardCancelBtn;
        public TableLayoutPanel tableLayoutPanel1;
        public Panel panel1;
        /// <summary>
        /// Public so that derived wizards and their pages can reach the control directly.
        /// </summary>
        public MPTabWizardControl mpTabWizardControl;
        private Panel panel2;
        public Label WizardTitleLbl;
    }
}
