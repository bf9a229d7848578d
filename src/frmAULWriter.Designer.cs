namespace AULWriter
{
    partial class frmAULWriter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAULWriter));
            this.panel2 = new System.Windows.Forms.Panel();
            this.prbProd = new System.Windows.Forms.ProgressBar();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnProduce = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabcontrol1 = new System.Windows.Forms.TabControl();
            this.tbpBase = new System.Windows.Forms.TabPage();
            this.ckForceClientPath = new System.Windows.Forms.CheckBox();
            this.btnSelectMainApp = new System.Windows.Forms.Button();
            this.txtAppDir = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtServerUpdateUrl4 = new System.Windows.Forms.TextBox();
            this.txtServerUpdateUrl3 = new System.Windows.Forms.TextBox();
            this.txtServerUpdateUrl2 = new System.Windows.Forms.TextBox();
            this.txtServerUpdateUrl = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtClientInstallDir = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSelectSourceAppDir = new System.Windows.Forms.Button();
            this.txtMainApp = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbpOpt = new System.Windows.Forms.TabPage();
            this.txtAppDescription = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAppTitle = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkStartup = new System.Windows.Forms.CheckBox();
            this.txtStartmenuName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDesktopName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkCreateDesktop = new System.Windows.Forms.CheckBox();
            this.chkCreateStartmenu = new System.Windows.Forms.CheckBox();
            this.txtUpdaterDescription = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtUpdaterTitle = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabExpt = new System.Windows.Forms.TabPage();
            this.txtExptDir = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lblExptDir = new System.Windows.Forms.Label();
            this.txtExptExt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnExpt = new System.Windows.Forms.Button();
            this.txtNotDelFile = new System.Windows.Forms.TextBox();
            this.txtExptFile = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabDeployPage = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtReq3URL = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtReq3Name = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtReq2URL = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtReq2Name = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtReq1URL = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtReq1Name = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.chkCreatePubPage = new System.Windows.Forms.CheckBox();
            this.txtPublisher = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tabUpdate = new System.Windows.Forms.TabPage();
            this.listViewfile = new System.Windows.Forms.ListView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.tabHistory = new System.Windows.Forms.TabPage();
            this.listViewHistory = new System.Windows.Forms.ListView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnGoBackHistory = new System.Windows.Forms.Button();
            this.btnloadHistory = new System.Windows.Forms.Button();
            this.btnOpenHistory = new System.Windows.Forms.Button();
            this.tabHelp = new System.Windows.Forms.TabPage();
            this.ofdSrc = new System.Windows.Forms.OpenFileDialog();
            this.ofdExpt = new System.Windows.Forms.OpenFileDialog();
            this.fbdAppDir = new System.Windows.Forms.FolderBrowserDialog();
            this.ofdMainApp = new System.Windows.Forms.OpenFileDialog();
            this.sfdSaveConfig = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuLoadSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdLoadSetting = new System.Windows.Forms.OpenFileDialog();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabcontrol1.SuspendLayout();
            this.tbpBase.SuspendLayout();
            this.tbpOpt.SuspendLayout();
            this.tabExpt.SuspendLayout();
            this.tabDeployPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabUpdate.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabHistory.SuspendLayout();
            this.panel3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.prbProd);
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Controls.Add(this.btnProduce);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 422);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(584, 40);
            this.panel2.TabIndex = 1;
            // 
            // prbProd
            // 
            this.prbProd.Location = new System.Drawing.Point(7, 5);
            this.prbProd.Name = "prbProd";
            this.prbProd.Size = new System.Drawing.Size(298, 23);
            this.prbProd.TabIndex = 2;
            this.prbProd.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Location = new System.Drawing.Point(396, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnProduce
            // 
            this.btnProduce.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnProduce.Location = new System.Drawing.Point(315, 6);
            this.btnProduce.Name = "btnProduce";
            this.btnProduce.Size = new System.Drawing.Size(75, 23);
            this.btnProduce.TabIndex = 0;
            this.btnProduce.Text = "生成(&G)";
            this.btnProduce.UseVisualStyleBackColor = true;
            this.btnProduce.Click += new System.EventHandler(this.btnProduce_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabcontrol1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(584, 397);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // tabcontrol1
            // 
            this.tabcontrol1.AllowDrop = true;
            this.tabcontrol1.Controls.Add(this.tbpBase);
            this.tabcontrol1.Controls.Add(this.tbpOpt);
            this.tabcontrol1.Controls.Add(this.tabExpt);
            this.tabcontrol1.Controls.Add(this.tabDeployPage);
            this.tabcontrol1.Controls.Add(this.tabUpdate);
            this.tabcontrol1.Controls.Add(this.tabHistory);
            this.tabcontrol1.Controls.Add(this.tabHelp);
            this.tabcontrol1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcontrol1.Location = new System.Drawing.Point(3, 17);
            this.tabcontrol1.Name = "tabcontrol1";
            this.tabcontrol1.SelectedIndex = 0;
            this.tabcontrol1.Size = new System.Drawing.Size(578, 377);
            this.tabcontrol1.TabIndex = 0;
            // 
            // tbpBase
            // 
            this.tbpBase.Controls.Add(this.ckForceClientPath);
            this.tbpBase.Controls.Add(this.btnSelectMainApp);
            this.tbpBase.Controls.Add(this.txtAppDir);
            this.tbpBase.Controls.Add(this.label1);
            this.tbpBase.Controls.Add(this.txtServerUpdateUrl4);
            this.tbpBase.Controls.Add(this.txtServerUpdateUrl3);
            this.tbpBase.Controls.Add(this.txtServerUpdateUrl2);
            this.tbpBase.Controls.Add(this.txtServerUpdateUrl);
            this.tbpBase.Controls.Add(this.label5);
            this.tbpBase.Controls.Add(this.txtClientInstallDir);
            this.tbpBase.Controls.Add(this.label3);
            this.tbpBase.Controls.Add(this.btnSelectSourceAppDir);
            this.tbpBase.Controls.Add(this.txtMainApp);
            this.tbpBase.Controls.Add(this.label2);
            this.tbpBase.Location = new System.Drawing.Point(4, 22);
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.Padding = new System.Windows.Forms.Padding(3);
            this.tbpBase.Size = new System.Drawing.Size(570, 351);
            this.tbpBase.TabIndex = 0;
            this.tbpBase.Text = "※基本信息";
            this.tbpBase.UseVisualStyleBackColor = true;
            // 
            // ckForceClientPath
            // 
            this.ckForceClientPath.AutoSize = true;
            this.ckForceClientPath.Checked = true;
            this.ckForceClientPath.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckForceClientPath.Location = new System.Drawing.Point(73, 209);
            this.ckForceClientPath.Name = "ckForceClientPath";
            this.ckForceClientPath.Size = new System.Drawing.Size(132, 16);
            this.ckForceClientPath.TabIndex = 14;
            this.ckForceClientPath.Text = "强制安装到指定路径";
            this.ckForceClientPath.UseVisualStyleBackColor = true;
            // 
            // btnSelectMainApp
            // 
            this.btnSelectMainApp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectMainApp.Location = new System.Drawing.Point(502, 35);
            this.btnSelectMainApp.Name = "btnSelectMainApp";
            this.btnSelectMainApp.Size = new System.Drawing.Size(58, 21);
            this.btnSelectMainApp.TabIndex = 13;
            this.btnSelectMainApp.Text = "选择(&S)";
            this.btnSelectMainApp.UseVisualStyleBackColor = true;
            this.btnSelectMainApp.Click += new System.EventHandler(this.btnSelectMainApp_Click);
            // 
            // txtAppDir
            // 
            this.txtAppDir.Location = new System.Drawing.Point(71, 6);
            this.txtAppDir.Name = "txtAppDir";
            this.txtAppDir.Size = new System.Drawing.Size(416, 21);
            this.txtAppDir.TabIndex = 12;
            this.txtAppDir.TextChanged += new System.EventHandler(this.txtAppDir_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "程序路径:";
            // 
            // txtServerUpdateUrl4
            // 
            this.txtServerUpdateUrl4.Location = new System.Drawing.Point(71, 148);
            this.txtServerUpdateUrl4.Name = "txtServerUpdateUrl4";
            this.txtServerUpdateUrl4.Size = new System.Drawing.Size(416, 21);
            this.txtServerUpdateUrl4.TabIndex = 10;
            this.txtServerUpdateUrl4.Tag = "3";
            // 
            // txtServerUpdateUrl3
            // 
            this.txtServerUpdateUrl3.Location = new System.Drawing.Point(71, 121);
            this.txtServerUpdateUrl3.Name = "txtServerUpdateUrl3";
            this.txtServerUpdateUrl3.Size = new System.Drawing.Size(416, 21);
            this.txtServerUpdateUrl3.TabIndex = 10;
            this.txtServerUpdateUrl3.Tag = "2";
            // 
            // txtServerUpdateUrl2
            // 
            this.txtServerUpdateUrl2.Location = new System.Drawing.Point(71, 94);
            this.txtServerUpdateUrl2.Name = "txtServerUpdateUrl2";
            this.txtServerUpdateUrl2.Size = new System.Drawing.Size(416, 21);
            this.txtServerUpdateUrl2.TabIndex = 10;
            this.txtServerUpdateUrl2.Tag = "1";
            // 
            // txtServerUpdateUrl
            // 
            this.txtServerUpdateUrl.Location = new System.Drawing.Point(71, 67);
            this.txtServerUpdateUrl.Name = "txtServerUpdateUrl";
            this.txtServerUpdateUrl.Size = new System.Drawing.Size(416, 21);
            this.txtServerUpdateUrl.TabIndex = 10;
            this.txtServerUpdateUrl.Tag = "0";
            this.txtServerUpdateUrl.Text = "http://192.168.1.2/Client/";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 28);
            this.label5.TabIndex = 9;
            this.label5.Text = "服务端更新地址:";
            // 
            // txtClientInstallDir
            // 
            this.txtClientInstallDir.Location = new System.Drawing.Point(73, 177);
            this.txtClientInstallDir.Name = "txtClientInstallDir";
            this.txtClientInstallDir.Size = new System.Drawing.Size(416, 21);
            this.txtClientInstallDir.TabIndex = 4;
            this.txtClientInstallDir.Text = "C:\\Program Files\\";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 175);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 29);
            this.label3.TabIndex = 3;
            this.label3.Text = "客户端安装路径:";
            // 
            // btnSelectSourceAppDir
            // 
            this.btnSelectSourceAppDir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectSourceAppDir.Location = new System.Drawing.Point(502, 7);
            this.btnSelectSourceAppDir.Name = "btnSelectSourceAppDir";
            this.btnSelectSourceAppDir.Size = new System.Drawing.Size(58, 21);
            this.btnSelectSourceAppDir.TabIndex = 2;
            this.btnSelectSourceAppDir.Text = "选择(&S)";
            this.btnSelectSourceAppDir.UseVisualStyleBackColor = true;
            this.btnSelectSourceAppDir.Click += new System.EventHandler(this.btnSelectSourceAppDir_Click);
            // 
            // txtMainApp
            // 
            this.txtMainApp.Location = new System.Drawing.Point(71, 36);
            this.txtMainApp.Name = "txtMainApp";
            this.txtMainApp.Size = new System.Drawing.Size(416, 21);
            this.txtMainApp.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "入口程序:";
            // 
            // tbpOpt
            // 
            this.tbpOpt.Controls.Add(this.txtAppDescription);
            this.tbpOpt.Controls.Add(this.label12);
            this.tbpOpt.Controls.Add(this.txtAppTitle);
            this.tbpOpt.Controls.Add(this.label11);
            this.tbpOpt.Controls.Add(this.chkStartup);
            this.tbpOpt.Controls.Add(this.txtStartmenuName);
            this.tbpOpt.Controls.Add(this.label10);
            this.tbpOpt.Controls.Add(this.txtDesktopName);
            this.tbpOpt.Controls.Add(this.label9);
            this.tbpOpt.Controls.Add(this.chkCreateDesktop);
            this.tbpOpt.Controls.Add(this.chkCreateStartmenu);
            this.tbpOpt.Controls.Add(this.txtUpdaterDescription);
            this.tbpOpt.Controls.Add(this.label7);
            this.tbpOpt.Controls.Add(this.txtUpdaterTitle);
            this.tbpOpt.Controls.Add(this.label6);
            this.tbpOpt.Location = new System.Drawing.Point(4, 22);
            this.tbpOpt.Name = "tbpOpt";
            this.tbpOpt.Padding = new System.Windows.Forms.Padding(3);
            this.tbpOpt.Size = new System.Drawing.Size(570, 351);
            this.tbpOpt.TabIndex = 1;
            this.tbpOpt.Text = "※选项";
            this.tbpOpt.UseVisualStyleBackColor = true;
            // 
            // txtAppDescription
            // 
            this.txtAppDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAppDescription.Location = new System.Drawing.Point(94, 31);
            this.txtAppDescription.Name = "txtAppDescription";
            this.txtAppDescription.Size = new System.Drawing.Size(468, 21);
            this.txtAppDescription.TabIndex = 16;
            this.txtAppDescription.Text = "信息系统";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 15;
            this.label12.Text = "应用程序描述";
            // 
            // txtAppTitle
            // 
            this.txtAppTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAppTitle.Location = new System.Drawing.Point(94, 7);
            this.txtAppTitle.Name = "txtAppTitle";
            this.txtAppTitle.Size = new System.Drawing.Size(468, 21);
            this.txtAppTitle.TabIndex = 14;
            this.txtAppTitle.Text = "信息系统";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 12);
            this.label11.TabIndex = 13;
            this.label11.Text = "应用程序标题:";
            // 
            // chkStartup
            // 
            this.chkStartup.AutoSize = true;
            this.chkStartup.Location = new System.Drawing.Point(6, 250);
            this.chkStartup.Name = "chkStartup";
            this.chkStartup.Size = new System.Drawing.Size(72, 16);
            this.chkStartup.TabIndex = 12;
            this.chkStartup.Text = "开机启动";
            this.chkStartup.UseVisualStyleBackColor = true;
            // 
            // txtStartmenuName
            // 
            this.txtStartmenuName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStartmenuName.Location = new System.Drawing.Point(94, 211);
            this.txtStartmenuName.Name = "txtStartmenuName";
            this.txtStartmenuName.Size = new System.Drawing.Size(468, 21);
            this.txtStartmenuName.TabIndex = 10;
            this.txtStartmenuName.Text = "信息系统";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 215);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "开始程序名称：";
            // 
            // txtDesktopName
            // 
            this.txtDesktopName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesktopName.Location = new System.Drawing.Point(132, 147);
            this.txtDesktopName.Name = "txtDesktopName";
            this.txtDesktopName.Size = new System.Drawing.Size(431, 21);
            this.txtDesktopName.TabIndex = 8;
            this.txtDesktopName.Text = "信息系统";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 12);
            this.label9.TabIndex = 9;
            this.label9.Text = "桌面快捷方式名称：";
            // 
            // chkCreateDesktop
            // 
            this.chkCreateDesktop.AutoSize = true;
            this.chkCreateDesktop.Checked = true;
            this.chkCreateDesktop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCreateDesktop.Location = new System.Drawing.Point(6, 132);
            this.chkCreateDesktop.Name = "chkCreateDesktop";
            this.chkCreateDesktop.Size = new System.Drawing.Size(120, 16);
            this.chkCreateDesktop.TabIndex = 7;
            this.chkCreateDesktop.Text = "生成桌面快捷图标";
            this.chkCreateDesktop.UseVisualStyleBackColor = true;
            // 
            // chkCreateStartmenu
            // 
            this.chkCreateStartmenu.AutoSize = true;
            this.chkCreateStartmenu.Checked = true;
            this.chkCreateStartmenu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCreateStartmenu.Location = new System.Drawing.Point(6, 192);
            this.chkCreateStartmenu.Name = "chkCreateStartmenu";
            this.chkCreateStartmenu.Size = new System.Drawing.Size(342, 16);
            this.chkCreateStartmenu.TabIndex = 6;
            this.chkCreateStartmenu.Text = "生成开始程序快捷方式(文件夹名\\文件夹名\\..\\启动程序名)";
            this.chkCreateStartmenu.UseVisualStyleBackColor = true;
            // 
            // txtUpdaterDescription
            // 
            this.txtUpdaterDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUpdaterDescription.Location = new System.Drawing.Point(94, 95);
            this.txtUpdaterDescription.Name = "txtUpdaterDescription";
            this.txtUpdaterDescription.Size = new System.Drawing.Size(468, 21);
            this.txtUpdaterDescription.TabIndex = 5;
            this.txtUpdaterDescription.Text = "信息系统更新程序";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "更新程序描述:";
            // 
            // txtUpdaterTitle
            // 
            this.txtUpdaterTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUpdaterTitle.Location = new System.Drawing.Point(94, 68);
            this.txtUpdaterTitle.Name = "txtUpdaterTitle";
            this.txtUpdaterTitle.Size = new System.Drawing.Size(468, 21);
            this.txtUpdaterTitle.TabIndex = 3;
            this.txtUpdaterTitle.Text = "信息系统更新程序";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "更新程序标题:";
            // 
            // tabExpt
            // 
            this.tabExpt.Controls.Add(this.txtExptDir);
            this.tabExpt.Controls.Add(this.label20);
            this.tabExpt.Controls.Add(this.lblExptDir);
            this.tabExpt.Controls.Add(this.txtExptExt);
            this.tabExpt.Controls.Add(this.label8);
            this.tabExpt.Controls.Add(this.btnExpt);
            this.tabExpt.Controls.Add(this.txtNotDelFile);
            this.tabExpt.Controls.Add(this.txtExptFile);
            this.tabExpt.Controls.Add(this.label4);
            this.tabExpt.Location = new System.Drawing.Point(4, 22);
            this.tabExpt.Name = "tabExpt";
            this.tabExpt.Size = new System.Drawing.Size(570, 351);
            this.tabExpt.TabIndex = 2;
            this.tabExpt.Text = "※文件过滤";
            this.tabExpt.UseVisualStyleBackColor = true;
            // 
            // txtExptDir
            // 
            this.txtExptDir.Location = new System.Drawing.Point(73, 128);
            this.txtExptDir.Multiline = true;
            this.txtExptDir.Name = "txtExptDir";
            this.txtExptDir.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtExptDir.Size = new System.Drawing.Size(377, 102);
            this.txtExptDir.TabIndex = 15;
            this.txtExptDir.Text = "\\log;\\Temp;";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(5, 243);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(515, 12);
            this.label20.TabIndex = 14;
            this.label20.Text = "当检测到客户端存在文件a,但更新服务器的updatelist.xml不存在文件a的更新时不删除的文件：";
            // 
            // lblExptDir
            // 
            this.lblExptDir.AutoSize = true;
            this.lblExptDir.Location = new System.Drawing.Point(5, 131);
            this.lblExptDir.Name = "lblExptDir";
            this.lblExptDir.Size = new System.Drawing.Size(77, 12);
            this.lblExptDir.TabIndex = 14;
            this.lblExptDir.Text = "排除文件夹：";
            // 
            // txtExptExt
            // 
            this.txtExptExt.Location = new System.Drawing.Point(73, 6);
            this.txtExptExt.Name = "txtExptExt";
            this.txtExptExt.Size = new System.Drawing.Size(377, 21);
            this.txtExptExt.TabIndex = 13;
            this.txtExptExt.Text = ".pdb;.log;.scc";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "排除扩展名:";
            // 
            // btnExpt
            // 
            this.btnExpt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExpt.Location = new System.Drawing.Point(7, 51);
            this.btnExpt.Name = "btnExpt";
            this.btnExpt.Size = new System.Drawing.Size(58, 21);
            this.btnExpt.TabIndex = 11;
            this.btnExpt.Text = "选择(&S)";
            this.btnExpt.UseVisualStyleBackColor = true;
            this.btnExpt.Click += new System.EventHandler(this.btnSearExpt_Click);
            // 
            // txtNotDelFile
            // 
            this.txtNotDelFile.Location = new System.Drawing.Point(73, 267);
            this.txtNotDelFile.Multiline = true;
            this.txtNotDelFile.Name = "txtNotDelFile";
            this.txtNotDelFile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotDelFile.Size = new System.Drawing.Size(377, 74);
            this.txtNotDelFile.TabIndex = 10;
            // 
            // txtExptFile
            // 
            this.txtExptFile.Location = new System.Drawing.Point(73, 33);
            this.txtExptFile.Multiline = true;
            this.txtExptFile.Name = "txtExptFile";
            this.txtExptFile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtExptFile.Size = new System.Drawing.Size(377, 74);
            this.txtExptFile.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "排除文件:";
            // 
            // tabDeployPage
            // 
            this.tabDeployPage.Controls.Add(this.groupBox2);
            this.tabDeployPage.Controls.Add(this.chkCreatePubPage);
            this.tabDeployPage.Controls.Add(this.txtPublisher);
            this.tabDeployPage.Controls.Add(this.label13);
            this.tabDeployPage.Location = new System.Drawing.Point(4, 22);
            this.tabDeployPage.Name = "tabDeployPage";
            this.tabDeployPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabDeployPage.Size = new System.Drawing.Size(570, 351);
            this.tabDeployPage.TabIndex = 3;
            this.tabDeployPage.Text = "※部署页";
            this.tabDeployPage.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtReq3URL);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.txtReq3Name);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.txtReq2URL);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.txtReq2Name);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txtReq1URL);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtReq1Name);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Location = new System.Drawing.Point(3, 67);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(545, 194);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "系统必备";
            // 
            // txtReq3URL
            // 
            this.txtReq3URL.Location = new System.Drawing.Point(119, 164);
            this.txtReq3URL.Name = "txtReq3URL";
            this.txtReq3URL.Size = new System.Drawing.Size(420, 21);
            this.txtReq3URL.TabIndex = 27;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 168);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(113, 12);
            this.label18.TabIndex = 26;
            this.label18.Text = "系统必备3下载地址:";
            // 
            // txtReq3Name
            // 
            this.txtReq3Name.Location = new System.Drawing.Point(119, 141);
            this.txtReq3Name.Name = "txtReq3Name";
            this.txtReq3Name.Size = new System.Drawing.Size(420, 21);
            this.txtReq3Name.TabIndex = 25;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(11, 145);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 12);
            this.label19.TabIndex = 24;
            this.label19.Text = "系统必备3名称:";
            // 
            // txtReq2URL
            // 
            this.txtReq2URL.Location = new System.Drawing.Point(119, 102);
            this.txtReq2URL.Name = "txtReq2URL";
            this.txtReq2URL.Size = new System.Drawing.Size(420, 21);
            this.txtReq2URL.TabIndex = 23;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 106);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(113, 12);
            this.label16.TabIndex = 22;
            this.label16.Text = "系统必备2下载地址:";
            // 
            // txtReq2Name
            // 
            this.txtReq2Name.Location = new System.Drawing.Point(119, 79);
            this.txtReq2Name.Name = "txtReq2Name";
            this.txtReq2Name.Size = new System.Drawing.Size(420, 21);
            this.txtReq2Name.TabIndex = 21;
            this.txtReq2Name.Text = "Windows Installer 3.1";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 83);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 12);
            this.label17.TabIndex = 20;
            this.label17.Text = "系统必备2名称:";
            // 
            // txtReq1URL
            // 
            this.txtReq1URL.Location = new System.Drawing.Point(119, 43);
            this.txtReq1URL.Name = "txtReq1URL";
            this.txtReq1URL.Size = new System.Drawing.Size(420, 21);
            this.txtReq1URL.TabIndex = 19;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 47);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(113, 12);
            this.label15.TabIndex = 18;
            this.label15.Text = "系统必备1下载地址:";
            // 
            // txtReq1Name
            // 
            this.txtReq1Name.Location = new System.Drawing.Point(119, 19);
            this.txtReq1Name.Name = "txtReq1Name";
            this.txtReq1Name.Size = new System.Drawing.Size(420, 21);
            this.txtReq1Name.TabIndex = 17;
            this.txtReq1Name.Text = ".NET Framework 2.0 SP2";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 12);
            this.label14.TabIndex = 16;
            this.label14.Text = "系统必备1名称:";
            // 
            // chkCreatePubPage
            // 
            this.chkCreatePubPage.AutoSize = true;
            this.chkCreatePubPage.Checked = true;
            this.chkCreatePubPage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCreatePubPage.Location = new System.Drawing.Point(8, 13);
            this.chkCreatePubPage.Name = "chkCreatePubPage";
            this.chkCreatePubPage.Size = new System.Drawing.Size(84, 16);
            this.chkCreatePubPage.TabIndex = 16;
            this.chkCreatePubPage.Text = "生成发布页";
            this.chkCreatePubPage.UseVisualStyleBackColor = true;
            // 
            // txtPublisher
            // 
            this.txtPublisher.Location = new System.Drawing.Point(55, 36);
            this.txtPublisher.Name = "txtPublisher";
            this.txtPublisher.Size = new System.Drawing.Size(493, 21);
            this.txtPublisher.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 12);
            this.label13.TabIndex = 14;
            this.label13.Text = "发行者:";
            // 
            // tabUpdate
            // 
            this.tabUpdate.AllowDrop = true;
            this.tabUpdate.Controls.Add(this.listViewfile);
            this.tabUpdate.Controls.Add(this.panel1);
            this.tabUpdate.Location = new System.Drawing.Point(4, 22);
            this.tabUpdate.Name = "tabUpdate";
            this.tabUpdate.Padding = new System.Windows.Forms.Padding(3);
            this.tabUpdate.Size = new System.Drawing.Size(570, 351);
            this.tabUpdate.TabIndex = 5;
            this.tabUpdate.Text = "单文件更新";
            this.tabUpdate.UseVisualStyleBackColor = true;
            // 
            // listViewfile
            // 
            this.listViewfile.AllowDrop = true;
            this.listViewfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewfile.FullRowSelect = true;
            this.listViewfile.GridLines = true;
            this.listViewfile.Location = new System.Drawing.Point(3, 3);
            this.listViewfile.MultiSelect = false;
            this.listViewfile.Name = "listViewfile";
            this.listViewfile.ShowGroups = false;
            this.listViewfile.Size = new System.Drawing.Size(564, 302);
            this.listViewfile.TabIndex = 0;
            this.listViewfile.UseCompatibleStateImageBehavior = false;
            this.listViewfile.View = System.Windows.Forms.View.List;
            this.listViewfile.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewfile_DragDrop);
            this.listViewfile.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewfile_DragEnter);
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 305);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(564, 43);
            this.panel1.TabIndex = 1;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(480, 4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 32);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.listViewHistory);
            this.tabHistory.Controls.Add(this.panel3);
            this.tabHistory.Location = new System.Drawing.Point(4, 22);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabHistory.Size = new System.Drawing.Size(570, 351);
            this.tabHistory.TabIndex = 6;
            this.tabHistory.Text = "历史版本浏览";
            this.tabHistory.UseVisualStyleBackColor = true;
            // 
            // listViewHistory
            // 
            this.listViewHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewHistory.Location = new System.Drawing.Point(3, 3);
            this.listViewHistory.Name = "listViewHistory";
            this.listViewHistory.Size = new System.Drawing.Size(564, 313);
            this.listViewHistory.TabIndex = 0;
            this.listViewHistory.UseCompatibleStateImageBehavior = false;
            this.listViewHistory.View = System.Windows.Forms.View.List;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnGoBackHistory);
            this.panel3.Controls.Add(this.btnloadHistory);
            this.panel3.Controls.Add(this.btnOpenHistory);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 316);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(564, 32);
            this.panel3.TabIndex = 0;
            // 
            // btnGoBackHistory
            // 
            this.btnGoBackHistory.Location = new System.Drawing.Point(487, 5);
            this.btnGoBackHistory.Name = "btnGoBackHistory";
            this.btnGoBackHistory.Size = new System.Drawing.Size(75, 23);
            this.btnGoBackHistory.TabIndex = 2;
            this.btnGoBackHistory.Text = "回滚";
            this.btnGoBackHistory.UseVisualStyleBackColor = true;
            this.btnGoBackHistory.Click += new System.EventHandler(this.btnGoBackHistory_Click);
            // 
            // btnloadHistory
            // 
            this.btnloadHistory.Location = new System.Drawing.Point(305, 5);
            this.btnloadHistory.Name = "btnloadHistory";
            this.btnloadHistory.Size = new System.Drawing.Size(91, 23);
            this.btnloadHistory.TabIndex = 3;
            this.btnloadHistory.Text = "查看历史版本";
            this.btnloadHistory.UseVisualStyleBackColor = true;
            this.btnloadHistory.Click += new System.EventHandler(this.btnloadHistory_Click);
            // 
            // btnOpenHistory
            // 
            this.btnOpenHistory.Location = new System.Drawing.Point(406, 5);
            this.btnOpenHistory.Name = "btnOpenHistory";
            this.btnOpenHistory.Size = new System.Drawing.Size(75, 23);
            this.btnOpenHistory.TabIndex = 1;
            this.btnOpenHistory.Text = "打开";
            this.btnOpenHistory.UseVisualStyleBackColor = true;
            // 
            // tabHelp
            // 
            this.tabHelp.Location = new System.Drawing.Point(4, 22);
            this.tabHelp.Name = "tabHelp";
            this.tabHelp.Size = new System.Drawing.Size(570, 351);
            this.tabHelp.TabIndex = 4;
            this.tabHelp.Text = "※帮助";
            this.tabHelp.UseVisualStyleBackColor = true;
            // 
            // ofdSrc
            // 
            this.ofdSrc.DefaultExt = "*.exe";
            this.ofdSrc.Filter = "程序文件(*.exe)|*.exe|所有文件(*.*)|*.*";
            this.ofdSrc.Title = "请选择主程序文件";
            // 
            // ofdExpt
            // 
            this.ofdExpt.DefaultExt = "*.*";
            this.ofdExpt.Filter = "所有文件(*.*)|*.*";
            this.ofdExpt.Multiselect = true;
            this.ofdExpt.Title = "请选择主程序文件";
            this.ofdExpt.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdExpt_FileOk);
            // 
            // fbdAppDir
            // 
            this.fbdAppDir.ShowNewFolderButton = false;
            // 
            // ofdMainApp
            // 
            this.ofdMainApp.DefaultExt = "*.exe";
            this.ofdMainApp.Filter = "程序文件(*.exe)|*.exe|所有文件(*.*)|*.*";
            this.ofdMainApp.Title = "请选择主程序文件";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLoadSetting});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(584, 25);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuLoadSetting
            // 
            this.menuLoadSetting.Name = "menuLoadSetting";
            this.menuLoadSetting.Size = new System.Drawing.Size(68, 21);
            this.menuLoadSetting.Text = "加载设定";
            this.menuLoadSetting.Click += new System.EventHandler(this.menuLoadSetting_Click);
            // 
            // ofdLoadSetting
            // 
            this.ofdLoadSetting.DefaultExt = "*.xml";
            this.ofdLoadSetting.FileName = "openFileDialog1";
            this.ofdLoadSetting.Filter = "xml文件(*.xml)|*.xml";
            // 
            // frmAULWriter
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 462);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 500);
            this.MinimizeBox = false;
            this.Name = "frmAULWriter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "更新程序配置 1.3";
            this.Load += new System.EventHandler(this.frmAULWriter_Load);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabcontrol1.ResumeLayout(false);
            this.tbpBase.ResumeLayout(false);
            this.tbpBase.PerformLayout();
            this.tbpOpt.ResumeLayout(false);
            this.tbpOpt.PerformLayout();
            this.tabExpt.ResumeLayout(false);
            this.tabExpt.PerformLayout();
            this.tabDeployPage.ResumeLayout(false);
            this.tabDeployPage.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabUpdate.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabHistory.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabcontrol1;
        private System.Windows.Forms.TabPage tbpBase;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnProduce;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtMainApp;
        private System.Windows.Forms.Button btnSelectSourceAppDir;
        private System.Windows.Forms.TextBox txtClientInstallDir;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.OpenFileDialog ofdSrc;
        private System.Windows.Forms.OpenFileDialog ofdExpt;
        private System.Windows.Forms.TextBox txtServerUpdateUrl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tbpOpt;
        private System.Windows.Forms.ProgressBar prbProd;
        private System.Windows.Forms.TextBox txtAppDir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog fbdAppDir;
        private System.Windows.Forms.Button btnSelectMainApp;
        private System.Windows.Forms.OpenFileDialog ofdMainApp;
        private System.Windows.Forms.SaveFileDialog sfdSaveConfig;
        private System.Windows.Forms.TabPage tabExpt;
        private System.Windows.Forms.Button btnExpt;
        private System.Windows.Forms.TextBox txtExptFile;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkCreateDesktop;
        private System.Windows.Forms.CheckBox chkCreateStartmenu;
        private System.Windows.Forms.TextBox txtUpdaterDescription;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtUpdaterTitle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtExptExt;
        private System.Windows.Forms.TextBox txtExptDir;
        private System.Windows.Forms.Label lblExptDir;
        private System.Windows.Forms.TextBox txtDesktopName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtStartmenuName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkStartup;
        private System.Windows.Forms.TextBox txtAppTitle;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuLoadSetting;
        private System.Windows.Forms.OpenFileDialog ofdLoadSetting;
        private System.Windows.Forms.TextBox txtAppDescription;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabDeployPage;
        private System.Windows.Forms.TabPage tabHelp;
        private System.Windows.Forms.TextBox txtPublisher;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkCreatePubPage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtReq1URL;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtReq1Name;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtReq2URL;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtReq2Name;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtReq3URL;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtReq3Name;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TabPage tabUpdate;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView listViewfile;
        private System.Windows.Forms.TabPage tabHistory;
        private System.Windows.Forms.Button btnGoBackHistory;
        private System.Windows.Forms.Button btnOpenHistory;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView listViewHistory;
        private System.Windows.Forms.Button btnloadHistory;
        private System.Windows.Forms.CheckBox ckForceClientPath;
        private System.Windows.Forms.TextBox txtServerUpdateUrl3;
        private System.Windows.Forms.TextBox txtServerUpdateUrl2;
        private System.Windows.Forms.TextBox txtServerUpdateUrl4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtNotDelFile;
    }
}
