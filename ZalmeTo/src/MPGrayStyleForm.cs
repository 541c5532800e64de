/*
 * A left-button press on the title panel or its label records the mouse's screen position and the
 * form's location. Each move with the left button held then shifts the form by as far as the mouse
 * has travelled. Changes to Text are copied into the title label, and the close button stays
 * hidden until EnCloseBtn is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalmeTo
{
    /// <summary>
    /// Gray-styled borderless form. Its own title area, 34 px high and docked to the top, shows
    /// the form's Text and can be dragged to move the form; EnCloseBtn shows the close button on
    /// it. Derived designers place their content below the title area, or bring a docked content
    /// control to the front with Controls.SetChildIndex(control, 0) so the title is docked first.
    /// </summary>
    public class MPGrayStyleForm : Form
    {
        private IContainer components = null;
        private Panel TitlePnl;
        private Label TitleLbl;
        private Button CloseBtn;
        private bool m_EnCloseBtn = false;
        private Point m_DragMouseStart;
        private Point m_DragFormStart;

        public MPGrayStyleForm()
        {
            InitializeComponent();
        }

        [Category("自定义项目"), Description("是否显示关闭按钮"), DefaultValue(false)]
        public bool EnCloseBtn
        {
            get
            {
                return m_EnCloseBtn;
            }
            set
            {
                m_EnCloseBtn = value;
                CloseBtn.Visible = value;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            TitleLbl.Text = this.Text;
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            // Close runs the normal FormClosing and FormClosed path, so handlers in derived forms
            // can still cancel it.
            this.Close();
        }

        private void Title_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Screen coordinates are used because e.Location is relative to the title control,
                // which moves with the form and would skew each delta.
                m_DragMouseStart = Control.MousePosition;
                m_DragFormStart = this.Location;
            }
        }

        private void Title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point MousePos = Control.MousePosition;
                // Example: the form is at (100, 50), the press was at screen (130, 60) and the
                // mouse is now at (150, 90), which gives a form location of (120, 80).
                this.Location = new Point(m_DragFormStart.X + MousePos.X - m_DragMouseStart.X,
                    m_DragFormStart.Y + MousePos.Y - m_DragMouseStart.Y);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TitlePnl = new System.Windows.Forms.Panel();
            this.TitleLbl = new System.Windows.Forms.Label();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.TitlePnl.SuspendLayout();
            this.SuspendLayout();
            this.TitlePnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.TitlePnl.Controls.Add(this.TitleLbl);
            this.TitlePnl.Controls.Add(this.CloseBtn);
            this.TitlePnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePnl.Location = new System.Drawing.Point(0, 0);
            this.TitlePnl.Name = "TitlePnl";
            this.TitlePnl.Size = new System.Drawing.Size(300, 34);
            this.TitlePnl.TabIndex = 0;
            this.TitlePnl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Title_MouseDown);
            this.TitlePnl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Title_MouseMove);
            this.TitleLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleLbl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TitleLbl.ForeColor = System.Drawing.Color.White;
            this.TitleLbl.Location = new System.Drawing.Point(0, 0);
            this.TitleLbl.Name = "TitleLbl";
            this.TitleLbl.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.TitleLbl.Size = new System.Drawing.Size(266, 34);
            this.TitleLbl.TabIndex = 0;
            this.TitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TitleLbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Title_MouseDown);
            this.TitleLbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Title_MouseMove);
            this.CloseBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.CloseBtn.FlatAppearance.BorderSize = 0;
            this.CloseBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseBtn.ForeColor = System.Drawing.Color.White;
            this.CloseBtn.Location = new System.Drawing.Point(266, 0);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(34, 34);
            this.CloseBtn.TabIndex = 1;
            this.CloseBtn.TabStop = false;
            this.CloseBtn.Text = "╳";
            this.CloseBtn.UseVisualStyleBackColor = false;
            this.CloseBtn.Visible = false;
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Controls.Add(this.TitlePnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MPGrayStyleForm";
            this.Text = "MPGrayStyleForm";
            this.TitlePnl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
