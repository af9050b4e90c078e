/*
 * Drives MainForm only through its private controls, which it reaches by reflection. It clicks
 * buttons and menu items, then pumps the message loop with Application.DoEvents so the handlers
 * finish before anything is asserted. While a ダイアログ係 is alive, its WinForms timer ticks inside
 * those pumps and inside modal loops, filling open file dialogs with a path and closing other
 * windows after recording their text. Each test opens a form, picks a grade, topic, radio button
 * and problem kind, acts, and then reads the result from the list view, a text box, PrintMediator,
 * settings or files. Files go in a temporary directory that belongs to the test instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BrabeZa.Tests {
    /// <summary>
    /// The window's jobs, through MainForm's own handlers under Xvfb. Modal dialogs are answered by
    /// ダイアログ係: file dialogs get the given path, message boxes are recorded and closed.
    /// </summary>
    public class MainFormTests {
        /// <summary>
        /// Every control and the PrintMediator are private instance fields of MainForm, so each
        /// lookup uses these flags.
        /// </summary>
        const BindingFlags cPrivate = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The GUID in "N" format has no dashes, so each instance gets its own folder name and
        /// tests never share saved files.
        /// </summary>
        readonly string mDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "BrabeZaTests-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// An unknown name makes GetField return null, so a misspelt control name fails here with
        /// NullReferenceException.
        /// </summary>
        static T 部品<T>(MainForm pForm, string pName) => (T)typeof(MainForm).GetField(pName, cPrivate).GetValue(pForm);

        /// <summary>
        /// Show followed by DoEvents lets the form's load handlers run before the test reads or
        /// changes any control; a path opens that file at startup.
        /// </summary>
        static MainForm 開く(string pFilePath = null) {
            MainForm iForm = pFilePath == null ? new MainForm() : new MainForm(pFilePath);
            iForm.Show();
            Application.DoEvents();
            return iForm;
        }

        static void 押す(MainForm pForm, string pName) {
            object iControl = typeof(MainForm).GetField(pName, cPrivate).GetValue(pForm);
            // Buttons and ToolStripItems have separate PerformClick methods; any other control
            // type fails the cast.
            if (iControl is Button iButton) { iButton.PerformClick(); } else { ((ToolStripItem)iControl).PerformClick(); }
            Application.DoEvents();
        }

        /// <summary>Picks a grade tab, a topic tab, a radio button and the first problem kind.</summary>
        static void 選ぶ(MainForm pForm, string pGrade, string pTopic, int pRadio) {
            // Page names are built from the arguments, so "2年生" and "のたし算" select tabPage2年生 and
            // then tabPage2年生のたし算.
            部品<TabControl>(pForm, "tabControl_Main").SelectTab(部品<TabPage>(pForm, "tabPage" + pGrade));
            部品<TabControl>(pForm, "tabControl" + pGrade).SelectTab(部品<TabPage>(pForm, "tabPage" + pGrade + pTopic));
            部品<RadioButton>(pForm, "radioButton問題の種類" + pRadio).Checked = true;
            // Picking index 0 needs the list filled by the tab and radio choices above, and fails
            // on an empty list.
            部品<ListBox>(pForm, "listBox_問題の種類欄").SelectedIndex = 0;
        }

        static void 一括生成(MainForm pForm, string pGrade, string pTopic, int pRadio) {
            選ぶ(pForm, pGrade, pTopic, pRadio);
            // The bulk button uses the kind that 選ぶ has just selected.
            押す(pForm, "button_一括作成");
        }

        /// <summary>
        /// Returns the text of one sub-item column for every row, in list order; the tests compare
        /// column 2.
        /// </summary>
        static List<string> 問題欄(MainForm pForm, int pColumn) =>
            部品<ListView>(pForm, "listView_問題表示欄").Items.Cast<ListViewItem>().Select(_item => _item.SubItems[pColumn].Text).ToList();

        sealed class ダイアログ係 : IDisposable {
            /// <summary>
            /// This is the WinForms timer, so Tick runs on the UI thread only while messages are
            /// pumped, including the loop of a modal dialog that is blocking the click.
            /// </summary>
            readonly Timer mTimer = new Timer { Interval = 100 };
            /// <summary>
            /// Text of each closed window, in the order the windows were closed.
            /// </summary>
            internal readonly List<string> m文言 = new List<string>();

            internal ダイアログ係(MainForm pForm, string pFilePath = null) {
                mTimer.Tick += (s, e) => {
                    foreach (string _name in new[] { "saveFileDialog1", "openFileDialog1" }) {
                        var _dialog = 部品<FileDialog>(pForm, _name);
                        // A file dialog counts as open only while the form held in CommonDialog's
                        // private field is visible.
                        var _form = (Form)typeof(CommonDialog).GetField("form", cPrivate).GetValue(_dialog);
                        if (_form != null && _form.Visible) {
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", cPrivate).GetValue(_dialog)).Text = pFilePath;
                            ((Button)typeof(FileDialog).GetField("openSaveButton", cPrivate).GetValue(_dialog)).PerformClick();
                        }
                    }
                    // The list is copied with ToList because closing forms changes
                    // Application.OpenForms. Ownerless forms whose type is named DialogForm are
                    // skipped.
                    foreach (Form _form in Application.OpenForms.Cast<Form>().Where(_f => _f != pForm && _f.Visible && !(_f.Owner is null && _f.GetType().Name == "DialogForm")).ToList()) {
                        // Message boxes keep their text in a private msgbox_text field; any other
                        // window falls back to the joined text of its controls.
                        FieldInfo _text = _form.GetType().GetField("msgbox_text", cPrivate);
                        m文言.Add(_text != null ? (string)_text.GetValue(_form) : string.Join("\n", _form.Controls.Cast<Control>().Select(_c => _c.Text)));
                        _form.Close();
                    }
                };
                mTimer.Start();
            }

            /// <summary>
            /// After disposal nothing answers dialogs, so tests keep the helper alive only around
            /// the clicks that open one.
            /// </summary>
            public void Dispose() { mTimer.Dispose(); }
        }

        [Fact]
        public void 起動すると学年とタブとラジオボタンで問題の種類の一覧が変わる() {
            using (MainForm iForm = 開く())
            using (new ダイアログ係(iForm)) {
                // One main tab for each of seven sections.
                Assert.Equal(7, 部品<TabControl>(iForm, "tabControl_Main").TabCount);
                var iList = 部品<ListBox>(iForm, "listBox_問題の種類欄");
                部品<TabControl>(iForm, "tabControl_Main").SelectTab(部品<TabPage>(iForm, "tabPage3年生"));
                部品<TabControl>(iForm, "tabControl3年生").SelectTab(部品<TabPage>(iForm, "tabPage3年生の数と計算"));
                部品<RadioButton>(iForm, "radioButton問題の種類1").Checked = true;
                var IE種類1 = iList.Items.Cast<string>().ToList();
                部品<RadioButton>(iForm, "radioButton問題の種類2").Checked = true;
                var IE種類2 = iList.Items.Cast<string>().ToList();

                Assert.NotEmpty(IE種類1);
                Assert.NotEmpty(IE種類2);
                // Radio buttons 1 and 2 must give two non-empty lists that have no problem kind in
                // common.
                Assert.Empty(IE種類1.Intersect(IE種類2));
            }
        }

        [Fact]
        public void 追加と取り消しと再度生成と一括生成とクリア() {
            using (MainForm iForm = 開く())
            using (var iダイアログ = new ダイアログ係(iForm)) {
                選ぶ(iForm, "2年生", "のたし算", 1);
                // Index 1 chooses the second entry for the number of rows.
                部品<DomainUpDown>(iForm, "domainUpDown_作成する行数").SelectedIndex = 1;
                押す(iForm, "button_問題を追加");
                var IE一回目 = 問題欄(iForm, 2);
                Assert.NotEmpty(IE一回目);
                押す(iForm, "button_問題を追加");
                // Each press of the add button makes its own group in the list view.
                Assert.Equal(2, 部品<ListView>(iForm, "listView_問題表示欄").Groups.Count);
                // The counter box shows the current number of rows.
                Assert.Equal(問題欄(iForm, 2).Count.ToString(), 部品<TextBox>(iForm, "textBox_現在の問題数").Text);

                押す(iForm, "button_取り消し");
                // Undo removes only the second batch and leaves the first rows unchanged.
                Assert.Equal(IE一回目, 問題欄(iForm, 2));
                押す(iForm, "button_再度作成");
                // Regenerating keeps the row count, while the values may change.
                Assert.Equal(IE一回目.Count, 問題欄(iForm, 2).Count);

                押す(iForm, "button_一括作成");
                // Bulk creation replaces both batches with a single, larger group.
                Assert.Single(部品<ListView>(iForm, "listView_問題表示欄").Groups);
                Assert.True(問題欄(iForm, 2).Count > IE一回目.Count);

                部品<CheckBox>(iForm, "checkBox_解答").Checked = true;
                Assert.True(部品<PrintMediator>(iForm, "iPrintMediator").Is解答付きで出力);
                // the comment switch changes only while the list is empty
                bool isコメント = 部品<PrintMediator>(iForm, "iPrintMediator").Isコメント表示の有無;
                押す(iForm, "ToolStripMenuItemコメントを表示");
                Assert.Equal(isコメント, 部品<PrintMediator>(iForm, "iPrintMediator").Isコメント表示の有無);
                // Only one dialog appeared in all the steps so far.
                Assert.Single(iダイアログ.m文言);

                押す(iForm, "button_クリア");
                Assert.Empty(問題欄(iForm, 2));
                Assert.Equal("0", 部品<TextBox>(iForm, "textBox_現在の問題数").Text);
                押す(iForm, "ToolStripMenuItemコメントを表示");
                // Once the list is empty, the same menu item does flip the setting.
                Assert.NotEqual(isコメント, 部品<PrintMediator>(iForm, "iPrintMediator").Isコメント表示の有無);
            }
        }

        [Fact]
        public void 印刷するとプリンタにページが届く() {
            // The print is expected to land as a new PDF in this folder, so the files are counted
            // before printing.
            string strPDF = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            Directory.CreateDirectory(strPDF);
            int i前 = Directory.GetFiles(strPDF, "*.pdf").Length;
            using (MainForm iForm = 開く())
            using (new ダイアログ係(iForm)) {
                一括生成(iForm, "1年生", "のたし算", 1);
                押す(iForm, "印刷ボタン");
            }
            Stopwatch iWatch = Stopwatch.StartNew();
            // Printing finishes after the form has closed, so the folder is polled every half
            // second for up to a minute.
            while (Directory.GetFiles(strPDF, "*.pdf").Length == i前 && iWatch.Elapsed.TotalSeconds < 60) {
                System.Threading.Thread.Sleep(500);
            }
            Assert.True(Directory.GetFiles(strPDF, "*.pdf").Length > i前);
        }

        [Fact]
        public void 保存したファイルを開くと同じ問題が戻り別のヘッダは断られる() {
            string strFile = Path.Combine(mDir, "sheet.mhr");
            List<string> IE問題;
            using (MainForm iForm = 開く()) {
                一括生成(iForm, "4年生", "の数と計算", 1);
                IE問題 = 問題欄(iForm, 2);
                using (new ダイアログ係(iForm, strFile)) { 押す(iForm, "名前を付けて保存SToolStripMenuItem"); }
            }
            // The saved file must begin with this header line.
            Assert.StartsWith("PelviMexoftwareFactory,(A4)まひろのプリント,mhr", File.ReadAllText(strFile));

            // a file named on the command line
            using (MainForm iForm = 開く(strFile)) {
                Assert.Equal(IE問題, 問題欄(iForm, 2));
                // テンプレートとして開く: the same kinds with new values
                using (new ダイアログ係(iForm, strFile)) { 押す(iForm, "テンプレートを開くtoolStripMenuItem"); }
                Assert.Equal(IE問題.Count, 問題欄(iForm, 2).Count);
            }

            string strOther = Path.Combine(mDir, "other.mhr");
            // The new file has a different first line but the same second line, so only the header
            // differs from the saved file.
            File.WriteAllText(strOther, "GarbeDex,(A4)まひろのプリント,mhr\r\n" + File.ReadAllText(strFile).Split('\n')[1]);
            // The helper is created before Show so that the refusal message raised while opening
            // gets answered instead of blocking the test.
            using (MainForm iForm = new MainForm(strOther))
            using (var iダイアログ = new ダイアログ係(iForm)) {
                iForm.Show();
                Application.DoEvents();
                Assert.Contains("対応していないファイル形式です。", iダイアログ.m文言);
                // The refused file loads no problems.
                Assert.Empty(問題欄(iForm, 2));
            }
        }

        [Fact]
        public void テキスト出力は解答付きの問題を書く() {
            string strFile = Path.Combine(mDir, "sheet.txt");
            using (MainForm iForm = 開く()) {
                一括生成(iForm, "3年生", "の整数のかけ算", 1);
                部品<CheckBox>(iForm, "checkBox_解答").Checked = true;
                using (var iダイアログ = new ダイアログ係(iForm, strFile)) {
                    押す(iForm, "テキスト出力toolStripMenuItem");
                    // A second pump gives the timer another chance to finish with the dialog
                    // before the helper is disposed.
                    Application.DoEvents();
                }
                // Blank lines are dropped, and the remaining lines must match the list's texts in
                // order.
                Assert.Equal(問題欄(iForm, 2), File.ReadAllLines(strFile).Where(_line => _line != "").ToList());
            }
        }

        [Fact]
        public void 設定は次の起動で戻る() {
            using (MainForm iForm = 開く()) {
                部品<TabControl>(iForm, "tabControl_Main").SelectTab(部品<TabPage>(iForm, "tabPage5年生"));
                部品<TabControl>(iForm, "tabControl5年生").SelectTab(部品<TabPage>(iForm, "tabPage5年生の量と測定"));
                部品<RadioButton>(iForm, "radioButton問題の種類2").Checked = true;
                部品<DomainUpDown>(iForm, "domainUpDown_作成する行数").SelectedIndex = 1;
                // Closing the form stores the choices made above in the application settings.
                iForm.Close();
            }
            // Choosing radio button 2 is stored as index 2.
            Assert.Equal(2, Properties.Settings.Default.radioButtonSelectIndex);
            using (MainForm iForm = 開く()) {
                // Same checks that the very page objects are selected again, not just pages with
                // matching text.
                Assert.Same(部品<TabPage>(iForm, "tabPage5年生"), 部品<TabControl>(iForm, "tabControl_Main").SelectedTab);
                Assert.Same(部品<TabPage>(iForm, "tabPage5年生の量と測定"), 部品<TabControl>(iForm, "tabControl5年生").SelectedTab);
                Assert.True(部品<RadioButton>(iForm, "radioButton問題の種類2").Checked);
                Assert.Equal(1, 部品<DomainUpDown>(iForm, "domainUpDown_作成する行数").SelectedIndex);
                iForm.Close();
            }
        }

        [Fact]
        public void バージョン情報とヘルプが開く() {
            string strViewer = Path.Combine(mDir, "viewer.sh");
            string strArgs = Path.Combine(mDir, "viewer-args.txt");
            // The script writes its arguments to a temporary file and then renames it, so the poll
            // below never reads a half-written file.
            File.WriteAllText(strViewer, "#!/bin/sh\necho \"$@\" > " + strArgs + ".tmp && mv " + strArgs + ".tmp " + strArgs + "\n");
            Process.Start("chmod", "+x " + strViewer).WaitForExit();
            // Help is launched through this environment variable, so the script runs in place of a
            // real viewer.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", strViewer);

            using (MainForm iForm = 開く()) {
                using (var iダイアログ = new ダイアログ係(iForm)) {
                    押す(iForm, "バージョン情報AToolStripMenuItem");
                    // The about box must be among the recorded texts and must contain the
                    // application title.
                    Assert.Contains(iダイアログ.m文言, _text => _text.Contains(Program.APP_TITTLE));
                }
                // No helper is active here; help opens the external viewer, not a dialog.
                押す(iForm, "ヘルプF1ToolStripMenuItem");
            }
            Stopwatch iWatch = Stopwatch.StartNew();
            // The viewer starts as a separate process, so the test polls every 100 ms for up to
            // ten seconds.
            while (!File.Exists(strArgs) && iWatch.Elapsed.TotalSeconds < 10) {
                System.Threading.Thread.Sleep(100);
            }
            // The viewer must receive only the help file name as its argument.
            Assert.Equal("BrabeZaDoc.chm", File.ReadAllText(strArgs).Trim());
            // The help file must also exist next to the test binaries.
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrabeZaDoc.chm")));
        }
    }
}
