/*
 * Saves a radio's 16 channel records and its main system settings as indented XML under an AT root
 * element, and loads them back into a DataApplication. save writes the channels through
 * saveChannelInfo and then the settings through saveSystemInfo. read walks every node, finds
 * elements by literal name and takes their attributes by position, so the attribute order written
 * by the save methods defines the file format. read fills a fresh DataApplication first and copies
 * into the caller's object only once the whole file has parsed and an AT element was seen.
 */
using System.IO;
using System.Xml;

namespace GardaNo._0.Data
{
    class FileTools
    {
        /// <summary>
        /// Name of the root element. read applies a file to dat only if an element with this name
        /// appears, so changing it makes files saved earlier load without effect.
        /// </summary>
        const string theNameOfCompany = "AT";
        #region ====写入一个文件的操作==========

        /// <summary>
        /// Slot 0 is the channel element name and slots 1 to 9 are the attribute names
        /// saveChannelInfo writes. read finds the element by the literal 信道数据 and ignores attribute
        /// names, so renaming slot 0 breaks loading but renaming the other slots does not.
        /// </summary>
        string[] nodeOfChannel = { "信道数据", 
                                        "信道号", "接收频率", "发射频率", "亚音解码", "亚音编码", "发射功率", 
                                        "宽窄带", "繁忙锁定","跳频", "可选信令", "PTTID", "倒频", "脱网", "繁忙锁定", "静噪模式", "压扩", "扰频","自动拨号存储"};
        /// <summary>
        /// Each group holds an element name followed by its attribute names. saveSystemInfo writes
        /// only group 0, and read finds that element by the literal 系统参数.
        /// </summary>
        string[][] nodeOfSystemInfo = {new string[]{"系统参数",
                                                        "静噪等级","语音播报", "提示音","超时时间","超时报警时间", "省电", "省电比率"},
                                            new string[]{"发射超时",
                                                        "超时时间","超时报警时间","超时恢复时间","超时再键时间"},
                                            new string[]{"声控配置信息",
                                                        "声控等级","声控延时"},
                                            new string[]{"信道扫描参数", 
                                                        "扫描优先类型", "优先信道", "回扫时间A", "回扫时间B", "接收恢复延迟时间", "发射恢复延迟时间", "扫描返回类型"},
                                            new string[]{"可编程按键", 
                                                        "可编程按键1_短按", "可编程按键1_长按", "可编程按键2_短按", "可编程按键2_长按"},
                                            new string[]{"嵌入信息",
                                                        "信息"}};
        string[][] nodeOfOthers = {new string[]{"DTMF编码",
                                                    "DTMF发码速率", "DTMF预载波时间", "首位数码时间", "首位数码延迟"},
                                        new string[]{"DTMF解码",
                                                    "遥毙类型", "自动应答", "组呼码", "自动复位时间", "ID码", "上线码", "下线码", "遥毙码"},
                                        new string[]{"自动拨号存储器",
                                                    "存储器1", "存储器2", "存储器3", "存储器4", "存储器5", "存储器6", "存储器7", "存储器8"}};

        /// <summary>
        /// Returns true only if every write succeeds. Any exception, such as dat holding fewer than
        /// 16 channels, is swallowed and yields false. CloseOutput keeps its default, so closing
        /// the writer leaves the caller's stream open.
        /// </summary>
        public bool save(Stream path, DataApplication dat)
        {
            bool b = false;
            XmlWriterSettings xWriSet = new XmlWriterSettings();
            xWriSet.Indent = true;
            xWriSet.NewLineOnAttributes = true;
            XmlWriter xWri = XmlWriter.Create(path, xWriSet);
            try
            {
                xWri.WriteStartDocument();
                // The root element is never ended explicitly; it is still open when Close runs
                // below, which finishes the document.
                xWri.WriteStartElement(theNameOfCompany);
                saveChannelInfo(xWri, dat.dataChannelInfor);
                saveSystemInfo(xWri, dat.dataSysInfor);
                b = true;
            }
            catch
            {
                b = false;
            }
            xWri.Close();
            return b;
        }
        // 保存多信道信息
        private void saveChannelInfo(XmlWriter xWri, DataChannelInfo[] dat)
        {
            xWri.WriteStartElement("信道参数列表");
            // Exactly 16 channels are written, matching the 16 that read copies back, so dat needs
            // at least that many entries.
            for (int i = 0; i < 16; i++)
            {
                xWri.WriteStartElement(nodeOfChannel[0]);
                // These nine attributes must stay in this order: read takes ChannelID from
                // position 0 through JmpFreq at position 8.
                xWri.WriteAttributeString(nodeOfChannel[1], dat[i].ChannelID);
                xWri.WriteAttributeString(nodeOfChannel[2], dat[i].RxFreq);
                xWri.WriteAttributeString(nodeOfChannel[3], dat[i].TxFreq);
                xWri.WriteAttributeString(nodeOfChannel[4], dat[i].RxCtsDcs.ToString());
                xWri.WriteAttributeString(nodeOfChannel[5], dat[i].TxCtsDcs.ToString());
                xWri.WriteAttributeString(nodeOfChannel[6], dat[i].PowerMode.ToString());
                xWri.WriteAttributeString(nodeOfChannel[7], dat[i].BandWide.ToString());
                xWri.WriteAttributeString(nodeOfChannel[8], dat[i].BusyLock.ToString());
                xWri.WriteAttributeString(nodeOfChannel[9], dat[i].JmpFreq.ToString());
                xWri.WriteEndElement();
            }
            xWri.WriteEndElement();
        }
        // 保存系统参数信息
        private void saveSystemInfo(XmlWriter xWri, DataSystemInfo dat)
        {
            xWri.WriteStartElement("系统参数配置信息");
            // read ignores the container element above and picks this element out by name.
            xWri.WriteStartElement(nodeOfSystemInfo[0][0]);
            xWri.WriteAttributeString(nodeOfSystemInfo[0][1], dat.Sql.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][2], dat.Voice.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][3], dat.Beep.ToString());
            // read maps attributes by position, not by name, so ToT, Save and TOTAlarm must keep
            // slots 3 to 5, each under its own name.
            xWri.WriteAttributeString(nodeOfSystemInfo[0][4], dat.ToT.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][6], dat.Save.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][5], dat.TOTAlarm.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][7], dat.SaveRatio.ToString());
            xWri.WriteEndElement();
            xWri.WriteEndElement();
        }
        #endregion

        #region ====读取一个文件操作==========
        /// <summary>
        /// Returns false and leaves dat unchanged when the file cannot be opened or parsed, or when
        /// an integer attribute is missing or fails to parse. It also returns true when no AT
        /// element appears, and in that case dat is not changed either.
        /// </summary>
        public bool read(string path, DataApplication dat)
        {
            // Values are parsed into this scratch object so that a failure partway through never
            // leaves dat half overwritten.
            DataApplication temp = new DataApplication();
            XmlReader xReader = null;
            try
            {
                // i counts channel elements in document order, so the n-th element fills slot n-1
                // whatever its ChannelID says.
                int i = 0;
                bool b = false;
                xReader = XmlReader.Create(path);
                string node;
                // Every node is matched by name, end tags included. The AT end tag only sets b
                // again. Elements that carry only attributes are written self-closed by save, so
                // each channel is counted once.
                while (xReader.Read())
                {
                    node = xReader.Name;
                    switch (node)
                    {
                        case theNameOfCompany:
                            b = true;
                            break;
                        case "信道数据":
                            // Attributes are read by position. The first five stay strings; the
                            // last four must parse as int, or the catch returns false.
                            temp.dataChannelInfor[i].ChannelID = xReader.GetAttribute(0);
                            temp.dataChannelInfor[i].RxFreq = xReader.GetAttribute(1);
                            temp.dataChannelInfor[i].TxFreq = xReader.GetAttribute(2);
                            temp.dataChannelInfor[i].RxCtsDcs = xReader.GetAttribute(3);
                            temp.dataChannelInfor[i].TxCtsDcs = xReader.GetAttribute(4);
                            temp.dataChannelInfor[i].PowerMode = int.Parse(xReader.GetAttribute(5));
                            temp.dataChannelInfor[i].BandWide = int.Parse(xReader.GetAttribute(6));
                            temp.dataChannelInfor[i].BusyLock = int.Parse(xReader.GetAttribute(7));
                            temp.dataChannelInfor[i].JmpFreq = int.Parse(xReader.GetAttribute(8));
                            i++;
                            break;
                        case "系统参数":
                            temp.dataSysInfor.Sql = int.Parse(xReader.GetAttribute(0));
                            temp.dataSysInfor.Voice = int.Parse(xReader.GetAttribute(1));
                            temp.dataSysInfor.Beep = int.Parse(xReader.GetAttribute(2));
                            temp.dataSysInfor.ToT = int.Parse(xReader.GetAttribute(3));
                            temp.dataSysInfor.Save = int.Parse(xReader.GetAttribute(4));
                            temp.dataSysInfor.TOTAlarm = int.Parse(xReader.GetAttribute(5));
                            temp.dataSysInfor.SaveRatio = int.Parse(xReader.GetAttribute(6));
                            break;
                    }
                }
                xReader.Close();
                // Only a file that contained the AT element is applied; otherwise dat keeps its
                // current values.
                if (b == true)
                {
                    // All 16 slots are copied even when the file held fewer channels. For example,
                    // a file with 10 channels resets slots 10 to 15 to whatever a new
                    // DataApplication holds.
                    for (int j = 0; j < 16; j++)
                    {
                        dat.dataChannelInfor[j].ChannelID = temp.dataChannelInfor[j].ChannelID;
                        dat.dataChannelInfor[j].RxFreq = temp.dataChannelInfor[j].RxFreq;
                        dat.dataChannelInfor[j].TxFreq = temp.dataChannelInfor[j].TxFreq;
                        dat.dataChannelInfor[j].RxCtsDcs = temp.dataChannelInfor[j].RxCtsDcs;
                        dat.dataChannelInfor[j].TxCtsDcs = temp.dataChannelInfor[j].TxCtsDcs;
                        dat.dataChannelInfor[j].PowerMode = temp.dataChannelInfor[j].PowerMode;
                        dat.dataChannelInfor[j].BandWide = temp.dataChannelInfor[j].BandWide;
                        dat.dataChannelInfor[j].BusyLock = temp.dataChannelInfor[j].BusyLock;
                        dat.dataChannelInfor[j].JmpFreq = temp.dataChannelInfor[j].JmpFreq;
                    }
                    dat.dataSysInfor.Sql = temp.dataSysInfor.Sql;
                    dat.dataSysInfor.Voice = temp.dataSysInfor.Voice;
                    dat.dataSysInfor.Beep = temp.dataSysInfor.Beep;
                    dat.dataSysInfor.SaveRatio = temp.dataSysInfor.SaveRatio;
                    dat.dataSysInfor.Save = temp.dataSysInfor.Save;
                    dat.dataSysInfor.ToT = temp.dataSysInfor.ToT;
                    dat.dataSysInfor.TOTAlarm = temp.dataSysInfor.TOTAlarm;
                }
                return true;
            }
            catch
            {
                // The exception may have skipped the Close above, so the reader is closed here
                // too.
                if (xReader != null)
                    xReader.Close();
                return false;
            }
        }
        #endregion
    }
}
