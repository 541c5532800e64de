/*
 * Shows live diagnostics for one device in a three-tab control and keeps a filtered log history.
 * Head packs are handed to the UI thread with BeginInvoke; those arriving within 500 ms of the
 * last completed UI update are skipped. The rest repaint the init-state indicators, temperature,
 * current and voltage, uptime and retry counters, while device state events only bump four
 * counters. Log strings are parsed by fixed character offsets, filtered by the checkboxes and
 * stored in the ring buffer LogData, and a 200 ms timer shows 20 of them through the scroll bar
 * DgvScb. The Registers tab and the exported report both read AllInfo, and IsSaving makes
 * head-pack handling wait while a report is written.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ZalmeTo
{
    public partial class BraveRioDiagnosticsModule : UserControl, ZalmeTo.ILanguage
    {
        /// <summary>
        /// Public backing field of Device. The register handler reads it directly and the other
        /// handlers go through Device, so assigning either has the same effect.
        /// </summary>
        public ZendaLio.BraveRio m_Device;

        public ZendaLio.BraveRio Device
        {
            get { return m_Device; }
            set { m_Device = value; }
        }

        /// <summary>
        /// Compared with the current time in UpdateDiagosticInfoByHeadPack, and set only inside the
        /// posted UI delegate.
        /// </summary>
        private DateTime LastHeadPackUIUpdateTime = DateTime.Now;

        private uint LastInitReg;

        /// <summary>
        /// Counters of device state events, incremented only in HandleDeviceStateChangeEvent and
        /// shown in the Statistics group and in the exported report.
        /// </summary>
        private int m_StandByCnt = 0;
        private int m_DisconnectCnt = 0;
        private int m_UnderExposureCnt = 0;
        private int m_UnderInitCnt = 0;

        /// <summary>
        /// Property grid built in the constructor and placed inside RegistersPnl. It displays a
        /// boxed copy of AllInfo.
        /// </summary>
        private MPPropertyGrid RegistersPtg;

        /// <summary>
        /// Groups the three device structures so the grid shows them as three named, expandable
        /// categories. ExpandableObjectConverter lets each nested structure open to its own fields.
        /// </summary>
        public struct AllInfoStruct
        {
            [DisplayName("Device Info")]
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public ZendaLio.DeviceInfoStructType DeviceInfo { set; get; }
            [DisplayName("Settings")]
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public ZendaLio.SettingsStructType Settings { set; get; }
            [DisplayName("States")]
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public ZendaLio.StatesStructType States { set; get; }
        }

        /// <summary>
        /// Refilled from the device by RegistersUpdateBtn_Click; the report export writes whatever
        /// it held after the last refresh.
        /// </summary>
        AllInfoStruct AllInfo;

        /// <summary>
        /// Initial ring capacity. The designer text of BufferSizeTb holds the same 100000, so the
        /// box starts in agreement with CurBufferSize.
        /// </summary>
        private const int BUFF_SIZE = 100000;
        /// <summary>
        /// One row control per visible line; UpdateDgv fills them from LogData, with row i showing
        /// the entry at the scroll position plus i.
        /// </summary>
        private MPLogItem[] LogItem = new MPLogItem[20];
        /// <summary>
        /// Ring buffer of parsed log entries. Its length equals CurBufferSize after construction
        /// and after every size change.
        /// </summary>
        private LogItemStruct[] LogData = new LogItemStruct[BUFF_SIZE];
        private int CurBufferSize = BUFF_SIZE;

        /// <summary>
        /// Running sequence number stamped on each stored entry; it wraps to 0 after Int32.MaxValue
        /// instead of overflowing.
        /// </summary>
        private int InfoIdx = 0;
        /// <summary>
        /// Next slot HandleLog writes. Once the buffer is full it is also the slot of the oldest
        /// entry, which UpdateDgv and the export rely on.
        /// </summary>
        private int BuffIdx = 0;
        /// <summary>
        /// Number of stored entries, capped at CurBufferSize. While below the cap, the entries sit
        /// in slots 0 to ValidDataCnt-1 in arrival order.
        /// </summary>
        private int ValidDataCnt = 0;
        /// <summary>
        /// Set by HandleLog and cleared by UIUpdateTmr_Tick, so the timer repaints the rows only
        /// after new entries arrive.
        /// </summary>
        private bool NewLogFlag = false;
        /// <summary>
        /// Timestamp of the latest UNDER_EXPOSURE entry, waiting to be paired with the next
        /// UNDER_TRANSFER entry to give the exposure time.
        /// </summary>
        private bool isNewExp = false;
        private string underExpTimeStr = "";
        /// <summary>
        /// Timestamp of the latest UNDER_TRANSFER entry, waiting for the next COMMIT_DATA or
        /// POSTPROCESS entry to give the transfer time.
        /// </summary>
        private bool isNewTransfer = false;
        private string underTransferTimeStr = "";

        /// <summary>
        /// Fixed layout of a log string: a 12-character timestamp and one separator, then a code of
        /// two hex digits of importance, two of type and four of title, one more character, and the
        /// content. Worked offsets: importance at 13, type at 15, title at 17 to 20, content from
        /// 22 to the end.
        /// </summary>
        private const int TIMESTAMP_LENGTH = 12;
        private const int SEPARATOR_LENGTH = 1;
        private const int LOGCODE_START = TIMESTAMP_LENGTH + SEPARATOR_LENGTH;
        private const int IMPORTANCE_START = LOGCODE_START + 0;
        private const int TYPE_START = LOGCODE_START + 2;
        private const int TITTLE_START = LOGCODE_START + 4;
        private const int CONTENT_START = LOGCODE_START + 9;

        /// <summary>
        /// True while ExportDiagReportBtn_Click writes the report; UpdateDiagosticInfoByHeadPack
        /// polls it every 100 ms and waits.
        /// </summary>
        private bool IsSaving = false;

        public BraveRioDiagnosticsModule()
        {
            InitializeComponent();
            // The grid gets a fixed height of 6300 and is docked to the top of the auto-scrolling
            // RegistersPnl, so the panel scrolls the whole grid.
            RegistersPtg = new MPPropertyGrid();
            RegistersPtg.Parent = RegistersPnl;
            RegistersPtg.Height = 6300;
            RegistersPtg.Dock = DockStyle.Top;
            RegistersPtg.HelpVisible = false;
            RegistersPtg.ToolbarVisible = false;
            RegistersPtg.PropertySort = PropertySort.NoSort;
            // Top-docked controls stack with the last one added on top, as the designer layout of
            // GeneralTbp also shows. Adding from 19 down to 0 therefore puts LogItem[0] first and
            // row i at position i, the order UpdateDgv assumes.
            for (int i = 19; i >= 0; i--)
            {
                LogItem[i] = new MPLogItem();
                LogItem[i].Text = i.ToString();
                LogItem[i].Parent = LogPnl;
                LogItem[i].Dock = DockStyle.Top;
            }

            // A file of this name in the working directory turns on the Detail importance and Info
            // type filters, which start unchecked in the designer.
            if (File.Exists("MPDiagnosticsEnableDebug.txt"))
            {
                AllDetailsCkb.Checked = true;
                InformationCkb.Checked = true;
            }
        }

        /// <summary>
        /// Public entry for incoming head packs; all the work is in UpdateDiagosticInfoByHeadPack.
        /// </summary>
        public void HandleHeadPack(ZendaLio.HeadPackStructType HeadPack)
        {
            UpdateDiagosticInfoByHeadPack(HeadPack);
        }

        protected void UpdateDiagosticInfoByHeadPack(ZendaLio.HeadPackStructType HeadPack)
        {
            // Blocks the calling thread while a report is being written, checking every 100 ms.
            while (IsSaving)
            {
                System.Threading.Thread.Sleep(100);
            }
            try
            {

                // Head packs within 500 ms of the last completed UI update are dropped. The
                // timestamp is refreshed only when the posted delegate runs, so packs that arrive
                // before it runs still pass.
                if ((System.DateTime.Now - LastHeadPackUIUpdateTime).TotalMilliseconds > 500)
                {
                    // The UI changes run on the control's thread, and the delegate captures the
                    // HeadPack value. The surrounding try covers only the posting, not the
                    // delegate's own work.
                    this.BeginInvoke(new Action(() =>
                    {
                        Color _ColorMediumRed = UIUtils.ColorMediumRed;
                        Color _ColorMediumGreen = UIUtils.ColorMediumGreen;
                        uint initStates = HeadPack.DebugInfo.InitStates;
                        // The indicators are repainted only when the init-state word differs from
                        // LastInitReg.
                        if (initStates != LastInitReg)
                        {
                            // The low byte is a state code: 0x01 shows Init Done in green, 0x02
                            // shows Sleep in gold, and anything else shows Under Init in red. For
                            // example, 0x00000301 has low byte 0x01, so Init Done, and has bits 8
                            // and 9 set, so S0 and S1 turn green.
                            if ((initStates & 0x000000FF) == 0x01)
                            {
                                InitDoneLbl.BackColor = _ColorMediumGreen;
                                InitDoneLbl.Text = "Init Done";
                            }
                            else if ((initStates & 0x000000FF) == 0x02)
                            {
                                InitDoneLbl.BackColor = UIUtils.ColorGold;
                                InitDoneLbl.Text = "Sleep";
                            }
                            else
                            {
                                InitDoneLbl.BackColor = _ColorMediumRed;
                                InitDoneLbl.Text = "Under Init";
                            }
                            // Bits 8 to 31 map one to one to S0 to S23, with indicator Sn reading
                            // bit n+8; a set bit paints it green and a clear bit red.
                            if ((initStates & 0x00000100) != 0)
                                S0Lbl.BackColor = _ColorMediumGreen;
                            else S0Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00000200) != 0)
                                S1Lbl.BackColor = _ColorMediumGreen;
                            else S1Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00000400) != 0)
                                S2Lbl.BackColor = _ColorMediumGreen;
                            else S2Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00000800) != 0)
                                S3Lbl.BackColor = _ColorMediumGreen;
                            else S3Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00001000) != 0)
                                S4Lbl.BackColor = _ColorMediumGreen;
                            else S4Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00002000) != 0)
                                S5Lbl.BackColor = _ColorMediumGreen;
                            else S5Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00004000) != 0)
                                S6Lbl.BackColor = _ColorMediumGreen;
                            else S6Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00008000) != 0)
                                S7Lbl.BackColor = _ColorMediumGreen;
                            else S7Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00010000) != 0)
                                S8Lbl.BackColor = _ColorMediumGreen;
                            else S8Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00020000) != 0)
                                S9Lbl.BackColor = _ColorMediumGreen;
                            else S9Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00040000) != 0)
                                S10Lbl.BackColor = _ColorMediumGreen;
                            else S10Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00080000) != 0)
                                S11Lbl.BackColor = _ColorMediumGreen;
                            else S11Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00100000) != 0)
                                S12Lbl.BackColor = _ColorMediumGreen;
                            else S12Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00200000) != 0)
                                S13Lbl.BackColor = _ColorMediumGreen;
                            else S13Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00400000) != 0)
                                S14Lbl.BackColor = _ColorMediumGreen;
                            else S14Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x00800000) != 0)
                                S15Lbl.BackColor = _ColorMediumGreen;
                            else S15Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x01000000) != 0)
                                S16Lbl.BackColor = _ColorMediumGreen;
                            else S16Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x02000000) != 0)
                                S17Lbl.BackColor = _ColorMediumGreen;
                            else S17Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x04000000) != 0)
                                S18Lbl.BackColor = _ColorMediumGreen;
                            else S18Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x08000000) != 0)
                                S19Lbl.BackColor = _ColorMediumGreen;
                            else S19Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x10000000) != 0)
                                S20Lbl.BackColor = _ColorMediumGreen;
                            else S20Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x20000000) != 0)
                                S21Lbl.BackColor = _ColorMediumGreen;
                            else S21Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x40000000) != 0)
                                S22Lbl.BackColor = _ColorMediumGreen;
                            else S22Lbl.BackColor = _ColorMediumRed;
                            if ((initStates & 0x80000000) != 0)
                                S23Lbl.BackColor = _ColorMediumGreen;
                            else S23Lbl.BackColor = _ColorMediumRed;
                        }

                        //Update Temperature
                        if (HeadPack.DebugInfo.TempCore.SensorValid == 0)
                        {
                            // An invalid sensor changes only the text; the background still
                            // follows the State switch below.
                            TCoreLbl.Text = "TCore: not Valid";
                        }
                        else
                        {
                            TCoreLbl.Text = "TCore: " + HeadPack.DebugInfo.TempCore.TempValueC.ToString() + "℃";
                        }
                        // States other than these three leave the previous background in place.
                        switch (HeadPack.DebugInfo.TempCore.State)
                        {
                            case ZendaLio.TemperatureFeedBackStateType.Normal:
                                TCoreLbl.BackColor = _ColorMediumGreen;
                                break;
                            case ZendaLio.TemperatureFeedBackStateType.OverTemp:
                                TCoreLbl.BackColor = Color.DarkBlue;
                                break;
                            case ZendaLio.TemperatureFeedBackStateType.ONOTMSignal:
                                TCoreLbl.BackColor = _ColorMediumRed;
                                break;
                        }

                        // Runs on the UI thread inside the same delegate, so it sees the same head
                        // pack.
                        UpdateVoltCurrInfo(HeadPack);

                        {
                            // DeviceTimeStamp is in milliseconds and is split into whole hours,
                            // minutes and seconds, dropping the rest. For 3725500 ms this gives 1
                            // h, the remainder 125500 gives 2 m, and the remainder 5500 gives 5 s,
                            // shown as "1h 2m 5s".
                            uint PowerOnHour = HeadPack.DataInfo.DeviceTimeStamp / 3600000;
                            uint PowerOnMin = (HeadPack.DataInfo.DeviceTimeStamp - PowerOnHour * 3600000) / 60000;
                            uint PowerOnSec = (HeadPack.DataInfo.DeviceTimeStamp - (PowerOnHour * 3600000 + PowerOnMin * 60000)) / 1000;
                            tPWRonLbl.Text = PowerOnHour.ToString() + "h " +
                                            PowerOnMin.ToString() + "m " + PowerOnSec.ToString() + "s";
                            // Same split for the connection time, which is also in milliseconds.
                            uint ConnectionHour = HeadPack.DebugInfo.ConnectionTimeMS / 3600000;
                            uint ConnectionMin = (HeadPack.DebugInfo.ConnectionTimeMS - ConnectionHour * 3600000) / 60000;
                            uint ConnectionSec = (HeadPack.DebugInfo.ConnectionTimeMS - (ConnectionHour * 3600000 + ConnectionMin * 60000)) / 1000;
                            tConnectionLbl.Text = ConnectionHour.ToString() + "h " +
                                            ConnectionMin.ToString() + "m " + ConnectionSec.ToString() + "s";

                            HWSnapCntLbl.Text = HeadPack.DebugInfo.SnapCnt.ToString();
                            CurTSNLbl.Text = HeadPack.DataInfo.TSN.ToString();
                            HWTRetryLbl.Text = HeadPack.DebugInfo.TotalTransferRetryNum.ToString();
                            HWCRtyLbl.Text = HeadPack.DebugInfo.TotalCaptureRetryNum.ToString();
                        }

                        // Starts the next 500 ms window only after the UI has actually been
                        // updated.
                        LastHeadPackUIUpdateTime = System.DateTime.Now;
                    }));
                }
            }
            catch { }
        }

        /// <summary>
        /// Refreshes the register grid and the phy info line by calling their button handlers with
        /// null arguments. Both handlers catch their own failures and show a message box, so a
        /// missing device produces dialogs rather than an exception. The report export calls this
        /// so the report holds current values.
        /// </summary>
        public void UpdateInfo()
        {
            try
            {
                RegistersUpdateBtn_Click(null, null);
                UpdatePhyInfoBtn_Click(null, null);
            }
            catch { }
        }
        #region Functions

        //Handle Function

        public void HandleDeviceStateChangeEvent(ZendaLio.DeviceStateType DeviceState)
        {
            try
            {
                // Counting and label updates run on the UI thread. States not listed are not
                // counted, but all four labels are still rewritten.
                this.BeginInvoke(new Action(() =>
                {
                    switch (DeviceState)
                    {
                        case ZendaLio.DeviceStateType.Disconnected:
                            m_DisconnectCnt++;
                            break;
                        case ZendaLio.DeviceStateType.UnderInit:
                            m_UnderInitCnt++;
                            break;
                        case ZendaLio.DeviceStateType.Ready:
                            m_StandByCnt++;
                            break;
                        case ZendaLio.DeviceStateType.UnderExposure:
                            m_UnderExposureCnt++;
                            break;
                    }
                    SWStbLbl.Text = m_StandByCnt.ToString();
                    SWDisCntLbl.Text = m_DisconnectCnt.ToString();
                    SWUExpLbl.Text = m_UnderExposureCnt.ToString();
                    SWInitLbl.Text = m_UnderInitCnt.ToString();
                }));
            }
            catch { }
        }

        /// <summary>
        /// Raw current and voltage values are in hundredths: a raw 1234 becomes 12.34 and is shown
        /// with two decimals, e.g. "Static: 12.34 A".
        /// </summary>
        protected void UpdateVoltCurrInfo(ZendaLio.HeadPackStructType HeadPack)
        {
            CurrInstanceLbl.Text = String.Format("Static: {0:F2} A", HeadPack.DebugInfo.Current / 100.0f);
            CurrPeakLbl.Text = String.Format("High: {0:F2} A", HeadPack.DebugInfo.CurrentPeak / 100.0f);
            CurrValleyLbl.Text = String.Format("Low: {0:F2} A", HeadPack.DebugInfo.CurrentValley / 100.0f);

            VoltInstanceLbl.Text = String.Format("Inst.: {0:F2} V", HeadPack.DebugInfo.Voltage / 100.0f);
            VoltPeakLbl.Text = String.Format("High: {0:F2} V", HeadPack.DebugInfo.VoltagePeak / 100.0f);
            VoltValleyLbl.Text = String.Format("Low: {0:F2} V", HeadPack.DebugInfo.VoltageValley / 100.0f);
            // Shift binds tighter than the mask, so these test bits 21 and 22 of InitStates, the
            // same bits shown as S13 and S14. A clear bit paints all three labels of that quantity
            // red.
            bool currMatch = (HeadPack.DebugInfo.InitStates >> 21 & 0x01) == 0x01;
            bool voltMatch = (HeadPack.DebugInfo.InitStates >> 22 & 0x01) == 0x01;

            Color colCurr = UIUtils.ColorMediumGreen;
            Color colVolt = UIUtils.ColorMediumGreen;

            if (!currMatch)
            {
                colCurr = UIUtils.ColorMediumRed;
            }

            if (!voltMatch)
            {
                colVolt = UIUtils.ColorMediumRed;
            }

            CurrInstanceLbl.BackColor = colCurr;
            CurrValleyLbl.BackColor = colCurr;
            CurrPeakLbl.BackColor = colCurr;

            VoltInstanceLbl.BackColor = colVolt;
            VoltValleyLbl.BackColor = colVolt;
            VoltPeakLbl.BackColor = colVolt;
        }

        #endregion

        #region General

        private void UpdatePhyInfoBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Device is not checked for null here; a null device throws inside the try and
                // ends in the failure message box. The ID is shown as 0x followed by eight
                // uppercase hex digits, e.g. 0x0000ABCD.
                float PhyFWVer = Device.GetPhyFWVersion();
                uint PhyId = Device.GetPhyInstanceID();
                PhyInfoLbl.Text = "Version = " + PhyFWVer.ToString() + ", ID = 0x" + PhyId.ToString("X8");
            }
            catch
            {
                MessageBox.Show("Update init states failed");
            }
        }

        /// <summary>
        /// Each of the four command buttons follows the same pattern. With no device assigned it
        /// shows a message and stops; otherwise it sends one command and reports any exception in a
        /// message box instead of letting it escape the click handler.
        /// </summary>
        private void PhyReconnectBtn_Click(object sender, EventArgs e)
        {
            if (Device == null)
            {
                MessageBox.Show("No device is assigned");
                return;
            }
            try
            {
                Device.PhyRecconect();
            }
            catch
            {
                MessageBox.Show("Command send failed");
            }
        }

        private void PhyResetBtn_Click(object sender, EventArgs e)
        {
            if (Device == null)
            {
                MessageBox.Show("No device is assigned");
                return;
            }
            try
            {
                Device.PhyReset();
            }
            catch
            {
                MessageBox.Show("Command send failed");
            }
        }

        private void CoreSoftResetBtn_Click(object sender, EventArgs e)
        {
            if (Device == null)
            {
                MessageBox.Show("No device is assigned");
                return;
            }
            try
            {
                Device.CoreSoftReset();
            }
            catch
            {
                MessageBox.Show("Command send failed");
            }
        }

        private void CoreHardResetBtn_Click(object sender, EventArgs e)
        {
            if (Device == null)
            {
                MessageBox.Show("No device is assigned");
                return;
            }
            try
            {
                Device.CoreHardReset();
            }
            catch
            {
                MessageBox.Show("Command send failed");
            }
        }

        #endregion

        #region Registers

        /// <summary>
        /// Snapshots the three device structures into AllInfo, which both the grid and the report
        /// export read.
        /// </summary>
        private void RegistersUpdateBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_Device == null)
                {
                    MessageBox.Show("No device is assigned");
                    return;
                }
                AllInfo.DeviceInfo = m_Device.CurrentDeviceInfo;
                AllInfo.Settings = m_Device.Settings;
                AllInfo.States = m_Device.States;

                // AllInfo is a struct, so this assignment boxes a copy. The grid keeps showing the
                // values from this moment until this handler runs again.
                RegistersPtg.SelectedObject = AllInfo;
                // Mono's Refresh rebuilds the grid collapsed, so the items are expanded after it.
                RegistersPtg.Refresh();
                RegistersPtg.ExpandAllGridItems();
            }
            catch
            {
                MessageBox.Show("Update registers failed");
            }
        }

        #endregion

        #region Log

        public void HandleLog(string LogStr)
        {
            try
            {
                // Nothing is posted before the window handle exists, so log lines that arrive
                // earlier are dropped. Parsing and storing run on the UI thread, so LogData,
                // BuffIdx and ValidDataCnt change only there.
                if (IsHandleCreated)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            // Any malformed string, such as one shorter than the offsets or with
                            // non-hex code digits, throws here and is silently dropped.
                            LogImportanceType Importance = (LogImportanceType)UInt32.Parse(LogStr.Substring(IMPORTANCE_START, 2), System.Globalization.NumberStyles.HexNumber);
                            LogTypeType Type = (LogTypeType)UInt32.Parse(LogStr.Substring(TYPE_START, 2), System.Globalization.NumberStyles.HexNumber);
                            // Filtering happens when a line arrives: filtered lines are never
                            // stored, and checking a box later does not bring them back. Values
                            // outside the listed cases pass both filters.
                            switch (Importance)
                            {
                                case LogImportanceType.System:
                                    if (!SystemCkb.Checked)
                                        return;
                                    break;
                                case LogImportanceType.Operation:
                                    if (!OperationCkb.Checked)
                                        return;
                                    break;
                                case LogImportanceType.Detail:
                                    if (!AllDetailsCkb.Checked)
                                        return;
                                    break;
                            }
                            switch (Type)
                            {
                                case LogTypeType.Info:
                                    if (!InformationCkb.Checked)
                                        return;
                                    break;
                                case LogTypeType.Notic:
                                    if (!NoticeCkb.Checked)
                                        return;
                                    break;
                                case LogTypeType.Success:
                                    if (!SuccessCkb.Checked)
                                        return;
                                    break;
                                case LogTypeType.Failure:
                                    if (!FailureCkb.Checked)
                                        return;
                                    break;
                            }

                            // Writes the slot at BuffIdx, which overwrites the oldest entry once
                            // the buffer is full.
                            LogData[BuffIdx].Index = InfoIdx;
                            LogData[BuffIdx].Importance = Importance;
                            LogData[BuffIdx].Type = Type;
                            LogData[BuffIdx].Tittle = (LogTittleType)UInt32.Parse(LogStr.Substring(TITTLE_START, 4), System.Globalization.NumberStyles.HexNumber);
                            LogData[BuffIdx].TimeStr = LogStr.Substring(0, TIMESTAMP_LENGTH);
                            // Content is everything from offset 22 to the end; a string exactly 22
                            // characters long gives empty content.
                            LogData[BuffIdx].Content = LogStr.Substring(CONTENT_START, LogStr.Length - CONTENT_START);

                            // Exposure time is the UNDER_TRANSFER time minus the last
                            // UNDER_EXPOSURE time. Transfer time is the first following
                            // COMMIT_DATA or POSTPROCESS time minus the last UNDER_TRANSFER time,
                            // both in milliseconds. Each pending flag is cleared once used, and
                            // entries removed by the filters never take part.
                            if (LogData[BuffIdx].Tittle == LogTittleType.UNDER_EXPOSURE)
                            {
                                underExpTimeStr = LogData[BuffIdx].TimeStr;
                                isNewExp = true;
                            }
                            else if (LogData[BuffIdx].Tittle == LogTittleType.UNDER_TRANSFER)
                            {
                                underTransferTimeStr = LogData[BuffIdx].TimeStr;
                                isNewTransfer = true;
                                if (isNewExp)
                                {
                                    uint SpanMs = GetMPLogTimeSpan(underExpTimeStr, underTransferTimeStr);
                                    ExposureTimeValueLbl.Text = SpanMs.ToString();
                                    isNewExp = false;
                                }
                            }
                            else if (LogData[BuffIdx].Tittle == LogTittleType.COMMIT_DATA)
                            {
                                if (isNewTransfer)
                                {
                                    uint Spanms = GetMPLogTimeSpan(underTransferTimeStr, LogData[BuffIdx].TimeStr);
                                    TransferTimeValueLbl.Text = Spanms.ToString();
                                    isNewTransfer = false;
                                }
                            }
                            else if (LogData[BuffIdx].Tittle == LogTittleType.POSTPROCESS)
                            {
                                if (isNewTransfer)
                                {
                                    uint SpanMs = GetMPLogTimeSpan(underTransferTimeStr, LogData[BuffIdx].TimeStr);
                                    TransferTimeValueLbl.Text = SpanMs.ToString();
                                    isNewTransfer = false;
                                }
                            }

                            if (InfoIdx < Int32.MaxValue)
                            {
                                InfoIdx++;
                            }
                            else
                            {
                                InfoIdx = 0;
                            }
                            // Wraps at CurBufferSize: with a size of 5, writes go to slots 0, 1,
                            // 2, 3, 4, 0 and so on.
                            BuffIdx++;
                            if (BuffIdx == CurBufferSize)
                            {
                                BuffIdx = 0;
                            }

                            if (ValidDataCnt < CurBufferSize)
                            {
                                ValidDataCnt++;
                            }

                            NewLogFlag = true;
                            // The timer, not this delegate, repaints the rows, so a burst of lines
                            // costs one repaint per 200 ms tick.
                            UIUpdateTmr.Enabled = true;
                        }
                        catch { }
                    }));
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the end timestamp minus the start timestamp in milliseconds; "10:00:00.900" to
        /// "10:00:01.250" gives 350.
        /// </summary>
        private uint GetMPLogTimeSpan(string timeStartStr, string timeEndStr)
        {
            long totalStartMs = GetTotalMs(timeStartStr);
            long totalEndMs = GetTotalMs(timeEndStr);
            return (uint)(totalEndMs - totalStartMs);
        }

        private long GetTotalMs(string timeStr)
        {
            // Reads two-digit hours, minutes and seconds at offsets 0, 3 and 6, and three-digit
            // milliseconds at offset 9; the characters between them are not checked. For
            // "01:02:03.004" this gives 3600000 + 120000 + 3000 + 4 = 3723004.
            int hour = int.Parse(timeStr.Substring(0, 2));
            int minute = int.Parse(timeStr.Substring(3, 2));
            int second = int.Parse(timeStr.Substring(6, 2));
            int ms = int.Parse(timeStr.Substring(9, 3));
            return hour * 3600 * 1000 + minute * 60 * 1000 + second * 1000 + ms;
        }

        private void UIUpdateTmr_Tick(object sender, EventArgs e)
        {
            try
            {
                // The scroll bar position is the index of the first of the 20 visible rows. Its
                // highest reachable position is therefore the count minus 20, and it keeps its
                // designer value of 0 until 20 entries exist.
                if (ValidDataCnt > 19)
                {
                    // The highest position a user can reach is Maximum minus LargeChange plus 1,
                    // so adding 19 when LargeChange is 20 keeps it at the count minus 20. With 500
                    // entries, Maximum is 499 and the last reachable position is 480; with 100
                    // entries, Maximum is 80 and LargeChange 1 reaches 80.
                    DgvScb.Maximum = ValidDataCnt - 20 + (ValidDataCnt > 200 ? 19 : 0);
                }

                // Above 200 entries a page click moves 20 rows, one full screen; at 200 or fewer
                // it moves one row.
                if (ValidDataCnt > 200)
                {
                    DgvScb.LargeChange = 20;
                }
                else
                {
                    DgvScb.LargeChange = 1;
                }

                if (NewLogFlag)
                {
                    NewLogFlag = false;
                    if (KeepRollingCkb.Checked)
                    {
                        // Moves to the last reachable position so the newest 20 entries show; with
                        // fewer than 20 entries this is position 0. Without Rolling the view stays
                        // where the user left it.
                        DgvScb.Value = DgvScb.Maximum - DgvScb.LargeChange + 1;
                        UpdateDgv();
                    }
                }
            }
            catch { }
        }

        private void DgvScb_Scroll(object sender, ScrollEventArgs e)
        {
            UpdateDgv();
        }

        private void UpdateDgv()
        {
            if (ValidDataCnt < CurBufferSize)
            {
                // Before the buffer is full, age order equals slot order, so row i reads slot
                // Value+i. With fewer than 20 entries the loop stops early and the remaining rows
                // keep their previous contents.
                for (int i = 0; i < 20; i++)
                {
                    if (i >= ValidDataCnt)
                    {
                        break;
                    }
                    LogItem[i].Log = LogData[DgvScb.Value + i];//Value is at most ValidCnt-20, >=0
                }
            }
            else
            {
                for (int i = 0; i < 20; i++)
                {
                    // Once the buffer is full, the oldest entry is at BuffIdx, so age position
                    // Value+i lives in slot BuffIdx+Value+i-CurBufferSize, wrapped when negative.
                    // For size 100, BuffIdx 30 and Value 80, row 0 reads slot 10 and row 19 reads
                    // slot 29, the newest.
                    int IdxTemp = BuffIdx - (CurBufferSize - DgvScb.Value - i);
                    if (IdxTemp < 0)
                    {
                        IdxTemp = CurBufferSize + IdxTemp;
                    }
                    LogItem[i].Log = LogData[IdxTemp];//Value is at most ValidCnt-20, >=0
                }
            }
        }

        private void ExportDiagReportBtn_Click(object sender, EventArgs e)
        {
            // Refreshes registers and phy info first so the header, counters and register dump
            // reflect the device at export time.
            UpdateInfo();

            DateTime SaveDatetime = System.DateTime.Now;
            SaveFileDialog sfd = new SaveFileDialog();
            // The default name is Hdc_ followed by a four-digit year, two-digit month and day, an
            // underscore, two-digit hour, minute and second, and .log, all in local time.
            sfd.FileName = "Hdc_" + SaveDatetime.Year.ToString("D4") + SaveDatetime.Month.ToString("D2") + SaveDatetime.Day.ToString("D2") + "_" + SaveDatetime.Hour.ToString("D2") + SaveDatetime.Minute.ToString("D2") + SaveDatetime.Second.ToString("D2") + ".log";
            // Cancelling returns before IsSaving is set, so head packs are not held up.
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // From here until the finally block, incoming head packs wait in
            // UpdateDiagosticInfoByHeadPack.
            IsSaving = true;
            try
            {

                StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.Default);
                sw.WriteLine("Hdc SDK .NET Diagnostics Tool Generated Report");
                sw.WriteLine("");
                sw.WriteLine("SDK Version: V" + ZendaLio.BraveRio.GetSDKVersion().ToString() + "  Phy: " + PhyInfoLbl.Text);
                sw.WriteLine(System.DateTime.Now.ToString());
                sw.WriteLine("");
                sw.WriteLine("");
                sw.WriteLine("Info:");
                sw.WriteLine("");
                sw.WriteLine("");
                sw.WriteLine("PhyInfo: " + PhyInfoLbl.Text);
                sw.WriteLine("ReadyCnt :" + m_StandByCnt.ToString());
                sw.WriteLine("DisconnectCnt :" + m_DisconnectCnt.ToString());
                sw.WriteLine("UnderExposureCnt :" + m_UnderExposureCnt.ToString());
                sw.WriteLine("UnderInitCnt :" + m_UnderInitCnt.ToString());
                sw.WriteLine("HWCRetryCnt :" + HWCRtyLbl.Text);
                sw.WriteLine("HWTRetryCnt :" + HWTRetryLbl.Text);
                sw.WriteLine("");
                sw.WriteLine("");
                sw.WriteLine("All Registers:");
                sw.WriteLine("");
                sw.WriteLine("");
                // Writes the AllInfo snapshot filled by the UpdateInfo call above.
                sw.Write(UIUtils.GetStructString(AllInfo, ""));
                sw.WriteLine("");
                sw.WriteLine("");
                sw.WriteLine("Log Data:");
                sw.WriteLine("");
                sw.WriteLine("");
                int DataIdx;
                // Uses the same slot mapping as UpdateDgv with a scroll position of 0, so lines
                // come out oldest first; once the buffer is full, i = 0 reads slot BuffIdx.
                for (int i = 0; i < ValidDataCnt; i++)
                {
                    if (ValidDataCnt < CurBufferSize)
                    {
                        DataIdx = i;
                    }
                    else
                    {
                        DataIdx = BuffIdx - (CurBufferSize - i);
                        if (DataIdx < 0)
                        {
                            DataIdx = CurBufferSize + DataIdx;
                        }
                    }

                    sw.WriteLine(LogData[DataIdx].Index.ToString() + "\t" +
                        LogData[DataIdx].TimeStr + "\t" +
                        LogData[DataIdx].Importance.ToString() + "\t" +
                        LogData[DataIdx].Type.ToString() + "\t" +
                        LogData[DataIdx].Tittle.ToString() + "\t" +
                        LogData[DataIdx].Content);
                }
                sw.Close();
                MessageBox.Show("Diagnostics report exported.");
            }
            catch
            { }
            finally
            {
                // Cleared even when writing fails, so head-pack handling resumes; a write failure
                // itself shows no message.
                IsSaving = false;
            }
        }

        #endregion

        public void ApplyLanguage()
        {
        }

        private void ConfirmSizeBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric entry throws and is swallowed by the catch, and a zero, negative
                // or unchanged size does nothing.
                int TempBufferSize = int.Parse(BufferSizeTb.Text);
                if (CurBufferSize != TempBufferSize && TempBufferSize > 0)
                {
                    int oldBufferSize = CurBufferSize;
                    CurBufferSize = TempBufferSize;
                    LogItemStruct[] oldItem = LogData;
                    LogData = new LogItemStruct[CurBufferSize];
                    // When growing a full buffer, entries are copied oldest first. Otherwise slots
                    // are copied by index up to the smaller of the two sizes, not by age.
                    // When shrinking a wrapped buffer, this keeps slots 0 to n-1 whatever their
                    // order.
                    bool wasFull = ValidDataCnt == oldBufferSize && CurBufferSize > oldBufferSize;
                    for (int i = 0; i < CurBufferSize; i++)
                    {
                        if (i >= oldBufferSize)
                        {
                            break;
                        }
                        // Growing a full buffer: with old size 5 and BuffIdx 2, old slots 2, 3, 4,
                        // 0, 1 go into new slots 0 to 4, and BuffIdx then becomes 5, the first
                        // free slot.
                        LogData[i] = wasFull ? oldItem[(BuffIdx + i) % oldBufferSize] : oldItem[i];
                    }
                    if (wasFull)
                    {
                        BuffIdx = oldBufferSize;
                    }
                    // After a shrink the write position may lie past the new end, so writing
                    // restarts at slot 0.
                    if (BuffIdx >= CurBufferSize)
                    {
                        BuffIdx = 0;
                    }
                    // Shrinking a size-10 buffer holding 7 entries with BuffIdx 7 to size 4 keeps
                    // slots 0 to 3, sets BuffIdx to 0 and caps the count at 4, so the buffer
                    // counts as full.
                    if (ValidDataCnt > CurBufferSize)
                    {
                        ValidDataCnt = CurBufferSize;
                    }
                }
            }
            catch { }
        }
    }
}
