using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalmeTo
{
    /// <summary>
    /// Tab control that runs a wizard: one tab page per step, in the order added, with the tab
    /// headers hidden. It drives the Next and Previous buttons it is given. Leaving a page calls
    /// the page's MoveOut action and entering one calls its MoveIn action, each told whether the
    /// move goes back. A NextFunction must return true before Next leaves its page; a
    /// PreviousFunction makes Previous jump to the given page. On the last page Next shows
    /// LastButtontText and raises LastButtonClicked.
    /// </summary>
    public class MPTabWizardControl : TabControl
    {
        private Button m_NextButton;
        private Button m_PreviousButton;
        private string m_NextButtonText;
        private string m_PrevButtonText;
        private string m_LastButtonText = "";
        /// <summary>
        /// Text Next had before the last page changed it to LastButtontText; null while not on the
        /// last page.
        /// </summary>
        private string m_TextBeforeLast;
        private bool m_Inited = false;
        private TabPage m_CurrentPage;
        private Dictionary<TabPage, Action<bool>> m_MoveInActions = new Dictionary<TabPage, Action<bool>>();
        private Dictionary<TabPage, Action<bool>> m_MoveOutActions = new Dictionary<TabPage, Action<bool>>();
        private Dictionary<TabPage, Func<bool>> m_NextFunctions = new Dictionary<TabPage, Func<bool>>();
        private Dictionary<TabPage, TabPage> m_PreviousPages = new Dictionary<TabPage, TabPage>();

        [Category("自定义项目"), Description("页面切换事件")]
        public event EventHandler PageChanged;

        [Category("自定义项目"), Description("最后一页点击下一步按钮事件")]
        public event EventHandler LastButtonClicked;

        [Category("自定义项目"), Description("下一步按钮")]
        public Button NextButton
        {
            get
            {
                return m_NextButton;
            }
            set
            {
                if (m_NextButton != null)
                    m_NextButton.Click -= NextButton_Click;
                m_NextButton = value;
                if (m_NextButton != null)
                    m_NextButton.Click += NextButton_Click;
            }
        }

        [Category("自定义项目"), Description("上一步按钮")]
        public Button PreviousButton
        {
            get
            {
                return m_PreviousButton;
            }
            set
            {
                if (m_PreviousButton != null)
                    m_PreviousButton.Click -= PreviousButton_Click;
                m_PreviousButton = value;
                if (m_PreviousButton != null)
                    m_PreviousButton.Click += PreviousButton_Click;
            }
        }

        /// <summary>
        /// Written to the Next button when set; null leaves the button's text alone.
        /// </summary>
        [Category("自定义项目"), Description("下一步按钮文字")]
        public string NextButtonText
        {
            get
            {
                return m_NextButtonText;
            }
            set
            {
                m_NextButtonText = value;
                if (m_NextButton != null && value != null)
                {
                    if (m_TextBeforeLast != null)
                        m_TextBeforeLast = value;
                    else
                        m_NextButton.Text = value;
                }
            }
        }

        /// <summary>
        /// Written to the Previous button when set; null leaves the button's text alone.
        /// </summary>
        [Category("自定义项目"), Description("上一步按钮文字")]
        public string PrevButtonText
        {
            get
            {
                return m_PrevButtonText;
            }
            set
            {
                m_PrevButtonText = value;
                if (m_PreviousButton != null && value != null)
                    m_PreviousButton.Text = value;
            }
        }

        /// <summary>
        /// Text of the Next button on the last page; empty keeps the Next text there.
        /// </summary>
        [Category("自定义项目"), Description("最后一页下一步按钮文字")]
        public string LastButtontText
        {
            get
            {
                return m_LastButtonText;
            }
            set
            {
                m_LastButtonText = value;
                if (m_TextBeforeLast != null && m_NextButton != null && !string.IsNullOrEmpty(value))
                    m_NextButton.Text = value;
            }
        }

        /// <summary>
        /// The tab headers are hidden: every page takes the whole control.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                if (DesignMode)
                    return base.DisplayRectangle;
                return new Rectangle(0, 0, Width, Height);
            }
        }

        public void PageMoveIn(TabPage page, Action<bool> moveIn)
        {
            m_MoveInActions[page] = moveIn;
        }

        public void PageMoveOut(TabPage page, Action<bool> moveOut)
        {
            m_MoveOutActions[page] = moveOut;
        }

        /// <summary>
        /// The check must return true before Next leaves this page; UpdateState also enables the
        /// Next button by it.
        /// </summary>
        public void NextFunction(TabPage page, Func<bool> canMoveNext)
        {
            m_NextFunctions[page] = canMoveNext;
        }

        /// <summary>
        /// Previous on page from goes to page to instead of the page before it.
        /// </summary>
        public void PreviousFunction(TabPage from, TabPage to)
        {
            m_PreviousPages[from] = to;
        }

        /// <summary>
        /// Call after all pages are added: shows the first page and moves into it.
        /// </summary>
        public void Init()
        {
            m_Inited = true;
            m_CurrentPage = null;
            if (TabCount == 0)
            {
                UpdateState();
                return;
            }
            MoveToPage(0, false);
        }

        public void SelectPageByIndex(int index)
        {
            if (index < 0 || index >= TabCount)
                return;
            int CurrentIndex = m_CurrentPage == null ? -1 : TabPages.IndexOf(m_CurrentPage);
            MoveToPage(index, index < CurrentIndex);
        }

        /// <summary>
        /// Previous is enabled after the first page or where a PreviousFunction is set; Next is
        /// enabled by the page's NextFunction, and shows LastButtontText on the last page.
        /// </summary>
        public void UpdateState()
        {
            TabPage Page = SelectedTab;
            int Index = SelectedIndex;
            if (m_PreviousButton != null)
            {
                m_PreviousButton.Enabled = Page != null && (Index > 0 || m_PreviousPages.ContainsKey(Page));
            }
            if (m_NextButton != null)
            {
                m_NextButton.Enabled = Page != null && (!m_NextFunctions.ContainsKey(Page) || m_NextFunctions[Page]());
                bool IsLast = Page != null && Index == TabCount - 1;
                if (IsLast && m_TextBeforeLast == null && !string.IsNullOrEmpty(m_LastButtonText))
                {
                    m_TextBeforeLast = m_NextButton.Text;
                    m_NextButton.Text = m_LastButtonText;
                }
                else if (!IsLast && m_TextBeforeLast != null)
                {
                    m_NextButton.Text = m_TextBeforeLast;
                    m_TextBeforeLast = null;
                }
            }
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            TabPage Page = SelectedTab;
            if (Page == null)
                return;
            if (m_NextFunctions.ContainsKey(Page) && !m_NextFunctions[Page]())
                return;
            if (SelectedIndex == TabCount - 1)
            {
                if (LastButtonClicked != null)
                    LastButtonClicked(this, EventArgs.Empty);
                return;
            }
            MoveToPage(SelectedIndex + 1, false);
        }

        private void PreviousButton_Click(object sender, EventArgs e)
        {
            TabPage Page = SelectedTab;
            if (Page == null)
                return;
            int Target = m_PreviousPages.ContainsKey(Page) ? TabPages.IndexOf(m_PreviousPages[Page]) : SelectedIndex - 1;
            if (Target < 0)
                return;
            MoveToPage(Target, true);
        }

        /// <summary>
        /// Moves out of the current page, selects the target, updates the buttons, then moves into
        /// the target, so a page's MoveIn can still change the buttons.
        /// </summary>
        private void MoveToPage(int index, bool isBack)
        {
            TabPage From = m_CurrentPage;
            TabPage To = TabPages[index];
            if (From != null && From != To && m_MoveOutActions.ContainsKey(From))
            {
                m_MoveOutActions[From](isBack);
            }
            m_CurrentPage = To;
            SelectedIndex = index;
            UpdateState();
            if (From != To && m_MoveInActions.ContainsKey(To))
            {
                m_MoveInActions[To](isBack);
            }
            if (From != To && From != null && PageChanged != null)
            {
                PageChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A page selected directly through SelectedIndex or SelectedTab is moved to like
        /// SelectPageByIndex.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (m_Inited && SelectedTab != null && SelectedTab != m_CurrentPage)
            {
                SelectPageByIndex(SelectedIndex);
            }
        }
    }
}
