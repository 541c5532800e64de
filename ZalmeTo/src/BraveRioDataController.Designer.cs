namespace ZalmeTo
{
    partial class BraveRioDataController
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
            this.LeftPnl = new System.Windows.Forms.Panel();
            this.FromInputRbt = new MPRadioButton();
            this.BufferDataBtn = new System.Windows.Forms.Button();
            this.DatItemBasePnl = new System.Windows.Forms.Panel();
            this.DataItemPnl = new System.Windows.Forms.FlowLayoutPanel();
            this.ClearButtonBtn = new System.Windows.Forms.Button();
            this.LeftPnl.SuspendLayout();
            this.DatItemBasePnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // LeftPnl
            // 
            this.LeftPnl.Controls.Add(this.FromInputRbt);
            this.LeftPnl.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPnl.Location = new System.Drawing.Point(0, 0);
            this.LeftPnl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.LeftPnl.Name = "LeftPnl";
            this.LeftPnl.Size = new System.Drawing.Size(128, 50);
            this.LeftPnl.TabIndex = 0;
            // 
            // FromInputRbt
            // 
            this.FromInputRbt.AutoSize = true;
            this.FromInputRbt.BackColor = System.Drawing.Color.Transparent;
            this.FromInputRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(100)))));
            this.FromInputRbt.CheckedForeColor = System.Drawing.Color.Transparent;
            this.FromInputRbt.CheckedImage = null;
            this.FromInputRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FromInputRbt.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FromInputRbt.ForeColor = System.Drawing.Color.Black;
            this.FromInputRbt.Location = new System.Drawing.Point(0, 0);
            this.FromInputRbt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.FromInputRbt.Name = "FromInputRbt";
            this.FromInputRbt.Padding = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.FromInputRbt.Size = new System.Drawing.Size(128, 50);
            this.FromInputRbt.TabIndex = 5;
            this.FromInputRbt.Text = "From Input";
            this.FromInputRbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FromInputRbt.UncheckedBackColor = System.Drawing.Color.LightGray;
            this.FromInputRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.FromInputRbt.UncheckedImage = null;
            this.FromInputRbt.UseVisualStyleBackColor = false;
            this.FromInputRbt.CheckedChanged += new System.EventHandler(this.ChannelSelCheckedHandler);
            // 
            // BufferDataBtn
            // 
            this.BufferDataBtn.BackColor = System.Drawing.Color.DimGray;
            this.BufferDataBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.BufferDataBtn.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BufferDataBtn.ForeColor = System.Drawing.Color.White;
            this.BufferDataBtn.Location = new System.Drawing.Point(128, 0);
            this.BufferDataBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BufferDataBtn.Name = "BufferDataBtn";
            this.BufferDataBtn.Size = new System.Drawing.Size(240, 50);
            this.BufferDataBtn.TabIndex = 1;
            this.BufferDataBtn.Text = ">> Buffer Data(F7) >>";
            this.BufferDataBtn.UseVisualStyleBackColor = false;
            this.BufferDataBtn.Visible = false;
            this.BufferDataBtn.Click += new System.EventHandler(this.BufferDataBtn_Click);
            // 
            // DatItemBasePnl
            // 
            this.DatItemBasePnl.Controls.Add(this.DataItemPnl);
            this.DatItemBasePnl.Controls.Add(this.ClearButtonBtn);
            this.DatItemBasePnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DatItemBasePnl.Location = new System.Drawing.Point(368, 0);
            this.DatItemBasePnl.Name = "DatItemBasePnl";
            this.DatItemBasePnl.Size = new System.Drawing.Size(1009, 50);
            this.DatItemBasePnl.TabIndex = 3;
            // 
            // DataItemPnl
            // 
            this.DataItemPnl.AutoScroll = true;
            this.DataItemPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataItemPnl.Location = new System.Drawing.Point(0, 0);
            this.DataItemPnl.Margin = new System.Windows.Forms.Padding(0);
            this.DataItemPnl.Name = "DataItemPnl";
            this.DataItemPnl.Size = new System.Drawing.Size(875, 50);
            this.DataItemPnl.TabIndex = 0;
            this.DataItemPnl.WrapContents = false;
            // 
            // ClearButtonBtn
            // 
            this.ClearButtonBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ClearButtonBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.ClearButtonBtn.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClearButtonBtn.ForeColor = System.Drawing.Color.White;
            this.ClearButtonBtn.Location = new System.Drawing.Point(875, 0);
            this.ClearButtonBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ClearButtonBtn.Name = "ClearButtonBtn";
            this.ClearButtonBtn.Size = new System.Drawing.Size(134, 50);
            this.ClearButtonBtn.TabIndex = 2;
            this.ClearButtonBtn.Text = "╳ Clear Buffer";
            this.ClearButtonBtn.UseVisualStyleBackColor = false;
            this.ClearButtonBtn.Visible = false;
            this.ClearButtonBtn.Click += new System.EventHandler(this.ClearButtonBtn_Click);
            // 
            // BraveRioDataController
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.DatItemBasePnl);
            this.Controls.Add(this.BufferDataBtn);
            this.Controls.Add(this.LeftPnl);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BraveRioDataController";
            this.Size = new System.Drawing.Size(1377, 50);
            this.LeftPnl.ResumeLayout(false);
            this.LeftPnl.PerformLayout();
            this.DatItemBasePnl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel LeftPnl;
        private System.Windows.Forms.Button BufferDataBtn;
        private MPRadioButton FromInputRbt;
        private System.Windows.Forms.Panel DatItemBasePnl;
        private System.Windows.Forms.Button ClearButtonBtn;
        private System.Windows.Forms.FlowLayoutPanel DataItemPnl;
    }
}
