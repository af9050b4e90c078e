namespace BrabeZa {
    partial class MainForm {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.groupBox_出力形式 = new System.Windows.Forms.GroupBox();
            this.radioButton_筆算 = new System.Windows.Forms.RadioButton();
            this.radioButton_穴埋め算 = new System.Windows.Forms.RadioButton();
            this.radioButton_式と枠 = new System.Windows.Forms.RadioButton();
            this.radioButton_式 = new System.Windows.Forms.RadioButton();
            this.button_一括作成 = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.印刷プレビューボタン = new System.Windows.Forms.Button();
            this.印刷ボタン = new System.Windows.Forms.Button();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage1年生 = new System.Windows.Forms.TabPage();
            this.tabControl1年生 = new System.Windows.Forms.TabControl();
            this.tabPage1年生のたし算 = new System.Windows.Forms.TabPage();
            this.tabPage1年生のひき算 = new System.Windows.Forms.TabPage();
            this.tabPage1年生の数と計算 = new System.Windows.Forms.TabPage();
            this.tabPage1年生の量と測定 = new System.Windows.Forms.TabPage();
            this.tabPage2年生 = new System.Windows.Forms.TabPage();
            this.tabControl2年生 = new System.Windows.Forms.TabControl();
            this.tabPage2年生のたし算 = new System.Windows.Forms.TabPage();
            this.tabPage2年生のひき算 = new System.Windows.Forms.TabPage();
            this.tabPage2年生のかけ算 = new System.Windows.Forms.TabPage();
            this.tabPage2年生の数と計算 = new System.Windows.Forms.TabPage();
            this.tabPage2年生の量と測定1 = new System.Windows.Forms.TabPage();
            this.tabPage2年生の量と測定2 = new System.Windows.Forms.TabPage();
            this.tabPage3年生 = new System.Windows.Forms.TabPage();
            this.tabControl3年生 = new System.Windows.Forms.TabControl();
            this.tabPage3年生の整数のたし算とひき算 = new System.Windows.Forms.TabPage();
            this.tabPage3年生の整数のかけ算 = new System.Windows.Forms.TabPage();
            this.tabPage3年生の整数のわり算 = new System.Windows.Forms.TabPage();
            this.tabPage3年生の数と計算 = new System.Windows.Forms.TabPage();
            this.tabPage3年生の量と測定 = new System.Windows.Forms.TabPage();
            this.tabPage3年生の応用問題 = new System.Windows.Forms.TabPage();
            this.tabPage4年生 = new System.Windows.Forms.TabPage();
            this.tabControl4年生 = new System.Windows.Forms.TabControl();
            this.tabPage4年生の整数のかけ算とわり算 = new System.Windows.Forms.TabPage();
            this.tabPage4年生の小数と分数 = new System.Windows.Forms.TabPage();
            this.tabPage4年生の数と計算 = new System.Windows.Forms.TabPage();
            this.tabPage4年生の量と測定 = new System.Windows.Forms.TabPage();
            this.tabPage4年生の数量関係 = new System.Windows.Forms.TabPage();
            this.tabPage4年生の応用問題 = new System.Windows.Forms.TabPage();
            this.tabPage5年生 = new System.Windows.Forms.TabPage();
            this.tabControl5年生 = new System.Windows.Forms.TabControl();
            this.tabPage5年生の分数の計算 = new System.Windows.Forms.TabPage();
            this.tabPage5年生の小数の計算 = new System.Windows.Forms.TabPage();
            this.tabPage5年生の数と計算 = new System.Windows.Forms.TabPage();
            this.tabPage5年生の量と測定 = new System.Windows.Forms.TabPage();
            this.tabPage5年生の数量関係 = new System.Windows.Forms.TabPage();
            this.tabPage5年生の応用問題 = new System.Windows.Forms.TabPage();
            this.tabPage6年生 = new System.Windows.Forms.TabPage();
            this.tabControl6年生 = new System.Windows.Forms.TabControl();
            this.tabPage6年生の分数 = new System.Windows.Forms.TabPage();
            this.tabPage6年生の量と測定 = new System.Windows.Forms.TabPage();
            this.tabPage6年生の数量関係 = new System.Windows.Forms.TabPage();
            this.tabPage6年生の応用問題 = new System.Windows.Forms.TabPage();
            this.tabPageその他 = new System.Windows.Forms.TabPage();
            this.tabControlその他 = new System.Windows.Forms.TabControl();
            this.tabPage用紙1 = new System.Windows.Forms.TabPage();
            this.tabPage用紙2 = new System.Windows.Forms.TabPage();
            this.tabPage用紙3 = new System.Windows.Forms.TabPage();
            this.tabPage用紙4 = new System.Windows.Forms.TabPage();
            this.domainUpDown_作成する行数 = new System.Windows.Forms.DomainUpDown();
            this.label_問題の行数 = new System.Windows.Forms.Label();
            this.listBox_問題の種類欄 = new System.Windows.Forms.ListBox();
            this.textBox_コメント = new System.Windows.Forms.TextBox();
            this.groupBox問題の種類 = new System.Windows.Forms.GroupBox();
            this.radioButton問題の種類4 = new System.Windows.Forms.RadioButton();
            this.radioButton問題の種類5 = new System.Windows.Forms.RadioButton();
            this.radioButton問題の種類3 = new System.Windows.Forms.RadioButton();
            this.radioButton問題の種類2 = new System.Windows.Forms.RadioButton();
            this.radioButton問題の種類1 = new System.Windows.Forms.RadioButton();
            this.textBox_タイトル = new System.Windows.Forms.TextBox();
            this.label_タイトル = new System.Windows.Forms.Label();
            this.label_コメント = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_問題を追加 = new System.Windows.Forms.Button();
            this.button_クリア = new System.Windows.Forms.Button();
            this.textBox_現在の問題数 = new System.Windows.Forms.TextBox();
            this.checkBox_解答 = new System.Windows.Forms.CheckBox();
            this.button_取り消し = new System.Windows.Forms.Button();
            this.button_再度作成 = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label_現在の問題数 = new System.Windows.Forms.Label();
            this.listView_問題表示欄 = new System.Windows.Forms.ListView();
            this.columnHeader_出力形式 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_問題 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_解 = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.開くOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.テンプレートを開くtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.名前を付けて保存SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.テキスト出力toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.印刷PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.印刷プレビューVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.編集EtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.取り消しEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.再度問題を作成RtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem表示 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemコメントを表示 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.自動ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem125 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem100 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem75 = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ヘルプF1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox_出力形式.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabPage1年生.SuspendLayout();
            this.tabControl1年生.SuspendLayout();
            this.tabPage2年生.SuspendLayout();
            this.tabControl2年生.SuspendLayout();
            this.tabPage3年生.SuspendLayout();
            this.tabControl3年生.SuspendLayout();
            this.tabPage4年生.SuspendLayout();
            this.tabControl4年生.SuspendLayout();
            this.tabPage5年生.SuspendLayout();
            this.tabControl5年生.SuspendLayout();
            this.tabPage6年生.SuspendLayout();
            this.tabControl6年生.SuspendLayout();
            this.tabPageその他.SuspendLayout();
            this.tabControlその他.SuspendLayout();
            this.groupBox問題の種類.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_出力形式
            // 
            this.groupBox_出力形式.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_出力形式.Controls.Add(this.radioButton_筆算);
            this.groupBox_出力形式.Controls.Add(this.radioButton_穴埋め算);
            this.groupBox_出力形式.Controls.Add(this.radioButton_式と枠);
            this.groupBox_出力形式.Controls.Add(this.radioButton_式);
            this.groupBox_出力形式.Location = new System.Drawing.Point(362, 264);
            this.groupBox_出力形式.Name = "groupBox_出力形式";
            this.groupBox_出力形式.Size = new System.Drawing.Size(96, 116);
            this.groupBox_出力形式.TabIndex = 4;
            this.groupBox_出力形式.TabStop = false;
            this.groupBox_出力形式.Text = "出力形式";
            this.toolTip1.SetToolTip(this.groupBox_出力形式, "出力形式を変更します。");
            this.groupBox_出力形式.UseCompatibleTextRendering = true;
            // 
            // radioButton_筆算
            // 
            this.radioButton_筆算.AutoSize = true;
            this.radioButton_筆算.Location = new System.Drawing.Point(14, 42);
            this.radioButton_筆算.Name = "radioButton_筆算";
            this.radioButton_筆算.Size = new System.Drawing.Size(65, 16);
            this.radioButton_筆算.TabIndex = 1;
            this.radioButton_筆算.TabStop = true;
            this.radioButton_筆算.Text = "筆算・図";
            this.toolTip1.SetToolTip(this.radioButton_筆算, "筆算を表示します。");
            this.radioButton_筆算.UseVisualStyleBackColor = true;
            this.radioButton_筆算.CheckedChanged += new System.EventHandler(this.radioButton_筆算_CheckedChanged);
            // 
            // radioButton_穴埋め算
            // 
            this.radioButton_穴埋め算.AutoSize = true;
            this.radioButton_穴埋め算.Location = new System.Drawing.Point(14, 64);
            this.radioButton_穴埋め算.Name = "radioButton_穴埋め算";
            this.radioButton_穴埋め算.Size = new System.Drawing.Size(57, 16);
            this.radioButton_穴埋め算.TabIndex = 3;
            this.radioButton_穴埋め算.TabStop = true;
            this.radioButton_穴埋め算.Text = "[ ]の式";
            this.toolTip1.SetToolTip(this.radioButton_穴埋め算, "[ ]の式を作成します。");
            this.radioButton_穴埋め算.UseVisualStyleBackColor = true;
            this.radioButton_穴埋め算.CheckedChanged += new System.EventHandler(this.radioButton_穴埋め算_CheckedChanged);
            // 
            // radioButton_式と枠
            // 
            this.radioButton_式と枠.AutoSize = true;
            this.radioButton_式と枠.Checked = true;
            this.radioButton_式と枠.Location = new System.Drawing.Point(14, 20);
            this.radioButton_式と枠.Name = "radioButton_式と枠";
            this.radioButton_式と枠.Size = new System.Drawing.Size(55, 16);
            this.radioButton_式と枠.TabIndex = 0;
            this.radioButton_式と枠.TabStop = true;
            this.radioButton_式と枠.Text = "式と枠";
            this.toolTip1.SetToolTip(this.radioButton_式と枠, "計算スペースを確保して問題を作成します。");
            this.radioButton_式と枠.UseVisualStyleBackColor = true;
            this.radioButton_式と枠.CheckedChanged += new System.EventHandler(this.radioButton_式と枠_CheckedChanged);
            // 
            // radioButton_式
            // 
            this.radioButton_式.AutoSize = true;
            this.radioButton_式.Location = new System.Drawing.Point(14, 86);
            this.radioButton_式.Name = "radioButton_式";
            this.radioButton_式.Size = new System.Drawing.Size(35, 16);
            this.radioButton_式.TabIndex = 3;
            this.radioButton_式.Text = "式";
            this.toolTip1.SetToolTip(this.radioButton_式, "スペースなしで問題を作成します。");
            this.radioButton_式.UseVisualStyleBackColor = true;
            this.radioButton_式.CheckedChanged += new System.EventHandler(this.radioButton_式_CheckedChanged);
            // 
            // button_一括作成
            // 
            this.button_一括作成.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_一括作成.Location = new System.Drawing.Point(357, 455);
            this.button_一括作成.Name = "button_一括作成";
            this.button_一括作成.Size = new System.Drawing.Size(83, 23);
            this.button_一括作成.TabIndex = 5;
            this.button_一括作成.Text = "一括生成";
            this.toolTip1.SetToolTip(this.button_一括作成, "用紙全面に問題を生成します。");
            this.button_一括作成.UseVisualStyleBackColor = true;
            this.button_一括作成.Click += new System.EventHandler(this.button_問題を一括作成_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(840, 800);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.printPreviewDialog1.Visible = false;
            this.printPreviewDialog1.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.printPreviewDialog1_FormClosing);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // 印刷プレビューボタン
            // 
            this.印刷プレビューボタン.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.印刷プレビューボタン.Location = new System.Drawing.Point(559, 455);
            this.印刷プレビューボタン.Name = "印刷プレビューボタン";
            this.印刷プレビューボタン.Size = new System.Drawing.Size(83, 23);
            this.印刷プレビューボタン.TabIndex = 8;
            this.印刷プレビューボタン.Text = "印刷プレビュー";
            this.toolTip1.SetToolTip(this.印刷プレビューボタン, "プレビュー画面を表示します。");
            this.印刷プレビューボタン.UseVisualStyleBackColor = true;
            this.印刷プレビューボタン.Click += new System.EventHandler(this.印刷プレビューボタン_Click);
            // 
            // 印刷ボタン
            // 
            this.印刷ボタン.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.印刷ボタン.Location = new System.Drawing.Point(648, 455);
            this.印刷ボタン.Name = "印刷ボタン";
            this.印刷ボタン.Size = new System.Drawing.Size(83, 23);
            this.印刷ボタン.TabIndex = 10;
            this.印刷ボタン.Text = "印刷";
            this.toolTip1.SetToolTip(this.印刷ボタン, "印刷処理を開始します。");
            this.印刷ボタン.UseVisualStyleBackColor = true;
            this.印刷ボタン.Click += new System.EventHandler(this.印刷ボタン_Click);
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl_Main.Controls.Add(this.tabPage1年生);
            this.tabControl_Main.Controls.Add(this.tabPage2年生);
            this.tabControl_Main.Controls.Add(this.tabPage3年生);
            this.tabControl_Main.Controls.Add(this.tabPage4年生);
            this.tabControl_Main.Controls.Add(this.tabPage5年生);
            this.tabControl_Main.Controls.Add(this.tabPage6年生);
            this.tabControl_Main.Controls.Add(this.tabPageその他);
            this.tabControl_Main.ItemSize = new System.Drawing.Size(42, 21);
            this.tabControl_Main.Location = new System.Drawing.Point(26, 41);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(332, 58);
            this.tabControl_Main.TabIndex = 1;
            this.toolTip1.SetToolTip(this.tabControl_Main, "問題の種類を切り替えます。");
            this.tabControl_Main.SelectedIndexChanged += new System.EventHandler(this.tabControl_Main_SelectedIndexChanged);
            // 
            // tabPage1年生
            // 
            this.tabPage1年生.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1年生.Controls.Add(this.tabControl1年生);
            this.tabPage1年生.Location = new System.Drawing.Point(4, 25);
            this.tabPage1年生.Name = "tabPage1年生";
            this.tabPage1年生.Size = new System.Drawing.Size(324, 29);
            this.tabPage1年生.TabIndex = 0;
            this.tabPage1年生.Text = "１年";
            // 
            // tabControl1年生
            // 
            this.tabControl1年生.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1年生.Controls.Add(this.tabPage1年生のたし算);
            this.tabControl1年生.Controls.Add(this.tabPage1年生のひき算);
            this.tabControl1年生.Controls.Add(this.tabPage1年生の数と計算);
            this.tabControl1年生.Controls.Add(this.tabPage1年生の量と測定);
            this.tabControl1年生.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1年生.Location = new System.Drawing.Point(0, 0);
            this.tabControl1年生.Name = "tabControl1年生";
            this.tabControl1年生.SelectedIndex = 0;
            this.tabControl1年生.Size = new System.Drawing.Size(324, 29);
            this.tabControl1年生.TabIndex = 0;
            this.tabControl1年生.SelectedIndexChanged += new System.EventHandler(this.tabControl1年生_SelectedIndexChanged);
            // 
            // tabPage1年生のたし算
            // 
            this.tabPage1年生のたし算.Location = new System.Drawing.Point(4, 25);
            this.tabPage1年生のたし算.Name = "tabPage1年生のたし算";
            this.tabPage1年生のたし算.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1年生のたし算.Size = new System.Drawing.Size(316, 0);
            this.tabPage1年生のたし算.TabIndex = 0;
            this.tabPage1年生のたし算.Text = "＋";
            this.tabPage1年生のたし算.UseVisualStyleBackColor = true;
            // 
            // tabPage1年生のひき算
            // 
            this.tabPage1年生のひき算.Location = new System.Drawing.Point(4, 25);
            this.tabPage1年生のひき算.Name = "tabPage1年生のひき算";
            this.tabPage1年生のひき算.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1年生のひき算.Size = new System.Drawing.Size(316, 0);
            this.tabPage1年生のひき算.TabIndex = 1;
            this.tabPage1年生のひき算.Text = "－";
            this.tabPage1年生のひき算.UseVisualStyleBackColor = true;
            // 
            // tabPage1年生の数と計算
            // 
            this.tabPage1年生の数と計算.Location = new System.Drawing.Point(4, 25);
            this.tabPage1年生の数と計算.Name = "tabPage1年生の数と計算";
            this.tabPage1年生の数と計算.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1年生の数と計算.Size = new System.Drawing.Size(316, 0);
            this.tabPage1年生の数と計算.TabIndex = 2;
            this.tabPage1年生の数と計算.Text = "数と計算";
            this.tabPage1年生の数と計算.UseVisualStyleBackColor = true;
            // 
            // tabPage1年生の量と測定
            // 
            this.tabPage1年生の量と測定.Location = new System.Drawing.Point(4, 25);
            this.tabPage1年生の量と測定.Name = "tabPage1年生の量と測定";
            this.tabPage1年生の量と測定.Size = new System.Drawing.Size(316, 0);
            this.tabPage1年生の量と測定.TabIndex = 3;
            this.tabPage1年生の量と測定.Text = "量と測定";
            this.tabPage1年生の量と測定.UseVisualStyleBackColor = true;
            // 
            // tabPage2年生
            // 
            this.tabPage2年生.Controls.Add(this.tabControl2年生);
            this.tabPage2年生.Location = new System.Drawing.Point(4, 25);
            this.tabPage2年生.Name = "tabPage2年生";
            this.tabPage2年生.Size = new System.Drawing.Size(324, 29);
            this.tabPage2年生.TabIndex = 1;
            this.tabPage2年生.Text = "２年";
            this.tabPage2年生.UseVisualStyleBackColor = true;
            // 
            // tabControl2年生
            // 
            this.tabControl2年生.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl2年生.Controls.Add(this.tabPage2年生のたし算);
            this.tabControl2年生.Controls.Add(this.tabPage2年生のひき算);
            this.tabControl2年生.Controls.Add(this.tabPage2年生のかけ算);
            this.tabControl2年生.Controls.Add(this.tabPage2年生の数と計算);
            this.tabControl2年生.Controls.Add(this.tabPage2年生の量と測定1);
            this.tabControl2年生.Controls.Add(this.tabPage2年生の量と測定2);
            this.tabControl2年生.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2年生.ItemSize = new System.Drawing.Size(22, 21);
            this.tabControl2年生.Location = new System.Drawing.Point(0, 0);
            this.tabControl2年生.Multiline = true;
            this.tabControl2年生.Name = "tabControl2年生";
            this.tabControl2年生.SelectedIndex = 0;
            this.tabControl2年生.Size = new System.Drawing.Size(324, 29);
            this.tabControl2年生.TabIndex = 1;
            this.tabControl2年生.SelectedIndexChanged += new System.EventHandler(this.tabControl2年生_SelectedIndexChanged);
            // 
            // tabPage2年生のたし算
            // 
            this.tabPage2年生のたし算.Location = new System.Drawing.Point(4, 25);
            this.tabPage2年生のたし算.Name = "tabPage2年生のたし算";
            this.tabPage2年生のたし算.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2年生のたし算.Size = new System.Drawing.Size(316, 0);
            this.tabPage2年生のたし算.TabIndex = 0;
            this.tabPage2年生のたし算.Text = "＋";
            this.tabPage2年生のたし算.UseVisualStyleBackColor = true;
            // 
            // tabPage2年生のひき算
            // 
            this.tabPage2年生のひき算.Location = new System.Drawing.Point(4, 25);
            this.tabPage2年生のひき算.Name = "tabPage2年生のひき算";
            this.tabPage2年生のひき算.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2年生のひき算.Size = new System.Drawing.Size(316, 0);
            this.tabPage2年生のひき算.TabIndex = 1;
            this.tabPage2年生のひき算.Text = "－";
            this.tabPage2年生のひき算.UseVisualStyleBackColor = true;
            // 
            // tabPage2年生のかけ算
            // 
            this.tabPage2年生のかけ算.Location = new System.Drawing.Point(4, 25);
            this.tabPage2年生のかけ算.Name = "tabPage2年生のかけ算";
            this.tabPage2年生のかけ算.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2年生のかけ算.Size = new System.Drawing.Size(316, 0);
            this.tabPage2年生のかけ算.TabIndex = 2;
            this.tabPage2年生のかけ算.Text = "×";
            this.tabPage2年生のかけ算.UseVisualStyleBackColor = true;
            // 
            // tabPage2年生の数と計算
            // 
            this.tabPage2年生の数と計算.Location = new System.Drawing.Point(4, 25);
            this.tabPage2年生の数と計算.Name = "tabPage2年生の数と計算";
            this.tabPage2年生の数と計算.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2年生の数と計算.Size = new System.Drawing.Size(316, 0);
            this.tabPage2年生の数と計算.TabIndex = 5;
            this.tabPage2年生の数と計算.Text = "数と計算";
            this.tabPage2年生の数と計算.UseVisualStyleBackColor = true;
            // 
            // tabPage2年生の量と測定1
            // 
            this.tabPage2年生の量と測定1.Location = new System.Drawing.Point(4, 25);
            this.tabPage2年生の量と測定1.Name = "tabPage2年生の量と測定1";
            this.tabPage2年生の量と測定1.Size = new System.Drawing.Size(316, 0);
            this.tabPage2年生の量と測定1.TabIndex = 3;
            this.tabPage2年生の量と測定1.Text = "量と測定1";
            this.tabPage2年生の量と測定1.UseVisualStyleBackColor = true;
            // 
            // tabPage2年生の量と測定2
            // 
            this.tabPage2年生の量と測定2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2年生の量と測定2.Name = "tabPage2年生の量と測定2";
            this.tabPage2年生の量と測定2.Size = new System.Drawing.Size(316, 0);
            this.tabPage2年生の量と測定2.TabIndex = 4;
            this.tabPage2年生の量と測定2.Text = "量と測定2";
            this.tabPage2年生の量と測定2.UseVisualStyleBackColor = true;
            // 
            // tabPage3年生
            // 
            this.tabPage3年生.Controls.Add(this.tabControl3年生);
            this.tabPage3年生.Location = new System.Drawing.Point(4, 25);
            this.tabPage3年生.Name = "tabPage3年生";
            this.tabPage3年生.Size = new System.Drawing.Size(324, 29);
            this.tabPage3年生.TabIndex = 2;
            this.tabPage3年生.Text = "３年";
            this.tabPage3年生.UseVisualStyleBackColor = true;
            // 
            // tabControl3年生
            // 
            this.tabControl3年生.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl3年生.Controls.Add(this.tabPage3年生の整数のたし算とひき算);
            this.tabControl3年生.Controls.Add(this.tabPage3年生の整数のかけ算);
            this.tabControl3年生.Controls.Add(this.tabPage3年生の整数のわり算);
            this.tabControl3年生.Controls.Add(this.tabPage3年生の数と計算);
            this.tabControl3年生.Controls.Add(this.tabPage3年生の量と測定);
            this.tabControl3年生.Controls.Add(this.tabPage3年生の応用問題);
            this.tabControl3年生.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3年生.Location = new System.Drawing.Point(0, 0);
            this.tabControl3年生.Name = "tabControl3年生";
            this.tabControl3年生.SelectedIndex = 0;
            this.tabControl3年生.Size = new System.Drawing.Size(324, 29);
            this.tabControl3年生.TabIndex = 2;
            this.tabControl3年生.SelectedIndexChanged += new System.EventHandler(this.tabControl3年生_SelectedIndexChanged);
            // 
            // tabPage3年生の整数のたし算とひき算
            // 
            this.tabPage3年生の整数のたし算とひき算.Location = new System.Drawing.Point(4, 25);
            this.tabPage3年生の整数のたし算とひき算.Name = "tabPage3年生の整数のたし算とひき算";
            this.tabPage3年生の整数のたし算とひき算.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3年生の整数のたし算とひき算.Size = new System.Drawing.Size(316, 0);
            this.tabPage3年生の整数のたし算とひき算.TabIndex = 0;
            this.tabPage3年生の整数のたし算とひき算.Tag = "1";
            this.tabPage3年生の整数のたし算とひき算.Text = "＋－";
            this.tabPage3年生の整数のたし算とひき算.UseVisualStyleBackColor = true;
            // 
            // tabPage3年生の整数のかけ算
            // 
            this.tabPage3年生の整数のかけ算.Location = new System.Drawing.Point(4, 25);
            this.tabPage3年生の整数のかけ算.Name = "tabPage3年生の整数のかけ算";
            this.tabPage3年生の整数のかけ算.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3年生の整数のかけ算.Size = new System.Drawing.Size(316, 0);
            this.tabPage3年生の整数のかけ算.TabIndex = 1;
            this.tabPage3年生の整数のかけ算.Tag = "3";
            this.tabPage3年生の整数のかけ算.Text = "×";
            this.tabPage3年生の整数のかけ算.UseVisualStyleBackColor = true;
            // 
            // tabPage3年生の整数のわり算
            // 
            this.tabPage3年生の整数のわり算.Location = new System.Drawing.Point(4, 25);
            this.tabPage3年生の整数のわり算.Name = "tabPage3年生の整数のわり算";
            this.tabPage3年生の整数のわり算.Size = new System.Drawing.Size(316, 0);
            this.tabPage3年生の整数のわり算.TabIndex = 5;
            this.tabPage3年生の整数のわり算.Tag = "4";
            this.tabPage3年生の整数のわり算.Text = "÷";
            this.tabPage3年生の整数のわり算.UseVisualStyleBackColor = true;
            // 
            // tabPage3年生の数と計算
            // 
            this.tabPage3年生の数と計算.Location = new System.Drawing.Point(4, 25);
            this.tabPage3年生の数と計算.Name = "tabPage3年生の数と計算";
            this.tabPage3年生の数と計算.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3年生の数と計算.Size = new System.Drawing.Size(316, 0);
            this.tabPage3年生の数と計算.TabIndex = 2;
            this.tabPage3年生の数と計算.Tag = "5";
            this.tabPage3年生の数と計算.Text = "数と計算";
            this.tabPage3年生の数と計算.UseVisualStyleBackColor = true;
            // 
            // tabPage3年生の量と測定
            // 
            this.tabPage3年生の量と測定.Location = new System.Drawing.Point(4, 25);
            this.tabPage3年生の量と測定.Name = "tabPage3年生の量と測定";
            this.tabPage3年生の量と測定.Size = new System.Drawing.Size(316, 0);
            this.tabPage3年生の量と測定.TabIndex = 6;
            this.tabPage3年生の量と測定.Text = "量と測定";
            this.tabPage3年生の量と測定.UseVisualStyleBackColor = true;
            // 
            // tabPage3年生の応用問題
            // 
            this.tabPage3年生の応用問題.Location = new System.Drawing.Point(4, 25);
            this.tabPage3年生の応用問題.Name = "tabPage3年生の応用問題";
            this.tabPage3年生の応用問題.Size = new System.Drawing.Size(316, 0);
            this.tabPage3年生の応用問題.TabIndex = 7;
            this.tabPage3年生の応用問題.Text = "文章題";
            this.tabPage3年生の応用問題.UseVisualStyleBackColor = true;
            // 
            // tabPage4年生
            // 
            this.tabPage4年生.Controls.Add(this.tabControl4年生);
            this.tabPage4年生.Location = new System.Drawing.Point(4, 25);
            this.tabPage4年生.Name = "tabPage4年生";
            this.tabPage4年生.Size = new System.Drawing.Size(324, 29);
            this.tabPage4年生.TabIndex = 3;
            this.tabPage4年生.Text = "４年";
            this.tabPage4年生.UseVisualStyleBackColor = true;
            // 
            // tabControl4年生
            // 
            this.tabControl4年生.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl4年生.Controls.Add(this.tabPage4年生の整数のかけ算とわり算);
            this.tabControl4年生.Controls.Add(this.tabPage4年生の小数と分数);
            this.tabControl4年生.Controls.Add(this.tabPage4年生の数と計算);
            this.tabControl4年生.Controls.Add(this.tabPage4年生の量と測定);
            this.tabControl4年生.Controls.Add(this.tabPage4年生の数量関係);
            this.tabControl4年生.Controls.Add(this.tabPage4年生の応用問題);
            this.tabControl4年生.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4年生.Location = new System.Drawing.Point(0, 0);
            this.tabControl4年生.Name = "tabControl4年生";
            this.tabControl4年生.SelectedIndex = 0;
            this.tabControl4年生.Size = new System.Drawing.Size(324, 29);
            this.tabControl4年生.TabIndex = 2;
            this.tabControl4年生.SelectedIndexChanged += new System.EventHandler(this.tabControl4年生_SelectedIndexChanged);
            // 
            // tabPage4年生の整数のかけ算とわり算
            // 
            this.tabPage4年生の整数のかけ算とわり算.Location = new System.Drawing.Point(4, 25);
            this.tabPage4年生の整数のかけ算とわり算.Name = "tabPage4年生の整数のかけ算とわり算";
            this.tabPage4年生の整数のかけ算とわり算.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4年生の整数のかけ算とわり算.Size = new System.Drawing.Size(316, 0);
            this.tabPage4年生の整数のかけ算とわり算.TabIndex = 0;
            this.tabPage4年生の整数のかけ算とわり算.Text = "×÷";
            this.tabPage4年生の整数のかけ算とわり算.UseVisualStyleBackColor = true;
            // 
            // tabPage4年生の小数と分数
            // 
            this.tabPage4年生の小数と分数.Location = new System.Drawing.Point(4, 25);
            this.tabPage4年生の小数と分数.Name = "tabPage4年生の小数と分数";
            this.tabPage4年生の小数と分数.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4年生の小数と分数.Size = new System.Drawing.Size(316, 0);
            this.tabPage4年生の小数と分数.TabIndex = 1;
            this.tabPage4年生の小数と分数.Text = "小・分";
            this.tabPage4年生の小数と分数.UseVisualStyleBackColor = true;
            // 
            // tabPage4年生の数と計算
            // 
            this.tabPage4年生の数と計算.Location = new System.Drawing.Point(4, 25);
            this.tabPage4年生の数と計算.Name = "tabPage4年生の数と計算";
            this.tabPage4年生の数と計算.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4年生の数と計算.Size = new System.Drawing.Size(316, 0);
            this.tabPage4年生の数と計算.TabIndex = 3;
            this.tabPage4年生の数と計算.Text = "数と計算";
            this.tabPage4年生の数と計算.UseVisualStyleBackColor = true;
            // 
            // tabPage4年生の量と測定
            // 
            this.tabPage4年生の量と測定.Location = new System.Drawing.Point(4, 25);
            this.tabPage4年生の量と測定.Name = "tabPage4年生の量と測定";
            this.tabPage4年生の量と測定.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4年生の量と測定.Size = new System.Drawing.Size(316, 0);
            this.tabPage4年生の量と測定.TabIndex = 4;
            this.tabPage4年生の量と測定.Text = "量と測定";
            this.tabPage4年生の量と測定.UseVisualStyleBackColor = true;
            // 
            // tabPage4年生の数量関係
            // 
            this.tabPage4年生の数量関係.Location = new System.Drawing.Point(4, 25);
            this.tabPage4年生の数量関係.Name = "tabPage4年生の数量関係";
            this.tabPage4年生の数量関係.Size = new System.Drawing.Size(316, 0);
            this.tabPage4年生の数量関係.TabIndex = 5;
            this.tabPage4年生の数量関係.Text = "数量関係";
            this.tabPage4年生の数量関係.UseVisualStyleBackColor = true;
            // 
            // tabPage4年生の応用問題
            // 
            this.tabPage4年生の応用問題.Location = new System.Drawing.Point(4, 25);
            this.tabPage4年生の応用問題.Name = "tabPage4年生の応用問題";
            this.tabPage4年生の応用問題.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4年生の応用問題.Size = new System.Drawing.Size(316, 0);
            this.tabPage4年生の応用問題.TabIndex = 2;
            this.tabPage4年生の応用問題.Text = "文章題";
            this.tabPage4年生の応用問題.UseVisualStyleBackColor = true;
            // 
            // tabPage5年生
            // 
            this.tabPage5年生.Controls.Add(this.tabControl5年生);
            this.tabPage5年生.Location = new System.Drawing.Point(4, 25);
            this.tabPage5年生.Name = "tabPage5年生";
            this.tabPage5年生.Size = new System.Drawing.Size(324, 29);
            this.tabPage5年生.TabIndex = 4;
            this.tabPage5年生.Text = "５年";
            this.tabPage5年生.UseVisualStyleBackColor = true;
            // 
            // tabControl5年生
            // 
            this.tabControl5年生.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl5年生.Controls.Add(this.tabPage5年生の分数の計算);
            this.tabControl5年生.Controls.Add(this.tabPage5年生の小数の計算);
            this.tabControl5年生.Controls.Add(this.tabPage5年生の数と計算);
            this.tabControl5年生.Controls.Add(this.tabPage5年生の量と測定);
            this.tabControl5年生.Controls.Add(this.tabPage5年生の数量関係);
            this.tabControl5年生.Controls.Add(this.tabPage5年生の応用問題);
            this.tabControl5年生.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl5年生.Location = new System.Drawing.Point(0, 0);
            this.tabControl5年生.Name = "tabControl5年生";
            this.tabControl5年生.Padding = new System.Drawing.Point(4, 3);
            this.tabControl5年生.SelectedIndex = 0;
            this.tabControl5年生.Size = new System.Drawing.Size(324, 29);
            this.tabControl5年生.TabIndex = 2;
            this.tabControl5年生.SelectedIndexChanged += new System.EventHandler(this.tabControl5年生_SelectedIndexChanged);
            // 
            // tabPage5年生の分数の計算
            // 
            this.tabPage5年生の分数の計算.Location = new System.Drawing.Point(4, 25);
            this.tabPage5年生の分数の計算.Name = "tabPage5年生の分数の計算";
            this.tabPage5年生の分数の計算.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5年生の分数の計算.Size = new System.Drawing.Size(316, 0);
            this.tabPage5年生の分数の計算.TabIndex = 1;
            this.tabPage5年生の分数の計算.Text = "分数";
            this.tabPage5年生の分数の計算.UseVisualStyleBackColor = true;
            // 
            // tabPage5年生の小数の計算
            // 
            this.tabPage5年生の小数の計算.Location = new System.Drawing.Point(4, 25);
            this.tabPage5年生の小数の計算.Name = "tabPage5年生の小数の計算";
            this.tabPage5年生の小数の計算.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5年生の小数の計算.Size = new System.Drawing.Size(316, 0);
            this.tabPage5年生の小数の計算.TabIndex = 0;
            this.tabPage5年生の小数の計算.Text = "小数";
            this.tabPage5年生の小数の計算.UseVisualStyleBackColor = true;
            // 
            // tabPage5年生の数と計算
            // 
            this.tabPage5年生の数と計算.Location = new System.Drawing.Point(4, 25);
            this.tabPage5年生の数と計算.Name = "tabPage5年生の数と計算";
            this.tabPage5年生の数と計算.Size = new System.Drawing.Size(316, 0);
            this.tabPage5年生の数と計算.TabIndex = 3;
            this.tabPage5年生の数と計算.Text = "数と計算";
            this.tabPage5年生の数と計算.UseVisualStyleBackColor = true;
            // 
            // tabPage5年生の量と測定
            // 
            this.tabPage5年生の量と測定.Location = new System.Drawing.Point(4, 25);
            this.tabPage5年生の量と測定.Name = "tabPage5年生の量と測定";
            this.tabPage5年生の量と測定.Size = new System.Drawing.Size(316, 0);
            this.tabPage5年生の量と測定.TabIndex = 4;
            this.tabPage5年生の量と測定.Text = "量と測定";
            this.tabPage5年生の量と測定.UseVisualStyleBackColor = true;
            // 
            // tabPage5年生の数量関係
            // 
            this.tabPage5年生の数量関係.Location = new System.Drawing.Point(4, 25);
            this.tabPage5年生の数量関係.Name = "tabPage5年生の数量関係";
            this.tabPage5年生の数量関係.Size = new System.Drawing.Size(316, 0);
            this.tabPage5年生の数量関係.TabIndex = 5;
            this.tabPage5年生の数量関係.Text = "数量関係";
            this.tabPage5年生の数量関係.UseVisualStyleBackColor = true;
            // 
            // tabPage5年生の応用問題
            // 
            this.tabPage5年生の応用問題.Location = new System.Drawing.Point(4, 25);
            this.tabPage5年生の応用問題.Name = "tabPage5年生の応用問題";
            this.tabPage5年生の応用問題.Size = new System.Drawing.Size(316, 0);
            this.tabPage5年生の応用問題.TabIndex = 6;
            this.tabPage5年生の応用問題.Text = "文章題";
            this.tabPage5年生の応用問題.UseVisualStyleBackColor = true;
            // 
            // tabPage6年生
            // 
            this.tabPage6年生.Controls.Add(this.tabControl6年生);
            this.tabPage6年生.Location = new System.Drawing.Point(4, 25);
            this.tabPage6年生.Name = "tabPage6年生";
            this.tabPage6年生.Size = new System.Drawing.Size(324, 29);
            this.tabPage6年生.TabIndex = 5;
            this.tabPage6年生.Text = "６年";
            this.tabPage6年生.UseVisualStyleBackColor = true;
            // 
            // tabControl6年生
            // 
            this.tabControl6年生.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl6年生.Controls.Add(this.tabPage6年生の分数);
            this.tabControl6年生.Controls.Add(this.tabPage6年生の量と測定);
            this.tabControl6年生.Controls.Add(this.tabPage6年生の数量関係);
            this.tabControl6年生.Controls.Add(this.tabPage6年生の応用問題);
            this.tabControl6年生.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl6年生.Location = new System.Drawing.Point(0, 0);
            this.tabControl6年生.Name = "tabControl6年生";
            this.tabControl6年生.SelectedIndex = 0;
            this.tabControl6年生.Size = new System.Drawing.Size(324, 29);
            this.tabControl6年生.TabIndex = 2;
            this.tabControl6年生.SelectedIndexChanged += new System.EventHandler(this.tabControl6年生_SelectedIndexChanged);
            // 
            // tabPage6年生の分数
            // 
            this.tabPage6年生の分数.Location = new System.Drawing.Point(4, 25);
            this.tabPage6年生の分数.Name = "tabPage6年生の分数";
            this.tabPage6年生の分数.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6年生の分数.Size = new System.Drawing.Size(316, 0);
            this.tabPage6年生の分数.TabIndex = 0;
            this.tabPage6年生の分数.Text = "分数";
            this.tabPage6年生の分数.UseVisualStyleBackColor = true;
            // 
            // tabPage6年生の量と測定
            // 
            this.tabPage6年生の量と測定.Location = new System.Drawing.Point(4, 25);
            this.tabPage6年生の量と測定.Name = "tabPage6年生の量と測定";
            this.tabPage6年生の量と測定.Size = new System.Drawing.Size(316, 0);
            this.tabPage6年生の量と測定.TabIndex = 1;
            this.tabPage6年生の量と測定.Text = "量と測定";
            this.tabPage6年生の量と測定.UseVisualStyleBackColor = true;
            // 
            // tabPage6年生の数量関係
            // 
            this.tabPage6年生の数量関係.Location = new System.Drawing.Point(4, 25);
            this.tabPage6年生の数量関係.Name = "tabPage6年生の数量関係";
            this.tabPage6年生の数量関係.Size = new System.Drawing.Size(316, 0);
            this.tabPage6年生の数量関係.TabIndex = 2;
            this.tabPage6年生の数量関係.Text = "数量関係";
            this.tabPage6年生の数量関係.UseVisualStyleBackColor = true;
            // 
            // tabPage6年生の応用問題
            // 
            this.tabPage6年生の応用問題.Location = new System.Drawing.Point(4, 25);
            this.tabPage6年生の応用問題.Name = "tabPage6年生の応用問題";
            this.tabPage6年生の応用問題.Size = new System.Drawing.Size(316, 0);
            this.tabPage6年生の応用問題.TabIndex = 3;
            this.tabPage6年生の応用問題.Text = "文章題";
            this.tabPage6年生の応用問題.UseVisualStyleBackColor = true;
            // 
            // tabPageその他
            // 
            this.tabPageその他.Controls.Add(this.tabControlその他);
            this.tabPageその他.Location = new System.Drawing.Point(4, 25);
            this.tabPageその他.Name = "tabPageその他";
            this.tabPageその他.Size = new System.Drawing.Size(324, 29);
            this.tabPageその他.TabIndex = 6;
            this.tabPageその他.Text = "その他";
            this.tabPageその他.UseVisualStyleBackColor = true;
            // 
            // tabControlその他
            // 
            this.tabControlその他.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControlその他.Controls.Add(this.tabPage用紙1);
            this.tabControlその他.Controls.Add(this.tabPage用紙2);
            this.tabControlその他.Controls.Add(this.tabPage用紙3);
            this.tabControlその他.Controls.Add(this.tabPage用紙4);
            this.tabControlその他.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlその他.Location = new System.Drawing.Point(0, 0);
            this.tabControlその他.Name = "tabControlその他";
            this.tabControlその他.SelectedIndex = 0;
            this.tabControlその他.Size = new System.Drawing.Size(324, 29);
            this.tabControlその他.TabIndex = 1;
            this.tabControlその他.SelectedIndexChanged += new System.EventHandler(this.tabControlその他_SelectedIndexChanged);
            // 
            // tabPage用紙1
            // 
            this.tabPage用紙1.Location = new System.Drawing.Point(4, 25);
            this.tabPage用紙1.Name = "tabPage用紙1";
            this.tabPage用紙1.Size = new System.Drawing.Size(316, 0);
            this.tabPage用紙1.TabIndex = 0;
            this.tabPage用紙1.Text = "用紙１";
            this.tabPage用紙1.UseVisualStyleBackColor = true;
            // 
            // tabPage用紙2
            // 
            this.tabPage用紙2.Location = new System.Drawing.Point(4, 25);
            this.tabPage用紙2.Name = "tabPage用紙2";
            this.tabPage用紙2.Size = new System.Drawing.Size(316, 0);
            this.tabPage用紙2.TabIndex = 1;
            this.tabPage用紙2.Text = "用紙２";
            this.tabPage用紙2.UseVisualStyleBackColor = true;
            // 
            // tabPage用紙3
            // 
            this.tabPage用紙3.Location = new System.Drawing.Point(4, 25);
            this.tabPage用紙3.Name = "tabPage用紙3";
            this.tabPage用紙3.Size = new System.Drawing.Size(316, 0);
            this.tabPage用紙3.TabIndex = 2;
            this.tabPage用紙3.Text = "用紙３";
            this.tabPage用紙3.UseVisualStyleBackColor = true;
            // 
            // tabPage用紙4
            // 
            this.tabPage用紙4.Location = new System.Drawing.Point(4, 25);
            this.tabPage用紙4.Name = "tabPage用紙4";
            this.tabPage用紙4.Size = new System.Drawing.Size(316, 0);
            this.tabPage用紙4.TabIndex = 3;
            this.tabPage用紙4.Text = "用紙４";
            this.tabPage用紙4.UseVisualStyleBackColor = true;
            // 
            // domainUpDown_作成する行数
            // 
            this.domainUpDown_作成する行数.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.domainUpDown_作成する行数.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.domainUpDown_作成する行数.Location = new System.Drawing.Point(396, 387);
            this.domainUpDown_作成する行数.Name = "domainUpDown_作成する行数";
            this.domainUpDown_作成する行数.ReadOnly = true;
            this.domainUpDown_作成する行数.Size = new System.Drawing.Size(44, 19);
            this.domainUpDown_作成する行数.TabIndex = 9;
            this.domainUpDown_作成する行数.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.domainUpDown_作成する行数, "作成する問題の行数を指定します。");
            this.domainUpDown_作成する行数.SelectedItemChanged += new System.EventHandler(this.domainUpDown_問題数_SelectedItemChanged);
            // 
            // label_問題の行数
            // 
            this.label_問題の行数.AutoSize = true;
            this.label_問題の行数.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_問題の行数.Location = new System.Drawing.Point(359, 388);
            this.label_問題の行数.Name = "label_問題の行数";
            this.label_問題の行数.Size = new System.Drawing.Size(32, 18);
            this.label_問題の行数.TabIndex = 10;
            this.label_問題の行数.Text = "行数";
            // 
            // listBox_問題の種類欄
            // 
            this.listBox_問題の種類欄.BackColor = System.Drawing.SystemColors.ControlLight;
            this.listBox_問題の種類欄.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listBox_問題の種類欄.FormattingEnabled = true;
            this.listBox_問題の種類欄.ItemHeight = 20;
            this.listBox_問題の種類欄.Location = new System.Drawing.Point(30, 264);
            this.listBox_問題の種類欄.Name = "listBox_問題の種類欄";
            this.listBox_問題の種類欄.Size = new System.Drawing.Size(315, 204);
            this.listBox_問題の種類欄.TabIndex = 3;
            this.toolTip1.SetToolTip(this.listBox_問題の種類欄, "作成する問題を選択してください。");
            this.listBox_問題の種類欄.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // textBox_コメント
            // 
            this.textBox_コメント.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_コメント.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBox_コメント.Location = new System.Drawing.Point(414, 74);
            this.textBox_コメント.Name = "textBox_コメント";
            this.textBox_コメント.Size = new System.Drawing.Size(316, 25);
            this.textBox_コメント.TabIndex = 12;
            this.textBox_コメント.TabStop = false;
            this.toolTip1.SetToolTip(this.textBox_コメント, "プリントのコメントを表示します。");
            // 
            // groupBox問題の種類
            // 
            this.groupBox問題の種類.Controls.Add(this.radioButton問題の種類4);
            this.groupBox問題の種類.Controls.Add(this.radioButton問題の種類5);
            this.groupBox問題の種類.Controls.Add(this.radioButton問題の種類3);
            this.groupBox問題の種類.Controls.Add(this.radioButton問題の種類2);
            this.groupBox問題の種類.Controls.Add(this.radioButton問題の種類1);
            this.groupBox問題の種類.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox問題の種類.Location = new System.Drawing.Point(30, 101);
            this.groupBox問題の種類.Name = "groupBox問題の種類";
            this.groupBox問題の種類.Size = new System.Drawing.Size(315, 157);
            this.groupBox問題の種類.TabIndex = 2;
            this.groupBox問題の種類.TabStop = false;
            this.groupBox問題の種類.Text = "問題の種類";
            this.toolTip1.SetToolTip(this.groupBox問題の種類, "リストボックスの表示を切り替えます。");
            // 
            // radioButton問題の種類4
            // 
            this.radioButton問題の種類4.AutoSize = true;
            this.radioButton問題の種類4.Location = new System.Drawing.Point(14, 103);
            this.radioButton問題の種類4.Name = "radioButton問題の種類4";
            this.radioButton問題の種類4.Size = new System.Drawing.Size(14, 13);
            this.radioButton問題の種類4.TabIndex = 4;
            this.radioButton問題の種類4.Tag = "4";
            this.radioButton問題の種類4.UseVisualStyleBackColor = true;
            this.radioButton問題の種類4.CheckedChanged += new System.EventHandler(this.radioButton問題の種類4_CheckedChanged);
            // 
            // radioButton問題の種類5
            // 
            this.radioButton問題の種類5.AutoSize = true;
            this.radioButton問題の種類5.Location = new System.Drawing.Point(14, 131);
            this.radioButton問題の種類5.Name = "radioButton問題の種類5";
            this.radioButton問題の種類5.Size = new System.Drawing.Size(14, 13);
            this.radioButton問題の種類5.TabIndex = 3;
            this.radioButton問題の種類5.Tag = "5";
            this.radioButton問題の種類5.UseVisualStyleBackColor = true;
            this.radioButton問題の種類5.CheckedChanged += new System.EventHandler(this.radioButton問題の種類5_CheckedChanged);
            // 
            // radioButton問題の種類3
            // 
            this.radioButton問題の種類3.AutoSize = true;
            this.radioButton問題の種類3.Location = new System.Drawing.Point(14, 75);
            this.radioButton問題の種類3.Name = "radioButton問題の種類3";
            this.radioButton問題の種類3.Size = new System.Drawing.Size(14, 13);
            this.radioButton問題の種類3.TabIndex = 2;
            this.radioButton問題の種類3.Tag = "3";
            this.radioButton問題の種類3.UseVisualStyleBackColor = true;
            this.radioButton問題の種類3.CheckedChanged += new System.EventHandler(this.radioButton問題の種類3_CheckedChanged);
            // 
            // radioButton問題の種類2
            // 
            this.radioButton問題の種類2.AutoSize = true;
            this.radioButton問題の種類2.Location = new System.Drawing.Point(14, 47);
            this.radioButton問題の種類2.Name = "radioButton問題の種類2";
            this.radioButton問題の種類2.Size = new System.Drawing.Size(14, 13);
            this.radioButton問題の種類2.TabIndex = 1;
            this.radioButton問題の種類2.Tag = "2";
            this.radioButton問題の種類2.UseVisualStyleBackColor = true;
            this.radioButton問題の種類2.CheckedChanged += new System.EventHandler(this.radioButton問題の種類2_CheckedChanged);
            // 
            // radioButton問題の種類1
            // 
            this.radioButton問題の種類1.AutoSize = true;
            this.radioButton問題の種類1.Checked = true;
            this.radioButton問題の種類1.Location = new System.Drawing.Point(14, 19);
            this.radioButton問題の種類1.Name = "radioButton問題の種類1";
            this.radioButton問題の種類1.Size = new System.Drawing.Size(14, 13);
            this.radioButton問題の種類1.TabIndex = 0;
            this.radioButton問題の種類1.TabStop = true;
            this.radioButton問題の種類1.Tag = "1";
            this.radioButton問題の種類1.UseVisualStyleBackColor = true;
            this.radioButton問題の種類1.CheckedChanged += new System.EventHandler(this.radioButton問題の種類1_CheckedChanged);
            // 
            // textBox_タイトル
            // 
            this.textBox_タイトル.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_タイトル.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBox_タイトル.Location = new System.Drawing.Point(412, 46);
            this.textBox_タイトル.Name = "textBox_タイトル";
            this.textBox_タイトル.Size = new System.Drawing.Size(240, 25);
            this.textBox_タイトル.TabIndex = 14;
            this.textBox_タイトル.TabStop = false;
            this.toolTip1.SetToolTip(this.textBox_タイトル, "プリントのタイトルを表示します。");
            // 
            // label_タイトル
            // 
            this.label_タイトル.AutoSize = true;
            this.label_タイトル.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_タイトル.Location = new System.Drawing.Point(354, 49);
            this.label_タイトル.Name = "label_タイトル";
            this.label_タイトル.Size = new System.Drawing.Size(56, 18);
            this.label_タイトル.TabIndex = 15;
            this.label_タイトル.Text = "タイトル";
            // 
            // label_コメント
            // 
            this.label_コメント.AutoSize = true;
            this.label_コメント.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_コメント.Location = new System.Drawing.Point(354, 77);
            this.label_コメント.Name = "label_コメント";
            this.label_コメント.Size = new System.Drawing.Size(56, 18);
            this.label_コメント.TabIndex = 16;
            this.label_コメント.Text = "コメント";
            // 
            // button_問題を追加
            // 
            this.button_問題を追加.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_問題を追加.Location = new System.Drawing.Point(357, 423);
            this.button_問題を追加.Name = "button_問題を追加";
            this.button_問題を追加.Size = new System.Drawing.Size(83, 23);
            this.button_問題を追加.TabIndex = 4;
            this.button_問題を追加.Text = "問題を追加";
            this.toolTip1.SetToolTip(this.button_問題を追加, "問題を行単位で生成し追加します。");
            this.button_問題を追加.UseVisualStyleBackColor = true;
            this.button_問題を追加.Click += new System.EventHandler(this.button_問題を追加_Click);
            // 
            // button_クリア
            // 
            this.button_クリア.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_クリア.Location = new System.Drawing.Point(457, 455);
            this.button_クリア.Name = "button_クリア";
            this.button_クリア.Size = new System.Drawing.Size(83, 23);
            this.button_クリア.TabIndex = 7;
            this.button_クリア.Text = "クリア";
            this.toolTip1.SetToolTip(this.button_クリア, "表示中の問題を削除します。");
            this.button_クリア.UseVisualStyleBackColor = true;
            this.button_クリア.Click += new System.EventHandler(this.button_クリア_Click);
            // 
            // textBox_現在の問題数
            // 
            this.textBox_現在の問題数.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_現在の問題数.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_現在の問題数.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBox_現在の問題数.Location = new System.Drawing.Point(357, 167);
            this.textBox_現在の問題数.Name = "textBox_現在の問題数";
            this.textBox_現在の問題数.ReadOnly = true;
            this.textBox_現在の問題数.Size = new System.Drawing.Size(34, 24);
            this.textBox_現在の問題数.TabIndex = 21;
            this.textBox_現在の問題数.TabStop = false;
            this.textBox_現在の問題数.Text = "0";
            this.textBox_現在の問題数.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.textBox_現在の問題数, "現在の問題数です。");
            // 
            // checkBox_解答
            // 
            this.checkBox_解答.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_解答.AutoSize = true;
            this.checkBox_解答.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_解答.Location = new System.Drawing.Point(657, 424);
            this.checkBox_解答.Name = "checkBox_解答";
            this.checkBox_解答.Size = new System.Drawing.Size(51, 22);
            this.checkBox_解答.TabIndex = 23;
            this.checkBox_解答.TabStop = false;
            this.checkBox_解答.Text = "解答";
            this.toolTip1.SetToolTip(this.checkBox_解答, "解答付きで出力します。");
            this.checkBox_解答.UseVisualStyleBackColor = true;
            this.checkBox_解答.CheckedChanged += new System.EventHandler(this.checkBox_解答_CheckedChanged);
            // 
            // button_取り消し
            // 
            this.button_取り消し.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_取り消し.Location = new System.Drawing.Point(457, 423);
            this.button_取り消し.Name = "button_取り消し";
            this.button_取り消し.Size = new System.Drawing.Size(83, 23);
            this.button_取り消し.TabIndex = 6;
            this.button_取り消し.Text = "取り消し";
            this.toolTip1.SetToolTip(this.button_取り消し, "最後に追加した問題を削除します。");
            this.button_取り消し.UseVisualStyleBackColor = true;
            this.button_取り消し.Click += new System.EventHandler(this.button_取り消し_Click);
            // 
            // button_再度作成
            // 
            this.button_再度作成.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_再度作成.Location = new System.Drawing.Point(559, 423);
            this.button_再度作成.Name = "button_再度作成";
            this.button_再度作成.Size = new System.Drawing.Size(83, 23);
            this.button_再度作成.TabIndex = 25;
            this.button_再度作成.Text = "再度生成";
            this.toolTip1.SetToolTip(this.button_再度作成, "現在の構成を維持したまま全ての問題を新しく生成します。");
            this.button_再度作成.UseVisualStyleBackColor = true;
            this.button_再度作成.Click += new System.EventHandler(this.button_再度作成_Click);
            // 
            // label_現在の問題数
            // 
            this.label_現在の問題数.AutoSize = true;
            this.label_現在の問題数.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_現在の問題数.Location = new System.Drawing.Point(392, 169);
            this.label_現在の問題数.Name = "label_現在の問題数";
            this.label_現在の問題数.Size = new System.Drawing.Size(80, 18);
            this.label_現在の問題数.TabIndex = 20;
            this.label_現在の問題数.Text = "現在の問題数";
            // 
            // listView_問題表示欄
            // 
            this.listView_問題表示欄.AllowDrop = true;
            this.listView_問題表示欄.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_問題表示欄.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_出力形式,
            this.columnHeader_問題,
            this.columnHeader_解});
            this.listView_問題表示欄.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView_問題表示欄.Location = new System.Drawing.Point(478, 106);
            this.listView_問題表示欄.MinimumSize = new System.Drawing.Size(275, 296);
            this.listView_問題表示欄.MultiSelect = false;
            this.listView_問題表示欄.Name = "listView_問題表示欄";
            this.listView_問題表示欄.Size = new System.Drawing.Size(275, 296);
            this.listView_問題表示欄.TabIndex = 22;
            this.listView_問題表示欄.TabStop = false;
            this.listView_問題表示欄.UseCompatibleStateImageBehavior = false;
            this.listView_問題表示欄.View = System.Windows.Forms.View.Details;
            this.listView_問題表示欄.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_問題表示欄_DragDrop);
            this.listView_問題表示欄.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView_問題表示欄_DragEnter);
            // 
            // columnHeader_出力形式
            // 
            this.columnHeader_出力形式.Text = "出力";
            // 
            // columnHeader_問題
            // 
            this.columnHeader_問題.Text = "問題";
            this.columnHeader_問題.Width = 141;
            // 
            // columnHeader_解
            // 
            this.columnHeader_解.Text = "解";
            this.columnHeader_解.Width = 1600;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.編集EtoolStripMenuItem1,
            this.ToolStripMenuItem表示,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(780, 26);
            this.menuStrip1.TabIndex = 24;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.開くOToolStripMenuItem,
            this.テンプレートを開くtoolStripMenuItem,
            this.toolStripSeparator,
            this.名前を付けて保存SToolStripMenuItem,
            this.テキスト出力toolStripMenuItem,
            this.toolStripSeparator1,
            this.印刷PToolStripMenuItem,
            this.印刷プレビューVToolStripMenuItem,
            this.toolStripSeparator2,
            this.終了XToolStripMenuItem});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            this.ファイルFToolStripMenuItem.ToolTipText = "解答をテキスト形式で保存します。";
            // 
            // 開くOToolStripMenuItem
            // 
            this.開くOToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("開くOToolStripMenuItem.Image")));
            this.開くOToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.開くOToolStripMenuItem.Name = "開くOToolStripMenuItem";
            this.開くOToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.開くOToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.開くOToolStripMenuItem.Text = "開く(&O)";
            this.開くOToolStripMenuItem.ToolTipText = ".mhr形式のファイルを開きます。";
            this.開くOToolStripMenuItem.Click += new System.EventHandler(this.開くOToolStripMenuItem_Click);
            // 
            // テンプレートを開くtoolStripMenuItem
            // 
            this.テンプレートを開くtoolStripMenuItem.Name = "テンプレートを開くtoolStripMenuItem";
            this.テンプレートを開くtoolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.テンプレートを開くtoolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.テンプレートを開くtoolStripMenuItem.Text = "テンプレートとして開く(&T)";
            this.テンプレートを開くtoolStripMenuItem.ToolTipText = ".mhr形式のファイルをテンプレートとして開きます。";
            this.テンプレートを開くtoolStripMenuItem.Click += new System.EventHandler(this.テンプレートを開くtoolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(270, 6);
            // 
            // 名前を付けて保存SToolStripMenuItem
            // 
            this.名前を付けて保存SToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("名前を付けて保存SToolStripMenuItem.Image")));
            this.名前を付けて保存SToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.名前を付けて保存SToolStripMenuItem.Name = "名前を付けて保存SToolStripMenuItem";
            this.名前を付けて保存SToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.名前を付けて保存SToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.名前を付けて保存SToolStripMenuItem.Text = "名前を付けて保存";
            this.名前を付けて保存SToolStripMenuItem.ToolTipText = ".mhr形式でファイルを保存します。";
            this.名前を付けて保存SToolStripMenuItem.Click += new System.EventHandler(this.名前を付けて保存SToolStripMenuItem_Click);
            // 
            // テキスト出力toolStripMenuItem
            // 
            this.テキスト出力toolStripMenuItem.Name = "テキスト出力toolStripMenuItem";
            this.テキスト出力toolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.テキスト出力toolStripMenuItem.Text = "テキスト出力";
            this.テキスト出力toolStripMenuItem.ToolTipText = "表示中の問題をtxt形式で保存します。";
            this.テキスト出力toolStripMenuItem.Click += new System.EventHandler(this.テキスト出力toolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(270, 6);
            // 
            // 印刷PToolStripMenuItem
            // 
            this.印刷PToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("印刷PToolStripMenuItem.Image")));
            this.印刷PToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.印刷PToolStripMenuItem.Name = "印刷PToolStripMenuItem";
            this.印刷PToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.印刷PToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.印刷PToolStripMenuItem.Text = "印刷(&P)";
            this.印刷PToolStripMenuItem.Click += new System.EventHandler(this.印刷PToolStripMenuItem_Click);
            // 
            // 印刷プレビューVToolStripMenuItem
            // 
            this.印刷プレビューVToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("印刷プレビューVToolStripMenuItem.Image")));
            this.印刷プレビューVToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.印刷プレビューVToolStripMenuItem.Name = "印刷プレビューVToolStripMenuItem";
            this.印刷プレビューVToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P)));
            this.印刷プレビューVToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.印刷プレビューVToolStripMenuItem.Text = "印刷プレビュー(&P)";
            this.印刷プレビューVToolStripMenuItem.Click += new System.EventHandler(this.印刷プレビューVToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(270, 6);
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Image = global::BrabeZa.Properties.Resources.cross;
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            this.終了XToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.終了XToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.終了XToolStripMenuItem.Text = "終了(&X)";
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
            // 
            // 編集EtoolStripMenuItem1
            // 
            this.編集EtoolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.取り消しEToolStripMenuItem,
            this.再度問題を作成RtoolStripMenuItem,
            this.クリアToolStripMenuItem});
            this.編集EtoolStripMenuItem1.Name = "編集EtoolStripMenuItem1";
            this.編集EtoolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.編集EtoolStripMenuItem1.Size = new System.Drawing.Size(61, 22);
            this.編集EtoolStripMenuItem1.Text = "編集(&E)";
            // 
            // 取り消しEToolStripMenuItem
            // 
            this.取り消しEToolStripMenuItem.Name = "取り消しEToolStripMenuItem";
            this.取り消しEToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.取り消しEToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.取り消しEToolStripMenuItem.Text = "取り消し(&E)";
            this.取り消しEToolStripMenuItem.ToolTipText = "最後に生成された問題を取り消します。";
            this.取り消しEToolStripMenuItem.Click += new System.EventHandler(this.取り消しEToolStripMenuItem_Click);
            // 
            // 再度問題を作成RtoolStripMenuItem
            // 
            this.再度問題を作成RtoolStripMenuItem.Name = "再度問題を作成RtoolStripMenuItem";
            this.再度問題を作成RtoolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.再度問題を作成RtoolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.再度問題を作成RtoolStripMenuItem.Text = "再度問題を生成(&R)";
            this.再度問題を作成RtoolStripMenuItem.ToolTipText = "現在の構成を維持したまま全ての問題を新しく生成します。";
            this.再度問題を作成RtoolStripMenuItem.Click += new System.EventHandler(this.再度問題を作成RtoolStripMenuItem_Click);
            // 
            // クリアToolStripMenuItem
            // 
            this.クリアToolStripMenuItem.Name = "クリアToolStripMenuItem";
            this.クリアToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.X)));
            this.クリアToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.クリアToolStripMenuItem.Text = "クリア(&X)";
            this.クリアToolStripMenuItem.ToolTipText = "リスト内の問題を消去します。";
            this.クリアToolStripMenuItem.Click += new System.EventHandler(this.クリアToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem表示
            // 
            this.ToolStripMenuItem表示.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemコメントを表示,
            this.toolStripMenuItem1});
            this.ToolStripMenuItem表示.Name = "ToolStripMenuItem表示";
            this.ToolStripMenuItem表示.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V)));
            this.ToolStripMenuItem表示.Size = new System.Drawing.Size(62, 22);
            this.ToolStripMenuItem表示.Text = "表示(&V)";
            // 
            // ToolStripMenuItemコメントを表示
            // 
            this.ToolStripMenuItemコメントを表示.Checked = true;
            this.ToolStripMenuItemコメントを表示.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItemコメントを表示.Name = "ToolStripMenuItemコメントを表示";
            this.ToolStripMenuItemコメントを表示.Size = new System.Drawing.Size(172, 22);
            this.ToolStripMenuItemコメントを表示.Text = "コメントを表示";
            this.ToolStripMenuItemコメントを表示.Click += new System.EventHandler(this.ToolStripMenuItemコメントを表示_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.自動ToolStripMenuItem,
            this.toolStripMenuItem125,
            this.toolStripMenuItem100,
            this.toolStripMenuItem75});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem1.Text = "プレビューサイズ";
            // 
            // 自動ToolStripMenuItem
            // 
            this.自動ToolStripMenuItem.Checked = global::BrabeZa.Properties.Settings.Default.MyPreviewSizeAutoChecked;
            this.自動ToolStripMenuItem.Name = "自動ToolStripMenuItem";
            this.自動ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.自動ToolStripMenuItem.Text = "自動";
            this.自動ToolStripMenuItem.Click += new System.EventHandler(this.自動ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem125
            // 
            this.toolStripMenuItem125.Checked = global::BrabeZa.Properties.Settings.Default.MyPreviewSize125Checked;
            this.toolStripMenuItem125.Name = "toolStripMenuItem125";
            this.toolStripMenuItem125.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem125.Text = "１２５％";
            this.toolStripMenuItem125.Click += new System.EventHandler(this.toolStripMenuItem150_Click);
            // 
            // toolStripMenuItem100
            // 
            this.toolStripMenuItem100.Checked = global::BrabeZa.Properties.Settings.Default.MyPreviewSize100Checked;
            this.toolStripMenuItem100.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem100.Name = "toolStripMenuItem100";
            this.toolStripMenuItem100.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem100.Text = "１００％";
            this.toolStripMenuItem100.Click += new System.EventHandler(this.toolStripMenuItem100_Click);
            // 
            // toolStripMenuItem75
            // 
            this.toolStripMenuItem75.Checked = global::BrabeZa.Properties.Settings.Default.MyPreviewSize75Checked;
            this.toolStripMenuItem75.Name = "toolStripMenuItem75";
            this.toolStripMenuItem75.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem75.Text = "７５％";
            this.toolStripMenuItem75.Click += new System.EventHandler(this.toolStripMenuItem75_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.ヘルプF1ToolStripMenuItem,
            this.バージョン情報AToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(187, 6);
            // 
            // ヘルプF1ToolStripMenuItem
            // 
            this.ヘルプF1ToolStripMenuItem.Image = global::BrabeZa.Properties.Resources.help;
            this.ヘルプF1ToolStripMenuItem.Name = "ヘルプF1ToolStripMenuItem";
            this.ヘルプF1ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.ヘルプF1ToolStripMenuItem.Text = "ヘルプ(F1)";
            this.ヘルプF1ToolStripMenuItem.Click += new System.EventHandler(this.ヘルプF1ToolStripMenuItem_Click);
            // 
            // バージョン情報AToolStripMenuItem
            // 
            this.バージョン情報AToolStripMenuItem.Image = global::BrabeZa.Properties.Resources.information;
            this.バージョン情報AToolStripMenuItem.Name = "バージョン情報AToolStripMenuItem";
            this.バージョン情報AToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.バージョン情報AToolStripMenuItem.Text = "バージョン情報(&A)...";
            this.バージョン情報AToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報AToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = global::BrabeZa.Properties.Settings.Default.MainFormMyClientSize;
            this.Controls.Add(this.button_再度作成);
            this.Controls.Add(this.button_取り消し);
            this.Controls.Add(this.checkBox_解答);
            this.Controls.Add(this.listView_問題表示欄);
            this.Controls.Add(this.textBox_現在の問題数);
            this.Controls.Add(this.label_現在の問題数);
            this.Controls.Add(this.button_クリア);
            this.Controls.Add(this.button_問題を追加);
            this.Controls.Add(this.label_コメント);
            this.Controls.Add(this.label_タイトル);
            this.Controls.Add(this.textBox_タイトル);
            this.Controls.Add(this.groupBox問題の種類);
            this.Controls.Add(this.textBox_コメント);
            this.Controls.Add(this.listBox_問題の種類欄);
            this.Controls.Add(this.label_問題の行数);
            this.Controls.Add(this.domainUpDown_作成する行数);
            this.Controls.Add(this.groupBox_出力形式);
            this.Controls.Add(this.tabControl_Main);
            this.Controls.Add(this.印刷ボタン);
            this.Controls.Add(this.印刷プレビューボタン);
            this.Controls.Add(this.button_一括作成);
            this.Controls.Add(this.menuStrip1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::BrabeZa.Properties.Settings.Default, "MainFormMyLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::BrabeZa.Properties.Settings.Default, "MainFormMyClientSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::BrabeZa.Properties.Settings.Default.MainFormMyLocation;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximumSize = new System.Drawing.Size(1680, 540);
            this.MinimumSize = new System.Drawing.Size(796, 540);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "まひろのプリント";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.groupBox_出力形式.ResumeLayout(false);
            this.groupBox_出力形式.PerformLayout();
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage1年生.ResumeLayout(false);
            this.tabControl1年生.ResumeLayout(false);
            this.tabPage2年生.ResumeLayout(false);
            this.tabControl2年生.ResumeLayout(false);
            this.tabPage3年生.ResumeLayout(false);
            this.tabControl3年生.ResumeLayout(false);
            this.tabPage4年生.ResumeLayout(false);
            this.tabControl4年生.ResumeLayout(false);
            this.tabPage5年生.ResumeLayout(false);
            this.tabControl5年生.ResumeLayout(false);
            this.tabPage6年生.ResumeLayout(false);
            this.tabControl6年生.ResumeLayout(false);
            this.tabPageその他.ResumeLayout(false);
            this.tabControlその他.ResumeLayout(false);
            this.groupBox問題の種類.ResumeLayout(false);
            this.groupBox問題の種類.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_出力形式;
        private System.Windows.Forms.Button button_一括作成;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Button 印刷プレビューボタン;
        private System.Windows.Forms.Button 印刷ボタン;
        private System.Windows.Forms.TabControl tabControl_Main;
        private System.Windows.Forms.TabPage tabPage1年生;
        private System.Windows.Forms.TabPage tabPage2年生;
        private System.Windows.Forms.RadioButton radioButton_筆算;
        private System.Windows.Forms.RadioButton radioButton_穴埋め算;
        private System.Windows.Forms.RadioButton radioButton_式と枠;
        private System.Windows.Forms.DomainUpDown domainUpDown_作成する行数;
        private System.Windows.Forms.Label label_問題の行数;
        private System.Windows.Forms.TabPage tabPage3年生;
        private System.Windows.Forms.TabPage tabPage4年生;
        private System.Windows.Forms.TabPage tabPage5年生;
        private System.Windows.Forms.TabPage tabPage6年生;
        private System.Windows.Forms.TabControl tabControl1年生;
        private System.Windows.Forms.TabPage tabPage1年生のたし算;
        private System.Windows.Forms.TabPage tabPage1年生のひき算;
        private System.Windows.Forms.TabPage tabPage1年生の数と計算;
        private System.Windows.Forms.ListBox listBox_問題の種類欄;
        private System.Windows.Forms.TextBox textBox_コメント;
        private System.Windows.Forms.TabControl tabControl2年生;
        private System.Windows.Forms.TabPage tabPage2年生のたし算;
        private System.Windows.Forms.TabPage tabPage2年生のひき算;
        private System.Windows.Forms.TabPage tabPage2年生のかけ算;
        private System.Windows.Forms.GroupBox groupBox問題の種類;
        private System.Windows.Forms.RadioButton radioButton問題の種類4;
        private System.Windows.Forms.RadioButton radioButton問題の種類5;
        private System.Windows.Forms.RadioButton radioButton問題の種類3;
        private System.Windows.Forms.RadioButton radioButton問題の種類2;
        private System.Windows.Forms.RadioButton radioButton問題の種類1;
        private System.Windows.Forms.TabControl tabControl3年生;
        private System.Windows.Forms.TabPage tabPage3年生の整数のたし算とひき算;
        private System.Windows.Forms.TabPage tabPage3年生の整数のかけ算;
        private System.Windows.Forms.TabControl tabControl4年生;
        private System.Windows.Forms.TabPage tabPage4年生の整数のかけ算とわり算;
        private System.Windows.Forms.TabPage tabPage4年生の小数と分数;
        private System.Windows.Forms.TabPage tabPage4年生の応用問題;
        private System.Windows.Forms.TabControl tabControl5年生;
        private System.Windows.Forms.TabPage tabPage5年生の小数の計算;
        private System.Windows.Forms.TabPage tabPage5年生の分数の計算;
        private System.Windows.Forms.TabControl tabControl6年生;
        private System.Windows.Forms.TabPage tabPage6年生の分数;
        private System.Windows.Forms.TabPage tabPage3年生の整数のわり算;
        private System.Windows.Forms.TextBox textBox_タイトル;
        private System.Windows.Forms.Label label_タイトル;
        private System.Windows.Forms.Label label_コメント;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button button_問題を追加;
        private System.Windows.Forms.Button button_クリア;
        private System.Windows.Forms.Label label_現在の問題数;
        private System.Windows.Forms.TextBox textBox_現在の問題数;
        private System.Windows.Forms.ListView listView_問題表示欄;
        private System.Windows.Forms.ColumnHeader columnHeader_出力形式;
        private System.Windows.Forms.ColumnHeader columnHeader_問題;
        private System.Windows.Forms.ColumnHeader columnHeader_解;
        private System.Windows.Forms.CheckBox checkBox_解答;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 開くOToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem 名前を付けて保存SToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 印刷PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 印刷プレビューVToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem表示;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemコメントを表示;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報AToolStripMenuItem;
        private System.Windows.Forms.Button button_取り消し;
        private System.Windows.Forms.RadioButton radioButton_式;
        private System.Windows.Forms.TabPage tabPage5年生の数と計算;
        private System.Windows.Forms.TabPage tabPage4年生の数と計算;
        private System.Windows.Forms.TabPage tabPage2年生の量と測定1;
        private System.Windows.Forms.TabPage tabPage3年生の量と測定;
        private System.Windows.Forms.TabPage tabPage4年生の量と測定;
        private System.Windows.Forms.TabPage tabPage5年生の量と測定;
        private System.Windows.Forms.TabPage tabPage6年生の量と測定;
        private System.Windows.Forms.TabPage tabPage5年生の数量関係;
        private System.Windows.Forms.TabPage tabPage6年生の数量関係;
        private System.Windows.Forms.TabPage tabPageその他;
        private System.Windows.Forms.TabPage tabPage1年生の量と測定;
        private System.Windows.Forms.TabPage tabPage4年生の数量関係;
        private System.Windows.Forms.TabPage tabPage3年生の数と計算;
        private System.Windows.Forms.TabPage tabPage2年生の量と測定2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 編集EtoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 取り消しEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 再度問題を作成RtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem テンプレートを開くtoolStripMenuItem;
        private System.Windows.Forms.Button button_再度作成;
        private System.Windows.Forms.ToolStripMenuItem テキスト出力toolStripMenuItem;
        private System.Windows.Forms.TabControl tabControlその他;
        private System.Windows.Forms.TabPage tabPage用紙1;
        private System.Windows.Forms.TabPage tabPage2年生の数と計算;
        private System.Windows.Forms.TabPage tabPage3年生の応用問題;
        private System.Windows.Forms.TabPage tabPage5年生の応用問題;
        private System.Windows.Forms.TabPage tabPage6年生の応用問題;
        private System.Windows.Forms.ToolStripMenuItem ヘルプF1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem クリアToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage用紙2;
        private System.Windows.Forms.TabPage tabPage用紙3;
        private System.Windows.Forms.TabPage tabPage用紙4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 自動ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem125;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem100;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem75;
    }
}
