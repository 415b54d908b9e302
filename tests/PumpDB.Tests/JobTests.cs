/*
 * Walks MainForm through each user task and checks what a user would see: the result list and its
 * count, the page in front, dialog texts and written files. Each test opens its own form with
 * Ui.Open, clicks at fixed pixel positions through Ui's helpers and reads private fields by name.
 * Dialogs are answered by Ui.Answering, and the tests search the texts it returns. PreviewPages
 * renders the current print document into memory to count its pages.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PDBLib;
using Xunit;

namespace PumpDB.Tests {
    // One test for each job of ../shared/JOBS.md, on PDBSample.db in sample mode.
    public class JobTests {
        static readonly EventArgs none = EventArgs.Empty;

        static PreviewPageInfo[] PreviewPages(MainForm form) {
            PrintDocument doc = form.Get<PrintPreviewControl>("printPreviewControl1").Document;
            PreviewPrintController preview = new PreviewPrintController();
            // With a PreviewPrintController in place, Print renders pages into memory images
            // instead of sending them to a printer, and the controller stays set on the document
            // afterwards.
            doc.PrintController = preview;
            doc.Print();
            return preview.GetPreviewPageInfo();
        }

        [Fact]
        public void Job01_Start_ListsAndCountsEveryStation() {
            using (MainForm form = Ui.Open()) {
                // The list holds all 14 stations before any search is run; row 6 is the station
                // that ClickResult(…, 6) opens in Job07 and Job08.
                Assert.Equal(14, form.Rows().Count);
                Assert.Equal("山田川浄化Ｃ場外中継ポンプ場", form.Rows()[6]);
                Assert.Equal("検索結果14件", form.Get<Label>("lab件数").Text);
                // InFront means child index 0 in the parent, the top of the z-order.
                Assert.True(form.InFront("pagerPage1"));
                Assert.True(form.Get<PDBPrefSelector>("pdbPrefSelector").IsAllSelected());
                Assert.Equal(4, form.Get<PDBTableViewer>("pdbCorpSelector").GetRowCount());
                Assert.Equal(new object[] { "北日本設計", "山陽コンサルタント", "東都設計事務所" }, form.Get<ComboBox>("txt業者").Items.Cast<object>());
                Assert.Equal(new object[] { "清流機械", "水門機工" }, form.Get<ComboBox>("txtメーカー").Items.Cast<object>());
            }
        }

        [Fact]
        public void Job02_PrefectureFilter_KeepsTheirCorpsAndStations() {
            using (MainForm form = Ui.Open()) {
                form.ClickOn("pdbPrefSelector", 231, 135); // 全国 off: nothing selected
                Assert.Equal("検索結果0件", form.Get<Label>("lab件数").Text);
                Assert.Empty(form.Rows());
                form.ClickOn("pdbPrefSelector", 63, 81); // 東京
                Assert.Equal(new[] { "東川南ポンプ場", "東川第一ポンプ場", "東川第二ポンプ場" }, form.Rows());
                PDBTableViewer corps = form.Get<PDBTableViewer>("pdbCorpSelector");
                // Only the second of the four corps stays shown, so the corp list follows the
                // prefecture selection.
                Assert.Equal(new[] { false, true, false, false }, Enumerable.Range(0, 4).Select(corps.GetVisible));
                form.Get<TextBox>("txt運転年Sta").Text = "x";
                // A filter change reruns the search, which checks the number boxes: the bad year
                // text brings up exactly one error dialog, answered with OK.
                var seen = Ui.Answering(() => form.ClickOn("pdbPrefSelector", 21, 9), Ui.Press("OK")); // 北海道
                Assert.Contains("入力された数値が正しくありません", seen.Single());
            }
        }

        [Fact]
        public void Job03_CorpFilter_ListsTickedCorpsUntilCleared() {
            using (MainForm form = Ui.Open()) {
                PDBTableViewer corps = form.Get<PDBTableViewer>("pdbCorpSelector");
                // Clicks at x 213 land on the corp viewer's rows at y 24 and 72, ticking two
                // corps.
                corps.ClickAt(213, 24); // 北野市
                corps.ClickAt(213, 72); // 南浜町
                form.ClickOn("labSearchCorp");
                Assert.Equal(System.Drawing.Color.Red, form.Get<Label>("labSearchCorp").ForeColor);
                Assert.Equal(new[] { "北野中央ポンプ場", "北野東雨水ポンプ場", "南浜ポンプ場" }, form.Rows());
                form.ClickOn("labClearCorp");
                // Column 2 holds the ticks; clearing sets all four back to zero and lists every
                // station again.
                Assert.Equal(0, Enumerable.Range(0, 4).Sum(r => corps.GetValue(2, r)));
                Assert.Equal(14, form.Rows().Count);
            }
        }

        [Fact]
        public void Job04_ConditionSearch_ByButtonF3AndEnter_RefusesBadNumbers() {
            using (MainForm form = Ui.Open()) {
                form.Get<TextBox>("txtポンプ場名").Text = "山田";
                form.Get<CheckBox>("chk汚水").Checked = true;
                // F3 goes through the form's KeyDown handler and Enter through ProcessDialogKey;
                // both are expected to search as the button does.
                form.Call("MainForm_KeyDown", form, new KeyEventArgs(Keys.F3));
                Assert.Equal(new[] { "山田西中継ポンプ場", "山田川浄化Ｃ場外中継ポンプ場", "山田第一中継ポンプ場", "山田第二中継ポンプ場", "上山田中継ポンプ場" }, form.Rows());
                form.Get<TextBox>("txtポンプ場名").Text = "南浜";
                form.Call("ProcessDialogKey", Keys.Enter);
                Assert.Equal(new[] { "南浜ポンプ場" }, form.Rows());
                // A non-numeric capacity is refused with one dialog, and the next assertion
                // expects the previous result to stay listed.
                var seen = Ui.Answering(() => form.Search("txtポンプ場名", "", "txt現有晴天Sta", "多い"), Ui.Press("OK"));
                Assert.Contains("入力された数値が正しくありません", seen.Single());
                Assert.Equal(new[] { "南浜ポンプ場" }, form.Rows());
            }
        }

        [Fact]
        public void Job05_ClearButton_EmptiesConditionsAndListsAgain() {
            using (MainForm form = Ui.Open()) {
                form.Get<CheckBox>("chk雨水").Checked = true;
                form.Get<RadioButton>("rad業者土木").Checked = true;
                Assert.Single(form.Search("txt運転年Sta", "5", "txtFreeWord1", "北野", "txt業者", "大地建設"));
                form.Call("btnClear_Click", form, none);
                Assert.Equal(14, form.Rows().Count);
                Assert.Equal("", form.Get<TextBox>("txt運転年Sta").Text + form.Get<TextBox>("txtFreeWord1").Text + form.Get<ComboBox>("txt業者").Text);
                Assert.False(form.Get<CheckBox>("chk雨水").Checked);
                // Clearing puts the contractor kind back on 設計, whose names fill txt業者 in Job01.
                Assert.True(form.Get<RadioButton>("rad業者設計").Checked);
            }
        }

        [Fact]
        public void Job06_HeaderClick_SortsAndReverses() {
            using (MainForm form = Ui.Open()) {
                PDBTableViewer list = form.Get<PDBTableViewer>("pdbResultList");
                // ClickResult(7, -1) clicks at x = 60 + 190 + 190 + 81 + 70 + 85 + 85 + 5 = 766
                // and y = 20, inside the header.
                form.ClickResult(7, -1); // 現有排水能力 雨水
                Assert.Equal("山田川河口ポンプ場", form.Rows().Last());
                Assert.Equal(7, list.Get<int>("sortingCol"));
                // A second click on the same column reverses the order, moving that station from
                // last to first and clearing sortingAsc.
                form.ClickResult(7, -1);
                Assert.Equal("山田川河口ポンプ場", form.Rows().First());
                Assert.False(list.Get<bool>("sortingAsc"));
                form.ClickOn("pdbPrefSelector", 231, 135); // 全国 off: nothing selected
                form.ClickResult(7, -1);
                Assert.Empty(form.Rows());
            }
        }

        [Fact]
        public void Job07_StationScreen_ShowsTablesCollapsesAndSteps() {
            using (MainForm form = Ui.Open()) {
                // ClickResult(2, 6) clicks at x = 255 and y = 56 + 16 × 6 = 152, the name cell of
                // row 6, which opens the station screen.
                form.ClickResult(2, 6);
                Assert.True(form.InFront("pagerPage2"));
                // The caption spells the name in full, センター where the list row shows Ｃ.
                Assert.Equal("山田川浄化センター場外中継ポンプ場", form.Get<PDBTable>("pdbTable1").Get<string>("caption"));
                PDBTable dust = form.Get<PDBTable>("pdbTable2");
                int collapsed = dust.Height;
                dust.ClickAt(730, 60);
                // The click at 730, 60 expands the collapsed table by nine rows of 28 pixels, 252
                // in all.
                Assert.Equal(collapsed + 9 * 28, dust.Height);
                form.ClickOn("labPumpNext");
                Assert.Equal("山田第一中継ポンプ場", form.Get<PDBTable>("pdbTable1").Get<string>("caption"));
                form.ClickOn("labPumpPrev");
                // One Next and two Prev end one station before the starting one, so each step
                // moves by a single station.
                form.ClickOn("labPumpPrev");
                Assert.Equal("山田西中継ポンプ場", form.Get<PDBTable>("pdbTable1").Get<string>("caption"));
                form.ClickOn("labBackToList1");
                Assert.True(form.InFront("pagerPage1"));
                // Row 0 sits at y = 56 and column 8 starts at x = 846, so this click lands at x =
                // 851.
                form.ClickResult(8, 0); // the ◎ of ポンプ場別画面
                Assert.Equal("北野中央ポンプ場", form.Get<PDBTable>("pdbTable1").Get<string>("caption"));
            }
        }

        [Fact]
        public void Job08_CorpScreen_ShowsStationsSideBySide() {
            using (MainForm form = Ui.Open()) {
                form.ClickResult(1, 6);
                Assert.True(form.InFront("pagerPage3"));
                PDBGrid grid = form.Get<PDBGrid>("pdbCorpGrid");
                Assert.Equal(10, grid.GetColumnCount());
                // x = 481 is 75 pixels past 256 + 150; the station opened there must be the one
                // named in grid cell 3, 1.
                grid.ClickAt(256 + 150 + 75, 30);
                Assert.True(form.InFront("pagerPage2"));
                Assert.Equal(grid.GetText(3, 1), form.Get<PDBTable>("pdbTable1").Get<string>("caption"));
                form.ClickOn("labBackToList1");
                // Going back from a station reached through the corp screen returns to that
                // screen, not to the list.
                Assert.True(form.InFront("pagerPage3"));
                form.ClickOn("labBackToList2");
                Assert.True(form.InFront("pagerPage1"));
                // ClickResult(9, 2) clicks at x = 926 and y = 88; that corp's screen then has five
                // columns instead of ten.
                form.ClickResult(9, 2); // the ◎ of the 東川市 run
                Assert.Equal(5, form.Get<PDBGrid>("pdbCorpGrid").GetColumnCount());
            }
        }

        [Fact]
        public void Job09_StationPreview_PortraitPagesAndItsButtons() {
            using (MainForm form = Ui.Open()) {
                form.ClickResult(2, 6);
                form.ClickOn("labPrintPrevew1");
                Assert.True(form.InFront("panPrintPreview"));
                Assert.False(form.Get<MenuStrip>("menuStrip1").Visible);
                PrintPreviewControl preview = form.Get<PrintPreviewControl>("printPreviewControl1");
                Assert.False(preview.Document.DefaultPageSettings.Landscape);
                Assert.Equal(3, PreviewPages(form).Length);
                form.ClickOn("labZoom");
                Assert.Equal(1, preview.Zoom);
                form.ClickOn("labNext");
                Assert.Equal(1, preview.StartPage);
                form.ClickOn("labPrev");
                Assert.Equal(0, preview.StartPage);
                // Closing while the preview shows leaves the preview instead of the window: the
                // form stays undisposed and the menu returns.
                form.Close();
                Assert.False(form.IsDisposed);
                Assert.True(form.Get<MenuStrip>("menuStrip1").Visible);
                form.ClickOn("labPrintPrevew1");
                // In sample mode printing is refused with one message, and the preview is then
                // left, as the visible menu shows.
                var seen = Ui.Answering(() => form.ClickOn("labPrint"), Ui.Press("OK"));
                Assert.Contains("サンプル版では印刷することはできません", seen.Single());
                Assert.True(form.Get<MenuStrip>("menuStrip1").Visible);
                form.ClickOn("labPrintPrevew1");
                form.ClickOn("labClose");
                Assert.False(form.InFront("panPrintPreview"));
            }
        }

        [Fact]
        public void Job10_CorpPreview_LandscapeSlicesOfColumns() {
            using (MainForm form = Ui.Open()) {
                form.ClickResult(1, 6);
                form.ClickOn("labPrintPreview2");
                Assert.True(form.InFront("panPrintPreview"));
                Assert.True(form.Get<PrintPreviewControl>("printPreviewControl1").Document.DefaultPageSettings.Landscape);
                // 10 columns: 0 to 6, then 7 to 9.
                Assert.Equal(2, PreviewPages(form).Length);
                // printColSta is read after the pages are rendered, when it holds 13.
                Assert.Equal(13, form.Get<int>("printColSta"));
            }
        }

        [Fact]
        public void Job11_AdminMenu_PrintsAndWritesCsv() {
            // Both output files in the temp folder are deleted first, so the checks read only what
            // this run writes.
            string dir = Path.Combine(Path.GetTempPath(), "pumpdb-tests");
            Directory.CreateDirectory(dir);
            string marks = Path.Combine(dir, "しおり用一覧.csv"), names = Path.Combine(dir, "names.csv");
            File.Delete(marks);
            File.Delete(names);
            using (MainForm form = Ui.Open()) {
                form.Search("txtポンプ場名", "北野");
                // The answer is chosen by dialog title: the dialog titled Print is confirmed with
                // OK, and any other is saved as the bookmark file; two dialogs are expected.
                var seen = Ui.Answering(() => form.Call("PDF用一括印刷ToolStripMenuItem_Click", form, none),
                    d => (d.Text == "Print" ? Ui.Press("OK") : Ui.Press("Save", marks))(d));
                Assert.Equal(2, seen.Count);
                // The bookmark CSV is read as Shift_JIS: a header, one level-1 row for the
                // prefecture, then each station under its page number.
                Assert.Equal(new[] { "ページ番号,階層1,階層2", "1,北海道,", "1,,北野中央ポンプ場", "2,,北野東雨水ポンプ場" },
                    File.ReadAllLines(marks, Encoding.GetEncoding("shift_jis")));

                Ui.Answering(() => form.Call("調査票一括印刷ToolStripMenuItem_Click", form, none), Ui.Press("OK"));
                Assert.True(form.Get<PDBTable>("pdbTable0").Visible);
                Assert.Equal(5, form.Get<PDBTable>("pdbTable2").Get<int>("nRow")); // 3 rows, a blank one and the header

                form.Search("txtポンプ場名", "浄化");
                // With the 浄化 search, the names CSV holds a single line: the entity and the full
                // station name.
                Ui.Answering(() => form.Call("事業主体施設名CSV出力ToolStripMenuItem_Click", form, none), Ui.Press("Save", names));
                Assert.Equal(new[] { "山田川流域下水道,山田川浄化センター場外中継ポンプ場" }, File.ReadAllLines(names, Encoding.GetEncoding("shift_jis")));
            }
        }

        [Fact]
        public void Job12_Help_ManualAndVersion() {
            using (MainForm form = Ui.Open()) {
                Assert.True(File.Exists(Application.StartupPath + "/manual.pdf"));
                form.Call("使用マニュアルを見るHToolStripMenuItem_Click", form, none);
                // Opening the manual from the menu and from the label is expected to raise no
                // exception.
                form.ClickOn("labViewManual");
                var seen = Ui.Answering(() => form.Call("バージョン情報AToolStripMenuItem_Click", form, none), Ui.Press("OK"));
                Assert.Contains("下水道ポンプ場データベース2018", seen.Single());
                Assert.Contains("バージョン " + typeof(MainForm).Assembly.GetName().Version, seen.Single());
            }
        }

        [Fact]
        public void Job13_PdfEditions_RefusedInSampleMode() {
            using (MainForm form = Ui.Open()) {
                var seen = Ui.Answering(() => { form.ClickOn("labViewPDFEast"); form.ClickOn("labViewPDFWest"); }, Ui.Press("OK"));
                Assert.Equal(2, seen.Count(s => s.Contains("サンプル版では閲覧できません")));
            }
        }

        [Fact]
        public void Job14_RadioButtons_RefillTheirCombos() {
            using (MainForm form = Ui.Open()) {
                form.Get<RadioButton>("rad業者土木").Checked = true;
                Assert.Equal(new object[] { "大地建設", "山陽土木", "東川組" }, form.Get<ComboBox>("txt業者").Items.Cast<object>());
                form.Get<RadioButton>("rad業者自家発").Checked = true;
                Assert.Equal(new object[] { "大和発電機", "光電舎" }, form.Get<ComboBox>("txtメーカー").Items.Cast<object>());
            }
        }

        [Fact]
        public void Job15_Exit_ClosesTheWindow() {
            // No using block here: the exit handler is expected to dispose the form itself.
            MainForm form = Ui.Open();
            form.Call("終了XToolStripMenuItem_Click", form, none);
            Assert.True(form.IsDisposed);
        }
    }
}
