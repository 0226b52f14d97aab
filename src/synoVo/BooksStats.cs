/*
 * Builds the book's statistics page in two stages that share MyGlobal lists. drawKindList queries
 * the shown month into MyGlobal.statsItemlyList, fills the sum boxes, the left table and the
 * doughnut, then calls drawMainList. drawMainList reads the selected row from that same list and
 * fills MyGlobal.statsItemMonthlyList, the chart and the entry grid. Both stages reset
 * MyGlobal.booksSubList before the amount queries called with true and then read the entries from
 * it. Month moves and the income/expense switch run both stages; the span switch and row selection
 * run only drawMainList; header buttons move another page's panel into the main window.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ComponentFactory.Krypton.Toolkit;
using CG.Controls.Grid;
using CG.Controls.Grid.Data;
using CG.Controls.Grid.Events;
using synoVo.Properties;

namespace synoVo
{
    /// <summary>
    /// 가계부통계: on the left the income or expense total of a month with its items (MyGlobal.statsItemlyList, total
    /// row first) and their doughnut; on the right the selected row by month over 1, 3, 6 or 12 months
    /// (MyGlobal.statsItemMonthlyList) as a chart or as the entries of those months. The tab, span and view are kept in
    /// MyGlobal.iBooksStatsTab (0 income, 1 expense), iBooksStatsMonth (0..3) and iBooksStatsMode (0 chart, 1 list).
    /// </summary>
    public partial class BooksStats : Form
    {
        /// <summary>
        /// Month counts for the span buttons, indexed by MyGlobal.iBooksStatsMonth; drawMainList
        /// draws 1 as two points, the previous and the shown month.
        /// </summary>
        private static readonly int[] m_months = { 1, 3, 6, 12 };
        /// <summary>
        /// Slice colors in slice order; the seven entries match the doughnut's cap of seven slices,
        /// so drawKindList indexes it by point number.
        /// </summary>
        private static readonly Color[] m_colors = { Color.FromArgb(245, 131, 39), Color.FromArgb(218, 67, 72), Color.FromArgb(176, 212, 136),
            Color.FromArgb(100, 160, 215), Color.FromArgb(235, 223, 100), Color.FromArgb(170, 136, 195), Color.FromArgb(193, 186, 176) };

        /// <summary>
        /// Year and month shown on the left; only the constructor and the prev, next and today
        /// handlers change it, and both drawers read it.
        /// </summary>
        private int m_iStatsYear;
        private int m_iStatsMonth;
        /// <summary>
        /// Selected row of tlvKind, which is also the index into MyGlobal.statsItemlyList because
        /// rows are added in list order; 0 is the total row.
        /// </summary>
        private int m_iKindIndex;
        /// <summary>
        /// True while mainEnterFunc restores the check sets, so their change handlers store the
        /// index without drawing.
        /// </summary>
        private bool m_isLoad;

        public BooksStats()
        {
            InitializeComponent();

            // Header, button and label fonts switch to the loaded private font only when one
            // exists; the two grids always use font2Name.
            if (MyGlobal.privateFont != null)
                kpHeader.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 10);
            if (MyGlobal.privateFont != null)
                kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 14, FontStyle.Bold);
            if (MyGlobal.privateFont != null)
                kpButton.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, MyGlobal.fontSize);
            tlvBooks.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);
            tlvKind.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);
            if (MyGlobal.privateFont != null)
                lMonth.Font = new Font(MyGlobal.privateFont.Families[0].Name, 12.0f);
            if (MyGlobal.privateFont != null)
                lHeader.Font = new Font(MyGlobal.privateFont.Families[0].Name, 11.0f);
            if (MyGlobal.privateFont != null)
                lHeaderDesc.Font = new Font(MyGlobal.privateFont.Families[0].Name, 9.0f);

            // The stats open on the month the book shows.
            m_iStatsYear = MyGlobal.iCalYear;
            m_iStatsMonth = MyGlobal.iCalMonth;

            mainEnterFunc();
        }

        /// <summary>
        /// Restores the saved tab, span and view, then draws the month.
        /// </summary>
        private void mainEnterFunc()
        {
            // Setting CheckedButton raises the change handlers below; the flag stops the kind and
            // span handlers from drawing before all three are restored, and the single
            // drawKindList then draws both sides.
            m_isLoad = true;
            kcsMonth.CheckedButton = kcsMonth.CheckButtons[MyGlobal.iBooksStatsMonth];
            kcsMain.CheckedButton = kcsMain.CheckButtons[MyGlobal.iBooksStatsMode];
            kcsKind.CheckedButton = kcsKind.CheckButtons[MyGlobal.iBooksStatsTab];
            m_isLoad = false;

            drawKindList();
        }

        private void kcsKind_CheckedButtonChanged(object sender, EventArgs e)
        {
            // Switching income and expense rebuilds the item list, which also redraws the right
            // side.
            MyGlobal.iBooksStatsTab = kcsKind.CheckButtons.IndexOf(kcsKind.CheckedButton);
            if (m_isLoad == false) drawKindList();
        }

        private void kcsMonth_CheckedButtonChanged(object sender, EventArgs e)
        {
            // A new span changes only the month range of the selected row, so the item list is
            // kept.
            MyGlobal.iBooksStatsMonth = kcsMonth.CheckButtons.IndexOf(kcsMonth.CheckedButton);
            if (m_isLoad == false) drawMainList();
        }

        private void kcsMain_CheckedButtonChanged(object sender, EventArgs e)
        {
            // Only visibility changes here; every drawMainList fills both the chart and tlvBooks,
            // so no query is needed.
            MyGlobal.iBooksStatsMode = kcsMain.CheckButtons.IndexOf(kcsMain.CheckedButton);
            chartMain.Visible = (MyGlobal.iBooksStatsMode == 0);
            tlvBooks.Visible = (MyGlobal.iBooksStatsMode == 1);
        }

        private string getFgkind()
        {
            // kcbKind1 is the income button; any other state reads as expense.
            return kcbKind1.Checked ? "I" : "E";
        }

        /// <summary>
        /// The month's total of the tab's kind (getBooksAmount) and one row per item holding entries that month
        /// (getBooksItemAmount), items largest first with their share of the total.
        /// </summary>
        private void drawKindList()
        {
            lMonth.Text = string.Format("{0}년 {1}월", m_iStatsYear, m_iStatsMonth);
            string fgkind = getFgkind();

            // The in-use flag is raised only across the queries and lowered before any drawing;
            // isDbUsedCheck runs first.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            // Both kinds are summed whatever the tab, so the three sum boxes read the same on
            // either tab.
            double dIncome = MyFunc.getBooksAmount("I", m_iStatsYear, m_iStatsMonth, false);
            double dExpense = MyFunc.getBooksAmount("E", m_iStatsYear, m_iStatsMonth, false);
            ktbIncomeSum.Text = MyFunc.formatMoneyM(dIncome);
            ktbExpenseSum.Text = MyFunc.formatMoneyM(dExpense);
            ktbDiffSum.Text = MyFunc.formatMoneyM(dIncome - dExpense);

            // The entries the total counts name the month's items.
            MyGlobal.booksSubList = new ArrayList();
            StatsItemly total = new StatsItemly();
            total.setName(fgkind.Equals("I") ? "수입합계" : "지출합계");
            total.setAmount(MyFunc.getBooksAmount(fgkind, m_iStatsYear, m_iStatsMonth, true));
            MyGlobal.statsItemlyList = new ArrayList();
            MyGlobal.statsItemlyList.Add(total);

            ArrayList items = new ArrayList();
            foreach (Books b in MyGlobal.booksSubList)
            {
                // ArrayList.Contains compares the strings by value, so each item name gets one
                // row, at its first entry; iorder is its 1-based order of first appearance.
                if (items.Contains(b.getItem())) continue;
                items.Add(b.getItem());

                StatsItemly s = new StatsItemly();
                s.setIorder(items.Count);
                s.setName(b.getItem());
                // The item's amount comes from its own query, not from summing booksSubList.
                s.setAmount(MyFunc.getBooksItemAmount(fgkind, b.getItem(), m_iStatsYear, m_iStatsMonth, false));
                MyGlobal.statsItemlyList.Add(s);
            }
            MyGlobal.isDbUse = false;

            // Only the items are sorted, so the total stays row 0.
            MyGlobal.statsItemlyList.Sort(1, MyGlobal.statsItemlyList.Count - 1, new CardStats.SortStatsItemlyList());
            // With no items the sorted range is Sort(1, 0) and nothing moves.
            foreach (StatsItemly s in MyGlobal.statsItemlyList)
            {
                // Share of the kind's total, e.g. 30,000 of 120,000 gives 25; a zero or negative
                // total gives 0 to every item, and the total row's percent is not set.
                if (s != total) s.setPercent(total.amount > 0 ? (s.amount * 100) / total.amount : 0);
            }

            // Doughnut of at most seven slices; with more than seven items the seventh is the rest (기타).
            int iCount = Math.Min(MyGlobal.statsItemlyList.Count - 1, 7);
            Series series = chartKind.Series["Default"];
            if (iCount > 0)
            {
                double[] dataY = new double[iCount];
                string[] labelsX = new string[iCount];
                // dOther starts at 100 and loses each drawn percent, so at the seventh slice it
                // holds 100 minus the first six; e.g. 40, 20, 10, 8, 6 and 5 leave 11 for 기타.
                double dOther = 100;
                for (int i = 0; i < iCount; i++)
                {
                    StatsItemly s = (StatsItemly)MyGlobal.statsItemlyList[i + 1];
                    // Count > 8 means more than seven items besides the total; with exactly seven,
                    // the seventh is drawn by its own name.
                    if (i == 6 && MyGlobal.statsItemlyList.Count > 8)
                    {
                        dataY[i] = dOther;
                        labelsX[i] = string.Format("{0} ({1:0.0}%)", "기타", dOther);
                    }
                    else
                    {
                        dataY[i] = s.percent;
                        labelsX[i] = string.Format("{0} ({1:0.0}%)", s.name, s.percent);
                    }
                    dOther -= s.percent;
                }
                series.Points.DataBindXY(labelsX, dataY);
                for (int i = 0; i < series.Points.Count; i++)
                {
                    series.Points[i].Color = m_colors[i];
                    series.Points[i].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
            }
            else
            {
                // No items: one grey slice at 100 labelled with the total's name, so the doughnut
                // is never empty.
                series.Points.DataBindXY(new string[] { total.name + ": 0" }, new double[] { 100 });
                series.Points[0].Color = Color.FromArgb(224, 217, 208);
                series.Points[0].LabelForeColor = Color.FromArgb(64, 64, 64);
            }

            // Unbinding and clearing first leaves only the rows added below, in statsItemlyList
            // order.
            tlvKind.DataSource = null;
            tlvKind.Rows.Clear();
            foreach (StatsItemly s in MyGlobal.statsItemlyList)
            {
                TreeListRow row = new TreeListRow(tlvKind);
                // The total row shows its bare name; item rows are indented with their share, e.g.
                // " - name (25.0%)".
                row.Cells.Add(new TreeListCell(s == total ? s.getName() : string.Format(" - {0} ({1:0.0}%)", s.getName(), s.getPercent())));
                row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(s.getAmount())));
                // Income amounts are blue and expense amounts red.
                row.Cells["colkindAmount"].ForeColor = fgkind.Equals("I") ? Color.Blue : Color.Red;
                row.Height = 30;
                tlvKind.Rows.Add(row);
            }

            // The total row is selected first, so the right side starts from the whole kind.
            m_iKindIndex = 0;
            // The index is reset first because drawMainList reads statsItemlyList[m_iKindIndex]
            // and the rebuilt list may be shorter than the old selection.
            tlvKind.SelectElement(tlvKind.Rows[0]);
            drawMainList();
        }

        private void tlvKind_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            // A negative SelectionIndex, no row selected, leaves the right side as it was.
            if (e.RelatedElement.SelectionIndex < 0) return;
            m_iKindIndex = e.RelatedElement.SelectionIndex;
            drawMainList();
        }

        /// <summary>
        /// The selected row by month: for one month the month before and the shown month with their difference,
        /// otherwise the span ending at the shown month with its average. The entries of the span (of the shown
        /// month for one month) go to tlvBooks.
        /// </summary>
        private void drawMainList()
        {
            string fgkind = getFgkind();
            // Reads the list drawKindList built, so drawKindList must have run first; item headers
            // are prefixed with the total row's name.
            StatsItemly s1 = (StatsItemly)MyGlobal.statsItemlyList[m_iKindIndex];
            lHeader.Text = (m_iKindIndex == 0) ? s1.name : string.Format("{0} - {1}", ((StatsItemly)MyGlobal.statsItemlyList[0]).name, s1.name);

            int iMonth = m_months[MyGlobal.iBooksStatsMonth];
            // One month is drawn as two points so the previous month can be compared.
            int iPoints = (iMonth == 1) ? 2 : iMonth;
            // The span starts iPoints-1 months before the shown month; e.g. shown month 2 with a
            // 6-month span starts at month 9 of the year before, giving 9, 10, 11, 12, 1, 2.
            DateTime dFirst = new DateTime(m_iStatsYear, m_iStatsMonth, 1).AddMonths(1 - iPoints);
            if (iMonth == 1)
                lHeaderDesc.Text = string.Format("{0}년 {1}월", m_iStatsYear, m_iStatsMonth);
            else
                lHeaderDesc.Text = string.Format("{0}년 {1}월 ~ {2}년 {3}월", dFirst.Year, dFirst.Month, m_iStatsYear, m_iStatsMonth);

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            MyGlobal.statsItemMonthlyList = new ArrayList();
            MyGlobal.booksSubList = new ArrayList();
            double dSum = 0;
            for (int i = 0; i < iPoints; i++)
            {
                DateTime d = dFirst.AddMonths(i);
                // In a multi-month span every month's entries are listed; in the one-month view
                // only the shown month (i == 1), not the previous one.
                bool isList = (iMonth != 1 || i == 1);
                StatsMonthly m = new StatsMonthly();
                m.setYear(d.Year);
                m.setMonth(d.Month);
                // Row 0 is the kind's total and uses the whole-kind query; other rows query by the
                // item's name.
                if (m_iKindIndex == 0)
                    m.setAmount(MyFunc.getBooksAmount(fgkind, d.Year, d.Month, isList));
                else
                    m.setAmount(MyFunc.getBooksItemAmount(fgkind, s1.name, d.Year, d.Month, isList));
                dSum += m.amount;
                MyGlobal.statsItemMonthlyList.Add(m);
            }

            MyGlobal.isDbUse = false;

            if (iMonth == 1)
            {
                // Change is the shown month minus the previous one; e.g. 80,000 then 95,000 gives
                // ↑ and 15,000, and equal amounts show no arrow.
                double d = ((StatsMonthly)MyGlobal.statsItemMonthlyList[1]).amount - ((StatsMonthly)MyGlobal.statsItemMonthlyList[0]).amount;
                chartMain.Titles["TitleAvg"].Text = string.Format("증감: {0}{1}", d > 0 ? "↑" : (d < 0 ? "↓" : ""), MyFunc.formatMoney(d));
            }
            else
            {
                // Divides by iMonth, here equal to iPoints, and drops the fraction; e.g. 100,000,
                // 150,000 and 200,001 sum to 450,001 and average 150,000.
                chartMain.Titles["TitleAvg"].Text = string.Format("평균: {0}", MyFunc.formatMoneyM(Math.Truncate(dSum / iMonth)));
            }

            double[] dataY = new double[iPoints];
            string[] labelsX = new string[iPoints];
            for (int i = 0; i < iPoints; i++)
            {
                StatsMonthly m = (StatsMonthly)MyGlobal.statsItemMonthlyList[i];
                dataY[i] = m.amount;
                // Two-line axis labels, year above month.
                labelsX[i] = string.Format("{0}년\n{1}월", m.year, m.month);
            }
            chartMain.Series["Default"].Points.DataBindXY(labelsX, dataY);
            // Income takes the palette's blue, expense its red.
            chartMain.Series["Default"].Color = fgkind.Equals("I") ? Color.FromArgb(100, 160, 215) : Color.FromArgb(218, 67, 72);

            // The grid gets the entries gathered by the isList queries above.
            BooksSearch.drawBooksRows(tlvBooks, MyGlobal.booksSubList);
        }

        // 이전달로 가기
        private void panelPrev_Click(object sender, EventArgs e)
        {
            // Month 1 wraps to 12 of the previous year; each move rebuilds both sides since the
            // items differ by month.
            --m_iStatsMonth;
            if (m_iStatsMonth == 0)
            {
                --m_iStatsYear;
                m_iStatsMonth = 12;
            }
            drawKindList();
        }

        // 다음달로 가기
        private void panelNext_Click(object sender, EventArgs e)
        {
            // Month 12 wraps to 1 of the next year.
            ++m_iStatsMonth;
            if (m_iStatsMonth > 12)
            {
                ++m_iStatsYear;
                m_iStatsMonth = 1;
            }
            drawKindList();
        }

        // 오늘 날짜로 가기
        private void lMonth_Click(object sender, EventArgs e)
        {
            // Jumps to the current month of the system clock.
            m_iStatsYear = DateTime.Now.Year;
            m_iStatsMonth = DateTime.Now.Month;
            drawKindList();
        }

        private void panelPrev_MouseHover(object sender, EventArgs e)
        {
            // Hover shows the _s image and MouseLeave restores the plain one; the next button
            // works the same way.
            panelPrev.BackgroundImage = Resources.b_calprev_s;
        }

        private void panelPrev_MouseLeave(object sender, EventArgs e)
        {
            panelPrev.BackgroundImage = Resources.b_calprev;
        }

        private void panelNext_MouseHover(object sender, EventArgs e)
        {
            panelNext.BackgroundImage = Resources.b_calnext_s;
        }

        private void panelNext_MouseLeave(object sender, EventArgs e)
        {
            panelNext.BackgroundImage = Resources.b_calnext;
        }

        private void kbHeaderList_Click(object sender, EventArgs e)
        {
            // Swaps in a new BooksMain: Clear removes this page's panel from panelRight, the new
            // form's PanelMain panel is moved in, and the form is kept in MyGlobal.booksMain.
            MyGlobal.main.displayAD();

            kbHeaderList.Checked = ButtonCheckState.Checked;
            kbHeaderSearch.Checked = ButtonCheckState.Unchecked;
            kbHeaderStats.Checked = ButtonCheckState.Unchecked;

            // iBooksHeader records the open page: 0 list, 1 search, 2 stats, 3 import.
            MyGlobal.iBooksHeader = 0;

            BooksMain booksMain = new BooksMain() { TopLevel = false };
            MyGlobal.main.panelRight.Controls.Clear();
            Panel p = booksMain.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(p);

            MyGlobal.booksMain = booksMain;
        }

        private void kbHeaderSearch_Click(object sender, EventArgs e)
        {
            // Same swap as the list button, with a BooksSearch page.
            MyGlobal.main.displayAD();

            kbHeaderList.Checked = ButtonCheckState.Unchecked;
            kbHeaderSearch.Checked = ButtonCheckState.Checked;
            kbHeaderStats.Checked = ButtonCheckState.Unchecked;

            MyGlobal.iBooksHeader = 1;

            BooksSearch booksSearch = new BooksSearch() { TopLevel = false };
            MyGlobal.main.panelRight.Controls.Clear();
            Panel p = booksSearch.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(p);

            MyGlobal.booksSearch = booksSearch;
        }

        private void kbHeaderStats_Click(object sender, EventArgs e)
        {
            // Already on the stats page, so only the button states and iBooksHeader change;
            // nothing is rebuilt and displayAD is not called.
            kbHeaderList.Checked = ButtonCheckState.Unchecked;
            kbHeaderSearch.Checked = ButtonCheckState.Unchecked;
            kbHeaderStats.Checked = ButtonCheckState.Checked;

            MyGlobal.iBooksHeader = 2;
        }

        private void kbHeaderImport_Click(object sender, EventArgs e)
        {
            // Same swap with a BooksImport page; only this handler checks kbHeaderImport, and the
            // others leave it as it is.
            MyGlobal.main.displayAD();

            kbHeaderList.Checked = ButtonCheckState.Unchecked;
            kbHeaderSearch.Checked = ButtonCheckState.Unchecked;
            kbHeaderStats.Checked = ButtonCheckState.Unchecked;
            kbHeaderImport.Checked = ButtonCheckState.Checked;

            MyGlobal.iBooksHeader = 3;

            BooksImport booksImport = new BooksImport() { TopLevel = false };
            MyGlobal.main.panelRight.Controls.Clear();
            Panel p = booksImport.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(p);

            MyGlobal.booksImport = booksImport;
        }
    }
}
