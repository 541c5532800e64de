namespace ZalmeTo
{
    using System;
    /// <summary>
    /// 为波长通道设定框提供波长设置控件
    /// 还能设置该通道K、B值以及启用标志
    /// </summary>
    partial class MPChannelSettingItem
    {
        private System.Windows.Forms.ToolTip CommentTtp;

        #region MP通道设置框的组件自动生成

        private System.Windows.Forms.TrackBar Tkb;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件声明 

        private MPFloatValidationTextBox BFlv;
        private System.Windows.Forms.Label KLbl;
        private System.Windows.Forms.CheckBox ChannelEnabledCkb;
        private System.Windows.Forms.Label BLbl;
        private MPFloatValidationTextBox KFlv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Tkb = new System.Windows.Forms.TrackBar();
            this.BFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.KLbl = new System.Windows.Forms.Label();
            this.ChannelEnabledCkb = new System.Windows.Forms.CheckBox();
            this.BLbl = new System.Windows.Forms.Label();
            this.KFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.CommentTtp = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.Tkb)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tkb
            // 
            this.Tkb.AutoSize = false;
            this.Tkb.Location = new System.Drawing.Point(27, 1);
            this.Tkb.Maximum = 400;
            this.Tkb.Minimum = -400;
            this.Tkb.Name = "Tkb";
            this.Tkb.Size = new System.Drawing.Size(125, 39);
            this.Tkb.TabIndex = 5;
            this.Tkb.Visible = false;
            this.Tkb.Scroll += new System.EventHandler(this.Tkb_Scroll);
            this.Tkb.ValueChanged += new System.EventHandler(this.Tkb_ValueChanged);
            // 
            // BFlv
            // 
            this.BFlv.AutoSize = true;
            this.BFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BFlv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BFlv.IsReadOnly = false;
            this.BFlv.Location = new System.Drawing.Point(265, 7);
            this.BFlv.Margin = new System.Windows.Forms.Padding(3, 7, 3, 4);
            this.BFlv.MaxCheck = false;
            this.BFlv.MaxEqualValid = true;
            this.BFlv.MaxValue = 0F;
            this.BFlv.MinCheck = false;
            this.BFlv.MinEqualValid = true;
            this.BFlv.MinValue = 0F;
            this.BFlv.Name = "BFlv";
            this.BFlv.Size = new System.Drawing.Size(65, 16);
            this.BFlv.TabIndex = 4;
            this.BFlv.Value = 0F;
            this.BFlv.ValueChanged += new System.EventHandler(this.BFlv_ValueChanged);
            // 
            // KLbl
            // 
            this.KLbl.AutoSize = true;
            this.KLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KLbl.Location = new System.Drawing.Point(132, 0);
            this.KLbl.Name = "KLbl";
            this.KLbl.Size = new System.Drawing.Size(25, 40);
            this.KLbl.TabIndex = 1;
            this.KLbl.Text = "K";
            this.KLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChannelEnabledCkb
            // 
            this.ChannelEnabledCkb.AutoSize = true;
            this.ChannelEnabledCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelEnabledCkb.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChannelEnabledCkb.Location = new System.Drawing.Point(13, 3);
            this.ChannelEnabledCkb.Name = "ChannelEnabledCkb";
            this.ChannelEnabledCkb.Size = new System.Drawing.Size(113, 34);
            this.ChannelEnabledCkb.TabIndex = 0;
            this.ChannelEnabledCkb.Text = "Kd";
            this.ChannelEnabledCkb.UseVisualStyleBackColor = true;
            this.ChannelEnabledCkb.CheckedChanged += new System.EventHandler(this.ChannelEnabledCkb_CheckedChanged);
            // 
            // BLbl
            // 
            this.BLbl.AutoSize = true;
            this.BLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BLbl.Location = new System.Drawing.Point(234, 0);
            this.BLbl.Name = "BLbl";
            this.BLbl.Size = new System.Drawing.Size(25, 40);
            this.BLbl.TabIndex = 3;
            this.BLbl.Text = "B";
            this.BLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KFlv
            // 
            this.KFlv.AutoSize = true;
            this.KFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KFlv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KFlv.IsReadOnly = false;
            this.KFlv.Location = new System.Drawing.Point(163, 7);
            this.KFlv.Margin = new System.Windows.Forms.Padding(3, 7, 3, 4);
            this.KFlv.MaxCheck = false;
            this.KFlv.MaxEqualValid = true;
            this.KFlv.MaxValue = 0F;
            this.KFlv.MinCheck = false;
            this.KFlv.MinEqualValid = true;
            this.KFlv.MinValue = 0F;
            this.KFlv.Name = "KFlv";
            this.KFlv.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.KFlv.Size = new System.Drawing.Size(65, 16);
            this.KFlv.TabIndex = 2;
            this.KFlv.Value = 0F;
            this.KFlv.ValueChanged += new System.EventHandler(this.KFlv_ValueChanged);
            this.KFlv.DoubleClick += new System.EventHandler(this.KFlv_DoubleClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.76471F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.558824F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.05882F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.558824F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.05882F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.Controls.Add(this.BFlv, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.BLbl, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.ChannelEnabledCkb, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.KLbl, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.KFlv, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(351, 40);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // MPChannelSettingItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.Tkb);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(250, 39);
            this.Name = "MPChannelSettingItem";
            this.Size = new System.Drawing.Size(351, 43);
            ((System.ComponentModel.ISupportInitialize)(this.Tkb)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    };
}
