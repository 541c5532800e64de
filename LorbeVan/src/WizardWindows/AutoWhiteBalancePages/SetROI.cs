using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using LorbeVan.Core;
using LorbeVan.Core.Extention;
using LorbeVan.Core.Utils;
using ZalmeTo;
using ZendaLio;

namespace LorbeVan.WizardWindows.AutoWhiteBalancePages
{
    /// <summary>
    /// ROI page of the white balance wizard. The first visit for a light type runs the fast
    /// exposure search; the user can then draw a new ROI, which the library uses for calibration.
    /// </summary>
    public partial class SetROI : AutoWhiteBalancePageBase
    {
        /// <summary>
        /// Light type the fast exposure search last ran for; null until the page is first entered.
        /// </summary>
        LightSourceSelectionType? _expILightType = null;
        bool _inTask = false;

        public SetROI()
        {
            InitializeComponent();
            mpDisplayer2D1.SetRectROIDoneCallBack += MpDisplayer2D1_SetRectROIDoneCallBack;
            ApplyLanguage();
        }

        public override void MoveIn(bool flag)
        {
            base.MoveIn(flag);

            bool runExpI = _expILightType != WizardForm.SelectedLightType;
            _expILightType = WizardForm.SelectedLightType;
            _inTask = true;
            WizardForm.WizardNextBtn.Enabled = false;
            btnSetROI.Enabled = false;

            Task.Factory.StartNew(() =>
            {
                try
                {
                    // The search keeps the light settings it finds, so later visits only snap.
                    if (runExpI)
                        AutoWhiteBalanceLib.StartFastExpI(WizardForm.Device, AutoWhiteBalanceLib.ROIRect, WizardForm.SelectedLightType);
                    UpdateDisplayBox();
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, MPLanguage.Translate("Tip"));
                    }));
                }
                finally
                {
                    BeginInvoke(new Action(() =>
                    {
                        _inTask = false;
                        WizardForm.WizardNextBtn.Enabled = true;
                        btnSetROI.Enabled = true;
                    }));
                }
            });
        }

        public override void MoveOut(bool flag)
        {
            base.MoveOut(flag);
            mpDisplayer2D1.InSetROIRect = false;
            WizardForm.WizardNextBtn.Enabled = true;
        }

        public override bool IsPageTaskFinished()
        {
            return !_inTask;
        }

        private void UpdateDisplayBox()
        {
            ByteColor avgColor;
            ImageUtils.UpdateDisplayBoxWithROI(WizardForm.Device, mpDisplayer2D1, WizardForm.SelectedLightType, out avgColor);
            BeginInvoke(new Action(() =>
            {
                lblAvgGray.Text = string.Format("{0}{1}", MPLanguage.Translate("ROI Average Gray"), avgColor.ToString());
            }));
        }

        /// <summary>
        /// Arms the displayer's one-shot ROI drawing; the next left drag draws the new ROI.
        /// </summary>
        private void btnSetROI_Click(object sender, EventArgs e)
        {
            mpDisplayer2D1.InSetROIRect = true;
        }

        private void MpDisplayer2D1_SetRectROIDoneCallBack()
        {
            // The displayer reports the ROI in image pixels, the same frame the library snaps.
            AutoWhiteBalanceLib.ROIRect = mpDisplayer2D1.ROIRect;
            Task.Factory.StartNew(UpdateDisplayBox);
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage();
            PageTitle = MPLanguage.Translate("Set the ROI");
            lblDesTop.Text = MPLanguage.Translate("The first time you enter this interface is for automatic exposure adjustment. You can make some adjustments here.");
            lblTips.Text = MPLanguage.Translate("1. The default frame is the effective area for white balance calibration.\r\n2. You can select the ROI area by yourself.\r\n3. Please ensure that the image is within the effective depth of field range.");
            lblAvgGray.Text = MPLanguage.Translate("ROI Average Gray");
            btnSetROI.Text = MPLanguage.Translate("Set New ROI");
        }
    }
}
