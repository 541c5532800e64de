/*
 * Shows a bound device's state, interface, name, serial number, firmware version and warning flags
 * in a status strip, and blinks a dot while head packs keep arriving. Assigning Device starts a
 * polling thread. Every 300 ms it toggles the dot when HandleHeadPack has set NewHeadPackFlag, and
 * clears the dot once the device state is Unknown. HandleHeadPack and HandleDeviceStateChangeEvent
 * queue their label updates to the UI thread with BeginInvoke and share NewHeadPackFlag with that
 * thread. Close ends the polling loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.Threading;
using ZendaLio;

namespace ZalmeTo {
    /// <summary>
    /// 状态栏控件
    /// </summary>
    public class MPStatusStrip : UserControl {
        #region --- var ---

        /// <summary>
        /// Device COM成功通信的指示灯
        /// </summary>
        private Thread COMIndicatorThread;

        /// <summary>
        /// Device COM成功通信的指示灯线程使能开关
        /// </summary>
        private bool COMIndicatorThreadEn;

        /// <summary>
        /// Devce设备用于保存新的上报的包
        /// </summary>
        private HeadPackStructType NewHeadPack;

        /// <summary>
        /// Devce设备标记新的上报的包已写入变量中
        /// </summary>
        private bool NewHeadPackFlag;

        /// <summary>
        /// MPHDC设备类
        /// </summary>
        private BraveRio m_Device = null;

        /// <summary>
        /// 当前绑定的设备
        /// </summary>
        public BraveRio Device {
            get { return m_Device; }
            // A null value is ignored and the previous device stays bound. Each non-null
            // assignment starts another polling thread sharing the one enable flag, so Close stops
            // them all. These threads are not background threads, so they keep the process alive
            // until Close is called.
            set {
                if (value != null) {
                    m_Device = value;

                    // 创建COM通信成功指示状态灯线程
                    COMIndicatorThread = new Thread(new ThreadStart(COMIndicatorThreadFn));
                    COMIndicatorThreadEn = true;
                    COMIndicatorThread.Start();
                }
            }
        }

        public delegate void PowerWarningCallback(Object sender, PowerWarningArgs args);

        private PowerWarningCallback _powerWarningCallback = null;

        /// <summary>
        /// Only one callback is kept: a later call replaces it, and null turns warnings off.
        /// HandleHeadPack calls it on the UI thread when an init error has bit 21 or 22 clear.
        /// </summary>
        public void SetPowerWarningCallback(PowerWarningCallback callback) {
            _powerWarningCallback = callback;
        }

        private IContainer components;
        private StatusStrip DeviceInfoSts;
        private ToolStripStatusLabel DeviceCOMIndicatorSsl;
        private ToolStripStatusLabel DeviceStateSsl;
        private ToolStripStatusLabel DeviceInterfaceSsl;
        private ToolStripStatusLabel DeviceNameSsl;
        private ToolStripStatusLabel DeviceSerialNumberSsl;
        private ToolStripStatusLabel DeviceFWVersionSsl;
        private ToolStripStatusLabel SleepSsl;
        private ToolStripStatusLabel InitErrorSsl;
        private ToolStripStatusLabel SettingErrorSsl;
        private ToolStripStatusLabel TempProtectSsl;
        private ToolStripStatusLabel CenterGrayTSSLbl;

        #endregion
        #region --- 构造函数 ---

        public MPStatusStrip() {
            InitializeComponent();
        }
        /// <summary>
        /// Only clears the enable flag; each polling thread leaves its loop after its current sleep
        /// of up to 300 ms.
        /// </summary>
        public void Close()
        { 
            COMIndicatorThreadEn = false; 
        }

        #endregion

        #region --- MPStatus相关事件处理 ---

        /// <summary>
        /// 状态栏COM菱形标志闪烁线程
        /// </summary>
        private void COMIndicatorThreadFn() {
            // The dot toggles at most once per 300 ms tick, so any pack rate above that looks like
            // the same steady blink, and a single pack gives a single toggle.
            while (COMIndicatorThreadEn) {
                if (NewHeadPackFlag) {
                    try {
                        this.BeginInvoke(new Action(
                                () => {
                                    if (DeviceCOMIndicatorSsl.Text == "")
                                        DeviceCOMIndicatorSsl.Text = "●";
                                    else
                                        DeviceCOMIndicatorSsl.Text = "";
                                }//InvokeMethod
                            )//Invoke
                        );// Invoke
                    } catch { }

                    NewHeadPackFlag = false;
                } else if (Device.DeviceState == DeviceStateType.Unknown) {
                    try {
                        if (this.IsHandleCreated) {
                            this.BeginInvoke(new Action(
                                    () => {
                                        DeviceCOMIndicatorSsl.Text = "";
                                    }//InvokeMethod
                                )//Invoke
                            );// Invoke

                        }
                    } catch { }
                }


                Thread.Sleep(300);
            }
        }

        /// <summary>
        /// 处理头包中的通信信息
        /// </summary>
        /// <param name="HeadPack">头包数据</param>
        public void HandleHeadPack(HeadPackStructType HeadPack) {
            // The flag is set before BeginInvoke, so the polling thread sees the pack even if the
            // UI update cannot be queued. The queued code reads the HeadPack parameter rather than
            // the field, so each update uses its own pack.
            NewHeadPack = HeadPack;
            NewHeadPackFlag = true;

            try {
                this.BeginInvoke(new Action(
                        () => {
                            //-- Init Error --//
                            uint InitStateTemp = HeadPack.DebugInfo.InitStates;
                            Boolean InitErrorFlag = false;

                            // The low byte holds a stage code, 1 once init is done and 2 in sleep, as
                            // the diagnostics module reads it, and the upper 24 bits hold one flag per
                            // check; in sleep bits 9 and 10 of those upper bits are forced set and so
                            // ignored.
                            InitErrorFlag = 
                                 (((InitStateTemp & 0xFF) == 1) && ((InitStateTemp >> 8) != 0xFFFFFF))  // Init error
                              || (((InitStateTemp & 0xFF) == 2) && ((((InitStateTemp >> 8) | 0x600) != 0xFFFFFF)));  // Error in NORMAL

                            // Example: 0xFFF9FF02 has stage 2 and upper bits 0xFFF9FF, which OR
                            // 0x600 turns into 0xFFFFFF, so there is no error. 0xFF9FFF01 has
                            // stage 1 and upper bits 0xFF9FFF, so the flag is set. Stage codes
                            // other than 1 and 2 never set it.
                            if (InitErrorFlag)
                            {
                                // Bits 21 and 22 of the word pick the message, and a cleared bit
                                // is the out-of-range case. For 0xFF9FFF01 both bits are 0, which
                                // gives the combined current and voltage message and a callback
                                // with both flags true. With both bits set, some other check
                                // failed: the generic Init Error text shows and no callback is
                                // made.
                                Boolean bIsCurrentOutOfRange = (((InitStateTemp >> 21) & 0x01) == 1);
                                Boolean bIsVoltageOutOfRange = (((InitStateTemp >> 22) & 0x01) == 1);
                                var text = string.Empty;
                                if(!bIsCurrentOutOfRange && !bIsVoltageOutOfRange)
                                {
                                    text = MPLanguage.Translate("CURRENT + VOLTAGE OUT OF RANGE");
                                }
                                else if(!bIsCurrentOutOfRange)
                                {
                                    text = MPLanguage.Translate("CURRENT OUT OF RANGE");
                                }
                                else if (!bIsVoltageOutOfRange)
                                {
                                    text = MPLanguage.Translate("VOLTAGE OUT OF RANGE");
                                }
                                else
                                {
                                    text = MPLanguage.Translate("Init Error");
                                }
                                // The designer gives this label a fixed 100-pixel width; after an
                                // error first shows, the label sizes to its translated text and
                                // stays auto-sized.
                                InitErrorSsl.AutoSize = true;
                                InitErrorSsl.Text = text;
                                if (_powerWarningCallback != null)
                                {
                                    if(!bIsCurrentOutOfRange || !bIsVoltageOutOfRange)
                                    {
                                        _powerWarningCallback(this, new PowerWarningArgs(text ,!bIsCurrentOutOfRange, !bIsVoltageOutOfRange));
                                    }
                                }
                            }

                            // Hidden again as soon as a pack arrives without an error. The other
                            // three labels also follow every pack: Sleep for stage 2, temperature
                            // protection for a nonzero TempCore state, and setting error when
                            // SettingValidation is 0.
                            InitErrorSsl.Visible = InitErrorFlag;

                            TempProtectSsl.Visible = (HeadPack.DebugInfo.TempCore.State != 0);
                            SleepSsl.Visible = ((InitStateTemp & 0xFF) == 2);
                            SettingErrorSsl.Visible = (HeadPack.DebugInfo.SettingValidation == 0);

                        }//InvokeMethod
                    )//Invoke
                );// Invoke
            } catch { }
        }

        /// <summary>
        /// 设备改变时的事件处理
        /// </summary>
        /// <param name="DeviceState">设备状态</param>
        public void HandleDeviceStateChangeEvent(DeviceStateType DeviceState) {
            // This BeginInvoke is outside the try, so a call made before the window handle exists
            // throws to the caller. Exceptions inside the queued code, such as from a null
            // m_Device, are swallowed and leave the later labels unchanged.
            this.BeginInvoke(new Action(
                    () => {
                        try {
                            DeviceNameSsl.Text = "  " + m_Device.CurrentDeviceInfo.DeviceName + "  ";
                            DeviceSerialNumberSsl.Text = "  " + m_Device.CurrentDeviceInfo.DeviceSerialNumber + "  ";
                            DeviceFWVersionSsl.Text = "  FW V" + m_Device.CurrentDeviceInfo.FWVersion + "  ";

                            DeviceStateSsl.Text = "  " + DeviceState.ToString() + "  ";

                            // States other than the five listed keep the previous back colour.
                            // Unknown also clears NewHeadPackFlag, so on its next tick the polling
                            // thread clears the dot instead of toggling it.
                            switch (DeviceState) {
                                case DeviceStateType.Unknown:
                                    DeviceStateSsl.BackColor = UIUtils.ColorMediumRed;
                                    NewHeadPackFlag = false;
                                    break;

                                case DeviceStateType.Sleep:
                                    DeviceStateSsl.BackColor = UIUtils.ColorMediumMain;
                                    break;

                                case DeviceStateType.Normal:
                                    DeviceStateSsl.BackColor = UIUtils.ColorMediumGreen;
                                    break;

                                case DeviceStateType.TempProtect:
                                    DeviceStateSsl.BackColor = UIUtils.ColorGold;
                                    break;

                                case DeviceStateType.WaitCooling:
                                    DeviceStateSsl.BackColor = UIUtils.ColorGold;
                                    break;
                            }

                            // USB2 shows in gold and USB3 in green; any other type blanks the text
                            // but keeps the last fore colour.
                            if (m_Device.CurrentDeviceInfo.InterfaceType == InterfaceType.USB2) {
                                DeviceInterfaceSsl.ForeColor = UIUtils.ColorGold;
                                DeviceInterfaceSsl.Text = "  USB 2.0  ";
                            } else if (m_Device.CurrentDeviceInfo.InterfaceType == InterfaceType.USB3) {
                                DeviceInterfaceSsl.ForeColor = UIUtils.ColorMediumGreen;
                                DeviceInterfaceSsl.Text = "  USB 3.0  ";
                            } else {
                                DeviceInterfaceSsl.Text = "";
                            }
                        } catch { }
                    }//InvokeMethod
                )//Invoke
            );// Invoke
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
        /// The four warning labels start hidden and only HandleHeadPack shows them. The dot label
        /// has AutoSize off and a fixed 17-pixel width, so toggling its text leaves the later
        /// labels in place.
        /// </summary>
        private void InitializeComponent() {
            this.DeviceInfoSts = new StatusStrip();
            this.DeviceCOMIndicatorSsl = new ToolStripStatusLabel();
            this.DeviceStateSsl = new ToolStripStatusLabel();
            this.DeviceInterfaceSsl = new ToolStripStatusLabel();
            this.DeviceNameSsl = new ToolStripStatusLabel();
            this.DeviceSerialNumberSsl = new ToolStripStatusLabel();
            this.DeviceFWVersionSsl = new ToolStripStatusLabel();
            this.SleepSsl = new ToolStripStatusLabel();
            this.InitErrorSsl = new ToolStripStatusLabel();
            this.SettingErrorSsl = new ToolStripStatusLabel();
            this.TempProtectSsl = new ToolStripStatusLabel();
            this.CenterGrayTSSLbl = new ToolStripStatusLabel();
            this.DeviceInfoSts.SuspendLayout();
            this.SuspendLayout();
            //
            // DeviceInfoSts
            //
            this.DeviceInfoSts.Dock = DockStyle.Fill;
            this.DeviceInfoSts.ImageScalingSize = new Size(20, 20);
            this.DeviceInfoSts.Items.AddRange(new ToolStripItem[] {
                this.DeviceCOMIndicatorSsl,
                this.DeviceStateSsl,
                this.DeviceInterfaceSsl,
                this.DeviceNameSsl,
                this.DeviceSerialNumberSsl,
                this.DeviceFWVersionSsl,
                this.SleepSsl,
                this.InitErrorSsl,
                this.SettingErrorSsl,
                this.TempProtectSsl,
                this.CenterGrayTSSLbl});
            this.DeviceInfoSts.Location = new Point(0, 0);
            this.DeviceInfoSts.Name = "DeviceInfoSts";
            this.DeviceInfoSts.Size = new Size(1443, 26);
            this.DeviceInfoSts.TabIndex = 1;
            this.DeviceInfoSts.Text = "TExt";
            //
            // DeviceCOMIndicatorSsl
            //
            this.DeviceCOMIndicatorSsl.AutoSize = false;
            this.DeviceCOMIndicatorSsl.BackColor = Color.Transparent;
            this.DeviceCOMIndicatorSsl.ForeColor = Color.FromArgb(77, 133, 72);
            this.DeviceCOMIndicatorSsl.Name = "DeviceCOMIndicatorSsl";
            this.DeviceCOMIndicatorSsl.Size = new Size(17, 21);
            //
            // DeviceStateSsl
            //
            this.DeviceStateSsl.AutoSize = false;
            this.DeviceStateSsl.ForeColor = Color.White;
            this.DeviceStateSsl.Name = "DeviceStateSsl";
            this.DeviceStateSsl.Size = new Size(100, 21);
            this.DeviceStateSsl.Text = "    ";
            //
            // DeviceInterfaceSsl
            //
            this.DeviceInterfaceSsl.AutoSize = false;
            this.DeviceInterfaceSsl.Name = "DeviceInterfaceSsl";
            this.DeviceInterfaceSsl.Size = new Size(80, 21);
            this.DeviceInterfaceSsl.Text = "    ";
            //
            // DeviceNameSsl
            //
            this.DeviceNameSsl.Font = new Font("Microsoft YaHei UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.DeviceNameSsl.Name = "DeviceNameSsl";
            this.DeviceNameSsl.Size = new Size(24, 21);
            this.DeviceNameSsl.Text = "    ";
            //
            // DeviceSerialNumberSsl
            //
            this.DeviceSerialNumberSsl.Name = "DeviceSerialNumberSsl";
            this.DeviceSerialNumberSsl.Size = new Size(19, 21);
            this.DeviceSerialNumberSsl.Text = "    ";
            //
            // DeviceFWVersionSsl
            //
            this.DeviceFWVersionSsl.Name = "DeviceFWVersionSsl";
            this.DeviceFWVersionSsl.Size = new Size(19, 21);
            this.DeviceFWVersionSsl.Text = "    ";
            //
            // SleepSsl
            //
            this.SleepSsl.AutoSize = false;
            this.SleepSsl.BackColor = Color.FromArgb(194, 153, 108);
            this.SleepSsl.ForeColor = Color.White;
            this.SleepSsl.Margin = new Padding(5, 0, 5, 0);
            this.SleepSsl.Name = "SleepSsl";
            this.SleepSsl.Size = new Size(100, 26);
            this.SleepSsl.Text = "Sleep";
            this.SleepSsl.Visible = false;
            //
            // InitErrorSsl
            //
            this.InitErrorSsl.AutoSize = false;
            this.InitErrorSsl.BackColor = Color.FromArgb(176, 28, 58);
            this.InitErrorSsl.ForeColor = Color.White;
            this.InitErrorSsl.Margin = new Padding(5, 0, 5, 0);
            this.InitErrorSsl.Name = "InitErrorSsl";
            this.InitErrorSsl.Size = new Size(100, 26);
            this.InitErrorSsl.Text = "Init Error";
            this.InitErrorSsl.Visible = false;
            //
            // SettingErrorSsl
            //
            this.SettingErrorSsl.AutoToolTip = true;
            this.SettingErrorSsl.BackColor = Color.FromArgb(176, 28, 58);
            this.SettingErrorSsl.ForeColor = Color.White;
            this.SettingErrorSsl.Margin = new Padding(5, 0, 5, 0);
            this.SettingErrorSsl.Name = "SettingErrorSsl";
            this.SettingErrorSsl.Size = new Size(72, 26);
            this.SettingErrorSsl.Text = "Setting Error";
            this.SettingErrorSsl.ToolTipText = "Please reduce HDR number or use faster mode, otherwise can't capture";
            this.SettingErrorSsl.Visible = false;
            //
            // TempProtectSsl
            //
            this.TempProtectSsl.AutoSize = false;
            this.TempProtectSsl.BackColor = Color.FromArgb(176, 28, 58);
            this.TempProtectSsl.ForeColor = Color.White;
            this.TempProtectSsl.Margin = new Padding(5, 0, 5, 0);
            this.TempProtectSsl.Name = "TempProtectSsl";
            this.TempProtectSsl.Size = new Size(100, 26);
            this.TempProtectSsl.Text = "Temp Protect";
            this.TempProtectSsl.Visible = false;
            //
            // CenterGrayTSSLbl
            //
            this.CenterGrayTSSLbl.Name = "CenterGrayTSSLbl";
            this.CenterGrayTSSLbl.Size = new Size(16, 21);
            this.CenterGrayTSSLbl.Text = "   ";
            //
            // MPStatusStrip
            //
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.DeviceInfoSts);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new Padding(0);
            this.MaximumSize = new Size(2333, 26);
            this.MinimumSize = new Size(233, 26);
            this.Name = "MPStatusStrip";
            this.Size = new Size(1443, 26);
            this.DeviceInfoSts.ResumeLayout(false);
            this.DeviceInfoSts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
