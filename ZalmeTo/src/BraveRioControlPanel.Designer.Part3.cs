namespace ZalmeTo
{
    using System.Windows.Forms;
    using System.Drawing;
    using Properties;

    public partial class BraveRioControlPanel : UserControl, ILanguage
    {
        private void InitializeComponentPart3()
        {
            DefReptLbl.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            DefReptLbl.Location = new Point(173, 16);
            DefReptLbl.Name = "DefReptLbl";
            DefReptLbl.Size = new Size(62, 19);
            DefReptLbl.TabIndex = 72;
            DefReptLbl.Text = "RPT:";
            // 
            // DefHdrReptLbl
            // 
            DefHdrReptLbl.BackColor = Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            DefHdrReptLbl.Dock = DockStyle.Top;
            DefHdrReptLbl.Font = new Font("Microsoft YaHei", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            DefHdrReptLbl.ForeColor = Color.White;
            DefHdrReptLbl.Location = new Point(0, 50);
            DefHdrReptLbl.Name = "DefHdrReptLbl";
            DefHdrReptLbl.Size = new Size(333, 25);
            DefHdrReptLbl.TabIndex = 88;
            DefHdrReptLbl.Text = " ● HDR && Repeat";
            DefHdrReptLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // DefSettingLbl
            // 
            DefSettingLbl.BackColor = Color.Black;
            DefSettingLbl.Dock = DockStyle.Top;
            DefSettingLbl.Font = new Font("Microsoft YaHei", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
            DefSettingLbl.ForeColor = Color.White;
            DefSettingLbl.Location = new Point(0, 0);
            DefSettingLbl.Name = "DefSettingLbl";
            DefSettingLbl.Size = new Size(333, 50);
            DefSettingLbl.TabIndex = 2;
            DefSettingLbl.Text = "   Deflectometry Setting";
            DefSettingLbl.TextAlign = ContentAlignment.MiddleLeft;
            DefSettingLbl.Visible = false;
            // 
            // PhtSettingPnl
            // 
            PhtSettingPnl.AutoSize = true;
            PhtSettingPnl.BackColor = Color.Transparent;
            PhtSettingPnl.BorderStyle = BorderStyle.FixedSingle;
            PhtSettingPnl.Controls.Add(this.panel24);
            PhtSettingPnl.Controls.Add(this.PhtNyCompLbl);
            PhtSettingPnl.Controls.Add(this.panel23);
            PhtSettingPnl.Controls.Add(this.PhtNxCompLbl);
            PhtSettingPnl.Controls.Add(this.panel21);
            PhtSettingPnl.Controls.Add(this.PhtKdCompLbl);
            PhtSettingPnl.Controls.Add(this.panel20);
            PhtSettingPnl.Controls.Add(this.PhtChPnl);
            PhtSettingPnl.Controls.Add(this.PhtOutputDataLbl);
            PhtSettingPnl.Controls.Add(this.panel19);
            PhtSettingPnl.Controls.Add(this.PhtAlgModeLbl);
            PhtSettingPnl.Controls.Add(this.panel7);
            PhtSettingPnl.Controls.Add(this.panel6);
            PhtSettingPnl.Controls.Add(this.PhtExposureLbl);
            PhtSettingPnl.Controls.Add(this.panel8);
            PhtSettingPnl.Controls.Add(this.PhtHdrReptLbl);
            PhtSettingPnl.Controls.Add(this.panel18);
            PhtSettingPnl.Controls.Add(this.PhtLightSelLbl);
            PhtSettingPnl.Controls.Add(this.PhotometricSettingLbl);
            PhtSettingPnl.Dock = DockStyle.Top;
            PhtSettingPnl.ForeColor = SystemColors.ControlText;
            PhtSettingPnl.Location = new Point(0, 2114);
            PhtSettingPnl.Name = "PhtSettingPnl";
            PhtSettingPnl.Size = new Size(335, 1362);
            PhtSettingPnl.TabIndex = 0;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.CompYkFlv);
            this.panel24.Controls.Add(this.YkLbl);
            this.panel24.Controls.Add(this.CompY0Flv);
            this.panel24.Controls.Add(this.Y0Lbl);
            this.panel24.Dock = DockStyle.Top;
            this.panel24.Location = new Point(0, 1310);
            this.panel24.Name = "panel24";
            this.panel24.Size = new Size(333, 50);
            this.panel24.TabIndex = 102;
            // 
            // CompYkFlv
            // 
            this.CompYkFlv.AutoSize = true;
            this.CompYkFlv.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CompYkFlv.IsReadOnly = false;
            this.CompYkFlv.Location = new Point(224, 13);
            this.CompYkFlv.Margin = new Padding(3, 4, 3, 4);
            this.CompYkFlv.MaxCheck = false;
            this.CompYkFlv.MaxEqualValid = true;
            this.CompYkFlv.MaxValue = 1000F;
            this.CompYkFlv.MinCheck = false;
            this.CompYkFlv.MinEqualValid = true;
            this.CompYkFlv.MinValue = 1F;
            this.CompYkFlv.Name = "CompYkFlv";
            this.CompYkFlv.Size = new Size(101, 23);
            this.CompYkFlv.TabIndex = 14;
            this.CompYkFlv.Value = 100F;
            this.CompYkFlv.ValueChanged += PhotometricSettingsChangedHandler;
            // 
            // YkLbl
            // 
            this.YkLbl.AutoSize = true;
            this.YkLbl.Location = new Point(181, 16);
            this.YkLbl.Name = "YkLbl";
            this.YkLbl.Size = new Size(22, 17);
            this.YkLbl.TabIndex = 13;
            this.YkLbl.Text = "Yk";
            // 
            // CompY0Flv
            // 
            this.CompY0Flv.AutoSize = true;
            this.CompY0Flv.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CompY0Flv.IsReadOnly = false;
            this.CompY0Flv.Location = new Point(67, 13);
            this.CompY0Flv.Margin = new Padding(3, 4, 3, 4);
            this.CompY0Flv.MaxCheck = false;
            this.CompY0Flv.MaxEqualValid = true;
            this.CompY0Flv.MaxValue = 1000F;
            this.CompY0Flv.MinCheck = false;
            this.CompY0Flv.MinEqualValid = true;
            this.CompY0Flv.MinValue = 1F;
            this.CompY0Flv.Name = "CompY0Flv";
            this.CompY0Flv.Size = new Size(101, 23);
            this.CompY0Flv.TabIndex = 12;
            this.CompY0Flv.Value = 100F;
            this.CompY0Flv.ValueChanged += PhotometricSettingsChangedHandler;
            // 
            // Y0Lbl
            // 
            this.Y0Lbl.AutoSize = true;
            this.Y0Lbl.Location = new Point(24, 16);
            this.Y0Lbl.Name = "Y0Lbl";
            this.Y0Lbl.Size = new Size(22, 17);
            this.Y0Lbl.TabIndex = 11;
            this.Y0Lbl.Text = "Y0";
            // 
            // PhtNyCompLbl
            // 
            this.PhtNyCompLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.PhtNyCompLbl.Dock = DockStyle.Top;
            this.PhtNyCompLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtNyCompLbl.ForeColor = System.Drawing.Color.White;
            this.PhtNyCompLbl.Location = new System.Drawing.Point(0, 1285);
            this.PhtNyCompLbl.Name = "PhtNyCompLbl";
            this.PhtNyCompLbl.Size = new System.Drawing.Size(333, 25);
            this.PhtNyCompLbl.TabIndex = 101;
            this.PhtNyCompLbl.Text = " ● Ny Compensation";
            this.PhtNyCompLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.CompXkFlv);
            this.panel23.Controls.Add(this.XkLbl);
            this.panel23.Controls.Add(this.CompX0Flv);
            this.panel23.Controls.Add(this.X0Lbl);
            this.panel23.Dock = DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(0, 1235);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(333, 50);
            this.panel23.TabIndex = 100;
            // 
            // CompXkFlv
            // 
            this.CompXkFlv.AutoSize = true;
            this.CompXkFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CompXkFlv.IsReadOnly = false;
            this.CompXkFlv.Location = new System.Drawing.Point(224, 13);
            this.CompXkFlv.Margin = new Padding(3, 4, 3, 4);
            this.CompXkFlv.MaxCheck = false;
            this.CompXkFlv.MaxEqualValid = true;
            this.CompXkFlv.MaxValue = 1000F;
            this.CompXkFlv.MinCheck = false;
            this.CompXkFlv.MinEqualValid = true;
            this.CompXkFlv.MinValue = 1F;
            this.CompXkFlv.Name = "CompXkFlv";
            this.CompXkFlv.Size = new System.Drawing.Size(101, 23);
            this.CompXkFlv.TabIndex = 10;
            this.CompXkFlv.Value = 100F;
            this.CompXkFlv.ValueChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // XkLbl
            // 
            this.XkLbl.AutoSize = true;
            this.XkLbl.Location = new System.Drawing.Point(181, 16);
            this.XkLbl.Name = "XkLbl";
            this.XkLbl.Size = new System.Drawing.Size(23, 17);
            this.XkLbl.TabIndex = 9;
            this.XkLbl.Text = "Xk";
            // 
            // CompX0Flv
            // 
            this.CompX0Flv.AutoSize = true;
            this.CompX0Flv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CompX0Flv.IsReadOnly = false;
            this.CompX0Flv.Location = new System.Drawing.Point(67, 13);
            this.CompX0Flv.Margin = new Padding(3, 4, 3, 4);
            this.CompX0Flv.MaxCheck = false;
            this.CompX0Flv.MaxEqualValid = true;
            this.CompX0Flv.MaxValue = 1000F;
            this.CompX0Flv.MinCheck = false;
            this.CompX0Flv.MinEqualValid = true;
            this.CompX0Flv.MinValue = 1F;
            this.CompX0Flv.Name = "CompX0Flv";
            this.CompX0Flv.Size = new System.Drawing.Size(101, 23);
            this.CompX0Flv.TabIndex = 8;
            this.CompX0Flv.Value = 100F;
            this.CompX0Flv.ValueChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // X0Lbl
            // 
            this.X0Lbl.AutoSize = true;
            this.X0Lbl.Location = new System.Drawing.Point(24, 16);
            this.X0Lbl.Name = "X0Lbl";
            this.X0Lbl.Size = new System.Drawing.Size(23, 17);
            this.X0Lbl.TabIndex = 7;
            this.X0Lbl.Text = "X0";
            // 
            // PhtNxCompLbl
            // 
            this.PhtNxCompLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.PhtNxCompLbl.Dock = DockStyle.Top;
            this.PhtNxCompLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtNxCompLbl.ForeColor = System.Drawing.Color.White;
            this.PhtNxCompLbl.Location = new System.Drawing.Point(0, 1210);
            this.PhtNxCompLbl.Name = "PhtNxCompLbl";
            this.PhtNxCompLbl.Size = new System.Drawing.Size(333, 25);
            this.PhtNxCompLbl.TabIndex = 99;
            this.PhtNxCompLbl.Text = " ● Nx Compensation";
            this.PhtNxCompLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.CompKaFlv);
            this.panel21.Controls.Add(this.KaLbl);
            this.panel21.Dock = DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(0, 1160);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(333, 50);
            this.panel21.TabIndex = 97;
            // 
            // CompKaFlv
            // 
            this.CompKaFlv.AutoSize = true;
            this.CompKaFlv.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CompKaFlv.IsReadOnly = false;
            this.CompKaFlv.Location = new System.Drawing.Point(67, 13);
            this.CompKaFlv.Margin = new Padding(3, 4, 3, 4);
            this.CompKaFlv.MaxCheck = false;
            this.CompKaFlv.MaxEqualValid = true;
            this.CompKaFlv.MaxValue = 1000F;
            this.CompKaFlv.MinCheck = false;
            this.CompKaFlv.MinEqualValid = true;
            this.CompKaFlv.MinValue = 1F;
            this.CompKaFlv.Name = "CompKaFlv";
            this.CompKaFlv.Size = new System.Drawing.Size(101, 23);
            this.CompKaFlv.TabIndex = 28;
            this.CompKaFlv.Value = 100F;
            this.CompKaFlv.ValueChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // KaLbl
            // 
            this.KaLbl.AutoSize = true;
            this.KaLbl.Location = new System.Drawing.Point(24, 16);
            this.KaLbl.Name = "KaLbl";
            this.KaLbl.Size = new System.Drawing.Size(23, 17);
            this.KaLbl.TabIndex = 27;
            this.KaLbl.Text = "Ka";
            // 
            // PhtKdCompLbl
            // 
            this.PhtKdCompLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.PhtKdCompLbl.Dock = DockStyle.Top;
            this.PhtKdCompLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtKdCompLbl.ForeColor = System.Drawing.Color.White;
            this.PhtKdCompLbl.Location = new System.Drawing.Point(0, 1135);
            this.PhtKdCompLbl.Name = "PhtKdCompLbl";
            this.PhtKdCompLbl.Size = new System.Drawing.Size(333, 25);
            this.PhtKdCompLbl.TabIndex = 96;
            this.PhtKdCompLbl.Text = " ● Kd Compensation";
            this.PhtKdCompLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel20
            // 
            this.panel20.Dock = DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 1125);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(333, 10);
            this.panel20.TabIndex = 95;
            // 
            // PhtChPnl
            // 
            this.PhtChPnl.AutoSize = true;
            this.PhtChPnl.Controls.Add(this.PhtChUVCsi);
            this.PhtChPnl.Controls.Add(this.PhtChIRCsi);
            this.PhtChPnl.Controls.Add(this.PhtChBCsi);
            this.PhtChPnl.Controls.Add(this.PhtChGCsi);
            this.PhtChPnl.Controls.Add(this.PhtChRCsi);
            this.PhtChPnl.Controls.Add(this.PhtChUniMaxCsi);
            this.PhtChPnl.Controls.Add(this.PhtChMidCsi);
            this.PhtChPnl.Controls.Add(this.PhtChMinMaxCsi);
            this.PhtChPnl.Controls.Add(this.PhtChMaxCsi);
            this.PhtChPnl.Controls.Add(this.PhtChMinCsi);
            this.PhtChPnl.Controls.Add(this.PhtChNx2AddNy2Csi);
            this.PhtChPnl.Controls.Add(this.PhtChNxAddNyCsi);
            this.PhtChPnl.Controls.Add(this.PhtChNzCsi);
            this.PhtChPnl.Controls.Add(this.PhtChNyCsi);
            this.PhtChPnl.Controls.Add(this.PhtChNxCsi);
            this.PhtChPnl.Controls.Add(this.PhtChKdCsi);
            this.PhtChPnl.Dock = DockStyle.Top;
            this.PhtChPnl.Location = new System.Drawing.Point(0, 485);
            this.PhtChPnl.Name = "PhtChPnl";
            this.PhtChPnl.Size = new System.Drawing.Size(333, 640);
            this.PhtChPnl.TabIndex = 76;
            // 
            // PhtChUVCsi
            // 
            this.PhtChUVCsi.AutoSize = true;
            this.PhtChUVCsi.B = 0F;
            this.PhtChUVCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChUVCsi.BitPosition = 15;
            this.PhtChUVCsi.BMaxCheck = false;
            this.PhtChUVCsi.BMaxValue = 255F;
            this.PhtChUVCsi.BMinCheck = false;
            this.PhtChUVCsi.BMinValue = -255F;
            this.PhtChUVCsi.ChannelComment = "";
            this.PhtChUVCsi.ChannelEnabled = false;
            this.PhtChUVCsi.ChannelName = "UV";
            this.PhtChUVCsi.Digits = 1;
            this.PhtChUVCsi.Dock = DockStyle.Top;
            this.PhtChUVCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChUVCsi.K = 0F;
            this.PhtChUVCsi.KBEn = false;
            this.PhtChUVCsi.KMaxCheck = false;
            this.PhtChUVCsi.KMaxValue = 400F;
            this.PhtChUVCsi.KMinCheck = false;
            this.PhtChUVCsi.KMinValue = -400F;
            this.PhtChUVCsi.Location = new System.Drawing.Point(0, 600);
            this.PhtChUVCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChUVCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChUVCsi.Name = "PhtChUVCsi";
            this.PhtChUVCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChUVCsi.TabIndex = 34;
            this.PhtChUVCsi.ValueIncrement = 10F;
            this.PhtChUVCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChUVCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChUVCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChIRCsi
            // 
            this.PhtChIRCsi.AutoSize = true;
            this.PhtChIRCsi.B = 0F;
            this.PhtChIRCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChIRCsi.BitPosition = 14;
            this.PhtChIRCsi.BMaxCheck = false;
            this.PhtChIRCsi.BMaxValue = 255F;
            this.PhtChIRCsi.BMinCheck = false;
            this.PhtChIRCsi.BMinValue = -255F;
            this.PhtChIRCsi.ChannelComment = "";
            this.PhtChIRCsi.ChannelEnabled = false;
            this.PhtChIRCsi.ChannelName = "IR";
            this.PhtChIRCsi.Digits = 1;
            this.PhtChIRCsi.Dock = DockStyle.Top;
            this.PhtChIRCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChIRCsi.K = 0F;
            this.PhtChIRCsi.KBEn = false;
            this.PhtChIRCsi.KMaxCheck = false;
            this.PhtChIRCsi.KMaxValue = 400F;
            this.PhtChIRCsi.KMinCheck = false;
            this.PhtChIRCsi.KMinValue = -400F;
            this.PhtChIRCsi.Location = new System.Drawing.Point(0, 560);
            this.PhtChIRCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChIRCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChIRCsi.Name = "PhtChIRCsi";
            this.PhtChIRCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChIRCsi.TabIndex = 33;
            this.PhtChIRCsi.ValueIncrement = 10F;
            this.PhtChIRCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChIRCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChIRCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChBCsi
            // 
            this.PhtChBCsi.AutoSize = true;
            this.PhtChBCsi.B = 0F;
            this.PhtChBCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChBCsi.BitPosition = 13;
            this.PhtChBCsi.BMaxCheck = false;
            this.PhtChBCsi.BMaxValue = 255F;
            this.PhtChBCsi.BMinCheck = false;
            this.PhtChBCsi.BMinValue = -255F;
            this.PhtChBCsi.ChannelComment = "";
            this.PhtChBCsi.ChannelEnabled = false;
            this.PhtChBCsi.ChannelName = "B";
            this.PhtChBCsi.Digits = 1;
            this.PhtChBCsi.Dock = DockStyle.Top;
            this.PhtChBCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChBCsi.K = 0F;
            this.PhtChBCsi.KBEn = false;
            this.PhtChBCsi.KMaxCheck = false;
            this.PhtChBCsi.KMaxValue = 400F;
            this.PhtChBCsi.KMinCheck = false;
            this.PhtChBCsi.KMinValue = -400F;
            this.PhtChBCsi.Location = new System.Drawing.Point(0, 520);
            this.PhtChBCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChBCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChBCsi.Name = "PhtChBCsi";
            this.PhtChBCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChBCsi.TabIndex = 32;
            this.PhtChBCsi.ValueIncrement = 10F;
            this.PhtChBCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChBCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChBCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChGCsi
            // 
            this.PhtChGCsi.AutoSize = true;
            this.PhtChGCsi.B = 0F;
            this.PhtChGCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChGCsi.BitPosition = 12;
            this.PhtChGCsi.BMaxCheck = false;
            this.PhtChGCsi.BMaxValue = 255F;
            this.PhtChGCsi.BMinCheck = false;
            this.PhtChGCsi.BMinValue = -255F;
            this.PhtChGCsi.ChannelComment = "";
            this.PhtChGCsi.ChannelEnabled = false;
            this.PhtChGCsi.ChannelName = "G";
            this.PhtChGCsi.Digits = 1;
            this.PhtChGCsi.Dock = DockStyle.Top;
            this.PhtChGCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChGCsi.K = 0F;
            this.PhtChGCsi.KBEn = false;
            this.PhtChGCsi.KMaxCheck = false;
            this.PhtChGCsi.KMaxValue = 400F;
            this.PhtChGCsi.KMinCheck = false;
            this.PhtChGCsi.KMinValue = -400F;
            this.PhtChGCsi.Location = new System.Drawing.Point(0, 480);
            this.PhtChGCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChGCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChGCsi.Name = "PhtChGCsi";
            this.PhtChGCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChGCsi.TabIndex = 31;
            this.PhtChGCsi.ValueIncrement = 10F;
            this.PhtChGCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChGCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChGCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChRCsi
            // 
            this.PhtChRCsi.AutoSize = true;
            this.PhtChRCsi.B = 0F;
            this.PhtChRCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChRCsi.BitPosition = 11;
            this.PhtChRCsi.BMaxCheck = false;
            this.PhtChRCsi.BMaxValue = 255F;
            this.PhtChRCsi.BMinCheck = false;
            this.PhtChRCsi.BMinValue = -255F;
            this.PhtChRCsi.ChannelComment = "";
            this.PhtChRCsi.ChannelEnabled = false;
            this.PhtChRCsi.ChannelName = "R";
            this.PhtChRCsi.Digits = 1;
            this.PhtChRCsi.Dock = DockStyle.Top;
            this.PhtChRCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChRCsi.K = 0F;
            this.PhtChRCsi.KBEn = false;
            this.PhtChRCsi.KMaxCheck = false;
            this.PhtChRCsi.KMaxValue = 400F;
            this.PhtChRCsi.KMinCheck = false;
            this.PhtChRCsi.KMinValue = -400F;
            this.PhtChRCsi.Location = new System.Drawing.Point(0, 440);
            this.PhtChRCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChRCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChRCsi.Name = "PhtChRCsi";
            this.PhtChRCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChRCsi.TabIndex = 30;
            this.PhtChRCsi.ValueIncrement = 10F;
            this.PhtChRCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChRCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChRCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChUniMaxCsi
            // 
            this.PhtChUniMaxCsi.AutoSize = true;
            this.PhtChUniMaxCsi.B = 0F;
            this.PhtChUniMaxCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChUniMaxCsi.BitPosition = 10;
            this.PhtChUniMaxCsi.BMaxCheck = true;
            this.PhtChUniMaxCsi.BMaxValue = 255F;
            this.PhtChUniMaxCsi.BMinCheck = true;
            this.PhtChUniMaxCsi.BMinValue = -255F;
            this.PhtChUniMaxCsi.ChannelComment = "";
            this.PhtChUniMaxCsi.ChannelEnabled = false;
            this.PhtChUniMaxCsi.ChannelName = "UniMax";
            this.PhtChUniMaxCsi.Digits = 1;
            this.PhtChUniMaxCsi.Dock = DockStyle.Top;
            this.PhtChUniMaxCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChUniMaxCsi.K = 0F;
            this.PhtChUniMaxCsi.KBEn = false;
            this.PhtChUniMaxCsi.KMaxCheck = true;
            this.PhtChUniMaxCsi.KMaxValue = 100F;
            this.PhtChUniMaxCsi.KMinCheck = true;
            this.PhtChUniMaxCsi.KMinValue = -100F;
            this.PhtChUniMaxCsi.Location = new System.Drawing.Point(0, 400);
            this.PhtChUniMaxCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChUniMaxCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChUniMaxCsi.Name = "PhtChUniMaxCsi";
            this.PhtChUniMaxCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChUniMaxCsi.TabIndex = 29;
            this.PhtChUniMaxCsi.ValueIncrement = 10F;
            this.PhtChUniMaxCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChUniMaxCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChUniMaxCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChMidCsi
            // 
            this.PhtChMidCsi.AutoSize = true;
            this.PhtChMidCsi.B = 0F;
            this.PhtChMidCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChMidCsi.BitPosition = 9;
            this.PhtChMidCsi.BMaxCheck = false;
            this.PhtChMidCsi.BMaxValue = 255F;
            this.PhtChMidCsi.BMinCheck = false;
            this.PhtChMidCsi.BMinValue = -255F;
            this.PhtChMidCsi.ChannelComment = "";
            this.PhtChMidCsi.ChannelEnabled = false;
            this.PhtChMidCsi.ChannelName = "Mid";
            this.PhtChMidCsi.Digits = 1;
            this.PhtChMidCsi.Dock = DockStyle.Top;
            this.PhtChMidCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChMidCsi.K = 0F;
            this.PhtChMidCsi.KBEn = false;
            this.PhtChMidCsi.KMaxCheck = false;
            this.PhtChMidCsi.KMaxValue = 400F;
            this.PhtChMidCsi.KMinCheck = false;
            this.PhtChMidCsi.KMinValue = -400F;
            this.PhtChMidCsi.Location = new System.Drawing.Point(0, 360);
            this.PhtChMidCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChMidCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChMidCsi.Name = "PhtChMidCsi";
            this.PhtChMidCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChMidCsi.TabIndex = 28;
            this.PhtChMidCsi.ValueIncrement = 10F;
            this.PhtChMidCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChMidCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChMidCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChMinMaxCsi
            // 
            this.PhtChMinMaxCsi.AutoSize = true;
            this.PhtChMinMaxCsi.B = 0F;
            this.PhtChMinMaxCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChMinMaxCsi.BitPosition = 8;
            this.PhtChMinMaxCsi.BMaxCheck = false;
            this.PhtChMinMaxCsi.BMaxValue = 255F;
            this.PhtChMinMaxCsi.BMinCheck = false;
            this.PhtChMinMaxCsi.BMinValue = -255F;
            this.PhtChMinMaxCsi.ChannelComment = "";
            this.PhtChMinMaxCsi.ChannelEnabled = false;
            this.PhtChMinMaxCsi.ChannelName = "MinMax";
            this.PhtChMinMaxCsi.Digits = 1;
            this.PhtChMinMaxCsi.Dock = DockStyle.Top;
            this.PhtChMinMaxCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChMinMaxCsi.K = 0F;
            this.PhtChMinMaxCsi.KBEn = false;
            this.PhtChMinMaxCsi.KMaxCheck = false;
            this.PhtChMinMaxCsi.KMaxValue = 400F;
            this.PhtChMinMaxCsi.KMinCheck = false;
            this.PhtChMinMaxCsi.KMinValue = -400F;
            this.PhtChMinMaxCsi.Location = new System.Drawing.Point(0, 320);
            this.PhtChMinMaxCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChMinMaxCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChMinMaxCsi.Name = "PhtChMinMaxCsi";
            this.PhtChMinMaxCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChMinMaxCsi.TabIndex = 27;
            this.PhtChMinMaxCsi.ValueIncrement = 10F;
            this.PhtChMinMaxCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChMinMaxCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChMinMaxCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChMaxCsi
            // 
            this.PhtChMaxCsi.AutoSize = true;
            this.PhtChMaxCsi.B = 0F;
            this.PhtChMaxCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChMaxCsi.BitPosition = 7;
            this.PhtChMaxCsi.BMaxCheck = false;
            this.PhtChMaxCsi.BMaxValue = 255F;
            this.PhtChMaxCsi.BMinCheck = false;
            this.PhtChMaxCsi.BMinValue = -255F;
            this.PhtChMaxCsi.ChannelComment = "";
            this.PhtChMaxCsi.ChannelEnabled = false;
            this.PhtChMaxCsi.ChannelName = "Max";
            this.PhtChMaxCsi.Digits = 1;
            this.PhtChMaxCsi.Dock = DockStyle.Top;
            this.PhtChMaxCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChMaxCsi.K = 0F;
            this.PhtChMaxCsi.KBEn = false;
            this.PhtChMaxCsi.KMaxCheck = false;
            this.PhtChMaxCsi.KMaxValue = 400F;
            this.PhtChMaxCsi.KMinCheck = false;
            this.PhtChMaxCsi.KMinValue = -400F;
            this.PhtChMaxCsi.Location = new System.Drawing.Point(0, 280);
            this.PhtChMaxCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChMaxCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChMaxCsi.Name = "PhtChMaxCsi";
            this.PhtChMaxCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChMaxCsi.TabIndex = 26;
            this.PhtChMaxCsi.ValueIncrement = 10F;
            this.PhtChMaxCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChMaxCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChMaxCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChMinCsi
            // 
            this.PhtChMinCsi.AutoSize = true;
            this.PhtChMinCsi.B = 0F;
            this.PhtChMinCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChMinCsi.BitPosition = 6;
            this.PhtChMinCsi.BMaxCheck = false;
            this.PhtChMinCsi.BMaxValue = 255F;
            this.PhtChMinCsi.BMinCheck = false;
            this.PhtChMinCsi.BMinValue = -255F;
            this.PhtChMinCsi.ChannelComment = "";
            this.PhtChMinCsi.ChannelEnabled = false;
            this.PhtChMinCsi.ChannelName = "Min";
            this.PhtChMinCsi.Digits = 1;
            this.PhtChMinCsi.Dock = DockStyle.Top;
            this.PhtChMinCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChMinCsi.K = 0F;
            this.PhtChMinCsi.KBEn = false;
            this.PhtChMinCsi.KMaxCheck = false;
            this.PhtChMinCsi.KMaxValue = 400F;
            this.PhtChMinCsi.KMinCheck = false;
            this.PhtChMinCsi.KMinValue = -400F;
            this.PhtChMinCsi.Location = new System.Drawing.Point(0, 240);
            this.PhtChMinCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChMinCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChMinCsi.Name = "PhtChMinCsi";
            this.PhtChMinCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChMinCsi.TabIndex = 25;
            this.PhtChMinCsi.ValueIncrement = 10F;
            this.PhtChMinCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChMinCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChMinCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChNx2AddNy2Csi
            // 
            this.PhtChNx2AddNy2Csi.AutoSize = true;
            this.PhtChNx2AddNy2Csi.B = 0F;
            this.PhtChNx2AddNy2Csi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChNx2AddNy2Csi.BitPosition = 5;
            this.PhtChNx2AddNy2Csi.BMaxCheck = true;
            this.PhtChNx2AddNy2Csi.BMaxValue = 255F;
            this.PhtChNx2AddNy2Csi.BMinCheck = true;
            this.PhtChNx2AddNy2Csi.BMinValue = -255F;
            this.PhtChNx2AddNy2Csi.ChannelComment = "";
            this.PhtChNx2AddNy2Csi.ChannelEnabled = false;
            this.PhtChNx2AddNy2Csi.ChannelName = "Nx2+Ny2";
            this.PhtChNx2AddNy2Csi.Digits = 1;
            this.PhtChNx2AddNy2Csi.Dock = DockStyle.Top;
            this.PhtChNx2AddNy2Csi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChNx2AddNy2Csi.K = 0F;
            this.PhtChNx2AddNy2Csi.KBEn = false;
            this.PhtChNx2AddNy2Csi.KMaxCheck = true;
            this.PhtChNx2AddNy2Csi.KMaxValue = 400F;
            this.PhtChNx2AddNy2Csi.KMinCheck = true;
            this.PhtChNx2AddNy2Csi.KMinValue = -400F;
            this.PhtChNx2AddNy2Csi.Location = new System.Drawing.Point(0, 200);
            this.PhtChNx2AddNy2Csi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChNx2AddNy2Csi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChNx2AddNy2Csi.Name = "PhtChNx2AddNy2Csi";
            this.PhtChNx2AddNy2Csi.Size = new System.Drawing.Size(333, 40);
            this.PhtChNx2AddNy2Csi.TabIndex = 24;
            this.PhtChNx2AddNy2Csi.ValueIncrement = 10F;
            this.PhtChNx2AddNy2Csi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChNx2AddNy2Csi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChNx2AddNy2Csi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChNxAddNyCsi
            // 
            this.PhtChNxAddNyCsi.AutoSize = true;
            this.PhtChNxAddNyCsi.B = 0F;
            this.PhtChNxAddNyCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChNxAddNyCsi.BitPosition = 4;
            this.PhtChNxAddNyCsi.BMaxCheck = true;
            this.PhtChNxAddNyCsi.BMaxValue = 255F;
            this.PhtChNxAddNyCsi.BMinCheck = true;
            this.PhtChNxAddNyCsi.BMinValue = -255F;
            this.PhtChNxAddNyCsi.ChannelComment = "";
            this.PhtChNxAddNyCsi.ChannelEnabled = false;
            this.PhtChNxAddNyCsi.ChannelName = "Nx+Ny";
            this.PhtChNxAddNyCsi.Digits = 1;
            this.PhtChNxAddNyCsi.Dock = DockStyle.Top;
            this.PhtChNxAddNyCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChNxAddNyCsi.K = 0F;
            this.PhtChNxAddNyCsi.KBEn = false;
            this.PhtChNxAddNyCsi.KMaxCheck = true;
            this.PhtChNxAddNyCsi.KMaxValue = 400F;
            this.PhtChNxAddNyCsi.KMinCheck = true;
            this.PhtChNxAddNyCsi.KMinValue = -400F;
            this.PhtChNxAddNyCsi.Location = new System.Drawing.Point(0, 160);
            this.PhtChNxAddNyCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChNxAddNyCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChNxAddNyCsi.Name = "PhtChNxAddNyCsi";
            this.PhtChNxAddNyCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChNxAddNyCsi.TabIndex = 23;
            this.PhtChNxAddNyCsi.ValueIncrement = 10F;
            this.PhtChNxAddNyCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChNxAddNyCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChNxAddNyCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChNzCsi
            // 
            this.PhtChNzCsi.AutoSize = true;
            this.PhtChNzCsi.B = 0F;
            this.PhtChNzCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChNzCsi.BitPosition = 3;
            this.PhtChNzCsi.BMaxCheck = false;
            this.PhtChNzCsi.BMaxValue = 255F;
            this.PhtChNzCsi.BMinCheck = false;
            this.PhtChNzCsi.BMinValue = -255F;
            this.PhtChNzCsi.ChannelComment = "";
            this.PhtChNzCsi.ChannelEnabled = false;
            this.PhtChNzCsi.ChannelName = "Nz";
            this.PhtChNzCsi.Digits = 1;
            this.PhtChNzCsi.Dock = DockStyle.Top;
            this.PhtChNzCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChNzCsi.K = 0F;
            this.PhtChNzCsi.KBEn = false;
            this.PhtChNzCsi.KMaxCheck = true;
            this.PhtChNzCsi.KMaxValue = 400F;
            this.PhtChNzCsi.KMinCheck = true;
            this.PhtChNzCsi.KMinValue = -400F;
            this.PhtChNzCsi.Location = new System.Drawing.Point(0, 120);
            this.PhtChNzCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChNzCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChNzCsi.Name = "PhtChNzCsi";
            this.PhtChNzCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChNzCsi.TabIndex = 22;
            this.PhtChNzCsi.ValueIncrement = 10F;
            this.PhtChNzCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChNzCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChNzCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChNyCsi
            // 
            this.PhtChNyCsi.AutoSize = true;
            this.PhtChNyCsi.B = 0F;
            this.PhtChNyCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChNyCsi.BitPosition = 2;
            this.PhtChNyCsi.BMaxCheck = true;
            this.PhtChNyCsi.BMaxValue = 255F;
            this.PhtChNyCsi.BMinCheck = true;
            this.PhtChNyCsi.BMinValue = -255F;
            this.PhtChNyCsi.ChannelComment = "";
            this.PhtChNyCsi.ChannelEnabled = false;
            this.PhtChNyCsi.ChannelName = "Ny";
            this.PhtChNyCsi.Digits = 1;
            this.PhtChNyCsi.Dock = DockStyle.Top;
            this.PhtChNyCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChNyCsi.K = 0F;
            this.PhtChNyCsi.KBEn = false;
            this.PhtChNyCsi.KMaxCheck = true;
            this.PhtChNyCsi.KMaxValue = 400F;
            this.PhtChNyCsi.KMinCheck = true;
            this.PhtChNyCsi.KMinValue = -400F;
            this.PhtChNyCsi.Location = new System.Drawing.Point(0, 80);
            this.PhtChNyCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChNyCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChNyCsi.Name = "PhtChNyCsi";
            this.PhtChNyCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChNyCsi.TabIndex = 21;
            this.PhtChNyCsi.ValueIncrement = 10F;
            this.PhtChNyCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChNyCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChNyCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChNxCsi
            // 
            this.PhtChNxCsi.AutoSize = true;
            this.PhtChNxCsi.B = 0F;
            this.PhtChNxCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChNxCsi.BitPosition = 1;
            this.PhtChNxCsi.BMaxCheck = true;
            this.PhtChNxCsi.BMaxValue = 255F;
            this.PhtChNxCsi.BMinCheck = true;
            this.PhtChNxCsi.BMinValue = -255F;
            this.PhtChNxCsi.ChannelComment = "";
            this.PhtChNxCsi.ChannelEnabled = false;
            this.PhtChNxCsi.ChannelName = "Nx";
            this.PhtChNxCsi.Digits = 1;
            this.PhtChNxCsi.Dock = DockStyle.Top;
            this.PhtChNxCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChNxCsi.K = 0F;
            this.PhtChNxCsi.KBEn = false;
            this.PhtChNxCsi.KMaxCheck = true;
            this.PhtChNxCsi.KMaxValue = 400F;
            this.PhtChNxCsi.KMinCheck = true;
            this.PhtChNxCsi.KMinValue = -400F;
            this.PhtChNxCsi.Location = new System.Drawing.Point(0, 40);
            this.PhtChNxCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChNxCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChNxCsi.Name = "PhtChNxCsi";
            this.PhtChNxCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChNxCsi.TabIndex = 20;
            this.PhtChNxCsi.ValueIncrement = 10F;
            this.PhtChNxCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChNxCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChNxCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtChKdCsi
            // 
            this.PhtChKdCsi.AutoSize = true;
            this.PhtChKdCsi.B = 0F;
            this.PhtChKdCsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtChKdCsi.BitPosition = 0;
            this.PhtChKdCsi.BMaxCheck = true;
            this.PhtChKdCsi.BMaxValue = 255F;
            this.PhtChKdCsi.BMinCheck = true;
            this.PhtChKdCsi.BMinValue = -255F;
            this.PhtChKdCsi.ChannelComment = "";
            this.PhtChKdCsi.ChannelEnabled = false;
            this.PhtChKdCsi.ChannelName = "Kd";
            this.PhtChKdCsi.Digits = 1;
            this.PhtChKdCsi.Dock = DockStyle.Top;
            this.PhtChKdCsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtChKdCsi.K = 0F;
            this.PhtChKdCsi.KBEn = false;
            this.PhtChKdCsi.KMaxCheck = true;
            this.PhtChKdCsi.KMaxValue = 400F;
            this.PhtChKdCsi.KMinCheck = true;
            this.PhtChKdCsi.KMinValue = -400F;
            this.PhtChKdCsi.Location = new System.Drawing.Point(0, 0);
            this.PhtChKdCsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtChKdCsi.MinimumSize = new System.Drawing.Size(300, 39);
            this.PhtChKdCsi.Name = "PhtChKdCsi";
            this.PhtChKdCsi.Size = new System.Drawing.Size(333, 40);
            this.PhtChKdCsi.TabIndex = 19;
            this.PhtChKdCsi.ValueIncrement = 10F;
            this.PhtChKdCsi.EnChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChKdCsi.KChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            this.PhtChKdCsi.BChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtOutputDataLbl
            // 
            this.PhtOutputDataLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.PhtOutputDataLbl.Dock = DockStyle.Top;
            this.PhtOutputDataLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtOutputDataLbl.ForeColor = System.Drawing.Color.White;
            this.PhtOutputDataLbl.Location = new System.Drawing.Point(0, 460);
            this.PhtOutputDataLbl.Name = "PhtOutputDataLbl";
            this.PhtOutputDataLbl.Size = new System.Drawing.Size(333, 25);
            this.PhtOutputDataLbl.TabIndex = 93;
            this.PhtOutputDataLbl.Text = " ● Output Data";
            this.PhtOutputDataLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel19
            // 
            this.panel19.AutoSize = true;
            this.panel19.Controls.Add(this.PhtRmEnvCkb);
            this.panel19.Controls.Add(this.tableLayoutPanel10);
            this.panel19.Dock = DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(0, 390);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(333, 70);
            this.panel19.TabIndex = 92;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 4;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanel10.Controls.Add(this.PhtAlgorithmModeFastRbt, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.PhtAlgorithmModeStandardRbt, 2, 0);
            this.tableLayoutPanel10.Dock = DockStyle.Top;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(333, 40);
            this.tableLayoutPanel10.TabIndex = 30;
            // 
            // PhtAlgModeLbl
            // 
            this.PhtAlgModeLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.PhtAlgModeLbl.Dock = DockStyle.Top;
            this.PhtAlgModeLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtAlgModeLbl.ForeColor = System.Drawing.Color.White;
            this.PhtAlgModeLbl.Location = new System.Drawing.Point(0, 365);
            this.PhtAlgModeLbl.Name = "PhtAlgModeLbl";
            this.PhtAlgModeLbl.Size = new System.Drawing.Size(333, 25);
            this.PhtAlgModeLbl.TabIndex = 91;
            this.PhtAlgModeLbl.Text = " ● Algorithm Mode";
            this.PhtAlgModeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.PhtTextureExpIFsi);
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 315);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(333, 50);
            this.panel7.TabIndex = 90;
            // 
            // PhtTextureExpIFsi
            // 
            this.PhtTextureExpIFsi.AutoSize = true;
            this.PhtTextureExpIFsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtTextureExpIFsi.Digits = 1;
            this.PhtTextureExpIFsi.Dock = DockStyle.Fill;
            this.PhtTextureExpIFsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtTextureExpIFsi.IsReadOnly = false;
            this.PhtTextureExpIFsi.LabelText = "Texture:";
            this.PhtTextureExpIFsi.Location = new System.Drawing.Point(0, 0);
            this.PhtTextureExpIFsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtTextureExpIFsi.MaxValue = 0F;
            this.PhtTextureExpIFsi.MinValue = 0.1F;
            this.PhtTextureExpIFsi.Name = "PhtTextureExpIFsi";
            this.PhtTextureExpIFsi.Size = new System.Drawing.Size(333, 50);
            this.PhtTextureExpIFsi.TabIndex = 75;
            this.PhtTextureExpIFsi.TotalIndex = 1000;
            this.PhtTextureExpIFsi.Value = float.NaN;
            this.PhtTextureExpIFsi.ValueIncrement = 0.1F;
            this.PhtTextureExpIFsi.ValueChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.PhtMainExpIFsi);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 265);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(333, 50);
            this.panel6.TabIndex = 89;
            // 
            // PhtMainExpIFsi
            // 
            this.PhtMainExpIFsi.AutoSize = true;
            this.PhtMainExpIFsi.BackColor = System.Drawing.Color.Transparent;
            this.PhtMainExpIFsi.Digits = 1;
            this.PhtMainExpIFsi.Dock = DockStyle.Fill;
            this.PhtMainExpIFsi.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtMainExpIFsi.IsReadOnly = false;
            this.PhtMainExpIFsi.LabelText = "Main:";
            this.PhtMainExpIFsi.Location = new System.Drawing.Point(0, 0);
            this.PhtMainExpIFsi.Margin = new Padding(3, 4, 3, 4);
            this.PhtMainExpIFsi.MaxValue = 0F;
            this.PhtMainExpIFsi.MinValue = 0.1F;
            this.PhtMainExpIFsi.Name = "PhtMainExpIFsi";
            this.PhtMainExpIFsi.Size = new System.Drawing.Size(333, 50);
            this.PhtMainExpIFsi.TabIndex = 74;
            this.PhtMainExpIFsi.TotalIndex = 1000;
            this.PhtMainExpIFsi.Value = float.NaN;
            this.PhtMainExpIFsi.ValueIncrement = 0.1F;
            this.PhtMainExpIFsi.ValueChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtExposureLbl
            // 
            this.PhtExposureLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.PhtExposureLbl.Dock = DockStyle.Top;
            this.PhtExposureLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtExposureLbl.ForeColor = System.Drawing.Color.White;
            this.PhtExposureLbl.Location = new System.Drawing.Point(0, 240);
            this.PhtExposureLbl.Name = "PhtExposureLbl";
            this.PhtExposureLbl.Size = new System.Drawing.Size(333, 25);
            this.PhtExposureLbl.TabIndex = 88;
            this.PhtExposureLbl.Text = " ● Exposure Intensity";
            this.PhtExposureLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.PhtHDRCbb);
            this.panel8.Controls.Add(this.PhtRPTCbb);
            this.panel8.Controls.Add(this.PhtHdrLbl);
            this.panel8.Controls.Add(this.PhtReptLbl);
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 190);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(333, 50);
            this.panel8.TabIndex = 87;
            // 
            // PhtHDRCbb
            // 
            this.PhtHDRCbb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PhtHDRCbb.FormattingEnabled = true;
            this.PhtHDRCbb.Location = new System.Drawing.Point(72, 13);
            this.PhtHDRCbb.Name = "PhtHDRCbb";
            this.PhtHDRCbb.Size = new System.Drawing.Size(80, 25);
            this.PhtHDRCbb.TabIndex = 71;
            this.PhtHDRCbb.SelectedIndexChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtRPTCbb
            // 
            this.PhtRPTCbb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PhtRPTCbb.FormattingEnabled = true;
            this.PhtRPTCbb.Location = new System.Drawing.Point(230, 13);
            this.PhtRPTCbb.Name = "PhtRPTCbb";
            this.PhtRPTCbb.Size = new System.Drawing.Size(80, 25);
            this.PhtRPTCbb.TabIndex = 73;
            this.PhtRPTCbb.SelectedIndexChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtHdrLbl
            // 
            this.PhtHdrLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtHdrLbl.Location = new System.Drawing.Point(36, 16);
            this.PhtHdrLbl.Name = "PhtHdrLbl";
            this.PhtHdrLbl.Size = new System.Drawing.Size(50, 19);
            this.PhtHdrLbl.TabIndex = 70;
            this.PhtHdrLbl.Text = "HDR:";
            // 
            // PhtReptLbl
            // 
            this.PhtReptLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtReptLbl.Location = new System.Drawing.Point(173, 16);
            this.PhtReptLbl.Name = "PhtReptLbl";
            this.PhtReptLbl.Size = new System.Drawing.Size(62, 19);
            this.PhtReptLbl.TabIndex = 72;
            this.PhtReptLbl.Text = "RPT:";
            // 
            // PhtHdrReptLbl
            // 
            this.PhtHdrReptLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(117)))), ((int)(((byte)(159)))));
            this.PhtHdrReptLbl.Dock = DockStyle.Top;
            this.PhtHdrReptLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PhtHdrReptLbl.ForeColor = System.Drawing.Color.White;
            this.PhtHdrReptLbl.Location = new System.Drawing.Point(0, 165);
            this.PhtHdrReptLbl.Name = "PhtHdrReptLbl";
            this.PhtHdrReptLbl.Size = new System.Drawing.Size(333, 25);
            this.PhtHdrReptLbl.TabIndex = 86;
            this.PhtHdrReptLbl.Text = " ● HDR && Repeat";
            this.PhtHdrReptLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel18
            // 
            this.panel18.AutoSize = true;
            this.panel18.Controls.Add(this.tableLayoutPanel9);
            this.panel18.Controls.Add(this.tableLayoutPanel8);
            this.panel18.Dock = DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 75);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(333, 90);
            this.panel18.TabIndex = 85;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 5;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel9.Controls.Add(this.PhtREnCkb, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.PhtGEnCkb, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.PhtUVEnCkb, 4, 0);
            this.tableLayoutPanel9.Controls.Add(this.PhtIREnCkb, 3, 0);
            this.tableLayoutPanel9.Controls.Add(this.PhtBEnCkb, 2, 0);
            this.tableLayoutPanel9.Dock = DockStyle.Top;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 60);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(333, 30);
            this.tableLayoutPanel9.TabIndex = 29;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel8.Controls.Add(this.PhtLightSelRLRbt, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.PhtLightSelSCRRbt, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.PhtLightSelEXLRbt, 2, 0);
            this.tableLayoutPanel8.Dock = DockStyle.Top;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(333, 60);
            this.tableLayoutPanel8.TabIndex = 28;
            // 
            // PhtLightSelRLRbt
            // 
            this.PhtLightSelRLRbt.Appearance = Appearance.Button;
            this.PhtLightSelRLRbt.AutoSize = true;
            this.PhtLightSelRLRbt.BackColor = System.Drawing.Color.Transparent;
            this.PhtLightSelRLRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(100)))));
            this.PhtLightSelRLRbt.CheckedForeColor = System.Drawing.Color.Transparent;
            this.PhtLightSelRLRbt.CheckedImage = global::ZalmeTo.Properties.Resources.RL_light_32px;
            this.PhtLightSelRLRbt.Dock = DockStyle.Fill;
            this.PhtLightSelRLRbt.FlatAppearance.BorderSize = 0;
            this.PhtLightSelRLRbt.FlatStyle = FlatStyle.Flat;
            this.PhtLightSelRLRbt.Image = global::ZalmeTo.Properties.Resources.RL_dark_32px;
            this.PhtLightSelRLRbt.Location = new System.Drawing.Point(3, 3);
            this.PhtLightSelRLRbt.Name = "PhtLightSelRLRbt";
            this.PhtLightSelRLRbt.Size = new System.Drawing.Size(105, 54);
            this.PhtLightSelRLRbt.TabIndex = 22;
            this.PhtLightSelRLRbt.Text = "RL";
            this.PhtLightSelRLRbt.TextAlign = ContentAlignment.MiddleCenter;
            this.PhtLightSelRLRbt.TextImageRelation = TextImageRelation.ImageAboveText;
            this.PhtLightSelRLRbt.UncheckedBackColor = System.Drawing.Color.Transparent;
        }
    }
}
