/*
 * Base control for pages hosted by an MPTabWizardForm. Derived pages override MoveIn, MoveOut,
 * IsPageTaskFinished and ApplyLanguage; the base MoveIn applies language and then writes PageTitle
 * to the host form's title label.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalmeTo
{
    public class MPTabWizardPage<T> : UserControl, ILanguage where T : MPTabWizardForm
    {
        private IContainer components;
        private Panel panel1;

        /// <summary>
        /// Must be assigned before MoveIn or SetWizardTitleAndDesc runs, since both write to its
        /// label.
        /// </summary>
        public T WizardForm { get; set; }
        public TabPage TabPage { get; set; }
        public string PageTitle { get; set; }
        public string PageDesc { get; set; }

        public MPTabWizardPage()
        {
            InitializeComponent();
        }

        public virtual void MoveIn(bool flag)
        {
            // Language is applied first, so an override that sets PageTitle takes effect before it
            // is shown.
            ApplyLanguage();
            SetWizardTitleAndDesc(PageTitle, PageDesc);
        }

        public virtual void MoveOut(bool flag)
        {

        }

        public virtual bool IsPageTaskFinished()
        {
            // Reports the page as finished by default; derived pages override this to report their
            // own state.
            return true;
        }

        public virtual void ApplyLanguage()
        {
        }

        /// <summary>
        /// set title and desc
        /// </summary>
        /// <param name="title"></param>
        /// <param name="desc"></param>
        public void SetWizardTitleAndDesc(string title, string desc)
        {
            // Only the title is written to the form; desc is not shown by this method.
            WizardForm.WizardTitleLbl.Text = title;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(200, 100);
            this.panel1.TabIndex = 0;
            // 
            // MPTabWizardPage
            // 
            this.BackColor = Color.FromArgb(188, 188, 188);
            this.Font = new Font("宋体", 9F);
            this.Name = "MPTabWizardPage";
            this.Size = new Size(563, 415);
            this.ResumeLayout(false);
        }
    }
}
