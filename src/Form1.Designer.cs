namespace E_BOM
{
    partial class Form1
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button_clear = new System.Windows.Forms.Button();
            this.button_export = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.cNameSearch = new System.Windows.Forms.ComboBox();
            this.cTypeSearch = new System.Windows.Forms.ComboBox();
            this.bCommitSearch = new System.Windows.Forms.Button();
            this.tControlSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gSearch = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cTableNameImport = new System.Windows.Forms.ComboBox();
            this.bCommitImport = new System.Windows.Forms.Button();
            this.gbInput = new System.Windows.Forms.GroupBox();
            this.bCatchFileImport = new System.Windows.Forms.Button();
            this.bCatchSnapshotImport = new System.Windows.Forms.Button();
            this.tAttachment = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tSnapshot = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tLink = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tPrice = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tType = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tModel = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tBrand = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tPriority = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tDescription_Bom = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tParameter = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tfootprint = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tComment = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tCommentName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.bUploadImport = new System.Windows.Forms.Button();
            this.tFilePathImport = new System.Windows.Forms.TextBox();
            this.bDiagImport = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gbCheck = new System.Windows.Forms.GroupBox();
            this.bCatchFileCheck = new System.Windows.Forms.Button();
            this.bCatchSnapshotCheck = new System.Windows.Forms.Button();
            this.tAttachmentCheck = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tSnapshotCheck = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tLinkCheck = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tPriceCheck = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tTypeCheck = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tModelCheck = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tBrandCheck = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tPriorityCheck = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tDescription_BomCheck = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tParameterCheck = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tFootprintCheck = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tCommentCheck = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tCommentNameCheck = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.bCommitModify = new System.Windows.Forms.Button();
            this.gCheck = new System.Windows.Forms.DataGridView();
            this.cNameCheck = new System.Windows.Forms.ComboBox();
            this.cTypeCheck = new System.Windows.Forms.ComboBox();
            this.bCommitSearchCheck = new System.Windows.Forms.Button();
            this.tControlCheck = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.cTableNameExport = new System.Windows.Forms.ComboBox();
            this.bExport = new System.Windows.Forms.Button();
            this.gExport = new System.Windows.Forms.DataGridView();
            this.bUploadExport = new System.Windows.Forms.Button();
            this.tFilePathExport = new System.Windows.Forms.TextBox();
            this.bDiagExport = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gSearch)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.gbInput.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCheck)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gExport)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(872, 524);
            this.tabControl.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button_clear);
            this.tabPage1.Controls.Add(this.button_export);
            this.tabPage1.Controls.Add(this.button_save);
            this.tabPage1.Controls.Add(this.cNameSearch);
            this.tabPage1.Controls.Add(this.cTypeSearch);
            this.tabPage1.Controls.Add(this.bCommitSearch);
            this.tabPage1.Controls.Add(this.tControlSearch);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.gSearch);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(864, 498);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "模版查询";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // button_clear
            // 
            this.button_clear.Location = new System.Drawing.Point(239, 463);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(173, 23);
            this.button_clear.TabIndex = 8;
            this.button_clear.Text = "清空已选型号";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // 
            // button_export
            // 
            this.button_export.Location = new System.Drawing.Point(632, 463);
            this.button_export.Name = "button_export";
            this.button_export.Size = new System.Drawing.Size(173, 23);
            this.button_export.TabIndex = 7;
            this.button_export.Text = "导出已选型号";
            this.button_export.UseVisualStyleBackColor = true;
            this.button_export.Click += new System.EventHandler(this.button_export_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(434, 463);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(173, 23);
            this.button_save.TabIndex = 6;
            this.button_save.Text = "查看已选型号";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // cNameSearch
            // 
            this.cNameSearch.FormattingEnabled = true;
            this.cNameSearch.Items.AddRange(new object[] {
            "所有",
            "品名",
            "comment",
            "footprint",
            "parameter",
            "description_Bom",
            "priority",
            "品牌",
            "型号",
            "类型",
            "价格",
            "链接",
            "图片",
            "附件"});
            this.cNameSearch.Location = new System.Drawing.Point(114, 15);
            this.cNameSearch.Name = "cNameSearch";
            this.cNameSearch.Size = new System.Drawing.Size(115, 20);
            this.cNameSearch.TabIndex = 5;
            this.cNameSearch.Text = "所有";
            // 
            // cTypeSearch
            // 
            this.cTypeSearch.FormattingEnabled = true;
            this.cTypeSearch.Items.AddRange(new object[] {
            "包含",
            "等于",
            "以...开头",
            "以...结尾"});
            this.cTypeSearch.Location = new System.Drawing.Point(248, 16);
            this.cTypeSearch.Name = "cTypeSearch";
            this.cTypeSearch.Size = new System.Drawing.Size(87, 20);
            this.cTypeSearch.TabIndex = 4;
            this.cTypeSearch.Text = "包含";
            // 
            // bCommitSearch
            // 
            this.bCommitSearch.Location = new System.Drawing.Point(714, 15);
            this.bCommitSearch.Name = "bCommitSearch";
            this.bCommitSearch.Size = new System.Drawing.Size(75, 23);
            this.bCommitSearch.TabIndex = 3;
            this.bCommitSearch.Text = "查询";
            this.bCommitSearch.UseVisualStyleBackColor = true;
            this.bCommitSearch.Click += new System.EventHandler(this.bCommitSearch_Click);
            // 
            // tControlSearch
            // 
            this.tControlSearch.Location = new System.Drawing.Point(341, 15);
            this.tControlSearch.Name = "tControlSearch";
            this.tControlSearch.Size = new System.Drawing.Size(346, 21);
            this.tControlSearch.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "请输入查询条件：";
            // 
            // gSearch
            // 
            this.gSearch.AllowUserToAddRows = false;
            this.gSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gSearch.Location = new System.Drawing.Point(6, 47);
            this.gSearch.Name = "gSearch";
            this.gSearch.RowTemplate.Height = 23;
            this.gSearch.Size = new System.Drawing.Size(837, 410);
            this.gSearch.TabIndex = 0;
            this.gSearch.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gSearch_CellMouseClick);
            this.gSearch.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gSearch_CellMouseDoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cTableNameImport);
            this.tabPage2.Controls.Add(this.bCommitImport);
            this.tabPage2.Controls.Add(this.gbInput);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.bUploadImport);
            this.tabPage2.Controls.Add(this.tFilePathImport);
            this.tabPage2.Controls.Add(this.bDiagImport);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(864, 498);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "模版导入";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cTableNameImport
            // 
            this.cTableNameImport.BackColor = System.Drawing.SystemColors.Window;
            this.cTableNameImport.FormattingEnabled = true;
            this.cTableNameImport.Location = new System.Drawing.Point(564, 11);
            this.cTableNameImport.Name = "cTableNameImport";
            this.cTableNameImport.Size = new System.Drawing.Size(140, 20);
            this.cTableNameImport.TabIndex = 11;
            // 
            // bCommitImport
            // 
            this.bCommitImport.Location = new System.Drawing.Point(331, 460);
            this.bCommitImport.Name = "bCommitImport";
            this.bCommitImport.Size = new System.Drawing.Size(92, 23);
            this.bCommitImport.TabIndex = 6;
            this.bCommitImport.Text = "单个录入";
            this.bCommitImport.UseVisualStyleBackColor = true;
            this.bCommitImport.Click += new System.EventHandler(this.bCommitImport_Click);
            // 
            // gbInput
            // 
            this.gbInput.Controls.Add(this.bCatchFileImport);
            this.gbInput.Controls.Add(this.bCatchSnapshotImport);
            this.gbInput.Controls.Add(this.tAttachment);
            this.gbInput.Controls.Add(this.label18);
            this.gbInput.Controls.Add(this.tSnapshot);
            this.gbInput.Controls.Add(this.label17);
            this.gbInput.Controls.Add(this.tLink);
            this.gbInput.Controls.Add(this.label16);
            this.gbInput.Controls.Add(this.tPrice);
            this.gbInput.Controls.Add(this.label15);
            this.gbInput.Controls.Add(this.tType);
            this.gbInput.Controls.Add(this.label14);
            this.gbInput.Controls.Add(this.tModel);
            this.gbInput.Controls.Add(this.label13);
            this.gbInput.Controls.Add(this.tBrand);
            this.gbInput.Controls.Add(this.label12);
            this.gbInput.Controls.Add(this.tPriority);
            this.gbInput.Controls.Add(this.label11);
            this.gbInput.Controls.Add(this.tDescription_Bom);
            this.gbInput.Controls.Add(this.label10);
            this.gbInput.Controls.Add(this.tParameter);
            this.gbInput.Controls.Add(this.label9);
            this.gbInput.Controls.Add(this.tfootprint);
            this.gbInput.Controls.Add(this.label8);
            this.gbInput.Controls.Add(this.tComment);
            this.gbInput.Controls.Add(this.label7);
            this.gbInput.Controls.Add(this.tCommentName);
            this.gbInput.Controls.Add(this.label6);
            this.gbInput.Location = new System.Drawing.Point(10, 39);
            this.gbInput.Name = "gbInput";
            this.gbInput.Size = new System.Drawing.Size(833, 403);
            this.gbInput.TabIndex = 5;
            this.gbInput.TabStop = false;
            this.gbInput.Text = "单个录入";
            // 
            // bCatchFileImport
            // 
            this.bCatchFileImport.Location = new System.Drawing.Point(448, 361);
            this.bCatchFileImport.Name = "bCatchFileImport";
            this.bCatchFileImport.Size = new System.Drawing.Size(75, 23);
            this.bCatchFileImport.TabIndex = 27;
            this.bCatchFileImport.Text = "浏览附件";
            this.bCatchFileImport.UseVisualStyleBackColor = true;
            this.bCatchFileImport.Click += new System.EventHandler(this.bCatchFileImport_Click);
            // 
            // bCatchSnapshotImport
            // 
            this.bCatchSnapshotImport.Location = new System.Drawing.Point(448, 333);
            this.bCatchSnapshotImport.Name = "bCatchSnapshotImport";
            this.bCatchSnapshotImport.Size = new System.Drawing.Size(75, 23);
            this.bCatchSnapshotImport.TabIndex = 26;
            this.bCatchSnapshotImport.Text = "浏览图片";
            this.bCatchSnapshotImport.UseVisualStyleBackColor = true;
            this.bCatchSnapshotImport.Click += new System.EventHandler(this.bCatchSnapshotImport_Click);
            // 
            // tAttachment
            // 
            this.tAttachment.BackColor = System.Drawing.SystemColors.Window;
            this.tAttachment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAttachment.Location = new System.Drawing.Point(122, 363);
            this.tAttachment.Name = "tAttachment";
            this.tAttachment.Size = new System.Drawing.Size(306, 21);
            this.tAttachment.TabIndex = 25;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(73, 366);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 12);
            this.label18.TabIndex = 24;
            this.label18.Text = "附件:";
            // 
            // tSnapshot
            // 
            this.tSnapshot.BackColor = System.Drawing.SystemColors.Window;
            this.tSnapshot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSnapshot.Location = new System.Drawing.Point(122, 336);
            this.tSnapshot.Name = "tSnapshot";
            this.tSnapshot.Size = new System.Drawing.Size(306, 21);
            this.tSnapshot.TabIndex = 23;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(73, 339);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 12);
            this.label17.TabIndex = 22;
            this.label17.Text = "图片:";
            // 
            // tLink
            // 
            this.tLink.BackColor = System.Drawing.SystemColors.Window;
            this.tLink.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLink.Location = new System.Drawing.Point(122, 312);
            this.tLink.Name = "tLink";
            this.tLink.Size = new System.Drawing.Size(306, 21);
            this.tLink.TabIndex = 21;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(73, 315);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 12);
            this.label16.TabIndex = 20;
            this.label16.Text = "链接:";
            // 
            // tPrice
            // 
            this.tPrice.BackColor = System.Drawing.SystemColors.Window;
            this.tPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPrice.Location = new System.Drawing.Point(122, 289);
            this.tPrice.Name = "tPrice";
            this.tPrice.Size = new System.Drawing.Size(306, 21);
            this.tPrice.TabIndex = 19;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(73, 292);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 12);
            this.label15.TabIndex = 18;
            this.label15.Text = "价格:";
            // 
            // tType
            // 
            this.tType.BackColor = System.Drawing.SystemColors.Window;
            this.tType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tType.Location = new System.Drawing.Point(122, 261);
            this.tType.Name = "tType";
            this.tType.Size = new System.Drawing.Size(306, 21);
            this.tType.TabIndex = 17;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(73, 270);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 12);
            this.label14.TabIndex = 16;
            this.label14.Text = "类型:";
            // 
            // tModel
            // 
            this.tModel.BackColor = System.Drawing.SystemColors.Window;
            this.tModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tModel.Location = new System.Drawing.Point(122, 233);
            this.tModel.Name = "tModel";
            this.tModel.Size = new System.Drawing.Size(306, 21);
            this.tModel.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(73, 236);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 12);
            this.label13.TabIndex = 14;
            this.label13.Text = "型号:";
            // 
            // tBrand
            // 
            this.tBrand.BackColor = System.Drawing.SystemColors.Window;
            this.tBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tBrand.Location = new System.Drawing.Point(122, 203);
            this.tBrand.Name = "tBrand";
            this.tBrand.Size = new System.Drawing.Size(306, 21);
            this.tBrand.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(73, 206);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 12);
            this.label12.TabIndex = 12;
            this.label12.Text = "品牌:";
            // 
            // tPriority
            // 
            this.tPriority.BackColor = System.Drawing.SystemColors.Window;
            this.tPriority.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPriority.Location = new System.Drawing.Point(122, 167);
            this.tPriority.Name = "tPriority";
            this.tPriority.Size = new System.Drawing.Size(306, 21);
            this.tPriority.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(49, 170);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "priority:";
            // 
            // tDescription_Bom
            // 
            this.tDescription_Bom.BackColor = System.Drawing.SystemColors.Window;
            this.tDescription_Bom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tDescription_Bom.Location = new System.Drawing.Point(122, 132);
            this.tDescription_Bom.Name = "tDescription_Bom";
            this.tDescription_Bom.Size = new System.Drawing.Size(306, 21);
            this.tDescription_Bom.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "description_Bom:";
            // 
            // tParameter
            // 
            this.tParameter.BackColor = System.Drawing.SystemColors.Window;
            this.tParameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tParameter.Location = new System.Drawing.Point(122, 99);
            this.tParameter.Name = "tParameter";
            this.tParameter.Size = new System.Drawing.Size(306, 21);
            this.tParameter.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(43, 102);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "parameter:";
            // 
            // tfootprint
            // 
            this.tfootprint.BackColor = System.Drawing.SystemColors.Window;
            this.tfootprint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tfootprint.Location = new System.Drawing.Point(122, 72);
            this.tfootprint.Name = "tfootprint";
            this.tfootprint.Size = new System.Drawing.Size(306, 21);
            this.tfootprint.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(43, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "footprint:";
            // 
            // tComment
            // 
            this.tComment.BackColor = System.Drawing.SystemColors.Window;
            this.tComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tComment.Location = new System.Drawing.Point(122, 45);
            this.tComment.Name = "tComment";
            this.tComment.Size = new System.Drawing.Size(306, 21);
            this.tComment.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(55, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "comment:";
            // 
            // tCommentName
            // 
            this.tCommentName.BackColor = System.Drawing.SystemColors.Window;
            this.tCommentName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tCommentName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tCommentName.Location = new System.Drawing.Point(122, 18);
            this.tCommentName.Name = "tCommentName";
            this.tCommentName.Size = new System.Drawing.Size(306, 21);
            this.tCommentName.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(73, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "品名:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 4;
            // 
            // bUploadImport
            // 
            this.bUploadImport.Location = new System.Drawing.Point(768, 10);
            this.bUploadImport.Name = "bUploadImport";
            this.bUploadImport.Size = new System.Drawing.Size(75, 23);
            this.bUploadImport.TabIndex = 3;
            this.bUploadImport.Text = "上传";
            this.bUploadImport.UseVisualStyleBackColor = true;
            this.bUploadImport.Click += new System.EventHandler(this.bUploadImport_Click);
            // 
            // tFilePathImport
            // 
            this.tFilePathImport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tFilePathImport.Location = new System.Drawing.Point(161, 10);
            this.tFilePathImport.Name = "tFilePathImport";
            this.tFilePathImport.Size = new System.Drawing.Size(381, 21);
            this.tFilePathImport.TabIndex = 2;
            this.tFilePathImport.TextChanged += new System.EventHandler(this.tFilePathImport_TextChanged);
            // 
            // bDiagImport
            // 
            this.bDiagImport.Location = new System.Drawing.Point(67, 10);
            this.bDiagImport.Name = "bDiagImport";
            this.bDiagImport.Size = new System.Drawing.Size(75, 23);
            this.bDiagImport.TabIndex = 1;
            this.bDiagImport.Text = "浏览";
            this.bDiagImport.UseVisualStyleBackColor = true;
            this.bDiagImport.Click += new System.EventHandler(this.bDiagImport_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "批量导入：";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.gbCheck);
            this.tabPage3.Controls.Add(this.gCheck);
            this.tabPage3.Controls.Add(this.cNameCheck);
            this.tabPage3.Controls.Add(this.cTypeCheck);
            this.tabPage3.Controls.Add(this.bCommitSearchCheck);
            this.tabPage3.Controls.Add(this.tControlCheck);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(864, 498);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "模版修改、删除";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // gbCheck
            // 
            this.gbCheck.Controls.Add(this.bCatchFileCheck);
            this.gbCheck.Controls.Add(this.bCatchSnapshotCheck);
            this.gbCheck.Controls.Add(this.tAttachmentCheck);
            this.gbCheck.Controls.Add(this.label29);
            this.gbCheck.Controls.Add(this.tSnapshotCheck);
            this.gbCheck.Controls.Add(this.label30);
            this.gbCheck.Controls.Add(this.tLinkCheck);
            this.gbCheck.Controls.Add(this.label31);
            this.gbCheck.Controls.Add(this.tPriceCheck);
            this.gbCheck.Controls.Add(this.label24);
            this.gbCheck.Controls.Add(this.tTypeCheck);
            this.gbCheck.Controls.Add(this.label25);
            this.gbCheck.Controls.Add(this.tModelCheck);
            this.gbCheck.Controls.Add(this.label26);
            this.gbCheck.Controls.Add(this.tBrandCheck);
            this.gbCheck.Controls.Add(this.label27);
            this.gbCheck.Controls.Add(this.tPriorityCheck);
            this.gbCheck.Controls.Add(this.label28);
            this.gbCheck.Controls.Add(this.tDescription_BomCheck);
            this.gbCheck.Controls.Add(this.label19);
            this.gbCheck.Controls.Add(this.tParameterCheck);
            this.gbCheck.Controls.Add(this.label20);
            this.gbCheck.Controls.Add(this.tFootprintCheck);
            this.gbCheck.Controls.Add(this.label21);
            this.gbCheck.Controls.Add(this.tCommentCheck);
            this.gbCheck.Controls.Add(this.label22);
            this.gbCheck.Controls.Add(this.tCommentNameCheck);
            this.gbCheck.Controls.Add(this.label23);
            this.gbCheck.Controls.Add(this.bCommitModify);
            this.gbCheck.Location = new System.Drawing.Point(14, 211);
            this.gbCheck.Name = "gbCheck";
            this.gbCheck.Size = new System.Drawing.Size(830, 270);
            this.gbCheck.TabIndex = 13;
            this.gbCheck.TabStop = false;
            this.gbCheck.Text = "信息";
            // 
            // bCatchFileCheck
            // 
            this.bCatchFileCheck.Location = new System.Drawing.Point(439, 208);
            this.bCatchFileCheck.Name = "bCatchFileCheck";
            this.bCatchFileCheck.Size = new System.Drawing.Size(75, 23);
            this.bCatchFileCheck.TabIndex = 37;
            this.bCatchFileCheck.Text = "浏览附件";
            this.bCatchFileCheck.UseVisualStyleBackColor = true;
            this.bCatchFileCheck.Click += new System.EventHandler(this.bCatchFileCheck_Click);
            // 
            // bCatchSnapshotCheck
            // 
            this.bCatchSnapshotCheck.Location = new System.Drawing.Point(439, 180);
            this.bCatchSnapshotCheck.Name = "bCatchSnapshotCheck";
            this.bCatchSnapshotCheck.Size = new System.Drawing.Size(75, 23);
            this.bCatchSnapshotCheck.TabIndex = 36;
            this.bCatchSnapshotCheck.Text = "浏览图片";
            this.bCatchSnapshotCheck.UseVisualStyleBackColor = true;
            this.bCatchSnapshotCheck.Click += new System.EventHandler(this.bCatchSnapshotCheck_Click);
            // 
            // tAttachmentCheck
            // 
            this.tAttachmentCheck.BackColor = System.Drawing.SystemColors.Window;
            this.tAttachmentCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAttachmentCheck.Location = new System.Drawing.Point(113, 210);
            this.tAttachmentCheck.Name = "tAttachmentCheck";
            this.tAttachmentCheck.Size = new System.Drawing.Size(306, 21);
            this.tAttachmentCheck.TabIndex = 35;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(64, 213);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 12);
            this.label29.TabIndex = 34;
            this.label29.Text = "附件:";
            // 
            // tSnapshotCheck
            // 
            this.tSnapshotCheck.BackColor = System.Drawing.SystemColors.Window;
            this.tSnapshotCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSnapshotCheck.Location = new System.Drawing.Point(113, 183);
            this.tSnapshotCheck.Name = "tSnapshotCheck";
            this.tSnapshotCheck.Size = new System.Drawing.Size(306, 21);
            this.tSnapshotCheck.TabIndex = 33;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(64, 186);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(35, 12);
            this.label30.TabIndex = 32;
            this.label30.Text = "图片:";
            // 
            // tLinkCheck
            // 
            this.tLinkCheck.BackColor = System.Drawing.SystemColors.Window;
            this.tLinkCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLinkCheck.Location = new System.Drawing.Point(113, 159);
            this.tLinkCheck.Name = "tLinkCheck";
            this.tLinkCheck.Size = new System.Drawing.Size(306, 21);
            this.tLinkCheck.TabIndex = 31;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(64, 162);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(35, 12);
            this.label31.TabIndex = 30;
            this.label31.Text = "链接:";
            // 
            // tPriceCheck
            // 
            this.tPriceCheck.BackColor = System.Drawing.SystemColors.Window;
            this.tPriceCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPriceCheck.Location = new System.Drawing.Point(495, 136);
            this.tPriceCheck.Name = "tPriceCheck";
            this.tPriceCheck.Size = new System.Drawing.Size(306, 21);
            this.tPriceCheck.TabIndex = 29;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(446, 139);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 12);
            this.label24.TabIndex = 28;
            this.label24.Text = "价格:";
            // 
            // tTypeCheck
            // 
            this.tTypeCheck.BackColor = System.Drawing.SystemColors.Window;
            this.tTypeCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tTypeCheck.Location = new System.Drawing.Point(495, 108);
            this.tTypeCheck.Name = "tTypeCheck";
            this.tTypeCheck.Size = new System.Drawing.Size(306, 21);
            this.tTypeCheck.TabIndex = 27;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(446, 110);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 12);
            this.label25.TabIndex = 26;
            this.label25.Text = "类型:";
            // 
            // tModelCheck
            // 
            this.tModelCheck.BackColor = System.Drawing.SystemColors.Window;
            this.tModelCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tModelCheck.Location = new System.Drawing.Point(495, 80);
            this.tModelCheck.Name = "tModelCheck";
            this.tModelCheck.Size = new System.Drawing.Size(306, 21);
            this.tModelCheck.TabIndex = 25;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(446, 83);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 12);
            this.label26.TabIndex = 24;
            this.label26.Text = "型号:";
            // 
            // tBrandCheck
            // 
            this.tBrandCheck.BackColor = System.Drawing.SystemColors.Window;
            this.tBrandCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tBrandCheck.Location = new System.Drawing.Point(495, 50);
            this.tBrandCheck.Name = "tBrandCheck";
            this.tBrandCheck.Size = new System.Drawing.Size(306, 21);
            this.tBrandCheck.TabIndex = 23;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(446, 53);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(35, 12);
            this.label27.TabIndex = 22;
            this.label27.Text = "品牌:";
            // 
            // tPriorityCheck
            // 
            this.tPriorityCheck.BackColor = System.Drawing.SystemColors.Window;
            this.tPriorityCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPriorityCheck.Location = new System.Drawing.Point(495, 14);
            this.tPriorityCheck.Name = "tPriorityCheck";
            this.tPriorityCheck.Size = new System.Drawing.Size(306, 21);
            this.tPriorityCheck.TabIndex = 21;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(422, 17);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 12);
            this.label28.TabIndex = 20;
            this.label28.Text = "priority:";
            // 
            // tDescription_BomCheck
            // 
            this.tDescription_BomCheck.BackColor = System.Drawing.SystemColors.Window;
            this.tDescription_BomCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tDescription_BomCheck.Location = new System.Drawing.Point(113, 132);
            this.tDescription_BomCheck.Name = "tDescription_BomCheck";
            this.tDescription_BomCheck.Size = new System.Drawing.Size(306, 21);
            this.tDescription_BomCheck.TabIndex = 19;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(-2, 135);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(101, 12);
            this.label19.TabIndex = 18;
            this.label19.Text = "description_Bom:";
            // 
            // tParameterCheck
            // 
            this.tParameterCheck.BackColor = System.Drawing.SystemColors.Window;
            this.tParameterCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tParameterCheck.Location = new System.Drawing.Point(113, 99);
            this.tParameterCheck.Name = "tParameterCheck";
            this.tParameterCheck.Size = new System.Drawing.Size(306, 21);
            this.tParameterCheck.TabIndex = 17;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(34, 102);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 16;
            this.label20.Text = "parameter:";
            // 
            // tFootprintCheck
            // 
            this.tFootprintCheck.BackColor = System.Drawing.SystemColors.Window;
            this.tFootprintCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tFootprintCheck.Location = new System.Drawing.Point(113, 72);
            this.tFootprintCheck.Name = "tFootprintCheck";
            this.tFootprintCheck.Size = new System.Drawing.Size(306, 21);
            this.tFootprintCheck.TabIndex = 15;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(34, 75);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 14;
            this.label21.Text = "footprint:";
            // 
            // tCommentCheck
            // 
            this.tCommentCheck.BackColor = System.Drawing.SystemColors.Window;
            this.tCommentCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tCommentCheck.Location = new System.Drawing.Point(113, 45);
            this.tCommentCheck.Name = "tCommentCheck";
            this.tCommentCheck.Size = new System.Drawing.Size(306, 21);
            this.tCommentCheck.TabIndex = 13;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(46, 45);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 12;
            this.label22.Text = "comment:";
            // 
            // tCommentNameCheck
            // 
            this.tCommentNameCheck.BackColor = System.Drawing.SystemColors.Window;
            this.tCommentNameCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tCommentNameCheck.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tCommentNameCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tCommentNameCheck.Location = new System.Drawing.Point(113, 18);
            this.tCommentNameCheck.Name = "tCommentNameCheck";
            this.tCommentNameCheck.Size = new System.Drawing.Size(306, 21);
            this.tCommentNameCheck.TabIndex = 11;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(64, 17);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 12);
            this.label23.TabIndex = 10;
            this.label23.Text = "品名:";
            // 
            // bCommitModify
            // 
            this.bCommitModify.Location = new System.Drawing.Point(359, 242);
            this.bCommitModify.Name = "bCommitModify";
            this.bCommitModify.Size = new System.Drawing.Size(75, 23);
            this.bCommitModify.TabIndex = 0;
            this.bCommitModify.Text = "修改";
            this.bCommitModify.UseVisualStyleBackColor = true;
            this.bCommitModify.Click += new System.EventHandler(this.bCommitModify_Click);
            // 
            // gCheck
            // 
            this.gCheck.AllowUserToAddRows = false;
            this.gCheck.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gCheck.Location = new System.Drawing.Point(14, 35);
            this.gCheck.Name = "gCheck";
            this.gCheck.RowTemplate.Height = 23;
            this.gCheck.Size = new System.Drawing.Size(829, 170);
            this.gCheck.TabIndex = 12;
            this.gCheck.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gCheck_CellMouseClick);
            // 
            // cNameCheck
            // 
            this.cNameCheck.FormattingEnabled = true;
            this.cNameCheck.Items.AddRange(new object[] {
            "所有",
            "品名",
            "comment",
            "footprint",
            "parameter",
            "description_Bom",
            "priority",
            "品牌",
            "型号",
            "类型",
            "价格",
            "链接",
            "图片",
            "附件"});
            this.cNameCheck.Location = new System.Drawing.Point(119, 8);
            this.cNameCheck.Name = "cNameCheck";
            this.cNameCheck.Size = new System.Drawing.Size(115, 20);
            this.cNameCheck.TabIndex = 11;
            this.cNameCheck.Text = "所有";
            // 
            // cTypeCheck
            // 
            this.cTypeCheck.FormattingEnabled = true;
            this.cTypeCheck.Items.AddRange(new object[] {
            "包含",
            "等于",
            "以...结尾",
            "以...开头"});
            this.cTypeCheck.Location = new System.Drawing.Point(253, 9);
            this.cTypeCheck.Name = "cTypeCheck";
            this.cTypeCheck.Size = new System.Drawing.Size(87, 20);
            this.cTypeCheck.TabIndex = 10;
            this.cTypeCheck.Text = "包含";
            // 
            // bCommitSearchCheck
            // 
            this.bCommitSearchCheck.Location = new System.Drawing.Point(719, 8);
            this.bCommitSearchCheck.Name = "bCommitSearchCheck";
            this.bCommitSearchCheck.Size = new System.Drawing.Size(75, 23);
            this.bCommitSearchCheck.TabIndex = 9;
            this.bCommitSearchCheck.Text = "查询";
            this.bCommitSearchCheck.UseVisualStyleBackColor = true;
            this.bCommitSearchCheck.Click += new System.EventHandler(this.button_check_Click);
            // 
            // tControlCheck
            // 
            this.tControlCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tControlCheck.Location = new System.Drawing.Point(346, 8);
            this.tControlCheck.Name = "tControlCheck";
            this.tControlCheck.Size = new System.Drawing.Size(346, 21);
            this.tControlCheck.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "请输入查询条件：";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.cTableNameExport);
            this.tabPage4.Controls.Add(this.bExport);
            this.tabPage4.Controls.Add(this.gExport);
            this.tabPage4.Controls.Add(this.bUploadExport);
            this.tabPage4.Controls.Add(this.tFilePathExport);
            this.tabPage4.Controls.Add(this.bDiagExport);
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(864, 498);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "BOM导出";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // cTableNameExport
            // 
            this.cTableNameExport.FormattingEnabled = true;
            this.cTableNameExport.Location = new System.Drawing.Point(558, 13);
            this.cTableNameExport.Name = "cTableNameExport";
            this.cTableNameExport.Size = new System.Drawing.Size(121, 20);
            this.cTableNameExport.TabIndex = 10;
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(768, 13);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 9;
            this.bExport.Text = "导出";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // gExport
            // 
            this.gExport.AllowUserToAddRows = false;
            this.gExport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gExport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gExport.Location = new System.Drawing.Point(7, 50);
            this.gExport.Name = "gExport";
            this.gExport.RowTemplate.Height = 23;
            this.gExport.Size = new System.Drawing.Size(836, 422);
            this.gExport.TabIndex = 8;
            // 
            // bUploadExport
            // 
            this.bUploadExport.Location = new System.Drawing.Point(687, 13);
            this.bUploadExport.Name = "bUploadExport";
            this.bUploadExport.Size = new System.Drawing.Size(75, 23);
            this.bUploadExport.TabIndex = 7;
            this.bUploadExport.Text = "上传";
            this.bUploadExport.UseVisualStyleBackColor = true;
            this.bUploadExport.Click += new System.EventHandler(this.bUploadExport_Click);
            // 
            // tFilePathExport
            // 
            this.tFilePathExport.Location = new System.Drawing.Point(159, 12);
            this.tFilePathExport.Name = "tFilePathExport";
            this.tFilePathExport.Size = new System.Drawing.Size(381, 21);
            this.tFilePathExport.TabIndex = 6;
            this.tFilePathExport.TextChanged += new System.EventHandler(this.tFilePathExport_TextChanged);
            // 
            // bDiagExport
            // 
            this.bDiagExport.Location = new System.Drawing.Point(59, 8);
            this.bDiagExport.Name = "bDiagExport";
            this.bDiagExport.Size = new System.Drawing.Size(75, 23);
            this.bDiagExport.TabIndex = 5;
            this.bDiagExport.Text = "浏览";
            this.bDiagExport.UseVisualStyleBackColor = true;
            this.bDiagExport.Click += new System.EventHandler(this.bDiagExport_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "BOM导入：";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(911, 538);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "E-BOM";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gSearch)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.gbInput.ResumeLayout(false);
            this.gbInput.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.gbCheck.ResumeLayout(false);
            this.gbCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCheck)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gExport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button button_export;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.ComboBox cNameSearch;
        private System.Windows.Forms.ComboBox cTypeSearch;
        private System.Windows.Forms.Button bCommitSearch;
        private System.Windows.Forms.TextBox tControlSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gSearch;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox cTableNameImport;
        private System.Windows.Forms.Button bCommitImport;
        private System.Windows.Forms.GroupBox gbInput;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bUploadImport;
        private System.Windows.Forms.TextBox tFilePathImport;
        private System.Windows.Forms.Button bDiagImport;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox gbCheck;
        private System.Windows.Forms.Button bCommitModify;
        private System.Windows.Forms.DataGridView gCheck;
        private System.Windows.Forms.ComboBox cNameCheck;
        private System.Windows.Forms.ComboBox cTypeCheck;
        private System.Windows.Forms.Button bCommitSearchCheck;
        private System.Windows.Forms.TextBox tControlCheck;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ComboBox cTableNameExport;
        private System.Windows.Forms.Button bExport;
        private System.Windows.Forms.DataGridView gExport;
        private System.Windows.Forms.Button bUploadExport;
        private System.Windows.Forms.TextBox tFilePathExport;
        private System.Windows.Forms.Button bDiagExport;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tAttachment;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tSnapshot;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tLink;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tPrice;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tType;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tModel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tBrand;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tPriority;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tDescription_Bom;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tParameter;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tfootprint;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tComment;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tCommentName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tPriceCheck;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tTypeCheck;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tModelCheck;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tBrandCheck;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tPriorityCheck;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tDescription_BomCheck;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tParameterCheck;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tFootprintCheck;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tCommentCheck;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tCommentNameCheck;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button bCatchFileImport;
        private System.Windows.Forms.Button bCatchSnapshotImport;
        private System.Windows.Forms.Button bCatchFileCheck;
        private System.Windows.Forms.Button bCatchSnapshotCheck;
        private System.Windows.Forms.TextBox tAttachmentCheck;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tSnapshotCheck;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tLinkCheck;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button button_clear;
    }
}
