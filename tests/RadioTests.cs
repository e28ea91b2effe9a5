/*
 * Runs the radio jobs over a serial link to the radio.py process that RadioFixture starts on
 * /dev/ttyUSB5. Some tests start a second process on /dev/ttyUSB6 for an extra port, a password
 * lock, another model or a silent radio. Each job starts from a form button or from
 * FormProgressBar, whose Text names the job and whose portName picks the link, and Ui.Run answers
 * the resulting message boxes and returns their text. The fixture and its memory file are shared
 * by every test in the class, while Dispose resets FormMain.portName, FormMain.lang and the
 * FormSetPwd statics.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using GardaNo._0;
using GardaNo._0.Data;
using Xunit;

namespace GardaNo.Tests
{
    /// <summary>
    /// The radio jobs against the stand-in, stubs/radio.py.
    /// </summary>
    public class RadioTests : IClassFixture<RadioFixture>, IDisposable
    {
        /// <summary>
        /// Holds the shared fixture; only its Link is used.
        /// </summary>
        readonly Radio radio;

        public RadioTests(RadioFixture radio)
        {
            this.radio = radio;
            // Every test starts with FormMain.portName on the fixture's link, and some tests
            // override it.
            FormMain.portName = radio.Link;
        }

        public void Dispose()
        {
            FormMain.lang = "Chinese";
            FormMain.portName = null;
            FormSetPwd.newPwd = "";
            FormSetPwd.wPwdFlg = false;
        }

        /// <summary>
        /// Shows a FormProgressBar modally for data, with text choosing the job and port choosing
        /// the link, and returns its DialogResult. Below, OK marks success and Cancel a failure.
        /// All message box texts are joined with "|" into message.
        /// </summary>
        static DialogResult Progress(DataApplication data, string text, string port, out string message)
        {
            using (FormProgressBar progress = new FormProgressBar(data))
            {
                progress.Text = text;
                progress.portName = port;
                DialogResult result = DialogResult.None;
                // ShowDialog blocks, so it runs inside Ui.Run, whose timer answers message boxes
                // while the dialog's loop runs; the result is captured in the lambda.
                message = string.Join("|", Ui.Run(() => result = progress.ShowDialog()));
                return result;
            }
        }

        [Fact]
        public void FormComReselectsARememberedPortAndOkKeepsIt()
        {
            // The second process adds another serial device, so the port list has more than one
            // entry and picking the remembered port is a real choice.
            using (Radio second = new Radio("/dev/ttyUSB6", ""))
            {
                // With no port remembered, FormCom would take the last one listed.
                string remembered = SerialPort.GetPortNames()[0];
                FormMain.portName = null;
                // FormCom is given the first listed port. Its combo box must show that port, and
                // OK must copy it into FormMain.portName, which was cleared just above.
                using (FormCom form = new FormCom(remembered))
                {
                    form.Show();
                    Assert.Equal(remembered, Ui.Get<ComboBox>(form, "cbB_Port").Text);
                    Ui.Click(form, "btn_OK");
                }
                Assert.Equal(remembered, FormMain.portName);
            }
        }

        [Fact]
        public void MainWindowWritesThenReadsChannelsOnThePortChosenInFormCom()
        {
            FormMain.portName = null;
            using (FormMain writer = new FormMain())
            {
                writer.Show();
                // The callback waits for the FormCom dialog, selects the fixture's link and
                // presses OK; for any other form, writer included, it returns false.
                Ui.Run(() => Ui.Click(writer, "menu_Port"), null, form =>
                {
                    if (!(form is FormCom))
                    {
                        return false;
                    }
                    ((ComboBox)form.Controls["cbB_Port"]).SelectedItem = radio.Link;
                    ((Button)form.Controls["btn_OK"]).PerformClick();
                    return true;
                });
                Assert.Equal(radio.Link, FormMain.portName);
                // appData is the window's DataApplication, so the values set here are what
                // menu_Write sends, including channel 15's power mode and the system ToT of 180.
                DataApplication data = Ui.Get<DataApplication>(writer, "appData");
                data.dataChannelInfor[4].RxFreq = "438.50000";
                data.dataChannelInfor[4].TxFreq = "145.01250";
                data.dataChannelInfor[4].RxCtsDcs = "D023N";
                data.dataChannelInfor[15].PowerMode = 1;
                data.dataSysInfor.ToT = 180;
                Assert.Equal(new[] { "写频成功！" }, Ui.Run(() => Ui.Click(writer, "menu_Write")));
            }
            // A fresh window with fresh data reads the values back, so matches in its grid come
            // from the radio, not from the writer.
            using (FormMain reader = new FormMain())
            {
                reader.Show();
                Assert.Equal(new[] { "读频成功！" }, Ui.Run(() => Ui.Click(reader, "menu_Read")));
                DataGridView grid = Ui.Get<DataGridView>(reader, "dgv_Channel");
                Assert.Equal("438.50000", grid.Rows[4].Cells["RxFreq"].Value);
                Assert.Equal("145.01250", grid.Rows[4].Cells["TxFreq"].Value);
                Assert.Equal("D023N", grid.Rows[4].Cells["RxCtsDcs"].Value);
                Assert.Equal(1, grid.Rows[15].Cells["PowerMode"].Value);
                Assert.Equal(180, Ui.Get<DataApplication>(reader, "appData").dataSysInfor.ToT);
            }
        }

        [Fact]
        public void TuningWriteThenReadGivesBackTheValues()
        {
            // Four controls on a fresh form are changed before btn_Write. The second form reads
            // into new data, so its values can only come from the radio.
            FormModifyMM writer = new FormModifyMM(new DataApplication());
            writer.Show();
            Ui.Get<NumericUpDown>(writer, "num_PowL4").Value = 77;
            Ui.Get<NumericUpDown>(writer, "num_FreqBias1").Value = 1000;
            Ui.Get<ComboBox>(writer, "coBox_Osc").SelectedIndex = 3;
            Ui.Get<CheckBox>(writer, "cBox_Rsingal").Checked = false;
            Assert.Equal(new[] { "写数据成功！" }, Ui.Run(() => Ui.Click(writer, "btn_Write")));
            writer.Close();

            DataApplication data = new DataApplication();
            FormModifyMM reader = new FormModifyMM(data);
            reader.Show();
            Assert.Equal(new[] { "读数据成功！" }, Ui.Run(() => Ui.Click(reader, "btn_Read")));
            Assert.Equal(77m, Ui.Get<NumericUpDown>(reader, "num_PowL4").Value);
            Assert.Equal(1000, data.dataTune.Freqbias1);
            Assert.Equal(3, data.dataTune.Oscfreq);
            Assert.Equal(0, data.dataTune.Rsingalbit);
            // The writer never sets Oldfreq, yet it is expected as 470.00000 after the read.
            Assert.Equal("470.00000", data.dataTune.Oldfreq);

            // btn_ReadStatus fills txt_CurBatVol with 93, the value RadioFixture passes as
            // --battery 93.
            Assert.Equal(new[] { "成功" }, Ui.Run(() => Ui.Click(reader, "btn_ReadStatus")));
            Assert.Equal("93", Ui.Get<TextBox>(reader, "txt_CurBatVol").Text);
            reader.Close();
        }

        [Fact]
        public void WriteAllSendsChannelsSystemAndTuning()
        {
            DataApplication data = new DataApplication();
            // One channel value, one system value and one tuning value are set. btn_WriteAll must
            // send all three groups, which two separate progress jobs then check.
            data.dataChannelInfor[0].TxFreq = "145.12500";
            data.dataSysInfor.Beep = 0;
            data.dataTune.Sq9 = 99;
            FormModifyMM form = new FormModifyMM(data);
            form.Show();
            Assert.Equal(new[] { "写数据成功！" }, Ui.Run(() => Ui.Click(form, "btn_WriteAll")));
            form.Close();

            DataApplication read = new DataApplication();
            string message;
            // The same read object receives both the channel read and the tuning read.
            Assert.Equal(DialogResult.OK, Progress(read, "读频", radio.Link, out message));
            Assert.Equal(DialogResult.OK, Progress(read, "读数据", radio.Link, out message));
            Assert.Equal("145.12500", read.dataChannelInfor[0].TxFreq);
            Assert.Equal(0, read.dataSysInfor.Beep);
            Assert.Equal(99, read.dataTune.Sq9);
        }

        [Fact]
        public void AWrittenPasswordLocksReadsUntilItIsEntered()
        {
            // A separate process on /dev/ttyUSB6 keeps the password out of the shared fixture's
            // memory.
            using (Radio locked = new Radio("/dev/ttyUSB6", ""))
            {
                FormMain.portName = locked.Link;
                FormSetPwd dialog = new FormSetPwd(new DataApplication());
                dialog.Show();
                Ui.Get<TextBox>(dialog, "tB_NewPwd").Text = "1234";
                Ui.Get<TextBox>(dialog, "tB_NewPwdSure").Text = "1234";
                // btn_Write locks the radio with the password. Afterwards, reads with newPwd empty
                // end in Cancel with a password message, first in Chinese and then, once lang is
                // changed, in English.
                Assert.Equal(new[] { "成功！" }, Ui.Run(() => Ui.Click(dialog, "btn_Write")));
                dialog.Close();

                string message;
                FormSetPwd.newPwd = "";
                Assert.Equal(DialogResult.Cancel, Progress(new DataApplication(), "读频", locked.Link, out message));
                Assert.Equal("密码错误!", message);
                FormMain.lang = "English";
                Assert.Equal(DialogResult.Cancel, Progress(new DataApplication(), "读数据", locked.Link, out message));
                Assert.Equal("Wrong password!", message);

                // With newPwd set to the written password, the same read succeeds.
                FormSetPwd.newPwd = "1234";
                Assert.Equal(DialogResult.OK, Progress(new DataApplication(), "读频", locked.Link, out message));
            }
        }

        [Fact]
        public void ARadioOfAnotherModelIsRefused()
        {
            // --model OTHER makes the process report another model, so a write job is refused with
            // Cancel and a single message.
            using (Radio other = new Radio("/dev/ttyUSB6", "--model OTHER"))
            {
                string message;
                Assert.Equal(DialogResult.Cancel, Progress(new DataApplication(), "写频", other.Link, out message));
                Assert.Equal("机型不符!", message);
            }
        }

        [Fact]
        public void ARadioThatDoesNotAnswerEndsTheJob()
        {
            using (Radio silent = new Radio("/dev/ttyUSB6", ""))
            {
                // SIGSTOP freezes the process so it never answers. The read ends in Cancel and
                // leaves the preset RxFreq unchanged, and SIGCONT resumes the process before
                // disposal.
                silent.Signal("STOP");
                DataApplication data = new DataApplication();
                data.dataChannelInfor[0].RxFreq = "438.50000";
                string message;
                Assert.Equal(DialogResult.Cancel, Progress(data, "读频", silent.Link, out message));
                Assert.Equal("对讲机无应答!", message);
                Assert.Equal("438.50000", data.dataChannelInfor[0].RxFreq);
                silent.Signal("CONT");
            }
        }
    }
}
