/*
 * Helpers that let the algorithm libraries run with or without a BackgroundWorker; a null worker
 * is ignored.
 */
using System.ComponentModel;

namespace LorbeVan.Core.Utils
{
    /// <summary>
    /// 后台任务辅助类，worker为null时不做任何事情
    /// </summary>
    public static class BgWorkerUtils
    {
        /// <summary>
        /// 进度条加一（MPLoadingControl2每次报告前进一步，与百分比无关）
        /// </summary>
        public static void ProgressAddOne(BackgroundWorker worker)
        {
            if (worker != null)
            {
                // ReportProgress throws InvalidOperationException unless the worker has
                // WorkerReportsProgress set.
                worker.ReportProgress(1);
            }
        }

        /// <summary>
        /// 检查是否已请求取消任务；没有worker时返回false
        /// </summary>
        public static bool CheckBgWorkerCancel(BackgroundWorker worker)
        {
            return worker != null && worker.CancellationPending;
        }
    }
}
