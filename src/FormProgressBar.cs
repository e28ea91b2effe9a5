/*
 * Runs one read or write session with the radio over a serial port while a progress bar counts its
 * frames. When the form is shown, its Text selects the direction and memory regions. A write first
 * encodes the application data into the image array, and then the BackgroundWorker opens the port
 * and exchanges frames block by block. Reads fill the same image from the replies. When the worker
 * ends, a successful read is decoded back into the application data on the UI thread, and any
 * failure shows a message and closes with Cancel. The fields regions, write and image are set
 * before RunWorkerAsync and are then used on the worker thread.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using GardaNo._0.Data;

namespace GardaNo._0
{
    /// <summary>
    /// 与对讲机通讯的进度界面。
    /// Every frame, either way, is STX, command, payload length, payload and a checksum, the low
    /// byte of the sum of command, length and payload. The radio answers each frame with a frame
    /// of the same command. A session is the handshake (model 'M', password 'P'), block reads 'R'
    /// or writes 'W' of the radio's memory, and the end 'E'.
    /// </summary>
    public partial class FormProgressBar : Form
    {
        /// <summary>
        /// EncodeImage reads from this object and DecodeImage writes into it. They use its 16-entry
        /// dataChannelInfor, dataSysInfor and dataTune.
        /// </summary>
        public DataApplication appData = null;
        /// <summary>
        /// Only worker_DoWork reads this, so callers must set it before the form is shown.
        /// </summary>
        public string portName = null;

        private const byte STX = 0xA5;
        private const string MODEL = "GN-UV16";
        /// <summary>
        /// The radio's memory: 16 channels of 20 bytes, the system parameters in FileTools' order,
        /// the tuning data in the .atx5 field order, the password (ASCII padded with zeros, all
        /// zeros for none) and the battery reading.
        /// </summary>
        private const int ADDR_CHANNEL = 0x0000;
        /// <summary>
        /// Channel layout: RX frequency at +0 and TX frequency at +3, RX tone at +6 and TX tone at
        /// +11 (5 ASCII bytes each), then power, bandwidth, busy lock and JmpFreq at +16 to +19.
        /// </summary>
        private const int CHANNEL_SIZE = 20;
        private const int ADDR_SYSTEM = 0x0200;
        private const int SYSTEM_SIZE = 7;
        private const int ADDR_TUNE = 0x0300;
        private const int TUNE_SIZE = 80;
        private const int ADDR_PWD = 0x0400;
        private const int PWD_SIZE = 16;
        private const int ADDR_BATTERY = 0x0410;
        /// <summary>
        /// The largest block per 'R' or 'W' frame. For example, the 320-byte channel region goes
        /// out as five 64-byte blocks.
        /// </summary>
        private const int BLOCK = 64;

        /// <summary>
        /// Offsets in this array equal radio memory addresses, so block addresses copy straight in
        /// and out. 0x420 bytes reach past the battery byte at 0x410.
        /// </summary>
        private byte[] image = new byte[0x420];
        /// <summary>
        /// The memory regions that the direction reads or writes, each {address, length}.
        /// </summary>
        private int[][] regions;
        /// <summary>
        /// Set only in FormProgressBar_Shown. It chooses 'W' or 'R' frames and decides whether a
        /// refused password ends the session.
        /// </summary>
        private bool write;
        /// <summary>
        /// Counts answered frames across the session. Each count is reported as the progress value.
        /// </summary>
        private int frames = 0;

        public FormProgressBar(DataApplication data)
        {
            InitializeComponent();
            appData = data;
        }

        /// <summary>
        /// The callers name the direction through the Text they set.
        /// </summary>
        private WRIFREQ_DIR DirectionOf(string text)
        {
            // Any Text not listed here falls back to a plain read.
            switch (text)
            {
                case "写频":
                case "Write":
                    return WRIFREQ_DIR.DIR_WRITE;
                case "读数据":
                    return WRIFREQ_DIR.DIR_READ_TUNE;
                case "写数据":
                    return WRIFREQ_DIR.DIR_WRITE_TUNE;
                case "读状态":
                    return WRIFREQ_DIR.DIR_READ_STA;
                case "写全部数据":
                    return WRIFREQ_DIR.DIR_WRITE_ALL;
                case "写密码":
                case "Write Password":
                    return WRIFREQ_DIR.DIR_WRITE_PWD;
                default:
                    return WRIFREQ_DIR.DIR_READ;
            }
        }

        private void FormProgressBar_Shown(object sender, EventArgs e)
        {
            // Each region is {start address, byte count}. Because DecodeImage switches on the
            // start address, every region must keep its start.
            int[] channel = { ADDR_CHANNEL, 16 * CHANNEL_SIZE };
            int[] system = { ADDR_SYSTEM, SYSTEM_SIZE };
            int[] tune = { ADDR_TUNE, TUNE_SIZE };
            int[] pwd = { ADDR_PWD, PWD_SIZE };
            switch (DirectionOf(this.Text))
            {
                case WRIFREQ_DIR.DIR_READ:
                    regions = new int[][] { channel, system };
                    break;
                case WRIFREQ_DIR.DIR_WRITE:
                    // The password region is added only when FormSetPwd.wPwdFlg is set.
                    regions = FormSetPwd.wPwdFlg ? new int[][] { channel, system, pwd } : new int[][] { channel, system };
                    write = true;
                    break;
                case WRIFREQ_DIR.DIR_READ_TUNE:
                    regions = new int[][] { tune };
                    break;
                case WRIFREQ_DIR.DIR_WRITE_TUNE:
                    regions = new int[][] { tune };
                    write = true;
                    break;
                case WRIFREQ_DIR.DIR_READ_STA:
                    regions = new int[][] { new int[] { ADDR_BATTERY, 1 } };
                    break;
                case WRIFREQ_DIR.DIR_WRITE_ALL:
                    regions = new int[][] { channel, system, tune };
                    write = true;
                    break;
                // This branch is reached only by DIR_WRITE_PWD, the one direction DirectionOf
                // returns that no case above names.
                default:
                    regions = new int[][] { pwd };
                    write = true;
                    break;
            }
            if (write)
            {
                // The image is encoded here, on the UI thread, before the worker starts, so the
                // worker only reads it.
                EncodeImage();
            }
            // Two handshake frames, one frame a block, and the end frame.
            int count = 3;
            foreach (int[] region in regions)
            {
                // Ceiling division gives blocks per region. A plain read gives 3 + 5 (320 bytes) +
                // 1 (7 bytes) = 9, which matches the 9 frames Exchange reports.
                count += (region[1] + BLOCK - 1) / BLOCK;
            }
            progressBar.Maximum = count;
            worker.RunWorkerAsync();
        }

        #region ====通讯==========
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The using block closes the port even when Communicate throws.
                using (SerialPort port = new SerialPort(portName, 9600))
                {
                    port.ReadTimeout = 1000;
                    port.WriteTimeout = 1000;
                    port.Open();
                    // Stale input is dropped so that the first bytes read belong to the answer to
                    // 'M'.
                    port.DiscardInBuffer();
                    e.Result = Communicate(port);
                }
            }
            catch (InvalidDataException)
            {
                // Raised by Exchange or Communicate when a reply's header, length, checksum or
                // echoed block head does not match.
                e.Result = RESULT_STATE.ILLEGAL_DATA;
            }
            catch (Exception)
            {
                // No answer in time, or a port that cannot be opened.
                e.Result = RESULT_STATE.FAIL;
            }
        }

        private RESULT_STATE Communicate(SerialPort port)
        {
            // replyLen -1 accepts a model string of any length. The string must match MODEL
            // exactly.
            if (Encoding.ASCII.GetString(Exchange(port, 'M', new byte[0], -1)) != MODEL)
            {
                return RESULT_STATE.ILLEAGE_MODEL;
            }
            // A radio that holds a password answers 0 unless it is matched, and then refuses to
            // be read; it can still be written.
            byte[] unlocked = Exchange(port, 'P', Encoding.ASCII.GetBytes(FormSetPwd.newPwd), 1);
            // A write continues even when the radio answers something other than 1.
            if (unlocked[0] != 1 && !write)
            {
                return RESULT_STATE.ILLEAGE_PWD;
            }
            foreach (int[] region in regions)
            {
                for (int addr = region[0]; addr < region[0] + region[1]; addr += BLOCK)
                {
                    // The last block of a region is shorter. The 7-byte system region gives n =
                    // min(64, 7) = 7.
                    int n = Math.Min(BLOCK, region[0] + region[1] - addr);
                    // The address is sent high byte first, then the length. Address 0x0200 with 7
                    // bytes gives 02 00 07.
                    byte[] head = { (byte)(addr >> 8), (byte)addr, (byte)n };
                    byte[] reply;
                    if (write)
                    {
                        // The write payload is the 3-byte head followed by n bytes of the image.
                        // The radio answers with the 3-byte head alone.
                        byte[] payload = new byte[3 + n];
                        head.CopyTo(payload, 0);
                        Array.Copy(image, addr, payload, 3, n);
                        reply = Exchange(port, 'W', payload, 3);
                    }
                    else
                    {
                        // A read reply is the echoed head followed by the n data bytes, which are
                        // copied to the same address in the image.
                        reply = Exchange(port, 'R', head, 3 + n);
                        Array.Copy(reply, 3, image, addr, n);
                    }
                    // The reply starts with the block's address and length.
                    if (reply[0] != head[0] || reply[1] != head[1] || reply[2] != head[2])
                    {
                        throw new InvalidDataException();
                    }
                }
            }
            // The end frame carries no payload and must be answered with an empty one.
            Exchange(port, 'E', new byte[0], 0);
            return RESULT_STATE.SUCCESS;
        }

        /// <summary>
        /// Sends one frame and returns the payload of the answer, which must have the same
        /// command, replyLen bytes (any length when replyLen is -1) and a right checksum.
        /// </summary>
        private byte[] Exchange(SerialPort port, char cmd, byte[] payload, int replyLen)
        {
            // The frame adds STX, command, length and checksum around the payload. For 'M' with no
            // payload this gives A5 4D 00 4D.
            byte[] frame = new byte[payload.Length + 4];
            frame[0] = STX;
            frame[1] = (byte)cmd;
            frame[2] = (byte)payload.Length;
            payload.CopyTo(frame, 3);
            // The sum starts at frame[1], so it covers the command, length and payload but not
            // STX.
            frame[frame.Length - 1] = Checksum(frame, 1, payload.Length + 2);
            port.Write(frame, 0, frame.Length);
            byte[] head = ReadExact(port, 3);
            // The reply must start with STX and echo the command. Its length byte is checked only
            // when replyLen is 0 or more.
            if (head[0] != STX || head[1] != frame[1] || (replyLen >= 0 && head[2] != replyLen))
            {
                throw new InvalidDataException();
            }
            // Reads the payload and its trailing checksum together, which is head[2] + 1 bytes.
            byte[] body = ReadExact(port, head[2] + 1);
            // The expected checksum is the byte sum of the reply's command, length and payload,
            // matching the rule used for sent frames.
            if (body[head[2]] != (byte)(Checksum(head, 1, 2) + Checksum(body, 0, head[2])))
            {
                throw new InvalidDataException();
            }
            // Progress is reported only after a reply passes every check. ReportProgress delivers
            // the value to worker_ProgressChanged.
            worker.ReportProgress(++frames);
            // Drops the checksum byte so callers get the payload only.
            Array.Resize(ref body, head[2]);
            return body;
        }

        private static byte[] ReadExact(SerialPort port, int count)
        {
            byte[] buffer = new byte[count];
            // Read throws TimeoutException when nothing comes within ReadTimeout.
            for (int got = 0; got < count; )
            {
                // Read can return fewer bytes than asked, so the loop continues until count bytes
                // have arrived.
                got += port.Read(buffer, got, count - got);
            }
            return buffer;
        }

        private static byte Checksum(byte[] dat, int start, int count)
        {
            int sum = 0;
            for (int i = start; i < start + count; i++)
            {
                sum += dat[i];
            }
            // Overflow past 255 is dropped by the cast. For example, 0x4D + 0xC0 = 0x10D becomes
            // 0x0D.
            return (byte)sum;
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage carries a frame count here, not a percentage. The clamp keeps
            // Value within Maximum, because ProgressBar throws above it.
            progressBar.Value = Math.Min(e.ProgressPercentage, progressBar.Maximum);
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // worker_DoWork always sets Result, including in both catch branches, so this cast has
            // a value.
            RESULT_STATE result = (RESULT_STATE)e.Result;
            if (result == RESULT_STATE.SUCCESS)
            {
                if (!write)
                {
                    // Decoding runs here on the UI thread, after the port is closed. Only the
                    // regions just read are decoded.
                    DecodeImage();
                }
                this.DialogResult = DialogResult.OK;
                return;
            }
            // Indexed by RESULT_STATE: ILLEGAL_DATA, ILLEAGE_MODEL, ILLEAGE_PWD, FAIL.
            string[] chinese = { "", "数据错误!", "机型不符!", "密码错误!", "对讲机无应答!" };
            string[] english = { "", "Bad data from the radio!", "Wrong radio model!", "Wrong password!", "No answer from the radio!" };
            // The message is picked by the numeric value of result. Index 0 holds an empty string.
            MessageBox.Show(FormMain.lang == "Chinese" ? chinese[(int)result] : english[(int)result]);
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region ====数据转换==========
        private void EncodeImage()
        {
            // The whole image is encoded even when only some regions will be written. Unwritten
            // regions are never sent.
            for (int i = 0; i < 16; i++)
            {
                DataChannelInfo channel = appData.dataChannelInfor[i];
                int o = ADDR_CHANNEL + i * CHANNEL_SIZE;
                // caculateFreqForTx gives the bytes that caculateFreq turns back into a frequency
                // when reading.
                FormModifyMM.caculateFreqForTx(channel.RxFreq).CopyTo(image, o);
                FormModifyMM.caculateFreqForTx(channel.TxFreq).CopyTo(image, o + 3);
                PutText(channel.RxCtsDcs, o + 6, 5);
                PutText(channel.TxCtsDcs, o + 11, 5);
                image[o + 16] = (byte)channel.PowerMode;
                image[o + 17] = (byte)channel.BandWide;
                image[o + 18] = (byte)channel.BusyLock;
                image[o + 19] = (byte)channel.JmpFreq;
            }
            DataSystemInfo sys = appData.dataSysInfor;
            image[ADDR_SYSTEM] = (byte)sys.Sql;
            image[ADDR_SYSTEM + 1] = (byte)sys.Voice;
            image[ADDR_SYSTEM + 2] = (byte)sys.Beep;
            image[ADDR_SYSTEM + 3] = (byte)sys.ToT;
            image[ADDR_SYSTEM + 4] = (byte)sys.Save;
            image[ADDR_SYSTEM + 5] = (byte)sys.TOTAlarm;
            image[ADDR_SYSTEM + 6] = (byte)sys.SaveRatio;
            // Exactly TUNE_SIZE bytes are taken from the TuneToBytes output.
            Array.Copy(FormModifyMM.TuneToBytes(appData), 0, image, ADDR_TUNE, TUNE_SIZE);
            // The password field stays zero when newPwd is null or empty.
            PutText(FormSetPwd.newPwd, ADDR_PWD, PWD_SIZE);
        }

        private void DecodeImage()
        {
            foreach (int[] region in regions)
            {
                // Regions are recognised by their start address. The password region has no case
                // and is never decoded.
                switch (region[0])
                {
                    case ADDR_CHANNEL:
                        for (int i = 0; i < 16; i++)
                        {
                            DataChannelInfo channel = appData.dataChannelInfor[i];
                            int o = ADDR_CHANNEL + i * CHANNEL_SIZE;
                            // Channel IDs are set to 1 through 16 in image order.
                            channel.ChannelID = (i + 1).ToString();
                            channel.RxFreq = FormModifyMM.caculateFreq(Slice(o, 3));
                            channel.TxFreq = FormModifyMM.caculateFreq(Slice(o + 3, 3));
                            // Removes the zero padding PutText leaves in short tone fields.
                            channel.RxCtsDcs = Encoding.ASCII.GetString(image, o + 6, 5).TrimEnd('\0');
                            channel.TxCtsDcs = Encoding.ASCII.GetString(image, o + 11, 5).TrimEnd('\0');
                            channel.PowerMode = image[o + 16];
                            channel.BandWide = image[o + 17];
                            channel.BusyLock = image[o + 18];
                            channel.JmpFreq = image[o + 19];
                        }
                        break;
                    case ADDR_SYSTEM:
                        DataSystemInfo sys = appData.dataSysInfor;
                        sys.Sql = image[ADDR_SYSTEM];
                        sys.Voice = image[ADDR_SYSTEM + 1];
                        sys.Beep = image[ADDR_SYSTEM + 2];
                        sys.ToT = image[ADDR_SYSTEM + 3];
                        sys.Save = image[ADDR_SYSTEM + 4];
                        sys.TOTAlarm = image[ADDR_SYSTEM + 5];
                        sys.SaveRatio = image[ADDR_SYSTEM + 6];
                        break;
                    case ADDR_TUNE:
                        DecodeTune(Slice(ADDR_TUNE, TUNE_SIZE), appData.dataTune);
                        break;
                    case ADDR_BATTERY:
                        FormModifyMM.BatVal = image[ADDR_BATTERY];
                        break;
                }
            }
        }

        /// <summary>
        /// The reverse of FormModifyMM.TuneToBytes, offset for offset.
        /// </summary>
        private static void DecodeTune(byte[] b, DataTune t)
        {
            // 16-bit values are stored high byte first. For example, b[0] = 0x12 and b[1] = 0x34
            // give 0x1234 = 4660.
            t.Freq0 = (b[0] << 8) + b[1];
            t.Freq1 = (b[2] << 8) + b[3];
            t.Freq2 = (b[4] << 8) + b[5];
            t.Freq3 = (b[6] << 8) + b[7];
            t.Freq4 = (b[8] << 8) + b[9];
            t.Powh0 = b[10];
            t.Powh1 = b[11];
            t.Powh2 = b[12];
            t.Powh3 = b[13];
            t.Powh4 = b[14];
            t.Powl0 = b[15];
            t.Powl1 = b[16];
            t.Powl2 = b[17];
            t.Powl3 = b[18];
            t.Powl4 = b[19];
            // Bytes 20 to 22 are a 3-byte frequency in the same form as the channel frequencies.
            t.Oldfreq = FormModifyMM.caculateFreq(new byte[] { b[20], b[21], b[22] });
            t.Lowvol = b[23];
            t.Txlowvol = b[24];
            t.Freqbias0 = (b[25] << 8) + b[26];
            t.Freqbias1 = (b[27] << 8) + b[28];
            t.Freqbias2 = (b[29] << 8) + b[30];
            t.Ctcbias = b[31];
            t.Dcsbias = b[32];
            t.Micgain = b[33];
            t.Pgagain = b[34];
            t.Sq1 = b[35];
            t.Sq5 = b[36];
            t.Sq9 = b[37];
            t.ZaoshenW = b[38];
            t.ZaoshenN = b[39];
            t.RxtiaozhiW = b[40];
            t.RxtiaozhiN = b[41];
            t.Ruochangqiang = b[42];
            t.Ruozaoshen = b[43];
            t.Modubit = b[44];
            t.Rsingalbit = b[45];
            t.Sqlw0 = b[46];
            t.Sqlw1 = b[47];
            t.Sqlw2 = b[48];
            t.Sqlw3 = b[49];
            t.Sqlw4 = b[50];
            t.Sqlw5 = b[51];
            t.Sqlw6 = b[52];
            t.Sqlw7 = b[53];
            t.Sqlw8 = b[54];
            t.Sqln0 = b[55];
            t.Sqln1 = b[56];
            t.Sqln2 = b[57];
            t.Sqln3 = b[58];
            t.Sqln4 = b[59];
            t.Sqln5 = b[60];
            t.Sqln6 = b[61];
            t.Sqln7 = b[62];
            t.Sqln8 = b[63];
            t.Oscfreq = b[64];
            t.Rdavolumn1 = b[65];
            t.Rdavolumn2 = b[66];
            t.Rdavolumn3 = b[67];
            t.Rdavolumn4 = b[68];
            t.Rdavolumn5 = b[69];
            t.Rdavolumn6 = b[70];
            t.Rdavolumn7 = b[71];
            t.Rdavolumn8 = b[72];
            t.Lowclose = b[73];
            t.Sqlw9 = b[74];
            t.Sqlw10 = b[75];
            t.Sqlw11 = b[76];
            t.Sqln9 = b[77];
            t.Sqln10 = b[78];
            t.Sqln11 = b[79];
        }

        private byte[] Slice(int offset, int count)
        {
            byte[] part = new byte[count];
            // Returns a copy, so the caller can keep it without being affected by later changes to
            // image.
            Array.Copy(image, offset, part, 0, count);
            return part;
        }

        /// <summary>
        /// ASCII text into a field of the image, cut to its length; the rest stays zero.
        /// </summary>
        private void PutText(string text, int offset, int count)
        {
            // Null is treated as empty, which writes nothing.
            byte[] dat = Encoding.ASCII.GetBytes(text ?? "");
            // Text longer than the field is cut. Shorter text leaves the rest of the field as it
            // was, which is zero in a fresh image.
            Array.Copy(dat, 0, image, offset, Math.Min(dat.Length, count));
        }
        #endregion
    }
}
