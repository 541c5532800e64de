/*
 * Shows camera data frames in one large display box, or in a master box plus a grid of tiles, with
 * a status bar of pixel, format, timing and frame-rate readouts and an optional property grid.
 * Producers call Display from any thread; it only stores the frame under InputLocker and raises
 * NewDataFlag. A background loop, started from Load and stopped by Close, copies that frame into
 * the CurDisplay fields and walks a chain of request flags: a view rebuild (UpdateView) forces a
 * redraw (UpdateDisplay), which forces a label refresh (UpdateDataLabel). Bitmaps are rendered on
 * the worker thread into shared buffers, while layout and label changes run on the UI thread
 * through Invoke. The box callbacks and control handlers mostly feed that loop by raising its
 * flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalmeTo;
using ZendaLio;
using System.Threading.Tasks;
using System.Drawing.Imaging;
using System.Threading;

namespace ZalmeTo
{
    public partial class BraveRioDisplayPanel : UserControl, ILanguage
    {
        /// <summary>
        /// The large box the user pans, zooms and picks pixels in; the first UpdateView creates it,
        /// later passes only re-parent it, and its content follows the ImageListCbb selection.
        /// </summary>
        public MPDisplayBox MasterDsb;
        /// <summary>
        /// Tiles of multi view, recreated by each UpdateView; it stays empty in single view, so the
        /// loops over it in UpdateDisplay and MasterCallBackHandler then do nothing.
        /// </summary>
        MPDisplayBox[] SlaveDsbArr = new MPDisplayBox[0];
        MPPropertyGrid PropertyPtg;
        private Thread DisplayUpdateThread;
        /// <summary>
        /// The worker loop runs while this is true; Close clears it, and the loop ends after
        /// finishing its current pass.
        /// </summary>
        private bool DisplayUpdateThreadEn;
        /// <summary>
        /// Set by Display and cleared by the worker when it takes the frame. Frames that arrive
        /// faster than the worker polls overwrite each other, so only the latest one is drawn.
        /// </summary>
        private bool NewDataFlag;
        /// <summary>
        /// Producer-side frame and settings, written only inside InputLocker and read by the worker
        /// only while it holds the same lock.
        /// </summary>
        private ManagedDataFrameStruct CurData;
        private SettingsStructType CurSettings;
        private bool CurSettingsExist;
        /// <summary>
        /// TSN serial of the frame last loaded into the property grid; the grid is reloaded only
        /// when the displayed frame's serial differs from this.
        /// </summary>
        private uint CurTSNSN;
        private double _postProcessTime;
        /// <summary>
        /// Callers may set this from any thread; the stored value is rounded to whole units before
        /// the label shows it.
        /// </summary>
        public double PostProcessTime 
        {
            get { return _postProcessTime; }
            set
            {
                // Math.Round rounds midpoints to even by default: 12.6 becomes 13 and shows
                // "13ms", while 12.5 becomes 12.
                _postProcessTime = Math.Round(value);
                if (PostProcessTimeValueLbl!=null)
                {
                    // Invoke blocks the calling thread until the UI thread has written the text.
                    if (PostProcessTimeValueLbl.InvokeRequired)
                    {
                        PostProcessTimeValueLbl.Invoke((Action)(()=> { PostProcessTimeValueLbl.Text = $"{_postProcessTime}ms"; }));
                    }
                    else
                    {
                        PostProcessTimeValueLbl.Text = $"{_postProcessTime}ms";
                    }
                }
            }
        }
        /// <summary>
        /// Pairs the frame header with the mirrored settings so the property grid shows both as
        /// expandable groups under their DisplayName captions.
        /// </summary>
        public struct AllInfoStruct
        {
            [DisplayName("Frame Info")]
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public HeadPackStructType FrameInfo { get; set; }

            [DisplayName("Settings")]
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public SettingsStructType Settings { get; set; }
        }
        private SettingsStructType BlankSetting;
        /// <summary>
        /// Reused container; UpdateDataLabel fills it and hands it to the grid only when the frame
        /// came with settings.
        /// </summary>
        private AllInfoStruct AllInfo = new AllInfoStruct();

        public delegate void ApplySettingsInDisplayCallBackType(object Sender, SettingsStructType Settings);
        /// <summary>
        /// When null, the Apply button does nothing and UpdateDisplay never shows ApplySettingsPnl.
        /// </summary>
        public ApplySettingsInDisplayCallBackType ApplySettingsInDisplayCallBack;
        /// <summary>
        /// Guards the handoff of CurData, CurSettings, CurSettingsExist and NewDataFlag, and the
        /// RecordFPS timestamps written by Display.
        /// </summary>
        private object InputLocker = new object();
        /// <summary>
        /// Starts true so the worker's first pass runs UpdateView, which creates MasterDsb before
        /// any frame has arrived.
        /// </summary>
        private bool UpdateViewRequestFlag = true;
        /// <summary>
        /// UpdateView sets this, and UpdateDisplay sets UpdateDataLabelRequestFlag, so each stage
        /// is followed by the next one on the same or a later pass.
        /// </summary>
        private bool UpdateDisplayRequestFlag;
        private bool UpdateDataLabelRequestFlag;
        /// <summary>
        /// Worker-side snapshot of the frame. Rendering and labels read only this, so a frame that
        /// arrives mid-render does not change what is being drawn.
        /// </summary>
        private ManagedDataFrameStruct CurDisplayData;
        private SettingsStructType CurDisplaySettings;
        private bool CurDisplaySettingsExist;
        /// <summary>
        /// The snapshot from the previous worker pass, compared with CurDisplayData to detect first
        /// data and layout changes; ExportAllBMP also reads it.
        /// </summary>
        private ManagedDataFrameStruct LastDisplayData;
        /// <summary>
        /// Maps combo-box and tile indexes to content types and source planes; UpdateView rebuilds
        /// it when the image count or channel sequence changes.
        /// </summary>
        private DisplayContentListType DisplayContentList = new DisplayContentListType();
        /// <summary>
        /// Matches the designer default of SingleViewRbt being checked; a later switch between
        /// single and multi view makes UpdateView refit the zoom.
        /// </summary>
        private bool IsLastTimeSingleView = true;
        private bool IsLastTimeForcedToSingleView = false;
        private bool UpdateSuspended;
        /// <summary>
        /// True while UpdateView runs, so the CheckedChanged events raised by its own radio-button
        /// assignments do not queue another rebuild.
        /// </summary>
        private bool InUpdateView = false;
        /// <summary>
        /// Lock state of MasterDsb at the previous pixel change; a toggle needs a full redraw
        /// because the lock marker is drawn into the bitmap.
        /// </summary>
        private bool LastLocked;
        /// <summary>
        /// Breaks the loop between the ShowProperty setter and ShowPropertyCkb's CheckedChanged
        /// handler.
        /// </summary>
        private bool InShowPropertyAssign = false;
        private bool m_ShowProperty = false;
        public BraveRioDisplayPanel()
        {
            InitializeComponent();
            // These three styles make the control paint through an off-screen buffer, which
            // reduces flicker while bitmaps are swapped.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            PropertyPtg = new MPPropertyGrid();
            PropertyPtg.Parent = PropertyPnl;
            PropertyPtg.Dock = DockStyle.Top;
            // Much taller than PropertyPnl, so the panel's AutoScroll scrolls the whole grid.
            PropertyPtg.Height = 5000;
            PropertyPtg.HelpVisible = false;
            PropertyPtg.ToolbarVisible = false;
            PropertyPtg.PropertySort = PropertySort.NoSort;
        }

        private void BraveRioDisplayPanel_Load(object sender, EventArgs e)
        {
            // The run flag is set before the thread starts; if it were false, the loop would exit
            // at once.
            DisplayUpdateThread = new Thread(DisplayUpdateThreadFn);
            DisplayUpdateThreadEn = true;
            // Mono raises Load while the handle is still being made, before Invoke knows the UI
            // thread; a thread started here could build the boxes on itself, where nothing paints
            // them. Starting it from the message queue avoids that.
            BeginInvoke((Action)DisplayUpdateThread.Start);
        }

        public void Close()
        {
            // Only clears the flag and does not wait, so the worker may still finish one pass
            // after this returns.
            DisplayUpdateThreadEn = false;
        }

        /// <summary>
        /// Stores a frame together with its mirrored settings; the worker picks it up on its next
        /// poll.
        /// </summary>
        public void Display(ManagedDataFrameStruct DataFrame,SettingsStructType MirroredSettings,bool SettingsExist)
        {
            lock (InputLocker)
            {
                // Timestamps are taken on arrival, so Full Cycle reports the rate at which frames
                // are delivered, not the rate at which they are drawn.
                RecordFPS();
                CurData = DataFrame;
                CurSettings = MirroredSettings;
                CurSettingsExist = SettingsExist;
                NewDataFlag = true;
            }
        }

        /// <summary>
        /// Leaves CurSettings untouched but clears CurSettingsExist, so old settings are neither
        /// shown in the grid nor offered to the Apply button.
        /// </summary>
        public void Display(ManagedDataFrameStruct DataFrame)
        {
            lock (InputLocker)
            {
                RecordFPS();
                CurData = DataFrame;               
                CurSettingsExist = false;
                NewDataFlag = true;
            }
        }

        private void ApplySettingsToDeviceBtn_Click(object sender, EventArgs e)
        {
            // Sends the settings of the frame on screen (CurDisplaySettings), not those of a newer
            // frame still waiting in CurData.
            if (CurDisplayData.Data!=null && ApplySettingsInDisplayCallBack != null)
            {
                ApplySettingsInDisplayCallBack.Invoke(this, CurDisplaySettings);
            }
        }

       
        /// <summary>
        /// Polling loop: it takes a new frame, decides whether the layout must be rebuilt, then
        /// runs rebuild, redraw and label refresh in that order as their flags demand.
        /// </summary>
        private void DisplayUpdateThreadFn()
        {
            // Counts passes so that labels are refreshed at most once in every three passes.
            int Counter=0;
            while (DisplayUpdateThreadEn)
            {
                if (NewDataFlag)
                {
                    // Snapshot under the lock, so CurData and its settings are always taken from
                    // the same Display call.
                    lock (InputLocker)
                    {
                        NewDataFlag = false;
                        UpdateDisplayRequestFlag = true;
                        CurDisplayData = CurData;
                        CurDisplaySettings = CurSettings;
                        CurDisplaySettingsExist = CurSettingsExist;
                    }
                    // The first frame, or a change in image count or channel sequence, needs a new
                    // layout; frames with the same shape only need a redraw.
                    if (LastDisplayData.Data == null)
                    {
                        UpdateViewRequestFlag = true;
                    }
                    else
                    {
                        if (CurDisplayData.FrameInfo.DataInfo.DataNumber != LastDisplayData.FrameInfo.DataInfo.DataNumber ||
                            CurDisplayData.FrameInfo.DataInfo.ChannelContentSequence != LastDisplayData.FrameInfo.DataInfo.ChannelContentSequence)
                        {
                            UpdateViewRequestFlag = true;
                        }
                    }
                }

                if (UpdateViewRequestFlag)
                {
                    UpdateViewRequestFlag = false;
                    UpdateDisplayRequestFlag = true;                   
                    UpdateView();                    
                }

                if (UpdateDisplayRequestFlag)
                {
                    UpdateDisplayRequestFlag = false;
                    UpdateDataLabelRequestFlag = true; 
                    UpdateDisplay();                  
                }

                // Counter goes 0, 1, 2; on the pass where it is 2 it resets and a pending label
                // request runs. A request set earlier waits until then.
                if (Counter == 2)
                {
                    Counter = 0;
                    if (UpdateDataLabelRequestFlag)
                    {
                        UpdateDataLabelRequestFlag = false;
                        UpdateDataLabel();
                    }
                }
                else
                {
                    Counter++;
                }
                // Set at the end of the pass, so UpdateView within this pass still compares
                // against the previous frame.
                LastDisplayData = CurDisplayData;
                // Sets the polling period: about 3 ms plus the time spent in the stages above.
                Thread.Sleep(3);
            }
        }

        /// <summary>
        /// Refreshes the status bar and property grid from CurDisplayData and MasterDsb on the UI
        /// thread; any exception inside, including from Invoke, is discarded by the empty catch.
        /// </summary>
        private void UpdateDataLabel()
        {
            try
            {
                this.Invoke((Action)(() =>
                {
                    // Update Pixel Cord
                    if (MasterDsb.CurPixelCord.X > CurDisplayData.Width() || MasterDsb.CurPixelCord.Y > CurDisplayData.Height())
                    {
                        // The selected pixel lies beyond the new frame's size: it is unlocked and
                        // cleared to (-1, -1), and a synthetic right-button MouseDown is passed to
                        // the box.
                        MasterDsb.IsLocked = false;
                        MasterDsb.CurPixelCord = new Point(-1, -1);
                        MasterDsb.MPDisplayBox_MouseDown(this,new MouseEventArgs( MouseButtons.Right,1,0,0,0));
                    }
                    // Negative coordinates mean no pixel is selected.
                    if (MasterDsb.CurPixelCord.X < 0 || MasterDsb.CurPixelCord.Y < 0)
                    {
                        PixelCordLbl.Text = $"XY (NA, NA)";
                        PixelValeLbl.Text = $"NA";
                    }
                    else
                    {
                        PixelCordLbl.Text = $"XY ({MasterDsb.CurPixelCord.X}, {MasterDsb.CurPixelCord.Y})";
                        PixelLockPcb.Visible = MasterDsb.IsLocked;
                        string ValueText ="NA";
                        // A negative source index means the content has no source plane, so the
                        // value stays "NA".
                        if (MasterDsb.SourceIndexR >= 0 && MasterDsb.SourceIndexG >= 0 && MasterDsb.SourceIndexB >= 0)
                        {
                            // One plane for all three channels shows a single gray value;
                            // otherwise the three plane values are shown as RGB.
                            if (MasterDsb.SourceIndexR == MasterDsb.SourceIndexG && MasterDsb.SourceIndexR == MasterDsb.SourceIndexB)
                            {
                                ValueText = $"Gray ({CurDisplayData.GetPixelGrayWithChannel(MasterDsb.CurPixelCord.X, MasterDsb.CurPixelCord.Y, MasterDsb.SourceIndexR, true)})";
                            }
                            else
                            {
                                ValueText = $"RGB ({CurDisplayData.GetPixelGrayWithChannel(MasterDsb.CurPixelCord.X, MasterDsb.CurPixelCord.Y, MasterDsb.SourceIndexR, true)}, " +
                                                   $"{CurDisplayData.GetPixelGrayWithChannel(MasterDsb.CurPixelCord.X, MasterDsb.CurPixelCord.Y, MasterDsb.SourceIndexG, false)}, " +
                                                   $"{CurDisplayData.GetPixelGrayWithChannel(MasterDsb.CurPixelCord.X, MasterDsb.CurPixelCord.Y, MasterDsb.SourceIndexB, false)})";
                            }
                        }
                        PixelValeLbl.Text = ValueText;
                    }
                    if (CurDisplayData.Data == null)
                    {
                        FormatValeLbl.Text = "NA";
                        TSNValeLbl.Text = "NA";
                    }
                    else
                    {
                        // For example, a 1920 by 1080 frame holding 4 images reads "(1920, 1080) x
                        // 4".
                        FormatValeLbl.Text = $"({CurDisplayData.FrameInfo.DataInfo.XPixResolution}, {CurDisplayData.FrameInfo.DataInfo.YPixResolution}) x {CurDisplayData.FrameInfo.DataInfo.DataNumber}";
                        TSNValeLbl.Text = $"{CurDisplayData.FrameInfo.DataInfo.TSN}";
                    }
                    // Reloading the grid is done only when it is visible and the frame serial
                    // changed, which avoids rebuilding it on every label refresh.
                    if (m_ShowProperty && CurTSNSN != CurDisplayData.FrameInfo.DataInfo.TSN.SN)
                    {
                        if (CurDisplaySettingsExist)
                        {
                            AllInfo.FrameInfo = CurDisplayData.FrameInfo;
                            AllInfo.Settings = CurDisplaySettings;
                            PropertyPtg.SelectedObject = AllInfo;
                        }
                        else
                        {
                            PropertyPtg.SelectedObject = CurDisplayData.FrameInfo;
                        }
                        PropertyPtg.ExpandAllGridItems();
                        CurTSNSN = CurDisplayData.FrameInfo.DataInfo.TSN.SN;

                    }

                    StaticTimeValeLbl.Text = CurDisplayData.FrameInfo.DebugInfo.StaticTimeMS.ToString()+"ms";
                    if (SnapTime != null)
                    {
                        var SnapTimeN = SnapTime[FPSCalcTimes - 1];
                        float msPerImage;
                        // Before the 20-slot window fills, the span uses only the recorded stamps:
                        // 5 frames at 0, 40, 80, 120 and 160 ms give 160 / 4 = 40 ms and 25 FPS.
                        if (FPSBeginCount < FPSCalcTimes)
                        {
                            msPerImage = (float)((SnapTime[0] - SnapTime[FPSBeginCount - 1]).TotalMilliseconds / (FPSBeginCount - 1));
                        }
                        else
                        {
                            // Once the window is full, the span covers 19 intervals between the
                            // newest and oldest stamp.
                            msPerImage = (float)(SnapTime[0] - SnapTime[FPSCalcTimes - 1]).TotalMilliseconds / (FPSCalcTimes - 1);
                        }                     
                        float FPS = 1000 / msPerImage;
                        string SpeedStr = "NaN";
                        // With a single stamp the span is 0 / 0, which gives NaN; that fails this
                        // test, as does any period above 10 s, and both show "NaN".
                        if (msPerImage <= 10000)
                        {
                            // Values below 100 keep one decimal, so 40 ms reads "40.0ms /
                            // 25.0FPS", while 250 ms reads "250ms / 4.0FPS".
                            SpeedStr =  (msPerImage < 100 ? msPerImage.ToString("F1") : msPerImage.ToString("F0")) + "ms / ";
                            SpeedStr += (FPS < 100 ? FPS.ToString("F1") : FPS.ToString("F0")) + "FPS";
                        }
                        FullCycleTimeValeLbl.Text = SpeedStr;
                    }
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the layout on the UI thread: it picks single or multi view, refills the content
        /// list and selection, places MasterDsb and the tiles, and refits the zoom when needed.
        /// </summary>
        private void UpdateView()
        {
            
            InUpdateView = true;
            try
            {
                this.Invoke((Action)(() =>
                {
                    bool NeedResetView = false;
                    bool TypeChanged = false;
                    // A change of working mode or raw flag, or the first frame with data, counts
                    // as a new data type and re-applies the default view and selection.
                    TypeChanged |= CurDisplayData.FrameInfo.BasicSettings.WorkingMode.Mode != LastDisplayData.FrameInfo.BasicSettings.WorkingMode.Mode;
                    TypeChanged |= CurDisplayData.FrameInfo.BasicSettings.WorkingMode.IsRaw != LastDisplayData.FrameInfo.BasicSettings.WorkingMode.IsRaw;
                    TypeChanged |= ((CurDisplayData.Data != null ) && (LastDisplayData.Data==null));

                    // Multi Transform
                    if (CurDisplayData.Data == null || CurDisplayData.FrameInfo.DataInfo.DataNumber == 1)
                    {
                        MultiViewRbt.Checked = false;
                        MultiViewRbt.Enabled = false;
                    }
                    else
                    {
                        MultiViewRbt.Enabled = true;                        
                        // On a type change, raw data and modes other than LOW_SPEED_MODE and
                        // HI_GAIN_MODE default to multi view. Otherwise the user's choice is kept.
                        if (TypeChanged)
                        {
                            if (CurDisplayData.FrameInfo.BasicSettings.WorkingMode.IsRaw != 0)
                            {
                                MultiViewRbt.Checked = true;
                            }
                            else
                            {
                                if (CurDisplayData.FrameInfo.BasicSettings.WorkingMode.Mode == WorkingModeType.LOW_SPEED_MODE)
                                {
                                    MultiViewRbt.Checked = false;
                                }
                                else if (CurDisplayData.FrameInfo.BasicSettings.WorkingMode.Mode == WorkingModeType.HI_GAIN_MODE)
                                {
                                    MultiViewRbt.Checked = false;
                                }
                                else
                                {
                                    MultiViewRbt.Checked = true;
                                }
                            }                                                         
                        }
                    }

                    SingleViewRbt.Checked = !MultiViewRbt.Checked;

                    // A switch between single and multi view changes the box size, so the zoom is
                    // refitted further down.
                    if (SingleViewRbt.Checked != IsLastTimeSingleView)
                    {
                        NeedResetView = true;
                        IsLastTimeSingleView = SingleViewRbt.Checked;
                    }

                    // ContentSource Changed
                    if (LastDisplayData.Data == null || CurDisplayData.FrameInfo.DataInfo.DataNumber != LastDisplayData.FrameInfo.DataInfo.DataNumber ||
                        CurDisplayData.FrameInfo.DataInfo.ChannelContentSequence != LastDisplayData.FrameInfo.DataInfo.ChannelContentSequence)
                    {
                        ImageContentType LastContent;
                        if (ImageListCbb.SelectedItem == null)
                        {
                            LastContent = ImageContentType.UNKNOWN;
                        }
                        else
                        {
                            LastContent = DisplayContentList[ImageListCbb.SelectedIndex];
                        }
                        // Remember Last Selection
                        ImageContentType LastType = DisplayContentList.SearchContent(ImageContentType.GRAY_D_COMBINED_8B) == -1 ? ImageContentType.GRAY_S_COMBINED_12B : ImageContentType.GRAY_D_COMBINED_8B;

                        // Update List
                        DisplayContentList.FromChannelContentSequence(CurDisplayData.FrameInfo.BasicSettings.WorkingMode, CurDisplayData.FrameInfo.DataInfo.DataNumber, CurDisplayData.FrameInfo.DataInfo.ChannelContentSequence);
                        // Clearing resets the selection, and the handler ignores that because
                        // SelectedItem is then null; the SelectedIndex assignment below raises the
                        // real change.
                        ImageListCbb.Items.Clear();
                        for (int i = 0; i < DisplayContentList.Count; i++)
                        {
                            ImageListCbb.Items.Add($"[{i}] {DisplayContentList[i].ToString()}");
                        }

                        ImageContentType NewLastContent = LastContent;
                        ImageContentType NewLastType = DisplayContentList.SearchContent(ImageContentType.GRAY_D_COMBINED_8B) == -1 ? ImageContentType.GRAY_S_COMBINED_12B : ImageContentType.GRAY_D_COMBINED_8B;

                        // By default the previous content is re-selected. After a type change or a
                        // combined-type switch, a per-mode default is chosen instead.
                        if (TypeChanged || NewLastType != LastType)
                        {
                            if(CurDisplayData.FrameInfo.BasicSettings.WorkingMode.Mode == WorkingModeType.LOW_SPEED_MODE)
                            {
                                NewLastContent = ImageContentType.GRAY_L_COMBINED_16B;
                            }
                            else if (CurDisplayData.FrameInfo.BasicSettings.WorkingMode.Mode == WorkingModeType.HI_GAIN_MODE)
                            {
                                NewLastContent = NewLastType;
                            }
                            else if (CurDisplayData.FrameInfo.BasicSettings.WorkingMode.Mode == WorkingModeType.HI_SPEED_MODE)
                            {
                                NewLastContent = ImageContentType.GRAY_H_RAW_10B;
                            }
                            else
                            {
                                NewLastContent = ImageContentType.GRAY_H_RAW_12B;
                            }
                        }

                        // If the wanted content is absent from the new list, the first entry is
                        // selected.
                        int Index = DisplayContentList.SearchContent(NewLastContent);
                        if (Index != -1)
                        {
                            ImageListCbb.SelectedIndex = Index;
                        }
                        else
                        {
                            ImageListCbb.SelectedIndex = 0;
                        }
                    }

                    // Painting of the display area stays suspended until UpdateDisplay has new
                    // bitmaps, so the rebuilt layout first appears with current images.
                    SuspendUpdate.Suspend(DisplayAreaPnl);
                    UpdateSuspended = true;

                    if (MasterDsb == null)
                    {
                        MasterDsb = new MPDisplayBox(true);
                        MasterDsb.MasterCallBack = MasterCallBackHandler;
                        MasterDsb.PixelCordChange += MasterDsb_PixelCordChange;                        
                    }
                    // In single view the master fills the whole area; in multi view it sits in the
                    // top half, sharing it with a combined-image column when one exists.
                    if (SingleViewRbt.Checked == true)
                    {
                        // Single
                        SplitCtn.Visible = false;
                        MasterDsb.Parent = DisplayAreaPnl;
                        MasterDsb.Dock = DockStyle.Fill;
                        SlaveDsbArr = new MPDisplayBox[0];
                    }
                    else
                    {
                        //Multi
                        if (DisplayContentList.GetCombinedImageCount()>0)
                        {
                            MasterDsb.Parent = TopSplitCtn.Panel1;
                            TopSplitCtn.Visible = true;
                        }
                        else
                        {
                            MasterDsb.Parent = SplitCtn.Panel1;
                            TopSplitCtn.Visible = false;
                        }
                        MasterDsb.Dock = DockStyle.Fill;
                        SplitCtn.Visible = true;
                        // Grid shape for native tiles: up to 4 in one row; up to 16 in 2 rows; up
                        // to 24 in 3 rows; more in 4 rows. For example 10 gives 2 by 5, 20 gives 3
                        // by 7 and 30 gives 4 by 8.
                        int LineCount = DisplayContentList.GetNativeImageCount();
                        NativeTablePnl.Controls.Clear();
                        int row = 1;
                        int col = 1;
                        if (LineCount <= 4)
                        {
                            row = 1;
                            col = LineCount;
                        }
                        else if (LineCount <= 16)
                        {
                            row = 2;
                            col = (LineCount + 1) / 2;                       
                        }
                        else if (LineCount <= 24)
                        {
                            row = 3;
                            col = (LineCount + 2) / 3;
                        }
                        else
                        {
                            row = 4;
                            col = (LineCount + 3) / 4;
                        }
                        // Styles are replaced only when the count changes; equal percentages give
                        // every row and column the same share.
                        if (row != NativeTablePnl.RowCount)
                        {
                            NativeTablePnl.RowCount = row;
                            NativeTablePnl.RowStyles.Clear();
                            for (int i = 0; i < NativeTablePnl.RowCount; i++)
                            {
                                NativeTablePnl.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
                            }
                        }
                        if (col != NativeTablePnl.ColumnCount)
                        {
                            NativeTablePnl.ColumnCount = col;
                            NativeTablePnl.ColumnStyles.Clear();
                            for (int i = 0; i < NativeTablePnl.ColumnCount; i++)
                            {
                                NativeTablePnl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                            }
                        }
                        CombinedTablePnl.Controls.Clear();

                        // Combined images form a single column with one row each.
                        int CombinedCount = DisplayContentList.GetCombinedImageCount();
                        row = CombinedCount;
                        col = 1;
                        if (row != CombinedTablePnl.RowCount)
                        {
                            CombinedTablePnl.RowCount = row;
                            CombinedTablePnl.RowStyles.Clear();
                            for (int i = 0; i < CombinedTablePnl.RowCount; i++)
                            {
                                CombinedTablePnl.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
                            }
                        }
                        if (col != CombinedTablePnl.ColumnCount)
                        {
                            CombinedTablePnl.ColumnCount = col;
                            CombinedTablePnl.ColumnStyles.Clear();
                            for (int i = 0; i < CombinedTablePnl.ColumnCount; i++)
                            {
                                CombinedTablePnl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                            }
                        }
                        // Tiles follow DisplayContentList order: the first GetNativeImageCount
                        // entries go to the native grid and the rest go to the combined column.
                        SlaveDsbArr = new MPDisplayBox[LineCount+CombinedCount];
                        for (int i = 0; i < LineCount+CombinedCount; i++)
                        {
                            SlaveDsbArr[i] = new MPDisplayBox(false);
                            SlaveDsbArr[i].ImageContent = DisplayContentList[i];
                            SlaveDsbArr[i].ImageContentIndex = i;
                            SlaveDsbArr[i].Dock = DockStyle.Fill;
                            SlaveDsbArr[i].SlaveCallBack = SlaveCallBackHandler;
                            if (i < LineCount)
                            {
                                // Row-major placement: with 5 columns, tile 7 goes to column 2,
                                // row 1.
                                NativeTablePnl.Controls.Add(SlaveDsbArr[i], i % NativeTablePnl.ColumnCount, i / NativeTablePnl.ColumnCount);
                            }
                            else
                            {
                                CombinedTablePnl.Controls.Add(SlaveDsbArr[i], (i - LineCount) % CombinedTablePnl.ColumnCount, (i - LineCount) / CombinedTablePnl.ColumnCount);
                            }
                            DisplayContentList.GetRGBIndexForContent(SlaveDsbArr[i].ImageContent, SlaveDsbArr[i].ImageContentIndex, out SlaveDsbArr[i].SourceIndexR, out SlaveDsbArr[i].SourceIndexG, out SlaveDsbArr[i].SourceIndexB);
                        }                        
                    }

                    // The master shows the combo-box selection; with no selection (-1) its content
                    // is UNKNOWN.
                    MasterDsb.ImageContentIndex = ImageListCbb.SelectedIndex;
                    MasterDsb.ImageContent = MasterDsb.ImageContentIndex == -1 ? ImageContentType.UNKNOWN : DisplayContentList[MasterDsb.ImageContentIndex];
                    DisplayContentList.GetRGBIndexForContent(MasterDsb.ImageContent, MasterDsb.ImageContentIndex, out MasterDsb.SourceIndexR, out MasterDsb.SourceIndexG, out MasterDsb.SourceIndexB);
                    MasterDsb.UpdateSlave(true);

                    // The zoom is refitted for the first frame with data and after a view switch;
                    // otherwise the user's pan and zoom are kept.
                    if ((CurDisplayData.Data != null && LastDisplayData.Data == null) || NeedResetView)
                    {
                        // Reset View
                        ushort width = CurDisplayData.FrameInfo.DataInfo.XPixResolution;
                        ushort height = CurDisplayData.FrameInfo.DataInfo.YPixResolution;
                        bool IsBin = CurDisplayData.FrameInfo.SensorSettings.BinningState != 0;

                        MasterDsb.CenterOffset = new Point(0, 0);
                        // Fits the whole frame: a 1000 by 800 box and a 2000 by 1000 frame give
                        // min(0.5, 0.8) = 0.5, or 0.25 when binned, and GetDsbBitmapParallel
                        // multiplies the 2 back.
                        MasterDsb.Zoom = Math.Min((float)MasterDsb.Width / width / (IsBin ? 2 : 1), (float)MasterDsb.Height / height / (IsBin ? 2 : 1));
                    }
                }));
            }
            catch
            {
            }
            InUpdateView = false;
        }
    
        /// <summary>
        /// Renders every box's bitmap on the worker thread, then, on the UI thread, resumes
        /// suspended painting and invalidates every box so it repaints.
        /// </summary>
        private void UpdateDisplay()
        {
            MasterDsb.FrameWidth = CurDisplayData.FrameInfo.DataInfo.XPixResolution;
            MasterDsb.FrameHeight = CurDisplayData.FrameInfo.DataInfo.YPixResolution;
            MasterDsb.FrameBinningState = CurDisplayData.FrameInfo.SensorSettings.BinningState != 0;
            MasterDsb.Bitmap= GetDsbBitmapParallel(CurDisplayData, MasterDsb, DisplayContentList,false);
            for (int i = 0; i < SlaveDsbArr.Length; i++)
            {                
                SlaveDsbArr[i].FrameWidth = CurDisplayData.FrameInfo.DataInfo.XPixResolution;
                SlaveDsbArr[i].FrameHeight = CurDisplayData.FrameInfo.DataInfo.YPixResolution;
                SlaveDsbArr[i].FrameBinningState = CurDisplayData.FrameInfo.SensorSettings.BinningState != 0;

                // The tile showing the same content index as the master is framed in red.
                SlaveDsbArr[i].Bitmap = GetDsbBitmapParallel(CurDisplayData, SlaveDsbArr[i], DisplayContentList, SlaveDsbArr[i].ImageContentIndex==MasterDsb.ImageContentIndex);
            }
            try
            {
                this.Invoke((Action)(() =>
                {

                    // The Apply panel is shown only when the frame carries settings, has data and
                    // a callback is set; nothing here hides it again.
                    if (CurDisplaySettingsExist && CurDisplayData.Data!=null && ApplySettingsInDisplayCallBack!=null)
                    {
                        ApplySettingsPnl.Visible = true;
                    }
                    ShowPropertyCkb.Enabled = CurDisplayData.Data != null;

                    // Pairs with the Suspend in UpdateView; the containers are invalidated so the
                    // new layout is repainted as a whole.
                    if (UpdateSuspended)
                    {
                        UpdateSuspended = false;
                        SuspendUpdate.Resume(DisplayAreaPnl);

                        NativeTablePnl.Invalidate();
                        CombinedTablePnl.Invalidate();
                        SplitCtn.Invalidate();
                        TopSplitCtn.Invalidate();
                    }
                    MasterDsb.Invalidate();
                    for (int i = 0; i < SlaveDsbArr.Length; i++)
                    {
                        SlaveDsbArr[i].Invalidate();
                    }
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Nearest-neighbour sampling of the frame into a box-sized bitmap, with a checkerboard
        /// outside the image, an optional lock marker, a red frame and a content caption.
        /// </summary>
        Bitmap GetDsbBitmapParallel(ManagedDataFrameStruct DataFrame, MPDisplayBox DisplayBox, DisplayContentListType DisplayContentList, bool RedBorderEn)
        {
            // Source pixels per display pixel. Zoom 0.25 on a binned frame gives 1 / 0.25 / 2 = 2,
            // the same as zoom 0.5 unbinned.
            float Ratio = 1 / DisplayBox.Zoom / (DataFrame.FrameInfo.SensorSettings.BinningState != 0 ? 2 : 1);

            int dw = DisplayBox.Width;
            int DispStarX = DisplayBox.ImageOrigin.X;
            int dh = DisplayBox.Height;
            int DispStarY = DisplayBox.ImageOrigin.Y;

            int iw = DataFrame.FrameInfo.DataInfo.XPixResolution;
            int ih = DataFrame.FrameInfo.DataInfo.YPixResolution;
            if (dw <= 0 || dh <= 0)
            {
                return null;
            }
            // Buffers are shared by all boxes and sized to the current box's area, so boxes of
            // different sizes cause a reallocation on each call.
            if (DisplayImgBufferR.Length != dw * dh)
            {
                DisplayImgBufferR = new byte[dw * dh];
                DisplayImgBufferG = new byte[dw * dh];
                DisplayImgBufferB = new byte[dw * dh];
            }

            // A negative source index means the box has no content to show, and no bitmap is made.
            if (DisplayBox.SourceIndexR < 0 || DisplayBox.SourceIndexG < 0 || DisplayBox.SourceIndexB < 0)
            {
                return null;
            }
            // Data holds consecutive iw*ih byte planes; for a 1920 by 1080 frame, plane 2 starts
            // at 2 * 2073600 = 4147200.
            int ImageStartR = DisplayBox.SourceIndexR * iw * ih;
            int ImageStartG = DisplayBox.SourceIndexG * iw * ih;
            int ImageStartB = DisplayBox.SourceIndexB * iw * ih;

            byte BackColorR = DisplayBox.BackColor.R;
            byte BackColorG = DisplayBox.BackColor.G;
            byte BackColorB = DisplayBox.BackColor.B;
            // Rows are processed in parallel; each row writes only its own slice of the buffers.
            Parallel.For(0, dh, dy =>
            {
                for (int dx = 0; dx < dw; dx++)
                {
                    int Index = dx + dy * dw;
                    float ix = (dx - DispStarX) * Ratio;
                    // Truncation would map -0.5 to 0 and repeat column 0 left of the image; using
                    // -1 keeps such pixels in the background. For example, Ratio 0.5, origin 100
                    // and dx 99 give -0.5, which becomes -1.
                    int ix0 = ix < 0 ? -1 : (int)ix;
                    float iy = (dy - DispStarY) * Ratio;
                    int iy0 = iy < 0 ? -1 : (int)iy;
                    if (ix0 >= 0 && ix0 < iw && iy0 >= 0 && iy0 < ih)
                    {
                        int index = ix0 + iy0 * iw;
                        DisplayImgBufferR[Index] = DataFrame.Data[ImageStartR + index];
                        DisplayImgBufferG[Index] = DataFrame.Data[ImageStartG + index];
                        DisplayImgBufferB[Index] = DataFrame.Data[ImageStartB + index];
                    }
                    else
                    {
                        // The background is a checkerboard of 20-pixel squares: dx 45 and dy 10
                        // give 2 + 0, which is even, so that pixel takes the box's back color; odd
                        // squares are gray 50.
                        int iDiv20 = dx / 20;
                        int iDiv20y = dy / 20;
                        if ((iDiv20 + iDiv20y) % 2 == 0)
                        {
                            DisplayImgBufferR[Index] = BackColorR;
                            DisplayImgBufferG[Index] = BackColorG;
                            DisplayImgBufferB[Index] = BackColorB;
                        }
                        else
                        {
                            DisplayImgBufferR[Index] = 50;
                            DisplayImgBufferG[Index] = 50;
                            DisplayImgBufferB[Index] = 50;
                        }
                    }
                }
            });
            Bitmap Result;
            unsafe
            {
                fixed (byte* R = DisplayImgBufferR, G = DisplayImgBufferG, B = DisplayImgBufferB)
                {
                    // Mono: libgdiplus draws nothing of a 24bpp bitmap into a double-buffered control,
                    // so the boxes get a 32bpp one.
                    Result = ZendaLio.Utils.ConvertRGBByteArrayToRGBBitmap(R, G, B, dw, dh, null, PixelFormat.Format32bppRgb);
                }
            }

            Graphics graphics = Graphics.FromImage(Result);
            // The locked pixel is marked on the master by four diagonal ticks, each from 10 to 2
            // pixels off its center; white 5-pixel lines sit under red 3-pixel ones for contrast.
            if (DisplayBox.IsMaster && DisplayBox.IsLocked)
            {
                // The pixel center maps to (X + 0.5) / Ratio + origin on screen: pixel (10, 20) at
                // Ratio 0.5 and origin (0, 0) gives (21, 41).
                float PointX = DisplayBox.CurPixelCord.X + 0.5f;
                float PointY = DisplayBox.CurPixelCord.Y + 0.5f;
                int Len = 10;
                int GLen =2;
                graphics.DrawLine(new Pen(Color.White, 5), PointX / Ratio - Len + DispStarX, PointY / Ratio - Len + DispStarY, PointX / Ratio -GLen+ DispStarX, PointY / Ratio - GLen+DispStarY);
                graphics.DrawLine(new Pen(Color.White, 5), PointX / Ratio - Len + DispStarX, PointY / Ratio + Len + DispStarY, PointX / Ratio - GLen + DispStarX, PointY / Ratio + GLen + DispStarY);
                graphics.DrawLine(new Pen(Color.White, 5), PointX / Ratio + Len + DispStarX, PointY / Ratio + Len + DispStarY, PointX / Ratio + GLen + DispStarX, PointY / Ratio + GLen + DispStarY);
                graphics.DrawLine(new Pen(Color.White, 5), PointX / Ratio + Len + DispStarX, PointY / Ratio - Len + DispStarY, PointX / Ratio + GLen + DispStarX, PointY / Ratio - GLen + DispStarY);
                graphics.DrawLine(new Pen(Color.Red, 3), PointX / Ratio - Len + DispStarX, PointY / Ratio - Len + DispStarY, PointX / Ratio - GLen + DispStarX, PointY / Ratio - GLen + DispStarY);
                graphics.DrawLine(new Pen(Color.Red, 3), PointX / Ratio - Len + DispStarX, PointY / Ratio + Len + DispStarY, PointX / Ratio - GLen + DispStarX, PointY / Ratio + GLen + DispStarY);
                graphics.DrawLine(new Pen(Color.Red, 3), PointX / Ratio + Len + DispStarX, PointY / Ratio + Len + DispStarY, PointX / Ratio + GLen + DispStarX, PointY / Ratio + GLen + DispStarY);
                graphics.DrawLine(new Pen(Color.Red, 3), PointX / Ratio + Len + DispStarX, PointY / Ratio - Len + DispStarY, PointX / Ratio + GLen + DispStarX, PointY / Ratio - GLen + DispStarY);
            }

            if (RedBorderEn)
            {
                graphics.DrawRectangle(new Pen(Color.White, 5), 2, 2,dw-5, dh-5);
                graphics.DrawRectangle(new Pen(Color.Red, 3), 2, 2,dw-5, dh-5);
            }

            // The caption keeps the last underscore part of the content name: GRAY_H_RAW_10B at
            // index 3 reads "[3]10B".
            string ContentText = DisplayBox.ImageContent.ToString();
            string[] ContentSplit = ContentText.Split('_');
            ContentText = "[" + DisplayBox.ImageContentIndex.ToString() + "]" + ContentSplit[ContentSplit.Length - 1];

            var fontsize = DisplayBox.IsMaster ? 17 : 13;
            var InfoSize = graphics.MeasureString(ContentText, new Font("Consolas", fontsize));
            Color TextColor = RedBorderEn ? Color.Red : Color.Blue;
            
            // The caption is centered near the top on a translucent white box (alpha 200); it is
            // red on the highlighted tile and blue elsewhere.
            graphics.FillRectangle(new SolidBrush(Color.FromArgb(200, Color.White)), new Rectangle(new Point((int)((dw - InfoSize.Width) / 2), 5), InfoSize.ToSize()));
            graphics.DrawString(ContentText, new Font("Consolas", fontsize, FontStyle.Bold), new SolidBrush(TextColor), new PointF((dw - InfoSize.Width) / 2, 5));

            return Result;
        }

        /// <summary>
        /// Builds full-resolution bitmaps of LastDisplayData for the master in single view, or for
        /// each tile in multi view, with a matching name per bitmap.
        /// </summary>
        public unsafe void ExportAllBMP(ref string[] FileNames,ref Bitmap[] ResultBmp, PixelFormat format = PixelFormat.Format24bppRgb) 
        {
             int iw = LastDisplayData.FrameInfo.DataInfo.XPixResolution;
            int ih = LastDisplayData.FrameInfo.DataInfo.YPixResolution;
            int Count = iw * ih;
            MPDisplayBox[] SbArray = SingleViewRbt.Checked ? new MPDisplayBox[] { MasterDsb } : SlaveDsbArr;        
            int DsbCount = SbArray.Length;
            FileNames = new string[DsbCount];
            ResultBmp = new Bitmap[DsbCount];
            // Without data, both arrays are still allocated at the box count, but every entry
            // stays null; entries for boxes without content also stay null.
            if (LastDisplayData.Data==null)
            {
                return;
            }
            fixed (byte* ByteArray = LastDisplayData.Data)
            {
                for (int i = 0; i < DsbCount; i++)
                {
                    if (SbArray[i].SourceIndexR < 0 || SbArray[i].SourceIndexG < 0 || SbArray[i].SourceIndexB < 0)
                    {
                        continue;
                    }
                    // Each channel pointer starts at its source plane, at source index times iw*ih
                    // bytes.
                    byte* ByteArrayR = ByteArray + (SbArray[i].SourceIndexR) * Count;
                    byte* ByteArrayG = ByteArray + (SbArray[i].SourceIndexG) * Count;
                    byte* ByteArrayB = ByteArray + (SbArray[i].SourceIndexB) * Count;
                    PixelFormat PixelFormat = format;
                    // An 8-bit indexed request is honoured only for content values below 256;
                    // other contents fall back to 24-bit RGB.
                    if(format==PixelFormat.Format8bppIndexed)
                    {
                        if((int)SbArray[i].ImageContent<256)
                        {
                            PixelFormat = PixelFormat.Format8bppIndexed;
                        }
                        else
                        {
                            PixelFormat = PixelFormat.Format24bppRgb;
                        }
                    }
                    ResultBmp[i] = Utils.ConvertRGBByteArrayToRGBBitmap(ByteArrayR, ByteArrayG, ByteArrayB, iw, ih,null,PixelFormat);
                    // The name has the form "[index]ContentName", without an extension.
                    FileNames[i] = "[" + SbArray[i].ImageContentIndex.ToString() + "]" + SbArray[i].ImageContent.ToString();
                }
            }
        }
        /// <summary>
        /// Unless the master is locked, the tiles copy its zoom and pan so they follow the same
        /// region; a redraw is requested in either case.
        /// </summary>
        private void MasterCallBackHandler(object Sender, float Zoom, Point CenterOffset, bool IsLocked)
        {
            if (!IsLocked)
            {
                for (int i = 0; i < SlaveDsbArr.Length; i++)
                {
                    SlaveDsbArr[i].Zoom = Zoom;
                    SlaveDsbArr[i].CenterOffset = CenterOffset;
                }
            }
            UpdateDisplayRequestFlag = true;
        }
        private void MasterDsb_PixelCordChange(object sender, EventArgs e)
        {
            // A lock toggle adds or removes the marker drawn into the bitmap, so it needs a
            // redraw; a plain move only needs new labels.
            if (LastLocked != MasterDsb.IsLocked)
            {
                UpdateDisplayRequestFlag = true;
            }
            else
            {
                UpdateDataLabelRequestFlag = true;
            }
            LastLocked = MasterDsb.IsLocked;
        }

        /// <summary>
        /// Handles tile requests: resizing the tiles through the master's SlaveRatio, and selecting
        /// a tile's content in the combo box.
        /// </summary>
        public void SlaveCallBackHandler(object Sender,MPDisplayBox.SlaveRatioChangeReqType SlaveRatioReq,int Index,ImageContentType Content)
        {
            if (SlaveRatioReq == MPDisplayBox.SlaveRatioChangeReqType.Increase)
            {
                // Increase divides the ratio and Decrease multiplies it, by 1.1 each step: 1.0
                // becomes about 0.909 or 1.1.
                MasterDsb.SlaveRatio /= 1.1f;
            }
            else if (SlaveRatioReq == MPDisplayBox.SlaveRatioChangeReqType.Decrease)
            {
                MasterDsb.SlaveRatio *= 1.1f;
            }
            if(SlaveRatioReq != 0)
            {
                MasterDsb.UpdateSlave(SlaveRatioReq != 0);
            }
            // Selecting the index raises SelectedIndexChanged, which moves the master to that
            // content; -1 or an index out of range is ignored.
            if (Index != -1 && Index < ImageListCbb.Items.Count)
            {
                ImageListCbb.SelectedIndex = Index;
            }

        }


        private void ViewChangedHandler(object sender, EventArgs e)
        {
            // Both radio buttons raise CheckedChanged on a switch; only the one becoming checked
            // counts, so each switch queues one rebuild.
            if (!(sender is RadioButton) || !((RadioButton)sender).Checked)
            {
                return;
            }
            if (InUpdateView)
            {
                return;
            }
            UpdateViewRequestFlag = true;
        }

        private void ImageListCbb_SelectedIndexChanged(object sender, EventArgs e)
        {
             // Skipped while the list is cleared or empty; otherwise the master takes the new
             // content and its source planes, and a redraw is queued.
             if (ImageListCbb.SelectedItem!=null && DisplayContentList.Count>0)
            {                
                MasterDsb.ImageContentIndex = ImageListCbb.SelectedIndex;
                MasterDsb.ImageContent = DisplayContentList[ImageListCbb.SelectedIndex];
                DisplayContentList.GetRGBIndexForContent(MasterDsb.ImageContent, MasterDsb.ImageContentIndex, out MasterDsb.SourceIndexR, out MasterDsb.SourceIndexG, out MasterDsb.SourceIndexB);
                UpdateDisplayRequestFlag = true;
            }
        }

        /// <summary>
        /// Shows or hides the property column and keeps the checkbox in step; a change queues a
        /// label refresh, which loads the grid when the frame serial differs from CurTSNSN.
        /// </summary>
        public bool ShowProperty
        {
            get
            {
                return m_ShowProperty;
            }

            set
            {
                if (value != m_ShowProperty)
                {
                    InShowPropertyAssign = true;
                    m_ShowProperty = value;
                    TopRightPnl.Visible = value;
                    ShowPropertyCkb.Checked = value;
                    UpdateDataLabelRequestFlag = true;
                    InShowPropertyAssign = false;
                }
            }
        }

        private void ShowPropertyCkb_CheckedChanged(object sender, EventArgs e)
        {
            // A change made by the ShowProperty setter itself is ignored here, so the setter is
            // not entered twice.
            if (!InShowPropertyAssign)
            {
                ShowProperty = ShowPropertyCkb.Checked;
            }
        }

        /// <summary>
        /// Arrival timestamps, newest at index 0; allocated on the first RecordFPS call, so
        /// UpdateDataLabel skips the rate while it is null.
        /// </summary>
        DateTime[] SnapTime;
        const int FPSCalcTimes =20;
        int FPSBeginCount = 0;
        /// <summary>
        /// Shifts the 20-slot window one place toward older entries, stores the current time at
        /// index 0, and counts stamps up to a limit of 20.
        /// </summary>
        void RecordFPS()
        {
            if (SnapTime == null)
            {
                SnapTime = new DateTime[FPSCalcTimes];
            }
            for (int i = FPSCalcTimes - 1; i > 0; i--)
            {
                SnapTime[i] = SnapTime[i - 1];
            }
            SnapTime[0] = DateTime.Now;
            if(FPSBeginCount<FPSCalcTimes)
            {
                FPSBeginCount++;
            }
        }

        /// <summary>
        /// Replaces the captions with translations from MPLanguage; the keys are passed exactly as
        /// written here.
        /// </summary>
        public void ApplyLanguage()
        {
            MultiViewRbt.Text = MPLanguage.Translate("Multi View");
            SingleViewRbt.Text = MPLanguage.Translate("SingleView");
            ImageListLbl.Text = MPLanguage.Translate("Selection:");
            FormatLbl.Text = MPLanguage.Translate("Format:");
            TSNLbl.Text = MPLanguage.Translate("TSN:");
            ShowPropertyCkb.Text = MPLanguage.Translate("Show Property");
            StaticTimeLbl.Text = MPLanguage.Translate("Static Time:");
            FullCycleTimeLbl.Text = MPLanguage.Translate("Full Cycle: ");
            PostProcessTimeLbl.Text= MPLanguage.Translate("PostProcess: ");
            DataFramePropertyLbl.Text = MPLanguage.Translate("Data Frame Property");
            ApplySettingsToDeviceBtn.Text = MPLanguage.Translate("Apply Settings To Device");
        }

        #region DisplayImgBuffer

        /// <summary>
        /// These start at length 1, so the first call of GetDsbBitmapParallel reallocates them to
        /// the box area.
        /// </summary>
        byte[] DisplayImgBufferR = new byte[1]; 
        byte[] DisplayImgBufferG = new byte[1];
        byte[] DisplayImgBufferB = new byte[1]; 

        #endregion
    }
}
