namespace GardaNo._0
{
    partial class FormModifyMM
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_Freq = new System.Windows.Forms.Label();
            this.txt_Freq0 = new System.Windows.Forms.TextBox();
            this.txt_Freq1 = new System.Windows.Forms.TextBox();
            this.txt_Freq2 = new System.Windows.Forms.TextBox();
            this.txt_Freq3 = new System.Windows.Forms.TextBox();
            this.txt_Freq4 = new System.Windows.Forms.TextBox();
            this.label_PowH = new System.Windows.Forms.Label();
            this.num_PowH0 = new System.Windows.Forms.NumericUpDown();
            this.num_PowH1 = new System.Windows.Forms.NumericUpDown();
            this.num_PowH2 = new System.Windows.Forms.NumericUpDown();
            this.num_PowH3 = new System.Windows.Forms.NumericUpDown();
            this.num_PowH4 = new System.Windows.Forms.NumericUpDown();
            this.label_PowL = new System.Windows.Forms.Label();
            this.num_PowL0 = new System.Windows.Forms.NumericUpDown();
            this.num_PowL1 = new System.Windows.Forms.NumericUpDown();
            this.num_PowL2 = new System.Windows.Forms.NumericUpDown();
            this.num_PowL3 = new System.Windows.Forms.NumericUpDown();
            this.num_PowL4 = new System.Windows.Forms.NumericUpDown();
            this.label_SqlW = new System.Windows.Forms.Label();
            this.coBox_sqlW0 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlW1 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlW2 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlW3 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlW4 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlW5 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlW6 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlW7 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlW8 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlW9 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlW10 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlW11 = new System.Windows.Forms.ComboBox();
            this.label_SqlN = new System.Windows.Forms.Label();
            this.coBox_sqlN0 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlN1 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlN2 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlN3 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlN4 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlN5 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlN6 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlN7 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlN8 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlN9 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlN10 = new System.Windows.Forms.ComboBox();
            this.coBox_sqlN11 = new System.Windows.Forms.ComboBox();
            this.label_RdaVolumn = new System.Windows.Forms.Label();
            this.num_RdaVolumn0 = new System.Windows.Forms.NumericUpDown();
            this.num_RdaVolumn1 = new System.Windows.Forms.NumericUpDown();
            this.num_RdaVolumn2 = new System.Windows.Forms.NumericUpDown();
            this.num_RdaVolumn3 = new System.Windows.Forms.NumericUpDown();
            this.num_RdaVolumn4 = new System.Windows.Forms.NumericUpDown();
            this.num_RdaVolumn5 = new System.Windows.Forms.NumericUpDown();
            this.num_RdaVolumn6 = new System.Windows.Forms.NumericUpDown();
            this.num_RdaVolumn7 = new System.Windows.Forms.NumericUpDown();
            this.num_RdaVolumn8 = new System.Windows.Forms.NumericUpDown();
            this.label_FreqBias = new System.Windows.Forms.Label();
            this.num_FreqBias0 = new System.Windows.Forms.NumericUpDown();
            this.num_FreqBias1 = new System.Windows.Forms.NumericUpDown();
            this.num_FreqBias2 = new System.Windows.Forms.NumericUpDown();
            this.label_CtcBias = new System.Windows.Forms.Label();
            this.num_CtcBias = new System.Windows.Forms.NumericUpDown();
            this.label_DcsBias = new System.Windows.Forms.Label();
            this.num_DcsBias = new System.Windows.Forms.NumericUpDown();
            this.label_MicGain = new System.Windows.Forms.Label();
            this.num_MicGain = new System.Windows.Forms.NumericUpDown();
            this.label_PgaGain = new System.Windows.Forms.Label();
            this.num_PgaGain = new System.Windows.Forms.NumericUpDown();
            this.label_TxLowVol = new System.Windows.Forms.Label();
            this.num_TxLowVol = new System.Windows.Forms.NumericUpDown();
            this.label_LowVol = new System.Windows.Forms.Label();
            this.num_LowVol = new System.Windows.Forms.NumericUpDown();
            this.label_LowClose = new System.Windows.Forms.Label();
            this.num_LowClose = new System.Windows.Forms.NumericUpDown();
            this.label_SQ1 = new System.Windows.Forms.Label();
            this.num_SQ1 = new System.Windows.Forms.NumericUpDown();
            this.label_SQ5 = new System.Windows.Forms.Label();
            this.num_SQ5 = new System.Windows.Forms.NumericUpDown();
            this.label_SQ9 = new System.Windows.Forms.Label();
            this.num_SQ9 = new System.Windows.Forms.NumericUpDown();
            this.label_ZaoshenW = new System.Windows.Forms.Label();
            this.num_ZaoshenW = new System.Windows.Forms.NumericUpDown();
            this.label_ZaoshenN = new System.Windows.Forms.Label();
            this.num_ZaoshenN = new System.Windows.Forms.NumericUpDown();
            this.label_Ruozaoshen = new System.Windows.Forms.Label();
            this.num_Ruozaoshen = new System.Windows.Forms.NumericUpDown();
            this.label_Ruochangqiang = new System.Windows.Forms.Label();
            this.num_Ruochangqiang = new System.Windows.Forms.NumericUpDown();
            this.label_RxtiaozhiW = new System.Windows.Forms.Label();
            this.num_RxtiaozhiW = new System.Windows.Forms.NumericUpDown();
            this.label_RxtiaozhiN = new System.Windows.Forms.Label();
            this.num_RxtiaozhiN = new System.Windows.Forms.NumericUpDown();
            this.label_Osc = new System.Windows.Forms.Label();
            this.coBox_Osc = new System.Windows.Forms.ComboBox();
            this.label_OldFreq = new System.Windows.Forms.Label();
            this.txt_OldFreq = new System.Windows.Forms.TextBox();
            this.label_CurBatVol = new System.Windows.Forms.Label();
            this.txt_CurBatVol = new System.Windows.Forms.TextBox();
            this.cBox_Modu = new System.Windows.Forms.CheckBox();
            this.cBox_Rsingal = new System.Windows.Forms.CheckBox();
            this.btn_Read = new System.Windows.Forms.Button();
            this.btn_Write = new System.Windows.Forms.Button();
            this.btn_New = new System.Windows.Forms.Button();
            this.btn_ReadStatus = new System.Windows.Forms.Button();
            this.btn_WriteAll = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Open = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // The squelch and oscillator lists hold one item for every byte value, 0 to 255.
            object[] byteItems = new object[256];
            for (int n = 0; n < byteItems.Length; n++)
            {
                byteItems[n] = n.ToString();
            }
            // 
            // label_Freq
            // 
            this.label_Freq.Location = new System.Drawing.Point(10, 12);
            this.label_Freq.Name = "label_Freq";
            this.label_Freq.Size = new System.Drawing.Size(88, 20);
            this.label_Freq.TabIndex = 0;
            this.label_Freq.Text = "频点";
            this.label_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Freq0
            // 
            this.txt_Freq0.Location = new System.Drawing.Point(104, 12);
            this.txt_Freq0.Name = "txt_Freq0";
            this.txt_Freq0.Size = new System.Drawing.Size(56, 21);
            this.txt_Freq0.TabIndex = 1;
            this.txt_Freq0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Freq0_KeyPress);
            this.txt_Freq0.Leave += new System.EventHandler(this.txt_Freq0_Leave);
            // 
            // txt_Freq1
            // 
            this.txt_Freq1.Location = new System.Drawing.Point(166, 12);
            this.txt_Freq1.Name = "txt_Freq1";
            this.txt_Freq1.Size = new System.Drawing.Size(56, 21);
            this.txt_Freq1.TabIndex = 2;
            this.txt_Freq1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Freq0_KeyPress);
            this.txt_Freq1.Leave += new System.EventHandler(this.txt_Freq1_Leave);
            // 
            // txt_Freq2
            // 
            this.txt_Freq2.Location = new System.Drawing.Point(228, 12);
            this.txt_Freq2.Name = "txt_Freq2";
            this.txt_Freq2.Size = new System.Drawing.Size(56, 21);
            this.txt_Freq2.TabIndex = 3;
            this.txt_Freq2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Freq0_KeyPress);
            this.txt_Freq2.Leave += new System.EventHandler(this.txt_Freq2_Leave);
            // 
            // txt_Freq3
            // 
            this.txt_Freq3.Location = new System.Drawing.Point(290, 12);
            this.txt_Freq3.Name = "txt_Freq3";
            this.txt_Freq3.Size = new System.Drawing.Size(56, 21);
            this.txt_Freq3.TabIndex = 4;
            this.txt_Freq3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Freq0_KeyPress);
            this.txt_Freq3.Leave += new System.EventHandler(this.txt_Freq3_Leave);
            // 
            // txt_Freq4
            // 
            this.txt_Freq4.Location = new System.Drawing.Point(352, 12);
            this.txt_Freq4.Name = "txt_Freq4";
            this.txt_Freq4.Size = new System.Drawing.Size(56, 21);
            this.txt_Freq4.TabIndex = 5;
            this.txt_Freq4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Freq0_KeyPress);
            this.txt_Freq4.Leave += new System.EventHandler(this.txt_Freq4_Leave);
            // 
            // label_PowH
            // 
            this.label_PowH.Location = new System.Drawing.Point(10, 40);
            this.label_PowH.Name = "label_PowH";
            this.label_PowH.Size = new System.Drawing.Size(88, 20);
            this.label_PowH.TabIndex = 6;
            this.label_PowH.Text = "高功率";
            this.label_PowH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_PowH0
            // 
            this.num_PowH0.Location = new System.Drawing.Point(104, 40);
            this.num_PowH0.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_PowH0.Name = "num_PowH0";
            this.num_PowH0.Size = new System.Drawing.Size(56, 21);
            this.num_PowH0.TabIndex = 7;
            // 
            // num_PowH1
            // 
            this.num_PowH1.Location = new System.Drawing.Point(166, 40);
            this.num_PowH1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_PowH1.Name = "num_PowH1";
            this.num_PowH1.Size = new System.Drawing.Size(56, 21);
            this.num_PowH1.TabIndex = 8;
            // 
            // num_PowH2
            // 
            this.num_PowH2.Location = new System.Drawing.Point(228, 40);
            this.num_PowH2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_PowH2.Name = "num_PowH2";
            this.num_PowH2.Size = new System.Drawing.Size(56, 21);
            this.num_PowH2.TabIndex = 9;
            // 
            // num_PowH3
            // 
            this.num_PowH3.Location = new System.Drawing.Point(290, 40);
            this.num_PowH3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_PowH3.Name = "num_PowH3";
            this.num_PowH3.Size = new System.Drawing.Size(56, 21);
            this.num_PowH3.TabIndex = 10;
            // 
            // num_PowH4
            // 
            this.num_PowH4.Location = new System.Drawing.Point(352, 40);
            this.num_PowH4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_PowH4.Name = "num_PowH4";
            this.num_PowH4.Size = new System.Drawing.Size(56, 21);
            this.num_PowH4.TabIndex = 11;
            // 
            // label_PowL
            // 
            this.label_PowL.Location = new System.Drawing.Point(10, 68);
            this.label_PowL.Name = "label_PowL";
            this.label_PowL.Size = new System.Drawing.Size(88, 20);
            this.label_PowL.TabIndex = 12;
            this.label_PowL.Text = "低功率";
            this.label_PowL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_PowL0
            // 
            this.num_PowL0.Location = new System.Drawing.Point(104, 68);
            this.num_PowL0.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_PowL0.Name = "num_PowL0";
            this.num_PowL0.Size = new System.Drawing.Size(56, 21);
            this.num_PowL0.TabIndex = 13;
            // 
            // num_PowL1
            // 
            this.num_PowL1.Location = new System.Drawing.Point(166, 68);
            this.num_PowL1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_PowL1.Name = "num_PowL1";
            this.num_PowL1.Size = new System.Drawing.Size(56, 21);
            this.num_PowL1.TabIndex = 14;
            // 
            // num_PowL2
            // 
            this.num_PowL2.Location = new System.Drawing.Point(228, 68);
            this.num_PowL2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_PowL2.Name = "num_PowL2";
            this.num_PowL2.Size = new System.Drawing.Size(56, 21);
            this.num_PowL2.TabIndex = 15;
            // 
            // num_PowL3
            // 
            this.num_PowL3.Location = new System.Drawing.Point(290, 68);
            this.num_PowL3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_PowL3.Name = "num_PowL3";
            this.num_PowL3.Size = new System.Drawing.Size(56, 21);
            this.num_PowL3.TabIndex = 16;
            // 
            // num_PowL4
            // 
            this.num_PowL4.Location = new System.Drawing.Point(352, 68);
            this.num_PowL4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_PowL4.Name = "num_PowL4";
            this.num_PowL4.Size = new System.Drawing.Size(56, 21);
            this.num_PowL4.TabIndex = 17;
            // 
            // label_SqlW
            // 
            this.label_SqlW.Location = new System.Drawing.Point(10, 96);
            this.label_SqlW.Name = "label_SqlW";
            this.label_SqlW.Size = new System.Drawing.Size(88, 20);
            this.label_SqlW.TabIndex = 18;
            this.label_SqlW.Text = "宽带静噪";
            this.label_SqlW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // coBox_sqlW0
            // 
            this.coBox_sqlW0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlW0.Items.AddRange(byteItems);
            this.coBox_sqlW0.Location = new System.Drawing.Point(104, 96);
            this.coBox_sqlW0.Name = "coBox_sqlW0";
            this.coBox_sqlW0.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlW0.TabIndex = 19;
            // 
            // coBox_sqlW1
            // 
            this.coBox_sqlW1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlW1.Items.AddRange(byteItems);
            this.coBox_sqlW1.Location = new System.Drawing.Point(166, 96);
            this.coBox_sqlW1.Name = "coBox_sqlW1";
            this.coBox_sqlW1.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlW1.TabIndex = 20;
            // 
            // coBox_sqlW2
            // 
            this.coBox_sqlW2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlW2.Items.AddRange(byteItems);
            this.coBox_sqlW2.Location = new System.Drawing.Point(228, 96);
            this.coBox_sqlW2.Name = "coBox_sqlW2";
            this.coBox_sqlW2.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlW2.TabIndex = 21;
            // 
            // coBox_sqlW3
            // 
            this.coBox_sqlW3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlW3.Items.AddRange(byteItems);
            this.coBox_sqlW3.Location = new System.Drawing.Point(290, 96);
            this.coBox_sqlW3.Name = "coBox_sqlW3";
            this.coBox_sqlW3.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlW3.TabIndex = 22;
            // 
            // coBox_sqlW4
            // 
            this.coBox_sqlW4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlW4.Items.AddRange(byteItems);
            this.coBox_sqlW4.Location = new System.Drawing.Point(352, 96);
            this.coBox_sqlW4.Name = "coBox_sqlW4";
            this.coBox_sqlW4.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlW4.TabIndex = 23;
            // 
            // coBox_sqlW5
            // 
            this.coBox_sqlW5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlW5.Items.AddRange(byteItems);
            this.coBox_sqlW5.Location = new System.Drawing.Point(414, 96);
            this.coBox_sqlW5.Name = "coBox_sqlW5";
            this.coBox_sqlW5.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlW5.TabIndex = 24;
            // 
            // coBox_sqlW6
            // 
            this.coBox_sqlW6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlW6.Items.AddRange(byteItems);
            this.coBox_sqlW6.Location = new System.Drawing.Point(476, 96);
            this.coBox_sqlW6.Name = "coBox_sqlW6";
            this.coBox_sqlW6.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlW6.TabIndex = 25;
            // 
            // coBox_sqlW7
            // 
            this.coBox_sqlW7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlW7.Items.AddRange(byteItems);
            this.coBox_sqlW7.Location = new System.Drawing.Point(538, 96);
            this.coBox_sqlW7.Name = "coBox_sqlW7";
            this.coBox_sqlW7.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlW7.TabIndex = 26;
            // 
            // coBox_sqlW8
            // 
            this.coBox_sqlW8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlW8.Items.AddRange(byteItems);
            this.coBox_sqlW8.Location = new System.Drawing.Point(600, 96);
            this.coBox_sqlW8.Name = "coBox_sqlW8";
            this.coBox_sqlW8.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlW8.TabIndex = 27;
            // 
            // coBox_sqlW9
            // 
            this.coBox_sqlW9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlW9.Items.AddRange(byteItems);
            this.coBox_sqlW9.Location = new System.Drawing.Point(662, 96);
            this.coBox_sqlW9.Name = "coBox_sqlW9";
            this.coBox_sqlW9.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlW9.TabIndex = 28;
            // 
            // coBox_sqlW10
            // 
            this.coBox_sqlW10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlW10.Items.AddRange(byteItems);
            this.coBox_sqlW10.Location = new System.Drawing.Point(724, 96);
            this.coBox_sqlW10.Name = "coBox_sqlW10";
            this.coBox_sqlW10.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlW10.TabIndex = 29;
            // 
            // coBox_sqlW11
            // 
            this.coBox_sqlW11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlW11.Items.AddRange(byteItems);
            this.coBox_sqlW11.Location = new System.Drawing.Point(786, 96);
            this.coBox_sqlW11.Name = "coBox_sqlW11";
            this.coBox_sqlW11.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlW11.TabIndex = 30;
            // 
            // label_SqlN
            // 
            this.label_SqlN.Location = new System.Drawing.Point(10, 124);
            this.label_SqlN.Name = "label_SqlN";
            this.label_SqlN.Size = new System.Drawing.Size(88, 20);
            this.label_SqlN.TabIndex = 31;
            this.label_SqlN.Text = "窄带静噪";
            this.label_SqlN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // coBox_sqlN0
            // 
            this.coBox_sqlN0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlN0.Items.AddRange(byteItems);
            this.coBox_sqlN0.Location = new System.Drawing.Point(104, 124);
            this.coBox_sqlN0.Name = "coBox_sqlN0";
            this.coBox_sqlN0.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlN0.TabIndex = 32;
            // 
            // coBox_sqlN1
            // 
            this.coBox_sqlN1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlN1.Items.AddRange(byteItems);
            this.coBox_sqlN1.Location = new System.Drawing.Point(166, 124);
            this.coBox_sqlN1.Name = "coBox_sqlN1";
            this.coBox_sqlN1.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlN1.TabIndex = 33;
            // 
            // coBox_sqlN2
            // 
            this.coBox_sqlN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlN2.Items.AddRange(byteItems);
            this.coBox_sqlN2.Location = new System.Drawing.Point(228, 124);
            this.coBox_sqlN2.Name = "coBox_sqlN2";
            this.coBox_sqlN2.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlN2.TabIndex = 34;
            // 
            // coBox_sqlN3
            // 
            this.coBox_sqlN3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlN3.Items.AddRange(byteItems);
            this.coBox_sqlN3.Location = new System.Drawing.Point(290, 124);
            this.coBox_sqlN3.Name = "coBox_sqlN3";
            this.coBox_sqlN3.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlN3.TabIndex = 35;
            // 
            // coBox_sqlN4
            // 
            this.coBox_sqlN4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlN4.Items.AddRange(byteItems);
            this.coBox_sqlN4.Location = new System.Drawing.Point(352, 124);
            this.coBox_sqlN4.Name = "coBox_sqlN4";
            this.coBox_sqlN4.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlN4.TabIndex = 36;
            // 
            // coBox_sqlN5
            // 
            this.coBox_sqlN5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlN5.Items.AddRange(byteItems);
            this.coBox_sqlN5.Location = new System.Drawing.Point(414, 124);
            this.coBox_sqlN5.Name = "coBox_sqlN5";
            this.coBox_sqlN5.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlN5.TabIndex = 37;
            // 
            // coBox_sqlN6
            // 
            this.coBox_sqlN6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlN6.Items.AddRange(byteItems);
            this.coBox_sqlN6.Location = new System.Drawing.Point(476, 124);
            this.coBox_sqlN6.Name = "coBox_sqlN6";
            this.coBox_sqlN6.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlN6.TabIndex = 38;
            // 
            // coBox_sqlN7
            // 
            this.coBox_sqlN7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlN7.Items.AddRange(byteItems);
            this.coBox_sqlN7.Location = new System.Drawing.Point(538, 124);
            this.coBox_sqlN7.Name = "coBox_sqlN7";
            this.coBox_sqlN7.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlN7.TabIndex = 39;
            // 
            // coBox_sqlN8
            // 
            this.coBox_sqlN8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlN8.Items.AddRange(byteItems);
            this.coBox_sqlN8.Location = new System.Drawing.Point(600, 124);
            this.coBox_sqlN8.Name = "coBox_sqlN8";
            this.coBox_sqlN8.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlN8.TabIndex = 40;
            // 
            // coBox_sqlN9
            // 
            this.coBox_sqlN9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlN9.Items.AddRange(byteItems);
            this.coBox_sqlN9.Location = new System.Drawing.Point(662, 124);
            this.coBox_sqlN9.Name = "coBox_sqlN9";
            this.coBox_sqlN9.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlN9.TabIndex = 41;
            // 
            // coBox_sqlN10
            // 
            this.coBox_sqlN10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlN10.Items.AddRange(byteItems);
            this.coBox_sqlN10.Location = new System.Drawing.Point(724, 124);
            this.coBox_sqlN10.Name = "coBox_sqlN10";
            this.coBox_sqlN10.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlN10.TabIndex = 42;
            // 
            // coBox_sqlN11
            // 
            this.coBox_sqlN11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_sqlN11.Items.AddRange(byteItems);
            this.coBox_sqlN11.Location = new System.Drawing.Point(786, 124);
            this.coBox_sqlN11.Name = "coBox_sqlN11";
            this.coBox_sqlN11.Size = new System.Drawing.Size(56, 20);
            this.coBox_sqlN11.TabIndex = 43;
            // 
            // label_RdaVolumn
            // 
            this.label_RdaVolumn.Location = new System.Drawing.Point(10, 152);
            this.label_RdaVolumn.Name = "label_RdaVolumn";
            this.label_RdaVolumn.Size = new System.Drawing.Size(88, 20);
            this.label_RdaVolumn.TabIndex = 44;
            this.label_RdaVolumn.Text = "音量";
            this.label_RdaVolumn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_RdaVolumn0
            // 
            this.num_RdaVolumn0.Location = new System.Drawing.Point(104, 152);
            this.num_RdaVolumn0.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_RdaVolumn0.Name = "num_RdaVolumn0";
            this.num_RdaVolumn0.Size = new System.Drawing.Size(56, 21);
            this.num_RdaVolumn0.TabIndex = 45;
            // 
            // num_RdaVolumn1
            // 
            this.num_RdaVolumn1.Location = new System.Drawing.Point(166, 152);
            this.num_RdaVolumn1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_RdaVolumn1.Name = "num_RdaVolumn1";
            this.num_RdaVolumn1.Size = new System.Drawing.Size(56, 21);
            this.num_RdaVolumn1.TabIndex = 46;
            // 
            // num_RdaVolumn2
            // 
            this.num_RdaVolumn2.Location = new System.Drawing.Point(228, 152);
            this.num_RdaVolumn2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_RdaVolumn2.Name = "num_RdaVolumn2";
            this.num_RdaVolumn2.Size = new System.Drawing.Size(56, 21);
            this.num_RdaVolumn2.TabIndex = 47;
            // 
            // num_RdaVolumn3
            // 
            this.num_RdaVolumn3.Location = new System.Drawing.Point(290, 152);
            this.num_RdaVolumn3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_RdaVolumn3.Name = "num_RdaVolumn3";
            this.num_RdaVolumn3.Size = new System.Drawing.Size(56, 21);
            this.num_RdaVolumn3.TabIndex = 48;
            // 
            // num_RdaVolumn4
            // 
            this.num_RdaVolumn4.Location = new System.Drawing.Point(352, 152);
            this.num_RdaVolumn4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_RdaVolumn4.Name = "num_RdaVolumn4";
            this.num_RdaVolumn4.Size = new System.Drawing.Size(56, 21);
            this.num_RdaVolumn4.TabIndex = 49;
            // 
            // num_RdaVolumn5
            // 
            this.num_RdaVolumn5.Location = new System.Drawing.Point(414, 152);
            this.num_RdaVolumn5.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_RdaVolumn5.Name = "num_RdaVolumn5";
            this.num_RdaVolumn5.Size = new System.Drawing.Size(56, 21);
            this.num_RdaVolumn5.TabIndex = 50;
            // 
            // num_RdaVolumn6
            // 
            this.num_RdaVolumn6.Location = new System.Drawing.Point(476, 152);
            this.num_RdaVolumn6.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_RdaVolumn6.Name = "num_RdaVolumn6";
            this.num_RdaVolumn6.Size = new System.Drawing.Size(56, 21);
            this.num_RdaVolumn6.TabIndex = 51;
            // 
            // num_RdaVolumn7
            // 
            this.num_RdaVolumn7.Location = new System.Drawing.Point(538, 152);
            this.num_RdaVolumn7.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_RdaVolumn7.Name = "num_RdaVolumn7";
            this.num_RdaVolumn7.Size = new System.Drawing.Size(56, 21);
            this.num_RdaVolumn7.TabIndex = 52;
            // 
            // num_RdaVolumn8
            // 
            this.num_RdaVolumn8.Location = new System.Drawing.Point(600, 152);
            this.num_RdaVolumn8.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_RdaVolumn8.Name = "num_RdaVolumn8";
            this.num_RdaVolumn8.Size = new System.Drawing.Size(56, 21);
            this.num_RdaVolumn8.TabIndex = 53;
            // 
            // label_FreqBias
            // 
            this.label_FreqBias.Location = new System.Drawing.Point(10, 180);
            this.label_FreqBias.Name = "label_FreqBias";
            this.label_FreqBias.Size = new System.Drawing.Size(88, 20);
            this.label_FreqBias.TabIndex = 54;
            this.label_FreqBias.Text = "中心频偏";
            this.label_FreqBias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_FreqBias0
            // 
            this.num_FreqBias0.Location = new System.Drawing.Point(104, 180);
            this.num_FreqBias0.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.num_FreqBias0.Name = "num_FreqBias0";
            this.num_FreqBias0.Size = new System.Drawing.Size(56, 21);
            this.num_FreqBias0.TabIndex = 55;
            // 
            // num_FreqBias1
            // 
            this.num_FreqBias1.Location = new System.Drawing.Point(166, 180);
            this.num_FreqBias1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.num_FreqBias1.Name = "num_FreqBias1";
            this.num_FreqBias1.Size = new System.Drawing.Size(56, 21);
            this.num_FreqBias1.TabIndex = 56;
            // 
            // num_FreqBias2
            // 
            this.num_FreqBias2.Location = new System.Drawing.Point(228, 180);
            this.num_FreqBias2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.num_FreqBias2.Name = "num_FreqBias2";
            this.num_FreqBias2.Size = new System.Drawing.Size(56, 21);
            this.num_FreqBias2.TabIndex = 57;
            // 
            // label_CtcBias
            // 
            this.label_CtcBias.Location = new System.Drawing.Point(10, 216);
            this.label_CtcBias.Name = "label_CtcBias";
            this.label_CtcBias.Size = new System.Drawing.Size(88, 20);
            this.label_CtcBias.TabIndex = 58;
            this.label_CtcBias.Text = "模拟亚音频偏";
            this.label_CtcBias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_CtcBias
            // 
            this.num_CtcBias.Location = new System.Drawing.Point(104, 216);
            this.num_CtcBias.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_CtcBias.Name = "num_CtcBias";
            this.num_CtcBias.Size = new System.Drawing.Size(72, 21);
            this.num_CtcBias.TabIndex = 59;
            // 
            // label_DcsBias
            // 
            this.label_DcsBias.Location = new System.Drawing.Point(210, 216);
            this.label_DcsBias.Name = "label_DcsBias";
            this.label_DcsBias.Size = new System.Drawing.Size(88, 20);
            this.label_DcsBias.TabIndex = 60;
            this.label_DcsBias.Text = "数字亚音频偏";
            this.label_DcsBias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_DcsBias
            // 
            this.num_DcsBias.Location = new System.Drawing.Point(304, 216);
            this.num_DcsBias.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_DcsBias.Name = "num_DcsBias";
            this.num_DcsBias.Size = new System.Drawing.Size(72, 21);
            this.num_DcsBias.TabIndex = 61;
            // 
            // label_MicGain
            // 
            this.label_MicGain.Location = new System.Drawing.Point(410, 216);
            this.label_MicGain.Name = "label_MicGain";
            this.label_MicGain.Size = new System.Drawing.Size(88, 20);
            this.label_MicGain.TabIndex = 62;
            this.label_MicGain.Text = "麦克增益";
            this.label_MicGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_MicGain
            // 
            this.num_MicGain.Location = new System.Drawing.Point(504, 216);
            this.num_MicGain.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_MicGain.Name = "num_MicGain";
            this.num_MicGain.Size = new System.Drawing.Size(72, 21);
            this.num_MicGain.TabIndex = 63;
            // 
            // label_PgaGain
            // 
            this.label_PgaGain.Location = new System.Drawing.Point(610, 216);
            this.label_PgaGain.Name = "label_PgaGain";
            this.label_PgaGain.Size = new System.Drawing.Size(88, 20);
            this.label_PgaGain.TabIndex = 64;
            this.label_PgaGain.Text = "PGA增益";
            this.label_PgaGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_PgaGain
            // 
            this.num_PgaGain.Location = new System.Drawing.Point(704, 216);
            this.num_PgaGain.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.num_PgaGain.Name = "num_PgaGain";
            this.num_PgaGain.Size = new System.Drawing.Size(72, 21);
            this.num_PgaGain.TabIndex = 65;
            // 
            // label_TxLowVol
            // 
            this.label_TxLowVol.Location = new System.Drawing.Point(10, 244);
            this.label_TxLowVol.Name = "label_TxLowVol";
            this.label_TxLowVol.Size = new System.Drawing.Size(88, 20);
            this.label_TxLowVol.TabIndex = 66;
            this.label_TxLowVol.Text = "发射低电压";
            this.label_TxLowVol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_TxLowVol
            // 
            this.num_TxLowVol.Location = new System.Drawing.Point(104, 244);
            this.num_TxLowVol.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_TxLowVol.Name = "num_TxLowVol";
            this.num_TxLowVol.Size = new System.Drawing.Size(72, 21);
            this.num_TxLowVol.TabIndex = 67;
            // 
            // label_LowVol
            // 
            this.label_LowVol.Location = new System.Drawing.Point(210, 244);
            this.label_LowVol.Name = "label_LowVol";
            this.label_LowVol.Size = new System.Drawing.Size(88, 20);
            this.label_LowVol.TabIndex = 68;
            this.label_LowVol.Text = "低电压报警";
            this.label_LowVol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_LowVol
            // 
            this.num_LowVol.Location = new System.Drawing.Point(304, 244);
            this.num_LowVol.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_LowVol.Name = "num_LowVol";
            this.num_LowVol.Size = new System.Drawing.Size(72, 21);
            this.num_LowVol.TabIndex = 69;
            // 
            // label_LowClose
            // 
            this.label_LowClose.Location = new System.Drawing.Point(410, 244);
            this.label_LowClose.Name = "label_LowClose";
            this.label_LowClose.Size = new System.Drawing.Size(88, 20);
            this.label_LowClose.TabIndex = 70;
            this.label_LowClose.Text = "低电压关机";
            this.label_LowClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_LowClose
            // 
            this.num_LowClose.Location = new System.Drawing.Point(504, 244);
            this.num_LowClose.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_LowClose.Name = "num_LowClose";
            this.num_LowClose.Size = new System.Drawing.Size(72, 21);
            this.num_LowClose.TabIndex = 71;
            // 
            // label_SQ1
            // 
            this.label_SQ1.Location = new System.Drawing.Point(610, 244);
            this.label_SQ1.Name = "label_SQ1";
            this.label_SQ1.Size = new System.Drawing.Size(88, 20);
            this.label_SQ1.TabIndex = 72;
            this.label_SQ1.Text = "静噪1";
            this.label_SQ1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_SQ1
            // 
            this.num_SQ1.Location = new System.Drawing.Point(704, 244);
            this.num_SQ1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_SQ1.Name = "num_SQ1";
            this.num_SQ1.Size = new System.Drawing.Size(72, 21);
            this.num_SQ1.TabIndex = 73;
            // 
            // label_SQ5
            // 
            this.label_SQ5.Location = new System.Drawing.Point(10, 272);
            this.label_SQ5.Name = "label_SQ5";
            this.label_SQ5.Size = new System.Drawing.Size(88, 20);
            this.label_SQ5.TabIndex = 74;
            this.label_SQ5.Text = "静噪5";
            this.label_SQ5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_SQ5
            // 
            this.num_SQ5.Location = new System.Drawing.Point(104, 272);
            this.num_SQ5.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_SQ5.Name = "num_SQ5";
            this.num_SQ5.Size = new System.Drawing.Size(72, 21);
            this.num_SQ5.TabIndex = 75;
            // 
            // label_SQ9
            // 
            this.label_SQ9.Location = new System.Drawing.Point(210, 272);
            this.label_SQ9.Name = "label_SQ9";
            this.label_SQ9.Size = new System.Drawing.Size(88, 20);
            this.label_SQ9.TabIndex = 76;
            this.label_SQ9.Text = "静噪9";
            this.label_SQ9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_SQ9
            // 
            this.num_SQ9.Location = new System.Drawing.Point(304, 272);
            this.num_SQ9.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_SQ9.Name = "num_SQ9";
            this.num_SQ9.Size = new System.Drawing.Size(72, 21);
            this.num_SQ9.TabIndex = 77;
            // 
            // label_ZaoshenW
            // 
            this.label_ZaoshenW.Location = new System.Drawing.Point(410, 272);
            this.label_ZaoshenW.Name = "label_ZaoshenW";
            this.label_ZaoshenW.Size = new System.Drawing.Size(88, 20);
            this.label_ZaoshenW.TabIndex = 78;
            this.label_ZaoshenW.Text = "噪声(宽)";
            this.label_ZaoshenW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_ZaoshenW
            // 
            this.num_ZaoshenW.Location = new System.Drawing.Point(504, 272);
            this.num_ZaoshenW.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_ZaoshenW.Name = "num_ZaoshenW";
            this.num_ZaoshenW.Size = new System.Drawing.Size(72, 21);
            this.num_ZaoshenW.TabIndex = 79;
            // 
            // label_ZaoshenN
            // 
            this.label_ZaoshenN.Location = new System.Drawing.Point(610, 272);
            this.label_ZaoshenN.Name = "label_ZaoshenN";
            this.label_ZaoshenN.Size = new System.Drawing.Size(88, 20);
            this.label_ZaoshenN.TabIndex = 80;
            this.label_ZaoshenN.Text = "噪声(窄)";
            this.label_ZaoshenN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_ZaoshenN
            // 
            this.num_ZaoshenN.Location = new System.Drawing.Point(704, 272);
            this.num_ZaoshenN.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_ZaoshenN.Name = "num_ZaoshenN";
            this.num_ZaoshenN.Size = new System.Drawing.Size(72, 21);
            this.num_ZaoshenN.TabIndex = 81;
            // 
            // label_Ruozaoshen
            // 
            this.label_Ruozaoshen.Location = new System.Drawing.Point(10, 300);
            this.label_Ruozaoshen.Name = "label_Ruozaoshen";
            this.label_Ruozaoshen.Size = new System.Drawing.Size(88, 20);
            this.label_Ruozaoshen.TabIndex = 82;
            this.label_Ruozaoshen.Text = "弱噪声";
            this.label_Ruozaoshen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_Ruozaoshen
            // 
            this.num_Ruozaoshen.Location = new System.Drawing.Point(104, 300);
            this.num_Ruozaoshen.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_Ruozaoshen.Name = "num_Ruozaoshen";
            this.num_Ruozaoshen.Size = new System.Drawing.Size(72, 21);
            this.num_Ruozaoshen.TabIndex = 83;
            // 
            // label_Ruochangqiang
            // 
            this.label_Ruochangqiang.Location = new System.Drawing.Point(210, 300);
            this.label_Ruochangqiang.Name = "label_Ruochangqiang";
            this.label_Ruochangqiang.Size = new System.Drawing.Size(88, 20);
            this.label_Ruochangqiang.TabIndex = 84;
            this.label_Ruochangqiang.Text = "弱场强";
            this.label_Ruochangqiang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_Ruochangqiang
            // 
            this.num_Ruochangqiang.Location = new System.Drawing.Point(304, 300);
            this.num_Ruochangqiang.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_Ruochangqiang.Name = "num_Ruochangqiang";
            this.num_Ruochangqiang.Size = new System.Drawing.Size(72, 21);
            this.num_Ruochangqiang.TabIndex = 85;
            // 
            // label_RxtiaozhiW
            // 
            this.label_RxtiaozhiW.Location = new System.Drawing.Point(410, 300);
            this.label_RxtiaozhiW.Name = "label_RxtiaozhiW";
            this.label_RxtiaozhiW.Size = new System.Drawing.Size(88, 20);
            this.label_RxtiaozhiW.TabIndex = 86;
            this.label_RxtiaozhiW.Text = "接收调制(宽)";
            this.label_RxtiaozhiW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_RxtiaozhiW
            // 
            this.num_RxtiaozhiW.Location = new System.Drawing.Point(504, 300);
            this.num_RxtiaozhiW.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_RxtiaozhiW.Name = "num_RxtiaozhiW";
            this.num_RxtiaozhiW.Size = new System.Drawing.Size(72, 21);
            this.num_RxtiaozhiW.TabIndex = 87;
            // 
            // label_RxtiaozhiN
            // 
            this.label_RxtiaozhiN.Location = new System.Drawing.Point(610, 300);
            this.label_RxtiaozhiN.Name = "label_RxtiaozhiN";
            this.label_RxtiaozhiN.Size = new System.Drawing.Size(88, 20);
            this.label_RxtiaozhiN.TabIndex = 88;
            this.label_RxtiaozhiN.Text = "接收调制(窄)";
            this.label_RxtiaozhiN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_RxtiaozhiN
            // 
            this.num_RxtiaozhiN.Location = new System.Drawing.Point(704, 300);
            this.num_RxtiaozhiN.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_RxtiaozhiN.Name = "num_RxtiaozhiN";
            this.num_RxtiaozhiN.Size = new System.Drawing.Size(72, 21);
            this.num_RxtiaozhiN.TabIndex = 89;
            // 
            // label_Osc
            // 
            this.label_Osc.Location = new System.Drawing.Point(10, 328);
            this.label_Osc.Name = "label_Osc";
            this.label_Osc.Size = new System.Drawing.Size(88, 20);
            this.label_Osc.TabIndex = 90;
            this.label_Osc.Text = "晶振";
            this.label_Osc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // coBox_Osc
            // 
            this.coBox_Osc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Osc.Items.AddRange(byteItems);
            this.coBox_Osc.Location = new System.Drawing.Point(104, 328);
            this.coBox_Osc.Name = "coBox_Osc";
            this.coBox_Osc.Size = new System.Drawing.Size(72, 20);
            this.coBox_Osc.TabIndex = 91;
            // 
            // label_OldFreq
            // 
            this.label_OldFreq.Location = new System.Drawing.Point(210, 328);
            this.label_OldFreq.Name = "label_OldFreq";
            this.label_OldFreq.Size = new System.Drawing.Size(88, 20);
            this.label_OldFreq.TabIndex = 92;
            this.label_OldFreq.Text = "频率";
            this.label_OldFreq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_OldFreq
            // 
            this.txt_OldFreq.Location = new System.Drawing.Point(304, 328);
            this.txt_OldFreq.Name = "txt_OldFreq";
            this.txt_OldFreq.Size = new System.Drawing.Size(72, 21);
            this.txt_OldFreq.TabIndex = 93;
            this.txt_OldFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_OldFreq_KeyPress);
            this.txt_OldFreq.Leave += new System.EventHandler(this.txt_OldFreq_Leave);
            // 
            // label_CurBatVol
            // 
            this.label_CurBatVol.Location = new System.Drawing.Point(410, 328);
            this.label_CurBatVol.Name = "label_CurBatVol";
            this.label_CurBatVol.Size = new System.Drawing.Size(88, 20);
            this.label_CurBatVol.TabIndex = 94;
            this.label_CurBatVol.Text = "电池电压";
            this.label_CurBatVol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_CurBatVol
            // 
            this.txt_CurBatVol.Location = new System.Drawing.Point(504, 328);
            this.txt_CurBatVol.Name = "txt_CurBatVol";
            this.txt_CurBatVol.Size = new System.Drawing.Size(72, 21);
            this.txt_CurBatVol.TabIndex = 95;
            this.txt_CurBatVol.ReadOnly = true;
            // 
            // cBox_Modu
            // 
            this.cBox_Modu.Location = new System.Drawing.Point(610, 328);
            this.cBox_Modu.Name = "cBox_Modu";
            this.cBox_Modu.Size = new System.Drawing.Size(88, 20);
            this.cBox_Modu.TabIndex = 96;
            this.cBox_Modu.Text = "调制";
            this.cBox_Modu.UseVisualStyleBackColor = true;
            // 
            // cBox_Rsingal
            // 
            this.cBox_Rsingal.Location = new System.Drawing.Point(10, 356);
            this.cBox_Rsingal.Name = "cBox_Rsingal";
            this.cBox_Rsingal.Size = new System.Drawing.Size(88, 20);
            this.cBox_Rsingal.TabIndex = 97;
            this.cBox_Rsingal.Text = "信号";
            this.cBox_Rsingal.UseVisualStyleBackColor = true;
            // 
            // btn_Read
            // 
            this.btn_Read.Location = new System.Drawing.Point(10, 396);
            this.btn_Read.Name = "btn_Read";
            this.btn_Read.Size = new System.Drawing.Size(88, 26);
            this.btn_Read.TabIndex = 98;
            this.btn_Read.Text = "读数据";
            this.btn_Read.UseVisualStyleBackColor = true;
            this.btn_Read.Click += new System.EventHandler(this.btn_Read_Click);
            // 
            // btn_Write
            // 
            this.btn_Write.Location = new System.Drawing.Point(120, 396);
            this.btn_Write.Name = "btn_Write";
            this.btn_Write.Size = new System.Drawing.Size(88, 26);
            this.btn_Write.TabIndex = 99;
            this.btn_Write.Text = "写数据";
            this.btn_Write.UseVisualStyleBackColor = true;
            this.btn_Write.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_New
            // 
            this.btn_New.Location = new System.Drawing.Point(230, 396);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(88, 26);
            this.btn_New.TabIndex = 100;
            this.btn_New.Text = "新建";
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_ReadStatus
            // 
            this.btn_ReadStatus.Location = new System.Drawing.Point(340, 396);
            this.btn_ReadStatus.Name = "btn_ReadStatus";
            this.btn_ReadStatus.Size = new System.Drawing.Size(88, 26);
            this.btn_ReadStatus.TabIndex = 101;
            this.btn_ReadStatus.Text = "读状态";
            this.btn_ReadStatus.UseVisualStyleBackColor = true;
            this.btn_ReadStatus.Click += new System.EventHandler(this.btn_ReadStatus_Click);
            // 
            // btn_WriteAll
            // 
            this.btn_WriteAll.Location = new System.Drawing.Point(450, 396);
            this.btn_WriteAll.Name = "btn_WriteAll";
            this.btn_WriteAll.Size = new System.Drawing.Size(88, 26);
            this.btn_WriteAll.TabIndex = 102;
            this.btn_WriteAll.Text = "写全部数据";
            this.btn_WriteAll.UseVisualStyleBackColor = true;
            this.btn_WriteAll.Click += new System.EventHandler(this.btn_WriteAll_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(560, 396);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(88, 26);
            this.btn_Save.TabIndex = 103;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Open
            // 
            this.btn_Open.Location = new System.Drawing.Point(670, 396);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(88, 26);
            this.btn_Open.TabIndex = 104;
            this.btn_Open.Text = "打开";
            this.btn_Open.UseVisualStyleBackColor = true;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // FormModifyMM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 436);
            this.Controls.Add(this.btn_Open);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_WriteAll);
            this.Controls.Add(this.btn_ReadStatus);
            this.Controls.Add(this.btn_New);
            this.Controls.Add(this.btn_Write);
            this.Controls.Add(this.btn_Read);
            this.Controls.Add(this.cBox_Rsingal);
            this.Controls.Add(this.cBox_Modu);
            this.Controls.Add(this.txt_CurBatVol);
            this.Controls.Add(this.label_CurBatVol);
            this.Controls.Add(this.txt_OldFreq);
            this.Controls.Add(this.label_OldFreq);
            this.Controls.Add(this.coBox_Osc);
            this.Controls.Add(this.label_Osc);
            this.Controls.Add(this.num_RxtiaozhiN);
            this.Controls.Add(this.label_RxtiaozhiN);
            this.Controls.Add(this.num_RxtiaozhiW);
            this.Controls.Add(this.label_RxtiaozhiW);
            this.Controls.Add(this.num_Ruochangqiang);
            this.Controls.Add(this.label_Ruochangqiang);
            this.Controls.Add(this.num_Ruozaoshen);
            this.Controls.Add(this.label_Ruozaoshen);
            this.Controls.Add(this.num_ZaoshenN);
            this.Controls.Add(this.label_ZaoshenN);
            this.Controls.Add(this.num_ZaoshenW);
            this.Controls.Add(this.label_ZaoshenW);
            this.Controls.Add(this.num_SQ9);
            this.Controls.Add(this.label_SQ9);
            this.Controls.Add(this.num_SQ5);
            this.Controls.Add(this.label_SQ5);
            this.Controls.Add(this.num_SQ1);
            this.Controls.Add(this.label_SQ1);
            this.Controls.Add(this.num_LowClose);
            this.Controls.Add(this.label_LowClose);
            this.Controls.Add(this.num_LowVol);
            this.Controls.Add(this.label_LowVol);
            this.Controls.Add(this.num_TxLowVol);
            this.Controls.Add(this.label_TxLowVol);
            this.Controls.Add(this.num_PgaGain);
            this.Controls.Add(this.label_PgaGain);
            this.Controls.Add(this.num_MicGain);
            this.Controls.Add(this.label_MicGain);
            this.Controls.Add(this.num_DcsBias);
            this.Controls.Add(this.label_DcsBias);
            this.Controls.Add(this.num_CtcBias);
            this.Controls.Add(this.label_CtcBias);
            this.Controls.Add(this.num_FreqBias2);
            this.Controls.Add(this.num_FreqBias1);
            this.Controls.Add(this.num_FreqBias0);
            this.Controls.Add(this.label_FreqBias);
            this.Controls.Add(this.num_RdaVolumn8);
            this.Controls.Add(this.num_RdaVolumn7);
            this.Controls.Add(this.num_RdaVolumn6);
            this.Controls.Add(this.num_RdaVolumn5);
            this.Controls.Add(this.num_RdaVolumn4);
            this.Controls.Add(this.num_RdaVolumn3);
            this.Controls.Add(this.num_RdaVolumn2);
            this.Controls.Add(this.num_RdaVolumn1);
            this.Controls.Add(this.num_RdaVolumn0);
            this.Controls.Add(this.label_RdaVolumn);
            this.Controls.Add(this.coBox_sqlN11);
            this.Controls.Add(this.coBox_sqlN10);
            this.Controls.Add(this.coBox_sqlN9);
            this.Controls.Add(this.coBox_sqlN8);
            this.Controls.Add(this.coBox_sqlN7);
            this.Controls.Add(this.coBox_sqlN6);
            this.Controls.Add(this.coBox_sqlN5);
            this.Controls.Add(this.coBox_sqlN4);
            this.Controls.Add(this.coBox_sqlN3);
            this.Controls.Add(this.coBox_sqlN2);
            this.Controls.Add(this.coBox_sqlN1);
            this.Controls.Add(this.coBox_sqlN0);
            this.Controls.Add(this.label_SqlN);
            this.Controls.Add(this.coBox_sqlW11);
            this.Controls.Add(this.coBox_sqlW10);
            this.Controls.Add(this.coBox_sqlW9);
            this.Controls.Add(this.coBox_sqlW8);
            this.Controls.Add(this.coBox_sqlW7);
            this.Controls.Add(this.coBox_sqlW6);
            this.Controls.Add(this.coBox_sqlW5);
            this.Controls.Add(this.coBox_sqlW4);
            this.Controls.Add(this.coBox_sqlW3);
            this.Controls.Add(this.coBox_sqlW2);
            this.Controls.Add(this.coBox_sqlW1);
            this.Controls.Add(this.coBox_sqlW0);
            this.Controls.Add(this.label_SqlW);
            this.Controls.Add(this.num_PowL4);
            this.Controls.Add(this.num_PowL3);
            this.Controls.Add(this.num_PowL2);
            this.Controls.Add(this.num_PowL1);
            this.Controls.Add(this.num_PowL0);
            this.Controls.Add(this.label_PowL);
            this.Controls.Add(this.num_PowH4);
            this.Controls.Add(this.num_PowH3);
            this.Controls.Add(this.num_PowH2);
            this.Controls.Add(this.num_PowH1);
            this.Controls.Add(this.num_PowH0);
            this.Controls.Add(this.label_PowH);
            this.Controls.Add(this.txt_Freq4);
            this.Controls.Add(this.txt_Freq3);
            this.Controls.Add(this.txt_Freq2);
            this.Controls.Add(this.txt_Freq1);
            this.Controls.Add(this.txt_Freq0);
            this.Controls.Add(this.label_Freq);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormModifyMM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "硬件调试";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormModifyMM_FormClosing);
            this.Load += new System.EventHandler(this.FormModifyMM_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_Freq;
        private System.Windows.Forms.TextBox txt_Freq0;
        private System.Windows.Forms.TextBox txt_Freq1;
        private System.Windows.Forms.TextBox txt_Freq2;
        private System.Windows.Forms.TextBox txt_Freq3;
        private System.Windows.Forms.TextBox txt_Freq4;
        private System.Windows.Forms.Label label_PowH;
        private System.Windows.Forms.NumericUpDown num_PowH0;
        private System.Windows.Forms.NumericUpDown num_PowH1;
        private System.Windows.Forms.NumericUpDown num_PowH2;
        private System.Windows.Forms.NumericUpDown num_PowH3;
        private System.Windows.Forms.NumericUpDown num_PowH4;
        private System.Windows.Forms.Label label_PowL;
        private System.Windows.Forms.NumericUpDown num_PowL0;
        private System.Windows.Forms.NumericUpDown num_PowL1;
        private System.Windows.Forms.NumericUpDown num_PowL2;
        private System.Windows.Forms.NumericUpDown num_PowL3;
        private System.Windows.Forms.NumericUpDown num_PowL4;
        private System.Windows.Forms.Label label_SqlW;
        private System.Windows.Forms.ComboBox coBox_sqlW0;
        private System.Windows.Forms.ComboBox coBox_sqlW1;
        private System.Windows.Forms.ComboBox coBox_sqlW2;
        private System.Windows.Forms.ComboBox coBox_sqlW3;
        private System.Windows.Forms.ComboBox coBox_sqlW4;
        private System.Windows.Forms.ComboBox coBox_sqlW5;
        private System.Windows.Forms.ComboBox coBox_sqlW6;
        private System.Windows.Forms.ComboBox coBox_sqlW7;
        private System.Windows.Forms.ComboBox coBox_sqlW8;
        private System.Windows.Forms.ComboBox coBox_sqlW9;
        private System.Windows.Forms.ComboBox coBox_sqlW10;
        private System.Windows.Forms.ComboBox coBox_sqlW11;
        private System.Windows.Forms.Label label_SqlN;
        private System.Windows.Forms.ComboBox coBox_sqlN0;
        private System.Windows.Forms.ComboBox coBox_sqlN1;
        private System.Windows.Forms.ComboBox coBox_sqlN2;
        private System.Windows.Forms.ComboBox coBox_sqlN3;
        private System.Windows.Forms.ComboBox coBox_sqlN4;
        private System.Windows.Forms.ComboBox coBox_sqlN5;
        private System.Windows.Forms.ComboBox coBox_sqlN6;
        private System.Windows.Forms.ComboBox coBox_sqlN7;
        private System.Windows.Forms.ComboBox coBox_sqlN8;
        private System.Windows.Forms.ComboBox coBox_sqlN9;
        private System.Windows.Forms.ComboBox coBox_sqlN10;
        private System.Windows.Forms.ComboBox coBox_sqlN11;
        private System.Windows.Forms.Label label_RdaVolumn;
        private System.Windows.Forms.NumericUpDown num_RdaVolumn0;
        private System.Windows.Forms.NumericUpDown num_RdaVolumn1;
        private System.Windows.Forms.NumericUpDown num_RdaVolumn2;
        private System.Windows.Forms.NumericUpDown num_RdaVolumn3;
        private System.Windows.Forms.NumericUpDown num_RdaVolumn4;
        private System.Windows.Forms.NumericUpDown num_RdaVolumn5;
        private System.Windows.Forms.NumericUpDown num_RdaVolumn6;
        private System.Windows.Forms.NumericUpDown num_RdaVolumn7;
        private System.Windows.Forms.NumericUpDown num_RdaVolumn8;
        private System.Windows.Forms.Label label_FreqBias;
        private System.Windows.Forms.NumericUpDown num_FreqBias0;
        private System.Windows.Forms.NumericUpDown num_FreqBias1;
        private System.Windows.Forms.NumericUpDown num_FreqBias2;
        private System.Windows.Forms.Label label_CtcBias;
        private System.Windows.Forms.NumericUpDown num_CtcBias;
        private System.Windows.Forms.Label label_DcsBias;
        private System.Windows.Forms.NumericUpDown num_DcsBias;
        private System.Windows.Forms.Label label_MicGain;
        private System.Windows.Forms.NumericUpDown num_MicGain;
        private System.Windows.Forms.Label label_PgaGain;
        private System.Windows.Forms.NumericUpDown num_PgaGain;
        private System.Windows.Forms.Label label_TxLowVol;
        private System.Windows.Forms.NumericUpDown num_TxLowVol;
        private System.Windows.Forms.Label label_LowVol;
        private System.Windows.Forms.NumericUpDown num_LowVol;
        private System.Windows.Forms.Label label_LowClose;
        private System.Windows.Forms.NumericUpDown num_LowClose;
        private System.Windows.Forms.Label label_SQ1;
        private System.Windows.Forms.NumericUpDown num_SQ1;
        private System.Windows.Forms.Label label_SQ5;
        private System.Windows.Forms.NumericUpDown num_SQ5;
        private System.Windows.Forms.Label label_SQ9;
        private System.Windows.Forms.NumericUpDown num_SQ9;
        private System.Windows.Forms.Label label_ZaoshenW;
        private System.Windows.Forms.NumericUpDown num_ZaoshenW;
        private System.Windows.Forms.Label label_ZaoshenN;
        private System.Windows.Forms.NumericUpDown num_ZaoshenN;
        private System.Windows.Forms.Label label_Ruozaoshen;
        private System.Windows.Forms.NumericUpDown num_Ruozaoshen;
        private System.Windows.Forms.Label label_Ruochangqiang;
        private System.Windows.Forms.NumericUpDown num_Ruochangqiang;
        private System.Windows.Forms.Label label_RxtiaozhiW;
        private System.Windows.Forms.NumericUpDown num_RxtiaozhiW;
        private System.Windows.Forms.Label label_RxtiaozhiN;
        private System.Windows.Forms.NumericUpDown num_RxtiaozhiN;
        private System.Windows.Forms.Label label_Osc;
        private System.Windows.Forms.ComboBox coBox_Osc;
        private System.Windows.Forms.Label label_OldFreq;
        private System.Windows.Forms.TextBox txt_OldFreq;
        private System.Windows.Forms.Label label_CurBatVol;
        private System.Windows.Forms.TextBox txt_CurBatVol;
        private System.Windows.Forms.CheckBox cBox_Modu;
        private System.Windows.Forms.CheckBox cBox_Rsingal;
        private System.Windows.Forms.Button btn_Read;
        private System.Windows.Forms.Button btn_Write;
        private System.Windows.Forms.Button btn_New;
        private System.Windows.Forms.Button btn_ReadStatus;
        private System.Windows.Forms.Button btn_WriteAll;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Open;
    }
}
