/*
 * Dialog that lets the user pick one of the serial ports found on the machine. The constructor
 * receives the port in use. Load lists the ports from SerialPort.GetPortNames and preselects one.
 * OK publishes the choice both in portName and in the static FormMain.portName before closing with
 * DialogResult.OK. Captions follow FormMain.lang.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GardaNo._0.Data;
using System.IO.Ports;

namespace GardaNo._0
{
    public partial class FormCom : Form
    {
        /// <summary>
        /// Holds the port passed in, and after OK the user's choice, so it can be read once
        /// ShowDialog returns.
        /// </summary>
        public string portName = null;
        public FormCom(string port)
        {
            InitializeComponent();
            portName = port;
        }

        private void FormCom_Load(object sender, EventArgs e)
        {
            // Runs before the list is filled and replaces the captions set in the designer.
            ChangeFormLanguage(FormMain.lang);
            string[] portNames = SerialPort.GetPortNames();
            // With no ports the list stays empty and nothing is selected, so OK would store an
            // empty name.
            if (portNames.Length > 0)
            {
                cbB_Port.Items.AddRange(portNames);
                if (portName != null && portName != "")
                {
                    int index = cbB_Port.Items.IndexOf(portName);
                    // A remembered port that is no longer present falls back to the first listed
                    // port.
                    if (index != -1)
                    {
                        cbB_Port.SelectedIndex = index;
                    }
                    else
                    {
                        cbB_Port.SelectedIndex = 0;
                    }
                }
                else
                {
                    // With no remembered port, the last listed port is chosen: the list COM1, COM3
                    // selects COM3.
                    cbB_Port.SelectedIndex = portNames.Length - 1;
                }
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // In a DropDownList, Text is the selected item, or empty when nothing is selected.
            portName = cbB_Port.Text;
            FormMain.portName = portName;
            this.DialogResult = DialogResult.OK;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region ====配置版本==========
        private void ChangeFormLanguage(string lang)
        {
            // Any value other than the two Chinese ones gives English captions.
            if (lang == "Chinese")
            {
                this.Text = "通信端口";
                label_Port.Text = "端口";
                btn_OK.Text = "确定";
                btn_Cancel.Text = "取消";
            }
            else if (lang == "Chinese TW")
            {
                // Traditional captions come from passing the Simplified strings through
                // Big5orGB2312.ToTraditional.
                this.Text = Big5orGB2312.ToTraditional("通信端口");
                label_Port.Text = Big5orGB2312.ToTraditional("端口");
                btn_OK.Text = Big5orGB2312.ToTraditional("确定");
                btn_Cancel.Text = Big5orGB2312.ToTraditional("取消");
            }
            else
            {
                this.Text = "Communication Port";
                label_Port.Text = "Port";
                btn_OK.Text = "OK";
                btn_Cancel.Text = "Cancel";
            }
        }
        #endregion
    }
}
