using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using GardaNo._0.Data;

namespace GardaNo._0
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// "Chinese", "Chinese TW", or anything else for English. It starts as the language of the
        /// designer texts.
        /// </summary>
        public static string lang = "Chinese";
        /// <summary>
        /// The port chosen in FormCom, null until one is chosen.
        /// </summary>
        public static string portName = null;
        /// <summary>
        /// The one data set that the grid, the file jobs and every dialog opened here work on.
        /// </summary>
        private DataApplication appData = new DataApplication();

        public FormMain()
        {
            InitializeComponent();
            // Sets the UI culture to match lang from the start, so the password dialog's
            // resources agree with this window.
            ChangeFormLanguage(lang);
            bs_Channel.DataSource = appData.dataChannelInfor;
            pg_System.SelectedObject = appData.dataSysInfor;
        }

        /// <summary>
        /// Shows the values that a file or the radio has put into appData.
        /// </summary>
        private void RefreshData()
        {
            bs_Channel.ResetBindings(false);
            pg_System.Refresh();
        }

        private void ShowMessage(string chinese, string english)
        {
            MessageBox.Show(lang == "Chinese" ? chinese : english);
        }

        #region ====文件==========
        private void menu_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "XML(*.xml)|*.xml";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (new FileTools().read(openFileDialog.FileName, appData))
                {
                    RefreshData();
                }
                else
                {
                    ShowMessage("文件打开失败!", "The file could not be opened!");
                }
            }
        }

        private void menu_Save_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "XML(*.xml)|*.xml";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                dgv_Channel.EndEdit();
                bool b = false;
                try
                {
                    using (FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.Write))
                    {
                        b = new FileTools().save(fs, appData);
                    }
                }
                catch
                {
                    // A file that can't be created fails like one that can't be written.
                }
                if (!b)
                {
                    ShowMessage("文件保存失败!", "The file could not be saved!");
                }
            }
        }
        #endregion

        #region ====读写频==========
        /// <summary>
        /// Runs one radio job through FormProgressBar on the chosen port. Like FormModifyMM, it
        /// needs a chosen port and at least one serial port present.
        /// </summary>
        private bool RunRadioJob(string chinese, string english)
        {
            if (portName == null || SerialPort.GetPortNames().Length == 0)
            {
                ShowMessage("端口不存在!", "The port does not exist!");
                return false;
            }
            dgv_Channel.EndEdit();
            using (FormProgressBar progress = new FormProgressBar(appData))
            {
                progress.Text = (lang == "Chinese") ? chinese : english;
                progress.portName = portName;
                return progress.ShowDialog() == DialogResult.OK;
            }
        }

        private void menu_Read_Click(object sender, EventArgs e)
        {
            if (RunRadioJob("读频", "Read"))
            {
                RefreshData();
                ShowMessage("读频成功！", "Read done!");
            }
        }

        private void menu_Write_Click(object sender, EventArgs e)
        {
            if (RunRadioJob("写频", "Write"))
            {
                ShowMessage("写频成功！", "Write done!");
            }
        }
        #endregion

        #region ====设置==========
        private void menu_Port_Click(object sender, EventArgs e)
        {
            // FormCom's OK writes the choice to portName itself.
            using (FormCom formCom = new FormCom(portName))
            {
                formCom.ShowDialog();
            }
        }

        private void menu_Pwd_Click(object sender, EventArgs e)
        {
            using (FormSetPwd formSetPwd = new FormSetPwd(appData))
            {
                formSetPwd.ShowDialog();
            }
        }

        private void menu_Tune_Click(object sender, EventArgs e)
        {
            // Modeless: FormModifyMM disposes itself when it closes.
            new FormModifyMM(appData).Show(this);
        }
        #endregion

        #region ====配置版本==========
        /// <summary>
        /// Each language item carries its lang value in Tag.
        /// </summary>
        private void menu_Lang_Click(object sender, EventArgs e)
        {
            lang = (string)((ToolStripItem)sender).Tag;
            ChangeFormLanguage(lang);
        }

        /// <summary>
        /// Relabels the window as FormCom does, and sets the UI culture as FormSetPwd does, so the
        /// password dialog loads its resources in the chosen language.
        /// </summary>
        private void ChangeFormLanguage(string lang)
        {
            if (lang == "Chinese")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
                this.Text = "对讲机写频";
                menu_File.Text = "文件";
                menu_Open.Text = "打开";
                menu_Save.Text = "保存";
                menu_Radio.Text = "对讲机";
                menu_Read.Text = "读频";
                menu_Write.Text = "写频";
                menu_Settings.Text = "设置";
                menu_Port.Text = "端口";
                menu_Pwd.Text = "密码";
                menu_Tune.Text = "调试";
                menu_Lang.Text = "语言";
            }
            else if (lang == "Chinese TW")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-TW");
                this.Text = Big5orGB2312.ToTraditional("对讲机写频");
                menu_File.Text = Big5orGB2312.ToTraditional("文件");
                menu_Open.Text = Big5orGB2312.ToTraditional("打开");
                menu_Save.Text = Big5orGB2312.ToTraditional("保存");
                menu_Radio.Text = Big5orGB2312.ToTraditional("对讲机");
                menu_Read.Text = Big5orGB2312.ToTraditional("读频");
                menu_Write.Text = Big5orGB2312.ToTraditional("写频");
                menu_Settings.Text = Big5orGB2312.ToTraditional("设置");
                menu_Port.Text = Big5orGB2312.ToTraditional("端口");
                menu_Pwd.Text = Big5orGB2312.ToTraditional("密码");
                menu_Tune.Text = Big5orGB2312.ToTraditional("调试");
                menu_Lang.Text = Big5orGB2312.ToTraditional("语言");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                this.Text = "Radio Programming";
                menu_File.Text = "File";
                menu_Open.Text = "Open";
                menu_Save.Text = "Save";
                menu_Radio.Text = "Radio";
                menu_Read.Text = "Read";
                menu_Write.Text = "Write";
                menu_Settings.Text = "Settings";
                menu_Port.Text = "Port";
                menu_Pwd.Text = "Password";
                menu_Tune.Text = "Tuning";
                menu_Lang.Text = "Language";
            }
        }
        #endregion
    }
}
