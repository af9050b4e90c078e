/*
 * Sets up the main worksheet form's state and carries the user's last screen choices from one run
 * to the next through Properties.Settings.Default. The constructors build the designer controls,
 * then fill default state: expression-and-box output, A4 portrait paper and colour printing. Load
 * fills the row-count picker from PrintMediator, removes three tab pages, and restores the saved
 * tab, radio button, comment flag and preview-size choices. Shown then opens a file passed in at
 * start-up. Closing writes those choices back and saves them. The four preview-size menu items
 * behave as a single-choice group, and each item's check is mirrored in its own settings flag.
 */
using Norvono.Library;
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;

namespace BrabeZa {
    public partial class MainForm : Form {
        #region フィールド

        private string str問題の作成条件 = string.Empty;
        /// <summary>
        /// Set only by the constructor that takes a path; Form1_Shown opens it when it is neither
        /// null nor empty.
        /// </summary>
        private string dropFilePath;
        private List<RadioButton> mListRadioButtons = new List<RadioButton>();
        //class
        private PrintMediator iPrintMediator;
        /// <summary>
        /// Starts as grade 1 addition with radio button 1; its Currentラジオボタン is what
        /// SavePropertiesBeforeClosing stores as radioButtonSelectIndex.
        /// </summary>
        private ApplicationStatePackage AppState = new ApplicationStatePackage(EN学年.学年１, "整数のたし算", 1, EN問題作成用のジェネレータの種類.Generator整数のたし算);
        private EN問題の出力形式 i問題の出力形式;
        private En用紙タイプ i用紙タイプ;
        private bool iColor印刷;
        /// <summary>
        /// Built in setField from i用紙タイプ and iColor印刷, so those two must already hold their values
        /// when it is created.
        /// </summary>
        private 用紙 i印刷用紙;
        private int i作成する問題の行数;
        /// <summary>
        /// Empty until Form1_Load calls SetListPreviewSizeMenuItem; before that,
        /// CheckOffPreviewSize clears only the settings flags and no menu checks.
        /// </summary>
        private List<ToolStripMenuItem> mListPreviewSize = new List<ToolStripMenuItem>();
        private Color[] listBoxFontColor={Color.Black,Color.Red,Color.Blue};

        private Brush[] listBoxBackColor = {
                                               Brushes.Aquamarine,
                                               Brushes.SpringGreen,
                                               Brushes.GreenYellow,
                                               Brushes.LightPink,
                                               Brushes.LavenderBlush,
                                               Brushes.Red,
                                               Brushes.Silver
                                           };
        /// <summary>
        /// Read from settings in LoadSavedProperties and written back to settings in
        /// SavePropertiesBeforeClosing.
        /// </summary>
        private Size mLastPreviewDialogSize;
        private Point mLastPreviewDialogLocation;
        #endregion


        #region コンストラクタ
        /// <summary>
        /// Used when no file is given, so Form1_Shown opens nothing.
        /// </summary>
        public MainForm() {
            InitializeComponent();
            setField();
        }

        /// <summary>
        /// Keeps the path for Form1_Shown instead of opening it here, so it is opened only after
        /// Load has restored the saved settings.
        /// </summary>
        public MainForm(string filePath) {
            InitializeComponent();
            this.dropFilePath = filePath;
            setField();
        }

        /// <summary>
        /// Runs after InitializeComponent, so the title set here replaces the designer's Text.
        /// </summary>
        private void setField() {
            Text = Program.APP_TITTLE;
            iPrintMediator = new PrintMediator();
            i問題の出力形式 = EN問題の出力形式.式と枠;
            i用紙タイプ = En用紙タイプ.A4縦;
            iColor印刷 = true;
            i印刷用紙 = new 用紙(i用紙タイプ, iColor印刷);
        }
        #endregion


        #region フォームイベントメソッド群
        //Form-Loadイベントメソッド
        private void Form1_Load(object sender, EventArgs e) {
            setListBoxColorSetting();
            // Must run before LoadSavedProperties, whose last step sets
            // domainUpDown_作成する行数.SelectedIndex; DomainUpDown rejects an index at or past its item
            // count.
            PrintMediator.Get作成する行数の数字群.Foreach(_count => domainUpDown_作成する行数.Items.Add(_count));
            //プレビューサイズのメニュー項目リストにメニューを登録する
            SetListPreviewSizeMenuItem();

            //現在整備中のためTabの表示を削除
            tabControl3年生.Controls.Remove(tabPage3年生の応用問題);
            // After these removals only 用紙1 and 用紙2 remain on the その他 tab, which is why the
            // restore switch for that tab knows only two cases.
            tabControlその他.Controls.Remove(tabPage用紙3);
            tabControlその他.Controls.Remove(tabPage用紙4);
            //保存した設定を読み込む
            LoadSavedProperties();
        }

        /// <summary>
        /// Shown is raised after Load, so a file given at start-up is opened on top of the restored
        /// tab and option state.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e) {
            if (//ダブルクリックで起動した場合のみTRUE
                !string.IsNullOrEmpty(dropFilePath))
            {
                OpenDropFile(dropFilePath);
            }
        }

        /// <summary>
        /// Every exit through this form, including the 終了 menu item, saves the current choices
        /// here.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            //現在の設定状態を保存する
            SavePropertiesBeforeClosing();
        }

        /// <summary>
        /// The list order is auto, 125%, 100%, 75%; CheckOffPreviewSize walks it to clear every
        /// check.
        /// </summary>
        private void SetListPreviewSizeMenuItem() {
            mListPreviewSize.Add(自動ToolStripMenuItem);
            mListPreviewSize.Add(toolStripMenuItem125);
            mListPreviewSize.Add(toolStripMenuItem100);
            mListPreviewSize.Add(toolStripMenuItem75);
        }

        /// <summary>
        /// Clears both the menu checks and the four matching settings flags; each click handler
        /// then sets exactly one item and its flag again.
        /// </summary>
        private void CheckOffPreviewSize() {
            //プレビューサイズのメニュー項目リストすべてのチェックマークを消す
            if (mListPreviewSize.Any()) {
                foreach (var menu in mListPreviewSize) {
                    if (menu.Checked) {
                        menu.Checked = false;
                    }
                }
            }
            // The flags are cleared here as well because SavePropertiesBeforeClosing and the next
            // LoadSavedProperties use them to restore the checks.
            Properties.Settings.Default.MyPreviewSizeAutoChecked = false;
            Properties.Settings.Default.MyPreviewSize125Checked = false;
            Properties.Settings.Default.MyPreviewSize100Checked = false;
            Properties.Settings.Default.MyPreviewSize75Checked = false;
        }

        /// <summary>
        /// Clicking the item that is already checked does nothing, so clicking cannot leave the
        /// group with no item checked.
        /// </summary>
        private void 自動ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!自動ToolStripMenuItem.Checked) {
                CheckOffPreviewSize();
                自動ToolStripMenuItem.Checked = true;
                Properties.Settings.Default.MyPreviewSizeAutoChecked = true;
            }
        }

        /// <summary>
        /// Wired in the designer to the 125% item, and it sets the 125% item and flag.
        /// </summary>
        private void toolStripMenuItem150_Click(object sender, EventArgs e) {
            if (!toolStripMenuItem125.Checked) {
                CheckOffPreviewSize();
                toolStripMenuItem125.Checked = true; 
                Properties.Settings.Default.MyPreviewSize125Checked = true;
            }
        }

        private void toolStripMenuItem100_Click(object sender, EventArgs e) {
            if (!toolStripMenuItem100.Checked) {
                CheckOffPreviewSize();
                toolStripMenuItem100.Checked = true;
                Properties.Settings.Default.MyPreviewSize100Checked = true;
            }
        }

        private void toolStripMenuItem75_Click(object sender, EventArgs e) {
            if (!toolStripMenuItem75.Checked) {
                CheckOffPreviewSize();
                toolStripMenuItem75.Checked = true;
                Properties.Settings.Default.MyPreviewSize75Checked = true;
            }
        }

        //保存した設定を読み込む
        private void LoadSavedProperties() {
            int _selectedIndexMainTabControl = 0;
            int _selectedIndexTabControl = 0;
            int _selectedIndexRadioButton = 0;
            int _selectedIndexDomainUpDown = 3;
            bool bToolStripMenuItemコメントの有無 = true;

            //ListBox_questionPanel
            listView_問題表示欄.Size = Properties.Settings.Default.ListBoxMySize;
            // Each value read here replaces the starting value given above.
            _selectedIndexMainTabControl = Properties.Settings.Default.tabControlMainSelectIndex;
            _selectedIndexTabControl = Properties.Settings.Default.tabControlSelectIndex;
            _selectedIndexRadioButton = Properties.Settings.Default.radioButtonSelectIndex;
            _selectedIndexDomainUpDown= Properties.Settings.Default.domainUpDownSelectedIndex;
            bToolStripMenuItemコメントの有無 = Properties.Settings.Default.bToolStripMenuItemコメントの有無;
            // Main-tab index 0 through 6 selects grade 1 through 6, then その他. Zero and any unknown
            // value fall through to grade 1.
            switch (_selectedIndexMainTabControl) {
                case 0:
                default:
                    //Tab１年生
                    tabControl_Main.SelectTab(tabPage1年生);
                    // Sub-tab numbers follow the order in which the designer added the pages. For
                    // example, a saved 3 selects 量と測定, and 0 or any unknown value selects たし算.
                    switch (_selectedIndexTabControl) {
                        case 1:
                            tabControl1年生.SelectTab(tabPage1年生のひき算);
                            break;
                        case 2:
                            tabControl1年生.SelectTab(tabPage1年生の数と計算);
                            break;
                        case 3:
                            tabControl1年生.SelectTab(tabPage1年生の量と測定);
                            break;
                        default:
                            tabControl1年生.SelectTab(tabPage1年生のたし算);
                            break;
                    }
                    // Called directly, with null sender and args, so the problem list is refreshed
                    // even when SelectTab changed nothing and so raised no SelectedIndexChanged.
                    tabControl1年生_SelectedIndexChanged(null, null);
                    break;
                case 1:
                    //Tab２年生
                    tabControl_Main.SelectTab(tabPage2年生);
                    // For example, main 1 and sub 4 restores 量と測定1. Positions 0 to 5 run たし算, ひき算,
                    // かけ算, 数と計算, 量と測定1, 量と測定2.
                    switch (_selectedIndexTabControl) {
                        case 1:
                            tabControl2年生.SelectTab(tabPage2年生のひき算);
                            break;
                        case 2:
                            tabControl2年生.SelectTab(tabPage2年生のかけ算);
                            break;
                        case 3:
                            tabControl2年生.SelectTab(tabPage2年生の数と計算);
                            break;
                        case 4:
                            tabControl2年生.SelectTab(tabPage2年生の量と測定1);
                            break;
                        case 5:
                            tabControl2年生.SelectTab(tabPage2年生の量と測定2);
                            break;
                        default:
                            tabControl2年生.SelectTab(tabPage2年生のたし算);
                            break;
                    }
                    tabControl2年生_SelectedIndexChanged(null, null);
                    break;
                case 2:
                    //Tab３年生
                    tabControl_Main.SelectTab(tabPage3年生);
                    // Here 0 or any unknown value restores ＋－, and 1 through 5 follow the order of
                    // Controls.Add.
                    switch (_selectedIndexTabControl) {
                        case 1:
                            tabControl3年生.SelectTab(tabPage3年生の整数のかけ算);
                            break;
                        case 2:
                            tabControl3年生.SelectTab(tabPage3年生の整数のわり算);
                            break;
                        case 3:
                            tabControl3年生.SelectTab(tabPage3年生の数と計算);
                            break;
                        case 4:
                            tabControl3年生.SelectTab(tabPage3年生の量と測定);
                            break;
                        case 5:
                            tabControl3年生.SelectTab(tabPage3年生の応用問題);
                            break;
                        default:
                            tabControl3年生.SelectTab(tabPage3年生の整数のたし算とひき算);
                            break;
                    }
                    tabControl3年生_SelectedIndexChanged(null, null);
                    break;
                case 3:
                    //Tab４年生
                    tabControl_Main.SelectTab(tabPage4年生);
                    switch (_selectedIndexTabControl) {
                        case 1:
                            tabControl4年生.SelectTab(tabPage4年生の小数と分数);
                            break;
                        case 2:
                            tabControl4年生.SelectTab(tabPage4年生の数と計算);
                            break;
                        case 3:
                            tabControl4年生.SelectTab(tabPage4年生の量と測定);
                            break;
                        case 4:
                            tabControl4年生.SelectTab(tabPage4年生の数量関係);
                            break;
                        case 5:
                            tabControl4年生.SelectTab(tabPage4年生の応用問題);
                            break;
                        default:
                            tabControl4年生.SelectTab(tabPage4年生の整数のかけ算とわり算);
                            break;
                    }
                    tabControl4年生_SelectedIndexChanged(null, null);
                    break;
                case 4:
                    //Tab５年生
                    tabControl_Main.SelectTab(tabPage5年生);
                    // The designer adds 分数 before 小数, so 分数 is position 0 and default, and 小数 is
                    // 1.
                    switch (_selectedIndexTabControl) {
                        case 1:
                            tabControl5年生.SelectTab(tabPage5年生の小数の計算);
                            break;
                        case 2:
                            tabControl5年生.SelectTab(tabPage5年生の数と計算);
                            break;
                        case 3:
                            tabControl5年生.SelectTab(tabPage5年生の量と測定);
                            break;
                        case 4:
                            tabControl5年生.SelectTab(tabPage5年生の数量関係);
                            break;
                        case 5:
                            tabControl5年生.SelectTab(tabPage5年生の応用問題);
                            break;
                        default:
                            tabControl5年生.SelectTab(tabPage5年生の分数の計算);
                            break;
                    }
                    tabControl5年生_SelectedIndexChanged(null, null);
                    break;
                case 5:
                    //Tab６年生
                    tabControl_Main.SelectTab(tabPage6年生);
                    // Grade 6 has four pages: 分数 is the default, and 1 to 3 select 量と測定, 数量関係,
                    // 文章題.
                    switch (_selectedIndexTabControl) {
                        case 1:
                            tabControl6年生.SelectTab(tabPage6年生の量と測定);
                            break;
                        case 2:
                            tabControl6年生.SelectTab(tabPage6年生の数量関係);
                            break;
                        case 3:
                            tabControl6年生.SelectTab(tabPage6年生の応用問題);
                            break;
                        default:
                            tabControl6年生.SelectTab(tabPage6年生の分数);
                            break;
                    }
                    tabControl6年生_SelectedIndexChanged(null, null);
                    break;
                case 6:
                    //Tabその他
                    tabControl_Main.SelectTab(tabPageその他);
                    // A saved 1 selects 用紙2; every other value, including 2 or 3 from before the
                    // removals in Load, shows 用紙1.
                    switch (_selectedIndexTabControl) {
                        case 1:
                            tabControlその他.SelectTab(tabPage用紙2);
                            break;
                        default:
                            tabControlその他.SelectTab(tabPage用紙1);
                            break;
                    }
                    tabControlその他_SelectedIndexChanged(null, null);
                    break;
            }

            //radiobutton
            switch (_selectedIndexRadioButton) {
                case 1:
                default:
                    radioButton問題の種類1.Checked = true;
                    break;
                case 2:
                    radioButton問題の種類2.Checked = true;
                    break;
                case 3:
                    radioButton問題の種類3.Checked = true;
                    break;
                case 4:
                    radioButton問題の種類4.Checked = true;
                    break;
                case 5:
                    radioButton問題の種類5.Checked = true;
                    break;
            }
            // When PrintMediator already holds problems, the menu check follows the mediator's own
            // comment flag. Otherwise the saved setting drives both the menu and the mediator, so
            // the two agree.
            if (0 < iPrintMediator.Count) {
                //問題が読み込まれている場合はPreferenceに依存して表示
                if (iPrintMediator.Isコメント表示の有無) {
                    ToolStripMenuItemコメントを表示.CheckState = CheckState.Checked;
                } else {
                    ToolStripMenuItemコメントを表示.CheckState = CheckState.Unchecked;
                }
            } else {
                if (bToolStripMenuItemコメントの有無) {
                    ToolStripMenuItemコメントを表示.CheckState = CheckState.Checked;
                    iPrintMediator.Isコメント表示の有無 = true;
                } else {
                    ToolStripMenuItemコメントを表示.CheckState = CheckState.Unchecked;
                    iPrintMediator.Isコメント表示の有無 = false;
                }
            }
            // Held in fields and written back at close through SavePropertiesBeforeClosing.
            mLastPreviewDialogLocation = Properties.Settings.Default.MyPreviewDialogLocation;
            mLastPreviewDialogSize = Properties.Settings.Default.MyPreviewDialogSize;
            // Restores all four checks from their flags as they were last saved.
            自動ToolStripMenuItem.Checked = Properties.Settings.Default.MyPreviewSizeAutoChecked;
            toolStripMenuItem125.Checked = Properties.Settings.Default.MyPreviewSize125Checked;
            toolStripMenuItem100.Checked = Properties.Settings.Default.MyPreviewSize100Checked;
            toolStripMenuItem75.Checked = Properties.Settings.Default.MyPreviewSize75Checked;
            // Done last, after Load has filled the items; the saved index must fall within that
            // item list.
            domainUpDown_作成する行数.SelectedIndex = _selectedIndexDomainUpDown;
        }

        /// <summary>
        /// Writes the current tab, option, comment, preview and size state to settings, then calls
        /// Save once at the end.
        /// </summary>
        private void SavePropertiesBeforeClosing() {
            //現在のタブの状態を記録しておく
            switch (tabControl_Main.SelectedIndex) {
                // The saved sub-tab index is read from whichever grade control the main tab is
                // currently showing. Zero, a value of -1 with no selection, or any unknown value
                // reads grade 1's control.
                case 0:
                default:
                    Properties.Settings.Default.tabControlSelectIndex = tabControl1年生.SelectedIndex;
                    break;
                case 1:
                    Properties.Settings.Default.tabControlSelectIndex = tabControl2年生.SelectedIndex;
                    break;
                case 2:
                    Properties.Settings.Default.tabControlSelectIndex = tabControl3年生.SelectedIndex;
                    break;
                case 3:
                    Properties.Settings.Default.tabControlSelectIndex = tabControl4年生.SelectedIndex;
                    break;
                case 4:
                    Properties.Settings.Default.tabControlSelectIndex = tabControl5年生.SelectedIndex;
                    break;
                case 5:
                    Properties.Settings.Default.tabControlSelectIndex = tabControl6年生.SelectedIndex;
                    break;
                case 6:
                    Properties.Settings.Default.tabControlSelectIndex = tabControlその他.SelectedIndex;
                    break;
            }

            //現在のメインタブ(1年生、2年生、その他)を記録しておく
            Properties.Settings.Default.tabControlMainSelectIndex = tabControl_Main.SelectedIndex;
            //現在のラジオボタンの状態を記録しておく
            Properties.Settings.Default.radioButtonSelectIndex = AppState.Currentラジオボタン;
            //現在の作成する行数を記録しておく
            Properties.Settings.Default.domainUpDownSelectedIndex=domainUpDown_作成する行数.SelectedIndex;
            //コメント表示の有無を記録する
            Properties.Settings.Default.bToolStripMenuItemコメントの有無 = ToolStripMenuItemコメントを表示.CheckState == CheckState.Checked;

            // Whatever these fields hold at close is what LoadSavedProperties restores on the next
            // start.
            Properties.Settings.Default.MyPreviewDialogLocation = mLastPreviewDialogLocation;
            Properties.Settings.Default.MyPreviewDialogSize = mLastPreviewDialogSize;

            //プレビューサイズのメニュー項目の状態をpreferenceに記録する
            Properties.Settings.Default.MyPreviewSizeAutoChecked = 自動ToolStripMenuItem.Checked;
            // Saving all four checks lets the next start restore the same one item through
            // LoadSavedProperties.
            Properties.Settings.Default.MyPreviewSize125Checked = toolStripMenuItem125.Checked;
            Properties.Settings.Default.MyPreviewSize100Checked = toolStripMenuItem100.Checked;
            Properties.Settings.Default.MyPreviewSize75Checked = toolStripMenuItem75.Checked;

            //ListBox_questionPanelのSizeを保存
            Properties.Settings.Default.ListBoxMySize = listView_問題表示欄.Size;
            // Also bound to this setting in the designer. The form's Location and ClientSize are
            // read from settings when the form is built.
            Properties.Settings.Default.MainFormMyClientSize = ClientSize;
            //位置がpreferenceに依存せず初期起動時の位置からListBox_questionPanelのSizeが変更された時、左上端にずれるのを防ぐ
            Point mLocation = Properties.Settings.Default.MainFormMyLocation;
            // The location is reset only when both coordinates are negative. For example, (-8, -8)
            // becomes (0, 0), while (-8, 100) is kept as it is.
            if (mLocation.X < 0) {
                if (Properties.Settings.Default.MainFormMyLocation.Y < 0) {
                    //画面の左上に設定する
                    Properties.Settings.Default.MainFormMyLocation = new Point(0, 0);
                }
            }
            //変更値を保存
            Properties.Settings.Default.Save();
        }
        #endregion
    }
}
