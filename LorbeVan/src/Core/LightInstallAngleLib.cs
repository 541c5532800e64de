using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using ZendaLio;
using LorbeVan;
using LorbeVan.Core.Utils;

namespace LorbeVan.Core
{
    /// <summary>
    /// 光源安装检查算法库：起始分区闪烁、各分区按顺时针循环点亮。
    /// Works in Mono2D mode with software triggers: every step writes the region enables of the light
    /// (ring light: Mono2DSettings.RingLightSetting.RegionEn, external light:
    /// Mono2DSettings.ExternalLightSetting channel enables) and snaps one frame, so each region is lit
    /// for one exposure of the device. Both loops run until the BackgroundWorker is cancelled; with no
    /// worker they never end.
    /// </summary>
    public static class LightInstallAngleLib
    {
        /// <summary>
        /// Held around each change of the lit region, so a caller that cancels under the same lock
        /// (StopBlink) never lands in the middle of one.
        /// </summary>
        public static Object taskRunningMut = new Object();
        static BackgroundWorker _worker = null;                 // 用于界面进度显示和取消

        /// <summary>
        /// 起始分区索引：图示中"0"分区对应的设备分区，循环点亮从它开始
        /// </summary>
        public static int LightStartRegionIndex { get; set; } = 0;

        // 表示所有分区熄灭的索引
        private const int NoRegion = -1;

        // 切换到任务配置：Mono2D模式、软触发、运行状态，所选光源的分区全部熄灭
        public static void SetTaskContext(ZendaLio.BraveRio Device, LightSourceSelectionType lightType,
            out SettingsStructType oldSettings, out SettingsStructType taskSettings)
        {
            DeviceUtils.CheckState(Device);

            oldSettings = SettingContextSwitchUtils.Save(Device, true);
            taskSettings = Device.Settings;
            taskSettings.BasicSettings.WorkingMode = new WorkingModeStructType
            {
                Mode = WorkingModeType.BraveRio_Mode_Mono2DWhite,
                IsRaw = 0,
            };
            taskSettings.BasicSettings.TriggerSource = TriggerSourceType.Command;
            taskSettings.BasicSettings.HoldState = (byte)MPDeviceState.OPERATIONAL;
            taskSettings.Mono2DSettings.LightSourceSelection = lightType;
            SetRegionEnable(ref taskSettings.Mono2DSettings, lightType, NoRegion);
            Device.Settings = taskSettings;
            ZendaLio.Utils.WaitUntilStandBy(Device, 50);
        }

        /// <summary>
        /// 起始分区闪烁：起始分区点亮与全部熄灭交替
        /// </summary>
        public static bool StartSectionBlink(ZendaLio.BraveRio Device, LightSourceSelectionType lightType,
            MainFrm mainFrm = null, BackgroundWorker worker = null, DoWorkEventArgs e = null)
        {
            int startRegion = LightStartRegionIndex;
            return RunRegionSteps(Device, lightType, mainFrm, worker, e,
                step => (step % 2 == 0) ? startRegion : NoRegion);
        }

        /// <summary>
        /// 循环闪烁：从起始分区开始按顺时针（分区索引递增）逐个点亮
        /// </summary>
        public static bool StartSectionFlowing(ZendaLio.BraveRio Device, LightSourceSelectionType lightType,
            MainFrm mainFrm = null, BackgroundWorker worker = null, DoWorkEventArgs e = null)
        {
            int startRegion = LightStartRegionIndex;
            int regionCount = GetRegionCount(lightType);
            return RunRegionSteps(Device, lightType, mainFrm, worker, e,
                step => (startRegion + step) % regionCount);
        }

        /// <summary>
        /// Number of regions of the light, i.e. the enable fields of its struct.
        /// </summary>
        public static int GetRegionCount(LightSourceSelectionType lightType)
        {
            return GetRegionEnableFields(lightType == LightSourceSelectionType.RingLight
                ? typeof(RegionEnStructType) : typeof(ExternalLightEnStructType)).Length;
        }

        /// <summary>
        /// Lights the region regionOfStep(step) for step 0, 1, 2... until the worker is cancelled, then
        /// restores the settings saved by SetTaskContext.
        /// </summary>
        private static bool RunRegionSteps(ZendaLio.BraveRio Device, LightSourceSelectionType lightType,
            MainFrm mainFrm, BackgroundWorker worker, DoWorkEventArgs e, Func<int, int> regionOfStep)
        {
            UnmanagedDataFrameStruct unmanagedData = default(UnmanagedDataFrameStruct);
            DataFormatType dataFmtType = default(DataFormatType);
            _worker = worker;

            SetTaskContext(Device, lightType, out var oldSettings, out var taskSettings);

            if (mainFrm != null)
            {
                mainFrm.BeginInvoke(new Action(() => { mainFrm.ControlPanel.UpdateInfo(); }));
            }
            BgWorkerUtils.ProgressAddOne(_worker);      // 进度条加一

            try
            {
                for (int step = 0; ; step++)
                {
                    lock (taskRunningMut)
                    {
                        if (BgWorkerUtils.CheckBgWorkerCancel(_worker))
                        {
                            e.Cancel = true;
                            return true;
                        }

                        SetRegionEnable(ref taskSettings.Mono2DSettings, lightType, regionOfStep(step));
                        Device.Mono2DSettings = taskSettings.Mono2DSettings;
                    }

                    // 软触发拍摄一帧，分区在这次曝光中点亮. Outside the lock: the frame reaches the
                    // host through MainFrm's data callback, which waits for the UI thread that
                    // StopBlink takes the lock on.
                    if (!Device.SnapUnmanaged(true, ref dataFmtType, ref unmanagedData, 10000u))
                    {
                        throw new InvalidOperationException("Snap fail!");
                    }
                }
            }
            finally
            {
                SettingContextSwitchUtils.Restore(Device, false, oldSettings);

                if (mainFrm != null)
                {
                    mainFrm.BeginInvoke(new Action(() => { mainFrm.ControlPanel.UpdateInfo(); }));
                }
            }
        }

        /// <summary>
        /// Enables only the region regionIndex of the light (NoRegion switches all off). Ring light
        /// regions are RegionEn.Region0En..., any other light uses ExternalLightSetting.Channel0En...
        /// </summary>
        private static void SetRegionEnable(ref Mono2DSettingsStructType mono2DSettings,
            LightSourceSelectionType lightType, int regionIndex)
        {
            if (lightType == LightSourceSelectionType.RingLight)
            {
                // Boxed so reflection can set the fields; the box is assigned back below.
                object regionEn = mono2DSettings.RingLightSetting.RegionEn;
                EnableOnlyRegion(regionEn, regionIndex);
                mono2DSettings.RingLightSetting.RegionEn = (RegionEnStructType)regionEn;
            }
            else
            {
                object channelEn = mono2DSettings.ExternalLightSetting;
                EnableOnlyRegion(channelEn, regionIndex);
                mono2DSettings.ExternalLightSetting = (ExternalLightEnStructType)channelEn;
            }
        }

        private static void EnableOnlyRegion(object boxedEnables, int regionIndex)
        {
            FieldInfo[] fields = GetRegionEnableFields(boxedEnables.GetType());
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].SetValue(boxedEnables, (byte)(i == regionIndex ? 1 : 0));
            }
        }

        // 分区使能字段（Region0En... / Channel0En...），按分区索引排序
        private static FieldInfo[] GetRegionEnableFields(Type enablesType)
        {
            return enablesType.GetFields(BindingFlags.Public | BindingFlags.Instance)
                .OrderBy(field => field.Name, StringComparer.Ordinal)
                .ToArray();
        }
    }
}
