/*
 * Tool window that runs automatic white balance on the device handed to Init. Init must be called
 * first: it stores the device and main form, registers with the form's language manager and
 * applies translated texts. The button then starts the balance routine on a background task and
 * reports the outcome in a message box.
 */
using LorbeVan.Core;
using ZendaLio;
using ZalmeTo;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LorbeVan.ToolWindows
{
    public partial class AutoWhiteBalance : Form, ILanguage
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

        #region 构造函数
        public AutoWhiteBalance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The routine runs inside Task.Factory.StartNew, so the handler returns at once and the
        /// result appears later as a message box.
        /// </summary>
        private void AutoWhiteBalanceBtn_Click(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() => {
                try
                {
                    // Passes the library's shared ROIRect, the default value of
                    // LightSourceSelectionType and the main form. A false return shows nothing;
                    // only true or an exception produces a message.
                    if (AutoWhiteBalanceLib.Start(Device, AutoWhiteBalanceLib.ROIRect, default(LightSourceSelectionType), mainFrm, null, null))
                    {
                        System.Windows.Forms.MessageBox.Show(MPLanguage.Translate("AutoWhite@@@OK."));
                    }
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(MPLanguage.Translate("Please try again.") + ex.Message);
                }
            });

        }
        #endregion

        /// <summary>
        /// Call this before the button is used. Registering with LangManager lets later language
        /// switches call ApplyLanguage again.
        /// </summary>
        public void Init(BraveRio device, MainFrm form)
        {
            Device = device;
            mainFrm = form;
            mainFrm.LangManager.Add(this);
            ApplyLanguage();
        }

        public void ApplyLanguage()
        {
            AutoWhiteBalanceTitleLbl.Text = MPLanguage.Translate("Auto White Balance");
            InfoLbl.Text = MPLanguage.Translate("Click the button to start.");
            AutoWhiteBalanceBtn.Text = MPLanguage.Translate("Start Auto White Balance");
        }
    }
}
