using System.Drawing;
using System.Windows.Forms;

namespace ZalmeTo
{
    partial class BraveRioDiagnosticsModule
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            MainTbp = new TabControl();
            GeneralTbp = new TabPage();
            PhyInfoGbp = new GroupBox();
            PhyInfoLbl = new Label();
            UpdatePhyInfoBtn = new Button();
            StatisticsGpb = new GroupBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            HWCRtyLbl = new Label();
            label11 = new Label();
            CurTSNLbl = new Label();
            label9 = new Label();
            SWUExpLbl = new Label();
            label8 = new Label();
            SWInitLbl = new Label();
            label10 = new Label();
            SWDisCntLbl = new Label();
            label6 = new Label();
            SWStbLbl = new Label();
            label5 = new Label();
            HWTRetryLbl = new Label();
            label4 = new Label();
            HWSnapCntLbl = new Label();
            label3 = new Label();
            tConnectionLbl = new Label();
            tPWRonLbl = new Label();
            label2 = new Label();
            label1 = new Label();
            ExposureTimeLbl = new Label();
            ExposureTimeValueLbl = new Label();
            TransferTimeLbl = new Label();
            TransferTimeValueLbl = new Label();
            ControlGpb = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            CoreSoftResetBtn = new Button();
            CoreHardResetBtn = new Button();
            PhyReconnectBtn = new Button();
            PhyResetBtn = new Button();
            currVoltGpb = new GroupBox();
            tableLayoutPanel6 = new TableLayoutPanel();
            VoltTitleLbl = new Label();
            VoltPeakLbl = new Label();
            CurrTitleLbl = new Label();
            CurrPeakLbl = new Label();
            VoltInstanceLbl = new Label();
            CurrInstanceLbl = new Label();
            CurrValleyLbl = new Label();
            VoltValleyLbl = new Label();
            TemperatureGpb = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            TCoreLbl = new Label();
            InitStatesGpb = new GroupBox();
            InitStateBitsTlp = new TableLayoutPanel();
            S15Lbl = new Label();
            S14Lbl = new Label();
            S13Lbl = new Label();
            S12Lbl = new Label();
            S11Lbl = new Label();
            S10Lbl = new Label();
            S9Lbl = new Label();
            S7Lbl = new Label();
            S6Lbl = new Label();
            S5Lbl = new Label();
            S4Lbl = new Label();
            S3Lbl = new Label();
            S2Lbl = new Label();
            S1Lbl = new Label();
            S21Lbl = new Label();
            S18Lbl = new Label();
            S20Lbl = new Label();
            S23Lbl = new Label();
            S22Lbl = new Label();
            S17Lbl = new Label();
            S16Lbl = new Label();
            S19Lbl = new Label();
            S0Lbl = new Label();
            S8Lbl = new Label();
            InitDonePnl = new Panel();
            InitDoneLbl = new Label();
            RegistersTbp = new TabPage();
            RegistersPnl = new Panel();
            panel1 = new Panel();
            RegistersUpdateBtn = new Button();
            LogTbp = new TabPage();
            panel2 = new Panel();
            panel3 = new Panel();
            tableLayoutPanel5 = new TableLayoutPanel();
            ExportDiagReportBtn = new Button();
            BufferSizeLbl = new Label();
            BufferSizeTb = new TextBox();
            ConfirmSizeBtn = new Button();
            KeepRollingCkb = new CheckBox();
            groupBox2 = new GroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            AllDetailsCkb = new CheckBox();
            OperationCkb = new CheckBox();
            SystemCkb = new CheckBox();
            groupBox1 = new GroupBox();
            TypeFilterPnl = new TableLayoutPanel();
            FailureCkb = new CheckBox();
            InformationCkb = new CheckBox();
            SuccessCkb = new CheckBox();
            NoticeCkb = new CheckBox();
            DgvScb = new HScrollBar();
            LogPnl = new Panel();
            UIUpdateTmr = new Timer(components);
            MainTbp.SuspendLayout();
            GeneralTbp.SuspendLayout();
            PhyInfoGbp.SuspendLayout();
            StatisticsGpb.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ControlGpb.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            currVoltGpb.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            TemperatureGpb.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            InitStatesGpb.SuspendLayout();
            InitStateBitsTlp.SuspendLayout();
            InitDonePnl.SuspendLayout();
            RegistersTbp.SuspendLayout();
            panel1.SuspendLayout();
            LogTbp.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            groupBox1.SuspendLayout();
            TypeFilterPnl.SuspendLayout();
            SuspendLayout();
            // 
            // MainTbp
            // 
            MainTbp.Controls.Add(GeneralTbp);
            MainTbp.Controls.Add(RegistersTbp);
            MainTbp.Controls.Add(LogTbp);
            MainTbp.Dock = DockStyle.Fill;
            MainTbp.Font = new Font("Microsoft YaHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            MainTbp.Location = new Point(0, 0);
            MainTbp.Margin = new Padding(0);
            MainTbp.Name = "MainTbp";
            MainTbp.SelectedIndex = 0;
            MainTbp.Size = new Size(378, 760);
            MainTbp.TabIndex = 0;
            // 
            // GeneralTbp
            // 
            GeneralTbp.AutoScroll = true;
            GeneralTbp.BackColor = Color.White;
            GeneralTbp.BackgroundImage = ZalmeTo.Properties.Resources.FillingBG1;
            GeneralTbp.Controls.Add(PhyInfoGbp);
            GeneralTbp.Controls.Add(StatisticsGpb);
            GeneralTbp.Controls.Add(ControlGpb);
            GeneralTbp.Controls.Add(currVoltGpb);
            GeneralTbp.Controls.Add(TemperatureGpb);
            GeneralTbp.Controls.Add(InitStatesGpb);
            GeneralTbp.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            GeneralTbp.Location = new Point(4, 29);
            GeneralTbp.Margin = new Padding(3, 4, 3, 4);
            GeneralTbp.Name = "GeneralTbp";
            GeneralTbp.Padding = new Padding(3, 4, 3, 4);
            GeneralTbp.Size = new Size(370, 727);
            GeneralTbp.TabIndex = 0;
            GeneralTbp.Text = "General";
            // 
            // PhyInfoGbp
            // 
            PhyInfoGbp.BackColor = Color.Transparent;
            PhyInfoGbp.Controls.Add(PhyInfoLbl);
            PhyInfoGbp.Controls.Add(UpdatePhyInfoBtn);
            PhyInfoGbp.Dock = DockStyle.Top;
            PhyInfoGbp.Location = new Point(3, 628);
            PhyInfoGbp.Name = "PhyInfoGbp";
            PhyInfoGbp.Size = new Size(364, 60);
            PhyInfoGbp.TabIndex = 4;
            PhyInfoGbp.TabStop = false;
            PhyInfoGbp.Text = "Phy Info";
            // 
            // PhyInfoLbl
            // 
            PhyInfoLbl.Location = new Point(7, 16);
            PhyInfoLbl.Name = "PhyInfoLbl";
            PhyInfoLbl.Size = new Size(214, 37);
            PhyInfoLbl.TabIndex = 26;
            PhyInfoLbl.Text = "FWV = x.xxx, ID = XXXXXXXX";
            PhyInfoLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // UpdatePhyInfoBtn
            // 
            UpdatePhyInfoBtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            UpdatePhyInfoBtn.Location = new Point(270, 19);
            UpdatePhyInfoBtn.Name = "UpdatePhyInfoBtn";
            UpdatePhyInfoBtn.Size = new Size(88, 31);
            UpdatePhyInfoBtn.TabIndex = 25;
            UpdatePhyInfoBtn.Text = "Update";
            UpdatePhyInfoBtn.UseVisualStyleBackColor = true;
            UpdatePhyInfoBtn.Click += new System.EventHandler(UpdatePhyInfoBtn_Click);
            // 
            // StatisticsGpb
            // 
            StatisticsGpb.BackColor = Color.Transparent;
            StatisticsGpb.Controls.Add(tableLayoutPanel3);
            StatisticsGpb.Dock = DockStyle.Top;
            StatisticsGpb.Location = new Point(3, 488);
            StatisticsGpb.Name = "StatisticsGpb";
            StatisticsGpb.Size = new Size(364, 140);
            StatisticsGpb.TabIndex = 3;
            StatisticsGpb.TabStop = false;
            StatisticsGpb.Text = "Statistics";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 4;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel3.Controls.Add(HWCRtyLbl, 1, 4);
            tableLayoutPanel3.Controls.Add(label11, 0, 4);
            tableLayoutPanel3.Controls.Add(CurTSNLbl, 3, 1);
            tableLayoutPanel3.Controls.Add(label9, 2, 1);
            tableLayoutPanel3.Controls.Add(SWUExpLbl, 1, 3);
            tableLayoutPanel3.Controls.Add(label8, 0, 3);
            tableLayoutPanel3.Controls.Add(SWInitLbl, 3, 3);
            tableLayoutPanel3.Controls.Add(label10, 2, 3);
            tableLayoutPanel3.Controls.Add(SWDisCntLbl, 3, 2);
            tableLayoutPanel3.Controls.Add(label6, 2, 2);
            tableLayoutPanel3.Controls.Add(SWStbLbl, 1, 2);
            tableLayoutPanel3.Controls.Add(label5, 0, 2);
            tableLayoutPanel3.Controls.Add(HWTRetryLbl, 3, 4);
            tableLayoutPanel3.Controls.Add(label4, 2, 4);
            tableLayoutPanel3.Controls.Add(HWSnapCntLbl, 1, 1);
            tableLayoutPanel3.Controls.Add(label3, 0, 1);
            tableLayoutPanel3.Controls.Add(tConnectionLbl, 3, 0);
            tableLayoutPanel3.Controls.Add(tPWRonLbl, 1, 0);
            tableLayoutPanel3.Controls.Add(label2, 2, 0);
            tableLayoutPanel3.Controls.Add(label1, 0, 0);
            tableLayoutPanel3.Controls.Add(ExposureTimeLbl, 0, 5);
            tableLayoutPanel3.Controls.Add(ExposureTimeValueLbl, 1, 5);
            tableLayoutPanel3.Controls.Add(TransferTimeLbl, 2, 5);
            tableLayoutPanel3.Controls.Add(TransferTimeValueLbl, 3, 5);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(3, 19);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 6;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new Size(358, 118);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // HWCRtyLbl
            // 
            HWCRtyLbl.Dock = DockStyle.Fill;
            HWCRtyLbl.Location = new Point(74, 76);
            HWCRtyLbl.Name = "HWCRtyLbl";
            HWCRtyLbl.Size = new Size(101, 20);
            HWCRtyLbl.TabIndex = 21;
            HWCRtyLbl.Text = "-";
            HWCRtyLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            label11.Dock = DockStyle.Fill;
            label11.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label11.Location = new Point(3, 76);
            label11.Name = "label11";
            label11.Size = new Size(65, 20);
            label11.TabIndex = 20;
            label11.Text = "CRty:";
            label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // CurTSNLbl
            // 
            CurTSNLbl.Dock = DockStyle.Fill;
            CurTSNLbl.Location = new Point(252, 19);
            CurTSNLbl.Name = "CurTSNLbl";
            CurTSNLbl.Size = new Size(103, 19);
            CurTSNLbl.TabIndex = 19;
            CurTSNLbl.Text = "-";
            CurTSNLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            label9.Dock = DockStyle.Fill;
            label9.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label9.Location = new Point(181, 19);
            label9.Name = "label9";
            label9.Size = new Size(65, 19);
            label9.TabIndex = 18;
            label9.Text = "CurTSN: ";
            label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SWUExpLbl
            // 
            SWUExpLbl.Dock = DockStyle.Fill;
            SWUExpLbl.Location = new Point(74, 57);
            SWUExpLbl.Name = "SWUExpLbl";
            SWUExpLbl.Size = new Size(101, 19);
            SWUExpLbl.TabIndex = 17;
            SWUExpLbl.Text = "-";
            SWUExpLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            label8.Dock = DockStyle.Fill;
            label8.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label8.Location = new Point(3, 57);
            label8.Name = "label8";
            label8.Size = new Size(65, 19);
            label8.TabIndex = 16;
            label8.Text = "UExp: ";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SWInitLbl
            // 
            SWInitLbl.Dock = DockStyle.Fill;
            SWInitLbl.Location = new Point(252, 57);
            SWInitLbl.Name = "SWInitLbl";
            SWInitLbl.Size = new Size(103, 19);
            SWInitLbl.TabIndex = 15;
            SWInitLbl.Text = "-";
            SWInitLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            label10.Dock = DockStyle.Fill;
            label10.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label10.Location = new Point(181, 57);
            label10.Name = "label10";
            label10.Size = new Size(65, 19);
            label10.TabIndex = 14;
            label10.Text = "Init:";
            label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SWDisCntLbl
            // 
            SWDisCntLbl.Dock = DockStyle.Fill;
            SWDisCntLbl.Location = new Point(252, 38);
            SWDisCntLbl.Name = "SWDisCntLbl";
            SWDisCntLbl.Size = new Size(103, 19);
            SWDisCntLbl.TabIndex = 13;
            SWDisCntLbl.Text = "-";
            SWDisCntLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            label6.Dock = DockStyle.Fill;
            label6.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label6.Location = new Point(181, 38);
            label6.Name = "label6";
            label6.Size = new Size(65, 19);
            label6.TabIndex = 12;
            label6.Text = "DCnt: ";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SWStbLbl
            // 
            SWStbLbl.Dock = DockStyle.Fill;
            SWStbLbl.Location = new Point(74, 38);
            SWStbLbl.Name = "SWStbLbl";
            SWStbLbl.Size = new Size(101, 19);
            SWStbLbl.TabIndex = 11;
            SWStbLbl.Text = "-";
            SWStbLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            label5.Dock = DockStyle.Fill;
            label5.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label5.Location = new Point(3, 38);
            label5.Name = "label5";
            label5.Size = new Size(65, 19);
            label5.TabIndex = 10;
            label5.Text = "Stb:";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // HWTRetryLbl
            // 
            HWTRetryLbl.Dock = DockStyle.Fill;
            HWTRetryLbl.Location = new Point(252, 76);
            HWTRetryLbl.Name = "HWTRetryLbl";
            HWTRetryLbl.Size = new Size(103, 20);
            HWTRetryLbl.TabIndex = 9;
            HWTRetryLbl.Text = "-";
            HWTRetryLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.Dock = DockStyle.Fill;
            label4.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label4.Location = new Point(181, 76);
            label4.Name = "label4";
            label4.Size = new Size(65, 20);
            label4.TabIndex = 8;
            label4.Text = "TRty:";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // HWSnapCntLbl
            // 
            HWSnapCntLbl.Dock = DockStyle.Fill;
            HWSnapCntLbl.Location = new Point(74, 19);
            HWSnapCntLbl.Name = "HWSnapCntLbl";
            HWSnapCntLbl.Size = new Size(101, 19);
            HWSnapCntLbl.TabIndex = 7;
            HWSnapCntLbl.Text = "-";
            HWSnapCntLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.Dock = DockStyle.Fill;
            label3.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label3.Location = new Point(3, 19);
            label3.Name = "label3";
            label3.Size = new Size(65, 19);
            label3.TabIndex = 6;
            label3.Text = "SnpCnt: ";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tConnectionLbl
            // 
            tConnectionLbl.Dock = DockStyle.Fill;
            tConnectionLbl.Location = new Point(252, 0);
            tConnectionLbl.Name = "tConnectionLbl";
            tConnectionLbl.Size = new Size(103, 19);
            tConnectionLbl.TabIndex = 5;
            tConnectionLbl.Text = "-";
            tConnectionLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tPWRonLbl
            // 
            tPWRonLbl.Dock = DockStyle.Fill;
            tPWRonLbl.Location = new Point(74, 0);
            tPWRonLbl.Name = "tPWRonLbl";
            tPWRonLbl.Size = new Size(101, 19);
            tPWRonLbl.TabIndex = 4;
            tPWRonLbl.Text = "-";
            tPWRonLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label2.Location = new Point(181, 0);
            label2.Name = "label2";
            label2.Size = new Size(65, 19);
            label2.TabIndex = 3;
            label2.Text = "tCnt:";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label1.Location = new Point(3, 0);
            label1.Name = "label1";
            label1.Size = new Size(65, 19);
            label1.TabIndex = 2;
            label1.Text = "tPWRon:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ExposureTimeLbl
            // 
            ExposureTimeLbl.AutoSize = true;
            ExposureTimeLbl.Dock = DockStyle.Fill;
            ExposureTimeLbl.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold);
            ExposureTimeLbl.Location = new Point(3, 96);
            ExposureTimeLbl.Name = "ExposureTimeLbl";
            ExposureTimeLbl.Size = new Size(65, 22);
            ExposureTimeLbl.TabIndex = 34;
            ExposureTimeLbl.Text = "ExpT:";
            ExposureTimeLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ExposureTimeValueLbl
            // 
            ExposureTimeValueLbl.AutoSize = true;
            ExposureTimeValueLbl.Dock = DockStyle.Fill;
            ExposureTimeValueLbl.Location = new Point(74, 96);
            ExposureTimeValueLbl.Name = "ExposureTimeValueLbl";
            ExposureTimeValueLbl.Size = new Size(101, 22);
            ExposureTimeValueLbl.TabIndex = 36;
            ExposureTimeValueLbl.Text = "-";
            ExposureTimeValueLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TransferTimeLbl
            // 
            TransferTimeLbl.AutoSize = true;
            TransferTimeLbl.Dock = DockStyle.Fill;
            TransferTimeLbl.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold);
            TransferTimeLbl.Location = new Point(181, 96);
            TransferTimeLbl.Name = "TransferTimeLbl";
            TransferTimeLbl.Size = new Size(65, 22);
            TransferTimeLbl.TabIndex = 35;
            TransferTimeLbl.Text = "TransT:";
            TransferTimeLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TransferTimeValueLbl
            // 
            TransferTimeValueLbl.AutoSize = true;
            TransferTimeValueLbl.Dock = DockStyle.Fill;
            TransferTimeValueLbl.Location = new Point(252, 96);
            TransferTimeValueLbl.Name = "TransferTimeValueLbl";
            TransferTimeValueLbl.Size = new Size(103, 22);
            TransferTimeValueLbl.TabIndex = 37;
            TransferTimeValueLbl.Text = "-";
            TransferTimeValueLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ControlGpb
            // 
            ControlGpb.Controls.Add(tableLayoutPanel2);
            ControlGpb.Dock = DockStyle.Top;
            ControlGpb.Location = new Point(3, 390);
            ControlGpb.Name = "ControlGpb";
            ControlGpb.Size = new Size(364, 98);
            ControlGpb.TabIndex = 2;
            ControlGpb.TabStop = false;
            ControlGpb.Text = "Control";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(CoreSoftResetBtn, 0, 1);
            tableLayoutPanel2.Controls.Add(CoreHardResetBtn, 0, 1);
            tableLayoutPanel2.Controls.Add(PhyReconnectBtn, 0, 0);
            tableLayoutPanel2.Controls.Add(PhyResetBtn, 0, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(3, 19);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new Size(358, 76);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // CoreSoftResetBtn
            // 
            CoreSoftResetBtn.Dock = DockStyle.Fill;
            CoreSoftResetBtn.Location = new Point(3, 41);
            CoreSoftResetBtn.Name = "CoreSoftResetBtn";
            CoreSoftResetBtn.Size = new Size(173, 32);
            CoreSoftResetBtn.TabIndex = 30;
            CoreSoftResetBtn.Text = "Core Soft Reset";
            CoreSoftResetBtn.UseVisualStyleBackColor = true;
            CoreSoftResetBtn.Click += new System.EventHandler(CoreSoftResetBtn_Click);
            // 
            // CoreHardResetBtn
            // 
            CoreHardResetBtn.Dock = DockStyle.Fill;
            CoreHardResetBtn.Location = new Point(182, 41);
            CoreHardResetBtn.Name = "CoreHardResetBtn";
            CoreHardResetBtn.Size = new Size(173, 32);
            CoreHardResetBtn.TabIndex = 29;
            CoreHardResetBtn.Text = "Core Hard Reset";
            CoreHardResetBtn.UseVisualStyleBackColor = true;
            CoreHardResetBtn.Click += new System.EventHandler(CoreHardResetBtn_Click);
            // 
            // PhyReconnectBtn
            // 
            PhyReconnectBtn.Dock = DockStyle.Fill;
            PhyReconnectBtn.Location = new Point(3, 3);
            PhyReconnectBtn.Name = "PhyReconnectBtn";
            PhyReconnectBtn.Size = new Size(173, 32);
            PhyReconnectBtn.TabIndex = 28;
            PhyReconnectBtn.Text = "Phy Reconnect";
            PhyReconnectBtn.UseVisualStyleBackColor = true;
            PhyReconnectBtn.Click += new System.EventHandler(PhyReconnectBtn_Click);
            // 
            // PhyResetBtn
            // 
            PhyResetBtn.Dock = DockStyle.Fill;
            PhyResetBtn.Location = new Point(182, 3);
            PhyResetBtn.Name = "PhyResetBtn";
            PhyResetBtn.Size = new Size(173, 32);
            PhyResetBtn.TabIndex = 27;
            PhyResetBtn.Text = "Phy Reset";
            PhyResetBtn.UseVisualStyleBackColor = true;
            PhyResetBtn.Click += new System.EventHandler(PhyResetBtn_Click);
            // 
            // currVoltGpb
            // 
            currVoltGpb.BackColor = Color.Transparent;
            currVoltGpb.Controls.Add(tableLayoutPanel6);
            currVoltGpb.Dock = DockStyle.Top;
            currVoltGpb.Location = new Point(3, 230);
            currVoltGpb.Name = "currVoltGpb";
            currVoltGpb.Size = new Size(364, 160);
            currVoltGpb.TabIndex = 5;
            currVoltGpb.TabStop = false;
            currVoltGpb.Text = "Current and Voltage";
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.Controls.Add(VoltTitleLbl, 1, 0);
            tableLayoutPanel6.Controls.Add(VoltPeakLbl, 1, 2);
            tableLayoutPanel6.Controls.Add(CurrTitleLbl, 0, 0);
            tableLayoutPanel6.Controls.Add(CurrPeakLbl, 0, 2);
            tableLayoutPanel6.Controls.Add(VoltInstanceLbl, 1, 1);
            tableLayoutPanel6.Controls.Add(CurrInstanceLbl, 0, 1);
            tableLayoutPanel6.Controls.Add(CurrValleyLbl, 0, 3);
            tableLayoutPanel6.Controls.Add(VoltValleyLbl, 1, 3);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new Point(3, 19);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 4;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 14.89362F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 28.3688F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 28.3688F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 28.3688F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel6.Size = new Size(358, 138);
            tableLayoutPanel6.TabIndex = 0;
            // 
            // VoltTitleLbl
            // 
            VoltTitleLbl.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            VoltTitleLbl.Location = new Point(182, 0);
            VoltTitleLbl.Name = "VoltTitleLbl";
            VoltTitleLbl.Size = new Size(158, 17);
            VoltTitleLbl.TabIndex = 9;
            VoltTitleLbl.Text = "Voltage:";
            VoltTitleLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // VoltPeakLbl
            // 
            VoltPeakLbl.BackColor = Color.DimGray;
            VoltPeakLbl.Dock = DockStyle.Fill;
            VoltPeakLbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            VoltPeakLbl.ForeColor = Color.White;
            VoltPeakLbl.Location = new Point(182, 62);
            VoltPeakLbl.Margin = new Padding(3);
            VoltPeakLbl.Name = "VoltPeakLbl";
            VoltPeakLbl.Size = new Size(173, 33);
            VoltPeakLbl.TabIndex = 8;
            VoltPeakLbl.Text = "Volt.Peak";
            VoltPeakLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // CurrTitleLbl
            // 
            CurrTitleLbl.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            CurrTitleLbl.Location = new Point(3, 0);
            CurrTitleLbl.Name = "CurrTitleLbl";
            CurrTitleLbl.Size = new Size(158, 17);
            CurrTitleLbl.TabIndex = 3;
            CurrTitleLbl.Text = "Current:";
            CurrTitleLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // CurrPeakLbl
            // 
            CurrPeakLbl.BackColor = Color.DimGray;
            CurrPeakLbl.Dock = DockStyle.Fill;
            CurrPeakLbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            CurrPeakLbl.ForeColor = Color.White;
            CurrPeakLbl.Location = new Point(3, 62);
            CurrPeakLbl.Margin = new Padding(3);
            CurrPeakLbl.Name = "CurrPeakLbl";
            CurrPeakLbl.Size = new Size(173, 33);
            CurrPeakLbl.TabIndex = 7;
            CurrPeakLbl.Text = "Curr.Peak";
            CurrPeakLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // VoltInstanceLbl
            // 
            VoltInstanceLbl.BackColor = Color.DimGray;
            VoltInstanceLbl.Dock = DockStyle.Fill;
            VoltInstanceLbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            VoltInstanceLbl.ForeColor = Color.White;
            VoltInstanceLbl.Location = new Point(182, 23);
            VoltInstanceLbl.Margin = new Padding(3);
            VoltInstanceLbl.Name = "VoltInstanceLbl";
            VoltInstanceLbl.Size = new Size(173, 33);
            VoltInstanceLbl.TabIndex = 6;
            VoltInstanceLbl.Text = "Volt.Inst.";
            VoltInstanceLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // CurrInstanceLbl
            // 
            CurrInstanceLbl.BackColor = Color.DimGray;
            CurrInstanceLbl.Dock = DockStyle.Fill;
            CurrInstanceLbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            CurrInstanceLbl.ForeColor = Color.White;
            CurrInstanceLbl.Location = new Point(3, 23);
            CurrInstanceLbl.Margin = new Padding(3);
            CurrInstanceLbl.Name = "CurrInstanceLbl";
            CurrInstanceLbl.Size = new Size(173, 33);
            CurrInstanceLbl.TabIndex = 5;
            CurrInstanceLbl.Text = "Curr.Static";
            CurrInstanceLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // CurrValleyLbl
            // 
            CurrValleyLbl.BackColor = Color.DimGray;
            CurrValleyLbl.Dock = DockStyle.Fill;
            CurrValleyLbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            CurrValleyLbl.ForeColor = Color.White;
            CurrValleyLbl.Location = new Point(3, 101);
            CurrValleyLbl.Margin = new Padding(3);
            CurrValleyLbl.Name = "CurrValleyLbl";
            CurrValleyLbl.Size = new Size(173, 34);
            CurrValleyLbl.TabIndex = 5;
            CurrValleyLbl.Text = "Curr.Valley";
            CurrValleyLbl.TextAlign = ContentAlignment.MiddleCenter;
            CurrValleyLbl.Visible = false;
            // 
            // VoltValleyLbl
            // 
            VoltValleyLbl.BackColor = Color.DimGray;
            VoltValleyLbl.Dock = DockStyle.Fill;
            VoltValleyLbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            VoltValleyLbl.ForeColor = Color.White;
            VoltValleyLbl.Location = new Point(182, 101);
            VoltValleyLbl.Margin = new Padding(3);
            VoltValleyLbl.Name = "VoltValleyLbl";
            VoltValleyLbl.Size = new Size(173, 34);
            VoltValleyLbl.TabIndex = 4;
            VoltValleyLbl.Text = "Volt.Valley";
            VoltValleyLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TemperatureGpb
            // 
            TemperatureGpb.BackColor = Color.Transparent;
            TemperatureGpb.Controls.Add(tableLayoutPanel1);
            TemperatureGpb.Dock = DockStyle.Top;
            TemperatureGpb.Location = new Point(3, 167);
            TemperatureGpb.Name = "TemperatureGpb";
            TemperatureGpb.Size = new Size(364, 63);
            TemperatureGpb.TabIndex = 1;
            TemperatureGpb.TabStop = false;
            TemperatureGpb.Text = "Temperature";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(TCoreLbl, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 41F));
            tableLayoutPanel1.Size = new Size(358, 41);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // TCoreLbl
            // 
            TCoreLbl.BackColor = Color.DimGray;
            TCoreLbl.Dock = DockStyle.Fill;
            TCoreLbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            TCoreLbl.ForeColor = Color.White;
            TCoreLbl.Location = new Point(3, 3);
            TCoreLbl.Margin = new Padding(3);
            TCoreLbl.Name = "TCoreLbl";
            TCoreLbl.Size = new Size(352, 35);
            TCoreLbl.TabIndex = 5;
            TCoreLbl.Text = "TCore";
            TCoreLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // InitStatesGpb
            // 
            InitStatesGpb.BackColor = Color.Transparent;
            InitStatesGpb.Controls.Add(InitStateBitsTlp);
            InitStatesGpb.Controls.Add(InitDonePnl);
            InitStatesGpb.Dock = DockStyle.Top;
            InitStatesGpb.Location = new Point(3, 4);
            InitStatesGpb.Margin = new Padding(3, 4, 3, 4);
            InitStatesGpb.Name = "InitStatesGpb";
            InitStatesGpb.Padding = new Padding(3, 4, 3, 4);
            InitStatesGpb.Size = new Size(364, 163);
            InitStatesGpb.TabIndex = 0;
            InitStatesGpb.TabStop = false;
            InitStatesGpb.Text = "Init States";
            // 
            // InitStateBitsTlp
            // 
            InitStateBitsTlp.ColumnCount = 8;
            InitStateBitsTlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            InitStateBitsTlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            InitStateBitsTlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            InitStateBitsTlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            InitStateBitsTlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            InitStateBitsTlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            InitStateBitsTlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            InitStateBitsTlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            InitStateBitsTlp.Controls.Add(S15Lbl, 7, 1);
            InitStateBitsTlp.Controls.Add(S14Lbl, 6, 1);
            InitStateBitsTlp.Controls.Add(S13Lbl, 5, 1);
            InitStateBitsTlp.Controls.Add(S12Lbl, 4, 1);
            InitStateBitsTlp.Controls.Add(S11Lbl, 3, 1);
            InitStateBitsTlp.Controls.Add(S10Lbl, 2, 1);
            InitStateBitsTlp.Controls.Add(S9Lbl, 1, 1);
            InitStateBitsTlp.Controls.Add(S7Lbl, 7, 0);
            InitStateBitsTlp.Controls.Add(S6Lbl, 6, 0);
            InitStateBitsTlp.Controls.Add(S5Lbl, 5, 0);
            InitStateBitsTlp.Controls.Add(S4Lbl, 4, 0);
            InitStateBitsTlp.Controls.Add(S3Lbl, 3, 0);
            InitStateBitsTlp.Controls.Add(S2Lbl, 2, 0);
            InitStateBitsTlp.Controls.Add(S1Lbl, 1, 0);
            InitStateBitsTlp.Controls.Add(S21Lbl, 0, 2);
            InitStateBitsTlp.Controls.Add(S18Lbl, 0, 2);
            InitStateBitsTlp.Controls.Add(S20Lbl, 0, 2);
            InitStateBitsTlp.Controls.Add(S23Lbl, 0, 2);
            InitStateBitsTlp.Controls.Add(S22Lbl, 0, 2);
            InitStateBitsTlp.Controls.Add(S17Lbl, 0, 2);
            InitStateBitsTlp.Controls.Add(S16Lbl, 0, 2);
            InitStateBitsTlp.Controls.Add(S19Lbl, 0, 2);
            InitStateBitsTlp.Controls.Add(S0Lbl, 0, 0);
            InitStateBitsTlp.Controls.Add(S8Lbl, 0, 1);
            InitStateBitsTlp.Dock = DockStyle.Fill;
            InitStateBitsTlp.Location = new Point(3, 76);
            InitStateBitsTlp.Name = "InitStateBitsTlp";
            InitStateBitsTlp.RowCount = 3;
            InitStateBitsTlp.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            InitStateBitsTlp.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            InitStateBitsTlp.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            InitStateBitsTlp.Size = new Size(358, 83);
            InitStateBitsTlp.TabIndex = 1;
            // 
            // S15Lbl
            // 
            S15Lbl.BackColor = Color.DimGray;
            S15Lbl.Dock = DockStyle.Fill;
            S15Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S15Lbl.ForeColor = Color.White;
            S15Lbl.Location = new Point(311, 30);
            S15Lbl.Margin = new Padding(3);
            S15Lbl.Name = "S15Lbl";
            S15Lbl.Size = new Size(44, 21);
            S15Lbl.TabIndex = 24;
            S15Lbl.Text = "S15";
            S15Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S14Lbl
            // 
            S14Lbl.BackColor = Color.DimGray;
            S14Lbl.Dock = DockStyle.Fill;
            S14Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S14Lbl.ForeColor = Color.White;
            S14Lbl.Location = new Point(267, 30);
            S14Lbl.Margin = new Padding(3);
            S14Lbl.Name = "S14Lbl";
            S14Lbl.Size = new Size(38, 21);
            S14Lbl.TabIndex = 23;
            S14Lbl.Text = "S14";
            S14Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S13Lbl
            // 
            S13Lbl.BackColor = Color.DimGray;
            S13Lbl.Dock = DockStyle.Fill;
            S13Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S13Lbl.ForeColor = Color.White;
            S13Lbl.Location = new Point(223, 30);
            S13Lbl.Margin = new Padding(3);
            S13Lbl.Name = "S13Lbl";
            S13Lbl.Size = new Size(38, 21);
            S13Lbl.TabIndex = 22;
            S13Lbl.Text = "S13";
            S13Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S12Lbl
            // 
            S12Lbl.BackColor = Color.DimGray;
            S12Lbl.Dock = DockStyle.Fill;
            S12Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S12Lbl.ForeColor = Color.White;
            S12Lbl.Location = new Point(179, 30);
            S12Lbl.Margin = new Padding(3);
            S12Lbl.Name = "S12Lbl";
            S12Lbl.Size = new Size(38, 21);
            S12Lbl.TabIndex = 21;
            S12Lbl.Text = "S12";
            S12Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S11Lbl
            // 
            S11Lbl.BackColor = Color.DimGray;
            S11Lbl.Dock = DockStyle.Fill;
            S11Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S11Lbl.ForeColor = Color.White;
            S11Lbl.Location = new Point(135, 30);
            S11Lbl.Margin = new Padding(3);
            S11Lbl.Name = "S11Lbl";
            S11Lbl.Size = new Size(38, 21);
            S11Lbl.TabIndex = 20;
            S11Lbl.Text = "S11";
            S11Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S10Lbl
            // 
            S10Lbl.BackColor = Color.DimGray;
            S10Lbl.Dock = DockStyle.Fill;
            S10Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S10Lbl.ForeColor = Color.White;
            S10Lbl.Location = new Point(91, 30);
            S10Lbl.Margin = new Padding(3);
            S10Lbl.Name = "S10Lbl";
            S10Lbl.Size = new Size(38, 21);
            S10Lbl.TabIndex = 19;
            S10Lbl.Text = "S10";
            S10Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S9Lbl
            // 
            S9Lbl.BackColor = Color.DimGray;
            S9Lbl.Dock = DockStyle.Fill;
            S9Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S9Lbl.ForeColor = Color.White;
            S9Lbl.Location = new Point(47, 30);
            S9Lbl.Margin = new Padding(3);
            S9Lbl.Name = "S9Lbl";
            S9Lbl.Size = new Size(38, 21);
            S9Lbl.TabIndex = 18;
            S9Lbl.Text = "S9";
            S9Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S7Lbl
            // 
            S7Lbl.BackColor = Color.DimGray;
            S7Lbl.Dock = DockStyle.Fill;
            S7Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S7Lbl.ForeColor = Color.White;
            S7Lbl.Location = new Point(311, 3);
            S7Lbl.Margin = new Padding(3);
            S7Lbl.Name = "S7Lbl";
            S7Lbl.Size = new Size(44, 21);
            S7Lbl.TabIndex = 17;
            S7Lbl.Text = "S7";
            S7Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S6Lbl
            // 
            S6Lbl.BackColor = Color.DimGray;
            S6Lbl.Dock = DockStyle.Fill;
            S6Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S6Lbl.ForeColor = Color.White;
            S6Lbl.Location = new Point(267, 3);
            S6Lbl.Margin = new Padding(3);
            S6Lbl.Name = "S6Lbl";
            S6Lbl.Size = new Size(38, 21);
            S6Lbl.TabIndex = 16;
            S6Lbl.Text = "S6";
            S6Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S5Lbl
            // 
            S5Lbl.BackColor = Color.DimGray;
            S5Lbl.Dock = DockStyle.Fill;
            S5Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S5Lbl.ForeColor = Color.White;
            S5Lbl.Location = new Point(223, 3);
            S5Lbl.Margin = new Padding(3);
            S5Lbl.Name = "S5Lbl";
            S5Lbl.Size = new Size(38, 21);
            S5Lbl.TabIndex = 15;
            S5Lbl.Text = "S5";
            S5Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S4Lbl
            // 
            S4Lbl.BackColor = Color.DimGray;
            S4Lbl.Dock = DockStyle.Fill;
            S4Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S4Lbl.ForeColor = Color.White;
            S4Lbl.Location = new Point(179, 3);
            S4Lbl.Margin = new Padding(3);
            S4Lbl.Name = "S4Lbl";
            S4Lbl.Size = new Size(38, 21);
            S4Lbl.TabIndex = 14;
            S4Lbl.Text = "S4";
            S4Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S3Lbl
            // 
            S3Lbl.BackColor = Color.DimGray;
            S3Lbl.Dock = DockStyle.Fill;
            S3Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S3Lbl.ForeColor = Color.White;
            S3Lbl.Location = new Point(135, 3);
            S3Lbl.Margin = new Padding(3);
            S3Lbl.Name = "S3Lbl";
            S3Lbl.Size = new Size(38, 21);
            S3Lbl.TabIndex = 13;
            S3Lbl.Text = "S3";
            S3Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S2Lbl
            // 
            S2Lbl.BackColor = Color.DimGray;
            S2Lbl.Dock = DockStyle.Fill;
            S2Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S2Lbl.ForeColor = Color.White;
            S2Lbl.Location = new Point(91, 3);
            S2Lbl.Margin = new Padding(3);
            S2Lbl.Name = "S2Lbl";
            S2Lbl.Size = new Size(38, 21);
            S2Lbl.TabIndex = 12;
            S2Lbl.Text = "S2";
            S2Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S1Lbl
            // 
            S1Lbl.BackColor = Color.DimGray;
            S1Lbl.Dock = DockStyle.Fill;
            S1Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S1Lbl.ForeColor = Color.White;
            S1Lbl.Location = new Point(47, 3);
            S1Lbl.Margin = new Padding(3);
            S1Lbl.Name = "S1Lbl";
            S1Lbl.Size = new Size(38, 21);
            S1Lbl.TabIndex = 11;
            S1Lbl.Text = "S1";
            S1Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S21Lbl
            // 
            S21Lbl.BackColor = Color.DimGray;
            S21Lbl.Dock = DockStyle.Fill;
            S21Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S21Lbl.ForeColor = Color.White;
            S21Lbl.Location = new Point(135, 57);
            S21Lbl.Margin = new Padding(3);
            S21Lbl.Name = "S21Lbl";
            S21Lbl.Size = new Size(38, 23);
            S21Lbl.TabIndex = 10;
            S21Lbl.Text = "S21";
            S21Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S18Lbl
            // 
            S18Lbl.BackColor = Color.DimGray;
            S18Lbl.Dock = DockStyle.Fill;
            S18Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S18Lbl.ForeColor = Color.White;
            S18Lbl.Location = new Point(223, 57);
            S18Lbl.Margin = new Padding(3);
            S18Lbl.Name = "S18Lbl";
            S18Lbl.Size = new Size(38, 23);
            S18Lbl.TabIndex = 9;
            S18Lbl.Text = "S18";
            S18Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S20Lbl
            // 
            S20Lbl.BackColor = Color.DimGray;
            S20Lbl.Dock = DockStyle.Fill;
            S20Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S20Lbl.ForeColor = Color.White;
            S20Lbl.Location = new Point(91, 57);
            S20Lbl.Margin = new Padding(3);
            S20Lbl.Name = "S20Lbl";
            S20Lbl.Size = new Size(38, 23);
            S20Lbl.TabIndex = 8;
            S20Lbl.Text = "S20";
            S20Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S23Lbl
            // 
            S23Lbl.BackColor = Color.DimGray;
            S23Lbl.Dock = DockStyle.Fill;
            S23Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S23Lbl.ForeColor = Color.White;
            S23Lbl.Location = new Point(179, 57);
            S23Lbl.Margin = new Padding(3);
            S23Lbl.Name = "S23Lbl";
            S23Lbl.Size = new Size(38, 23);
            S23Lbl.TabIndex = 7;
            S23Lbl.Text = "S23";
            S23Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S22Lbl
            // 
            S22Lbl.BackColor = Color.DimGray;
            S22Lbl.Dock = DockStyle.Fill;
            S22Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S22Lbl.ForeColor = Color.White;
            S22Lbl.Location = new Point(311, 57);
            S22Lbl.Margin = new Padding(3);
            S22Lbl.Name = "S22Lbl";
            S22Lbl.Size = new Size(44, 23);
            S22Lbl.TabIndex = 6;
            S22Lbl.Text = "S22";
            S22Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S17Lbl
            // 
            S17Lbl.BackColor = Color.DimGray;
            S17Lbl.Dock = DockStyle.Fill;
            S17Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S17Lbl.ForeColor = Color.White;
            S17Lbl.Location = new Point(267, 57);
            S17Lbl.Margin = new Padding(3);
            S17Lbl.Name = "S17Lbl";
            S17Lbl.Size = new Size(38, 23);
            S17Lbl.TabIndex = 5;
            S17Lbl.Text = "S17";
            S17Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S16Lbl
            // 
            S16Lbl.BackColor = Color.DimGray;
            S16Lbl.Dock = DockStyle.Fill;
            S16Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S16Lbl.ForeColor = Color.White;
            S16Lbl.Location = new Point(47, 57);
            S16Lbl.Margin = new Padding(3);
            S16Lbl.Name = "S16Lbl";
            S16Lbl.Size = new Size(38, 23);
            S16Lbl.TabIndex = 4;
            S16Lbl.Text = "S16";
            S16Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S19Lbl
            // 
            S19Lbl.BackColor = Color.DimGray;
            S19Lbl.Dock = DockStyle.Fill;
            S19Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S19Lbl.ForeColor = Color.White;
            S19Lbl.Location = new Point(3, 57);
            S19Lbl.Margin = new Padding(3);
            S19Lbl.Name = "S19Lbl";
            S19Lbl.Size = new Size(38, 23);
            S19Lbl.TabIndex = 3;
            S19Lbl.Text = "S19";
            S19Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S0Lbl
            // 
            S0Lbl.BackColor = Color.DimGray;
            S0Lbl.Dock = DockStyle.Fill;
            S0Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S0Lbl.ForeColor = Color.White;
            S0Lbl.Location = new Point(3, 3);
            S0Lbl.Margin = new Padding(3);
            S0Lbl.Name = "S0Lbl";
            S0Lbl.Size = new Size(38, 21);
            S0Lbl.TabIndex = 2;
            S0Lbl.Text = "S0";
            S0Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // S8Lbl
            // 
            S8Lbl.BackColor = Color.DimGray;
            S8Lbl.Dock = DockStyle.Fill;
            S8Lbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            S8Lbl.ForeColor = Color.White;
            S8Lbl.Location = new Point(3, 30);
            S8Lbl.Margin = new Padding(3);
            S8Lbl.Name = "S8Lbl";
            S8Lbl.Size = new Size(38, 21);
            S8Lbl.TabIndex = 5;
            S8Lbl.Text = "S8";
            S8Lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // InitDonePnl
            // 
            InitDonePnl.Controls.Add(InitDoneLbl);
            InitDonePnl.Dock = DockStyle.Top;
            InitDonePnl.Location = new Point(3, 20);
            InitDonePnl.Name = "InitDonePnl";
            InitDonePnl.Padding = new Padding(3);
            InitDonePnl.Size = new Size(358, 56);
            InitDonePnl.TabIndex = 0;
            // 
            // InitDoneLbl
            // 
            InitDoneLbl.BackColor = Color.DimGray;
            InitDoneLbl.Dock = DockStyle.Fill;
            InitDoneLbl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            InitDoneLbl.ForeColor = Color.White;
            InitDoneLbl.Location = new Point(3, 3);
            InitDoneLbl.Margin = new Padding(3);
            InitDoneLbl.Name = "InitDoneLbl";
            InitDoneLbl.Size = new Size(352, 50);
            InitDoneLbl.TabIndex = 0;
            InitDoneLbl.Text = "Init Done";
            InitDoneLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // RegistersTbp
            // 
            RegistersTbp.BackColor = Color.White;
            RegistersTbp.BackgroundImage = ZalmeTo.Properties.Resources.FillingBG1;
            RegistersTbp.Controls.Add(RegistersPnl);
            RegistersTbp.Controls.Add(panel1);
            RegistersTbp.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            RegistersTbp.Location = new Point(4, 29);
            RegistersTbp.Margin = new Padding(3, 4, 3, 4);
            RegistersTbp.Name = "RegistersTbp";
            RegistersTbp.Padding = new Padding(3, 4, 3, 4);
            RegistersTbp.Size = new Size(370, 727);
            RegistersTbp.TabIndex = 1;
            RegistersTbp.Text = "Registers";
            // 
            // RegistersPnl
            // 
            RegistersPnl.AutoScroll = true;
            RegistersPnl.BackColor = Color.Transparent;
            RegistersPnl.Dock = DockStyle.Fill;
            RegistersPnl.Location = new Point(3, 4);
            RegistersPnl.Name = "RegistersPnl";
            RegistersPnl.Size = new Size(364, 684);
            RegistersPnl.TabIndex = 2;
            // 
            // panel1
            // 
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(RegistersUpdateBtn);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(3, 688);
            panel1.Name = "panel1";
            panel1.Size = new Size(364, 35);
            panel1.TabIndex = 1;
            // 
            // RegistersUpdateBtn
            // 
            RegistersUpdateBtn.Dock = DockStyle.Right;
            RegistersUpdateBtn.Location = new Point(208, 0);
            RegistersUpdateBtn.Name = "RegistersUpdateBtn";
            RegistersUpdateBtn.Size = new Size(156, 35);
            RegistersUpdateBtn.TabIndex = 0;
            RegistersUpdateBtn.Text = "Update";
            RegistersUpdateBtn.UseVisualStyleBackColor = true;
            RegistersUpdateBtn.Click += new System.EventHandler(RegistersUpdateBtn_Click);
            // 
            // LogTbp
            // 
            LogTbp.AutoScroll = true;
            LogTbp.BackColor = Color.White;
            LogTbp.BackgroundImage = ZalmeTo.Properties.Resources.FillingBG1;
            LogTbp.Controls.Add(panel2);
            LogTbp.Controls.Add(LogPnl);
            LogTbp.Font = new Font("Microsoft YaHei", 9F);
            LogTbp.Location = new Point(4, 29);
            LogTbp.Margin = new Padding(3, 4, 3, 4);
            LogTbp.Name = "LogTbp";
            LogTbp.Padding = new Padding(3, 4, 3, 4);
            LogTbp.Size = new Size(370, 727);
            LogTbp.TabIndex = 2;
            LogTbp.Text = "Log";
            // 
            // panel2
            // 
            panel2.Controls.Add(panel3);
            panel2.Controls.Add(groupBox2);
            panel2.Controls.Add(groupBox1);
            panel2.Controls.Add(DgvScb);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(3, 4);
            panel2.Name = "panel2";
            panel2.Size = new Size(364, 299);
            panel2.TabIndex = 3;
            // 
            // panel3
            // 
            panel3.Controls.Add(tableLayoutPanel5);
            panel3.Controls.Add(KeepRollingCkb);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 29);
            panel3.Name = "panel3";
            panel3.Size = new Size(118, 270);
            panel3.TabIndex = 4;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.BackColor = Color.Transparent;
            tableLayoutPanel5.ColumnCount = 2;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel5.Controls.Add(ExportDiagReportBtn, 0, 2);
            tableLayoutPanel5.Controls.Add(BufferSizeLbl, 0, 0);
            tableLayoutPanel5.Controls.Add(BufferSizeTb, 1, 0);
            tableLayoutPanel5.Controls.Add(ConfirmSizeBtn, 0, 1);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(0, 21);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 3;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 55F));
            tableLayoutPanel5.Size = new Size(118, 249);
            tableLayoutPanel5.TabIndex = 4;
            // 
            // ExportDiagReportBtn
            // 
            tableLayoutPanel5.SetColumnSpan(ExportDiagReportBtn, 2);
            ExportDiagReportBtn.Dock = DockStyle.Fill;
            ExportDiagReportBtn.Location = new Point(3, 114);
            ExportDiagReportBtn.Name = "ExportDiagReportBtn";
            ExportDiagReportBtn.Size = new Size(112, 132);
            ExportDiagReportBtn.TabIndex = 3;
            ExportDiagReportBtn.Text = "Export Diagnostics Report";
            ExportDiagReportBtn.UseVisualStyleBackColor = true;
            ExportDiagReportBtn.Click += new System.EventHandler(ExportDiagReportBtn_Click);
            // 
            // BufferSizeLbl
            // 
            BufferSizeLbl.AutoSize = true;
            BufferSizeLbl.Dock = DockStyle.Fill;
            BufferSizeLbl.Location = new Point(3, 0);
            BufferSizeLbl.Name = "BufferSizeLbl";
            BufferSizeLbl.Size = new Size(41, 62);
            BufferSizeLbl.TabIndex = 4;
            BufferSizeLbl.Text = "Size:";
            BufferSizeLbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // BufferSizeTb
            // 
            BufferSizeTb.Anchor = AnchorStyles.Left;
            BufferSizeTb.Location = new Point(50, 19);
            BufferSizeTb.Name = "BufferSizeTb";
            BufferSizeTb.Size = new Size(65, 23);
            BufferSizeTb.TabIndex = 5;
            BufferSizeTb.Text = "100000";
            // 
            // ConfirmSizeBtn
            // 
            tableLayoutPanel5.SetColumnSpan(ConfirmSizeBtn, 2);
            ConfirmSizeBtn.Dock = DockStyle.Fill;
            ConfirmSizeBtn.Location = new Point(3, 65);
            ConfirmSizeBtn.Name = "ConfirmSizeBtn";
            ConfirmSizeBtn.Size = new Size(112, 43);
            ConfirmSizeBtn.TabIndex = 6;
            ConfirmSizeBtn.Text = "Confirm Size";
            ConfirmSizeBtn.UseVisualStyleBackColor = true;
            ConfirmSizeBtn.Click += new System.EventHandler(ConfirmSizeBtn_Click);
            // 
            // KeepRollingCkb
            // 
            KeepRollingCkb.AutoSize = true;
            KeepRollingCkb.BackColor = Color.Transparent;
            KeepRollingCkb.Checked = true;
            KeepRollingCkb.CheckState = CheckState.Checked;
            KeepRollingCkb.Dock = DockStyle.Top;
            KeepRollingCkb.Location = new Point(0, 0);
            KeepRollingCkb.Name = "KeepRollingCkb";
            KeepRollingCkb.Size = new Size(118, 21);
            KeepRollingCkb.TabIndex = 1;
            KeepRollingCkb.Text = "Rolling";
            KeepRollingCkb.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.Transparent;
            groupBox2.Controls.Add(tableLayoutPanel4);
            groupBox2.Dock = DockStyle.Right;
            groupBox2.Location = new Point(118, 29);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(123, 270);
            groupBox2.TabIndex = 4;
            groupBox2.TabStop = false;
            groupBox2.Text = "Importance Filter";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(AllDetailsCkb, 0, 2);
            tableLayoutPanel4.Controls.Add(OperationCkb, 0, 1);
            tableLayoutPanel4.Controls.Add(SystemCkb, 0, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(3, 19);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 3;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334F));
            tableLayoutPanel4.Size = new Size(117, 248);
            tableLayoutPanel4.TabIndex = 5;
            // 
            // AllDetailsCkb
            // 
            AllDetailsCkb.AutoSize = true;
            AllDetailsCkb.Dock = DockStyle.Fill;
            AllDetailsCkb.Location = new Point(3, 167);
            AllDetailsCkb.Name = "AllDetailsCkb";
            AllDetailsCkb.Size = new Size(111, 78);
            AllDetailsCkb.TabIndex = 4;
            AllDetailsCkb.Text = "----All Details";
            AllDetailsCkb.UseVisualStyleBackColor = true;
            // 
            // OperationCkb
            // 
            OperationCkb.AutoSize = true;
            OperationCkb.Checked = true;
            OperationCkb.CheckState = CheckState.Checked;
            OperationCkb.Dock = DockStyle.Fill;
            OperationCkb.Location = new Point(3, 85);
            OperationCkb.Name = "OperationCkb";
            OperationCkb.Size = new Size(111, 76);
            OperationCkb.TabIndex = 3;
            OperationCkb.Text = "--Operation";
            OperationCkb.UseVisualStyleBackColor = true;
            // 
            // SystemCkb
            // 
            SystemCkb.AutoSize = true;
            SystemCkb.Checked = true;
            SystemCkb.CheckState = CheckState.Checked;
            SystemCkb.Dock = DockStyle.Fill;
            SystemCkb.Location = new Point(3, 3);
            SystemCkb.Name = "SystemCkb";
            SystemCkb.Size = new Size(111, 76);
            SystemCkb.TabIndex = 2;
            SystemCkb.Text = "System";
            SystemCkb.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = Color.Transparent;
            groupBox1.Controls.Add(TypeFilterPnl);
            groupBox1.Dock = DockStyle.Right;
            groupBox1.Location = new Point(241, 29);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(123, 270);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "Type Filter";
            // 
            // TypeFilterPnl
            // 
            TypeFilterPnl.ColumnCount = 1;
            TypeFilterPnl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TypeFilterPnl.Controls.Add(FailureCkb, 0, 3);
            TypeFilterPnl.Controls.Add(InformationCkb, 0, 0);
            TypeFilterPnl.Controls.Add(SuccessCkb, 0, 2);
            TypeFilterPnl.Controls.Add(NoticeCkb, 0, 1);
            TypeFilterPnl.Dock = DockStyle.Fill;
            TypeFilterPnl.Location = new Point(3, 19);
            TypeFilterPnl.Name = "TypeFilterPnl";
            TypeFilterPnl.RowCount = 4;
            TypeFilterPnl.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            TypeFilterPnl.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            TypeFilterPnl.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            TypeFilterPnl.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            TypeFilterPnl.Size = new Size(117, 248);
            TypeFilterPnl.TabIndex = 4;
            // 
            // FailureCkb
            // 
            FailureCkb.AutoSize = true;
            FailureCkb.BackColor = Color.FromArgb(173, 82, 82);
            FailureCkb.Checked = true;
            FailureCkb.CheckState = CheckState.Checked;
            FailureCkb.Dock = DockStyle.Fill;
            FailureCkb.ForeColor = Color.White;
            FailureCkb.Location = new Point(3, 189);
            FailureCkb.Name = "FailureCkb";
            FailureCkb.Size = new Size(111, 56);
            FailureCkb.TabIndex = 5;
            FailureCkb.Text = "Failure";
            FailureCkb.UseVisualStyleBackColor = false;
            // 
            // InformationCkb
            // 
            InformationCkb.AutoSize = true;
            InformationCkb.Dock = DockStyle.Fill;
            InformationCkb.Location = new Point(3, 3);
            InformationCkb.Name = "InformationCkb";
            InformationCkb.Size = new Size(111, 56);
            InformationCkb.TabIndex = 2;
            InformationCkb.Text = "Infomation";
            InformationCkb.UseVisualStyleBackColor = true;
            // 
            // SuccessCkb
            // 
            SuccessCkb.AutoSize = true;
            SuccessCkb.BackColor = Color.FromArgb(77, 133, 72);
            SuccessCkb.Checked = true;
            SuccessCkb.CheckState = CheckState.Checked;
            SuccessCkb.Dock = DockStyle.Fill;
            SuccessCkb.ForeColor = Color.White;
            SuccessCkb.Location = new Point(3, 127);
            SuccessCkb.Name = "SuccessCkb";
            SuccessCkb.Size = new Size(111, 56);
            SuccessCkb.TabIndex = 4;
            SuccessCkb.Text = "Success";
            SuccessCkb.UseVisualStyleBackColor = false;
            // 
            // NoticeCkb
            // 
            NoticeCkb.AutoSize = true;
            NoticeCkb.BackColor = Color.FromArgb(24, 92, 133);
            NoticeCkb.Checked = true;
            NoticeCkb.CheckState = CheckState.Checked;
            NoticeCkb.Dock = DockStyle.Fill;
            NoticeCkb.ForeColor = Color.White;
            NoticeCkb.Location = new Point(3, 65);
            NoticeCkb.Name = "NoticeCkb";
            NoticeCkb.Size = new Size(111, 56);
            NoticeCkb.TabIndex = 3;
            NoticeCkb.Text = "Notice";
            NoticeCkb.UseVisualStyleBackColor = false;
            // 
            // DgvScb
            // 
            DgvScb.Dock = DockStyle.Top;
            DgvScb.LargeChange = 1;
            DgvScb.Location = new Point(0, 0);
            DgvScb.Maximum = 0;
            DgvScb.Name = "DgvScb";
            DgvScb.Size = new Size(364, 29);
            DgvScb.TabIndex = 0;
            DgvScb.Scroll += new ScrollEventHandler(DgvScb_Scroll);
            // 
            // LogPnl
            // 
            LogPnl.AutoScroll = true;
            LogPnl.AutoSize = true;
            LogPnl.Dock = DockStyle.Top;
            LogPnl.Location = new Point(3, 4);
            LogPnl.Name = "LogPnl";
            LogPnl.Size = new Size(364, 0);
            LogPnl.TabIndex = 2;
            // 
            // UIUpdateTmr
            // 
            UIUpdateTmr.Interval = 200;
            UIUpdateTmr.Tick += new System.EventHandler(UIUpdateTmr_Tick);
            // 
            // BraveRioDiagnosticsModule
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(MainTbp);
            Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Margin = new Padding(0);
            Name = "BraveRioDiagnosticsModule";
            Size = new Size(378, 760);
            MainTbp.ResumeLayout(false);
            GeneralTbp.ResumeLayout(false);
            PhyInfoGbp.ResumeLayout(false);
            StatisticsGpb.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ControlGpb.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            currVoltGpb.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            TemperatureGpb.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            InitStatesGpb.ResumeLayout(false);
            InitStateBitsTlp.ResumeLayout(false);
            InitDonePnl.ResumeLayout(false);
            RegistersTbp.ResumeLayout(false);
            panel1.ResumeLayout(false);
            LogTbp.ResumeLayout(false);
            LogTbp.PerformLayout();
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            groupBox2.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            groupBox1.ResumeLayout(false);
            TypeFilterPnl.ResumeLayout(false);
            TypeFilterPnl.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private TabControl MainTbp;
        private TabPage GeneralTbp;
        private GroupBox InitStatesGpb;
        private TabPage RegistersTbp;
        private TabPage LogTbp;
        private TableLayoutPanel InitStateBitsTlp;
        private Label InitDoneLbl;
        private Panel InitDonePnl;
        private Label S15Lbl;
        private Label S14Lbl;
        private Label S13Lbl;
        private Label S12Lbl;
        private Label S11Lbl;
        private Label S10Lbl;
        private Label S9Lbl;
        private Label S7Lbl;
        private Label S6Lbl;
        private Label S5Lbl;
        private Label S4Lbl;
        private Label S3Lbl;
        private Label S2Lbl;
        private Label S1Lbl;
        private Label S21Lbl;
        private Label S18Lbl;
        private Label S20Lbl;
        private Label S23Lbl;
        private Label S22Lbl;
        private Label S17Lbl;
        private Label S16Lbl;
        private Label S19Lbl;
        private Label S0Lbl;
        private Label S8Lbl;
        private Button UpdatePhyInfoBtn;
        private Label PhyInfoLbl;
        private GroupBox TemperatureGpb;
        private GroupBox StatisticsGpb;
        private GroupBox ControlGpb;
        private TableLayoutPanel tableLayoutPanel1;
        private Label TCoreLbl;
        private TableLayoutPanel tableLayoutPanel2;
        private Button CoreSoftResetBtn;
        private Button CoreHardResetBtn;
        private Button PhyReconnectBtn;
        private Button PhyResetBtn;
        private TableLayoutPanel tableLayoutPanel3;
        private Label SWUExpLbl;
        private Label label8;
        private Label SWInitLbl;
        private Label label10;
        private Label SWDisCntLbl;
        private Label label6;
        private Label SWStbLbl;
        private Label label5;
        private Label HWTRetryLbl;
        private Label label4;
        private Label HWSnapCntLbl;
        private Label label3;
        private Label tConnectionLbl;
        private Label tPWRonLbl;
        private Label label2;
        private Label label1;
        private Panel panel1;
        private Button RegistersUpdateBtn;
        private Panel RegistersPnl;
        private Panel LogPnl;
        private Timer UIUpdateTmr;
        private HScrollBar DgvScb;
        private CheckBox KeepRollingCkb;
        private Panel panel2;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private CheckBox FailureCkb;
        private CheckBox SuccessCkb;
        private CheckBox NoticeCkb;
        private CheckBox InformationCkb;
        private TableLayoutPanel tableLayoutPanel4;
        private CheckBox AllDetailsCkb;
        private CheckBox OperationCkb;
        private CheckBox SystemCkb;
        private TableLayoutPanel TypeFilterPnl;
        private Panel panel3;
        private Button ExportDiagReportBtn;
        private GroupBox PhyInfoGbp;
        private Label HWCRtyLbl;
        private Label label11;
        private Label CurTSNLbl;
        private Label label9;
        private TableLayoutPanel tableLayoutPanel5;
        private Label BufferSizeLbl;
        private TextBox BufferSizeTb;
        private Button ConfirmSizeBtn;
        private TableLayoutPanel tableLayoutPanel6;
        protected Label VoltInstanceLbl;
        protected Label CurrInstanceLbl;
        protected Label CurrValleyLbl;
        protected Label VoltValleyLbl;
        protected Label VoltPeakLbl;
        protected Label CurrPeakLbl;
        protected Label CurrTitleLbl;
        protected Label VoltTitleLbl;
        protected GroupBox currVoltGpb;
        private Label ExposureTimeLbl;
        private Label TransferTimeLbl;
        private Label ExposureTimeValueLbl;
        private Label TransferTimeValueLbl;
    }
}
