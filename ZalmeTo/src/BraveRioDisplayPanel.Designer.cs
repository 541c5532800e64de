namespace ZalmeTo
{
    partial class BraveRioDisplayPanel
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
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BraveRioDisplayPanel));
            this.BottomPnl = new System.Windows.Forms.Panel();
            this.BottomMainTlp = new System.Windows.Forms.TableLayoutPanel();
            this.PixelInfoPnl = new System.Windows.Forms.Panel();
            this.PixelLockPcb = new System.Windows.Forms.PictureBox();
            this.PixelValeLbl = new System.Windows.Forms.Label();
            this.PixelCordLbl = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PostProcessTimeValueLbl = new System.Windows.Forms.Label();
            this.PostProcessTimeLbl = new System.Windows.Forms.Label();
            this.ViewModeTpl = new System.Windows.Forms.TableLayoutPanel();
            this.SingleViewRbt = new System.Windows.Forms.RadioButton();
            this.MultiViewRbt = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ImageListCbb = new ZalmeTo.MPComboBox();
            this.ImageListLbl = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TSNValeLbl = new System.Windows.Forms.Label();
            this.FormatValeLbl = new System.Windows.Forms.Label();
            this.TSNLbl = new System.Windows.Forms.Label();
            this.FormatLbl = new System.Windows.Forms.Label();
            this.CkbTbPnl = new System.Windows.Forms.TableLayoutPanel();
            this.ShowPropertyCkb = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.FullCycleTimeValeLbl = new System.Windows.Forms.Label();
            this.StaticTimeValeLbl = new System.Windows.Forms.Label();
            this.FullCycleTimeLbl = new System.Windows.Forms.Label();
            this.StaticTimeLbl = new System.Windows.Forms.Label();
            this.TopPnl = new System.Windows.Forms.Panel();
            this.DisplayAreaPnl = new System.Windows.Forms.Panel();
            this.SplitCtn = new System.Windows.Forms.SplitContainer();
            this.TopSplitCtn = new System.Windows.Forms.SplitContainer();
            this.CombinedTablePnl = new ZalmeTo.MPTableLayoutPanel();
            this.NativeTablePnl = new ZalmeTo.MPTableLayoutPanel();
            this.TopRightPnl = new System.Windows.Forms.Panel();
            this.PropertyPnl = new System.Windows.Forms.Panel();
            this.DataFramePropertyLbl = new System.Windows.Forms.Label();
            this.ApplySettingsPnl = new System.Windows.Forms.Panel();
            this.ApplySettingsToDeviceBtn = new System.Windows.Forms.Button();
            this.BottomPnl.SuspendLayout();
            this.BottomMainTlp.SuspendLayout();
            this.PixelInfoPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PixelLockPcb)).BeginInit();
            this.panel4.SuspendLayout();
            this.ViewModeTpl.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.CkbTbPnl.SuspendLayout();
            this.panel3.SuspendLayout();
            this.TopPnl.SuspendLayout();
            this.DisplayAreaPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitCtn)).BeginInit();
            this.SplitCtn.Panel1.SuspendLayout();
            this.SplitCtn.Panel2.SuspendLayout();
            this.SplitCtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopSplitCtn)).BeginInit();
            this.TopSplitCtn.Panel2.SuspendLayout();
            this.TopSplitCtn.SuspendLayout();
            this.TopRightPnl.SuspendLayout();
            this.ApplySettingsPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // BottomPnl
            // 
            this.BottomPnl.Controls.Add(this.BottomMainTlp);
            this.BottomPnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPnl.Location = new System.Drawing.Point(0, 1018);
            this.BottomPnl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BottomPnl.Name = "BottomPnl";
            this.BottomPnl.Size = new System.Drawing.Size(1473, 53);
            this.BottomPnl.TabIndex = 0;
            // 
            // BottomMainTlp
            // 
            this.BottomMainTlp.ColumnCount = 6;
            this.BottomMainTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 543F));
            this.BottomMainTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.BottomMainTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BottomMainTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.BottomMainTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.BottomMainTlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 194F));
            this.BottomMainTlp.Controls.Add(this.PixelInfoPnl, 5, 0);
            this.BottomMainTlp.Controls.Add(this.panel4, 4, 0);
            this.BottomMainTlp.Controls.Add(this.ViewModeTpl, 0, 0);
            this.BottomMainTlp.Controls.Add(this.panel2, 1, 0);
            this.BottomMainTlp.Controls.Add(this.CkbTbPnl, 2, 0);
            this.BottomMainTlp.Controls.Add(this.panel3, 3, 0);
            this.BottomMainTlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomMainTlp.Location = new System.Drawing.Point(0, 0);
            this.BottomMainTlp.Name = "BottomMainTlp";
            this.BottomMainTlp.RowCount = 1;
            this.BottomMainTlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.BottomMainTlp.Size = new System.Drawing.Size(1473, 53);
            this.BottomMainTlp.TabIndex = 0;
            // 
            // PixelInfoPnl
            // 
            this.PixelInfoPnl.Controls.Add(this.PixelLockPcb);
            this.PixelInfoPnl.Controls.Add(this.PixelValeLbl);
            this.PixelInfoPnl.Controls.Add(this.PixelCordLbl);
            this.PixelInfoPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PixelInfoPnl.Location = new System.Drawing.Point(1279, 3);
            this.PixelInfoPnl.Name = "PixelInfoPnl";
            this.PixelInfoPnl.Size = new System.Drawing.Size(191, 47);
            this.PixelInfoPnl.TabIndex = 2;
            // 
            // PixelLockPcb
            // 
            this.PixelLockPcb.Image = ((System.Drawing.Image)(resources.GetObject("PixelLockPcb.Image")));
            this.PixelLockPcb.InitialImage = null;
            this.PixelLockPcb.Location = new System.Drawing.Point(13, 14);
            this.PixelLockPcb.Name = "PixelLockPcb";
            this.PixelLockPcb.Size = new System.Drawing.Size(25, 25);
            this.PixelLockPcb.TabIndex = 72;
            this.PixelLockPcb.TabStop = false;
            this.PixelLockPcb.Visible = false;
            // 
            // PixelValeLbl
            // 
            this.PixelValeLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PixelValeLbl.ForeColor = System.Drawing.Color.MediumBlue;
            this.PixelValeLbl.Location = new System.Drawing.Point(48, 27);
            this.PixelValeLbl.Name = "PixelValeLbl";
            this.PixelValeLbl.Size = new System.Drawing.Size(146, 19);
            this.PixelValeLbl.TabIndex = 71;
            this.PixelValeLbl.Text = "NA";
            // 
            // PixelCordLbl
            // 
            this.PixelCordLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PixelCordLbl.Location = new System.Drawing.Point(48, 6);
            this.PixelCordLbl.Name = "PixelCordLbl";
            this.PixelCordLbl.Size = new System.Drawing.Size(148, 19);
            this.PixelCordLbl.TabIndex = 70;
            this.PixelCordLbl.Text = "XY (NA, NA)";
            // 
            // panel4
            // 
            this.panel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel4.Controls.Add(this.PostProcessTimeValueLbl);
            this.panel4.Controls.Add(this.PostProcessTimeLbl);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(1080, 3);
            this.panel4.MinimumSize = new System.Drawing.Size(0, 47);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(193, 47);
            this.panel4.TabIndex = 78;
            // 
            // PostProcessTimeValueLbl
            // 
            this.PostProcessTimeValueLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PostProcessTimeValueLbl.ForeColor = System.Drawing.Color.MediumBlue;
            this.PostProcessTimeValueLbl.Location = new System.Drawing.Point(90, 6);
            this.PostProcessTimeValueLbl.Name = "PostProcessTimeValueLbl";
            this.PostProcessTimeValueLbl.Size = new System.Drawing.Size(125, 19);
            this.PostProcessTimeValueLbl.TabIndex = 73;
            this.PostProcessTimeValueLbl.Text = "NA";
            // 
            // PostProcessTimeLbl
            // 
            this.PostProcessTimeLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PostProcessTimeLbl.Location = new System.Drawing.Point(6, 8);
            this.PostProcessTimeLbl.Name = "PostProcessTimeLbl";
            this.PostProcessTimeLbl.Size = new System.Drawing.Size(133, 19);
            this.PostProcessTimeLbl.TabIndex = 71;
            this.PostProcessTimeLbl.Text = "PostProcess:";
            // 
            // ViewModeTpl
            // 
            this.ViewModeTpl.ColumnCount = 3;
            this.ViewModeTpl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.ViewModeTpl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.ViewModeTpl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ViewModeTpl.Controls.Add(this.SingleViewRbt, 0, 0);
            this.ViewModeTpl.Controls.Add(this.MultiViewRbt, 0, 0);
            this.ViewModeTpl.Controls.Add(this.panel1, 2, 0);
            this.ViewModeTpl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ViewModeTpl.Location = new System.Drawing.Point(3, 3);
            this.ViewModeTpl.Name = "ViewModeTpl";
            this.ViewModeTpl.RowCount = 1;
            this.ViewModeTpl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ViewModeTpl.Size = new System.Drawing.Size(537, 47);
            this.ViewModeTpl.TabIndex = 1;
            // 
            // SingleViewRbt
            // 
            this.SingleViewRbt.AutoSize = true;
            this.SingleViewRbt.Checked = true;
            this.SingleViewRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SingleViewRbt.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SingleViewRbt.Location = new System.Drawing.Point(122, 3);
            this.SingleViewRbt.Name = "SingleViewRbt";
            this.SingleViewRbt.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.SingleViewRbt.Size = new System.Drawing.Size(123, 41);
            this.SingleViewRbt.TabIndex = 6;
            this.SingleViewRbt.TabStop = true;
            this.SingleViewRbt.Text = "Single View";
            this.SingleViewRbt.UseVisualStyleBackColor = true;
            this.SingleViewRbt.CheckedChanged += new System.EventHandler(this.ViewChangedHandler);
            // 
            // MultiViewRbt
            // 
            this.MultiViewRbt.AutoSize = true;
            this.MultiViewRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MultiViewRbt.Enabled = false;
            this.MultiViewRbt.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MultiViewRbt.Location = new System.Drawing.Point(3, 3);
            this.MultiViewRbt.Name = "MultiViewRbt";
            this.MultiViewRbt.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.MultiViewRbt.Size = new System.Drawing.Size(113, 41);
            this.MultiViewRbt.TabIndex = 5;
            this.MultiViewRbt.Text = "Multi View";
            this.MultiViewRbt.UseVisualStyleBackColor = true;
            this.MultiViewRbt.CheckedChanged += new System.EventHandler(this.ViewChangedHandler);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ImageListCbb);
            this.panel1.Controls.Add(this.ImageListLbl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(251, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(283, 41);
            this.panel1.TabIndex = 7;
            // 
            // ImageListCbb
            // 
            this.ImageListCbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ImageListCbb.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImageListCbb.FormattingEnabled = true;
            this.ImageListCbb.Location = new System.Drawing.Point(86, 8);
            this.ImageListCbb.Name = "ImageListCbb";
            this.ImageListCbb.Size = new System.Drawing.Size(190, 27);
            this.ImageListCbb.TabIndex = 69;
            this.ImageListCbb.SelectedIndexChanged += new System.EventHandler(this.ImageListCbb_SelectedIndexChanged);
            // 
            // ImageListLbl
            // 
            this.ImageListLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImageListLbl.Location = new System.Drawing.Point(12, 11);
            this.ImageListLbl.Name = "ImageListLbl";
            this.ImageListLbl.Size = new System.Drawing.Size(68, 19);
            this.ImageListLbl.TabIndex = 68;
            this.ImageListLbl.Text = "Selection:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.TSNValeLbl);
            this.panel2.Controls.Add(this.FormatValeLbl);
            this.panel2.Controls.Add(this.TSNLbl);
            this.panel2.Controls.Add(this.FormatLbl);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(546, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(193, 47);
            this.panel2.TabIndex = 3;
            // 
            // TSNValeLbl
            // 
            this.TSNValeLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TSNValeLbl.ForeColor = System.Drawing.Color.MediumBlue;
            this.TSNValeLbl.Location = new System.Drawing.Point(58, 27);
            this.TSNValeLbl.Name = "TSNValeLbl";
            this.TSNValeLbl.Size = new System.Drawing.Size(140, 19);
            this.TSNValeLbl.TabIndex = 74;
            this.TSNValeLbl.Text = "NA";
            // 
            // FormatValeLbl
            // 
            this.FormatValeLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormatValeLbl.ForeColor = System.Drawing.Color.MediumBlue;
            this.FormatValeLbl.Location = new System.Drawing.Point(58, 6);
            this.FormatValeLbl.Name = "FormatValeLbl";
            this.FormatValeLbl.Size = new System.Drawing.Size(140, 19);
            this.FormatValeLbl.TabIndex = 73;
            this.FormatValeLbl.Text = "NA";
            // 
            // TSNLbl
            // 
            this.TSNLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TSNLbl.Location = new System.Drawing.Point(6, 29);
            this.TSNLbl.Name = "TSNLbl";
            this.TSNLbl.Size = new System.Drawing.Size(81, 24);
            this.TSNLbl.TabIndex = 72;
            this.TSNLbl.Text = "TSN : ";
            // 
            // FormatLbl
            // 
            this.FormatLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormatLbl.Location = new System.Drawing.Point(6, 8);
            this.FormatLbl.Name = "FormatLbl";
            this.FormatLbl.Size = new System.Drawing.Size(58, 19);
            this.FormatLbl.TabIndex = 71;
            this.FormatLbl.Text = "Format:";
            // 
            // CkbTbPnl
            // 
            this.CkbTbPnl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CkbTbPnl.ColumnCount = 1;
            this.CkbTbPnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CkbTbPnl.Controls.Add(this.ShowPropertyCkb, 0, 0);
            this.CkbTbPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CkbTbPnl.Location = new System.Drawing.Point(745, 3);
            this.CkbTbPnl.MinimumSize = new System.Drawing.Size(20, 0);
            this.CkbTbPnl.Name = "CkbTbPnl";
            this.CkbTbPnl.RowCount = 1;
            this.CkbTbPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CkbTbPnl.Size = new System.Drawing.Size(130, 47);
            this.CkbTbPnl.TabIndex = 76;
            // 
            // ShowPropertyCkb
            // 
            this.ShowPropertyCkb.AutoSize = true;
            this.ShowPropertyCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShowPropertyCkb.Enabled = false;
            this.ShowPropertyCkb.Location = new System.Drawing.Point(3, 3);
            this.ShowPropertyCkb.Name = "ShowPropertyCkb";
            this.ShowPropertyCkb.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ShowPropertyCkb.Size = new System.Drawing.Size(124, 41);
            this.ShowPropertyCkb.TabIndex = 75;
            this.ShowPropertyCkb.Text = "Show Property";
            this.ShowPropertyCkb.UseVisualStyleBackColor = true;
            this.ShowPropertyCkb.CheckedChanged += new System.EventHandler(this.ShowPropertyCkb_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.Controls.Add(this.FullCycleTimeValeLbl);
            this.panel3.Controls.Add(this.StaticTimeValeLbl);
            this.panel3.Controls.Add(this.FullCycleTimeLbl);
            this.panel3.Controls.Add(this.StaticTimeLbl);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(881, 3);
            this.panel3.MinimumSize = new System.Drawing.Size(0, 47);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(193, 47);
            this.panel3.TabIndex = 77;
            // 
            // FullCycleTimeValeLbl
            // 
            this.FullCycleTimeValeLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FullCycleTimeValeLbl.ForeColor = System.Drawing.Color.MediumBlue;
            this.FullCycleTimeValeLbl.Location = new System.Drawing.Point(84, 27);
            this.FullCycleTimeValeLbl.Name = "FullCycleTimeValeLbl";
            this.FullCycleTimeValeLbl.Size = new System.Drawing.Size(125, 19);
            this.FullCycleTimeValeLbl.TabIndex = 74;
            this.FullCycleTimeValeLbl.Text = "NA";
            // 
            // StaticTimeValeLbl
            // 
            this.StaticTimeValeLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StaticTimeValeLbl.ForeColor = System.Drawing.Color.MediumBlue;
            this.StaticTimeValeLbl.Location = new System.Drawing.Point(84, 6);
            this.StaticTimeValeLbl.Name = "StaticTimeValeLbl";
            this.StaticTimeValeLbl.Size = new System.Drawing.Size(125, 19);
            this.StaticTimeValeLbl.TabIndex = 73;
            this.StaticTimeValeLbl.Text = "NA";
            // 
            // FullCycleTimeLbl
            // 
            this.FullCycleTimeLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FullCycleTimeLbl.Location = new System.Drawing.Point(6, 29);
            this.FullCycleTimeLbl.Name = "FullCycleTimeLbl";
            this.FullCycleTimeLbl.Size = new System.Drawing.Size(71, 19);
            this.FullCycleTimeLbl.TabIndex = 72;
            this.FullCycleTimeLbl.Text = "Full Cycle : ";
            // 
            // StaticTimeLbl
            // 
            this.StaticTimeLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StaticTimeLbl.Location = new System.Drawing.Point(6, 8);
            this.StaticTimeLbl.Name = "StaticTimeLbl";
            this.StaticTimeLbl.Size = new System.Drawing.Size(84, 19);
            this.StaticTimeLbl.TabIndex = 71;
            this.StaticTimeLbl.Text = "Static Time:";
            // 
            // TopPnl
            // 
            this.TopPnl.Controls.Add(this.DisplayAreaPnl);
            this.TopPnl.Controls.Add(this.TopRightPnl);
            this.TopPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopPnl.Location = new System.Drawing.Point(0, 0);
            this.TopPnl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TopPnl.Name = "TopPnl";
            this.TopPnl.Size = new System.Drawing.Size(1473, 1018);
            this.TopPnl.TabIndex = 1;
            // 
            // DisplayAreaPnl
            // 
            this.DisplayAreaPnl.AutoScroll = true;
            this.DisplayAreaPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DisplayAreaPnl.Controls.Add(this.SplitCtn);
            this.DisplayAreaPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayAreaPnl.Location = new System.Drawing.Point(0, 0);
            this.DisplayAreaPnl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DisplayAreaPnl.Name = "DisplayAreaPnl";
            this.DisplayAreaPnl.Size = new System.Drawing.Size(1034, 1018);
            this.DisplayAreaPnl.TabIndex = 2;
            // 
            // SplitCtn
            // 
            this.SplitCtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitCtn.Location = new System.Drawing.Point(0, 0);
            this.SplitCtn.Name = "SplitCtn";
            this.SplitCtn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitCtn.Panel1
            // 
            this.SplitCtn.Panel1.Controls.Add(this.TopSplitCtn);
            // 
            // SplitCtn.Panel2
            // 
            this.SplitCtn.Panel2.Controls.Add(this.NativeTablePnl);
            this.SplitCtn.Size = new System.Drawing.Size(1032, 1016);
            this.SplitCtn.SplitterDistance = 558;
            this.SplitCtn.TabIndex = 0;
            // 
            // TopSplitCtn
            // 
            this.TopSplitCtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopSplitCtn.Location = new System.Drawing.Point(0, 0);
            this.TopSplitCtn.Name = "TopSplitCtn";
            // 
            // TopSplitCtn.Panel2
            // 
            this.TopSplitCtn.Panel2.Controls.Add(this.CombinedTablePnl);
            this.TopSplitCtn.Size = new System.Drawing.Size(1032, 558);
            this.TopSplitCtn.SplitterDistance = 848;
            this.TopSplitCtn.TabIndex = 0;
            // 
            // CombinedTablePnl
            // 
            this.CombinedTablePnl.ColumnCount = 2;
            this.CombinedTablePnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CombinedTablePnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CombinedTablePnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CombinedTablePnl.Location = new System.Drawing.Point(0, 0);
            this.CombinedTablePnl.Margin = new System.Windows.Forms.Padding(0);
            this.CombinedTablePnl.Name = "CombinedTablePnl";
            this.CombinedTablePnl.RowCount = 2;
            this.CombinedTablePnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CombinedTablePnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CombinedTablePnl.Size = new System.Drawing.Size(180, 558);
            this.CombinedTablePnl.TabIndex = 1;
            // 
            // NativeTablePnl
            // 
            this.NativeTablePnl.ColumnCount = 2;
            this.NativeTablePnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.NativeTablePnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.NativeTablePnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NativeTablePnl.Location = new System.Drawing.Point(0, 0);
            this.NativeTablePnl.Margin = new System.Windows.Forms.Padding(0);
            this.NativeTablePnl.Name = "NativeTablePnl";
            this.NativeTablePnl.RowCount = 2;
            this.NativeTablePnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.NativeTablePnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.NativeTablePnl.Size = new System.Drawing.Size(1032, 454);
            this.NativeTablePnl.TabIndex = 0;
            // 
            // TopRightPnl
            // 
            this.TopRightPnl.AutoScroll = true;
            this.TopRightPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopRightPnl.Controls.Add(this.PropertyPnl);
            this.TopRightPnl.Controls.Add(this.DataFramePropertyLbl);
            this.TopRightPnl.Controls.Add(this.ApplySettingsPnl);
            this.TopRightPnl.Dock = System.Windows.Forms.DockStyle.Right;
            this.TopRightPnl.Location = new System.Drawing.Point(1034, 0);
            this.TopRightPnl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TopRightPnl.Name = "TopRightPnl";
            this.TopRightPnl.Size = new System.Drawing.Size(439, 1018);
            this.TopRightPnl.TabIndex = 1;
            this.TopRightPnl.Visible = false;
            // 
            // PropertyPnl
            // 
            this.PropertyPnl.AutoScroll = true;
            this.PropertyPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PropertyPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyPnl.Location = new System.Drawing.Point(0, 45);
            this.PropertyPnl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PropertyPnl.Name = "PropertyPnl";
            this.PropertyPnl.Size = new System.Drawing.Size(437, 923);
            this.PropertyPnl.TabIndex = 1;
            // 
            // DataFramePropertyLbl
            // 
            this.DataFramePropertyLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(133)))));
            this.DataFramePropertyLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DataFramePropertyLbl.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataFramePropertyLbl.ForeColor = System.Drawing.Color.White;
            this.DataFramePropertyLbl.Location = new System.Drawing.Point(0, 0);
            this.DataFramePropertyLbl.Name = "DataFramePropertyLbl";
            this.DataFramePropertyLbl.Size = new System.Drawing.Size(437, 45);
            this.DataFramePropertyLbl.TabIndex = 0;
            this.DataFramePropertyLbl.Text = "Data Frame Property";
            this.DataFramePropertyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ApplySettingsPnl
            // 
            this.ApplySettingsPnl.Controls.Add(this.ApplySettingsToDeviceBtn);
            this.ApplySettingsPnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ApplySettingsPnl.Location = new System.Drawing.Point(0, 968);
            this.ApplySettingsPnl.Name = "ApplySettingsPnl";
            this.ApplySettingsPnl.Size = new System.Drawing.Size(437, 48);
            this.ApplySettingsPnl.TabIndex = 2;
            this.ApplySettingsPnl.Visible = false;
            // 
            // ApplySettingsToDeviceBtn
            // 
            this.ApplySettingsToDeviceBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ApplySettingsToDeviceBtn.Location = new System.Drawing.Point(0, 0);
            this.ApplySettingsToDeviceBtn.Name = "ApplySettingsToDeviceBtn";
            this.ApplySettingsToDeviceBtn.Size = new System.Drawing.Size(437, 48);
            this.ApplySettingsToDeviceBtn.TabIndex = 0;
            this.ApplySettingsToDeviceBtn.Text = "Apply Settings To Device";
            this.ApplySettingsToDeviceBtn.UseVisualStyleBackColor = true;
            this.ApplySettingsToDeviceBtn.Click += new System.EventHandler(this.ApplySettingsToDeviceBtn_Click);
            // 
            // BraveRioDisplayPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.TopPnl);
            this.Controls.Add(this.BottomPnl);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BraveRioDisplayPanel";
            this.Size = new System.Drawing.Size(1473, 1071);
            this.Load += new System.EventHandler(this.BraveRioDisplayPanel_Load);
            this.BottomPnl.ResumeLayout(false);
            this.BottomMainTlp.ResumeLayout(false);
            this.PixelInfoPnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PixelLockPcb)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ViewModeTpl.ResumeLayout(false);
            this.ViewModeTpl.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.CkbTbPnl.ResumeLayout(false);
            this.CkbTbPnl.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.TopPnl.ResumeLayout(false);
            this.DisplayAreaPnl.ResumeLayout(false);
            this.SplitCtn.Panel1.ResumeLayout(false);
            this.SplitCtn.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitCtn)).EndInit();
            this.SplitCtn.ResumeLayout(false);
            this.TopSplitCtn.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TopSplitCtn)).EndInit();
            this.TopSplitCtn.ResumeLayout(false);
            this.TopRightPnl.ResumeLayout(false);
            this.ApplySettingsPnl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel BottomPnl;
        private System.Windows.Forms.Panel TopPnl;
        private System.Windows.Forms.Panel DisplayAreaPnl;
        private System.Windows.Forms.Panel TopRightPnl;
        private System.Windows.Forms.Panel PropertyPnl;
        private System.Windows.Forms.Label DataFramePropertyLbl;
        private System.Windows.Forms.TableLayoutPanel ViewModeTpl;
        private System.Windows.Forms.RadioButton SingleViewRbt;
        private System.Windows.Forms.RadioButton MultiViewRbt;
        private System.Windows.Forms.Panel panel1;
        private MPComboBox ImageListCbb;
        private System.Windows.Forms.Label ImageListLbl;
        private System.Windows.Forms.SplitContainer SplitCtn;
        private MPTableLayoutPanel NativeTablePnl;
        private System.Windows.Forms.Panel PixelInfoPnl;
        private System.Windows.Forms.Label PixelValeLbl;
        private System.Windows.Forms.Label PixelCordLbl;
        private System.Windows.Forms.PictureBox PixelLockPcb;
        private System.Windows.Forms.SplitContainer TopSplitCtn;
        private MPTableLayoutPanel CombinedTablePnl;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label TSNValeLbl;
        private System.Windows.Forms.Label FormatValeLbl;
        private System.Windows.Forms.Label TSNLbl;
        private System.Windows.Forms.Label FormatLbl;
        private System.Windows.Forms.CheckBox ShowPropertyCkb;
        private System.Windows.Forms.TableLayoutPanel CkbTbPnl;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label FullCycleTimeValeLbl;
        private System.Windows.Forms.Label StaticTimeValeLbl;
        private System.Windows.Forms.Label FullCycleTimeLbl;
        private System.Windows.Forms.Label StaticTimeLbl;
        private System.Windows.Forms.Panel ApplySettingsPnl;
        private System.Windows.Forms.Button ApplySettingsToDeviceBtn;
        private System.Windows.Forms.TableLayoutPanel BottomMainTlp;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label PostProcessTimeValueLbl;
        private System.Windows.Forms.Label PostProcessTimeLbl;
    }
}
