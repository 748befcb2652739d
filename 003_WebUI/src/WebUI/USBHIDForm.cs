/*
 * Upgrades firmware, data and voice images on a USB HID device from a WinForms window. Clicking
 * start finds the device by vendor and product id, then runs boot, application, GPS-data and voice
 * stages in that fixed order. Each stage runs on a background thread while the UI thread pumps
 * messages in CloseThread until it ends. Every stage reads the device's version block once, may
 * ask before rewriting an equal version, sends wipe and write frames, streams 64-byte packets and
 * compares a returned 4-byte sum. Shared fields such as updateType, recieveData, timeTick and
 * reFinish carry state between the threads, and a final version block is written after success.
 */
using System;
using System.Collections;
using System.Threading;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Text;
using System.IO;
using System.Timers;

namespace WebUI
{
    public partial class USBHIDForm : Form
    {
        /// <summary>
        /// Each stage string array holds the in-progress text at index 0, the finished text at
        /// index 1 and a display name at index 2. USBHIDForm_Load swaps in the traditional-Chinese
        /// versions when language is false.
        /// </summary>
        private string[] GPSStr = { "数据更新中......", "√数据更新完成", "GPS数据" };
        private string[] appStr = { "应用程序更新中......", "√应用程序更新完成", "应用程序" };
        private string[] voiceStr = { "语音更新中......", "√语音更新完成", "语音" };
        /// <summary>
        /// reminds[0] is shown while idle, reminds[1] while a run is in progress and reminds[2]
        /// after the version block has been written.
        /// </summary>
        private string[] reminds = { "请确认设备与电脑已连接好，然后点击开始", "请注意：程序更新过程中切勿断开连接！", "升级完毕！" };
        #region 字段
        /// <summary>
        /// 判断语言
        /// </summary>
        private bool language = true;
        /// <summary>
        /// 每次发送的字节数
        /// </summary>
        private int singlenum = 64;
        /// <summary>
        /// sign goes into every command frame built by AllCommand. The command codes come from
        /// Config and are written as a single byte each, so they must lie in 0..255 or
        /// Convert.ToByte throws.
        /// </summary>
        private int sign, wipeCmd, writeCmd1, writeCmd2, readCmd;
        /// <summary>
        /// Offsets inside the device version block where each part's 8-byte version slot starts.
        /// getVersionByte reads from them and changeVersionByte writes to them.
        /// </summary>
        private int leadExcursionAddress, appExcursionAddress, dataExcursionAddress, voiceExcursionAddress;
        /// <summary>
        /// Flash start addresses handed to the wipe, write and check frames of each stage as their
        /// first address field.
        /// </summary>
        private int leadWipeStartAddress, appWipeStartAddress, dataWipeStartAddress, voiceWipeStartAddress;
        /// <summary>
        /// checkCmd1 closes boot and application stages and checkCmd2 closes GPS and voice stages,
        /// matching writeCmd1 and writeCmd2 in UpdateNew.
        /// </summary>
        private int checkCmd1, checkCmd2;
        /// <summary>
        /// When true, UpdateNew compares the device's stored version with the upgrade version and
        /// asks before overwriting an equal one. A remind=0 or remind=1 line in the remark file
        /// overrides the Config value.
        /// </summary>
        private bool boRemind = true;//判断是否升级前提示设备已更新

        /// <summary>
        /// Filled from a title= line of the remark file. A non-empty value replaces the window
        /// caption and welcome text in USBHIDForm_Load, and InitPara clears it before rereading the
        /// file.
        /// </summary>
        private string title = "";//设置更改窗体标题
        #region 升级文件目录

        /// <summary>
        /// Split from a comma-separated Config entry: index 0 is the plain binary and index 1 the
        /// Intel HEX alternative. btnUpdate_Click reads both indexes, so the entry needs at least
        /// two names.
        /// </summary>
        private string[] appFile;
        private string gpsFile;
        private string voiceFile;
        /// <summary>
        /// Same two-entry layout as appFile, for the boot image: index 0 is the binary and index 1
        /// the HEX file.
        /// </summary>
        private string[] leadFile;
        #endregion
        #region 固件版本号
        /// <summary>
        /// versionNum is the Config default. GetXML copies it into all four part versions, and
        /// GetVersionRemark then replaces any part named in the remark file.
        /// </summary>
        private string versionNum, GpsVersion, AppVersion, VoiceVersion, LeadVersion;//定义版本号
        #region 版本说明
        /// <summary>
        /// File name, relative to the startup folder, of the remark file read by GetVersionRemark.
        /// </summary>
        private string showFile;
        /// <summary>
        /// Keys matched against the text before the colon in remark lines. The ...1 variants are
        /// the traditional-Chinese spellings, and the application key has only one spelling.
        /// </summary>
        private const string versionGpsStr = "数据版本";
        private const string versionAppStr = "程序版本";
        private const string versionVoiceStr = "语音版本";
        private const string versionLeadStr = "引导版本";
        private const string versionGpsStr1 = "數據版本";
        private const string versionVoiceStr1 = "語音版本";
        private const string versionLeadStr1 = "引導版本";
        #endregion
        #endregion
        /// <summary>
        /// Caption of every message box; it is switched to traditional characters when language is
        /// false.
        /// </summary>
        private string showmsg = "温馨提示";
        /// <summary>
        /// Current stage type, set before each worker starts. It chooses the progress bar and label
        /// the UI helpers touch, the write and check commands in UpdateNew, the version slot in
        /// getVersionByte, and whether ReadMergeFile reads a file or a list.
        /// </summary>
        private string updateType = "";//升级方式
        private const string GPSType = "GPS_Data";
        private const string APPType = "Appliction_Procedure";
        private const string APPType1 = "Appliction_Procedure1";
        private const string VOICEType = "Voice_Procedure";
        private const string LEADType = "Boot_Procedure";
        private const string LEADType1 = "Boot_Procedure1";
        /// <summary>
        /// Cleared by a worker when its stage fails or throws. btnUpdate_Click reads it after each
        /// thread has ended and stops the run when it is false.
        /// </summary>
        private bool reFinish = true;
        /// <summary>
        /// Path the current worker reads. StartLeadThread and StartAppThread do not open it when a
        /// HEX list is supplied.
        /// </summary>
        private string updateFile = "";
        /// <summary>
        /// Set when the matching upgrade file exists for this run. Together with the up* flags,
        /// they decide which of the three display rows a stage uses.
        /// </summary>
        private bool gpsBo = false;
        private bool appBo = false;
        private bool voiceBo = false;
        private bool leadBo = false;
        /// <summary>
        /// Set when the user declines to rewrite an equal version. A declined stage leaves its row
        /// free for later stages, and sendVersionNum leaves its version slot unchanged.
        /// </summary>
        private bool upGps = false;
        private bool upApp = false;
        private bool upVoice = false;
        /// <summary>
        /// Byte count of the current image, taken from the file length or the list count. It is the
        /// progress maximum, the length field of the wipe, write and check frames, and the amount
        /// ReadMergeFile sends.
        /// </summary>
        private int total;
        /// <summary>
        /// Worker threads of the four stages. Each is replaced when its stage starts and is waited
        /// on by CloseThread.
        /// </summary>
        private System.Threading.Thread updateLeadThread, updateAppThread, updateGpsThread, updateVoiceThread;
        /// <summary>
        /// Device ids, plus the version-block address and size, from Config. findDevice copies the
        /// ids into the usb component before each search.
        /// </summary>
        int productId, vendorId, verStartAddress, verSize;
        /// <summary>
        /// Bytes converted from a HEX file by GetHexToBin; null when the stage sends a plain binary
        /// file.
        /// </summary>
        private System.Collections.ArrayList leadList;
        private System.Collections.ArrayList appList;
        /// <summary>
        /// Copy of the device's version block. The first stage that calls UpdateNew reads it once
        /// per run, and later stages reuse it. sendVersionNum patches a copy and writes it back,
        /// and InitPara resets it to null.
        /// </summary>
        private byte[] reVersionByte;
        #region 字段
        /// <summary>
        /// Latest report payload, set on the UI thread by usb_OnDataRecieved and polled by the
        /// worker in UpdateNew. Null means no reply yet, so it is cleared before each command that
        /// expects an answer.
        /// </summary>
        private byte[] recieveData;
        private byte[] reCheckByte;
        /// <summary>
        /// Choice recorded by the Yes/No buttons of InputBox and returned from it.
        /// </summary>
        private DialogResult dr = DialogResult.No;
        /// <summary>
        /// Sum of the data bytes sent by ReadMergeFile. UpdateNew compares it with the 4-byte sum
        /// the device returns.
        /// </summary>
        private int mainCheck;
        /// <summary>
        /// Counts 10 ms timer ticks while UpdateNew waits for a reply. More than 80 ticks
        /// (nominally 0.8 s) ends the version read, and more than 1500 (nominally 15 s) ends the
        /// checksum wait.
        /// </summary>
        int timeTick = 0;
        #endregion
        #endregion
        #region 委托
        /// <summary>
        /// Delegate types used with Invoke so that worker threads can run the UI helpers on the UI
        /// thread.
        /// </summary>
        private delegate void ChangeVisible();
        private delegate void SetPos(double ipos);//委托友好刷新主界面useprocessbar
        private delegate void SetText(string text);
        private delegate void SetpbUpdate(int count);
        #endregion
        public USBHIDForm()
        {
            // Builds the controls and wires the usb events. The device ids set by the designer are
            // replaced from Config in findDevice before every search.
            InitializeComponent();
        }

        private void USBHIDForm_Load(object sender, EventArgs e)
        {
            // Config and the remark file are loaded first because both can change the language and
            // title. The language is then applied to every UI string, and a custom title, if
            // present, overrides the caption just set.
            GetXML();//读取XML配置文件
            GetVersionRemark();
            // this.Text still holds the designer caption here. The traditional branch rebuilds
            // this text after changing the caption.
            lbllog.Text = "欢迎使用" + this.Text + ":";
            if (!language)
            {
                showmsg = "溫馨提示";
                btnUpdate.Text = "開 始";
                GPSStr = new string[] { "數據更新中......", "√數據更新完成", "GPS數據" };
                appStr = new string[] { "應用程序更新中......", "√應用程序更新完成", "應用程序" };
                voiceStr = new string[] { "語音更新中......", "√語音更新完成", "語音" };
                this.Text = "GPS安全系統數據升級";
                reminds = new string[] { "請確認設備與電腦已連接好，然後點擊開始", "請注意：程序更新過程中切勿斷開連接！", "升級完畢！" };
                lbllog.Text = "歡迎使用" + this.Text + ":";
            }
            // Shows the idle prompt in the chosen language.
            lblRemind.Text = reminds[0];
            if (title != "")
            {
                this.Text = title;
                if (!language)
                {
                    lbllog.Text = "歡迎使用" + title + "：";
                    // The return only skips the simplified welcome line below; nothing else
                    // follows in this method.
                    return;
                }
                lbllog.Text = "欢迎使用" + title + "：";
            }

        }

        #region 私有方法
        #region 读取XML配置文件
        /// <summary>
        /// 读取配置文件
        /// </summary>
        public void GetXML()
        {
            // Copies every setting from a new Config into the form's fields. Any exception is
            // rethrown to the caller, so a bad configuration stops Load or InitPara.
            try
            {
                Config config = new Config();

                productId = config.productId;
                vendorId = config.vendorId;
                language = config.appLanguage;
                sign = config.sign;
                wipeCmd = config.wipeCmd;
                writeCmd1 = config.writeCmd1;
                writeCmd2 = config.writeCmd2;
                readCmd = config.readCmd;
                leadExcursionAddress = config.leadExcursionAddress;
                appExcursionAddress = config.appExcursionAddress;
                dataExcursionAddress = config.dataExcursionAddress;
                voiceExcursionAddress = config.voiceExcursionAddress;
                leadWipeStartAddress = config.leadWipeStartAddress;
                appWipeStartAddress = config.appWipeStartAddress;
                dataWipeStartAddress = config.dataWipeStartAddress;
                voiceWipeStartAddress = config.voiceWipeStartAddress;
                singlenum = config.singlenum;
                showFile = config.showFile;
                appFile = config.appFile.Split(',');
                gpsFile = config.gpsFile;
                voiceFile = config.voiceFile;
                leadFile = config.leadFile.Split(',');

                versionNum = config.versionNum;
                // Every part starts with the same default version, so a part missing from the
                // remark file still has a value to compare and write.
                GpsVersion = versionNum; AppVersion = versionNum; VoiceVersion = versionNum; LeadVersion = versionNum;
                boRemind = config.boRemind;
                verStartAddress = config.verStartAddress;
                verSize = config.verSize;
                checkCmd1 = config.checkCmd1;
                checkCmd2 = config.checkCmd2;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 固件版本描述
        public void GetVersionRemark()
        {
            // Reads the remark file with the system default encoding, treating each line after
            // removing spaces. Lines with '=' set lang, remind or title, and lines with an ASCII
            // or full-width colon set a part version, so one line can be handled both ways. A
            // missing file leaves current values. Any exception is swallowed, keeping whatever
            // earlier lines set.
            try
            {
                string fileDir = Application.StartupPath;
                string FilePath = fileDir + "\\" + showFile;
                if (File.Exists(FilePath))
                {
                    string[] lines = File.ReadAllLines(FilePath, Encoding.Default);
                    foreach (var strline in lines)
                    {
                        if (strline != "")
                        {
                            if (strline.Contains("="))
                            {
                                string linenum = "0";
                                string lineStr = strline.Replace(" ", "");
                                // The key is everything before the last '=' and the value
                                // everything after it. For example, 'title = Box A' becomes
                                // 'title=BoxA', giving key 'title' and value 'BoxA'.
                                string lineType = lineStr.Substring(0, lineStr.LastIndexOf('='));
                                linenum = lineStr.Substring(lineStr.LastIndexOf('=') + 1, lineStr.Length - lineStr.LastIndexOf('=') - 1);
                                switch (lineType)
                                {
                                    case "lang":
                                        if (linenum == "0" || linenum == "1")
                                        {
                                            // lang=0 selects simplified text (language true) and
                                            // lang=1 traditional; any other value is ignored.
                                            language = linenum == "0" ? true : false;//0=简体中文；1=繁体中文
                                        }
                                        break;
                                    case "remind":
                                        if (linenum == "0" || linenum == "1")
                                        {
                                            boRemind = linenum == "1" ? true : false;
                                        }
                                        break;
                                    case "title":
                                        title = linenum;
                                        break;
                                }
                            }
                            // The ASCII colon wins when present, and the full-width colon is tried
                            // only if no ASCII one exists. Indexes are taken on the space-stripped
                            // string, matching the Substring calls below.
                            int txtPos = -1;
                            int isEn = strline.Replace(" ", "").IndexOf(':');
                            txtPos = isEn;
                            int isCn = strline.Replace(" ", "").IndexOf('：');
                            if (txtPos < 0)
                            {
                                txtPos = isCn;
                            }
                            if (txtPos >= 0)
                            {
                                string InfoType = strline.Replace(" ", "").Substring(0, txtPos);
                                // For example, '程序版本 : V1.2' becomes key '程序版本' and value 'V1.2',
                                // which sets AppVersion.
                                string aoBuVer = strline.Replace(" ", "").Substring(txtPos + 1, strline.Replace(" ", "").Length - txtPos - 1);

                                if (aoBuVer.Length > 8)
                                {
                                    aoBuVer = aoBuVer.Substring(0, 8);
                                }
                                // Keys other than the version names fall through to default and
                                // are ignored.
                                switch (InfoType)
                                {
                                    case versionGpsStr:
                                        GpsVersion = aoBuVer;
                                        break;
                                    case versionGpsStr1:
                                        GpsVersion = aoBuVer;
                                        break;
                                    case versionAppStr:
                                        AppVersion = aoBuVer;
                                        break;
                                    case versionVoiceStr:
                                        VoiceVersion = aoBuVer;
                                        break;
                                    case versionVoiceStr1:
                                        VoiceVersion = aoBuVer;
                                        break;
                                    case versionLeadStr:
                                        LeadVersion = aoBuVer;
                                        break;
                                    case versionLeadStr1:
                                        LeadVersion = aoBuVer;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
        /// <summary>
        /// 委托设置显示文本进度条百分比
        /// </summary>
        /// <param name="ipos"></param>
        private void SetTextMessage(double ipos)
        {
            // Sets the progress value for the current stage, hopping to the UI thread first. Rows
            // go to stages in the order they actually write: the first uses the app row, the
            // second the GPS row, the third the voice row. With only GPS and voice files, GPS uses
            // pbApp and voice uses pbGPS. Boot stages match no case, so their progress is not
            // shown.
            int pos = Convert.ToInt32(ipos);
            if (this.InvokeRequired)
            {
                SetPos pos1 = new SetPos(SetTextMessage);
                this.Invoke(pos1, new object[] { ipos });
                // After the marshalled call returns, the worker leaves here, so the DoEvents below
                // runs only on the UI thread.
                return;
            }
            else
            {
                switch (updateType)
                {
                    case APPType:
                        pbApp.Value = pos;
                        break;
                    case APPType1:
                        pbApp.Value = pos;
                        break;
                    case GPSType:
                        if (appBo && !upApp)
                        {
                            pbGPS.Value = pos;
                        }
                        else
                        {
                            pbApp.Value = pos;
                        }
                        break;
                    case VOICEType:
                        if (appBo && !upApp && gpsBo && !upGps)
                        {
                            pbVoice.Value = pos;
                        }
                        else if ((!gpsBo || upGps) && (!appBo || upApp))
                        {
                            pbApp.Value = pos;
                        }
                        else if ((!gpsBo || upGps) && (appBo && !upApp))
                        {
                            pbGPS.Value = pos;
                        }
                        else if ((gpsBo || upGps) && (!appBo || upApp))
                        {
                            pbGPS.Value = pos;
                        }
                        break;
                }
            }
            // Pumps pending messages so the bar repaints while the UI thread is itself the caller.
            Application.DoEvents();
        }
        /// <summary>
        /// 委托设置显示进度条大小
        /// </summary>
        /// <param name="count"></param>
        private void SetpbUpdateValue(int count)
        {
            // Sets the Maximum of the same bar, using the same row assignment as SetTextMessage.
            // Workers call it before the first value because ProgressBar.Value throws outside
            // Minimum..Maximum.
            if (this.InvokeRequired)
            {
                SetpbUpdate pos1 = new SetpbUpdate(SetpbUpdateValue);
                this.Invoke(pos1, new object[] { count });
            }
            else
            {
                switch (updateType)
                {
                    case APPType:
                        pbApp.Maximum = count;
                        break;
                    case APPType1:
                        pbApp.Maximum = count;
                        break;
                    case GPSType:
                        if (appBo && !upApp)
                        {
                            pbGPS.Maximum = count;
                        }
                        else
                        {
                            pbApp.Maximum = count;
                        }
                        break;
                    case VOICEType:
                        if (appBo && !upApp && gpsBo && !upGps)
                        {
                            pbVoice.Maximum = count;
                        }
                        else if ((!gpsBo || upGps) && (!appBo || upApp))
                        {
                            pbApp.Maximum = count;
                        }
                        else if ((!gpsBo || upGps) && (appBo && !upApp))
                        {
                            pbGPS.Maximum = count;
                        }
                        else if ((gpsBo && !upGps) && (!appBo || upApp))
                        {
                            pbGPS.Maximum = count;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// 委托设置显示文本信息
        /// </summary>
        /// <param name="text"></param>
        private void SetShowMessage(string text)
        {
            // Writes a status text to the current stage's label, using the same row assignment.
            // Any other updateType, such as empty or a boot type, sends the text to lblRemind
            // instead.
            if (this.InvokeRequired)
            {
                SetText pos1 = new SetText(SetShowMessage);
                this.Invoke(pos1, new object[] { text });
            }
            else
            {
                switch (updateType)
                {
                    case APPType:
                        lblApp.Text = text;
                        break;
                    case APPType1:
                        lblApp.Text = text;
                        break;
                    case GPSType:
                        if (appBo && !upApp)
                        {
                            lblGPS.Text = text;
                        }
                        else
                        {
                            lblApp.Text = text;
                        }
                        break;
                    case VOICEType:
                        if (appBo && !upApp && gpsBo && !upGps)
                        {
                            lblVoice.Text = text;
                        }
                        else if ((!gpsBo || upGps) && (!appBo || upApp))
                        {
                            lblApp.Text = text;
                        }
                        else if ((!gpsBo || upGps) && (appBo && !upApp))
                        {
                            lblGPS.Text = text;
                        }
                        else if ((gpsBo || upGps) && (!appBo || upApp))
                        {
                            lblGPS.Text = text;
                        }
                        break;
                    default:
                        lblRemind.Text = text;
                        break;
                }
            }
        }
        private void ResetVisible()
        {
            // Shows the row a stage will use and puts its in-progress text there, following the
            // same ordering as the other helpers. Only APPType, GPSType and VOICEType have cases.
            // A declined stage already has its up* flag set when UpdateNew calls this, so its row
            // stays hidden.
            if (this.InvokeRequired)
            {
                ChangeVisible visible = new ChangeVisible(ResetVisible);
                this.Invoke(visible, new object[0]);
            }
            else
            {
                switch (updateType)
                {
                    case APPType:
                        if (appBo && !upApp)
                        {
                            lblApp.Visible = true;
                            lblApp.Text = appStr[0];
                            pbApp.Visible = true;
                        }
                        break;
                    case GPSType:
                        if (appBo && !upApp && gpsBo && !upGps)
                        {
                            lblGPS.Visible = true;
                            lblGPS.Text = GPSStr[0];
                            pbGPS.Visible = true;
                        }
                        else if ((!appBo || upApp) && gpsBo && !upGps)
                        {
                            lblApp.Visible = true;
                            lblApp.Text = GPSStr[0];
                            pbApp.Visible = true;
                        }
                        break;
                    case VOICEType:
                        if (appBo && !upApp && gpsBo && !upGps && voiceBo && !upVoice)
                        {
                            lblVoice.Visible = true;
                            lblVoice.Text = voiceStr[0];
                            pbVoice.Visible = true;
                        }
                        else if ((!gpsBo || upGps) && (!appBo || upApp) && voiceBo && !upVoice)
                        {
                            lblApp.Visible = true;
                            lblApp.Text = voiceStr[0];
                            pbApp.Visible = true;
                        }
                        else if ((!gpsBo || upGps) && (appBo && !upApp && voiceBo && !upVoice) || (gpsBo && !upGps && (!appBo || upApp) && (voiceBo && !upVoice)))
                        {
                            lblGPS.Visible = true;
                            lblGPS.Text = voiceStr[0];
                            pbGPS.Visible = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 还原更新数据参数
        /// </summary>
        private void InitPara()
        {
            // Resets the per-run state and hides every stage row, both before a run and after it.
            // Config and the remark file are reread last, so edits to either apply to the next
            // run. title is cleared first so a removed title= line no longer applies.
            timeTick = 0; recieveData = null; reCheckByte = null;
            reFinish = true;
            reVersionByte = null;
            leadList = null; appList = null;
            updateFile = "";
            gpsBo = false; appBo = false; voiceBo = false; leadBo = false;
            total = 0;
            // Step is set to singlenum, the configured number of bytes per packet.
            pbGPS.Step = singlenum; pbApp.Step = singlenum; pbVoice.Step = singlenum;
            // The start button stays disabled until the click handler or returnFinish enables it
            // again.
            btnUpdate.Enabled = false;
            lblGPS.Visible = false; pbGPS.Visible = false; lblApp.Visible = false; pbApp.Visible = false; lblVoice.Visible = false; pbVoice.Visible = false;
            lblRemind.Text = reminds[0];
            title = ""; upGps = false; upApp = false; upVoice = false;
            GetXML();
            GetVersionRemark();
        }
        /// <summary>
        /// 查找设备
        /// </summary>
        /// <returns></returns>
        public bool findDevice()
        {
            // Copies the configured ids into the usb component, asks it to search, and reports
            // whether a matching device was found. Exceptions from the search are rethrown.
            bool connectFlg = true;
            try
            {
                usb.ProductId = productId;
                usb.VendorId = vendorId;
                usb.CheckDevicePresent();
                if (usb.SpecifiedDevice == null)
                {
                    connectFlg = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return connectFlg;
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新固件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Runs one upgrade on the UI thread. Each stage starts on its own thread and is then
            // waited for in CloseThread, which pumps messages so the worker's Invoke calls and
            // usb_OnDataRecieved can run meanwhile. A stage that clears reFinish ends the run
            // through returnFinish.
            try
            {
                if (findDevice())
                {
                    if (usb.SpecifiedDevice != null)
                    {
                        // Reset here so stale flags, lists and the cached version block from an
                        // earlier run do not carry into this one.
                        InitPara();
                        string appDir = Application.StartupPath;
                        string gpsfile = appDir + "\\" + gpsFile;
                        string appfile = appDir + "\\" + appFile[0];//主应用程序
                        string appfile1 = appDir + "\\" + appFile[1];//隔离区应用                     
                        string voicefile = appDir + "\\" + voiceFile;
                        string leadfile = appDir + "\\" + leadFile[0];
                        string leadfile1 = appDir + "\\" + leadFile[1];                       
                        // A run needs at least one application, GPS or voice file; a boot file
                        // alone is not enough to start.
                        if (System.IO.File.Exists(gpsfile) || System.IO.File.Exists(appfile) || System.IO.File.Exists(voicefile)||System.IO.File.Exists(appfile1))
                        {
                            // With updateType empty, as on a first run, these texts land on
                            // lblRemind through the default case of SetShowMessage.
                            SetShowMessage("");
                            SetShowMessage(reminds[1]);
                            // The binary boot file takes precedence; the HEX one is used only when
                            // the binary is absent.
                            if (System.IO.File.Exists(leadfile))//包含重启动状态
                            {
                                leadBo = true;
                                UpdateLeadThread(leadfile, LEADType, null);
                                if (updateLeadThread != null)
                                {
                                    // Blocks here while pumping messages until the worker thread
                                    // has ended, so stages never overlap.
                                    CloseThread(updateLeadThread);
                                    if (!reFinish)
                                    {
                                        returnFinish();
                                        return;
                                    }
                                }
                            }
                            else if (System.IO.File.Exists(leadfile1))//包含重启动状态
                            {
                                leadBo = true;
                                // The HEX-converted list is taken from the hex boot file, and
                                // LEADType1 makes ReadMergeFile send that list. With a list
                                // present, the byte count comes from the list rather than from
                                // the file.
                                ArrayList arrList = GetHexToBin(leadfile1);
                                UpdateLeadThread(leadfile1, LEADType1, arrList);
                                if (updateLeadThread != null)
                                {
                                    CloseThread(updateLeadThread);
                                    if (!reFinish)
                                    {
                                        returnFinish();
                                        return;
                                    }
                                }
                            }
                            // Same pattern as the boot stage: the binary application first, and
                            // the HEX application only when the binary is missing.
                            if (System.IO.File.Exists(appfile))
                            {
                                appBo = true;
                                UpdateAppThread(appfile, APPType, null);
                                if (updateAppThread != null)
                                {
                                    CloseThread(updateAppThread);
                                    if (!reFinish)
                                    {
                                        returnFinish();
                                        return;
                                    }
                                }
                            }
                            else if (System.IO.File.Exists(appfile1))
                            {
                                // With APPType1 and a non-null list, StartAppThread takes the size
                                // from the list and ReadMergeFile sends list bytes, so the path
                                // passed alongside is not opened.
                                ArrayList arrList = GetHexToBin(appfile1);
                                appBo = true;
                                UpdateAppThread(appfile, APPType1, arrList);
                                if (updateAppThread != null)
                                {
                                    CloseThread(updateAppThread);
                                    if (!reFinish)
                                    {
                                        returnFinish();
                                        return;
                                    }
                                }
                            }
                            // GPS data and voice come only as plain files and run after boot and
                            // application, so their display rows follow the ones already taken.
                            if (System.IO.File.Exists(gpsfile))
                            {
                                gpsBo = true;
                                UpdateGpsThread(gpsfile, GPSType);
                                if (updateGpsThread != null)
                                {
                                    CloseThread(updateGpsThread);
                                    if (!reFinish)
                                    {
                                        returnFinish();
                                        return;
                                    }
                                }
                            }
                            if (System.IO.File.Exists(voicefile))
                            {
                                voiceBo = true;
                                UpdateVoiceThread(voicefile, VOICEType);
                                if (updateVoiceThread != null)
                                {
                                    CloseThread(updateVoiceThread);
                                    if (!reFinish)
                                    {
                                        returnFinish();
                                        return;
                                    }
                                }
                            }
                            // Shows the failure message when reFinish is false. Otherwise, success
                            // is reported and the new version block written only when at least one
                            // application, GPS or voice stage wrote data. When every such stage
                            // was declined, no message appears and the block is not rewritten.
                            if (!reFinish)
                            {
                                if (language)
                                {
                                    MessageBox.Show("升级失败，请重新升级", showmsg, MessageBoxButtons.OK);
                                }
                                else
                                {
                                    // Traditional-Chinese messages go through InputBox with type
                                    // true, which shows a single confirm button.
                                    InputBox("升級失敗，請重新升級", showmsg, true);
                                }
                            }
                            else if (((!upApp) && appBo) || ((!upGps) && gpsBo) || (voiceBo && !upVoice))
                            {
                                if (reFinish)
                                {
                                    sendVersionNum();
                                    lblRemind.Text = reminds[2];
                                    if (language)
                                    {
                                        MessageBox.Show("升级完毕", showmsg, MessageBoxButtons.OK);
                                    }
                                    else
                                    {
                                        InputBox("升級完畢", showmsg, true);
                                    }
                                }
                            }

                        }
                        else
                        {
                            lblRemind.Text = reminds[0];
                            if (language)
                            {
                                MessageBox.Show("当前目录下没有指定的升级文件", showmsg, MessageBoxButtons.OK);
                            }
                            else
                            {
                                InputBox("當前目錄下沒有指定的升級文件", showmsg, true);
                            }
                        }
                    }
                    else
                    {
                        if (language)
                        {
                            MessageBox.Show("设备未连接电脑", showmsg, MessageBoxButtons.OK);
                        }
                        else
                        {
                            InputBox("設備未連接電腦", showmsg, true);
                        }
                    }
                }
                else
                {
                    if (language)
                    {
                        MessageBox.Show("设备未连接电脑", showmsg, MessageBoxButtons.OK);
                    }
                    else
                    {
                        InputBox("設備未連接電腦", showmsg, true);
                    }
                }
            }
            catch (Exception rex)
            {
                if (language)
                {
                    MessageBox.Show("升级失败！", showmsg, MessageBoxButtons.OK);
                }
                else
                {
                    InputBox("升級失敗！", showmsg, true);
                }
                // On an exception, every stage thread created so far is interrupted and aborted
                // before the state is reset below.
                if (updateLeadThread != null)
                {
                    updateLeadThread.Interrupt();
                    updateLeadThread.Abort();
                }
                if (updateGpsThread != null)
                {
                    updateGpsThread.Interrupt();
                    updateGpsThread.Abort();
                }
                if (updateAppThread != null)
                {
                    updateAppThread.Interrupt();
                    updateAppThread.Abort();
                }
                if (updateVoiceThread != null)
                {
                    updateVoiceThread.Interrupt();
                    updateVoiceThread.Abort();
                }
            }
            // Reached after a completed run or an exception. The early returns above rely on
            // returnFinish for the same reset.
            InitPara();
            btnUpdate.Enabled = true;
        }
        /// <summary>
        /// 处理升级失败
        /// </summary>
        public void returnFinish()
        {
            // Shows the failure message, then resets state and re-enables start, because the click
            // handler returns right after calling this.
            if (language)
            {
                MessageBox.Show("升级失败，请重新升级", showmsg, MessageBoxButtons.OK);
            }
            else
            {
                InputBox("升級失敗，請重新升級", showmsg, true);
            }
            InitPara();
            btnUpdate.Enabled = true;
        }
        /// <summary>
        /// 更新完毕
        /// </summary>
        public void sendVersionNum()
        {
            // Copies the block read from the device and writes each finished stage's version into
            // its slot. Boot has no decline flag, so its version is written whenever its file
            // existed. A wipe frame and a writeCmd2 frame for the version area precede the block.
            // The block goes out as one 64-byte packet, so it must not exceed 64 bytes.
            if (reVersionByte != null)
            {
                byte[] newVersionByte = new byte[reVersionByte.Length];
                for (int nbn = 0; nbn < reVersionByte.Length; nbn++)
                {
                    newVersionByte[nbn] = reVersionByte[nbn];
                }
                byte[] leadbyte = null, appbyte = null, datebyte = null, voicebyte = null;
                if (leadBo)
                {
                    leadbyte = getByte(LeadVersion);
                }
                if ((!upApp) && appBo)
                {
                    appbyte = getByte(AppVersion);
                }
                if ((!upGps) && gpsBo)
                {
                    datebyte = getByte(GpsVersion);
                }
                if (voiceBo && !upVoice)
                {
                    voicebyte = getByte(VoiceVersion);
                }
                if (leadbyte != null)
                {
                    changeVersionByte(newVersionByte, leadExcursionAddress, leadbyte);
                }
                if (appbyte != null)
                {
                    changeVersionByte(newVersionByte, appExcursionAddress, appbyte);
                }
                if (datebyte != null)
                {
                    changeVersionByte(newVersionByte, dataExcursionAddress, datebyte);
                }
                if (voicebyte != null)
                {
                    changeVersionByte(newVersionByte, voiceExcursionAddress, voicebyte);
                }
                byte[] wipebyt = AllCommand(wipeCmd, verStartAddress, verSize);
                byte[] wipedata = getSeadData(wipebyt);
                usb.SpecifiedDevice.SendData(wipedata);
                byte[] versionByte = AllCommand(writeCmd2, verStartAddress, verSize);
                byte[] versiondata = getSeadData(versionByte);
                usb.SpecifiedDevice.SendData(versiondata);
                byte[] newversiondata = getSeadData(newVersionByte);
                usb.SpecifiedDevice.SendData(newversiondata);
            }
        }

        public byte[] getByte(string ver)
        {
            // Encodes a version as an 8-byte ASCII slot. Shorter strings are padded with zero
            // bytes, so 'V1.2' gives 56 31 2E 32 00 00 00 00. Strings of 8 or more characters keep
            // the first 7 and end with a zero byte.
            byte[] newversiondata = new byte[8];
            try
            {
                byte[] newVersionByte = System.Text.Encoding.ASCII.GetBytes(ver);
                if (newVersionByte.Length < 8)
                {
                    for (int i = 0; i < newVersionByte.Length; i++)
                    {
                        newversiondata[i] = newVersionByte[i];
                    }
                    for (int i = 0; i < 8 - newVersionByte.Length; i++)
                    {
                        // Parsing hex "00" yields the zero byte used for padding.
                        newversiondata[newVersionByte.Length + i] = Convert.ToByte(System.Int16.Parse("00", System.Globalization.NumberStyles.HexNumber));
                    }

                }
                else
                {
                    for (int i = 0; i < 7; i++)
                    {
                        newversiondata[i] = newVersionByte[i];
                    }
                    newversiondata[7] = Convert.ToByte(System.Int16.Parse("00", System.Globalization.NumberStyles.HexNumber));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return newversiondata;
        }
        public void changeVersionByte(byte[] newByte, int exAddress, byte[] changeByte)
        {
            try
            {
                // Overwrites 8 bytes starting at exAddress. exAddress + 8 must not exceed the
                // length of newByte, otherwise the index exception is rethrown.
                for (int i = 0; i < 8; i++)
                {
                    newByte[i + exAddress] = changeByte[i];
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 启动异步跟新
        /// </summary>
        public void UpdateLeadThread(string file, string type, System.Collections.ArrayList list)
        {
            // The worker reads updateType, updateFile and leadList, so they are set before Start.
            // IsBackground lets the process end without waiting for the thread.
            updateType = type;
            updateFile = file;
            leadList = list;
            updateLeadThread = new System.Threading.Thread(new System.Threading.ThreadStart(StartLeadThread));
            updateLeadThread.IsBackground = true;
            updateLeadThread.Start();
        }
        /// <summary>
        /// 异步启动
        /// </summary>
        public void StartLeadThread()
        {
            try
            {
                // A HEX list gives the byte count directly; otherwise the file length is used.
                // Convert.ToInt32 throws for files over int.MaxValue bytes, which lands in the
                // catch and fails the stage.
                if (leadList != null)
                {
                    total = leadList.Count;
                }
                else
                {
                    System.IO.FileInfo fileinfor = new System.IO.FileInfo(updateFile);
                    total = Convert.ToInt32(fileinfor.Length);
                }
                // The Maximum is set before any value so the values that follow stay in range.
                SetpbUpdateValue(total);
                SetTextMessage(total / 100);
                // With a boot updateType, this text goes to lblRemind through the default case of
                // SetShowMessage.
                SetShowMessage(appStr[0]);
                // The key only names the part in the same-version prompt, so it follows the
                // language setting.
                string vStr = versionLeadStr;
                if (!language)
                {
                    vStr = versionLeadStr1;
                }
                // mss is null here. UpdateNew reads mss only for non-boot stages, so the null is
                // never used.
                if (!UpdateNew(LeadVersion, vStr, leadWipeStartAddress, leadList, null))
                {
                    reFinish = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one rethrown from UpdateNew, marks the run failed and
                // sets the current row's progress back to 0.
                reFinish = false;
                SetTextMessage(0);
            }
        }
        /// <summary>
        /// 启动异步跟新
        /// </summary>
        public void UpdateAppThread(string file, string type, System.Collections.ArrayList list)
        {
            // Sets the application stage's type, path and optional HEX list before its worker
            // starts, since the worker reads them.
            updateType = type;
            updateFile = file;
            appList = list;
            updateAppThread = new System.Threading.Thread(new System.Threading.ThreadStart(StartAppThread));
            updateAppThread.IsBackground = true;
            updateAppThread.Start();
        }
        /// <summary>
        /// 异步启动
        /// </summary>
        public void StartAppThread()
        {
            try
            {
                // Same sizing rule as StartLeadThread: the list count for HEX, the file length
                // otherwise.
                if (appList != null)
                {
                    total = appList.Count;
                }
                else
                {
                    System.IO.FileInfo fileinfor = new System.IO.FileInfo(updateFile);
                    total = Convert.ToInt32(fileinfor.Length);
                }
                SetpbUpdateValue(total);
                SetTextMessage(total / 100);
                SetShowMessage(appStr[0]);
                // The application key is passed in one spelling whatever the language.
                if (!UpdateNew(AppVersion, versionAppStr, appWipeStartAddress, appList, appStr))
                {
                    reFinish = false;
                }
            }
            catch (Exception ex)
            {
                reFinish = false;
                SetTextMessage(0);
            }
        }
        /// <summary>
        /// 启动异步跟新
        /// </summary>
        public void UpdateGpsThread(string file, string type)
        {
            // Sets the GPS stage's type and path before its worker starts; this stage has no list
            // form.
            updateType = type;
            updateFile = file;
            updateGpsThread = new System.Threading.Thread(new System.Threading.ThreadStart(StartGpsThread));
            updateGpsThread.IsBackground = true;
            updateGpsThread.Start();
        }
        /// <summary>
        /// 异步启动
        /// </summary>
        public void StartGpsThread()
        {
            try
            {
                // GPS data always comes from a plain file, so its size is the file length.
                System.IO.FileInfo fileinfor = new System.IO.FileInfo(updateFile);
                total = Convert.ToInt32(fileinfor.Length);
                SetpbUpdateValue(total);
                SetTextMessage(total / 100);
                SetShowMessage(appStr[0]);
                string vStr = versionGpsStr;
                if (!language)
                {
                    vStr = versionGpsStr1;
                }
                // UpdateNew does not read its first argument; getVersionByte chooses the version
                // to compare from updateType.
                if (!UpdateNew(LeadVersion, vStr, dataWipeStartAddress, null, GPSStr))
                {
                    reFinish = false;
                }
            }
            catch (Exception ex)
            {
                reFinish = false;
                SetTextMessage(0);
            }
        }
        /// <summary>
        /// 启动语音异步跟新
        /// </summary>
        public void UpdateVoiceThread(string file, string type)
        {
            // Sets the voice stage's type and path before its worker starts; like GPS, it has no
            // list form.
            updateType = type;
            updateFile = file;
            updateVoiceThread = new System.Threading.Thread(new System.Threading.ThreadStart(StartVoiceThread));
            updateVoiceThread.IsBackground = true;
            updateVoiceThread.Start();
        }
        /// <summary>
        /// 异步启动
        /// </summary>
        public void StartVoiceThread()
        {
            try
            {
                System.IO.FileInfo fileinfor = new System.IO.FileInfo(updateFile);
                total = Convert.ToInt32(fileinfor.Length);
                SetpbUpdateValue(total);
                SetTextMessage(total / 100);
                // The voice stage labels its row with voiceStr and passes it on for the finished
                // text.
                SetShowMessage(voiceStr[0]);
                string vStr = versionVoiceStr;
                if (!language)
                {
                    vStr = versionVoiceStr1;
                }
                if (!UpdateNew(VoiceVersion, vStr, voiceWipeStartAddress, null, voiceStr))
                {
                    reFinish = false;
                }
            }
            catch (Exception ex)
            {
                reFinish = false;
                SetTextMessage(0);
            }
        }
        #region  firmware升级
        private void tmr_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Runs on a timer thread every 10 ms while UpdateNew waits. UpdateNew resets the count
            // after each wait.
            timeTick++;
        }
        /// <summary>
        /// 写入String到Firmware
        /// </summary>
        public bool UpdateNew(string version, string msg, int startAddress, System.Collections.ArrayList alist, string[] mss)
        {
            // Writes one stage and returns true on success or on a declined rewrite. It reads the
            // version block if none is cached and may ask about an equal version. It then shows
            // the stage row, sends wipe and write frames and streams the data. Finally, it checks
            // the device's 4-byte sum against mainCheck. A false return makes the caller clear
            // reFinish.
            try
            {

                bool upbo = false, boon = false;
                if (reVersionByte == null)
                {
                    // The version read frame asks for verSize bytes at verStartAddress using
                    // readCmd.
                    byte[] reversionbyt = AllCommand(readCmd, verStartAddress, verSize);
                    byte[] reversiondata = getSeadData(reversionbyt);
                    // Cleared before sending so only a reply that arrives after this command ends
                    // the wait.
                    recieveData = null;
                    usb.SpecifiedDevice.SendData(reversiondata);
                    System.Timers.Timer tmr = new System.Timers.Timer();

                    // If the reply has already arrived, no timer starts and the loop below exits
                    // on its first pass.
                    if (recieveData == null)
                    {
                        tmr.Interval = 10;
                        tmr.Elapsed += new System.Timers.ElapsedEventHandler(tmr_Elapsed);
                        tmr.Start();
                    }
                    // Spins until usb_OnDataRecieved sets recieveData, giving up after more than
                    // 80 ticks.
                    while (true)
                    {
                        if (recieveData != null)
                        {
                            tmr.Dispose();
                            timeTick = 0;
                            break;
                        }
                        if (timeTick > 80)
                        {
                            break;
                        }
                    }
                    timeTick = 0;
                    if (recieveData != null)
                    {
                        reVersionByte = new byte[recieveData.Length];
                        for (int i = 0; i < recieveData.Length; i++)
                        {
                            reVersionByte[i] = recieveData[i];
                        }
                        recieveData = null;
                    }
                    else
                    {
                        // No reply means there is no version block to compare or patch, so the
                        // stage fails.
                        return false;
                    }
                }
                if (boRemind)
                {
                    if (reVersionByte != null)
                    {
                        // Equal versions trigger the prompt; the Yes/No box is shown from this
                        // worker thread.
                        if (getVersionByte(reVersionByte))
                        {
                            string str = string.Format("设备中{0}与升级版本相同，确定要更新吗？", msg);
                            if (!language)
                            {
                                str = string.Format("設備中{0}與升級版本相同，確定要更新嗎？", msg);
                            }
                            DialogResult dresult = MessageBox.Show(str, showmsg, MessageBoxButtons.YesNo);
                            if (dresult == DialogResult.Yes)
                            {
                                upbo = true;
                            }
                            else
                            {
                                // Declining marks the stage as handled without writing. The up*
                                // flag frees its row for later stages and keeps sendVersionNum
                                // away from its slot, and boon makes the method return true.
                                upbo = false;
                                boon = true;
                                switch (updateType)
                                {
                                    case APPType:
                                        upApp = true;
                                        break;
                                    case APPType1:
                                        upApp = true;
                                        break;
                                    case GPSType:
                                        upGps = true;
                                        break;
                                    case VOICEType:
                                        upVoice = true;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            upbo = true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    upbo = true;
                }
                // Called even after a decline; the up* flag set above keeps that stage's row
                // hidden.
                ResetVisible();

                if (upbo)
                {
                    // The wipe frame covers total bytes from the stage's start address.
                    byte[] wipebyt = AllCommand(wipeCmd, startAddress, total);
                    byte[] wipedata = getSeadData(wipebyt);
                    usb.SpecifiedDevice.SendData(wipedata);


                    // GPS and voice use writeCmd2 and checkCmd2; boot and application stages use
                    // writeCmd1 and checkCmd1.
                    int writecmd = writeCmd2; int checksendCmd = checkCmd2;
                    if (updateType != GPSType && updateType != VOICEType)
                    {
                        writecmd = writeCmd1; checksendCmd = checkCmd1;
                    }
                    byte[] writebyte = AllCommand(writecmd, startAddress, total);
                    byte[] writedata = getSeadData(writebyte);
                    usb.SpecifiedDevice.SendData(writedata);

                    // Streams the image after the write frame. When it returns, mainCheck holds
                    // the sum of the sent data bytes.
                    ReadMergeFile(updateFile, alist);
                    // The expected sum in little-endian order; for example, mainCheck 0x12345
                    // gives 45 23 01 00.
                    byte[] checkdata = intToByteFour(mainCheck);
                    byte[] checkbyt = AllCommand(checksendCmd, startAddress, total);
                    byte[] checkcommdata = getSeadData(checkbyt);
                    // Cleared just before the check frame so an earlier packet cannot be taken for
                    // the answer.
                    recieveData = null;
                    usb.SpecifiedDevice.SendData(checkcommdata);
                    System.Timers.Timer tmr = new System.Timers.Timer();
                    if (recieveData == null)
                    {
                        tmr.Interval = 10;
                        tmr.Elapsed += new System.Timers.ElapsedEventHandler(tmr_Elapsed);
                        tmr.Start();
                    }
                    // Waits for the checksum reply, giving up after more than 1500 ticks.
                    while (true)
                    {
                        if (recieveData != null)
                        {
                            tmr.Dispose();
                            timeTick = 0;
                            break;
                        }
                        if (timeTick > 1500)
                        {
                            break;
                        }
                    }
                    timeTick = 0;
                    if (recieveData != null)
                    {
                        // Only the first 4 reply bytes form the device's sum. A shorter reply
                        // throws here and fails the stage through the worker's catch.
                        reCheckByte = new byte[4];
                        for (int i = 0; i < 4; i++)
                        {
                            reCheckByte[i] = recieveData[i];
                        }
                        if (!ArrayEqals(checkdata, reCheckByte))
                        {
                            return false;
                        }
                        recieveData = null;
                    }
                    else
                    {
                        return false;
                    }
                    // Boot stages have no mss array, so only the other stages show their finished
                    // text.
                    if (updateType != LEADType && updateType != LEADType1)
                    {
                        SetShowMessage(mss[1]);
                    }
                    return true;
                }
                else
                {
                    // A declined rewrite is the only way to reach this branch, and it counts as
                    // success.
                    if (boon)
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown to the stage's Start method, which marks the run failed.
                throw ex;
            }
        }
        public bool getVersionByte(byte[] verData)
        {
            // Reads the device's version for the current stage: up to 8 bytes from its slot,
            // stopping at the first zero byte. It then compares them byte for byte with the ASCII
            // form of the expected version. Slot bytes 56 31 2E 32 00 compared with AppVersion
            // 'V1.2' are equal.
            bool back = false;
            try
            {

                System.Collections.ArrayList alist = new System.Collections.ArrayList();
                int txt = 0;
                string pVersion = "";
                switch (updateType)
                {
                    case LEADType:
                        pVersion = LeadVersion;
                        txt = leadExcursionAddress;
                        break;
                    case LEADType1:
                        pVersion = LeadVersion;
                        txt = leadExcursionAddress;
                        break;
                    case APPType:
                        pVersion = AppVersion;
                        txt = appExcursionAddress;
                        break;
                    case APPType1:
                        pVersion = AppVersion;
                        txt = appExcursionAddress;
                        break;
                    case GPSType:
                        pVersion = GpsVersion;
                        txt = dataExcursionAddress;
                        break;
                    case VOICEType:
                        pVersion = VoiceVersion;
                        txt = voiceExcursionAddress;
                        break;
                }
                for (int i = 0; i < 8; i++)
                {
                    // A zero byte decodes to the NUL character, which marks the end of the stored
                    // string.
                    if (System.Text.Encoding.ASCII.GetString(new byte[] { verData[txt + i] }) != "\0")
                    {
                        alist.Add(verData[txt + i]);
                    }
                    else
                    {
                        break;
                    }
                }
                byte[] newbyt = new byte[alist.Count];
                for (int i = 0; i < alist.Count; i++)
                {
                    newbyt[i] = Convert.ToByte(alist[i]);
                }
                back = ArrayEqals(newbyt, System.Text.Encoding.ASCII.GetBytes(pVersion));

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return back;
        }
        /// <summary>
        /// 获取发送数据（64位）
        /// </summary>
        /// <param name="versionByte"></param>
        /// <returns></returns>
        public byte[] getSeadData(byte[] versionByte)
        {
            // Copies a frame into a zero-filled 64-byte packet; input longer than 64 bytes throws
            // and is rethrown. AllCommand frames are 18 bytes, so they fit with 46 zero bytes
            // after them.
            byte[] seaddata = new byte[64];
            try
            {
                for (int i = 0; i < versionByte.Length; i++)
                {
                    seaddata[i] = versionByte[i];
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return seaddata;
        }
        /// <summary>
        ///  GetString
        /// </summary>
        /// <param name="byt"></param>
        /// <returns></returns>
        public string GetASCIItoStr(byte[] byt)
        {
            // Decodes each byte on its own as ASCII and joins the results; bytes above 127 decode
            // to '?' under the ASCII encoding.
            string str = "";
            try
            {
                for (int i = 0; i < byt.Length; i++)
                {
                    str += System.Text.Encoding.ASCII.GetString(new byte[] { byt[i] });
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return str;
        }
        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="mergeFile"></param>
        /// <param name="list"></param>
        public void ReadMergeFile(string mergeFile, System.Collections.ArrayList list)
        {
            // Sends the current image in 64-byte packets and accumulates mainCheck. Plain stages
            // read updateFile, while LEADType1 and APPType1 take bytes from the HEX list. The
            // packet count is total/64 rounded up, and the short last packet is filled with FF.
            // For total 130, the packets carry 64, 64 and 2 data bytes plus 62 FF, and the sum
            // covers only the 130 data bytes.
            try
            {
                mainCheck = 0;
                if (updateType != LEADType1 && updateType != APPType1)
                {
                    //读取文件内容
                    int fileEndFlnum = 0;
                    long mergeFileNum = 0;
                    int mergeTotal = total;
                    System.IO.FileStream fientRedStream = new System.IO.FileStream(mergeFile, System.IO.FileMode.Open);
                    System.IO.BinaryReader fientRedStmstream = new System.IO.BinaryReader(fientRedStream);

                    long writeNum = mergeFileNum;
                    int forNum = 0; //带发数量
                    int myCodeLength = 0;//每一带发数量
                    int singLength = 64;//协议要求 单次发送64字节
                    // Below 64 bytes, one packet carries everything. Otherwise each packet carries
                    // 64 bytes, plus one more packet for any remainder.
                    if (mergeTotal >= singLength)
                    {
                        forNum = mergeTotal / singLength;
                        if (mergeTotal % singLength != 0)
                        {
                            forNum++;
                        }
                        myCodeLength = singLength;
                    }
                    else
                    {
                        forNum = 1;
                        myCodeLength = mergeTotal;
                    }
                    byte[] btyt;
                    int btytNum = 0;//进度条计数器
                    byte[] nullBlankBtye = null;
                    byte[] readBytyt = null;
                    for (int isFor = 0; isFor < forNum; isFor++)
                    {
                        #region 空白字节byte[]
                        // True only for the last, partial packet; builds the FF filler for the
                        // bytes missing up to 64.
                        if (mergeTotal - fileEndFlnum > 0 && mergeTotal - fileEndFlnum < singLength)
                        {
                            myCodeLength = Convert.ToInt32(mergeTotal - fileEndFlnum);//发送剩余字节
                            if (myCodeLength < singLength)
                            {
                                nullBlankBtye = new byte[singLength - myCodeLength];
                                for (int i = 0; i < singLength - myCodeLength; i++)
                                {
                                    nullBlankBtye[i] = Convert.ToByte(System.Int16.Parse("FF", System.Globalization.NumberStyles.HexNumber));//发送64字节，不足补FF
                                }
                            }
                        }
                        #endregion
                        // Seeks to the byte after the last one sent, so each read starts where the
                        // previous packet ended.
                        fientRedStream.Seek(writeNum, System.IO.SeekOrigin.Begin);
                        btyt = new byte[singLength];
                        if (nullBlankBtye != null)
                        {
                            // For the partial packet the read returns fewer than 64 bytes, so they
                            // are copied into a zeroed 64-byte buffer before the filler is
                            // appended.
                            readBytyt = fientRedStmstream.ReadBytes(singLength);
                            for (int i = 0; i < readBytyt.Length; i++)
                            {
                                btyt[i] = readBytyt[i];
                            }
                        }
                        else
                        {
                            btyt = fientRedStmstream.ReadBytes(singLength);
                        }
                        // The sum is taken before the FF filler is added, and the zero tail adds
                        // nothing, so it covers data bytes only.
                        for (int i = 0; i < btyt.Length; i++)
                        {
                            mainCheck += Convert.ToInt32(btyt[i]);
                        }
                        if (nullBlankBtye != null)
                        {
                            for (int i = 0; i < nullBlankBtye.Length; i++)
                            {
                                btyt[myCodeLength + i] = nullBlankBtye[i];
                            }
                        }
                        usb.SpecifiedDevice.SendData(btyt);
                        fileEndFlnum += myCodeLength;
                        writeNum += myCodeLength;
                        btytNum++;
                        // Progress is capped at total; with total 130 and singlenum 64 the values
                        // are 64, 128 and then 130 instead of 192.
                        if (btytNum * singlenum > total)
                        {
                            SetTextMessage(total);
                        }
                        else
                        {
                            SetTextMessage(btytNum * singlenum);
                        }
                    }
                    // Closing the reader also closes the underlying FileStream.
                    fientRedStmstream.Close();
                }
                else if (updateType == LEADType1 || updateType == APPType1)
                {
                    //读取数据列表内容
                    int fileEndFlnum = 0;
                    int mergeTotal = total;
                    int forNum = 0; //带发数量
                    int myCodeLength = 0;//每一带发数量
                    int singLength = 64;//协议要求 单次发送64字节
                    // Same packet count and last-packet rule as the file branch, applied to the
                    // list length.
                    if (mergeTotal >= singLength)
                    {
                        forNum = mergeTotal / singLength;
                        if (mergeTotal % singLength != 0)
                        {
                            forNum++;
                        }
                        myCodeLength = singLength;
                    }
                    else
                    {
                        forNum = 1;
                        myCodeLength = mergeTotal;
                    }
                    byte[] btyt;
                    int btytNum = 0;//进度条计数器
                    byte[] nullBlankBtye = null;

                    for (int isFor = 0; isFor < forNum; isFor++)
                    {
                        #region 空白字节byte[]
                        if (mergeTotal - fileEndFlnum > 0 && mergeTotal - fileEndFlnum < singLength)
                        {
                            myCodeLength = Convert.ToInt32(mergeTotal - fileEndFlnum);
                            if (myCodeLength < singLength)
                            {
                                nullBlankBtye = new byte[singLength - myCodeLength];
                                for (int i = 0; i < singLength - myCodeLength; i++)
                                {
                                    nullBlankBtye[i] = Convert.ToByte(System.Int16.Parse("FF", System.Globalization.NumberStyles.HexNumber));//发送64字节，不足补FF
                                }
                            }
                        }
                        #endregion
                        btyt = new byte[singLength];
                        // Both arms read list[fileEndFlnum + i], copying this packet's slice of
                        // the HEX bytes.
                        for (int i = 0; i < myCodeLength; i++)
                        {
                            if (i == 0)
                            {
                                btyt[i] = Convert.ToByte(list[fileEndFlnum]);
                            }
                            else
                            {
                                btyt[i] = Convert.ToByte(list[i + fileEndFlnum]);
                            }
                        }
                        for (int i = 0; i < btyt.Length; i++)
                        {
                            // As in the file branch, the sum is taken before padding, so it covers
                            // the list bytes only.
                            mainCheck += btyt[i];
                        }
                        if (nullBlankBtye != null)
                        {
                            for (int i = 0; i < nullBlankBtye.Length; i++)
                            {
                                btyt[myCodeLength + i] = nullBlankBtye[i];
                            }
                        }
                        usb.SpecifiedDevice.SendData(btyt);
                        fileEndFlnum += myCodeLength;
                        btytNum++;
                        try
                        {
                            if (btytNum * singlenum > total)
                            {
                                SetTextMessage(total);
                            }
                            else
                            {
                                SetTextMessage(btytNum * singlenum);
                            }
                        }
                        catch (Exception e)
                        {
                            throw e;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #region   获取Firmware端发送的数据命令 --不变化命令头

        /// <summary>
        /// 获取Firmware端发送的数据命令 --不变化命令头
        /// </summary>
        /// <returns></returns>
        public byte[] AllCommand(int cmd, int address1, int address2)
        {
            try
            {
                // Builds an 18-byte frame: the command byte, the constant 14, then little-endian
                // address1, address2 and sign, then a 4-byte sum of the 14 bytes before it. For
                // cmd 5, address1 0x1000, address2 0x200 and sign 1, the sum is 5+14+16+2+1 = 38,
                // giving 26 00 00 00.
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                list.Add(cmd); list.Add(14);
                //地址
                byte[] pageNumByt = intToByteFour(address1);
                for (int i = 0; i < pageNumByt.Length; i++) list.Add(pageNumByt[i]);

                //地址
                byte[] pageNumByt2 = intToByteFour(address2);
                for (int i = 0; i < pageNumByt2.Length; i++) list.Add(pageNumByt2[i]);

                //标志
                byte[] pageNumByt3 = intToByteFour(sign);
                for (int i = 0; i < pageNumByt3.Length; i++) list.Add(pageNumByt3[i]);

                //校验
                int num = GetCheckList(list);
                byte[] cktByt = intToByteFour(num);
                for (int i = 0; i < cktByt.Length; i++) list.Add(cktByt[i]);

                byte[] newByt = new byte[list.Count];

                for (int i = 0; i < list.Count; i++)
                {
                    // Convert.ToByte throws OverflowException if cmd is outside 0..255, and that
                    // exception is rethrown.
                    newByt[i] = Convert.ToByte(list[i]);
                }
                return newByt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取校验码
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public int GetCheckList(System.Collections.ArrayList list)
        {
            // Adds every entry as an int, so a list holding both ints and bytes sums correctly.
            int num = 0;
            for (int i = 0; i < list.Count; i++)
            {
                num += Convert.ToInt32(list[i]);
            }
            return num;
        }
        public int GetCheck(byte[] aa)
        {
            // Sums all bytes except the last three; for arrays of three or fewer bytes the loop
            // does not run and 0 is returned.
            int num = 0;
            for (int i = 0; i < aa.Length - 3; i++)
            {
                num += aa[i];
            }
            return num;
        }
        /// <summary>
        /// 将int型数据转成byte[4]
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public byte[] intToByteFour(int i)
        {
            // Little-endian split: 0x12345678 becomes 78 56 34 12.
            byte[] abyte3 = new byte[4];
            abyte3[0] = (byte)((0xff & i));
            abyte3[1] = (byte)((0xff00 & i) >> 8);
            abyte3[2] = (byte)((0xff0000 & i) >> 16);
            // The uint mask makes this a long expression, so the top byte is also correct for
            // negative values; -1 gives FF here.
            abyte3[3] = (byte)((0xff000000 & i) >> 24);
            return abyte3;
        }
        #endregion

        /// <summary>
        /// 线程关闭
        /// </summary>
        /// <param name="thd"></param>
        /// <returns></returns>
        public bool CloseThread(Thread thd)
        {
            // Waits for thd to finish while pumping UI messages, then interrupts and aborts the
            // ended thread and returns true. The loop has no other exit, so the UI thread stays
            // here for as long as the worker runs. The pumping lets the worker's Invoke calls and
            // usb_OnDataRecieved proceed meanwhile.
            bool result = false;
            #region  mark

            bool isFor = false; bool boResult = false;
            while (!isFor)
            {
                result = thd.IsAlive;
                System.Windows.Forms.Application.DoEvents();
                if (!result || isFor)
                {
                    thd.Interrupt();
                    thd.Abort();
                    result = false;
                    break;
                }
            }
            boResult = !result;
            #endregion
            return boResult;
        }
        #endregion  firmware升级
        #region   InputBox函数，与VB中的Inputbox功能类似
        /// <summary>
        ///  InputBox函数，与VB中的Inputbox功能类似
        /// </summary>
        /// <param name="Hint">提示信息</param>
        /// <param name="Caption">窗口标题</param>
        /// <returns></returns>
        private System.Windows.Forms.DialogResult InputBox(string Hint, string Caption, bool type)
        {

            // Builds a modal message form whose width grows by 15 px per hint character, so a
            // 10-character hint gives 150 px. With type true, one centred 確定 button is shown. With
            // type false, Yes/No buttons record the choice in dr. Each button's DialogResult
            // closes the form.
            Form InputForm = new Form();                            //建立一个Form
            InputForm.MinimizeBox = false;                          //定义Form的属性，对四周边界进行定义
            InputForm.MaximizeBox = false;
            InputForm.ShowIcon = false;
            InputForm.ControlBox = true;
            InputForm.StartPosition = FormStartPosition.CenterParent;
            InputForm.FormBorderStyle = FormBorderStyle.FixedSingle;
            InputForm.Width = Hint.Length * 15;
            InputForm.Height = 100;
            InputForm.Text = Caption;


            Label PromptLabel = new Label();                        //建立一个Label控件
            PromptLabel.Parent = InputForm;                         //定义Label父类为Form
            PromptLabel.Text = Hint;                                //Label显示信息
            PromptLabel.Top = 10;                                   //定义Label的属性
            PromptLabel.Width = Hint.Length * 13;
            PromptLabel.AutoSize = true;
            // Centres the label using the width given above.
            PromptLabel.Left = (InputForm.Width / 2) - (PromptLabel.Width / 2);


            Button BtnOk = new Button();                            //定义Button按钮，为确定
            if (!type)
            {
                BtnOk.Left = (InputForm.Width / 2) - BtnOk.Width - 15;                    //设置Button位置
            }
            else
            {
                BtnOk.Left = (InputForm.Width / 2) - (BtnOk.Width / 2);                     //设置Button位置
            }
            BtnOk.Top = PromptLabel.Top + PromptLabel.Height + 10;  //设置Button位置
            BtnOk.Parent = InputForm;

            if (!type)
            {
                BtnOk.Text = "是(Y)";              //Button显示的文字
            }
            else
            {
                BtnOk.Text = "確定";              //Button显示的文字
            }
            BtnOk.DialogResult = DialogResult.Yes;                  //Button的最终返回值
            if (!type)
            {
                BtnOk.MouseClick += new MouseEventHandler(btnok_Click);//Button btn鼠标点击事件
            }

            if (!type)
            {
                Button BtnCancal = new Button();                        //同样建立一个Button。为取消按钮
                BtnCancal.Left = (InputForm.Width / 2) + 5;               //设置自身位置
                BtnCancal.Top = PromptLabel.Top + PromptLabel.Height + 10;
                BtnCancal.Parent = InputForm;
                BtnCancal.Text = "否(N)";
                BtnCancal.DialogResult = DialogResult.No;
                BtnCancal.MouseClick += new MouseEventHandler(btncancal_Click);
            }

            // The form's height is the button's bottom edge plus 50 px.
            InputForm.Height = BtnOk.Height + BtnOk.Top + 50;       //设置Form高度


            try
            {
                InputForm.ShowDialog();                             //打开Form（Modal模式）
            }
            catch (Exception msgr)
            {
                MessageBox.Show(msgr.Message);                      //出错则进行相应的处理
            }
            finally
            {
                InputForm.Dispose();                                //最终将Form释放
            }

            // With type true no handler is attached, so this returns the value left by an earlier
            // Yes/No dialog, or No initially.
            return dr;
        }
        private void btnok_Click(object sender, EventArgs e)           //btn点击事件，记录选择结果
        {
            dr = DialogResult.Yes;
        }
        private void btncancal_Click(object sender, EventArgs e)//btn点击事件，记录选择结果
        {
            dr = DialogResult.No;
        }
        #endregion

        #region 获取处理过的hex文件字节数组
        /// <summary>
        /// 获取处理过的hex文件字节数组
        /// </summary>
        /// <param name="file">hex文件路径</param>
        /// <returns></returns>
        public System.Collections.ArrayList GetHexToBin(string file)
        {
            // Converts an Intel HEX file into a flat byte list, filling address gaps with FF so
            // byte positions follow the addresses. The data hex of each record is collected as a
            // string. Type 01 ends reading, type 05 is skipped, type 04 may insert whole 64 KiB
            // blocks, and other records may insert a gap before their data. Errors are rethrown as
            // a plain Exception carrying only the message.
            System.Collections.ArrayList lo = new System.Collections.ArrayList();

            try
            {

                #region 把Hex文件转换成byte数组
                //定义缓存
                string sLine = "";
                System.Collections.ArrayList arrOut = new System.Collections.ArrayList(); //用于存储数据块字符串

                int tempRead = 1;
                int tempRead1 = 1;

                //扩展地址字符串及其数值
                string BFStr = "";
                string BFStr1 = "";
                int BFIntAdd = 0;
                int BFIntAdd1 = 0;

                //上一行与当前行的地址字符串
                string str3 = "";
                string strx0 = "";

                //上一行与当前行的数据字节数
                int bf_dz = 0;
                int bf_dz1 = 0;

                //上一行与当前行的地址数值
                int temp = 0;
                int temp1 = 0;

                string str1 = "";
                string strx00 = "";

                int bint = 1;//判断第一次

                //处理Hex文件数据块寻址问题
                System.IO.StreamReader stmRdLine = new System.IO.StreamReader(file);
                // Read consumes the leading ':' of each record, so sLine begins with the byte
                // count. Characters 0-1 are the count, 2-5 the address and 6-7 the type; data
                // starts at 8, and the last 2 are the checksum.
                while (stmRdLine.Read() > 0)
                {
                    sLine = stmRdLine.ReadLine();

                    //验证是否是数据还是地址或者是文件结束标志
                    string type = sLine.Substring(6, 2);//记录类型

                    if (type == "01")
                    {
                        break;
                    }
                    else if (type == "05")
                    {
                        continue;
                    }
                    else if (type == "04")
                    {
                        //扩展地址
                        str1 = sLine.Substring(8, 4);

                        // The first 04 record only sets the base; later ones compare the previous
                        // and new upper address values.
                        if (tempRead == 1)
                        {
                            BFStr = str1;
                            tempRead = 2;
                        }
                        else
                        {
                            BFStr = (BFStr1 == "") ? BFStr : BFStr1;
                            BFStr1 = str1;
                        }

                        //本扩展地址与上一个扩展地址不连续，则补FF
                        if (BFStr != "" && BFStr1 != "")
                        {
                            BFIntAdd = Convert.ToInt32(BFStr, 16);
                            BFIntAdd1 = Convert.ToInt32(BFStr1, 16);

                            if (BFIntAdd1 != (BFIntAdd + 1))
                            {
                                // Each missing upper value is a 64 KiB segment, added as 4096
                                // strings of 16 FF bytes; going from 0000 to 0002 adds 65536
                                // bytes.
                                int vv = (BFIntAdd1 - BFIntAdd - 1) * 4096;
                                for (int nn = 0; nn < vv; nn++)
                                {
                                    arrOut.Add("FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF");
                                }
                            }
                        }
                    }
                    else
                    {
                        //截取当前行的地址值
                        strx00 = sLine.Substring(2, 4);
                        // The first data record only stores its address and byte count. From the
                        // second on, str3 holds the previous record's address and strx0 the
                        // current one.
                        if (tempRead1 == 1)
                        {
                            str3 = strx00;
                            tempRead1 = 2;
                            bf_dz = Convert.ToInt32(sLine.Substring(0, 2), 16);//第一行的数据字节数
                        }
                        else
                        {
                            str3 = (strx0 == "") ? str3 : strx0;
                            strx0 = strx00;
                        }

                        //如果地址不连续，则补FF
                        if (str3 != "" && strx0 != "")
                        {
                            temp = Convert.ToInt32(str3, 16);
                            temp1 = Convert.ToInt32(strx0, 16);

                            //计算当前行的数据字节数
                            int a10 = Convert.ToInt32(sLine.Substring(0, 2), 16);
                            str1 = sLine.Substring(8, 4);

                            if (bint == 1)
                            {
                                bf_dz1 = a10;
                                bint = 2;
                            }
                            else
                            {
                                // bf_dz becomes the previous record's byte count and bf_dz1 the
                                // current one, so the expected step between addresses is the
                                // previous record's length.
                                bf_dz = (bf_dz1 == 0) ? bf_dz : bf_dz1;
                                bf_dz1 = a10;
                            }

                            if (bf_dz != 0 && (temp1 - temp) != bf_dz)
                            {
                                // Counts the bytes missing between the end of the previous record
                                // and this one, filled as 16-byte FF strings plus a remainder. A
                                // previous record at 0x0100 with 16 bytes and this one at 0x0118
                                // give 8 missing bytes, added as one string of eight FF. A
                                // backward jump, as after a new 04 segment, gives a negative count
                                // and adds nothing.
                                int upDate = (temp1 - temp - bf_dz);//缺少的字节数
                                int cont = upDate / 16;

                                if (upDate % 16 == 0)
                                {
                                    for (int da = 0; da < cont; da++)
                                    {
                                        arrOut.Add("FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF");
                                    }
                                }
                                else if (upDate > 16)
                                {
                                    for (int da = 0; da < cont; da++)
                                    {
                                        arrOut.Add("FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF");
                                    }
                                    int sheng = upDate - (16 * cont);
                                    string sbStr = "";
                                    for (int gg = 0; gg < sheng; gg++)
                                    {
                                        sbStr += "FF";
                                    }
                                    if (sbStr != "")
                                    {
                                        arrOut.Add(sbStr);
                                    }
                                }
                                else
                                {
                                    string sbStr = "";
                                    for (int gg = 0; gg < upDate; gg++)
                                    {
                                        sbStr += "FF";
                                    }
                                    if (sbStr != "")
                                    {
                                        arrOut.Add(sbStr);
                                    }

                                }
                            }
                        }
                        //截取当前行的数据
                        arrOut.Add(sLine.Substring(8, sLine.Length - 10));
                    }
                }
                //释放资源
                stmRdLine.Close();
                stmRdLine.Dispose();
                //每两个字符转换成一个字节
                foreach (string str in arrOut)
                {
                    // Each pair of hex characters becomes one byte, so the fill strings become
                    // 0xFF bytes.
                    for (int nn = 0; nn < str.Length; nn += 2)
                    {
                        lo.Add(Convert.ToByte(Int16.Parse(str.Substring(nn, 2), System.Globalization.NumberStyles.HexNumber)));
                    }
                }


                #endregion
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return lo;
        }
        #endregion
        #endregion
        /// <summary>
        /// 接受数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void usb_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {

            // Reports arrive off the UI thread and are re-invoked onto it, so only the UI thread
            // assigns recieveData while the worker polls it. The first byte of each report is
            // dropped, and a report needs at least one byte.
            if (this.InvokeRequired)
            {
                try
                {
                    DataRecievedEventHandler dataRecieventHandler = new DataRecievedEventHandler(usb_OnDataRecieved);
                    this.Invoke(dataRecieventHandler, new object[] { sender, args });
                }
                catch (Exception ex)
                {
                    if (language)
                    {
                        MessageBox.Show("接收数据出错", showmsg, MessageBoxButtons.OK);
                    }
                    else
                    {
                        InputBox("接收數據出錯", showmsg, true);
                    }
                }
            }
            else
            {
                recieveData = new byte[args.data.Length - 1];
                for (int i = 1; i < args.data.Length; i++)
                {
                    recieveData[i - 1] = args.data[i];
                }
            }
        }
        /// <summary>
        /// 设备移除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usb_OnDeviceRemoved(object sender, EventArgs e)
        {
            // Only a notification raised off the UI thread is forwarded, to
            // usb_OnSpecifiedDeviceRemoved, which disposes the device. One raised on the UI thread
            // does nothing here.
            if (this.InvokeRequired)
            {
                EventHandler eventHandler = new EventHandler(usb_OnSpecifiedDeviceRemoved);
                this.Invoke(eventHandler, new object[] { sender, e });
            }
        }

        /// <summary>
        /// 设备到达
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usb_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 设备移除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usb_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            // Disposes the device object the usb component holds.
            usb.SpecifiedDevice.Dispose();
        }

        private void usb_OnDeviceArrived(object sender, EventArgs e)
        {
        }


        private void USBHIDForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window ends the whole process at once, which also stops any background
            // stage thread; exceptions are ignored.
            try
            {
                Process.GetCurrentProcess().Kill();
                System.Environment.Exit(0);
            }
            catch (Exception ex)
            {
            }
        }

        private void usb_OnDataSend(object sender, EventArgs e)
        {

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks for confirmation; Yes closes the form and ends the process.
                string ss = "是否要退出升级？";
                if (!language)
                {
                    ss = "是否要退出升級？";
                }
                DialogResult ddk = MessageBox.Show(ss, showmsg, MessageBoxButtons.YesNo);
                if (ddk == DialogResult.Yes)
                {
                    base.Close();
                    Process.GetCurrentProcess().Kill();
                    System.Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 处理收到的通知消息
        /// </summary>
        /// <param name="m">传递过来的消息结构对象</param>
        protected override void WndProc(ref Message m)
        {
            // The usb component sees every window message first, which is how device arrival and
            // removal notifications reach it.
            this.usb.ParseMessages(ref m);//USB类解析消息
            base.WndProc(ref m);
        }
        /// <summary>
        /// 创建句柄时调用
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleCreated(EventArgs e)
        {
            // Registration needs the window handle, so it follows base.OnHandleCreated and is
            // repeated whenever a new handle is created.
            base.OnHandleCreated(e);
            this.usb.RegisterHandle(Handle);//注册设备通知
        }
        /// <summary>
        /// 清除资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which was passed to the usb component's
            // constructor, before the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
