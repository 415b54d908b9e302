/*
 * Runs the main window of a pump-station database held in a read-only SQLite file. MainForm_Load
 * opens the file, falling back to a sample file that turns on sample mode. It fills the
 * prefecture, 流域／事業主体 and result viewers and runs a first Search. Search copies the filter fields
 * into the comparator objects, pre-scans the five equipment tables into per-ID flag arrays, then
 * walks Main and copies matching rows into pdbResultList. Clicking a result builds either the
 * per-station tables (PreparePumpTables) or the per-corp grid (PrepareCorpGrid). Three
 * PrintDocuments render those screens, and one of them walks every result row for batch printing.
 * Sorting reruns the query with the comparator state left by the last Search().
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PDBLib;
using System.IO;
using System.Data.Common;
using System.Text;
using System.Diagnostics;

namespace PumpDB {
    // 下水道ポンプ場データベースメインフォーム
    [Guid("20C1C4E7-52F2-4F7A-B3E6-9A0A95B65E8C")]
    public partial class MainForm : Form {

        // メインのデータベースファイルが無いときはサンプルデータベースを使用
        DbConnection conn;
        // 都道府県毎の流域／事業主体の数
        int numCorp;
        // 選択可能なポンプ場の数
        int numList;
        // DBに保存されている最大ID
        int maxID;

        // ポンプ場別画面におけるポンプ場の位置（ページ数）
        int pumpLocation;

        // サンプルモード：印刷禁止、ファイル出力禁止
        bool isSampleMode;
        // 調査票モード：設置場所名・回答者欄を表示する
        bool isInvMode;

        // 画面とプレビューの切り替えのためのフラグ
        bool previewMode;

        // 流域／事業主体画面からポンプ場別画面に行ったか（戻るボタン用）
        bool backToCorp;

        // 自治体コードで絞り込むか（TRUE: 自治体コードを使用）
        bool searchByCorp;

         // 施設名検索
        string sShisetsu;
        // 汚水検索
        bool is汚水Checked;
        // 雨水検索
        bool is雨水Checked;
        // 汚水雨水検索
        bool is汚水雨水Checked;

        /// <summary>
        /// One flag per Main ID, indexed directly by ID. A flag is true when the
        /// maker/installation-year filter is unset or when one of the station's equipment rows
        /// passes it. The array is allocated on the first Search and refilled by PreSearchSubTables
        /// on every query.
        /// </summary>
        bool[] matchesMakerAndNendo;
        /// <summary>
        /// Per-ID flags for the free-word filter applied to equipment rows. MatchEquipment accepts
        /// a station if either this flag or the scan of its own Main columns succeeds.
        /// </summary>
        bool[] matchesFreeWords;

        // 色
        Color headerColor;

        // データベースのパスワード
        char[] cpw = "DB_PASSWORD_PLACEHOLDER".ToCharArray();
        
        // 都道府県コード(Int)→都道府県名(String)
        Dictionary<int, string> prefsLookup = new Dictionary<int, string>();
        // 事業主体コード(Int)→事業主体名(String)
        Dictionary<int, string> corpsLookup = new Dictionary<int, string>();

        // 選択中の都道府県コード群
        string sqlWhere = "";
        // SQLの並び順
        string sqlOrderBy = "ORDER BY 自治体コード ASC, 運転開始年月NUM ASC, ID ASC ";

        // 自治体コードで絞り込む場合のソート順
        string colOrderBy = "自治体コード";
        /// <summary>
        /// Direction of colOrderBy. Clicking the same header again flips it; clicking a different
        /// sortable header resets it to ascending.
        /// </summary>
        bool ascOrderBy = true;

        // 都道府県コード順の都道府県一覧
        readonly string[] prefs = {
                "北海道", "青森県", "岩手県", "宮城県", "秋田県",
                "山形県", "福島県", "茨城県", "栃木県", "群馬県",
                "埼玉県", "千葉県", "東京都", "神奈川県", "新潟県",
                "富山県", "石川県", "福井県", "山梨県", "長野県",
                "岐阜県", "静岡県", "愛知県", "三重県", "滋賀県",
                "京都府", "大阪府", "兵庫県", "奈良県", "和歌山県",
                "鳥取県", "島根県", "岡山県", "広島県", "山口県",
                "徳島県", "香川県", "愛媛県", "高知県", "福岡県",
                "佐賀県", "長崎県", "熊本県", "大分県", "宮崎県",
                "鹿児島県", "沖縄県"
        };

        // 印刷プレビュー用
        PDBTable[] prPDBTables = new PDBTable[7];
        /// <summary>
        /// Index into prPDBTables of the table still being printed. It lives across PrintPage
        /// calls, so a table cut off at the bottom of one page resumes on the next.
        /// </summary>
        int prPDBTablesIndex;
        /// <summary>
        /// Result-list row that batch printing is on; column 10 of that row supplies the Main ID.
        /// </summary>
        int prRowNo;
        /// <summary>
        /// Running page number, written into the bookmark CSV lines.
        /// </summary>
        int prPageNo;
        /// <summary>
        /// Prefecture of the previously printed station, so a prefecture bookmark line is added
        /// only when the prefecture changes.
        /// </summary>
        string prLastPref;
        /// <summary>
        /// Lines of the bookmark CSV. They are rebuilt in printDocumentX_BeginPrint and saved by
        /// the PDF batch-print menu item.
        /// </summary>
        List<string> prBookmarks;

        // 流域／事業主体単位画面の印刷範囲（列）
        int printColSta;
        /// <summary>
        /// Inclusive range of grid columns drawn on the current landscape page.
        /// printDocument2_PrintPage advances it six columns at a time.
        /// </summary>
        int printColEnd;

        // 施設名: 却下された施設名 → 採用された施設名
        Dictionary<string, string> facilityNameConv = new Dictionary<string, string>() {
            {"山田川浄化センター場外中継ポンプ場", "山田川浄化Ｃ場外中継ポンプ場"},
            {"小野田水処理センター場内雨水ポンプ場", "小野田水処理Ｃ場内雨水ポンプ場"},
            {"小野田水処理センター場内汚水ポンプ場", "小野田水処理Ｃ場内汚水ポンプ場"},
            {"山陽水処理センター場内汚水ポンプ場", "山陽水処理Ｃ場内汚水ポンプ場"},
        };
        /// <summary>
        /// Reverse of facilityNameConv, filled in MainForm_Load. It turns the shortened display
        /// names back into the stored names for bookmarks and CSV output.
        /// </summary>
        Dictionary<string, string> facilityNameConvRev = new Dictionary<string, string>();

        // 運転開始年月の比較を行うクラス
        NengetsuComparator nengetsuComp = new NengetsuComparator();
        /// <summary>
        /// Turns era-based year/month text into yyyymm integers and tests an inclusive range. For
        /// example, 昭和55年3月 becomes 198003.
        /// </summary>
        class NengetsuComparator {
            int nSta, nEnd;
            bool specified;

            /// <summary>
            /// Must run before Match. Search calls it with the era radio states and the raw
            /// year/month text of both bounds.
            /// </summary>
            public void Init(
                    bool showaSta, string ySta, string mSta,
                    bool showaEnd, string yEnd, string mEnd) {
                // Showa year n is 1925+n and Heisei year n is 1988+n. Each bound's radio button
                // picks its own era.
                int csta = showaSta ? 1925 : 1988;
                int cend = showaEnd ? 1925 : 1988;

                ySta = ySta.Trim();
                mSta = mSta.Trim();
                yEnd = yEnd.Trim();
                mEnd = mEnd.Trim();

                // Only the year boxes switch the filter on. Months typed with both years empty are
                // ignored, because Match then returns true for every row.
                this.specified = ySta != "" || yEnd != "";

                // An empty start year makes the lower bound 0*100+month, which is below any real
                // date.
                if (ySta == "") {
                    csta = 0;
                    ySta = "0";
                }
                if (mSta == "") {
                    mSta = "1";
                }
                // An empty end year with an empty month becomes 9999*100+12 = 999912, which is
                // above any real date.
                if (yEnd == "") {
                    cend = 0;
                    yEnd = "9999";
                }
                if (mEnd == "") {
                    mEnd = "12";
                }

                // int.Parse throws on non-numeric text. btnSearch_Click runs CheckInt on these
                // fields before Search, and so do the prefecture and 流域／事業主体 handlers through
                // it; MainForm_Load and btnClear_Click reach Search with fields that are empty or
                // cleared.
                this.nSta = (int.Parse(ySta) + csta) * 100 + int.Parse(mSta);
                // For 昭和50年4月 to 平成5年 with the end month empty, nSta = (50+1925)*100+4 = 197504
                // and nEnd = (5+1988)*100+12 = 199312.
                this.nEnd = (int.Parse(yEnd) + cend) * 100 + int.Parse(mEnd);
            }

            /// <summary>
            /// Parses stored text of the form era + year + 年 + month + 月. When the filter is set,
            /// empty or unparseable values are rejected.
            /// </summary>
            public bool Match(string val) {
                if (!specified) {
                    return true;
                }

                val = val.Trim();
                if (val == "") {
                    return false;
                }

                char g;
                // 大正 is accepted here even though the form only offers 昭和 and 平成 bounds. Any other
                // prefix fails the match.
                if (val.StartsWith("大正")) {
                    g = 'T';
                } else if (val.StartsWith("昭和")) {
                    g = 'S';
                } else if (val.StartsWith("平成")) {
                    g = 'H';
                } else {
                    return false;
                }

                // Drops the two-character era name, leaving text such as "55年3月".
                val = val.Substring(2);
                int i = val.IndexOf('年');
                if (i == -1) {
                    return false;
                }

                string snen = val.Substring(0, i);
                int nen;
                if (!int.TryParse(snen, out nen)) {
                    return false;
                }

                val = val.Substring(i + 1);
                i = val.IndexOf('月');
                int tsuki;
                // The month defaults to 1 when 月 is missing or lies more than two characters after
                // 年. For example, "平成3年度" yields month 1.
                if (i == -1 || i > 2) {
                    tsuki = 1;
                } else {
                    string stsuki = val.Substring(0, i);
                    if (!int.TryParse(stsuki, out tsuki)) {
                        tsuki = 1;
                    }
                }

                switch (g) {
                    case 'T':
                        // Taisho year n is 1911+n.
                        nen += 1911;
                        break;
                    case 'S':
                        nen += 1925;
                        break;
                    case 'H':
                        nen += 1988;
                        break;
                }
                // For 昭和55年3月, nen = 55+1925 = 1980 and n = 198003. That lies inside
                // 197504..199312, so the row passes.
                int n = nen * 100 + tsuki;

                return nSta <= n && n <= nEnd;
            }
        }

        // 現有排水能力の範囲を判定するクラス
        DoubleComparator[] doubleComp = new DoubleComparator[] {
            new DoubleComparator(),
            new DoubleComparator(),
            new DoubleComparator()
        };
        /// <summary>
        /// Inclusive numeric range test on the leading number of a capacity text cell.
        /// </summary>
        class DoubleComparator {
            double nSta, nEnd;
            bool specified;

            public void Init(string sSta, string sEnd) {
                sSta = sSta.Trim();
                sEnd = sEnd.Trim();

                // Either bound alone turns the filter on. The missing side is opened to a huge
                // value, so the range becomes one-sided.
                this.specified = sSta != "" || sEnd != "";

                if (sSta == "") {
                    sSta = "-9999999999";
                }
                if (sEnd == "") {
                    sEnd = "9999999999";
                }
                // The text has already been checked by CheckDouble in btnSearch_Click;
                // MainForm_Load and btnClear_Click pass empty fields.
                this.nSta = double.Parse(sSta);
                this.nEnd = double.Parse(sEnd);
            }

            public bool Match(string val) {
                if (!specified) {
                    return true;
                }

                val = val.Trim();
                if (val == "") {
                    return false;
                }

                int i = 0;
                // Keeps only the leading run of digits, commas and periods. "1,234.5(計画)" becomes
                // "1,234.5", which double.TryParse reads as 1234.5 because its default style
                // allows thousands separators.
                while (i < val.Length &&
                    (char.IsDigit(val[i]) || val[i] == ',' || val[i] == '.')) {
                    ++i;
                }

                val = val.Substring(0, i);

                double d;
                // A cell that starts with anything other than a digit, including a minus sign,
                // fails the filter.
                if (!double.TryParse(val, out d)) {
                    return false;
                }

                return nSta <= d && d <= nEnd;
            }
        }

        // 業者を判定するクラス
        GyoshaComparator gyoshaComp = new GyoshaComparator();
        /// <summary>
        /// Substring test of the 業者（元請） text against one of the five contractor columns of Main,
        /// chosen by the radio buttons.
        /// </summary>
        class GyoshaComparator {
            string str;
            /// <summary>
            /// Slots follow the order Search passes them: 設計, 土木, 機械, 電気, 運転. Because they are
            /// radio buttons, normally exactly one slot is true.
            /// </summary>
            bool[] chk = new bool[5];
            /// <summary>
            /// Reused buffer so Match can loop over the five column values by index.
            /// </summary>
            string[] val = new string[5];

            public void Init(bool chk1, bool chk2, bool chk3, bool chk4, bool chk5, string s) {
                this.chk[0] = chk1;
                this.chk[1] = chk2;
                this.chk[2] = chk3;
                this.chk[3] = chk4;
                this.chk[4] = chk5;

                // チェックボックスが一つも選ばれてないときは、全部チェックして指定なしと同じにする
                bool any = false;
                for (int i = 0; i < 5; ++i) {
                    if (this.chk[i]) {
                        any = true;
                        break;
                    }
                }
                // If no slot is checked, all five are checked, so the text is searched in every
                // contractor column.
                if (!any) {
                    for (int i = 0; i < 5; ++i) {
                        this.chk[i] = true;
                    }
                }

                str = s.Trim();
            }

            public bool Match(string val1, string val2, string val3, string val4, string val5) {
                // An empty search text accepts every row, whatever the slots say.
                if (str == "") {
                    return true;
                }

                val[0] = val1;
                val[1] = val2;
                val[2] = val3;
                val[3] = val4;
                val[4] = val5;

                // フォーム上の左から判定していく
                for (int i = 0; i < 5; ++i) {
                    // string.Contains is an ordinal, case-sensitive test. Any checked column
                    // containing the text is enough.
                    if (chk[i] && val[i].Contains(str)) {
                        return true;
                    }
                }

                return false;
            }
        }

        // メーカー・設置年度を判定するクラス
        MakerAndNendoComparator mnComp = new MakerAndNendoComparator();
        /// <summary>
        /// Tests one equipment row at a time for the maker text and the installation-year range.
        /// Results are collected per station in matchesMakerAndNendo.
        /// </summary>
        class MakerAndNendoComparator {
            bool[] chk = new bool[5];
            string str;

            bool makerSpecified;
            int nSta, nEnd;
            bool nendoSpecified;

            public void Init(
                    bool chk1, bool chk2, bool chk3, bool chk4, bool chk5, string s, 
                    bool showaSta, string sSta, bool showaEnd, string sEnd) {

                this.chk[0] = chk1;
                this.chk[1] = chk2;
                this.chk[2] = chk3;
                this.chk[3] = chk4;
                this.chk[4] = chk5;

                // チェックボックスが一つも選ばれてないときは、全部チェックして指定なしと同じにする
                bool any = false;
                for (int i = 0; i < 5; ++i) {
                    if (this.chk[i]) {
                        any = true;
                        break;
                    }
                }
                if (!any) {
                    for (int i = 0; i < 5; ++i) {
                        this.chk[i] = true;
                    }
                }

                // メーカー
                str = s.Trim();
                // The maker part is active only when the combo box text is non-blank after
                // trimming.
                makerSpecified = str != "";

                // 設置年度
                int csta = showaSta ? 1925 : 1988;
                // Installation years have no month, so bounds are plain years: Showa n is 1925+n
                // and Heisei n is 1988+n.
                int cend = showaEnd ? 1925 : 1988;

                sSta = sSta.Trim();
                sEnd = sEnd.Trim();

                nendoSpecified = sSta != "" || sEnd != "";

                if (sSta == "") {
                    csta = 0;
                    sSta = "0";
                }
                if (sEnd == "") {
                    cend = 0;
                    sEnd = "9999";
                }
                // 昭和60 to 平成2 gives 1985..1990. An empty start gives 0 and an empty end gives
                // 9999.
                this.nSta = int.Parse(sSta) + csta;
                this.nEnd = int.Parse(sEnd) + cend;
            }

            public bool Match(int nth, string valMaker1, string valMaker2, string valNendo) {
                // nth is the equipment kind (0 除塵 … 4 自家発電), in the order PreSearchSubTables
                // passes it. Rows of a kind whose radio is not checked never match. With no radio
                // checked, Init has enabled all five kinds.
                if (!chk[nth]) {
                    return false;
                }

                // A part that was not specified counts as matched, so only the specified parts
                // decide.
                bool matchesMaker = !makerSpecified;
                bool matchesNendo = !nendoSpecified;

                if (makerSpecified) {
                    // The second maker column is non-empty only for ポンプ設備, where it holds the
                    // motor maker. For the other tables it is "", which contains no non-empty
                    // text.
                    matchesMaker = valMaker1.Contains(str) || valMaker2.Contains(str);
                }

                if (nendoSpecified) {
                    // The year cell may list several years. It is split on half- and full-width
                    // commas, spaces, hyphens and parentheses, and upper-cased so a lowercase 's'
                    // also means Showa.
                    char[] sep = {',', '，', ' ', '-', '(', ')'};
                    string[] nendos = valNendo.ToUpper().Split(sep);
                    foreach (string snendo in nendos) {
                        if (snendo == "") {
                            continue;
                        }
                        // The first character is read as the era: 'S' means Showa and anything
                        // else is treated as Heisei. For "S55,H3" the years are 1980 and 1991, and
                        // either one inside the range is enough.
                        bool flag = snendo[0] == 'S';
                        int nendo;
                        // Tokens whose remainder after the first character is not an integer are
                        // skipped.
                        if (!int.TryParse(snendo.Substring(1), out nendo)) {
                            continue;
                        }
                        nendo += flag ? 1925 : 1988;
                        if (nSta <= nendo && nendo <= nEnd) {
                            matchesNendo = true;
                            break;
                        }
                    }
                }

                // When both parts are specified, the same equipment row must satisfy both.
                return matchesMaker && matchesNendo;
            }

            /// <summary>
            /// Lets PreSearchSubTables skip the equipment scan when neither maker nor year is set.
            /// </summary>
            public bool Specified() {
                return this.makerSpecified || this.nendoSpecified;
            }
        }

        // フリーワードを判定するクラス
        FreeWordsComparator fwComp = new FreeWordsComparator();
        /// <summary>
        /// Up to three free words, combined with AND or OR, tested against a single string per
        /// call.
        /// </summary>
        class FreeWordsComparator {
            string[] fw = new string[] {"", "", ""};
            bool andMode;
            bool[] match = new bool[3];
            bool specified;

            public void Init(string s1, string s2, string s3, bool isAndMode) {
                this.fw[0] = s1.Trim();
                this.fw[1] = s2.Trim();
                this.fw[2] = s3.Trim();

                this.andMode = isAndMode;

                // Blank words are ignored; the filter is active if any of the three is filled.
                this.specified = this.fw[0] != "" || this.fw[1] != "" || this.fw[2] != "";
            }
            /// <summary>
            /// Callers pass one column at a time, so in AND mode every word must appear in the same
            /// column text. For example, "ポンプ" and "更新" in two different columns do not match.
            /// </summary>
            public bool Match(string val) {
                if (!specified) {
                    return true;
                }

                // Reset on each call so hits from an earlier column do not carry over.
                for (int i = 0; i < 3; ++i) {
                    match[i] = false;
                }

                for (int i = 0; i < 3; ++i) {
                    if (match[i] || fw[i] == "") {
                        continue;
                    }
                    match[i] = val.Contains(fw[i]);

                    // Checks after each word, so OR mode returns at the first hit.
                    if (CheckFreeWords()) {
                        return true;
                    }
                }
                return false;
            }

            public bool Specified() {
                return specified;
            }

            private bool CheckFreeWords() {
                if (andMode) {
                    // In AND mode a blank word counts as satisfied, so filling only words 1 and 3
                    // requires just those two.
                    if ((match[0] || fw[0] == "") && (match[1] || fw[1] == "") && (match[2] || fw[2] == "")) {
                        return true;
                    }
                } else {
                    // In OR mode any filled word found in the value is enough.
                    for (int i = 0; i < 3; ++i) {
                        if (match[i] && fw[i] != "") {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        //***CTORS***

        public MainForm() {
            // Controls must exist before the form is resized below.
            InitializeComponent();

            int w = Screen.PrimaryScreen.Bounds.Width;
            // Clamps the window to at most 1280×728 and centres it on the primary screen. On
            // 1920×1080 that gives Left 320 and Top 176.
            this.Width = w <= 1280 ? w : 1280;
            int h = Screen.PrimaryScreen.Bounds.Height;
            this.Height = h <= 728 ? h : 728;
            this.Left = (w - this.Width) / 2;
            this.Top = (h - this.Height) / 2;

            // Shared header background for every viewer, table and grid set up later.
            headerColor = Color.FromArgb(230, 245, 210);
        }

        // 以下、フォームの構築時や都道府県変更時や、初期データベースの準備などに使う小カスタムルーチン

        object[] CreateGyoshaList(string tblName) {
            // Reads column 1 of the given table as the entries of a combo box list. The result is
            // stored in a radio button's Tag. The method opens and closes the connection itself,
            // so it must not run while another operation holds it open.
            List<string> gyoshaList = new List<string>();
            conn.Open();
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT * FROM " + tblName;
            DbDataReader rd = cmd.ExecuteReader();
            while (rd.Read()) {
                gyoshaList.Add(rd.GetString(1));
            }
            rd.Close();
            conn.Close();
            return gyoshaList.ToArray();
        }
        /// <summary>
        /// Entry point for a filtered search. It copies every filter field into the comparators and
        /// fields, picks the WHERE clause, then queries.
        /// </summary>
        void Search() {
            // Both arrays are indexed directly by Main ID, so every ID must lie within 0..maxID
            // read in MainForm_Load.
            if (matchesFreeWords == null) {
                matchesFreeWords = new bool[maxID + 1];
            }
            if (matchesMakerAndNendo == null) {
                matchesMakerAndNendo = new bool[maxID + 1];
            }

            // With no prefecture selected, the result list is emptied without running a query. The
            // clause is kept too, so a later sort lists nothing either.
            if (pdbPrefSelector.IsAllDeselected()) {
                sqlWhere = pdbPrefSelector.CreateSqlWhere("都道府県コード");
                pdbResultList.UpdateRowCount(0);
                lab件数.Text = "検索結果0件";
                return;
            }

            // Stored in fields because MatchLedger reads them. Header-click sorting reuses them
            // without reading the form again.
            sShisetsu = txtポンプ場名.Text.Trim();
            is汚水Checked = chk汚水.Checked;
            is雨水Checked = chk雨水.Checked;
            is汚水雨水Checked= chk汚水雨水.Checked;

            nengetsuComp.Init(
                rad運転昭和Sta.Checked, txt運転年Sta.Text, txt運転月Sta.Text,
                rad運転昭和End.Checked, txt運転年End.Text, txt運転月End.Text);
            doubleComp[0].Init(txt現有晴天Sta.Text, txt現有晴天End.Text);
            doubleComp[1].Init(txt現有雨天Sta.Text, txt現有雨天End.Text);
            doubleComp[2].Init(txt現有雨水Sta.Text, txt現有雨水End.Text);
            // The five contractor radios, in the order that matches GyoshaComparator's column
            // arguments in MatchEquipment.
            gyoshaComp.Init(rad業者設計.Checked, rad業者土木.Checked, rad業者機械.Checked, rad業者電気.Checked, rad業者運転.Checked,
                txt業者.Text);
            mnComp.Init(
                rad業者除塵.Checked, rad業者除砂.Checked, rad業者ポンプ.Checked, rad業者受変電.Checked, rad業者自家発.Checked,
                txtメーカー.Text,
                rad設置昭和Sta.Checked, txt設置年度Sta.Text, rad設置昭和End.Checked, txt設置年度End.Text);
            // When the AND button is not checked, the three words combine with OR.
            fwComp.Init(txtFreeWord1.Text, txtFreeWord2.Text, txtFreeWord3.Text, radFreeWordAnd.Checked);

            // 都道府県Where句を選択
            if (!searchByCorp) {
                sqlWhere = pdbPrefSelector.CreateSqlWhere("都道府県コード");
            } else {
                sqlWhere = CorpCreateSqlWhere();
            }

            Search(sqlWhere, sqlOrderBy);
        }
        //（指定した）WHERE句を使ってメイン検索
        void Search(string sWhere, string sOrderBy) {
            // Holds one connection open across the pre-scan and the Main query. PreSearchSubTable
            // relies on this because it never opens the connection itself.
            Cursor = Cursors.WaitCursor;
            conn.Open();

            // ポンプ設備画面に表示する整備計画台数を知るために事前にポンプ設備・受変電設備・自家発電設備から検索するので、結構時間がかかる
            PreSearchSubTables(sWhere);

            DbCommand cmd = conn.CreateCommand();
            // sWhere is either empty or begins with WHERE, and sOrderBy begins with ORDER BY.
            cmd.CommandText = "SELECT * FROM Main " + sWhere + " " + sOrderBy;
            DbDataReader rd = cmd.ExecuteReader();

            // j is the next result-list row, and it ends as the match count.
            int j = 0;
            // 事業主体の変わり目であることをマーキングするために、最後の事業主体を追跡
            int lastCorpNo = 0;
            while (rd.Read()) {
                // Column 0 of Main is the ID used to index the pre-scan flag arrays.
                int id = rd.GetInt32(0);

                // 以下で、検索にマッチするレコードかどうか判別
                if (
                        MatchLedger(rd, id) && // ポンプ場台帳のみで判別できる検索（高速）
                        MatchEquipment(rd, id) // ポンプ設備画面から引っ張ってくる情報を含む検索（低速）
                        ) {

                    // Copies Main columns 2, 3, 5, 6, 8, 14, 15 and 16 into the eight visible
                    // columns, in the order of the headers set in MainForm_Load.
                    pdbResultList.SetText(0, j, GetString(rd, 2));
                    pdbResultList.SetText(1, j, GetString(rd, 3));
                    string facName = GetString(rd, 5);
                    // Long stored facility names are shown in their shortened form.
                    // facilityNameConvRev maps them back for output.
                    if (facilityNameConv.ContainsKey(facName)) {
                        facName = facilityNameConv[facName];
                    }
                    pdbResultList.SetText(2, j, facName);
                    pdbResultList.SetText(3, j, GetString(rd, 6));
                    pdbResultList.SetText(4, j, GetString(rd, 8));
                    pdbResultList.SetText(5, j, GetString(rd, 14));
                    pdbResultList.SetText(6, j, GetString(rd, 15));
                    pdbResultList.SetText(7, j, GetString(rd, 16));
                    // The pump-screen link column is set on every row, so every row can open its
                    // station page.
                    pdbResultList.SetValue(8, j, 1);

                    int corpNo = rd.GetInt32(4);
                    // 1 marks the first row of each run of equal corp codes. Under the default
                    // order by 自治体コード each corp gets one live link; under other sorts a corp whose
                    // rows are not adjacent gets several.
                    pdbResultList.SetValue(9, j, corpNo == lastCorpNo ? 0 : 1);
                    // Hidden columns 10 and 11 carry the ID and corp code used by navigation and
                    // batch printing.
                    pdbResultList.SetValue(10, j, id);
                    pdbResultList.SetValue(11, j, rd.GetInt32(4));

                    ++j;
                    lastCorpNo = corpNo;
                }
            }
            // The row count becomes the number of matches, which the label also shows.
            pdbResultList.UpdateRowCount(j);
            lab件数.Text = string.Format("検索結果{0}件", j);

            rd.Close();
            conn.Close();
            Cursor = Cursors.Default;

            pdbResultList.Focus();
        }

        /// <summary>
        /// Filters that need only the Main row: facility name, sewage kind, operation start and the
        /// three capacity ranges. The checks run in order and stop at the first failure.
        /// </summary>
        private bool MatchLedger(DbDataReader rd, int id) {
            string shisetsu = GetString(rd, "施設名");
            // Substring test; an empty search name accepts every row.
            if (sShisetsu != "" && !shisetsu.Contains(sShisetsu)) {
                return false;
            }

            string shosui = GetString(rd, "対象下水");
            // With no box ticked the kind filter is off. Otherwise the stored value must equal one
            // of the ticked kinds exactly.
            bool flag = !is汚水Checked && !is雨水Checked && !is汚水雨水Checked;
            if (!flag && is汚水Checked && shosui == "汚水") {
                flag = true;
            }
            if (!flag && is雨水Checked && shosui == "雨水") {
                flag = true;
            }
            if (!flag && is汚水雨水Checked && shosui == "汚水＋雨水") {
                flag = true;
            }
            if (!flag) {
                return false;
            }

            if (!nengetsuComp.Match(GetString(rd, "運転開始年月"))) {
                return false;
            }
            if (!doubleComp[0].Match(GetString(rd, "現有排水能力汚水晴天"))) {
                return false;
            }
            if (!doubleComp[1].Match(GetString(rd, "現有排水能力汚水雨天"))) {
                return false;
            }
            if (!doubleComp[2].Match(GetString(rd, "現有排水能力雨水"))) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Filters whose data partly comes from the equipment tables. It reads the flags
        /// PreSearchSubTables prepared for this ID.
        /// </summary>
        private bool MatchEquipment(DbDataReader rd, int id) {
            if (!gyoshaComp.Match(GetString(rd, "設計業者"), GetString(rd, "土木建築物施工業者"),
                    GetString(rd, "機械設備施工業者"), GetString(rd, "電気設備施工業者"),
                    GetString(rd, "運転管理業者"))) {
                return false;
            }

            if (!matchesMakerAndNendo[id]) {
                return false;
            }

            // With no free words, MatchFreeWords returns true at the first column. With free
            // words, either a Main column or a pre-scanned equipment row must contain them.
            if (!MatchFreeWords(rd) && !matchesFreeWords[id]) {
                return false;
            }

            return true;
        }

        private bool MatchFreeWords(DbDataReader rd) {
            // Scans Main columns 2 through 28, the text columns shown on the station page.
            for (int i = 2; i < 29; ++i) {
                if (fwComp.Match(GetString(rd, i))) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets the per-ID equipment flags for the current filters. It runs inside Search while the
        /// connection is open.
        /// </summary>
        private void PreSearchSubTables(string where) {
            for (int i = 1; i <= maxID; ++i) {
                // 最初に全てめくる判定にする
                // （そのポンプ場にポンプ設備等のレコードがまったく登録されていない場合は
                //　ここでめくる判定したままになっているので、ポンプ設備等についての検索を行わない・めくる判定のまま）
                matchesMakerAndNendo[i] = true;
                matchesFreeWords[i] = true;
            }

            // With neither filter set, every flag stays true and no equipment table is read.
            if (!mnComp.Specified() && !fwComp.Specified()) {
                return;
            }

            // For each filter that is set, flags start false and are raised only by a matching
            // equipment row. A station with no equipment rows at all therefore drops out.
            for (int i = 1; i <= maxID; ++i) {
                // ポンプ設備等のデータベースを見始める前に、
                // めくらない判定でスタートする
                matchesMakerAndNendo[i] = !mnComp.Specified();
                matchesFreeWords[i] = !fwComp.Specified();
            }

            // The column counts equal the data columns shown for each table by SetPumpRows. nth
            // follows the maker radio order.
            PreSearchSubTable(0, "除塵設備", 5, where);
            PreSearchSubTable(1, "除砂設備", 5, where);
            PreSearchSubTable(2, "ポンプ設備", 11, where);
            PreSearchSubTable(3, "受変電設備", 5, where);
            PreSearchSubTable(4, "自家発電設備", 6, where);
            return;
        }

        /// <summary>
        /// Joins with Main so the same prefecture or corp WHERE clause limits the equipment rows
        /// scanned.
        /// </summary>
        private void PreSearchSubTable(int nth, string tblName, int nCol, string where) {
            const string qfmt =
                "SELECT {0}.* FROM " +
                "Main INNER JOIN {1} " +
                "ON {2}.MainID = Main.ID {3}";
            // For ポンプ設備 this yields "SELECT ポンプ設備.* FROM Main INNER JOIN ポンプ設備 ON ポンプ設備.MainID =
            // Main.ID" followed by the WHERE clause.
            string sql = string.Format(qfmt, tblName, tblName, tblName, where);
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            DbDataReader rd = cmd.ExecuteReader();

            while (rd.Read()) {
                // Column 1 holds MainID and the data starts at column 2. Flags are only ever
                // raised here, so one matching row per station is enough.
                int mainID = rd.GetInt32(1);
                string maker1, maker2;
                // Only ポンプ設備 has separate pump and motor maker columns; the others have a single
                // メーカー column.
                if (tblName != "ポンプ設備") {
                    maker1 = GetString(rd, "メーカー");
                    maker2 = "";
                } else {
                    maker1 = GetString(rd, "メーカー（ポンプ）");
                    maker2 = GetString(rd, "メーカー（原動機）");
                }
                if (mnComp.Match(nth, maker1, maker2, GetString(rd, "設置年度"))) {
                    matchesMakerAndNendo[mainID] = true;
                }

                // Free words are tested against the first nCol data columns of the row, stopping
                // at the first column that matches.
                for (int i = 0; i < nCol; ++i) {
                    if (fwComp.Match(GetString(rd, i + 2))) {
                        matchesFreeWords[mainID] = true;
                        break;
                    }
                }
            }
            rd.Close();
        }

        /// <summary>
        /// Returns "" for NULL and replaces each newline with a full-width space before the text
        /// goes into viewer cells.
        /// </summary>
        private string GetString(DbDataReader rd, int col) {
            if (rd.IsDBNull(col)) {
                return string.Empty;
            }
            return rd.GetValue(col).ToString().Replace('\n', '　');
        }
        /// <summary>
        /// Name-based variant used by the filters; DBNull.ToString() gives an empty string.
        /// </summary>
        private string GetString(DbDataReader rd, string col) {
            if (rd[col] == null) {
                return string.Empty;
            }
            return rd[col].ToString().Replace('\n', '　');
        }

        /// <summary>
        /// Rebuilds the seven station-page tables for one Main ID. The connection stays open so
        /// SetPumpRows can query the equipment tables.
        /// </summary>
        private void PreparePumpTables(int id) {
            conn.Open();
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT * FROM Main WHERE ID=" + id;
            DbDataReader rd = cmd.ExecuteReader();
            rd.Read();

            // おもて面（太枠の部分）
            pdbTable0.BeginInit();
            pdbTable0.SetMargin(36, 16, 16, 0);
            pdbTable0.SetCaption("FAX送信：00-0000-0000 まで    Eメール送信：survey@survey-office.example まで", 12, 4);
            pdbTable0.SetCount(4, 2, false);
            pdbTable0.SetRowsHeight(20);
            pdbTable0.SetColumnWidth(0, 120);
            pdbTable0.SetColumnWidth(1, 160);
            pdbTable0.SetColumnWidth(2, 120);
            pdbTable0.SetColumnWidth(3, 300);
            pdbTable0.SetHeaderColor(headerColor);
            pdbTable0.SetHeaderRange(0, 0, 0, 1, PDBTextAlign.Left);
            pdbTable0.SetHeaderRange(2, 0, 2, 1, PDBTextAlign.Left);
            pdbTable0.SetText(0, 0, "ご回答者様のお名前");
            pdbTable0.SetText(2, 0, "ご所属");
            pdbTable0.SetText(0, 1, "お電話番号");
            pdbTable0.SetText(2, 1, "Eメールアドレス");
            pdbTable0.EndInit();
            // The answerer table appears only in survey mode, which 調査票一括印刷 switches on while
            // printing.
            pdbTable0.Visible = isInvMode;

            // ポンプ場台帳
            pdbTable1.BeginInit();
            pdbTable1.SetMargin(36, 16, 16, 0);
            pdbTable1.SetCaption(GetString(rd, 5), 12, 4);
            // Seven columns by eighteen rows. SetText takes (column, row), so header cells sit
            // above or beside the value cells filled below.
            pdbTable1.SetCount(7, 18, false);
            pdbTable1.SetRowsHeight(20);
            pdbTable1.SetColumnWidth(0, 110);
            pdbTable1.SetColumnWidth(1, 110);
            pdbTable1.SetColumnWidth(2, 110);
            pdbTable1.SetColumnWidth(3, 75);
            pdbTable1.SetColumnWidth(4, 65);
            pdbTable1.SetColumnWidth(5, 115);
            pdbTable1.SetColumnWidth(6, 115);
            pdbTable1.SetHeaderColor(headerColor);
            pdbTable1.SetHeaderRange(0, 0, 0, 17, PDBTextAlign.Left);
            pdbTable1.SetHeaderRange(1, 4, 1, 13, PDBTextAlign.Left);
            pdbTable1.SetHeaderRange(2, 1, 2, 3, PDBTextAlign.Left);
            pdbTable1.SetHeaderRange(3, 0, 3, 0, PDBTextAlign.Left);
            pdbTable1.SetHeaderRange(3, 3, 3, 13, PDBTextAlign.Left);
            pdbTable1.SetHeaderRange(5, 0, 5, 1, PDBTextAlign.Left);
            pdbTable1.SetColumnSpan(1, 0, 2);
            pdbTable1.SetColumnSpan(1, 14, 6);
            pdbTable1.SetColumnSpan(1, 15, 6);
            pdbTable1.SetColumnSpan(1, 16, 6);
            pdbTable1.SetColumnSpan(1, 17, 6);
            // Rows 14 and 16 span two rows in every column. Column 0 holds the caption and column
            // 1, spanning six columns, holds the long text.
            for (int i = 0; i <= 6; ++i) {
                pdbTable1.SetRowSpan(i, 14, 2);
                pdbTable1.SetRowSpan(i, 16, 2);
            }
            pdbTable1.SetRowSpan(0, 2, 2);
            pdbTable1.SetRowSpan(0, 4, 3);
            pdbTable1.SetRowSpan(0, 7, 3);
            pdbTable1.SetRowSpan(0, 10, 2);
            pdbTable1.SetRowSpan(0, 12, 2);
            pdbTable1.SetRowSpan(1, 2, 2);
            pdbTable1.SetColumnSpan(3, 1, 2);
            pdbTable1.SetColumnSpan(3, 2, 4);
            pdbTable1.SetColumnSpan(3, 3, 2);
            pdbTable1.SetColumnSpan(3, 5, 2);
            pdbTable1.SetColumnSpan(3, 7, 2);
            pdbTable1.SetColumnSpan(3, 9, 2);
            pdbTable1.SetColumnSpan(3, 11, 2);
            pdbTable1.SetColumnSpan(3, 12, 2);
            pdbTable1.SetRowSpan(3, 3, 2);
            pdbTable1.SetRowSpan(3, 5, 2);
            pdbTable1.SetRowSpan(3, 7, 2);
            pdbTable1.SetRowSpan(3, 9, 2);
            pdbTable1.SetRowSpan(3, 12, 2);
            pdbTable1.SetRowSpan(4, 3, 2);
            pdbTable1.SetRowSpan(4, 5, 2);
            pdbTable1.SetRowSpan(4, 7, 2);
            pdbTable1.SetRowSpan(4, 9, 2);
            pdbTable1.SetRowSpan(4, 12, 2);
            for (int i = 3; i <= 13; ++i) {
                pdbTable1.SetColumnSpan(5, i, 2);
            }
            pdbTable1.SetRowSpan(5, 3, 2);
            pdbTable1.SetRowSpan(5, 5, 2);
            pdbTable1.SetRowSpan(5, 7, 2);
            pdbTable1.SetRowSpan(5, 9, 2);
            pdbTable1.SetRowSpan(5, 12, 2);

            pdbTable1.SetText(0, 0, "流域/事業主体");
            pdbTable1.SetText(0, 1, "運転開始年月");
            pdbTable1.SetText(0, 2, "放流先");
            pdbTable1.SetText(0, 4, "計画排水量\n (㎥/分)");
            pdbTable1.SetText(0, 7, "現有排水能力\n (㎥/分)");
            pdbTable1.SetText(0, 10, "計画排水面積\n (ha)");
            pdbTable1.SetText(0, 12, "ポンプ整備計画\n (台)");
            pdbTable1.SetText(0, 14, "増設、長寿命化、更新等の予定 （または実施履歴）");
            pdbTable1.SetText(0, 16, "備考");
            pdbTable1.SetText(1, 4, "汚水・晴天時最大");
            pdbTable1.SetText(1, 5, "汚水・雨天時最大");
            pdbTable1.SetText(1, 6, "雨水");
            pdbTable1.SetText(1, 7, "汚水・晴天時最大");
            pdbTable1.SetText(1, 8, "汚水・雨天時最大");
            pdbTable1.SetText(1, 9, "雨水");
            pdbTable1.SetText(1, 10, "汚水");
            pdbTable1.SetText(1, 11, "雨水");
            pdbTable1.SetText(1, 12, "全体計画");
            pdbTable1.SetText(1, 13, "現有規模");
            pdbTable1.SetText(2, 1, "排除方式");
            pdbTable1.SetText(2, 2, "位置");
            pdbTable1.SetText(3, 0, "自治体コード");
            pdbTable1.SetText(3, 3, "設計業者");
            pdbTable1.SetText(3, 5, "土木建築物施工業者");
            pdbTable1.SetText(3, 7, "機械設備施工業者");
            pdbTable1.SetText(3, 9, "電気設備施工業者");
            pdbTable1.SetText(3, 11, "運転管理形態");
            pdbTable1.SetText(3, 12, "運転管理業者\n（委託の場合）");
            pdbTable1.SetText(5, 0, "都道府県");
            pdbTable1.SetText(5, 1, "対象下水");

            // Each value cell takes the Main column whose header is placed next to it above. For
            // example, Main column 3 goes under 流域/事業主体 and column 27 goes into the plan area.
            pdbTable1.SetText(1, 0, GetString(rd, 3));
            pdbTable1.SetText(1, 1, GetString(rd, 6));
            pdbTable1.SetText(1, 2, GetString(rd, 9));
            pdbTable1.SetText(1, 14, GetString(rd, 27));
            pdbTable1.SetText(1, 16, GetString(rd, 28));
            pdbTable1.SetText(2, 4, GetString(rd, 11));
            pdbTable1.SetText(2, 5, GetString(rd, 12));
            pdbTable1.SetText(2, 6, GetString(rd, 13));
            pdbTable1.SetText(2, 7, GetString(rd, 14));
            pdbTable1.SetText(2, 8, GetString(rd, 15));
            pdbTable1.SetText(2, 9, GetString(rd, 16));
            pdbTable1.SetText(2, 10, GetString(rd, 17));
            pdbTable1.SetText(2, 11, GetString(rd, 18));
            pdbTable1.SetText(2, 12, GetString(rd, 19));
            pdbTable1.SetText(2, 13, GetString(rd, 20));
            pdbTable1.SetText(3, 1, GetString(rd, 7));
            pdbTable1.SetText(3, 2, GetString(rd, 10));
            pdbTable1.SetText(4, 0, GetString(rd, 4));
            pdbTable1.SetText(5, 3, GetString(rd, 21));
            pdbTable1.SetText(5, 5, GetString(rd, 22));
            pdbTable1.SetText(5, 7, GetString(rd, 23));
            pdbTable1.SetText(5, 9, GetString(rd, 24));
            pdbTable1.SetText(5, 11, GetString(rd, 25));
            pdbTable1.SetText(5, 12, GetString(rd, 26));
            pdbTable1.SetText(6, 0, GetString(rd, 2));
            pdbTable1.SetText(6, 1, GetString(rd, 8));
            pdbTable1.EndInit();

            // 除塵設備 ＋ 破砕機
            pdbTable2.BeginInit();
            pdbTable2.SetCaption("除塵設備（破砕機含む）", 9, 0);
            pdbTable2.SetCount(5, 12, true);
            pdbTable2.SetRowsHeight(28);
            pdbTable2.SetColumnWidth(0, 110);
            pdbTable2.SetColumnWidth(1, 220);
            pdbTable2.SetColumnWidth(2, 38);
            pdbTable2.SetColumnWidth(3, 82);
            pdbTable2.SetColumnWidth(4, 250);
            pdbTable2.SetHeaderColor(headerColor);
            pdbTable2.SetHeaderRow(0, PDBTextAlign.Center);
            pdbTable2.SetText(0, 0, "用途");
            pdbTable2.SetText(1, 0, "種類・方式");
            pdbTable2.SetText(2, 0, "台数");
            pdbTable2.SetText(3, 0, "設置年度");
            pdbTable2.SetText(4, 0, "メーカー");
            pdbTable2.SetColumnAlign(2, PDBTextAlign.Center);
            pdbTable2.SetColumnAlign(3, PDBTextAlign.Center);
            // Row 0 holds the headers, so equipment rows are written from row 1.
            SetPumpRows(pdbTable2, "除塵設備", id, 5);
            pdbTable2.EndInit();

            // 除砂設備 ＋ 集砂・揚砂設備
            pdbTable3.BeginInit();
            pdbTable3.SetCaption("除砂設備（集砂・揚砂含む）", 9, 0);
            pdbTable3.SetCount(5, 11, true);
            pdbTable3.SetRowsHeight(28);
            pdbTable3.SetColumnWidth(0, 110);
            pdbTable3.SetColumnWidth(1, 220);
            pdbTable3.SetColumnWidth(2, 38);
            pdbTable3.SetColumnWidth(3, 82);
            pdbTable3.SetColumnWidth(4, 250);
            pdbTable3.SetHeaderColor(headerColor);
            pdbTable3.SetHeaderRow(0, PDBTextAlign.Center);
            pdbTable3.SetText(0, 0, "用途");
            pdbTable3.SetText(1, 0, "種類・方式");
            pdbTable3.SetText(2, 0, "台数");
            pdbTable3.SetText(3, 0, "設置年度");
            pdbTable3.SetText(4, 0, "メーカー");
            pdbTable3.SetColumnAlign(2, PDBTextAlign.Center);
            pdbTable3.SetColumnAlign(3, PDBTextAlign.Center);
            SetPumpRows(pdbTable3, "除砂設備", id, 5);
            pdbTable3.EndInit();

            // ポンプ設備
            pdbTable4.BeginInit();
            pdbTable4.SetCaption("ポンプ設備", 9, 0);
            pdbTable4.SetCount(11, 15, true);
            pdbTable4.SetRowsHeight(52);
            pdbTable4.SetColumnWidth(0, 55);
            pdbTable4.SetColumnWidth(1, 114);
            pdbTable4.SetColumnWidth(2, 50);
            pdbTable4.SetColumnWidth(3, 55);
            pdbTable4.SetColumnWidth(4, 50);
            pdbTable4.SetColumnWidth(5, 50);
            pdbTable4.SetColumnWidth(6, 50);
            pdbTable4.SetColumnWidth(7, 50);
            pdbTable4.SetColumnWidth(8, 90);
            pdbTable4.SetColumnWidth(9, 90);
            pdbTable4.SetColumnWidth(10, 46);
            pdbTable4.SetHeaderColor(headerColor);
            pdbTable4.SetHeaderRow(0, PDBTextAlign.Center);
            pdbTable4.SetText(0, 0, "用途");
            pdbTable4.SetText(1, 0, "形式");
            pdbTable4.SetText(2, 0, "口径\n(ｍｍ)");
            pdbTable4.SetText(3, 0, "吐出量\n(㎥/分)");
            pdbTable4.SetText(4, 0, "揚程\n(ｍ)");
            pdbTable4.SetText(5, 0, "出力");
            pdbTable4.SetText(6, 0, "台数");
            pdbTable4.SetText(7, 0, "設置\n年度");
            pdbTable4.SetText(8, 0, "メーカー\n(ポンプ)");
            pdbTable4.SetText(9, 0, "メーカー\n(原動機)");
            pdbTable4.SetText(10, 0, "原動機\n方式");
            pdbTable4.SetColumnAlign(6, PDBTextAlign.Center);
            pdbTable4.SetColumnAlign(7, PDBTextAlign.Center);
            SetPumpRows(pdbTable4, "ポンプ設備", id, 11);
            pdbTable4.EndInit();

            // 受変電設備
            pdbTable5.BeginInit();
            pdbTable5.SetCaption("受変電設備", 9, 0);
            pdbTable5.SetCount(5, 7, true);
            pdbTable5.SetRowsHeight(28);
            pdbTable5.SetColumnWidth(0, 110);
            pdbTable5.SetColumnWidth(1, 110);
            pdbTable5.SetColumnWidth(2, 50);
            pdbTable5.SetColumnWidth(3, 60);
            pdbTable5.SetColumnWidth(4, 370);
            pdbTable5.SetHeaderColor(headerColor);
            pdbTable5.SetHeaderRow(0, PDBTextAlign.Center);
            pdbTable5.SetText(0, 0, "容量");
            pdbTable5.SetText(1, 0, "電圧");
            pdbTable5.SetText(2, 0, "台数");
            pdbTable5.SetText(3, 0, "設置年度");
            pdbTable5.SetText(4, 0, "メーカー");
            pdbTable5.SetColumnAlign(2, PDBTextAlign.Center);
            pdbTable5.SetColumnAlign(3, PDBTextAlign.Center);
            SetPumpRows(pdbTable5, "受変電設備", id, 5);
            pdbTable5.EndInit();

            // 自家発電設備
            pdbTable6.BeginInit();
            pdbTable6.SetCaption("自家発電設備", 9, 0);
            pdbTable6.SetCount(6, 6, true);
            pdbTable6.SetRowsHeight(28);
            pdbTable6.SetColumnWidth(0, 156);
            pdbTable6.SetColumnWidth(1, 110);
            pdbTable6.SetColumnWidth(2, 110);
            pdbTable6.SetColumnWidth(3, 50);
            pdbTable6.SetColumnWidth(4, 60);
            pdbTable6.SetColumnWidth(5, 214);
            pdbTable6.SetHeaderColor(headerColor);
            pdbTable6.SetHeaderRow(0, PDBTextAlign.Center);
            pdbTable6.SetText(0, 0, "形式");
            pdbTable6.SetText(1, 0, "容量");
            pdbTable6.SetText(2, 0, "電圧");
            pdbTable6.SetText(3, 0, "台数");
            pdbTable6.SetText(4, 0, "設置年度");
            pdbTable6.SetText(5, 0, "メーカー");
            pdbTable6.SetColumnAlign(3, PDBTextAlign.Center);
            pdbTable6.SetColumnAlign(4, PDBTextAlign.Center);
            SetPumpRows(pdbTable6, "自家発電設備", id, 6);
            pdbTable6.EndInit();

            rd.Close();
            conn.Close();
        }

        /// <summary>
        /// Fills one equipment table from the rows whose MainID equals id. The caller must already
        /// hold the connection open. The row count becomes records + 1 for the header.
        /// </summary>
        private void SetPumpRows(PDBTable tbl, string tblName, int id, int nCol) {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT * FROM " + tblName + " WHERE MainID=" + id;
            DbDataReader rd = cmd.ExecuteReader();
            int j = 0;
            while (rd.Read()) {
                for (int i = 0; i < nCol; ++i) {
                    string val = GetString(rd, i+2);
                    tbl.SetText(i, j + 1, val);
                }
                ++j;
            }

            // Survey mode adds blank rows for writing in. An empty pump table gets 3, empty 除塵/除砂
            // tables get 2, other empty tables 1, and non-empty tables 1. Example: 0 pump rows
            // gives j = 3 and 4 rows in all.
            if (isInvMode) {
                if (j == 0) {
                    switch (tblName) {
                        case "除塵設備":
                        case "除砂設備":
                            j += 2;
                            break;
                        case "ポンプ設備":
                            j += 3;
                            break;
                        default:
                            ++j;
                            break;
                    }
                } else {
                    ++j;
                }
            }

            tbl.SetRowCount(j + 1);
            rd.Close();
        }

        /// <summary>
        /// Fills one grid column per station, starting at column 2, for the IDs of a single corp
        /// taken from the result list.
        /// </summary>
        private void PrepareCorpGrid(List<int> ids) {
            // For ids 12 and 15 the clause becomes "WHERE ID IN (12,15)" once the trailing comma
            // is swapped for ")".
            string where = "WHERE ID IN (";
            foreach (int id in ids) {
                where += string.Format("{0},", id);
            }
            where = where.Substring(0, where.Length - 1) + ")";
            conn.Open();
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT * FROM Main " + where;
            DbDataReader rd = cmd.ExecuteReader();

            // 各行に表示するMainテーブルの列番号（-1は表示なし）
            int[] rows = new int[] {
                5, -1, 6, 7, 8, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21,
                -1, -1, 22, -1, -1, -1, -1, 23, -1, -1, -1, -1, 24, -1, -1, -1, -1,
                25, -1, 26, -1, -1, 27, -1, -1, -1, -1, -1, -1, -1, 28 };
            int i = 0;
            while (rd.Read()) {
                int id = rd.GetInt32(0);
                // rows[j] names the Main column shown in grid row j+1, and -1 leaves a row covered
                // by the row span above. Example: j = 15 puts Main column 21 in row 16, under
                // 設計業者.
                for (int j = 0; j < rows.Length; ++j) {
                    if (rows[j] != -1) {
                        pdbCorpGrid.SetText(i + 2, j + 1, GetString(rd, rows[j]));
                    }
                }
                // The tag stores the Main ID, so clicking the column opens that station's page.
                pdbCorpGrid.SetColumnTag(i + 2, id);
                ++i;
            }
            // The column count is stations + 2. Columns left from a larger earlier corp fall
            // outside it for printing and clicking.
            pdbCorpGrid.SetColumnCount(i + 2);
            rd.Close();
            conn.Close();
        }

        /// <summary>
        /// Writes up to nRow equipment records of one station into grid column col + 2, with each
        /// record's nCol fields in consecutive rows from pos. With nCol 5, nRow 2 and pos 10,
        /// records fill rows 10–14 and 15–19. It needs the connection already open.
        /// </summary>
        private void PrepareCorpGridSubTable(string tblName, int id, int col, int pos, int nCol, int nRow) {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT * FROM " + tblName + " WHERE MainID=" + id;
            DbDataReader rd = cmd.ExecuteReader();
            while (nRow-- > 0) {
                if (!rd.Read()) {
                    break;
                }
                for (int i = 0; i < nCol; ++i) {
                    pdbCorpGrid.SetText(col + 2, pos + i, GetString(rd, i + 2));
                }
                pos += nCol;
            }
            rd.Close();
        }

        /// <summary>
        /// Builds an IN list of the corp codes that are both visible and ticked. For codes 11002
        /// and 12001 the result is "WHERE 自治体コード IN (11002,12001)".
        /// </summary>
        private string CorpCreateSqlWhere() {
            string res = "WHERE 自治体コード IN (";
            bool any = false;
            for (int i = 0; i < numCorp; ++i) {
                bool isShown = pdbCorpSelector.GetVisible(i); // 画面に表示中である
                bool isTicked = pdbCorpSelector.GetValue(2, i) == 1; // （チェックボックス列に）チェックマークが付いている
                if (isShown && isTicked) {
                    res += string.Format("{0},", pdbCorpSelector.GetValue(1, i));
                    any = true;
                }
            }

            if (any) {
                return res.Substring(0, res.Length - 1) + ")";
            }
            // With nothing ticked and visible, the condition matches no row, so the result list
            // empties.
            return "WHERE 1=0";
        }

        //***EVENT HANDLERS***

        /**
         * フォームを開いた瞬間
         */
        private void MainForm_Load(object sender, EventArgs e) {

            // コマンドライン引数をみて管理者モードの場合はメニューに管理者メニューを追加
            var args = Environment.GetCommandLineArgs();
            // A first argument starting with "-m" reveals the three batch-output menu items.
            if (args.Length > 1 && args[1][0] == '-' && args[1][1] == 'm') {
                PDF用一括印刷ToolStripMenuItem.Visible = true;
                事業主体施設名CSV出力ToolStripMenuItem.Visible = true;
                調査票一括印刷ToolStripMenuItem.Visible = true;
            }

            // The password is rebuilt from the char array and only placed in the connection
            // string.
            string pw = new string(cpw);

            // Falls back to the sample file when the main file is absent. Sample mode blocks
            // printing and PDF viewing.
            string fn = Application.StartupPath + @"\PumpDB.db";
            if (!File.Exists(fn)) {
                fn = Application.StartupPath + @"\PDBSample.db";
                isSampleMode = true;
            }
            conn = new SQLiteConnection(
                string.Format("Data Source={0}; Read Only=True; Password={1}", fn, pw));

            conn.Open();
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT COUNT(*) FROM 事業主体";
            // SQLite returns COUNT as a 64-bit integer, so it is unboxed as long before narrowing
            // to int.
            numCorp = (int)(long)cmd.ExecuteScalar();
            cmd.CommandText = "SELECT COUNT(*) FROM Main";
            numList = (int)(long)cmd.ExecuteScalar();
            cmd.CommandText = "SELECT MAX (ID) FROM Main";
            // maxID sizes the per-ID flag arrays in Search.
            maxID = (int)(long)cmd.ExecuteScalar();
            conn.Close();

            // Dictionary.Add throws on duplicates, so the shortened names in facilityNameConv must
            // all differ.
            foreach (KeyValuePair<string, string> p in facilityNameConv) {
                facilityNameConvRev.Add(p.Value, p.Key);
            }

            pdbPrefSelector.SetBackColor(Color.FromArgb(228, 255, 255));
            {
                {
                    // 都道府県テーブル生成
                    for (int i = 0; i < prefs.Length; ++i) {
                        string pref = prefs[i];
                        if (i != 0) {
                            // Every name except 北海道 loses its last character: 青森県 becomes 青森 and
                            // 東京都 becomes 東京. Keys 1..47 follow the array order.
                            pref = pref.Substring(0, pref.Length - 1);
                        }
                        prefsLookup.Add(i + 1, pref);
                    }

                    // 都道府県／事業主体
                    pdbCorpSelector.BeginInit();
                    // Three columns (prefecture, corp, tick) and one row per 事業主体 record.
                    pdbCorpSelector.SetCount(3, numCorp);
                    pdbCorpSelector.SetHeaderColor(headerColor);
                    pdbCorpSelector.SetColumn(0, 42, "", PDBTextAlign.Center);
                    pdbCorpSelector.SetColumn(1, 154, "流域／事業主体", PDBTextAlign.Center);
                    pdbCorpSelector.SetColumn(2, 34, "選択", PDBTextAlign.Center);

                    conn.Open();
                    {
                        DbCommand cmd2 = conn.CreateCommand();
                        cmd2.CommandText = "SELECT * FROM 事業主体 ORDER BY 都道府県コード, 事業主体コード";
                        DbDataReader rd = cmd2.ExecuteReader();
                        {
                            // Rows come out ordered by prefecture then corp code, which is the
                            // order the selector lists them.
                            for (int i = 0; i < numCorp; ++i) {
                                rd.Read();
                                // Codes must be unique, since a repeated code would make Add
                                // throw.
                                corpsLookup.Add(rd.GetInt32(3), rd.GetString(2));
                                // Column 0 stores the prefecture code, which
                                // pdbPrefSelector_MouseDown uses to index its selected array.
                                pdbCorpSelector.SetValue(0, i, rd.GetByte(1));
                                pdbCorpSelector.SetValue(1, i, rd.GetInt32(3));
                                pdbCorpSelector.SetValue(2, i, 0);
                            }
                            rd.Close();
                            conn.Close();

                            pdbCorpSelector.SetColumnLookup(0, prefsLookup);
                            pdbCorpSelector.SetColumnLookup(1, corpsLookup);
                            // The tick column stores 1 when ticked, which is the value
                            // CorpCreateSqlWhere tests.
                            pdbCorpSelector.SetColumnType(2, PDBTableViewer.ColumnType.Select);
                            pdbCorpSelector.EndInit();
                        }
                    }
                }

                {
                    // 検索結果
                    pdbResultList.BeginInit();
                    // Sized for every Main row, the most results any search can return.
                    pdbResultList.SetCount(12, numList);
                    pdbResultList.SetHeaderRowHeight(48);
                    pdbResultList.SetHeaderColor(headerColor);
                    pdbResultList.SetColumn(0, 60, "都道府県", PDBTextAlign.Center);
                    pdbResultList.SetColumn(1, 190, "流域／\n事業主体", PDBTextAlign.Center);
                    pdbResultList.SetColumn(2, 190, "施設名", PDBTextAlign.Center);
                    pdbResultList.SetColumn(3, 81, "運転開始年月", PDBTextAlign.Center);
                    pdbResultList.SetColumn(4, 70, "対象下水", PDBTextAlign.Center);
                    pdbResultList.SetColumn(5, 85, "現有排水能力\n汚水\n晴天時最大", PDBTextAlign.Center);
                    pdbResultList.SetColumn(6, 85, "現有排水能力\n汚水\n雨天時最大", PDBTextAlign.Center);
                    pdbResultList.SetColumn(7, 85, "現有排水能力\n雨水", PDBTextAlign.Center);
                    pdbResultList.SetColumn(8, 70, "ポンプ場別\n画面", PDBTextAlign.Center);
                    pdbResultList.SetColumn(9, 70, "流域／\n事業主体別\n画面", PDBTextAlign.Center);
                    // Width-0 columns 10 and 11 stay hidden and carry the ID and corp code.
                    pdbResultList.SetColumn(10, 0, "ID", PDBTextAlign.Center);
                    pdbResultList.SetColumn(11, 0, "自治体コード", PDBTextAlign.Center);

                    pdbResultList.SetColumnAlign(5, PDBTextAlign.Right);
                    pdbResultList.SetColumnAlign(6, PDBTextAlign.Right);
                    pdbResultList.SetColumnAlign(7, PDBTextAlign.Right);
                    pdbResultList.SetColumnType(1, PDBTableViewer.ColumnType.StringClick);
                    pdbResultList.SetColumnType(2, PDBTableViewer.ColumnType.StringClick);
                    pdbResultList.SetColumnType(8, PDBTableViewer.ColumnType.Click);
                    pdbResultList.SetColumnType(9, PDBTableViewer.ColumnType.Click);
                    pdbResultList.SetColumnType(10, PDBTableViewer.ColumnType.Integer);
                    pdbResultList.SetColumnType(11, PDBTableViewer.ColumnType.Integer);

                    // Only the first eight columns are sortable, matching the eight DB column
                    // names in pdbResultList_MouseDown.
                    for (int i = 0; i < 8; ++i) {
                        pdbResultList.SetSortable(i, true);
                    }

                    pdbResultList.EndInit();
                    // The initial sort indicator matches the default ORDER BY 自治体コード ASC.
                    pdbResultList.SetSortingColumn(1, true);
                }
                // First query with every filter empty. It runs before the combo lists are loaded,
                // which Search does not read until later.
                Search();

                {
                    // 流域／事業主体単位画面
                    pdbCorpGrid.BeginInit();
                    // 102 columns (two header columns plus 100 stations) by 54 rows, matching the
                    // row spans and labels set below.
                    pdbCorpGrid.SetCount(2, 1, 102, 54);
                    pdbCorpGrid.SetRowsHeight(14);
                    pdbCorpGrid.SetColumnsWidth(150);
                    pdbCorpGrid.SetHeaderColumnWidth(0, 105);
                    pdbCorpGrid.SetHeaderColumnWidth(1, 150);
                    pdbCorpGrid.SetHeaderColor(headerColor);
                    pdbCorpGrid.SetHeaderColumn(0, PDBTextAlign.Left);
                    pdbCorpGrid.SetHeaderColumn(1, PDBTextAlign.Left);
                    pdbCorpGrid.SetHeaderRow(0, PDBTextAlign.Center);
                    pdbCorpGrid.SetColumnSpan(0, 0, 2);
                    pdbCorpGrid.SetColumnSpan(0, 1, 2);
                    pdbCorpGrid.SetColumnSpan(0, 2, 2);
                    pdbCorpGrid.SetColumnSpan(0, 3, 2);
                    pdbCorpGrid.SetColumnSpan(0, 4, 2);
                    pdbCorpGrid.SetColumnSpan(0, 5, 2);
                    // From row 16 down each item has no sub-label, so its caption spans both
                    // header columns.
                    for (int i = 16; i < 54; ++i) {
                        pdbCorpGrid.SetColumnSpan(0, i, 2);
                    }
                    pdbCorpGrid.SetRowSpan(0, 1, 2);
                    pdbCorpGrid.SetRowSpan(0, 6, 3);
                    pdbCorpGrid.SetRowSpan(0, 9, 3);
                    pdbCorpGrid.SetRowSpan(0, 12, 2);
                    pdbCorpGrid.SetRowSpan(0, 14, 2);
                    pdbCorpGrid.SetRowSpan(0, 16, 3);
                    pdbCorpGrid.SetRowSpan(0, 19, 5);
                    pdbCorpGrid.SetRowSpan(0, 24, 5);
                    pdbCorpGrid.SetRowSpan(0, 29, 5);
                    pdbCorpGrid.SetRowSpan(0, 34, 2);
                    pdbCorpGrid.SetRowSpan(0, 36, 3);
                    pdbCorpGrid.SetRowSpan(0, 39, 8);
                    pdbCorpGrid.SetRowSpan(0, 47, 7);
                    // Station columns 2..101 repeat the header's row spans, so each value fills
                    // the same block as its caption.
                    for (int i = 2; i < 102; ++i) {
                        pdbCorpGrid.SetRowSpan(i, 1, 2);
                        pdbCorpGrid.SetRowSpan(i, 16, 3);
                        pdbCorpGrid.SetRowSpan(i, 19, 5);
                        pdbCorpGrid.SetRowSpan(i, 24, 5);
                        pdbCorpGrid.SetRowSpan(i, 29, 5);
                        pdbCorpGrid.SetRowSpan(i, 34, 2);
                        pdbCorpGrid.SetRowSpan(i, 36, 3);
                        pdbCorpGrid.SetRowSpan(i, 39, 8);
                        pdbCorpGrid.SetRowSpan(i, 47, 7);
                    }
                    pdbCorpGrid.SetThinUnderLine(6);
                    pdbCorpGrid.SetThinUnderLine(7);
                    pdbCorpGrid.SetThinUnderLine(9);
                    pdbCorpGrid.SetThinUnderLine(10);
                    pdbCorpGrid.SetThinUnderLine(12);
                    pdbCorpGrid.SetThinUnderLine(14);

                    // 左上
                    pdbCorpGrid.SetText(0, 0, "項目");

                    // 列名
                    pdbCorpGrid.SetText(2, 0, "ポンプ場①");
                    pdbCorpGrid.SetText(3, 0, "ポンプ場②");
                    pdbCorpGrid.SetText(4, 0, "ポンプ場③");
                    pdbCorpGrid.SetText(5, 0, "ポンプ場④");
                    pdbCorpGrid.SetText(6, 0, "ポンプ場⑤");
                    pdbCorpGrid.SetText(7, 0, "ポンプ場⑥");
                    pdbCorpGrid.SetText(8, 0, "ポンプ場⑦");
                    pdbCorpGrid.SetText(9, 0, "ポンプ場⑧");
                    pdbCorpGrid.SetText(10, 0, "ポンプ場⑨");
                    pdbCorpGrid.SetText(11, 0, "ポンプ場⑩");
                    pdbCorpGrid.SetText(12, 0, "ポンプ場⑪");
                    pdbCorpGrid.SetText(13, 0, "ポンプ場⑫");
                    pdbCorpGrid.SetText(14, 0, "ポンプ場⑬");
                    pdbCorpGrid.SetText(15, 0, "ポンプ場⑭");
                    pdbCorpGrid.SetText(16, 0, "ポンプ場⑮");
                    pdbCorpGrid.SetText(17, 0, "ポンプ場⑯");
                    pdbCorpGrid.SetText(18, 0, "ポンプ場⑰");
                    pdbCorpGrid.SetText(19, 0, "ポンプ場⑱");
                    pdbCorpGrid.SetText(20, 0, "ポンプ場⑲");
                    pdbCorpGrid.SetText(21, 0, "ポンプ場⑳");
                    // Beyond ⑳ the labels use plain numbers. Station i sits in column i + 1, so 21
                    // goes in column 22.
                    for (int i = 21; i <= 100; ++i) {
                        pdbCorpGrid.SetText(i + 1, 0, string.Format("ポンプ場{0}", i));
                    }

                    // 行名
                    pdbCorpGrid.SetText(0, 1, "施設名");
                    pdbCorpGrid.SetText(0, 3, "運転開始年月");
                    pdbCorpGrid.SetText(0, 4, "排除方式");
                    pdbCorpGrid.SetText(0, 5, "対象下水");
                    pdbCorpGrid.SetText(0, 6, "計画排水量\n (㎥/分)");
                    pdbCorpGrid.SetText(1, 6, "汚水・晴天時最大");
                    pdbCorpGrid.SetText(1, 7, "汚水・雨天時最大");
                    pdbCorpGrid.SetText(1, 8, "雨水");
                    pdbCorpGrid.SetText(0, 9, "現有排水量\n (㎥/分)");
                    pdbCorpGrid.SetText(1, 9, "汚水・晴天時最大");
                    pdbCorpGrid.SetText(1, 10, "汚水・雨天時最大");
                    pdbCorpGrid.SetText(1, 11, "雨水");
                    pdbCorpGrid.SetText(0, 12, "計画排水面積\n (ha)");
                    pdbCorpGrid.SetText(1, 12, "汚水");
                    pdbCorpGrid.SetText(1, 13, "雨水");
                    pdbCorpGrid.SetText(0, 14, "ポンプ整備計画\n (台)");
                    pdbCorpGrid.SetText(1, 14, "全体計画");
                    pdbCorpGrid.SetText(1, 15, "現有規模");
                    pdbCorpGrid.SetText(0, 16, "設計業者");
                    pdbCorpGrid.SetText(0, 19, "土木建築物施工業者");
                    pdbCorpGrid.SetText(0, 24, "機械設備施工業者");
                    pdbCorpGrid.SetText(0, 29, "電気設備施工業者");
                    pdbCorpGrid.SetText(0, 34, "運転管理形態");
                    pdbCorpGrid.SetText(0, 36, "運転管理業者 (委託の場合)");
                    pdbCorpGrid.SetText(0, 39, "増設、長寿命化、更新等の予定 （または実施履歴）");
                    pdbCorpGrid.SetText(0, 47, "備考");
                    
                    pdbCorpGrid.EndInit();

                    // 設計業者
                    rad業者設計.Tag = CreateGyoshaList("設計業者");
                    // 土木業者
                    rad業者土木.Tag = CreateGyoshaList("土木業者");
                    // 機械業者
                    rad業者機械.Tag = CreateGyoshaList("機械業者");
                    // 電気業者
                    rad業者電気.Tag = CreateGyoshaList("電気業者");
                    // 運転業者
                    rad業者運転.Tag = CreateGyoshaList("運転業者");
                    // 除塵業者
                    rad業者除塵.Tag = CreateGyoshaList("除塵業者");
                    // 除砂業者
                    rad業者除砂.Tag = CreateGyoshaList("除砂業者");
                    // ポンプ業者
                    rad業者ポンプ.Tag = CreateGyoshaList("ポンプ業者");
                    // 受変電業者
                    rad業者受変電.Tag = CreateGyoshaList("受変電業者");
                    // 自家発電業者
                    rad業者自家発.Tag = CreateGyoshaList("自家発電業者");
                    // The designer sets these buttons' Checked before attaching the handlers, so
                    // the initial combo lists are loaded here by calling the handlers directly.
                    rad業者_CheckedChanged(rad業者設計, EventArgs.Empty);
                    // 除塵メーカー
                    radメーカー_CheckedChanged(rad業者除塵, EventArgs.Empty);
                }
            }
        }

        private void MainForm_Shown(object sender, EventArgs e) {
            // データ表示したタイミングでフォーカスしないと何故かスクロールが動かない
            pdbResultList.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so F3 reaches the form from any focused control.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F3) {
                btnSearch_Click(sender, e);
            }
        }

        #region メニュー

        private void 終了XToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        private void 使用マニュアルを見るHToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // Failures to open the manual, such as a missing file, are silently ignored.
                Process.Start(Application.StartupPath + @"\manual.pdf");
            } catch {
            }
        }
        private void バージョン情報AToolStripMenuItem_Click(object sender, EventArgs e) {
            VersionForm frm = new VersionForm();
            frm.ShowDialog(this);
            frm.Dispose();
        }
        private void labViewPDFEast_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }
            // In sample mode the PDF editions cannot be opened.
            if (isSampleMode) {
                MessageBox.Show(this, "サンプル版では閲覧できません", "PDF版閲覧",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try {
                Process.Start(Application.StartupPath + @"\pump-higasi.pdf");
            } catch {
            }
        }

        private void labViewPDFWest_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }
            if (isSampleMode) {
                MessageBox.Show(this, "サンプル版では閲覧できません", "PDF版閲覧",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try {
                Process.Start(Application.StartupPath + @"\pump-nishi.pdf");
            } catch {
            }
        }
        private void labViewManual_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }
            // Reuses the menu handler, so the label and the menu open the same file.
            使用マニュアルを見るHToolStripMenuItem_Click(sender, EventArgs.Empty);
        }
        #endregion

        #region pagerPage1
        // 検索条件

        private void pdbPrefSelector_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }

            // Indexed by prefecture code 1..47; slot 0 is unused.
            bool[] selected = new bool[prefs.Length + 1];
            for (int i = 1; i <= prefs.Length; ++i) {
                selected[i] = pdbPrefSelector.IsSelected(i);
            }
            for (int i = 0; i < numCorp; i++) {
                // Hides the corps of deselected prefectures. CorpCreateSqlWhere skips hidden rows
                // even when ticked.
                pdbCorpSelector.SetVisible(i, selected[pdbCorpSelector.GetValue(0, i)]);
            }
            pdbCorpSelector.UpdateVisibility();

            // Reruns the search through validation, using either the prefecture or the corp WHERE
            // clause.
            btnSearch_Click(sender, e);
        }

        private void pdbCorpSelector_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }
            pdbCorpSelector.Focus();
        }

        private void labSearchCorp_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }
            // Red text marks that the corp filter is active; it stays on until 条件クリア.
            labSearchCorp.ForeColor = Color.Red;
            searchByCorp = true;
            btnSearch_Click(sender, e);
        }

        private void labClearCorp_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }

            labSearchCorp.ForeColor = SystemColors.ControlText;
            searchByCorp = false;
            // Unticks every corp and repaints, then searches by prefecture again.
            for (int i = 0; i < numCorp; ++i) {
                pdbCorpSelector.SetValue(2, i, 0);
            }
            pdbCorpSelector.Invalidate();
            btnSearch_Click(sender, e);
        }
        #endregion

        #region pagerPage2
        // 検索結果

        private void pdbResultList_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }
            pdbResultList.Focus();

            int c = 0, r = 0;
            // A header click re-sorts by re-querying rather than sorting in memory.
            if (pdbResultList.GetHeaderCellAt(e.X, e.Y, out c)) {
                if (!pdbResultList.GetSortable(c)) {
                    return;
                }
                // Indexed by the clicked column 0..7, the only sortable ones.
                string[] s = {"都道府県コード", "自治体コード", "施設名", "運転開始年月NUM", "対象下水NUM",
                    "現有排水能力汚水晴天NUM", "現有排水能力汚水雨天NUM", "現有排水能力雨水NUM"};
                string col = s[c];
                // Clicking 運転開始年月 twice gives 運転開始年月NUM ASC, then DESC.
                if (col == colOrderBy) {
                    ascOrderBy = !ascOrderBy;
                } else {
                    ascOrderBy = true;
                }
                colOrderBy = col;
                string direc = ascOrderBy ? "ASC" : "DESC";
                // Ties fall back to corp code, start date and ID, all in the same direction.
                sqlOrderBy = "ORDER BY " + col + " " + direc +
                    ", 自治体コード " + direc +
                    ", 運転開始年月NUM " + direc +
                    ", ID " + direc + " ";
                pdbResultList.SetSortingColumn(c, ascOrderBy);

                // Reuses the last applied WHERE clause and comparator state, so filter edits not
                // yet applied with 絞り込み do not affect the re-sort.
                Search(sqlWhere, sqlOrderBy);
                return;
            }

            if (!pdbResultList.GetCellAt(e.X, e.Y, out c, out r)) {
                return;
            }

            // && binds tighter than ||, so this reads c == 2 || (c == 8 && value == 1).
            if (c == 2 ||
                c == 8 && pdbResultList.GetValue(c, r) == 1) {

                // ポンプ場単位画面へ
                PreparePumpTables(pdbResultList.GetValue(10, r));
                // The row index is kept so ＜ and ＞ can step through the result list.
                pumpLocation = r;
                pagerPage2.Visible = true;
                pagerPage2.BringToFront();
                // Enter must not trigger a search away from the list page.
                AcceptButton = null;
                panTables.Focus();
                backToCorp = false;
            
            } else if (
                    c == 1 ||
                    c == 9 && pdbResultList.GetValue(c, r) == 1) {

                // 流域／事業主体単位画面へ
                List<int> ids = new List<int>();
                // Collects every listed station with the clicked row's corp code, so the grid
                // shows only stations that passed the current filters.
                int nRow = pdbResultList.GetRowCount();
                int corpID = pdbResultList.GetValue(11, r);
                for (int i = 0; i < nRow; ++i) {
                    if (pdbResultList.GetValue(11, i) == corpID) {
                        ids.Add(pdbResultList.GetValue(10, i));
                    }
                }
                PrepareCorpGrid(ids);
                pagerPage3.Visible = true;
                pagerPage3.BringToFront();
                AcceptButton = null;
                pdbCorpGrid.Focus();
            }
        }
        #endregion

        #region pagerPage3
        // 流域／事業主体単位画面

        /// <summary>
        /// 流域／事業主体単位画面 -> ポンプ場単位画面
        /// </summary>
        private void pdbCorpGrid_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }
            int c = 0;
            if (!pdbCorpGrid.GetColumnAt(e.X, e.Y, out c)) {
                return;
            }

            int id = pdbCorpGrid.GetColumnTag(c);
            PreparePumpTables(id);

            // Finds the station's row in the result list for ＜ and ＞. It stays 0 if the ID is not
            // listed.
            pumpLocation = 0;
            for (int i = 0; i < pdbResultList.GetRowCount(); ++i) {
                if (pdbResultList.GetValue(10, i) == id) {
                    pumpLocation = i;
                    break;
                }
            }

            pagerPage2.Visible = true;
            pagerPage2.BringToFront();
            panTables.Focus();
            AcceptButton = null;
            // Makes 戻る return to the grid instead of the result list.
            backToCorp = true;
        }
        #endregion

        #region pagerPage 2 - 3
        // ページ２・３共通の操作列

        /// <summary>
        /// 戻るボタンを押した場合
        /// </summary>
        private void labBackToList1_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }

            // 検索結果 -> ポンプ場単位画面 -> 戻る の場合
            if (!backToCorp) {
                pagerPage1.Visible = true;
                pagerPage1.BringToFront();
                AcceptButton = btnSearch;
                pdbResultList.Focus();
                return;
            }

            // 流域／事業主体単位画面 -> ポンプ場単位画面 -> 戻る の場合（検索結果画面は飛ばす）
            pagerPage3.Visible = true;
            pagerPage3.BringToFront();
            AcceptButton = null;
            pdbCorpGrid.Focus();
        }

        /// <summary>
        /// 流域／事業主体単位画面の戻るボタンを押した場合
        /// </summary>
        private void labBackToList2_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }

            pagerPage1.Visible = true;
            pagerPage1.BringToFront();
            AcceptButton = btnSearch;
            pdbResultList.Focus();
        }

        /// <summary>
        /// ポンプ場単位画面の前へボタンを押した
        /// </summary>
        private void labPumpPrev_MouseDown(object sender, MouseEventArgs e) {
            // Stops at the first row. Any mouse button works here.
            if (pumpLocation == 0) {
                return;
            }

            // The panel is hidden while the tables are rebuilt, then scrolled back to the top.
            panTables.Visible = false;
            PreparePumpTables(pdbResultList.GetValue(10, --pumpLocation));
            panTables.VerticalScroll.Value = 0;
            panTables.Visible = true;
        }

        /// <summary>
        /// ポンプ場単位画面の次へボタンを押した
        /// </summary>
        private void labPumpNext_MouseDown(object sender, MouseEventArgs e) {
            // Stops at the last result row.
            if (pumpLocation == pdbResultList.GetRowCount() - 1) {
                return;
            }

            panTables.Visible = false;
            PreparePumpTables(pdbResultList.GetValue(10, ++pumpLocation));
            panTables.VerticalScroll.Value = 0;
            panTables.Visible = true;
        }

        /// <summary>
        /// 印刷プレビューを押した
        /// </summary>
        private void labPrintPrevew1_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }

            // Previewing is refused when no printer is installed.
            if (PrinterSettings.InstalledPrinters.Count == 0) {
                MessageBox.Show(this, "インストールされているプリンターがありません",
                    "印刷プレビュー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            printDocument1.DefaultPageSettings.Landscape = false;
            printPreviewControl1.Document = printDocument1;
            // Invalidating makes the preview control run BeginPrint and PrintPage to render the
            // pages.
            printPreviewControl1.InvalidatePreview();
            menuStrip1.Visible = false;
            panPrintPreview.BringToFront();

            // プレビューモードに入ったことにする
            previewMode = true;
        }

        /// <summary>
        /// Resets the batch state: start at table 0 of result row 0, and start a new bookmark list
        /// with its header line.
        /// </summary>
        private void printDocumentX_BeginPrint(object sender, PrintEventArgs e) {
            prPDBTablesIndex = 0;
            prPDBTables[0] = pdbTable0;
            prPDBTables[1] = pdbTable1;
            prPDBTables[2] = pdbTable2;
            prPDBTables[3] = pdbTable3;
            prPDBTables[4] = pdbTable4;
            prPDBTables[5] = pdbTable5;
            prPDBTables[6] = pdbTable6;
            prRowNo = 0;
            prPageNo = 0;
            prLastPref = "";
            prBookmarks = new List<string>();
            prBookmarks.Add("ページ番号,階層1,階層2");
        }

        /// <summary>
        /// Prints all result rows in order, each starting a new page with its seven tables.
        /// </summary>
        private void printDocumentX_PrintPage(object sender, PrintPageEventArgs e) {
            ++prPageNo;
            if (prPDBTablesIndex == 0) {
                // At the start of each station the tables are rebuilt for that row's ID.
                PreparePumpTables(pdbResultList.GetValue(10, prRowNo));
                string pref = pdbResultList.GetText(0, prRowNo);
                string fac = pdbResultList.GetText(2, prRowNo);
                // Bookmarks use the stored facility name, not the shortened display form.
                if (facilityNameConvRev.ContainsKey(fac)) {
                    fac = facilityNameConvRev[fac];
                }

                if (pref != prLastPref) {
                    prBookmarks.Add(string.Format("{0},{1},", prPageNo, pref));
                    prLastPref = pref;
                }
                prBookmarks.Add(string.Format("{0},,{1}", prPageNo, fac));
            }
            e.Graphics.TranslateTransform(48, 36);
            int y = 48;
            // Print returning true means the table was finished, so the next table continues on
            // the same page. When it returns false, the loop exits and the same table continues on
            // the next page.
            while (prPDBTables[prPDBTablesIndex].Print(e, ref y, 16)) {
                if (++prPDBTablesIndex == prPDBTables.Length) {
                    prPDBTablesIndex = 0;
                    // After the last table, a further page is requested only while result rows
                    // remain.
                    e.HasMorePages = ++prRowNo < pdbResultList.GetRowCount();
                    return;
                }
            }
            e.HasMorePages = true;
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e) {
            // Outside survey mode the answerer table at index 0 is skipped.
            prPDBTablesIndex = isInvMode ? 0 : 1;
            prPDBTables[0] = pdbTable0;
            prPDBTables[1] = pdbTable1;
            prPDBTables[2] = pdbTable2;
            prPDBTables[3] = pdbTable3;
            prPDBTables[4] = pdbTable4;
            prPDBTables[5] = pdbTable5;
            prPDBTables[6] = pdbTable6;
            // The preview starts back at its first page.
            printPreviewControl1.StartPage = 0;
        }
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e) {
            e.Graphics.TranslateTransform(48, 48);
            int y = 48;
            while (prPDBTables[prPDBTablesIndex].Print(e, ref y, 64)) {
                if (++prPDBTablesIndex == prPDBTables.Length) {
                    // Returning without setting HasMorePages ends the document after the last
                    // table.
                    return;
                }
            }
            e.HasMorePages = true;
        }
        #endregion

        #region pagerPage3
        // 流域／事業主体単位画面操作列

        private void labPrintPreview2_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }

            if (PrinterSettings.InstalledPrinters.Count == 0) {
                MessageBox.Show(this, "インストールされているプリンターがありません",
                    "印刷プレビュー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 横長にする
            printDocument2.DefaultPageSettings.Landscape = true;
            printPreviewControl1.Document = printDocument2;
            printPreviewControl1.InvalidatePreview();
            menuStrip1.Visible = false;
            panPrintPreview.BringToFront();

            // プレビューモードに入ったことにする
            previewMode = true;
        }

        /// <summary>
        /// The first page covers columns 0–6: two header columns and five stations.
        /// </summary>
        private void printDocument2_BeginPrint(object sender, PrintEventArgs e) {
            printColSta = 0;
            printColEnd = 6;
            printPreviewControl1.StartPage = 0;
        }

        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e) {
            int maxCol = pdbCorpGrid.GetColumnCount() - 1;
            // The top offset is 36 in the preview and 24 on paper.
            e.Graphics.TranslateTransform(80, 64 - (previewMode ? 28 : 40));
            pdbCorpGrid.Print(e, printColSta, Math.Min(printColEnd, maxCol));
            // Later pages take six columns each. With maxCol 9, page 1 covers 0–6, page 2 covers
            // 7–9, and then printColSta 10 > 9 stops.
            printColSta = printColEnd + 1;
            printColEnd = printColSta + 5;
            e.HasMorePages = printColSta <= maxCol;
        }
        #endregion

        #region 印刷プレビュー
        private void printPreviewControl1_ClientSizeChanged(object sender, EventArgs e) {
            // Keeps auto-zoom when resizing unless the user chose 100%.
            if (printPreviewControl1.Zoom != 1) {
                printPreviewControl1.AutoZoom = true;
            }
        }

        private void labPrint_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }

            // Leaves the preview before printing, so the main screen is back even if printing is
            // refused or cancelled.
            panPrintPreview.SendToBack();
            menuStrip1.Visible = true;
            previewMode = false;
            if (isSampleMode) {
                MessageBox.Show(this, "サンプル版では印刷することはできません", "印刷",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Prints whichever document the preview is showing, either the station page or the
            // corp grid.
            printDialog1.Document = printPreviewControl1.Document;
            if (printDialog1.ShowDialog() != DialogResult.OK) {
                return;
            }
            printPreviewControl1.Document.Print();
        }

        private void PDF用一括印刷ToolStripMenuItem_Click(object sender, EventArgs e) {
            printDocumentX.DefaultPageSettings.Landscape = false;
            printDialog1.Document = printDocumentX;
            if (printDialog1.ShowDialog() == DialogResult.OK) {
                printDocumentX.Print();
                // Repeats the save dialog until the bookmark CSV is written or the user cancels.
                // The CSV is Shift_JIS.
                while (saveFileDialog2.ShowDialog() == DialogResult.OK) {
                    try {
                        File.WriteAllLines(saveFileDialog2.FileName, prBookmarks.ToArray(),
                            Encoding.GetEncoding("shift_jis"));
                    } catch (Exception) {
                        MessageBox.Show(this, "ファイルに書き込めません。Excelで開いている場合は閉じてください。",
                            "しおり用一覧CSV出力", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }
                    break;
                }
            }
        }

        private void 調査票一括印刷ToolStripMenuItem_Click(object sender, EventArgs e) {
            // Survey mode stays on only while printing, so PreparePumpTables adds the answerer
            // table and blank rows. It is reset afterwards.
            isInvMode = true;
            printDocumentX.DefaultPageSettings.Landscape = false;
            printDialog1.Document = printDocumentX;
            if (printDialog1.ShowDialog() == DialogResult.OK) {
                printDocumentX.Print();
            }
            isInvMode = false;
        }

        private void 事業主体施設名CSV出力ToolStripMenuItem_Click(object sender, EventArgs e) {
            // Repeats the save dialog until the file is written or the user cancels.
            while (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                try {
                    using (StreamWriter writer = new StreamWriter(saveFileDialog1.FileName, false,
                            Encoding.GetEncoding("shift_jis"))) {

                        // Writes one "corp,facility" line per current result row, using the stored
                        // facility names.
                        int nRow = pdbResultList.GetRowCount();
                        for (int i = 0; i < nRow; ++i) {
                            string corp = pdbResultList.GetText(1, i);
                            string fac = pdbResultList.GetText(2, i);
                            if (facilityNameConvRev.ContainsKey(fac)) {
                                fac = facilityNameConvRev[fac];
                            }
                            writer.WriteLine(corp + "," + fac);
                        }
                    }
                } catch (Exception) {
                    MessageBox.Show(this, "ファイルに書き込めません。Excelで開いている場合は閉じてください。",
                        "事業主体施設名CSV出力", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    continue;
                }
                break;
            }
        }

        private void labClose_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }

            panPrintPreview.SendToBack();
            menuStrip1.Visible = true;
            previewMode = false;
        }

        private void labZoom_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }

            // Toggles between auto-fit and 100%.
            if (printPreviewControl1.Zoom == 1) {
                printPreviewControl1.AutoZoom = true;
            } else {
                printPreviewControl1.Zoom = 1;
            }
        }

        private void labPrev_MouseDown(object sender, MouseEventArgs e) {
            // Stops at the first preview page.
            if (e.Button != MouseButtons.Left || printPreviewControl1.StartPage <= 0) {
                return;
            }
            printPreviewControl1.StartPage--;
        }

        private void labNext_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }
            printPreviewControl1.StartPage++;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            // 印刷プレビュー中に閉じるボタンが押されたとき
            if (previewMode) {
                // Closing during preview only leaves the preview; a second close then closes the
                // form.
                e.Cancel = true;
                panPrintPreview.SendToBack();
                menuStrip1.Visible = true;
                previewMode = false;
            }
        }
        #endregion

        /// <summary>
        /// CheckedChanged fires on both the button losing the check and the one gaining it. The
        /// last call wins, so the list ends up as the newly checked button's Tag.
        /// </summary>
        private void rad業者_CheckedChanged(object sender, EventArgs e) {
            RadioButton rad = sender as RadioButton;
            txt業者.Text = "";
            txt業者.Items.Clear();
            txt業者.Items.AddRange(rad.Tag as object[]);
        }
        private void radメーカー_CheckedChanged(object sender, EventArgs e) {
            RadioButton rad = sender as RadioButton;
            txtメーカー.Text = "";
            txtメーカー.Items.Clear();
            txtメーカー.Items.AddRange(rad.Tag as object[]);
        }
        /// <summary>
        /// Stops at the first invalid field, leaving earlier fields trimmed.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e) {
            if (!CheckInt(txt運転年Sta)) return;
            if (!CheckInt(txt運転月Sta)) return;
            if (!CheckInt(txt運転年End)) return;
            if (!CheckInt(txt運転月End)) return;
            if (!CheckDouble(txt現有晴天Sta)) return;
            if (!CheckDouble(txt現有晴天End)) return;
            if (!CheckDouble(txt現有雨天Sta)) return;
            if (!CheckDouble(txt現有雨天End)) return;
            if (!CheckDouble(txt現有雨水Sta)) return;
            if (!CheckDouble(txt現有雨水End)) return;
            if (!CheckInt(txt設置年度Sta)) return;
            if (!CheckInt(txt設置年度End)) return;
            Search();
        }
        /// <summary>
        /// Resetting the radios refills the combo lists through their handlers. The prefecture and
        /// corp selections are left as they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e) {
            // 施設名
            txtポンプ場名.Text = "";
            // 対象下水
            chk汚水.Checked = false;
            chk雨水.Checked = false;
            chk汚水雨水.Checked = false;
            // 運転開始
            txt運転年Sta.Text = "";
            txt運転月Sta.Text = "";
            txt運転年End.Text = "";
            txt運転月End.Text = "";
            // 現有排水能力
            txt現有晴天Sta.Text = "";
            txt現有晴天End.Text = "";
            txt現有雨天Sta.Text = "";
            txt現有雨天End.Text = "";
            txt現有雨水Sta.Text = "";
            txt現有雨水End.Text = "";
            // フリーワード
            txtFreeWord1.Text = "";
            txtFreeWord2.Text = "";
            txtFreeWord3.Text = "";
            // 業者
            rad業者設計.Checked = true;
            txt業者.Text = "";
            // メーカー
            rad業者除塵.Checked = true;
            txtメーカー.Text = "";
            // 設置年度
            txt設置年度Sta.Text = "";
            txt設置年度End.Text = "";
            // フリーワード
            txtFreeWord1.Text = "";
            txtFreeWord2.Text = "";
            txtFreeWord3.Text = "";
            Search();
        }
        // 条件絞りこみのバリデーションチェック
        private bool CheckInt(TextBox txt) {
            txt.Text = txt.Text.Trim();
            string s = txt.Text;
            if (s == "") return true;
            int dummy;
            if (int.TryParse(s, out dummy)) return true;
            MessageBox.Show(this, "入力された数値が正しくありません",
                "絞り込み", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
        private bool CheckDouble(TextBox txt) {
            txt.Text = txt.Text.Trim();
            string s = txt.Text;
            if (s == "") return true;
            double dummy;
            if (double.TryParse(s, out dummy)) return true;
            MessageBox.Show(this, "入力された数値が正しくありません",
                "絞り込み", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
