/*
 * Builds the default-settings panels, sending most WinGradient edits to a separate handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;




using ZendaLio;


namespace ZalmeTo
{
    public partial class BraveRioControlPanel : UserControl, ILanguage
    {
        /// <summary>
        /// Top-docked children stack in reverse add order, so the last added sits highest.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.FunctionSettingsPnl.BackgroundImage = global::ZalmeTo.Properties.Resources.FillingBG1;
            this.FunctionSettingsPnl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FunctionSettingsPnl.Controls.Add(this.DefSettingPnl);
            this.FunctionSettingsPnl.Controls.Add(this.PhtSettingPnl);
            this.FunctionSettingsPnl.Controls.Add(this.C2DSettingPnl);
            this.FunctionSettingsPnl.Controls.Add(this.M2DSettingPnl);
            this.FunctionSettingsPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FunctionSettingsPnl.Enabled = false;
            this.FunctionSettingsPnl.Location = new System.Drawing.Point(0, 135);
            this.FunctionSettingsPnl.Name = "FunctionSettingsPnl";
            this.FunctionSettingsPnl.Size = new System.Drawing.Size(356, 654);
            this.FunctionSettingsPnl.TabIndex = 5;

            // 
            // DefSettingPnl
            // 
            this.DefSettingPnl.AutoSize = true;
            this.DefSettingPnl.BackColor = System.Drawing.Color.Transparent;
            this.DefSettingPnl.BorderStyle = BorderStyle.FixedSingle;
            this.DefSettingPnl.Controls.Add(this.DefPhaseBCompensationPnl); // 103
            this.DefSettingPnl.Controls.Add(this.DefPhaseACompensationPnl);    // 101
            this.DefSettingPnl.Controls.Add(this.DefWinGPnl);
            this.DefSettingPnl.Controls.Add(this.DefChPnl);
            this.DefSettingPnl.Controls.Add(this.DefOutputDataLbl); 
            this.DefSettingPnl.Controls.Add(this.DefPeriodBPnl);    // 104
            this.DefSettingPnl.Controls.Add(this.panel28);
            this.DefSettingPnl.Controls.Add(this.DefPattPerLbl);
            this.DefSettingPnl.Controls.Add(this.panel27);
            this.DefSettingPnl.Controls.Add(this.DefAlgModeLbl);
            this.DefSettingPnl.Controls.Add(this.panel26);
            this.DefSettingPnl.Controls.Add(this.panel25);
            this.DefSettingPnl.Controls.Add(this.DefExposureLbl);
            this.DefSettingPnl.Controls.Add(this.panel22);
            this.DefSettingPnl.Controls.Add(this.DefHdrReptLbl);
            this.DefSettingPnl.Controls.Add(this.DefSettingLbl);
            this.DefSettingPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefSettingPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DefSettingPnl.Location = new System.Drawing.Point(0, 3476);
            this.DefSettingPnl.Name = "DefSettingPnl";
            this.DefSettingPnl.Size = new System.Drawing.Size(335, 1530);
            this.DefSettingPnl.TabIndex = 5;

            // 
            // DefPhaseBCompensationPnl
            // 
            this.DefPhaseBCompensationPnl.Controls.Add(this.CompDefBkFlv);
            this.DefPhaseBCompensationPnl.Controls.Add(this.DefPhaseBCompLbl);
            this.DefPhaseBCompensationPnl.Controls.Add(this.DefBkLbl);
            this.DefPhaseBCompensationPnl.Controls.Add(this.CompDefB0Flv);
            this.DefPhaseBCompensationPnl.Controls.Add(this.DefB0Lbl);
            this.DefPhaseBCompensationPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefPhaseBCompensationPnl.Location = new System.Drawing.Point(0, 1453);
            this.DefPhaseBCompensationPnl.Name = "DefPhaseBCompensationPnl";
            this.DefPhaseBCompensationPnl.Size = new System.Drawing.Size(333, 75);
            this.DefPhaseBCompensationPnl.TabIndex = 103;
            // 
            // CompDefBkFlv
            // 
            this.CompDefBkFlv.AutoSize = true;
            this.CompDefBkFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CompDefBkFlv.IsReadOnly = false;
            this.CompDefBkFlv.Location = new System.Drawing.Point(220, 39);
            this.CompDefBkFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CompDefBkFlv.MaxCheck = false;
            this.CompDefBkFlv.MaxEqualValid = true;
            this.CompDefBkFlv.MaxValue = 1000F;
            this.CompDefBkFlv.MinCheck = false;
            this.CompDefBkFlv.MinEqualValid = true;
            this.CompDefBkFlv.MinValue = 1F;
            this.CompDefBkFlv.Name = "CompDefBkFlv";
            this.CompDefBkFlv.Size = new System.Drawing.Size(101, 23);
            this.CompDefBkFlv.TabIndex = 33;
            this.CompDefBkFlv.Value = 100F;
            this.CompDefBkFlv.ValueChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefPhaseBCompLbl
            // 
            this.DefPhaseBCompLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.DefPhaseBCompLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefPhaseBCompLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefPhaseBCompLbl.ForeColor = System.Drawing.Color.White;
            this.DefPhaseBCompLbl.Location = new System.Drawing.Point(0, 0);
            this.DefPhaseBCompLbl.Name = "DefPhaseBCompLbl";
            this.DefPhaseBCompLbl.Size = new System.Drawing.Size(333, 25);
            this.DefPhaseBCompLbl.TabIndex = 102;
            this.DefPhaseBCompLbl.Text = " ● Phase B Compensation";
            this.DefPhaseBCompLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DefBkLbl
            // 
            this.DefBkLbl.AutoSize = true;
            this.DefBkLbl.Location = new System.Drawing.Point(177, 42);
            this.DefBkLbl.Name = "DefBkLbl";
            this.DefBkLbl.Size = new System.Drawing.Size(23, 17);
            this.DefBkLbl.TabIndex = 32;
            this.DefBkLbl.Text = "Bk";
            // 
            // CompDefB0Flv
            // 
            this.CompDefB0Flv.AutoSize = true;
            this.CompDefB0Flv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CompDefB0Flv.IsReadOnly = false;
            this.CompDefB0Flv.Location = new System.Drawing.Point(63, 39);
            this.CompDefB0Flv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CompDefB0Flv.MaxCheck = false;
            this.CompDefB0Flv.MaxEqualValid = true;
            this.CompDefB0Flv.MaxValue = 1000F;
            this.CompDefB0Flv.MinCheck = false;
            this.CompDefB0Flv.MinEqualValid = true;
            this.CompDefB0Flv.MinValue = 1F;
            this.CompDefB0Flv.Name = "CompDefB0Flv";
            this.CompDefB0Flv.Size = new System.Drawing.Size(101, 23);
            this.CompDefB0Flv.TabIndex = 31;
            this.CompDefB0Flv.Value = 100F;
            this.CompDefB0Flv.ValueChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefB0Lbl
            // 
            this.DefB0Lbl.AutoSize = true;
            this.DefB0Lbl.Location = new System.Drawing.Point(20, 42);
            this.DefB0Lbl.Name = "DefB0Lbl";
            this.DefB0Lbl.Size = new System.Drawing.Size(23, 17);
            this.DefB0Lbl.TabIndex = 30;
            this.DefB0Lbl.Text = "B0";
            // 
            // DefPhaseACompensationPnl
            // 
            this.DefPhaseACompensationPnl.Controls.Add(this.DefPhaseACompLbl);
            this.DefPhaseACompensationPnl.Controls.Add(this.CompDefAkFlv);
            this.DefPhaseACompensationPnl.Controls.Add(this.DefAkLbl);
            this.DefPhaseACompensationPnl.Controls.Add(this.CompDefA0Flv);
            this.DefPhaseACompensationPnl.Controls.Add(this.DefA0Lbl);
            this.DefPhaseACompensationPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefPhaseACompensationPnl.Location = new System.Drawing.Point(0, 1378);
            this.DefPhaseACompensationPnl.Name = "DefPhaseACompensationPnl";
            this.DefPhaseACompensationPnl.Size = new System.Drawing.Size(333, 75);
            this.DefPhaseACompensationPnl.TabIndex = 101;
            // 
            // DefPhaseACompLbl
            // 
            this.DefPhaseACompLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.DefPhaseACompLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefPhaseACompLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefPhaseACompLbl.ForeColor = System.Drawing.Color.White;
            this.DefPhaseACompLbl.Location = new System.Drawing.Point(0, 0);
            this.DefPhaseACompLbl.Name = "DefPhaseACompLbl";
            this.DefPhaseACompLbl.Size = new System.Drawing.Size(333, 25);
            this.DefPhaseACompLbl.TabIndex = 100;
            this.DefPhaseACompLbl.Text = " ● Phase A Compensation";
            this.DefPhaseACompLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CompDefAkFlv
            // 
            this.CompDefAkFlv.AutoSize = true;
            this.CompDefAkFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CompDefAkFlv.IsReadOnly = false;
            this.CompDefAkFlv.Location = new System.Drawing.Point(220, 39);
            this.CompDefAkFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CompDefAkFlv.MaxCheck = false;
            this.CompDefAkFlv.MaxEqualValid = true;
            this.CompDefAkFlv.MaxValue = 1000F;
            this.CompDefAkFlv.MinCheck = false;
            this.CompDefAkFlv.MinEqualValid = true;
            this.CompDefAkFlv.MinValue = 1F;
            this.CompDefAkFlv.Name = "CompDefAkFlv";
            this.CompDefAkFlv.Size = new System.Drawing.Size(101, 23);
            this.CompDefAkFlv.TabIndex = 29;
            this.CompDefAkFlv.Value = 100F;
            this.CompDefAkFlv.ValueChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefAkLbl
            // 
            this.DefAkLbl.AutoSize = true;
            this.DefAkLbl.Location = new System.Drawing.Point(177, 42);
            this.DefAkLbl.Name = "DefAkLbl";
            this.DefAkLbl.Size = new System.Drawing.Size(23, 17);
            this.DefAkLbl.TabIndex = 28;
            this.DefAkLbl.Text = "Ak";
            // 
            // CompDefA0Flv
            // 
            this.CompDefA0Flv.AutoSize = true;
            this.CompDefA0Flv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CompDefA0Flv.IsReadOnly = false;
            this.CompDefA0Flv.Location = new System.Drawing.Point(63, 39);
            this.CompDefA0Flv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CompDefA0Flv.MaxCheck = false;
            this.CompDefA0Flv.MaxEqualValid = true;
            this.CompDefA0Flv.MaxValue = 1000F;
            this.CompDefA0Flv.MinCheck = false;
            this.CompDefA0Flv.MinEqualValid = true;
            this.CompDefA0Flv.MinValue = 1F;
            this.CompDefA0Flv.Name = "CompDefA0Flv";
            this.CompDefA0Flv.Size = new System.Drawing.Size(101, 23);
            this.CompDefA0Flv.TabIndex = 27;
            this.CompDefA0Flv.Value = 100F;
            this.CompDefA0Flv.ValueChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefA0Lbl
            // 
            this.DefA0Lbl.AutoSize = true;
            this.DefA0Lbl.Location = new System.Drawing.Point(20, 42);
            this.DefA0Lbl.Name = "DefA0Lbl";
            this.DefA0Lbl.Size = new System.Drawing.Size(23, 17);
            this.DefA0Lbl.TabIndex = 26;
            this.DefA0Lbl.Text = "A0";

            //
            // DefWinGPnl
            //
            this.DefWinGPnl.Controls.Add(this.panel39);         // DefWinGSettingNotice
            this.DefWinGPnl.Controls.Add(this.panel42);         // WinGSettingXYAlgorithmMode
            this.DefWinGPnl.Controls.Add(this.panel41);         // WinGSettingYDiffDirIsPos
            this.DefWinGPnl.Controls.Add(this.panel40);         // WinGSettingXDiffDirIsPos
            this.DefWinGPnl.Controls.Add(this.panel38);         // WinGSettingBDiffK
            this.DefWinGPnl.Controls.Add(this.panel37);         // WinGSettingSDiffK 
            this.DefWinGPnl.Controls.Add(this.panel36);         // WinGSettingBDiffThresh
            this.DefWinGPnl.Controls.Add(this.panel35);         // WinGSettingSDiffThresh 
            this.DefWinGPnl.Controls.Add(this.panel34);         // WinGSettingSWDiffMixWeight
            this.DefWinGPnl.Controls.Add(this.panel33);         // WinGSettingBWSize
            this.DefWinGPnl.Controls.Add(this.panel32);         // WinGSettingSWSize
            this.DefWinGPnl.Controls.Add(this.panel30);         // DefWinGradientEnCkb
            this.DefWinGPnl.Controls.Add(this.label1);          // ● WinGradient (Gpu) Label

            this.DefWinGPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefWinGPnl.Location = new System.Drawing.Point(0, 835);
            this.DefWinGPnl.Name = "DefWinGPnl";
            this.DefWinGPnl.Size = new System.Drawing.Size(333, 543);
            this.DefWinGPnl.TabIndex = 97;

            // Notice Panel
            this.panel39.Controls.Add(this.DefWinGSettingNotice); // DefWinGSettingNotice
            this.panel39.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel39.Location = new System.Drawing.Point(0, 511);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(333, 27);
            this.panel39.TabIndex = 116;
            //
            // DefWinGSettingNotice
            //
            this.DefWinGSettingNotice.AutoSize = true;
            this.DefWinGSettingNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DefWinGSettingNotice.Location = new System.Drawing.Point(0, 0);
            this.DefWinGSettingNotice.Margin = new System.Windows.Forms.Padding(3);
            this.DefWinGSettingNotice.Name = "DefWinGSettingNotice";
            this.DefWinGSettingNotice.Padding = new System.Windows.Forms.Padding(3);
            this.DefWinGSettingNotice.Size = new System.Drawing.Size(344, 23);
            this.DefWinGSettingNotice.TabIndex = 0;
            this.DefWinGSettingNotice.Text = "Note: WinGradient settings need to be saved separately.";

            // WinGSettingXYAlgorithmMode
            this.panel42.Controls.Add(this.WinGSettingXYAlgorithmMode);
            this.panel42.Controls.Add(this.WinGSettingXYAlgorithmModeLabel);
            this.panel42.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel42.Location = new System.Drawing.Point(0, 477);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(333, 34);
            this.panel42.TabIndex = 117;

            //
            // WinGSettingXYAlgorithmMode
            //
            this.WinGSettingXYAlgorithmMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.WinGSettingXYAlgorithmMode.FormattingEnabled = true;
            this.WinGSettingXYAlgorithmMode.Items.AddRange(new object[] {
            "梯度相加直接映射",
            "梯度相加除以2再映射灰度"});
            this.WinGSettingXYAlgorithmMode.Location = new System.Drawing.Point(140, 5);
            this.WinGSettingXYAlgorithmMode.Name = "WinGSettingXYAlgorithmMode";
            this.WinGSettingXYAlgorithmMode.Size = new System.Drawing.Size(180, 25);
            this.WinGSettingXYAlgorithmMode.TabIndex = 1;
            this.WinGSettingXYAlgorithmMode.SelectedIndexChanged += new System.EventHandler(DefSettingsWinGChangedHandler);
            //
            // WinGSettingXYAlgorithmModeLabel
            //
            this.WinGSettingXYAlgorithmModeLabel.AutoSize = true;
            this.WinGSettingXYAlgorithmModeLabel.Location = new System.Drawing.Point(25, 8);
            this.WinGSettingXYAlgorithmModeLabel.Name = "WinGSettingXYAlgorithmModeLabel";
            this.WinGSettingXYAlgorithmModeLabel.Size = new System.Drawing.Size(65, 17);
            this.WinGSettingXYAlgorithmModeLabel.TabIndex = 0;
            this.WinGSettingXYAlgorithmModeLabel.Text = "XY Mode:";


            // WinGSettingYDiffDirIsPos
            this.panel41.Controls.Add(this.WinGSettingYDiffDirIsPos);
            this.panel41.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel41.Location = new System.Drawing.Point(0, 443);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(333, 34);
            this.panel41.TabIndex = 115;
            //
            // WinGSettingYDiffDirIsPos
            //
            this.WinGSettingYDiffDirIsPos.AutoSize = true;
            this.WinGSettingYDiffDirIsPos.Checked = true;
            this.WinGSettingYDiffDirIsPos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WinGSettingYDiffDirIsPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WinGSettingYDiffDirIsPos.Location = new System.Drawing.Point(0, 0);
            this.WinGSettingYDiffDirIsPos.Name = "WinGSettingYDiffDirIsPos";
            this.WinGSettingYDiffDirIsPos.Padding = new System.Windows.Forms.Padding(25, 5, 0, 0);
            this.WinGSettingYDiffDirIsPos.Size = new System.Drawing.Size(333, 34);
            this.WinGSettingYDiffDirIsPos.TabIndex = 0;
            this.WinGSettingYDiffDirIsPos.Text = "isYDiffReversed";
            this.WinGSettingYDiffDirIsPos.UseVisualStyleBackColor = true;
            this.WinGSettingYDiffDirIsPos.CheckedChanged += new System.EventHandler(this.DefSettingsWinGChangedHandler);


            // WinGSettingXDiffDirIsPos
            this.panel40.Controls.Add(this.WinGSettingXDiffDirIsPos);
            this.panel40.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel40.Location = new System.Drawing.Point(0, 409);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(333, 34);
            this.panel40.TabIndex = 114;
            //
            // WinGSettingXDiffDirIsPos
            //
            this.WinGSettingXDiffDirIsPos.AutoSize = true;
            this.WinGSettingXDiffDirIsPos.Checked = true;
            this.WinGSettingXDiffDirIsPos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WinGSettingXDiffDirIsPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WinGSettingXDiffDirIsPos.Location = new System.Drawing.Point(0, 0);
            this.WinGSettingXDiffDirIsPos.Name = "WinGSettingXDiffDirIsPos";
            this.WinGSettingXDiffDirIsPos.Padding = new System.Windows.Forms.Padding(25, 5, 0, 0);
            this.WinGSettingXDiffDirIsPos.Size = new System.Drawing.Size(333, 34);
            this.WinGSettingXDiffDirIsPos.TabIndex = 0;
            this.WinGSettingXDiffDirIsPos.Text = "isXDiffReversed";
            this.WinGSettingXDiffDirIsPos.UseVisualStyleBackColor = true;
            this.WinGSettingXDiffDirIsPos.CheckedChanged += new System.EventHandler(this.DefSettingsWinGChangedHandler);


            // WinGSettingBDiffK 
            this.panel38.Controls.Add(this.WinGSettingBDiffK);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel38.Location = new System.Drawing.Point(0, 359);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(333, 50);
            this.panel38.TabIndex = 111;
            //
            // WinGSettingBDiffK 
            //
            this.WinGSettingBDiffK.AutoSize = true;
            this.WinGSettingBDiffK.BackColor = System.Drawing.Color.Transparent;
            this.WinGSettingBDiffK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WinGSettingBDiffK.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WinGSettingBDiffK.IsReadOnly = false;
            this.WinGSettingBDiffK.LabelText = "BDiffK";
            this.WinGSettingBDiffK.Location = new System.Drawing.Point(0, 0);
            this.WinGSettingBDiffK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WinGSettingBDiffK.MaxValue = 50;
            this.WinGSettingBDiffK.MinValue = 1;
            this.WinGSettingBDiffK.Name = "WinGSettingBDiffK";
            this.WinGSettingBDiffK.Size = new System.Drawing.Size(333, 50);
            this.WinGSettingBDiffK.TabIndex = 59;
            this.WinGSettingBDiffK.Value = 1;
            this.WinGSettingBDiffK.ValueChanged += new System.EventHandler(this.DefSettingsWinGChangedHandler);


            // WinGSettingSDiffK 
            this.panel37.Controls.Add(this.WinGSettingSDiffK);
            this.panel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel37.Location = new System.Drawing.Point(0, 309);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(333, 50);
            this.panel37.TabIndex = 110;
            //
            // WinGSettingSDiffK 
            //
            this.WinGSettingSDiffK.AutoSize = true;
            this.WinGSettingSDiffK.BackColor = System.Drawing.Color.Transparent;
            this.WinGSettingSDiffK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WinGSettingSDiffK.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WinGSettingSDiffK.IsReadOnly = false;
            this.WinGSettingSDiffK.LabelText = "SDiffK";
            this.WinGSettingSDiffK.Location = new System.Drawing.Point(0, 0);
            this.WinGSettingSDiffK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WinGSettingSDiffK.MaxValue = 50;
            this.WinGSettingSDiffK.MinValue = 1;
            this.WinGSettingSDiffK.Name = "WinGSettingSDiffK";
            this.WinGSettingSDiffK.Size = new System.Drawing.Size(333, 50);
            this.WinGSettingSDiffK.TabIndex = 59;
            this.WinGSettingSDiffK.Value = 1;
            this.WinGSettingSDiffK.ValueChanged += new System.EventHandler(this.DefSettingsWinGChangedHandler);


            // WinGSettingBDiffThresh
            this.panel36.Controls.Add(this.WinGSettingBDiffThresh);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel36.Location = new System.Drawing.Point(0, 259);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(333, 50);
            this.panel36.TabIndex = 109;
            //
            // WinGSettingBDiffThresh
            //
            this.WinGSettingBDiffThresh.AutoSize = true;
            this.WinGSettingBDiffThresh.BackColor = System.Drawing.Color.Transparent;
            this.WinGSettingBDiffThresh.Digits = 2;
            this.WinGSettingBDiffThresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WinGSettingBDiffThresh.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WinGSettingBDiffThresh.IsReadOnly = false;
            this.WinGSettingBDiffThresh.LabelText = "BDiffThresh";
            this.WinGSettingBDiffThresh.Location = new System.Drawing.Point(0, 0);
            this.WinGSettingBDiffThresh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WinGSettingBDiffThresh.MaxValue = 0F;
            this.WinGSettingBDiffThresh.MinValue = -10F;
            this.WinGSettingBDiffThresh.Name = "WinGSettingBDiffThresh";
            this.WinGSettingBDiffThresh.Size = new System.Drawing.Size(333, 50);
            this.WinGSettingBDiffThresh.TabIndex = 77;
            this.WinGSettingBDiffThresh.TotalIndex = 2001;
            this.WinGSettingBDiffThresh.Value = -10F;
            this.WinGSettingBDiffThresh.ValueIncrement = 0.01F;
            this.WinGSettingBDiffThresh.ValueChanged += new System.EventHandler(this.DefSettingsWinGChangedHandler);


            // WinGSettingSDiffThresh 
            this.panel35.Controls.Add(this.WinGSettingSDiffThresh);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel35.Location = new System.Drawing.Point(0, 209);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(333, 50);
            this.panel35.TabIndex = 108;
            //
            // WinGSettingSDiffThresh 
            //
            this.WinGSettingSDiffThresh.AutoSize = true;
            this.WinGSettingSDiffThresh.BackColor = System.Drawing.Color.Transparent;
            this.WinGSettingSDiffThresh.Digits = 2;
            this.WinGSettingSDiffThresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WinGSettingSDiffThresh.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WinGSettingSDiffThresh.IsReadOnly = false;
            this.WinGSettingSDiffThresh.LabelText = "SDiffThresh";
            this.WinGSettingSDiffThresh.Location = new System.Drawing.Point(0, 0);
            this.WinGSettingSDiffThresh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WinGSettingSDiffThresh.MaxValue = 0F;
            this.WinGSettingSDiffThresh.MinValue = -10F;
            this.WinGSettingSDiffThresh.Name = "WinGSettingSDiffThresh";
            this.WinGSettingSDiffThresh.Size = new System.Drawing.Size(333, 50);
            this.WinGSettingSDiffThresh.TabIndex = 77;
            this.WinGSettingSDiffThresh.TotalIndex = 2001;
            this.WinGSettingSDiffThresh.Value = -10F;
            this.WinGSettingSDiffThresh.ValueIncrement = 0.01F;
            this.WinGSettingSDiffThresh.ValueChanged += new System.EventHandler(this.DefSettingsWinGChangedHandler);


            // WinGSettingSWDiffMixWeight
            this.panel34.Controls.Add(this.WinGSettingSWDiffMixWeight);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel34.Location = new System.Drawing.Point(0, 159);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(333, 50);
            this.panel34.TabIndex = 107;
            //
            // WinGSettingSWDiffMixWeight
            //
            this.WinGSettingSWDiffMixWeight.AutoSize = true;
            this.WinGSettingSWDiffMixWeight.BackColor = System.Drawing.Color.Transparent;
            this.WinGSettingSWDiffMixWeight.Digits = 2;
            this.WinGSettingSWDiffMixWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WinGSettingSWDiffMixWeight.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WinGSettingSWDiffMixWeight.IsReadOnly = false;
            this.WinGSettingSWDiffMixWeight.LabelText = "SWDiffMixWeight";
            this.WinGSettingSWDiffMixWeight.Location = new System.Drawing.Point(0, 0);
            this.WinGSettingSWDiffMixWeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WinGSettingSWDiffMixWeight.MaxValue = 1F;
            this.WinGSettingSWDiffMixWeight.MinValue = 0.01F;
            this.WinGSettingSWDiffMixWeight.Name = "WinGSettingSWDiffMixWeight";
            this.WinGSettingSWDiffMixWeight.Size = new System.Drawing.Size(333, 50);
            this.WinGSettingSWDiffMixWeight.TabIndex = 77;
            this.WinGSettingSWDiffMixWeight.TotalIndex = 100;
            this.WinGSettingSWDiffMixWeight.Value = 0.01F;
            this.WinGSettingSWDiffMixWeight.ValueIncrement = 0.01F;
            this.WinGSettingSWDiffMixWeight.ValueChanged += new System.EventHandler(this.DefSettingsWinGChangedHandler);


            // WinGSettingBWSize
            this.panel33.Controls.Add(this.WinGSettingBWSize);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel33.Location = new System.Drawing.Point(0, 109);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(333, 50);
            this.panel33.TabIndex = 106;
            //
            // WinGSettingBWSize
            //
            this.WinGSettingBWSize.AutoSize = true;
            this.WinGSettingBWSize.BackColor = System.Drawing.Color.Transparent;
            this.WinGSettingBWSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WinGSettingBWSize.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WinGSettingBWSize.IsReadOnly = false;
            this.WinGSettingBWSize.LabelText = "BWSize";
            this.WinGSettingBWSize.Location = new System.Drawing.Point(0, 0);
            this.WinGSettingBWSize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WinGSettingBWSize.MaxValue = 20;
            this.WinGSettingBWSize.MinValue = 1;
            this.WinGSettingBWSize.Name = "WinGSettingBWSize";
            this.WinGSettingBWSize.Size = new System.Drawing.Size(333, 50);
            this.WinGSettingBWSize.TabIndex = 59;
            this.WinGSettingBWSize.Value = 1;
            this.WinGSettingBWSize.ValueChanged += new System.EventHandler(this.DefSettingsWinGChangedHandler);

            // WinGSettingSWSize
            this.panel32.Controls.Add(this.WinGSettingSWSize);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel32.Location = new System.Drawing.Point(0, 59);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(333, 50);
            this.panel32.TabIndex = 105;
            //
            // WinGSettingSWSize
            //
            this.WinGSettingSWSize.AutoSize = true;
            this.WinGSettingSWSize.BackColor = System.Drawing.Color.Transparent;
            this.WinGSettingSWSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WinGSettingSWSize.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WinGSettingSWSize.IsReadOnly = false;
            this.WinGSettingSWSize.LabelText = "SWSize";
            this.WinGSettingSWSize.Location = new System.Drawing.Point(0, 0);
            this.WinGSettingSWSize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.WinGSettingSWSize.MaxValue = 20;
            this.WinGSettingSWSize.MinValue = 1;
            this.WinGSettingSWSize.Name = "WinGSettingSWSize";
            this.WinGSettingSWSize.Size = new System.Drawing.Size(333, 50);
            this.WinGSettingSWSize.TabIndex = 59;
            this.WinGSettingSWSize.Value = 1;
            this.WinGSettingSWSize.ValueChanged += new System.EventHandler(this.DefSettingsWinGChangedHandler);

            // DefWinGradientEnCkb - WinGradient Enable
            this.panel30.Controls.Add(this.DefWinGradientEnCkb);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(0, 25);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(333, 34);
            this.panel30.TabIndex = 112;
            //
            // DefWinGradientEnCkb
            //
            this.DefWinGradientEnCkb.AutoSize = true;
            this.DefWinGradientEnCkb.Checked = true;
            this.DefWinGradientEnCkb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DefWinGradientEnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DefWinGradientEnCkb.Enabled = false;
            this.DefWinGradientEnCkb.Location = new System.Drawing.Point(0, 0);
            this.DefWinGradientEnCkb.Name = "DefWinGradientEnCkb";
            this.DefWinGradientEnCkb.Padding = new System.Windows.Forms.Padding(25, 5, 0, 0);
            this.DefWinGradientEnCkb.Size = new System.Drawing.Size(333, 34);
            this.DefWinGradientEnCkb.TabIndex = 0;
            this.DefWinGradientEnCkb.Text = "Enable";
            this.DefWinGradientEnCkb.UseVisualStyleBackColor = true;
            this.DefWinGradientEnCkb.CheckedChanged += new System.EventHandler(this.DefSettingsChangedHandler);

            // WinGradient (Gpu) Label
            this.label1.BackColor = System.Drawing.Color.FromArgb(53, 117, 159);
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(333, 25);
            this.label1.TabIndex = 96;
            this.label1.Text = " ● WinGradient (Gpu)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            // 
            // DefChPnl - Signal Channels
            // 
            this.DefChPnl.AutoSize = true;
            this.DefChPnl.Controls.Add(this.DefChBCsi);
            this.DefChPnl.Controls.Add(this.DefChGCsi);
            this.DefChPnl.Controls.Add(this.DefChRCsi);
            this.DefChPnl.Controls.Add(this.DefChPhaseYCsi);
            this.DefChPnl.Controls.Add(this.DefChPhaseXCsi);
            this.DefChPnl.Controls.Add(this.DefChSRatioCsi);
            this.DefChPnl.Controls.Add(this.DefChSpecularCsi);
            this.DefChPnl.Controls.Add(this.DefChDiffuseCsi);
            this.DefChPnl.Controls.Add(this.DefChGrayCsi);
            this.DefChPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefChPnl.Location = new System.Drawing.Point(0, 475);
            this.DefChPnl.Name = "DefChPnl";
            this.DefChPnl.Size = new System.Drawing.Size(333, 360);
            this.DefChPnl.TabIndex = 78;
            // 
            // DefChBCsi
            // 
            this.DefChBCsi.AutoSize = true;
            this.DefChBCsi.B = 0F;
            this.DefChBCsi.BackColor = System.Drawing.Color.Transparent;
            this.DefChBCsi.BitPosition = 13;
            this.DefChBCsi.BMaxCheck = false;
            this.DefChBCsi.BMaxValue = 255F;
            this.DefChBCsi.BMinCheck = false;
            this.DefChBCsi.BMinValue = -255F;
            this.DefChBCsi.ChannelComment = "";
            this.DefChBCsi.ChannelEnabled = false;
            this.DefChBCsi.ChannelName = "B";
            this.DefChBCsi.Digits = 1;
            this.DefChBCsi.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefChBCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefChBCsi.K = 0F;
            this.DefChBCsi.KBEn = false;
            this.DefChBCsi.KMaxCheck = false;
            this.DefChBCsi.KMaxValue = 400F;
            this.DefChBCsi.KMinCheck = false;
            this.DefChBCsi.KMinValue = -400F;
            this.DefChBCsi.Location = new System.Drawing.Point(0, 320);
            this.DefChBCsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DefChBCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.DefChBCsi.Name = "DefChBCsi";
            this.DefChBCsi.Size = new System.Drawing.Size(333, 40);
            this.DefChBCsi.TabIndex = 41;
            this.DefChBCsi.ValueIncrement = 10F;
            this.DefChBCsi.EnChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChBCsi.KChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChBCsi.BChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefChGCsi
            // 
            this.DefChGCsi.AutoSize = true;
            this.DefChGCsi.B = 0F;
            this.DefChGCsi.BackColor = System.Drawing.Color.Transparent;
            this.DefChGCsi.BitPosition = 12;
            this.DefChGCsi.BMaxCheck = false;
            this.DefChGCsi.BMaxValue = 255F;
            this.DefChGCsi.BMinCheck = false;
            this.DefChGCsi.BMinValue = -255F;
            this.DefChGCsi.ChannelComment = "";
            this.DefChGCsi.ChannelEnabled = false;
            this.DefChGCsi.ChannelName = "G";
            this.DefChGCsi.Digits = 1;
            this.DefChGCsi.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefChGCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefChGCsi.K = 0F;
            this.DefChGCsi.KBEn = false;
            this.DefChGCsi.KMaxCheck = false;
            this.DefChGCsi.KMaxValue = 400F;
            this.DefChGCsi.KMinCheck = false;
            this.DefChGCsi.KMinValue = -400F;
            this.DefChGCsi.Location = new System.Drawing.Point(0, 280);
            this.DefChGCsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DefChGCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.DefChGCsi.Name = "DefChGCsi";
            this.DefChGCsi.Size = new System.Drawing.Size(333, 40);
            this.DefChGCsi.TabIndex = 40;
            this.DefChGCsi.ValueIncrement = 10F;
            this.DefChGCsi.EnChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChGCsi.KChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChGCsi.BChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefChRCsi
            // 
            this.DefChRCsi.AutoSize = true;
            this.DefChRCsi.B = 0F;
            this.DefChRCsi.BackColor = System.Drawing.Color.Transparent;
            this.DefChRCsi.BitPosition = 11;
            this.DefChRCsi.BMaxCheck = false;
            this.DefChRCsi.BMaxValue = 255F;
            this.DefChRCsi.BMinCheck = false;
            this.DefChRCsi.BMinValue = -255F;
            this.DefChRCsi.ChannelComment = "";
            this.DefChRCsi.ChannelEnabled = false;
            this.DefChRCsi.ChannelName = "R";
            this.DefChRCsi.Digits = 1;
            this.DefChRCsi.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefChRCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefChRCsi.K = 0F;
            this.DefChRCsi.KBEn = false;
            this.DefChRCsi.KMaxCheck = false;
            this.DefChRCsi.KMaxValue = 400F;
            this.DefChRCsi.KMinCheck = false;
            this.DefChRCsi.KMinValue = -400F;
            this.DefChRCsi.Location = new System.Drawing.Point(0, 240);
            this.DefChRCsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DefChRCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.DefChRCsi.Name = "DefChRCsi";
            this.DefChRCsi.Size = new System.Drawing.Size(333, 40);
            this.DefChRCsi.TabIndex = 39;
            this.DefChRCsi.ValueIncrement = 10F;
            this.DefChRCsi.EnChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChRCsi.KChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChRCsi.BChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefChPhaseYCsi
            // 
            this.DefChPhaseYCsi.AutoSize = true;
            this.DefChPhaseYCsi.B = 0F;
            this.DefChPhaseYCsi.BackColor = System.Drawing.Color.Transparent;
            this.DefChPhaseYCsi.BitPosition = 5;
            this.DefChPhaseYCsi.BMaxCheck = false;
            this.DefChPhaseYCsi.BMaxValue = 255F;
            this.DefChPhaseYCsi.BMinCheck = false;
            this.DefChPhaseYCsi.BMinValue = -255F;
            this.DefChPhaseYCsi.ChannelComment = "";
            this.DefChPhaseYCsi.ChannelEnabled = false;
            this.DefChPhaseYCsi.ChannelName = "PhaseY";
            this.DefChPhaseYCsi.Digits = 1;
            this.DefChPhaseYCsi.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefChPhaseYCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefChPhaseYCsi.K = 0F;
            this.DefChPhaseYCsi.KBEn = false;
            this.DefChPhaseYCsi.KMaxCheck = false;
            this.DefChPhaseYCsi.KMaxValue = 400F;
            this.DefChPhaseYCsi.KMinCheck = false;
            this.DefChPhaseYCsi.KMinValue = -400F;
            this.DefChPhaseYCsi.Location = new System.Drawing.Point(0, 200);
            this.DefChPhaseYCsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DefChPhaseYCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.DefChPhaseYCsi.Name = "DefChPhaseYCsi";
            this.DefChPhaseYCsi.Size = new System.Drawing.Size(333, 40);
            this.DefChPhaseYCsi.TabIndex = 38;
            this.DefChPhaseYCsi.ValueIncrement = 10F;
            this.DefChPhaseYCsi.EnChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChPhaseYCsi.KChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChPhaseYCsi.BChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefChPhaseXCsi
            // 
            this.DefChPhaseXCsi.AutoSize = true;
            this.DefChPhaseXCsi.B = 0F;
            this.DefChPhaseXCsi.BackColor = System.Drawing.Color.Transparent;
            this.DefChPhaseXCsi.BitPosition = 4;
            this.DefChPhaseXCsi.BMaxCheck = false;
            this.DefChPhaseXCsi.BMaxValue = 255F;
            this.DefChPhaseXCsi.BMinCheck = false;
            this.DefChPhaseXCsi.BMinValue = -255F;
            this.DefChPhaseXCsi.ChannelComment = "";
            this.DefChPhaseXCsi.ChannelEnabled = false;
            this.DefChPhaseXCsi.ChannelName = "PhaseX";
            this.DefChPhaseXCsi.Digits = 1;
            this.DefChPhaseXCsi.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefChPhaseXCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefChPhaseXCsi.K = 0F;
            this.DefChPhaseXCsi.KBEn = false;
            this.DefChPhaseXCsi.KMaxCheck = false;
            this.DefChPhaseXCsi.KMaxValue = 400F;
            this.DefChPhaseXCsi.KMinCheck = false;
            this.DefChPhaseXCsi.KMinValue = -400F;
            this.DefChPhaseXCsi.Location = new System.Drawing.Point(0, 160);
            this.DefChPhaseXCsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DefChPhaseXCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.DefChPhaseXCsi.Name = "DefChPhaseXCsi";
            this.DefChPhaseXCsi.Size = new System.Drawing.Size(333, 40);
            this.DefChPhaseXCsi.TabIndex = 37;
            this.DefChPhaseXCsi.ValueIncrement = 10F;
            this.DefChPhaseXCsi.EnChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChPhaseXCsi.KChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChPhaseXCsi.BChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefChSRatioCsi
            // 
            this.DefChSRatioCsi.AutoSize = true;
            this.DefChSRatioCsi.B = 0F;
            this.DefChSRatioCsi.BackColor = System.Drawing.Color.Transparent;
            this.DefChSRatioCsi.BitPosition = 3;
            this.DefChSRatioCsi.BMaxCheck = true;
            this.DefChSRatioCsi.BMaxValue = 255F;
            this.DefChSRatioCsi.BMinCheck = true;
            this.DefChSRatioCsi.BMinValue = -255F;
            this.DefChSRatioCsi.ChannelComment = "";
            this.DefChSRatioCsi.ChannelEnabled = false;
            this.DefChSRatioCsi.ChannelName = "SRatio";
            this.DefChSRatioCsi.Digits = 3;
            this.DefChSRatioCsi.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefChSRatioCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefChSRatioCsi.K = 0.001F;
            this.DefChSRatioCsi.KBEn = false;
            this.DefChSRatioCsi.KMaxCheck = true;
            this.DefChSRatioCsi.KMaxValue = 1000F;
            this.DefChSRatioCsi.KMinCheck = true;
            this.DefChSRatioCsi.KMinValue = 0.001F;
            this.DefChSRatioCsi.Location = new System.Drawing.Point(0, 120);
            this.DefChSRatioCsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DefChSRatioCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.DefChSRatioCsi.Name = "DefChSRatioCsi";
            this.DefChSRatioCsi.Size = new System.Drawing.Size(333, 40);
            this.DefChSRatioCsi.TabIndex = 36;
            this.DefChSRatioCsi.ValueIncrement = 0.001F;
            this.DefChSRatioCsi.EnChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChSRatioCsi.KChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChSRatioCsi.BChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefChSpecularCsi
            // 
            this.DefChSpecularCsi.AutoSize = true;
            this.DefChSpecularCsi.B = 0F;
            this.DefChSpecularCsi.BackColor = System.Drawing.Color.Transparent;
            this.DefChSpecularCsi.BitPosition = 2;
            this.DefChSpecularCsi.BMaxCheck = true;
            this.DefChSpecularCsi.BMaxValue = 255F;
            this.DefChSpecularCsi.BMinCheck = true;
            this.DefChSpecularCsi.BMinValue = -255F;
            this.DefChSpecularCsi.ChannelComment = "";
            this.DefChSpecularCsi.ChannelEnabled = false;
            this.DefChSpecularCsi.ChannelName = "Specular";
            this.DefChSpecularCsi.Digits = 3;
            this.DefChSpecularCsi.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefChSpecularCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefChSpecularCsi.K = 0.001F;
            this.DefChSpecularCsi.KBEn = false;
            this.DefChSpecularCsi.KMaxCheck = true;
            this.DefChSpecularCsi.KMaxValue = 1F;
            this.DefChSpecularCsi.KMinCheck = true;
            this.DefChSpecularCsi.KMinValue = 0.001F;
            this.DefChSpecularCsi.Location = new System.Drawing.Point(0, 80);
            this.DefChSpecularCsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DefChSpecularCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.DefChSpecularCsi.Name = "DefChSpecularCsi";
            this.DefChSpecularCsi.Size = new System.Drawing.Size(333, 40);
            this.DefChSpecularCsi.TabIndex = 35;
            this.DefChSpecularCsi.ValueIncrement = 0.001F;
            this.DefChSpecularCsi.EnChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChSpecularCsi.KChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChSpecularCsi.BChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefChDiffuseCsi
            // 
            this.DefChDiffuseCsi.AutoSize = true;
            this.DefChDiffuseCsi.B = 0F;
            this.DefChDiffuseCsi.BackColor = System.Drawing.Color.Transparent;
            this.DefChDiffuseCsi.BitPosition = 1;
            this.DefChDiffuseCsi.BMaxCheck = true;
            this.DefChDiffuseCsi.BMaxValue = 255F;
            this.DefChDiffuseCsi.BMinCheck = true;
            this.DefChDiffuseCsi.BMinValue = -255F;
            this.DefChDiffuseCsi.ChannelComment = "";
            this.DefChDiffuseCsi.ChannelEnabled = false;
            this.DefChDiffuseCsi.ChannelName = "Diffuse";
            this.DefChDiffuseCsi.Digits = 3;
            this.DefChDiffuseCsi.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefChDiffuseCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefChDiffuseCsi.K = 0.001F;
            this.DefChDiffuseCsi.KBEn = false;
            this.DefChDiffuseCsi.KMaxCheck = true;
            this.DefChDiffuseCsi.KMaxValue = 1F;
            this.DefChDiffuseCsi.KMinCheck = true;
            this.DefChDiffuseCsi.KMinValue = 0.001F;
            this.DefChDiffuseCsi.Location = new System.Drawing.Point(0, 40);
            this.DefChDiffuseCsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DefChDiffuseCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.DefChDiffuseCsi.Name = "DefChDiffuseCsi";
            this.DefChDiffuseCsi.Size = new System.Drawing.Size(333, 40);
            this.DefChDiffuseCsi.TabIndex = 34;
            this.DefChDiffuseCsi.ValueIncrement = 0.001F;
            this.DefChDiffuseCsi.EnChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChDiffuseCsi.KChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChDiffuseCsi.BChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefChGrayCsi
            // 
            this.DefChGrayCsi.AutoSize = true;
            this.DefChGrayCsi.B = 0F;
            this.DefChGrayCsi.BackColor = System.Drawing.Color.Transparent;
            this.DefChGrayCsi.BitPosition = 0;
            this.DefChGrayCsi.BMaxCheck = true;
            this.DefChGrayCsi.BMaxValue = 255F;
            this.DefChGrayCsi.BMinCheck = true;
            this.DefChGrayCsi.BMinValue = -255F;
            this.DefChGrayCsi.ChannelComment = "";
            this.DefChGrayCsi.ChannelEnabled = false;
            this.DefChGrayCsi.ChannelName = "Gray";
            this.DefChGrayCsi.Digits = 3;
            this.DefChGrayCsi.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefChGrayCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefChGrayCsi.K = 0.001F;
            this.DefChGrayCsi.KBEn = false;
            this.DefChGrayCsi.KMaxCheck = true;
            this.DefChGrayCsi.KMaxValue = 1F;
            this.DefChGrayCsi.KMinCheck = true;
            this.DefChGrayCsi.KMinValue = 0.001F;
            this.DefChGrayCsi.Location = new System.Drawing.Point(0, 0);
            this.DefChGrayCsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DefChGrayCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.DefChGrayCsi.Name = "DefChGrayCsi";
            this.DefChGrayCsi.Size = new System.Drawing.Size(333, 40);
            this.DefChGrayCsi.TabIndex = 33;
            this.DefChGrayCsi.ValueIncrement = 0.001F;
            this.DefChGrayCsi.EnChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChGrayCsi.KChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            this.DefChGrayCsi.BChanged += new System.EventHandler(this.DefSettingsChangedHandler);

            // DefOutputDataLbl - Ouput Data Label
            this.DefOutputDataLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.DefOutputDataLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefOutputDataLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefOutputDataLbl.ForeColor = System.Drawing.Color.White;
            this.DefOutputDataLbl.Location = new System.Drawing.Point(0, 450);
            this.DefOutputDataLbl.Name = "DefOutputDataLbl";
            this.DefOutputDataLbl.Size = new System.Drawing.Size(333, 25);
            this.DefOutputDataLbl.TabIndex = 98;
            this.DefOutputDataLbl.Text = " ● Output Data";
            this.DefOutputDataLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // DefPeriodBPnl - Period B Panel
            this.DefPeriodBPnl.Controls.Add(this.DefPeriodBIsi);
            this.DefPeriodBPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefPeriodBPnl.Location = new System.Drawing.Point(0, 400);
            this.DefPeriodBPnl.Name = "DefPeriodBPnl";
            this.DefPeriodBPnl.Size = new System.Drawing.Size(333, 50);
            this.DefPeriodBPnl.TabIndex = 104;
            //
            // DefPeriodBIsi - Period B IntegerSlideItem
            this.DefPeriodBIsi.AutoSize = true;
            this.DefPeriodBIsi.BackColor = System.Drawing.Color.Transparent;
            this.DefPeriodBIsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DefPeriodBIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefPeriodBIsi.IsReadOnly = false;
            this.DefPeriodBIsi.LabelText = "Period B:";
            this.DefPeriodBIsi.Location = new System.Drawing.Point(0, 0);
            this.DefPeriodBIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DefPeriodBIsi.MaxValue = 4095;
            this.DefPeriodBIsi.MinValue = 0;
            this.DefPeriodBIsi.Name = "DefPeriodBIsi";
            this.DefPeriodBIsi.Size = new System.Drawing.Size(333, 50);
            this.DefPeriodBIsi.TabIndex = 59;
            this.DefPeriodBIsi.Value = 0;
            this.DefPeriodBIsi.ValueChanged += new System.EventHandler(this.DefSettingsChangedHandler);

            // 
            // panel28 - Period A
            // 
            this.panel28.Controls.Add(this.DefPeriodAIsi);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(0, 350);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(333, 50);
            this.panel28.TabIndex = 96;
            //
            // DefPeriodAIsi - Period A IntegerSlideItem
            //
            this.DefPeriodAIsi.AutoSize = true;
            this.DefPeriodAIsi.BackColor = System.Drawing.Color.Transparent;
            this.DefPeriodAIsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DefPeriodAIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefPeriodAIsi.IsReadOnly = false;
            this.DefPeriodAIsi.LabelText = "Period A:";
            this.DefPeriodAIsi.Location = new System.Drawing.Point(0, 0);
            this.DefPeriodAIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DefPeriodAIsi.MaxValue = 4095;
            this.DefPeriodAIsi.MinValue = 0;
            this.DefPeriodAIsi.Name = "DefPeriodAIsi";
            this.DefPeriodAIsi.Size = new System.Drawing.Size(333, 50);
            this.DefPeriodAIsi.TabIndex = 57;
            this.DefPeriodAIsi.Value = 0;
            this.DefPeriodAIsi.ValueChanged += new System.EventHandler(this.DefSettingsChangedHandler);

            // 
            // DefPattPerLbl "Pattern Period" label
            // 
            this.DefPattPerLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.DefPattPerLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefPattPerLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefPattPerLbl.ForeColor = System.Drawing.Color.White;
            this.DefPattPerLbl.Location = new System.Drawing.Point(0, 325);
            this.DefPattPerLbl.Name = "DefPattPerLbl";
            this.DefPattPerLbl.Size = new System.Drawing.Size(333, 25);
            this.DefPattPerLbl.TabIndex = 95;
            this.DefPattPerLbl.Text = " ● Pattern Period";
            this.DefPattPerLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel27 - Algorithm Mode
            // 
            this.panel27.Controls.Add(this.DefAlgorithmModeYYRbt);
            this.panel27.Controls.Add(this.DefAlgorithmModeXYRbt);
            this.panel27.Controls.Add(this.DefAlgorithmModeXRbt);
            this.panel27.Controls.Add(this.DefAlgorithmModeYRbt);
            this.panel27.Controls.Add(this.DefAlgorithmModeXXRbt);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(0, 275);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(333, 50);
            this.panel27.TabIndex = 94;
            //
            // DefAlgModeLbl - Algorithm Mode label
            //
            this.DefAlgModeLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.DefAlgModeLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefAlgModeLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefAlgModeLbl.ForeColor = System.Drawing.Color.White;
            this.DefAlgModeLbl.Location = new System.Drawing.Point(0, 250);
            this.DefAlgModeLbl.Name = "DefAlgModeLbl";
            this.DefAlgModeLbl.Size = new System.Drawing.Size(333, 25);
            this.DefAlgModeLbl.TabIndex = 93;
            this.DefAlgModeLbl.Text = " ● Algorithm Mode";
            this.DefAlgModeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel26 - TextureExpIFsi
            // 
            this.panel26.Controls.Add(this.DefTextureExpIFsi);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(0, 200);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(333, 50);
            this.panel26.TabIndex = 92;
            //
            // DefTextureExpIFsi - Texture IntegerFloatSlideItem
            //
            this.DefTextureExpIFsi.AutoSize = true;
            this.DefTextureExpIFsi.BackColor = System.Drawing.Color.Transparent;
            this.DefTextureExpIFsi.Digits = 1;
            this.DefTextureExpIFsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DefTextureExpIFsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefTextureExpIFsi.IsReadOnly = false;
            this.DefTextureExpIFsi.LabelText = "Texture:";
            this.DefTextureExpIFsi.Location = new System.Drawing.Point(0, 0);
            this.DefTextureExpIFsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DefTextureExpIFsi.MaxValue = 0F;
            this.DefTextureExpIFsi.MinValue = 0.1F;
            this.DefTextureExpIFsi.Name = "DefTextureExpIFsi";
            this.DefTextureExpIFsi.Size = new System.Drawing.Size(333, 50);
            this.DefTextureExpIFsi.TabIndex = 77;
            this.DefTextureExpIFsi.TotalIndex = 1000;
            this.DefTextureExpIFsi.Value = float.NaN;
            this.DefTextureExpIFsi.ValueIncrement = 0.1F;
            this.DefTextureExpIFsi.ValueChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            //
            // panel25 - MainExpIFsi
            //
            this.panel25.Controls.Add(this.DefMainExpIFsi);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(0, 150);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(333, 50);
            this.panel25.TabIndex = 91;
            //
            // DefMainExpIFsi - Main IntegerFloatSlideItem
            //
            this.DefMainExpIFsi.AutoSize = true;
            this.DefMainExpIFsi.BackColor = System.Drawing.Color.Transparent;
            this.DefMainExpIFsi.Digits = 1;
            this.DefMainExpIFsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DefMainExpIFsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefMainExpIFsi.IsReadOnly = false;
            this.DefMainExpIFsi.LabelText = "Main:";
            this.DefMainExpIFsi.Location = new System.Drawing.Point(0, 0);
            this.DefMainExpIFsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DefMainExpIFsi.MaxValue = 0F;
            this.DefMainExpIFsi.MinValue = 0.1F;
            this.DefMainExpIFsi.Name = "DefMainExpIFsi";
            this.DefMainExpIFsi.Size = new System.Drawing.Size(333, 50);
            this.DefMainExpIFsi.TabIndex = 76;
            this.DefMainExpIFsi.TotalIndex = 1000;
            this.DefMainExpIFsi.Value = float.NaN;
            this.DefMainExpIFsi.ValueIncrement = 0.1F;
            this.DefMainExpIFsi.ValueChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            //
            // DefExposureLbl  - Exposure Intensity label
            //
            this.DefExposureLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.DefExposureLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefExposureLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefExposureLbl.ForeColor = System.Drawing.Color.White;
            this.DefExposureLbl.Location = new System.Drawing.Point(0, 125);
            this.DefExposureLbl.Name = "DefExposureLbl";
            this.DefExposureLbl.Size = new System.Drawing.Size(333, 25);
            this.DefExposureLbl.TabIndex = 90;
            this.DefExposureLbl.Text = " ● Exposure Intensity";
            this.DefExposureLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // HDR and RPT Label and ComboBox (panel22) 
            //
            this.panel22.Controls.Add(this.DefHDRCbb);
            this.panel22.Controls.Add(this.DefRPTCbb);
            this.panel22.Controls.Add(this.DefHdrLbl);
            this.panel22.Controls.Add(this.DefReptLbl); // Repeat
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 75);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(333, 50);
            this.panel22.TabIndex = 89;
            //
            // DefHDRCbb
            //
            this.DefHDRCbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefHDRCbb.FormattingEnabled = true;
            this.DefHDRCbb.Location = new System.Drawing.Point(72, 13);
            this.DefHDRCbb.Name = "DefHDRCbb";
            this.DefHDRCbb.Size = new System.Drawing.Size(80, 25);
            this.DefHDRCbb.TabIndex = 71;
            this.DefHDRCbb.SelectedIndexChanged += new System.EventHandler(this.DefSettingsChangedHandler);

            // 
            // DefRPTCbb
            // 
            this.DefRPTCbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefRPTCbb.FormattingEnabled = true;
            this.DefRPTCbb.Location = new System.Drawing.Point(230, 13);
            this.DefRPTCbb.Name = "DefRPTCbb";
            this.DefRPTCbb.Size = new System.Drawing.Size(80, 25);
            this.DefRPTCbb.TabIndex = 73;
            this.DefRPTCbb.SelectedIndexChanged += new System.EventHandler(this.DefSettingsChangedHandler);

            //  DefHdrLbl - HDR
            this.DefHdrLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefHdrLbl.Location = new System.Drawing.Point(36, 16);
            this.DefHdrLbl.Name = "DefHdrLbl";
            this.DefHdrLbl.Size = new System.Drawing.Size(50, 19);
            this.DefHdrLbl.TabIndex = 70;
            this.DefHdrLbl.Text = "HDR:";
        }
    }
}
