/*
 * Shows a dialog that takes a new password typed twice and accepts it only when both entries
 * match. The accepted text goes into the public static newPwd. OK closes the dialog and records
 * the checkbox choice in wPwdFlg. Write keeps the dialog open and runs FormProgressBar on
 * FormMain's port. Load takes its language from FormMain, resets wPwdFlg, restores the checkbox
 * from static state, and relabels the controls for "Chinese TW". Both text boxes drop any typed
 * character at or above 0x7F.
 */
namespace GardaNo._0
{
    using GardaNo._0.Data;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormSetPwd : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Public and static, so it can still be read after the dialog closes. Both OK and Write
        /// set it once the entries match, and an empty password is accepted when both boxes are
        /// empty.
        /// </summary>
        public static string newPwd = "";
        private string lang = "";
        private GardaNo._0.Data.DataApplication aData = null;
        /// <summary>
        /// OK sets this to true only when the checkbox is checked. Each Load resets it, so a
        /// cancelled dialog leaves it false.
        /// </summary>
        public static bool wPwdFlg = false;
        private Button btn_Cancel;
        private Button btn_OK;
        private Button btn_Write;
        private static bool setPwdFlg = false;
        private CheckBox cBox_SetPwd;
        private Label label_Pwd;
        private Label label_Pwd1;
        private TextBox tB_NewPwd;
        private TextBox tB_NewPwdSure;

        public FormSetPwd(DataApplication data)
        {
            this.InitializeComponent();
            this.aData = data;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // On a mismatch a message is shown and DialogResult is not set, so the dialog stays
            // open.
            if (this.tB_NewPwd.Text != this.tB_NewPwdSure.Text)
            {
                // Only "Chinese" gets the Chinese message. "Chinese TW" and every other value get
                // the English one.
                if (this.lang == "Chinese")
                {
                    MessageBox.Show("两次输入不同!");
                }
                else
                {
                    MessageBox.Show("Input Err!");
                }
            }
            else
            {
                newPwd = this.tB_NewPwd.Text;
                if (this.cBox_SetPwd.Checked)
                {
                    // The checkbox label asks for the password to be written along with the
                    // frequency write. This public flag records that choice.
                    wPwdFlg = true;
                    MessageBox.Show("OK!");
                }
                else
                {
                    wPwdFlg = false;
                }
                base.DialogResult = DialogResult.OK;
            }
        }

        private void btn_Write_Click(object sender, EventArgs e)
        {
            if (this.tB_NewPwd.Text != this.tB_NewPwdSure.Text)
            {
                if (this.lang == "Chinese")
                {
                    MessageBox.Show("两次输入不同!");
                }
                else
                {
                    MessageBox.Show("Input Err!");
                }
                return;
            }
            // newPwd changes here even if the write that follows is cancelled or fails.
            newPwd = this.tB_NewPwd.Text;
            FormProgressBar bar = new FormProgressBar(this.aData);
            if (this.lang == "Chinese")
            {
                bar.Text = "写密码";
            }
            else
            {
                bar.Text = "Write Password";
            }
            bar.portName = FormMain.portName;
            if (bar.ShowDialog() == DialogResult.OK)
            {
                if (this.lang == "Chinese")
                {
                    MessageBox.Show("成功！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Success！", "Tip", MessageBoxButtons.OK);
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // whatever the result.
            bar.Dispose();
        }

        private void cBox_SetPwd_CheckedChanged(object sender, EventArgs e)
        {
            // setPwdFlg is static, so the checkbox state is kept between openings of this dialog.
            if (this.cBox_SetPwd.Checked)
            {
                setPwdFlg = true;
            }
            else
            {
                setPwdFlg = false;
            }
        }

        private void ChangeFormLanguage(string lang)
        {
            if (lang == "Chinese")
            {
                // The controls already got their resource text in the constructor, so this only
                // affects resource lookups made later on this thread.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
            }
            else if (lang == "Chinese TW")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-TW");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }
            // Only "Chinese TW" is relabelled: the simplified literals are converted to
            // traditional at run time.
            if (lang == "Chinese TW")
            {
                this.Text = Big5orGB2312.ToTraditional("新密码");
                this.label_Pwd.Text = Big5orGB2312.ToTraditional("新密码");
                this.label_Pwd1.Text = Big5orGB2312.ToTraditional("确认新密码");
                this.btn_Write.Text = Big5orGB2312.ToTraditional("写入密码");
                this.btn_OK.Text = Big5orGB2312.ToTraditional("确定");
                this.btn_Cancel.Text = Big5orGB2312.ToTraditional("取消");
                this.cBox_SetPwd.Text = Big5orGB2312.ToTraditional("写频时也一起写入密码");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormSetPwd_Load(object sender, EventArgs e)
        {
            this.lang = FormMain.lang;
            // The flag is cleared so that an earlier OK does not carry over into this opening.
            wPwdFlg = false;
            // Restores the last checkbox choice. This raises CheckedChanged, which writes the same
            // value back to setPwdFlg.
            this.cBox_SetPwd.Checked = setPwdFlg;
            this.ChangeFormLanguage(this.lang);
        }

        /// <summary>
        /// Both password boxes mask their input and share one KeyPress filter. ApplyResources takes
        /// layout and text from the form's resources for the current UI culture.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormSetPwd));
            this.tB_NewPwd = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.label_Pwd = new System.Windows.Forms.Label();
            this.label_Pwd1 = new System.Windows.Forms.Label();
            this.tB_NewPwdSure = new System.Windows.Forms.TextBox();
            this.btn_Write = new System.Windows.Forms.Button();
            this.cBox_SetPwd = new System.Windows.Forms.CheckBox();
            base.SuspendLayout();
            manager.ApplyResources(this.tB_NewPwd, "tB_NewPwd");
            this.tB_NewPwd.Name = "tB_NewPwd";
            this.tB_NewPwd.UseSystemPasswordChar = true;
            this.tB_NewPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_NewPwd_KeyPress);
            manager.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            manager.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            manager.ApplyResources(this.label_Pwd, "label_Pwd");
            this.label_Pwd.Name = "label_Pwd";
            manager.ApplyResources(this.label_Pwd1, "label_Pwd1");
            this.label_Pwd1.Name = "label_Pwd1";
            manager.ApplyResources(this.tB_NewPwdSure, "tB_NewPwdSure");
            this.tB_NewPwdSure.Name = "tB_NewPwdSure";
            this.tB_NewPwdSure.UseSystemPasswordChar = true;
            this.tB_NewPwdSure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_NewPwd_KeyPress);
            manager.ApplyResources(this.btn_Write, "btn_Write");
            this.btn_Write.Name = "btn_Write";
            this.btn_Write.UseVisualStyleBackColor = true;
            this.btn_Write.Click += new System.EventHandler(this.btn_Write_Click);
            manager.ApplyResources(this.cBox_SetPwd, "cBox_SetPwd");
            this.cBox_SetPwd.Name = "cBox_SetPwd";
            this.cBox_SetPwd.UseVisualStyleBackColor = true;
            this.cBox_SetPwd.CheckedChanged += new System.EventHandler(this.cBox_SetPwd_CheckedChanged);
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.cBox_SetPwd);
            base.Controls.Add(this.btn_Write);
            base.Controls.Add(this.label_Pwd1);
            base.Controls.Add(this.tB_NewPwdSure);
            base.Controls.Add(this.label_Pwd);
            base.Controls.Add(this.btn_Cancel);
            base.Controls.Add(this.btn_OK);
            base.Controls.Add(this.tB_NewPwd);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormSetPwd";
            base.ShowInTaskbar = false;
            base.Load += new System.EventHandler(this.FormSetPwd_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void tB_NewPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters below 0x7F pass, including control keys such as Backspace (0x08). A
            // character at 0x7F or above, such as a Chinese character, is dropped by marking the
            // key press handled.
            if (e.KeyChar < '\x007f')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
    }
}
