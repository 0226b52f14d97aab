/*
 * A WinForms screen that lists the user's asset accounts for one kind on the left and the entries
 * of the selected account on the right, both read from SQLite. Choosing a kind button runs
 * drawKindList, which rebuilds the grouped account grid, selects the remembered account and calls
 * drawAssetsInstList to fill the entry grid for the chosen period. The kind and period choices
 * live in MyGlobal.iAssetsTab and MyGlobal.iAssetsPeriod, so mainEnterFunc can restore the buttons
 * from them when the screen is entered again. Other shared state in MyGlobal carries the loaded
 * entries, the selected entry index and the books record between this form and the edit dialogs it
 * opens. Every database pass is bracketed by MyFunc.isDbUsedCheck and the MyGlobal.isDbUse flag.
 */
using System;
using System.Data.SQLite;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;
using ComponentFactory.Krypton.Toolkit;

namespace synoVo
{
    /// <summary>
    /// 자산
    /// </summary>
    public partial class AssetsMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Assets of the currently shown kind, in the same order as the rows added to tlvKind, so a
        /// row's selection index is used directly as an index into this list.
        /// </summary>
        private ArrayList m_assetsList;
        /// <summary>
        /// Year of the month whose remainders are shown; recomputed from today's date and the
        /// user's start day before each redraw.
        /// </summary>
        private int iAssetsYear;
        /// <summary>
        /// Month (1 to 12) paired with iAssetsYear.
        /// </summary>
        private int iAssetsMonth;
        /// <summary>
        /// Index of the selected asset in m_assetsList, or -1 when nothing is selected.
        /// </summary>
        int m_iKindIndex;
        /// <summary>
        /// Static, so the uid of the last selected asset outlives this form instance and
        /// drawKindList can select the same asset again after a rebuild.
        /// </summary>
        static long m_ikindUid;

        public AssetsMain()
        {
            InitializeComponent();
            // Header and button palettes use the private font only when one was loaded; otherwise
            // the designer fonts stay.
            if (MyGlobal.privateFont != null)
            {
                kpHeader.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 10.0f);
                kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 14.0f, FontStyle.Bold); 
                kpButton.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, (float)MyGlobal.fontSize);
            }

            // Both grids take their font from the global settings whether or not a private font
            // exists.
            tlvMain.Font = new Font(MyGlobal.font2Name, (float)MyGlobal.fontSize);
            tlvKind.Font = new Font(MyGlobal.font2Name, (float)MyGlobal.fontSize);
            if (MyGlobal.privateFont != null) lHeader.Font = new Font(MyGlobal.privateFont.Families[0].Name, 11.0f);
        }

        private void kcsKind_CheckedButtonChanged(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();
            // Resets the balance month to the current ledger month before the kind list is recomputed.
            DateTime dt = DateTime.Now;
            iAssetsYear = dt.Year;
            iAssetsMonth = dt.Month;
            // A start day of 29 is replaced by MyFunc.EZ_LastDay for the current month; any other
            // value is used as the day itself.
            int iSetDay = (MyGlobal.startil_mbpUser == 29) ? MyFunc.EZ_LastDay(dt.Year, dt.Month) : MyGlobal.startil_mbpUser;
            // Before the start day the ledger month is the previous one, wrapping across the year:
            // with start day 25 and today on the 10th of January, the month becomes December of
            // the previous year.
            if (dt.Day < iSetDay) { iAssetsMonth--; if (iAssetsMonth == 0) { iAssetsMonth = 12; iAssetsYear--; } }
            // Stores the chosen kind as 0 to 3 so mainEnterFunc can restore the same button later.
            if (kcbKind2.Checked) MyGlobal.iAssetsTab = 1;
            else if (kcbKind3.Checked) MyGlobal.iAssetsTab = 2;
            else if (kcbKind4.Checked) MyGlobal.iAssetsTab = 3;
            else MyGlobal.iAssetsTab = 0;

            drawKindList();
            tlvMain.Focus();
        }
        /// <summary>
        /// Sets the kind and period buttons from the stored MyGlobal values; whenever this changes
        /// which button a check set has checked, its CheckedButtonChanged handler runs and redraws
        /// the lists.
        /// </summary>
        private void mainEnterFunc()
        {
            // Tab 3 selects the liabilities button, 2 fixed assets, 1 financial assets, and any
            // other value cash assets.
            if (MyGlobal.iAssetsTab == 3)
            {
                kcbKind1.Checked = false;
                kcbKind2.Checked = false;
                kcbKind3.Checked = false;
                kcbKind4.Checked = true;
            }
            else if (MyGlobal.iAssetsTab == 2)
            {
                kcbKind1.Checked = false;
                kcbKind2.Checked = false;
                kcbKind3.Checked = true;
                kcbKind4.Checked = false;
            }
            else if (MyGlobal.iAssetsTab == 1)
            {
                kcbKind1.Checked = false;
                kcbKind2.Checked = true;
                kcbKind3.Checked = false;
                kcbKind4.Checked = false;
            }
            else
            {
                kcbKind1.Checked = true;
                kcbKind2.Checked = false;
                kcbKind3.Checked = false;
                kcbKind4.Checked = false;
            }

            // Period 4 is the whole history, 3 is twelve months, 2 six, 1 three, and any other
            // value one month.
            if (MyGlobal.iAssetsPeriod == 4)
            {
                kcsMonth1.Checked = false;
                kcsMonth3.Checked = false;
                kcsMonth6.Checked = false;
                kcsMonth12.Checked = false;
                kcsMonth.Checked = true;
            }
            else if (MyGlobal.iAssetsPeriod == 3)
            {
                kcsMonth1.Checked = false;
                kcsMonth3.Checked = false;
                kcsMonth6.Checked = false;
                kcsMonth12.Checked = true;
                kcsMonth.Checked = false;
            }
            else if (MyGlobal.iAssetsPeriod == 2)
            {
                kcsMonth1.Checked = false;
                kcsMonth3.Checked = false;
                kcsMonth6.Checked = true;
                kcsMonth12.Checked = false;
                kcsMonth.Checked = false;
            }
            else if (MyGlobal.iAssetsPeriod == 1)
            {
                kcsMonth1.Checked = false;
                kcsMonth3.Checked = true;
                kcsMonth6.Checked = false;
                kcsMonth12.Checked = false;
                kcsMonth.Checked = false;
            }
            else
            {
                kcsMonth1.Checked = true;
                kcsMonth3.Checked = false;
                kcsMonth6.Checked = false;
                kcsMonth12.Checked = false;
                kcsMonth.Checked = false;
            }
        }
        /// <summary>
        /// 메인 화면 진입
        /// </summary>
        public void mainEnter()
        {
            // The button sync is handed to MyFunc.Delay with 100 instead of being run at once.
            MyFunc.Delay(100, delegate (Object o, System.EventArgs a)
            {
                mainEnterFunc();
            });
        }
        /// <summary>
        /// Hides the entry panel, syncs the buttons and rebuilds the kind list directly, so the
        /// list is refreshed even when no check button changes.
        /// </summary>
        public void assetsMainRedraw()
        {
            panelRight.Visible = false;
            mainEnterFunc();
            drawKindList();
        }

        //자산 종류 리스트
        private void drawKindList()
        {
            // Each query below picks the kind rows for the checked button and sets the label for
            // the matching total.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteCommand cmd;
            if (kcbKind2.Checked)
            {
                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpAssetsKind where fgkind='A' and fgassets='F' order by id";
                klKindSum.Text = "금융자산합계";
            }
            else if (kcbKind3.Checked)
            {
                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpAssetsKind where fgkind='A' and fgassets='X' order by id";
                klKindSum.Text = "고정자산합계";
            }
            else if (kcbKind4.Checked)
            {
                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpAssetsKind where fgkind='L' order by id";
                klKindSum.Text = "부채합계";
            }
            else
            {
                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpAssetsKind where fgkind='A' and fgassets='C' order by id";
                klKindSum.Text = "현금자산합계";

            }
            // Builds a fresh list, so the previous kind's assets are dropped before rows are
            // rebuilt.
            m_assetsList = new ArrayList();
            SQLiteDataReader rd = cmd.ExecuteReader();
            SQLiteCommand cmd2;
            SQLiteDataReader rd2;
            double dSum = 0;
            while (rd.Read())
            {
                // The asset query runs twice per kind: the first pass only totals the kind's
                // remainders for its group caption, the second builds the Assets objects.
                cmd2 = MyGlobal.db.CreateCommand();
                cmd2.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id order by iorder";
                cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd2.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(rd["id"]));
                rd2 = cmd2.ExecuteReader();
                double dCreditclose = 0;
                while (rd2.Read())
                {
                    // The remainder is taken for iAssetsYear and iAssetsMonth, so those fields
                    // must already hold the ledger month.
                    dCreditclose += MyFunc.getAssetsRemainder(Convert.ToInt64(rd2["id"]), iAssetsYear, iAssetsMonth);
                }
                rd2.Close();
                rd2 = cmd2.ExecuteReader();
                while (rd2.Read())
                {
                    Assets ast = new Assets();
                    ast.setUid(Convert.ToInt64(rd2["id"]));
                    ast.setName(Convert.ToString(rd2["name"]));
                    // Each asset carries its kind name plus the kind total, e.g. a kind with
                    // accounts at 300 and -100 shows the total of 200, and this text becomes the
                    // grouping cell.
                    ast.setAssetskindname(string.Format("{0} ({1})", Convert.ToString(rd["name"]), MyFunc.formatMoneyM(dCreditclose)));
                    ast.setAmount(MyFunc.getAssetsRemainder(ast.getUid(), iAssetsYear, iAssetsMonth));
                    // dSum adds every asset of every kind of the chosen type and feeds the total
                    // box below.
                    dSum += ast.getAmount();
                    m_assetsList.Add(ast);
                }
                rd2.Close();
            }
            rd.Close();
            MyGlobal.isDbUse = false;

            ktbKindSum.Text = string.Format("{0} ", MyFunc.formatMoneyM(dSum));
            // Positive totals are blue, negative red, and exactly zero gray.
            if (dSum > 0) ktbKindSum.StateActive.Content.Color1 = Color.Blue;
            else if (dSum < 0) ktbKindSum.StateActive.Content.Color1 = Color.Red;
            else ktbKindSum.StateActive.Content.Color1 = Color.FromArgb(96, 96, 96);

            tlvKind.DataSource = null;
            tlvKind.Rows.Clear();
            // The entry panel stays hidden until an asset is selected; with no assets it is never
            // shown again here.
            panelRight.Visible = false;
            
            // Finds the position of the remembered asset uid; if it is absent, iFinal stays 0 and
            // the first asset is selected instead.
            m_iKindIndex = -1;
            int inmd = 0;
            int iFinal = 0;
            foreach (Assets ast in m_assetsList)
            {
                if (ast.uid == m_ikindUid) { iFinal = inmd; break; }
                inmd++;
            }

            int i = 0;
            foreach (Assets ast in m_assetsList)
            {
                CG.Controls.Grid.Data.TreeListRow row = new CG.Controls.Grid.Data.TreeListRow(this.tlvKind);
                row.Cells.Add(new CG.Controls.Grid.Data.TreeListCell("\n" + ast.getAssetskindname()));
                row.Cells.Add(new CG.Controls.Grid.Data.TreeListCell(ast.getName()));
                row.Cells.Add(new CG.Controls.Grid.Data.TreeListCell(MyFunc.formatMoneyM(ast.getAmount())));
                if (ast.getAmount() > 0) row.Cells["colkindAmount"].ForeColor = Color.Blue; 
                else if (ast.getAmount() < 0) row.Cells["colkindAmount"].ForeColor = Color.Red; 
                else row.Cells["colkindAmount"].ForeColor = Color.FromArgb(96, 96, 96);
                row.Height = 30;
                tlvKind.Rows.Add(row);

                // Selecting the matching row here also stores its uid and fills the entry grid, so
                // the right side always follows the left selection after a rebuild.
                if (i == iFinal)
                {
                    tlvKind.SelectElement(row);
                    m_iKindIndex = i;
                    m_ikindUid = ((Assets)m_assetsList[m_iKindIndex]).getUid();
                    drawAssetsInstList();
                }
                i++;
            }

            //그룹기준 설정
            System.Collections.Generic.List<CG.Controls.Grid.Data.TreeListColumn> groupByColumns = new System.Collections.Generic.List<CG.Controls.Grid.Data.TreeListColumn>();
            groupByColumns.Add(colkindGroup);
            tlvKind.GroupByColumns(groupByColumns);
            tlvKind.Focus();
        }

        /// <summary>
        /// 자산 내역 리스트를 보여준다.
        /// </summary>
        private void drawAssetsInstList()
        {
            // The panel is shown before the empty check, so with no selection it appears with a
            // blank header.
            panelRight.Visible = true;
            if (m_iKindIndex < 0)
            {
                lHeader.Text = "";
                return;
            }
            Assets ast = (Assets)(m_assetsList[m_iKindIndex]);
            int iPeriod;
            // Turns the stored period code into a month count; code 0 and code 4 both give 1 here,
            // and code 4 later drops the lower date bound entirely.
            if (MyGlobal.iAssetsPeriod == 1) iPeriod = 3;
            else if (MyGlobal.iAssetsPeriod == 2) iPeriod = 6;
            else if (MyGlobal.iAssetsPeriod == 3) iPeriod = 12;
            else iPeriod = 1;

            DateTime dtn = DateTime.Now;
            iAssetsYear = dtn.Year;
            iAssetsMonth = dtn.Month;
            int iSetDay;
            if (MyGlobal.startil_mbpUser == 29) iSetDay = MyFunc.EZ_LastDay(dtn.Year, dtn.Month);
            else iSetDay = MyGlobal.startil_mbpUser;
            if (dtn.Day < iSetDay)
            {
                iAssetsMonth--;
                if (iAssetsMonth == 0)
                {
                    iAssetsMonth = 12;
                    iAssetsYear--;
                }
            }
            // Steps back iPeriod - 1 months from the ledger month to get the first month of the
            // range: for 3 months from February, the start is December of the previous year.
            int iYearx = iAssetsYear;
            int iMonthx = iAssetsMonth;
            for (int i = 0; i < iPeriod - 1; i++)
            {
                iMonthx--;
                if (iMonthx < 1)
                {
                    iMonthx = 12; iYearx--;
                }
            }
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            // sIlja1 and sIlja2 are the range ends that MyFunc returns for the first and last
            // month; both are later cut with Substring(2, 8), so they need at least 10 characters.
            string sIlja1 = MyFunc.getUseIlja1(iYearx, iMonthx);
            string sIlja2 = MyFunc.getUseIlja2(iAssetsYear, iAssetsMonth);
            lHeader.Text = string.Format("{0}", ast.name);
            // The asset's remainder at the ledger month is the starting value for the running
            // remainder column.
            double dAstSum = MyFunc.getAssetsRemainder(ast.uid, iAssetsYear, iAssetsMonth);
            if (dAstSum > 0)
            {
                ktbMainSum.Text = MyFunc.formatMoneyM(dAstSum) + " ";
                ktbMainSum.StateActive.Content.Color1 = Color.Blue;
            }
            else if (dAstSum < 0)
            {
                ktbMainSum.Text = MyFunc.formatMoneyM(dAstSum) + " ";
                ktbMainSum.StateActive.Content.Color1 = Color.Red;
            }
            else
            {
                ktbMainSum.Text = MyFunc.formatMoneyM(dAstSum) + " ";
                ktbMainSum.StateActive.Content.Color1 = Color.FromArgb(96, 96, 96);
            }

            // The loaded entries go into a shared MyGlobal list, which the double-click handler
            // indexes by row position.
            MyGlobal.assetsInstList = new ArrayList();
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            // For the whole history only the upper bound is bound; @ilja1 is added only for a
            // bounded period.
            if (MyGlobal.iAssetsPeriod == 4)
            {
                lHeaderDesc.Text = string.Format("조회기간: 전체( ~ {0})", sIlja2.Substring(2, 8));
                // Rows come newest first, which the running remainder below depends on.
                cmd.CommandText = "select * from mbpAssetsInst where userid=@userid and assets_id=@assets_id and (ilja<=@ilja2) order by ilja desc,iorder desc,id desc";
            }
            else
            {
                lHeaderDesc.Text = string.Format("조회기간: {0} ~ {1}", sIlja1.Substring(2, 8), sIlja2.Substring(2, 8));
                cmd.CommandText = "select * from mbpAssetsInst where userid=@userid and assets_id=@assets_id and (ilja>=@ilja1 and ilja<=@ilja2) order by ilja desc,iorder desc,id desc";
                cmd.Parameters.AddWithValue("@ilja1", sIlja1);
            }
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd.Parameters.AddWithValue("@assets_id", ast.uid);
            cmd.Parameters.AddWithValue("@ilja2", sIlja2);
            SQLiteDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                AssetsInst asti = new AssetsInst();
                asti.setUid(Convert.ToInt64(rd["id"]));
                asti.setBooks_id(Convert.ToInt64(rd["books_id"]));
                asti.setAssets_id(Convert.ToInt64(rd["assets_id"]));
                asti.setIlja(Convert.ToString(rd["ilja"]));
                asti.setName(Convert.ToString(rd["name"]));
                asti.setAmount(Convert.ToDouble(rd["amount"]));
                // Each entry shows the remainder after itself and then the amount is removed,
                // walking backwards: starting at 1000 with newest amounts 200 then -50, the rows
                // show 1000 and 800, and the running value ends at 850.
                asti.setAmountremainder(dAstSum);
                asti.setIorder(Convert.ToInt64(rd["iorder"]));
                asti.setInfo(Convert.ToString(rd["checkname"]));
                dAstSum -= Convert.ToDouble(rd["amount"]);

                SQLiteCommand cmdBooks = MyGlobal.db.CreateCommand();
                cmdBooks.CommandText = "select * from mbpBooks where id=@id";
                cmdBooks.Parameters.AddWithValue("@id", asti.books_id);
                SQLiteDataReader rdBooks = cmdBooks.ExecuteReader();
                if (rdBooks.Read())
                {
                    string sFgkind = Convert.ToString(rdBooks["fgkind"]);
                    // For books rows of kind S or T, the info text is replaced by the name on the
                    // other side: an outgoing asset shows the incoming asset's name and vice
                    // versa.
                    if (sFgkind == "S" || sFgkind == "T")
                    {
                        if (Convert.ToInt64(rdBooks["assetsout_id"]) == asti.assets_id) asti.setInfo(Convert.ToString(rdBooks["assetsinname"]));
                        if (Convert.ToInt64(rdBooks["assetsin_id"]) == asti.assets_id) asti.setInfo(Convert.ToString(rdBooks["assetsoutname"]));
                    }
                    // A linked books row also overrides the entry's order value with its own.
                    asti.setIorder(Convert.ToInt64(rdBooks["iorder"]));
                }
                rdBooks.Close();
                MyGlobal.assetsInstList.Add(asti);
            }
            rd.Close();
            MyGlobal.isDbUse = false;

            tlvMain.DataSource = null;
            tlvMain.Rows.Clear();

            int i2 = 0;
            foreach (AssetsInst asti in MyGlobal.assetsInstList)
            {
                CG.Controls.Grid.Data.TreeListRow row = new CG.Controls.Grid.Data.TreeListRow(this.tlvMain);
                // Cells are added in column order: group, date, name, amount, remainder, info.
                row.Cells.Add(new CG.Controls.Grid.Data.TreeListCell(MyFunc.formatIlja(asti.getIlja()) ?? ""));
                row.Cells.Add(new CG.Controls.Grid.Data.TreeListCell(asti.getIlja()));
                row.Cells.Add(new CG.Controls.Grid.Data.TreeListCell(asti.getName()));
                row.Height = 30;
                // Zero amounts are shown blue here, unlike the kind list where zero is gray.
                row.Cells.Add(new CG.Controls.Grid.Data.TreeListCell(MyFunc.formatMoneyM(asti.getAmount()))); if (asti.getAmount() >= 0) row.Cells["colAmount"].ForeColor = Color.Blue; else row.Cells["colAmount"].ForeColor = Color.Red;
                row.Cells.Add(new CG.Controls.Grid.Data.TreeListCell(MyFunc.formatMoneyM(asti.getAmountremainder())));
                // Line breaks in the info text are flattened to spaces so each row stays on one
                // line.
                row.Cells.Add(new CG.Controls.Grid.Data.TreeListCell(asti.getInfo().Replace("\n", " "))); row.Cells["colInfo"].ForeColor = Color.FromArgb(128, 128, 128);
                tlvMain.Rows.Add(row);
                i2++;
            }
            tlvMain.Focus();
        }

        /// <summary>
        /// 리스트에서 다른 행을 선택했을 경우
        /// </summary>
        private void tlvKind_AfterSelectionChange(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
        {
            // Relies on the row's selection index matching the position in m_assetsList, then
            // remembers the uid so later rebuilds can reselect it.
            m_iKindIndex = e.RelatedElement.SelectionIndex;
            m_ikindUid = ((Assets)m_assetsList[m_iKindIndex]).getUid();
            drawAssetsInstList();
        }

        /// <summary>
        /// 자산 내역 추가 버튼을 클릭하였을 경우
        /// </summary>
        private void kbAssetsInstAdd_Click(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();
            kHeader.Focus();
            // Opens the books editor with mode 11 and the remembered asset uid.
            Form frm = new BooksEdit(11, m_ikindUid) { ShowInTaskbar = false };
            frm.ShowDialog();
        }

        private void kbRemainderEdit_Click(object sender, EventArgs e)
        {
            kHeader.Focus();
            // Uses the selected asset's index, so a selection must exist when this runs.
            Assets ast = (Assets)m_assetsList[m_iKindIndex];
            // assetsCaller tells AssetsEdit which screen opened it; mode 22 is used here with the
            // selected asset's uid.
            MyGlobal.assetsCaller = "AssetsMain";
            Form frm = new AssetsEdit(22, ast.uid) { ShowInTaskbar = false };
            frm.ShowDialog();
        }
        private void kbAssetsAdd_Click(object sender, EventArgs e)
        {
            kHeader.Focus();
            MyGlobal.assetsCaller = "AssetsMain";
            // Mode 1 with uid 0 is used for adding a new asset.
            Form frm = new AssetsEdit(1, 0) { ShowInTaskbar = false };
            frm.ShowDialog();
        }

        private void kbAssetsEdit_Click(object sender, EventArgs e)
        {
            kHeader.Focus();
            Assets ast = (Assets)m_assetsList[m_iKindIndex];
            MyGlobal.assetsCaller = "AssetsMain";
            // Mode 2 with the selected asset's uid is used for editing it.
            Form frm = new AssetsEdit(2, ast.uid) { ShowInTaskbar = false };
            frm.ShowDialog();
        }

        private void tlvKind_GroupCollapsed(object sender, CG.Controls.Grid.Events.GroupEventArgs e)
        {
            // Re-expands any group the user collapses, so every asset row stays visible.
            e.Group.IsExpanded = true;
        }

        private void panelMain_Enter(object sender, EventArgs e)
        {
            // Entering the main panel resyncs the buttons through the same delayed call as
            // mainEnter.
            MyFunc.Delay(100, delegate (System.Object o, System.EventArgs a)
            {
                mainEnterFunc();
            });
        }

        private void tlvMain_AfterSelectionChange(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
        {
            CG.Controls.Grid.Data.TreeListRow nextRow = e.RelatedElement as CG.Controls.Grid.Data.TreeListRow;
            // Selecting the row that is already stored toggles it off: the index resets to -1 and
            // the row is unselected.
            if (nextRow.SelectionIndex == MyGlobal.index_assetsInstList) { MyGlobal.index_assetsInstList = -1; nextRow.IsSelected = false; return; }
            MyGlobal.index_assetsInstList = nextRow.SelectionIndex;
        }

        /// <summary>
        /// Loads the books row with the given id into a fresh MyGlobal.booksList, resolving the
        /// second user's name unless user2id is 1, in which case it is left empty.
        /// </summary>
        private void setBooksInfo(long iBooksId)
        {
            MyGlobal.booksList = new ArrayList();
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            double dSum = 0;
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpBooks where id=@id";
            cmd.Parameters.AddWithValue("@id", iBooksId);
            SQLiteDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                Books books = new Books();
                books.setUid(Convert.ToInt64(rd["id"]));
                books.setIlja(Convert.ToString(rd["ilja"]));
                books.setFgkind(Convert.ToString(rd["fgkind"]));
                books.setFgcard(Convert.ToString(rd["fgcard"]));
                books.setName(Convert.ToString(rd["name"]));
                books.setItem(Convert.ToString(rd["item"]));
                books.setItems(Convert.ToString(rd["items"]));
                books.setAssetsinname(Convert.ToString(rd["assetsinname"]));
                books.setAssetsoutname(Convert.ToString(rd["assetsoutname"]));
                books.setAssetsin_id(Convert.ToInt64(rd["assetsin_id"]));
                books.setAssetsout_id(Convert.ToInt64(rd["assetsout_id"]));
                books.setAmount(Convert.ToDouble(rd["amount"]));
                books.setAmountdc(Convert.ToDouble(rd["amountdc"]));
                books.setInstallment(Convert.ToInt32(rd["installment"]));
                books.setUser2id(Convert.ToInt64(rd["user2id"]));
                if (Convert.ToInt64(rd["user2id"]) == 1) books.setUser2("");
                else books.setUser2(MyFunc.EZ_getUser2Name(Convert.ToInt64(rd["user2id"])));
                books.setMemo(Convert.ToString(rd["memo"]));
                dSum += Convert.ToDouble(rd["amount"]) - Convert.ToDouble(rd["amountdc"]);
                MyGlobal.booksList.Add(books);
            }
            rd.Close();
            MyGlobal.isDbUse = false;
        }

        private void tlvMain_DoubleClickElement(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
        {
            // Double-clicking a row records it as the selected entry before opening an editor.
            if (e.RelatedElement is CG.Controls.Grid.Data.TreeListRow && tlvMain.Rows.Count > 0)
            {
                CG.Controls.Grid.Data.TreeListRow row = e.RelatedElement as CG.Controls.Grid.Data.TreeListRow;
                int iIndex = row.SelectionIndex;
                row.IsSelected = true;
                MyGlobal.index_assetsInstList = iIndex;
                AssetsInst asti = (AssetsInst)MyGlobal.assetsInstList[MyGlobal.index_assetsInstList];
                // An entry with no books id opens AssetsBooksEdit and stops there.
                if (asti.getBooks_id() == 0) { Form frmx = new AssetsBooksEdit() { ShowInTaskbar = false }; frmx.ShowDialog(); return; }
                setBooksInfo(asti.getBooks_id());
                // booksList now holds the loaded record and its index is set to 0 before BooksEdit
                // opens with mode 22 and id 0.
                MyGlobal.index_booksList = 0;
                Form frm = new BooksEdit(22, 0) { ShowInTaskbar = false };
                frm.ShowDialog();
            }

        }
        private void tlvMain_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Switches the header toggle back to the list view and stores 0 as the header state.
        /// </summary>
        private void kbHeaderList_Click(object sender, EventArgs e)
        {
            kbHeaderList.Checked = ButtonCheckState.Checked;
            kbHeaderStats.Checked = ButtonCheckState.Unchecked;
            MyGlobal.iAssetsHeader = 0;
        }
        /// <summary>
        /// Switches to statistics: the AssetsStats form is not shown as a window, its PanelMain
        /// panel is moved into the main form's right panel, replacing whatever was there.
        /// </summary>
        private void kbHeaderStats_Click(object sender, EventArgs e)
        {
            kbHeaderList.Checked = ButtonCheckState.Unchecked;
            kbHeaderStats.Checked = ButtonCheckState.Checked;
            MyGlobal.iAssetsHeader = 1;
            AssetsStats frm = new AssetsStats() { TopLevel = false };
            MyGlobal.main.panelRight.Controls.Clear();
            Panel pl = frm.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(pl);
            MyGlobal.assetsStats = frm;
            // AssetsStats fills itself when focus enters its panel, as Main.clickMenu starts the screens.
            pl.SelectNextControl(null, true, true, true, false);
        }
        private void kcsPeriod_CheckedButtonChanged(object sender, EventArgs e)
        {
            // Maps the checked period button to the stored code (3 months 1, 6 months 2, 12 months
            // 3, all 4, otherwise 0) before redrawing the entries.
            if (kcsMonth3.Checked) MyGlobal.iAssetsPeriod = 1;
            else if (kcsMonth6.Checked) MyGlobal.iAssetsPeriod = 2;
            else if (kcsMonth12.Checked) MyGlobal.iAssetsPeriod = 3;
            else if (kcsMonth.Checked) MyGlobal.iAssetsPeriod = 4;
            else MyGlobal.iAssetsPeriod = 0;

            drawAssetsInstList();
        }
        private void kbExport_Click(object sender, EventArgs e)
        {
            tlvMain.Focus();
            // Shows the export menu at the cursor's screen position.
            cmsExport.Show(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
        }

        /// <summary>
        /// Orders entries newest first, matching the SQL order of date, then order value, then id,
        /// all descending.
        /// </summary>
        public class SortAssetsInstList : System.Collections.IComparer, System.Collections.Generic.IComparer<AssetsInst>
        {

            /// <summary>
            /// The parameters are named in reverse, which makes every comparison descending:
            /// comparing an item with order 3 against one with order 5 on the same date returns 1,
            /// so the order-5 item sorts first.
            /// </summary>
            public int Compare(AssetsInst y, AssetsInst x)
            {
                if (x.ilja.CompareTo(y.ilja) == 0)
                {
                    if (x.ilja.CompareTo(y.ilja) == 0)
                    {
                        if (x.iorder > y.iorder) return 1;
                        else if (x.iorder == y.iorder)
                        {
                            if (x.uid > y.uid) return 1;
                            else if (x.uid == y.uid) return 0;
                            else return -1;
                        }
                        else return -1;
                    }
                    else return x.ilja.CompareTo(y.ilja);
                }
                else return x.ilja.CompareTo(y.ilja);
            }
            /// <summary>
            /// Non-generic entry point; both arguments must be AssetsInst or the cast throws.
            /// </summary>
            public int Compare(object x, object y)
            {
                return Compare((AssetsInst)x, (AssetsInst)y);
            }
        }
    }

}
