using ZalmeTo;

namespace LorbeVan
{
    /// <summary>
    /// Help ▸ About and the wizards' "Contact us": shows how to contact the vendor.
    /// </summary>
    public partial class ContactFrm : MPGrayStyleForm
    {
        public ContactFrm()
        {
            InitializeComponent();
            ApplyLanguage();
        }

        public void ApplyLanguage()
        {
            Text = MPLanguage.Translate("Contact us");
            lblContactWays.Text = MPLanguage.Translate("You can contact us in the following ways:");
            lblWebsite.Text = MPLanguage.Translate("www.camera-vendor.example/en");
            lblFollowUs.Text = MPLanguage.Translate("Follow us in WeChat and Douyin to find more:");
        }
    }
}
