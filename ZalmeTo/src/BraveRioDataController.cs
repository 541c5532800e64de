/*
 * Buffers snapshots of incoming data frames as selectable items beside a live "From Input" choice,
 * and routes whichever is selected to the attached display panel. Incoming frames pass through
 * HandleData, which always records the latest frame in LastFrame and forwards it only while the
 * live choice is checked; buffering copies LastFrame into a new item in DataItemPnl and
 * DataItemList. Selection runs through SelChannel, which keeps the radio button, each item's
 * ChannelSel flag and the display in step, guarded by InSelChannel against the CheckedChanged
 * events it raises itself. Buffered items can be saved to and reloaded from a folder of .mphdcdat
 * files whose names carry the item name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZendaLio;
using System.IO;

namespace ZalmeTo
{
    public partial class BraveRioDataController : UserControl, ILanguage
    {
        /// <summary>
        /// Receives each displayed frame; it may stay null, and every call site checks for that
        /// before displaying.
        /// </summary>
        public BraveRioDisplayPanel Displayer;
        /// <summary>
        /// Holds the buffered items in the order they were added; DeleteChannel removes an item
        /// from both this list and DataItemPnl.
        /// </summary>
        public List<MPDataControllerItem> DataItemList = new List<MPDataControllerItem>();
        private MPDataControllerItem SelectedDataItem;
        /// <summary>
        /// Latest live frame with its settings; SelChannel(null) redisplays it when the view
        /// returns to live input.
        /// </summary>
        public CombinedDataFrameType LastFrame;
        /// <summary>
        /// Stays true until the first frame arrives; until then buffering does nothing.
        /// </summary>
        bool IsFirstData = true;
        /// <summary>
        /// Set while SelChannel runs, so the CheckedChanged events raised by its own Checked
        /// assignments are ignored instead of re-entering it.
        /// </summary>
        bool InSelChannel;
        /// <summary>
        /// Separates the item name from the timestamp in saved file names; loading cuts each name
        /// at this character.
        /// </summary>
        string TimePreStr = "#";

        public BraveRioDataController()
        {
            InitializeComponent();
            // Raises CheckedChanged, which runs SelChannel(null); with no Displayer attached yet,
            // nothing is drawn.
            FromInputRbt.Checked = true;
        }

        /// <summary>
        /// Always stores the frame as LastFrame, so it can be buffered later even while a buffered
        /// item is on display.
        /// </summary>
        public void HandleData(ManagedDataFrameStruct DataFrame, SettingsStructType MirroredSettings, bool SettingsExist)
        {
            LastFrame.DataFrame = DataFrame; LastFrame.Settings = MirroredSettings;LastFrame.SettingsExist=SettingsExist;
            if (IsFirstData)
                try
                {
                    // BeginInvoke runs the change on the control's UI thread; it throws when no
                    // window handle exists yet, which the empty catch absorbs.
                    BeginInvoke(new Action(() => { BufferDataBtn.Visible = true; }));
                }
                catch { }
            IsFirstData = false;
            if (FromInputRbt.Checked && Displayer != null) Displayer.Display(DataFrame, MirroredSettings, SettingsExist);
        }

        /// <summary>
        /// Overload without settings: SettingsExist is cleared, but LastFrame.Settings keeps
        /// whatever the previous frame stored.
        /// </summary>
        public void HandleData(ManagedDataFrameStruct DataFrame)
        {
            LastFrame.DataFrame = DataFrame; LastFrame.SettingsExist = false;
            if (IsFirstData)
                try
                {
                    BeginInvoke(new Action(() => { BufferDataBtn.Visible = true; }));
                }
                catch { }
            IsFirstData = false;
            if (FromInputRbt.Checked && Displayer != null) Displayer.Display(DataFrame);
        }

        public void AddInputDataToBuffer()
        {
            // Does nothing before the first frame, since LastFrame holds no data yet.
            if (IsFirstData != true) AddChannel(LastFrame);
        }

        void BufferDataBtn_Click(object sender, EventArgs e)
        {
            AddInputDataToBuffer();
        }

        /// <summary>
        /// Creates a buffered item inside DataItemPnl, wires its select, delete and rename
        /// callbacks back to this control and gives it a unique name; an empty Name becomes
        /// NewData, so a second unnamed item is NewData_1.
        /// </summary>
        private void AddChannel(CombinedDataFrameType DataFrame,String Name="")
        {
            MPDataControllerItem Channel = new MPDataControllerItem();
            Channel.Parent = DataItemPnl; Channel.Dock = DockStyle.Left;
            Channel.CombinedDataFrame = DataFrame;
            Channel.ChannelSelCheckedHandeler = ChannelSelCheckedHandler;
            Channel.ChannelDeleteHandler = ChannelDeleteHandler;
            Channel.ChangeNameRequestCallBack = ChangeNameRequestCallBack;
            Channel.TextMaxWidth = 200;
            Channel.DisplayName = this.CheckChannelName(null, Name==""?"NewData":Name);
            DataItemList.Add(Channel);
            ClearButtonBtn.Visible = DataItemList.Count > 0;
        }

        /// <summary>
        /// Any deletion returns the view to live input through SelChannel(null), even when the
        /// removed item was not the selected one.
        /// </summary>
        private void DeleteChannel(MPDataControllerItem Channel)
        {
            // Mono keeps the focus on the removed item's button, so it is moved on by hand.
            FromInputRbt.Focus();
            DataItemList.Remove(Channel);
            DataItemPnl.Controls.Remove(Channel);
            Channel.Dispose();
            GC.Collect();
            SelChannel(null);
            ClearButtonBtn.Visible = DataItemList.Count > 0;
        }

        public void ChannelDeleteHandler(object sender, EventArgs e)
        {
            DeleteChannel((MPDataControllerItem)sender);
        }

        public void ChannelSelCheckedHandler(object sender, EventArgs e)
        {
            // The radio button is unchecked when an item gets selected, so that event is dropped;
            // only checking it selects live input.
            if (InSelChannel || ((sender == FromInputRbt) && !FromInputRbt.Checked)) return;
            SelChannel((sender == FromInputRbt)?null:(MPDataControllerItem)sender);
        }

        /// <summary>
        /// Null selects live input and redisplays LastFrame; otherwise only the matching item is
        /// marked and its stored frame displayed, while all others are cleared.
        /// </summary>
        private void SelChannel(MPDataControllerItem DataItem)
        {
            InSelChannel = true;
            SelectedDataItem = DataItem;
            if (SelectedDataItem == null)
            {
                FromInputRbt.Checked = true;
                for (int i = 0; i < DataItemList.Count; i++) DataItemList[i].ChannelSel = false;
                if(Displayer!=null) Displayer.Display(LastFrame.DataFrame,LastFrame.Settings,LastFrame.SettingsExist);

            }
            else
            {
                FromInputRbt.Checked = false;
                for (int i = 0; i < DataItemList.Count; i++)
                    if (DataItemList[i] == SelectedDataItem)
                    {
                        DataItemList[i].ChannelSel = true;
                        SelectedDataItem =DataItemList[i];
                        if (Displayer != null) Displayer.Display(SelectedDataItem.CombinedDataFrame.DataFrame, SelectedDataItem.CombinedDataFrame.Settings, SelectedDataItem.CombinedDataFrame.SettingsExist);
                    }
                    else DataItemList[i].ChannelSel = false;
            }
            InSelChannel = false;
        }

        /// <summary>
        /// Returns ChannelName if no other item uses it, else appends _1, _2 and so on to the
        /// original name until one is free; with NewData and NewData_1 present, the result is
        /// NewData_2. The sender is excluded, so renaming an item to its own name keeps it.
        /// </summary>
        private String CheckChannelName(MPDataControllerItem sender, String ChannelName)
        {
            String RetName = ChannelName; bool CheckCompete = false; int AddIndex = 0;
            while (!CheckCompete)
            {
                CheckCompete = true;
                for (int i = 0; i < DataItemList.Count; i++)
                    if ((DataItemList[i].DisplayName == RetName) && (DataItemList[i] != sender)) CheckCompete = false;
                if (!CheckCompete)
                {
                    AddIndex++;
                    RetName = ChannelName + "_" + AddIndex.ToString();
                }
            }
            return RetName;
        }

        public void ChangeNameRequestCallBack(MPDataControllerItem sender, String NewName)
        {
            sender.DisplayName = this.CheckChannelName(sender, NewName);
        }

        private void ClearButtonBtn_Click(object sender, EventArgs e)
        {
            // DeleteChannel shrinks DataItemList each time, so taking index 0 repeatedly empties
            // it.
            while (DataItemList.Count > 0)
            {
                DeleteChannel(DataItemList[0]);
            }
        }

        /// <summary>
        /// Returns false if any item fails to save or an exception occurs; a failing item does not
        /// stop the others from being saved.
        /// </summary>
        public bool SaveAllBufferedDataToFolder(String FolderPath)
        {
            try
            {
                bool retComplete = true;
                // One timestamp serves the whole batch, so an item named Run1 is written as
                // Run1#<timestamp>.mphdcdat.
                String TimeStr = TimePreStr+DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss-ffff");
                for (int i = 0; i < DataItemList.Count; i++)
                {
                    // The platform separator, so the files land in the folder without MONO_IOMAP.
                    String FilePath = FolderPath + Path.DirectorySeparatorChar + DataItemList[i].DisplayName + TimeStr + ".mphdcdat";
                    retComplete&=DataItemList[i].CombinedDataFrame.DataFrame.SaveDataFrame(FilePath, (byte)(DataItemList[i].CombinedDataFrame.SettingsExist ? 1 : 0), DataItemList[i].CombinedDataFrame.Settings);
                }
                return retComplete;
            }
            catch { return false; }
        }

        /// <summary>
        /// Each file that loads becomes a new item; files that fail to load are skipped and the
        /// result is still true, and only an exception returns false.
        /// </summary>
        public bool LoadFolderToDataBuffer(String FolderPath)
        {
            BraveRio MPLoader = new BraveRio(LogMediaType.Debugger, 1, true);
            String[] FileList;
            int I;String FileName;
            UnmanagedDataFrameStruct tDataFrame = default(UnmanagedDataFrameStruct);
            try
            {
                FileList = Directory.GetFiles(FolderPath, "*.mphdcdat");
                // Mono lists files in directory order, not sorted by name as NTFS does.
                Array.Sort(FileList, StringComparer.Ordinal);
                for (I = 0; I < FileList.Length; I++)
                {
                    String[] Spts = FileList[I].Split('\\', '/'); // '/' for Mono paths
                    // Run1#<timestamp>.mphdcdat yields Run1; a name starting with '#' yields an
                    // empty string, which AddChannel turns into NewData.
                    FileName = (Spts[Spts.Length - 1].Replace(".mphdcdat", "").Split(TimePreStr[0])).FirstOrDefault();
                    byte SettingsExistByte=0;
                    SettingsStructType tSettings=default(SettingsStructType);
                    CombinedDataFrameType CombinedD;
                    if (Utils.LoadDataFrame(ref tDataFrame,FileList[I],ref SettingsExistByte,ref tSettings))
                    {
                        CombinedD.DataFrame= tDataFrame.ToManaged();
                        CombinedD.SettingsExist = SettingsExistByte != 0;
                        CombinedD.Settings = tSettings;
                        // A name that already exists gets a numeric suffix through
                        // CheckChannelName.
                        this.AddChannel(CombinedD, FileName);
                    }
                }
                // Repaints after the new items have been added.
                this.Invalidate();
                return true;
            }
            catch{return false;}
        }

        /// <summary>
        /// Counts buffered items only; the live input choice is not included.
        /// </summary>
        public int BufferedDataCount
        {
            get { return DataItemList.Count; }
        }

        public void ApplyLanguage()
        {
            FromInputRbt.Text=MPLanguage.Translate("From Input"); //来自输入
            BufferDataBtn.Text =MPLanguage.Translate(">> Buffer Data(F7) >>"); //缓存数据
            ClearButtonBtn.Text = MPLanguage.Translate("╳ Clear Buffer"); //清空数据
        }
    }
}
