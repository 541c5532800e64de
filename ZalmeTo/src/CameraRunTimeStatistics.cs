/*
 * Tracks how long a camera stays under-exposed and raises TimeLimitReached once the accumulated
 * time reaches 180 seconds. OnStatusChange opens a timing segment on UNDER_EXPOSURE and closes it
 * on OPERATING, adding its length to the total. A long-running background task polls once per
 * second, adding the closed total to the still-open segment, and ends after raising the event
 * once. EnableStatistics(true) must be called first: it clears the figures, opens a segment at
 * once and starts the poller.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using ZendaLio;

namespace ZalmeTo
{
    public class CameraRunTimeStatistics
    {
        // 时间限制事件
        public event TimeLimitReachedEventHandler TimeLimitReached;
        public delegate void TimeLimitReachedEventHandler(object source, EventArgs args);

        /// <summary>
        /// Start of the open segment; the monitor only counts it while _isInStatistics is true.
        /// </summary>
        private DateTime? _firstUnderexposureTime = null; // 记录首次进入欠曝的时间
        /// <summary>
        /// Holds closed segments only; the monitor adds the open segment on the fly.
        /// </summary>
        private TimeSpan _totalRunTime = TimeSpan.Zero; // 累计欠曝时间
        public bool isEnabled = false;
        private bool _isInStatistics = false;
        private BraveRio _braverio = null;
        
        private ZendaLio.WorkingModeType _WorkingMode;
        private CancellationTokenSource _cancellationTokenSource;
        private Task _monitoringTask;

        public CameraRunTimeStatistics(BraveRio braverio)
        {
            _braverio = braverio;
            _totalRunTime = TimeSpan.Zero;
        }

        /// <summary>
        /// 开关统计功能
        /// </summary>
        public void EnableStatistics(bool enable)
        {
            if (isEnabled == enable) return; // 无需重复操作
            // Disabling cancels the poller and clears all figures, so a later enable starts from
            // zero.
            if (!enable)
            {
                isEnabled = false;
                StopMonitor();
                ResetStatistics();
                
                return;
            }

            isEnabled = true;
            // Any earlier poller is cancelled first, so the old task exits at its next check
            // instead of polling alongside the new one.
            StopMonitor();
            ResetStatistics();
            _firstUnderexposureTime = DateTime.Now; // 初始欠曝状态
            // Marking the segment open here starts timing at once, before any status change
            // arrives.
            _isInStatistics = true;
            StartMonitor();

        }

        private void StartMonitor()
        {
            if (!isEnabled) return;

            _cancellationTokenSource = new CancellationTokenSource();
            // LongRunning asks the scheduler for a dedicated thread because the loop blocks in
            // Thread.Sleep.
            _monitoringTask = Task.Factory.StartNew(() => MonitorRunTime(_cancellationTokenSource.Token),
                _cancellationTokenSource.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);

        }

        private void StopMonitor()
        {
            if (_cancellationTokenSource != null)
            {
                // The token is only checked at the top of the loop, so the task may finish one
                // more sleep of up to a second before exiting.
                _cancellationTokenSource.Cancel();
                _monitoringTask = null;
            }
        }


        /// <summary>
        /// 重置统计数据
        /// </summary>
        public void ResetStatistics()
        {
            // If the poller is still running, nothing is counted again until the next
            // UNDER_EXPOSURE opens a segment.
            _firstUnderexposureTime = null;
            _totalRunTime = TimeSpan.Zero;
            _isInStatistics = false;
        }

        /// <summary>
        /// 线程函数, 监测设备开机总时间
        /// </summary>
        private void MonitorRunTime(CancellationToken cancellationToken)
        {
            bool reachedTimeLimit = false;
            while (!cancellationToken.IsCancellationRequested && !reachedTimeLimit)
            {
                // 计算实时运行时间
                if (_isInStatistics && _firstUnderexposureTime.HasValue)
                {
                    var realtimeRunTime = DateTime.Now - _firstUnderexposureTime.Value;
                    // Example: 120 s already closed plus a segment opened 61 s ago gives 181 s, so
                    // the event fires; summing lets separate bursts add up to the limit.
                    if (_totalRunTime + realtimeRunTime >= TimeSpan.FromSeconds(180)) //连续工作3分钟
                    {
                        Console.WriteLine("超时，过热提示");
                        TimeLimitReached?.Invoke(this, EventArgs.Empty);
                        reachedTimeLimit = true;
                        // Returning ends the task; only toggling EnableStatistics off and on
                        // starts a new one.
                        return;
                    }
                }
                Thread.Sleep(1000); // 每1秒查询一次
            }
        }

        /// <summary>
        /// 设备状态变化处理
        /// </summary>
        public void OnStatusChange(DeviceStateType newStatus)
        {
            if (!isEnabled) return;

            // A repeated UNDER_EXPOSURE while a segment is open is ignored, so the segment keeps
            // its first start time.
            if (newStatus == DeviceStateType.UNDER_EXPOSURE)
            {
                // 只记录首次欠曝状态
                if (!_isInStatistics)
                {
                    _firstUnderexposureTime = DateTime.Now;
                    _isInStatistics = true;
                    return;
                }
            }
            else if (newStatus == DeviceStateType.OPERATING)
            {
                // 结束当前欠曝时间段，累加时间
                if (_isInStatistics && _firstUnderexposureTime.HasValue)
                {
                    // The stale start time is kept but ignored while _isInStatistics is false;
                    // states other than these two leave the segment unchanged.
                    _totalRunTime += (DateTime.Now - _firstUnderexposureTime.Value);
                    _isInStatistics = false;
                }
            }
        }


        public void UpdateWorkingMode(ZendaLio.WorkingModeType mode)
        {
           _WorkingMode = mode;
        }
        /// <summary>
        /// 获取累计欠曝时间
        /// </summary>
        public TimeSpan GetTotalRunTime()
        {
            // Covers closed segments only; time in a still-open segment is not included.
            return _totalRunTime;
        }
   }

}
