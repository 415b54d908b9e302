/*
 * Checks the search rules through MainForm, then tests PDBLib controls on their own. In the
 * MainForm tests, Search sets only the boxes it names, so a condition stays in force until a later
 * call empties it, and several assertions rely on that. The control tests build a bare control,
 * size and fill it, call EndInit, then check results worked out from known pixel sizes.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using PDBLib;
using Xunit;

namespace PumpDB.Tests {
    // The rules the jobs rest on: the search conditions through MainForm, then the controls of PDBLib.
    public class RuleTests {
        [Fact]
        public void OperationStart_ErasAndRanges() {
            using (MainForm form = Ui.Open()) {
                form.Get<RadioButton>("rad運転平成End").Checked = true;
                // Only the end era is 平成 here, so start 50 and end 3 lie in different eras and the
                // range spans six stations.
                Assert.Equal(new[] { "北野中央ポンプ場", "北野東雨水ポンプ場", "東川第二ポンプ場", "山田川浄化Ｃ場外中継ポンプ場", "山田第一中継ポンプ場", "山田第二中継ポンプ場" },
                    form.Search("txt運転年Sta", "50", "txt運転年End", "3"));
                form.Get<RadioButton>("rad運転平成Sta").Checked = true;
                // A range from 平成3年10月 to itself keeps only the station started in that very
                // month.
                Assert.Equal(new[] { "北野東雨水ポンプ場" },
                    form.Search("txt運転年Sta", "3", "txt運転月Sta", "10", "txt運転年End", "3", "txt運転月End", "10"));
                // 大正15年 is 昭和元年.
                form.Get<RadioButton>("rad運転昭和Sta").Checked = true;
                form.Get<RadioButton>("rad運転昭和End").Checked = true;
                // With both months empty, the range 昭和1 to 昭和1 is matched by year alone.
                Assert.Equal(new[] { "東川第一ポンプ場" }, form.Search("txt運転年Sta", "1", "txt運転月Sta", "", "txt運転年End", "1", "txt運転月End", ""));
            }
        }

        [Fact]
        public void Capacity_NumbersWithTextEmptyValuesAndOpenEnds() {
            using (MainForm form = Ui.Open()) {
                Assert.Equal(new[] { "東川第一ポンプ場", "東川第二ポンプ場", "下山田中継ポンプ場" }, form.Search("txt現有晴天Sta", "5", "txt現有晴天End", "10"));
                // Emptying both 晴天 boxes drops that condition; 雨水 from 200 with no end is open
                // above.
                Assert.Equal(new[] { "山田雨水ポンプ場", "山田川河口ポンプ場" }, form.Search("txt現有晴天Sta", "", "txt現有晴天End", "", "txt現有雨水Sta", "200"));
            }
        }

        [Fact]
        public void Contractor_MatchesOnlyTheCheckedKind() {
            using (MainForm form = Ui.Open()) {
                form.Get<RadioButton>("rad業者土木").Checked = true;
                // The contractor name is matched only against the checked kind: 東川組 is found under
                // 土木 and finds nothing under 設計.
                Assert.Equal(new[] { "東川第一ポンプ場", "東川第二ポンプ場" }, form.Search("txt業者", "東川組"));
                form.Get<RadioButton>("rad業者設計").Checked = true;
                Assert.Empty(form.Search("txt業者", "東川組"));
            }
        }

        [Fact]
        public void MakerAndYear_TokensAndTheEquipmentKind() {
            using (MainForm form = Ui.Open()) {
                form.Get<RadioButton>("rad設置平成Sta").Checked = true;
                form.Get<RadioButton>("rad設置平成End").Checked = true;
                Assert.Equal(new[] { "北野中央ポンプ場", "山田川浄化Ｃ場外中継ポンプ場", "山田第二中継ポンプ場", "山田雨水ポンプ場" },
                    form.Search("txtメーカー", "水門機工", "txt設置年度Sta", "2", "txt設置年度End", "2"));
                // Only "S55,H2" holds H2 for this maker.
                Assert.Equal(new[] { "北野中央ポンプ場", "北野東雨水ポンプ場", "山田川浄化Ｃ場外中継ポンプ場", "山田第二中継ポンプ場", "上山田中継ポンプ場" },
                    form.Search("txtメーカー", "清流機械"));
                // Only "S60-H5" holds S60.
                form.Get<RadioButton>("rad設置昭和Sta").Checked = true;
                // With both ends now 昭和 and the maker box emptied, 60 to 60 selects by year across
                // makers.
                form.Get<RadioButton>("rad設置昭和End").Checked = true;
                Assert.Equal(new[] { "北野東雨水ポンプ場", "東川第一ポンプ場", "山田川浄化Ｃ場外中継ポンプ場", "上山田中継ポンプ場", "下山田中継ポンプ場" },
                    form.Search("txtメーカー", "", "txt設置年度Sta", "60", "txt設置年度End", "60"));
                form.Get<RadioButton>("rad業者除砂").Checked = true;
                // Under the 除砂 kind, 水門機工 matches nothing even with the years emptied, so makers
                // are searched within the checked equipment kind.
                Assert.Empty(form.Search("txtメーカー", "水門機工", "txt設置年度Sta", "", "txt設置年度End", ""));
            }
        }

        [Fact]
        public void FreeWords_OrAndWithinOneValue_AndEquipmentRows() {
            using (MainForm form = Ui.Open()) {
                Assert.Equal(new[] { "下山田中継ポンプ場", "山田川河口ポンプ場" }, form.Search("txtFreeWord1", "下山田", "txtFreeWord3", "河口"));
                form.Get<RadioButton>("radFreeWordAnd").Checked = true;
                // Search with no arguments reruns with 下山田 and 河口 still in their boxes, and under
                // AND no station holds both.
                Assert.Empty(form.Search());
                Assert.Equal(new[] { "下山田中継ポンプ場" }, form.Search("txtFreeWord3", "中継"));
                // A single word is also found in equipment rows, not only in station names.
                Assert.Equal(new[] { "北野東雨水ポンプ場", "東川第二ポンプ場", "山田川浄化Ｃ場外中継ポンプ場", "山田第二中継ポンプ場", "上山田中継ポンプ場", "山田川河口ポンプ場" },
                    form.Search("txtFreeWord1", "ガスタービン", "txtFreeWord3", ""));
            }
        }

        [Fact]
        public void CorpFilter_InListOfVisibleTickedCorps_ElseNothing() {
            using (MainForm form = Ui.Open()) {
                form.ClickOn("labSearchCorp");
                // With no corp ticked, the corp search lists nothing rather than everything.
                Assert.Equal("検索結果0件", form.Get<Label>("lab件数").Text);
                form.ClickOn("pdbPrefSelector", 231, 135); // 全国 off
                form.ClickOn("pdbPrefSelector", 21, 9); // 北海道
                form.ClickOn("pdbPrefSelector", 63, 81); // 東京
                // Once only 北海道 and 東京 are on, y = 40 falls on the second shown corp row.
                form.ClickOn("pdbCorpSelector", 213, 40); // the second shown row: 東川市
                form.ClickOn("labSearchCorp");
                Assert.Equal(3, form.Rows().Count);
                form.ClickOn("pdbPrefSelector", 63, 81); // 東京 off hides the ticked 東川市
                Assert.Empty(form.Rows());
            }
        }

        [Fact]
        public void PrefSelector_WholeCountryAndSqlWhere() {
            using (PDBPrefSelector sel = new PDBPrefSelector()) {
                Assert.Equal("", sel.CreateSqlWhere("c"));
                sel.ClickAt(231, 135);
                // With nothing selected, the clause is an empty IN list, which matches no row.
                Assert.Equal("WHERE c IN ()", sel.CreateSqlWhere("c"));
                sel.ClickAt(231, 135);
                sel.ClickAt(63, 81); // 東京 is ignored while 全国 is selected
                sel.ClickAt(231, 135);
                // The 東京 click was ignored while 全国 was on, so turning 全国 off leaves nothing
                // selected.
                Assert.True(sel.IsAllDeselected());
                sel.ClickAt(63, 81);
                sel.ClickAt(231, 117); // 沖縄
                // The clause lists the clicked prefectures by number, 13 for 東京 and 47 for 沖縄.
                Assert.Equal("WHERE c IN (13,47)", sel.CreateSqlWhere("c"));
                Assert.False(sel.IsSelected(1));
            }
        }

        [Fact]
        public void Pager_SelectsAddedPage_AndNextOnRemove() {
            using (Pager pager = new Pager()) {
                PagerPage[] pages = { new PagerPage(), new PagerPage(), new PagerPage() };
                pager.Pages.AddRange(pages);
                Assert.Same(pages[2], pager.SelectedPage);
                pager.SelectedIndex = 1;
                Assert.False(pages[2].Visible);
                pager.Pages.Remove(pages[1]);
                // Removing the selected page selects the page after it, which has slid into index
                // 1.
                Assert.Same(pages[2], pager.SelectedPage);
                pager.Pages.Remove(pages[2]);
                // Removing that page selects the first one and leaves a single page, so index 1 is
                // out of range.
                Assert.Same(pages[0], pager.SelectedPage);
                Assert.Throws<ArgumentOutOfRangeException>(() => pager.SelectedIndex = 1);
            }
        }

        [Fact]
        public void Table_PrintBreaksPageAtItsBottomMargin() {
            using (PDBTable table = new PDBTable())
            using (Bitmap bitmap = new Bitmap(100, 500))
            using (Graphics g = Graphics.FromImage(bitmap)) {
                table.SetCount(1, 10, false);
                table.SetRowsHeight(20);
                table.SetColumnWidth(0, 50);
                table.EndInit();
                Rectangle page = new Rectangle(0, 0, 100, 500);
                PrintPageEventArgs e = new PrintPageEventArgs(g, page, page, null);
                int y = 200;
                // Ten rows of 20 pixels make 200; with a bottom limit of 500 − 64 = 436, the table
                // fits because 200 + 200 = 400, and y then moves on by 200 + 32.
                Assert.True(table.Print(e, ref y, 64));
                Assert.Equal(200 + 200 + 32, y);
                y = 250;
                // Starting from 250, the table would end at 450, past 436, so it is not drawn and
                // y is left as it was.
                Assert.False(table.Print(e, ref y, 64));
                Assert.Equal(250, y);
                Assert.True(table.Print(e, ref y, 16));
            }
        }

        [Fact]
        public void Grid_ColumnHitTestSkipsHeadersAndFollowsScroll() {
            using (PDBGrid grid = new PDBGrid()) {
                grid.Size = new Size(200, 100);
                grid.SetCount(1, 1, 5, 4);
                grid.SetColumnsWidth(100);
                grid.SetRowsHeight(10);
                grid.SetHeaderColumnWidth(0, 50);
                grid.SetColumnSpan(1, 0, 2);
                grid.EndInit();
                int col;
                // The header column takes x 0 to 49, so x = 60 is 10 pixels into the first body
                // column, number 1.
                Assert.True(grid.GetColumnAt(60, 15, out col));
                Assert.Equal(1, col);
                // x = 160 is 110 pixels into the body, past one 100-wide column, so it hits column
                // 2.
                Assert.True(grid.GetColumnAt(160, 5, out col));
                Assert.Equal(2, col);
                Assert.False(grid.GetColumnAt(20, 15, out col));
                grid.EndInit();
                grid.HorizontalScroll.Value = 100;
                // After scrolling by 100, x = 60 maps to 10 + 100 = 110 into the body, which is
                // column 2.
                Assert.True(grid.GetColumnAt(60, 15, out col));
                Assert.Equal(2, col);
            }
        }

        [Fact]
        public void Viewer_ClickMapsShownRowToDataRow_AfterScrollAndWheel() {
            using (PDBTableViewer viewer = new PDBTableViewer()) {
                viewer.Size = new Size(100, 60);
                viewer.SetCount(1, 10);
                viewer.SetColumn(0, 50, "選択", PDBTextAlign.Center);
                viewer.SetColumnType(0, PDBTableViewer.ColumnType.Select);
                for (int r = 0; r < 10; r++) viewer.SetValue(0, r, 0);
                viewer.EndInit();
                viewer.UpdateRowCount(3);
                viewer.UpdateVisibility();
                viewer.UpdateRowCount(10);
                viewer.SetVisible(0, false);
                viewer.SetVisible(1, false);
                viewer.UpdateVisibility();
                // With rows 0 and 1 hidden, the first shown row under y = 24 is data row 2.
                viewer.ClickAt(10, 24);
                Assert.Equal(1, viewer.GetValue(0, 2));
                // A scroll of 32 moves down two shown rows, so the same click now ticks data row
                // 4.
                viewer.VerticalScroll.Value = 32;
                viewer.ClickAt(10, 24);
                Assert.Equal(1, viewer.GetValue(0, 4));
                viewer.ClickAt(10, 8); // the header, over row 3 scrolled beneath it
                Assert.Equal(0, viewer.GetValue(0, 3));
                // A delta of −1200 is 10 notches, each moving by the wheel line count times
                // SmallChange, so Value clamps at Maximum − LargeChange + 1.
                viewer.Call("OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 24, -120 * 10));
                Assert.Equal(viewer.VerticalScroll.Maximum - viewer.VerticalScroll.LargeChange + 1, viewer.VerticalScroll.Value);
                viewer.UpdateRowCount(10); // every row shown again
                viewer.ClickAt(10, 24);
                Assert.Equal(1, viewer.GetValue(0, 0));
            }
        }
    }
}
