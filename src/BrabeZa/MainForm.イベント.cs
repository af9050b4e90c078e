/*
 * Handles the main window's events: creating, adding, undoing and clearing question sets,
 * switching grade tabs and question-kind radio buttons, saving and loading worksheets as
 * header-prefixed text files, and printing or previewing. Most handlers read selection state held
 * in fields such as str問題の作成条件, i問題の出力形式 and AppState, build a Tuple問題作成の条件, and pass it to
 * iPrintMediator, which holds the question sets. The list view is then rebuilt or extended from
 * that mediator, so its groups stay in the same order as the mediator's entries. Tab changes
 * cascade: the grade tab sets the grade, then the inner tab's handler stores the tab name,
 * relabels the radio buttons, resets the selection and re-applies the checked button, which
 * refills the problem list box. Loading a file replaces iPrintMediator entirely, so each loading
 * path redraws the view and re-syncs the answer and comment settings afterwards.
 */
using Norvono.Library;
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing.Printing;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace BrabeZa {
    public partial class MainForm : Form {

        #region 問題作成ボタンイベントメソッド群
        /// <summary>
        /// Replaces the current questions with a new set. The row count depends only on the paper
        /// type and ignores the up-down control: A3 landscape or portrait gets 35 rows, and any
        /// other paper gets 16. For example, with A4 paper _rowCount stays 16.
        /// </summary>
        private void button_問題を一括作成_Click(object sender, EventArgs e) {
            // The list box refill and tab changes empty str問題の作成条件, so a blank value means no
            // problem item is currently selected.
            if (string.IsNullOrWhiteSpace(str問題の作成条件)) {
                MyDialog.ShowMessageBox("左のリスト内から作成する問題を選択してください。");
                return;
            }
            int _rowCount = 16;
            if (i印刷用紙.Get用紙タイプ == En用紙タイプ.A3横 || i印刷用紙.Get用紙タイプ == En用紙タイプ.A3縦) {
                _rowCount = 35;
            }
            Tuple問題作成の条件 _condition = new Tuple問題作成の条件(AppState.Currentジェネレータの種類, str問題の作成条件, _rowCount, i問題の出力形式, i印刷用紙, textBox_コメント.Text);
            // The view is cleared and redrawn only when the mediator reports success. On failure
            // the existing list view is left as it was. Only the mediator's last entry is drawn
            // into the freshly cleared view.
            if (iPrintMediator.NewQuestion新規作成(_condition)) {
                ClearlistView問題表示欄();
                listView問題表示欄に問題を追加(iPrintMediator);
                setテキストボックスの更新();
            }
        }

        /// <summary>
        /// Appends one more question set to the existing ones. It uses the row count chosen in the
        /// up-down control (i作成する問題の行数), not the paper-based count that the batch button uses.
        /// </summary>
        private void button_問題を追加_Click(object sender, EventArgs e) {
            if (string.IsNullOrWhiteSpace(str問題の作成条件)) {
                MyDialog.ShowMessageBox("作成したい問題をリストの中から選択してください。");
                return;
            }
            Tuple問題作成の条件 _condition = new Tuple問題作成の条件(AppState.Currentジェネレータの種類, str問題の作成条件, i作成する問題の行数, i問題の出力形式, i印刷用紙, textBox_コメント.Text);
            // Only the newest set is appended to the view, so earlier groups and items keep their
            // positions.
            if (iPrintMediator.AddQuestionを追加作成(_condition)) {
                listView問題表示欄に問題を追加(iPrintMediator);
                setテキストボックスの更新();
            }
        }

        private void button_クリア_Click(object sender, EventArgs e) {
            doクリア();
        }

        private void button_取り消し_Click(object sender, EventArgs e) {
            do取り消し();
        }

        /// <summary>
        /// Passes the current title and comment text to the mediator. Printing and previewing call
        /// it first, so the page uses what the text boxes hold.
        /// </summary>
        private void check入力文字列() {
            iPrintMediator.CheckReWrite(textBox_タイトル.Text, textBox_コメント.Text);
        }

        private void button_再度作成_Click(object sender, EventArgs e) {
            do再度問題を作成();
        }

        private void 印刷プレビューボタン_Click(object sender, EventArgs e) {
            PrintPreview();
        }

        private void 印刷ボタン_Click(object sender, EventArgs e) {
            Printの印刷();
        }
        #endregion


        #region ドラッグ＆ドロップ
        /// <summary>
        /// Accepting every effect lets any dragged data reach the drop handler, which then filters
        /// for file lists.
        /// </summary>
        private void listView_問題表示欄_DragEnter(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.All;
        }

        private void listView_問題表示欄_DragDrop(object sender, DragEventArgs e) {
            // The cast gives null when the dragged data has no file-drop list. When several files
            // are dropped, only the first one is opened.
            string[] _files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (_files == null || _files.Length == 0) {
                return;
            }
            dropFilePath = _files[0];
            OpenDropFile(dropFilePath);
        }

        /// <summary>
        /// Opens a dropped worksheet according to its extension. The check is ordinal and
        /// case-sensitive, so a name ending in "MHR" is reported as an unsupported format. Outcomes
        /// are shown to the user through dialogs.
        /// </summary>
        private bool OpenDropFile(string filePath) {
            try {
                if (filePath.EndsWith("mhr", StringComparison.Ordinal)) {
                    // A successful load has replaced the mediator, so the list view is rebuilt
                    // from the new one.
                    if (DeserializePrintMediatorFromDat(filePath)) {
                        SetListBox問題表示欄();
                    }
                    // These run whether or not loading succeeded. The comment setting flows from
                    // the mediator to the menu item, while the answer setting flows the other way,
                    // from the checkbox into the mediator.
                    setコメント表示の有無(iPrintMediator.Isコメント表示の有無);
                    setIs解答付きで出力();
                    return false;
                }
                MyDialog.ShowExclamation("アプリケーションが対応していないファイル形式です。");
                return false;
            } catch (Exception) {
                MyDialog.ShowError("ファイルを開くことができません。");
            }
            return false;
        }
        #endregion


        #region 出力形式・行数の設定
        private void checkBox_解答_CheckedChanged(object sender, EventArgs e) {
            setIs解答付きで出力();
        }

        /// <summary>
        /// Copies the answer checkbox state into iPrintMediator.Is解答付きで出力, so the view decides the
        /// mediator's value.
        /// </summary>
        private void setIs解答付きで出力() {
            if (checkBox_解答.Checked) {
                iPrintMediator.Is解答付きで出力 = true;
                return;
            }
            iPrintMediator.Is解答付きで出力 = false;
        }

        /// <summary>
        /// Overload that works in the other direction, from a value to the checkbox. Setting
        /// Checked raises CheckedChanged only when the value actually changes, and that handler
        /// then copies the value into the mediator.
        /// </summary>
        private void setIs解答付きで出力(bool with解答) {
            if (with解答) {
                checkBox_解答.Checked = true;
                return;
            }
            checkBox_解答.Checked = false;
        }

        /// <summary>
        /// The format handlers assign their format without testing Checked, so each one also runs
        /// when its button is being unchecked.
        /// </summary>
        private void radioButton_式と枠_CheckedChanged(object sender, EventArgs e) {
            i問題の出力形式 = EN問題の出力形式.式と枠;
        }

        private void radioButton_筆算_CheckedChanged(object sender, EventArgs e) {
            i問題の出力形式 = EN問題の出力形式.筆算;
        }

        private void radioButton_穴埋め算_CheckedChanged(object sender, EventArgs e) {
            i問題の出力形式 = EN問題の出力形式.穴埋め算;
        }

        private void radioButton_式_CheckedChanged(object sender, EventArgs e) {
            i問題の出力形式 = EN問題の出力形式.式;
        }

        /// <summary>
        /// Reads the up-down control's text. Text that is not an integer leaves the previous row
        /// count unchanged. For example, "20" sets i作成する問題の行数 to 20.
        /// </summary>
        private void domainUpDown_問題数_SelectedItemChanged(object sender, EventArgs e) {
            int _rowCount = 0;
            if (int.TryParse(domainUpDown_作成する行数.Text, out _rowCount)) {
                i作成する問題の行数 = _rowCount;
            }
        }

        /// <summary>
        /// A deselection (index -1) keeps the previous condition string. Otherwise the selected
        /// item's text becomes the creation condition, and the format buttons are re-enabled to
        /// match it.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e) {
            if (listBox_問題の種類欄.SelectedIndex == -1) {
                return;
            }
            str問題の作成条件 = (string)listBox_問題の種類欄.Items[listBox_問題の種類欄.SelectedIndex];
            SetRadioButtonState();
        }

        //選択中の問題が対応している出力形式のみ選択可能にする
        private void SetRadioButtonState() {
            // The flags are read by position, in this order: 式と枠, 筆算, 穴埋め算, 式. The enumerator must
            // yield at least four values, or the indexing below throws.
            bool[] _formats = AppState.IE対応表示形式群Enumerator().ToArray();
            radioButton_式と枠.Enabled = _formats[0];
            radioButton_筆算.Enabled = _formats[1];
            // When a checked button loses support, it is unchecked and 式と枠 is checked instead.
            // That change sets i問題の出力形式 through 式と枠's CheckedChanged handler.
            if (radioButton_筆算.Checked && !_formats[1]) {
                radioButton_筆算.Checked = false;
                radioButton_式と枠.Checked = true;
            }
            radioButton_穴埋め算.Enabled = _formats[2];
            if (radioButton_穴埋め算.Checked && !_formats[2]) {
                radioButton_穴埋め算.Checked = false;
                radioButton_式と枠.Checked = true;
            }
            radioButton_式.Enabled = _formats[3];
            if (radioButton_式.Checked && !_formats[3]) {
                radioButton_式.Checked = false;
                radioButton_式と枠.Checked = true;
            }
        }
        #endregion


        #region 問題の種類・タブの切り替え
        /// <summary>
        /// Only the newly checked button acts. The event from the button being unchecked is
        /// ignored, so changeAppState runs once per switch.
        /// </summary>
        private void radioButton問題の種類1_CheckedChanged(object sender, EventArgs e) {
            if (radioButton問題の種類1.Checked) {
                changeAppState(1);
            }
        }

        private void radioButton問題の種類2_CheckedChanged(object sender, EventArgs e) {
            if (radioButton問題の種類2.Checked) {
                changeAppState(2);
            }
        }

        private void radioButton問題の種類3_CheckedChanged(object sender, EventArgs e) {
            if (radioButton問題の種類3.Checked) {
                changeAppState(3);
            }
        }

        private void radioButton問題の種類4_CheckedChanged(object sender, EventArgs e) {
            if (radioButton問題の種類4.Checked) {
                changeAppState(4);
            }
        }

        private void radioButton問題の種類5_CheckedChanged(object sender, EventArgs e) {
            if (radioButton問題の種類5.Checked) {
                changeAppState(5);
            }
        }

        /// <summary>
        /// Records which of the five kind buttons is active and refills the list box for it. The
        /// refill also clears the current selection and the creation condition.
        /// </summary>
        private void changeAppState(int number) {
            AppState.Currentラジオボタン = number;
            setListBox問題の種類欄の更新();
        }

        /// <summary>
        /// Adds the buttons in display order, so list positions 0 to 4 match the label positions
        /// used in setラジオボタンのラベルの更新. That method calls this only while the list is empty.
        /// </summary>
        private void setListRadioButton() {
            mListRadioButtons.Add(radioButton問題の種類1);
            mListRadioButtons.Add(radioButton問題の種類2);
            mListRadioButtons.Add(radioButton問題の種類3);
            mListRadioButtons.Add(radioButton問題の種類4);
            mListRadioButtons.Add(radioButton問題の種類5);
        }

        /// <summary>
        /// Sets the grade for the selected outer tab. It then calls that grade's inner-tab handler
        /// directly, so the inner tab already showing is applied as if it had just been selected. A
        /// tab that matches none of these changes nothing.
        /// </summary>
        private void tabControl_Main_SelectedIndexChanged(object sender, EventArgs e) {
            if (tabControl_Main.SelectedTab == tabPage1年生) {
                AppState.CurrentEN学年 = EN学年.学年１;
                tabControl1年生_SelectedIndexChanged(null, null);
            } else if (tabControl_Main.SelectedTab == tabPage2年生) {
                AppState.CurrentEN学年 = EN学年.学年２;
                tabControl2年生_SelectedIndexChanged(null, null);
            } else if (tabControl_Main.SelectedTab == tabPage3年生) {
                AppState.CurrentEN学年 = EN学年.学年３;
                tabControl3年生_SelectedIndexChanged(null, null);
            } else if (tabControl_Main.SelectedTab == tabPage4年生) {
                AppState.CurrentEN学年 = EN学年.学年４;
                tabControl4年生_SelectedIndexChanged(null, null);
            } else if (tabControl_Main.SelectedTab == tabPage5年生) {
                AppState.CurrentEN学年 = EN学年.学年５;
                tabControl5年生_SelectedIndexChanged(null, null);
            } else if (tabControl_Main.SelectedTab == tabPage6年生) {
                AppState.CurrentEN学年 = EN学年.学年６;
                tabControl6年生_SelectedIndexChanged(null, null);
            } else if (tabControl_Main.SelectedTab == tabPageその他) {
                AppState.CurrentEN学年 = EN学年.その他;
                tabControlその他_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// The tab name is stored first so that the label and list lookups in AppState use it. The
        /// display reset then checks button 1. If button 1 was already checked, no event fires, so
        /// the final call is what refills the list box.
        /// </summary>
        private void tabControl1年生_SelectedIndexChanged(object sender, EventArgs e) {
            AppState.Currentタブ名 = tabControl1年生.SelectedTab.Text;
            setタブ遷移による表示の更新();
            serchSelectedButtonAppState();
        }

        private void tabControl2年生_SelectedIndexChanged(object sender, EventArgs e) {
            AppState.Currentタブ名 = tabControl2年生.SelectedTab.Text;
            setタブ遷移による表示の更新();
            serchSelectedButtonAppState();
        }

        private void tabControl3年生_SelectedIndexChanged(object sender, EventArgs e) {
            AppState.Currentタブ名 = tabControl3年生.SelectedTab.Text;
            setタブ遷移による表示の更新();
            serchSelectedButtonAppState();
        }

        private void tabControl4年生_SelectedIndexChanged(object sender, EventArgs e) {
            AppState.Currentタブ名 = tabControl4年生.SelectedTab.Text;
            setタブ遷移による表示の更新();
            serchSelectedButtonAppState();
        }

        private void tabControl5年生_SelectedIndexChanged(object sender, EventArgs e) {
            AppState.Currentタブ名 = tabControl5年生.SelectedTab.Text;
            setタブ遷移による表示の更新();
            serchSelectedButtonAppState();
        }

        private void tabControl6年生_SelectedIndexChanged(object sender, EventArgs e) {
            AppState.Currentタブ名 = tabControl6年生.SelectedTab.Text;
            setタブ遷移による表示の更新();
            serchSelectedButtonAppState();
        }

        private void tabControlその他_SelectedIndexChanged(object sender, EventArgs e) {
            AppState.Currentタブ名 = tabControlその他.SelectedTab.Text;
            setタブ遷移による表示の更新();
            serchSelectedButtonAppState();
        }

        /// <summary>
        /// Re-applies whichever kind button is checked, which refills the list box even when no
        /// CheckedChanged event fired.
        /// </summary>
        private void serchSelectedButtonAppState() {
            changeAppState(getRadioButtonSelect());
        }

        /// <summary>
        /// Returns the number (1 to 5) of the first checked button. When none is checked it falls
        /// back to 1.
        /// </summary>
        private int getRadioButtonSelect() {
            if (radioButton問題の種類1.Checked) {
                return 1;
            }
            if (radioButton問題の種類2.Checked) {
                return 2;
            }
            if (radioButton問題の種類3.Checked) {
                return 3;
            }
            if (radioButton問題の種類4.Checked) {
                return 4;
            }
            if (radioButton問題の種類5.Checked) {
                return 5;
            }
            return 1;
        }
        #endregion


        #region ファイルタブのメソッド
        /// <summary>
        /// Loads a worksheet chosen in the open dialog. A cancelled dialog returns an empty string,
        /// which fails the extension test, so the current mediator is kept. Only
        /// ApplicationException is caught here, and other exceptions propagate.
        /// </summary>
        private void 開くOToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                string _filePath = GetOpenFileDialogCall("mhr");
                if (_filePath.EndsWith("mhr", StringComparison.Ordinal) && DeserializePrintMediatorFromDat(_filePath)) {
                    SetListBox問題表示欄();
                }
                setIs解答付きで出力();
                setコメント表示の有無(iPrintMediator.Isコメント表示の有無);
            } catch (ApplicationException) {
                MyDialog.ShowError("ファイルを開くことができません。");
            }
        }

        /// <summary>
        /// Rebuilds the view from the mediator in three steps: clear the view, refresh the text
        /// boxes, then draw every group. Does nothing when no mediator is held.
        /// </summary>
        private void SetListBox問題表示欄() {
            if (iPrintMediator == null) {
                return;
            }
            ClearlistView問題表示欄();
            setテキストボックスの更新();
            listView問題表示欄に問題をすべて表示();
        }

        /// <summary>
        /// Loads a worksheet as a template. After loading, the questions are regenerated with
        /// ReCreateQuestion再度作成 instead of being shown as saved, and answer output is switched off.
        /// </summary>
        private void テンプレートを開くtoolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                string _filePath = GetOpenFileDialogCall("mhr");
                if (_filePath.EndsWith("mhr", StringComparison.Ordinal)) {
                    // A failed or rejected load returns before the view is cleared, so the current
                    // display stays intact.
                    if (!DeserializePrintMediatorFromDat(_filePath)) {
                        return;
                    }
                    ClearlistView問題表示欄();
                    if (iPrintMediator.ReCreateQuestion再度作成()) {
                        setテキストボックスの更新();
                        listView問題表示欄に問題をすべて表示();
                    }
                    // The mediator's answer flag is first set to false, and then setIs解答付きで出力
                    // copies the checkbox state back in. The checkbox therefore decides the final
                    // value.
                    iPrintMediator.Is解答付きで出力 = false;
                    setIs解答付きで出力();
                    setコメント表示の有無(iPrintMediator.Isコメント表示の有無);
                }
            } catch (ApplicationException) {
                MyDialog.ShowError("ファイルを開くことができません。");
            }
        }

        private void 名前を付けて保存SToolStripMenuItem_Click(object sender, EventArgs e) {
            SavePrintMediatorWidhName();
        }

        /// <summary>
        /// The title is copied into the mediator only when it is non-blank and at most 20
        /// characters long. Otherwise the mediator keeps its previous title. For example, a
        /// 21-character title is ignored.
        /// </summary>
        private void SavePrintMediatorWidhName() {
            string str = textBox_タイトル.Text;
            if (!string.IsNullOrWhiteSpace(str) && str.Length < 21) {
                iPrintMediator.Prタイトル文字列 = str;
            }
            SerializePrintMediatorWidhName();
        }

        /// <summary>
        /// Builds a plain-text export with one line per string from the mediator, each ending in
        /// CRLF. When answers are checked the 問題と解 format is requested, otherwise 式と枠. Nothing is
        /// saved when the result is blank.
        /// </summary>
        private void テキスト出力toolStripMenuItem_Click(object sender, EventArgs e) {
            StringBuilder _sb = new StringBuilder();
            EN問題の出力形式 _format = EN問題の出力形式.問題と解;
            if (checkBox_解答.Checked) {
                _format = EN問題の出力形式.問題と解;
            } else {
                _format = EN問題の出力形式.式と枠;
            }
            iPrintMediator.Get問題Enumerator(_format).Foreach(_str => _sb.Append(_str + "\r\n"));
            string _text = _sb.ToString();
            if (!string.IsNullOrWhiteSpace(_text)) {
                callWriteAllText(_text);
            }
        }

        /// <summary>
        /// Saves the mediator as a text file: a fixed header line, a CRLF, and then the mediator's
        /// BinaryFormat text. A cancelled dialog gives an empty path, and nothing is written.
        /// </summary>
        private void SerializePrintMediatorWidhName() {
            if (iPrintMediator != null) {
                string _fileType = "mhr";
                string _filePath = string.Empty;
                _filePath = GetSaveFilenameDialogCall(_fileType);
                if (!string.IsNullOrEmpty(_filePath)) {
                    // This header must match the one DeserializePrintMediatorFromDat checks and
                    // strips. Changing either side stops files written by one from loading in the
                    // other.
                    string _data = "PelviMexoftwareFactory,(A4)まひろのプリント,mhr\r\n" + BinaryFormat.ToBinaryFormat<PrintMediator>(iPrintMediator);
                    // FileMode.Create truncates an existing file. Saving and loading both use
                    // Encoding.Default, so the two must be kept the same.
                    using (FileStream _fs = new FileStream(_filePath, FileMode.Create)) {
                        using (StreamWriter _sw = new StreamWriter(_fs, Encoding.Default)) {
                            // WriteLine adds a line break after the payload, so the saved file
                            // ends with a line break.
                            _sw.WriteLine(_data);
                        }
                    }
                }
            } else {
                MyDialog.ShowExclamation("データを保存できませんでした。");
            }
        }

        /// <summary>
        /// Returns true only when the file starts with the expected header, and in that case the
        /// mediator is replaced by the deserialized one. A null or empty path returns false with no
        /// message. A wrong header shows an error and returns false.
        /// </summary>
        private bool DeserializePrintMediatorFromDat(string filePath) {
            if (!string.IsNullOrEmpty(filePath)) {
                string _text = string.Empty;
                _text = GetFileAsString(filePath);
                if (_text.StartsWith("PelviMexoftwareFactory,(A4)まひろのプリント,mhr", StringComparison.Ordinal)) {
                    string _header = "PelviMexoftwareFactory,(A4)まひろのプリント,mhr\r\n";
                    // The header length used here includes the CRLF, so the payload starts on the
                    // second line. For example, a file written by SerializePrintMediatorWidhName
                    // yields its BinaryFormat text plus the trailing line break.
                    _text = _text.Substring(_header.Length);
                    iPrintMediator = BinaryFormat.UnBinaryFormat<PrintMediator>(_text);
                    return true;
                }
                MyDialog.ShowError("対応していないファイル形式です。");
                return false;
            }
            return false;
        }

        /// <summary>
        /// Reads a whole file as text using Encoding.Default. On an IOException, which includes a
        /// missing file, it shows a message and returns an empty string, and callers then treat
        /// that as a file without the header. Other exceptions are not caught here.
        /// </summary>
        internal static string GetFileAsString(string fName) {
            string _text = string.Empty;
            FileStream _fs = null;
            StreamReader _sr = null;
            try {
                _fs = new FileStream(fName, FileMode.Open, FileAccess.Read);
                _sr = new StreamReader(_fs, Encoding.Default);
                _text = _sr.ReadToEnd();
            } catch (IOException ex) {
                string _message = " 指定されたファイルを開くことができません。 \n" + ex.Message;
                MyDialog.CallMessageBox(_message, "File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } finally {
                // Closing the reader also closes the stream underneath it. Closing the stream
                // again afterwards has no further effect.
                if (_sr != null) {
                    _sr.Close();
                }
                if (_fs != null) {
                    _fs.Close();
                }
            }
            return _text;
        }

        /// <summary>
        /// Shows the open dialog with the typed filter preselected (FilterIndex 2 is the second
        /// entry in the filter string). Returns the chosen path, or an empty string when the dialog
        /// is cancelled.
        /// </summary>
        internal string GetOpenFileDialogCall(string filetype) {
            string _fileName = string.Empty;
            openFileDialog1.FileName = string.Empty;
            openFileDialog1.CheckFileExists = true;
            openFileDialog1.RestoreDirectory = false;
            openFileDialog1.Filter = "全てのファイル(*.*)|*.*|" + filetype + "ファイル(*." + filetype + ")|*." + filetype;
            openFileDialog1.FilterIndex = 2;
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                _fileName = openFileDialog1.FileName;
            }
            return _fileName;
        }

        /// <summary>
        /// Proposes a default name made of the current date in yyMMdd form (six digits), an
        /// underscore, and Program.APP_TITTLE. Returns the chosen path, or an empty string when the
        /// dialog is cancelled.
        /// </summary>
        private string GetSaveFilenameDialogCall(string fileType) {
            string _defaultName = string.Empty;
            string _date = DateTime.Now.ToString("yyMMdd", DateTimeFormatInfo.InvariantInfo);
            _defaultName += _date;
            string _fileName = string.Empty;
            saveFileDialog1.FileName = _defaultName + "_" + Program.APP_TITTLE;
            // DefaultExt makes the dialog append the extension when the user types a name without
            // one.
            saveFileDialog1.DefaultExt = fileType;
            saveFileDialog1.Filter = "全てのファイル(*.*)|*.*|" + fileType + "ファイル(*." + fileType + ")|*." + fileType;
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                _fileName = saveFileDialog1.FileName;
            }
            return _fileName;
        }

        /// <summary>
        /// Asks for a text file name and writes the text with Encoding.Default, after an overwrite
        /// prompt. Only IOException is reported. The filter and OverwritePrompt settings stay on
        /// saveFileDialog1 after this call.
        /// </summary>
        private void callWriteAllText(string txt) {
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.Filter = "すべてのファイル(*.*)|*.*|テキストファイル(*.txt)|*.txt";
            saveFileDialog1.FilterIndex = 2;
            string _date = DateTime.Now.ToString("yyMMdd", DateTimeFormatInfo.InvariantInfo);
            saveFileDialog1.FileName = _date + "_" + Program.APP_TITTLE;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                try {
                    File.WriteAllText(saveFileDialog1.FileName, txt, Encoding.Default);
                    MyDialog.ShowInformation("保存しました");
                } catch (IOException ex) {
                    MyDialog.ShowError(ex.Message);
                }
            }
        }
        #endregion


        #region 印刷ボタンイベントメソッド群
        //ファイルタブ-印刷イベントメソッド
        private void 印刷PToolStripMenuItem_Click(object sender, EventArgs e) {
            Printの印刷();
        }

        /// <summary>
        /// Prints without showing a print dialog. It does nothing when no questions have been
        /// created.
        /// </summary>
        private void Printの印刷() {
            //問題が作成されているか
            if (iPrintMediator.Get作成する問題数 == 0) {
                return;
            }
            //入力文字列を設定する
            check入力文字列();

            // A new PrintDocument is stored in printDocument1 on every call and disposed when
            // printing finishes. The page handler is attached to this new instance each time.
            using (printDocument1 = Action問題の印刷.Setプリントページ設定(iPrintMediator.GetPaper印刷用紙)) {
                printDocument1.PrintPage += printDocument1_PrintPage;
                printDocument1.Print();
            }
        }

        /// <summary>
        /// Each page applies the same title rule as saving: a non-blank title under 21 characters
        /// is copied into the mediator before rendering. Setting HasMorePages to false limits every
        /// job to a single page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e) {
            string str = textBox_タイトル.Text;
            if (!string.IsNullOrWhiteSpace(str) && str.Length < 21) {
                iPrintMediator.Prタイトル文字列 = str;
            }
            Action問題の印刷.prt印刷の実行(iPrintMediator, e);
            e.HasMorePages = false;
        }
        #endregion


        #region 印刷プレビューメソッド群
        //ファイルタブ-印刷プレビューのイベントメソッド
        private void 印刷プレビューVToolStripMenuItem_Click(object sender, EventArgs e) {
            PrintPreview();
        }

        /// <summary>
        /// The zoom comes from the menu: 1.25 or 0.75 when those items are checked, otherwise 1.0.
        /// With 自動 checked, auto-zoom is used instead, and the factor only affects the size of the
        /// first window.
        /// </summary>
        private void PrintPreview() {
            //問題が作成されているか
            if (iPrintMediator.Get作成する問題数 == 0) {
                return;
            }

            bool auto = 自動ToolStripMenuItem.Checked;
            double size = 1.0;
            if (toolStripMenuItem125.Checked) {
                size = 1.25;
            }else if(toolStripMenuItem75.Checked){
                 size = 0.75;
            }
            
            //入力文字列を設定する
            check入力文字列();

            using (printDocument1 = Action問題の印刷.Setプリントページ設定(iPrintMediator.GetPaper印刷用紙)) {
                printDocument1.PrintPage += printDocument1_PrintPage;
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.Left = mLastPreviewDialogLocation.X;
                printPreviewDialog1.Top = mLastPreviewDialogLocation.Y;

                // A width below 1 means no size has been recorded yet. The first window is sized
                // to the paper scaled by the zoom, plus 35 in width and 45 in height, and clipped
                // to the screen's working area. For example, a PaperWidth of 827 at size 1.0 gives
                // 862, which is used unless the working area is narrower.
                if (mLastPreviewDialogSize.Width < 1) {//初回実行時
                    int targetHeight = (int)Math.Ceiling(iPrintMediator.GetPaper印刷用紙.PaperHeight * size) + 45;
                    int targetWidth = (int)Math.Ceiling(iPrintMediator.GetPaper印刷用紙.PaperWidth * size) + 35;
                    mLastPreviewDialogSize.Width = (targetWidth < Screen.GetWorkingArea(this).Width) ?
                                                   targetWidth : Screen.GetWorkingArea(this).Width;
                    mLastPreviewDialogSize.Height = (targetHeight < Screen.GetWorkingArea(this).Height) ?
                                                    targetHeight : Screen.GetWorkingArea(this).Height;
                    printPreviewDialog1.Width = mLastPreviewDialogSize.Width;
                    printPreviewDialog1.Height = mLastPreviewDialogSize.Height;
                }

                // In auto mode the recorded size is reapplied on every later opening.
                if (auto) {
                    //ウィンドウのサイズを前回の値に戻す
                    if (0<mLastPreviewDialogSize.Height) {
                        printPreviewDialog1.Width = mLastPreviewDialogSize.Width;
                        printPreviewDialog1.Height = mLastPreviewDialogSize.Height;
                    }
                    printPreviewDialog1.PrintPreviewControl.AutoZoom = true;
                } else {
                    //ズーム率を指定する
                    printPreviewDialog1.PrintPreviewControl.Zoom = size;
                }

                // ShowDialog blocks until the preview closes. The FormClosing handler records the
                // size and position before the using block disposes the document.
                printPreviewDialog1.ShowDialog();
            }
        }

        /// <summary>
        /// The size is recorded only in auto mode, so manual-zoom sessions leave it unchanged. A
        /// negative left or top is reset to the origin so the next preview starts within the
        /// screen.
        /// </summary>
        private void printPreviewDialog1_FormClosing(object sender, FormClosingEventArgs e) {
            //プレビューウインドウサイズの記録
            if (自動ToolStripMenuItem.Checked) {
                mLastPreviewDialogSize = new Size(printPreviewDialog1.Width,printPreviewDialog1.Height);
            }
            //プレビューウインドウ位置の記録
            if (printPreviewDialog1.Left < 0 || printPreviewDialog1.Top < 0) {
                mLastPreviewDialogLocation = new Point(0,0);
            }else{
                mLastPreviewDialogLocation = new Point(printPreviewDialog1.DesktopLocation.X,printPreviewDialog1.DesktopLocation.Y);
            }
        }
        #endregion


        #region 終了処理イベントメソッド群
        //ファイルタブ-終了のイベントメソッド
        private void 終了XToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }
        #endregion


        #region 編集の動作を受け取るメソッド等

        //最後に追加した問題を削除する
        private void 取り消しEToolStripMenuItem_Click(object sender, EventArgs e) {
            do取り消し();
        }

        /// <summary>
        /// Removes the last group and its items from the view, and then the mediator's last
        /// question set. This mirrors the order in which groups are added. With no groups, nothing
        /// happens and the mediator is left untouched.
        /// </summary>
        private void do取り消し() {
            int _groupCount = listView_問題表示欄.Groups.Count - 1;
            if (_groupCount < 0) {
                return;
            }
            var _group = listView_問題表示欄.Groups[_groupCount];
            // The items are copied into a list first, because removing items from Items while
            // enumerating it directly would break the enumeration.
            foreach (ListViewItem _item in listView_問題表示欄.Items.Cast<ListViewItem>().ToList()) {
                if (_item.Group == _group) {
                    listView_問題表示欄.Items.Remove(_item);
                }
            }
            listView_問題表示欄.Groups.RemoveAt(_groupCount);
            iPrintMediator.ReMoveQuestion取り消し();
            // Once the last set is gone, the mediator is cleared completely.
            if (iPrintMediator.Count == 0) {
                iPrintMediator.ClearQuestion消去();
            }
            setテキストボックスの更新();
        }
        //ファイルタブの再度問題を作成RレベントImpl
        private void 再度問題を作成RtoolStripMenuItem_Click(object sender, EventArgs e) {
            do再度問題を作成();
        }

        /// <summary>
        /// Regenerates every set from its stored conditions. The view is cleared first and redrawn
        /// only if regeneration reports success, so a failure leaves the list empty.
        /// </summary>
        private void do再度問題を作成() {
            ClearlistView問題表示欄();
            if (iPrintMediator.ReCreateQuestion再度作成()) {
                setテキストボックスの更新();
                listView問題表示欄に問題をすべて表示();
            }
        }
        //表示中の問題をすべて削除する
        private void クリアToolStripMenuItem_Click(object sender, EventArgs e) {
            doクリア();
        }

        /// <summary>
        /// Clears the mediator, the view and the text boxes together so that they stay in step.
        /// </summary>
        private void doクリア() {
            iPrintMediator.ClearQuestion消去();
            ClearlistView問題表示欄();
            setテキストボックスの更新();
        }

        #endregion

        #region 表示の更新
        /// <summary>
        /// Refreshes the count, title and comment from the mediator, discarding any text typed but
        /// not yet passed on. The values "ラベルなし" and "○ " leave their boxes empty. In 穴埋め算 format
        /// the comment box always shows the fixed instruction instead of the mediator's comment.
        /// </summary>
        private void setテキストボックスの更新() {
            textBox_現在の問題数.Text = string.Empty;
            textBox_タイトル.Text = string.Empty;
            textBox_コメント.Text = string.Empty;
            textBox_現在の問題数.Text = iPrintMediator.Get作成する問題数.ToString(Program.AppCurrentCulture);
            if ("ラベルなし" != iPrintMediator.Prタイトル文字列) {
                textBox_タイトル.Text = iPrintMediator.Prタイトル文字列;
            }
            if ("○ " != iPrintMediator.Prコメント文字列) {
                textBox_コメント.Text = iPrintMediator.Prコメント文字列;
            }
            if (i問題の出力形式 == EN問題の出力形式.穴埋め算) {
                textBox_コメント.Text = "○ つぎの□にあてはまる数を入れましょう。";
            }
        }

        /// <summary>
        /// Draws every set as a numbered group: "(1)-title", "(2)-title", and so on. Nothing is
        /// drawn unless the last set has at least one printable question.
        /// </summary>
        private void listView問題表示欄に問題をすべて表示() {
            int _lastIndex = iPrintMediator.Count - 1;
            if (_lastIndex >= 0 && iPrintMediator[_lastIndex].Get出力可能な問題数 > 0) {
                int _count = iPrintMediator.Count;
                int _itemIndex = 0;
                for (int i = 0; i < _count; i++) {
                    listView_問題表示欄.Groups.Add(new ListViewGroup("(" + (i + 1) + ")-" + iPrintMediator[i].Getタイトル文字列, HorizontalAlignment.Left));
                    foreach (ListViewItem _item in iPrintMediator[i].GetListViewItemEnumerator()) {
                        listView_問題表示欄.Items.Add(_item);
                        // _itemIndex counts items from 0 across all groups. It matches each item's
                        // position in Items because the callers clear the view before drawing.
                        listView_問題表示欄.Items[_itemIndex].Group = listView_問題表示欄.Groups[i];
                        _itemIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// Appends only the last set, as a group numbered by the mediator's count. For example,
        /// with three sets the header starts with "(3)-". New items are indexed from the current
        /// Items count, so each index points at the item just added.
        /// </summary>
        private void listView問題表示欄に問題を追加(PrintMediator _iPrint) {
            int _lastIndex = _iPrint.Count - 1;
            if (_lastIndex >= 0 && _iPrint[_lastIndex].Get出力可能な問題数 > 0) {
                int _count = iPrintMediator.Count;
                int _newItemIndex = listView_問題表示欄.Items.Count;
                int _newGroupindex = listView_問題表示欄.Groups.Count;
                listView_問題表示欄.Groups.Add(new ListViewGroup("(" + _count + ")-" + _iPrint[_iPrint.Count - 1].Getタイトル文字列, HorizontalAlignment.Left));
                _iPrint[_lastIndex].GetListViewItemEnumerator().Foreach(_question => {
                    listView_問題表示欄.Items.Add(_question);
                    listView_問題表示欄.Items[_newItemIndex].Group = listView_問題表示欄.Groups[_newGroupindex];
                    _newItemIndex++;
                });
            }
        }

        /// <summary>
        /// Clears both items and groups. The count checks only skip collections that are already
        /// empty.
        /// </summary>
        private void ClearlistView問題表示欄() {
            if (listView_問題表示欄.Items.Count > 0) {
                listView_問題表示欄.Items.Clear();
            }
            if (listView_問題表示欄.Groups.Count > 0) {
                listView_問題表示欄.Groups.Clear();
            }
        }

        /// <summary>
        /// SelectedIndex and the condition are reset before the items are replaced, so an old
        /// condition string is never paired with the new list.
        /// </summary>
        private void setListBox問題の種類欄の更新() {
            listBox_問題の種類欄.SelectedIndex = -1;
            str問題の作成条件 = string.Empty;
            listBox_問題の種類欄.Items.Clear();
            listBox_問題の種類欄.Items.AddRange(AppState.GetListBoxItemsEnumerator().ToArray<object>());
        }

        /// <summary>
        /// Applies the new tab's radio labels, clears the selection and condition, and checks kind
        /// button 1. If that button was not already checked, its CheckedChanged handler refills the
        /// list box.
        /// </summary>
        private void setタブ遷移による表示の更新() {
            setラジオボタンのラベルの更新(AppState.GetRadioButtonLabelCollection());
            listBox_問題の種類欄.SelectedIndex = -1;
            str問題の作成条件 = string.Empty;
            radioButton問題の種類1.Checked = true;
        }

        /// <summary>
        /// Labels the five kind buttons from the collection, and a blank label hides its button. A
        /// collection that does not hold exactly five entries leaves every button unchanged.
        /// </summary>
        private void setラジオボタンのラベルの更新(Collection<string> strCollection) {
            if (mListRadioButtons.Count == 0) {
                setListRadioButton();
            }
            string[] _strArray = strCollection.ToArray();
            if (_strArray.Length != 5) {
                return;
            }
            int _index = 0;
            mListRadioButtons.ForEach(_btn => {
                if (!string.IsNullOrWhiteSpace(_strArray[_index])) {
                    _btn.Text = _strArray[_index];
                    _btn.Visible = true;
                } else {
                    _btn.Visible = false;
                }
                _index++;
            });
        }

        /// <summary>
        /// Switches the list box to owner draw so that ListBox1_DrawItem paints each row. It should
        /// run only once, because each call adds another subscription.
        /// </summary>
        private void setListBoxColorSetting() {
            listBox_問題の種類欄.DrawMode = DrawMode.OwnerDrawFixed;
            listBox_問題の種類欄.DrawItem += ListBox1_DrawItem;
        }

        private void ListBox1_DrawItem(object sender, DrawItemEventArgs e) {
            e.DrawBackground();
            int _index = e.Index;
            // An index of -1 arrives when there is no item to draw, and then only the background
            // is painted.
            if (_index > -1) {
                string[] _items = listBox_問題の種類欄.Items[_index].ToString().Split(new string[] { "N" }, StringSplitOptions.RemoveEmptyEntries);
                Brush _brush = null;
                if ((e.State & DrawItemState.Selected) != DrawItemState.Selected) {
                    // Unselected rows draw their text with listBoxFontColor[0].
                    _brush = new SolidBrush(listBoxFontColor[0]);
                    int _colorIndex = 0;
                    // Maps the first piece to an index into listBoxBackColor, with 0 for unknown
                    // words. For "用紙" rows the fifth piece selects index 0 to 4 or 6, and the
                    // index defaults to 4 when that piece is missing or unrecognised.
                    switch (_items[0]) {
                        case "練習":
                            _colorIndex = 0;
                            break;
                        case "基本":
                            _colorIndex = 1;
                            break;
                        case "徹底":
                            _colorIndex = 2;
                            break;
                        case "まとめ":
                            _colorIndex = 3;
                            break;
                        case "挑戦":
                        case "応用":
                            _colorIndex = 4;
                            break;
                        case "用紙":
                            if (_items.Length > 4) {
                                switch (_items[4]) {
                                    case "Aquamarine":
                                        _colorIndex = 0;
                                        break;
                                    case "SpringGreen":
                                        _colorIndex = 1;
                                        break;
                                    case "GreenYellow":
                                        _colorIndex = 2;
                                        break;
                                    case "LightPink":
                                        _colorIndex = 3;
                                        break;
                                    case "LavenderBlush":
                                        _colorIndex = 4;
                                        break;
                                    case "Silver":
                                        _colorIndex = 6;
                                        break;
                                    default:
                                        _colorIndex = 4;
                                        break;
                                }
                            } else {
                                _colorIndex = 4;
                            }
                            break;
                        case "未実装":
                            _colorIndex = 5;
                            break;
                        default:
                            _colorIndex = 0;
                            break;
                    }
                    e.Graphics.FillRectangle(listBoxBackColor[_colorIndex], e.Bounds);
                } else {
                    _brush = new SolidBrush(e.ForeColor);
                }
                // Rows with fewer than three pieces get no text, only the background.
                if (_items.Length == 3) {
                    e.Graphics.DrawString(_items[0] + "\u3000" + _items[2], e.Font, _brush, e.Bounds);
                } else if (_items.Length > 3) {
                    e.Graphics.DrawString(_items[0] + "\u3000" + _items[2] + "\u3000(" + _items[3] + ")", e.Font, _brush, e.Bounds);
                }
                // A new brush is created for each draw and disposed here.
                _brush.Dispose();
            }
        }
        #endregion

        #region 表示タブのメソッド
        /// <summary>
        /// コメント表示の有無を切り替えます。
        /// </summary>
        private void ToolStripMenuItemコメントを表示_Click(object sender, EventArgs e) {
            //問題リストが空の時のみ変更出来る
            if (iPrintMediator.Count == 0) {
                // Flips the setting, so an unchecked item becomes checked and a checked one
                // becomes unchecked. Menu and mediator are updated together. The change is allowed
                // only while no question set exists.
                setコメント表示の有無(ToolStripMenuItemコメントを表示.CheckState == CheckState.Unchecked);
                return;
            }
            string str = "問題が作成された状態では、コメント表示の有無を切り替えられません。";
            MyDialog.ShowMessageBox(str);
        }

        /// <summary>
        /// Gives the menu check state and the mediator's flag the same value.
        /// </summary>
        private void setコメント表示の有無(bool bコメント表示の指定) {
            if (bコメント表示の指定) {
                ToolStripMenuItemコメントを表示.CheckState = CheckState.Checked;
                iPrintMediator.Isコメント表示の有無 = true;
            } else {
                ToolStripMenuItemコメントを表示.CheckState = CheckState.Unchecked;
                iPrintMediator.Isコメント表示の有無 = false;
            }
        }
        #endregion

        #region ヘルプタブのメソッド

        private void ヘルプF1ToolStripMenuItem_Click(object sender, EventArgs e) {
            Help.ShowHelp(this, "BrabeZaDoc.chm");
        }

        private void バージョン情報AToolStripMenuItem_Click(object sender, EventArgs e) {
            // The version dialog is shown modally and disposed once it closes.
            using (VersionDialog vd = new VersionDialog()) {
                vd.ShowDialog();
            }
        }
        #endregion
    }
}
