namespace ZalmeTo
{
    partial class BraveRioControlPanel
    {
        private void InitializeComponentPart6()
        {
            this.UpLbl.Text = "← Up";
            // 
            // ROIY0Isi
            // 
            this.ROIY0Isi.AutoSize = true;
            this.ROIY0Isi.BackColor = System.Drawing.Color.Transparent;
            this.ROIY0Isi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ROIY0Isi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ROIY0Isi.IsReadOnly = false;
            this.ROIY0Isi.LabelText = "Y Start:";
            this.ROIY0Isi.Location = new System.Drawing.Point(0, 0);
            this.ROIY0Isi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ROIY0Isi.MaxValue = 255;
            this.ROIY0Isi.MinValue = 0;
            this.ROIY0Isi.Name = "ROIY0Isi";
            this.ROIY0Isi.Size = new System.Drawing.Size(348, 65);
            this.ROIY0Isi.TabIndex = 31;
            this.ROIY0Isi.Value = ((ushort)(0));
            this.ROIY0Isi.ValueChanged += new System.EventHandler(this.SensorSettingsChangedHandler);
            // 
            // panel64
            // 
            this.panel64.Controls.Add(this.RightLbl);
            this.panel64.Controls.Add(this.LeftLbl);
            this.panel64.Controls.Add(this.ROIX0Isi);
            this.panel64.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel64.Location = new System.Drawing.Point(0, 25);
            this.panel64.Name = "panel64";
            this.panel64.Size = new System.Drawing.Size(348, 65);
            this.panel64.TabIndex = 24;
            // 
            // RightLbl
            // 
            this.RightLbl.AutoSize = true;
            this.RightLbl.ForeColor = System.Drawing.Color.DimGray;
            this.RightLbl.Location = new System.Drawing.Point(255, 37);
            this.RightLbl.Name = "RightLbl";
            this.RightLbl.Size = new System.Drawing.Size(54, 17);
            this.RightLbl.TabIndex = 27;
            this.RightLbl.Text = "Right →";
            // 
            // LeftLbl
            // 
            this.LeftLbl.AutoSize = true;
            this.LeftLbl.ForeColor = System.Drawing.Color.DimGray;
            this.LeftLbl.Location = new System.Drawing.Point(149, 37);
            this.LeftLbl.Name = "LeftLbl";
            this.LeftLbl.Size = new System.Drawing.Size(45, 17);
            this.LeftLbl.TabIndex = 26;
            this.LeftLbl.Text = "← Left";
            // 
            // ROIX0Isi
            // 
            this.ROIX0Isi.AutoSize = true;
            this.ROIX0Isi.BackColor = System.Drawing.Color.Transparent;
            this.ROIX0Isi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ROIX0Isi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ROIX0Isi.IsReadOnly = false;
            this.ROIX0Isi.LabelText = "X Start:";
            this.ROIX0Isi.Location = new System.Drawing.Point(0, 0);
            this.ROIX0Isi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ROIX0Isi.MaxValue = 255;
            this.ROIX0Isi.MinValue = 0;
            this.ROIX0Isi.Name = "ROIX0Isi";
            this.ROIX0Isi.Size = new System.Drawing.Size(348, 65);
            this.ROIX0Isi.TabIndex = 31;
            this.ROIX0Isi.Value = ((ushort)(0));
            this.ROIX0Isi.ValueChanged += new System.EventHandler(this.SensorSettingsChangedHandler);
            // 
            // ROILbl
            // 
            this.ROILbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.ROILbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ROILbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ROILbl.ForeColor = System.Drawing.Color.White;
            this.ROILbl.Location = new System.Drawing.Point(0, 0);
            this.ROILbl.Name = "ROILbl";
            this.ROILbl.Size = new System.Drawing.Size(348, 25);
            this.ROILbl.TabIndex = 2;
            this.ROILbl.Text = " ● Region Of Interest";
            this.ROILbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GainPnl
            // 
            this.GainPnl.AutoSize = true;
            this.GainPnl.Controls.Add(this.panel10);
            this.GainPnl.Controls.Add(this.GainLbl);
            this.GainPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.GainPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GainPnl.Location = new System.Drawing.Point(0, 65);
            this.GainPnl.Name = "GainPnl";
            this.GainPnl.Size = new System.Drawing.Size(348, 70);
            this.GainPnl.TabIndex = 4;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.GainIsi);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 25);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(348, 45);
            this.panel10.TabIndex = 3;
            // 
            // GainIsi
            // 
            this.GainIsi.AutoSize = true;
            this.GainIsi.BackColor = System.Drawing.Color.Transparent;
            this.GainIsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GainIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GainIsi.IsReadOnly = false;
            this.GainIsi.LabelText = "Gain";
            this.GainIsi.Location = new System.Drawing.Point(0, 0);
            this.GainIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GainIsi.MaxValue = 5;
            this.GainIsi.MinValue = 0;
            this.GainIsi.Name = "GainIsi";
            this.GainIsi.Size = new System.Drawing.Size(348, 45);
            this.GainIsi.TabIndex = 0;
            this.GainIsi.Value = ((byte)(0));
            this.GainIsi.ValueChanged += new System.EventHandler(this.SensorSettingsChangedHandler);
            // 
            // GainLbl
            // 
            this.GainLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.GainLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.GainLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GainLbl.ForeColor = System.Drawing.Color.White;
            this.GainLbl.Location = new System.Drawing.Point(0, 0);
            this.GainLbl.Name = "GainLbl";
            this.GainLbl.Size = new System.Drawing.Size(348, 25);
            this.GainLbl.TabIndex = 2;
            this.GainLbl.Text = " ● Gain";
            this.GainLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PixelBinningPnl
            // 
            this.PixelBinningPnl.AutoSize = true;
            this.PixelBinningPnl.Controls.Add(this.BinningStatePnl);
            this.PixelBinningPnl.Controls.Add(this.BinningLbl);
            this.PixelBinningPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.PixelBinningPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PixelBinningPnl.Location = new System.Drawing.Point(0, 0);
            this.PixelBinningPnl.Name = "PixelBinningPnl";
            this.PixelBinningPnl.Size = new System.Drawing.Size(348, 65);
            this.PixelBinningPnl.TabIndex = 1;
            // 
            // BinningStatePnl
            // 
            this.BinningStatePnl.Controls.Add(this.BinningStateCkb);
            this.BinningStatePnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.BinningStatePnl.Location = new System.Drawing.Point(0, 25);
            this.BinningStatePnl.Name = "BinningStatePnl";
            this.BinningStatePnl.Size = new System.Drawing.Size(348, 40);
            this.BinningStatePnl.TabIndex = 4;
            // 
            // BinningStateCkb
            // 
            this.BinningStateCkb.AutoSize = true;
            this.BinningStateCkb.BackColor = System.Drawing.Color.Gainsboro;
            this.BinningStateCkb.CheckedBackColor = System.Drawing.Color.DarkOrange;
            this.BinningStateCkb.CheckedForeColor = System.Drawing.Color.White;
            this.BinningStateCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BinningStateCkb.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BinningStateCkb.Location = new System.Drawing.Point(0, 0);
            this.BinningStateCkb.Name = "BinningStateCkb";
            this.BinningStateCkb.Padding = new System.Windows.Forms.Padding(120, 0, 0, 0);
            this.BinningStateCkb.Size = new System.Drawing.Size(348, 40);
            this.BinningStateCkb.TabIndex = 3;
            this.BinningStateCkb.Text = "Binning Enable";
            this.BinningStateCkb.UncheckeBackColor = System.Drawing.Color.Gainsboro;
            this.BinningStateCkb.UncheckeForeColor = System.Drawing.Color.Black;
            this.BinningStateCkb.UseVisualStyleBackColor = false;
            this.BinningStateCkb.CheckedChanged += new System.EventHandler(this.SensorSettingsChangedHandler);
            // 
            // BinningLbl
            // 
            this.BinningLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.BinningLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.BinningLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BinningLbl.ForeColor = System.Drawing.Color.White;
            this.BinningLbl.Location = new System.Drawing.Point(0, 0);
            this.BinningLbl.Name = "BinningLbl";
            this.BinningLbl.Size = new System.Drawing.Size(348, 25);
            this.BinningLbl.TabIndex = 2;
            this.BinningLbl.Text = " ● Pixel Binning";
            this.BinningLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //  
            // LightSettingsTbp
            // 
            this.LightSettingsTbp.AutoScroll = true;
            this.LightSettingsTbp.BackgroundImage = global::ZalmeTo.Properties.Resources.FillingBG1 ;
            this.LightSettingsTbp.Controls.Add(this.LightSettingsPnl);
            this.LightSettingsTbp.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LightSettingsTbp.Location = new System.Drawing.Point(4, 29);
            this.LightSettingsTbp.Name = "LightSettingsTbp";
            this.LightSettingsTbp.Padding = new System.Windows.Forms.Padding(3);
            this.LightSettingsTbp.Size = new System.Drawing.Size(356, 789);
            this.LightSettingsTbp.TabIndex = 5;
            this.LightSettingsTbp.Text = "Light";
            this.LightSettingsTbp.UseVisualStyleBackColor = true;
            // 
            // LightSettingsPnl
            // 
            this.LightSettingsPnl.AutoSize = true;
            this.LightSettingsPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LightSettingsPnl.Controls.Add(this.BlackSettingPnl);
            this.LightSettingsPnl.Controls.Add(this.EXLSettingPnl);
            this.LightSettingsPnl.Controls.Add(this.ScreenSettingPnl);
            this.LightSettingsPnl.Controls.Add(this.RingLightSettingPnl);
            this.LightSettingsPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.LightSettingsPnl.Location = new System.Drawing.Point(3, 3);
            this.LightSettingsPnl.Name = "LightSettingsPnl";
            this.LightSettingsPnl.Size = new System.Drawing.Size(333, 872);
            this.LightSettingsPnl.TabIndex = 20;
            // 
            // BlackSettingPnl
            // 
            this.BlackSettingPnl.AutoSize = true;
            this.BlackSettingPnl.BackColor = System.Drawing.Color.Transparent;
            this.BlackSettingPnl.Controls.Add(this.tableLayoutPanel12);
            this.BlackSettingPnl.Controls.Add(this.BlkSettingsLbl);
            this.BlackSettingPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.BlackSettingPnl.Location = new System.Drawing.Point(0, 795);
            this.BlackSettingPnl.Name = "BlackSettingPnl";
            this.BlackSettingPnl.Size = new System.Drawing.Size(331, 75);
            this.BlackSettingPnl.TabIndex = 17;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AutoSize = true;
            this.tableLayoutPanel12.ColumnCount = 6;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.76315F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel12.Controls.Add(this.BlkExpILbl, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.ExpICoefBlackLtFlv, 1, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(331, 50);
            this.tableLayoutPanel12.TabIndex = 20;
            // 
            // BlkExpILbl
            // 
            this.BlkExpILbl.AutoSize = true;
            this.BlkExpILbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BlkExpILbl.Location = new System.Drawing.Point(10, 10);
            this.BlkExpILbl.Margin = new System.Windows.Forms.Padding(0);
            this.BlkExpILbl.Name = "BlkExpILbl";
            this.BlkExpILbl.Size = new System.Drawing.Size(55, 30);
            this.BlkExpILbl.TabIndex = 3;
            this.BlkExpILbl.Text = "ExpI";
            this.BlkExpILbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ExpICoefBlackLtFlv
            // 
            this.ExpICoefBlackLtFlv.AutoSize = true;
            this.ExpICoefBlackLtFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpICoefBlackLtFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ExpICoefBlackLtFlv.IsReadOnly = false;
            this.ExpICoefBlackLtFlv.Location = new System.Drawing.Point(68, 14);
            this.ExpICoefBlackLtFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ExpICoefBlackLtFlv.MaxCheck = false;
            this.ExpICoefBlackLtFlv.MaxEqualValid = true;
            this.ExpICoefBlackLtFlv.MaxValue = 1000F;
            this.ExpICoefBlackLtFlv.MinCheck = false;
            this.ExpICoefBlackLtFlv.MinEqualValid = true;
            this.ExpICoefBlackLtFlv.MinValue = 0.01F;
            this.ExpICoefBlackLtFlv.Name = "ExpICoefBlackLtFlv";
            this.ExpICoefBlackLtFlv.Size = new System.Drawing.Size(45, 23);
            this.ExpICoefBlackLtFlv.TabIndex = 19;
            this.ExpICoefBlackLtFlv.Value = 1F;
            this.ExpICoefBlackLtFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // BlkSettingsLbl
            // 
            this.BlkSettingsLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.BlkSettingsLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.BlkSettingsLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BlkSettingsLbl.ForeColor = System.Drawing.Color.White;
            this.BlkSettingsLbl.Location = new System.Drawing.Point(0, 0);
            this.BlkSettingsLbl.Name = "BlkSettingsLbl";
            this.BlkSettingsLbl.Size = new System.Drawing.Size(331, 25);
            this.BlkSettingsLbl.TabIndex = 2;
            this.BlkSettingsLbl.Text = " ● Black Setting";
            this.BlkSettingsLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EXLSettingPnl
            // 
            this.EXLSettingPnl.AutoSize = true;
            this.EXLSettingPnl.BackColor = System.Drawing.Color.Transparent;
            this.EXLSettingPnl.Controls.Add(this.tableLayoutPanel11);
            this.EXLSettingPnl.Controls.Add(this.ExtSettingsLbl);
            this.EXLSettingPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.EXLSettingPnl.Location = new System.Drawing.Point(0, 660);
            this.EXLSettingPnl.Name = "EXLSettingPnl";
            this.EXLSettingPnl.Size = new System.Drawing.Size(331, 135);
            this.EXLSettingPnl.TabIndex = 6;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.AutoSize = true;
            this.tableLayoutPanel11.ColumnCount = 6;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.76315F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel11.Controls.Add(this.ExtExpILbl, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.ExtCH2Lbl, 4, 1);
            this.tableLayoutPanel11.Controls.Add(this.Ch2CoefEXLFlv, 5, 1);
            this.tableLayoutPanel11.Controls.Add(this.Ch3CoefEXLFlv, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.Ch1CoefEXLFlv, 3, 1);
            this.tableLayoutPanel11.Controls.Add(this.ExtCH0Lbl, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.ExtCH3Lbl, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.ExtCH1Lbl, 2, 1);
            this.tableLayoutPanel11.Controls.Add(this.ExpICoefEXLFlv, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.Ch0CoefEXLFlv, 1, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel11.RowCount = 3;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(331, 110);
            this.tableLayoutPanel11.TabIndex = 19;
            // 
            // ExtExpILbl
            // 
            this.ExtExpILbl.AutoSize = true;
            this.ExtExpILbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExtExpILbl.Location = new System.Drawing.Point(10, 10);
            this.ExtExpILbl.Margin = new System.Windows.Forms.Padding(0);
            this.ExtExpILbl.Name = "ExtExpILbl";
            this.ExtExpILbl.Size = new System.Drawing.Size(55, 30);
            this.ExtExpILbl.TabIndex = 3;
            this.ExtExpILbl.Text = "ExpI";
            this.ExtExpILbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ExtCH2Lbl
            // 
            this.ExtCH2Lbl.AutoSize = true;
            this.ExtCH2Lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExtCH2Lbl.Location = new System.Drawing.Point(221, 40);
            this.ExtCH2Lbl.Name = "ExtCH2Lbl";
            this.ExtCH2Lbl.Size = new System.Drawing.Size(45, 30);
            this.ExtCH2Lbl.TabIndex = 11;
            this.ExtCH2Lbl.Text = "CH2";
            this.ExtCH2Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ch2CoefEXLFlv
            // 
            this.Ch2CoefEXLFlv.AutoSize = true;
            this.Ch2CoefEXLFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ch2CoefEXLFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ch2CoefEXLFlv.IsReadOnly = false;
            this.Ch2CoefEXLFlv.Location = new System.Drawing.Point(272, 44);
            this.Ch2CoefEXLFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Ch2CoefEXLFlv.MaxCheck = false;
            this.Ch2CoefEXLFlv.MaxEqualValid = true;
            this.Ch2CoefEXLFlv.MaxValue = 100F;
            this.Ch2CoefEXLFlv.MinCheck = false;
            this.Ch2CoefEXLFlv.MinEqualValid = true;
            this.Ch2CoefEXLFlv.MinValue = 0.01F;
            this.Ch2CoefEXLFlv.Name = "Ch2CoefEXLFlv";
            this.Ch2CoefEXLFlv.Size = new System.Drawing.Size(46, 23);
            this.Ch2CoefEXLFlv.TabIndex = 17;
            this.Ch2CoefEXLFlv.Value = 1F;
            this.Ch2CoefEXLFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // Ch3CoefEXLFlv
            // 
            this.Ch3CoefEXLFlv.AutoSize = true;
            this.Ch3CoefEXLFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ch3CoefEXLFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ch3CoefEXLFlv.IsReadOnly = false;
            this.Ch3CoefEXLFlv.Location = new System.Drawing.Point(68, 74);
            this.Ch3CoefEXLFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Ch3CoefEXLFlv.MaxCheck = false;
            this.Ch3CoefEXLFlv.MaxEqualValid = true;
            this.Ch3CoefEXLFlv.MaxValue = 100F;
            this.Ch3CoefEXLFlv.MinCheck = false;
            this.Ch3CoefEXLFlv.MinEqualValid = true;
            this.Ch3CoefEXLFlv.MinValue = 0.01F;
            this.Ch3CoefEXLFlv.Name = "Ch3CoefEXLFlv";
            this.Ch3CoefEXLFlv.Size = new System.Drawing.Size(45, 23);
            this.Ch3CoefEXLFlv.TabIndex = 18;
            this.Ch3CoefEXLFlv.Value = 1F;
            this.Ch3CoefEXLFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // Ch1CoefEXLFlv
            // 
            this.Ch1CoefEXLFlv.AutoSize = true;
            this.Ch1CoefEXLFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ch1CoefEXLFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ch1CoefEXLFlv.IsReadOnly = false;
            this.Ch1CoefEXLFlv.Location = new System.Drawing.Point(170, 44);
            this.Ch1CoefEXLFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Ch1CoefEXLFlv.MaxCheck = false;
            this.Ch1CoefEXLFlv.MaxEqualValid = true;
            this.Ch1CoefEXLFlv.MaxValue = 100F;
            this.Ch1CoefEXLFlv.MinCheck = false;
            this.Ch1CoefEXLFlv.MinEqualValid = true;
            this.Ch1CoefEXLFlv.MinValue = 0.01F;
            this.Ch1CoefEXLFlv.Name = "Ch1CoefEXLFlv";
            this.Ch1CoefEXLFlv.Size = new System.Drawing.Size(45, 23);
            this.Ch1CoefEXLFlv.TabIndex = 16;
            this.Ch1CoefEXLFlv.Value = 1F;
            this.Ch1CoefEXLFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // ExtCH0Lbl
            // 
            this.ExtCH0Lbl.AutoSize = true;
            this.ExtCH0Lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExtCH0Lbl.Location = new System.Drawing.Point(13, 40);
            this.ExtCH0Lbl.Name = "ExtCH0Lbl";
            this.ExtCH0Lbl.Size = new System.Drawing.Size(49, 30);
            this.ExtCH0Lbl.TabIndex = 7;
            this.ExtCH0Lbl.Text = "CH0";
            this.ExtCH0Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ExtCH3Lbl
            // 
            this.ExtCH3Lbl.AutoSize = true;
            this.ExtCH3Lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExtCH3Lbl.Location = new System.Drawing.Point(13, 70);
            this.ExtCH3Lbl.Name = "ExtCH3Lbl";
            this.ExtCH3Lbl.Size = new System.Drawing.Size(49, 30);
            this.ExtCH3Lbl.TabIndex = 13;
            this.ExtCH3Lbl.Text = "CH3";
            this.ExtCH3Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ExtCH1Lbl
            // 
            this.ExtCH1Lbl.AutoSize = true;
            this.ExtCH1Lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExtCH1Lbl.Location = new System.Drawing.Point(119, 40);
            this.ExtCH1Lbl.Name = "ExtCH1Lbl";
            this.ExtCH1Lbl.Size = new System.Drawing.Size(45, 30);
            this.ExtCH1Lbl.TabIndex = 9;
            this.ExtCH1Lbl.Text = "CH1";
            this.ExtCH1Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ExpICoefEXLFlv
            // 
            this.ExpICoefEXLFlv.AutoSize = true;
            this.ExpICoefEXLFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpICoefEXLFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ExpICoefEXLFlv.IsReadOnly = false;
            this.ExpICoefEXLFlv.Location = new System.Drawing.Point(68, 14);
            this.ExpICoefEXLFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ExpICoefEXLFlv.MaxCheck = false;
            this.ExpICoefEXLFlv.MaxEqualValid = true;
            this.ExpICoefEXLFlv.MaxValue = 1000F;
            this.ExpICoefEXLFlv.MinCheck = false;
            this.ExpICoefEXLFlv.MinEqualValid = true;
            this.ExpICoefEXLFlv.MinValue = 0.01F;
            this.ExpICoefEXLFlv.Name = "ExpICoefEXLFlv";
            this.ExpICoefEXLFlv.Size = new System.Drawing.Size(45, 23);
            this.ExpICoefEXLFlv.TabIndex = 14;
            this.ExpICoefEXLFlv.Value = 100F;
            this.ExpICoefEXLFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // Ch0CoefEXLFlv
            // 
            this.Ch0CoefEXLFlv.AutoSize = true;
            this.Ch0CoefEXLFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ch0CoefEXLFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ch0CoefEXLFlv.IsReadOnly = false;
            this.Ch0CoefEXLFlv.Location = new System.Drawing.Point(68, 44);
            this.Ch0CoefEXLFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Ch0CoefEXLFlv.MaxCheck = false;
            this.Ch0CoefEXLFlv.MaxEqualValid = true;
            this.Ch0CoefEXLFlv.MaxValue = 100F;
            this.Ch0CoefEXLFlv.MinCheck = false;
            this.Ch0CoefEXLFlv.MinEqualValid = true;
            this.Ch0CoefEXLFlv.MinValue = 0.01F;
            this.Ch0CoefEXLFlv.Name = "Ch0CoefEXLFlv";
            this.Ch0CoefEXLFlv.Size = new System.Drawing.Size(45, 23);
            this.Ch0CoefEXLFlv.TabIndex = 15;
            this.Ch0CoefEXLFlv.Value = 1F;
            this.Ch0CoefEXLFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // ExtSettingsLbl
            // 
            this.ExtSettingsLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.ExtSettingsLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ExtSettingsLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtSettingsLbl.ForeColor = System.Drawing.Color.White;
            this.ExtSettingsLbl.Location = new System.Drawing.Point(0, 0);
            this.ExtSettingsLbl.Name = "ExtSettingsLbl";
            this.ExtSettingsLbl.Size = new System.Drawing.Size(331, 25);
            this.ExtSettingsLbl.TabIndex = 2;
            this.ExtSettingsLbl.Text = " ● External Light Setting";
            this.ExtSettingsLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ScreenSettingPnl
            // 
            this.ScreenSettingPnl.AutoSize = true;
            this.ScreenSettingPnl.BackColor = System.Drawing.Color.Transparent;
            this.ScreenSettingPnl.Controls.Add(this.tableLayoutPanel14);
            this.ScreenSettingPnl.Controls.Add(this.panel31);
            this.ScreenSettingPnl.Controls.Add(this.panel29);
            this.ScreenSettingPnl.Controls.Add(this.tableLayoutPanel13);
            this.ScreenSettingPnl.Controls.Add(this.ScrSettingsLbl);
            this.ScreenSettingPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ScreenSettingPnl.Location = new System.Drawing.Point(0, 135);
            this.ScreenSettingPnl.Name = "ScreenSettingPnl";
            this.ScreenSettingPnl.Size = new System.Drawing.Size(331, 525);
            this.ScreenSettingPnl.TabIndex = 5;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.AutoSize = true;
            this.tableLayoutPanel14.ColumnCount = 6;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.76315F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.tableLayoutPanel14.Controls.Add(this.ScrExpILbl, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.label18, 4, 1);
            this.tableLayoutPanel14.Controls.Add(this.label85, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.ExpICoefSCRFlv, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.BChCoefSCRFlv, 5, 1);
            this.tableLayoutPanel14.Controls.Add(this.label88, 2, 1);
            this.tableLayoutPanel14.Controls.Add(this.GChCoefSCRFlv, 3, 1);
            this.tableLayoutPanel14.Controls.Add(this.RChCoefSCRFlv, 1, 1);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(0, 445);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel14.RowCount = 2;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(331, 80);
            this.tableLayoutPanel14.TabIndex = 55;
            // 
            // ExpICoefSCRFlv
            // 
            this.ExpICoefSCRFlv.AutoSize = true;
            this.ExpICoefSCRFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpICoefSCRFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ExpICoefSCRFlv.IsReadOnly = false;
            this.ExpICoefSCRFlv.Location = new System.Drawing.Point(68, 14);
            this.ExpICoefSCRFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ExpICoefSCRFlv.MaxCheck = false;
            this.ExpICoefSCRFlv.MaxEqualValid = true;
            this.ExpICoefSCRFlv.MaxValue = 1000F;
            this.ExpICoefSCRFlv.MinCheck = false;
            this.ExpICoefSCRFlv.MinEqualValid = true;
            this.ExpICoefSCRFlv.MinValue = 0.01F;
            this.ExpICoefSCRFlv.Name = "ExpICoefSCRFlv";
            this.ExpICoefSCRFlv.Size = new System.Drawing.Size(45, 23);
            this.ExpICoefSCRFlv.TabIndex = 12;
            this.ExpICoefSCRFlv.Value = 1F;
            this.ExpICoefSCRFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // BChCoefSCRFlv
            // 
            this.BChCoefSCRFlv.AutoSize = true;
            this.BChCoefSCRFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BChCoefSCRFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BChCoefSCRFlv.IsReadOnly = false;
            this.BChCoefSCRFlv.Location = new System.Drawing.Point(272, 44);
            this.BChCoefSCRFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BChCoefSCRFlv.MaxCheck = false;
            this.BChCoefSCRFlv.MaxEqualValid = true;
            this.BChCoefSCRFlv.MaxValue = 100F;
            this.BChCoefSCRFlv.MinCheck = false;
            this.BChCoefSCRFlv.MinEqualValid = true;
            this.BChCoefSCRFlv.MinValue = 0.01F;
            this.BChCoefSCRFlv.Name = "BChCoefSCRFlv";
            this.BChCoefSCRFlv.Size = new System.Drawing.Size(46, 23);
            this.BChCoefSCRFlv.TabIndex = 16;
            this.BChCoefSCRFlv.Value = 1F;
            this.BChCoefSCRFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // GChCoefSCRFlv
            // 
            this.GChCoefSCRFlv.AutoSize = true;
            this.GChCoefSCRFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GChCoefSCRFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GChCoefSCRFlv.IsReadOnly = false;
            this.GChCoefSCRFlv.Location = new System.Drawing.Point(170, 44);
            this.GChCoefSCRFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GChCoefSCRFlv.MaxCheck = false;
            this.GChCoefSCRFlv.MaxEqualValid = true;
            this.GChCoefSCRFlv.MaxValue = 100F;
            this.GChCoefSCRFlv.MinCheck = false;
            this.GChCoefSCRFlv.MinEqualValid = true;
            this.GChCoefSCRFlv.MinValue = 0.01F;
            this.GChCoefSCRFlv.Name = "GChCoefSCRFlv";
            this.GChCoefSCRFlv.Size = new System.Drawing.Size(45, 23);
            this.GChCoefSCRFlv.TabIndex = 15;
            this.GChCoefSCRFlv.Value = 1F;
            this.GChCoefSCRFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // RChCoefSCRFlv
            // 
            this.RChCoefSCRFlv.AutoSize = true;
            this.RChCoefSCRFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RChCoefSCRFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RChCoefSCRFlv.IsReadOnly = false;
            this.RChCoefSCRFlv.Location = new System.Drawing.Point(68, 44);
            this.RChCoefSCRFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RChCoefSCRFlv.MaxCheck = false;
            this.RChCoefSCRFlv.MaxEqualValid = true;
            this.RChCoefSCRFlv.MaxValue = 100F;
            this.RChCoefSCRFlv.MinCheck = false;
            this.RChCoefSCRFlv.MinEqualValid = true;
            this.RChCoefSCRFlv.MinValue = 0.01F;
            this.RChCoefSCRFlv.Name = "RChCoefSCRFlv";
            this.RChCoefSCRFlv.Size = new System.Drawing.Size(45, 23);
            this.RChCoefSCRFlv.TabIndex = 14;
            this.RChCoefSCRFlv.Value = 1F;
            this.RChCoefSCRFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.HDMIGammaIsi);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Location = new System.Drawing.Point(0, 395);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(331, 50);
            this.panel31.TabIndex = 54;
            // 
            // HDMIGammaIsi
            // 
            this.HDMIGammaIsi.AutoSize = true;
            this.HDMIGammaIsi.BackColor = System.Drawing.Color.Transparent;
            this.HDMIGammaIsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HDMIGammaIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HDMIGammaIsi.IsReadOnly = false;
            this.HDMIGammaIsi.LabelText = "Gamma";
            this.HDMIGammaIsi.Location = new System.Drawing.Point(0, 0);
            this.HDMIGammaIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HDMIGammaIsi.MaxValue = 20;
            this.HDMIGammaIsi.MinValue = -20;
            this.HDMIGammaIsi.Name = "HDMIGammaIsi";
            this.HDMIGammaIsi.Size = new System.Drawing.Size(331, 50);
            this.HDMIGammaIsi.TabIndex = 50;
            this.HDMIGammaIsi.Value = ((sbyte)(0));
            this.HDMIGammaIsi.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.HDMIDelayIsi);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel29.Location = new System.Drawing.Point(0, 345);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(331, 50);
            this.panel29.TabIndex = 53;
            // 
            // HDMIDelayIsi
            // 
            this.HDMIDelayIsi.AutoSize = true;
            this.HDMIDelayIsi.BackColor = System.Drawing.Color.Transparent;
            this.HDMIDelayIsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HDMIDelayIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HDMIDelayIsi.IsReadOnly = false;
            this.HDMIDelayIsi.LabelText = "Delay";
            this.HDMIDelayIsi.Location = new System.Drawing.Point(0, 0);
            this.HDMIDelayIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HDMIDelayIsi.MaxValue = 255;
            this.HDMIDelayIsi.MinValue = 0;
            this.HDMIDelayIsi.Name = "HDMIDelayIsi";
            this.HDMIDelayIsi.Size = new System.Drawing.Size(331, 50);
            this.HDMIDelayIsi.TabIndex = 61;
            this.HDMIDelayIsi.Value = ((ushort)(0));
            this.HDMIDelayIsi.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.AutoSize = true;
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.Controls.Add(this.ScrVideoFmtLbl, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.label49, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.HDMIVideoFormat0Rbt, 0, 2);
            this.tableLayoutPanel13.Controls.Add(this.HDMIVideoFormat9Rbt, 1, 7);
            this.tableLayoutPanel13.Controls.Add(this.HDMIVideoFormat1Rbt, 0, 3);
            this.tableLayoutPanel13.Controls.Add(this.HDMIVideoFormat2Rbt, 0, 4);
            this.tableLayoutPanel13.Controls.Add(this.HDMIVideoFormat8Rbt, 1, 6);
            this.tableLayoutPanel13.Controls.Add(this.HDMIVideoFormat3Rbt, 0, 5);
            this.tableLayoutPanel13.Controls.Add(this.HDMIVideoFormat7Rbt, 1, 5);
            this.tableLayoutPanel13.Controls.Add(this.label56, 1, 4);
            this.tableLayoutPanel13.Controls.Add(this.HDMIVideoFormat4Rbt, 0, 6);
            this.tableLayoutPanel13.Controls.Add(this.label55, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.HDMIVideoFormat6Rbt, 1, 3);
            this.tableLayoutPanel13.Controls.Add(this.HDMIVideoFormat5Rbt, 1, 2);
            this.tableLayoutPanel13.Controls.Add(this.HDMIEnableVSyncCkb, 0, 9);
            this.tableLayoutPanel13.Controls.Add(this.HDMIClearAfterExposureCkb, 1, 9);
            this.tableLayoutPanel13.Controls.Add(this.HDMIVideoFormatLCBRbt, 0, 8);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel13.RowCount = 10;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(331, 320);
            this.tableLayoutPanel13.TabIndex = 52;
            // 
            // ScrVideoFmtLbl
            // 
            this.ScrVideoFmtLbl.AutoSize = true;
            this.ScrVideoFmtLbl.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ScrVideoFmtLbl.Location = new System.Drawing.Point(13, 10);
            this.ScrVideoFmtLbl.Name = "ScrVideoFmtLbl";
            this.ScrVideoFmtLbl.Size = new System.Drawing.Size(111, 19);
            this.ScrVideoFmtLbl.TabIndex = 53;
            this.ScrVideoFmtLbl.Text = "Video Format";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label49.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.Location = new System.Drawing.Point(13, 40);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(149, 30);
            this.label49.TabIndex = 52;
            this.label49.Text = "16:9";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HDMIVideoFormat0Rbt
            // 
            this.HDMIVideoFormat0Rbt.AutoSize = true;
            this.HDMIVideoFormat0Rbt.Location = new System.Drawing.Point(13, 73);
            this.HDMIVideoFormat0Rbt.Name = "HDMIVideoFormat0Rbt";
            this.HDMIVideoFormat0Rbt.Size = new System.Drawing.Size(111, 21);
            this.HDMIVideoFormat0Rbt.TabIndex = 0;
            this.HDMIVideoFormat0Rbt.TabStop = true;
            this.HDMIVideoFormat0Rbt.Text = "1080p @ 60Hz";
            this.HDMIVideoFormat0Rbt.UseVisualStyleBackColor = true;
            this.HDMIVideoFormat0Rbt.CheckedChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // HDMIVideoFormat9Rbt
            // 
            this.HDMIVideoFormat9Rbt.AutoSize = true;
            this.HDMIVideoFormat9Rbt.Location = new System.Drawing.Point(168, 223);
            this.HDMIVideoFormat9Rbt.Name = "HDMIVideoFormat9Rbt";
            this.HDMIVideoFormat9Rbt.Size = new System.Drawing.Size(118, 21);
            this.HDMIVideoFormat9Rbt.TabIndex = 60;
            this.HDMIVideoFormat9Rbt.TabStop = true;
            this.HDMIVideoFormat9Rbt.Text = "1024p @ 165Hz";
            this.HDMIVideoFormat9Rbt.UseVisualStyleBackColor = true;
            this.HDMIVideoFormat9Rbt.CheckedChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // HDMIVideoFormat1Rbt
            // 
            this.HDMIVideoFormat1Rbt.AutoSize = true;
            this.HDMIVideoFormat1Rbt.Location = new System.Drawing.Point(13, 103);
            this.HDMIVideoFormat1Rbt.Name = "HDMIVideoFormat1Rbt";
            this.HDMIVideoFormat1Rbt.Size = new System.Drawing.Size(118, 21);
            this.HDMIVideoFormat1Rbt.TabIndex = 1;
            this.HDMIVideoFormat1Rbt.TabStop = true;
            this.HDMIVideoFormat1Rbt.Text = "1080p @ 120Hz";
            this.HDMIVideoFormat1Rbt.UseVisualStyleBackColor = true;
            this.HDMIVideoFormat1Rbt.CheckedChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // HDMIVideoFormat2Rbt
            // 
            this.HDMIVideoFormat2Rbt.AutoSize = true;
            this.HDMIVideoFormat2Rbt.Location = new System.Drawing.Point(13, 133);
            this.HDMIVideoFormat2Rbt.Name = "HDMIVideoFormat2Rbt";
            this.HDMIVideoFormat2Rbt.Size = new System.Drawing.Size(104, 21);
            this.HDMIVideoFormat2Rbt.TabIndex = 2;
            this.HDMIVideoFormat2Rbt.TabStop = true;
            this.HDMIVideoFormat2Rbt.Text = "720p @ 60Hz";
            this.HDMIVideoFormat2Rbt.UseVisualStyleBackColor = true;
            this.HDMIVideoFormat2Rbt.CheckedChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // HDMIVideoFormat8Rbt
            // 
            this.HDMIVideoFormat8Rbt.AutoSize = true;
            this.HDMIVideoFormat8Rbt.Location = new System.Drawing.Point(168, 193);
            this.HDMIVideoFormat8Rbt.Name = "HDMIVideoFormat8Rbt";
            this.HDMIVideoFormat8Rbt.Size = new System.Drawing.Size(121, 21);
            this.HDMIVideoFormat8Rbt.TabIndex = 59;
            this.HDMIVideoFormat8Rbt.TabStop = true;
            this.HDMIVideoFormat8Rbt.Text = "1024p @ 82.5Hz";
            this.HDMIVideoFormat8Rbt.UseVisualStyleBackColor = true;
            this.HDMIVideoFormat8Rbt.CheckedChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // HDMIVideoFormat3Rbt
            // 
            this.HDMIVideoFormat3Rbt.AutoSize = true;
            this.HDMIVideoFormat3Rbt.Location = new System.Drawing.Point(13, 163);
            this.HDMIVideoFormat3Rbt.Name = "HDMIVideoFormat3Rbt";
            this.HDMIVideoFormat3Rbt.Size = new System.Drawing.Size(111, 21);
            this.HDMIVideoFormat3Rbt.TabIndex = 3;
            this.HDMIVideoFormat3Rbt.TabStop = true;
            this.HDMIVideoFormat3Rbt.Text = "720p @ 120Hz";
            this.HDMIVideoFormat3Rbt.UseVisualStyleBackColor = true;
            this.HDMIVideoFormat3Rbt.CheckedChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // HDMIVideoFormat7Rbt
            // 
            this.HDMIVideoFormat7Rbt.AutoSize = true;
            this.HDMIVideoFormat7Rbt.Location = new System.Drawing.Point(168, 163);
            this.HDMIVideoFormat7Rbt.Name = "HDMIVideoFormat7Rbt";
            this.HDMIVideoFormat7Rbt.Size = new System.Drawing.Size(121, 21);
            this.HDMIVideoFormat7Rbt.TabIndex = 57;
            this.HDMIVideoFormat7Rbt.TabStop = true;
            this.HDMIVideoFormat7Rbt.Text = "1024p @ 41.2Hz";
            this.HDMIVideoFormat7Rbt.UseVisualStyleBackColor = true;
            this.HDMIVideoFormat7Rbt.CheckedChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label56.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label56.Location = new System.Drawing.Point(168, 130);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(150, 30);
            this.label56.TabIndex = 58;
            this.label56.Text = "5:4";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HDMIVideoFormat4Rbt
            // 
            this.HDMIVideoFormat4Rbt.AutoSize = true;
            this.HDMIVideoFormat4Rbt.Location = new System.Drawing.Point(13, 193);
            this.HDMIVideoFormat4Rbt.Name = "HDMIVideoFormat4Rbt";
            this.HDMIVideoFormat4Rbt.Size = new System.Drawing.Size(111, 21);
            this.HDMIVideoFormat4Rbt.TabIndex = 4;
            this.HDMIVideoFormat4Rbt.TabStop = true;
            this.HDMIVideoFormat4Rbt.Text = "720p @ 240Hz";
            this.HDMIVideoFormat4Rbt.UseVisualStyleBackColor = true;
            this.HDMIVideoFormat4Rbt.CheckedChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label55.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label55.Location = new System.Drawing.Point(168, 40);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(150, 30);
            this.label55.TabIndex = 54;
            this.label55.Text = "4:3";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HDMIVideoFormat6Rbt
            // 
            this.HDMIVideoFormat6Rbt.AutoSize = true;
            this.HDMIVideoFormat6Rbt.Location = new System.Drawing.Point(168, 103);
            this.HDMIVideoFormat6Rbt.Name = "HDMIVideoFormat6Rbt";
            this.HDMIVideoFormat6Rbt.Size = new System.Drawing.Size(114, 21);
            this.HDMIVideoFormat6Rbt.TabIndex = 55;
            this.HDMIVideoFormat6Rbt.TabStop = true;
            this.HDMIVideoFormat6Rbt.Text = "768p @ 68.5Hz";
            this.HDMIVideoFormat6Rbt.UseVisualStyleBackColor = true;
            this.HDMIVideoFormat6Rbt.CheckedChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // HDMIVideoFormat5Rbt
            // 
            this.HDMIVideoFormat5Rbt.AutoSize = true;
            this.HDMIVideoFormat5Rbt.Location = new System.Drawing.Point(168, 73);
            this.HDMIVideoFormat5Rbt.Name = "HDMIVideoFormat5Rbt";
            this.HDMIVideoFormat5Rbt.Size = new System.Drawing.Size(114, 21);
            this.HDMIVideoFormat5Rbt.TabIndex = 53;
            this.HDMIVideoFormat5Rbt.TabStop = true;
            this.HDMIVideoFormat5Rbt.Text = "600p @ 56.4Hz";
            this.HDMIVideoFormat5Rbt.UseVisualStyleBackColor = true;
            this.HDMIVideoFormat5Rbt.CheckedChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // HDMIEnableVSyncCkb
            // 
            this.HDMIEnableVSyncCkb.AutoSize = true;
            this.HDMIEnableVSyncCkb.Location = new System.Drawing.Point(13, 283);
            this.HDMIEnableVSyncCkb.Name = "HDMIEnableVSyncCkb";
            this.HDMIEnableVSyncCkb.Size = new System.Drawing.Size(104, 21);
            this.HDMIEnableVSyncCkb.TabIndex = 62;
            this.HDMIEnableVSyncCkb.Text = "Enable VSync";
            this.HDMIEnableVSyncCkb.UseVisualStyleBackColor = true;
            this.HDMIEnableVSyncCkb.CheckedChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // HDMIClearAfterExposureCkb
            // 
            this.HDMIClearAfterExposureCkb.AutoSize = true;
            this.HDMIClearAfterExposureCkb.Location = new System.Drawing.Point(168, 283);
            this.HDMIClearAfterExposureCkb.Name = "HDMIClearAfterExposureCkb";
            this.HDMIClearAfterExposureCkb.Size = new System.Drawing.Size(147, 21);
            this.HDMIClearAfterExposureCkb.TabIndex = 63;
            this.HDMIClearAfterExposureCkb.Text = "Clear After Exposure";
            this.HDMIClearAfterExposureCkb.UseVisualStyleBackColor = true;
            this.HDMIClearAfterExposureCkb.CheckedChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // HDMIVideoFormatLCBRbt
            // 
            this.HDMIVideoFormatLCBRbt.AutoSize = true;
            this.HDMIVideoFormatLCBRbt.Location = new System.Drawing.Point(13, 253);
            this.HDMIVideoFormatLCBRbt.Name = "HDMIVideoFormatLCBRbt";
            this.HDMIVideoFormatLCBRbt.Size = new System.Drawing.Size(137, 21);
            this.HDMIVideoFormatLCBRbt.TabIndex = 64;
            this.HDMIVideoFormatLCBRbt.TabStop = true;
            this.HDMIVideoFormatLCBRbt.Text = "LCB External Driver";
            this.HDMIVideoFormatLCBRbt.UseVisualStyleBackColor = true;
            this.HDMIVideoFormatLCBRbt.Visible = false;
            this.HDMIVideoFormatLCBRbt.CheckedChanged += new System.EventHandler(this.HDMIVideoFormatLCBRbt_CheckedChanged);
            // 
            // ScrSettingsLbl
            // 
            this.ScrSettingsLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.ScrSettingsLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ScrSettingsLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScrSettingsLbl.ForeColor = System.Drawing.Color.White;
            this.ScrSettingsLbl.Location = new System.Drawing.Point(0, 0);
            this.ScrSettingsLbl.Name = "ScrSettingsLbl";
            this.ScrSettingsLbl.Size = new System.Drawing.Size(331, 25);
            this.ScrSettingsLbl.TabIndex = 2;
            this.ScrSettingsLbl.Text = " ● Screen Setting";
            this.ScrSettingsLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RingLightSettingPnl
            // 
            this.RingLightSettingPnl.AutoSize = true;
            this.RingLightSettingPnl.Controls.Add(this.RingLightSettingTlp);
            this.RingLightSettingPnl.Controls.Add(this.RlSettingsLbl);
            this.RingLightSettingPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.RingLightSettingPnl.Location = new System.Drawing.Point(0, 0);
            this.RingLightSettingPnl.Name = "RingLightSettingPnl";
            this.RingLightSettingPnl.Size = new System.Drawing.Size(331, 135);
            this.RingLightSettingPnl.TabIndex = 2;
            // 
            // RingLightSettingTlp
            // 
            this.RingLightSettingTlp.AutoSize = true;
            this.RingLightSettingTlp.ColumnCount = 6;
            this.RingLightSettingTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.76315F));
            this.RingLightSettingTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.RingLightSettingTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.RingLightSettingTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.RingLightSettingTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.RingLightSettingTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.44737F));
            this.RingLightSettingTlp.Controls.Add(this.RlExpILbl, 0, 0);
            this.RingLightSettingTlp.Controls.Add(this.BChCoefRLFlv, 5, 1);
            this.RingLightSettingTlp.Controls.Add(this.UVChCoefRLFlv, 3, 2);
            this.RingLightSettingTlp.Controls.Add(this.label7, 4, 1);
            this.RingLightSettingTlp.Controls.Add(this.ExpICoefRLFlv, 1, 0);
            this.RingLightSettingTlp.Controls.Add(this.label8, 2, 2);
            this.RingLightSettingTlp.Controls.Add(this.label5, 0, 1);
            this.RingLightSettingTlp.Controls.Add(this.GChCoefRLFlv, 3, 1);
            this.RingLightSettingTlp.Controls.Add(this.IRChCoefRLFlv, 1, 2);
            this.RingLightSettingTlp.Controls.Add(this.label11, 0, 2);
            this.RingLightSettingTlp.Controls.Add(this.RChCoefRLFlv, 1, 1);
            this.RingLightSettingTlp.Controls.Add(this.label6, 2, 1);
            this.RingLightSettingTlp.Dock = System.Windows.Forms.DockStyle.Top;
            this.RingLightSettingTlp.Location = new System.Drawing.Point(0, 25);
            this.RingLightSettingTlp.Name = "RingLightSettingTlp";
            this.RingLightSettingTlp.Padding = new System.Windows.Forms.Padding(10);
            this.RingLightSettingTlp.RowCount = 3;
            this.RingLightSettingTlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.RingLightSettingTlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.RingLightSettingTlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.RingLightSettingTlp.Size = new System.Drawing.Size(331, 110);
            this.RingLightSettingTlp.TabIndex = 15;
            // 
            // BChCoefRLFlv
            // 
            this.BChCoefRLFlv.AutoSize = true;
            this.BChCoefRLFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BChCoefRLFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BChCoefRLFlv.IsReadOnly = false;
            this.BChCoefRLFlv.Location = new System.Drawing.Point(272, 44);
            this.BChCoefRLFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BChCoefRLFlv.MaxCheck = false;
            this.BChCoefRLFlv.MaxEqualValid = true;
            this.BChCoefRLFlv.MaxValue = 100F;
            this.BChCoefRLFlv.MinCheck = false;
            this.BChCoefRLFlv.MinEqualValid = true;
            this.BChCoefRLFlv.MinValue = 0.01F;
            this.BChCoefRLFlv.Name = "BChCoefRLFlv";
            this.BChCoefRLFlv.Size = new System.Drawing.Size(46, 23);
            this.BChCoefRLFlv.TabIndex = 10;
            this.BChCoefRLFlv.Value = 1F;
            this.BChCoefRLFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // UVChCoefRLFlv
            // 
            this.UVChCoefRLFlv.AutoSize = true;
            this.UVChCoefRLFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UVChCoefRLFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UVChCoefRLFlv.IsReadOnly = false;
            this.UVChCoefRLFlv.Location = new System.Drawing.Point(170, 74);
            this.UVChCoefRLFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.UVChCoefRLFlv.MaxCheck = false;
            this.UVChCoefRLFlv.MaxEqualValid = true;
            this.UVChCoefRLFlv.MaxValue = 100F;
            this.UVChCoefRLFlv.MinCheck = false;
            this.UVChCoefRLFlv.MinEqualValid = true;
            this.UVChCoefRLFlv.MinValue = 0.01F;
            this.UVChCoefRLFlv.Name = "UVChCoefRLFlv";
            this.UVChCoefRLFlv.Size = new System.Drawing.Size(45, 23);
            this.UVChCoefRLFlv.TabIndex = 14;
            this.UVChCoefRLFlv.Value = 1F;
            this.UVChCoefRLFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // ExpICoefRLFlv
            // 
            this.ExpICoefRLFlv.AutoSize = true;
            this.ExpICoefRLFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpICoefRLFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ExpICoefRLFlv.IsReadOnly = false;
            this.ExpICoefRLFlv.Location = new System.Drawing.Point(68, 14);
            this.ExpICoefRLFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ExpICoefRLFlv.MaxCheck = false;
            this.ExpICoefRLFlv.MaxEqualValid = true;
            this.ExpICoefRLFlv.MaxValue = 1000F;
            this.ExpICoefRLFlv.MinCheck = false;
            this.ExpICoefRLFlv.MinEqualValid = true;
            this.ExpICoefRLFlv.MinValue = 1F;
            this.ExpICoefRLFlv.Name = "ExpICoefRLFlv";
            this.ExpICoefRLFlv.Size = new System.Drawing.Size(45, 23);
            this.ExpICoefRLFlv.TabIndex = 4;
            this.ExpICoefRLFlv.Value = 100F;
        }
    }
}
