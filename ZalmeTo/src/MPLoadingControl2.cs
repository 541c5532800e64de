/*
 * Runs one background task behind a progress bar and reports how it ended. Run rebuilds a
 * BackgroundWorker through Init, attaches TaskHandler as its work method and starts it; the
 * completion handler stores the result in funcResult and raises TaskFinished. Cancel asks a
 * running worker to stop and raises TaskCancelled at once, and the completion handler raises it
 * again if the run ends as cancelled. Progress reports advance the bar one step each unless it is
 * in marquee style.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalmeTo
{
    public partial class MPLoadingControl2 : UserControl
    {
        #region events
        [Category("任务事件")]
        [Description("任务完成事件")]
        public event EventHandler TaskFinished;

        private void OnTaskFinished()
        {
            if (TaskFinished != null)
                TaskFinished(this, new EventArgs());
        }

        [Category("任务事件")]
        [Description("任务取消事件")]
        public event EventHandler TaskCancelled;

        private void OnTaskCancelled()
        {
            if (TaskCancelled != null)
                TaskCancelled(this, new EventArgs());
        }
        #endregion

        #region variables
        // 后台线程,用于处理后台操作
        private System.ComponentModel.BackgroundWorker _bgWorker;

        // 当前进度
        private int _currentStep = 0;
        #endregion

        #region 控件属性
        [Category("自定义项目")]
        [Description("需要执行的任务")]
        public DoWorkEventHandler TaskHandler
        {
            get;
            set;
        }

        [Category("自定义项目")]
        [Description("进度条类型")]
        public ProgressBarStyle ProgressType
        {
            get
            {
                return progressBar.Style;
            }

            set
            {
                progressBar.Style = value;
            }
        }

        [Category("自定义项目")]
        [Description("进度条总步数")]
        public int TotalStep
        {
            get
            {
                return progressBar.Maximum;
            }
            set
            {
                progressBar.Maximum = value;
            }
        }
        #endregion

        private string _loadingMainTitle = "performing";
        public string TaskName;
        private string _loadingSubTitle = "";

        public MPLoadingControl2()
        {
            InitializeComponent();

            // Init creates the first worker so IsBusy and Cancel can be called before any Run.
            Init();
        }

        /// <summary>
        /// 组件初始化
        /// </summary>
        public void Init()
        {
            /// Progressbar position initialization
            _currentStep = 0;
            // A fresh worker is created on every call, and Run calls this first, so each run has
            // exactly one DoWork handler and starts from an empty bar.
            progressBar.Value = 0;
            progressBar.Step = 1;

            /// Background thread initialization
            _bgWorker = new BackgroundWorker();

            // background component event registration
            _bgWorker.RunWorkerCompleted += BGWorker_RunWorkerCompleted;

            _bgWorker.ProgressChanged += BGWorker_ProgressChanged;

            _bgWorker.WorkerSupportsCancellation = true;
            // Both flags are required, otherwise CancelAsync and ReportProgress throw on this
            // worker.
            _bgWorker.WorkerReportsProgress = true;
        }

        // 后台线程执行完成
        private void BGWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Raised here as well as in Cancel, so a cancelled run can notify subscribers twice.
            if (e.Cancelled)
                OnTaskCancelled();

            if (e.Error != null)
            {
                var exception = e.Error.GetType().Name;
            }

            // Reading e.Result throws when the task failed, so a failed run leaves its exception
            // in funcResult, and a cancelled one leaves null.
            try
            {
                if (e.Cancelled == false)
                {
                    funcResult = e.Result;
                }
                else
                {
                    funcResult = null;
                }
            }
            catch
            {
                funcResult = e.Error;
            }


            // Raised for every completed run, including cancelled and failed ones; funcResult
            // tells them apart.
            OnTaskFinished();
        }

        public object funcResult;

        public LoadingControlCancelState Cancel()
        {
            try
            {
                // Returns NOTREQUIRED when nothing runs, CancellationPending for a repeated
                // request, OK after the first request, and ERROR if the request throws.
                if (_bgWorker.IsBusy)
                {
                    // A cancel was already requested and the task has not stopped yet.
                    if (_bgWorker.CancellationPending)
                        return LoadingControlCancelState.CancellationPending;
                    TaskName = "";
                    // Cancellation is cooperative: the worker only stops when TaskHandler checks
                    // CancellationPending.
                    _bgWorker.CancelAsync();
                    OnTaskCancelled();
                    return LoadingControlCancelState.OK;
                }
            }
            catch (Exception e)
            {
                return LoadingControlCancelState.ERROR;
            } 
            return LoadingControlCancelState.NOTREQUIRED;
        }

        public bool IsBusy()
        {
            return _bgWorker.IsBusy;
        }
        public void Run()
        {
            if (TaskHandler == null)
                throw new ArgumentNullException("Please set the background event handler");

            try
            {
                // Init replaces the worker, so a previous worker that is still running is no
                // longer reached by Cancel or IsBusy.
                Init();
                _bgWorker.DoWork += TaskHandler;
                _bgWorker.RunWorkerAsync();
            }
            catch (Exception e)
            {
                _bgWorker.CancelAsync();
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Cancel();
        }

        private void BGWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Each report adds one step whatever percentage it carries, so with TotalStep steps
            // the task should report exactly that many times to fill the bar.
            if (ProgressType != ProgressBarStyle.Marquee)
            {
                _currentStep++;
                progressBar.PerformStep();
            }
        }
    }
}
