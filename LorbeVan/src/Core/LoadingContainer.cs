using System.ComponentModel;
using System.Windows.Forms;

namespace LorbeVan.Core
{
    /// <summary>
    /// Container whose child controls go into ContentPanel (TestUserControlDesigner enables it for design).
    /// </summary>
    public class LoadingContainer : UserControl
    {
        private Panel contentPanel;

        public LoadingContainer()
        {
            contentPanel = new Panel();
            contentPanel.Dock = DockStyle.Fill;
            contentPanel.Name = "ContentPanel";
            Controls.Add(contentPanel);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Panel ContentPanel
        {
            get { return contentPanel; }
        }
    }
}
