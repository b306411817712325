namespace MideZa
{
    partial class FormControllerSettings
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxIP0 = new System.Windows.Forms.TextBox();
            this.textBoxIP1 = new System.Windows.Forms.TextBox();
            this.textBoxIP2 = new System.Windows.Forms.TextBox();
            this.textBoxIP3 = new System.Windows.Forms.TextBox();
            this.buttonSetIP = new System.Windows.Forms.Button();
            this.buttonSetSubnet = new System.Windows.Forms.Button();
            this.textBoxMask3 = new System.Windows.Forms.TextBox();
            this.textBoxMask2 = new System.Windows.Forms.TextBox();
            this.textBoxMask1 = new System.Windows.Forms.TextBox();
            this.textBoxMask0 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonSetGateway = new System.Windows.Forms.Button();
            this.textBoxGateway3 = new System.Windows.Forms.TextBox();
            this.textBoxGateway2 = new System.Windows.Forms.TextBox();
            this.textBoxGateway1 = new System.Windows.Forms.TextBox();
            this.textBoxGateway0 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonSetPort = new System.Windows.Forms.Button();
            this.textBoxTcpPort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonSetMac = new System.Windows.Forms.Button();
            this.textBoxMac0 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxMac1 = new System.Windows.Forms.TextBox();
            this.textBoxMac2 = new System.Windows.Forms.TextBox();
            this.textBoxMac3 = new System.Windows.Forms.TextBox();
            this.textBoxMac4 = new System.Windows.Forms.TextBox();
            this.textBoxMac5 = new System.Windows.Forms.TextBox();
            this.textBoxStation = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonSetStation = new System.Windows.Forms.Button();
            this.buttonSetSerial0 = new System.Windows.Forms.Button();
            this.textBoxStopBit0 = new System.Windows.Forms.TextBox();
            this.textBoxDataBit0 = new System.Windows.Forms.TextBox();
            this.textBoxParity0 = new System.Windows.Forms.TextBox();
            this.textBoxBaud0 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.buttonEthernetProtocol = new System.Windows.Forms.Button();
            this.buttonSerialProtocol = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownEthernetProtocol = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSerialProtocol = new System.Windows.Forms.NumericUpDown();
            this.labelEthernetProtocol = new System.Windows.Forms.Label();
            this.labelSerialProtocol = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.buttonDelayAfterRead = new System.Windows.Forms.Button();
            this.numericUpDownDelayAfterRead = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.buttonSetBlock = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.checkBoxBlockAllIP = new System.Windows.Forms.CheckBox();
            this.textBoxBlockIP3To = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxBlockIP3 = new System.Windows.Forms.TextBox();
            this.textBoxBlockIP2 = new System.Windows.Forms.TextBox();
            this.textBoxBlockIP1 = new System.Windows.Forms.TextBox();
            this.textBoxBlockIP0 = new System.Windows.Forms.TextBox();
            this.comboBoxBlockMode = new System.Windows.Forms.ComboBox();
            this.listViewBlock = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEthernetProtocol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSerialProtocol)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayAfterRead)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "IP";
            // 
            // textBoxIP0
            // 
            this.textBoxIP0.Location = new System.Drawing.Point(111, 20);
            this.textBoxIP0.Name = "textBoxIP0";
            this.textBoxIP0.Size = new System.Drawing.Size(61, 21);
            this.textBoxIP0.TabIndex = 1;
            // 
            // textBoxIP1
            // 
            this.textBoxIP1.Location = new System.Drawing.Point(178, 20);
            this.textBoxIP1.Name = "textBoxIP1";
            this.textBoxIP1.Size = new System.Drawing.Size(61, 21);
            this.textBoxIP1.TabIndex = 2;
            // 
            // textBoxIP2
            // 
            this.textBoxIP2.Location = new System.Drawing.Point(245, 20);
            this.textBoxIP2.Name = "textBoxIP2";
            this.textBoxIP2.Size = new System.Drawing.Size(61, 21);
            this.textBoxIP2.TabIndex = 3;
            // 
            // textBoxIP3
            // 
            this.textBoxIP3.Location = new System.Drawing.Point(312, 20);
            this.textBoxIP3.Name = "textBoxIP3";
            this.textBoxIP3.Size = new System.Drawing.Size(61, 21);
            this.textBoxIP3.TabIndex = 4;
            // 
            // buttonSetIP
            // 
            this.buttonSetIP.Location = new System.Drawing.Point(388, 18);
            this.buttonSetIP.Name = "buttonSetIP";
            this.buttonSetIP.Size = new System.Drawing.Size(99, 23);
            this.buttonSetIP.TabIndex = 5;
            this.buttonSetIP.Text = "Set IP";
            this.buttonSetIP.UseVisualStyleBackColor = true;
            this.buttonSetIP.Click += new System.EventHandler(this.buttonSetIP_Click);
            // 
            // buttonSetSubnet
            // 
            this.buttonSetSubnet.Location = new System.Drawing.Point(388, 45);
            this.buttonSetSubnet.Name = "buttonSetSubnet";
            this.buttonSetSubnet.Size = new System.Drawing.Size(99, 23);
            this.buttonSetSubnet.TabIndex = 11;
            this.buttonSetSubnet.Text = "Set Subnet";
            this.buttonSetSubnet.UseVisualStyleBackColor = true;
            this.buttonSetSubnet.Click += new System.EventHandler(this.buttonSetSubnet_Click);
            // 
            // textBoxMask3
            // 
            this.textBoxMask3.Location = new System.Drawing.Point(312, 47);
            this.textBoxMask3.Name = "textBoxMask3";
            this.textBoxMask3.Size = new System.Drawing.Size(61, 21);
            this.textBoxMask3.TabIndex = 10;
            // 
            // textBoxMask2
            // 
            this.textBoxMask2.Location = new System.Drawing.Point(245, 47);
            this.textBoxMask2.Name = "textBoxMask2";
            this.textBoxMask2.Size = new System.Drawing.Size(61, 21);
            this.textBoxMask2.TabIndex = 9;
            // 
            // textBoxMask1
            // 
            this.textBoxMask1.Location = new System.Drawing.Point(178, 47);
            this.textBoxMask1.Name = "textBoxMask1";
            this.textBoxMask1.Size = new System.Drawing.Size(61, 21);
            this.textBoxMask1.TabIndex = 8;
            // 
            // textBoxMask0
            // 
            this.textBoxMask0.Location = new System.Drawing.Point(111, 47);
            this.textBoxMask0.Name = "textBoxMask0";
            this.textBoxMask0.Size = new System.Drawing.Size(61, 21);
            this.textBoxMask0.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "Subnet Mask";
            // 
            // buttonSetGateway
            // 
            this.buttonSetGateway.Location = new System.Drawing.Point(388, 72);
            this.buttonSetGateway.Name = "buttonSetGateway";
            this.buttonSetGateway.Size = new System.Drawing.Size(99, 23);
            this.buttonSetGateway.TabIndex = 17;
            this.buttonSetGateway.Text = "Set Gateway";
            this.buttonSetGateway.UseVisualStyleBackColor = true;
            this.buttonSetGateway.Click += new System.EventHandler(this.buttonSetGateway_Click);
            // 
            // textBoxGateway3
            // 
            this.textBoxGateway3.Location = new System.Drawing.Point(312, 74);
            this.textBoxGateway3.Name = "textBoxGateway3";
            this.textBoxGateway3.Size = new System.Drawing.Size(61, 21);
            this.textBoxGateway3.TabIndex = 16;
            // 
            // textBoxGateway2
            // 
            this.textBoxGateway2.Location = new System.Drawing.Point(245, 74);
            this.textBoxGateway2.Name = "textBoxGateway2";
            this.textBoxGateway2.Size = new System.Drawing.Size(61, 21);
            this.textBoxGateway2.TabIndex = 15;
            // 
            // textBoxGateway1
            // 
            this.textBoxGateway1.Location = new System.Drawing.Point(178, 74);
            this.textBoxGateway1.Name = "textBoxGateway1";
            this.textBoxGateway1.Size = new System.Drawing.Size(61, 21);
            this.textBoxGateway1.TabIndex = 14;
            // 
            // textBoxGateway0
            // 
            this.textBoxGateway0.Location = new System.Drawing.Point(111, 74);
            this.textBoxGateway0.Name = "textBoxGateway0";
            this.textBoxGateway0.Size = new System.Drawing.Size(61, 21);
            this.textBoxGateway0.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "Gateway";
            // 
            // buttonSetPort
            // 
            this.buttonSetPort.Location = new System.Drawing.Point(388, 99);
            this.buttonSetPort.Name = "buttonSetPort";
            this.buttonSetPort.Size = new System.Drawing.Size(99, 23);
            this.buttonSetPort.TabIndex = 23;
            this.buttonSetPort.Text = "Set Port";
            this.buttonSetPort.UseVisualStyleBackColor = true;
            this.buttonSetPort.Click += new System.EventHandler(this.buttonSetPort_Click);
            // 
            // textBoxTcpPort
            // 
            this.textBoxTcpPort.Location = new System.Drawing.Point(111, 101);
            this.textBoxTcpPort.Name = "textBoxTcpPort";
            this.textBoxTcpPort.Size = new System.Drawing.Size(61, 21);
            this.textBoxTcpPort.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "Tcp Port";
            // 
            // buttonSetMac
            // 
            this.buttonSetMac.Location = new System.Drawing.Point(388, 128);
            this.buttonSetMac.Name = "buttonSetMac";
            this.buttonSetMac.Size = new System.Drawing.Size(99, 23);
            this.buttonSetMac.TabIndex = 29;
            this.buttonSetMac.Text = "Set MAC";
            this.buttonSetMac.UseVisualStyleBackColor = true;
            this.buttonSetMac.Click += new System.EventHandler(this.buttonSetMac_Click);
            // 
            // textBoxMac0
            // 
            this.textBoxMac0.Location = new System.Drawing.Point(111, 130);
            this.textBoxMac0.Name = "textBoxMac0";
            this.textBoxMac0.Size = new System.Drawing.Size(37, 21);
            this.textBoxMac0.TabIndex = 25;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 12);
            this.label5.TabIndex = 24;
            this.label5.Text = "MAC";
            // 
            // textBoxMac1
            // 
            this.textBoxMac1.Location = new System.Drawing.Point(154, 130);
            this.textBoxMac1.Name = "textBoxMac1";
            this.textBoxMac1.Size = new System.Drawing.Size(37, 21);
            this.textBoxMac1.TabIndex = 30;
            // 
            // textBoxMac2
            // 
            this.textBoxMac2.Location = new System.Drawing.Point(197, 130);
            this.textBoxMac2.Name = "textBoxMac2";
            this.textBoxMac2.Size = new System.Drawing.Size(37, 21);
            this.textBoxMac2.TabIndex = 31;
            // 
            // textBoxMac3
            // 
            this.textBoxMac3.Location = new System.Drawing.Point(240, 130);
            this.textBoxMac3.Name = "textBoxMac3";
            this.textBoxMac3.Size = new System.Drawing.Size(37, 21);
            this.textBoxMac3.TabIndex = 32;
            // 
            // textBoxMac4
            // 
            this.textBoxMac4.Location = new System.Drawing.Point(283, 130);
            this.textBoxMac4.Name = "textBoxMac4";
            this.textBoxMac4.Size = new System.Drawing.Size(37, 21);
            this.textBoxMac4.TabIndex = 33;
            // 
            // textBoxMac5
            // 
            this.textBoxMac5.Location = new System.Drawing.Point(326, 130);
            this.textBoxMac5.Name = "textBoxMac5";
            this.textBoxMac5.Size = new System.Drawing.Size(37, 21);
            this.textBoxMac5.TabIndex = 34;
            // 
            // textBoxStation
            // 
            this.textBoxStation.Location = new System.Drawing.Point(118, 23);
            this.textBoxStation.Name = "textBoxStation";
            this.textBoxStation.Size = new System.Drawing.Size(61, 21);
            this.textBoxStation.TabIndex = 36;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 12);
            this.label6.TabIndex = 35;
            this.label6.Text = "Station";
            // 
            // buttonSetStation
            // 
            this.buttonSetStation.Location = new System.Drawing.Point(395, 17);
            this.buttonSetStation.Name = "buttonSetStation";
            this.buttonSetStation.Size = new System.Drawing.Size(99, 23);
            this.buttonSetStation.TabIndex = 37;
            this.buttonSetStation.Text = "Set Station";
            this.buttonSetStation.UseVisualStyleBackColor = true;
            this.buttonSetStation.Click += new System.EventHandler(this.buttonSetStation_Click);
            // 
            // buttonSetSerial0
            // 
            this.buttonSetSerial0.Location = new System.Drawing.Point(388, 35);
            this.buttonSetSerial0.Name = "buttonSetSerial0";
            this.buttonSetSerial0.Size = new System.Drawing.Size(99, 23);
            this.buttonSetSerial0.TabIndex = 43;
            this.buttonSetSerial0.Text = "Set Serial";
            this.buttonSetSerial0.UseVisualStyleBackColor = true;
            this.buttonSetSerial0.Click += new System.EventHandler(this.buttonSetSerial0_Click);
            // 
            // textBoxStopBit0
            // 
            this.textBoxStopBit0.Location = new System.Drawing.Point(314, 37);
            this.textBoxStopBit0.Name = "textBoxStopBit0";
            this.textBoxStopBit0.Size = new System.Drawing.Size(51, 21);
            this.textBoxStopBit0.TabIndex = 42;
            // 
            // textBoxDataBit0
            // 
            this.textBoxDataBit0.Location = new System.Drawing.Point(253, 37);
            this.textBoxDataBit0.Name = "textBoxDataBit0";
            this.textBoxDataBit0.Size = new System.Drawing.Size(51, 21);
            this.textBoxDataBit0.TabIndex = 41;
            // 
            // textBoxParity0
            // 
            this.textBoxParity0.Location = new System.Drawing.Point(192, 37);
            this.textBoxParity0.Name = "textBoxParity0";
            this.textBoxParity0.Size = new System.Drawing.Size(51, 21);
            this.textBoxParity0.TabIndex = 40;
            // 
            // textBoxBaud0
            // 
            this.textBoxBaud0.Location = new System.Drawing.Point(111, 37);
            this.textBoxBaud0.Name = "textBoxBaud0";
            this.textBoxBaud0.Size = new System.Drawing.Size(75, 21);
            this.textBoxBaud0.TabIndex = 39;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 12);
            this.label7.TabIndex = 38;
            this.label7.Text = "Serial";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(109, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 12);
            this.label8.TabIndex = 44;
            this.label8.Text = "Baud";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(190, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 12);
            this.label9.TabIndex = 45;
            this.label9.Text = "Pairty";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(251, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 12);
            this.label10.TabIndex = 46;
            this.label10.Text = "Data Bits";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(312, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 12);
            this.label11.TabIndex = 47;
            this.label11.Text = "Stop Bits";
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(246, 373);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 162);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 12);
            this.label12.TabIndex = 48;
            this.label12.Text = "TCP Protocol";
            // 
            // buttonEthernetProtocol
            // 
            this.buttonEthernetProtocol.Location = new System.Drawing.Point(388, 156);
            this.buttonEthernetProtocol.Name = "buttonEthernetProtocol";
            this.buttonEthernetProtocol.Size = new System.Drawing.Size(99, 23);
            this.buttonEthernetProtocol.TabIndex = 52;
            this.buttonEthernetProtocol.Text = "Set Protocol";
            this.buttonEthernetProtocol.UseVisualStyleBackColor = true;
            this.buttonEthernetProtocol.Click += new System.EventHandler(this.buttonEthernetProtocol_Click);
            // 
            // buttonSerialProtocol
            // 
            this.buttonSerialProtocol.Location = new System.Drawing.Point(388, 62);
            this.buttonSerialProtocol.Name = "buttonSerialProtocol";
            this.buttonSerialProtocol.Size = new System.Drawing.Size(99, 23);
            this.buttonSerialProtocol.TabIndex = 55;
            this.buttonSerialProtocol.Text = "Set Protocol";
            this.buttonSerialProtocol.UseVisualStyleBackColor = true;
            this.buttonSerialProtocol.Click += new System.EventHandler(this.buttonSerialProtocol_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(87, 12);
            this.label13.TabIndex = 53;
            this.label13.Text = "Serial Protocol";
            // 
            // numericUpDownEthernetProtocol
            // 
            this.numericUpDownEthernetProtocol.Location = new System.Drawing.Point(111, 156);
            this.numericUpDownEthernetProtocol.Name = "numericUpDownEthernetProtocol";
            this.numericUpDownEthernetProtocol.Size = new System.Drawing.Size(61, 21);
            this.numericUpDownEthernetProtocol.TabIndex = 56;
            this.numericUpDownEthernetProtocol.ValueChanged += new System.EventHandler(this.numericUpDownEthernetProtocol_ValueChanged);
            // 
            // numericUpDownSerialProtocol
            // 
            this.numericUpDownSerialProtocol.Location = new System.Drawing.Point(111, 64);
            this.numericUpDownSerialProtocol.Name = "numericUpDownSerialProtocol";
            this.numericUpDownSerialProtocol.Size = new System.Drawing.Size(61, 21);
            this.numericUpDownSerialProtocol.TabIndex = 57;
            this.numericUpDownSerialProtocol.ValueChanged += new System.EventHandler(this.numericUpDownSerialProtocol_ValueChanged);
            // 
            // labelEthernetProtocol
            // 
            this.labelEthernetProtocol.AutoSize = true;
            this.labelEthernetProtocol.Location = new System.Drawing.Point(180, 161);
            this.labelEthernetProtocol.Name = "labelEthernetProtocol";
            this.labelEthernetProtocol.Size = new System.Drawing.Size(44, 12);
            this.labelEthernetProtocol.TabIndex = 58;
            this.labelEthernetProtocol.Text = "label14";
            // 
            // labelSerialProtocol
            // 
            this.labelSerialProtocol.AutoSize = true;
            this.labelSerialProtocol.Location = new System.Drawing.Point(180, 68);
            this.labelSerialProtocol.Name = "labelSerialProtocol";
            this.labelSerialProtocol.Size = new System.Drawing.Size(44, 12);
            this.labelSerialProtocol.TabIndex = 59;
            this.labelSerialProtocol.Text = "label14";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxIP0);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelEthernetProtocol);
            this.groupBox1.Controls.Add(this.textBoxIP1);
            this.groupBox1.Controls.Add(this.textBoxIP2);
            this.groupBox1.Controls.Add(this.numericUpDownEthernetProtocol);
            this.groupBox1.Controls.Add(this.textBoxIP3);
            this.groupBox1.Controls.Add(this.buttonSetIP);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.buttonEthernetProtocol);
            this.groupBox1.Controls.Add(this.textBoxMask0);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textBoxMask1);
            this.groupBox1.Controls.Add(this.textBoxMask2);
            this.groupBox1.Controls.Add(this.textBoxMask3);
            this.groupBox1.Controls.Add(this.buttonSetSubnet);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBoxGateway0);
            this.groupBox1.Controls.Add(this.textBoxGateway1);
            this.groupBox1.Controls.Add(this.textBoxGateway2);
            this.groupBox1.Controls.Add(this.textBoxGateway3);
            this.groupBox1.Controls.Add(this.buttonSetGateway);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxTcpPort);
            this.groupBox1.Controls.Add(this.buttonSetPort);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBoxMac0);
            this.groupBox1.Controls.Add(this.textBoxMac5);
            this.groupBox1.Controls.Add(this.buttonSetMac);
            this.groupBox1.Controls.Add(this.textBoxMac4);
            this.groupBox1.Controls.Add(this.textBoxMac1);
            this.groupBox1.Controls.Add(this.textBoxMac3);
            this.groupBox1.Controls.Add(this.textBoxMac2);
            this.groupBox1.Location = new System.Drawing.Point(7, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(504, 190);
            this.groupBox1.TabIndex = 60;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ethernet";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxBaud0);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.labelSerialProtocol);
            this.groupBox2.Controls.Add(this.textBoxParity0);
            this.groupBox2.Controls.Add(this.numericUpDownSerialProtocol);
            this.groupBox2.Controls.Add(this.textBoxDataBit0);
            this.groupBox2.Controls.Add(this.buttonSerialProtocol);
            this.groupBox2.Controls.Add(this.textBoxStopBit0);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.buttonSetSerial0);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new System.Drawing.Point(7, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(504, 100);
            this.groupBox2.TabIndex = 61;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Serial";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(534, 355);
            this.tabControl1.TabIndex = 62;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.buttonSetStation);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.textBoxStation);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(526, 329);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Basic";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.buttonDelayAfterRead);
            this.tabPage2.Controls.Add(this.numericUpDownDelayAfterRead);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(526, 329);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Serial";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // buttonDelayAfterRead
            // 
            this.buttonDelayAfterRead.ForeColor = System.Drawing.Color.Red;
            this.buttonDelayAfterRead.Location = new System.Drawing.Point(395, 129);
            this.buttonDelayAfterRead.Name = "buttonDelayAfterRead";
            this.buttonDelayAfterRead.Size = new System.Drawing.Size(99, 23);
            this.buttonDelayAfterRead.TabIndex = 60;
            this.buttonDelayAfterRead.Text = "Set Delay";
            this.buttonDelayAfterRead.UseVisualStyleBackColor = true;
            this.buttonDelayAfterRead.Visible = false;
            this.buttonDelayAfterRead.Click += new System.EventHandler(this.buttonDelayAfterRead_Click);
            // 
            // numericUpDownDelayAfterRead
            // 
            this.numericUpDownDelayAfterRead.ForeColor = System.Drawing.Color.Red;
            this.numericUpDownDelayAfterRead.Location = new System.Drawing.Point(132, 134);
            this.numericUpDownDelayAfterRead.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownDelayAfterRead.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDelayAfterRead.Name = "numericUpDownDelayAfterRead";
            this.numericUpDownDelayAfterRead.Size = new System.Drawing.Size(61, 21);
            this.numericUpDownDelayAfterRead.TabIndex = 61;
            this.numericUpDownDelayAfterRead.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDelayAfterRead.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(27, 140);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(94, 12);
            this.label16.TabIndex = 60;
            this.label16.Text = "Delay after read";
            this.label16.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(526, 329);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Ethernet";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.buttonSetBlock);
            this.tabPage4.Controls.Add(this.label15);
            this.tabPage4.Controls.Add(this.checkBoxBlockAllIP);
            this.tabPage4.Controls.Add(this.textBoxBlockIP3To);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Controls.Add(this.textBoxBlockIP3);
            this.tabPage4.Controls.Add(this.textBoxBlockIP2);
            this.tabPage4.Controls.Add(this.textBoxBlockIP1);
            this.tabPage4.Controls.Add(this.textBoxBlockIP0);
            this.tabPage4.Controls.Add(this.comboBoxBlockMode);
            this.tabPage4.Controls.Add(this.listViewBlock);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(526, 329);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Block";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // buttonSetBlock
            // 
            this.buttonSetBlock.Location = new System.Drawing.Point(412, 33);
            this.buttonSetBlock.Name = "buttonSetBlock";
            this.buttonSetBlock.Size = new System.Drawing.Size(99, 23);
            this.buttonSetBlock.TabIndex = 24;
            this.buttonSetBlock.Text = "Set Block";
            this.buttonSetBlock.UseVisualStyleBackColor = true;
            this.buttonSetBlock.Click += new System.EventHandler(this.buttonSetBlock_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 12);
            this.label15.TabIndex = 9;
            this.label15.Text = "Block mode";
            // 
            // checkBoxBlockAllIP
            // 
            this.checkBoxBlockAllIP.AutoSize = true;
            this.checkBoxBlockAllIP.Location = new System.Drawing.Point(121, 13);
            this.checkBoxBlockAllIP.Name = "checkBoxBlockAllIP";
            this.checkBoxBlockAllIP.Size = new System.Drawing.Size(53, 16);
            this.checkBoxBlockAllIP.TabIndex = 8;
            this.checkBoxBlockAllIP.Text = "All IP";
            this.checkBoxBlockAllIP.UseVisualStyleBackColor = true;
            this.checkBoxBlockAllIP.CheckedChanged += new System.EventHandler(this.checkBoxBlockAllIP_CheckedChanged);
            // 
            // textBoxBlockIP3To
            // 
            this.textBoxBlockIP3To.Location = new System.Drawing.Point(325, 35);
            this.textBoxBlockIP3To.Name = "textBoxBlockIP3To";
            this.textBoxBlockIP3To.Size = new System.Drawing.Size(40, 21);
            this.textBoxBlockIP3To.TabIndex = 7;
            this.textBoxBlockIP3To.TextChanged += new System.EventHandler(this.textBoxBlockIP3To_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(305, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(14, 12);
            this.label14.TabIndex = 6;
            this.label14.Text = "~";
            // 
            // textBoxBlockIP3
            // 
            this.textBoxBlockIP3.Location = new System.Drawing.Point(259, 35);
            this.textBoxBlockIP3.Name = "textBoxBlockIP3";
            this.textBoxBlockIP3.Size = new System.Drawing.Size(40, 21);
            this.textBoxBlockIP3.TabIndex = 5;
            this.textBoxBlockIP3.TextChanged += new System.EventHandler(this.textBoxBlockIP3_TextChanged);
            // 
            // textBoxBlockIP2
            // 
            this.textBoxBlockIP2.Location = new System.Drawing.Point(213, 35);
            this.textBoxBlockIP2.Name = "textBoxBlockIP2";
            this.textBoxBlockIP2.Size = new System.Drawing.Size(40, 21);
            this.textBoxBlockIP2.TabIndex = 4;
            this.textBoxBlockIP2.TextChanged += new System.EventHandler(this.textBoxBlockIP2_TextChanged);
            // 
            // textBoxBlockIP1
            // 
            this.textBoxBlockIP1.Location = new System.Drawing.Point(167, 35);
            this.textBoxBlockIP1.Name = "textBoxBlockIP1";
            this.textBoxBlockIP1.Size = new System.Drawing.Size(40, 21);
            this.textBoxBlockIP1.TabIndex = 3;
            this.textBoxBlockIP1.TextChanged += new System.EventHandler(this.textBoxBlockIP1_TextChanged);
            // 
            // textBoxBlockIP0
            // 
            this.textBoxBlockIP0.Location = new System.Drawing.Point(121, 35);
            this.textBoxBlockIP0.Name = "textBoxBlockIP0";
            this.textBoxBlockIP0.Size = new System.Drawing.Size(40, 21);
            this.textBoxBlockIP0.TabIndex = 2;
            this.textBoxBlockIP0.TextChanged += new System.EventHandler(this.textBoxBlockIP0_TextChanged);
            // 
            // comboBoxBlockMode
            // 
            this.comboBoxBlockMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBlockMode.FormattingEnabled = true;
            this.comboBoxBlockMode.Items.AddRange(new object[] {
            "Not used",
            "Allow",
            "Block"});
            this.comboBoxBlockMode.Location = new System.Drawing.Point(17, 38);
            this.comboBoxBlockMode.Name = "comboBoxBlockMode";
            this.comboBoxBlockMode.Size = new System.Drawing.Size(92, 20);
            this.comboBoxBlockMode.TabIndex = 1;
            this.comboBoxBlockMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxBlockMode_SelectedIndexChanged);
            // 
            // listViewBlock
            // 
            this.listViewBlock.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewBlock.FullRowSelect = true;
            this.listViewBlock.HideSelection = false;
            this.listViewBlock.Location = new System.Drawing.Point(17, 68);
            this.listViewBlock.Name = "listViewBlock";
            this.listViewBlock.Size = new System.Drawing.Size(494, 245);
            this.listViewBlock.TabIndex = 0;
            this.listViewBlock.UseCompatibleStateImageBehavior = false;
            this.listViewBlock.View = System.Windows.Forms.View.Details;
            this.listViewBlock.SelectedIndexChanged += new System.EventHandler(this.listViewBlock_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Block Mode";
            this.columnHeader1.Width = 127;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "IP";
            this.columnHeader2.Width = 301;
            // 
            // FormControllerSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(560, 408);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormControllerSettings";
            this.ShowInTaskbar = false;
            this.Text = "Controller Settings";
            this.Load += new System.EventHandler(this.FormControllerSettings_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormControllerSettings_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEthernetProtocol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSerialProtocol)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelayAfterRead)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxIP0;
        private System.Windows.Forms.TextBox textBoxIP1;
        private System.Windows.Forms.TextBox textBoxIP2;
        private System.Windows.Forms.TextBox textBoxIP3;
        private System.Windows.Forms.Button buttonSetIP;
        private System.Windows.Forms.Button buttonSetSubnet;
        private System.Windows.Forms.TextBox textBoxMask3;
        private System.Windows.Forms.TextBox textBoxMask2;
        private System.Windows.Forms.TextBox textBoxMask1;
        private System.Windows.Forms.TextBox textBoxMask0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonSetGateway;
        private System.Windows.Forms.TextBox textBoxGateway3;
        private System.Windows.Forms.TextBox textBoxGateway2;
        private System.Windows.Forms.TextBox textBoxGateway1;
        private System.Windows.Forms.TextBox textBoxGateway0;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonSetPort;
        private System.Windows.Forms.TextBox textBoxTcpPort;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonSetMac;
        private System.Windows.Forms.TextBox textBoxMac0;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxMac1;
        private System.Windows.Forms.TextBox textBoxMac2;
        private System.Windows.Forms.TextBox textBoxMac3;
        private System.Windows.Forms.TextBox textBoxMac4;
        private System.Windows.Forms.TextBox textBoxMac5;
        private System.Windows.Forms.TextBox textBoxStation;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonSetStation;
        private System.Windows.Forms.Button buttonSetSerial0;
        private System.Windows.Forms.TextBox textBoxStopBit0;
        private System.Windows.Forms.TextBox textBoxDataBit0;
        private System.Windows.Forms.TextBox textBoxParity0;
        private System.Windows.Forms.TextBox textBoxBaud0;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button buttonEthernetProtocol;
        private System.Windows.Forms.Button buttonSerialProtocol;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDownEthernetProtocol;
        private System.Windows.Forms.NumericUpDown numericUpDownSerialProtocol;
        private System.Windows.Forms.Label labelEthernetProtocol;
        private System.Windows.Forms.Label labelSerialProtocol;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox textBoxBlockIP3;
        private System.Windows.Forms.TextBox textBoxBlockIP2;
        private System.Windows.Forms.TextBox textBoxBlockIP1;
        private System.Windows.Forms.TextBox textBoxBlockIP0;
        private System.Windows.Forms.ComboBox comboBoxBlockMode;
        private System.Windows.Forms.ListView listViewBlock;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.CheckBox checkBoxBlockAllIP;
        private System.Windows.Forms.TextBox textBoxBlockIP3To;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button buttonSetBlock;
        private System.Windows.Forms.NumericUpDown numericUpDownDelayAfterRead;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button buttonDelayAfterRead;
    }
}
