namespace ZalmeTo
{
    partial class MPDataControllerItem
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ControlButtonPnl = new System.Windows.Forms.Panel();
            this.DeleteBtn = new System.Windows.Forms.Button();
            this.RenameTbx = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ChannelSelRbt = new ZalmeTo.MPRadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ControlButtonPnl.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ControlButtonPnl
            // 
            this.ControlButtonPnl.BackColor = System.Drawing.Color.LightGray;
            this.ControlButtonPnl.Controls.Add(this.DeleteBtn);
            this.ControlButtonPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlButtonPnl.Location = new System.Drawing.Point(100, 0);
            this.ControlButtonPnl.Margin = new System.Windows.Forms.Padding(0);
            this.ControlButtonPnl.Name = "ControlButtonPnl";
            this.ControlButtonPnl.Padding = new System.Windows.Forms.Padding(5);
            this.ControlButtonPnl.Size = new System.Drawing.Size(34, 36);
            this.ControlButtonPnl.TabIndex = 8;
            // 
            // DeleteBtn
            // 
            this.DeleteBtn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.DeleteBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DeleteBtn.ForeColor = System.Drawing.Color.White;
            this.DeleteBtn.Location = new System.Drawing.Point(5, 5);
            this.DeleteBtn.Name = "DeleteBtn";
            this.DeleteBtn.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.DeleteBtn.Size = new System.Drawing.Size(26, 26);
            this.DeleteBtn.TabIndex = 7;
            this.DeleteBtn.Text = "╳";
            this.DeleteBtn.UseVisualStyleBackColor = false;
            this.DeleteBtn.Visible = false;
            this.DeleteBtn.Click += new System.EventHandler(this.DeleteBtn_Click);
            // 
            // RenameTbx
            // 
            this.RenameTbx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RenameTbx.Location = new System.Drawing.Point(24, 7);
            this.RenameTbx.Name = "RenameTbx";
            this.RenameTbx.Size = new System.Drawing.Size(73, 23);
            this.RenameTbx.TabIndex = 9;
            this.RenameTbx.Visible = false;
            this.RenameTbx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RenameTbx_KeyPress);
            this.RenameTbx.Leave += new System.EventHandler(this.RenameTbx_Leave);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.RenameTbx);
            this.panel1.Controls.Add(this.ChannelSelRbt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.MinimumSize = new System.Drawing.Size(80, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 36);
            this.panel1.TabIndex = 10;
            // 
            // ChannelSelRbt
            // 
            this.ChannelSelRbt.AutoSize = true;
            this.ChannelSelRbt.BackColor = System.Drawing.Color.LightGray;
            this.ChannelSelRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ChannelSelRbt.CheckedForeColor = System.Drawing.Color.Transparent;
            this.ChannelSelRbt.CheckedImage = null;
            this.ChannelSelRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelSelRbt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChannelSelRbt.ForeColor = System.Drawing.Color.Black;
            this.ChannelSelRbt.Location = new System.Drawing.Point(0, 0);
            this.ChannelSelRbt.Margin = new System.Windows.Forms.Padding(2);
            this.ChannelSelRbt.MinimumSize = new System.Drawing.Size(100, 0);
            this.ChannelSelRbt.Name = "ChannelSelRbt";
            this.ChannelSelRbt.Padding = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.ChannelSelRbt.Size = new System.Drawing.Size(100, 36);
            this.ChannelSelRbt.TabIndex = 10;
            this.ChannelSelRbt.Text = "NewData";
            this.ChannelSelRbt.UncheckedBackColor = System.Drawing.Color.LightGray;
            this.ChannelSelRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.ChannelSelRbt.UncheckedImage = null;
            this.ChannelSelRbt.UseVisualStyleBackColor = false;
            this.ChannelSelRbt.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ChannelSelRbt_MouseDoubleClick);
            this.ChannelSelRbt.CheckedChanged += new System.EventHandler(this.ChannelSelRbt_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ControlButtonPnl, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(134, 36);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // MPDataControllerItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(136, 36);
            this.Name = "MPDataControllerItem";
            this.Size = new System.Drawing.Size(134, 36);
            this.ControlButtonPnl.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel ControlButtonPnl;
        private System.Windows.Forms.TextBox RenameTbx;
        private System.Windows.Forms.Panel panel1;
        private MPRadioButton ChannelSelRbt;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button DeleteBtn;
    }
}
