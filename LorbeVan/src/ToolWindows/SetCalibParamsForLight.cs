/*
 * Dialog that takes an initial ring angle for fast mode, one for standard mode, and a slant, and
 * asks the device to compute and write correction parameters from them. Init stores the device and
 * main form, registers for language changes only when a form is given, and translates all texts.
 * The Calibrate button then checks the connection, calls the device and sets DialogResult to Yes
 * or No from its boolean result.
 */
using System;
using System.Windows.Forms;
using ZendaLio;
using ZalmeTo;

namespace LorbeVan.ToolWindows
{
    public partial class SetCalibParamsForLight : MPGrayStyleForm, ILanguage
    {
        #region 公共属性
        BraveRio m_Device = null;
        public BraveRio Device
        {
            get { return m_Device; }
            set { m_Device = value; }
        }
        #endregion

        #region 私有变量
        private MainFrm mainFrm;
        #endregion

        public SetCalibParamsForLight()
        {
            InitializeComponent();
        }

        #region 按钮事件
        /// <summary>
        /// Only this early return leaves DialogResult unset, so a modally shown dialog stays open;
        /// either outcome below sets it and closes the dialog.
        /// </summary>
        private void SetCalibParamsForLightBtn_Click(object sender, EventArgs e)
        {
            if (Device is null || Device.DeviceState == DeviceStateType.Disconnected)
            {
                MessageBox.Show("Please connect the device first.");
                return;
            }

            CalibrationStructType calibParma = new CalibrationStructType();

            // The values go in as fast-mode Angle0, standard-mode Angle0 and slant, in that order.
            // Their designer defaults are 225, 247.5 and 45, and the boxes check them against the
            // ranges 0–360, 0–360 and 0–90, bounds included.
            bool result = Device.SetCalibParmsForLightFromAngle(FastModeAngle0TextBox.Value,
                                                                StdModeAngle0TextBox.Value,
                                                                SlantTextBox.Value,
                                                                ref calibParma);

            if (result)
            {
                MessageBox.Show("ok");
                this.DialogResult = DialogResult.Yes;
            }
            else
            {
                MessageBox.Show("error");
                this.DialogResult = DialogResult.No;
            }

        }

        public void Init(BraveRio device, MainFrm form)
        {
            Device = device;
            mainFrm = form;
            // With a null form the dialog still works, but it is not registered, so later language
            // switches do not reach it; texts are still translated once below.
            if (mainFrm != null)
            {
                mainFrm.LangManager.Add(this);
            }
            ApplyLanguage();
        }

        public void ApplyLanguage()
        {
            Angle0Label.Text = MPLanguage.Translate("Angle0:");
            FastModeAngle0Label.Text = MPLanguage.Translate("Fast Mode :");
            StdModeAngle0Label.Text = MPLanguage.Translate("Standard Mode :");
            SlantLabel.Text = MPLanguage.Translate("Slant:");
            CalCalibParamForLightBtn.Text = MPLanguage.Translate("Calibrate");

            InfoLbl.Text = MPLanguage.Translate("Input the initial angle and slant angle of the light ring under standard mode and fast mode to calculate the correction parameters and write them into the device.");
            tipsCalib.TipsText = MPLanguage.Translate("●The avaiable range for Angle0 is 0-360.\r\n●The input slant value is recommended to be between 0-90.");

            // Asks for a repaint of the form once all texts have been replaced.
            Invalidate();
        }
        #endregion

    }
}
