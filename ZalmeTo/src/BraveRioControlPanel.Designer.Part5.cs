/*
 * Lays out settings widgets, their value ranges, and routes their changes to shared handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZendaLio;

namespace ZalmeTo
{
    public partial class BraveRioControlPanel : UserControl, ILanguage
    {
        private void InitializeComponentPart5()
        {
            M2DScrLineWidthIsi.IsReadOnly = false;
            M2DScrLineWidthIsi.LabelText = "Width";
            M2DScrLineWidthIsi.Location = new Point(-10, 158);
            M2DScrLineWidthIsi.Margin = new Padding(3, 4, 3, 4);
            M2DScrLineWidthIsi.MaxValue = 4095;
            M2DScrLineWidthIsi.MinValue = 0;
            M2DScrLineWidthIsi.Name = "M2DScrLineWidthIsi";
            M2DScrLineWidthIsi.Size = new Size(323, 48);
            M2DScrLineWidthIsi.TabIndex = 49;
            M2DScrLineWidthIsi.Value = 0;
            M2DScrLineWidthIsi.ValueChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrROIEnableCkb
            // 
            M2DScrROIEnableCkb.AutoSize = true;
            M2DScrROIEnableCkb.Location = new Point(26, 305);
            M2DScrROIEnableCkb.Name = "M2DScrROIEnableCkb";
            M2DScrROIEnableCkb.Size = new Size(92, 21);
            M2DScrROIEnableCkb.TabIndex = 46;
            M2DScrROIEnableCkb.Text = "ROI Enable";
            M2DScrROIEnableCkb.UseVisualStyleBackColor = true;
            M2DScrROIEnableCkb.CheckedChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrInverseCkb
            // 
            M2DScrInverseCkb.AutoSize = true;
            M2DScrInverseCkb.Location = new Point(240, 109);
            M2DScrInverseCkb.Name = "M2DScrInverseCkb";
            M2DScrInverseCkb.Size = new Size(69, 21);
            M2DScrInverseCkb.TabIndex = 45;
            M2DScrInverseCkb.Text = "Inverse";
            M2DScrInverseCkb.UseVisualStyleBackColor = true;
            M2DScrInverseCkb.CheckedChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrBinaryValueIvt
            // 
            M2DScrBinaryValueIvt.AutoSize = true;
            M2DScrBinaryValueIvt.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            M2DScrBinaryValueIvt.IsReadOnly = false;
            M2DScrBinaryValueIvt.Location = new Point(250, 135);
            M2DScrBinaryValueIvt.Margin = new Padding(3, 4, 3, 4);
            M2DScrBinaryValueIvt.MaxCheck = false;
            M2DScrBinaryValueIvt.MaxEqualValid = true;
            M2DScrBinaryValueIvt.MaxValue = 255;
            M2DScrBinaryValueIvt.MinCheck = false;
            M2DScrBinaryValueIvt.MinEqualValid = true;
            M2DScrBinaryValueIvt.MinValue = 0;
            M2DScrBinaryValueIvt.Name = "M2DScrBinaryValueIvt";
            M2DScrBinaryValueIvt.Size = new Size(56, 23);
            M2DScrBinaryValueIvt.TabIndex = 44;
            M2DScrBinaryValueIvt.Value = 255;
            M2DScrBinaryValueIvt.ValueChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrBCkb
            // 
            M2DScrBCkb.AutoSize = true;
            M2DScrBCkb.Location = new Point(109, 135);
            M2DScrBCkb.Name = "M2DScrBCkb";
            M2DScrBCkb.Size = new Size(35, 21);
            M2DScrBCkb.TabIndex = 42;
            M2DScrBCkb.Text = "B";
            M2DScrBCkb.UseVisualStyleBackColor = true;
            M2DScrBCkb.CheckedChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrGCkb
            // 
            M2DScrGCkb.AutoSize = true;
            M2DScrGCkb.Location = new Point(67, 135);
            M2DScrGCkb.Name = "M2DScrGCkb";
            M2DScrGCkb.Size = new Size(36, 21);
            M2DScrGCkb.TabIndex = 41;
            M2DScrGCkb.Text = "G";
            M2DScrGCkb.UseVisualStyleBackColor = true;
            M2DScrGCkb.CheckedChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrRCkb
            // 
            M2DScrRCkb.AutoSize = true;
            M2DScrRCkb.Location = new Point(26, 135);
            M2DScrRCkb.Name = "M2DScrRCkb";
            M2DScrRCkb.Size = new Size(35, 21);
            M2DScrRCkb.TabIndex = 40;
            M2DScrRCkb.Text = "R";
            M2DScrRCkb.UseVisualStyleBackColor = true;
            M2DScrRCkb.CheckedChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrVMirrorCkb
            // 
            M2DScrVMirrorCkb.AutoSize = true;
            M2DScrVMirrorCkb.Location = new Point(135, 109);
            M2DScrVMirrorCkb.Name = "M2DScrVMirrorCkb";
            M2DScrVMirrorCkb.Size = new Size(77, 21);
            M2DScrVMirrorCkb.TabIndex = 39;
            M2DScrVMirrorCkb.Text = "V Mirror";
            M2DScrVMirrorCkb.UseVisualStyleBackColor = true;
            M2DScrVMirrorCkb.CheckedChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrHMirrorCkb
            // 
            M2DScrHMirrorCkb.AutoSize = true;
            M2DScrHMirrorCkb.Location = new Point(26, 109);
            M2DScrHMirrorCkb.Name = "M2DScrHMirrorCkb";
            M2DScrHMirrorCkb.Size = new Size(78, 21);
            M2DScrHMirrorCkb.TabIndex = 38;
            M2DScrHMirrorCkb.Text = "H Mirror";
            M2DScrHMirrorCkb.UseVisualStyleBackColor = true;
            M2DScrHMirrorCkb.CheckedChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrDirectionCbx
            // 
            M2DScrDirectionCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            M2DScrDirectionCbx.FormattingEnabled = true;
            M2DScrDirectionCbx.Location = new Point(129, 72);
            M2DScrDirectionCbx.Name = "M2DScrDirectionCbx";
            M2DScrDirectionCbx.Size = new Size(180, 25);
            M2DScrDirectionCbx.TabIndex = 36;
            M2DScrDirectionCbx.SelectedIndexChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DScrTypeCbx
            // 
            M2DScrTypeCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            M2DScrTypeCbx.FormattingEnabled = true;
            M2DScrTypeCbx.Location = new Point(129, 41);
            M2DScrTypeCbx.Name = "M2DScrTypeCbx";
            M2DScrTypeCbx.Size = new Size(180, 25);
            M2DScrTypeCbx.TabIndex = 34;
            M2DScrTypeCbx.SelectedIndexChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DRLSettingPnl
            // 
            M2DRLSettingPnl.AutoSize = true;
            M2DRLSettingPnl.Controls.Add(M2DRLSettingCommonPnl);
            M2DRLSettingPnl.Controls.Add(M2DRlSettingLbl);
            M2DRLSettingPnl.Dock = DockStyle.Top;
            M2DRLSettingPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            M2DRLSettingPnl.Location = new Point(0, 285);
            M2DRLSettingPnl.Name = "M2DRLSettingPnl";
            M2DRLSettingPnl.Size = new Size(333, 495);
            M2DRLSettingPnl.TabIndex = 8;
            // 
            // M2DRLSettingCommonPnl
            // 
            M2DRLSettingCommonPnl.AutoSize = true;
            M2DRLSettingCommonPnl.Controls.Add(RLIndicatorPnl);
            M2DRLSettingCommonPnl.Dock = DockStyle.Top;
            M2DRLSettingCommonPnl.Location = new Point(0, 25);
            M2DRLSettingCommonPnl.Name = "M2DRLSettingCommonPnl";
            M2DRLSettingCommonPnl.Padding = new Padding(15);
            M2DRLSettingCommonPnl.Size = new Size(333, 470);
            M2DRLSettingCommonPnl.TabIndex = 35;
            // 
            // RLIndicatorPnl
            // 
            RLIndicatorPnl.Controls.Add(RLIndicator);
            RLIndicatorPnl.Dock = DockStyle.Top;
            RLIndicatorPnl.Location = new Point(15, 15);
            RLIndicatorPnl.Name = "RLIndicatorPnl";
            RLIndicatorPnl.Size = new Size(303, 440);
            RLIndicatorPnl.TabIndex = 34;
            // 
            // RLIndicator
            // 
            RLIndicator.A0En = false;
            RLIndicator.A1En = false;
            RLIndicator.A2En = false;
            RLIndicator.A3En = false;
            RLIndicator.A4En = false;
            RLIndicator.A5En = false;
            RLIndicator.A6En = false;
            RLIndicator.A7En = false;
            RLIndicator.BEn = false;
            RLIndicator.Dock = DockStyle.Fill;
            RLIndicator.Font = new Font("Microsoft YaHei", 9f);
            RLIndicator.GEn = false;
            RLIndicator.IREn = false;
            RLIndicator.Location = new Point(0, 0);
            RLIndicator.Name = "RLIndicator";
            RLIndicator.REn = false;
            RLIndicator.Size = new Size(303, 440);
            RLIndicator.TabIndex = 0;
            RLIndicator.UVEn = false;
            RLIndicator.ValueChanged += new System.EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DRlSettingLbl
            // 
            M2DRlSettingLbl.BackColor = Color.FromArgb(53, 117, 159);
            M2DRlSettingLbl.Dock = DockStyle.Top;
            M2DRlSettingLbl.Font = new Font("Microsoft YaHei", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            M2DRlSettingLbl.ForeColor = Color.White;
            M2DRlSettingLbl.Location = new Point(0, 0);
            M2DRlSettingLbl.Name = "M2DRlSettingLbl";
            M2DRlSettingLbl.Size = new Size(333, 25);
            M2DRlSettingLbl.TabIndex = 32;
            M2DRlSettingLbl.Text = " ● Ring Light Setting";
            M2DRlSettingLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ColorModeSettingPnl
            // 
            ColorModeSettingPnl.AutoSize = true;
            ColorModeSettingPnl.Controls.Add(GraySettingPnl);
            ColorModeSettingPnl.Dock = DockStyle.Top;
            ColorModeSettingPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            ColorModeSettingPnl.Location = new Point(0, 50);
            ColorModeSettingPnl.Name = "ColorModeSettingPnl";
            ColorModeSettingPnl.Size = new Size(333, 235);
            ColorModeSettingPnl.TabIndex = 7;
            // 
            // GraySettingPnl
            // 
            GraySettingPnl.AutoSize = true;
            GraySettingPnl.Controls.Add(panel5);
            GraySettingPnl.Controls.Add(M2DMONOExposureLbl);
            GraySettingPnl.Controls.Add(panel4);
            GraySettingPnl.Controls.Add(M2DMONOHdrReptLbl);
            GraySettingPnl.Controls.Add(panel1);
            GraySettingPnl.Controls.Add(M2DMONOLightSelLbl);
            GraySettingPnl.Dock = DockStyle.Top;
            GraySettingPnl.Location = new Point(0, 0);
            GraySettingPnl.Name = "GraySettingPnl";
            GraySettingPnl.Size = new Size(333, 235);
            GraySettingPnl.TabIndex = 70;
            // 
            // panel5
            // 
            panel5.Controls.Add(Mono2DExpIFsi);
            panel5.Dock = DockStyle.Top;
            panel5.Location = new Point(0, 185);
            panel5.Name = "panel5";
            panel5.Size = new Size(333, 50);
            panel5.TabIndex = 76;
            // 
            // Mono2DExpIFsi
            // 
            Mono2DExpIFsi.AutoSize = true;
            Mono2DExpIFsi.BackColor = Color.Transparent;
            Mono2DExpIFsi.Digits = 1;
            Mono2DExpIFsi.Dock = DockStyle.Fill;
            Mono2DExpIFsi.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Mono2DExpIFsi.IsReadOnly = false;
            Mono2DExpIFsi.LabelText = "ExpI:";
            Mono2DExpIFsi.Location = new Point(0, 0);
            Mono2DExpIFsi.Margin = new Padding(3, 4, 3, 4);
            Mono2DExpIFsi.MaxValue = (0F);
            Mono2DExpIFsi.MinValue = (0.1F);
            Mono2DExpIFsi.Name = "Mono2DExpIFsi";
            Mono2DExpIFsi.Size = new Size(333, 50);
            Mono2DExpIFsi.TabIndex = 70;
            Mono2DExpIFsi.TotalIndex = 1000;
            Mono2DExpIFsi.Value = 50F;
            Mono2DExpIFsi.ValueIncrement = 0.1F;
            Mono2DExpIFsi.ValueChanged += new System.EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DMONOExposureLbl
            // 
            M2DMONOExposureLbl.BackColor = Color.FromArgb(53, 117, 159);
            M2DMONOExposureLbl.Dock = DockStyle.Top;
            M2DMONOExposureLbl.Font = new Font("Microsoft YaHei", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            M2DMONOExposureLbl.ForeColor = Color.White;
            M2DMONOExposureLbl.Location = new Point(0, 160);
            M2DMONOExposureLbl.Name = "M2DMONOExposureLbl";
            M2DMONOExposureLbl.Size = new Size(333, 25);
            M2DMONOExposureLbl.TabIndex = 75;
            M2DMONOExposureLbl.Text = " ● Exposure Intensity";
            M2DMONOExposureLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            panel4.Controls.Add(M2DMonoHDRCbb);
            panel4.Controls.Add(M2DMonoRPTCbb);
            panel4.Controls.Add(M2DMONOHdrLbl);
            panel4.Controls.Add(M2DMONOReptLbl);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(0, 110);
            panel4.Name = "panel4";
            panel4.Size = new Size(333, 50);
            panel4.TabIndex = 74;
            // 
            // M2DMonoHDRCbb
            // 
            M2DMonoHDRCbb.DropDownStyle = ComboBoxStyle.DropDownList;
            M2DMonoHDRCbb.FormattingEnabled = true;
            M2DMonoHDRCbb.Location = new Point(72, 13);
            M2DMonoHDRCbb.Name = "M2DMonoHDRCbb";
            M2DMonoHDRCbb.Size = new Size(80, 25);
            M2DMonoHDRCbb.TabIndex = 67;
            M2DMonoHDRCbb.SelectedIndexChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DMonoRPTCbb
            // 
            M2DMonoRPTCbb.DropDownStyle = ComboBoxStyle.DropDownList;
            M2DMonoRPTCbb.FormattingEnabled = true;
            M2DMonoRPTCbb.Location = new Point(230, 13);
            M2DMonoRPTCbb.Name = "M2DMonoRPTCbb";
            M2DMonoRPTCbb.Size = new Size(80, 25);
            M2DMonoRPTCbb.TabIndex = 69;
            M2DMonoRPTCbb.SelectedIndexChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DMONOHdrLbl
            // 
            M2DMONOHdrLbl.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            M2DMONOHdrLbl.Location = new Point(36, 16);
            M2DMONOHdrLbl.Name = "M2DMONOHdrLbl";
            M2DMONOHdrLbl.Size = new Size(50, 19);
            M2DMONOHdrLbl.TabIndex = 66;
            M2DMONOHdrLbl.Text = "HDR:";
            // 
            // M2DMONOReptLbl
            // 
            M2DMONOReptLbl.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            M2DMONOReptLbl.Location = new Point(173, 16);
            M2DMONOReptLbl.Name = "M2DMONOReptLbl";
            M2DMONOReptLbl.Size = new Size(62, 19);
            M2DMONOReptLbl.TabIndex = 68;
            M2DMONOReptLbl.Text = "RPT:";
            // 
            // M2DMONOHdrReptLbl
            // 
            M2DMONOHdrReptLbl.BackColor = Color.FromArgb(53, 117, 159);
            M2DMONOHdrReptLbl.Dock = DockStyle.Top;
            M2DMONOHdrReptLbl.Font = new Font("Microsoft YaHei", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            M2DMONOHdrReptLbl.ForeColor = Color.White;
            M2DMONOHdrReptLbl.Location = new Point(0, 85);
            M2DMONOHdrReptLbl.Name = "M2DMONOHdrReptLbl";
            M2DMONOHdrReptLbl.Size = new Size(333, 25);
            M2DMONOHdrReptLbl.TabIndex = 73;
            M2DMONOHdrReptLbl.Text = " ● HDR && Repeat";
            M2DMONOHdrReptLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            panel1.AutoSize = true;
            panel1.Controls.Add(tableLayoutPanel6);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 25);
            panel1.Name = "panel1";
            panel1.Size = new Size(333, 60);
            panel1.TabIndex = 72;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 4;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 89F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 89F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 89F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.Controls.Add(M2DMONORingLightRbt, 0, 0);
            tableLayoutPanel6.Controls.Add(M2DMONONoLightRbt, 3, 0);
            tableLayoutPanel6.Controls.Add(M2DMONOScreenRbt, 1, 0);
            tableLayoutPanel6.Controls.Add(M2DMONOEXLRbt, 2, 0);
            tableLayoutPanel6.Dock = DockStyle.Top;
            tableLayoutPanel6.Location = new Point(0, 0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tableLayoutPanel6.Size = new Size(333, 60);
            tableLayoutPanel6.TabIndex = 68;
            // 
            // M2DMONORingLightRbt
            // 
            M2DMONORingLightRbt.Appearance = Appearance.Button;
            M2DMONORingLightRbt.AutoSize = true;
            M2DMONORingLightRbt.CheckedBackColor = Color.DimGray;
            M2DMONORingLightRbt.CheckedForeColor = Color.Transparent;
            M2DMONORingLightRbt.CheckedImage = global::ZalmeTo.Properties.Resources.RL_light_32px;
            M2DMONORingLightRbt.Dock = DockStyle.Fill;
            M2DMONORingLightRbt.FlatAppearance.BorderSize = 0;
            M2DMONORingLightRbt.FlatAppearance.CheckedBackColor = Color.Black;
            M2DMONORingLightRbt.FlatStyle = FlatStyle.Flat;
            M2DMONORingLightRbt.Image = global::ZalmeTo.Properties.Resources.RL_dark_32px;
            M2DMONORingLightRbt.Location = new Point(3, 3);
            M2DMONORingLightRbt.Name = "M2DMONORingLightRbt";
            M2DMONORingLightRbt.Size = new Size(83, 54);
            M2DMONORingLightRbt.TabIndex = 4;
            M2DMONORingLightRbt.TabStop = true;
            M2DMONORingLightRbt.Text = "RL";
            M2DMONORingLightRbt.TextAlign = ContentAlignment.MiddleCenter;
            M2DMONORingLightRbt.TextImageRelation = TextImageRelation.ImageAboveText;
            M2DMONORingLightRbt.UncheckedBackColor = Color.Transparent;
            M2DMONORingLightRbt.UncheckedForeColor = Color.Black;
            M2DMONORingLightRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.RL_dark_32px;
            M2DMONORingLightRbt.UseVisualStyleBackColor = true;
            M2DMONORingLightRbt.CheckedChanged += new System.EventHandler(this.M2DMONORingLightRbt_CheckedChanged);
            // 
            // M2DMONONoLightRbt
            // 
            M2DMONONoLightRbt.Appearance = Appearance.Button;
            M2DMONONoLightRbt.AutoSize = true;
            M2DMONONoLightRbt.CheckedBackColor = Color.DimGray;
            M2DMONONoLightRbt.CheckedForeColor = Color.Transparent;
            M2DMONONoLightRbt.CheckedImage = global::ZalmeTo.Properties.Resources.Black_light_32px;
            M2DMONONoLightRbt.Dock = DockStyle.Fill;
            M2DMONONoLightRbt.FlatAppearance.BorderSize = 0;
            M2DMONONoLightRbt.FlatStyle = FlatStyle.Flat;
            M2DMONONoLightRbt.Image = global::ZalmeTo.Properties.Resources.Black_dark_32px;
            M2DMONONoLightRbt.Location = new Point(270, 3);
            M2DMONONoLightRbt.Name = "M2DMONONoLightRbt";
            M2DMONONoLightRbt.Size = new Size(60, 54);
            M2DMONONoLightRbt.TabIndex = 7;
            M2DMONONoLightRbt.TabStop = true;
            M2DMONONoLightRbt.Text = "Black";
            M2DMONONoLightRbt.TextAlign = ContentAlignment.MiddleCenter;
            M2DMONONoLightRbt.TextImageRelation = TextImageRelation.ImageAboveText;
            M2DMONONoLightRbt.UncheckedBackColor = Color.Transparent;
            M2DMONONoLightRbt.UncheckedForeColor = Color.Black;
            M2DMONONoLightRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.Black_dark_32px;
            M2DMONONoLightRbt.UseVisualStyleBackColor = true;
            M2DMONONoLightRbt.CheckedChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DMONOScreenRbt
            // 
            M2DMONOScreenRbt.Appearance = Appearance.Button;
            M2DMONOScreenRbt.AutoSize = true;
            M2DMONOScreenRbt.CheckedBackColor = Color.DimGray;
            M2DMONOScreenRbt.CheckedForeColor = Color.Transparent;
            M2DMONOScreenRbt.CheckedImage = global::ZalmeTo.Properties.Resources.Screen_light_32px;
            M2DMONOScreenRbt.Dock = DockStyle.Fill;
            M2DMONOScreenRbt.FlatAppearance.BorderSize = 0;
            M2DMONOScreenRbt.FlatStyle = FlatStyle.Flat;
            M2DMONOScreenRbt.Image = global::ZalmeTo.Properties.Resources.Screen_dark_32px;
            M2DMONOScreenRbt.Location = new Point(92, 3);
            M2DMONOScreenRbt.Name = "M2DMONOScreenRbt";
            M2DMONOScreenRbt.Size = new Size(83, 54);
            M2DMONOScreenRbt.TabIndex = 5;
            M2DMONOScreenRbt.TabStop = true;
            M2DMONOScreenRbt.Text = "Screen";
            M2DMONOScreenRbt.TextAlign = ContentAlignment.MiddleCenter;
            M2DMONOScreenRbt.TextImageRelation = TextImageRelation.ImageAboveText;
            M2DMONOScreenRbt.UncheckedBackColor = Color.Transparent;
            M2DMONOScreenRbt.UncheckedForeColor = Color.Black;
            M2DMONOScreenRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.Screen_dark_32px;
            M2DMONOScreenRbt.UseVisualStyleBackColor = true;
            M2DMONOScreenRbt.CheckedChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DMONOEXLRbt
            // 
            M2DMONOEXLRbt.Appearance = Appearance.Button;
            M2DMONOEXLRbt.AutoSize = true;
            M2DMONOEXLRbt.CheckedBackColor = Color.DimGray;
            M2DMONOEXLRbt.CheckedForeColor = Color.Transparent;
            M2DMONOEXLRbt.CheckedImage = global::ZalmeTo.Properties.Resources.EXL_light_32px;
            M2DMONOEXLRbt.Dock = DockStyle.Fill;
            M2DMONOEXLRbt.FlatAppearance.BorderSize = 0;
            M2DMONOEXLRbt.FlatStyle = FlatStyle.Flat;
            M2DMONOEXLRbt.Image = global::ZalmeTo.Properties.Resources.EXL_dark_32px;
            M2DMONOEXLRbt.Location = new Point(181, 3);
            M2DMONOEXLRbt.Name = "M2DMONOEXLRbt";
            M2DMONOEXLRbt.Size = new Size(83, 54);
            M2DMONOEXLRbt.TabIndex = 6;
            M2DMONOEXLRbt.TabStop = true;
            M2DMONOEXLRbt.Text = "EXL";
            M2DMONOEXLRbt.TextAlign = ContentAlignment.MiddleCenter;
            M2DMONOEXLRbt.TextImageRelation = TextImageRelation.ImageAboveText;
            M2DMONOEXLRbt.UncheckedBackColor = Color.Transparent;
            M2DMONOEXLRbt.UncheckedForeColor = Color.Black;
            M2DMONOEXLRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.EXL_dark_32px;
            M2DMONOEXLRbt.UseVisualStyleBackColor = true;
            M2DMONOEXLRbt.CheckedChanged += new EventHandler(this.Mono2DSettingsChangedHandler);
            // 
            // M2DMONOLightSelLbl
            // 
            M2DMONOLightSelLbl.BackColor = Color.FromArgb(53, 117, 159);
            M2DMONOLightSelLbl.Dock = DockStyle.Top;
            M2DMONOLightSelLbl.Font = new Font("Microsoft YaHei", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            M2DMONOLightSelLbl.ForeColor = Color.White;
            M2DMONOLightSelLbl.Location = new Point(0, 0);
            M2DMONOLightSelLbl.Name = "M2DMONOLightSelLbl";
            M2DMONOLightSelLbl.Size = new Size(333, 25);
            M2DMONOLightSelLbl.TabIndex = 71;
            M2DMONOLightSelLbl.Text = " ● Light Selection";
            M2DMONOLightSelLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Mono2DLbl
            // 
            Mono2DLbl.BackColor = Color.Black;
            Mono2DLbl.Dock = DockStyle.Top;
            Mono2DLbl.Font = new Font("Microsoft YaHei", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            Mono2DLbl.ForeColor = Color.White;
            Mono2DLbl.Location = new Point(0, 0);
            Mono2DLbl.Name = "Mono2DLbl";
            Mono2DLbl.Size = new Size(333, 50);
            Mono2DLbl.TabIndex = 2;
            Mono2DLbl.Text = "   Mono 2D Setting";
            Mono2DLbl.TextAlign = ContentAlignment.MiddleLeft;
            Mono2DLbl.Visible = false;
            // 
            // WorkingModePnl
            // 
            WorkingModePnl.AutoSize = true;
            WorkingModePnl.BackgroundImage = global::ZalmeTo.Properties.Resources.FillingBG1;
            WorkingModePnl.BorderStyle = BorderStyle.Fixed3D;
            WorkingModePnl.Controls.Add(WorkingModeTlp);
            WorkingModePnl.Controls.Add(WorkingModeLbl);
            WorkingModePnl.Dock = DockStyle.Top;
            WorkingModePnl.ForeColor = System.Drawing.SystemColors.ControlText;
            WorkingModePnl.Location = new Point(0, 0);
            WorkingModePnl.Name = "WorkingModePnl";
            WorkingModePnl.Size = new Size(356, 135);
            WorkingModePnl.TabIndex = 4;
            // 
            // WorkingModeTlp
            // 
            WorkingModeTlp.BackColor = Color.Transparent;
            WorkingModeTlp.ColumnCount = 4;
            WorkingModeTlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 26.53774F));
            WorkingModeTlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24.17405F));
            WorkingModeTlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24.71126F));
            WorkingModeTlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24.57695F));
            WorkingModeTlp.Controls.Add(WorkingModeMono2DRbt, 0, 0);
            WorkingModeTlp.Controls.Add(WorkingModeRawEnCkb, 0, 1);
            WorkingModeTlp.Controls.Add(WorkingModeColor2DRbt, 1, 0);
            WorkingModeTlp.Controls.Add(WorkingModeDefRbt, 3, 0);
            WorkingModeTlp.Controls.Add(WorkingModePhtRbt, 2, 0);
            WorkingModeTlp.Dock = DockStyle.Top;
            WorkingModeTlp.Location = new Point(0, 25);
            WorkingModeTlp.Name = "WorkingModeTlp";
            WorkingModeTlp.RowCount = 2;
            WorkingModeTlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            WorkingModeTlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            WorkingModeTlp.Size = new Size(352, 106);
            WorkingModeTlp.TabIndex = 22;
            // 
            // WorkingModeMono2DRbt
            // 
            WorkingModeMono2DRbt.Appearance = Appearance.Button;
            WorkingModeMono2DRbt.AutoSize = true;
            WorkingModeMono2DRbt.BackColor = Color.Transparent;
            WorkingModeMono2DRbt.CheckAlign = ContentAlignment.BottomCenter;
            WorkingModeMono2DRbt.CheckedBackColor = Color.DimGray;
            WorkingModeMono2DRbt.CheckedForeColor = Color.Transparent;
            WorkingModeMono2DRbt.CheckedImage = global::ZalmeTo.Properties.Resources.Mono_2D_32px_1_light;
            WorkingModeMono2DRbt.Dock = DockStyle.Fill;
            WorkingModeMono2DRbt.FlatAppearance.BorderSize = 0;
            WorkingModeMono2DRbt.FlatAppearance.CheckedBackColor = Color.DarkGray;
            WorkingModeMono2DRbt.FlatStyle = FlatStyle.Flat;
            WorkingModeMono2DRbt.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            WorkingModeMono2DRbt.ForeColor = Color.Black;
            WorkingModeMono2DRbt.Image = global::ZalmeTo.Properties.Resources.Mono_2D_32px_dark;
            WorkingModeMono2DRbt.ImageAlign = ContentAlignment.TopCenter;
            WorkingModeMono2DRbt.Location = new Point(2, 2);
            WorkingModeMono2DRbt.Margin = new Padding(2);
            WorkingModeMono2DRbt.Name = "WorkingModeMono2DRbt";
            WorkingModeMono2DRbt.Padding = new Padding(5, 2, 5, 2);
            WorkingModeMono2DRbt.Size = new Size(89, 62);
            WorkingModeMono2DRbt.TabIndex = 3;
            WorkingModeMono2DRbt.TabStop = true;
            WorkingModeMono2DRbt.Text = "Mono 2D";
            WorkingModeMono2DRbt.TextAlign = ContentAlignment.BottomCenter;
            WorkingModeMono2DRbt.TextImageRelation = TextImageRelation.ImageAboveText;
            WorkingModeMono2DRbt.UncheckedBackColor = Color.Transparent;
            WorkingModeMono2DRbt.UncheckedForeColor = Color.Black;
            WorkingModeMono2DRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.Mono_2D_32px_dark;
            WorkingModeMono2DRbt.UseVisualStyleBackColor = false;
            WorkingModeMono2DRbt.CheckedChanged += new System.EventHandler(this.BasicSettingsChangeHandler);
            // 
            // WorkingModeRawEnCkb
            // 
            WorkingModeRawEnCkb.AutoSize = true;
            WorkingModeRawEnCkb.BackColor = Color.Gainsboro;
            WorkingModeRawEnCkb.CheckedBackColor = Color.Violet;
            WorkingModeRawEnCkb.CheckedForeColor = Color.White;
            WorkingModeTlp.SetColumnSpan(WorkingModeRawEnCkb, 4);
            WorkingModeRawEnCkb.Dock = DockStyle.Fill;
            WorkingModeRawEnCkb.Font = new Font("Microsoft YaHei", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            WorkingModeRawEnCkb.ForeColor = Color.Black;
            WorkingModeRawEnCkb.Location = new Point(3, 69);
            WorkingModeRawEnCkb.Name = "WorkingModeRawEnCkb";
            WorkingModeRawEnCkb.Padding = new Padding(130, 0, 0, 0);
            WorkingModeRawEnCkb.Size = new Size(346, 34);
            WorkingModeRawEnCkb.TabIndex = 20;
            WorkingModeRawEnCkb.Text = "Raw Image";
            WorkingModeRawEnCkb.UncheckeBackColor = Color.Gainsboro;
            WorkingModeRawEnCkb.UncheckeForeColor = Color.Black;
            WorkingModeRawEnCkb.UseVisualStyleBackColor = false;
            WorkingModeRawEnCkb.CheckedChanged += new System.EventHandler(this.BasicSettingsChangeHandler);
            // 
            // WorkingModeColor2DRbt
            // 
            WorkingModeColor2DRbt.Appearance = Appearance.Button;
            WorkingModeColor2DRbt.AutoSize = true;
            WorkingModeColor2DRbt.BackColor = Color.Transparent;
            WorkingModeColor2DRbt.CheckAlign = ContentAlignment.BottomCenter;
            WorkingModeColor2DRbt.CheckedBackColor = Color.FromArgb(200, 100, 100);
            WorkingModeColor2DRbt.CheckedForeColor = Color.Transparent;
            WorkingModeColor2DRbt.CheckedImage = global::ZalmeTo.Properties.Resources.Color_2D_32px_1_light;
            WorkingModeColor2DRbt.Dock = DockStyle.Fill;
            WorkingModeColor2DRbt.FlatAppearance.BorderSize = 0;
            WorkingModeColor2DRbt.FlatAppearance.CheckedBackColor = Color.FromArgb(200, 100, 100);
            WorkingModeColor2DRbt.FlatStyle = FlatStyle.Flat;
            WorkingModeColor2DRbt.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            WorkingModeColor2DRbt.Image = global::ZalmeTo.Properties.Resources.Color_2D_32px_dark;
            WorkingModeColor2DRbt.ImageAlign = ContentAlignment.TopCenter;
            WorkingModeColor2DRbt.Location = new Point(95, 2);
            WorkingModeColor2DRbt.Margin = new Padding(2);
            WorkingModeColor2DRbt.Name = "WorkingModeColor2DRbt";
            WorkingModeColor2DRbt.Padding = new Padding(5, 2, 5, 2);
            WorkingModeColor2DRbt.Size = new Size(81, 62);
            WorkingModeColor2DRbt.TabIndex = 21;
            WorkingModeColor2DRbt.TabStop = true;
            WorkingModeColor2DRbt.Text = "Color 2D";
            WorkingModeColor2DRbt.TextAlign = ContentAlignment.BottomCenter;
            WorkingModeColor2DRbt.TextImageRelation = TextImageRelation.ImageAboveText;
            WorkingModeColor2DRbt.UncheckedBackColor = Color.Transparent;
            WorkingModeColor2DRbt.UncheckedForeColor = Color.Black;
            WorkingModeColor2DRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.Color_2D_32px_dark;
            WorkingModeColor2DRbt.UseVisualStyleBackColor = false;
            WorkingModeColor2DRbt.CheckedChanged += new System.EventHandler(this.BasicSettingsChangeHandler);
            // 
            // WorkingModeDefRbt
            // 
            WorkingModeDefRbt.Appearance = Appearance.Button;
            WorkingModeDefRbt.AutoSize = true;
            WorkingModeDefRbt.BackColor = Color.Transparent;
            WorkingModeDefRbt.CheckAlign = ContentAlignment.BottomCenter;
            WorkingModeDefRbt.CheckedBackColor = Color.FromArgb(100, 100, 200);
            WorkingModeDefRbt.CheckedForeColor = Color.Transparent;
            WorkingModeDefRbt.CheckedImage = global::ZalmeTo.Properties.Resources.Deflectometry_32px_1_light;
            WorkingModeDefRbt.Dock = DockStyle.Fill;
            WorkingModeDefRbt.FlatAppearance.BorderSize = 0;
            WorkingModeDefRbt.FlatAppearance.CheckedBackColor = Color.FromArgb(100, 100, 200);
            WorkingModeDefRbt.FlatStyle = FlatStyle.Flat;
            WorkingModeDefRbt.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            WorkingModeDefRbt.Image = global::ZalmeTo.Properties.Resources.Deflectometry_32px_dark;
            WorkingModeDefRbt.ImageAlign = ContentAlignment.TopCenter;
            WorkingModeDefRbt.Location = new Point(266, 2);
            WorkingModeDefRbt.Margin = new Padding(2);
            WorkingModeDefRbt.Name = "WorkingModeDefRbt";
            WorkingModeDefRbt.Padding = new Padding(5, 2, 5, 2);
            WorkingModeDefRbt.Size = new Size(84, 62);
            WorkingModeDefRbt.TabIndex = 5;
            WorkingModeDefRbt.TabStop = true;
            WorkingModeDefRbt.Text = "Def.";
            WorkingModeDefRbt.TextAlign = ContentAlignment.BottomCenter;
            WorkingModeDefRbt.TextImageRelation = TextImageRelation.ImageAboveText;
            WorkingModeDefRbt.UncheckedBackColor = Color.Transparent;
            WorkingModeDefRbt.UncheckedForeColor = Color.Black;
            WorkingModeDefRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.Deflectometry_32px_dark;
            WorkingModeDefRbt.UseVisualStyleBackColor = false;
            WorkingModeDefRbt.CheckedChanged += new System.EventHandler(this.BasicSettingsChangeHandler);
            // 
            // WorkingModeLbl
            // 
            WorkingModeLbl.BackColor = Color.FromArgb(53, 117, 159);
            WorkingModeLbl.Dock = DockStyle.Top;
            WorkingModeLbl.Font = new Font("Microsoft YaHei", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            WorkingModeLbl.ForeColor = Color.White;
            WorkingModeLbl.Location = new Point(0, 0);
            WorkingModeLbl.Name = "WorkingModeLbl";
            WorkingModeLbl.Size = new Size(352, 25);
            WorkingModeLbl.TabIndex = 2;
            WorkingModeLbl.Text = " ● Working Mode";
            WorkingModeLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SensorSettingsTbp
            // 
            SensorSettingsTbp.AutoScroll = true;
            SensorSettingsTbp.BackgroundImage = global::ZalmeTo.Properties.Resources.FillingBG1;
            SensorSettingsTbp.Controls.Add(panel44);
            SensorSettingsTbp.Controls.Add(SensorSettingsPnl);
            SensorSettingsTbp.Location = new Point(4, 29);
            SensorSettingsTbp.Name = "SensorSettingsTbp";
            SensorSettingsTbp.Padding = new Padding(3);
            SensorSettingsTbp.Size = new Size(356, 789);
            SensorSettingsTbp.TabIndex = 3;
            SensorSettingsTbp.Text = "Sensor";
            SensorSettingsTbp.UseVisualStyleBackColor = true;
            // 
            // panel44
            // 
            panel44.Controls.Add(panel46);
            panel44.Controls.Add(ImageFlipLbl);
            panel44.Dock = DockStyle.Top;
            panel44.Location = new Point(3, 635);
            panel44.Name = "panel44";
            panel44.Size = new Size(350, 84);
            panel44.TabIndex = 55;
            // 
            // panel46
            // 
            panel46.Controls.Add(ImageFlipYCkb);
            panel46.Controls.Add(ImageFlipXCkb);
            panel46.Dock = DockStyle.Top;
            panel46.Location = new Point(0, 25);
            panel46.Name = "panel46";
            panel46.Size = new Size(350, 54);
            panel46.TabIndex = 51;
            // 
            // ImageFlipYCkb
            // 
            ImageFlipYCkb.AutoSize = true;
            ImageFlipYCkb.Font = new Font("Microsoft YaHei", 9F);
            ImageFlipYCkb.Location = new Point(24, 32);
            ImageFlipYCkb.Name = "ImageFlipYCkb";
            ImageFlipYCkb.Size = new Size(58, 21);
            ImageFlipYCkb.TabIndex = 1;
            ImageFlipYCkb.Text = "Y Flip";
            ImageFlipYCkb.UseVisualStyleBackColor = true;
            ImageFlipYCkb.CheckedChanged += new System.EventHandler(this.ImageFlipYCkb_CheckedChanged);
            // 
            // ImageFlipXCkb
            // 
            ImageFlipXCkb.AutoSize = true;
            ImageFlipXCkb.Font = new Font("Microsoft YaHei", 9F);
            ImageFlipXCkb.Location = new Point(24, 3);
            ImageFlipXCkb.Name = "ImageFlipXCkb";
            ImageFlipXCkb.Size = new Size(59, 21);
            ImageFlipXCkb.TabIndex = 0;
            ImageFlipXCkb.Text = "X Flip";
            ImageFlipXCkb.UseVisualStyleBackColor = true;
            ImageFlipXCkb.CheckedChanged += new System.EventHandler(this.ImageFlipXCkb_CheckedChanged);
            // 
            // ImageFlipLbl
            // 
            ImageFlipLbl.BackColor = Color.FromArgb(53, 117, 159);
            ImageFlipLbl.Dock = DockStyle.Top;
            ImageFlipLbl.Font = new Font("Microsoft YaHei", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            ImageFlipLbl.ForeColor = Color.White;
            ImageFlipLbl.Location = new Point(0, 0);
            ImageFlipLbl.Name = "ImageFlipLbl";
            ImageFlipLbl.Size = new Size(350, 25);
            ImageFlipLbl.TabIndex = 49;
            ImageFlipLbl.Text = " ● Image Flip";
            ImageFlipLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SensorSettingsPnl
            // 
            SensorSettingsPnl.AutoScroll = true;
            SensorSettingsPnl.AutoSize = true;
            SensorSettingsPnl.BorderStyle = BorderStyle.FixedSingle;
            SensorSettingsPnl.Controls.Add(SoftwareTriggerDelayPnl);
            SensorSettingsPnl.Controls.Add(AutoSleepPnl);
            SensorSettingsPnl.Controls.Add(ROIPnl);
            SensorSettingsPnl.Controls.Add(GainPnl);
            SensorSettingsPnl.Controls.Add(PixelBinningPnl);
            SensorSettingsPnl.Dock = DockStyle.Top;
            SensorSettingsPnl.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            SensorSettingsPnl.Location = new Point(3, 3);
            SensorSettingsPnl.Name = "SensorSettingsPnl";
            SensorSettingsPnl.Size = new Size(350, 632);
            SensorSettingsPnl.TabIndex = 1;
            // 
            // SoftwareTriggerDelayPnl
            // 
            SoftwareTriggerDelayPnl.Controls.Add(SoftwareTriggerDelayEnPnl);
            SoftwareTriggerDelayPnl.Controls.Add(SoftwareTriggerDelayIsiPnl);
            SoftwareTriggerDelayPnl.Controls.Add(SoftwareTriggerDelayLbl);
            SoftwareTriggerDelayPnl.Dock = DockStyle.Top;
            SoftwareTriggerDelayPnl.Location = new Point(0, 525);
            SoftwareTriggerDelayPnl.Name = "SoftwareTriggerDelayPnl";
            SoftwareTriggerDelayPnl.Size = new Size(348, 105);
            SoftwareTriggerDelayPnl.TabIndex = 54;
            // 
            // SoftwareTriggerDelayEnPnl
            // 
            SoftwareTriggerDelayEnPnl.BackColor = Color.Transparent;
            SoftwareTriggerDelayEnPnl.Controls.Add(SoftwareTriggerDelayEnCkb);
            SoftwareTriggerDelayEnPnl.Dock = DockStyle.Top;
            SoftwareTriggerDelayEnPnl.Location = new Point(0, 75);
            SoftwareTriggerDelayEnPnl.Name = "SoftwareTriggerDelayEnPnl";
            SoftwareTriggerDelayEnPnl.Size = new Size(348, 30);
            SoftwareTriggerDelayEnPnl.TabIndex = 52;
            // 
            // SoftwareTriggerDelayEnCkb
            // 
            SoftwareTriggerDelayEnCkb.AutoSize = true;
            SoftwareTriggerDelayEnCkb.BackColor = Color.Transparent;
            SoftwareTriggerDelayEnCkb.ForeColor = Color.Black;
            SoftwareTriggerDelayEnCkb.Location = new Point(94, 0);
            SoftwareTriggerDelayEnCkb.Name = "SoftwareTriggerDelayEnCkb";
            SoftwareTriggerDelayEnCkb.Size = new Size(66, 21);
            SoftwareTriggerDelayEnCkb.TabIndex = 50;
            SoftwareTriggerDelayEnCkb.Text = "Enable";
            SoftwareTriggerDelayEnCkb.UseVisualStyleBackColor = false;
            SoftwareTriggerDelayEnCkb.CheckedChanged += new EventHandler(this.SensorSettingsChangedHandler_SoftwareTriggerDelay);
            // 
            // SoftwareTriggerDelayIsiPnl
            // 
            SoftwareTriggerDelayIsiPnl.Controls.Add(SoftwareTriggerDelayIsi);
            SoftwareTriggerDelayIsiPnl.Dock = DockStyle.Top;
            SoftwareTriggerDelayIsiPnl.Location = new Point(0, 25);
            SoftwareTriggerDelayIsiPnl.Name = "SoftwareTriggerDelayIsiPnl";
            SoftwareTriggerDelayIsiPnl.Size = new Size(348, 50);
            SoftwareTriggerDelayIsiPnl.TabIndex = 51;
            // 
            // SoftwareTriggerDelayIsi
            // 
            SoftwareTriggerDelayIsi.AutoSize = true;
            SoftwareTriggerDelayIsi.BackColor = Color.Transparent;
            SoftwareTriggerDelayIsi.Dock = DockStyle.Fill;
            SoftwareTriggerDelayIsi.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            SoftwareTriggerDelayIsi.IsReadOnly = false;
            SoftwareTriggerDelayIsi.LabelText = "Delay:";
            SoftwareTriggerDelayIsi.Location = new Point(0, 0);
            SoftwareTriggerDelayIsi.Margin = new Padding(3, 4, 3, 4);
            SoftwareTriggerDelayIsi.MaxValue = 65535;
            SoftwareTriggerDelayIsi.MinValue = 0;
            SoftwareTriggerDelayIsi.Name = "SoftwareTriggerDelayIsi";
            SoftwareTriggerDelayIsi.Size = new Size(348, 50);
            SoftwareTriggerDelayIsi.TabIndex = 35;
            SoftwareTriggerDelayIsi.Value = 154;
            SoftwareTriggerDelayIsi.ValueChanged += new EventHandler(this.SensorSettingsChangedHandler_SoftwareTriggerDelay);
            // 
            // SoftwareTriggerDelayLbl
            // 
            SoftwareTriggerDelayLbl.BackColor = Color.FromArgb(53, 117, 159);
            SoftwareTriggerDelayLbl.Dock = DockStyle.Top;
            SoftwareTriggerDelayLbl.Font = new Font("Microsoft YaHei", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            SoftwareTriggerDelayLbl.ForeColor = Color.White;
            SoftwareTriggerDelayLbl.Location = new Point(0, 0);
            SoftwareTriggerDelayLbl.Name = "SoftwareTriggerDelayLbl";
            SoftwareTriggerDelayLbl.Size = new Size(348, 25);
            SoftwareTriggerDelayLbl.TabIndex = 49;
            SoftwareTriggerDelayLbl.Text = " ● Software Trigger Delay Setting (unit: ms)";
            SoftwareTriggerDelayLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // AutoSleepPnl
            // 
            AutoSleepPnl.Controls.Add(AutoSleepEnPnl);
            AutoSleepPnl.Controls.Add(panel2);
            AutoSleepPnl.Controls.Add(AutoSleepSettingLbl);
            AutoSleepPnl.Dock = DockStyle.Top;
            AutoSleepPnl.Location = new Point(0, 420);
            AutoSleepPnl.Name = "AutoSleepPnl";
            AutoSleepPnl.Size = new Size(348, 105);
            AutoSleepPnl.TabIndex = 53;
            // 
            // AutoSleepEnPnl
            // 
            AutoSleepEnPnl.BackColor = Color.Transparent;
            AutoSleepEnPnl.Controls.Add(AutoSleepEnableCkb);
            AutoSleepEnPnl.Dock = DockStyle.Top;
            AutoSleepEnPnl.Location = new Point(0, 75);
            AutoSleepEnPnl.Name = "AutoSleepEnPnl";
            AutoSleepEnPnl.Size = new Size(348, 30);
            AutoSleepEnPnl.TabIndex = 52;
            // 
            // AutoSleepEnableCkb
            // 
            AutoSleepEnableCkb.AutoSize = true;
            AutoSleepEnableCkb.BackColor = Color.Transparent;
            AutoSleepEnableCkb.ForeColor = Color.Black;
            AutoSleepEnableCkb.Location = new Point(94, 0);
            AutoSleepEnableCkb.Name = "AutoSleepEnableCkb";
            AutoSleepEnableCkb.Size = new Size(66, 21);
            AutoSleepEnableCkb.TabIndex = 50;
            AutoSleepEnableCkb.Text = "Enable";
            AutoSleepEnableCkb.UseVisualStyleBackColor = false;
            AutoSleepEnableCkb.CheckedChanged += new EventHandler(this.SensorSettingsChangedHandler);
            // 
            // panel2
            // 
            panel2.Controls.Add(AutoSleepDelayIsi);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 25);
            panel2.Name = "panel2";
            panel2.Size = new Size(348, 50);
            panel2.TabIndex = 51;
            // 
            // AutoSleepDelayIsi
            // 
            AutoSleepDelayIsi.AutoSize = true;
            AutoSleepDelayIsi.BackColor = Color.Transparent;
            AutoSleepDelayIsi.Dock = DockStyle.Fill;
            AutoSleepDelayIsi.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            AutoSleepDelayIsi.IsReadOnly = false;
            AutoSleepDelayIsi.LabelText = "Delay:";
            AutoSleepDelayIsi.Location = new Point(0, 0);
            AutoSleepDelayIsi.Margin = new Padding(3, 4, 3, 4);
            AutoSleepDelayIsi.MaxValue = 65535;
            AutoSleepDelayIsi.MinValue = 100;
            AutoSleepDelayIsi.Name = "AutoSleepDelayIsi";
            AutoSleepDelayIsi.Size = new Size(348, 50);
            AutoSleepDelayIsi.TabIndex = 35;
            AutoSleepDelayIsi.Value = 100;
            AutoSleepDelayIsi.ValueChanged += new EventHandler(this.SensorSettingsChangedHandler);
            // 
            // AutoSleepSettingLbl
            // 
            AutoSleepSettingLbl.BackColor = Color.FromArgb(53, 117, 159);
            AutoSleepSettingLbl.Dock = DockStyle.Top;
            AutoSleepSettingLbl.Font = new Font("Microsoft YaHei", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            AutoSleepSettingLbl.ForeColor = Color.White;
            AutoSleepSettingLbl.Location = new Point(0, 0);
            AutoSleepSettingLbl.Name = "AutoSleepSettingLbl";
            AutoSleepSettingLbl.Size = new Size(348, 25);
            AutoSleepSettingLbl.TabIndex = 49;
            AutoSleepSettingLbl.Text = " ● Auto Sleep Setting (unit: ms)";
            AutoSleepSettingLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ROIPnl
            // 
            ROIPnl.AutoSize = true;
            ROIPnl.Controls.Add(panel61);
            ROIPnl.Controls.Add(panel62);
            ROIPnl.Controls.Add(panel63);
            ROIPnl.Controls.Add(panel64);
            ROIPnl.Controls.Add(ROILbl);
            ROIPnl.Dock = DockStyle.Top;
            ROIPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            ROIPnl.Location = new Point(0, 135);
            ROIPnl.Name = "ROIPnl";
            ROIPnl.Size = new Size(348, 285);
            ROIPnl.TabIndex = 8;
            // 
            // panel61
            // 
            panel61.Controls.Add(LargeLbl2);
            panel61.Controls.Add(SmallLbl2);
            panel61.Controls.Add(ROIHeightIsi);
            panel61.Dock = DockStyle.Top;
            panel61.Location = new Point(0, 220);
            panel61.Name = "panel61";
            panel61.Size = new Size(348, 65);
            panel61.TabIndex = 28;
            // 
            // LargeLbl2
            // 
            LargeLbl2.AutoSize = true;
            LargeLbl2.ForeColor = Color.DimGray;
            LargeLbl2.Location = new Point(255, 37);
            LargeLbl2.Name = "LargeLbl2";
            LargeLbl2.Size = new Size(57, 17);
            LargeLbl2.TabIndex = 27;
            LargeLbl2.Text = "Large →";
            // 
            // SmallLbl2
            // 
            SmallLbl2.AutoSize = true;
            SmallLbl2.ForeColor = Color.DimGray;
            SmallLbl2.Location = new Point(149, 37);
            SmallLbl2.Name = "SmallLbl2";
            SmallLbl2.Size = new Size(55, 17);
            SmallLbl2.TabIndex = 26;
            SmallLbl2.Text = "← Small";
            // 
            // ROIHeightIsi
            // 
            ROIHeightIsi.AutoSize = true;
            ROIHeightIsi.BackColor = Color.Transparent;
            ROIHeightIsi.Dock = DockStyle.Fill;
            ROIHeightIsi.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            ROIHeightIsi.IsReadOnly = false;
            ROIHeightIsi.LabelText = "Height:";
            ROIHeightIsi.Location = new Point(0, 0);
            ROIHeightIsi.Margin = new Padding(3, 4, 3, 4);
            ROIHeightIsi.MaxValue = 255;
            ROIHeightIsi.MinValue = 0;
            ROIHeightIsi.Name = "ROIHeightIsi";
            ROIHeightIsi.Size = new Size(348, 65);
            ROIHeightIsi.TabIndex = 31;
            ROIHeightIsi.Value = 255;
            ROIHeightIsi.ValueChanged += new EventHandler(this.SensorSettingsChangedHandler);
            // 
            // panel62
            // 
            panel62.Controls.Add(LargeLbl);
            panel62.Controls.Add(SmallLbl);
            panel62.Controls.Add(ROIWidthIsi);
            panel62.Dock = DockStyle.Top;
            panel62.Location = new Point(0, 155);
            panel62.Name = "panel62";
            panel62.Size = new Size(348, 65);
            panel62.TabIndex = 26;
            // 
            // LargeLbl
            // 
            LargeLbl.AutoSize = true;
            LargeLbl.ForeColor = Color.DimGray;
            LargeLbl.Location = new Point(255, 37);
            LargeLbl.Name = "LargeLbl";
            LargeLbl.Size = new Size(57, 17);
            LargeLbl.TabIndex = 27;
            LargeLbl.Text = "Large →";
            // 
            // SmallLbl
            // 
            SmallLbl.AutoSize = true;
            SmallLbl.ForeColor = Color.DimGray;
            SmallLbl.Location = new Point(149, 37);
            SmallLbl.Name = "SmallLbl";
            SmallLbl.Size = new Size(55, 17);
            SmallLbl.TabIndex = 26;
            SmallLbl.Text = "← Small";
            // 
            // ROIWidthIsi
            // 
            ROIWidthIsi.AutoSize = true;
            ROIWidthIsi.BackColor = Color.Transparent;
            ROIWidthIsi.Dock = DockStyle.Fill;
            ROIWidthIsi.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            ROIWidthIsi.IsReadOnly = false;
            ROIWidthIsi.LabelText = "Width:";
            ROIWidthIsi.Location = new Point(0, 0);
            ROIWidthIsi.Margin = new Padding(3, 4, 3, 4);
            ROIWidthIsi.MaxValue = 255;
            ROIWidthIsi.MinValue = 0;
            ROIWidthIsi.Name = "ROIWidthIsi";
            ROIWidthIsi.Size = new Size(348, 65);
            ROIWidthIsi.TabIndex = 31;
            ROIWidthIsi.Value = 255;
            ROIWidthIsi.ValueChanged += new EventHandler(this.SensorSettingsChangedHandler);
            // 
            // panel63
            // 
            panel63.Controls.Add(DownLbl);
            panel63.Controls.Add(UpLbl);
            panel63.Controls.Add(ROIY0Isi);
            panel63.Dock = DockStyle.Top;
            panel63.Location = new Point(0, 90);
            panel63.Name = "panel63";
            panel63.Size = new Size(348, 65);
            panel63.TabIndex = 25;
            // 
            // DownLbl
            // 
            DownLbl.AutoSize = true;
            DownLbl.ForeColor = Color.DimGray;
            DownLbl.Location = new Point(255, 37);
            DownLbl.Name = "DownLbl";
            DownLbl.Size = new Size(57, 17);
            DownLbl.TabIndex = 27;
            DownLbl.Text = "Down →";
            // 
            // UpLbl
            // 
            UpLbl.AutoSize = true;
            UpLbl.ForeColor = Color.DimGray;
            UpLbl.Location = new Point(149, 37);
            UpLbl.Name = "UpLbl";
            UpLbl.Size = new Size(41, 17);
            UpLbl.TabIndex = 26;
        }
    }
}
