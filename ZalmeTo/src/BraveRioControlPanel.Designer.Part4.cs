namespace ZalmeTo
{
    partial class BraveRioControlPanel
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.PhtLightSelRLRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.PhtLightSelRLRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.RL_dark_32px;
            this.PhtLightSelRLRbt.UseVisualStyleBackColor = false;
            this.PhtLightSelRLRbt.CheckedChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtLightSelSCRRbt
            // 
            this.PhtLightSelSCRRbt.Appearance = System.Windows.Forms.Appearance.Button;
            this.PhtLightSelSCRRbt.AutoSize = true;
            this.PhtLightSelSCRRbt.BackColor = System.Drawing.Color.Transparent;
            this.PhtLightSelSCRRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(100)))));
            this.PhtLightSelSCRRbt.CheckedForeColor = System.Drawing.Color.Transparent;
            this.PhtLightSelSCRRbt.CheckedImage = global::ZalmeTo.Properties.Resources.Screen_light_32px;
            this.PhtLightSelSCRRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhtLightSelSCRRbt.FlatAppearance.BorderSize = 0;
            this.PhtLightSelSCRRbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PhtLightSelSCRRbt.Image = global::ZalmeTo.Properties.Resources.Screen_dark_32px;
            this.PhtLightSelSCRRbt.Location = new System.Drawing.Point(114, 3);
            this.PhtLightSelSCRRbt.Name = "PhtLightSelSCRRbt";
            this.PhtLightSelSCRRbt.Size = new System.Drawing.Size(105, 54);
            this.PhtLightSelSCRRbt.TabIndex = 23;
            this.PhtLightSelSCRRbt.Text = "Screen";
            this.PhtLightSelSCRRbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.PhtLightSelSCRRbt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PhtLightSelSCRRbt.UncheckedBackColor = System.Drawing.Color.Transparent;
            this.PhtLightSelSCRRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.PhtLightSelSCRRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.Screen_dark_32px;
            this.PhtLightSelSCRRbt.UseVisualStyleBackColor = false;
            this.PhtLightSelSCRRbt.CheckedChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtLightSelEXLRbt
            // 
            this.PhtLightSelEXLRbt.Appearance = System.Windows.Forms.Appearance.Button;
            this.PhtLightSelEXLRbt.AutoSize = true;
            this.PhtLightSelEXLRbt.BackColor = System.Drawing.Color.Transparent;
            this.PhtLightSelEXLRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(100)))));
            this.PhtLightSelEXLRbt.CheckedForeColor = System.Drawing.Color.Transparent;
            this.PhtLightSelEXLRbt.CheckedImage = global::ZalmeTo.Properties.Resources.EXL_light_32px;
            this.PhtLightSelEXLRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhtLightSelEXLRbt.FlatAppearance.BorderSize = 0;
            this.PhtLightSelEXLRbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PhtLightSelEXLRbt.Image = global::ZalmeTo.Properties.Resources.EXL_dark_32px;
            this.PhtLightSelEXLRbt.Location = new System.Drawing.Point(225, 3);
            this.PhtLightSelEXLRbt.Name = "PhtLightSelEXLRbt";
            this.PhtLightSelEXLRbt.Size = new System.Drawing.Size(105, 54);
            this.PhtLightSelEXLRbt.TabIndex = 24;
            this.PhtLightSelEXLRbt.Text = "EXL";
            this.PhtLightSelEXLRbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.PhtLightSelEXLRbt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PhtLightSelEXLRbt.UncheckedBackColor = System.Drawing.Color.Transparent;
            this.PhtLightSelEXLRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.PhtLightSelEXLRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.EXL_dark_32px;
            this.PhtLightSelEXLRbt.UseVisualStyleBackColor = false;
            this.PhtLightSelEXLRbt.CheckedChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtLightSelLbl
            // 
            this.PhtLightSelLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.PhtLightSelLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.PhtLightSelLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtLightSelLbl.ForeColor = System.Drawing.Color.White;
            this.PhtLightSelLbl.Location = new System.Drawing.Point(0, 50);
            this.PhtLightSelLbl.Name = "PhtLightSelLbl";
            this.PhtLightSelLbl.Size = new System.Drawing.Size(333, 25);
            this.PhtLightSelLbl.TabIndex = 84;
            this.PhtLightSelLbl.Text = " ● Light Selection";
            this.PhtLightSelLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PhotometricSettingLbl
            // 
            this.PhotometricSettingLbl.BackColor = System.Drawing.Color.Black;
            this.PhotometricSettingLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.PhotometricSettingLbl.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhotometricSettingLbl.ForeColor = System.Drawing.Color.White;
            this.PhotometricSettingLbl.Location = new System.Drawing.Point(0, 0);
            this.PhotometricSettingLbl.Name = "PhotometricSettingLbl";
            this.PhotometricSettingLbl.Size = new System.Drawing.Size(333, 50);
            this.PhotometricSettingLbl.TabIndex = 2;
            this.PhotometricSettingLbl.Text = "   Photometric Setting";
            this.PhotometricSettingLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PhotometricSettingLbl.Visible = false;
            // 
            // C2DSettingPnl
            // 
            this.C2DSettingPnl.AutoSize = true;
            this.C2DSettingPnl.BackColor = System.Drawing.Color.Transparent;
            this.C2DSettingPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.C2DSettingPnl.Controls.Add(this.RGB2DModeSetLightPnl);
            this.C2DSettingPnl.Controls.Add(this.Color2DSettingLbl);
            this.C2DSettingPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.C2DSettingPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.C2DSettingPnl.Location = new System.Drawing.Point(0, 1272);
            this.C2DSettingPnl.Name = "C2DSettingPnl";
            this.C2DSettingPnl.Size = new System.Drawing.Size(335, 842);
            this.C2DSettingPnl.TabIndex = 10;
            // 
            // RGB2DModeSetLightPnl
            // 
            this.RGB2DModeSetLightPnl.AutoSize = true;
            this.RGB2DModeSetLightPnl.Controls.Add(this.HSVModePnl);
            this.RGB2DModeSetLightPnl.Controls.Add(this.RGBModePnl);
            this.RGB2DModeSetLightPnl.Controls.Add(this.C2DCommonPnl);
            this.RGB2DModeSetLightPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.RGB2DModeSetLightPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RGB2DModeSetLightPnl.Location = new System.Drawing.Point(0, 50);
            this.RGB2DModeSetLightPnl.Name = "RGB2DModeSetLightPnl";
            this.RGB2DModeSetLightPnl.Size = new System.Drawing.Size(333, 790);
            this.RGB2DModeSetLightPnl.TabIndex = 8;
            // 
            // HSVModePnl
            // 
            this.HSVModePnl.AutoSize = true;
            this.HSVModePnl.Controls.Add(this.panel17);
            this.HSVModePnl.Controls.Add(this.panel16);
            this.HSVModePnl.Controls.Add(this.panel15);
            this.HSVModePnl.Controls.Add(this.panel14);
            this.HSVModePnl.Controls.Add(this.panel13);
            this.HSVModePnl.Controls.Add(this.panel12);
            this.HSVModePnl.Controls.Add(this.HSVAdjLbl);
            this.HSVModePnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.HSVModePnl.Location = new System.Drawing.Point(0, 465);
            this.HSVModePnl.Name = "HSVModePnl";
            this.HSVModePnl.Size = new System.Drawing.Size(333, 325);
            this.HSVModePnl.TabIndex = 68;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.M2DHSVVshiftIsi);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 275);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(333, 50);
            this.panel17.TabIndex = 89;
            // 
            // M2DHSVVshiftIsi
            // 
            this.M2DHSVVshiftIsi.AutoSize = true;
            this.M2DHSVVshiftIsi.BackColor = System.Drawing.Color.Transparent;
            this.M2DHSVVshiftIsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DHSVVshiftIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DHSVVshiftIsi.IsReadOnly = false;
            this.M2DHSVVshiftIsi.LabelText = "Vshift";
            this.M2DHSVVshiftIsi.Location = new System.Drawing.Point(0, 0);
            this.M2DHSVVshiftIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M2DHSVVshiftIsi.MaxValue = 65535;
            this.M2DHSVVshiftIsi.MinValue = 0;
            this.M2DHSVVshiftIsi.Name = "M2DHSVVshiftIsi";
            this.M2DHSVVshiftIsi.Size = new System.Drawing.Size(333, 50);
            this.M2DHSVVshiftIsi.TabIndex = 57;
            this.M2DHSVVshiftIsi.Value = 0;
            this.M2DHSVVshiftIsi.ValueChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.M2DHSVVampIsi);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 225);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(333, 50);
            this.panel16.TabIndex = 88;
            // 
            // M2DHSVVampIsi
            // 
            this.M2DHSVVampIsi.AutoSize = true;
            this.M2DHSVVampIsi.BackColor = System.Drawing.Color.Transparent;
            this.M2DHSVVampIsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DHSVVampIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DHSVVampIsi.IsReadOnly = false;
            this.M2DHSVVampIsi.LabelText = "Vamp";
            this.M2DHSVVampIsi.Location = new System.Drawing.Point(0, 0);
            this.M2DHSVVampIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M2DHSVVampIsi.MaxValue = 7;
            this.M2DHSVVampIsi.MinValue = 0;
            this.M2DHSVVampIsi.Name = "M2DHSVVampIsi";
            this.M2DHSVVampIsi.Size = new System.Drawing.Size(333, 50);
            this.M2DHSVVampIsi.TabIndex = 56;
            this.M2DHSVVampIsi.Value = 0;
            this.M2DHSVVampIsi.ValueChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.M2DHSVSshiftIsi);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 175);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(333, 50);
            this.panel15.TabIndex = 87;
            // 
            // M2DHSVSshiftIsi
            // 
            this.M2DHSVSshiftIsi.AutoSize = true;
            this.M2DHSVSshiftIsi.BackColor = System.Drawing.Color.Transparent;
            this.M2DHSVSshiftIsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DHSVSshiftIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DHSVSshiftIsi.IsReadOnly = false;
            this.M2DHSVSshiftIsi.LabelText = "Sshift";
            this.M2DHSVSshiftIsi.Location = new System.Drawing.Point(0, 0);
            this.M2DHSVSshiftIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M2DHSVSshiftIsi.MaxValue = 65535;
            this.M2DHSVSshiftIsi.MinValue = 0;
            this.M2DHSVSshiftIsi.Name = "M2DHSVSshiftIsi";
            this.M2DHSVSshiftIsi.Size = new System.Drawing.Size(333, 50);
            this.M2DHSVSshiftIsi.TabIndex = 55;
            this.M2DHSVSshiftIsi.Value = 0;
            this.M2DHSVSshiftIsi.ValueChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.M2DHSVSampIsi);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 125);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(333, 50);
            this.panel14.TabIndex = 86;
            // 
            // M2DHSVSampIsi
            // 
            this.M2DHSVSampIsi.AutoSize = true;
            this.M2DHSVSampIsi.BackColor = System.Drawing.Color.Transparent;
            this.M2DHSVSampIsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DHSVSampIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DHSVSampIsi.IsReadOnly = false;
            this.M2DHSVSampIsi.LabelText = "Samp";
            this.M2DHSVSampIsi.Location = new System.Drawing.Point(0, 0);
            this.M2DHSVSampIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M2DHSVSampIsi.MaxValue = 7;
            this.M2DHSVSampIsi.MinValue = 0;
            this.M2DHSVSampIsi.Name = "M2DHSVSampIsi";
            this.M2DHSVSampIsi.Size = new System.Drawing.Size(333, 50);
            this.M2DHSVSampIsi.TabIndex = 54;
            this.M2DHSVSampIsi.Value = 0;
            this.M2DHSVSampIsi.ValueChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.M2DHSVHshiftIsi);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 75);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(333, 50);
            this.panel13.TabIndex = 85;
            // 
            // M2DHSVHshiftIsi
            // 
            this.M2DHSVHshiftIsi.AutoSize = true;
            this.M2DHSVHshiftIsi.BackColor = System.Drawing.Color.Transparent;
            this.M2DHSVHshiftIsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DHSVHshiftIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DHSVHshiftIsi.IsReadOnly = false;
            this.M2DHSVHshiftIsi.LabelText = "Hshift";
            this.M2DHSVHshiftIsi.Location = new System.Drawing.Point(0, 0);
            this.M2DHSVHshiftIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M2DHSVHshiftIsi.MaxValue = 65535;
            this.M2DHSVHshiftIsi.MinValue = 0;
            this.M2DHSVHshiftIsi.Name = "M2DHSVHshiftIsi";
            this.M2DHSVHshiftIsi.Size = new System.Drawing.Size(333, 50);
            this.M2DHSVHshiftIsi.TabIndex = 53;
            this.M2DHSVHshiftIsi.Value = 0;
            this.M2DHSVHshiftIsi.ValueChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.M2DHSVHampIsi);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 25);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(333, 50);
            this.panel12.TabIndex = 84;
            // 
            // M2DHSVHampIsi
            // 
            this.M2DHSVHampIsi.AutoSize = true;
            this.M2DHSVHampIsi.BackColor = System.Drawing.Color.Transparent;
            this.M2DHSVHampIsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DHSVHampIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DHSVHampIsi.IsReadOnly = false;
            this.M2DHSVHampIsi.LabelText = "Hamp";
            this.M2DHSVHampIsi.Location = new System.Drawing.Point(0, 0);
            this.M2DHSVHampIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M2DHSVHampIsi.MaxValue = 7;
            this.M2DHSVHampIsi.MinValue = 0;
            this.M2DHSVHampIsi.Name = "M2DHSVHampIsi";
            this.M2DHSVHampIsi.Size = new System.Drawing.Size(333, 50);
            this.M2DHSVHampIsi.TabIndex = 52;
            this.M2DHSVHampIsi.Value = 0;
            this.M2DHSVHampIsi.ValueChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // HSVAdjLbl
            // 
            this.HSVAdjLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.HSVAdjLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.HSVAdjLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HSVAdjLbl.ForeColor = System.Drawing.Color.White;
            this.HSVAdjLbl.Location = new System.Drawing.Point(0, 0);
            this.HSVAdjLbl.Name = "HSVAdjLbl";
            this.HSVAdjLbl.Size = new System.Drawing.Size(333, 25);
            this.HSVAdjLbl.TabIndex = 83;
            this.HSVAdjLbl.Text = " ● HSV Adjustment";
            this.HSVAdjLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RGBModePnl
            // 
            this.RGBModePnl.AutoSize = true;
            this.RGBModePnl.Controls.Add(this.panel11);
            this.RGBModePnl.Controls.Add(this.panel9);
            this.RGBModePnl.Controls.Add(this.RGBAdjLbl);
            this.RGBModePnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.RGBModePnl.Location = new System.Drawing.Point(0, 340);
            this.RGBModePnl.Name = "RGBModePnl";
            this.RGBModePnl.Size = new System.Drawing.Size(333, 125);
            this.RGBModePnl.TabIndex = 67;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.M2DRGBSatIsi);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 75);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(333, 50);
            this.panel11.TabIndex = 84;
            // 
            // M2DRGBSatIsi
            // 
            this.M2DRGBSatIsi.AutoSize = true;
            this.M2DRGBSatIsi.BackColor = System.Drawing.Color.Transparent;
            this.M2DRGBSatIsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRGBSatIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DRGBSatIsi.IsReadOnly = false;
            this.M2DRGBSatIsi.LabelText = "Saturation:";
            this.M2DRGBSatIsi.Location = new System.Drawing.Point(0, 0);
            this.M2DRGBSatIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M2DRGBSatIsi.MaxValue = 255;
            this.M2DRGBSatIsi.MinValue = 0;
            this.M2DRGBSatIsi.Name = "M2DRGBSatIsi";
            this.M2DRGBSatIsi.Size = new System.Drawing.Size(333, 50);
            this.M2DRGBSatIsi.TabIndex = 51;
            this.M2DRGBSatIsi.Value = 0;
            this.M2DRGBSatIsi.ValueChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.M2DRGBBrtIsi);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 25);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(333, 50);
            this.panel9.TabIndex = 83;
            // 
            // M2DRGBBrtIsi
            // 
            this.M2DRGBBrtIsi.AutoSize = true;
            this.M2DRGBBrtIsi.BackColor = System.Drawing.Color.Transparent;
            this.M2DRGBBrtIsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DRGBBrtIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DRGBBrtIsi.IsReadOnly = false;
            this.M2DRGBBrtIsi.LabelText = "Brightness: ";
            this.M2DRGBBrtIsi.Location = new System.Drawing.Point(0, 0);
            this.M2DRGBBrtIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M2DRGBBrtIsi.MaxValue = 255;
            this.M2DRGBBrtIsi.MinValue = 0;
            this.M2DRGBBrtIsi.Name = "M2DRGBBrtIsi";
            this.M2DRGBBrtIsi.Size = new System.Drawing.Size(333, 50);
            this.M2DRGBBrtIsi.TabIndex = 50;
            this.M2DRGBBrtIsi.Value = 0;
            this.M2DRGBBrtIsi.ValueChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // RGBAdjLbl
            // 
            this.RGBAdjLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.RGBAdjLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.RGBAdjLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RGBAdjLbl.ForeColor = System.Drawing.Color.White;
            this.RGBAdjLbl.Location = new System.Drawing.Point(0, 0);
            this.RGBAdjLbl.Name = "RGBAdjLbl";
            this.RGBAdjLbl.Size = new System.Drawing.Size(333, 25);
            this.RGBAdjLbl.TabIndex = 82;
            this.RGBAdjLbl.Text = " ● RGB Adjustment";
            this.RGBAdjLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C2DCommonPnl
            // 
            this.C2DCommonPnl.AutoSize = true;
            this.C2DCommonPnl.Controls.Add(this.C2DDataModePnl);
            this.C2DCommonPnl.Controls.Add(this.Color2DDataModeLbl);
            this.C2DCommonPnl.Controls.Add(this.panel3);
            this.C2DCommonPnl.Controls.Add(this.Color2DExposureLbl);
            this.C2DCommonPnl.Controls.Add(this.C2DHDRRptPnl);
            this.C2DCommonPnl.Controls.Add(this.Color2DHdrReptLbl);
            this.C2DCommonPnl.Controls.Add(this.C2DLightSelPnl);
            this.C2DCommonPnl.Controls.Add(this.Color2DLightSelLbl);
            this.C2DCommonPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.C2DCommonPnl.Location = new System.Drawing.Point(0, 0);
            this.C2DCommonPnl.Name = "C2DCommonPnl";
            this.C2DCommonPnl.Size = new System.Drawing.Size(333, 340);
            this.C2DCommonPnl.TabIndex = 66;
            // 
            // C2DDataModePnl
            // 
            this.C2DDataModePnl.Controls.Add(this.C2DRGBRbt);
            this.C2DDataModePnl.Controls.Add(this.C2DHSVRbt);
            this.C2DDataModePnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.C2DDataModePnl.Location = new System.Drawing.Point(0, 290);
            this.C2DDataModePnl.Name = "C2DDataModePnl";
            this.C2DDataModePnl.Size = new System.Drawing.Size(333, 50);
            this.C2DDataModePnl.TabIndex = 82;
            // 
            // Color2DDataModeLbl
            // 
            this.Color2DDataModeLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.Color2DDataModeLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Color2DDataModeLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Color2DDataModeLbl.ForeColor = System.Drawing.Color.White;
            this.Color2DDataModeLbl.Location = new System.Drawing.Point(0, 265);
            this.Color2DDataModeLbl.Name = "Color2DDataModeLbl";
            this.Color2DDataModeLbl.Size = new System.Drawing.Size(333, 25);
            this.Color2DDataModeLbl.TabIndex = 81;
            this.Color2DDataModeLbl.Text = " ● Data Mode";
            this.Color2DDataModeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Color2DExpIFsi);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 215);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(333, 50);
            this.panel3.TabIndex = 78;
            // 
            // Color2DExpIFsi
            // 
            this.Color2DExpIFsi.AutoSize = true;
            this.Color2DExpIFsi.BackColor = System.Drawing.Color.Transparent;
            this.Color2DExpIFsi.Digits = 1;
            this.Color2DExpIFsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Color2DExpIFsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Color2DExpIFsi.IsReadOnly = false;
            this.Color2DExpIFsi.LabelText = "ExpI:";
            this.Color2DExpIFsi.Location = new System.Drawing.Point(0, 0);
            this.Color2DExpIFsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Color2DExpIFsi.MaxValue = 0F;
            this.Color2DExpIFsi.MinValue = 0.1F;
            this.Color2DExpIFsi.Name = "Color2DExpIFsi";
            this.Color2DExpIFsi.Size = new System.Drawing.Size(333, 50);
            this.Color2DExpIFsi.TabIndex = 71;
            this.Color2DExpIFsi.TotalIndex = 1000;
            this.Color2DExpIFsi.Value = float.NaN;
            this.Color2DExpIFsi.ValueIncrement = 0.1F;
            this.Color2DExpIFsi.ValueChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // Color2DExposureLbl
            // 
            this.Color2DExposureLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.Color2DExposureLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Color2DExposureLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Color2DExposureLbl.ForeColor = System.Drawing.Color.White;
            this.Color2DExposureLbl.Location = new System.Drawing.Point(0, 190);
            this.Color2DExposureLbl.Name = "Color2DExposureLbl";
            this.Color2DExposureLbl.Size = new System.Drawing.Size(333, 25);
            this.Color2DExposureLbl.TabIndex = 77;
            this.Color2DExposureLbl.Text = " ● Exposure Intensity";
            this.Color2DExposureLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C2DHDRRptPnl
            // 
            this.C2DHDRRptPnl.Controls.Add(this.M2DRGBHDRCbb);
            this.C2DHDRRptPnl.Controls.Add(this.M2DRGBRPTCbb);
            this.C2DHDRRptPnl.Controls.Add(this.Color2DReptLbl);
            this.C2DHDRRptPnl.Controls.Add(this.Color2DHdrLbl);
            this.C2DHDRRptPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.C2DHDRRptPnl.Location = new System.Drawing.Point(0, 140);
            this.C2DHDRRptPnl.Name = "C2DHDRRptPnl";
            this.C2DHDRRptPnl.Size = new System.Drawing.Size(333, 50);
            this.C2DHDRRptPnl.TabIndex = 80;
            // 
            // M2DRGBHDRCbb
            // 
            this.M2DRGBHDRCbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.M2DRGBHDRCbb.FormattingEnabled = true;
            this.M2DRGBHDRCbb.Location = new System.Drawing.Point(72, 13);
            this.M2DRGBHDRCbb.Name = "M2DRGBHDRCbb";
            this.M2DRGBHDRCbb.Size = new System.Drawing.Size(80, 25);
            this.M2DRGBHDRCbb.TabIndex = 63;
            this.M2DRGBHDRCbb.SelectedIndexChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // M2DRGBRPTCbb
            // 
            this.M2DRGBRPTCbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.M2DRGBRPTCbb.FormattingEnabled = true;
            this.M2DRGBRPTCbb.Location = new System.Drawing.Point(230, 13);
            this.M2DRGBRPTCbb.Name = "M2DRGBRPTCbb";
            this.M2DRGBRPTCbb.Size = new System.Drawing.Size(80, 25);
            this.M2DRGBRPTCbb.TabIndex = 65;
            this.M2DRGBRPTCbb.SelectedIndexChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // Color2DReptLbl
            // 
            this.Color2DReptLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Color2DReptLbl.Location = new System.Drawing.Point(173, 16);
            this.Color2DReptLbl.Name = "Color2DReptLbl";
            this.Color2DReptLbl.Size = new System.Drawing.Size(62, 19);
            this.Color2DReptLbl.TabIndex = 64;
            this.Color2DReptLbl.Text = "RPT:";
            // 
            // Color2DHdrLbl
            // 
            this.Color2DHdrLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Color2DHdrLbl.Location = new System.Drawing.Point(36, 16);
            this.Color2DHdrLbl.Name = "Color2DHdrLbl";
            this.Color2DHdrLbl.Size = new System.Drawing.Size(50, 19);
            this.Color2DHdrLbl.TabIndex = 62;
            this.Color2DHdrLbl.Text = "HDR:";
            // 
            // Color2DHdrReptLbl
            // 
            this.Color2DHdrReptLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.Color2DHdrReptLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Color2DHdrReptLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Color2DHdrReptLbl.ForeColor = System.Drawing.Color.White;
            this.Color2DHdrReptLbl.Location = new System.Drawing.Point(0, 115);
            this.Color2DHdrReptLbl.Name = "Color2DHdrReptLbl";
            this.Color2DHdrReptLbl.Size = new System.Drawing.Size(333, 25);
            this.Color2DHdrReptLbl.TabIndex = 79;
            this.Color2DHdrReptLbl.Text = " ● HDR && Repeat";
            this.Color2DHdrReptLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C2DLightSelPnl
            // 
            this.C2DLightSelPnl.AutoSize = true;
            this.C2DLightSelPnl.Controls.Add(this.C2DUseIRGUVPnl);
            this.C2DLightSelPnl.Controls.Add(this.tableLayoutPanel5);
            this.C2DLightSelPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.C2DLightSelPnl.Location = new System.Drawing.Point(0, 25);
            this.C2DLightSelPnl.Name = "C2DLightSelPnl";
            this.C2DLightSelPnl.Size = new System.Drawing.Size(333, 90);
            this.C2DLightSelPnl.TabIndex = 73;
            // 
            // C2DUseIRGUVPnl
            // 
            this.C2DUseIRGUVPnl.Controls.Add(this.Color2DWorkingModeUseIRUVCkb);
            this.C2DUseIRGUVPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.C2DUseIRGUVPnl.Location = new System.Drawing.Point(0, 60);
            this.C2DUseIRGUVPnl.Name = "C2DUseIRGUVPnl";
            this.C2DUseIRGUVPnl.Size = new System.Drawing.Size(333, 30);
            this.C2DUseIRGUVPnl.TabIndex = 68;
            // 
            // Color2DWorkingModeUseIRUVCkb
            // 
            this.Color2DWorkingModeUseIRUVCkb.AutoSize = true;
            this.Color2DWorkingModeUseIRUVCkb.BackColor = System.Drawing.Color.Gainsboro;
            this.Color2DWorkingModeUseIRUVCkb.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Color2DWorkingModeUseIRUVCkb.CheckedForeColor = System.Drawing.Color.White;
            this.Color2DWorkingModeUseIRUVCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Color2DWorkingModeUseIRUVCkb.Location = new System.Drawing.Point(0, 0);
            this.Color2DWorkingModeUseIRUVCkb.Name = "Color2DWorkingModeUseIRUVCkb";
            this.Color2DWorkingModeUseIRUVCkb.Padding = new System.Windows.Forms.Padding(110, 0, 0, 0);
            this.Color2DWorkingModeUseIRUVCkb.Size = new System.Drawing.Size(333, 30);
            this.Color2DWorkingModeUseIRUVCkb.TabIndex = 66;
            this.Color2DWorkingModeUseIRUVCkb.Text = "Use IR/G/UV for RL";
            this.Color2DWorkingModeUseIRUVCkb.UncheckeBackColor = System.Drawing.Color.Gainsboro;
            this.Color2DWorkingModeUseIRUVCkb.UncheckeForeColor = System.Drawing.Color.Black;
            this.Color2DWorkingModeUseIRUVCkb.UseVisualStyleBackColor = false;
            this.Color2DWorkingModeUseIRUVCkb.CheckedChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.Color2DLightSelRLRbt, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.Color2DLightSelBlkRbt, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.Color2DLightSelScrRbt, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.Color2DLightSelEXLRbt, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(333, 60);
            this.tableLayoutPanel5.TabIndex = 67;
            // 
            // Color2DLightSelRLRbt
            // 
            this.Color2DLightSelRLRbt.Appearance = System.Windows.Forms.Appearance.Button;
            this.Color2DLightSelRLRbt.AutoSize = true;
            this.Color2DLightSelRLRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Color2DLightSelRLRbt.CheckedForeColor = System.Drawing.Color.Transparent;
            this.Color2DLightSelRLRbt.CheckedImage = global::ZalmeTo.Properties.Resources.RL_light_32px;
            this.Color2DLightSelRLRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Color2DLightSelRLRbt.FlatAppearance.BorderSize = 0;
            this.Color2DLightSelRLRbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color2DLightSelRLRbt.Image = global::ZalmeTo.Properties.Resources.RL_dark_32px;
            this.Color2DLightSelRLRbt.Location = new System.Drawing.Point(3, 3);
            this.Color2DLightSelRLRbt.Name = "Color2DLightSelRLRbt";
            this.Color2DLightSelRLRbt.Size = new System.Drawing.Size(83, 54);
            this.Color2DLightSelRLRbt.TabIndex = 4;
            this.Color2DLightSelRLRbt.TabStop = true;
            this.Color2DLightSelRLRbt.Text = "RL";
            this.Color2DLightSelRLRbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Color2DLightSelRLRbt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Color2DLightSelRLRbt.UncheckedBackColor = System.Drawing.Color.Transparent;
            this.Color2DLightSelRLRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.Color2DLightSelRLRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.RL_dark_32px;
            this.Color2DLightSelRLRbt.UseVisualStyleBackColor = true;
            this.Color2DLightSelRLRbt.CheckedChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // Color2DLightSelBlkRbt
            // 
            this.Color2DLightSelBlkRbt.Appearance = System.Windows.Forms.Appearance.Button;
            this.Color2DLightSelBlkRbt.AutoSize = true;
            this.Color2DLightSelBlkRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Color2DLightSelBlkRbt.CheckedForeColor = System.Drawing.Color.Transparent;
            this.Color2DLightSelBlkRbt.CheckedImage = global::ZalmeTo.Properties.Resources.Black_light_32px;
            this.Color2DLightSelBlkRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Color2DLightSelBlkRbt.FlatAppearance.BorderSize = 0;
            this.Color2DLightSelBlkRbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color2DLightSelBlkRbt.Image = global::ZalmeTo.Properties.Resources.Black_dark_32px;
            this.Color2DLightSelBlkRbt.Location = new System.Drawing.Point(270, 3);
            this.Color2DLightSelBlkRbt.Name = "Color2DLightSelBlkRbt";
            this.Color2DLightSelBlkRbt.Size = new System.Drawing.Size(60, 54);
            this.Color2DLightSelBlkRbt.TabIndex = 7;
            this.Color2DLightSelBlkRbt.TabStop = true;
            this.Color2DLightSelBlkRbt.Text = "Black";
            this.Color2DLightSelBlkRbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Color2DLightSelBlkRbt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Color2DLightSelBlkRbt.UncheckedBackColor = System.Drawing.Color.Transparent;
            this.Color2DLightSelBlkRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.Color2DLightSelBlkRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.Black_dark_32px;
            this.Color2DLightSelBlkRbt.UseVisualStyleBackColor = true;
            this.Color2DLightSelBlkRbt.CheckedChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // Color2DLightSelScrRbt
            // 
            this.Color2DLightSelScrRbt.Appearance = System.Windows.Forms.Appearance.Button;
            this.Color2DLightSelScrRbt.AutoSize = true;
            this.Color2DLightSelScrRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Color2DLightSelScrRbt.CheckedForeColor = System.Drawing.Color.Transparent;
            this.Color2DLightSelScrRbt.CheckedImage = global::ZalmeTo.Properties.Resources.Screen_light_32px;
            this.Color2DLightSelScrRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Color2DLightSelScrRbt.FlatAppearance.BorderSize = 0;
            this.Color2DLightSelScrRbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color2DLightSelScrRbt.Image = global::ZalmeTo.Properties.Resources.Screen_dark_32px;
            this.Color2DLightSelScrRbt.Location = new System.Drawing.Point(92, 3);
            this.Color2DLightSelScrRbt.Name = "Color2DLightSelScrRbt";
            this.Color2DLightSelScrRbt.Size = new System.Drawing.Size(83, 54);
            this.Color2DLightSelScrRbt.TabIndex = 5;
            this.Color2DLightSelScrRbt.TabStop = true;
            this.Color2DLightSelScrRbt.Text = "Screen";
            this.Color2DLightSelScrRbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Color2DLightSelScrRbt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Color2DLightSelScrRbt.UncheckedBackColor = System.Drawing.Color.Transparent;
            this.Color2DLightSelScrRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.Color2DLightSelScrRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.Screen_dark_32px;
            this.Color2DLightSelScrRbt.UseVisualStyleBackColor = true;
            this.Color2DLightSelScrRbt.CheckedChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // Color2DLightSelEXLRbt
            // 
            this.Color2DLightSelEXLRbt.Appearance = System.Windows.Forms.Appearance.Button;
            this.Color2DLightSelEXLRbt.AutoSize = true;
            this.Color2DLightSelEXLRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Color2DLightSelEXLRbt.CheckedForeColor = System.Drawing.Color.Transparent;
            this.Color2DLightSelEXLRbt.CheckedImage = global::ZalmeTo.Properties.Resources.EXL_light_32px;
            this.Color2DLightSelEXLRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Color2DLightSelEXLRbt.FlatAppearance.BorderSize = 0;
            this.Color2DLightSelEXLRbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Color2DLightSelEXLRbt.Image = global::ZalmeTo.Properties.Resources.EXL_dark_32px;
            this.Color2DLightSelEXLRbt.Location = new System.Drawing.Point(181, 3);
            this.Color2DLightSelEXLRbt.Name = "Color2DLightSelEXLRbt";
            this.Color2DLightSelEXLRbt.Size = new System.Drawing.Size(83, 54);
            this.Color2DLightSelEXLRbt.TabIndex = 6;
            this.Color2DLightSelEXLRbt.TabStop = true;
            this.Color2DLightSelEXLRbt.Text = "EXL";
            this.Color2DLightSelEXLRbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Color2DLightSelEXLRbt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Color2DLightSelEXLRbt.UncheckedBackColor = System.Drawing.Color.Transparent;
            this.Color2DLightSelEXLRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.Color2DLightSelEXLRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.EXL_dark_32px;
            this.Color2DLightSelEXLRbt.UseVisualStyleBackColor = true;
            this.Color2DLightSelEXLRbt.CheckedChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // Color2DLightSelLbl
            // 
            this.Color2DLightSelLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.Color2DLightSelLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Color2DLightSelLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Color2DLightSelLbl.ForeColor = System.Drawing.Color.White;
            this.Color2DLightSelLbl.Location = new System.Drawing.Point(0, 0);
            this.Color2DLightSelLbl.Name = "Color2DLightSelLbl";
            this.Color2DLightSelLbl.Size = new System.Drawing.Size(333, 25);
            this.Color2DLightSelLbl.TabIndex = 72;
            this.Color2DLightSelLbl.Text = " ● Light Selection";
            this.Color2DLightSelLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Color2DSettingLbl
            // 
            this.Color2DSettingLbl.BackColor = System.Drawing.Color.Black;
            this.Color2DSettingLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Color2DSettingLbl.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Color2DSettingLbl.ForeColor = System.Drawing.Color.White;
            this.Color2DSettingLbl.Location = new System.Drawing.Point(0, 0);
            this.Color2DSettingLbl.Name = "Color2DSettingLbl";
            this.Color2DSettingLbl.Size = new System.Drawing.Size(333, 50);
            this.Color2DSettingLbl.TabIndex = 11;
            this.Color2DSettingLbl.Text = "   Color 2D Setting";
            this.Color2DSettingLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Color2DSettingLbl.Visible = false;
            // 
            // M2DSettingPnl
            // 
            this.M2DSettingPnl.AutoSize = true;
            this.M2DSettingPnl.BackColor = System.Drawing.Color.Transparent;
            this.M2DSettingPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.M2DSettingPnl.Controls.Add(this.M2DExtLSettingPnl);
            this.M2DSettingPnl.Controls.Add(this.M2DScrSettingPnl);
            this.M2DSettingPnl.Controls.Add(this.M2DRLSettingPnl);
            this.M2DSettingPnl.Controls.Add(this.ColorModeSettingPnl);
            this.M2DSettingPnl.Controls.Add(this.Mono2DLbl);
            this.M2DSettingPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.M2DSettingPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.M2DSettingPnl.Location = new System.Drawing.Point(0, 0);
            this.M2DSettingPnl.Name = "M2DSettingPnl";
            this.M2DSettingPnl.Size = new System.Drawing.Size(335, 1272);
            this.M2DSettingPnl.TabIndex = 6;
            // 
            // M2DExtLSettingPnl
            // 
            this.M2DExtLSettingPnl.AutoSize = true;
            this.M2DExtLSettingPnl.Controls.Add(this.tableLayoutPanel7);
            this.M2DExtLSettingPnl.Controls.Add(this.M2DEXLSettingLbl);
            this.M2DExtLSettingPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.M2DExtLSettingPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.M2DExtLSettingPnl.Location = new System.Drawing.Point(0, 1195);
            this.M2DExtLSettingPnl.Name = "M2DExtLSettingPnl";
            this.M2DExtLSettingPnl.Size = new System.Drawing.Size(333, 75);
            this.M2DExtLSettingPnl.TabIndex = 10;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 4;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.Controls.Add(this.M2DEXL0Ckb, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.M2DEXL1Ckb, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.M2DEXL3Ckb, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.M2DEXL2Ckb, 2, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(333, 50);
            this.tableLayoutPanel7.TabIndex = 69;
            // 
            // M2DEXL0Ckb
            // 
            this.M2DEXL0Ckb.AutoSize = true;
            this.M2DEXL0Ckb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DEXL0Ckb.Location = new System.Drawing.Point(3, 3);
            this.M2DEXL0Ckb.Name = "M2DEXL0Ckb";
            this.M2DEXL0Ckb.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.M2DEXL0Ckb.Size = new System.Drawing.Size(77, 44);
            this.M2DEXL0Ckb.TabIndex = 39;
            this.M2DEXL0Ckb.Text = "EXL0";
            this.M2DEXL0Ckb.UseVisualStyleBackColor = true;
            this.M2DEXL0Ckb.CheckedChanged += new System.EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DEXL1Ckb
            // 
            this.M2DEXL1Ckb.AutoSize = true;
            this.M2DEXL1Ckb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DEXL1Ckb.Location = new System.Drawing.Point(86, 3);
            this.M2DEXL1Ckb.Name = "M2DEXL1Ckb";
            this.M2DEXL1Ckb.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.M2DEXL1Ckb.Size = new System.Drawing.Size(77, 44);
            this.M2DEXL1Ckb.TabIndex = 40;
            this.M2DEXL1Ckb.Text = "EXL1";
            this.M2DEXL1Ckb.UseVisualStyleBackColor = true;
            this.M2DEXL1Ckb.CheckedChanged += new System.EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DEXL3Ckb
            // 
            this.M2DEXL3Ckb.AutoSize = true;
            this.M2DEXL3Ckb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DEXL3Ckb.Location = new System.Drawing.Point(252, 3);
            this.M2DEXL3Ckb.Name = "M2DEXL3Ckb";
            this.M2DEXL3Ckb.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.M2DEXL3Ckb.Size = new System.Drawing.Size(78, 44);
            this.M2DEXL3Ckb.TabIndex = 42;
            this.M2DEXL3Ckb.Text = "EXL3";
            this.M2DEXL3Ckb.UseVisualStyleBackColor = true;
            this.M2DEXL3Ckb.CheckedChanged += new System.EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DEXL2Ckb
            // 
            this.M2DEXL2Ckb.AutoSize = true;
            this.M2DEXL2Ckb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M2DEXL2Ckb.Location = new System.Drawing.Point(169, 3);
            this.M2DEXL2Ckb.Name = "M2DEXL2Ckb";
            this.M2DEXL2Ckb.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.M2DEXL2Ckb.Size = new System.Drawing.Size(77, 44);
            this.M2DEXL2Ckb.TabIndex = 41;
            this.M2DEXL2Ckb.Text = "EXL2";
            this.M2DEXL2Ckb.UseVisualStyleBackColor = true;
            this.M2DEXL2Ckb.CheckedChanged += new System.EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DEXLSettingLbl
            // 
            this.M2DEXLSettingLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.M2DEXLSettingLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.M2DEXLSettingLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DEXLSettingLbl.ForeColor = System.Drawing.Color.White;
            this.M2DEXLSettingLbl.Location = new System.Drawing.Point(0, 0);
            this.M2DEXLSettingLbl.Name = "M2DEXLSettingLbl";
            this.M2DEXLSettingLbl.Size = new System.Drawing.Size(333, 25);
            this.M2DEXLSettingLbl.TabIndex = 43;
            this.M2DEXLSettingLbl.Text = " ● EXL Setting";
            this.M2DEXLSettingLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // M2DScrSettingPnl
            // 
            this.M2DScrSettingPnl.Controls.Add(this.M2DScreenSettingLbl);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrROIB1Ivt);
            this.M2DScrSettingPnl.Controls.Add(this.label36);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrROIA1Ivt);
            this.M2DScrSettingPnl.Controls.Add(this.label37);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrROIB0Ivt);
            this.M2DScrSettingPnl.Controls.Add(this.label35);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrROIA0Ivt);
            this.M2DScrSettingPnl.Controls.Add(this.label34);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrROIInverseCkb);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrROIPolarCkb);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrIndexIsi);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrPeriodIsi);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrLineWidthIsi);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrROIEnableCkb);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrInverseCkb);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrBinaryValueIvt);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrBinValLbl);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrBCkb);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrGCkb);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrRCkb);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrVMirrorCkb);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrHMirrorCkb);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrDirectionLbl);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrDirectionCbx);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrPatternTypeLbl);
            this.M2DScrSettingPnl.Controls.Add(this.M2DScrTypeCbx);
            this.M2DScrSettingPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.M2DScrSettingPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.M2DScrSettingPnl.Location = new System.Drawing.Point(0, 780);
            this.M2DScrSettingPnl.Name = "M2DScrSettingPnl";
            this.M2DScrSettingPnl.Size = new System.Drawing.Size(333, 415);
            this.M2DScrSettingPnl.TabIndex = 9;
            // 
            // M2DScreenSettingLbl
            // 
            this.M2DScreenSettingLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.M2DScreenSettingLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.M2DScreenSettingLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DScreenSettingLbl.ForeColor = System.Drawing.Color.White;
            this.M2DScreenSettingLbl.Location = new System.Drawing.Point(0, 0);
            this.M2DScreenSettingLbl.Name = "M2DScreenSettingLbl";
            this.M2DScreenSettingLbl.Size = new System.Drawing.Size(333, 25);
            this.M2DScreenSettingLbl.TabIndex = 62;
            this.M2DScreenSettingLbl.Text = " ● Screen Setting";
            this.M2DScreenSettingLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // M2DScrROIB1Ivt
            // 
            this.M2DScrROIB1Ivt.AutoSize = true;
            this.M2DScrROIB1Ivt.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DScrROIB1Ivt.IsReadOnly = false;
            this.M2DScrROIB1Ivt.Location = new System.Drawing.Point(238, 369);
            this.M2DScrROIB1Ivt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M2DScrROIB1Ivt.MaxCheck = false;
            this.M2DScrROIB1Ivt.MaxEqualValid = true;
            this.M2DScrROIB1Ivt.MaxValue = 8191;
            this.M2DScrROIB1Ivt.MinCheck = false;
            this.M2DScrROIB1Ivt.MinEqualValid = true;
            this.M2DScrROIB1Ivt.MinValue = 0;
            this.M2DScrROIB1Ivt.Name = "M2DScrROIB1Ivt";
            this.M2DScrROIB1Ivt.Size = new System.Drawing.Size(68, 23);
            this.M2DScrROIB1Ivt.TabIndex = 61;
            this.M2DScrROIB1Ivt.Value = 255;
            this.M2DScrROIB1Ivt.ValueChanged += new System.EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrROIA1Ivt
            // 
            this.M2DScrROIA1Ivt.AutoSize = true;
            this.M2DScrROIA1Ivt.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DScrROIA1Ivt.IsReadOnly = false;
            this.M2DScrROIA1Ivt.Location = new System.Drawing.Point(238, 338);
            this.M2DScrROIA1Ivt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M2DScrROIA1Ivt.MaxCheck = false;
            this.M2DScrROIA1Ivt.MaxEqualValid = true;
            this.M2DScrROIA1Ivt.MaxValue = 8191;
            this.M2DScrROIA1Ivt.MinCheck = false;
            this.M2DScrROIA1Ivt.MinEqualValid = true;
            this.M2DScrROIA1Ivt.MinValue = 0;
            this.M2DScrROIA1Ivt.Name = "M2DScrROIA1Ivt";
            this.M2DScrROIA1Ivt.Size = new System.Drawing.Size(68, 23);
            this.M2DScrROIA1Ivt.TabIndex = 59;
            this.M2DScrROIA1Ivt.Value = 255;
            this.M2DScrROIA1Ivt.ValueChanged += new System.EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrROIB0Ivt
            // 
            this.M2DScrROIB0Ivt.AutoSize = true;
            this.M2DScrROIB0Ivt.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DScrROIB0Ivt.IsReadOnly = false;
            this.M2DScrROIB0Ivt.Location = new System.Drawing.Point(80, 369);
            this.M2DScrROIB0Ivt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M2DScrROIB0Ivt.MaxCheck = false;
            this.M2DScrROIB0Ivt.MaxEqualValid = true;
            this.M2DScrROIB0Ivt.MaxValue = 8191;
            this.M2DScrROIB0Ivt.MinCheck = false;
            this.M2DScrROIB0Ivt.MinEqualValid = true;
            this.M2DScrROIB0Ivt.MinValue = 0;
            this.M2DScrROIB0Ivt.Name = "M2DScrROIB0Ivt";
            this.M2DScrROIB0Ivt.Size = new System.Drawing.Size(68, 23);
            this.M2DScrROIB0Ivt.TabIndex = 57;
            this.M2DScrROIB0Ivt.Value = 255;
            this.M2DScrROIB0Ivt.ValueChanged += new System.EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrROIA0Ivt
            // 
            this.M2DScrROIA0Ivt.AutoSize = true;
            this.M2DScrROIA0Ivt.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DScrROIA0Ivt.IsReadOnly = false;
            this.M2DScrROIA0Ivt.Location = new System.Drawing.Point(80, 338);
            this.M2DScrROIA0Ivt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M2DScrROIA0Ivt.MaxCheck = false;
            this.M2DScrROIA0Ivt.MaxEqualValid = true;
            this.M2DScrROIA0Ivt.MaxValue = 8191;
            this.M2DScrROIA0Ivt.MinCheck = false;
            this.M2DScrROIA0Ivt.MinEqualValid = true;
            this.M2DScrROIA0Ivt.MinValue = 0;
            this.M2DScrROIA0Ivt.Name = "M2DScrROIA0Ivt";
            this.M2DScrROIA0Ivt.Size = new System.Drawing.Size(68, 23);
            this.M2DScrROIA0Ivt.TabIndex = 55;
            this.M2DScrROIA0Ivt.Value = 255;
            this.M2DScrROIA0Ivt.ValueChanged += new System.EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrROIInverseCkb
            // 
            this.M2DScrROIInverseCkb.AutoSize = true;
            this.M2DScrROIInverseCkb.Location = new System.Drawing.Point(211, 305);
            this.M2DScrROIInverseCkb.Name = "M2DScrROIInverseCkb";
            this.M2DScrROIInverseCkb.Size = new System.Drawing.Size(95, 21);
            this.M2DScrROIInverseCkb.TabIndex = 53;
            this.M2DScrROIInverseCkb.Text = "Inverse ROI";
            this.M2DScrROIInverseCkb.UseVisualStyleBackColor = true;
            this.M2DScrROIInverseCkb.CheckedChanged += new System.EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrROIPolarCkb
            // 
            this.M2DScrROIPolarCkb.AutoSize = true;
            this.M2DScrROIPolarCkb.Location = new System.Drawing.Point(122, 305);
            this.M2DScrROIPolarCkb.Name = "M2DScrROIPolarCkb";
            this.M2DScrROIPolarCkb.Size = new System.Drawing.Size(83, 21);
            this.M2DScrROIPolarCkb.TabIndex = 52;
            this.M2DScrROIPolarCkb.Text = "Polar ROI";
            this.M2DScrROIPolarCkb.UseVisualStyleBackColor = true;
            this.M2DScrROIPolarCkb.CheckedChanged += new System.EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrIndexIsi
            // 
            this.M2DScrIndexIsi.AutoSize = true;
            this.M2DScrIndexIsi.BackColor = System.Drawing.Color.Transparent;
            this.M2DScrIndexIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DScrIndexIsi.IsReadOnly = false;
            this.M2DScrIndexIsi.LabelText = "Index";
            this.M2DScrIndexIsi.Location = new System.Drawing.Point(-10, 250);
            this.M2DScrIndexIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M2DScrIndexIsi.MaxValue = 4095;
            this.M2DScrIndexIsi.MinValue = 0;
            this.M2DScrIndexIsi.Name = "M2DScrIndexIsi";
            this.M2DScrIndexIsi.Size = new System.Drawing.Size(323, 48);
            this.M2DScrIndexIsi.TabIndex = 51;
            this.M2DScrIndexIsi.Value = 0;
            this.M2DScrIndexIsi.ValueChanged += new System.EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrPeriodIsi
            // 
            this.M2DScrPeriodIsi.AutoSize = true;
            this.M2DScrPeriodIsi.BackColor = System.Drawing.Color.Transparent;
            this.M2DScrPeriodIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DScrPeriodIsi.IsReadOnly = false;
            this.M2DScrPeriodIsi.LabelText = "Period";
            this.M2DScrPeriodIsi.Location = new System.Drawing.Point(-10, 204);
            this.M2DScrPeriodIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M2DScrPeriodIsi.MaxValue = 4095;
            this.M2DScrPeriodIsi.MinValue = 0;
            this.M2DScrPeriodIsi.Name = "M2DScrPeriodIsi";
            this.M2DScrPeriodIsi.Size = new System.Drawing.Size(323, 48);
            this.M2DScrPeriodIsi.TabIndex = 50;
            this.M2DScrPeriodIsi.Value = 0;
            this.M2DScrPeriodIsi.ValueChanged += new System.EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrLineWidthIsi
            // 
            this.M2DScrLineWidthIsi.AutoSize = true;
            this.M2DScrLineWidthIsi.BackColor = System.Drawing.Color.Transparent;
            this.M2DScrLineWidthIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }

        #endregion
    }
}
