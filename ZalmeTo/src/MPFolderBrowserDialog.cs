using System.Windows.Forms;

namespace ZalmeTo
{
    /// <summary>
    /// Folder picker used by the main window's save and load commands; it wraps
    /// FolderBrowserDialog.
    /// </summary>
    public class MPFolderBrowserDialog
    {
        private FolderBrowserDialog m_Dialog = new FolderBrowserDialog();

        /// <summary>
        /// The folder chosen in the last ShowDialog that returned OK.
        /// </summary>
        public string SelectedPath
        {
            get { return m_Dialog.SelectedPath; }
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            return m_Dialog.ShowDialog(owner);
        }
    }
}
