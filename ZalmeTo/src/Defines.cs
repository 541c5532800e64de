using System;
using ZendaLio;
using System.Windows.Forms;

namespace ZalmeTo
{
    /// <summary>
    /// Type used to store datas which will be delivered through delegate.
    /// 一个用于逻辑传回到UI的结构。
    /// </summary>
    public struct CombinedDataFrameType
    {
        public ManagedDataFrameStruct DataFrame;
        public SettingsStructType Settings;
        /// <summary>
        /// Settings is a value field and cannot be null, so this flag is the only sign that it
        /// holds real values. A default instance has it false.
        /// </summary>
        public bool SettingsExist;
    }



    /// <summary>
    /// UI语言接口。
    /// </summary>
    public interface ILanguage
    {
        /// <summary>
        /// 应用语言。
        /// 在实现本函数的地方设置各个控件的语言。
        /// 控件的本地名称为名称的代称，如：Exposure_ScannerController即曝光区域的扫描控制控件的名称。
        /// 这个名称会被用于设置context，context用于定位语言文件。
        /// </summary>
        void ApplyLanguage();
    }



    /// <summary>
    /// 可编辑控件的退出状态。
    /// </summary>
    public enum LoadingControlCancelState : int
    {
        /// <summary>
        /// 正常退出了可编辑控件。
        /// </summary>
        OK = 0x0,

        /// <summary>
        /// 程序出错退出。
        /// </summary>
        ERROR = 0x1,

        /// <summary>
        /// 当前图像不需要可编辑控件。
        /// </summary>
        NOTREQUIRED = 0x2,

        /// <summary>
        /// 上一次取消请求仍在等待后台任务结束。
        /// </summary>
        CancellationPending = 0x3,
    }



    /// <summary>
    /// 日志的类型。
    /// </summary>
    public enum LogTypeType : int
    {
        /// <summary>
        /// The later members take implicit values 1 to 3 in declaration order. Inserting a member
        /// renumbers the ones after it.
        /// </summary>
        Info = 0,
        Notic,
        Success,
        Failure,
    };



    /// <summary>
    /// 日志栏的重要种类，分为系统级别、操作级别和详细级别。
    /// </summary>
    public enum LogImportanceType : int
    {
        /// <summary>
        /// 系统级别，包含初始化、连接设备等。
        /// </summary>
        System = 0x00,
        /// <summary>
        /// 操作级别，包含以上，以及修改、控制机器等。
        /// </summary>
        Operation,
        /// <summary>
        /// 详细级别，包含以上,以及更具体的一些操作，如SendCommand等。
        /// </summary>
        Detail,
    }



    /// <summary>
    /// 日志栏的标题种类。
    /// </summary>
    /// 取值参考了ResponseCode。
    public enum LogTittleType : int
    {
        // System / Info
        DISCONNECTED = 0x0000,
        /// <summary>
        /// Every member here has an explicit value, so declaration order does not matter. The C#
        /// compiler accepts two members with the same value, so check a new value against all
        /// existing ones.
        /// </summary>
        UNDER_INIT = 0x0001,
        STAND_BY = 0x0002,
        UNDER_EXPOSURE = 0x0003,
        UNDER_TRANSFER = 0x0004,


        // System / Failure
        CMD_TEST_FAIL = 0x0005,         // Under operating but device disconnected.
        RECOVER_SENT = 0x0006,          // Send resend request to device.
        RECOVER_FAIL = 0x0007,          // Given up recovering and have go back to normal.
        DEVICE_CNT = 0x0008,            // Device Count on Host
        OPEN_DEVICE = 0x0009,           // Request of Opening Device sent.
        

        //System / Notice
        CLASS_CONSTRUCTED = 0x0010,
        CLASS_DISPOSE = 0x0011,
        OPEN_DEVICE_SUCCESS = 0x0012,   // Device has Opened successfully.
        


        // Operation / Success
        SET_WORKINGMODE_SUCCESS = 0x0013,
        SET_BINNINGSTATE_SUCCESS = 0x0014,
        SET_TRIGGERSOURCETYPE_SUCCESS = 0x0015,
        SET_EXPOSUREBASICSETTING_SUCCESS = 0x0016,
        SET_USERGAIN_SUCCESS = 0x0018,

        // Operation / Notice
        SET_EXPOSUREINTENSITY_SUCCESS = 0x0019,
        /// <summary>
        /// These values are hexadecimal, so 0x0020 follows 0x0019 with 0x001A to 0x001F left
        /// unused. 0x0017 is also unused.
        /// </summary>
        SET_OTHER_SETTING_SUCCESS = 0x0020,
        LOG_LEVEL_SET = 0x0021,

        // Operation / Failure
        XFER_TH_ABORT = 0x0030,         // 取像线程退出错误
        XFER_TH_INIT_FAIL = 0x0031,     // 取像线程初始化错误
        XFER_TH_WAIT_XFER_TIMEOUT = 0x0032, // 取像线程等待Xfer帧超时
        XFER_TH_FINISH_XFER_FAIL = 0x0033, // 取像线程结束Xfer
        CORE_CMD_FAIL = 0x0040,         // 一般不显示
        GET_INSTANCE_ID_FAIL = 0x0050,  // 获取Instance ID失败
        DEVICE_OCCUPIED = 0x0051,       // 设备已被占用
        GET_INIT_STATE_FAIL = 0x0052,   // 获取初始化状态

        TRIGGER_SEND_SUCCESS = 0x0060,  // 触发控制命令发送成功
        TRIGGER_SEND_COM_FAIL = 0x0061, // 触发控制命令发送通信失败
        TRIGGER_CHECK_COM_FAIL = 0x0062,// 触发检查通信失败
        TRIGGER_CHECK_DIFFER = 0x0063,  // 触发检查发现不一致

        SNAP_ENTER = 0x0070,            // 开始拍摄
        SNAP_FAIL = 0x0071,             // 拍摄失败
        SNAP_OK = 0x0072,               // 拍摄成功

        C_HD_RESET_ENA = 0x0130,        // 开始复位
        C_HD_RESET_DIS = 0x0131,        // 结束复位
        C_HD_RESET_SUCCESS = 0x0132,    // 复位成功
        C_HD_RESET_FAIL = 0x0133,       // 复位失败


        CHK_STATE_XFER_FAIL = 0x0140,   // 备用
        CHK_STATE_XPOSE_FAIL = 0x0141,  // 备用
        CHK_STATE_INIT_ERR_FAIL = 0x0142,  // 备用


        // Detail / Success
        DATA_CALLBACK_ENTER = 0x2000,
        DATA_CALLBACK_EXIT = 0x2001,

        RECIEVE_ZLP = 0x1000,           // 备用
        RECIEVE_NZLP = 0x1001,          // 备用
        RECIEVE_PACK_UNDER_INIT = 0x1010, // 备用
        RECIEVE_PACK_STANDBY = 0x1011,  // 备用
        RECIEVE_PACK_SNAP_START = 0x1012, // 备用
        RECIEVE_PACK_UNDER_SNAP = 0x1013, // 备用
        RECIEVE_PACK_TRANSFER_START = 0x1014, // 备用
        RECIEVE_PACK_DATA_HEAD = 0x1015, // 备用
        RECIEVE_PACK_ACK_REQ = 0x1016, // 备用

        RECIEVE_DATA = 0x101A,         // 备用
        COMMIT_DATA =  0x101B,          // 备用
        DATA_TOO_BIG = 0x101C,         // 收到的有效数据过大不得不丢弃
        READ_OFFLINE_DATA = 0x101D,     // 读取离线的数据
        READ_OFFLINE_DATA_FAIL = 0x101E, // 读取离线数据失败
        RECIEVE_INVALID_HEAD = 0x101F,  // 收到不认识的头
        ACK_SENT = 0x1020,              // 发送了ACK
        NAK_SENT = 0x1021,              // 发送了NAK
        RECIEVE_FRAME_FAIL = 0x1022,    // 收到Frame出错
        POSTPROCESS = 0x1023,           // 做后处理中，请勿修改设置

        

    }



    /// <summary>
    /// 日志控件的内容结构。
    /// </summary>
    public struct LogItemStruct
    {
        /// <summary>
        /// In a default instance Index is 0, the three enums are 0 (System, Info, DISCONNECTED),
        /// and TimeStr and Content are null.
        /// </summary>
        public int Index;
        public LogImportanceType Importance;
        public LogTypeType Type;
        public LogTittleType Tittle;
        /// <summary>
        /// 操作时间。
        /// 格式：YYYY/MM/DD HH:MM:SS
        /// </summary>
        public System.String TimeStr;
        public System.String Content;
    }
}
