namespace PumpDB {
    partial class MainForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PDF用一括印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.事業主体施設名CSV出力ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.調査票一括印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用マニュアルを見るHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.バージョン情報AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panPrintPreview = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labNext = new System.Windows.Forms.Label();
            this.labPrev = new System.Windows.Forms.Label();
            this.labClose = new System.Windows.Forms.Label();
            this.labZoom = new System.Windows.Forms.Label();
            this.labPrint = new System.Windows.Forms.Label();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.printDocumentX = new System.Drawing.Printing.PrintDocument();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pager1 = new PDBLib.Pager();
            this.pagerPage1 = new PDBLib.PagerPage();
            this.pdbResultList = new PDBLib.PDBTableViewer();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pager2 = new PDBLib.Pager();
            this.pagerPage4 = new PDBLib.PagerPage();
            this.labViewPDFEast = new System.Windows.Forms.Label();
            this.labViewPDFWest = new System.Windows.Forms.Label();
            this.labViewManual = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lab件数 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.rad業者自家発 = new System.Windows.Forms.RadioButton();
            this.rad業者受変電 = new System.Windows.Forms.RadioButton();
            this.rad業者ポンプ = new System.Windows.Forms.RadioButton();
            this.rad業者除砂 = new System.Windows.Forms.RadioButton();
            this.rad業者除塵 = new System.Windows.Forms.RadioButton();
            this.panel20 = new System.Windows.Forms.Panel();
            this.txtメーカー = new System.Windows.Forms.ComboBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.txt業者 = new System.Windows.Forms.ComboBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.rad業者運転 = new System.Windows.Forms.RadioButton();
            this.rad業者電気 = new System.Windows.Forms.RadioButton();
            this.rad業者機械 = new System.Windows.Forms.RadioButton();
            this.rad業者土木 = new System.Windows.Forms.RadioButton();
            this.rad業者設計 = new System.Windows.Forms.RadioButton();
            this.panel15 = new System.Windows.Forms.Panel();
            this.radFreeWordOr = new System.Windows.Forms.RadioButton();
            this.radFreeWordAnd = new System.Windows.Forms.RadioButton();
            this.txtFreeWord3 = new System.Windows.Forms.TextBox();
            this.txtFreeWord2 = new System.Windows.Forms.TextBox();
            this.txtFreeWord1 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.rad設置平成End = new System.Windows.Forms.RadioButton();
            this.rad設置昭和End = new System.Windows.Forms.RadioButton();
            this.label25 = new System.Windows.Forms.Label();
            this.txt設置年度End = new System.Windows.Forms.TextBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.rad設置平成Sta = new System.Windows.Forms.RadioButton();
            this.rad設置昭和Sta = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.txt設置年度Sta = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.txt現有雨水End = new System.Windows.Forms.TextBox();
            this.txt現有雨水Sta = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt現有雨天End = new System.Windows.Forms.TextBox();
            this.txt現有雨天Sta = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt現有晴天End = new System.Windows.Forms.TextBox();
            this.txt現有晴天Sta = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.rad運転平成End = new System.Windows.Forms.RadioButton();
            this.rad運転昭和End = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.txt運転月End = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt運転年End = new System.Windows.Forms.TextBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.rad運転平成Sta = new System.Windows.Forms.RadioButton();
            this.rad運転昭和Sta = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.txt運転月Sta = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt運転年Sta = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chk汚水雨水 = new System.Windows.Forms.CheckBox();
            this.chk雨水 = new System.Windows.Forms.CheckBox();
            this.chk汚水 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtポンプ場名 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pagerPage5 = new PDBLib.PagerPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pdbCorpSelector = new PDBLib.PDBTableViewer();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labClearCorp = new System.Windows.Forms.Label();
            this.labSearchCorp = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pdbPrefSelector = new PDBLib.PDBPrefSelector();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pagerPage3 = new PDBLib.PagerPage();
            this.pdbCorpGrid = new PDBLib.PDBGrid();
            this.panel9 = new System.Windows.Forms.Panel();
            this.labBackToList2 = new System.Windows.Forms.Label();
            this.labPrintPreview2 = new System.Windows.Forms.Label();
            this.pagerPage2 = new PDBLib.PagerPage();
            this.panTables = new System.Windows.Forms.Panel();
            this.pdbTable6 = new PDBLib.PDBTable();
            this.pdbTable5 = new PDBLib.PDBTable();
            this.pdbTable4 = new PDBLib.PDBTable();
            this.pdbTable3 = new PDBLib.PDBTable();
            this.pdbTable2 = new PDBLib.PDBTable();
            this.pdbTable1 = new PDBLib.PDBTable();
            this.pdbTable0 = new PDBLib.PDBTable();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labPumpNext = new System.Windows.Forms.Label();
            this.labPumpPrev = new System.Windows.Forms.Label();
            this.labBackToList1 = new System.Windows.Forms.Label();
            this.labPrintPrevew1 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panPrintPreview.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pager1.SuspendLayout();
            this.pagerPage1.SuspendLayout();
            this.pager2.SuspendLayout();
            this.pagerPage4.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pagerPage3.SuspendLayout();
            this.panel9.SuspendLayout();
            this.pagerPage2.SuspendLayout();
            this.panTables.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1264, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PDF用一括印刷ToolStripMenuItem,
            this.事業主体施設名CSV出力ToolStripMenuItem,
            this.調査票一括印刷ToolStripMenuItem,
            this.終了XToolStripMenuItem});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // PDF用一括印刷ToolStripMenuItem
            // 
            this.PDF用一括印刷ToolStripMenuItem.Name = "PDF用一括印刷ToolStripMenuItem";
            this.PDF用一括印刷ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.PDF用一括印刷ToolStripMenuItem.Text = "PDF用一括印刷";
            this.PDF用一括印刷ToolStripMenuItem.Visible = false;
            this.PDF用一括印刷ToolStripMenuItem.Click += new System.EventHandler(this.PDF用一括印刷ToolStripMenuItem_Click);
            // 
            // 事業主体施設名CSV出力ToolStripMenuItem
            // 
            this.事業主体施設名CSV出力ToolStripMenuItem.Name = "事業主体施設名CSV出力ToolStripMenuItem";
            this.事業主体施設名CSV出力ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.事業主体施設名CSV出力ToolStripMenuItem.Text = "事業主体・施設名CSV出力";
            this.事業主体施設名CSV出力ToolStripMenuItem.Visible = false;
            this.事業主体施設名CSV出力ToolStripMenuItem.Click += new System.EventHandler(this.事業主体施設名CSV出力ToolStripMenuItem_Click);
            // 
            // 調査票一括印刷ToolStripMenuItem
            // 
            this.調査票一括印刷ToolStripMenuItem.Name = "調査票一括印刷ToolStripMenuItem";
            this.調査票一括印刷ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.調査票一括印刷ToolStripMenuItem.Text = "調査票一括印刷";
            this.調査票一括印刷ToolStripMenuItem.Visible = false;
            this.調査票一括印刷ToolStripMenuItem.Click += new System.EventHandler(this.調査票一括印刷ToolStripMenuItem_Click);
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            this.終了XToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.終了XToolStripMenuItem.Text = "終了(&X)";
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用マニュアルを見るHToolStripMenuItem,
            this.toolStripMenuItem1,
            this.バージョン情報AToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // 使用マニュアルを見るHToolStripMenuItem
            // 
            this.使用マニュアルを見るHToolStripMenuItem.Name = "使用マニュアルを見るHToolStripMenuItem";
            this.使用マニュアルを見るHToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.使用マニュアルを見るHToolStripMenuItem.Text = "電子マニュアルを見る(&H)";
            this.使用マニュアルを見るHToolStripMenuItem.Click += new System.EventHandler(this.使用マニュアルを見るHToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(187, 6);
            // 
            // バージョン情報AToolStripMenuItem
            // 
            this.バージョン情報AToolStripMenuItem.Name = "バージョン情報AToolStripMenuItem";
            this.バージョン情報AToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.バージョン情報AToolStripMenuItem.Text = "バージョン情報(&A)";
            this.バージョン情報AToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報AToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 500);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1264, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "ポンプ場単位画面";
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // panPrintPreview
            // 
            this.panPrintPreview.Controls.Add(this.panel6);
            this.panPrintPreview.Controls.Add(this.panel1);
            this.panPrintPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPrintPreview.Location = new System.Drawing.Point(0, 0);
            this.panPrintPreview.Name = "panPrintPreview";
            this.panPrintPreview.Size = new System.Drawing.Size(1264, 522);
            this.panPrintPreview.TabIndex = 3;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.printPreviewControl1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 29);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1264, 493);
            this.panel6.TabIndex = 1;
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl1.Location = new System.Drawing.Point(0, 0);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(1264, 493);
            this.printPreviewControl1.TabIndex = 0;
            this.printPreviewControl1.ClientSizeChanged += new System.EventHandler(this.printPreviewControl1_ClientSizeChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labNext);
            this.panel1.Controls.Add(this.labPrev);
            this.panel1.Controls.Add(this.labClose);
            this.panel1.Controls.Add(this.labZoom);
            this.panel1.Controls.Add(this.labPrint);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1264, 29);
            this.panel1.TabIndex = 0;
            // 
            // labNext
            // 
            this.labNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labNext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labNext.Location = new System.Drawing.Point(1236, 3);
            this.labNext.Name = "labNext";
            this.labNext.Size = new System.Drawing.Size(25, 23);
            this.labNext.TabIndex = 4;
            this.labNext.Text = "＞";
            this.labNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labNext_MouseDown);
            // 
            // labPrev
            // 
            this.labPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labPrev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labPrev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labPrev.Location = new System.Drawing.Point(1208, 3);
            this.labPrev.Name = "labPrev";
            this.labPrev.Size = new System.Drawing.Size(25, 23);
            this.labPrev.TabIndex = 3;
            this.labPrev.Text = "＜";
            this.labPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPrev.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labPrev_MouseDown);
            // 
            // labClose
            // 
            this.labClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labClose.Location = new System.Drawing.Point(109, 3);
            this.labClose.Name = "labClose";
            this.labClose.Size = new System.Drawing.Size(50, 23);
            this.labClose.TabIndex = 2;
            this.labClose.Text = "閉じる";
            this.labClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labClose_MouseDown);
            // 
            // labZoom
            // 
            this.labZoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labZoom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labZoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labZoom.Location = new System.Drawing.Point(56, 3);
            this.labZoom.Name = "labZoom";
            this.labZoom.Size = new System.Drawing.Size(50, 23);
            this.labZoom.TabIndex = 1;
            this.labZoom.Text = "ズーム";
            this.labZoom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labZoom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labZoom_MouseDown);
            // 
            // labPrint
            // 
            this.labPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labPrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labPrint.Location = new System.Drawing.Point(3, 3);
            this.labPrint.Name = "labPrint";
            this.labPrint.Size = new System.Drawing.Size(50, 23);
            this.labPrint.TabIndex = 0;
            this.labPrint.Text = "印刷";
            this.labPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labPrint_MouseDown);
            // 
            // printDocument2
            // 
            this.printDocument2.DocumentName = "流域／事業主体単位画面";
            this.printDocument2.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument2_BeginPrint);
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // printDocumentX
            // 
            this.printDocumentX.DocumentName = "ポンプ場単位画面";
            this.printDocumentX.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocumentX_BeginPrint);
            this.printDocumentX.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentX_PrintPage);
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Location = new System.Drawing.Point(197, 160);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(159, 23);
            this.btnSearch.TabIndex = 140;
            this.btnSearch.Text = "絞り込み（F3/Enter）";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pager1
            // 
            this.pager1.Controls.Add(this.pagerPage1);
            this.pager1.Controls.Add(this.pagerPage3);
            this.pager1.Controls.Add(this.pagerPage2);
            this.pager1.Location = new System.Drawing.Point(0, 24);
            this.pager1.Name = "pager1";
            this.pager1.SelectedIndex = -1;
            this.pager1.Size = new System.Drawing.Size(1264, 476);
            this.pager1.TabIndex = 2;
            this.pager1.Text = "pager1";
            // 
            // pagerPage1
            // 
            this.pagerPage1.Controls.Add(this.pdbResultList);
            this.pagerPage1.Controls.Add(this.panel11);
            this.pagerPage1.Controls.Add(this.pager2);
            this.pagerPage1.Controls.Add(this.panel7);
            this.pagerPage1.Controls.Add(this.panel5);
            this.pagerPage1.Controls.Add(this.panel2);
            this.pagerPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagerPage1.Location = new System.Drawing.Point(0, 0);
            this.pagerPage1.Name = "pagerPage1";
            this.pagerPage1.Size = new System.Drawing.Size(1264, 476);
            this.pagerPage1.TabIndex = 0;
            // 
            // pdbResultList
            // 
            this.pdbResultList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdbResultList.Location = new System.Drawing.Point(257, 210);
            this.pdbResultList.Name = "pdbResultList";
            this.pdbResultList.Size = new System.Drawing.Size(1007, 266);
            this.pdbResultList.TabIndex = 13;
            this.pdbResultList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pdbResultList_MouseDown);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Black;
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(257, 206);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1007, 4);
            this.panel11.TabIndex = 11;
            // 
            // pager2
            // 
            this.pager2.Controls.Add(this.pagerPage4);
            this.pager2.Controls.Add(this.pagerPage5);
            this.pager2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pager2.Location = new System.Drawing.Point(257, 16);
            this.pager2.Name = "pager2";
            this.pager2.Pages.AddRange(new PDBLib.PagerPage[] {
            this.pagerPage4});
            this.pager2.SelectedIndex = 0;
            this.pager2.Size = new System.Drawing.Size(1007, 190);
            this.pager2.TabIndex = 10;
            this.pager2.Text = "pager2";
            // 
            // pagerPage4
            // 
            this.pagerPage4.Controls.Add(this.labViewPDFEast);
            this.pagerPage4.Controls.Add(this.labViewPDFWest);
            this.pagerPage4.Controls.Add(this.labViewManual);
            this.pagerPage4.Controls.Add(this.label29);
            this.pagerPage4.Controls.Add(this.label26);
            this.pagerPage4.Controls.Add(this.label23);
            this.pagerPage4.Controls.Add(this.label22);
            this.pagerPage4.Controls.Add(this.label18);
            this.pagerPage4.Controls.Add(this.lab件数);
            this.pagerPage4.Controls.Add(this.panel21);
            this.pagerPage4.Controls.Add(this.panel20);
            this.pagerPage4.Controls.Add(this.panel19);
            this.pagerPage4.Controls.Add(this.panel18);
            this.pagerPage4.Controls.Add(this.panel15);
            this.pagerPage4.Controls.Add(this.txtFreeWord3);
            this.pagerPage4.Controls.Add(this.txtFreeWord2);
            this.pagerPage4.Controls.Add(this.txtFreeWord1);
            this.pagerPage4.Controls.Add(this.label24);
            this.pagerPage4.Controls.Add(this.panel14);
            this.pagerPage4.Controls.Add(this.label25);
            this.pagerPage4.Controls.Add(this.txt設置年度End);
            this.pagerPage4.Controls.Add(this.panel16);
            this.pagerPage4.Controls.Add(this.label27);
            this.pagerPage4.Controls.Add(this.txt設置年度Sta);
            this.pagerPage4.Controls.Add(this.label28);
            this.pagerPage4.Controls.Add(this.label21);
            this.pagerPage4.Controls.Add(this.label20);
            this.pagerPage4.Controls.Add(this.label19);
            this.pagerPage4.Controls.Add(this.btnClear);
            this.pagerPage4.Controls.Add(this.btnSearch);
            this.pagerPage4.Controls.Add(this.label16);
            this.pagerPage4.Controls.Add(this.txt現有雨水End);
            this.pagerPage4.Controls.Add(this.txt現有雨水Sta);
            this.pagerPage4.Controls.Add(this.label17);
            this.pagerPage4.Controls.Add(this.label14);
            this.pagerPage4.Controls.Add(this.txt現有雨天End);
            this.pagerPage4.Controls.Add(this.txt現有雨天Sta);
            this.pagerPage4.Controls.Add(this.label15);
            this.pagerPage4.Controls.Add(this.label13);
            this.pagerPage4.Controls.Add(this.txt現有晴天End);
            this.pagerPage4.Controls.Add(this.txt現有晴天Sta);
            this.pagerPage4.Controls.Add(this.label12);
            this.pagerPage4.Controls.Add(this.label11);
            this.pagerPage4.Controls.Add(this.panel10);
            this.pagerPage4.Controls.Add(this.label9);
            this.pagerPage4.Controls.Add(this.txt運転月End);
            this.pagerPage4.Controls.Add(this.label10);
            this.pagerPage4.Controls.Add(this.txt運転年End);
            this.pagerPage4.Controls.Add(this.panel13);
            this.pagerPage4.Controls.Add(this.label8);
            this.pagerPage4.Controls.Add(this.txt運転月Sta);
            this.pagerPage4.Controls.Add(this.label7);
            this.pagerPage4.Controls.Add(this.txt運転年Sta);
            this.pagerPage4.Controls.Add(this.label6);
            this.pagerPage4.Controls.Add(this.chk汚水雨水);
            this.pagerPage4.Controls.Add(this.chk雨水);
            this.pagerPage4.Controls.Add(this.chk汚水);
            this.pagerPage4.Controls.Add(this.label5);
            this.pagerPage4.Controls.Add(this.txtポンプ場名);
            this.pagerPage4.Controls.Add(this.label4);
            this.pagerPage4.Location = new System.Drawing.Point(0, 0);
            this.pagerPage4.Name = "pagerPage4";
            this.pagerPage4.Size = new System.Drawing.Size(1007, 190);
            this.pagerPage4.TabIndex = 0;
            // 
            // labViewPDFEast
            // 
            this.labViewPDFEast.BackColor = System.Drawing.Color.Bisque;
            this.labViewPDFEast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labViewPDFEast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labViewPDFEast.Location = new System.Drawing.Point(600, 165);
            this.labViewPDFEast.Name = "labViewPDFEast";
            this.labViewPDFEast.Size = new System.Drawing.Size(122, 18);
            this.labViewPDFEast.TabIndex = 150;
            this.labViewPDFEast.Text = "PDF版（東日本）";
            this.labViewPDFEast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labViewPDFEast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labViewPDFEast_MouseDown);
            // 
            // labViewPDFWest
            // 
            this.labViewPDFWest.BackColor = System.Drawing.Color.Bisque;
            this.labViewPDFWest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labViewPDFWest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labViewPDFWest.Location = new System.Drawing.Point(734, 165);
            this.labViewPDFWest.Name = "labViewPDFWest";
            this.labViewPDFWest.Size = new System.Drawing.Size(122, 18);
            this.labViewPDFWest.TabIndex = 149;
            this.labViewPDFWest.Text = "PDF版（西日本）";
            this.labViewPDFWest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labViewPDFWest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labViewPDFWest_MouseDown);
            // 
            // labViewManual
            // 
            this.labViewManual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labViewManual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labViewManual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labViewManual.Location = new System.Drawing.Point(868, 165);
            this.labViewManual.Name = "labViewManual";
            this.labViewManual.Size = new System.Drawing.Size(122, 18);
            this.labViewManual.TabIndex = 148;
            this.labViewManual.Text = "電子マニュアルを見る";
            this.labViewManual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labViewManual.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labViewManual_MouseDown);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(746, 104);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(17, 12);
            this.label29.TabIndex = 147;
            this.label29.Text = "～";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(269, 135);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 12);
            this.label26.TabIndex = 146;
            this.label26.Text = "～";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(269, 115);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 12);
            this.label23.TabIndex = 145;
            this.label23.Text = "～";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(269, 95);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 144;
            this.label22.Text = "～";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(269, 64);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 12);
            this.label18.TabIndex = 143;
            this.label18.Text = "～";
            // 
            // lab件数
            // 
            this.lab件数.AutoSize = true;
            this.lab件数.BackColor = System.Drawing.Color.Black;
            this.lab件数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab件数.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
            this.lab件数.ForeColor = System.Drawing.Color.White;
            this.lab件数.Location = new System.Drawing.Point(9, 169);
            this.lab件数.Name = "lab件数";
            this.lab件数.Size = new System.Drawing.Size(73, 14);
            this.lab件数.TabIndex = 142;
            this.lab件数.Text = "検索結果0件";
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.rad業者自家発);
            this.panel21.Controls.Add(this.rad業者受変電);
            this.panel21.Controls.Add(this.rad業者ポンプ);
            this.panel21.Controls.Add(this.rad業者除砂);
            this.panel21.Controls.Add(this.rad業者除塵);
            this.panel21.Location = new System.Drawing.Point(600, 53);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(283, 20);
            this.panel21.TabIndex = 117;
            // 
            // rad業者自家発
            // 
            this.rad業者自家発.AutoSize = true;
            this.rad業者自家発.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad業者自家発.Location = new System.Drawing.Point(228, 2);
            this.rad業者自家発.Name = "rad業者自家発";
            this.rad業者自家発.Size = new System.Drawing.Size(58, 16);
            this.rad業者自家発.TabIndex = 123;
            this.rad業者自家発.Text = "自家発";
            this.rad業者自家発.UseVisualStyleBackColor = true;
            this.rad業者自家発.CheckedChanged += new System.EventHandler(this.radメーカー_CheckedChanged);
            // 
            // rad業者受変電
            // 
            this.rad業者受変電.AutoSize = true;
            this.rad業者受変電.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad業者受変電.Location = new System.Drawing.Point(164, 2);
            this.rad業者受変電.Name = "rad業者受変電";
            this.rad業者受変電.Size = new System.Drawing.Size(58, 16);
            this.rad業者受変電.TabIndex = 122;
            this.rad業者受変電.Text = "受変電";
            this.rad業者受変電.UseVisualStyleBackColor = true;
            this.rad業者受変電.CheckedChanged += new System.EventHandler(this.radメーカー_CheckedChanged);
            // 
            // rad業者ポンプ
            // 
            this.rad業者ポンプ.AutoSize = true;
            this.rad業者ポンプ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad業者ポンプ.Location = new System.Drawing.Point(110, 2);
            this.rad業者ポンプ.Name = "rad業者ポンプ";
            this.rad業者ポンプ.Size = new System.Drawing.Size(50, 16);
            this.rad業者ポンプ.TabIndex = 121;
            this.rad業者ポンプ.Text = "ポンプ";
            this.rad業者ポンプ.UseVisualStyleBackColor = true;
            this.rad業者ポンプ.CheckedChanged += new System.EventHandler(this.radメーカー_CheckedChanged);
            // 
            // rad業者除砂
            // 
            this.rad業者除砂.AutoSize = true;
            this.rad業者除砂.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad業者除砂.Location = new System.Drawing.Point(56, 2);
            this.rad業者除砂.Name = "rad業者除砂";
            this.rad業者除砂.Size = new System.Drawing.Size(46, 16);
            this.rad業者除砂.TabIndex = 120;
            this.rad業者除砂.Text = "除砂";
            this.rad業者除砂.UseVisualStyleBackColor = true;
            this.rad業者除砂.CheckedChanged += new System.EventHandler(this.radメーカー_CheckedChanged);
            // 
            // rad業者除塵
            // 
            this.rad業者除塵.AutoSize = true;
            this.rad業者除塵.Checked = true;
            this.rad業者除塵.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad業者除塵.Location = new System.Drawing.Point(4, 2);
            this.rad業者除塵.Name = "rad業者除塵";
            this.rad業者除塵.Size = new System.Drawing.Size(46, 16);
            this.rad業者除塵.TabIndex = 119;
            this.rad業者除塵.TabStop = true;
            this.rad業者除塵.Text = "除塵";
            this.rad業者除塵.UseVisualStyleBackColor = true;
            this.rad業者除塵.CheckedChanged += new System.EventHandler(this.radメーカー_CheckedChanged);
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.txtメーカー);
            this.panel20.Location = new System.Drawing.Point(600, 74);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(264, 22);
            this.panel20.TabIndex = 118;
            // 
            // txtメーカー
            // 
            this.txtメーカー.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.txtメーカー.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtメーカー.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtメーカー.FormattingEnabled = true;
            this.txtメーカー.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtメーカー.Location = new System.Drawing.Point(0, 0);
            this.txtメーカー.Name = "txtメーカー";
            this.txtメーカー.Size = new System.Drawing.Size(264, 20);
            this.txtメーカー.TabIndex = 88;
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.txt業者);
            this.panel19.Location = new System.Drawing.Point(600, 22);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(264, 22);
            this.panel19.TabIndex = 115;
            // 
            // txt業者
            // 
            this.txt業者.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.txt業者.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txt業者.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txt業者.FormattingEnabled = true;
            this.txt業者.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt業者.Location = new System.Drawing.Point(0, 0);
            this.txt業者.Name = "txt業者";
            this.txt業者.Size = new System.Drawing.Size(264, 20);
            this.txt業者.TabIndex = 88;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.rad業者運転);
            this.panel18.Controls.Add(this.rad業者電気);
            this.panel18.Controls.Add(this.rad業者機械);
            this.panel18.Controls.Add(this.rad業者土木);
            this.panel18.Controls.Add(this.rad業者設計);
            this.panel18.Location = new System.Drawing.Point(600, 1);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(283, 20);
            this.panel18.TabIndex = 114;
            // 
            // rad業者運転
            // 
            this.rad業者運転.AutoSize = true;
            this.rad業者運転.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad業者運転.Location = new System.Drawing.Point(216, 2);
            this.rad業者運転.Name = "rad業者運転";
            this.rad業者運転.Size = new System.Drawing.Size(46, 16);
            this.rad業者運転.TabIndex = 123;
            this.rad業者運転.Text = "運転";
            this.rad業者運転.UseVisualStyleBackColor = true;
            this.rad業者運転.CheckedChanged += new System.EventHandler(this.rad業者_CheckedChanged);
            // 
            // rad業者電気
            // 
            this.rad業者電気.AutoSize = true;
            this.rad業者電気.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad業者電気.Location = new System.Drawing.Point(164, 2);
            this.rad業者電気.Name = "rad業者電気";
            this.rad業者電気.Size = new System.Drawing.Size(46, 16);
            this.rad業者電気.TabIndex = 122;
            this.rad業者電気.Text = "電気";
            this.rad業者電気.UseVisualStyleBackColor = true;
            this.rad業者電気.CheckedChanged += new System.EventHandler(this.rad業者_CheckedChanged);
            // 
            // rad業者機械
            // 
            this.rad業者機械.AutoSize = true;
            this.rad業者機械.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad業者機械.Location = new System.Drawing.Point(110, 2);
            this.rad業者機械.Name = "rad業者機械";
            this.rad業者機械.Size = new System.Drawing.Size(46, 16);
            this.rad業者機械.TabIndex = 121;
            this.rad業者機械.Text = "機械";
            this.rad業者機械.UseVisualStyleBackColor = true;
            this.rad業者機械.CheckedChanged += new System.EventHandler(this.rad業者_CheckedChanged);
            // 
            // rad業者土木
            // 
            this.rad業者土木.AutoSize = true;
            this.rad業者土木.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad業者土木.Location = new System.Drawing.Point(56, 2);
            this.rad業者土木.Name = "rad業者土木";
            this.rad業者土木.Size = new System.Drawing.Size(46, 16);
            this.rad業者土木.TabIndex = 120;
            this.rad業者土木.Text = "土建";
            this.rad業者土木.UseVisualStyleBackColor = true;
            this.rad業者土木.CheckedChanged += new System.EventHandler(this.rad業者_CheckedChanged);
            // 
            // rad業者設計
            // 
            this.rad業者設計.AutoSize = true;
            this.rad業者設計.Checked = true;
            this.rad業者設計.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad業者設計.Location = new System.Drawing.Point(4, 2);
            this.rad業者設計.Name = "rad業者設計";
            this.rad業者設計.Size = new System.Drawing.Size(46, 16);
            this.rad業者設計.TabIndex = 119;
            this.rad業者設計.TabStop = true;
            this.rad業者設計.Text = "設計";
            this.rad業者設計.UseVisualStyleBackColor = true;
            this.rad業者設計.CheckedChanged += new System.EventHandler(this.rad業者_CheckedChanged);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.radFreeWordOr);
            this.panel15.Controls.Add(this.radFreeWordAnd);
            this.panel15.Location = new System.Drawing.Point(918, 132);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(72, 21);
            this.panel15.TabIndex = 131;
            // 
            // radFreeWordOr
            // 
            this.radFreeWordOr.Appearance = System.Windows.Forms.Appearance.Button;
            this.radFreeWordOr.Checked = true;
            this.radFreeWordOr.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightGray;
            this.radFreeWordOr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radFreeWordOr.Location = new System.Drawing.Point(41, 0);
            this.radFreeWordOr.Name = "radFreeWordOr";
            this.radFreeWordOr.Size = new System.Drawing.Size(31, 21);
            this.radFreeWordOr.TabIndex = 48;
            this.radFreeWordOr.TabStop = true;
            this.radFreeWordOr.Text = "OR";
            this.radFreeWordOr.UseVisualStyleBackColor = true;
            // 
            // radFreeWordAnd
            // 
            this.radFreeWordAnd.Appearance = System.Windows.Forms.Appearance.Button;
            this.radFreeWordAnd.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightGray;
            this.radFreeWordAnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radFreeWordAnd.Location = new System.Drawing.Point(0, 0);
            this.radFreeWordAnd.Name = "radFreeWordAnd";
            this.radFreeWordAnd.Size = new System.Drawing.Size(39, 21);
            this.radFreeWordAnd.TabIndex = 47;
            this.radFreeWordAnd.Text = "AND";
            this.radFreeWordAnd.UseVisualStyleBackColor = true;
            // 
            // txtFreeWord3
            // 
            this.txtFreeWord3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFreeWord3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFreeWord3.Location = new System.Drawing.Point(812, 133);
            this.txtFreeWord3.Name = "txtFreeWord3";
            this.txtFreeWord3.Size = new System.Drawing.Size(100, 19);
            this.txtFreeWord3.TabIndex = 130;
            // 
            // txtFreeWord2
            // 
            this.txtFreeWord2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFreeWord2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFreeWord2.Location = new System.Drawing.Point(706, 133);
            this.txtFreeWord2.Name = "txtFreeWord2";
            this.txtFreeWord2.Size = new System.Drawing.Size(100, 19);
            this.txtFreeWord2.TabIndex = 129;
            // 
            // txtFreeWord1
            // 
            this.txtFreeWord1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFreeWord1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFreeWord1.Location = new System.Drawing.Point(600, 133);
            this.txtFreeWord1.Name = "txtFreeWord1";
            this.txtFreeWord1.Size = new System.Drawing.Size(100, 19);
            this.txtFreeWord1.TabIndex = 128;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(516, 131);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(64, 12);
            this.label24.TabIndex = 127;
            this.label24.Text = "・フリーワード";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.rad設置平成End);
            this.panel14.Controls.Add(this.rad設置昭和End);
            this.panel14.Location = new System.Drawing.Point(775, 99);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(82, 21);
            this.panel14.TabIndex = 124;
            // 
            // rad設置平成End
            // 
            this.rad設置平成End.Appearance = System.Windows.Forms.Appearance.Button;
            this.rad設置平成End.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightGray;
            this.rad設置平成End.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad設置平成End.Location = new System.Drawing.Point(43, 0);
            this.rad設置平成End.Name = "rad設置平成End";
            this.rad設置平成End.Size = new System.Drawing.Size(39, 21);
            this.rad設置平成End.TabIndex = 10;
            this.rad設置平成End.Text = "平成";
            this.rad設置平成End.UseVisualStyleBackColor = true;
            // 
            // rad設置昭和End
            // 
            this.rad設置昭和End.Appearance = System.Windows.Forms.Appearance.Button;
            this.rad設置昭和End.Checked = true;
            this.rad設置昭和End.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightGray;
            this.rad設置昭和End.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad設置昭和End.Location = new System.Drawing.Point(0, 0);
            this.rad設置昭和End.Name = "rad設置昭和End";
            this.rad設置昭和End.Size = new System.Drawing.Size(39, 21);
            this.rad設置昭和End.TabIndex = 9;
            this.rad設置昭和End.TabStop = true;
            this.rad設置昭和End.Text = "昭和";
            this.rad設置昭和End.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(886, 104);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 125;
            this.label25.Text = "年度";
            // 
            // txt設置年度End
            // 
            this.txt設置年度End.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt設置年度End.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt設置年度End.Location = new System.Drawing.Point(863, 102);
            this.txt設置年度End.Name = "txt設置年度End";
            this.txt設置年度End.Size = new System.Drawing.Size(23, 19);
            this.txt設置年度End.TabIndex = 126;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.rad設置平成Sta);
            this.panel16.Controls.Add(this.rad設置昭和Sta);
            this.panel16.Location = new System.Drawing.Point(600, 100);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(82, 21);
            this.panel16.TabIndex = 119;
            // 
            // rad設置平成Sta
            // 
            this.rad設置平成Sta.Appearance = System.Windows.Forms.Appearance.Button;
            this.rad設置平成Sta.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightGray;
            this.rad設置平成Sta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad設置平成Sta.Location = new System.Drawing.Point(43, 0);
            this.rad設置平成Sta.Name = "rad設置平成Sta";
            this.rad設置平成Sta.Size = new System.Drawing.Size(39, 21);
            this.rad設置平成Sta.TabIndex = 10;
            this.rad設置平成Sta.Text = "平成";
            this.rad設置平成Sta.UseVisualStyleBackColor = true;
            // 
            // rad設置昭和Sta
            // 
            this.rad設置昭和Sta.Appearance = System.Windows.Forms.Appearance.Button;
            this.rad設置昭和Sta.Checked = true;
            this.rad設置昭和Sta.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightGray;
            this.rad設置昭和Sta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad設置昭和Sta.Location = new System.Drawing.Point(0, 0);
            this.rad設置昭和Sta.Name = "rad設置昭和Sta";
            this.rad設置昭和Sta.Size = new System.Drawing.Size(39, 21);
            this.rad設置昭和Sta.TabIndex = 9;
            this.rad設置昭和Sta.TabStop = true;
            this.rad設置昭和Sta.Text = "昭和";
            this.rad設置昭和Sta.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(711, 104);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 122;
            this.label27.Text = "年度";
            // 
            // txt設置年度Sta
            // 
            this.txt設置年度Sta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt設置年度Sta.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt設置年度Sta.Location = new System.Drawing.Point(688, 102);
            this.txt設置年度Sta.Name = "txt設置年度Sta";
            this.txt設置年度Sta.Size = new System.Drawing.Size(23, 19);
            this.txt設置年度Sta.TabIndex = 121;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(516, 103);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 12);
            this.label28.TabIndex = 120;
            this.label28.Text = "・設置年度";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(516, 60);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 12);
            this.label21.TabIndex = 116;
            this.label21.Text = "・メーカー";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(516, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 113;
            this.label20.Text = "・業者（元請）";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 116);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 84;
            this.label19.Text = "（揚水量）";
            // 
            // btnClear
            // 
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Location = new System.Drawing.Point(387, 160);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(159, 23);
            this.btnClear.TabIndex = 141;
            this.btnClear.Text = "条件クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(356, 135);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 12);
            this.label16.TabIndex = 77;
            this.label16.Text = "㎥/分";
            // 
            // txt現有雨水End
            // 
            this.txt現有雨水End.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt現有雨水End.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt現有雨水End.Location = new System.Drawing.Point(296, 133);
            this.txt現有雨水End.Name = "txt現有雨水End";
            this.txt現有雨水End.Size = new System.Drawing.Size(60, 19);
            this.txt現有雨水End.TabIndex = 76;
            // 
            // txt現有雨水Sta
            // 
            this.txt現有雨水Sta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt現有雨水Sta.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt現有雨水Sta.Location = new System.Drawing.Point(197, 133);
            this.txt現有雨水Sta.Name = "txt現有雨水Sta";
            this.txt現有雨水Sta.Size = new System.Drawing.Size(60, 19);
            this.txt現有雨水Sta.TabIndex = 74;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(91, 135);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 73;
            this.label17.Text = "雨水";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(356, 115);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 12);
            this.label14.TabIndex = 72;
            this.label14.Text = "㎥/分";
            // 
            // txt現有雨天End
            // 
            this.txt現有雨天End.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt現有雨天End.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt現有雨天End.Location = new System.Drawing.Point(296, 113);
            this.txt現有雨天End.Name = "txt現有雨天End";
            this.txt現有雨天End.Size = new System.Drawing.Size(60, 19);
            this.txt現有雨天End.TabIndex = 71;
            // 
            // txt現有雨天Sta
            // 
            this.txt現有雨天Sta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt現有雨天Sta.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt現有雨天Sta.Location = new System.Drawing.Point(197, 113);
            this.txt現有雨天Sta.Name = "txt現有雨天Sta";
            this.txt現有雨天Sta.Size = new System.Drawing.Size(60, 19);
            this.txt現有雨天Sta.TabIndex = 69;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(91, 115);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 12);
            this.label15.TabIndex = 68;
            this.label15.Text = "汚水・雨天時最大";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(356, 95);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 12);
            this.label13.TabIndex = 67;
            this.label13.Text = "㎥/分";
            // 
            // txt現有晴天End
            // 
            this.txt現有晴天End.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt現有晴天End.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt現有晴天End.Location = new System.Drawing.Point(296, 93);
            this.txt現有晴天End.Name = "txt現有晴天End";
            this.txt現有晴天End.Size = new System.Drawing.Size(60, 19);
            this.txt現有晴天End.TabIndex = 66;
            // 
            // txt現有晴天Sta
            // 
            this.txt現有晴天Sta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt現有晴天Sta.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt現有晴天Sta.Location = new System.Drawing.Point(197, 93);
            this.txt現有晴天Sta.Name = "txt現有晴天Sta";
            this.txt現有晴天Sta.Size = new System.Drawing.Size(60, 19);
            this.txt現有晴天Sta.TabIndex = 64;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(91, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 12);
            this.label12.TabIndex = 63;
            this.label12.Text = "汚水・晴天時最大";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 12);
            this.label11.TabIndex = 62;
            this.label11.Text = "・現有排水能力";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.rad運転平成End);
            this.panel10.Controls.Add(this.rad運転昭和End);
            this.panel10.Location = new System.Drawing.Point(298, 60);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(80, 21);
            this.panel10.TabIndex = 54;
            // 
            // rad運転平成End
            // 
            this.rad運転平成End.Appearance = System.Windows.Forms.Appearance.Button;
            this.rad運転平成End.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightGray;
            this.rad運転平成End.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad運転平成End.Location = new System.Drawing.Point(41, 0);
            this.rad運転平成End.Name = "rad運転平成End";
            this.rad運転平成End.Size = new System.Drawing.Size(39, 21);
            this.rad運転平成End.TabIndex = 10;
            this.rad運転平成End.Text = "平成";
            this.rad運転平成End.UseVisualStyleBackColor = true;
            // 
            // rad運転昭和End
            // 
            this.rad運転昭和End.Appearance = System.Windows.Forms.Appearance.Button;
            this.rad運転昭和End.Checked = true;
            this.rad運転昭和End.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightGray;
            this.rad運転昭和End.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad運転昭和End.Location = new System.Drawing.Point(0, 0);
            this.rad運転昭和End.Name = "rad運転昭和End";
            this.rad運転昭和End.Size = new System.Drawing.Size(39, 21);
            this.rad運転昭和End.TabIndex = 9;
            this.rad運転昭和End.TabStop = true;
            this.rad運転昭和End.Text = "昭和";
            this.rad運転昭和End.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(449, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 60;
            this.label9.Text = "月";
            // 
            // txt運転月End
            // 
            this.txt運転月End.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt運転月End.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt運転月End.Location = new System.Drawing.Point(426, 62);
            this.txt運転月End.Name = "txt運転月End";
            this.txt運転月End.Size = new System.Drawing.Size(23, 19);
            this.txt運転月End.TabIndex = 59;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(409, 64);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 58;
            this.label10.Text = "年";
            // 
            // txt運転年End
            // 
            this.txt運転年End.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt運転年End.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt運転年End.Location = new System.Drawing.Point(386, 62);
            this.txt運転年End.Name = "txt運転年End";
            this.txt運転年End.Size = new System.Drawing.Size(23, 19);
            this.txt運転年End.TabIndex = 57;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.rad運転平成Sta);
            this.panel13.Controls.Add(this.rad運転昭和Sta);
            this.panel13.Location = new System.Drawing.Point(91, 60);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(80, 21);
            this.panel13.TabIndex = 50;
            // 
            // rad運転平成Sta
            // 
            this.rad運転平成Sta.Appearance = System.Windows.Forms.Appearance.Button;
            this.rad運転平成Sta.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightGray;
            this.rad運転平成Sta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad運転平成Sta.Location = new System.Drawing.Point(41, 0);
            this.rad運転平成Sta.Name = "rad運転平成Sta";
            this.rad運転平成Sta.Size = new System.Drawing.Size(39, 21);
            this.rad運転平成Sta.TabIndex = 10;
            this.rad運転平成Sta.Text = "平成";
            this.rad運転平成Sta.UseVisualStyleBackColor = true;
            // 
            // rad運転昭和Sta
            // 
            this.rad運転昭和Sta.Appearance = System.Windows.Forms.Appearance.Button;
            this.rad運転昭和Sta.Checked = true;
            this.rad運転昭和Sta.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightGray;
            this.rad運転昭和Sta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad運転昭和Sta.Location = new System.Drawing.Point(0, 0);
            this.rad運転昭和Sta.Name = "rad運転昭和Sta";
            this.rad運転昭和Sta.Size = new System.Drawing.Size(39, 21);
            this.rad運転昭和Sta.TabIndex = 9;
            this.rad運転昭和Sta.TabStop = true;
            this.rad運転昭和Sta.Text = "昭和";
            this.rad運転昭和Sta.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(242, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 54;
            this.label8.Text = "月";
            // 
            // txt運転月Sta
            // 
            this.txt運転月Sta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt運転月Sta.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt運転月Sta.Location = new System.Drawing.Point(219, 62);
            this.txt運転月Sta.Name = "txt運転月Sta";
            this.txt運転月Sta.Size = new System.Drawing.Size(23, 19);
            this.txt運転月Sta.TabIndex = 52;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(202, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "年";
            // 
            // txt運転年Sta
            // 
            this.txt運転年Sta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt運転年Sta.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt運転年Sta.Location = new System.Drawing.Point(179, 62);
            this.txt運転年Sta.Name = "txt運転年Sta";
            this.txt運転年Sta.Size = new System.Drawing.Size(23, 19);
            this.txt運転年Sta.TabIndex = 51;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 50;
            this.label6.Text = "・運転開始";
            // 
            // chk汚水雨水
            // 
            this.chk汚水雨水.AutoSize = true;
            this.chk汚水雨水.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk汚水雨水.Location = new System.Drawing.Point(199, 33);
            this.chk汚水雨水.Name = "chk汚水雨水";
            this.chk汚水雨水.Size = new System.Drawing.Size(81, 16);
            this.chk汚水雨水.TabIndex = 49;
            this.chk汚水雨水.Text = "汚水＋雨水";
            this.chk汚水雨水.UseVisualStyleBackColor = true;
            // 
            // chk雨水
            // 
            this.chk雨水.AutoSize = true;
            this.chk雨水.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk雨水.Location = new System.Drawing.Point(145, 33);
            this.chk雨水.Name = "chk雨水";
            this.chk雨水.Size = new System.Drawing.Size(45, 16);
            this.chk雨水.TabIndex = 48;
            this.chk雨水.Text = "雨水";
            this.chk雨水.UseVisualStyleBackColor = true;
            // 
            // chk汚水
            // 
            this.chk汚水.AutoSize = true;
            this.chk汚水.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk汚水.Location = new System.Drawing.Point(91, 33);
            this.chk汚水.Name = "chk汚水";
            this.chk汚水.Size = new System.Drawing.Size(45, 16);
            this.chk汚水.TabIndex = 47;
            this.chk汚水.Text = "汚水";
            this.chk汚水.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 46;
            this.label5.Text = "・対象下水";
            // 
            // txtポンプ場名
            // 
            this.txtポンプ場名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtポンプ場名.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtポンプ場名.Location = new System.Drawing.Point(91, 6);
            this.txtポンプ場名.Name = "txtポンプ場名";
            this.txtポンプ場名.Size = new System.Drawing.Size(300, 19);
            this.txtポンプ場名.TabIndex = 45;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 12);
            this.label4.TabIndex = 44;
            this.label4.Text = "・ポンプ場名";
            // 
            // pagerPage5
            // 
            this.pagerPage5.Location = new System.Drawing.Point(0, 0);
            this.pagerPage5.Name = "pagerPage5";
            this.pagerPage5.Size = new System.Drawing.Size(1007, 190);
            this.pagerPage5.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Controls.Add(this.label3);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(257, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1007, 16);
            this.panel7.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(1, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "詳しい条件を指定する";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Black;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(253, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(4, 476);
            this.panel5.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pdbCorpSelector);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.pdbPrefSelector);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(253, 476);
            this.panel2.TabIndex = 3;
            // 
            // pdbCorpSelector
            // 
            this.pdbCorpSelector.Dock = System.Windows.Forms.DockStyle.Left;
            this.pdbCorpSelector.Location = new System.Drawing.Point(0, 210);
            this.pdbCorpSelector.Name = "pdbCorpSelector";
            this.pdbCorpSelector.Size = new System.Drawing.Size(253, 266);
            this.pdbCorpSelector.TabIndex = 6;
            this.pdbCorpSelector.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pdbCorpSelector_MouseDown);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Controls.Add(this.labClearCorp);
            this.panel4.Controls.Add(this.labSearchCorp);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 161);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(253, 49);
            this.panel4.TabIndex = 2;
            // 
            // labClearCorp
            // 
            this.labClearCorp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labClearCorp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labClearCorp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labClearCorp.Location = new System.Drawing.Point(187, 27);
            this.labClearCorp.Name = "labClearCorp";
            this.labClearCorp.Size = new System.Drawing.Size(64, 18);
            this.labClearCorp.TabIndex = 88;
            this.labClearCorp.Text = "条件クリア";
            this.labClearCorp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labClearCorp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labClearCorp_MouseDown);
            // 
            // labSearchCorp
            // 
            this.labSearchCorp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labSearchCorp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSearchCorp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labSearchCorp.Location = new System.Drawing.Point(3, 27);
            this.labSearchCorp.Name = "labSearchCorp";
            this.labSearchCorp.Size = new System.Drawing.Size(64, 18);
            this.labSearchCorp.TabIndex = 87;
            this.labSearchCorp.Text = "絞り込み";
            this.labSearchCorp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labSearchCorp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labSearchCorp_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(1, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "流域／事業主体を選択する";
            // 
            // pdbPrefSelector
            // 
            this.pdbPrefSelector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pdbPrefSelector.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pdbPrefSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.pdbPrefSelector.Location = new System.Drawing.Point(0, 16);
            this.pdbPrefSelector.Name = "pdbPrefSelector";
            this.pdbPrefSelector.Size = new System.Drawing.Size(253, 145);
            this.pdbPrefSelector.TabIndex = 3;
            this.pdbPrefSelector.TabStop = false;
            this.pdbPrefSelector.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pdbPrefSelector_MouseDown);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(253, 16);
            this.panel3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(1, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "都道府県を選択する";
            // 
            // pagerPage3
            // 
            this.pagerPage3.Controls.Add(this.pdbCorpGrid);
            this.pagerPage3.Controls.Add(this.panel9);
            this.pagerPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagerPage3.Location = new System.Drawing.Point(0, 0);
            this.pagerPage3.Name = "pagerPage3";
            this.pagerPage3.Size = new System.Drawing.Size(1264, 476);
            this.pagerPage3.TabIndex = 2;
            // 
            // pdbCorpGrid
            // 
            this.pdbCorpGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdbCorpGrid.Location = new System.Drawing.Point(0, 29);
            this.pdbCorpGrid.Name = "pdbCorpGrid";
            this.pdbCorpGrid.Size = new System.Drawing.Size(1264, 447);
            this.pdbCorpGrid.TabIndex = 6;
            this.pdbCorpGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pdbCorpGrid_MouseDown);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.labBackToList2);
            this.panel9.Controls.Add(this.labPrintPreview2);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1264, 29);
            this.panel9.TabIndex = 5;
            // 
            // labBackToList2
            // 
            this.labBackToList2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labBackToList2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labBackToList2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labBackToList2.Location = new System.Drawing.Point(107, 3);
            this.labBackToList2.Name = "labBackToList2";
            this.labBackToList2.Size = new System.Drawing.Size(100, 22);
            this.labBackToList2.TabIndex = 2;
            this.labBackToList2.Text = "戻る";
            this.labBackToList2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labBackToList2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBackToList2_MouseDown);
            // 
            // labPrintPreview2
            // 
            this.labPrintPreview2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labPrintPreview2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labPrintPreview2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labPrintPreview2.Location = new System.Drawing.Point(4, 3);
            this.labPrintPreview2.Name = "labPrintPreview2";
            this.labPrintPreview2.Size = new System.Drawing.Size(100, 22);
            this.labPrintPreview2.TabIndex = 1;
            this.labPrintPreview2.Text = "印刷プレビュー";
            this.labPrintPreview2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPrintPreview2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labPrintPreview2_MouseDown);
            // 
            // pagerPage2
            // 
            this.pagerPage2.Controls.Add(this.panTables);
            this.pagerPage2.Controls.Add(this.panel8);
            this.pagerPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagerPage2.Location = new System.Drawing.Point(0, 0);
            this.pagerPage2.Name = "pagerPage2";
            this.pagerPage2.Size = new System.Drawing.Size(1264, 476);
            this.pagerPage2.TabIndex = 1;
            // 
            // panTables
            // 
            this.panTables.AutoScroll = true;
            this.panTables.Controls.Add(this.pdbTable6);
            this.panTables.Controls.Add(this.pdbTable5);
            this.panTables.Controls.Add(this.pdbTable4);
            this.panTables.Controls.Add(this.pdbTable3);
            this.panTables.Controls.Add(this.pdbTable2);
            this.panTables.Controls.Add(this.pdbTable1);
            this.panTables.Controls.Add(this.pdbTable0);
            this.panTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTables.Location = new System.Drawing.Point(0, 29);
            this.panTables.Name = "panTables";
            this.panTables.Size = new System.Drawing.Size(1264, 447);
            this.panTables.TabIndex = 5;
            // 
            // pdbTable6
            // 
            this.pdbTable6.BackColor = System.Drawing.Color.White;
            this.pdbTable6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pdbTable6.Location = new System.Drawing.Point(0, 600);
            this.pdbTable6.Name = "pdbTable6";
            this.pdbTable6.Size = new System.Drawing.Size(1247, 100);
            this.pdbTable6.TabIndex = 8;
            this.pdbTable6.Text = "pdbTable7";
            // 
            // pdbTable5
            // 
            this.pdbTable5.BackColor = System.Drawing.Color.White;
            this.pdbTable5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pdbTable5.Location = new System.Drawing.Point(0, 500);
            this.pdbTable5.Name = "pdbTable5";
            this.pdbTable5.Size = new System.Drawing.Size(1247, 100);
            this.pdbTable5.TabIndex = 7;
            this.pdbTable5.Text = "pdbTable6";
            // 
            // pdbTable4
            // 
            this.pdbTable4.BackColor = System.Drawing.Color.White;
            this.pdbTable4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pdbTable4.Location = new System.Drawing.Point(0, 400);
            this.pdbTable4.Name = "pdbTable4";
            this.pdbTable4.Size = new System.Drawing.Size(1247, 100);
            this.pdbTable4.TabIndex = 6;
            this.pdbTable4.Text = "pdbTable5";
            // 
            // pdbTable3
            // 
            this.pdbTable3.BackColor = System.Drawing.Color.White;
            this.pdbTable3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pdbTable3.Location = new System.Drawing.Point(0, 300);
            this.pdbTable3.Name = "pdbTable3";
            this.pdbTable3.Size = new System.Drawing.Size(1247, 100);
            this.pdbTable3.TabIndex = 5;
            this.pdbTable3.Text = "pdbTable4";
            // 
            // pdbTable2
            // 
            this.pdbTable2.BackColor = System.Drawing.Color.White;
            this.pdbTable2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pdbTable2.Location = new System.Drawing.Point(0, 200);
            this.pdbTable2.Name = "pdbTable2";
            this.pdbTable2.Size = new System.Drawing.Size(1247, 100);
            this.pdbTable2.TabIndex = 4;
            this.pdbTable2.Text = "pdbTable3";
            // 
            // pdbTable1
            // 
            this.pdbTable1.BackColor = System.Drawing.Color.White;
            this.pdbTable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pdbTable1.Location = new System.Drawing.Point(0, 100);
            this.pdbTable1.Name = "pdbTable1";
            this.pdbTable1.Size = new System.Drawing.Size(1247, 100);
            this.pdbTable1.TabIndex = 3;
            this.pdbTable1.Text = "pdbTable2";
            // 
            // pdbTable0
            // 
            this.pdbTable0.BackColor = System.Drawing.Color.White;
            this.pdbTable0.Dock = System.Windows.Forms.DockStyle.Top;
            this.pdbTable0.Location = new System.Drawing.Point(0, 0);
            this.pdbTable0.Name = "pdbTable0";
            this.pdbTable0.Size = new System.Drawing.Size(1247, 100);
            this.pdbTable0.TabIndex = 1;
            this.pdbTable0.Text = "pdbTable1";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.labPumpNext);
            this.panel8.Controls.Add(this.labPumpPrev);
            this.panel8.Controls.Add(this.labBackToList1);
            this.panel8.Controls.Add(this.labPrintPrevew1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1264, 29);
            this.panel8.TabIndex = 4;
            // 
            // labPumpNext
            // 
            this.labPumpNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labPumpNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labPumpNext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labPumpNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labPumpNext.Location = new System.Drawing.Point(1233, 3);
            this.labPumpNext.Name = "labPumpNext";
            this.labPumpNext.Size = new System.Drawing.Size(27, 23);
            this.labPumpNext.TabIndex = 4;
            this.labPumpNext.Text = "＞";
            this.labPumpNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPumpNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labPumpNext_MouseDown);
            // 
            // labPumpPrev
            // 
            this.labPumpPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labPumpPrev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labPumpPrev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labPumpPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labPumpPrev.Location = new System.Drawing.Point(1203, 3);
            this.labPumpPrev.Name = "labPumpPrev";
            this.labPumpPrev.Size = new System.Drawing.Size(27, 23);
            this.labPumpPrev.TabIndex = 3;
            this.labPumpPrev.Text = "＜";
            this.labPumpPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPumpPrev.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labPumpPrev_MouseDown);
            // 
            // labBackToList1
            // 
            this.labBackToList1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labBackToList1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labBackToList1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labBackToList1.Location = new System.Drawing.Point(107, 3);
            this.labBackToList1.Name = "labBackToList1";
            this.labBackToList1.Size = new System.Drawing.Size(100, 22);
            this.labBackToList1.TabIndex = 2;
            this.labBackToList1.Text = "戻る";
            this.labBackToList1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labBackToList1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBackToList1_MouseDown);
            // 
            // labPrintPrevew1
            // 
            this.labPrintPrevew1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labPrintPrevew1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labPrintPrevew1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labPrintPrevew1.Location = new System.Drawing.Point(4, 3);
            this.labPrintPrevew1.Name = "labPrintPrevew1";
            this.labPrintPrevew1.Size = new System.Drawing.Size(100, 22);
            this.labPrintPrevew1.TabIndex = 1;
            this.labPrintPrevew1.Text = "印刷プレビュー";
            this.labPrintPrevew1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPrintPrevew1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labPrintPrevew1_MouseDown);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "csv";
            this.saveFileDialog1.FileName = "事業主体・施設名.csv";
            this.saveFileDialog1.Filter = "CSVファイル (*.csv)|*.csv";
            this.saveFileDialog1.Title = "事業主体施設名CSV出力";
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.DefaultExt = "csv";
            this.saveFileDialog2.FileName = "しおり用一覧.csv";
            this.saveFileDialog2.Filter = "CSVファイル (*.csv)|*.csv";
            this.saveFileDialog2.Title = "しおり用一覧CSV出力";
            // 
            // MainForm
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1264, 522);
            this.Controls.Add(this.pager1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panPrintPreview);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下水道ポンプ場データベース2018";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panPrintPreview.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pager1.ResumeLayout(false);
            this.pagerPage1.ResumeLayout(false);
            this.pager2.ResumeLayout(false);
            this.pagerPage4.ResumeLayout(false);
            this.pagerPage4.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pagerPage3.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.pagerPage2.ResumeLayout(false);
            this.panTables.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private PDBLib.Pager pager1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private PDBLib.PagerPage pagerPage1;
        private PDBLib.PDBTableViewer pdbResultList;
        private System.Windows.Forms.Panel panel11;
        private PDBLib.Pager pager2;
        private PDBLib.PagerPage pagerPage4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel2;
        private PDBLib.PDBTableViewer pdbCorpSelector;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label2;
        private PDBLib.PDBPrefSelector pdbPrefSelector;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private PDBLib.PagerPage pagerPage3;
        private PDBLib.PagerPage pagerPage2;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Panel panPrintPreview;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PrintPreviewControl printPreviewControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labPrint;
        private System.Windows.Forms.Label labClose;
        private System.Windows.Forms.Label labZoom;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.Label labNext;
        private System.Windows.Forms.Label labPrev;
        private System.Windows.Forms.Panel panTables;
        private PDBLib.PDBTable pdbTable5;
        private PDBLib.PDBTable pdbTable4;
        private PDBLib.PDBTable pdbTable3;
        private PDBLib.PDBTable pdbTable2;
        private PDBLib.PDBTable pdbTable1;
        private PDBLib.PDBTable pdbTable0;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label labBackToList1;
        private System.Windows.Forms.Label labPrintPrevew1;
        private PDBLib.PDBGrid pdbCorpGrid;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label labBackToList2;
        private System.Windows.Forms.Label labPrintPreview2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txt現有雨水End;
        private System.Windows.Forms.TextBox txt現有雨水Sta;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt現有雨天End;
        private System.Windows.Forms.TextBox txt現有雨天Sta;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt現有晴天End;
        private System.Windows.Forms.TextBox txt現有晴天Sta;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RadioButton rad運転平成End;
        private System.Windows.Forms.RadioButton rad運転昭和End;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt運転月End;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt運転年End;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.RadioButton rad運転平成Sta;
        private System.Windows.Forms.RadioButton rad運転昭和Sta;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt運転月Sta;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt運転年Sta;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chk汚水雨水;
        private System.Windows.Forms.CheckBox chk雨水;
        private System.Windows.Forms.CheckBox chk汚水;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtポンプ場名;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label labClearCorp;
        private System.Windows.Forms.Label labSearchCorp;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報AToolStripMenuItem;
        private PDBLib.PagerPage pagerPage5;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.RadioButton rad業者自家発;
        private System.Windows.Forms.RadioButton rad業者受変電;
        private System.Windows.Forms.RadioButton rad業者ポンプ;
        private System.Windows.Forms.RadioButton rad業者除砂;
        private System.Windows.Forms.RadioButton rad業者除塵;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.ComboBox txtメーカー;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.ComboBox txt業者;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.RadioButton rad業者運転;
        private System.Windows.Forms.RadioButton rad業者電気;
        private System.Windows.Forms.RadioButton rad業者機械;
        private System.Windows.Forms.RadioButton rad業者土木;
        private System.Windows.Forms.RadioButton rad業者設計;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.RadioButton radFreeWordOr;
        private System.Windows.Forms.RadioButton radFreeWordAnd;
        private System.Windows.Forms.TextBox txtFreeWord3;
        private System.Windows.Forms.TextBox txtFreeWord2;
        private System.Windows.Forms.TextBox txtFreeWord1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.RadioButton rad設置平成End;
        private System.Windows.Forms.RadioButton rad設置昭和End;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txt設置年度End;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.RadioButton rad設置平成Sta;
        private System.Windows.Forms.RadioButton rad設置昭和Sta;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txt設置年度Sta;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lab件数;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ToolStripMenuItem 使用マニュアルを見るHToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.Label labViewManual;
        private PDBLib.PDBTable pdbTable6;
        private System.Drawing.Printing.PrintDocument printDocumentX;
        private System.Windows.Forms.ToolStripMenuItem PDF用一括印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 調査票一括印刷ToolStripMenuItem;
        private System.Windows.Forms.Label labViewPDFEast;
        private System.Windows.Forms.Label labViewPDFWest;
        private System.Windows.Forms.Label labPumpNext;
        private System.Windows.Forms.Label labPumpPrev;
        private System.Windows.Forms.ToolStripMenuItem 事業主体施設名CSV出力ToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
    }
}
