/*
 * Drives three dialogs through the Ui helpers: FormModifyMM's tuning fields, FormMain's file and
 * language menus, and FormSetPwd's password entry. xUnit builds a new test class instance for
 * every test, so each test gets a fresh form from the constructor, and Dispose closes it.
 * FormMain.lang, FormSetPwd.newPwd and FormSetPwd.wPwdFlg are static and outlive the form, so
 * Dispose puts them back to keep later tests independent. Message boxes and file dialogs opened by
 * a click are answered by Ui.Run, which returns the message texts.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GardaNo._0;
using GardaNo._0.Data;
using Xunit;

namespace GardaNo.Tests
{
    public class FormModifyMMTests : IDisposable
    {
        /// <summary>
        /// The form writes into this same object, so the tests check data.dataTune to see what the
        /// controls stored.
        /// </summary>
        readonly DataApplication data = new DataApplication();
        readonly FormModifyMM form;

        public FormModifyMMTests()
        {
            form = new FormModifyMM(data);
            // Show is non-modal, so the constructor returns and the test thread keeps control of
            // the form.
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
        }

        [Fact]
        public void FreqBoxClampsOnLeave()
        {
            // On Leave each box is clamped. 500 becomes 480, the upper bound, and 10 becomes 400,
            // the lower bound; an empty box also falls back to 400. The clamped value goes both
            // back into the text and into dataTune.
            TextBox freq0 = Ui.Get<TextBox>(form, "txt_Freq0");
            freq0.Text = "500";
            Ui.Leave(freq0);
            Assert.Equal("480", freq0.Text);
            Assert.Equal(480, data.dataTune.Freq0);

            TextBox freq4 = Ui.Get<TextBox>(form, "txt_Freq4");
            freq4.Text = "10";
            Ui.Leave(freq4);
            Assert.Equal("400", freq4.Text);
            Assert.Equal(400, data.dataTune.Freq4);

            TextBox freq1 = Ui.Get<TextBox>(form, "txt_Freq1");
            freq1.Text = "";
            Ui.Leave(freq1);
            Assert.Equal("400", freq1.Text);
            Assert.Equal(400, data.dataTune.Freq1);
        }

        [Fact]
        public void OldFrequencySnapsToAChannelStepOnLeave()
        {
            // 435.0123 ends as 435.01000 with five decimals, both in the box and in
            // dataTune.Oldfreq.
            TextBox oldFreq = Ui.Get<TextBox>(form, "txt_OldFreq");
            oldFreq.Text = "435.0123";
            Ui.Leave(oldFreq);
            Assert.Equal("435.01000", oldFreq.Text);
            Assert.Equal("435.01000", data.dataTune.Oldfreq);
        }

        [Fact]
        public void NewRestoresTheDefaults()
        {
            // Four controls are moved off their defaults. The Powh0 assert shows that changing a
            // control updates dataTune at once, before New runs.
            Ui.Get<NumericUpDown>(form, "num_PowH0").Value = 5;
            Ui.Get<ComboBox>(form, "coBox_sqlN11").SelectedIndex = 255;
            Ui.Get<CheckBox>(form, "cBox_Modu").Checked = false;
            Ui.Get<NumericUpDown>(form, "num_RdaVolumn0").Value = 9;
            Assert.Equal(5, data.dataTune.Powh0);

            // The click runs inside Ui.Run so that any message box it opens is answered. The
            // expected defaults are 0x3f (63) for Powh0, 50 for Sqln11, 1 for Modubit and 0 for
            // the volume, in both dataTune and the controls.
            Ui.Run(() => Ui.Click(form, "btn_New"));
            Assert.Equal(0x3f, data.dataTune.Powh0);
            Assert.Equal(50, data.dataTune.Sqln11);
            Assert.Equal(1, data.dataTune.Modubit);
            Assert.Equal(63m, Ui.Get<NumericUpDown>(form, "num_PowH0").Value);
            Assert.Equal(0, data.dataTune.Rdavolumn0);
            Assert.Equal(0m, Ui.Get<NumericUpDown>(form, "num_RdaVolumn0").Value);
        }

        [Fact]
        public void SaveThenOpenOfAnAtx5FileBringsTheValuesBack()
        {
            // These four values are saved, then overwritten with 1 or an empty text, then
            // reopened, so matching values at the end must come from the file.
            Ui.Get<NumericUpDown>(form, "num_FreqBias2").Value = 40000;
            Ui.Get<NumericUpDown>(form, "num_LowClose").Value = 255;
            Ui.Get<ComboBox>(form, "coBox_sqlW11").SelectedIndex = 200;
            Ui.Get<TextBox>(form, "txt_OldFreq").Text = "438.50000";
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".atx5");
            // Ui.Run types path into the save dialog, and the written .atx5 file is expected to be
            // exactly 256 bytes.
            Ui.Run(() => Ui.Click(form, "btn_Save"), path);
            Assert.Equal(256, new FileInfo(path).Length);

            Ui.Get<NumericUpDown>(form, "num_FreqBias2").Value = 1;
            Ui.Get<NumericUpDown>(form, "num_LowClose").Value = 1;
            Ui.Get<ComboBox>(form, "coBox_sqlW11").SelectedIndex = 1;
            Ui.Get<TextBox>(form, "txt_OldFreq").Text = "";
            Ui.Run(() => Ui.Click(form, "btn_Open"), path);
            Assert.Equal(40000, data.dataTune.Freqbias2);
            Assert.Equal(255, data.dataTune.Lowclose);
            Assert.Equal(200, data.dataTune.Sqlw11);
            Assert.Equal("438.50000", data.dataTune.Oldfreq);
            File.Delete(path);
        }
    }

    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// As a field initializer, this runs once per test instance, so each test gets its own main
        /// window.
        /// </summary>
        readonly FormMain main = new FormMain();

        public FormMainTests()
        {
            main.Show();
        }

        public void Dispose()
        {
            main.Close();
            // The language choice and the thread's UI culture outlive the window, so they are
            // reset here to keep one language test from relabelling later tests.
            FormMain.lang = "Chinese";
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void OpenShowsTheChannelsOfASavedFile()
        {
            DataGridView grid = Ui.Get<DataGridView>(main, "dgv_Channel");
            // Row 2's RxFreq is saved, overwritten, then reopened. The empty message lists show
            // that neither save nor open raised a message box.
            grid.Rows[2].Cells["RxFreq"].Value = "438.50000";
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            Assert.Empty(Ui.Run(() => Ui.Click(main, "menu_Save"), path));

            grid.Rows[2].Cells["RxFreq"].Value = "400.00000";
            Assert.Empty(Ui.Run(() => Ui.Click(main, "menu_Open"), path));
            Assert.Equal("438.50000", grid.Rows[2].Cells["RxFreq"].Value);

            // A file with only one bare channel element makes open fail with exactly one message
            // box, whose text is compared.
            File.WriteAllText(path, "<AT><信道数据 信道号=\"1\" /></AT>");
            Assert.Equal(new[] { "文件打开失败!" }, Ui.Run(() => Ui.Click(main, "menu_Open"), path));
            File.Delete(path);
        }

        [Fact]
        public void LanguageChoiceRelabelsTheWindowAndReachesTheDialogs()
        {
            // The language menu relabels the main window at once, and dialogs opened afterwards
            // show their labels in the chosen language; menu_LangTW then gives traditional
            // characters.
            Ui.Click(main, "menu_LangEN");
            Assert.Equal("English", FormMain.lang);
            Assert.Equal("File", Ui.Get<ToolStripMenuItem>(main, "menu_File").Text);
            Assert.Equal("Port", LabelOf("menu_Port", "label_Port"));
            Assert.Equal("Confirm", LabelOf("menu_Pwd", "label_Pwd1"));

            Ui.Click(main, "menu_LangTW");
            Assert.Equal("設置", Ui.Get<ToolStripMenuItem>(main, "menu_Settings").Text);
            Assert.Equal("確定", LabelOf("menu_Port", "btn_OK"));
        }

        /// <summary>
        /// Opens a dialog from the menu, reads one of its labels and cancels it.
        /// </summary>
        string LabelOf(string menuItem, string control)
        {
            // text is filled in by the callback. Ui.Run passes every visible, unhandled form to
            // it, main included; returning false for main leaves it to be offered again on later
            // ticks.
            string text = null;
            Ui.Run(() => Ui.Click(main, menuItem), null, form =>
            {
                if (form == main)
                {
                    return false;
                }
                // The label is read before Cancel is pressed, and returning true stops Ui.Run from
                // offering this dialog again.
                text = form.Controls[control].Text;
                ((Button)form.Controls["btn_Cancel"]).PerformClick();
                return true;
            });
            return text;
        }
    }

    public class FormSetPwdTests : IDisposable
    {
        readonly FormSetPwd form = new FormSetPwd(new DataApplication());

        public FormSetPwdTests()
        {
            // newPwd is seeded with "old" so the mismatch test can show that a failed OK leaves it
            // unchanged.
            FormSetPwd.newPwd = "old";
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            FormSetPwd.newPwd = "";
            FormSetPwd.wPwdFlg = false;
        }

        [Fact]
        public void DifferentEntriesKeepThePassword()
        {
            Ui.Get<TextBox>(form, "tB_NewPwd").Text = "1234";
            Ui.Get<TextBox>(form, "tB_NewPwdSure").Text = "1243";
            // Different entries must give exactly one message box and leave newPwd at "old".
            Assert.Equal(new[] { "两次输入不同!" }, Ui.Run(() => Ui.Click(form, "btn_OK")));
            Assert.Equal("old", FormSetPwd.newPwd);
        }

        [Fact]
        public void OkWithTheBoxCheckedSetsThePasswordToBeWritten()
        {
            Ui.Get<TextBox>(form, "tB_NewPwd").Text = "1234";
            Ui.Get<TextBox>(form, "tB_NewPwdSure").Text = "1234";
            // With cBox_SetPwd checked, OK both stores the new password and sets wPwdFlg, which
            // Dispose clears again.
            Ui.Get<CheckBox>(form, "cBox_SetPwd").Checked = true;
            Assert.Equal(new[] { "OK!" }, Ui.Run(() => Ui.Click(form, "btn_OK")));
            Assert.Equal("1234", FormSetPwd.newPwd);
            Assert.True(FormSetPwd.wPwdFlg);
        }
    }
}
