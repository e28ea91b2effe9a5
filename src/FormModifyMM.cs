/*
 * Edits a set of tuning values held in bufForDat.dataTune in a WinForms dialog. The constructor
 * stores the data it is given and binds each control to one dataTune property, so edits reach that
 * object as they are made. Key filters limit what can be typed into the frequency boxes.
 * Focus-leave handlers clamp the five Freq boxes to 400–480 and move the stepped frequency entry
 * onto a grid of 625 or 500 units of 1/100000. The Read button runs a FormProgressBar dialog and
 * copies its appData.dataTune into the controls, the Write button hands bufForDat to the same
 * dialog type, and the New button refills the controls from a freshly built DataApplication; these
 * control assignments reach bufForDat through the bindings.
 */
using System;
using System.IO.Ports;

namespace GardaNo._0
{
    /// <summary>
    /// 配置/修改数据界面。
    /// </summary>
    public partial class FormModifyMM : System.Windows.Forms.Form
    {
        #region 变量定义
        /// <summary>
        /// Designer-managed container for non-control components; nothing in the code shown here
        /// assigns or reads it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 暂存用的数据
        /// </summary>
        private Data.DataApplication bufForDat = new GardaNo._0.Data.DataApplication();
        #endregion

        #region 构建函数
        /// <summary>
        /// 构建函数
        /// </summary>
        /// <param name="data"></param>
        public FormModifyMM(GardaNo._0.Data.DataApplication data)
        {
            // The controls must exist before bindingTheControls attaches bindings to them, so
            // this call comes first.
            this.InitializeComponent();
            // The passed object replaces the instance made by the field initializer, and it must
            // be set before bindingTheControls runs. Each Binding keeps the dataTune object it was
            // given when added, so assigning bufForDat or its dataTune later would leave the
            // controls editing the old object.
            bufForDat = data;
            this.bindingTheControls();
        }
        #endregion

        #region 界面初始化
        /// <summary>
        /// Runs once when the form first shows, after the bindings exist. Because each binding
        /// updates on property change, every Text assignment here is also pushed straight back into
        /// dataTune.
        /// </summary>
        private void FormModifyMM_Load(object sender, EventArgs e)
        {
            // The Freq values are shown as plain integer text; no clamping happens here, since the
            // Leave handlers only run when the user moves focus out of a box.
            txt_Freq0.Text = bufForDat.dataTune.Freq0.ToString();
            txt_Freq1.Text = bufForDat.dataTune.Freq1.ToString();
            txt_Freq2.Text = bufForDat.dataTune.Freq2.ToString();
            txt_Freq3.Text = bufForDat.dataTune.Freq3.ToString();
            txt_Freq4.Text = bufForDat.dataTune.Freq4.ToString();
            // Oldfreq is a string and is shown exactly as stored; step correction is applied only
            // when txt_OldFreq later loses focus.
            txt_OldFreq.Text = bufForDat.dataTune.Oldfreq;
        }
        #endregion

        #region 控件和数据绑定
        /// <summary>
        /// 控件和数据绑定
        /// </summary>
        private void bindingTheControls()
        {
            // Each binding uses OnPropertyChanged, so a control change updates dataTune right away
            // rather than only on validation. Formatting is disabled, so values pass through
            // without format conversion, except for the five Freq text boxes below: with it
            // enabled, text that can't be parsed (an emptied box) is reported rather than thrown
            // and leaves the data as it was. The property names are strings and must match
            // dataTune exactly, or adding the binding fails.
            num_PowH0.DataBindings.Add("Value", bufForDat.dataTune, "Powh0", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_PowH1.DataBindings.Add("Value", bufForDat.dataTune, "Powh1", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_PowH2.DataBindings.Add("Value", bufForDat.dataTune, "Powh2", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_PowH3.DataBindings.Add("Value", bufForDat.dataTune, "Powh3", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_PowH4.DataBindings.Add("Value", bufForDat.dataTune, "Powh4", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_PowL0.DataBindings.Add("Value", bufForDat.dataTune, "Powl0", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_PowL1.DataBindings.Add("Value", bufForDat.dataTune, "Powl1", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_PowL2.DataBindings.Add("Value", bufForDat.dataTune, "Powl2", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_PowL3.DataBindings.Add("Value", bufForDat.dataTune, "Powl3", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_PowL4.DataBindings.Add("Value", bufForDat.dataTune, "Powl4", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // The Text of each Freq box is bound to an integer property, so the binding parses the
            // box text on every change; txt_Freq0_Leave and the handlers after it then replace the
            // text with a clamped value.
            txt_Freq0.DataBindings.Add("Text", bufForDat.dataTune, "Freq0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            txt_Freq1.DataBindings.Add("Text", bufForDat.dataTune, "Freq1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            txt_Freq2.DataBindings.Add("Text", bufForDat.dataTune, "Freq2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            txt_Freq3.DataBindings.Add("Text", bufForDat.dataTune, "Freq3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            txt_Freq4.DataBindings.Add("Text", bufForDat.dataTune, "Freq4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // The stepped frequency is bound as text with no formatting, so whatever string
            // txt_OldFreq_Leave leaves in the box is what the data receives.
            txt_OldFreq.DataBindings.Add("Text", bufForDat.dataTune, "OldFreq", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // SelectedIndex stores a position, not an item's text, so the stored number is the
            // item's place in the list. Reordering or inserting combo box items changes what each
            // stored value selects.
            coBox_sqlW0.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqlw0", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlW1.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqlw1", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlW2.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqlw2", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlW3.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqlw3", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlW4.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqlw4", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlW5.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqlw5", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlW6.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqlw6", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlW7.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqlw7", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlW8.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqlw8", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlW9.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqlw9", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlW10.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqlw10", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlW11.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqlw11", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlN0.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqln0", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlN1.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqln1", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlN2.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqln2", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlN3.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqln3", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlN4.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqln4", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlN5.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqln5", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlN6.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqln6", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlN7.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqln7", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlN8.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqln8", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlN9.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqln9", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlN10.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqln10", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            coBox_sqlN11.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Sqln11", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // The nine RdaVolumn spinners follow the same pattern, each bound to its own property
            // by name.
            num_RdaVolumn0.DataBindings.Add("Value", bufForDat.dataTune, "RdaVolumn0", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_RdaVolumn1.DataBindings.Add("Value", bufForDat.dataTune, "RdaVolumn1", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_RdaVolumn2.DataBindings.Add("Value", bufForDat.dataTune, "RdaVolumn2", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_RdaVolumn3.DataBindings.Add("Value", bufForDat.dataTune, "RdaVolumn3", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_RdaVolumn4.DataBindings.Add("Value", bufForDat.dataTune, "RdaVolumn4", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_RdaVolumn5.DataBindings.Add("Value", bufForDat.dataTune, "RdaVolumn5", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_RdaVolumn6.DataBindings.Add("Value", bufForDat.dataTune, "RdaVolumn6", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_RdaVolumn7.DataBindings.Add("Value", bufForDat.dataTune, "RdaVolumn7", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_RdaVolumn8.DataBindings.Add("Value", bufForDat.dataTune, "RdaVolumn8", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // The three frequency-bias values, like the other NumericUpDown bindings, pass through
            // unconverted; the spinner's Minimum and Maximum set the range the user can pick.
            num_FreqBias0.DataBindings.Add("Value", bufForDat.dataTune, "Freqbias0", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_FreqBias1.DataBindings.Add("Value", bufForDat.dataTune, "Freqbias1", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_FreqBias2.DataBindings.Add("Value", bufForDat.dataTune, "Freqbias2", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_CtcBias.DataBindings.Add("Value", bufForDat.dataTune, "Ctcbias", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_DcsBias.DataBindings.Add("Value", bufForDat.dataTune, "Dcsbias", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_MicGain.DataBindings.Add("Value", bufForDat.dataTune, "Micgain", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_PgaGain.DataBindings.Add("Value", bufForDat.dataTune, "Pgagain", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_TxLowVol.DataBindings.Add("Value", bufForDat.dataTune, "Txlowvol", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_LowVol.DataBindings.Add("Value", bufForDat.dataTune, "Lowvol", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_LowClose.DataBindings.Add("Value", bufForDat.dataTune, "Lowclose", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // The oscillator choice is kept as an index into coBox_Osc's items, the same way as
            // the sqlW and sqlN boxes.
            coBox_Osc.DataBindings.Add("SelectedIndex", bufForDat.dataTune, "Oscfreq", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // Checked is a bool; where the code copies Modubit and Rsingalbit into these boxes, it
            // turns them into bools with a test for 1.
            cBox_Modu.DataBindings.Add("Checked", bufForDat.dataTune, "Modubit", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            cBox_Rsingal.DataBindings.Add("Checked", bufForDat.dataTune, "Rsingalbit", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_SQ1.DataBindings.Add("Value", bufForDat.dataTune, "Sq1", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_SQ5.DataBindings.Add("Value", bufForDat.dataTune, "Sq5", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_SQ9.DataBindings.Add("Value", bufForDat.dataTune, "Sq9", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // The remaining receive and noise values use the same Value binding; each property
            // name string must match dataTune exactly.
            num_ZaoshenW.DataBindings.Add("Value", bufForDat.dataTune, "ZaoshenW", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_ZaoshenN.DataBindings.Add("Value", bufForDat.dataTune, "ZaoshenN", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_Ruozaoshen.DataBindings.Add("Value", bufForDat.dataTune, "Ruozaoshen", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_Ruochangqiang.DataBindings.Add("Value", bufForDat.dataTune, "Ruochangqiang", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_RxtiaozhiW.DataBindings.Add("Value", bufForDat.dataTune, "RxtiaozhiW", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            num_RxtiaozhiN.DataBindings.Add("Value", bufForDat.dataTune, "RxtiaozhiN", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion

        #region 限制光标输入
        /// <summary>
        /// 限制光标内只输入数字
        /// </summary>
        private void txt_Freq0_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Backspace is let through so the user can still delete. Every other
            // non-digit key is dropped, so the Freq boxes accept whole numbers only.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)System.Windows.Forms.Keys.Back)
            {
                // Marking the key handled stops the text box from inserting the character. Text
                // that arrives by paste or by code assignment does not pass through KeyPress, so
                // the Leave handlers still parse with a fallback.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 限制光标内只输入数字
        /// </summary>
        private void txt_OldFreq_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same filter as the Freq boxes, but '.' is also allowed so a decimal can be typed.
            // More than one dot can get through, for example "4.3.2"; double.Parse then fails in
            // txt_OldFreq_Leave and the value falls back to 400.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)System.Windows.Forms.Keys.Back && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }
        #endregion

        #region 限制频率范围
        /// <summary>
        /// 限制频率范围
        /// </summary>
        private void txt_Freq0_Leave(object sender, EventArgs e)
        {
            // Parses, clamps and writes back the value when focus leaves the box, so the box and
            // Freq0 end up holding the same whole number between 400 and 480.
            int freq;
            // TryParse fails on empty text, on non-digits and on numbers too large for an int, for
            // example "99999999999"; each of these becomes 400.
            if (!int.TryParse(txt_Freq0.Text, out freq))
                freq = 400;
            // The two bounds are tested on their own, so their order does not matter: "500"
            // becomes 480 and "395" becomes 400.
            if (freq > 480)
                freq = 480;
            if (freq < 400)
                freq = 400;
            // Writing the clamped text back also drives the binding, so the box never keeps an
            // out-of-range number after focus leaves.
            txt_Freq0.Text = freq.ToString();
            // The property is also set directly, so Freq0 holds the clamped value even where the
            // binding's own parse of the text did not store it.
            bufForDat.dataTune.Freq0 = freq;
        }
        /// <summary>
        /// 限制频率范围
        /// </summary>
        private void txt_Freq1_Leave(object sender, EventArgs e)
        {
            // Same parse-and-clamp as txt_Freq0_Leave, applied to txt_Freq1 and Freq1.
            int freq;
            if (!int.TryParse(txt_Freq1.Text, out freq))
                freq = 400;
            if (freq > 480)
                freq = 480;
            if (freq < 400)
                freq = 400;
            txt_Freq1.Text = freq.ToString();
            // The result is stored in Freq1; the clamped text and the property agree after this
            // line.
            bufForDat.dataTune.Freq1 = freq;
        }
        /// <summary>
        /// 限制频率范围
        /// </summary>
        private void txt_Freq2_Leave(object sender, EventArgs e)
        {
            // Same parse-and-clamp as txt_Freq0_Leave, applied to txt_Freq2 and Freq2.
            int freq;
            if (!int.TryParse(txt_Freq2.Text, out freq))
                freq = 400;
            if (freq > 480)
                freq = 480;
            if (freq < 400)
                freq = 400;
            txt_Freq2.Text = freq.ToString();
            bufForDat.dataTune.Freq2 = freq;
        }
        /// <summary>
        /// 限制频率范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Freq3_Leave(object sender, EventArgs e)
        {
            // Same parse-and-clamp as txt_Freq0_Leave, applied to txt_Freq3 and Freq3.
            int freq;
            if (!int.TryParse(txt_Freq3.Text, out freq))
                freq = 400;
            if (freq > 480)
                freq = 480;
            if (freq < 400)
                freq = 400;
            txt_Freq3.Text = freq.ToString();
            bufForDat.dataTune.Freq3 = freq;
        }
        /// <summary>
        /// 限制频率范围
        /// </summary>
        private void txt_Freq4_Leave(object sender, EventArgs e)
        {
            // Same parse-and-clamp as txt_Freq0_Leave, applied to txt_Freq4 and Freq4.
            int freq;
            if (!int.TryParse(txt_Freq4.Text, out freq))
                freq = 400;
            if (freq > 480)
                freq = 480;
            if (freq < 400)
                freq = 400;
            txt_Freq4.Text = freq.ToString();
            bufForDat.dataTune.Freq4 = freq;
        }
        #endregion

        #region 频率步进修正
        /// <summary>
        /// 把输入的频率修正到6.25KHz或5KHz步进
        /// </summary>
        private void txt_OldFreq_Leave(object sender, EventArgs e)
        {
            // Holds the padded result built in the off-grid branch; the on-grid branch formats
            // straight into the box.
            string freqText = "";
            // 检测输入字符格式是不是满足
            double d;
            try
            {
                // InvariantCulture makes '.' the decimal separator whatever the system locale is,
                // matching the only separator the KeyPress filter allows.
                d = double.Parse(txt_OldFreq.Text, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                // Any parse failure ends here, for example an empty box, a lone "." or "4.3.2",
                // and the entry becomes 400.
                d = 400;
            }
            if (d > 480.0 || d < 400.0)
            {
                // Out-of-range entries are reset to 400 rather than clamped to the nearest bound,
                // so 481.5 becomes 400.00000. The Freq boxes differ: there 500 becomes 480.
                d = 400;
            }
            // The summary gives the two steps as 6.25 kHz and 5 kHz. With the entry read in the
            // same unit as the 400 to 480 range, multiplying by 100000 makes those steps 625 and
            // 500, so both can be tested with integer remainders. The product is rounded, so a
            // value on a step stays a whole multiple even where the double falls just below it.
            double test = Math.Round(d * 100000);
            // When the value is already a multiple of 625 or of 500, the else branch keeps it and
            // only reformats it. For example 400 gives 40000000, which is 64000 × 625, so it shows
            // as "400.00000".
            if ((test % 625 != 0) && (test % 500 != 0))
            {
                // The range check keeps test between 40000000 and 48000000, which fits in an int,
                // so these casts do not overflow.
                int rem625 = (int)(test) % 625;
                int rem500 = (int)(test) % 500;
                int step = 0;
                // The smaller remainder marks the closer grid point below the value. On a tie the
                // else branch picks 500. Example: 435.0071 gives 43500710, with remainders 85 (mod
                // 625) and 210 (mod 500), so 625 is chosen.
                if (rem625 < rem500)
                    step = 625;
                else
                    step = 500;
                // Integer division truncates, and test is positive here, so the value always moves
                // down to the grid point at or below it, never up. Continuing the example,
                // 43500710 / 625 = 69601, and 69601 × 625 = 43500625.
                int steps = (int)(test) / step;
                test = steps * step;
                // Back to the entered unit: 43500625 / 100000 = 435.00625.
                test = test / 100000;
                freqText = test.ToString(System.Globalization.CultureInfo.InvariantCulture);
                // Pads the text to nine characters. "435.01" (from 435.0123, snapped to 500 steps)
                // becomes "435.01000". When the result is whole, for example 435.00003 with both
                // remainders 3 snapping to 435, the text "435" first gets a dot at index 3 and
                // then zeros, giving "435.00000".
                for (int i = freqText.Length; i < 9; i++)
                {
                  
                    // Index 3 follows the integer part, which the 400–480 range keeps at exactly
                    // three digits. The dot is only inserted here when the text had no fractional
                    // part.
                    if (i  == 3)
                    {
                        freqText = freqText.Insert(i, ".");
                    }
                    else
                    {
                        freqText = freqText.Insert(i, "0");
                }
                }
                // The corrected text reaches dataTune only through txt_OldFreq's binding; unlike
                // the Freq handlers, no property is assigned here.
                txt_OldFreq.Text = freqText;
            }
            else
            {
                // The value is already on a grid, so it only gets a fixed five decimals: 435.5
                // shows as "435.50000" and 435.00625 stays "435.00625".
                txt_OldFreq.Text = (test / 100000).ToString("0.00000", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        #endregion

        #region 界面操作
        /// <summary>
        /// 把设备中的数据读到界面上
        /// </summary>
        private void btn_Read_Click(object sender, EventArgs e)
        {
            // The port list is only checked for being non-empty; FormMain.portName itself is not
            // looked up in it.
            string[] portname = System.IO.Ports.SerialPort.GetPortNames();
            if (FormMain.portName != null && portname.Length > 0)
            {
                // The dialog is given bufForDat but the controls are filled from progress.appData.
                // Each control assignment then flows into bufForDat.dataTune through the bindings
                // set up in bindingTheControls.
                FormProgressBar progress = new FormProgressBar(bufForDat);
                // The title is the only setting that differs from the dialog setup in
                // btn_Write_Click.
                progress.Text = "读数据";
                progress.portName = FormMain.portName;
                // Values are copied into the controls only when the dialog returns OK; on any
                // other result the form keeps what it showed.
                if (progress.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    System.Windows.Forms.MessageBox.Show("读数据成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                    // Setting Text does not raise Leave, so values read here are not clamped or
                    // step-corrected until the user moves focus through those boxes.
                    txt_Freq0.Text = progress.appData.dataTune.Freq0.ToString();
                    txt_Freq1.Text = progress.appData.dataTune.Freq1.ToString();
                    txt_Freq2.Text = progress.appData.dataTune.Freq2.ToString();
                    txt_Freq3.Text = progress.appData.dataTune.Freq3.ToString();
                    txt_Freq4.Text = progress.appData.dataTune.Freq4.ToString();
                    // A NumericUpDown throws ArgumentOutOfRangeException when Value is outside its
                    // Minimum to Maximum, so each value read must fit its spinner's range.
                    num_PowH0.Value = progress.appData.dataTune.Powh0;
                    num_PowH1.Value = progress.appData.dataTune.Powh1;
                    num_PowH2.Value = progress.appData.dataTune.Powh2;
                    num_PowH3.Value = progress.appData.dataTune.Powh3;
                    num_PowH4.Value = progress.appData.dataTune.Powh4;
                    num_PowL0.Value = progress.appData.dataTune.Powl0;
                    num_PowL1.Value = progress.appData.dataTune.Powl1;
                    num_PowL2.Value = progress.appData.dataTune.Powl2;
                    num_PowL3.Value = progress.appData.dataTune.Powl3;
                    num_PowL4.Value = progress.appData.dataTune.Powl4;
                    txt_OldFreq.Text = progress.appData.dataTune.Oldfreq;
                    num_LowVol.Value = progress.appData.dataTune.Lowvol;
                    num_TxLowVol.Value = progress.appData.dataTune.Txlowvol;
                    num_LowClose.Value = progress.appData.dataTune.Lowclose;
                    num_FreqBias0.Value =progress.appData. dataTune.Freqbias0;
                    num_FreqBias1.Value = progress.appData.dataTune.Freqbias1;
                    num_FreqBias2.Value = progress.appData.dataTune.Freqbias2;
                    // Pgagain is capped before it is put into num_PgaGain, and the cap is written
                    // into progress.appData as well: a value of 40 becomes 31.
                    if (progress.appData.dataTune.Pgagain > 31)
                    {
                        progress.appData.dataTune.Pgagain = 31;
                    }
                    num_CtcBias.Value = progress.appData.dataTune.Ctcbias;
                    num_DcsBias.Value = progress.appData.dataTune.Dcsbias;
                    num_MicGain.Value = progress.appData.dataTune.Micgain;
                    num_PgaGain.Value = progress.appData.dataTune.Pgagain;
                    num_SQ1.Value = progress.appData.dataTune.Sq1;
                    num_SQ5.Value = progress.appData.dataTune.Sq5;
                    num_SQ9.Value = progress.appData.dataTune.Sq9;
                    num_ZaoshenW.Value = progress.appData.dataTune.ZaoshenW;
                    num_ZaoshenN.Value = progress.appData.dataTune.ZaoshenN;
                    num_RxtiaozhiW.Value = progress.appData.dataTune.RxtiaozhiW;
                    num_RxtiaozhiN.Value = progress.appData.dataTune.RxtiaozhiN;
                    num_Ruochangqiang.Value = progress.appData.dataTune.Ruochangqiang;
                    num_Ruozaoshen.Value = progress.appData.dataTune.Ruozaoshen;
                    // Only 1 counts as set; 0, 2 or any other value leaves the box unchecked.
                    cBox_Modu.Checked = ((progress.appData.dataTune.Modubit == 1) ? true : false);
                    cBox_Rsingal.Checked = ((progress.appData.dataTune.Rsingalbit == 1) ? true : false);
                    // A ComboBox throws ArgumentOutOfRangeException for an index below -1 or at or
                    // past its item count, so each index read must match the box's list.
                    coBox_sqlW0.SelectedIndex = progress.appData.dataTune.Sqlw0;
                    coBox_sqlW1.SelectedIndex = progress.appData.dataTune.Sqlw1;
                    coBox_sqlW2.SelectedIndex = progress.appData.dataTune.Sqlw2;
                    coBox_sqlW3.SelectedIndex = progress.appData.dataTune.Sqlw3;
                    coBox_sqlW4.SelectedIndex = progress.appData.dataTune.Sqlw4;
                    coBox_sqlW5.SelectedIndex = progress.appData.dataTune.Sqlw5;
                    coBox_sqlW6.SelectedIndex = progress.appData.dataTune.Sqlw6;
                    coBox_sqlW7.SelectedIndex = progress.appData.dataTune.Sqlw7;
                    coBox_sqlW8.SelectedIndex = progress.appData.dataTune.Sqlw8;
                    coBox_sqlW9.SelectedIndex = progress.appData.dataTune.Sqlw9;
                    coBox_sqlW10.SelectedIndex = progress.appData.dataTune.Sqlw10;
                    coBox_sqlW11.SelectedIndex = progress.appData.dataTune.Sqlw11;
                    coBox_sqlN0.SelectedIndex = progress.appData.dataTune.Sqln0;
                    coBox_sqlN1.SelectedIndex = progress.appData.dataTune.Sqln1;
                    coBox_sqlN2.SelectedIndex = progress.appData.dataTune.Sqln2;
                    coBox_sqlN3.SelectedIndex = progress.appData.dataTune.Sqln3;
                    coBox_sqlN4.SelectedIndex = progress.appData.dataTune.Sqln4;
                    coBox_sqlN5.SelectedIndex = progress.appData.dataTune.Sqln5;
                    coBox_sqlN6.SelectedIndex = progress.appData.dataTune.Sqln6;
                    coBox_sqlN7.SelectedIndex = progress.appData.dataTune.Sqln7;
                    coBox_sqlN8.SelectedIndex = progress.appData.dataTune.Sqln8;
                    coBox_sqlN9.SelectedIndex = progress.appData.dataTune.Sqln9;
                    coBox_sqlN10.SelectedIndex = progress.appData.dataTune.Sqln10;
                    coBox_sqlN11.SelectedIndex = progress.appData.dataTune.Sqln11;
                    coBox_Osc.SelectedIndex = progress.appData.dataTune.Oscfreq;
                    // The last block of assignments fills the nine RdaVolumn spinners, each
                    // pushing its value into bufForDat through its binding.
                    num_RdaVolumn0.Value = progress.appData.dataTune.Rdavolumn0;
                    num_RdaVolumn1.Value = progress.appData.dataTune.Rdavolumn1;
                    num_RdaVolumn2.Value = progress.appData.dataTune.Rdavolumn2;
                    num_RdaVolumn3.Value = progress.appData.dataTune.Rdavolumn3;
                    num_RdaVolumn4.Value = progress.appData.dataTune.Rdavolumn4;
                    num_RdaVolumn5.Value = progress.appData.dataTune.Rdavolumn5;
                    num_RdaVolumn6.Value = progress.appData.dataTune.Rdavolumn6;
                    num_RdaVolumn7.Value = progress.appData.dataTune.Rdavolumn7;
                    num_RdaVolumn8.Value = progress.appData.dataTune.Rdavolumn8;

                }
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here whatever the dialog result.
                progress.Dispose();
            }
            else
            {
                // Reached when no port name is set or the system reports no serial ports.
                System.Windows.Forms.MessageBox.Show("端口不存在!");
            }
            
        }
        /// <summary>
        /// 把界面上的数据写到设备上
        /// 界面上配置数据
        /// </summary>
        private void btn_Write_Click(object sender, EventArgs e)
        {
            string[] portname = System.IO.Ports.SerialPort.GetPortNames();
            // Same two checks as btn_Read_Click, nested; when either fails the method returns
            // without a message.
            if (FormMain.portName != null)
            {
                if (portname.Length > 0)
                {
                    // The dialog gets bufForDat, which holds whatever the bindings have pushed
                    // from the controls, so values are taken from the data object, not read back
                    // from the controls.
                    FormProgressBar progress = new FormProgressBar(bufForDat);
                    progress.Text = "写数据";
                    progress.portName = FormMain.portName;
                    // The success message shows only on an OK result; any other result closes with
                    // no message.
                    if (progress.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        System.Windows.Forms.MessageBox.Show("写数据成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    // Released after use, as in btn_Read_Click.
                    progress.Dispose();
                }
            }
        }

        /// <summary>
        /// 恢复初始参数
        /// 界面上配置数据
        /// </summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
            // Nothing is reset unless the user answers Yes.
            System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("清除所有数据?", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                // A newly constructed DataApplication supplies the default values, which the
                // assignments below push through the controls' bindings into bufForDat.
                GardaNo._0.Data.DataApplication temp = new GardaNo._0.Data.DataApplication();
                // As in btn_Read_Click, setting Text does not raise Leave, so these defaults are
                // shown without clamping.
                txt_Freq0.Text = temp.dataTune.Freq0.ToString();
                txt_Freq1.Text = temp.dataTune.Freq1.ToString();
                txt_Freq2.Text = temp.dataTune.Freq2.ToString();
                txt_Freq3.Text = temp.dataTune.Freq3.ToString();
                txt_Freq4.Text = temp.dataTune.Freq4.ToString();
                num_PowH0.Value = temp.dataTune.Powh0;
                num_PowH1.Value = temp.dataTune.Powh1;
                num_PowH2.Value = temp.dataTune.Powh2;
                num_PowH3.Value = temp.dataTune.Powh3;
                num_PowH4.Value = temp.dataTune.Powh4;
                num_PowL0.Value = temp.dataTune.Powl0;
                num_PowL1.Value = temp.dataTune.Powl1;
                num_PowL2.Value = temp.dataTune.Powl2;
                num_PowL3.Value = temp.dataTune.Powl3;
                num_PowL4.Value = temp.dataTune.Powl4;
                // The default stepped frequency is shown as stored, without step correction.
                txt_OldFreq.Text = temp.dataTune.Oldfreq;
                num_LowVol.Value = temp.dataTune.Lowvol;
                num_TxLowVol.Value = temp.dataTune.Txlowvol;
                num_LowClose.Value = temp.dataTune.Lowclose;
                num_FreqBias0.Value = temp.dataTune.Freqbias0;
                num_FreqBias1.Value = temp.dataTune.Freqbias1;
                num_FreqBias2.Value = temp.dataTune.Freqbias2;
                num_CtcBias.Value = temp.dataTune.Ctcbias;
                num_DcsBias.Value = temp.dataTune.Dcsbias;
                num_MicGain.Value = temp.dataTune.Micgain;
                // Unlike btn_Read_Click, Pgagain is not capped here before it is put into the
                // spinner.
                num_PgaGain.Value = temp.dataTune.Pgagain;
                num_SQ1.Value = temp.dataTune.Sq1;
                num_SQ5.Value = temp.dataTune.Sq5;
                num_SQ9.Value = temp.dataTune.Sq9;
                num_ZaoshenW.Value = temp.dataTune.ZaoshenW;
                num_ZaoshenN.Value = temp.dataTune.ZaoshenN;
                num_RxtiaozhiW.Value = temp.dataTune.RxtiaozhiW;
                num_RxtiaozhiN.Value = temp.dataTune.RxtiaozhiN;
                num_Ruochangqiang.Value = temp.dataTune.Ruochangqiang;
                num_Ruozaoshen.Value = temp.dataTune.Ruozaoshen;
                // As in the read path, only a value of 1 checks the box.
                cBox_Modu.Checked = ((temp.dataTune.Modubit == 1) ? true : false);
                cBox_Rsingal.Checked = ((temp.dataTune.Rsingalbit == 1) ? true : false);
                // Each default index must be a valid position in its combo box, or the assignment
                // throws.
                coBox_sqlW0.SelectedIndex = temp.dataTune.Sqlw0;
                coBox_sqlW1.SelectedIndex = temp.dataTune.Sqlw1;
                coBox_sqlW2.SelectedIndex = temp.dataTune.Sqlw2;
                coBox_sqlW3.SelectedIndex = temp.dataTune.Sqlw3;
                coBox_sqlW4.SelectedIndex = temp.dataTune.Sqlw4;
                coBox_sqlW5.SelectedIndex = temp.dataTune.Sqlw5;
                coBox_sqlW6.SelectedIndex = temp.dataTune.Sqlw6;
                coBox_sqlW7.SelectedIndex = temp.dataTune.Sqlw7;
                coBox_sqlW8.SelectedIndex = temp.dataTune.Sqlw8;
                coBox_sqlW9.SelectedIndex = temp.dataTune.Sqlw9;
                coBox_sqlW10.SelectedIndex = temp.dataTune.Sqlw10;
                coBox_sqlW11.SelectedIndex = temp.dataTune.Sqlw11;
                coBox_sqlN0.SelectedIndex = temp.dataTune.Sqln0;
                coBox_sqlN1.SelectedIndex = temp.dataTune.Sqln1;
                coBox_sqlN2.SelectedIndex = temp.dataTune.Sqln2;
                coBox_sqlN3.SelectedIndex = temp.dataTune.Sqln3;
                coBox_sqlN4.SelectedIndex = temp.dataTune.Sqln4;
                coBox_sqlN5.SelectedIndex = temp.dataTune.Sqln5;
                coBox_sqlN6.SelectedIndex = temp.dataTune.Sqln6;
                coBox_sqlN7.SelectedIndex = temp.dataTune.Sqln7;
                coBox_sqlN8.SelectedIndex = temp.dataTune.Sqln8;
                coBox_sqlN9.SelectedIndex = temp.dataTune.Sqln9;
                coBox_sqlN10.SelectedIndex = temp.dataTune.Sqln10;
                coBox_sqlN11.SelectedIndex = temp.dataTune.Sqln11;
                coBox_Osc.SelectedIndex = temp.dataTune.Oscfreq;
                num_RdaVolumn0.Value = temp.dataTune.Rdavolumn0;
                num_RdaVolumn1.Value = temp.dataTune.Rdavolumn1;
                num_RdaVolumn2.Value = temp.dataTune.Rdavolumn2;
                num_RdaVolumn3.Value = temp.dataTune.Rdavolumn3;
                num_RdaVolumn4.Value = temp.dataTune.Rdavolumn4;
                num_RdaVolumn5.Value = temp.dataTune.Rdavolumn5;
                num_RdaVolumn6.Value = temp.dataTune.Rdavolumn6;
                num_RdaVolumn7.Value = temp.dataTune.Rdavolumn7;
                num_RdaVolumn8.Value = temp.dataTune.Rdavolumn8;

            }
        }
        #endregion
        #region 界面关闭
        /// <summary>
        /// 关闭时释放界面
        /// </summary>
        private void FormModifyMM_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Disposing releases the form and its child controls as it closes.
            this.Dispose();
        }
        #endregion
    }
}
