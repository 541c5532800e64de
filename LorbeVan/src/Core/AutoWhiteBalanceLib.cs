/*
 * Calibrates a camera light source so that a region of a snapped frame reaches a target gray
 * level. First, the source's exposure coefficient is found by bisection. Then each of the three
 * channel coefficients is scaled until that channel's region average matches the gray the exposure
 * search ended at. Start and StartFastExpI each switch the device into task settings with
 * SetTaskContext, run the searches, and in a finally block restore the saved settings with only
 * the newly found light settings carried over. Light parameters are read and written by numeric
 * index: lightParamMap supplies each field's name, range and rounding, and reflection on
 * LightSettingsStructType does the access. ROIRect, _config, _worker and targetGrayVal are static,
 * so overlapping calls share and overwrite them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using ZendaLio;
using LorbeVan;
using LorbeVan.Core.Extention;
using LorbeVan.Core.Utils;

namespace LorbeVan.Core
{
    //// 自动调平仅用于ControlCenter2.0
    
    /// <summary>
    /// 这是一个实现自动寻找曝光基数和光源通道系数的算法库。
    /// 核心是二分法，二分法的精度依赖于相机平均灰度值检测的精度，
    /// 这会导致批量化时，不同设备的差异化会导致调平数值表现出差异性。
    /// </summary>
    public static class AutoWhiteBalanceLib
    {
        // 纯内部使用
        private class AutoWhiteBalanceInternalConfig
        {
            /// <summary>
            /// Gray level, on the byte scale the searches measure, that the exposure bisection aims
            /// for; 140 for every light type in _lightConfigMap and 180 for FromDefault.
            /// </summary>
            public float TargetGrayIdeal { get; set; }                        // 目标灰度值
            /// <summary>
            /// Half-width of the accepted band around TargetGrayIdeal in the normal exposure
            /// search; with 140 and 5, any region gray from 135 to 145 ends it.
            /// </summary>
            public float GrayErrorForExpI { get; set; }                       // 曝光参数的灰度误差范围
            /// <summary>
            /// Half-width used instead when the exposure search runs in mode 1 (StartFastExpI); for
            /// ring light and screen it is 20, giving 120 to 160, while for external light it is 5,
            /// narrower than that type's normal 20.
            /// </summary>
            public float FastGrayErrorForExpI { get; set; }                   // 快速曝光基数校准函数的灰度误差范围
            /// <summary>
            /// AutoSetCoef keeps adjusting while the channel gray minus the target is at or above
            /// this value or at or below the lower limit; since both grays are bytes, the ±1 used
            /// by every entry means only an exact match stops it.
            /// </summary>
            public float GrayErrorForChannelCoef_UpperLimit { get; set; }     // 通道系数的灰度误差上限
            public float GrayErrorForChannelCoef_LowerLimit { get; set; }     // 通道系数的灰度误差下限

            /// <summary>
            /// Per-light-type tolerances; a type missing here makes FromLightType throw
            /// KeyNotFoundException.
            /// </summary>
            static readonly Dictionary<LightSourceSelectionType, AutoWhiteBalanceInternalConfig> _lightConfigMap
                = new Dictionary<LightSourceSelectionType, AutoWhiteBalanceInternalConfig>
            {
                [LightSourceSelectionType.RingLight] = new AutoWhiteBalanceInternalConfig(140f, 5.0f, 20f, 1.0f, -1.0f),
                [LightSourceSelectionType.Screen] = new AutoWhiteBalanceInternalConfig(140f, 5.0f, 20f, 1.0f, -1.0f),
                [LightSourceSelectionType.External] = new AutoWhiteBalanceInternalConfig(140f, 20.0f, 5f, 1.0f, -1.0f)
            };

            public static AutoWhiteBalanceInternalConfig FromLightType(LightSourceSelectionType lightType)
            {
                return _lightConfigMap[lightType];
            }

            public static AutoWhiteBalanceInternalConfig FromDefault()
            {
                // Initial value of _config until SetTaskContext assigns a per-light-type entry;
                // its 180 target differs from the 140 of every mapped type.
                return new AutoWhiteBalanceInternalConfig(180f, 5.0f, 10f, 1.0f, -1.0f);
            }

            public AutoWhiteBalanceInternalConfig(float targetGrayIdeal, float grayErrorForExpI,
                float fastGrayErrorForExpI,
                float grayErrorForChannelCoef_UpperLimit, float grayErrorForChannelCoef_LowerLimit)
            {
                TargetGrayIdeal = targetGrayIdeal;
                GrayErrorForExpI = grayErrorForExpI;
                FastGrayErrorForExpI = fastGrayErrorForExpI;
                // Inverted limits are rejected; equal limits pass this check.
                if (grayErrorForChannelCoef_LowerLimit > grayErrorForChannelCoef_UpperLimit)
                {
                    throw new ArgumentOutOfRangeException("The lower limit must be lower than the upper limit");
                }

                GrayErrorForChannelCoef_UpperLimit = grayErrorForChannelCoef_UpperLimit;
                GrayErrorForChannelCoef_LowerLimit = grayErrorForChannelCoef_LowerLimit;
            }
        }

        /// <summary>
        /// Region averaged by every measurement; set by SetTaskContext and clamped in place against
        /// the frame size by MakeROIParamValid, so it is mutable state shared between calls.
        /// </summary>
        public static Rectangle ROIRect;                        // ROI坐标

        /// <summary>
        /// Tolerances for the current task; replaced per light type by SetTaskContext and read by
        /// both searches.
        /// </summary>
        private static AutoWhiteBalanceInternalConfig _config =
            AutoWhiteBalanceInternalConfig.FromDefault();

        /// <summary>
        /// Start holds this lock around the exposure search and around each channel search; outer
        /// code that must not touch the light settings mid-search can take the same object.
        /// </summary>
        public static Object taskRunningMut = new Object();
        /// <summary>
        /// Progress and cancel target for BgWorkerUtils; Start overwrites it with its worker
        /// argument.
        /// </summary>
        static BackgroundWorker _worker = null;                 // 用于界面进度显示

        // 传入给函数的后台操作进程的引用，用于界面进度显示，在通过这个算法自动调平时是使用必须的
        public static void InitWorkerRef(BackgroundWorker worker)
        {
            // Only stores the reference; StartFastExpI does not assign it, so its cancel checks
            // use whatever worker was stored last.
            _worker = worker;
        }

        // 切换到任务配置, oldSettings不应该包含光源等相关任务配置
        public static void SetTaskContext(ZendaLio.BraveRio Device, Rectangle rect,
            out SettingsStructType oldSettings, out SettingsStructType balanceSettings,
            LightSourceSelectionType lightType = LightSourceSelectionType.RingLight)
        {
            // Switches the device into the calibration configuration; callers must later pass
            // oldSettings to SettingContextSwitchUtils.Restore, as Start and StartFastExpI do.
            DeviceUtils.CheckState(Device);

            ROIRect = rect;

            // Must happen before the searches, which read the band and target from _config.
            _config = AutoWhiteBalanceInternalConfig.FromLightType(lightType);
            // Snapshot taken before any change so it can be restored; the callers later replace
            // its light settings with the calibrated ones.
            oldSettings = SettingContextSwitchUtils.Save(Device, true);
            balanceSettings = Device.Settings;
            // Starts from the current device settings and overwrites the task fields, with hold
            // off and the light type's default coefficients loaded.
            GetTaskDefaultSettingsByLightType(ref balanceSettings, lightType, false, true);
            Device.Settings = balanceSettings;
            ZendaLio.Utils.WaitUntilStandBy(Device, 50);
            SettingsStructType currentSettings = Device.Settings;
            // Reads the settings back and compares HoldState, the one field used to confirm the
            // write reached the device.
            if (currentSettings.BasicSettings.HoldState != balanceSettings.BasicSettings.HoldState)
            {
                throw new Exception("参数未写入");
            }
        }

        /// <summary>
        /// 快速设置曝光系数,应该在工序的开头使用
        /// </summary>
        /// <param name="Device"></param>
        /// <param name="rect"></param>
        /// <param name="lightType"></param>
        public static void StartFastExpI(ZendaLio.BraveRio Device, Rectangle rect,
            LightSourceSelectionType lightType = LightSourceSelectionType.RingLight)
        {
            // Quick exposure-only calibration: runs the bisection in mode 1, using the
            // FastGrayErrorForExpI band, and does not touch the channel coefficients.
            SetTaskContext(Device, rect, out var oldSettings, out var balanceSettings, lightType);

            try
            {
                // Any exception from the search, including failing to reach the band, is caught
                // without handling; the finally block still restores settings.
                if (AutoSetExposureIntensity2D(Device, ref balanceSettings,
                        lightType, out targetGrayVal, 1))
                { }
            }
            catch (Exception)
            {
            }
            finally
            {
                // 先使用全新的光源配置，然后使用全新的工序配置
                oldSettings.LightSettings = balanceSettings.LightSettings;
                // Restores the saved settings, but with the light settings produced by the search,
                // so the new exposure coefficient survives the restore.
                SettingContextSwitchUtils.Restore(Device, false, oldSettings);
            }
        }

        /// <summary>
        /// 自动调平光源和曝光
        /// </summary>
        /// <param name="Device"></param>
        /// <returns></returns>
        public static bool Start(ZendaLio.BraveRio Device, Rectangle rect,
            LightSourceSelectionType lightType = LightSourceSelectionType.RingLight,
            MainFrm mainFrm = null, BackgroundWorker worker = null, DoWorkEventArgs e = null)
        {
            UnmanagedDataFrameStruct unmanagedData = default(UnmanagedDataFrameStruct);
            DataFormatType dataFmtType = default(DataFormatType);
            // Set true only after the channel loop finishes and the final trigger has been waited
            // on.
            var ret = false;
            // Replaces the static worker used by the progress and cancel checks inside both
            // searches.
            _worker = worker;

            SetTaskContext(Device, rect, out var oldSettings, out var balanceSettings, lightType);

            // Seeds exposure index 3 with NewExpIForWhiteBalance; this is the exposure of the
            // first, size-only snap, after which the bisection overwrites it starting from the
            // middle of the range.
            SetLightParamByIndex(ref balanceSettings.LightSettings, 3, NewExpIForWhiteBalance, lightType);
            Device.Settings = balanceSettings;


            // 用以确保界面能及时反应新的光源配置
            if (mainFrm != null)
            {
                // BeginInvoke queues the panel refresh on the form's UI thread without blocking
                // this worker.
                mainFrm.BeginInvoke(new Action(() => { mainFrm.ControlPanel.UpdateInfo(); }));
            }

            BgWorkerUtils.ProgressAddOne(_worker);      // 进度条加一
            // This cancel exit is outside the try, so the finally does not run and the restore has
            // to be repeated here.
            if (BgWorkerUtils.CheckBgWorkerCancel(_worker))
            {
                e.Cancel = true;
                // This return happens before the try, so the old settings are restored here
                // before returning.
                oldSettings.LightSettings = balanceSettings.LightSettings;
                SettingContextSwitchUtils.Restore(Device, false, oldSettings);
                return false;
            }

            try
            {
                // Returns inside the locked blocks still pass through the finally below, so
                // settings are restored on cancel there too.
                lock (taskRunningMut)   // 跟上层环境消除任何可能冲突才调平算法，像取出通道系数这样的操作
                {
                    // Writes the reached region gray into the static targetGrayVal, which becomes
                    // the per-channel target; for example, a search stopping at 138 makes every
                    // channel aim for 138 rather than 140.
                    if (AutoSetExposureIntensity2D(Device, ref balanceSettings, lightType, out targetGrayVal))
                    {
                        BgWorkerUtils.ProgressAddOne(_worker);  // 进度条加一
                    }
                    else
                    {
                        // The search returns false only after seeing a cancel, so this check
                        // normally ends the task.
                        if (BgWorkerUtils.CheckBgWorkerCancel(_worker))
                        {
                            e.Cancel = true;
                            return false;
                        }
                    }
                }




                // Indices 0 to 2 are the channel coefficients in lightParamMap; channels are tuned
                // one after another, each leaving its coefficient in balanceSettings for the next.
                for (int i = 0; i < 3; i++)     // lightType的通道深度均为3
                {
                    lock (taskRunningMut)
                    {
                        // AutoSetCoef returns true when done, returns false on cancel, and throws
                        // after 20 adjustments or on a snap failure.
                        if (AutoSetCoef(Device, ref balanceSettings, lightType, targetGrayVal, i))
                        {

                            // 进度条加一
                            BgWorkerUtils.ProgressAddOne(_worker);
                        }
                        else
                        {
                            if (BgWorkerUtils.CheckBgWorkerCancel(_worker))
                            {
                                e.Cancel = true;
                                return false;
                            }
                        }
                    }
                }


                // 执行最终检验
                Device.FireSoftwareTrigger();

                // Final check: after the trigger, it waits for standby, then snaps and logs the
                // region's average red, green and blue; these values do not change the result.
                ZendaLio.Utils.WaitUntilStandBy(Device, 50);
                ret = true;

                // 开始拍摄
                Device.SnapUnmanaged(true, ref dataFmtType, ref unmanagedData, 10000u);
                var managedData = unmanagedData.ToManaged();

                // 求ROI区域的平均色彩
                var avgColor = managedData.GetRectAvgColor(ROIRect);
                Console.WriteLine("redAvg{0} greenAvg{1} blueAvg{2}", avgColor.Red, avgColor.Green, avgColor.Blue);
            }
            catch (Exception exception)
            {
                // With a worker, a cancel turns the exception into a cancelled result and anything
                // else is rethrown; without a worker the exception goes no further and ret keeps
                // its current value.
                if (_worker != null)
                {
                    if (BgWorkerUtils.CheckBgWorkerCancel(_worker))
                    {
                        e.Cancel = true;
                        return false;
                    }

                    throw exception;
                }
            }
            finally
            {
                // 使用新光源配置配置，WorkingMode得采用新的（更新了WorkingMode = IsRaw也为0），这样才能给光源函数传递正确的Mode参数
                // 并且旧的光源配置需要先被旧的WorkingMode参数判断Channel数，（旧针对于RaW这个3channel，新针对于Mono模式，1channel）
                // 否则会导致Array Out Boundry错误。
                oldSettings.LightSettings = balanceSettings.LightSettings;
                SettingContextSwitchUtils.Restore(Device, false, oldSettings);

                if (mainFrm != null)
                {
                    // Refreshes the panel again so it shows the restored settings.
                    mainFrm.BeginInvoke(new Action(() => { mainFrm.ControlPanel.UpdateInfo(); }));
                }
            }

            return ret;
        }

        /// <summary>
        /// 计算基本曝光系数
        /// </summary>
        /// <returns></returns>
        private static bool AutoSetExposureIntensity2D(ZendaLio.BraveRio Device, ref SettingsStructType settings,
            LightSourceSelectionType lightType,
            out byte grayAvg, int mode = 0)
        {
            // Bisects exposure index 3 between the light type's min and max until the region gray
            // falls in the band around TargetGrayIdeal. It returns true on success and false on
            // cancel, and throws on a snap failure or when no exposure hits the band. The last
            // measured gray is handed back through grayAvg.
            UnmanagedDataFrameStruct unmanagedData = default(UnmanagedDataFrameStruct);
            ManagedDataFrameStruct managedData;
            DataFormatType dataFmtType = default(DataFormatType);
            int maxIterations = 20;

            // The out parameter must be assigned before the method can return.
            grayAvg = 0;

            var sw = new Stopwatch();
            sw.Start();

            // 预处理ROI数据
            if (!Device.SnapUnmanaged(true, ref dataFmtType, ref unmanagedData, 10000u)) // Initialise ROI parameter variables
            {
                throw new InvalidOperationException("Snap fail!");
            }

            // This first snap only supplies the frame size used to clamp ROIRect; it is taken with
            // whatever exposure the device currently has.
            managedData = unmanagedData.ToManaged();

            // Clamps ROIRect to the frame; for example, a zero width or height becomes the full
            // frame size.
            if (!MakeROIParamValid(0, 0, managedData.Width(), managedData.Height()))
            {
                throw new ArgumentException("ROI Arguments Error");
            }

            sw.Stop();
            Console.WriteLine("曝光基数调整-预备调整（验证ROI合法）所用时间：" + sw.ElapsedMilliseconds);

            float grayErrorForExpI = _config.GrayErrorForExpI;
            // Mode 1 swaps in the fast tolerance; any other mode value uses the normal one.
            if (mode == 1)
            {
                grayErrorForExpI = _config.FastGrayErrorForExpI;
            }

            // A light type missing from lightParamMap throws KeyNotFoundException.
            var paramMap = lightParamMap[lightType];
            // For ring light this spans 0.001 to 300; the LightParamInfo constructor takes max
            // before min.
            var minValue = paramMap[3].MinValue;                   // 最小曝光系数
            var maxValue = paramMap[3].MaxValue;                    // 最大曝光系数

            float currentExpI;
            for (int i = 0; i < maxIterations; i++)
            {
                // 使用二分法调整曝光系数
                sw.Restart();
                // Midpoint of the current interval: the first ring-light try is (0.001 + 300) / 2
                // = 150.0005, then 225.00025 if that frame is too dark or 75.00075 if too bright,
                // before SetLightParamByIndex rounds the written value to 3 digits.
                currentExpI = (minValue + maxValue) / 2;
                SetLightParamByIndex(ref settings.LightSettings, 3, currentExpI, lightType);
                // Written to the device before each snap so the frame reflects the new exposure.
                Device.Settings = settings;

                // 拍摄并计算平均灰度值
                bool snapResult = Device.SnapUnmanaged(true, ref dataFmtType, ref unmanagedData, 10000u);
                if (!snapResult)
                {
                    throw new InvalidOperationException("Snap fail!");
                }
                managedData = unmanagedData.ToManaged();

                // 计算ROI区域的平均灰度值
                grayAvg = managedData.GetRectAvgColor(ROIRect).GetAvgGray();
                Console.WriteLine("当前平均灰度：{0} {1}", grayAvg, managedData.Channel());

                // 输出调试信息
                Console.WriteLine($"{i + 1}: 曝光系数 = {currentExpI}, 灰度值 = {grayAvg}");

                // 检查灰度值是否接近目标范围
                if (grayAvg >= (_config.TargetGrayIdeal - grayErrorForExpI) &&
                        grayAvg <= (_config.TargetGrayIdeal + grayErrorForExpI))
                {
                    sw.Stop();
                    Console.WriteLine($"找到合适的曝光系数: {currentExpI}, 用时: {sw.ElapsedMilliseconds}ms");
                    // Success leaves the last tried exposure in settings and its gray in grayAvg.
                    return true;
                }

                // 根据灰度值调整搜索范围
                if (grayAvg < _config.TargetGrayIdeal)
                {
                    // Too dark, so the lower bound moves up; the search assumes gray rises with
                    // the exposure coefficient.
                    minValue = currentExpI;
                }
                else
                {
                    maxValue = currentExpI;
                }

                // A cancel returns false without restoring anything here; the caller's finally
                // handles that.
                if (BgWorkerUtils.CheckBgWorkerCancel(_worker))
                {
                    return false;
                }

                sw.Stop();
                Console.WriteLine($"迭代耗时: {sw.ElapsedMilliseconds}ms");

                // 如果范围太小，提前退出
                if (Math.Abs(maxValue - minValue) < 0.001f)
                {
                    // The interval halves each pass, so for ring light (width 299.999) it drops
                    // below 0.001 after the 19th pass, since 299.999 / 2^19 ≈ 0.00057; the break
                    // then falls through to the same exception as running out of 20 iterations.
                    break;
                }
            }

            // Reached only when no tried exposure produced a gray inside the band.
            throw new InvalidOperationException(
                "Auto Set 2D Exposure Intensity fail: Could not find suitable exposure value within maximum iterations!");
        }

        /// <summary>
        /// 调整每一个通道的光源系数
        /// </summary>
        private static bool AutoSetCoef(ZendaLio.BraveRio Device, ref SettingsStructType settings,
            LightSourceSelectionType lightType,
            byte targetGrayVal, int channelIndex)
        {
            // Tunes one channel coefficient by proportional correction. Each pass snaps and
            // measures that channel's region gray; if it differs from targetGrayVal, the
            // coefficient is multiplied by target / measured, clamped to the channel's range and
            // written to the device. It returns true when the gray matches or the coefficient
            // stops changing, returns false on cancel, and throws on a snap failure or after 20
            // adjustments.
            int tryCount = 0;
            UnmanagedDataFrameStruct unmanagedData = default(UnmanagedDataFrameStruct);
            ManagedDataFrameStruct managedData;
            DataFormatType dataFmtType = default(DataFormatType);
            bool isSuccess = false;
            var sw = new Stopwatch();

            sw.Start();
            // Read here only for the start log; it is read again on each pass because the settings
            // change between passes.
            var currentCoef = GetLightParamByIndex<float>(ref settings.LightSettings, channelIndex, lightType);
            Console.WriteLine($"通道 {channelIndex} 曝光系数调整开始");
            Console.WriteLine($"初始通道系数: {currentCoef}, 目标灰度值: {targetGrayVal}");

            try
            {
                while (!isSuccess)
                {
                    sw.Restart();

                    Console.WriteLine($"\n--- 迭代 #{tryCount + 1} ---");

                    // 使用已有的settings设备
                    try
                    {
                        Console.WriteLine("准备拍摄...");

                        bool snapResult = Device.SnapUnmanaged(true, ref dataFmtType, ref unmanagedData, 10000u);
                        if (!snapResult)
                        {
                            Console.WriteLine("拍摄失败!");
                            throw new InvalidOperationException("Snap fail!");
                        }

                        sw.Stop();
                        Console.WriteLine("通道曝光系数调整-拍摄所用时间：" + sw.ElapsedMilliseconds);

                        sw.Restart();
                        managedData = unmanagedData.ToManaged();

                        float ratio = 1f;
                        // 获取ROI区域平均灰度值
                        byte avgVal = 0;
                        // Called with channelIndex so avgVal holds the gray for the channel being
                        // tuned.
                        ZendaLio.Utils.GetGrayAvg(ref managedData, ROIRect.X, ROIRect.Y, ROIRect.Width, ROIRect.Height, channelIndex, ref avgVal, 1, false);

                        sw.Stop();
                        Console.WriteLine("通道曝光系数调整-计算平均灰度所用时间：" + sw.ElapsedMilliseconds);

                        // 得到当前通道系数值
                        currentCoef = GetLightParamByIndex<float>(ref settings.LightSettings, channelIndex, lightType);
                        Console.WriteLine($"当前状态 - 通道: {channelIndex}, 系数: {currentCoef}, 灰度值: {avgVal}, 目标灰度: {targetGrayVal}");

                        float grayErrorForChannelCoef_UpperLimit = _config.GrayErrorForChannelCoef_UpperLimit; // 通道系数灰度误差范围
                        float grayErrorForChannelCoef_LowerLimit = _config.GrayErrorForChannelCoef_LowerLimit; // 通道系数灰度误差范围
                        Console.WriteLine($"误差允许范围: {grayErrorForChannelCoef_LowerLimit} 到 {grayErrorForChannelCoef_UpperLimit}, 实际误差: {avgVal - targetGrayVal}");

                        if (avgVal - targetGrayVal >= _config.GrayErrorForChannelCoef_UpperLimit ||
                                avgVal - targetGrayVal <= _config.GrayErrorForChannelCoef_LowerLimit)
                        {
                            sw.Restart();
                            // 流程
                            //1、根据比例公式修改光源通道系数
                            if (avgVal == 0)
                            {
                                Console.WriteLine("警告: 平均灰度值为0，使用默认ratio = 2");
                                // A black channel gives no usable ratio, so the coefficient is
                                // doubled instead of dividing by zero.
                                ratio = 2f;
                            }
                            else
                            {
                                // Proportional step: target 140, measured 100 and coefficient 1.0
                                // give ratio 1.4 and a new coefficient of 1.4; this assumes the
                                // channel gray scales roughly linearly with its coefficient.
                                ratio = (float)targetGrayVal / (float)avgVal;
                            }

                            float newCoef = currentCoef * ratio;

                            // 限制在有效范围内
                            var paramMap = lightParamMap[lightType];
                            // Clamps to the channel's lightParamMap range: 0.001 to 5 for ring
                            // light, 0.001 to 300 for screen, 0.001 to 10 for external.
                            if (newCoef < paramMap[channelIndex].MinValue)
                            {
                                Console.WriteLine($"警告: 计算的新系数 {newCoef} 小于最小值 {paramMap[channelIndex].MinValue}，使用最小值");
                                newCoef = paramMap[channelIndex].MinValue;
                            }
                            else if (newCoef > paramMap[channelIndex].MaxValue)
                            {
                                Console.WriteLine($"警告: 计算的新系数 {newCoef} 大于最大值 {paramMap[channelIndex].MaxValue}，使用最大值");
                                newCoef = paramMap[channelIndex].MaxValue;
                            }

                            Console.WriteLine($"调整系数 - 比例: {ratio}, 旧系数: {currentCoef}, 新系数: {newCoef}");

                            // 更新光源通道系数
                            SetLightParamByIndex(ref settings.LightSettings, channelIndex, newCoef, lightType);
                            try
                            {
                                // Pushes the changed coefficient so the next pass's snap measures
                                // it.
                                Device.Settings = settings;
                                Console.WriteLine("设备参数更新成功");
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine($"设备参数更新失败: {ex.Message}");
                                throw;
                            }
                            sw.Stop();
                            Console.WriteLine("通道曝光系数调整-更新参数所用时间：" + sw.ElapsedMilliseconds);

                            if (BgWorkerUtils.CheckBgWorkerCancel(_worker))
                            {
                                Console.WriteLine("任务被用户取消");
                                return false;
                            }

                            tryCount++;

                            // 不能大于20次
                            if (tryCount >= 20)
                            {
                                // The count is checked right after the 20th adjustment is written,
                                // so that adjustment is not measured before the exception.
                                Console.WriteLine($"达到最大尝试次数(20)，退出调整");
                                throw new InvalidOperationException($"Auto Set Coef fail! Channel:{channelIndex} Coef:{currentCoef}");
                            }

                            // 如果系数几乎没有变化，可能会陷入死循环
                            if (Math.Abs(newCoef - currentCoef) < 0.0001f)
                            {
                                // Stops without reaching the target when the step is under 0.0001.
                                // For example, a ring-light coefficient already at the maximum 5
                                // with ratio 1.2 computes 6, is clamped back to 5 and changes by
                                // 0. The method then still returns true.
                                Console.WriteLine("警告: 系数变化太小，可能陷入死循环，强制退出");
                                isSuccess = true; // 强制退出循环
                            }
                        }
                        else
                        {
                            Console.WriteLine("灰度值在目标范围内，调整完成");
                            // With the ±1 limits, this means the measured gray equals
                            // targetGrayVal exactly.
                            isSuccess = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"迭代过程中发生异常: {ex.Message}");
                        Console.WriteLine($"异常详情: {ex.ToString()}");
                        // Rethrown after logging; the outer catch logs again and rethrows to
                        // Start.
                        throw;
                    }
                }

                Console.WriteLine($"该步骤总尝试次数：{tryCount}");
                Console.WriteLine($"通道 {channelIndex} 曝光系数调整结束");
                Console.WriteLine($"最终通道系数: {GetLightParamByIndex<float>(ref settings.LightSettings, channelIndex, lightType)}");
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"AutoSetCoef函数发生未捕获异常: {ex.Message}");
                Console.WriteLine($"异常详情: {ex.ToString()}");
                throw;
            }
        }

        /// <summary>
        /// 修正ROI参数
        /// </summary>
        /// <returns></returns>
        public static bool MakeROIParamValid(int startXMin, int startYMin, int widthMax, int heightMax)
        {
            //Left
            if (ROIRect.X < startXMin)
            {
                // Clamps the static ROIRect in place to a frame of widthMax by heightMax and
                // always returns true. X and Y are limited to the range from the start minimums to
                // the frame size. A zero width or height means the whole frame dimension, and any
                // size is then cut to what fits from X or Y.
                ROIRect.X = startXMin;
            }
            else if (ROIRect.X > widthMax)
            {
                ROIRect.X = widthMax;
            }

            //Top
            if (ROIRect.Y < startYMin)
            {
                ROIRect.Y = startYMin;
            }
            else if (ROIRect.Y > heightMax)
            {
                ROIRect.Y = heightMax;
            }

            //Width
            if (ROIRect.Width == 0)
            {
                // Example for a 640 by 480 frame: ROI (600, 10, 100, 0) keeps X and Y, width 100
                // is cut to 640 − 600 = 40, and height 0 becomes 480, then is cut to 480 − 10 =
                // 470.
                ROIRect.Width = widthMax;
            }

            if (ROIRect.Width < 0)
            {
                // Negative sizes collapse to 0 rather than being treated as the full frame.
                ROIRect.Width = 0;
            }
            else if (ROIRect.Width > widthMax - ROIRect.X)
            {
                ROIRect.Width = (widthMax - ROIRect.X);
            }

            //Height
            if (ROIRect.Height == 0)
            {
                ROIRect.Height = heightMax;
            }

            if (ROIRect.Height < 0)
            {
                ROIRect.Height = 0;
            }
            else if (ROIRect.Height > heightMax - ROIRect.Y)
            {
                ROIRect.Height = (heightMax - ROIRect.Y);
            }

            return true;
        }


        /// <summary>
        /// 执行过程中产生的新曝光值
        /// </summary>
        public static float NewExpIForWhiteBalance { get; set; } = 0;

        /// <summary>
        /// 初始化环光默认光源配置
        /// </summary>
        /// <param name="settings"></param>
        private static void GetRingLightSettings(ref SettingsStructType settings)
        {
            // Ring-light defaults loaded by SetTaskContext: neutral channel coefficients of 1 and
            // a starting exposure coefficient of 3, which the bisection replaces.
            settings.LightSettings.RingLightRChCoef = 1f;    // 光源的通道系数
            settings.LightSettings.RingLightGChCoef = 1f;    // 光源的通道系数
            settings.LightSettings.RingLightBChCoef = 1f;    // 光源的通道系数

            settings.LightSettings.RingLightExpICoef = 3f; // 自动调节的曝光，最后设定光源系数之前
        }

        /// <summary>
        /// 初始化前光源默认光源配置
        /// </summary>
        /// <param name="settings"></param>
        private static void GetScreenLightSettings(ref SettingsStructType settings)
        {
            // Screen defaults: channel coefficients 1.5 and exposure coefficient 500; the two HDMI
            // flags are also set to 1.
            settings.LightSettings.ScreenRChCoef = 1.5f;    // 光源的通道系数
            settings.LightSettings.ScreenGChCoef = 1.5f;    // 光源的通道系数
            settings.LightSettings.ScreenBChCoef = 1.5f;    // 光源的通道系数

            settings.LightSettings.ScreenExpICoef = 500f; // 自动调节的曝光，最后设定光源系数之前

            settings.LightSettings.HDMISetting.VSyncEnable = 1;
            settings.LightSettings.HDMISetting.ClearAfterExposure = 1;
        }

        /// <summary>
        /// 初始化外光默认光源配置
        /// </summary>
        /// <param name="settings"></param>
        private static void GetExternalLightSettings(ref SettingsStructType settings)
        {
            // External-light defaults: channel coefficients 1 and exposure coefficient 30.
            settings.LightSettings.ExternalLightCh0Coef = 1f;    // 光源的通道系数
            settings.LightSettings.ExternalLightCh1Coef = 1f;    // 光源的通道系数
            settings.LightSettings.ExternalLightCh2Coef = 1f;    // 光源的通道系数

            settings.LightSettings.ExternalLightExpICoef = 30f; // 自动调节的曝光，最后设定光源系数之前
        }

        // 设定不同光源的初始默认参数
        private delegate void LightDefaultParamAction(ref SettingsStructType settings);

        /// <summary>
        /// Maps each light type to its defaults routine; GetTaskDefaultSettingsByLightType indexes
        /// it, so unmapped types throw KeyNotFoundException. A custom delegate is declared because
        /// the routines take the settings by ref, which Action&lt;T&gt; cannot express.
        /// </summary>
        private static Dictionary<LightSourceSelectionType, LightDefaultParamAction> lightDefaultParamMap
            = new Dictionary<LightSourceSelectionType, LightDefaultParamAction>
            {
                { LightSourceSelectionType.RingLight, GetRingLightSettings },
                { LightSourceSelectionType.Screen, GetScreenLightSettings },       // 周期法1.73，脉宽法 1.92
                { LightSourceSelectionType.External, GetExternalLightSettings },
            };

        /// <summary>
        /// 将AutoWhiteBalanceLib所使用一个任务专用配置，放在SettingsStructType对应的传入参数位置
        /// </summary>
        /// <param name="lightType">为后续光源参数位置之传入参数</param>
        public static void GetTaskDefaultSettingsByLightType(ref SettingsStructType settings,
            LightSourceSelectionType lightType, bool holdon, bool initializeLightSettings = false)
        {
            // 设置基础参数 
            settings.BasicSettings.WorkingMode = new WorkingModeStructType
            {
                Mode = WorkingModeType.RawCh3,
                IsRaw = 0,
            }; // 设备软硬件的[Raw]值的意义来自于同一种本义，
               // 他们均指无损形式的raw图（一帧数据由3个通道值组成，不可视，带校正）
               // 两者区别仅在于软件这里的[Raw]值为0时，才会转换到Image（交错的RGB表示一帧数据，可视化，不校正）
               // 而硬件Raw值为1时，才会转换到Image（交错的RGB表示一帧数据）
               // 经过1.0实践转化为软硬件意义的沟通语言为：若软件想到达硬件有意义的状态，
               // 即在用户这里指定了Raw=0时，先Raw=1然后再调用刷新Image接口，否则会出现问题
               // 软件刷新Image内存时的内在逻辑：如果硬件解码完的结果是Raw，
               // 才会软件转换为Image（只有第一次用户指定Raw=0时才会发生，以后就可能不会发生了）

            settings.BasicSettings.TriggerSource = TriggerSourceType.Command;
            // Overwrites the capture fields the calibration depends on, whatever the device had:
            // raw three-channel mode, command trigger, HDR off, software-triggered repeat mode,
            // exposure intensity 50, the chosen light source, UseIRGUVForRL 0, normal data, no
            // brightness or saturation enhancement, no binning, gain 1 and the sensor ROI ratios
            // below.
            settings.Color2DSettings.HDRMode = HDRModeType.Disable;
            settings.Color2DSettings.RPTMode = RPTModeType.RPTModeTriggerSoftware;
            settings.Color2DSettings.ExposureIntensity = 50f;
            settings.Color2DSettings.LightSourceSelection = lightType;
            settings.Color2DSettings.UseIRGUVForRL = 0;
            settings.Color2DSettings.DataMode = Color2DDataModeType.NormalData;

            settings.Color2DSettings.RGBSetting.BrightnessEnhancement = 0;
            settings.Color2DSettings.RGBSetting.SaturationEnhancement = 0;

            settings.SensorSettings.BinningState = 0;
            settings.SensorSettings.UserGain = 1;
            settings.SensorSettings.ROIDefinition = new SensorROIDefinitionStructType
            {
                ROIX0Ratio = 0,
                ROIY0Ratio = 0,
                ROIWidthRatio = 255,
                ROIHeightRatio = 255
            };

            // BitConverter encodes a bool as one byte, 1 for true and 0 for false; SetTaskContext
            // compares this byte after writing to confirm the settings reached the device.
            settings.BasicSettings.HoldState = BitConverter.GetBytes(holdon)[0];

            // Light coefficients are reset only when asked; otherwise the existing light settings
            // pass through unchanged.
            if (initializeLightSettings)
            {
                LightDefaultParamAction lightParamAction = lightDefaultParamMap[lightType];
                lightParamAction(ref settings);
            }
        }

        // 数据结构和内存类型本身是操作无关的
        // 借口一：参数是数据结构和字段索引下标
        // 借口二：参数是光源类型和类型特定字段索引
        // 借口三：只有参数是光源类型和类型特定字段名称是，参数索引是必须的，其他操作无须参数索引

        /// <summary>
        /// 外部接口，根据光源索引值和结构体字段索引值给结构体的字段赋值
        /// </summary>
        public static void SetLightParamByIndex<T>(ref LightSettingsStructType ligntSettings, int index, T value,
            LightSourceSelectionType lightType = LightSourceSelectionType.RingLight)
            where T : struct, IComparable, IFormattable, IConvertible, IEquatable<T>
        {
            // Writes one light field chosen by light type and index. lightParamMap gives the field
            // name, reflection finds that public field of LightSettingsStructType, and a float,
            // double or decimal value is first rounded to the entry's Digits.
            var paramMap = lightParamMap[lightType];

            FieldInfo field = typeof(LightSettingsStructType).GetField(paramMap[index].Name);

            // The struct is boxed so FieldInfo.SetValue changes the boxed copy; setting it on an
            // unboxed struct would change a temporary. The box is unboxed back into the ref
            // parameter afterwards.
            object obj = (object)ligntSettings;

            // 因为API这里使用的是float类型，而我算出来的新值可能是double类型，导致精度丢失，所以先矫治一下double类型
            // 但是，实际上矫治后的float值在C++环境，该方法内部会原样存储该Float值的。
            if (typeof(T) == typeof(double) || typeof(T) == typeof(float) || typeof(T) == typeof(decimal))
            {
                // NaN is rejected before rounding, since Math.Round would pass it through
                // unchanged.
                double dValue = Convert.ToDouble(value);

                // 检查是否为 NaN
                if (Double.IsNaN(dValue))
                {
                    throw new Exception("Get NaN while converting the value");
                }

                // With Digits 3, 1.23456 becomes 1.235; the result is converted back to T, so a
                // float field still receives a float.
                double roundedValue = Math.Round(dValue, paramMap[index].Digits);
                value = (T)Convert.ChangeType(roundedValue, typeof(T));
            }

            // 行内使用
            field.SetValue(obj, value);

            ligntSettings = (LightSettingsStructType)obj;
        }

        /// <summary>
        /// 外部接口，根据光源索引值和结构体字段索引值返回指定字段值
        /// </summary>
        public static T GetLightParamByIndex<T>(ref LightSettingsStructType ligntSettings, int index,
            LightSourceSelectionType lightType = LightSourceSelectionType.RingLight)
        {
            // Reads the same field SetLightParamByIndex writes; the (T) cast unboxes, so T must be
            // exactly the field's declared type, as the float used by callers here, or
            // InvalidCastException is thrown.
            var paramMap = lightParamMap[lightType];

            FieldInfo field = typeof(LightSettingsStructType).GetField(paramMap[index].Name);

            return (T)field.GetValue(ligntSettings);
        }

        /// <summary>
        /// 这是维护Dict字典的直接数据方式，
        /// 你提供一个光源类型和多个参数索引值、参数名、参数显示值、参数类别，就能返回满足条件的配置项
        /// </summary>
        public static Dictionary<int, LightParamInfo> GetLightParamWithMultipleConditions(
            LightSourceSelectionType lightSource, params object[] conditions)
        {
            // With no conditions, the light type's own inner dictionary is returned rather than a
            // copy, so changes made through it reach lightParamMap.
            if (conditions.Length == 0)
            {
                return lightParamMap[lightSource];
            }

            // Otherwise it keeps every entry that matches any condition by key, Name, Text or
            // LightParamType; for example, conditions "R" and 3 for ring light return indices 0
            // and 3. Equals runs on the boxed condition, so a key must be passed as an int to
            // match.
            return lightParamMap[lightSource]
                .Where(kv => conditions.Any(c => c.Equals(kv.Key) || c.Equals(kv.Value.Name) ||
                                                 c.Equals(kv.Value.Text) || c.Equals(kv.Value.LightParamType)))
                .ToDictionary(kv => kv.Key, kv => kv.Value);
        }

        /// <summary>
        /// Number of progress steps a full Start run reports: one after setup, one for exposure and
        /// three for the channels.
        /// </summary>
        public static int TotalStep = 5;
        /// <summary>
        /// Gray reached by the last exposure search and used as AutoSetCoef's target; Start passes
        /// it as an out argument, so the search writes it directly.
        /// </summary>
        private static byte targetGrayVal = 0;

        /// <summary>
        /// For each light type, indices 0 to 2 are the channel coefficients and 3 the exposure
        /// coefficient. Each entry holds the device field name, label, max, min and the 3 rounding
        /// digits used by SetLightParamByIndex.
        /// </summary>
        private static readonly Dictionary<LightSourceSelectionType, Dictionary<int, LightParamInfo>> lightParamMap
           = new Dictionary<LightSourceSelectionType, Dictionary<int, LightParamInfo>>
           {
               {
                   LightSourceSelectionType.RingLight,
                   new Dictionary<int, LightParamInfo>
                   {
                       { 0, new LightParamInfo("RingLightRChCoef", "R", 5f, 0.001f, 3, LightParamType.ChannelCoef)},
                       { 1, new LightParamInfo("RingLightGChCoef", "G", 5f, 0.001f, 3, LightParamType.ChannelCoef)},
                       { 2, new LightParamInfo("RingLightBChCoef", "B", 5f, 0.001f, 3, LightParamType.ChannelCoef)},
                       { 3, new LightParamInfo("RingLightExpICoef", "ExpI", 300f, 0.001f, 3, LightParamType.ExpI) }
                   }
               },
               {
                   LightSourceSelectionType.Screen,
                   new Dictionary<int, LightParamInfo>
                   {
                       { 0, new LightParamInfo("ScreenRChCoef", "R", 300f, 0.001f, 3, LightParamType.ChannelCoef)},
                       { 1, new LightParamInfo("ScreenGChCoef", "G", 300f, 0.001f, 3, LightParamType.ChannelCoef)},
                       { 2, new LightParamInfo("ScreenBChCoef", "B", 300f, 0.001f, 3, LightParamType.ChannelCoef)},
                       { 3, new LightParamInfo("ScreenExpICoef", "ExpI", 3000f, 0.001f, 3, LightParamType.ExpI) }
                   }
               },
               {
                   LightSourceSelectionType.External,
                   new Dictionary<int, LightParamInfo>
                   {
                       { 0, new LightParamInfo("ExternalLightCh0Coef", "R", 10f, 0.001f, 3, LightParamType.ChannelCoef)},
                       { 1, new LightParamInfo("ExternalLightCh1Coef", "G", 10f, 0.001f, 3, LightParamType.ChannelCoef)},
                       { 2, new LightParamInfo("ExternalLightCh2Coef", "B", 10f, 0.001f, 3, LightParamType.ChannelCoef)},
                       { 3, new LightParamInfo("ExternalLightExpICoef", "ExpI", 200f, 0.001f, 3, LightParamType.ExpI) }
                   }
               }
           };
    }
}
