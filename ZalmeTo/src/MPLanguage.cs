/*
 * Translates interface strings from English keys into a target language through extension methods
 * on string. The static constructor turns the flat zh_cnLan pair array into a per-language
 * dictionary, keyed by the name "zh-CN", before any member is used. Translate looks the key up in
 * the chosen language's dictionary. On a miss it strips an optional prefix ending in "@@@", and
 * otherwise returns the key unchanged. SetLanguage stores the language used by the one-argument
 * Translate; until it is called, that overload passes a null language and returns keys untouched,
 * prefixes included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalmeTo
{
    /// <summary>
    /// The class is static so that Translate can be declared as an extension method, letting
    /// callers write "Save Data".Translate().
    /// </summary>
    public static class MPLanguage
    {
        // Dictionary<Dictionary<KeyValue>>
        private static Dictionary<string, Dictionary<string, string>> mLanguageDictionary;
        /// <summary>
        /// The language used by the one-argument Translate, null until SetLanguage runs. It is
        /// matched against the outer keys with the default ordinal, case-sensitive comparer, so
        /// only exactly "zh-CN" finds a table.
        /// </summary>
        private static string mLanguage;

        
        #region zh-cn
        /// <summary>
        /// Read two elements at a time, English key then translation, with no other structure. Line
        /// breaks and comments do not matter, so one line may hold several pairs, but a missing or
        /// extra element shifts every later pair. Keys must match the caller's text exactly,
        /// including leading spaces, bullets, trailing colons, escapes such as \r\n and
        /// placeholders such as {0}. The translations keep those placeholders so string.Format
        /// still works afterward. A prefix such as "HDMI@@@" lets the same English text have a
        /// separate entry.
        /// </summary>
        private static String[] zh_cnLan =
        {
            /*main form
             */
            "File","文件", 
            "Load Data","加载数据",
            "Load Files to Buffered Data","加载文件到缓冲数据",
            "Save Data","保存数据",
            "Save Buffered Data to Files","保存缓冲数据到文件",
            "Save Snapshot","保存快照",
            "Load Settings","加载设置",
            "Save Settings","保存设置",
            "Load WinGradient Settings","加载WinGradient设置" ,
            "Save WinGradient Settings","保存WinGradient设置",
            "Exit","退出",


            "Display","显示",
            "Enter / Exit Full Screen","进入/退出全屏模式",

            "Device","设备",
            "No Device","无设备",

            "Close","关闭",
            
            "Tools","工具",
            "Set CalibParms For Light","设置光照校准参数",
            "Language","语言",

            "Warning","警告",
            "Setting file loaded successfully.","设置文件加载成功",
            "Setting file load failed.","设置文件加载失败",
            "Setting file saved successfully.", "设置文件保存成功",
            "Setting file save failed.", "设置文件保存失败",
            "Data exported successfully", "数据导出成功",
            "Data export failed","数据导出失败",
            "Data imported successfully","数据导入成功",
            "Data import failed","数据导入失败",
            "Save snapshoots to file success","保存截图成功",
            "Save snapshoots to file failed","保存截图失败",
            "No buffered data to save","没有要保存的缓存数据",
            "Save buffered data to file success","缓存数据保存成功",
            "Save buffered data to file failed","缓存数据保存失败",
            "Load buffer data from file success","缓存数据加载成功",
            "Load buffer data from file failed","缓存数据加载失败",
            "Please hold the device before doing any file operation","请在执行文件操作前先暂停设备",
            "Power Warning","电源警告",
            "Power anomaly detected: {0}\n\nThe device has been automatically paused to protect the hardware. Please reduce the load before resuming operation.","检测到电源异常: {0}\n\n设备已自动暂停运行以保护硬件。请在恢复操作前减少负载。",
            //imagepanel
            "Error: {0}","错误: {0}",
            "CURRENT + VOLTAGE OUT OF RANGE","电流 + 电压超出范围",
            "CURRENT OUT OF RANGE","电流超出范围",
            "VOLTAGE OUT OF RANGE","电压超出范围",

            //form init
            "Init Error","初始化错误",
            "From Input","设备输入",

            //Control panel
            ">> Buffer Data(F7) >>",">> 缓存数据(F7) >>",
            "╳ Clear Buffer","╳ 清空缓存数据",
            


            "Multi View","多通道预览",
            "SingleView","单通道预览",
            "Selection:","通道选择:",
            "Format:","分辨率:",
            "TSN:","拍摄计数:",
            "Show Property","显示属性",
            "Static Time:", "曝光静止时间:",
            "Full Cycle: ","全周期时间: ",
            "PostProcess: ","后处理时间: ",
            "Data Frame Property", "数据帧属性 ",

            //Top Setting Panel
            "Apply Settings To Device","应用设置到设备",
            "Settings","设置",
            "Diagnostics","诊断",
            "Hold","暂停",
            "Fire Software Trigger","发送软件触发",

            // trigger mode
            " ● Trigger Source"," ● 触发模式",
            "SW Only","软件触发",
            "Auto","自动",

            " ● Default Setting"," ● 默认设置",
            "Save as Default","上传为默认设置",
            "Load Default","载入默认设置",

            //working mode
            "Function","功能",
            " ● Working Mode"," ● 工作模式",
            "Mono 2D","黑白 2D",
            "Color 2D","彩色 2D",
            "Pht.","光度立体",
            "Def.","相位偏折",
            "Raw Image","原始图像",

            //Mono2D tabpage
            "   Mono 2D Setting","   黑白2D设置",
            " ● Light Selection"," ● 光源选择",
            "RL","分区光源",
            "Screen","屏幕光源",
            "EXL","外接光源",
            "Black","无照明",

            " ● HDR && Repeat"," ● HDR && 多次平均",
            "HDR:","HDR:",
            "RPT:","多次平均:",
            " ● Exposure Intensity"," ● 曝光强度",
            "ExpI:","曝光强度:",

            // RingLight
            " ● Ring Light Setting"," ● 分区光源设置",

            //Screen
            " ● Screen Setting"," ● 屏幕光源设置",
            "Pattern Type:","投影模式:",
            "Direction:","方向:",
            "H Mirror","水平镜像",
            "V Mirror","垂直镜像",
            "Inverse","像素反转",
            "Binary Value:","投影强度",
            "Width","宽度",
            "Period","周期",
            "Index","位置",
            "ROI Enable","启用ROI",
            "Polar ROI","极坐标ROI",
            "Inverse ROI","反转ROI",

            //EXL
            " ● EXL Setting"," ● 外接光源设置",
            "EXL0","通道0",
            "EXL1","通道1",
            "EXL2","通道2",
            "EXL3","通道3",

            // Colo2D tabpage
            "   Color 2D Setting","   彩色2D设置",
            "Use IR/G/UV for RL","分区光源使用IR/G/UV",
            " ● Data Mode"," ● 数据模式",
            
            //RGB and HSV
            " ● RGB Adjustment"," ● RGB调整",
            "Brightness: ","明度增强: ",
            "Saturation:","饱和度增强:",

            " ● HSV Adjustment"," ● HSV调整",
            "Hamp","色调增强",
            "Hshift","色调偏移",
            "Samp","饱和度增强",
            "Sshift","饱和度偏移",
            "Vamp","亮度增强",
            "Vshift","亮度偏移",

            "Red","红色",
            "Green","绿色",
            "Blue","蓝色",
            "Infrared","红外",
            "Ultraviolet","紫外",
            "RGB Format", "RGB 格式",
            "HSV Format", "HSV 格式",


            //Photometric tabpage
            "   Photometric Setting","   光度立体设置",

            //output average gray
            "Main:","计算图曝光:",
            "Texture:","2D图曝光:",

            " ● Algorithm Mode"," ● 算法模式",
            "Fast","快速",
            "Standard","标准",
            "Remove Ambient Light","环境光过滤",

            " ● Output Data"," ● 输出数据",
            " ● Kd Compensation"," ● Kd补偿",
            " ● Nx Compensation"," ● Nx补偿",
            " ● Ny Compensation"," ● Ny补偿",

            //Deflectometry tabpage
            "   Deflectometry Setting","   相位偏折设置",
            " ● Pattern Period"," ● 条纹周期",
            "Period A:","周期A:",
            "Period B:","周期B:",

            " ● Phase A Compensation"," ● 相位A补偿",
            " ● Phase B Compensation"," ● 相位B补偿",

            //Sensor tabPage
            "Sensor","传感器",

            " ● Pixel Binning"," ● 像素合并功能",
            "Binning Enable","启用像素合并",

            " ● Gain"," ● 用户增益",
            "Gain","用户增益",

            " ● Region Of Interest"," ● 兴趣区域",
            "X Start:","X起始:",
            "Y Start:","Y起始:",
            "Width:","宽度:",
            "Height:","高度:",

            //others, including Illumination, Output and GPIO tabPage
            " ● Auto Sleep Setting (unit: ms)"," ● 自动休眠设置 (单位: ms)",
            "Delay:","延时:",
            "Enable","启用",

            " ● Software Trigger Delay Setting (unit: ms)"," ● 软触发延迟设置 (单位: ms)",

                //video setting (New)
            " ● Image Flip"," ● 图像翻转",
            "X Flip","X翻转",
            "Y Flip","Y翻转",
            "Light","光源",
            "ExpI","曝光基数",
            "Video Format","视频格式",
            "Enable VSync","垂直同步",
            "Clear After Exposure","曝光后清除",
            "HDMI@@@Delay","刷新延时",
            "Gamma","伽马矫正",


            " ● External Light Setting"," ● 外接光源设置",
            "CH0","通道0",
            "CH1","通道1",
            "CH2","通道2",
            "CH3","通道3",
            "R Coef.","R 系数",
            "G Coef.","G 系数",
            "B Coef.","B 系数",
            "IR Coef.","IR 系数",
            "UV Coef.","UV 系数",
            "Please upgrade firmware to version 303.30 or above.","请升级固件到版本303.30及以上",

            " ● Black Setting"," ● 无照明设置",

            //GPIO Setting
            " ● I/O Pin Value"," ● I/O管脚值",
            "Manual Refresh","手动刷新",
            "Toggle","翻转",
            " ● Output Pin 0 Setting"," ● 输出管脚0的设置",
            "User Controlled","用户控制",
            "Special Function : Init. Done","特殊功能 : 初始化状态",
            "Special Function : During Exposure","特殊功能 : 正在曝光状态",
            "Special Function : Busy","特殊功能 : 繁忙状态",
            "Special Function : Trigger External Exposure", "特殊功能 : 触发外部曝光",
            "Polarity Reversed for Special Function","反转特殊功能信号极性",

            " ● Output Pin 1 Setting"," ● 输出管脚1的设置",

            " ● Hardware Trigger Pin Setting"," ● 硬件触发管脚的设置",
            "(delay time = value * 0.1ms)","(延时 = 数值 * 0.1ms)",
            "Polarity Reversed","反转极性",

            "XY mode","XY模式",
"X mode","X模式",
            "Y mode","Y模式",
            "XX mode","XX模式",
            "YY mode","YY模式",
            "Gray","灰度图",
            "Diffuse","漫反射图",
            "Specular","镜面反射图",
            "SRatio","光泽度图",
            "PhaseX","X方向相位",
            "PhaseY","Y方向相位",
            "phase A start compensation coefficient","相位A起始补偿系数",
            "phase A end compensation coefficient","相位A结束补偿系数",
            "phase B start compensation coefficient","相位B起始补偿系数",
            "phase B end compensation coefficient","相位B结束补偿系数",
            "Enable (Need Gray, PhaseX and PhaseY)","启用 （需要Gray，PhaseX和PhaseY）",
            "Note: WinGradient settings need to be saved separately.","注意：WinGradient设置需要单独保存。",
            "Reflectance, indicating the brightness of the object surface, removing the influence of normal vector on brightness", "反射率，表示物体表面的明暗程度，移除了法向量对明暗的影响",
            "Normal vector X component",  "法向量X分量",
            "Normal vector Y component", "法向量Y分量",
            "Normal vector Z component","法向量Z分量",
            "Sum of normal vector X and Y components", "法向量X与Y方向分量之和",
            "Sum of squares of normal vector X and Y components","法向量X与Y方向分量之平方和",
            "Minimum value of each pixel in multiple images, can eliminate reflection","多图中逐像素取最小值，可消反光",
            "Maximum value of each pixel in multiple images, can eliminate shadow","多图中逐像素取最大值，可消阴影",
            "Difference between minimum and maximum values","最小值和最大值的差值",
            "Middle value of each pixel, no shadow and no reflection image","逐像素取中间值，无影去反光图",
            "Normalized maximum value","归一化的最大值",
            "Texture image R channel", "纹理图像R通道",
            "Texture image G channel", "纹理图像G通道",
            "Texture image B channel", "纹理图像B通道",
            "Texture image IR channel", "纹理图像IR通道",
            "Texture image UV channel","纹理图像UV通道",
            "Set CalibParms For Light From Angle","设置灯环角度校正参数",
            "Angle0:","初始角度",
            "Fast Mode :","快速模式",
            "Standard Mode :","标准模式",
            "Slant:","倾角：",
            "Calibrate","校正",
            "Input the initial angle and slant angle of the light ring under standard mode and fast mode to calculate the correction parameters and write them into the device.","在标准模式和快速模式下输入光环的初始角度和倾斜角度，计算校正参数并将其写入设备。",
            "●The avaiable range for Angle0 is 0-360.\r\n●The input slant value is recommended to be between 0-90.","●初始角度的取值范围为0-360.\r\n●倾角的取值范围为0-90.",
            "Auto White Balance","自动白平衡",
            "Start Auto White Balance","开始自动白平衡",
            "Click the button to start.","点击按钮开始",
            "AutoWhite@@@OK.","自动设置成功。",
            "Please try again.","自动设置失败，请重试: ",
            "Do you want to exit the wizard?","是否确认退出向导？",
            "Tip","提示",
            "Cancel", "取消",
            "Next","下一步",
            "Back","返回",
            "Finish","完成",
            "Auto White Balance Wizard","自动白平衡向导",
            "Regenerate","重新生成",
            "Do you want to keep the old settings unchanged except for the ringlight settings?","是否恢复原本除分区光源外的设置？",
            "Do you want to skip the process?","是否跳过该过程？",
            "Select Light Source Type","光源类型选择","Set the ROI","ROI区域设置",
            "Auto Calibration", "自动校准",
            "Manual Adjust", "手动校准",
            "RingLight / SpiderLight", "分区光源/X形光源",
            "External Light","外接光源",
            "WB@@@Screen","可编程屏幕组件",
            "Please select the corresponding light source type and place a white paper or white board for calibration within the field of view.","请选择对应光源类型，并放置校准所用白纸或白板在视野范围内。",
            "The first time you enter this interface is for automatic exposure adjustment. You can make some adjustments here.","首次进入该界面会自动调整曝光，您可以在这里进行一些调整。", 
            "1. The default frame is the effective area for white balance calibration.\r\n2. You can select the ROI area by yourself.\r\n3. Please ensure that the image is within the effective depth of field range.", "1.默认框体内为白平衡校准有效区域\r\n2.可以自行选取ROI区域\r\n3.请保证图像在有效的景深范围之内\r\n",
            "Set New ROI", "ROI选择",
            "ROI Average Gray", "ROI区域平均灰度",
            "If you need to recalibrate the white balance, you can click \"Recalibrate\".", "若需要重新白平衡校准，可点击“重新校准”。",
            "Recalibrate","重新校准",
            "You can manually adjust the parameters on this page.","在这个页面您可以手动调整参数",
            "1. Save All : Save the current white balance calibration preset exposure parameters (including exposure intensity, ExplR, G, B channel parameters), and apply them all.\r\n2. Save RGB  Only: Only apply the current white balance RGB channel parameters.\r\n3. Cancel: Close the prompt box only, and do not apply any parameters." ,"1.保存所有参数：当前白平衡校准预设曝光参数（含曝光强度，曝光基数，R,G,B通道参数）全部应用\r\n2.仅保存RGB参数：仅应用当前白平衡RGB通道参数\r\n3.取消：仅关闭提示框，不应用任何参数",
            "Save All", "保存所有参数",
            "Save RGB Only", "仅保存RGB参数","Confirm whether the white balance calibration reference object is correctly placed or whether the selected ROI is valid!\r\n\r\nClick \"Return\" to perform white balance calibration ROI selection again.\r\n\r\n", "请确认是否正确放置白平衡校准参考物或圈选ROI是否有效！\r\n\r\n点击“返回”重新进行白平衡校准ROI获取",

            "Ringlight Setting Guideline","分区光源设置向导",
            "InitState","初始状态确认",
            "AngleInstallation","角度安装确认",

            "Help","帮助",
            "Settings Wizards","设置向导",
            "Light Installation Wizard","光源安装向导",
            "Pht. Angle Wizard","光度立体角度向导",
            "About","关于",
            
            "Notice: To prevent damage to the ringlight, there is a continuous running time limit of no more than three minutes for the ringlight in mono2d mode.","提示：为了防止分区光源损坏，mono2d模式下分区光源有连续运行不超过三分钟限制。",
            "Notice: The ringlight has been running continuously for three minutes in mono2d mode. It is recommended to pause operation; otherwise, excessive heating may cause the light source to fail.", "提示：分区光源在mono2d模式下已连续运行三分钟，建议暂停运行，否则发热过大，会造成光源失效。",
            "Start Region Light","起始区点亮",
            "Loop Blinking","循环闪烁",

            "Please follow the steps below to help you verify whether the installation of the light source is correct and its execution is right.","请完成以下步骤，这将帮助您确认光源安装是否正确，运行是否正常：",
            "Step 1:","步骤1：",
            "Step 2:","步骤2：",
            "Click the \"Start Region Light\" button and observe if the region is illuminated as shown in the diagram:\r\n\r\nIf it matches the diagram, please continue with Step 2.\r\nIf it doesn't match the diagram, click \"Return\" and reinstall the light source according to the diagram.","请点击“起始区点亮”按钮，观察光源点亮分区是否如图所示。\r\n\r\n1.若与图示一致，请继续进行步骤2；\r\n2.若与图示不一致，点击“返回”，参照示意图重新安装光源。",
            "Click the \"Loop Blinking\" button to check if the light source is blinking in a clockwise direction.","请点击“循环闪烁”并查看光源分区是否按顺时针方向闪烁。",
            "Completed. Click Finish to exit.","结束，点击“完成”退出向导。",
            "Status Right","状态正确",
            "Status Wrong","状态错误",

            "Troubleshooting","故障诊断",
            "If light sources are not lighting up：\r\n1.Check whether the light source wire is linked correctly.\r\n2.Check whether the power of the camera is functioning properly.\r\n\r\nIf the light source is blinking in a direction other than clockwise or if there are some regions not lighting up：\r\n1.Check whether there exist any hardware malfunction.",
            "若光源不亮：\r\n\r\n1.请检查光源线缆是否连接正确。\r\n2.请检查相机供电是否正常。\r\n\r\n若光源出现非顺时针闪烁或个别分区不亮：\r\n\r\n1.请检查硬件是否出现损坏。",

            "Not solved?","问题未解决？",
            "Please click the \"Loop Blinking\" button and observe if the light source regions is blinking in a clockwise direction:\r\n\r\nIf it is blinking normally and in a clockwise direction, please continue with Step 2.\r\nIf it isn’t blinking in a clockwise direction,click \"Return\" and rewire the connections according to the diagram.\r\nIf there are regions that are not illuminating, check for any poor contact or damage in the cables and the light source.", "请点击“循环闪烁”按钮后，观察光源是否按照顺时针方向分区闪烁：\r\n\r\n1.若正常并且为顺时针闪烁，请继续进行步骤2；\r\n2.若非顺时针方向闪烁，请点击“返回”，参照图示重新接线；\r\n3.若有分区不亮，请确认线材和光源是否出现接触不良或损坏。",
            "Click the \"Start Region Light\" button to confirm whether the \"0\" region is blinking (as shown in the diagram). If the region does not blink, please select the corresponding region (0-3) from the dropdown list on the right side according to the diagram, and click \"Set the Start Region\".", "请点击“起始区点亮”按钮，确认是否为“0”分区位闪烁（如图示“0分区”），若非图示分区闪烁，请根据图示在右侧下拉列表内选择对应分区（0~3），并点击“设置起始分区”",

            "Standard Region Diagram", "标准分区示意图",
            "The current blinking region:", "当前闪烁的分区位置",
            "Set the Start Region", "设置起始分区",

            "Photometric Light Angle Adjustment Wizard","光度立体光源角度设置向导",
            "In this page, you can specify the actual working distance, we will calculate the corresponding reference angle for further adjustments.","在这一页，您可以测量实际的工作距离，我们依此计算出对应的参考角度，后续将进一步调整。",
            "Working Distance","工作距离",
            "Measured Object","被测物体",
            "Diagram between Working distance and the angle","工作距离与角度示意图",
            "Type :", "型号 :",
            "Working Distance :","工作距离 :",
            "●This parameter will affect the image quality. Please confirm whether this parameter is correct before starting to use.","●这项参数会影响成像质量，请在开始使用前确认此参数是否正确。",

            "Here, we will demonstrate the impact of the tilt angle parameter on the image, thus providing assistance for customizing that parameter.","在这里，我们将展示倾角参数对图像的影响，从而为您自定义该参数提供帮助。",
            "When you need to capture features with rough surfaces, the tilt angle will linearly adjust the edge imaging quality and image fill light to achieve better imaging quality. In the following left image, we provide the effect of the default tilt angle value. You can adjust this parameter as needed, and the real-time image effect will be displayed on the right side.","当您需要拍摄具有粗糙表面的特征时，倾角会线性地调整画面的边缘成像质量以及图像补光以达到更好的成像质量。我们在下列左图给出了默认倾角度数的效果，您可以根据需要调节改参数，实时图片效果会在右侧显示。",
            "Snap","拍摄",
            "Restore Default","恢复默认",
            "Save Current Settings","保存当前设置",
            "Default Effect (45°)","默认效果（45°）",
            "Real-time Effect","实时效果",
            "Save successful","保存成功",
            "Save failed","保存失败",

            "Contact us","联系我们",
            "You can contact us in the following ways:", "您可以通过以下方式联系我们：",
            "Follow us in WeChat and Douyin to find more:", "欢迎关注示例科技微信公众号和抖音官方账号，了解更多解决方案:",
            "www.camera-vendor.example/en", "www.camera-vendor.example",




            "Please check the device first.","请先检查设备连接",

            //mono2d
            "0 - Single Color","0 - 单色模式",
            "1 - Line","1 - 线状模式",
            "2 - Grid","2 - 网格模式",
            "3 - Gray Code","3 - 格雷码模式",
            "4 - Sinusoidal","4 - 正弦模式",
            "5 - Equal Blocks","5 - 等分块状模式",

            "0 - Rectangular X","0 - X排列",
            "1 - Rectangular Y","1 - Y排列",
            "2 - Polar R","2 - 圆形极坐标",
            "3 - Polar Theta","3 - 三角形极坐标",

            "image center to edge compensation coefficient","图像中心至边缘补偿系数",
            "horizontal axis start (left) compensation coefficient","横轴起始(左)补偿系数",
            "horizontal axis end (right) compensation coefficient","横轴结束(右)补偿系数",
            "vertical axis start (top) compensation coefficient","纵轴起始(上)补偿系数",
            "vertical axis end (bottom) compensation coefficient","纵轴结束(下)补偿系数",
            
            "FFC Error: Input image size must match flat field image size","FFC错误：输入图像和平场图像尺寸不一致",
            
            "Enable FFC","打开FFC",
            "Save Gray as RGB Ref","灰度图保存到RGB参考图",
            "Save Gray Image","保存灰度图",
            "Save Color Image","保存RGB图",
            "●Turn off FFC before capturing the reference image.","●在拍摄参考图前应关闭FFC",
            "Grayscale mode not supported","当前工作模式不支持灰度图像保存",
            "Valid grayscale channel not found","未找到有效的灰度通道",
            "Image generation failed","图像生成失败",
            "Color mode not supported","当前工作模式不支持彩色图像保存",
            "Grayscale image saved successfully","灰度图像保存成功",
            "Color image saved successfully","彩色图像保存成功",
        };
        #endregion

        /// <summary>
        /// Static field initializers run before this body, so zh_cnLan is already populated when
        /// BuildLanguage reads it, and the tables are built once, on first use of the class.
        /// </summary>
        static MPLanguage()
        {
            // This runs before the first Translate or SetLanguage call, so neither needs to check
            // whether the tables exist.
            BuildLanguage();
        }

        public static string Translate(this string key,string lan)
        {
            // The default result is the key itself, so unknown keys pass through visibly rather
            // than failing.
            string ret = key;
            // Set only when the language table holds the key, and a hit keeps the translation even
            // if the key contains "@@@".
            bool bFind = false;
            // support format: Settings@@@设置, if there is no key mapping, just translate Settings to 设置.
            if (key == null || lan == null)
                return ret;

            // The separator position is taken from the key before the lookup, because ret may be
            // replaced by the translation.
            int index = ret.IndexOf("@@@");

            // A language without a table skips the lookup and falls through to prefix stripping.
            if (mLanguageDictionary.ContainsKey(lan))
            {
                Dictionary<string, string> dict = mLanguageDictionary[lan];
                // The lookup uses the full key, prefix included, so "Screen" and "WB@@@Screen" are
                // separate entries.
                if (dict.ContainsKey(key))
                {
                    // The translation is returned as stored, so its placeholders and escapes must
                    // line up with what the caller formats.
                    ret = dict[key];
                    bFind = true;
                }
            }


            // An index of 0 or -1 means there is no usable prefix, so a key starting with "@@@",
            // such as "@@@X", is returned whole.
            if (bFind || index <= 0)
                return ret;

            // Reached only on a miss, so ret still equals key. "HDMI@@@Delay" has index 4 and
            // gives Substring(7), which is "Delay". Everything after the first "@@@" is kept, even
            // if it holds another separator.
            return ret.Substring(index + 3);
        }

        /// <summary>
        /// Uses whatever SetLanguage last stored, and with nothing stored the null language makes
        /// Translate return the key as given.
        /// </summary>
        public static string Translate(this string key)
        {
            return Translate(key, mLanguage);
        }
        
        /// <summary>
        /// Affects only later Translate calls, so strings already translated keep their text. There
        /// is no null check: null or an unknown name makes every lookup miss.
        /// </summary>
        public static void SetLanguage(string language)
        {
            mLanguage = language;
        }

        /// <summary>
        /// Builds the outer dictionary from parallel arrays, where sLanType[k] names the language
        /// whose pairs are in sLanPair[k]. Both arrays must have the same length and order, so a
        /// new language needs its name and its pair array at the same position.
        /// </summary>
        private static void BuildLanguage()
        {
            // Creates a new outer dictionary; within this class the only caller is the static
            // constructor.
            mLanguageDictionary = new Dictionary<string, Dictionary<string, string>>();
            // add support language type here
            string[] sLanType = { "zh-CN" };
            // Each element is a whole pair array, and zh_cnLan lines up with "zh-CN".
            String[][] sLanPair = { zh_cnLan };

            // convert zh_cn[] to Dictionary;
            for (int index = 0; index < sLanType.Length; index++)
            {
                string sLanT = sLanType[index];
                // Pairs are read only while i + 1 is in range, so a trailing unpaired element is
                // dropped. With 5 elements the loop runs for i = 0 and 2 and ignores element 4.
                String[] sLanP = sLanPair[index];
                // Each language gets a new dictionary with default case-sensitive keys, so "Close"
                // and "close" would be separate entries.
                Dictionary<string, string> dict = new Dictionary<string, string>();

                //accelerate visit.
                for (int i = 0; i < sLanP.Length - 1; i += 2)
                {
                    // Even positions hold keys and odd positions hold their values.
                    String str = sLanP[i];
                    String value = sLanP[i + 1];
                    

                    // The first pair for a key wins, and a later pair with the same key is not
                    // added.
                    if (!dict.ContainsKey(str))
                        dict.Add(str, value);
                    else
                    {  
                        // A duplicate is reported in a message box while the class is being
                        // initialized. This blocks the first caller until the box is dismissed,
                        // and it recurs on each start while the duplicate stays in the array.
                        MessageBox.Show(str + ": exist!");
                    }

                }

                // Add throws if a language name appears twice in sLanType. An exception inside the
                // static constructor surfaces as TypeInitializationException and leaves the class
                // unusable.
                mLanguageDictionary.Add(sLanT, dict);
            }
        }
    }
}
