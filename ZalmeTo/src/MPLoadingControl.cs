/*
 * Runs a caller-supplied DoWork handler on a BackgroundWorker while showing a title, a progress
 * bar, a percentage text and a cancel button. Run resets state through Init, which builds a new
 * worker each time, then attaches TaskHandler and starts it. Each progress report advances the bar
 * one step and may replace the subtitle. On completion the outcome is stored in funcResult and
 * TaskFinished fires. Cancel, which the button also calls, requests cancellation and raises
 * TaskCancelled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZendaLio;

namespace ZalmeTo {
    public class MPLoadingControl : UserControl {
        #region --- properties ---

        /// <summary>
        /// 任务要执行的具体操作回调
        /// </summary>
        [Category("自定义项目"), Description("需要执行的任务")]
        public DoWorkEventHandler TaskHandler { get; set; }

        /// <summary>
        /// 任务完成,执行事件
        /// </summary>
        [Category("任务事件"), Description("任务完成事件")]
        public event EventHandler TaskFinished;

        /// <summary>
        /// Raises TaskFinished with empty arguments, so handlers read the outcome from funcResult
        /// rather than from the event.
        /// </summary>
        private void OnTaskFinished() {
            if (TaskFinished != null)
                TaskFinished(this, new EventArgs());
        }

        /// <summary>
        /// 取消事件
        /// </summary>
        [Category("任务事件"), Description("任务取消事件")]
        public event EventHandler TaskCancelled;

        private void OnTaskCancelled() {
            if (TaskCancelled != null)
                TaskCancelled(this, new EventArgs());
        }

        /// <summary>
        /// 进度条主标题
        /// </summary>
        [Category("自定义项目"), Description("进度条主标题")]
        public string LoadingMainTitle {
            get {
                return _loadingMainTitle;
            }
            // Setting either title rewrites TitleLabel at once, but changing ActiveSubTitle alone
            // leaves the label unchanged until the next title assignment.
            set {
                _loadingMainTitle = value;
                UpdateTitleLabel();
            }
        }

        /// <summary>
        /// 进度条副标题
        /// </summary>
        [Category("自定义项目"), Description("进度条副标题")]
        public string LoadingSubTitle {
            get {
                return _loadingSubTitle;
            }
            set {
                _loadingSubTitle = value;
                UpdateTitleLabel();
            }
        }

        /// <summary>
        /// 是否生效副标题
        /// </summary>
        [Category("自定义项目"), Description("是否加上进度条副标题"), DefaultValue(false)]
        public bool ActiveSubTitle { get; set; }

        /// <summary>
        /// 进度条类型
        /// </summary>
        [Category("自定义项目"), Description("进度条类型")]
        public ProgressBarStyle ProgressType {
            get { return progressBar.Style; }
            set { progressBar.Style = value; }
        }

        /// <summary>
        /// 进度条最大步数
        /// </summary>
        [Category("自定义项目"), Description("进度条总步数")]
        public int TotalStep {
            // Maps straight to the bar's Maximum, which is also the divisor for the percentage
            // text; the designer starts it at 1.
            get { return progressBar.Maximum; }
            set { progressBar.Maximum = value; }
        }

        /// <summary>
        /// 是否隐藏内部取消按钮
        /// </summary>
        [Category("自定义项目"), Description("是否隐藏内部取消按钮")]
        public bool HideCancelButton {
            get { return !CancelButton.Visible; }
            set { CancelButton.Visible = !value; }
        }

        /// <summary>
        /// 是否隐藏进度文本
        /// </summary>
        [Category("自定义项目"), Description("是否隐藏进度文本")]
        public bool HideProgressText {
            get { return !ProgressLabel.Visible; }
            set { ProgressLabel.Visible = !value; }
        }

        #endregion

        #region --- defines ---

        /// <summary>
        /// 进度条的主标题
        /// </summary>
        private string _loadingMainTitle = "performing";

        /// <summary>
        /// 进度条的副标题
        /// </summary>
        private string _loadingSubTitle = "";

        #endregion

        #region --- var ---

        private BackgroundWorker _bgWorker;
        private int _currentStep;
        /// <summary>
        /// Set just before TaskFinished is raised, so handlers of that event can read it: the
        /// handler's Result on success, null after cancellation, or the exception when Result
        /// cannot be read.
        /// </summary>
        public Object funcResult;    // 这个结果就是DoWork事件要返回的结果

        private IContainer components;
        public Label ProgressLabel;
        public Button CancelButton;
        public Label TitleLabel;
        public ProgressBar progressBar;
        private Panel panel1;

        #endregion

        #region --- 构造函数 ---
        public MPLoadingControl() {
            InitializeComponent();
            Init();    // 初始化控件属性
        }

        #endregion

        #region --- 初始化函数 ---

        /// <summary>
        /// 初始化控件的属性
        /// </summary>
        public void Init() {
            // Run calls this before every start, so the step count, bar value and percentage text
            // restart from zero for each task; Step 1 makes each PerformStep add one unit.
            _currentStep = 0;

            ProgressLabel.Text = "";
            progressBar.Value = 0;
            progressBar.Step = 1;

            // Because each call makes a new worker, the TaskHandler subscription from an earlier
            // Run stays on the old worker, and the new worker gets exactly one subscription from
            // Run.
            _bgWorker = new BackgroundWorker();
            _bgWorker.RunWorkerCompleted += BGWorker_RunWorkerCompleted;
            _bgWorker.ProgressChanged += BGWorker_ProgressChanged;

            _bgWorker.WorkerSupportsCancellation = true;
            _bgWorker.WorkerReportsProgress = true;
        }

        #endregion

        #region --- 后台线程完成事件回调 ---

        private void BGWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (e.Cancelled) {
                OnTaskCancelled();
            }

            // 取值结果 - 从Event结果类型里面捞出结果
            try {
                // Reading e.Result after cancellation would throw, so that case stores null
                // without reading it. TaskFinished fires afterwards whatever the outcome, so on
                // cancellation it follows TaskCancelled.
                if (!e.Cancelled)
                    funcResult = e.Result;
                else
                    funcResult = null;
            } catch {
                // A failed task leaves its exception, so TaskFinished handlers can tell it apart.
                funcResult = e.Error;
            }
            OnTaskFinished();
        }
        #endregion

        #region --- 取消操作 ---

        /// <summary>
        /// CancelAsync only sets the worker's pending-cancellation flag; the TaskHandler has to
        /// check that flag and set e.Cancel for the completion to count as cancelled. Returns OK
        /// when a run was busy, NOTREQUIRED when nothing is running, and ERROR if the request
        /// throws.
        /// </summary>
        public LoadingControlCancelState Cancel() {
            try {
                if (_bgWorker != null && _bgWorker.IsBusy) {
                    _bgWorker.CancelAsync();
                    OnTaskCancelled();
                    return LoadingControlCancelState.OK;
                } else {
                    return LoadingControlCancelState.NOTREQUIRED;
                }
            } catch (Exception) {
                return LoadingControlCancelState.ERROR;
            }

        }

        #endregion

        #region --- 启动后台线程 ---

        /// <summary>
        /// 启动后台线程
        /// </summary>
        public void Run() {
            // Checked before Init, so a missing handler leaves the previous run's worker and
            // display untouched.
            if (TaskHandler == null)
                throw new ArgumentNullException("Please set the background event handler");

            try {
                Init();
                _bgWorker.DoWork += TaskHandler;
                _bgWorker.RunWorkerAsync();
            } catch (Exception) {
                _bgWorker.CancelAsync();
            }
        }

        #endregion

        #region --- 接受来自自己和backgroundwork的回调operation ---
        /// <summary>
        /// 取消按钮，应用自己的private cancel函数，接受自己的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Click(Object sender,EventArgs e) {
            Cancel();
        }

        /// <summary>
        /// 接受后台线程backgroudwork的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BGWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            // UserState, when present, replaces the subtitle, which appears only if ActiveSubTitle
            // is true.
            if (e.UserState != null)
                LoadingSubTitle = e.UserState.ToString();

            // Every report counts as one step, whatever percentage the task passed to
            // ReportProgress; in Marquee style only the subtitle changes. With TotalStep 4, three
            // reports give 3 / 4.0 * 100 = 75, shown as 75%. With TotalStep 3, one report gives
            // 33.33, which the int cast truncates to 33.
            if (ProgressType != ProgressBarStyle.Marquee) {
                _currentStep++;
                progressBar.PerformStep();
                ProgressLabel.Text = string.Format("当前进度{0}%", (int)(_currentStep / (double)TotalStep * 100));
            }
        }
        #endregion

        #region --- 更新主副标题 ---

        /// <summary>
        /// With ActiveSubTitle on, a main title of "performing" and a subtitle of "step 2" give
        /// "performing - step 2"; otherwise only the main title shows.
        /// </summary>
        private void UpdateTitleLabel() {
            if (ActiveSubTitle) {
                TitleLabel.Text = String.Format("{0} - {1}", LoadingMainTitle, LoadingSubTitle);
            } else {
                TitleLabel.Text = String.Format("{0}", LoadingMainTitle);
            }

        }

        #endregion

        #region --- 组件设计器生成的代码 ---

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the four children in a fill-docked panel. The bar starts in Marquee style with
        /// Maximum 1, so callers who want percentages must set ProgressType and TotalStep.
        /// </summary>
        private void InitializeComponent() {
            this.ProgressLabel = new Label();
            this.CancelButton = new Button();
            this.TitleLabel = new Label();
            this.progressBar = new ProgressBar();
            this.panel1 = new Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // ProgressLabel
            //
            this.ProgressLabel.Anchor = AnchorStyles.None;
            this.ProgressLabel.AutoSize = true;
            this.ProgressLabel.Font = new Font("微软雅黑", 10F);
            this.ProgressLabel.Location = new Point(182, 76);
            this.ProgressLabel.Margin = new Padding(2, 0, 2, 0);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new Size(112, 20);
            this.ProgressLabel.TabIndex = 7;
            this.ProgressLabel.Text = "current percent";
            //
            // CancelButton
            //
            this.CancelButton.Anchor = AnchorStyles.Right;
            this.CancelButton.Font = new Font("微软雅黑", 10F);
            this.CancelButton.Location = new Point(335, 162);
            this.CancelButton.Margin = new Padding(2, 3, 2, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new Size(88, 37);
            this.CancelButton.TabIndex = 6;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new EventHandler(this.Cancel_Click);
            //
            // TitleLabel
            //
            this.TitleLabel.Anchor = AnchorStyles.Left;
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Font = new Font("微软雅黑", 10F);
            this.TitleLabel.Location = new Point(52, 30);
            this.TitleLabel.Margin = new Padding(2, 0, 2, 0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new Size(115, 20);
            this.TitleLabel.TabIndex = 5;
            this.TitleLabel.Text = "title - stepname";
            //
            // progressBar
            //
            this.progressBar.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar.Location = new Point(56, 99);
            this.progressBar.Margin = new Padding(2, 3, 2, 3);
            this.progressBar.MarqueeAnimationSpeed = 20;
            this.progressBar.Maximum = 1;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(367, 40);
            this.progressBar.Style = ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 4;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.ProgressLabel);
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Controls.Add(this.TitleLabel);
            this.panel1.Controls.Add(this.progressBar);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(50, 0, 50, 0);
            this.panel1.Size = new Size(475, 226);
            this.panel1.TabIndex = 8;
            //
            // MPLoadingControl
            //
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Font = new Font("微软雅黑", 9F);
            this.Name = "MPLoadingControl";
            this.Size = new Size(475, 226);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }

}
