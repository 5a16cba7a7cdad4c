namespace ABMUSB
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.status_bottom = new System.Windows.Forms.StatusStrip();
            this.slab_info = new System.Windows.Forms.ToolStripStatusLabel();
            this.slabLogRecvCounter = new System.Windows.Forms.ToolStripStatusLabel();
            this.slabCmdSendCounter = new System.Windows.Forms.ToolStripStatusLabel();
            this.slabCmdRecvCounter = new System.Windows.Forms.ToolStripStatusLabel();
            this.menu_show_recv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.SelectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.ClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.chkShowTime = new System.Windows.Forms.CheckBox();
            this.chkLogfile = new System.Windows.Forms.CheckBox();
            this.grp_port_config = new System.Windows.Forms.GroupBox();
            this.cboPortName = new System.Windows.Forms.ComboBox();
            this.lbl_port_name = new System.Windows.Forms.Label();
            this.btnPortOpen = new System.Windows.Forms.Button();
            this.cboPortDatabits = new System.Windows.Forms.ComboBox();
            this.cboPortStopbits = new System.Windows.Forms.ComboBox();
            this.cboPortparity = new System.Windows.Forms.ComboBox();
            this.cboPortBaudrate = new System.Windows.Forms.ComboBox();
            this.lbl_port_data_bits = new System.Windows.Forms.Label();
            this.lbl_port_stop_bits = new System.Windows.Forms.Label();
            this.lbl_port_parity = new System.Windows.Forms.Label();
            this.lbl_port_baud_rate = new System.Windows.Forms.Label();
            this.grp_show_recv = new System.Windows.Forms.GroupBox();
            this.richData = new System.Windows.Forms.RichTextBox();
            this.butDataSave = new System.Windows.Forms.Button();
            this.butClearRichData = new System.Windows.Forms.Button();
            this.grp_show_send = new System.Windows.Forms.GroupBox();
            this.readTcpPortButton = new System.Windows.Forms.Button();
            this.readTcpIPButton = new System.Windows.Forms.Button();
            this.readFtpIPButton = new System.Windows.Forms.Button();
            this.readFtpPasswordButton = new System.Windows.Forms.Button();
            this.readFtpNameButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.butQueryMac = new System.Windows.Forms.Button();
            this.restartButton = new System.Windows.Forms.Button();
            this.checkCurappButton = new System.Windows.Forms.Button();
            this.switchApp1Button = new System.Windows.Forms.Button();
            this.readFtpPathButton = new System.Windows.Forms.Button();
            this.chkNewline = new System.Windows.Forms.CheckBox();
            this.switchApp3Button = new System.Windows.Forms.Button();
            this.switchApp2Button = new System.Windows.Forms.Button();
            this.cancelUpgradeButton = new System.Windows.Forms.Button();
            this.upgradeButton = new System.Windows.Forms.Button();
            this.textBoxTargetMac = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdTextBox = new System.Windows.Forms.TextBox();
            this.btnSendCmd = new System.Windows.Forms.Button();
            this.paramTextBox = new System.Windows.Forms.TextBox();
            this.setFtpPathButton = new System.Windows.Forms.Button();
            this.ReadIapButton = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tcpPortLabel = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();            
            this.tcpIPLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.ftpNameLabel = new System.Windows.Forms.Label();
            this.ftpPasswordLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ftpIPLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ftpPathLabel = new System.Windows.Forms.Label();
            this.simLabel = new System.Windows.Forms.Label();
            this.ec20VolLabel = new System.Windows.Forms.Label();
            this.csqLabel = new System.Windows.Forms.Label();
            this.curAppLabel = new System.Windows.Forms.Label();
            this.appVerLabel = new System.Windows.Forms.Label();
            this.bootVerLabel = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.grp_show_cmdrecv = new System.Windows.Forms.GroupBox();
            this.richCmd = new System.Windows.Forms.RichTextBox();
            this.butClearRichCmd = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.timerCmdHandle = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.setFtpNameButton = new System.Windows.Forms.Button();
            this.setFtpPasswordButton = new System.Windows.Forms.Button();
            this.setFtpIPButton = new System.Windows.Forms.Button();
            this.setTcpIPButton = new System.Windows.Forms.Button();
            this.setTcpPortButton = new System.Windows.Forms.Button();
            this.grpSetPara = new System.Windows.Forms.GroupBox();
            this.status_bottom.SuspendLayout();
            this.menu_show_recv.SuspendLayout();
            this.grp_port_config.SuspendLayout();
            this.grp_show_recv.SuspendLayout();
            this.grp_show_send.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grp_show_cmdrecv.SuspendLayout();
            this.grpSetPara.SuspendLayout();
            this.SuspendLayout();
            // 
            // status_bottom
            // 
            this.status_bottom.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.status_bottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slab_info,
            this.slabLogRecvCounter,
            this.slabCmdSendCounter,
            this.slabCmdRecvCounter});
            this.status_bottom.Location = new System.Drawing.Point(0, 735);
            this.status_bottom.Name = "status_bottom";
            this.status_bottom.Size = new System.Drawing.Size(1484, 26);
            this.status_bottom.TabIndex = 3;
            this.status_bottom.Text = "statusStrip1";
            // 
            // slab_info
            // 
            this.slab_info.IsLink = true;
            this.slab_info.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.slab_info.LinkColor = System.Drawing.SystemColors.ControlText;
            this.slab_info.Name = "slab_info";
            this.slab_info.Size = new System.Drawing.Size(676, 21);
            this.slab_info.Text = "Fabrikam                                                                           " +
    "                                                                       ";
            this.slab_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.slab_info.Click += new System.EventHandler(this.slab_info_Click);
            // 
            // slabLogRecvCounter
            // 
            this.slabLogRecvCounter.AutoSize = false;
            this.slabLogRecvCounter.Name = "slabLogRecvCounter";
            this.slabLogRecvCounter.Size = new System.Drawing.Size(131, 21);
            this.slabLogRecvCounter.Text = "日志接收:0";
            this.slabLogRecvCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slabCmdSendCounter
            // 
            this.slabCmdSendCounter.AutoSize = false;
            this.slabCmdSendCounter.Name = "slabCmdSendCounter";
            this.slabCmdSendCounter.Size = new System.Drawing.Size(131, 21);
            this.slabCmdSendCounter.Text = "命令发送:0";
            this.slabCmdSendCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slabCmdRecvCounter
            // 
            this.slabCmdRecvCounter.Name = "slabCmdRecvCounter";
            this.slabCmdRecvCounter.Size = new System.Drawing.Size(66, 21);
            this.slabCmdRecvCounter.Text = "命令接收:0";
            // 
            // menu_show_recv
            // 
            this.menu_show_recv.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu_show_recv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyToolStripMenuItem,
            this.PasteToolStripMenuItem,
            this.toolStripMenuItem1,
            this.SelectAllToolStripMenuItem,
            this.toolStripMenuItem2,
            this.ClearToolStripMenuItem});
            this.menu_show_recv.Name = "menu_show_recv";
            this.menu_show_recv.Size = new System.Drawing.Size(140, 104);
            this.menu_show_recv.Opened += new System.EventHandler(this.menu_show_recv_Opened);
            // 
            // CopyToolStripMenuItem
            // 
            this.CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
            this.CopyToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.CopyToolStripMenuItem.Text = "复制(&C)";
            this.CopyToolStripMenuItem.Click += new System.EventHandler(this.CopyToolStripMenuItem_Click);
            // 
            // PasteToolStripMenuItem
            // 
            this.PasteToolStripMenuItem.Name = "PasteToolStripMenuItem";
            this.PasteToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.PasteToolStripMenuItem.Text = "粘贴(&P)";
            this.PasteToolStripMenuItem.Click += new System.EventHandler(this.PasteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(136, 6);
            // 
            // SelectAllToolStripMenuItem
            // 
            this.SelectAllToolStripMenuItem.Name = "SelectAllToolStripMenuItem";
            this.SelectAllToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.SelectAllToolStripMenuItem.Text = "全选(&A)";
            this.SelectAllToolStripMenuItem.Click += new System.EventHandler(this.SelectAllToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(136, 6);
            // 
            // ClearToolStripMenuItem
            // 
            this.ClearToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4});
            this.ClearToolStripMenuItem.Name = "ClearToolStripMenuItem";
            this.ClearToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.ClearToolStripMenuItem.Text = "清除显示(&S)";
            this.ClearToolStripMenuItem.Click += new System.EventHandler(this.ClearToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItem4.Text = "1233";
            // 
            // chkShowTime
            // 
            this.chkShowTime.AutoSize = true;
            this.chkShowTime.Location = new System.Drawing.Point(160, 22);
            this.chkShowTime.Name = "chkShowTime";
            this.chkShowTime.Size = new System.Drawing.Size(112, 23);
            this.chkShowTime.TabIndex = 1;
            this.chkShowTime.Text = "显示接收时间";
            this.chkShowTime.UseVisualStyleBackColor = true;
            // 
            // chkLogfile
            // 
            this.chkLogfile.AutoSize = true;
            this.chkLogfile.Location = new System.Drawing.Point(40, 22);
            this.chkLogfile.Name = "chkLogfile";
            this.chkLogfile.Size = new System.Drawing.Size(112, 23);
            this.chkLogfile.TabIndex = 0;
            this.chkLogfile.Text = "写入日志文件";
            this.chkLogfile.UseVisualStyleBackColor = true;
            this.chkLogfile.CheckedChanged += new System.EventHandler(this.chkLogfile_CheckedChanged);
            // 
            // grp_port_config
            // 
            this.grp_port_config.Controls.Add(this.cboPortName);
            this.grp_port_config.Controls.Add(this.lbl_port_name);
            this.grp_port_config.Controls.Add(this.btnPortOpen);
            this.grp_port_config.Controls.Add(this.cboPortDatabits);
            this.grp_port_config.Controls.Add(this.cboPortStopbits);
            this.grp_port_config.Controls.Add(this.cboPortparity);
            this.grp_port_config.Controls.Add(this.cboPortBaudrate);
            this.grp_port_config.Controls.Add(this.lbl_port_data_bits);
            this.grp_port_config.Controls.Add(this.lbl_port_stop_bits);
            this.grp_port_config.Controls.Add(this.lbl_port_parity);
            this.grp_port_config.Controls.Add(this.lbl_port_baud_rate);
            this.grp_port_config.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_port_config.Location = new System.Drawing.Point(12, 4);
            this.grp_port_config.Name = "grp_port_config";
            this.grp_port_config.Size = new System.Drawing.Size(164, 192);
            this.grp_port_config.TabIndex = 3;
            this.grp_port_config.TabStop = false;
            this.grp_port_config.Text = "串口设置";
            // 
            // cboPortName
            // 
            this.cboPortName.BackColor = System.Drawing.SystemColors.Window;
            this.cboPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPortName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboPortName.FormattingEnabled = true;
            this.cboPortName.Location = new System.Drawing.Point(65, 20);
            this.cboPortName.Name = "cboPortName";
            this.cboPortName.Size = new System.Drawing.Size(80, 25);
            this.cboPortName.TabIndex = 1;
            this.cboPortName.DropDown += new System.EventHandler(this.cboPortName_DropDown);
            // 
            // lbl_port_name
            // 
            this.lbl_port_name.AutoSize = true;
            this.lbl_port_name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_port_name.Location = new System.Drawing.Point(12, 23);
            this.lbl_port_name.Name = "lbl_port_name";
            this.lbl_port_name.Size = new System.Drawing.Size(47, 17);
            this.lbl_port_name.TabIndex = 0;
            this.lbl_port_name.Text = "串口号:";
            // 
            // btnPortOpen
            // 
            this.btnPortOpen.BackColor = System.Drawing.SystemColors.Window;
            this.btnPortOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnPortOpen.Image")));
            this.btnPortOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPortOpen.Location = new System.Drawing.Point(39, 155);
            this.btnPortOpen.Name = "btnPortOpen";
            this.btnPortOpen.Size = new System.Drawing.Size(106, 31);
            this.btnPortOpen.TabIndex = 10;
            this.btnPortOpen.Text = "     连接设备";
            this.btnPortOpen.UseVisualStyleBackColor = false;
            this.btnPortOpen.Click += new System.EventHandler(this.btnPortOpen_Click);
            // 
            // cboPortDatabits
            // 
            this.cboPortDatabits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPortDatabits.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboPortDatabits.FormattingEnabled = true;
            this.cboPortDatabits.Location = new System.Drawing.Point(65, 98);
            this.cboPortDatabits.Name = "cboPortDatabits";
            this.cboPortDatabits.Size = new System.Drawing.Size(80, 25);
            this.cboPortDatabits.TabIndex = 7;
            // 
            // cboPortStopbits
            // 
            this.cboPortStopbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPortStopbits.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboPortStopbits.FormattingEnabled = true;
            this.cboPortStopbits.Location = new System.Drawing.Point(65, 124);
            this.cboPortStopbits.Name = "cboPortStopbits";
            this.cboPortStopbits.Size = new System.Drawing.Size(80, 25);
            this.cboPortStopbits.TabIndex = 9;
            // 
            // cboPortparity
            // 
            this.cboPortparity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPortparity.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboPortparity.FormattingEnabled = true;
            this.cboPortparity.Location = new System.Drawing.Point(65, 72);
            this.cboPortparity.Name = "cboPortparity";
            this.cboPortparity.Size = new System.Drawing.Size(80, 25);
            this.cboPortparity.TabIndex = 5;
            // 
            // cboPortBaudrate
            // 
            this.cboPortBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPortBaudrate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboPortBaudrate.FormattingEnabled = true;
            this.cboPortBaudrate.Location = new System.Drawing.Point(65, 46);
            this.cboPortBaudrate.Name = "cboPortBaudrate";
            this.cboPortBaudrate.Size = new System.Drawing.Size(80, 25);
            this.cboPortBaudrate.TabIndex = 3;
            // 
            // lbl_port_data_bits
            // 
            this.lbl_port_data_bits.AutoSize = true;
            this.lbl_port_data_bits.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_port_data_bits.Location = new System.Drawing.Point(12, 101);
            this.lbl_port_data_bits.Name = "lbl_port_data_bits";
            this.lbl_port_data_bits.Size = new System.Drawing.Size(47, 17);
            this.lbl_port_data_bits.TabIndex = 6;
            this.lbl_port_data_bits.Text = "数据位:";
            // 
            // lbl_port_stop_bits
            // 
            this.lbl_port_stop_bits.AutoSize = true;
            this.lbl_port_stop_bits.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_port_stop_bits.Location = new System.Drawing.Point(12, 127);
            this.lbl_port_stop_bits.Name = "lbl_port_stop_bits";
            this.lbl_port_stop_bits.Size = new System.Drawing.Size(47, 17);
            this.lbl_port_stop_bits.TabIndex = 8;
            this.lbl_port_stop_bits.Text = "停止位:";
            // 
            // lbl_port_parity
            // 
            this.lbl_port_parity.AutoSize = true;
            this.lbl_port_parity.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_port_parity.Location = new System.Drawing.Point(12, 75);
            this.lbl_port_parity.Name = "lbl_port_parity";
            this.lbl_port_parity.Size = new System.Drawing.Size(47, 17);
            this.lbl_port_parity.TabIndex = 4;
            this.lbl_port_parity.Text = "校验位:";
            // 
            // lbl_port_baud_rate
            // 
            this.lbl_port_baud_rate.AutoSize = true;
            this.lbl_port_baud_rate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_port_baud_rate.Location = new System.Drawing.Point(12, 49);
            this.lbl_port_baud_rate.Name = "lbl_port_baud_rate";
            this.lbl_port_baud_rate.Size = new System.Drawing.Size(47, 17);
            this.lbl_port_baud_rate.TabIndex = 2;
            this.lbl_port_baud_rate.Text = "波特率:";
            // 
            // grp_show_recv
            // 
            this.grp_show_recv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_show_recv.Controls.Add(this.richData);
            this.grp_show_recv.Controls.Add(this.butDataSave);
            this.grp_show_recv.Controls.Add(this.chkShowTime);
            this.grp_show_recv.Controls.Add(this.butClearRichData);
            this.grp_show_recv.Controls.Add(this.chkLogfile);
            this.grp_show_recv.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_show_recv.Location = new System.Drawing.Point(12, 197);
            this.grp_show_recv.Name = "grp_show_recv";
            this.grp_show_recv.Size = new System.Drawing.Size(760, 530);
            this.grp_show_recv.TabIndex = 0;
            this.grp_show_recv.TabStop = false;
            this.grp_show_recv.Text = "接收日志显示";
            // 
            // richData
            // 
            this.richData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richData.BackColor = System.Drawing.SystemColors.Window;
            this.richData.ContextMenuStrip = this.menu_show_recv;
            this.richData.Font = new System.Drawing.Font("宋体", 10F);
            this.richData.Location = new System.Drawing.Point(6, 50);
            this.richData.Name = "richData";
            this.richData.ReadOnly = true;
            this.richData.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richData.Size = new System.Drawing.Size(748, 473);
            this.richData.TabIndex = 7;
            this.richData.Text = "";
            // 
            // butDataSave
            // 
            this.butDataSave.BackColor = System.Drawing.Color.LightGreen;
            this.butDataSave.Location = new System.Drawing.Point(307, 17);
            this.butDataSave.Name = "butDataSave";
            this.butDataSave.Size = new System.Drawing.Size(88, 30);
            this.butDataSave.TabIndex = 6;
            this.butDataSave.Text = "保存数据";
            this.butDataSave.UseVisualStyleBackColor = false;
            this.butDataSave.Click += new System.EventHandler(this.butRecvSave_Click);
            // 
            // butClearRichData
            // 
            this.butClearRichData.BackColor = System.Drawing.Color.LightGreen;
            this.butClearRichData.Location = new System.Drawing.Point(456, 17);
            this.butClearRichData.Name = "butClearRichData";
            this.butClearRichData.Size = new System.Drawing.Size(88, 30);
            this.butClearRichData.TabIndex = 5;
            this.butClearRichData.Text = "清除显示";
            this.butClearRichData.UseVisualStyleBackColor = false;
            this.butClearRichData.Click += new System.EventHandler(this.butClearRichData_Click);
            // 
            // grp_show_send
            // 
            this.grp_show_send.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_show_send.Controls.Add(this.readTcpPortButton);
            this.grp_show_send.Controls.Add(this.readTcpIPButton);
            this.grp_show_send.Controls.Add(this.readFtpIPButton);
            this.grp_show_send.Controls.Add(this.readFtpPasswordButton);
            this.grp_show_send.Controls.Add(this.readFtpNameButton);
            this.grp_show_send.Controls.Add(this.label2);
            this.grp_show_send.Controls.Add(this.butQueryMac);
            this.grp_show_send.Controls.Add(this.restartButton);
            this.grp_show_send.Controls.Add(this.checkCurappButton);
            this.grp_show_send.Controls.Add(this.switchApp1Button);
            this.grp_show_send.Controls.Add(this.readFtpPathButton);
            this.grp_show_send.Controls.Add(this.chkNewline);
            this.grp_show_send.Controls.Add(this.switchApp3Button);
            this.grp_show_send.Controls.Add(this.switchApp2Button);
            this.grp_show_send.Controls.Add(this.cancelUpgradeButton);
            this.grp_show_send.Controls.Add(this.upgradeButton);
            this.grp_show_send.Controls.Add(this.textBoxTargetMac);
            this.grp_show_send.Controls.Add(this.label1);
            this.grp_show_send.Controls.Add(this.cmdTextBox);
            this.grp_show_send.Controls.Add(this.btnSendCmd);
            this.grp_show_send.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_show_send.Location = new System.Drawing.Point(182, 4);
            this.grp_show_send.Name = "grp_show_send";
            this.grp_show_send.Size = new System.Drawing.Size(576, 192);
            this.grp_show_send.TabIndex = 0;
            this.grp_show_send.TabStop = false;
            this.grp_show_send.Text = "远程控制";
            // 
            // readTcpPortButton
            // 
            this.readTcpPortButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.readTcpPortButton.Location = new System.Drawing.Point(345, 105);
            this.readTcpPortButton.Margin = new System.Windows.Forms.Padding(4);
            this.readTcpPortButton.Name = "readTcpPortButton";
            this.readTcpPortButton.Size = new System.Drawing.Size(100, 28);
            this.readTcpPortButton.TabIndex = 48;
            this.readTcpPortButton.Text = "查询TCP端口";
            this.readTcpPortButton.UseVisualStyleBackColor = false;
            this.readTcpPortButton.Click += new System.EventHandler(this.readTcpPortButton_Click);
            // 
            // readTcpIPButton
            // 
            this.readTcpIPButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.readTcpIPButton.Location = new System.Drawing.Point(345, 75);
            this.readTcpIPButton.Margin = new System.Windows.Forms.Padding(4);
            this.readTcpIPButton.Name = "readTcpIPButton";
            this.readTcpIPButton.Size = new System.Drawing.Size(100, 28);
            this.readTcpIPButton.TabIndex = 47;
            this.readTcpIPButton.Text = "查询TCP IP";
            this.readTcpIPButton.UseVisualStyleBackColor = false;
            this.readTcpIPButton.Click += new System.EventHandler(this.readTcpIPButton_Click);
            // 
            // readFtpIPButton
            // 
            this.readFtpIPButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.readFtpIPButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.readFtpIPButton.Location = new System.Drawing.Point(345, 46);
            this.readFtpIPButton.Margin = new System.Windows.Forms.Padding(4);
            this.readFtpIPButton.Name = "readFtpIPButton";
            this.readFtpIPButton.Size = new System.Drawing.Size(100, 28);
            this.readFtpIPButton.TabIndex = 46;
            this.readFtpIPButton.Text = "查询FTP IP";
            this.readFtpIPButton.UseVisualStyleBackColor = false;
            this.readFtpIPButton.Click += new System.EventHandler(this.readFtpIPButton_Click);
            // 
            // readFtpPasswordButton
            // 
            this.readFtpPasswordButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.readFtpPasswordButton.Location = new System.Drawing.Point(235, 75);
            this.readFtpPasswordButton.Margin = new System.Windows.Forms.Padding(4);
            this.readFtpPasswordButton.Name = "readFtpPasswordButton";
            this.readFtpPasswordButton.Size = new System.Drawing.Size(100, 28);
            this.readFtpPasswordButton.TabIndex = 45;
            this.readFtpPasswordButton.Text = "查询FTP密码";
            this.readFtpPasswordButton.UseVisualStyleBackColor = false;
            this.readFtpPasswordButton.Click += new System.EventHandler(this.readFtpPasswordButton_Click);
            // 
            // readFtpNameButton
            // 
            this.readFtpNameButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.readFtpNameButton.Location = new System.Drawing.Point(235, 46);
            this.readFtpNameButton.Margin = new System.Windows.Forms.Padding(4);
            this.readFtpNameButton.Name = "readFtpNameButton";
            this.readFtpNameButton.Size = new System.Drawing.Size(100, 28);
            this.readFtpNameButton.TabIndex = 44;
            this.readFtpNameButton.Text = "查询FTP账号";
            this.readFtpNameButton.UseVisualStyleBackColor = false;
            this.readFtpNameButton.Click += new System.EventHandler(this.readFtpNameButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 142);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 19);
            this.label2.TabIndex = 38;
            this.label2.Text = "命令数据";
            // 
            // butQueryMac
            // 
            this.butQueryMac.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.butQueryMac.Location = new System.Drawing.Point(455, 46);
            this.butQueryMac.Margin = new System.Windows.Forms.Padding(4);
            this.butQueryMac.Name = "butQueryMac";
            this.butQueryMac.Size = new System.Drawing.Size(118, 28);
            this.butQueryMac.TabIndex = 37;
            this.butQueryMac.Text = "广播获取MAC";
            this.butQueryMac.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butQueryMac.UseVisualStyleBackColor = false;
            this.butQueryMac.Click += new System.EventHandler(this.butQueryMac_Click);
            // 
            // restartButton
            // 
            this.restartButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.restartButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.restartButton.ForeColor = System.Drawing.Color.Black;
            this.restartButton.Location = new System.Drawing.Point(455, 75);
            this.restartButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.restartButton.Name = "restartButton";
            this.restartButton.Size = new System.Drawing.Size(118, 28);
            this.restartButton.TabIndex = 36;
            this.restartButton.Text = "重启设备";
            this.restartButton.UseVisualStyleBackColor = false;
            this.restartButton.Click += new System.EventHandler(this.restartButton_Click);
            // 
            // checkCurappButton
            // 
            this.checkCurappButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.checkCurappButton.Location = new System.Drawing.Point(7, 106);
            this.checkCurappButton.Margin = new System.Windows.Forms.Padding(4);
            this.checkCurappButton.Name = "checkCurappButton";
            this.checkCurappButton.Size = new System.Drawing.Size(104, 28);
            this.checkCurappButton.TabIndex = 34;
            this.checkCurappButton.Text = "查询当前APP";
            this.checkCurappButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.checkCurappButton.UseVisualStyleBackColor = false;
            this.checkCurappButton.Click += new System.EventHandler(this.checkCurappButton_Click);
            // 
            // switchApp1Button
            // 
            this.switchApp1Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.switchApp1Button.Location = new System.Drawing.Point(121, 46);
            this.switchApp1Button.Margin = new System.Windows.Forms.Padding(4);
            this.switchApp1Button.Name = "switchApp1Button";
            this.switchApp1Button.Size = new System.Drawing.Size(104, 28);
            this.switchApp1Button.TabIndex = 33;
            this.switchApp1Button.Text = "切换应急程序";
            this.switchApp1Button.UseVisualStyleBackColor = false;
            this.switchApp1Button.Click += new System.EventHandler(this.switchApp1Button_Click);
            // 
            // readFtpPathButton
            // 
            this.readFtpPathButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.readFtpPathButton.Location = new System.Drawing.Point(235, 106);
            this.readFtpPathButton.Margin = new System.Windows.Forms.Padding(4);
            this.readFtpPathButton.Name = "readFtpPathButton";
            this.readFtpPathButton.Size = new System.Drawing.Size(100, 28);
            this.readFtpPathButton.TabIndex = 31;
            this.readFtpPathButton.Text = "查询FTP路径";
            this.readFtpPathButton.UseVisualStyleBackColor = false;
            this.readFtpPathButton.Click += new System.EventHandler(this.readFtpPathButton_Click);
            // 
            // chkNewline
            // 
            this.chkNewline.AutoSize = true;
            this.chkNewline.Font = new System.Drawing.Font("宋体", 9F);
            this.chkNewline.Location = new System.Drawing.Point(8, 168);
            this.chkNewline.Name = "chkNewline";
            this.chkNewline.Size = new System.Drawing.Size(72, 16);
            this.chkNewline.TabIndex = 2;
            this.chkNewline.Text = "发送新行";
            this.chkNewline.UseVisualStyleBackColor = true;
            // 
            // switchApp3Button
            // 
            this.switchApp3Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.switchApp3Button.Location = new System.Drawing.Point(121, 105);
            this.switchApp3Button.Margin = new System.Windows.Forms.Padding(4);
            this.switchApp3Button.Name = "switchApp3Button";
            this.switchApp3Button.Size = new System.Drawing.Size(104, 28);
            this.switchApp3Button.TabIndex = 30;
            this.switchApp3Button.Text = "切换APP3";
            this.switchApp3Button.UseVisualStyleBackColor = false;
            this.switchApp3Button.Click += new System.EventHandler(this.switchApp3Button_Click);
            // 
            // switchApp2Button
            // 
            this.switchApp2Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.switchApp2Button.Location = new System.Drawing.Point(121, 75);
            this.switchApp2Button.Margin = new System.Windows.Forms.Padding(4);
            this.switchApp2Button.Name = "switchApp2Button";
            this.switchApp2Button.Size = new System.Drawing.Size(104, 28);
            this.switchApp2Button.TabIndex = 29;
            this.switchApp2Button.Text = "切换APP2";
            this.switchApp2Button.UseVisualStyleBackColor = false;
            this.switchApp2Button.Click += new System.EventHandler(this.switchApp2Button_Click);
            // 
            // cancelUpgradeButton
            // 
            this.cancelUpgradeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.cancelUpgradeButton.Location = new System.Drawing.Point(7, 75);
            this.cancelUpgradeButton.Margin = new System.Windows.Forms.Padding(4);
            this.cancelUpgradeButton.Name = "cancelUpgradeButton";
            this.cancelUpgradeButton.Size = new System.Drawing.Size(104, 28);
            this.cancelUpgradeButton.TabIndex = 28;
            this.cancelUpgradeButton.Text = "取消升级";
            this.cancelUpgradeButton.UseVisualStyleBackColor = false;
            this.cancelUpgradeButton.Click += new System.EventHandler(this.cancelUpgradeButton_Click);
            // 
            // upgradeButton
            // 
            this.upgradeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.upgradeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.upgradeButton.Location = new System.Drawing.Point(7, 46);
            this.upgradeButton.Margin = new System.Windows.Forms.Padding(4);
            this.upgradeButton.Name = "upgradeButton";
            this.upgradeButton.Size = new System.Drawing.Size(104, 28);
            this.upgradeButton.TabIndex = 27;
            this.upgradeButton.Text = "控制升级";
            this.upgradeButton.UseVisualStyleBackColor = false;
            this.upgradeButton.Click += new System.EventHandler(this.upgradeButton_Click);
            // 
            // textBoxTargetMac
            // 
            this.textBoxTargetMac.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTargetMac.Location = new System.Drawing.Point(86, 19);
            this.textBoxTargetMac.Name = "textBoxTargetMac";
            this.textBoxTargetMac.Size = new System.Drawing.Size(487, 25);
            this.textBoxTargetMac.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "硬件地址";
            // 
            // cmdTextBox
            // 
            this.cmdTextBox.AcceptsTab = true;
            this.cmdTextBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTextBox.Location = new System.Drawing.Point(86, 141);
            this.cmdTextBox.Multiline = true;
            this.cmdTextBox.Name = "cmdTextBox";
            this.cmdTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cmdTextBox.Size = new System.Drawing.Size(487, 43);
            this.cmdTextBox.TabIndex = 0;
            this.cmdTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_show_send_KeyDown);
            // 
            // btnSendCmd
            // 
            this.btnSendCmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSendCmd.Location = new System.Drawing.Point(455, 105);
            this.btnSendCmd.Name = "btnSendCmd";
            this.btnSendCmd.Size = new System.Drawing.Size(118, 28);
            this.btnSendCmd.TabIndex = 1;
            this.btnSendCmd.Text = "发送命令";
            this.btnSendCmd.UseVisualStyleBackColor = false;
            this.btnSendCmd.Click += new System.EventHandler(this.sendCmd_Click);
            // 
            // paramTextBox
            // 
            this.paramTextBox.Font = new System.Drawing.Font("Arial", 9.75F);
            this.paramTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.paramTextBox.Location = new System.Drawing.Point(7, 23);
            this.paramTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.paramTextBox.Name = "paramTextBox";
            this.paramTextBox.Size = new System.Drawing.Size(212, 22);
            this.paramTextBox.TabIndex = 35;
            this.paramTextBox.Text = "请输入负载参数";
            this.paramTextBox.Enter += new System.EventHandler(this.paramTextBox_Enter);
            this.paramTextBox.Leave += new System.EventHandler(this.paramTextBox_Leave);
            // 
            // setFtpPathButton
            // 
            this.setFtpPathButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.setFtpPathButton.Location = new System.Drawing.Point(7, 108);
            this.setFtpPathButton.Margin = new System.Windows.Forms.Padding(4);
            this.setFtpPathButton.Name = "setFtpPathButton";
            this.setFtpPathButton.Size = new System.Drawing.Size(102, 28);
            this.setFtpPathButton.TabIndex = 32;
            this.setFtpPathButton.Text = "设置FTP路径";
            this.setFtpPathButton.UseVisualStyleBackColor = false;
            this.setFtpPathButton.Click += new System.EventHandler(this.setFtpPathButton_Click);
            // 
            // ReadIapButton
            // 
            this.ReadIapButton.BackColor = System.Drawing.Color.LightGreen;
            this.ReadIapButton.Location = new System.Drawing.Point(330, 150);
            this.ReadIapButton.Name = "ReadIapButton";
            this.ReadIapButton.Size = new System.Drawing.Size(110, 30);
            this.ReadIapButton.TabIndex = 5;
            this.ReadIapButton.Text = "查询硬件信息";
            this.ReadIapButton.UseVisualStyleBackColor = false;
            this.ReadIapButton.Click += new System.EventHandler(this.ReadIapButton_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.tcpPortLabel);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.tcpIPLabel);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.ftpNameLabel);
            this.groupBox5.Controls.Add(this.ftpPasswordLabel);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.ftpIPLabel);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.ftpPathLabel);
            this.groupBox5.Controls.Add(this.simLabel);
            this.groupBox5.Controls.Add(this.ec20VolLabel);
            this.groupBox5.Controls.Add(this.csqLabel);
            this.groupBox5.Controls.Add(this.curAppLabel);
            this.groupBox5.Controls.Add(this.appVerLabel);
            this.groupBox5.Controls.Add(this.bootVerLabel);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.ReadIapButton);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold);
            this.groupBox5.Location = new System.Drawing.Point(998, 4);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(473, 192);
            this.groupBox5.TabIndex = 42;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "当前设备参数";
            // 
            // tcpPortLabel
            // 
            this.tcpPortLabel.AutoSize = true;
            this.tcpPortLabel.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tcpPortLabel.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.tcpPortLabel.Location = new System.Drawing.Point(328, 45);
            this.tcpPortLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tcpPortLabel.Name = "tcpPortLabel";
            this.tcpPortLabel.Size = new System.Drawing.Size(17, 19);
            this.tcpPortLabel.TabIndex = 56;
            this.tcpPortLabel.Text = "  ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label16.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label16.Location = new System.Drawing.Point(255, 47);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 17);
            this.label16.TabIndex = 55;
            this.label16.Text = "TCP端口   :";
            // 
            // tcpIPLabel
            // 
            this.tcpIPLabel.AutoSize = true;
            this.tcpIPLabel.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tcpIPLabel.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.tcpIPLabel.Location = new System.Drawing.Point(328, 24);
            this.tcpIPLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tcpIPLabel.Name = "tcpIPLabel";
            this.tcpIPLabel.Size = new System.Drawing.Size(17, 19);
            this.tcpIPLabel.TabIndex = 54;
            this.tcpIPLabel.Text = "  ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label14.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label14.Location = new System.Drawing.Point(255, 26);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 17);
            this.label14.TabIndex = 53;
            this.label14.Text = "TCP IP     :";
            // 
            // ftpNameLabel
            // 
            this.ftpNameLabel.AutoSize = true;
            this.ftpNameLabel.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ftpNameLabel.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.ftpNameLabel.Location = new System.Drawing.Point(84, 25);
            this.ftpNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ftpNameLabel.Name = "ftpNameLabel";
            this.ftpNameLabel.Size = new System.Drawing.Size(17, 19);
            this.ftpNameLabel.TabIndex = 52;
            this.ftpNameLabel.Text = "  ";
            // 
            // ftpPasswordLabel
            // 
            this.ftpPasswordLabel.AutoSize = true;
            this.ftpPasswordLabel.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ftpPasswordLabel.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.ftpPasswordLabel.Location = new System.Drawing.Point(84, 47);
            this.ftpPasswordLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ftpPasswordLabel.Name = "ftpPasswordLabel";
            this.ftpPasswordLabel.Size = new System.Drawing.Size(17, 19);
            this.ftpPasswordLabel.TabIndex = 51;
            this.ftpPasswordLabel.Text = "  ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label5.Location = new System.Drawing.Point(11, 27);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 17);
            this.label5.TabIndex = 50;
            this.label5.Text = "FTP账号   :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label4.Location = new System.Drawing.Point(11, 48);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 17);
            this.label4.TabIndex = 49;
            this.label4.Text = "FTP密码   :";
            // 
            // ftpIPLabel
            // 
            this.ftpIPLabel.AutoSize = true;
            this.ftpIPLabel.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ftpIPLabel.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.ftpIPLabel.Location = new System.Drawing.Point(84, 88);
            this.ftpIPLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ftpIPLabel.Name = "ftpIPLabel";
            this.ftpIPLabel.Size = new System.Drawing.Size(17, 19);
            this.ftpIPLabel.TabIndex = 48;
            this.ftpIPLabel.Text = "  ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label3.Location = new System.Drawing.Point(11, 90);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 17);
            this.label3.TabIndex = 47;
            this.label3.Text = "FTP IP     :";
            // 
            // ftpPathLabel
            // 
            this.ftpPathLabel.AutoSize = true;
            this.ftpPathLabel.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ftpPathLabel.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.ftpPathLabel.Location = new System.Drawing.Point(84, 68);
            this.ftpPathLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ftpPathLabel.Name = "ftpPathLabel";
            this.ftpPathLabel.Size = new System.Drawing.Size(17, 19);
            this.ftpPathLabel.TabIndex = 33;
            this.ftpPathLabel.Text = "  ";
            // 
            // simLabel
            // 
            this.simLabel.AutoSize = true;
            this.simLabel.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.simLabel.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.simLabel.Location = new System.Drawing.Point(84, 151);
            this.simLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.simLabel.Name = "simLabel";
            this.simLabel.Size = new System.Drawing.Size(17, 19);
            this.simLabel.TabIndex = 46;
            this.simLabel.Text = "  ";
            // 
            // ec20VolLabel
            // 
            this.ec20VolLabel.AutoSize = true;
            this.ec20VolLabel.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ec20VolLabel.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.ec20VolLabel.Location = new System.Drawing.Point(84, 130);
            this.ec20VolLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ec20VolLabel.Name = "ec20VolLabel";
            this.ec20VolLabel.Size = new System.Drawing.Size(17, 19);
            this.ec20VolLabel.TabIndex = 45;
            this.ec20VolLabel.Text = "  ";
            // 
            // csqLabel
            // 
            this.csqLabel.AutoSize = true;
            this.csqLabel.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.csqLabel.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.csqLabel.Location = new System.Drawing.Point(84, 110);
            this.csqLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.csqLabel.Name = "csqLabel";
            this.csqLabel.Size = new System.Drawing.Size(17, 19);
            this.csqLabel.TabIndex = 44;
            this.csqLabel.Text = "  ";
            // 
            // curAppLabel
            // 
            this.curAppLabel.AutoSize = true;
            this.curAppLabel.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.curAppLabel.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.curAppLabel.Location = new System.Drawing.Point(327, 112);
            this.curAppLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.curAppLabel.Name = "curAppLabel";
            this.curAppLabel.Size = new System.Drawing.Size(17, 19);
            this.curAppLabel.TabIndex = 43;
            this.curAppLabel.Text = "  ";
            // 
            // appVerLabel
            // 
            this.appVerLabel.AutoSize = true;
            this.appVerLabel.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.appVerLabel.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.appVerLabel.Location = new System.Drawing.Point(327, 90);
            this.appVerLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.appVerLabel.Name = "appVerLabel";
            this.appVerLabel.Size = new System.Drawing.Size(17, 19);
            this.appVerLabel.TabIndex = 42;
            this.appVerLabel.Text = "  ";
            // 
            // bootVerLabel
            // 
            this.bootVerLabel.AutoSize = true;
            this.bootVerLabel.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bootVerLabel.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.bootVerLabel.Location = new System.Drawing.Point(327, 68);
            this.bootVerLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.bootVerLabel.Name = "bootVerLabel";
            this.bootVerLabel.Size = new System.Drawing.Size(17, 19);
            this.bootVerLabel.TabIndex = 41;
            this.bootVerLabel.Text = "  ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label13.Location = new System.Drawing.Point(254, 113);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 17);
            this.label13.TabIndex = 40;
            this.label13.Text = "当前APP   :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label12.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label12.Location = new System.Drawing.Point(11, 69);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 17);
            this.label12.TabIndex = 39;
            this.label12.Text = "FTP路径   :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label7.Location = new System.Drawing.Point(254, 91);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 17);
            this.label7.TabIndex = 34;
            this.label7.Text = "APP版本   :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label11.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label11.Location = new System.Drawing.Point(11, 153);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 17);
            this.label11.TabIndex = 38;
            this.label11.Text = "SIM卡号   :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label8.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label8.Location = new System.Drawing.Point(254, 69);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 17);
            this.label8.TabIndex = 35;
            this.label8.Text = "BOOT版本:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label10.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label10.Location = new System.Drawing.Point(11, 132);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 17);
            this.label10.TabIndex = 37;
            this.label10.Text = "EC20电压 :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label9.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label9.Location = new System.Drawing.Point(11, 111);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 17);
            this.label9.TabIndex = 36;
            this.label9.Text = "信号质量   :";
            // 
            // grp_show_cmdrecv
            // 
            this.grp_show_cmdrecv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_show_cmdrecv.Controls.Add(this.richCmd);
            this.grp_show_cmdrecv.Controls.Add(this.butClearRichCmd);
            this.grp_show_cmdrecv.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_show_cmdrecv.Location = new System.Drawing.Point(778, 197);
            this.grp_show_cmdrecv.Name = "grp_show_cmdrecv";
            this.grp_show_cmdrecv.Size = new System.Drawing.Size(694, 529);
            this.grp_show_cmdrecv.TabIndex = 43;
            this.grp_show_cmdrecv.TabStop = false;
            this.grp_show_cmdrecv.Text = "收发命令显示";
            // 
            // richCmd
            // 
            this.richCmd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.richCmd.BackColor = System.Drawing.SystemColors.Window;
            this.richCmd.Font = new System.Drawing.Font("宋体", 10F);
            this.richCmd.Location = new System.Drawing.Point(6, 50);
            this.richCmd.Name = "richCmd";
            this.richCmd.ReadOnly = true;
            this.richCmd.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richCmd.Size = new System.Drawing.Size(682, 473);
            this.richCmd.TabIndex = 44;
            this.richCmd.Text = "";
            // 
            // butClearRichCmd
            // 
            this.butClearRichCmd.BackColor = System.Drawing.Color.LightGreen;
            this.butClearRichCmd.Location = new System.Drawing.Point(211, 17);
            this.butClearRichCmd.Name = "butClearRichCmd";
            this.butClearRichCmd.Size = new System.Drawing.Size(88, 30);
            this.butClearRichCmd.TabIndex = 6;
            this.butClearRichCmd.Text = "清除显示";
            this.butClearRichCmd.UseVisualStyleBackColor = false;
            this.butClearRichCmd.Click += new System.EventHandler(this.butClearRichCmd_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // timerCmdHandle
            // 
            this.timerCmdHandle.Enabled = true;
            this.timerCmdHandle.Tick += new System.EventHandler(this.timerCmdHandle_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // setFtpNameButton
            // 
            this.setFtpNameButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.setFtpNameButton.Location = new System.Drawing.Point(7, 47);
            this.setFtpNameButton.Margin = new System.Windows.Forms.Padding(4);
            this.setFtpNameButton.Name = "setFtpNameButton";
            this.setFtpNameButton.Size = new System.Drawing.Size(102, 28);
            this.setFtpNameButton.TabIndex = 39;
            this.setFtpNameButton.Text = "设置FTP账号";
            this.setFtpNameButton.UseVisualStyleBackColor = false;
            this.setFtpNameButton.Click += new System.EventHandler(this.setFtpNameButton_Click);
            // 
            // setFtpPasswordButton
            // 
            this.setFtpPasswordButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.setFtpPasswordButton.Location = new System.Drawing.Point(7, 77);
            this.setFtpPasswordButton.Margin = new System.Windows.Forms.Padding(4);
            this.setFtpPasswordButton.Name = "setFtpPasswordButton";
            this.setFtpPasswordButton.Size = new System.Drawing.Size(102, 28);
            this.setFtpPasswordButton.TabIndex = 40;
            this.setFtpPasswordButton.Text = "设置FTP密码";
            this.setFtpPasswordButton.UseVisualStyleBackColor = false;
            this.setFtpPasswordButton.Click += new System.EventHandler(this.setFtpPasswordButton_Click);
            // 
            // setFtpIPButton
            // 
            this.setFtpIPButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.setFtpIPButton.Location = new System.Drawing.Point(117, 47);
            this.setFtpIPButton.Margin = new System.Windows.Forms.Padding(4);
            this.setFtpIPButton.Name = "setFtpIPButton";
            this.setFtpIPButton.Size = new System.Drawing.Size(102, 28);
            this.setFtpIPButton.TabIndex = 41;
            this.setFtpIPButton.Text = "设置FTP IP";
            this.setFtpIPButton.UseVisualStyleBackColor = false;
            this.setFtpIPButton.Click += new System.EventHandler(this.setFtpIPButton_Click);
            // 
            // setTcpIPButton
            // 
            this.setTcpIPButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.setTcpIPButton.Location = new System.Drawing.Point(117, 77);
            this.setTcpIPButton.Margin = new System.Windows.Forms.Padding(4);
            this.setTcpIPButton.Name = "setTcpIPButton";
            this.setTcpIPButton.Size = new System.Drawing.Size(102, 28);
            this.setTcpIPButton.TabIndex = 42;
            this.setTcpIPButton.Text = "设置TCP IP";
            this.setTcpIPButton.UseVisualStyleBackColor = false;
            this.setTcpIPButton.Click += new System.EventHandler(this.setTcpIPButton_Click);
            // 
            // setTcpPortButton
            // 
            this.setTcpPortButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.setTcpPortButton.Location = new System.Drawing.Point(117, 108);
            this.setTcpPortButton.Margin = new System.Windows.Forms.Padding(4);
            this.setTcpPortButton.Name = "setTcpPortButton";
            this.setTcpPortButton.Size = new System.Drawing.Size(102, 28);
            this.setTcpPortButton.TabIndex = 43;
            this.setTcpPortButton.Text = "设置TCP端口";
            this.setTcpPortButton.UseVisualStyleBackColor = false;
            this.setTcpPortButton.Click += new System.EventHandler(this.setTcpPortButton_Click);
            // 
            // grpSetPara
            // 
            this.grpSetPara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSetPara.Controls.Add(this.setFtpIPButton);
            this.grpSetPara.Controls.Add(this.setFtpNameButton);
            this.grpSetPara.Controls.Add(this.setFtpPasswordButton);
            this.grpSetPara.Controls.Add(this.setFtpPathButton);
            this.grpSetPara.Controls.Add(this.setTcpIPButton);
            this.grpSetPara.Controls.Add(this.setTcpPortButton);
            this.grpSetPara.Controls.Add(this.paramTextBox);
            this.grpSetPara.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Bold);
            this.grpSetPara.Location = new System.Drawing.Point(764, 4);
            this.grpSetPara.Name = "grpSetPara";
            this.grpSetPara.Size = new System.Drawing.Size(227, 192);
            this.grpSetPara.TabIndex = 44;
            this.grpSetPara.TabStop = false;
            this.grpSetPara.Text = "设置参数";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(1484, 761);
            this.Controls.Add(this.grp_show_cmdrecv);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.grp_show_recv);
            this.Controls.Add(this.grp_show_send);
            this.Controls.Add(this.status_bottom);
            this.Controls.Add(this.grp_port_config);
            this.Controls.Add(this.grpSetPara);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(635, 586);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FabrikamABMUSB";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.status_bottom.ResumeLayout(false);
            this.status_bottom.PerformLayout();
            this.menu_show_recv.ResumeLayout(false);
            this.grp_port_config.ResumeLayout(false);
            this.grp_port_config.PerformLayout();
            this.grp_show_recv.ResumeLayout(false);
            this.grp_show_recv.PerformLayout();
            this.grp_show_send.ResumeLayout(false);
            this.grp_show_send.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.grp_show_cmdrecv.ResumeLayout(false);
            this.grpSetPara.ResumeLayout(false);
            this.grpSetPara.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip status_bottom;
        private System.Windows.Forms.ToolStripStatusLabel slabLogRecvCounter;
        private System.Windows.Forms.ToolStripStatusLabel slab_info;
        private System.Windows.Forms.ToolStripStatusLabel slabCmdSendCounter;
        private System.Windows.Forms.ContextMenuStrip menu_show_recv;
        private System.Windows.Forms.ToolStripMenuItem CopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem SelectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ClearToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkShowTime;
        private System.Windows.Forms.CheckBox chkLogfile;
        private System.Windows.Forms.GroupBox grp_port_config;
        private System.Windows.Forms.Button btnPortOpen;
        private System.Windows.Forms.ComboBox cboPortDatabits;
        private System.Windows.Forms.ComboBox cboPortStopbits;
        private System.Windows.Forms.ComboBox cboPortparity;
        private System.Windows.Forms.ComboBox cboPortBaudrate;
        private System.Windows.Forms.ComboBox cboPortName;
        private System.Windows.Forms.Label lbl_port_data_bits;
        private System.Windows.Forms.Label lbl_port_stop_bits;
        private System.Windows.Forms.Label lbl_port_parity;
        private System.Windows.Forms.Label lbl_port_baud_rate;
        private System.Windows.Forms.Label lbl_port_name;
        private System.Windows.Forms.GroupBox grp_show_recv;
        private System.Windows.Forms.GroupBox grp_show_send;
        private System.Windows.Forms.CheckBox chkNewline;
        private System.Windows.Forms.TextBox cmdTextBox;
        private System.Windows.Forms.Button btnSendCmd;
        private System.Windows.Forms.Button ReadIapButton;
        private System.Windows.Forms.TextBox textBoxTargetMac;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label ftpPathLabel;
        private System.Windows.Forms.Label simLabel;
        private System.Windows.Forms.Label ec20VolLabel;
        private System.Windows.Forms.Label csqLabel;
        private System.Windows.Forms.Label curAppLabel;
        private System.Windows.Forms.Label appVerLabel;
        private System.Windows.Forms.Label bootVerLabel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button restartButton;
        
        private System.Windows.Forms.TextBox paramTextBox;
        private System.Windows.Forms.Button checkCurappButton;
        private System.Windows.Forms.Button switchApp1Button;
        private System.Windows.Forms.Button setFtpPathButton;
        private System.Windows.Forms.Button readFtpPathButton;
        private System.Windows.Forms.Button switchApp3Button;
        private System.Windows.Forms.Button switchApp2Button;
        private System.Windows.Forms.Button cancelUpgradeButton;
        private System.Windows.Forms.Button upgradeButton;
        private System.Windows.Forms.GroupBox grp_show_cmdrecv;
        private System.Windows.Forms.Button butClearRichData;
        private System.Windows.Forms.Button butClearRichCmd;
        private System.Windows.Forms.Button butDataSave;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.RichTextBox richData;
        private System.Windows.Forms.RichTextBox richCmd;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.Timer timerCmdHandle;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button butQueryMac;
        private System.Windows.Forms.ToolStripStatusLabel slabCmdRecvCounter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button setTcpPortButton;
        private System.Windows.Forms.Button setTcpIPButton;
        private System.Windows.Forms.Button setFtpIPButton;
        private System.Windows.Forms.Button setFtpPasswordButton;
        private System.Windows.Forms.Button setFtpNameButton;
        private System.Windows.Forms.Button readTcpPortButton;
        private System.Windows.Forms.Button readTcpIPButton;
        private System.Windows.Forms.Button readFtpIPButton;
        private System.Windows.Forms.Button readFtpPasswordButton;
        private System.Windows.Forms.Button readFtpNameButton;
        private System.Windows.Forms.GroupBox grpSetPara;
        private System.Windows.Forms.Label tcpPortLabel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label tcpIPLabel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label ftpNameLabel;
        private System.Windows.Forms.Label ftpPasswordLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label ftpIPLabel;
        private System.Windows.Forms.Label label3;
    }
}
