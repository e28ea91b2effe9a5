/*
 * Moves the tuning data of this form between the radio on the serial port and .atx5 files on disk.
 * The read-status and write-all buttons each hand the shared bufForDat to a modal FormProgressBar
 * dialog on FormMain.portName and report success when it returns OK; after a status read the
 * static BatVal is shown. Saving turns bufForDat.dataTune into a fixed 256-byte record through
 * TuneToBytes. Loading reads such a file and copies each byte into a control by the same fixed
 * offsets, so the two methods must keep one layout. The Oldfreq text and its three raw bytes are
 * converted both ways by caculateFreqForTx and caculateFreq.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;

namespace GardaNo._0
{
    public partial class FormModifyMM : Form
    {
        /// <summary>
        /// Shown in txt_CurBatVol after a successful status read; this file only reads it, apart
        /// from its initializer.
        /// </summary>
        public static int BatVal = 0;

        #region 读状态
        /// <summary>
        /// Runs a status read through the progress dialog and, on OK, displays BatVal as text.
        /// </summary>
        private void btn_ReadStatus_Click(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();
            // Needs a chosen port name and at least one port on the machine, but does not check
            // that the name is among them; if either test fails the click does nothing and shows
            // no message.
            if (FormMain.portName != null && ports.Length > 0)
            {
                FormProgressBar formP = new FormProgressBar(bufForDat);
                formP.Text = "读状态";
                formP.portName = FormMain.portName;
                // Only an OK result counts as success; any other result skips the message and the
                // battery display.
                if (DialogResult.OK == formP.ShowDialog())
                {
                    MessageBox.Show("成功", "提示", MessageBoxButtons.OK);
                    this.txt_CurBatVol.Text = BatVal.ToString();
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here on both the OK and non-OK paths.
                formP.Dispose();
            }
        }
        #endregion

        #region 写全部数据
        /// <summary>
        /// Same sequence as the status read: the dialog is built with the same arguments, and only
        /// its title and the success message differ.
        /// </summary>
        private void btn_WriteAll_Click(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();
            if (FormMain.portName != null && ports.Length > 0)
            {
                FormProgressBar formP = new FormProgressBar(bufForDat);
                formP.Text = "写全部数据";
                formP.portName = FormMain.portName;
                if (DialogResult.OK == formP.ShowDialog())
                {
                    MessageBox.Show("写数据成功！", "提示", MessageBoxButtons.OK);
                }
                formP.Dispose();
            }
        }
        #endregion

        #region 全部保存/读取
        private void btn_Save_Click(object sender, EventArgs e)
        {
            SaveFileBtnEvt();
        }
        private void btn_Open_Click(object sender, EventArgs e)
        {
            DisplayOpenFile();
        }
        #endregion

        #region 私有成员函数定义
        /// <summary>
        /// Turns a frequency text in MHz into three raw bytes. It parses with the invariant
        /// culture, so "438.5" works whatever the system locale, and any parse failure, including
        /// null, yields three zero bytes.
        /// </summary>
        internal static byte[] caculateFreqForTx(string freq)
        {
            UInt32 Freq;
            byte[] buffer = new byte[3];
            try
            {
                double _freq;
                _freq = Double.Parse(freq, System.Globalization.CultureInfo.InvariantCulture);
                // Scales the MHz value by 100000 and rounds it to a whole number, so a value whose
                // double falls just below it keeps its digits. For example, "438.5" becomes 43850000.
                Freq = (UInt32)Math.Round(_freq * 100000);
                // Converts to raw units by multiplying by 4 and dividing by 25 with integer
                // truncation: 43850000 * 4 = 175400000, / 25 = 7016000. One raw step equals 6.25
                // scaled units, so "438.50001" also gives 7016000.
                Freq = Freq * 4 / 25;

                // Stores the low 24 bits with the high byte first; 7016000 becomes 0x6B, 0x0E,
                // 0x40, and higher bits are dropped.
                buffer[0] = (byte)(Freq >> 16);
                buffer[1] = (byte)(Freq >> 8);
                buffer[2] = (byte)(Freq);
                return buffer;
            }
            catch
            {
                // A zero first byte is what caculateFreq reads back as an empty string, so a bad
                // input round-trips to a blank field.
                buffer[0] = 0;
                buffer[1] = 0;
                buffer[2] = 0;
            }
            return buffer;
        }
        /// <summary>
        /// Inverse of caculateFreqForTx. It expects at least three bytes and returns an empty
        /// string whenever the first byte is zero.
        /// </summary>
        internal static string caculateFreq(byte[] dat)
        {
            UInt32 dx;
            if (dat[0] != 0)
            {
                //频度显示
                dx = dat[0];
                //second byte
                dx <<= 8;
                dx |= dat[1];
                //third byte
                dx <<= 8;
                dx |= dat[2];

                // Multiplying by 25 and shifting right by 2 is a floor division by 4: 7016000 * 25
                // = 175400000, >> 2 = 43850000. The largest 24-bit value, times 25, still fits in
                // UInt32.
                dx = (dx * 25) >> 2;

                // The point always goes after the third digit, whatever the length: 43850000
                // becomes "438.50000". With a non-zero first byte the number has at least six
                // digits, so Insert(3) cannot go out of range.
                return dx.ToString().Insert(3, ".");
            }
            else
                return "" ;
               
        }
        /// <summary>
        /// Asks for a target file and writes the full 256-byte record from TuneToBytes, showing one
        /// message box if creating or writing fails.
        /// </summary>
        private void SaveFileBtnEvt()
        {
            String filter = "数据文件(*.atx5)|*.atx5;||"; //后缀名
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = filter;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filename = saveFileDialog.FileName;
                // FileMode.Create truncates an existing file. If filling the buffer throws, the
                // file is left empty because the Write call is skipped. A file that can't be
                // created gets the same message.
                FileStream fs = null;
                try
                {
                    fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                    // All 256 bytes are written, including the unused zero tail, so saved files
                    // are always that size.
                    fs.Write(TuneToBytes(bufForDat), 0, 256);
                }
                catch 
                {
                    MessageBox.Show("文件保存出错");
                }
                // This runs after the catch as well, so the handle is released even when Write
                // threw.
                if (fs != null)
                    fs.Close();
            }
        }
        /// <summary>
        /// Writes the tuning values into a fixed 256-byte record. Only offsets 0-79 are used, and
        /// the rest stay zero. The offsets must stay in step with DisplayOpenFile, which reads them
        /// back by fixed index, and with FormProgressBar, which sends the first 80 bytes to the
        /// radio.
        /// </summary>
        internal static byte[] TuneToBytes(Data.DataApplication bufForDat)
        {
            int i = 0;
            Byte[] bufForWriteFile = new byte[256];
            // Sixteen-bit fields are stored high byte first; for example 0x1234 becomes 0x12,
            // 0x34. DisplayOpenFile rebuilds them as (hi << 8) + lo.
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freq0 >> 8);
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freq0);
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freq1 >> 8);
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freq1);
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freq2 >> 8);
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freq2);
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freq3 >> 8);
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freq3);
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freq4 >> 8);
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freq4);
            // Single-byte fields keep only their low 8 bits, so a value of 300 would be saved as
            // 44.
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Powh0;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Powh1;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Powh2;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Powh3;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Powh4;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Powl0;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Powl1;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Powl2;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Powl3;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Powl4;
            //从显示数据转换成原始数据
            byte[] dat = caculateFreqForTx(bufForDat.dataTune.Oldfreq);
            // Offsets 20-22 hold the raw form of Oldfreq rather than its text, and an unparsable
            // Oldfreq leaves them zero.
            bufForWriteFile[i++] = dat[0];
            bufForWriteFile[i++] = dat[1];
            bufForWriteFile[i++] = dat[2];

            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Lowvol;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Txlowvol;
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freqbias0 >> 8);
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freqbias0);
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freqbias1>>8);
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freqbias1);
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freqbias2>>8);
            bufForWriteFile[i++] = (byte)(bufForDat.dataTune.Freqbias2);
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Ctcbias;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Dcsbias;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Micgain;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Pgagain;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sq1;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sq5;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sq9;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.ZaoshenW;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.ZaoshenN;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.RxtiaozhiW;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.RxtiaozhiN;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Ruochangqiang;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Ruozaoshen;
            // Written as the numeric value, while DisplayOpenFile treats only 1 as checked.
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Modubit;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Rsingalbit;
            // These bytes are read back as combo-box SelectedIndex values, so each must be a valid
            // item index for its combo.
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqlw0;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqlw1;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqlw2;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqlw3;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqlw4;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqlw5;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqlw6;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqlw7;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqlw8;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqln0;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqln1;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqln2;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqln3;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqln4;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqln5;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqln6;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqln7;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqln8;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Oscfreq;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Rdavolumn1;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Rdavolumn2;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Rdavolumn3;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Rdavolumn4;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Rdavolumn5;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Rdavolumn6;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Rdavolumn7;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Rdavolumn8;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Lowclose;//73
            // Squelch entries 9-11 follow Lowclose at offsets 74-79 instead of sitting beside
            // entries 0-8, and the reader uses the same split.
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqlw9;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqlw10;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqlw11;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqln9;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqln10;
            bufForWriteFile[i++] = (byte)bufForDat.dataTune.Sqln11;
            return bufForWriteFile;
        }
        /// <summary>
        /// Loads a chosen .atx5 file into the form's controls only. bufForDat is not changed here,
        /// and the dialog has no Cancel path beyond closing it.
        /// </summary>
        private void DisplayOpenFile()
        {
            String filter = "数据文件(*.atx5)|*.atx5;||"; //后缀名
            string filename = string.Empty;
            Byte[] bufForReadFile = new byte[256];
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = filter;
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                filename = openFileDialog.FileName;
                if (!File.Exists(filename))
                {
                    MessageBox.Show("文件不存在");
                }
                else
                {
                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    // Each pass reads into offset 0 again until Read returns 0. A file shorter
                    // than 256 bytes leaves the remaining bytes zero, and those bytes then load as
                    // zeros.
                    while (fs.Read(bufForReadFile, 0, 256) > 0)
                    {
                    }
                    fs.Close();
                    // Rebuilds the 16-bit values high byte first, the same order TuneToBytes wrote
                    // them.
                    this.txt_Freq0.Text = ((bufForReadFile[0] << 8) + bufForReadFile[1]).ToString();
                    this.txt_Freq1.Text = ((bufForReadFile[2] << 8) + bufForReadFile[3]).ToString();
                    this.txt_Freq2.Text = ((bufForReadFile[4] << 8) + bufForReadFile[5]).ToString();
                    this.txt_Freq3.Text = ((bufForReadFile[6] << 8) + bufForReadFile[7]).ToString();
                    this.txt_Freq4.Text = ((bufForReadFile[8] << 8) + bufForReadFile[9]).ToString();
                    // A NumericUpDown throws ArgumentOutOfRangeException when Value falls outside
                    // its Minimum and Maximum, and the controls after the failing one are then
                    // left unchanged.
                    this.num_PowH0.Value = bufForReadFile[10];
                    this.num_PowH1.Value = bufForReadFile[11];
                    this.num_PowH2.Value = bufForReadFile[12];
                    this.num_PowH3.Value = bufForReadFile[13];
                    this.num_PowH4.Value = bufForReadFile[14];
                    this.num_PowL0.Value = bufForReadFile[15];
                    this.num_PowL1.Value = bufForReadFile[16];
                    this.num_PowL2.Value = bufForReadFile[17];
                    this.num_PowL3.Value = bufForReadFile[18];
                    this.num_PowL4.Value = bufForReadFile[19];
                    //从原始数据转换成要显示的数据
                    byte[] dat = new byte[3];
                    dat[0] = bufForReadFile[20];
                    dat[1] = bufForReadFile[21];
                    dat[2] = bufForReadFile[22];
                    // Three zero bytes here give an empty OldFreq text, because caculateFreq
                    // returns "" when the first byte is zero.
                    this.txt_OldFreq.Text = caculateFreq(dat);

                    this.num_LowVol.Value = bufForReadFile[23];
                    this.num_TxLowVol.Value = bufForReadFile[24];
                    this.num_FreqBias0.Value = (bufForReadFile[25] << 8) + bufForReadFile[26];
                    this.num_FreqBias1.Value = (bufForReadFile[27] << 8) + bufForReadFile[28];
                    this.num_FreqBias2.Value = (bufForReadFile[29] << 8) +  bufForReadFile[30];
                    this.num_CtcBias.Value = bufForReadFile[31];
                    this.num_DcsBias.Value = bufForReadFile[32];
                    this.num_MicGain.Value = bufForReadFile[33];
                    this.num_PgaGain.Value = bufForReadFile[34];
                    this.num_SQ1.Value = bufForReadFile[35];
                    this.num_SQ5.Value = bufForReadFile[36];
                    this.num_SQ9.Value = bufForReadFile[37];
                    this.num_ZaoshenW.Value = bufForReadFile[38];
                    this.num_ZaoshenN.Value = bufForReadFile[39];
                    this.num_RxtiaozhiW.Value = bufForReadFile[40];
                    this.num_RxtiaozhiN.Value = bufForReadFile[41];
                    this.num_Ruochangqiang.Value = bufForReadFile[42];
                    this.num_Ruozaoshen.Value = bufForReadFile[43];
                    // Only the value 1 ticks the box; 0, 2 or any other value clears it.
                    this.cBox_Modu.Checked = (bufForReadFile[44] == 1) ? true : false;
                    this.cBox_Rsingal.Checked = (bufForReadFile[45] == 1) ? true : false;
                    // A byte at or beyond the combo's item count makes the SelectedIndex setter
                    // throw ArgumentOutOfRangeException.
                    this.coBox_sqlW0.SelectedIndex = bufForReadFile[46];
                    this.coBox_sqlW1.SelectedIndex = bufForReadFile[47];
                    this.coBox_sqlW2.SelectedIndex = bufForReadFile[48];
                    this.coBox_sqlW3.SelectedIndex = bufForReadFile[49];
                    this.coBox_sqlW4.SelectedIndex = bufForReadFile[50];
                    this.coBox_sqlW5.SelectedIndex = bufForReadFile[51];
                    this.coBox_sqlW6.SelectedIndex = bufForReadFile[52];
                    this.coBox_sqlW7.SelectedIndex = bufForReadFile[53];
                    this.coBox_sqlW8.SelectedIndex = bufForReadFile[54];
                    this.coBox_sqlN0.SelectedIndex = bufForReadFile[55];
                    this.coBox_sqlN1.SelectedIndex = bufForReadFile[56];
                    this.coBox_sqlN2.SelectedIndex = bufForReadFile[57];
                    this.coBox_sqlN3.SelectedIndex = bufForReadFile[58];
                    this.coBox_sqlN4.SelectedIndex = bufForReadFile[59];
                    this.coBox_sqlN5.SelectedIndex = bufForReadFile[60];
                    this.coBox_sqlN6.SelectedIndex = bufForReadFile[61];
                    this.coBox_sqlN7.SelectedIndex = bufForReadFile[62];
                    this.coBox_sqlN8.SelectedIndex = bufForReadFile[63];
                    this.coBox_Osc.SelectedIndex = bufForReadFile[64];
                    this.num_RdaVolumn1.Value = bufForReadFile[65];
                    this.num_RdaVolumn2.Value = bufForReadFile[66];
                    this.num_RdaVolumn3.Value = bufForReadFile[67];
                    this.num_RdaVolumn4.Value = bufForReadFile[68];
                    this.num_RdaVolumn5.Value = bufForReadFile[69];
                    this.num_RdaVolumn6.Value = bufForReadFile[70];
                    this.num_RdaVolumn7.Value = bufForReadFile[71];
                    this.num_RdaVolumn8.Value = bufForReadFile[72];
                    this.num_LowClose.Value = bufForReadFile[73];

                    // Offsets 74-79 line up with the Sqlw9-11 and Sqln9-11 writes that come after
                    // Lowclose in TuneToBytes.
                    this.coBox_sqlW9.SelectedIndex = bufForReadFile[74];
                    this.coBox_sqlW10.SelectedIndex = bufForReadFile[75];
                    this.coBox_sqlW11.SelectedIndex = bufForReadFile[76];
                    this.coBox_sqlN9.SelectedIndex = bufForReadFile[77];
                    this.coBox_sqlN10.SelectedIndex = bufForReadFile[78];
                    this.coBox_sqlN11.SelectedIndex = bufForReadFile[79];

                }
            }
        }
        #endregion
    }
}
