namespace MideZa
{
    partial class FormMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonControllerSettings = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownTableNo = new System.Windows.Forms.NumericUpDown();
            this.comboBoxMemoryType = new System.Windows.Forms.ComboBox();
            this.buttonViewMemory = new System.Windows.Forms.Button();
            this.panelView = new System.Windows.Forms.Panel();
            this.netControlMessageListView1 = new NetControls.NetControlMessageListView();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTableNo)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.buttonOpen);
            this.panelTop.Controls.Add(this.buttonControllerSettings);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.numericUpDownTableNo);
            this.panelTop.Controls.Add(this.comboBoxMemoryType);
            this.panelTop.Controls.Add(this.buttonViewMemory);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(684, 36);
            this.panelTop.TabIndex = 0;
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(8, 6);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(90, 23);
            this.buttonOpen.TabIndex = 0;
            this.buttonOpen.Text = "Open Port";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonControllerSettings
            // 
            this.buttonControllerSettings.Location = new System.Drawing.Point(104, 6);
            this.buttonControllerSettings.Name = "buttonControllerSettings";
            this.buttonControllerSettings.Size = new System.Drawing.Size(130, 23);
            this.buttonControllerSettings.TabIndex = 1;
            this.buttonControllerSettings.Text = "Controller Settings";
            this.buttonControllerSettings.UseVisualStyleBackColor = true;
            this.buttonControllerSettings.Click += new System.EventHandler(this.buttonControllerSettings_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(260, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Table";
            // 
            // numericUpDownTableNo
            // 
            this.numericUpDownTableNo.Location = new System.Drawing.Point(300, 7);
            this.numericUpDownTableNo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownTableNo.Name = "numericUpDownTableNo";
            this.numericUpDownTableNo.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownTableNo.TabIndex = 3;
            // 
            // comboBoxMemoryType
            // 
            this.comboBoxMemoryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMemoryType.Items.AddRange(new object[] {
            "WORD",
            "DWORD"});
            this.comboBoxMemoryType.Location = new System.Drawing.Point(366, 7);
            this.comboBoxMemoryType.Name = "comboBoxMemoryType";
            this.comboBoxMemoryType.Size = new System.Drawing.Size(80, 20);
            this.comboBoxMemoryType.TabIndex = 4;
            // 
            // buttonViewMemory
            // 
            this.buttonViewMemory.Location = new System.Drawing.Point(452, 6);
            this.buttonViewMemory.Name = "buttonViewMemory";
            this.buttonViewMemory.Size = new System.Drawing.Size(100, 23);
            this.buttonViewMemory.TabIndex = 5;
            this.buttonViewMemory.Text = "View Memory";
            this.buttonViewMemory.UseVisualStyleBackColor = true;
            this.buttonViewMemory.Click += new System.EventHandler(this.buttonViewMemory_Click);
            // 
            // panelView
            // 
            this.panelView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelView.Location = new System.Drawing.Point(0, 36);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(684, 414);
            this.panelView.TabIndex = 1;
            // 
            // netControlMessageListView1
            // 
            this.netControlMessageListView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.netControlMessageListView1.Location = new System.Drawing.Point(0, 450);
            this.netControlMessageListView1.Name = "netControlMessageListView1";
            this.netControlMessageListView1.Size = new System.Drawing.Size(684, 150);
            this.netControlMessageListView1.TabIndex = 2;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 600);
            this.Controls.Add(this.panelView);
            this.Controls.Add(this.netControlMessageListView1);
            this.Controls.Add(this.panelTop);
            this.Name = "FormMain";
            this.Text = "MideZa";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTableNo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonControllerSettings;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownTableNo;
        private System.Windows.Forms.ComboBox comboBoxMemoryType;
        private System.Windows.Forms.Button buttonViewMemory;
        private System.Windows.Forms.Panel panelView;
        private NetControls.NetControlMessageListView netControlMessageListView1;
    }
}
