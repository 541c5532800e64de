namespace ZalmeTo
{
    partial class BraveRioControlPanel
    {
        #region Component Designer generated code

        private void InitializeComponentPart7()
        {
            this.ExpICoefRLFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // GChCoefRLFlv
            // 
            this.GChCoefRLFlv.AutoSize = true;
            this.GChCoefRLFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GChCoefRLFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GChCoefRLFlv.IsReadOnly = false;
            this.GChCoefRLFlv.Location = new System.Drawing.Point(170, 44);
            this.GChCoefRLFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GChCoefRLFlv.MaxCheck = false;
            this.GChCoefRLFlv.MaxEqualValid = true;
            this.GChCoefRLFlv.MaxValue = 100F;
            this.GChCoefRLFlv.MinCheck = false;
            this.GChCoefRLFlv.MinEqualValid = true;
            this.GChCoefRLFlv.MinValue = 0.01F;
            this.GChCoefRLFlv.Name = "GChCoefRLFlv";
            this.GChCoefRLFlv.Size = new System.Drawing.Size(45, 23);
            this.GChCoefRLFlv.TabIndex = 8;
            this.GChCoefRLFlv.Value = 1F;
            this.GChCoefRLFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // IRChCoefRLFlv
            // 
            this.IRChCoefRLFlv.AutoSize = true;
            this.IRChCoefRLFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IRChCoefRLFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IRChCoefRLFlv.IsReadOnly = false;
            this.IRChCoefRLFlv.Location = new System.Drawing.Point(68, 74);
            this.IRChCoefRLFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.IRChCoefRLFlv.MaxCheck = false;
            this.IRChCoefRLFlv.MaxEqualValid = true;
            this.IRChCoefRLFlv.MaxValue = 100F;
            this.IRChCoefRLFlv.MinCheck = false;
            this.IRChCoefRLFlv.MinEqualValid = true;
            this.IRChCoefRLFlv.MinValue = 0.01F;
            this.IRChCoefRLFlv.Name = "IRChCoefRLFlv";
            this.IRChCoefRLFlv.Size = new System.Drawing.Size(45, 23);
            this.IRChCoefRLFlv.TabIndex = 12;
            this.IRChCoefRLFlv.Value = 1F;
            this.IRChCoefRLFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // RChCoefRLFlv
            // 
            this.RChCoefRLFlv.AutoSize = true;
            this.RChCoefRLFlv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RChCoefRLFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RChCoefRLFlv.IsReadOnly = false;
            this.RChCoefRLFlv.Location = new System.Drawing.Point(68, 44);
            this.RChCoefRLFlv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RChCoefRLFlv.MaxCheck = false;
            this.RChCoefRLFlv.MaxEqualValid = true;
            this.RChCoefRLFlv.MaxValue = 100F;
            this.RChCoefRLFlv.MinCheck = false;
            this.RChCoefRLFlv.MinEqualValid = true;
            this.RChCoefRLFlv.MinValue = 0.01F;
            this.RChCoefRLFlv.Name = "RChCoefRLFlv";
            this.RChCoefRLFlv.Size = new System.Drawing.Size(45, 23);
            this.RChCoefRLFlv.TabIndex = 6;
            this.RChCoefRLFlv.Value = 1F;
            this.RChCoefRLFlv.ValueChanged += new System.EventHandler(this.LightSettingsChangeHandler);
            // 
            // RlSettingsLbl
            // 
            this.RlSettingsLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.RlSettingsLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.RlSettingsLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RlSettingsLbl.ForeColor = System.Drawing.Color.White;
            this.RlSettingsLbl.Location = new System.Drawing.Point(0, 0);
            this.RlSettingsLbl.Name = "RlSettingsLbl";
            this.RlSettingsLbl.Size = new System.Drawing.Size(331, 25);
            this.RlSettingsLbl.TabIndex = 2;
            this.RlSettingsLbl.Text = " ● Ring Light Setting";
            this.RlSettingsLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // IOSettingsTbp
            //
            this.IOSettingsTbp.AutoScroll = true;
            this.IOSettingsTbp.BackgroundImage = global::ZalmeTo.Properties.Resources.FillingBG1;
            this.IOSettingsTbp.Controls.Add(this.IOSettingsPnl);
            this.IOSettingsTbp.Location = new System.Drawing.Point(4, 29);
            this.IOSettingsTbp.Name = "IOSettingsTbp";
            this.IOSettingsTbp.Padding = new System.Windows.Forms.Padding(3);
            this.IOSettingsTbp.Size = new System.Drawing.Size(356, 789);
            this.IOSettingsTbp.TabIndex = 4;
            this.IOSettingsTbp.Text = "I/O";
            this.IOSettingsTbp.UseVisualStyleBackColor = true;
            //
            // IOSettingsPnl
            //
            this.IOSettingsPnl.AutoScroll = true;
            this.IOSettingsPnl.AutoSize = true;
            this.IOSettingsPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IOSettingsPnl.Controls.Add(this.HWTriggerSettingPnl);
            this.IOSettingsPnl.Controls.Add(this.O1SettingPnl);
            this.IOSettingsPnl.Controls.Add(this.O0SettingPnl);
            this.IOSettingsPnl.Controls.Add(this.PinValuePnl);
            this.IOSettingsPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.IOSettingsPnl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IOSettingsPnl.Location = new System.Drawing.Point(3, 3);
            this.IOSettingsPnl.Name = "IOSettingsPnl";
            this.IOSettingsPnl.Size = new System.Drawing.Size(350, 676);
            this.IOSettingsPnl.TabIndex = 4;

            // 
            // HWTriggerSettingPnl
            // 
            this.HWTriggerSettingPnl.BackColor = System.Drawing.Color.Transparent;
            this.HWTriggerSettingPnl.Controls.Add(this.panel43);
            this.HWTriggerSettingPnl.Controls.Add(this.HWTriggerPolarityReversedCkb);
            this.HWTriggerSettingPnl.Controls.Add(this.HardwareTriggerPinSettingLbl);
            this.HWTriggerSettingPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.HWTriggerSettingPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HWTriggerSettingPnl.Location = new System.Drawing.Point(0, 528);
            this.HWTriggerSettingPnl.Name = "HWTriggerSettingPnl";
            this.HWTriggerSettingPnl.Size = new System.Drawing.Size(348, 146);
            this.HWTriggerSettingPnl.TabIndex = 12;
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.DelayTimeHintLbl);
            this.panel43.Controls.Add(this.HWTriggerDelayIsi);
            this.panel43.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel43.Location = new System.Drawing.Point(0, 25);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(348, 64);
            this.panel43.TabIndex = 49;
            // 
            // DelayTimeHintLbl
            // 
            this.DelayTimeHintLbl.AutoSize = true;
            this.DelayTimeHintLbl.Location = new System.Drawing.Point(42, 37);
            this.DelayTimeHintLbl.Name = "DelayTimeHintLbl";
            this.DelayTimeHintLbl.Size = new System.Drawing.Size(170, 17);
            this.DelayTimeHintLbl.TabIndex = 24;
            this.DelayTimeHintLbl.Text = "(delay time = value * 0.1ms)";
            // 
            // HWTriggerDelayIsi
            // 
            this.HWTriggerDelayIsi.AutoSize = true;
            this.HWTriggerDelayIsi.BackColor = System.Drawing.Color.Transparent;
            this.HWTriggerDelayIsi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HWTriggerDelayIsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HWTriggerDelayIsi.IsReadOnly = false;
            this.HWTriggerDelayIsi.LabelText = "Delay:";
            this.HWTriggerDelayIsi.Location = new System.Drawing.Point(0, 0);
            this.HWTriggerDelayIsi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HWTriggerDelayIsi.MaxValue = 65535;
            this.HWTriggerDelayIsi.MinValue = 0;
            this.HWTriggerDelayIsi.Name = "HWTriggerDelayIsi";
            this.HWTriggerDelayIsi.Size = new System.Drawing.Size(348, 64);
            this.HWTriggerDelayIsi.TabIndex = 33;
            this.HWTriggerDelayIsi.Value = 0;
            this.HWTriggerDelayIsi.ValueChanged += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // HWTriggerPolarityReversedCkb
            // 
            this.HWTriggerPolarityReversedCkb.AutoSize = true;
            this.HWTriggerPolarityReversedCkb.Location = new System.Drawing.Point(42, 95);
            this.HWTriggerPolarityReversedCkb.Name = "HWTriggerPolarityReversedCkb";
            this.HWTriggerPolarityReversedCkb.Size = new System.Drawing.Size(128, 21);
            this.HWTriggerPolarityReversedCkb.TabIndex = 48;
            this.HWTriggerPolarityReversedCkb.Text = "Polarity Reversed";
            this.HWTriggerPolarityReversedCkb.UseVisualStyleBackColor = true;
            this.HWTriggerPolarityReversedCkb.CheckedChanged += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // HardwareTriggerPinSettingLbl
            // 
            this.HardwareTriggerPinSettingLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.HardwareTriggerPinSettingLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.HardwareTriggerPinSettingLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HardwareTriggerPinSettingLbl.ForeColor = System.Drawing.Color.White;
            this.HardwareTriggerPinSettingLbl.Location = new System.Drawing.Point(0, 0);
            this.HardwareTriggerPinSettingLbl.Name = "HardwareTriggerPinSettingLbl";
            this.HardwareTriggerPinSettingLbl.Size = new System.Drawing.Size(348, 25);
            this.HardwareTriggerPinSettingLbl.TabIndex = 2;
            this.HardwareTriggerPinSettingLbl.Text = " ● Hardware Trigger Pin Setting";
            this.HardwareTriggerPinSettingLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // O1SettingPnl
            // 
            this.O1SettingPnl.BackColor = System.Drawing.Color.Transparent;
            this.O1SettingPnl.Controls.Add(this.O1TriggerWRGBRbt);
            this.O1SettingPnl.Controls.Add(this.O1PolarityReversedCkb);
            this.O1SettingPnl.Controls.Add(this.O1BusyRbt);
            this.O1SettingPnl.Controls.Add(this.O1UnderExposureRbt);
            this.O1SettingPnl.Controls.Add(this.O1InitDoneRbt);
            this.O1SettingPnl.Controls.Add(this.O1UserControlledRbt);
            this.O1SettingPnl.Controls.Add(this.OutputPin1SettingLbl);
            this.O1SettingPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.O1SettingPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.O1SettingPnl.Location = new System.Drawing.Point(0, 318);
            this.O1SettingPnl.Name = "O1SettingPnl";
            this.O1SettingPnl.Size = new System.Drawing.Size(348, 210);
            this.O1SettingPnl.TabIndex = 11;
            // 
            // O1TriggerWRGBRbt
            // 
            this.O1TriggerWRGBRbt.AutoSize = true;
            this.O1TriggerWRGBRbt.Location = new System.Drawing.Point(42, 142);
            this.O1TriggerWRGBRbt.Name = "O1TriggerWRGBRbt";
            this.O1TriggerWRGBRbt.Size = new System.Drawing.Size(281, 21);
            this.O1TriggerWRGBRbt.TabIndex = 49;
            this.O1TriggerWRGBRbt.TabStop = true;
            this.O1TriggerWRGBRbt.Text = "Special Function : Trigger External Exposure";
            this.O1TriggerWRGBRbt.UseVisualStyleBackColor = true;
            this.O1TriggerWRGBRbt.CheckedChanged += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // O1PolarityReversedCkb
            // 
            this.O1PolarityReversedCkb.AutoSize = true;
            this.O1PolarityReversedCkb.Location = new System.Drawing.Point(42, 180);
            this.O1PolarityReversedCkb.Name = "O1PolarityReversedCkb";
            this.O1PolarityReversedCkb.Size = new System.Drawing.Size(246, 21);
            this.O1PolarityReversedCkb.TabIndex = 48;
            this.O1PolarityReversedCkb.Text = "Polarity Reversed for Special Function";
            this.O1PolarityReversedCkb.UseVisualStyleBackColor = true;
            this.O1PolarityReversedCkb.CheckedChanged += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // O1BusyRbt
            // 
            this.O1BusyRbt.AutoSize = true;
            this.O1BusyRbt.Location = new System.Drawing.Point(42, 115);
            this.O1BusyRbt.Name = "O1BusyRbt";
            this.O1BusyRbt.Size = new System.Drawing.Size(157, 21);
            this.O1BusyRbt.TabIndex = 22;
            this.O1BusyRbt.TabStop = true;
            this.O1BusyRbt.Text = "Special Function : Busy";
            this.O1BusyRbt.UseVisualStyleBackColor = true;
            this.O1BusyRbt.CheckedChanged += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // O1UnderExposureRbt
            // 
            this.O1UnderExposureRbt.AutoSize = true;
            this.O1UnderExposureRbt.Location = new System.Drawing.Point(42, 88);
            this.O1UnderExposureRbt.Name = "O1UnderExposureRbt";
            this.O1UnderExposureRbt.Size = new System.Drawing.Size(227, 21);
            this.O1UnderExposureRbt.TabIndex = 21;
            this.O1UnderExposureRbt.TabStop = true;
            this.O1UnderExposureRbt.Text = "Special Function : During Exposure";
            this.O1UnderExposureRbt.UseVisualStyleBackColor = true;
            this.O1UnderExposureRbt.CheckedChanged += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // O1InitDoneRbt
            // 
            this.O1InitDoneRbt.AutoSize = true;
            this.O1InitDoneRbt.Location = new System.Drawing.Point(42, 61);
            this.O1InitDoneRbt.Name = "O1InitDoneRbt";
            this.O1InitDoneRbt.Size = new System.Drawing.Size(186, 21);
            this.O1InitDoneRbt.TabIndex = 20;
            this.O1InitDoneRbt.TabStop = true;
            this.O1InitDoneRbt.Text = "Special Function : Init. Done";
            this.O1InitDoneRbt.UseVisualStyleBackColor = true;
            this.O1InitDoneRbt.CheckedChanged += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // O1UserControlledRbt
            // 
            this.O1UserControlledRbt.AutoSize = true;
            this.O1UserControlledRbt.Location = new System.Drawing.Point(42, 34);
            this.O1UserControlledRbt.Name = "O1UserControlledRbt";
            this.O1UserControlledRbt.Size = new System.Drawing.Size(118, 21);
            this.O1UserControlledRbt.TabIndex = 19;
            this.O1UserControlledRbt.TabStop = true;
            this.O1UserControlledRbt.Text = "User Controlled";
            this.O1UserControlledRbt.UseVisualStyleBackColor = true;
            this.O1UserControlledRbt.CheckedChanged += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // OutputPin1SettingLbl
            // 
            this.OutputPin1SettingLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.OutputPin1SettingLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.OutputPin1SettingLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OutputPin1SettingLbl.ForeColor = System.Drawing.Color.White;
            this.OutputPin1SettingLbl.Location = new System.Drawing.Point(0, 0);
            this.OutputPin1SettingLbl.Name = "OutputPin1SettingLbl";
            this.OutputPin1SettingLbl.Size = new System.Drawing.Size(348, 25);
            this.OutputPin1SettingLbl.TabIndex = 2;
            this.OutputPin1SettingLbl.Text = " ● Output Pin 1 Setting";
            this.OutputPin1SettingLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // O0SettingPnl
            // 
            this.O0SettingPnl.BackColor = System.Drawing.Color.Transparent;
            this.O0SettingPnl.Controls.Add(this.O0TriggerWRGBRbt);
            this.O0SettingPnl.Controls.Add(this.O0PolarityReversedCkb);
            this.O0SettingPnl.Controls.Add(this.O0BusyRbt);
            this.O0SettingPnl.Controls.Add(this.O0UnderExposureRbt);
            this.O0SettingPnl.Controls.Add(this.O0InitDoneRbt);
            this.O0SettingPnl.Controls.Add(this.O0UserControlledRbt);
            this.O0SettingPnl.Controls.Add(this.OutputPin0SettingLbl);
            this.O0SettingPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.O0SettingPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.O0SettingPnl.Location = new System.Drawing.Point(0, 108);
            this.O0SettingPnl.Name = "O0SettingPnl";
            this.O0SettingPnl.Size = new System.Drawing.Size(348, 210);
            this.O0SettingPnl.TabIndex = 10;
            // 
            // O0TriggerWRGBRbt
            // 
            this.O0TriggerWRGBRbt.AutoSize = true;
            this.O0TriggerWRGBRbt.Location = new System.Drawing.Point(42, 142);
            this.O0TriggerWRGBRbt.Name = "O0TriggerWRGBRbt";
            this.O0TriggerWRGBRbt.Size = new System.Drawing.Size(281, 21);
            this.O0TriggerWRGBRbt.TabIndex = 49;
            this.O0TriggerWRGBRbt.TabStop = true;
            this.O0TriggerWRGBRbt.Text = "Special Function : Trigger External Exposure";
            this.O0TriggerWRGBRbt.UseVisualStyleBackColor = true;
            this.O0TriggerWRGBRbt.CheckedChanged += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // O0PolarityReversedCkb
            // 
            this.O0PolarityReversedCkb.AutoSize = true;
            this.O0PolarityReversedCkb.Location = new System.Drawing.Point(42, 180);
            this.O0PolarityReversedCkb.Name = "O0PolarityReversedCkb";
            this.O0PolarityReversedCkb.Size = new System.Drawing.Size(246, 21);
            this.O0PolarityReversedCkb.TabIndex = 48;
            this.O0PolarityReversedCkb.Text = "Polarity Reversed for Special Function";
            this.O0PolarityReversedCkb.UseVisualStyleBackColor = true;
            this.O0PolarityReversedCkb.CheckedChanged += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // O0BusyRbt
            // 
            this.O0BusyRbt.AutoSize = true;
            this.O0BusyRbt.Location = new System.Drawing.Point(42, 115);
            this.O0BusyRbt.Name = "O0BusyRbt";
            this.O0BusyRbt.Size = new System.Drawing.Size(157, 21);
            this.O0BusyRbt.TabIndex = 22;
            this.O0BusyRbt.TabStop = true;
            this.O0BusyRbt.Text = "Special Function : Busy";
            this.O0BusyRbt.UseVisualStyleBackColor = true;
            this.O0BusyRbt.CheckedChanged += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // O0UnderExposureRbt
            // 
            this.O0UnderExposureRbt.AutoSize = true;
            this.O0UnderExposureRbt.Location = new System.Drawing.Point(42, 88);
            this.O0UnderExposureRbt.Name = "O0UnderExposureRbt";
            this.O0UnderExposureRbt.Size = new System.Drawing.Size(227, 21);
            this.O0UnderExposureRbt.TabIndex = 21;
            this.O0UnderExposureRbt.TabStop = true;
            this.O0UnderExposureRbt.Text = "Special Function : During Exposure";
            this.O0UnderExposureRbt.UseVisualStyleBackColor = true;
            this.O0UnderExposureRbt.CheckedChanged += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // O0InitDoneRbt
            // 
            this.O0InitDoneRbt.AutoSize = true;
            this.O0InitDoneRbt.Location = new System.Drawing.Point(42, 61);
            this.O0InitDoneRbt.Name = "O0InitDoneRbt";
            this.O0InitDoneRbt.Size = new System.Drawing.Size(186, 21);
            this.O0InitDoneRbt.TabIndex = 20;
            this.O0InitDoneRbt.TabStop = true;
            this.O0InitDoneRbt.Text = "Special Function : Init. Done";
            this.O0InitDoneRbt.UseVisualStyleBackColor = true;
            this.O0InitDoneRbt.CheckedChanged += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // O0UserControlledRbt
            // 
            this.O0UserControlledRbt.AutoSize = true;
            this.O0UserControlledRbt.Location = new System.Drawing.Point(42, 34);
            this.O0UserControlledRbt.Name = "O0UserControlledRbt";
            this.O0UserControlledRbt.Size = new System.Drawing.Size(118, 21);
            this.O0UserControlledRbt.TabIndex = 19;
            this.O0UserControlledRbt.TabStop = true;
            this.O0UserControlledRbt.Text = "User Controlled";
            this.O0UserControlledRbt.UseVisualStyleBackColor = true;
            this.O0UserControlledRbt.CheckedChanged += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // OutputPin0SettingLbl
            // 
            this.OutputPin0SettingLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.OutputPin0SettingLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.OutputPin0SettingLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OutputPin0SettingLbl.ForeColor = System.Drawing.Color.White;
            this.OutputPin0SettingLbl.Location = new System.Drawing.Point(0, 0);
            this.OutputPin0SettingLbl.Name = "OutputPin0SettingLbl";
            this.OutputPin0SettingLbl.Size = new System.Drawing.Size(348, 25);
            this.OutputPin0SettingLbl.TabIndex = 2;
            this.OutputPin0SettingLbl.Text = " ● Output Pin 0 Setting";
            this.OutputPin0SettingLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PinValuePnl
            // 
            this.PinValuePnl.BackColor = System.Drawing.Color.Transparent;
            this.PinValuePnl.Controls.Add(this.RefreshIOBtn);
            this.PinValuePnl.Controls.Add(this.ToogleO1Btn);
            this.PinValuePnl.Controls.Add(this.ToogleO0Btn);
            this.PinValuePnl.Controls.Add(this.O1Lbl);
            this.PinValuePnl.Controls.Add(this.O0Lbl);
            this.PinValuePnl.Controls.Add(this.I1Lbl);
            this.PinValuePnl.Controls.Add(this.I0Lbl);
            this.PinValuePnl.Controls.Add(this.IOPinValueLbl);
            this.PinValuePnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.PinValuePnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PinValuePnl.Location = new System.Drawing.Point(0, 0);
            this.PinValuePnl.Name = "PinValuePnl";
            this.PinValuePnl.Size = new System.Drawing.Size(348, 108);
            this.PinValuePnl.TabIndex = 9;
            // 
            // RefreshIOBtn
            // 
            this.RefreshIOBtn.Font = new System.Drawing.Font("Microsoft YaHei", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RefreshIOBtn.Location = new System.Drawing.Point(39, 73);
            this.RefreshIOBtn.Name = "RefreshIOBtn";
            this.RefreshIOBtn.Size = new System.Drawing.Size(126, 23);
            this.RefreshIOBtn.TabIndex = 23;
            this.RefreshIOBtn.Text = "Manual Refresh";
            this.RefreshIOBtn.UseVisualStyleBackColor = true;
            this.RefreshIOBtn.Click += new System.EventHandler(this.RefreshIOBtn_Click);
            // 
            // ToogleO1Btn
            // 
            this.ToogleO1Btn.Font = new System.Drawing.Font("Microsoft YaHei", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToogleO1Btn.Location = new System.Drawing.Point(257, 73);
            this.ToogleO1Btn.Name = "ToogleO1Btn";
            this.ToogleO1Btn.Size = new System.Drawing.Size(60, 23);
            this.ToogleO1Btn.TabIndex = 22;
            this.ToogleO1Btn.Text = "Toogle";
            this.ToogleO1Btn.UseVisualStyleBackColor = true;
            this.ToogleO1Btn.Click += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // ToogleO0Btn
            // 
            this.ToogleO0Btn.Font = new System.Drawing.Font("Microsoft YaHei", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToogleO0Btn.Location = new System.Drawing.Point(191, 73);
            this.ToogleO0Btn.Name = "ToogleO0Btn";
            this.ToogleO0Btn.Size = new System.Drawing.Size(60, 23);
            this.ToogleO0Btn.TabIndex = 21;
            this.ToogleO0Btn.Text = "Toogle";
            this.ToogleO0Btn.UseVisualStyleBackColor = true;
            this.ToogleO0Btn.Click += new System.EventHandler(this.IOSettingsChangedHandler);
            // 
            // O1Lbl
            // 
            this.O1Lbl.BackColor = System.Drawing.Color.DimGray;
            this.O1Lbl.ForeColor = System.Drawing.Color.White;
            this.O1Lbl.Location = new System.Drawing.Point(257, 34);
            this.O1Lbl.Name = "O1Lbl";
            this.O1Lbl.Size = new System.Drawing.Size(60, 27);
            this.O1Lbl.TabIndex = 6;
            this.O1Lbl.Text = "O(1)";
            this.O1Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // O0Lbl
            // 
            this.O0Lbl.BackColor = System.Drawing.Color.DimGray;
            this.O0Lbl.ForeColor = System.Drawing.Color.White;
            this.O0Lbl.Location = new System.Drawing.Point(191, 34);
            this.O0Lbl.Name = "O0Lbl";
            this.O0Lbl.Size = new System.Drawing.Size(60, 27);
            this.O0Lbl.TabIndex = 5;
            this.O0Lbl.Text = "O(0)";
            this.O0Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // I1Lbl
            // 
            this.I1Lbl.BackColor = System.Drawing.Color.DimGray;
            this.I1Lbl.ForeColor = System.Drawing.Color.White;
            this.I1Lbl.Location = new System.Drawing.Point(105, 34);
            this.I1Lbl.Name = "I1Lbl";
            this.I1Lbl.Size = new System.Drawing.Size(60, 27);
            this.I1Lbl.TabIndex = 4;
            this.I1Lbl.Text = "I(1)";
            this.I1Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // I0Lbl
            // 
            this.I0Lbl.BackColor = System.Drawing.Color.DimGray;
            this.I0Lbl.ForeColor = System.Drawing.Color.White;
            this.I0Lbl.Location = new System.Drawing.Point(39, 34);
            this.I0Lbl.Name = "I0Lbl";
            this.I0Lbl.Size = new System.Drawing.Size(60, 27);
            this.I0Lbl.TabIndex = 3;
            this.I0Lbl.Text = "I(0)";
            this.I0Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOPinValueLbl
            // 
            this.IOPinValueLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.IOPinValueLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.IOPinValueLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IOPinValueLbl.ForeColor = System.Drawing.Color.White;
            this.IOPinValueLbl.Location = new System.Drawing.Point(0, 0);
            this.IOPinValueLbl.Name = "IOPinValueLbl";
            this.IOPinValueLbl.Size = new System.Drawing.Size(348, 25);
            this.IOPinValueLbl.TabIndex = 2;
            this.IOPinValueLbl.Text = " ● I/O Pin Value";
            this.IOPinValueLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // TriggerSourcePnl
            //
            this.TriggerSourcePnl.Controls.Add(this.tableLayoutPanel2);
            this.TriggerSourcePnl.Controls.Add(this.TriggerSourceLbl);
            this.TriggerSourcePnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TriggerSourcePnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TriggerSourcePnl.Location = new System.Drawing.Point(0, 822);
            this.TriggerSourcePnl.Name = "TriggerSourcePnl";
            this.TriggerSourcePnl.Size = new System.Drawing.Size(364, 80);
            this.TriggerSourcePnl.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.Controls.Add(this.TriggerSourceSWRbt, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.TriggerSourceI1Rbt, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.TriggerSourceATRbt, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.TriggerSourceI0Rbt, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(364, 55);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // TriggerSourceSWRbt
            // 
            this.TriggerSourceSWRbt.Appearance = System.Windows.Forms.Appearance.Button;
            this.TriggerSourceSWRbt.AutoSize = true;
            this.TriggerSourceSWRbt.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.TriggerSourceSWRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.TriggerSourceSWRbt.CheckedForeColor = System.Drawing.Color.Transparent;
            this.TriggerSourceSWRbt.CheckedImage = null;
            this.TriggerSourceSWRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TriggerSourceSWRbt.FlatAppearance.BorderSize = 0;
            this.TriggerSourceSWRbt.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.TriggerSourceSWRbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TriggerSourceSWRbt.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TriggerSourceSWRbt.Image = global::ZalmeTo.Properties.Resources.SW_Only_24px;
            this.TriggerSourceSWRbt.Location = new System.Drawing.Point(2, 2);
            this.TriggerSourceSWRbt.Margin = new System.Windows.Forms.Padding(2);
            this.TriggerSourceSWRbt.Name = "TriggerSourceSWRbt";
            this.TriggerSourceSWRbt.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.TriggerSourceSWRbt.Size = new System.Drawing.Size(105, 51);
            this.TriggerSourceSWRbt.TabIndex = 11;
            this.TriggerSourceSWRbt.TabStop = true;
            this.TriggerSourceSWRbt.Text = "SW Only";
            this.TriggerSourceSWRbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TriggerSourceSWRbt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TriggerSourceSWRbt.UncheckedBackColor = System.Drawing.Color.Transparent;
            this.TriggerSourceSWRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.TriggerSourceSWRbt.UncheckedImage = null;
            this.TriggerSourceSWRbt.UseVisualStyleBackColor = true;
            this.TriggerSourceSWRbt.CheckedChanged += new System.EventHandler(this.BasicSettingsChangeHandler);
            // 
            // TriggerSourceI1Rbt
            // 
            this.TriggerSourceI1Rbt.Appearance = System.Windows.Forms.Appearance.Button;
            this.TriggerSourceI1Rbt.AutoSize = true;
            this.TriggerSourceI1Rbt.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.TriggerSourceI1Rbt.CheckedBackColor = System.Drawing.Color.Gold;
            this.TriggerSourceI1Rbt.CheckedForeColor = System.Drawing.Color.Transparent;
            this.TriggerSourceI1Rbt.CheckedImage = null;
            this.TriggerSourceI1Rbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TriggerSourceI1Rbt.FlatAppearance.BorderSize = 0;
            this.TriggerSourceI1Rbt.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gold;
            this.TriggerSourceI1Rbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TriggerSourceI1Rbt.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TriggerSourceI1Rbt.Image = global::ZalmeTo.Properties.Resources.I1_24px;
            this.TriggerSourceI1Rbt.Location = new System.Drawing.Point(292, 2);
            this.TriggerSourceI1Rbt.Margin = new System.Windows.Forms.Padding(2);
            this.TriggerSourceI1Rbt.Name = "TriggerSourceI1Rbt";
            this.TriggerSourceI1Rbt.Padding = new System.Windows.Forms.Padding(7);
            this.TriggerSourceI1Rbt.Size = new System.Drawing.Size(70, 51);
            this.TriggerSourceI1Rbt.TabIndex = 14;
            this.TriggerSourceI1Rbt.TabStop = true;
            this.TriggerSourceI1Rbt.Text = "I1";
            this.TriggerSourceI1Rbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TriggerSourceI1Rbt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TriggerSourceI1Rbt.UncheckedBackColor = System.Drawing.Color.Transparent;
            this.TriggerSourceI1Rbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.TriggerSourceI1Rbt.UncheckedImage = null;
            this.TriggerSourceI1Rbt.UseVisualStyleBackColor = true;
            this.TriggerSourceI1Rbt.CheckedChanged += new System.EventHandler(this.BasicSettingsChangeHandler);
            // 
            // TriggerSourceATRbt
            // 
            this.TriggerSourceATRbt.Appearance = System.Windows.Forms.Appearance.Button;
            this.TriggerSourceATRbt.AutoSize = true;
            this.TriggerSourceATRbt.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.TriggerSourceATRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.TriggerSourceATRbt.CheckedForeColor = System.Drawing.Color.Transparent;
            this.TriggerSourceATRbt.CheckedImage = null;
            this.TriggerSourceATRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TriggerSourceATRbt.FlatAppearance.BorderSize = 0;
            this.TriggerSourceATRbt.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.TriggerSourceATRbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TriggerSourceATRbt.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TriggerSourceATRbt.Image = global::ZalmeTo.Properties.Resources.Auto_24px;
            this.TriggerSourceATRbt.Location = new System.Drawing.Point(111, 2);
            this.TriggerSourceATRbt.Margin = new System.Windows.Forms.Padding(2);
            this.TriggerSourceATRbt.Name = "TriggerSourceATRbt";
            this.TriggerSourceATRbt.Padding = new System.Windows.Forms.Padding(7);
            this.TriggerSourceATRbt.Size = new System.Drawing.Size(105, 51);
            this.TriggerSourceATRbt.TabIndex = 12;
            this.TriggerSourceATRbt.TabStop = true;
            this.TriggerSourceATRbt.Text = "Auto";
            this.TriggerSourceATRbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TriggerSourceATRbt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TriggerSourceATRbt.UncheckedBackColor = System.Drawing.Color.Transparent;
            this.TriggerSourceATRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.TriggerSourceATRbt.UncheckedImage = null;
            this.TriggerSourceATRbt.UseVisualStyleBackColor = true;
            this.TriggerSourceATRbt.CheckedChanged += new System.EventHandler(this.BasicSettingsChangeHandler);
            // 
            // TriggerSourceI0Rbt
            // 
            this.TriggerSourceI0Rbt.Appearance = System.Windows.Forms.Appearance.Button;
            this.TriggerSourceI0Rbt.AutoSize = true;
            this.TriggerSourceI0Rbt.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.TriggerSourceI0Rbt.CheckedBackColor = System.Drawing.Color.Gold;
            this.TriggerSourceI0Rbt.CheckedForeColor = System.Drawing.Color.Transparent;
            this.TriggerSourceI0Rbt.CheckedImage = null;
            this.TriggerSourceI0Rbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TriggerSourceI0Rbt.FlatAppearance.BorderSize = 0;
            this.TriggerSourceI0Rbt.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gold;
            this.TriggerSourceI0Rbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TriggerSourceI0Rbt.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TriggerSourceI0Rbt.Image = global::ZalmeTo.Properties.Resources.I0_24px;
            this.TriggerSourceI0Rbt.Location = new System.Drawing.Point(220, 2);
            this.TriggerSourceI0Rbt.Margin = new System.Windows.Forms.Padding(2);
            this.TriggerSourceI0Rbt.Name = "TriggerSourceI0Rbt";
            this.TriggerSourceI0Rbt.Padding = new System.Windows.Forms.Padding(7);
            this.TriggerSourceI0Rbt.Size = new System.Drawing.Size(68, 51);
            this.TriggerSourceI0Rbt.TabIndex = 13;
            this.TriggerSourceI0Rbt.TabStop = true;
            this.TriggerSourceI0Rbt.Text = "I0";
            this.TriggerSourceI0Rbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TriggerSourceI0Rbt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TriggerSourceI0Rbt.UncheckedBackColor = System.Drawing.Color.Transparent;
            this.TriggerSourceI0Rbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.TriggerSourceI0Rbt.UncheckedImage = null;
            this.TriggerSourceI0Rbt.UseVisualStyleBackColor = true;
            this.TriggerSourceI0Rbt.CheckedChanged += new System.EventHandler(this.BasicSettingsChangeHandler);
            // 
            // TriggerSourceLbl
            // 
            this.TriggerSourceLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.TriggerSourceLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.TriggerSourceLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TriggerSourceLbl.ForeColor = System.Drawing.Color.White;
            this.TriggerSourceLbl.Location = new System.Drawing.Point(0, 0);
            this.TriggerSourceLbl.Name = "TriggerSourceLbl";
            this.TriggerSourceLbl.Size = new System.Drawing.Size(364, 25);
            this.TriggerSourceLbl.TabIndex = 2;
            this.TriggerSourceLbl.Text = " ● Trigger Source";
            this.TriggerSourceLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DefaultSettingPnl
            // 
            this.DefaultSettingPnl.AutoSize = true;
            this.DefaultSettingPnl.Controls.Add(this.tableLayoutPanel1);
            this.DefaultSettingPnl.Controls.Add(this.DefaultSettingLbl);
            this.DefaultSettingPnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DefaultSettingPnl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DefaultSettingPnl.Location = new System.Drawing.Point(0, 902);
            this.DefaultSettingPnl.Name = "DefaultSettingPnl";
            this.DefaultSettingPnl.Size = new System.Drawing.Size(364, 80);
            this.DefaultSettingPnl.TabIndex = 14;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.SaveDefaultSettingsBtn, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.LoadDefaultSettingsBtn, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(364, 55);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // SaveDefaultSettingsBtn
            // 
            this.SaveDefaultSettingsBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SaveDefaultSettingsBtn.Image = global::ZalmeTo.Properties.Resources.Save_24px;
            this.SaveDefaultSettingsBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SaveDefaultSettingsBtn.Location = new System.Drawing.Point(5, 5);
            this.SaveDefaultSettingsBtn.Margin = new System.Windows.Forms.Padding(5);
            this.SaveDefaultSettingsBtn.Name = "SaveDefaultSettingsBtn";
            this.SaveDefaultSettingsBtn.Padding = new System.Windows.Forms.Padding(5, 0, 20, 0);
            this.SaveDefaultSettingsBtn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SaveDefaultSettingsBtn.Size = new System.Drawing.Size(172, 45);
            this.SaveDefaultSettingsBtn.TabIndex = 1;
            this.SaveDefaultSettingsBtn.Text = "Save as Default";
            this.SaveDefaultSettingsBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveDefaultSettingsBtn.UseVisualStyleBackColor = true;
            this.SaveDefaultSettingsBtn.Click += new System.EventHandler(this.SaveDefaultSettingsBtn_Click);
            // 
            // LoadDefaultSettingsBtn
            // 
            this.LoadDefaultSettingsBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LoadDefaultSettingsBtn.Image = global::ZalmeTo.Properties.Resources.Load_24px;
            this.LoadDefaultSettingsBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoadDefaultSettingsBtn.Location = new System.Drawing.Point(187, 5);
            this.LoadDefaultSettingsBtn.Margin = new System.Windows.Forms.Padding(5);
            this.LoadDefaultSettingsBtn.Name = "LoadDefaultSettingsBtn";
            this.LoadDefaultSettingsBtn.Padding = new System.Windows.Forms.Padding(5, 0, 25, 0);
            this.LoadDefaultSettingsBtn.Size = new System.Drawing.Size(172, 45);
            this.LoadDefaultSettingsBtn.TabIndex = 0;
            this.LoadDefaultSettingsBtn.Text = "Load Default";
            this.LoadDefaultSettingsBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LoadDefaultSettingsBtn.UseVisualStyleBackColor = true;
            this.LoadDefaultSettingsBtn.Click += new System.EventHandler(this.LoadDefaultSettingsBtn_Click);
            // 
            // DefaultSettingLbl
            // 
            this.DefaultSettingLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.DefaultSettingLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefaultSettingLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefaultSettingLbl.ForeColor = System.Drawing.Color.White;
            this.DefaultSettingLbl.Location = new System.Drawing.Point(0, 0);
            this.DefaultSettingLbl.Name = "DefaultSettingLbl";
            this.DefaultSettingLbl.Size = new System.Drawing.Size(364, 25);
            this.DefaultSettingLbl.TabIndex = 2;
            this.DefaultSettingLbl.Text = " ● Default Setting";
            this.DefaultSettingLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiagnosticsTbp
            // 
            this.DiagnosticsTbp.BackgroundImage = global::ZalmeTo.Properties.Resources.FillingBG1;
            this.DiagnosticsTbp.Controls.Add(this.DiagPnl);
            this.DiagnosticsTbp.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DiagnosticsTbp.Location = new System.Drawing.Point(4, 29);
            this.DiagnosticsTbp.Name = "DiagnosticsTbp";
            this.DiagnosticsTbp.Padding = new System.Windows.Forms.Padding(3);
            this.DiagnosticsTbp.Size = new System.Drawing.Size(370, 988);
            this.DiagnosticsTbp.TabIndex = 1;
            this.DiagnosticsTbp.Text = "Diagnostics";
            this.DiagnosticsTbp.UseVisualStyleBackColor = true;
            // 
            // DiagPnl
            // 
            this.DiagPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiagPnl.Location = new System.Drawing.Point(3, 3);
            this.DiagPnl.Name = "DiagPnl";
            this.DiagPnl.Size = new System.Drawing.Size(364, 982);
            this.DiagPnl.TabIndex = 0;
            //
            // HoldTriggerPnl
            //
            this.HoldTriggerPnl.Controls.Add(this.TriggerBtn);
            this.HoldTriggerPnl.Controls.Add(this.HoldCkb);
            this.HoldTriggerPnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.HoldTriggerPnl.Location = new System.Drawing.Point(0, 1021);
            this.HoldTriggerPnl.Margin = new System.Windows.Forms.Padding(0);
            this.HoldTriggerPnl.Name = "HoldTriggerPnl";
            this.HoldTriggerPnl.Size = new System.Drawing.Size(378, 53);
            this.HoldTriggerPnl.TabIndex = 16;
            // 
            // TriggerBtn
            // 
            this.TriggerBtn.BackColor = System.Drawing.Color.SlateGray;
            this.TriggerBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TriggerBtn.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TriggerBtn.ForeColor = System.Drawing.Color.White;
            this.TriggerBtn.Location = new System.Drawing.Point(122, 0);
            this.TriggerBtn.Name = "TriggerBtn";
            this.TriggerBtn.Size = new System.Drawing.Size(256, 53);
            this.TriggerBtn.TabIndex = 68;
            this.TriggerBtn.Text = "Fire Software Trigger";
            this.TriggerBtn.UseVisualStyleBackColor = false;
            this.TriggerBtn.Click += new System.EventHandler(this.TriggerBtn_Click);
            // 
            // HoldCkb
            // 
            this.HoldCkb.Appearance = System.Windows.Forms.Appearance.Button;
            this.HoldCkb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            this.HoldCkb.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(28)))), ((int)(((byte)(58)))));
            this.HoldCkb.CheckedForeColor = System.Drawing.Color.White;
            this.HoldCkb.Dock = System.Windows.Forms.DockStyle.Left;
            this.HoldCkb.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HoldCkb.ForeColor = System.Drawing.Color.White;
            this.HoldCkb.Location = new System.Drawing.Point(0, 0);
            this.HoldCkb.Margin = new System.Windows.Forms.Padding(5);
            this.HoldCkb.Name = "HoldCkb";
            this.HoldCkb.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.HoldCkb.Size = new System.Drawing.Size(122, 53);
            this.HoldCkb.TabIndex = 67;
            this.HoldCkb.Text = "Hold";
            this.HoldCkb.UncheckeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            this.HoldCkb.UncheckeForeColor = System.Drawing.Color.White;
            this.HoldCkb.UseVisualStyleBackColor = false;
            this.HoldCkb.CheckedChanged += new System.EventHandler(this.BasicSettingsChangeHandler);
            // 
            // BraveRioControlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTbc);
            this.Controls.Add(this.HoldTriggerPnl);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "BraveRioControlPanel";
            this.Size = new System.Drawing.Size(378, 1074);
            this.MainTbc.ResumeLayout(false);
            this.SettingsTbp.ResumeLayout(false);
            this.ControlPnl.ResumeLayout(false);
            this.ControlPnl.PerformLayout();
            this.MainSettingTbCtl.ResumeLayout(false);
            this.FunctionSettingsTbp.ResumeLayout(false);
            this.FunctionSettingsTbp.PerformLayout();
            this.FunctionSettingsPnl.ResumeLayout(false);
            this.FunctionSettingsPnl.PerformLayout();
            this.DefSettingPnl.ResumeLayout(false);
            this.DefSettingPnl.PerformLayout();
            this.DefPhaseBCompensationPnl.ResumeLayout(false);
            this.DefPhaseBCompensationPnl.PerformLayout();
            this.DefPhaseACompensationPnl.ResumeLayout(false);
            this.DefPhaseACompensationPnl.PerformLayout();
            this.DefWinGPnl.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.DefChPnl.ResumeLayout(false);
            this.DefChPnl.PerformLayout();
            this.DefPeriodBPnl.ResumeLayout(false);
            this.DefPeriodBPnl.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.PhtSettingPnl.ResumeLayout(false);
            this.PhtSettingPnl.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.PhtChPnl.ResumeLayout(false);
            this.PhtChPnl.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.C2DSettingPnl.ResumeLayout(false);
            this.C2DSettingPnl.PerformLayout();
            this.RGB2DModeSetLightPnl.ResumeLayout(false);
            this.RGB2DModeSetLightPnl.PerformLayout();
            this.HSVModePnl.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.RGBModePnl.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.C2DCommonPnl.ResumeLayout(false);
            this.C2DCommonPnl.PerformLayout();
            this.C2DDataModePnl.ResumeLayout(false);
            this.C2DDataModePnl.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.C2DHDRRptPnl.ResumeLayout(false);
            this.C2DLightSelPnl.ResumeLayout(false);
            this.C2DUseIRGUVPnl.ResumeLayout(false);
            this.C2DUseIRGUVPnl.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.M2DSettingPnl.ResumeLayout(false);
            this.M2DSettingPnl.PerformLayout();
            this.M2DExtLSettingPnl.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.M2DScrSettingPnl.ResumeLayout(false);
            this.M2DScrSettingPnl.PerformLayout();
            this.M2DRLSettingPnl.ResumeLayout(false);
            this.M2DRLSettingPnl.PerformLayout();
            this.M2DRLSettingCommonPnl.ResumeLayout(false);
            this.RLIndicatorPnl.ResumeLayout(false);
            this.ColorModeSettingPnl.ResumeLayout(false);
            this.ColorModeSettingPnl.PerformLayout();
            this.GraySettingPnl.ResumeLayout(false);
            this.GraySettingPnl.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.WorkingModePnl.ResumeLayout(false);
            this.WorkingModeTlp.ResumeLayout(false);
            this.WorkingModeTlp.PerformLayout();
            this.SensorSettingsTbp.ResumeLayout(false);
            this.SensorSettingsTbp.PerformLayout();
            this.panel44.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.panel46.PerformLayout();
            this.SensorSettingsPnl.ResumeLayout(false);
            this.SensorSettingsPnl.PerformLayout();
            this.SoftwareTriggerDelayPnl.ResumeLayout(false);
            this.SoftwareTriggerDelayEnPnl.ResumeLayout(false);
            this.SoftwareTriggerDelayEnPnl.PerformLayout();
            this.SoftwareTriggerDelayIsiPnl.ResumeLayout(false);
            this.SoftwareTriggerDelayIsiPnl.PerformLayout();
            this.AutoSleepPnl.ResumeLayout(false);
            this.AutoSleepEnPnl.ResumeLayout(false);
            this.AutoSleepEnPnl.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ROIPnl.ResumeLayout(false);
            this.panel61.ResumeLayout(false);
            this.panel61.PerformLayout();
            this.panel62.ResumeLayout(false);
            this.panel62.PerformLayout();
            this.panel63.ResumeLayout(false);
            this.panel63.PerformLayout();
            this.panel64.ResumeLayout(false);
            this.panel64.PerformLayout();
            this.GainPnl.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.PixelBinningPnl.ResumeLayout(false);
            this.BinningStatePnl.ResumeLayout(false);
            this.BinningStatePnl.PerformLayout();
            this.LightSettingsTbp.ResumeLayout(false);
            this.LightSettingsTbp.PerformLayout();
            this.LightSettingsPnl.ResumeLayout(false);
            this.LightSettingsPnl.PerformLayout();
            this.BlackSettingPnl.ResumeLayout(false);
            this.BlackSettingPnl.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.EXLSettingPnl.ResumeLayout(false);
            this.EXLSettingPnl.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.ScreenSettingPnl.ResumeLayout(false);
            this.ScreenSettingPnl.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.RingLightSettingPnl.ResumeLayout(false);
            this.RingLightSettingPnl.PerformLayout();
            this.RingLightSettingTlp.ResumeLayout(false);
            this.RingLightSettingTlp.PerformLayout();
            this.IOSettingsTbp.ResumeLayout(false);
            this.IOSettingsTbp.PerformLayout();
            this.IOSettingsPnl.ResumeLayout(false);
            this.HWTriggerSettingPnl.ResumeLayout(false);
            this.HWTriggerSettingPnl.PerformLayout();
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.O1SettingPnl.ResumeLayout(false);
            this.O1SettingPnl.PerformLayout();
            this.O0SettingPnl.ResumeLayout(false);
            this.O0SettingPnl.PerformLayout();
            this.PinValuePnl.ResumeLayout(false);
            this.TriggerSourcePnl.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.DefaultSettingPnl.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.DiagnosticsTbp.ResumeLayout(false);
            this.HoldTriggerPnl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
