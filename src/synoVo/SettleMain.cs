/*
 * Builds a settlement view over one user's SQLite books, in three panes that work in sequence.
 * drawKindList fills MyGlobal.statsItemlyList and the doughnut chart with the income, expense or
 * savings totals by item for the browsed month. drawKind2List breaks the selected left entry down
 * over 1, 3, 6 or 12 months into m_statsItemlyList. drawMainList reads both lists by the selected
 * indexes to fill the monthly line chart and the transaction grid, so the three must run in that
 * order. Static fields keep the browsed month, the selections and the breakdown mode across
 * redraws and instances. When MyGlobal.iInstMode is nonzero, books with more than one instalment
 * leave the plain sums, and their rows from mbpBooksInst are added by each instalment's own date.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Data.SQLite;
using CG.Controls.Grid;
using CG.Controls.Grid.Data;
using CG.Controls.Grid.Events;
using System.Windows.Forms.DataVisualization.Charting;
using synoVo.Properties;

namespace synoVo
{
    /// <summary>
    /// Borderless form whose whole layout sits in panelMain, docked to fill. The budget view
    /// replaces this content by moving another form's panel into the host, as kbHeaderBudget_Click
    /// does with BudgetMain.
    /// </summary>
    public class SettleMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container that InitializeComponent hands to the palettes, the check sets and the image
        /// list it creates; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelBottomRight;
        private System.Windows.Forms.Panel panelBottomLeft;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Panel panelHeaderRight;
        private System.Windows.Forms.Panel panelHeaderLeft;
        private System.Windows.Forms.Label lHeaderDesc;
        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Panel panelLeft;
        /// <summary>
        /// Left grid with one row per MyGlobal.statsItemlyList entry, in list order, so a row's
        /// SelectionIndex is also the entry's index in that list.
        /// </summary>
        private CG.Controls.Grid.TreeListView tlvKind;
        private CG.Controls.Grid.Data.TreeListColumn colkindGroup;
        private CG.Controls.Grid.Data.TreeListColumn colkindName;
        private CG.Controls.Grid.Data.TreeListColumn colkindAmount;
        private System.Windows.Forms.Panel panelLeftHeader;
        private System.Windows.Forms.Panel panelYM;
        private System.Windows.Forms.Label lMonth;
        private System.Windows.Forms.Panel panelNext;
        private System.Windows.Forms.Panel panelPrev;
        private System.Windows.Forms.Panel panelLeftBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbExpenseSum;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel klKindSum2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbIncomeSum;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel klKindSum;
        private System.Windows.Forms.Panel panelLeftTop;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kHeader;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderBudget;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderSettle;
        /// <summary>
        /// Groups the three kind buttons so that only one is checked at a time; its
        /// CheckedButtonChanged handler rebuilds the left pane.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsKind;
        /// <summary>
        /// Doughnut chart that drawKindList fills with up to seven item shares, or one neutral
        /// slice when the kind has no items.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chartKind;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth12;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth6;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth1;
        /// <summary>
        /// Groups the 1, 3, 6 and 12 month buttons; its change handler redraws all three panes
        /// because both breakdowns depend on the span.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsMonth;
        /// <summary>
        /// Transaction grid built by drawMainList; hidden at start and shown instead of chartMain
        /// when the list mode button is checked.
        /// </summary>
        private CG.Controls.Grid.TreeListView tlvBooks;
        private CG.Controls.Grid.Data.TreeListColumn colGroup;
        private CG.Controls.Grid.Data.TreeListColumn treeListColumn1;
        private CG.Controls.Grid.Data.TreeListColumn treeListColumn2;
        private CG.Controls.Grid.Data.TreeListColumn treeListColumn3;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Group;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Name;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Amount;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Info;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Amount2;
        private CG.Controls.Grid.Data.TreeListColumn colIlja;
        private CG.Controls.Grid.Data.TreeListColumn colName;
        private CG.Controls.Grid.Data.TreeListColumn colAmount;
        private CG.Controls.Grid.Data.TreeListColumn colInstallment;
        private CG.Controls.Grid.Data.TreeListColumn colItem;
        private CG.Controls.Grid.Data.TreeListColumn colItems;
        private CG.Controls.Grid.Data.TreeListColumn colAssets;
        private CG.Controls.Grid.Data.TreeListColumn colUser2;
        private CG.Controls.Grid.Data.TreeListColumn colMemo;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbSavingSum;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbDiffSum;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        /// <summary>
        /// Line chart with one point per month of the chosen span, bound from
        /// MyGlobal.statsItemMonthlyList in drawMainList.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chartMain;
        /// <summary>
        /// Images indexed by a book's icon_id when transaction rows are drawn; InitializeComponent
        /// names 20 images, at indexes 0 to 19.
        /// </summary>
        private System.Windows.Forms.ImageList ilCard;
        /// <summary>
        /// Right grid with one row per m_statsItemlyList entry, in list order, so its
        /// SelectionIndex indexes that list.
        /// </summary>
        private CG.Controls.Grid.TreeListView tlvKind2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbMain2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbMain1;
        /// <summary>
        /// Pairs the chart button and the list button; its handler only swaps which of chartMain
        /// and tlvBooks is visible and does not query anything.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsMain;

        /// <summary>
        /// Index of the selected tlvKind row into MyGlobal.statsItemlyList; 0 is the kind's total
        /// entry. It is static, so it is shared by every SettleMain instance.
        /// </summary>
        private static int m_iKindIndex = 0;
        /// <summary>
        /// Index of the selected tlvKind2 row into m_statsItemlyList, written only by tlvKind2's
        /// selection handler and read by drawMainList.
        /// </summary>
        private static int m_iKind2Index = 0;
        /// <summary>
        /// Year and month being browsed. The navigation handlers keep the month between 1 and 12 by
        /// carrying into the year, and every range in the three draw methods starts from these two
        /// values.
        /// </summary>
        private static int m_iStatsYear = 0;
        private static int m_iStatsMonth = 0;
        /// <summary>
        /// Stays false until the first kind change seeds the browsed month from the calendar
        /// globals. Because it is static, that seeding happens at most once per process, not once
        /// per form.
        /// </summary>
        private static bool m_isLoad = false;
        /// <summary>
        /// Breakdown behind tlvKind2. Entry 0 is the total of what is being broken down, the
        /// entries after it are items or sub-items, and amount2 holds last month's figure in
        /// one-month mode.
        /// </summary>
        private static ArrayList m_statsItemlyList = null;
        /// <summary>
        /// Monthly entry being built by drawMainList; each one is also appended to
        /// MyGlobal.statsItemMonthlyList, which feeds the line chart.
        /// </summary>
        private StatsMonthly m_statsMonthly = null;
        /// <summary>
        /// True when the right pane breaks the whole kind down by item, false when it breaks one
        /// item down by sub-item. drawKind2List sets it from the left selection and drawMainList
        /// overwrites it from both selections.
        /// </summary>
        private static bool m_isFgkind = false;
        /// <summary>
        /// Selection index that drawMainList uses to choose between the whole-kind lookup (0) and
        /// the item or sub-item lookups (above 0).
        /// </summary>
        private static int m_iIndex = 0;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpButton;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpHeader;

        /// <summary>
        /// InitializeComponent has to run first, because every statement after it replaces fonts on
        /// the palettes, grids and labels that it creates.
        /// </summary>
        public SettleMain()
        {
            //
            // Windows Form Designer support
            //
            InitializeComponent();

            // The private font is optional. Each font override is guarded by a null check, so
            // without it the designer fonts stay on the palettes and labels, while the three grids
            // below always get font2Name.
            if (MyGlobal.privateFont != null)
            {
                kpHeader.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 10);
            }

            if (MyGlobal.privateFont != null)
            {
                // Heading text of the header bar uses the private font family in bold at 14
                // points.
                kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 14, FontStyle.Bold);
            }

            if (MyGlobal.privateFont != null)
            {
                // kpButton is shared by all kind, month and mode check buttons, so this one
                // setting sizes the text on all of them from MyGlobal.fontSize.
                kpButton.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, (float)MyGlobal.fontSize);
            }

            // The grids are not guarded by the private font check; they always take
            // MyGlobal.font2Name at MyGlobal.fontSize.
            tlvBooks.Font = new System.Drawing.Font(MyGlobal.font2Name, (float)MyGlobal.fontSize);
            tlvKind.Font = new System.Drawing.Font(MyGlobal.font2Name, (float)MyGlobal.fontSize);
            tlvKind2.Font = new System.Drawing.Font(MyGlobal.font2Name, (float)MyGlobal.fontSize);

            // The month label and the two header labels get fixed point sizes of 12, 11 and 9 in
            // the private font family.
            if (MyGlobal.privateFont != null)
            {
                lMonth.Font = new Font(MyGlobal.privateFont.Families[0].Name, 12);
            }

            if (MyGlobal.privateFont != null)
            {
                lHeader.Font = new Font(MyGlobal.privateFont.Families[0].Name, 11);
            }

            if (MyGlobal.privateFont != null)
            {
                lHeaderDesc.Font = new Font(MyGlobal.privateFont.Families[0].Name, 9);
            }
        }

        /// <summary>
        /// Puts the kind, span and mode buttons back to the choices saved in MyGlobal by the click
        /// handlers, so coming back to this view shows the last choice. drawKindList is reached
        /// from the check sets' change handlers, so restoring the checked buttons is what leads to
        /// the lists being drawn when the checked button changes.
        /// </summary>
        private void mainEnterFunc()
        {
            // iSettleTab 2 selects kcbKind3 (drawKindList maps it to "S"), 1 selects kcbKind2
            // ("E") and any other value falls back to kcbKind1 ("I"), matching the values 0, 1 and
            // 2 that the kind click handlers store.
            if (MyGlobal.iSettleTab == 2)
            {
                kcbKind1.Checked = false;
                kcbKind2.Checked = false;
                kcbKind3.Checked = true;
            }
            else if (MyGlobal.iSettleTab == 1)
            {
                kcbKind1.Checked = false;
                kcbKind2.Checked = true;
                kcbKind3.Checked = false;
            }
            else
            {
                kcbKind1.Checked = true;
                kcbKind2.Checked = false;
                kcbKind3.Checked = false;
            }

            // iSettleMonth 3, 2 and 1 select the 12, 6 and 3 month buttons; any other value,
            // including the 0 stored by kcsMonth1_Click, selects one month.
            if (MyGlobal.iSettleMonth == 3)
            {
                kcsMonth1.Checked = false;
                kcsMonth3.Checked = false;
                kcsMonth6.Checked = false;
                kcsMonth12.Checked = true;
            }
            else if (MyGlobal.iSettleMonth == 2)
            {
                kcsMonth1.Checked = false;
                kcsMonth3.Checked = false;
                kcsMonth6.Checked = true;
                kcsMonth12.Checked = false;
            }
            else if (MyGlobal.iSettleMonth == 1)
            {
                kcsMonth1.Checked = false;
                kcsMonth3.Checked = true;
                kcsMonth6.Checked = false;
                kcsMonth12.Checked = false;
            }
            else
            {
                kcsMonth1.Checked = true;
                kcsMonth3.Checked = false;
                kcsMonth6.Checked = false;
                kcsMonth12.Checked = false;
            }

            // iSettleMode 1 selects the list button and anything else the chart button, which
            // matches the 0 and 1 that kcbMain1_Click and kcbMain2_Click store.
            if (MyGlobal.iSettleMode == 1)
            {
                kcbMain1.Checked = false;
                kcbMain2.Checked = true;
            }
            else
            {
                kcbMain1.Checked = true;
                kcbMain2.Checked = false;
            }
        }

        /// <summary>
        /// Runs whenever the checked kind button changes. The first run in the process also seeds
        /// the browsed month from MyGlobal.iCalYear and MyGlobal.iCalMonth before the left pane is
        /// drawn.
        /// </summary>
        private void kcsKind_CheckedButtonChanged(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();

            if (m_isLoad == false)
            {
                // The flag is raised before seeding, so later kind changes keep whatever month has
                // been browsed to since.
                m_isLoad = true;

                DateTime dt = DateTime.Now;
                m_iStatsYear = MyGlobal.iCalYear;
                m_iStatsMonth = MyGlobal.iCalMonth;
            }
            // Only the left pane is rebuilt here; the right pane and the chart are redrawn from
            // tlvKind's selection handler.
            drawKindList();
        }

        /// <summary>
        /// Rebuilds the left pane for the browsed month. It queries the three kind totals for the
        /// footer, builds MyGlobal.statsItemlyList as the selected kind's total followed by one
        /// entry per item, sorts it, sets percentages against the total, and then binds the
        /// doughnut chart and tlvKind. drawKind2List and drawMainList index into the list built
        /// here.
        /// </summary>
        private void drawKindList()
        {
            // Label reads year then month, e.g. 2024 and 3 give "2024년 3월".
            lMonth.Text = string.Format("{0}년 {1}월", m_iStatsYear, m_iStatsMonth);

            // A fresh list replaces the shared one, so indexes kept from an earlier draw refer to
            // the new entries from here on.
            MyGlobal.statsItemlyList = new ArrayList();

            // MyGlobal.isDbUse is raised for the whole run of queries and lowered only after the
            // last reader is closed.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteDataReader reader;
            // Inclusive date bounds for the browsed month as produced by MyFunc; every query here
            // compares ilja against them with >= and <=.
            string ilja1 = MyFunc.getUseIlja1(m_iStatsYear, m_iStatsMonth);
            string ilja2 = MyFunc.getUseIlja2(m_iStatsYear, m_iStatsMonth);
            string ikind = "";

            // kcbKind1 maps to "I", kcbKind3 to "S" and anything else to "E", so expense is the
            // fallback when neither of the other two is checked.
            if (kcbKind1.Checked == true)
            {
                ikind = "I";
            }
            else if (kcbKind3.Checked == true)
            {
                ikind = "S";
            }
            else
            {
                ikind = "E";
            }

            // 수입 전체
            double dbI = 0;
            // Net income for the month is the sum of amount minus amountdc over income books. SUM
            // over no matching rows yields NULL, which the DBNull check turns into 0.
            SQLiteCommand cmdI = MyGlobal.db.CreateCommand();
            cmdI.CommandText = "select sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2";
            cmdI.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmdI.Parameters.AddWithValue("@fgkind", "I");
            cmdI.Parameters.AddWithValue("@ilja1", ilja1);
            cmdI.Parameters.AddWithValue("@ilja2", ilja2);
            reader = cmdI.ExecuteReader();
            // An aggregate without GROUP BY returns exactly one row, so Read succeeds even for an
            // empty month, and the NULL case is the one that matters.
            if (reader.Read() == true)
            {
                if (reader["totalamount"].Equals(DBNull.Value))
                {
                    dbI = 0;
                }
                else
                {
                    dbI = Convert.ToDouble(reader["totalamount"]);
                }
            }
            reader.Close();

            // 지출 전체
            double dbE = 0;

            // Mode 0 counts every expense book once, at its own date, however many instalments it
            // has.
            if (MyGlobal.iInstMode == 0)
            {
                SQLiteCommand cmdE = MyGlobal.db.CreateCommand();
                cmdE.CommandText = "select sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2";
                cmdE.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmdE.Parameters.AddWithValue("@fgkind", "E");
                cmdE.Parameters.AddWithValue("@ilja1", ilja1);
                cmdE.Parameters.AddWithValue("@ilja2", ilja2);
                reader = cmdE.ExecuteReader();
                if (reader.Read() == true)
                {
                    if (reader["totalamount"].Equals(DBNull.Value))
                    {
                        dbE = 0;
                    }
                    else
                    {
                        dbE = Convert.ToDouble(reader["totalamount"]);
                    }
                }
                reader.Close();
            }
            else
            {
                SQLiteCommand cmdE = MyGlobal.db.CreateCommand();
                // In the other mode only books with installment of 1 or less are summed here;
                // books spread over several instalments are counted below through their instalment
                // rows, so none is counted twice.
                cmdE.CommandText = "select sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 and installment<=1";
                cmdE.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmdE.Parameters.AddWithValue("@fgkind", "E");
                cmdE.Parameters.AddWithValue("@ilja1", ilja1);
                cmdE.Parameters.AddWithValue("@ilja2", ilja2);
                reader = cmdE.ExecuteReader();
                if (reader.Read() == true)
                {
                    if (reader["totalamount"].Equals(DBNull.Value))
                    {
                        dbE = 0;
                    }
                    else
                    {
                        dbE = Convert.ToDouble(reader["totalamount"]);
                    }
                }
                reader.Close();

                SQLiteCommand cmdInst = MyGlobal.db.CreateCommand();
                // Instalment rows dated inside the month with ino of at least 1. Each one is
                // matched to its parent book by books_id, and the inner reader is closed on every
                // pass.
                cmdInst.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
                cmdInst.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmdInst.Parameters.AddWithValue("@ilja1", ilja1);
                cmdInst.Parameters.AddWithValue("@ilja2", ilja2);
                SQLiteDataReader readerInst = cmdInst.ExecuteReader();
                while (readerInst.Read() == true)
                {
                    SQLiteCommand cmdBooks = MyGlobal.db.CreateCommand();
                    cmdBooks.CommandText = "select * from mbpBooks where id=@id";
                    cmdBooks.Parameters.AddWithValue("@id", readerInst["books_id"]);
                    reader = cmdBooks.ExecuteReader();
                    if (reader.Read() == true)
                    {
                        // Only rows whose parent is an expense with more than one instalment are
                        // added. Example: a 300,000 purchase over 3 instalments adds nothing to
                        // the plain sum above, but this month's instalment row adds its amount
                        // plus amountcharge, e.g. 100,000 + 2,500 = 102,500.
                        if (Convert.ToString(reader["fgkind"]).Equals("E") == true && Convert.ToInt32(reader["installment"]) > 1)
                        {
                            dbE += Convert.ToDouble(readerInst["amount"]) + Convert.ToDouble(readerInst["amountcharge"]);
                        }
                    }
                    reader.Close();
                }
                readerInst.Close();
            }

            // 저축 전체
            double dbS = 0;
            // Savings are summed over all savings books in either mode; this query has no
            // instalment filter.
            SQLiteCommand cmdS = MyGlobal.db.CreateCommand();
            cmdS.CommandText = "select sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2";
            cmdS.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmdS.Parameters.AddWithValue("@fgkind", "S");
            cmdS.Parameters.AddWithValue("@ilja1", ilja1);
            cmdS.Parameters.AddWithValue("@ilja2", ilja2);
            reader = cmdS.ExecuteReader();
            if (reader.Read() == true)
            {
                if (reader["totalamount"].Equals(DBNull.Value))
                {
                    dbS = 0;
                }
                else
                {
                    dbS = Convert.ToDouble(reader["totalamount"]);
                }
            }
            reader.Close();

            // 차액
            double dbDiff = dbI - dbE - dbS;

            // Difference shown in the footer is income minus expense minus savings, e.g. 3,000,000
            // - 1,800,000 - 500,000 = 700,000; it goes negative when outflows exceed income.
            ktbIncomeSum.Text = MyFunc.formatMoneyM(dbI);
            ktbExpenseSum.Text = MyFunc.formatMoneyM(dbE);
            ktbSavingSum.Text = MyFunc.formatMoneyM(dbS);
            ktbDiffSum.Text = MyFunc.formatMoneyM(dbDiff);

            // Running order number. The kind total gets 1 and each item the next number in query
            // order; the sorter uses it to break ties on amount, so the total stays ahead of an
            // item with an equal amount.
            int i = 1;
            if (MyGlobal.iInstMode == 0)
            {
                SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2";
                cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd.Parameters.AddWithValue("@fgkind", ikind);
                cmd.Parameters.AddWithValue("@ilja1", ilja1);
                cmd.Parameters.AddWithValue("@ilja2", ilja2);
                reader = cmd.ExecuteReader();
                if (reader.Read() == true)
                {
                    // Entry for the kind's total, labelled by kind. It is added first, and
                    // drawKind2List and drawMainList treat index 0 as this total.
                    StatsItemly stats = new StatsItemly();
                    stats.setIorder(i++);
                    if (ikind.Equals("I") == true)
                    {
                        stats.setName("수입합계");
                    }
                    else if (ikind.Equals("E") == true)
                    {
                        stats.setName("지출합계");
                    }
                    else
                    {
                        stats.setName("저축합계");
                    }
                    if (reader["totalamount"].Equals(DBNull.Value))
                    {
                        stats.setAmount(0);
                    }
                    else
                    {
                        stats.setAmount(Convert.ToDouble(reader["totalamount"]));
                    }
                    MyGlobal.statsItemlyList.Add(stats);
                }
                reader.Close();

                SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                // One entry per item, summed over the month and returned largest first. Items
                // whose sum is NULL are kept with amount 0.
                cmd2.CommandText = "select item,sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 group by item order by totalamount desc";
                cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd2.Parameters.AddWithValue("@fgkind", ikind);
                cmd2.Parameters.AddWithValue("@ilja1", ilja1);
                cmd2.Parameters.AddWithValue("@ilja2", ilja2);
                reader = cmd2.ExecuteReader();
                while (reader.Read() == true)
                {
                    StatsItemly stats = new StatsItemly();
                    stats.setIorder(i++);
                    stats.setName(Convert.ToString(reader["item"]));
                    if (reader["totalamount"].Equals(DBNull.Value))
                    {
                        stats.setAmount(0);
                    }
                    else
                    {
                        stats.setAmount(Convert.ToDouble(reader["totalamount"]));
                    }
                    MyGlobal.statsItemlyList.Add(stats);
                }
                reader.Close();
            }
            else
            {
                //                  결제일로 보기
                SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                // Same split as the expense total above, but for the selected kind: plain books
                // with at most one instalment are summed here and instalment rows are added
                // afterwards.
                cmd.CommandText = "select sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 and installment<=1";
                cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd.Parameters.AddWithValue("@fgkind", ikind);
                cmd.Parameters.AddWithValue("@ilja1", ilja1);
                cmd.Parameters.AddWithValue("@ilja2", ilja2);
                reader = cmd.ExecuteReader();
                // The total entry is created before Read so that the instalment loop below can
                // keep adding into it. That loop has to finish before the cmd5 loop reuses the
                // variable for item entries.
                StatsItemly stats = new StatsItemly();
                if (reader.Read() == true)
                {
                    stats.setIorder(i++);
                    if (ikind.Equals("I") == true)
                    {
                        stats.setName("수입합계");
                    }
                    else if (ikind.Equals("E") == true)
                    {
                        stats.setName("지출합계");
                    }
                    else
                    {
                        stats.setName("저축합계");
                    }
                    if (reader["totalamount"].Equals(DBNull.Value))
                    {
                        stats.setAmount(0);
                    }
                    else
                    {
                        stats.setAmount(Convert.ToDouble(reader["totalamount"]));
                    }
                    MyGlobal.statsItemlyList.Add(stats);
                }
                reader.Close();

                SQLiteCommand cmd3 = MyGlobal.db.CreateCommand();
                cmd3.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
                cmd3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd3.Parameters.AddWithValue("@ilja1", ilja1);
                cmd3.Parameters.AddWithValue("@ilja2", ilja2);
                SQLiteDataReader reader2 = cmd3.ExecuteReader();
                while (reader2.Read() == true)
                {
                    SQLiteCommand cmd4 = MyGlobal.db.CreateCommand();
                    cmd4.CommandText = "select * from mbpBooks where id=@id";
                    cmd4.Parameters.AddWithValue("@id", reader2["books_id"]);
                    reader = cmd4.ExecuteReader();
                    if (reader.Read() == true)
                    {
                        // Here the parent book must match the selected kind rather than expense
                        // only, so savings or income spread over instalments are handled the same
                        // way.
                        if (Convert.ToString(reader["fgkind"]).Equals(ikind) == true && Convert.ToInt32(reader["installment"]) > 1)
                        {
                            stats.amount += (Convert.ToDouble(reader2["amount"]) + Convert.ToDouble(reader2["amountcharge"]));
                        }
                    }
                    reader.Close();
                }
                reader2.Close();

                SQLiteCommand cmd5 = MyGlobal.db.CreateCommand();
                // Per-item sums exclude books with more than one instalment; their instalment rows
                // are merged into the items in the next pass.
                cmd5.CommandText = "select item,sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 and installment<=1 group by item order by totalamount desc";
                cmd5.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd5.Parameters.AddWithValue("@fgkind", ikind);
                cmd5.Parameters.AddWithValue("@ilja1", ilja1);
                cmd5.Parameters.AddWithValue("@ilja2", ilja2);
                reader = cmd5.ExecuteReader();
                while (reader.Read() == true)
                {
                    stats = new StatsItemly();
                    stats.setIorder(i++);
                    stats.setName(Convert.ToString(reader["item"]));
                    if (reader["totalamount"].Equals(DBNull.Value))
                    {
                        stats.setAmount(0);
                    }
                    else
                    {
                        stats.setAmount(Convert.ToDouble(reader["totalamount"]));
                    }
                    MyGlobal.statsItemlyList.Add(stats);
                }
                reader.Close();

                SQLiteCommand cmd6 = MyGlobal.db.CreateCommand();
                cmd6.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
                cmd6.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd6.Parameters.AddWithValue("@ilja1", ilja1);
                cmd6.Parameters.AddWithValue("@ilja2", ilja2);
                reader2 = cmd6.ExecuteReader();
                while (reader2.Read() == true)
                {
                    SQLiteCommand cmd7 = MyGlobal.db.CreateCommand();
                    cmd7.CommandText = "select * from mbpBooks where id=@id";
                    cmd7.Parameters.AddWithValue("@id", reader2["books_id"]);
                    reader = cmd7.ExecuteReader();
                    if (reader.Read() == true)
                    {
                        if (Convert.ToString(reader["fgkind"]).Equals(ikind) == true && Convert.ToInt32(reader["installment"]) > 1)
                        {
                            bool booFind = false;
                            // Search starts at index 1 to skip the total. A matching item name
                            // receives the instalment's amount plus amountcharge; otherwise a new
                            // entry is appended with the next order number, which covers an item
                            // that was bought only on instalments this month.
                            for (int j = 1; j < MyGlobal.statsItemlyList.Count; j++)
                            {
                                stats = (StatsItemly)MyGlobal.statsItemlyList[j];
                                if (stats.name.Equals(Convert.ToString(reader["item"])) == true)
                                {
                                    stats.amount += (Convert.ToDouble(reader2["amount"]) + Convert.ToDouble(reader2["amountcharge"]));
                                    booFind = true;
                                    break;
                                }
                            }

                            // An appended entry gets no percentage here; the percentage pass after
                            // sorting sets it.
                            if (booFind == false)
                            {
                                stats = new StatsItemly();
                                stats.setIorder(i++);
                                stats.setName(Convert.ToString(reader["item"]));
                                stats.setAmount(Convert.ToDouble(reader2["amount"]) + Convert.ToDouble(reader2["amountcharge"]));
                                MyGlobal.statsItemlyList.Add(stats);
                            }
                        }
                    }
                    reader.Close();
                }
                reader2.Close();
            }
            // The flag is lowered before sorting and drawing, which touch no database.
            MyGlobal.isDbUse = false;

            // Sorted by amount, largest first. With amounts that are not negative the total is
            // never smaller than any item, and its order number 1 wins a tie, so it stays at index
            // 0.
            MyGlobal.statsItemlyList.Sort(new SortStatsItemlyList());

            // 퍼센트 구하기
            double dbAmount1 = 0;
            // Percentages use entry 0 as the base. Each later entry gets amount * 100 / base, e.g.
            // 200,000 of an 800,000 total gives 25.0. A base of 0 or less gives every entry 0
            // instead of dividing by zero.
            int j1 = 0;
            foreach (StatsItemly stats in MyGlobal.statsItemlyList)
            {
                if (j1 == 0)
                {
                    dbAmount1 = stats.amount;
                }
                else
                {
                    if (dbAmount1 > 0)
                    {
                        stats.setPercent((stats.amount * 100) / dbAmount1);
                    }
                    else
                    {
                        stats.setPercent(0);
                    }
                }
                j1++;
            }

            // One slice per item, leaving out the total at index 0, with at most 7 slices.
            int iCount = MyGlobal.statsItemlyList.Count - 1;
            if (iCount > 7)
            {
                iCount = 7;
            }

            // Math.Max keeps the array sizes at zero or above if the list were empty; the else
            // branch below then draws a placeholder.
            double[] yValues = new double[Math.Max(iCount, 0)];
            string[] xValues = new string[Math.Max(iCount, 0)];
            if (iCount > 0)
            {
                // iper tracks the share not yet drawn. It starts at 100 and drops by each item's
                // percentage as its slice is placed.
                double iper = 100;
                for (int k = 0; k < iCount; k++)
                {
                    StatsItemly stats = (StatsItemly)MyGlobal.statsItemlyList[k + 1];
                    // With more than six items (list count above 7) the seventh slice becomes a
                    // catch-all holding whatever share is left. Example: six items at 30, 20, 15,
                    // 10, 8 and 5 percent leave 12, shown as the catch-all at 12.0%.
                    if (k == 6 && MyGlobal.statsItemlyList.Count > 7)
                    {
                        yValues[k] = iper;
                        xValues[k] = string.Format("{0} ({1:0.0}%)", "기타", iper);
                    }
                    else
                    {
                        yValues[k] = stats.percent;
                        xValues[k] = "";
                        xValues[k] = string.Format("{0} ({1:0.0}%)", stats.name, stats.percent);
                    }
                    iper -= stats.percent;
                }

                // Binds labels and values to the doughnut series named "Default" that
                // InitializeComponent created.
                chartKind.Series["Default"].Points.DataBindXY(xValues, yValues);

                // Slice colours are fixed by position, so the largest item always gets the first
                // colour. Each slice present gets its own colour and a dark grey label.
                int aa = chartKind.Series["Default"].Points.Count;
                if (aa >= 1)
                {
                    chartKind.Series["Default"].Points[0].Color = Color.FromArgb(245, 131, 39);
                    chartKind.Series["Default"].Points[0].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (aa >= 2)
                {
                    chartKind.Series["Default"].Points[1].Color = Color.FromArgb(218, 67, 72);
                    chartKind.Series["Default"].Points[1].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (aa >= 3)
                {
                    chartKind.Series["Default"].Points[2].Color = Color.FromArgb(176, 212, 136);
                    chartKind.Series["Default"].Points[2].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (aa >= 4)
                {
                    chartKind.Series["Default"].Points[3].Color = Color.FromArgb(100, 160, 215);
                    chartKind.Series["Default"].Points[3].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (aa >= 5)
                {
                    chartKind.Series["Default"].Points[4].Color = Color.FromArgb(235, 223, 100);
                    chartKind.Series["Default"].Points[4].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (aa >= 6)
                {
                    chartKind.Series["Default"].Points[5].Color = Color.FromArgb(170, 136, 195);
                    chartKind.Series["Default"].Points[5].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (aa >= 7)
                {
                    chartKind.Series["Default"].Points[6].Color = Color.FromArgb(193, 186, 176);
                    chartKind.Series["Default"].Points[6].LabelForeColor = Color.FromArgb(64, 64, 64);
                }

                // The 3D style is switched on in both branches, for items and for the placeholder.
                chartKind.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
            }
            else
            {
                // With no items, one neutral 100% slice carries a zero-total label for the checked
                // kind, so the chart never binds empty arrays.
                yValues = new double[1];
                xValues = new string[1];
                yValues[0] = 100;
                if (kcbKind1.Checked == true)
                {
                    xValues[0] = "수입합계: 0";
                }
                else if (kcbKind3.Checked == true)
                {
                    xValues[0] = "저축합계: 0";
                }
                else
                {
                    xValues[0] = "지출합계: 0";
                }
                chartKind.Series["Default"].Points.DataBindXY(xValues, yValues);
                chartKind.Series["Default"].Points[0].Color = Color.FromArgb(224, 217, 208);
                chartKind.Series["Default"].Points[0].LabelForeColor = Color.FromArgb(64, 64, 64);
                chartKind.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
            }

            // Detaches any data source and clears old rows, so every row below is built by hand
            // from the list.
            tlvKind.DataSource = null;
            tlvKind.Rows.Clear();
            int ii = 0;
            foreach (StatsItemly stats in MyGlobal.statsItemlyList)
            {
                TreeListRow row = new TreeListRow(this.tlvKind);
                // First cell goes to colkindGroup, the tree column that InitializeComponent makes
                // 1 pixel wide; its text carries the kind's settlement label.
                if (kcbKind1.Checked == true)
                {
                    row.Cells.Add(new TreeListCell("\n" + "수입결산"));
                }
                else if (kcbKind3.Checked == true)
                {
                    row.Cells.Add(new TreeListCell("\n" + "저축결산"));
                }
                else
                {
                    row.Cells.Add(new TreeListCell("\n" + "지출결산"));
                }
                string aa = "";
                // Row 0 is the total and shows its name alone; the other rows show " - name (p%)"
                // with one decimal, e.g. " - food (25.0%)".
                if (ii == 0)
                {
                    aa = stats.getName();
                }
                else
                {
                    aa = string.Format(" - {0} ({1:0.0}%)", stats.getName(), stats.getPercent());
                }
                row.Cells.Add(new TreeListCell(aa));
                row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(stats.getAmount())));
                // Amount colour follows the kind: blue for income, green for savings and red for
                // expense, the same colours as the footer boxes.
                if (kcbKind1.Checked == true)
                {
                    row.Cells["colkindAmount"].ForeColor = Color.Blue;
                }
                else 
                if (kcbKind3.Checked == true)
                {
                    row.Cells["colkindAmount"].ForeColor = Color.Green;
                }
                else
                {
                    row.Cells["colkindAmount"].ForeColor = Color.Red;
                }
                // Rows are 30 pixels high instead of the grid's 22 so that the text with a leading
                // line break fits.
                row.Height = 30;

                tlvKind.Rows.Add(row);

                // The first row is selected once it has been added, and tlvKind's selection
                // handler is the path that redraws the right pane.
                if (ii == 0)
                {
                    this.tlvKind.SelectElement(row);
                }
                ii++;
            }

            // Focus returns to the left grid after it has been rebuilt.
            tlvKind.Focus();
        }

        /// <summary>
        /// Steps back one month with a carry into the year, e.g. January 2024 becomes December
        /// 2023, then rebuilds the left pane.
        /// </summary>
        private void panelPrev_Click(object sender, EventArgs e)
        {
            m_iStatsMonth--;
            if (m_iStatsMonth == 0)
            {
                m_iStatsYear--;
                m_iStatsMonth = 12;
            }
            drawKindList();
            tlvBooks.Focus();
        }

        /// <summary>
        /// Steps forward one month with a carry, e.g. December 2023 becomes January 2024.
        /// </summary>
        private void panelNext_Click(object sender, EventArgs e)
        {
            m_iStatsMonth++;
            if (m_iStatsMonth > 12)
            {
                m_iStatsYear++;
                m_iStatsMonth = 1;
            }
            drawKindList();
            tlvBooks.Focus();
        }

        /// <summary>
        /// Jumps to the current month from the system clock, unlike the first load, which takes the
        /// calendar globals.
        /// </summary>
        private void lMonth_Click(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;
            m_iStatsYear = dt.Year;
            m_iStatsMonth = dt.Month;
            drawKindList();
            tlvBooks.Focus();
        }

        /// <summary>
        /// Stores the new left index, then redraws the right pane before the chart. drawMainList
        /// reads m_statsItemlyList, which drawKind2List rebuilds for the new selection, and it uses
        /// whatever m_iKind2Index tlvKind2's handler last stored.
        /// </summary>
        private void tlvKind_AfterSelectionChange(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
        {
            m_iKindIndex = e.RelatedElement.SelectionIndex;
            drawKind2List();
            drawMainList();
        }

        /// <summary>
        /// Builds m_statsItemlyList for the left selection over the chosen span. The whole kind is
        /// split by item when the total is selected, and the selected item is split by sub-item
        /// otherwise. In one-month mode it also fills amount2 with last month's figures, and then
        /// it fills tlvKind2.
        /// </summary>
        private void drawKind2List()
        {
            // Needs m_iKindIndex to fall inside the list built by drawKindList; the entry's name
            // is the item to break down when it is not the total.
            StatsItemly stats = (StatsItemly)MyGlobal.statsItemlyList[m_iKindIndex];

            string ikind = "";
            if (kcbKind1.Checked == true)
            {
                ikind = "I";
            }
            else if (kcbKind3.Checked == true)
            {
                ikind = "S";
            }
            else
            {
                ikind = "E";
            }

            string item = stats.getName();
            // Selecting row 0, the kind total, switches to the whole-kind breakdown; any other row
            // breaks down that one item.
            if (m_iKindIndex == 0)
            {
                m_isFgkind = true;
            }
            else
            {
                m_isFgkind = false;
            }

            int imonth;
            // The span in months follows the checked month button, with 1 as the fallback.
            if (kcsMonth3.Checked == true)
            {
                imonth = 3;
            }
            else if (kcsMonth6.Checked == true)
            {
                imonth = 6;
            }
            else if (kcsMonth12.Checked == true)
            {
                imonth = 12;
            }
            else
            {
                imonth = 1;
            }

            // Walks back span - 1 months to the first month of the span, e.g. a 3 month span
            // ending in February 2024 starts in December 2023.
            int istatsYear = m_iStatsYear;
            int istatsMonth = m_iStatsMonth;
            for (int i = 0; i < (imonth - 1); i++)
            {
                istatsMonth--;
                if (istatsMonth < 1)
                {
                    istatsMonth = 12;
                    istatsYear--;
                }
            }

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteDataReader reader;
            string ilja1 = "";
            string ilja2 = "";
            string ilja21 = "";
            string ilja22 = "";
            // In one-month mode the range is the browsed month alone, and ilja21 and ilja22 bound
            // the month before it for the comparison pass further down.
            if (kcsMonth1.Checked == true)
            {
                ilja1 = MyFunc.getUseIlja1(istatsYear, istatsMonth);
                ilja2 = MyFunc.getUseIlja2(istatsYear, istatsMonth);
                istatsMonth--;
                if (istatsMonth < 1)
                {
                    istatsMonth = 12;
                    istatsYear--;
                }
                ilja21 = MyFunc.getUseIlja1(istatsYear, istatsMonth);
                ilja22 = MyFunc.getUseIlja2(istatsYear, istatsMonth);

                istatsYear = m_iStatsYear;
                istatsMonth = m_iStatsMonth;
            }
            else
            {
                // Walks forward from the first month. The start bound comes from the first month
                // and the end bound from the last, e.g. December 2023 through February 2024 for 3
                // months.
                for (int i = 0; i < imonth; i++)
                {
                    if (i == 0)
                    {
                        ilja1 = MyFunc.getUseIlja1(istatsYear, istatsMonth);
                    }
                    if (i == (imonth - 1))
                    {
                        ilja2 = MyFunc.getUseIlja2(istatsYear, istatsMonth);
                    }
                    istatsMonth++;
                    if (istatsMonth > 12)
                    {
                        istatsMonth = 1;
                        istatsYear++;
                    }
                }
            }


            // Rebuilt on every call; drawMainList and the tlvKind2 selection index into this list.
            m_statsItemlyList = new ArrayList();

            // Order counter shared by every append in this method, including items added in the
            // previous-month pass, so later appends always get higher numbers.
            int jjj = 1;
            if (m_isFgkind == true)
            {
                // Whole kind in mode 0: one total entry for the kind, then per-item sums over the
                // span, ordered largest first.
                if (MyGlobal.iInstMode == 0)
                {
                    SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "select sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2";
                    cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd.Parameters.AddWithValue("@fgkind", ikind);
                    cmd.Parameters.AddWithValue("@ilja1", ilja1);
                    cmd.Parameters.AddWithValue("@ilja2", ilja2);
                    reader = cmd.ExecuteReader();
                    if (reader.Read() == true)
                    {
                        StatsItemly stats2 = new StatsItemly();
                        stats2.setIorder(jjj++);
                        if (ikind.Equals("I") == true)
                        {
                            stats2.setName("수입합계");
                        }
                        else if (ikind.Equals("E") == true)
                        {
                            stats2.setName("지출합계");
                        }
                        else
                        {
                            stats2.setName("저축합계");
                        }
                        if (reader["totalamount"].Equals(DBNull.Value))
                        {
                            stats2.setAmount(0);
                        }
                        else
                        {
                            stats2.setAmount(Convert.ToDouble(reader["totalamount"]));
                        }
                        m_statsItemlyList.Add(stats2);
                    }
                    reader.Close();

                    SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                    cmd2.CommandText = "select item,sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja >=@ilja1 and ilja<=@ilja2 group by item order by totalamount desc";
                    cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd2.Parameters.AddWithValue("@fgkind", ikind);
                    cmd2.Parameters.AddWithValue("@ilja1", ilja1);
                    cmd2.Parameters.AddWithValue("@ilja2", ilja2);
                    reader = cmd2.ExecuteReader();
                    while (reader.Read() == true)
                    {
                        StatsItemly stats1 = new StatsItemly();
                        stats1.setIorder(jjj++);
                        stats1.setName(Convert.ToString(reader["item"]));
                        if (reader["totalamount"].Equals(DBNull.Value))
                        {
                            stats1.setAmount(0);
                        }
                        else
                        {
                            stats1.setAmount(Convert.ToDouble(reader["totalamount"]));
                        }
                        m_statsItemlyList.Add(stats1);
                    }
                    reader.Close();
                }
                else
                {
                    // Whole kind in instalment mode follows the same steps as drawKindList over
                    // the wider range: plain sums, instalment rows added to the total, per-item
                    // sums, then instalment rows merged into the items.
                    SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "select sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 and installment<=1";
                    cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd.Parameters.AddWithValue("@fgkind", ikind);
                    cmd.Parameters.AddWithValue("@ilja1", ilja1);
                    cmd.Parameters.AddWithValue("@ilja2", ilja2);
                    reader = cmd.ExecuteReader();
                    // Created before Read so the instalment loop can add into the total; the later
                    // loops reassign the variable only after that.
                    StatsItemly stats3 = new StatsItemly();
                    if (reader.Read() == true)
                    {
                        stats3.setIorder(jjj++);
                        if (ikind.Equals("I") == true)
                        {
                            stats3.setName("수입합계");
                        }
                        else if (ikind.Equals("E") == true)
                        {
                            stats3.setName("지출합계");
                        }
                        else
                        {
                            stats3.setName("저축합계");
                        }
                        if (reader["totalamount"].Equals(DBNull.Value))
                        {
                            stats3.setAmount(0);
                        }
                        else
                        {
                            stats3.setAmount(Convert.ToDouble(reader["totalamount"]));
                        }
                        m_statsItemlyList.Add(stats3);
                    }
                    reader.Close();

                    SQLiteCommand cmd3 = MyGlobal.db.CreateCommand();
                    cmd3.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
                    cmd3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd3.Parameters.AddWithValue("@ilja1", ilja1);
                    cmd3.Parameters.AddWithValue("@ilja2", ilja2);
                    SQLiteDataReader reader2 = cmd3.ExecuteReader();
                    while (reader2.Read() == true)
                    {
                        SQLiteCommand cmd4 = MyGlobal.db.CreateCommand();
                        cmd4.CommandText = "select * from mbpBooks where id=@id";
                        cmd4.Parameters.AddWithValue("@id", reader2["books_id"]);
                        reader = cmd4.ExecuteReader();
                        if (reader.Read() == true)
                        {
                            if (Convert.ToString(reader["fgkind"]).Equals(ikind) == true && Convert.ToInt32(reader["installment"]) > 1)
                            {
                                stats3.amount += (Convert.ToDouble(reader2["amount"]) + Convert.ToDouble(reader2["amountcharge"]));
                            }
                        }
                        reader.Close();
                    }
                    reader2.Close();

                    SQLiteCommand cmd5 = MyGlobal.db.CreateCommand();
                    cmd5.CommandText = "select item,sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja >=@ilja1 and ilja<=@ilja2 and installment<=1 group by item order by totalamount desc";
                    cmd5.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd5.Parameters.AddWithValue("@fgkind", ikind);
                    cmd5.Parameters.AddWithValue("@ilja1", ilja1);
                    cmd5.Parameters.AddWithValue("@ilja2", ilja2);
                    reader = cmd5.ExecuteReader();
                    while (reader.Read() == true)
                    {
                        stats3 = new StatsItemly();
                        stats3.setIorder(jjj++);
                        stats3.setName(Convert.ToString(reader["item"]));
                        if (reader["totalamount"].Equals(DBNull.Value))
                        {
                            stats3.setAmount(0);
                        }
                        else
                        {
                            stats3.setAmount(Convert.ToDouble(reader["totalamount"]));
                        }
                        m_statsItemlyList.Add(stats3);
                    }
                    reader.Close();

                    SQLiteCommand cmd6 = MyGlobal.db.CreateCommand();
                    cmd6.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
                    cmd6.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd6.Parameters.AddWithValue("@ilja1", ilja1);
                    cmd6.Parameters.AddWithValue("@ilja2", ilja2);
                    reader2 = cmd6.ExecuteReader();
                    while (reader2.Read() == true)
                    {
                        SQLiteCommand cmd7 = MyGlobal.db.CreateCommand();
                        cmd7.CommandText = "select * from mbpBooks where id=@id";
                        cmd7.Parameters.AddWithValue("@id", reader2["books_id"]);
                        reader = cmd7.ExecuteReader();
                        if (reader.Read() == true)
                        {
                            if (Convert.ToString(reader["fgkind"]).Equals(ikind) == true && Convert.ToInt32(reader["installment"]) > 1)
                            {
                                bool booFind = false;
                                for (int j = 1; j < m_statsItemlyList.Count; j++)
                                {
                                    stats3 = (StatsItemly)m_statsItemlyList[j];
                                    if (stats3.name.Equals(Convert.ToString(reader["item"])) == true)
                                    {
                                        stats3.amount += (Convert.ToDouble(reader2["amount"]) + Convert.ToDouble(reader2["amountcharge"]));
                                        booFind = true;
                                        break;
                                    }
                                }

                                if (booFind == false)
                                {
                                    stats3 = new StatsItemly();
                                    stats3.setIorder(jjj++);
                                    stats3.setName(Convert.ToString(reader["item"]));
                                    stats3.setAmount(Convert.ToDouble(reader2["amount"]) + Convert.ToDouble(reader2["amountcharge"]));
                                    m_statsItemlyList.Add(stats3);
                                }
                            }
                        }
                        reader.Close();
                    }
                    reader2.Close();
                }
            }
            else
            {
                // Single item in mode 0: entry 0 is the item's own total over the span, followed
                // by per-sub-item sums grouped on the items column.
                if (MyGlobal.iInstMode == 0)
                {
                    SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "select sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 and item=@item";
                    cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd.Parameters.AddWithValue("@fgkind", ikind);
                    cmd.Parameters.AddWithValue("@ilja1", ilja1);
                    cmd.Parameters.AddWithValue("@ilja2", ilja2);
                    cmd.Parameters.AddWithValue("@item", item);
                    reader = cmd.ExecuteReader();
                    if (reader.Read() == true)
                    {
                        StatsItemly stats4 = new StatsItemly();
                        stats4.setIorder(jjj++);
                        stats4.setName(item);
                        if (reader["totalamount"].Equals(DBNull.Value))
                        {
                            stats4.setAmount(0);
                        }
                        else
                        {
                            stats4.setAmount(Convert.ToDouble(reader["totalamount"]));
                        }
                        m_statsItemlyList.Add(stats4);
                    }
                    reader.Close();

                    SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                    cmd2.CommandText = "select items,sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja >=@ilja1 and ilja<=@ilja2 and item=@item group by items order by totalamount desc";
                    cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd2.Parameters.AddWithValue("@fgkind", ikind);
                    cmd2.Parameters.AddWithValue("@ilja1", ilja1);
                    cmd2.Parameters.AddWithValue("@ilja2", ilja2);
                    cmd2.Parameters.AddWithValue("@item", item);
                    reader = cmd2.ExecuteReader();
                    while (reader.Read() == true)
                    {
                        StatsItemly stats1 = new StatsItemly();
                        stats1.setIorder(jjj++);
                        stats1.setName(Convert.ToString(reader["items"]));
                        if (reader["totalamount"].Equals(DBNull.Value))
                        {
                            stats1.setAmount(0);
                        }
                        else
                        {
                            stats1.setAmount(Convert.ToDouble(reader["totalamount"]));
                        }
                        m_statsItemlyList.Add(stats1);
                    }
                    reader.Close();
                }
                else
                {
                    // Single item in instalment mode: only plain books of this item are summed
                    // here, and instalment rows follow.
                    SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "select sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 and item=@item and installment<=1";
                    cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd.Parameters.AddWithValue("@fgkind", ikind);
                    cmd.Parameters.AddWithValue("@ilja1", ilja1);
                    cmd.Parameters.AddWithValue("@ilja2", ilja2);
                    cmd.Parameters.AddWithValue("@item", item);
                    reader = cmd.ExecuteReader();
                    StatsItemly stats4 = new StatsItemly();
                    if (reader.Read() == true)
                    {
                        stats4.setIorder(jjj++);
                        stats4.setName(item);
                        if (reader["totalamount"].Equals(DBNull.Value))
                        {
                            stats4.setAmount(0);
                        }
                        else
                        {
                            stats4.setAmount(Convert.ToDouble(reader["totalamount"]));
                        }
                        m_statsItemlyList.Add(stats4);
                    }
                    reader.Close();

                    SQLiteCommand cmd3 = MyGlobal.db.CreateCommand();
                    cmd3.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
                    cmd3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd3.Parameters.AddWithValue("@ilja1", ilja1);
                    cmd3.Parameters.AddWithValue("@ilja2", ilja2);
                    SQLiteDataReader reader2 = cmd3.ExecuteReader();
                    while (reader2.Read() == true)
                    {
                        SQLiteCommand cmd4 = MyGlobal.db.CreateCommand();
                        cmd4.CommandText = "select * from mbpBooks where id=@id";
                        cmd4.Parameters.AddWithValue("@id", reader2["books_id"]);
                        reader = cmd4.ExecuteReader();
                        if (reader.Read() == true)
                        {
                            // Instalment rows count toward the item total only when the parent
                            // book has the same kind and item and more than one instalment.
                            if (Convert.ToString(reader["fgkind"]).Equals(ikind) == true && Convert.ToString(reader["item"]).Equals(item) && Convert.ToInt32(reader["installment"]) > 1)
                            {
                                stats4.amount += (Convert.ToDouble(reader2["amount"]) + Convert.ToDouble(reader2["amountcharge"]));
                            }
                        }
                        reader.Close();
                    }
                    reader2.Close();

                    SQLiteCommand cmd5 = MyGlobal.db.CreateCommand();
                    cmd5.CommandText = "select items,sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja >=@ilja1 and ilja<=@ilja2 and item=@item and installment<=1 group by items order by totalamount desc";
                    cmd5.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd5.Parameters.AddWithValue("@fgkind", ikind);
                    cmd5.Parameters.AddWithValue("@ilja1", ilja1);
                    cmd5.Parameters.AddWithValue("@ilja2", ilja2);
                    cmd5.Parameters.AddWithValue("@item", item);
                    reader = cmd5.ExecuteReader();
                    while (reader.Read() == true)
                    {
                        stats4 = new StatsItemly();
                        stats4.setIorder(jjj++);
                        stats4.setName(Convert.ToString(reader["items"]));
                        if (reader["totalamount"].Equals(DBNull.Value))
                        {
                            stats4.setAmount(0);
                        }
                        else
                        {
                            stats4.setAmount(Convert.ToDouble(reader["totalamount"]));
                        }
                        m_statsItemlyList.Add(stats4);
                    }
                    reader.Close();

                    SQLiteCommand cmd6 = MyGlobal.db.CreateCommand();
                    cmd6.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
                    cmd6.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd6.Parameters.AddWithValue("@ilja1", ilja1);
                    cmd6.Parameters.AddWithValue("@ilja2", ilja2);
                    reader2 = cmd6.ExecuteReader();
                    while (reader2.Read() == true)
                    {
                        SQLiteCommand cmd7 = MyGlobal.db.CreateCommand();
                        cmd7.CommandText = "select * from mbpBooks where id=@id";
                        cmd7.Parameters.AddWithValue("@id", reader2["books_id"]);
                        reader = cmd7.ExecuteReader();
                        if (reader.Read() == true)
                        {
                            // When merging into sub-items, entries are matched on the parent
                            // book's items value, and a sub-item with no plain books is appended.
                            if (Convert.ToString(reader["fgkind"]).Equals(ikind) == true && Convert.ToString(reader["item"]).Equals(item) == true && Convert.ToInt32(reader["installment"]) > 1)
                            {
                                bool booFind = false;
                                for (int j = 1; j < m_statsItemlyList.Count; j++)
                                {
                                    stats4 = (StatsItemly)m_statsItemlyList[j];
                                    if (stats4.name.Equals(Convert.ToString(reader["items"])) == true)
                                    {
                                        stats4.amount += (Convert.ToDouble(reader2["amount"]) + Convert.ToDouble(reader2["amountcharge"]));
                                        booFind = true;
                                        break;
                                    }
                                }

                                if (booFind == false)
                                {
                                    stats4 = new StatsItemly();
                                    stats4.setIorder(jjj++);
                                    stats4.setName(Convert.ToString(reader["items"]));
                                    stats4.setAmount(Convert.ToDouble(reader2["amount"]) + Convert.ToDouble(reader2["amountcharge"]));
                                    m_statsItemlyList.Add(stats4);
                                }
                            }
                        }
                        reader.Close();
                    }
                    reader2.Close();
                }
            }

            // Sorting before the percentage pass puts the total first, and entry 0 then serves as
            // the base.
            m_statsItemlyList.Sort(new SortStatsItemlyList());

            // 퍼센트 구하기
            double dbAmount = 0;
            // Entry 0 is the base, and each later entry gets amount * 100 / base, or 0 when the
            // base is not positive.
            int j2 = 0;
            foreach (StatsItemly stats1 in m_statsItemlyList)
            {
                if (j2 == 0)
                {
                    dbAmount = stats1.amount;
                }
                else 
                {
                    if (dbAmount > 0)
                    {
                        stats1.setPercent((stats1.amount * 100) / dbAmount);
                    }
                    else
                    {
                        stats1.setPercent(0);
                    }
                }
                j2++;
            }

            // Only in one-month mode is amount2 filled with the same figures for the month before,
            // so each row can show how it changed.
            if (kcsMonth1.Checked == true)
            {
                if (m_isFgkind == true)
                {
                    if (MyGlobal.iInstMode == 0)
                    {
                        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                        cmd.CommandText = "select sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2";
                        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmd.Parameters.AddWithValue("@fgkind", ikind);
                        cmd.Parameters.AddWithValue("@ilja1", ilja21);
                        cmd.Parameters.AddWithValue("@ilja2", ilja22);
                        reader = cmd.ExecuteReader();
                        if (reader.Read() == true)
                        {
                            // Last month's total goes into entry 0's amount2.
                            StatsItemly stats3 = (StatsItemly)m_statsItemlyList[0];
                            if (reader["totalamount"].Equals(DBNull.Value))
                            {
                                stats3.setAmount2(0);
                            }
                            else
                            {
                                stats3.setAmount2(Convert.ToDouble(reader["totalamount"]));
                            }
                        }
                        reader.Close();

                        SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                        cmd2.CommandText = "select item,sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja >=@ilja1 and ilja<=@ilja2 group by item order by totalamount desc";
                        cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmd2.Parameters.AddWithValue("@fgkind", ikind);
                        cmd2.Parameters.AddWithValue("@ilja1", ilja21);
                        cmd2.Parameters.AddWithValue("@ilja2", ilja22);
                        reader = cmd2.ExecuteReader();
                        while (reader.Read() == true)
                        {
                            bool booFind = false;
                            StatsItemly stats3;
                            // Last month's item sums are matched by name, starting after the
                            // total. An item present only last month is appended with amount 0.
                            // Since this happens after sorting, such entries are listed at the
                            // end.
                            for (int j = 1; j < m_statsItemlyList.Count; j++)
                            {
                                stats3 = (StatsItemly)m_statsItemlyList[j];
                                if (stats3.getName().Equals(Convert.ToString(reader["item"])) == true)
                                {
                                    booFind = true;
                                    if (reader["totalamount"].Equals(DBNull.Value))
                                    {
                                        stats3.setAmount2(0);
                                    }
                                    else
                                    {
                                        stats3.setAmount2(Convert.ToDouble(reader["totalamount"]));
                                    }
                                    break;
                                }
                            }

                            // Appended entries get amount 0 for this month, and their previous
                            // amount is what makes the change column show a fall.
                            if (booFind == false)
                            {
                                stats3 = new StatsItemly();
                                stats3.setIorder(jjj++);
                                stats3.setName(Convert.ToString(reader["item"]));
                                stats3.setAmount(0);
                                if (reader["totalamount"].Equals(DBNull.Value))
                                {
                                    stats3.setAmount2(0);
                                }
                                else
                                {
                                    stats3.setAmount2(Convert.ToDouble(reader["totalamount"]));
                                }
                                m_statsItemlyList.Add(stats3);
                            }
                        }
                        reader.Close();
                    }
                    else
                    {
                        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                        cmd.CommandText = "select sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 and installment<=1";
                        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmd.Parameters.AddWithValue("@fgkind", ikind);
                        cmd.Parameters.AddWithValue("@ilja1", ilja21);
                        cmd.Parameters.AddWithValue("@ilja2", ilja22);
                        reader = cmd.ExecuteReader();
                        // Last month's total in instalment mode: the plain sum comes from the
                        // query, and matching instalment rows are added into the same entry below.
                        StatsItemly stats3 = (StatsItemly)m_statsItemlyList[0];
                        if (reader.Read() == true)
                        {
                            if (reader["totalamount"].Equals(DBNull.Value))
                            {
                                stats3.setAmount2(0);
                            }
                            else
                            {
                                stats3.setAmount2(Convert.ToDouble(reader["totalamount"]));
                            }
                        }
                        reader.Close();

                        SQLiteCommand cmd3 = MyGlobal.db.CreateCommand();
                        cmd3.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
                        cmd3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmd3.Parameters.AddWithValue("@ilja1", ilja21);
                        cmd3.Parameters.AddWithValue("@ilja2", ilja22);
                        SQLiteDataReader reader2 = cmd3.ExecuteReader();
                        while (reader2.Read() == true)
                        {
                            SQLiteCommand cmd4 = MyGlobal.db.CreateCommand();
                            cmd4.CommandText = "select * from mbpBooks where id=@id";
                            cmd4.Parameters.AddWithValue("@id", reader2["books_id"]);
                            reader = cmd4.ExecuteReader();
                            if (reader.Read() == true)
                            {
                                // Only instalments of multi-instalment books of this kind are
                                // added, mirroring the rule used for the current span.
                                if (Convert.ToString(reader["fgkind"]).Equals(ikind) == true && Convert.ToInt32(reader["installment"]) > 1)
                                {
                                    stats3.amount2 += (Convert.ToDouble(reader2["amount"]) + Convert.ToDouble(reader2["amountcharge"]));
                                }
                            }
                            reader.Close();
                        }
                        reader2.Close();

                        SQLiteCommand cmd5 = MyGlobal.db.CreateCommand();
                        cmd5.CommandText = "select item,sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja >=@ilja1 and ilja<=@ilja2 and installment<=1 group by item order by totalamount desc";
                        cmd5.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmd5.Parameters.AddWithValue("@fgkind", ikind);
                        cmd5.Parameters.AddWithValue("@ilja1", ilja21);
                        cmd5.Parameters.AddWithValue("@ilja2", ilja22);
                        reader = cmd5.ExecuteReader();
                        while (reader.Read() == true)
                        {
                            bool booFind = false;
                            StatsItemly stats4;
                            for (int j = 1; j < m_statsItemlyList.Count; j++)
                            {
                                stats4 = (StatsItemly)m_statsItemlyList[j];
                                if (stats4.getName().Equals(Convert.ToString(reader["item"])) == true)
                                {
                                    booFind = true;
                                    if (reader["totalamount"].Equals(DBNull.Value))
                                    {
                                        stats4.setAmount2(0);
                                    }
                                    else
                                    {
                                        stats4.setAmount2(Convert.ToDouble(reader["totalamount"]));
                                    }
                                    break;
                                }
                            }

                            if (booFind == false)
                            {
                                stats4 = new StatsItemly();
                                stats4.setIorder(jjj++);
                                stats4.setName(Convert.ToString(reader["item"]));
                                stats4.setAmount(0);
                                if (reader["totalamount"].Equals(DBNull.Value))
                                {
                                    stats4.setAmount2(0);
                                }
                                else
                                {
                                    stats4.setAmount2(Convert.ToDouble(reader["totalamount"]));
                                }
                                m_statsItemlyList.Add(stats4);
                            }
                        }
                        reader.Close();

                        // Last month's instalment rows are merged into items by name. Unmatched
                        // items are appended with amount 0 and the instalment as their previous
                        // amount.
                        SQLiteCommand cmdInst = MyGlobal.db.CreateCommand();
                        cmdInst.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
                        cmdInst.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmdInst.Parameters.AddWithValue("@ilja1", ilja21);
                        cmdInst.Parameters.AddWithValue("@ilja2", ilja22);
                        SQLiteDataReader readerInst = cmdInst.ExecuteReader();
                        while (readerInst.Read() == true)
                        {
                            SQLiteCommand cmdBooks = MyGlobal.db.CreateCommand();
                            cmdBooks.CommandText = "select * from mbpBooks where id=@id";
                            cmdBooks.Parameters.AddWithValue("@id", readerInst["books_id"]);
                            reader = cmdBooks.ExecuteReader();
                            if (reader.Read() == true)
                            {
                                if (Convert.ToString(reader["fgkind"]).Equals(ikind) == true && Convert.ToInt32(reader["installment"]) > 1)
                                {
                                    bool booFind = false;
                                    for (int j = 1; j < m_statsItemlyList.Count; j++)
                                    {
                                        stats3 = (StatsItemly)m_statsItemlyList[j];
                                        if (stats3.name.Equals(Convert.ToString(reader["item"])) == true)
                                        {
                                            stats3.amount2 += (Convert.ToDouble(readerInst["amount"]) + Convert.ToDouble(readerInst["amountcharge"]));
                                            booFind = true;
                                            break;
                                        }
                                    }

                                    if (booFind == false)
                                    {
                                        stats3 = new StatsItemly();
                                        stats3.setIorder(jjj++);
                                        stats3.setName(Convert.ToString(reader["item"]));
                                        stats3.setAmount(0);
                                        stats3.setAmount2(Convert.ToDouble(readerInst["amount"]) + Convert.ToDouble(readerInst["amountcharge"]));
                                        m_statsItemlyList.Add(stats3);
                                    }
                                }
                            }
                            reader.Close();
                        }
                        readerInst.Close();
                    }
                }
                else
                {
                    // Per-item comparison in mode 0: the item's total last month goes into entry
                    // 0's amount2, and its sub-items are matched on the items column.
                    if (MyGlobal.iInstMode == 0)
                    {
                        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                        cmd.CommandText = "select sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 and item=@item";
                        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmd.Parameters.AddWithValue("@fgkind", ikind);
                        cmd.Parameters.AddWithValue("@ilja1", ilja21);
                        cmd.Parameters.AddWithValue("@ilja2", ilja22);
                        cmd.Parameters.AddWithValue("@item", item);
                        reader = cmd.ExecuteReader();
                        if (reader.Read() == true)
                        {
                            StatsItemly stats3 = (StatsItemly)m_statsItemlyList[0];
                            if (reader["totalamount"].Equals(DBNull.Value))
                            {
                                stats3.setAmount2(0);
                            }
                            else
                            {
                                stats3.setAmount2(Convert.ToDouble(reader["totalamount"]));
                            }
                        }
                        reader.Close();

                        SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                        cmd2.CommandText = "select items,sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja >=@ilja1 and ilja<=@ilja2 and item=@item group by items order by totalamount desc";
                        cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmd2.Parameters.AddWithValue("@fgkind", ikind);
                        cmd2.Parameters.AddWithValue("@ilja1", ilja21);
                        cmd2.Parameters.AddWithValue("@ilja2", ilja22);
                        cmd2.Parameters.AddWithValue("@item", item);
                        reader = cmd2.ExecuteReader();
                        while (reader.Read() == true)
                        {
                            bool booFind = false;
                            StatsItemly stats4;
                            for (int j = 1; j < m_statsItemlyList.Count; j++)
                            {
                                stats4 = (StatsItemly)m_statsItemlyList[j];
                                if (stats4.getName().Equals(Convert.ToString(reader["items"])) == true)
                                {
                                    booFind = true;
                                    if (reader["totalamount"].Equals(DBNull.Value))
                                    {
                                        stats4.setAmount2(0);
                                    }
                                    else
                                    {
                                        stats4.setAmount2(Convert.ToDouble(reader["totalamount"]));
                                    }
                                    break;
                                }
                            }

                            if (booFind == false)
                            {
                                stats4 = new StatsItemly();
                                stats4.setIorder(jjj++);
                                stats4.setName(Convert.ToString(reader["items"]));
                                stats4.setAmount(0);
                                if (reader["totalamount"].Equals(DBNull.Value))
                                {
                                    stats4.setAmount2(0);
                                }
                                else
                                {
                                    stats4.setAmount2(Convert.ToDouble(reader["totalamount"]));
                                }
                                m_statsItemlyList.Add(stats4);
                            }
                        }
                        reader.Close();
                    }
                    else
                    {
                        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                        cmd.CommandText = "select sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 and item=@item and installment<=1";
                        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmd.Parameters.AddWithValue("@fgkind", ikind);
                        cmd.Parameters.AddWithValue("@ilja1", ilja21);
                        cmd.Parameters.AddWithValue("@ilja2", ilja22);
                        cmd.Parameters.AddWithValue("@item", item);
                        reader = cmd.ExecuteReader();
                        // Entry 0 receives last month's item total; matching instalment rows from
                        // the month before are added into it next.
                        StatsItemly stats4 = (StatsItemly)m_statsItemlyList[0];
                        if (reader.Read() == true)
                        {
                            if (reader["totalamount"].Equals(DBNull.Value))
                            {
                                stats4.setAmount2(0);
                            }
                            else
                            {
                                stats4.setAmount2(Convert.ToDouble(reader["totalamount"]));
                            }
                        }
                        reader.Close();

                        SQLiteCommand cmd4 = MyGlobal.db.CreateCommand();
                        cmd4.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
                        cmd4.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmd4.Parameters.AddWithValue("@ilja1", ilja21);
                        cmd4.Parameters.AddWithValue("@ilja2", ilja22);
                        SQLiteDataReader reader2 = cmd4.ExecuteReader();
                        while (reader2.Read() == true)
                        {
                            SQLiteCommand cmd5 = MyGlobal.db.CreateCommand();
                            cmd5.CommandText = "select * from mbpBooks where id=@id";
                            cmd5.Parameters.AddWithValue("@id", reader2["books_id"]);
                            reader = cmd5.ExecuteReader();
                            if (reader.Read() == true)
                            {
                                // Parent book must match kind, item and a count above one, exactly
                                // as in the current-span pass.
                                if (Convert.ToString(reader["fgkind"]).Equals(ikind) == true && Convert.ToString(reader["item"]).Equals(item) && Convert.ToInt32(reader["installment"]) > 1)
                                {
                                    stats4.amount2 += (Convert.ToDouble(reader2["amount"]) + Convert.ToDouble(reader2["amountcharge"]));
                                }
                            }
                            reader.Close();
                        }
                        reader2.Close();

                        SQLiteCommand cmd7 = MyGlobal.db.CreateCommand();
                        cmd7.CommandText = "select items,sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja >=@ilja1 and ilja<=@ilja2 and item=@item and installment<=1 group by items order by totalamount desc";
                        cmd7.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmd7.Parameters.AddWithValue("@fgkind", ikind);
                        cmd7.Parameters.AddWithValue("@ilja1", ilja21);
                        cmd7.Parameters.AddWithValue("@ilja2", ilja22);
                        cmd7.Parameters.AddWithValue("@item", item);
                        reader = cmd7.ExecuteReader();
                        while (reader.Read() == true)
                        {
                            bool booFind = false;
                            for (int j = 1; j < m_statsItemlyList.Count; j++)
                            {
                                stats4 = (StatsItemly)m_statsItemlyList[j];
                                if (stats4.getName().Equals(Convert.ToString(reader["items"])) == true)
                                {
                                    booFind = true;
                                    if (reader["totalamount"].Equals(DBNull.Value))
                                    {
                                        stats4.setAmount2(0);
                                    }
                                    else
                                    {
                                        stats4.setAmount2(Convert.ToDouble(reader["totalamount"]));
                                    }
                                    break;
                                }
                            }

                            if (booFind == false)
                            {
                                stats4 = new StatsItemly();
                                stats4.setIorder(jjj++);
                                stats4.setName(Convert.ToString(reader["items"]));
                                stats4.setAmount(0);
                                if (reader["totalamount"].Equals(DBNull.Value))
                                {
                                    stats4.setAmount2(0);
                                }
                                else
                                {
                                    stats4.setAmount2(Convert.ToDouble(reader["totalamount"]));
                                }
                                m_statsItemlyList.Add(stats4);
                            }
                        }
                        reader.Close();

                        SQLiteCommand cmdInst = MyGlobal.db.CreateCommand();
                        cmdInst.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
                        cmdInst.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmdInst.Parameters.AddWithValue("@ilja1", ilja21);
                        cmdInst.Parameters.AddWithValue("@ilja2", ilja22);
                        SQLiteDataReader readerInst = cmdInst.ExecuteReader();
                        while (readerInst.Read() == true)
                        {
                            SQLiteCommand cmdBooks = MyGlobal.db.CreateCommand();
                            cmdBooks.CommandText = "select * from mbpBooks where id=@id";
                            cmdBooks.Parameters.AddWithValue("@id", readerInst["books_id"]);
                            reader = cmdBooks.ExecuteReader();
                            if (reader.Read() == true)
                            {
                                if (Convert.ToString(reader["fgkind"]).Equals(ikind) == true && Convert.ToString(reader["item"]).Equals(item) == true && Convert.ToInt32(reader["installment"]) > 1)
                                {
                                    bool booFind = false;
                                    for (int j = 1; j < m_statsItemlyList.Count; j++)
                                    {
                                        stats4 = (StatsItemly)m_statsItemlyList[j];
                                        if (stats4.name.Equals(Convert.ToString(reader["items"])) == true)
                                        {
                                            stats4.amount2 += (Convert.ToDouble(readerInst["amount"]) + Convert.ToDouble(readerInst["amountcharge"]));
                                            booFind = true;
                                            break;
                                        }
                                    }

                                    if (booFind == false)
                                    {
                                        stats4 = new StatsItemly();
                                        stats4.setIorder(jjj++);
                                        stats4.setName(Convert.ToString(reader["items"]));
                                        stats4.setAmount(0);
                                        stats4.setAmount2(Convert.ToDouble(readerInst["amount"]) + Convert.ToDouble(readerInst["amountcharge"]));
                                        m_statsItemlyList.Add(stats4);
                                    }
                                }
                            }
                            reader.Close();
                        }
                        readerInst.Close();
                    }
                }
            }
            // Queries are finished here, and the flag is lowered before the grid is filled.
            MyGlobal.isDbUse = false;

            // Clears tlvKind2 before refilling it from m_statsItemlyList in list order.
            tlvKind2.DataSource = null;
            tlvKind2.Rows.Clear();
            int ii = 0;
            foreach (StatsItemly stats1 in m_statsItemlyList)
            {
                TreeListRow row = new TreeListRow(this.tlvKind2);
                string bb = "";
                double dbSabun = 0;
                // Change is last month minus this month, so a negative value means the figure
                // rose. Example: 200,000 last month and 250,000 now give -50,000 with an up arrow
                // and 125.0%, this month as a share of last month.
                if (kcsMonth1.Checked == true)
                {
                    dbSabun = stats1.getAmount2() - stats1.getAmount();
                    // Without a previous amount no ratio is shown, which avoids dividing by zero.
                    if (stats1.getAmount2() == 0)
                    {
                        if (dbSabun < 0)
                        {
                            bb = string.Format("  ↑ {0}", MyFunc.formatMoney(dbSabun));
                        }
                        else if (dbSabun > 0)
                        {
                            bb = string.Format("  ↓ {0}", MyFunc.formatMoney(dbSabun));
                        }
                        else
                        {
                            bb = string.Format("     {0}", MyFunc.formatMoney(dbSabun));
                        }
                    }
                    else
                    {
                        // The ratio is this month as a percentage of last month, e.g. 150,000
                        // against 200,000 shows 75.0% beside a down arrow.
                        if (dbSabun < 0)
                        {
                            bb = string.Format("  ↑ {0} ({1:0.0}%)", MyFunc.formatMoney(dbSabun), stats1.getAmount() * 100 / stats1.getAmount2());
                        }
                        else if (dbSabun > 0)
                        {
                            bb = string.Format("  ↓ {0} ({1:0.0}%)", MyFunc.formatMoney(dbSabun), stats1.getAmount() * 100 / stats1.getAmount2());
                        }
                        else
                        {
                            bb = string.Format("     {0} ({1:0.0}%)", MyFunc.formatMoney(dbSabun), stats1.getAmount() * 100 / stats1.getAmount2());
                        }
                    }
                }

                if (kcbKind1.Checked == true)
                {
                    row.Cells.Add(new TreeListCell("\n" + "수입결산"));
                }
                else if (kcbKind3.Checked == true)
                {
                    row.Cells.Add(new TreeListCell("\n" + "저축결산"));
                }
                else
                {
                    row.Cells.Add(new TreeListCell("\n" + "지출결산"));
                }
                string aa = "";
                if (ii == 0)
                {
                    aa = stats1.getName();
                }
                else
                {
                    aa = string.Format(" - {0} ({1:0.0}%)", stats1.getName(), stats1.getPercent());
                }
                row.Cells.Add(new TreeListCell(aa));
                row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(stats1.getAmount())));
                if (kcbKind1.Checked == true)
                {
                    row.Cells["colkind2Amount"].ForeColor = Color.Blue;
                }
                else if (kcbKind3.Checked == true)
                {
                    row.Cells["colkind2Amount"].ForeColor = Color.Green;
                }
                else
                {
                    row.Cells["colkind2Amount"].ForeColor = Color.Red;
                }

                // The fourth column shows a monthly average for longer spans, e.g. 1,250,000 over
                // 3 months truncates to 416,666, and last month's amount in one-month mode. The
                // header text switches to match on each row.
                if (imonth > 1)
                {
                    colkind2Amount2.Text = "평균";
                    row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(Math.Truncate(stats1.getAmount() / imonth))));
                }
                else
                {
                    colkind2Amount2.Text = "전월";
                    row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(stats1.getAmount2())));
                }
                row.Cells["colkind2Amount2"].ForeColor = Color.FromArgb(96, 96, 96);
                row.Cells.Add(new TreeListCell(bb));
                // A rise is coloured red for expense, blue for income and green for savings;
                // everything else is grey. In longer spans the change stays 0, so that cell is
                // grey and empty.
                if (kcbKind2.Checked == true)
                {
                    if (dbSabun < 0)
                    {
                        row.Cells["colkind2Info"].ForeColor = Color.Red;
                    }
                    else
                    {
                        row.Cells["colkind2Info"].ForeColor = Color.FromArgb(96, 96, 96);
                    }
                }
                else if (kcbKind1.Checked == true)
                {
                    if (dbSabun < 0)
                    {
                        row.Cells["colkind2Info"].ForeColor = Color.Blue;
                    }
                    else
                    {
                        row.Cells["colkind2Info"].ForeColor = Color.FromArgb(96, 96, 96);
                    }
                }
                else
                {
                    if (dbSabun < 0)
                    {
                        row.Cells["colkind2Info"].ForeColor = Color.Green;
                    }
                    else
                    {
                        row.Cells["colkind2Info"].ForeColor = Color.FromArgb(96, 96, 96);
                    }
                }

                row.Height = 30;

                tlvKind2.Rows.Add(row);

                // The first row is selected, and tlvKind2's selection handler stores the index
                // that drawMainList uses.
                if (ii == 0)
                {
                    this.tlvKind2.SelectElement(row);
                }
                ii++;
            }
        }

        /// <summary>
        /// Fills the header labels, the monthly line chart and the transaction grid for the pair of
        /// entries selected in the two lists. It uses the selection indexes to choose a whole-kind,
        /// item or sub-item lookup for each month of the span.
        /// </summary>
        private void drawMainList()
        {
            // Both indexes must be valid for the lists that drawKindList and drawKind2List built
            // last.
            StatsItemly stats = (StatsItemly)MyGlobal.statsItemlyList[m_iKindIndex];
            StatsItemly stats2 = (StatsItemly)m_statsItemlyList[m_iKind2Index];

            string item = "";
            string iitem = "";
            // With the right pane's total selected, the subject is the left selection alone: the
            // whole kind when the left index is 0, otherwise that item.
            if (m_iKind2Index == 0)
            {
                lHeader.Text = string.Format("{0}", stats.name);
                item = stats.getName();
                iitem = "";
                m_isFgkind = true;
                m_iIndex = m_iKindIndex;
            }
            else
            {
                lHeader.Text = string.Format("{0} - {1}", stats.name, stats2.name);
                // With the kind total on the left, the right entries are items, so the right
                // selection becomes the item looked up.
                if (m_iKindIndex == 0)
                {
                    item = stats2.getName();
                    iitem = "";
                    m_isFgkind = true;
                }
                else
                {
                    // With an item on the left, the right entries are its sub-items, so both names
                    // are used and the sub-item lookup is chosen.
                    item = stats.getName();
                    iitem = stats2.getName();
                    m_isFgkind = false;
                }
                m_iIndex = m_iKind2Index;
            }

            // Fresh monthly list for the chart; every month looked up below is appended in date
            // order.
            MyGlobal.statsItemMonthlyList = new ArrayList();

            // The kind letter follows the same button mapping as drawKindList.
            string ikind = "";

            if (kcbKind1.Checked == true)
            {
                ikind = "I";
            }
            else if (kcbKind3.Checked == true)
            {
                ikind = "S";
            }
            else
            {
                ikind = "E";
            }

            // The span and the walk back to its first month repeat drawKind2List's steps, so both
            // panes cover the same months.
            int imonth;
            if (kcsMonth3.Checked == true)
            {
                imonth = 3;
            }
            else if (kcsMonth6.Checked == true)
            {
                imonth = 6;
            }
            else if (kcsMonth12.Checked == true)
            {
                imonth = 12;
            }
            else
            {
                imonth = 1;
            }

            int istatsYear = m_iStatsYear;
            int istatsMonth = m_iStatsMonth;
            for (int i = 0; i < (imonth - 1); i++)
            {
                istatsMonth--;
                if (istatsMonth < 1)
                {
                    istatsMonth = 12;
                    istatsYear--;
                }
            }

            // The flag is raised around the per-month lookups made through MyFunc.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            // Reset before the lookups run; the rows drawn at the end come from whatever this list
            // holds by then.
            MyGlobal.booksSubList = new ArrayList();

            // In one-month mode this holds this month minus last month; otherwise it holds the
            // running sum and then the truncated average.
            double dbAvg = 0;
            double dbAmount1 = 0;
            double dbAmount2 = 0;

            // One-month mode plots two points, last month and the browsed month. It looks up last
            // month with false as the last argument and the browsed month with true.
            if (kcsMonth1.Checked == true)
            {
                lHeaderDesc.Text = string.Format("{0}년 {1}월", m_iStatsYear, m_iStatsMonth);
                // Steps back one month with a carry, e.g. January 2024 becomes December 2023, to
                // reach the comparison month.
                istatsMonth--;
                if (istatsMonth < 1)
                {
                    istatsYear--;
                    istatsMonth = 12;
                }
                m_statsMonthly = new StatsMonthly();
                m_statsMonthly.setYear(istatsYear);
                m_statsMonthly.setMonth(istatsMonth);
                // Whole-kind lookup when m_iIndex is 0, item lookup when it is above 0, and the
                // sub-item lookup when the breakdown is per item.
                if (m_isFgkind == true)
                {
                    if (m_iIndex == 0)
                    {
                        m_statsMonthly.setAmount(MyFunc.getBooksAmount(ikind, istatsYear, istatsMonth, false));
                    }
                    else
                    {
                        m_statsMonthly.setAmount(MyFunc.getBooksItemAmount(ikind, item, istatsYear, istatsMonth, false));
                    }
                }
                else
                {
                    if (m_iIndex == 0)
                    {
                        m_statsMonthly.setAmount(MyFunc.getBooksItemAmount(ikind, item, istatsYear, istatsMonth, false));
                    }
                    else
                    {
                        m_statsMonthly.setAmount(MyFunc.getBooksItemsAmount(ikind, item, iitem, istatsYear, istatsMonth, false));
                    }
                }
                dbAmount1 = m_statsMonthly.amount;
                MyGlobal.statsItemMonthlyList.Add(m_statsMonthly);
                istatsMonth++;
                if (istatsMonth > 12)
                {
                    istatsYear++;
                    istatsMonth = 1;
                }
                // Moves forward again with a carry to the browsed month and repeats the same
                // lookup choice for it.
                m_statsMonthly = new StatsMonthly();
                m_statsMonthly.setYear(istatsYear);
                m_statsMonthly.setMonth(istatsMonth);
                if (m_isFgkind == true)
                {
                    if (m_iIndex == 0)
                    {
                        m_statsMonthly.setAmount(MyFunc.getBooksAmount(ikind, istatsYear, istatsMonth, true));
                    }
                    else
                    {
                        m_statsMonthly.setAmount(MyFunc.getBooksItemAmount(ikind, item, istatsYear, istatsMonth, true));
                    }
                }
                else
                {
                    if (m_iIndex == 0)
                    {
                        m_statsMonthly.setAmount(MyFunc.getBooksItemAmount(ikind, item, istatsYear, istatsMonth, true));
                    }
                    else
                    {
                        m_statsMonthly.setAmount(MyFunc.getBooksItemsAmount(ikind, item, iitem, istatsYear, istatsMonth, true));
                    }
                }
                dbAmount2 = m_statsMonthly.amount;
                MyGlobal.statsItemMonthlyList.Add(m_statsMonthly);
                // Positive means the browsed month is higher, e.g. 340,000 against 300,000 gives
                // an up arrow and 40,000 in the chart title.
                dbAvg = dbAmount2 - dbAmount1;

                // The title shows an up arrow for a rise, a down arrow for a fall and no arrow for
                // no change.
                if (dbAvg > 0)
                {
                    chartMain.Titles["TitleAvg"].Text = string.Format("증감: ↑{0}", MyFunc.formatMoney(dbAvg));
                }
                else if (dbAvg < 0)
                {
                    chartMain.Titles["TitleAvg"].Text = string.Format("증감: ↓{0}", MyFunc.formatMoney(dbAvg));
                }
                else
                {
                    chartMain.Titles["TitleAvg"].Text = string.Format("증감: {0}", MyFunc.formatMoney(dbAvg));
                }
            }
            else
            {
                // Longer spans label the range from the first month to the browsed month and look
                // up each month in turn with true as the last argument.
                lHeaderDesc.Text = string.Format("{0}년 {1}월 ~ {2}년 {3}월", istatsYear, istatsMonth, m_iStatsYear, m_iStatsMonth);
                for (int i = 0; i < imonth; i++)
                {
                    m_statsMonthly = new StatsMonthly();
                    m_statsMonthly.setYear(istatsYear);
                    m_statsMonthly.setMonth(istatsMonth);
                    if (m_isFgkind == true)
                    {
                        if (m_iIndex == 0)
                        {
                            m_statsMonthly.setAmount(MyFunc.getBooksAmount(ikind, istatsYear, istatsMonth, true));
                        }
                        else
                        {
                            m_statsMonthly.setAmount(MyFunc.getBooksItemAmount(ikind, item, istatsYear, istatsMonth, true));
                        }
                    }
                    else
                    {
                        if (m_iIndex == 0)
                        {
                            m_statsMonthly.setAmount(MyFunc.getBooksItemAmount(ikind, item, istatsYear, istatsMonth, true));
                        }
                        else
                        {
                            m_statsMonthly.setAmount(MyFunc.getBooksItemsAmount(ikind, item, iitem, istatsYear, istatsMonth, true));
                        }
                    }

                    dbAvg += m_statsMonthly.amount;
                    MyGlobal.statsItemMonthlyList.Add(m_statsMonthly);
                    istatsMonth++;
                    if (istatsMonth > 12)
                    {
                        istatsMonth = 1;
                        istatsYear++;
                    }
                }
                // The average is truncated toward zero, e.g. 3,100,000 over 6 months shows
                // 516,666.
                dbAvg = Math.Truncate(dbAvg / imonth);

                chartMain.Titles["TitleAvg"].Text = string.Format("평균: {0}", MyFunc.formatMoneyM(dbAvg));
            }

            MyGlobal.isDbUse = false;

            // One chart point per monthly entry, labelled year and month on two lines.
            int j1 = MyGlobal.statsItemMonthlyList.Count;
            double[] yValues = new double[j1];
            string[] xValues = new string[j1];
            for (int k = 0; k < j1; k++)
            {
                StatsMonthly stats2Monthly = (StatsMonthly)MyGlobal.statsItemMonthlyList[k];
                yValues[k] = stats2Monthly.amount;
                xValues[k] = string.Format("{0}년\n{1}월", stats2Monthly.year, stats2Monthly.month);
            }

            chartMain.Series["Default"].Points.DataBindXY(xValues, yValues);



            // Sorted by date, then order number, then id, so the rows come out in a stable order.
            MyGlobal.booksSubList.Sort(new SortBooksList());

            tlvBooks.DataSource = null;
            tlvBooks.Rows.Clear();
            int ii = 0;
            foreach (Books books in MyGlobal.booksSubList)
            {
                string aa;
                string ccc;
                string assets = "";
                // Account text follows the kind: the inbound account for income, the outbound
                // account for expense, and outbound to inbound for savings.
                if (books.getFgkind().Equals("I"))
                {
                    assets = books.getAssetsinname();
                }
                else if (books.getFgkind().Equals("E"))
                {
                    assets = books.getAssetsoutname();
                }
                else if (books.getFgkind().Equals("S"))
                {
                    assets = string.Format("{0}\n→ {1}", books.getAssetsoutname(), books.getAssetsinname());
                }
                else
                {
                    // For other kinds, three named sub-items show the inbound account with an
                    // arrow from the outbound one, and the fourth shows outbound to inbound. Any
                    // other sub-item leaves the cell empty.
                    if (books.getItems().Equals("현금서비스"))
                    {
                        assets = string.Format("{0}\n← {1}", books.getAssetsinname(), books.getAssetsoutname());
                    }
                    else if (books.getItems().Equals("카드대금"))
                    {
                        assets = string.Format("{0}\n← {1}", books.getAssetsinname(), books.getAssetsoutname());
                    }
                    else if (books.getItems().Equals("선결제"))
                    {
                        assets = string.Format("{0}\n← {1}", books.getAssetsinname(), books.getAssetsoutname());
                    }
                    else if (books.getItems().Equals("이체"))
                    {
                        assets = string.Format("{0}\n→ {1}", books.getAssetsoutname(), books.getAssetsinname());
                    }
                }

                string ccc2 = "";
                // Only card books with more than one instalment fill this column, with the count
                // in mode 0 and "ino / installment", e.g. "3 / 12", otherwise.
                if (books.getFgcard().Equals("C") && books.getInstallment() > 1)
                {
                    if (MyGlobal.iInstMode == 0)
                    {
                        ccc2 = string.Format("{0}개월", books.getInstallment());
                    }
                    else
                    {
                        ccc2 = string.Format("{0} / {1}", books.getIno(), books.getInstallment());
                    }

                }
                TreeListRow row = new TreeListRow(this.tlvBooks);
                // A discount shows the gross amount with the discount on a second line, e.g.
                // 50,000 and -5,000; both branches use a 30 pixel row.
                if (books.getAmountdc() > 0)
                {
                    row.Height = 30;
                    ccc = string.Format("{0}\n-{1}", MyFunc.formatMoneyM(books.getAmount()), MyFunc.formatMoneyM(books.getAmountdc()));
                }
                else
                {
                    row.Height = 30;
                    ccc = MyFunc.formatMoneyM(books.getAmount());
                }
                // Cells are added in the same order as the columns declared for tlvBooks. The
                // formatted date goes to the 1 pixel tree column and the raw date to the date
                // column.
                row.Cells.Add(new TreeListCell(MyFunc.formatIlja(books.getIlja()) + ""));
                aa = books.getIlja();
                row.Cells.Add(new TreeListCell(aa));
                // The icon comes from ilCard by the book's icon_id.
                row.Cells.Add(new TreeListCell(books.getNameauto(), ilCard.Images[Convert.ToInt32(books.getIcon_id())]));
                row.Cells.Add(new TreeListCell(ccc));
                // Amount colour follows the kind as in the other grids, with grey for any kind
                // other than I, E and S.
                if (books.getFgkind().Equals("E"))
                {
                    row.Cells["colAmount"].ForeColor = Color.Red;
                }
                else if (books.getFgkind().Equals("S"))
                {
                    row.Cells["colAmount"].ForeColor = Color.Green;
                }
                else
                {
                    if (books.getFgkind().Equals("I"))
                    {
                        row.Cells["colAmount"].ForeColor = Color.Blue;
                    }
                    else
                    {
                        row.Cells["colAmount"].ForeColor = Color.FromArgb(96, 96, 96);
                    }
                }
                row.Cells.Add(new TreeListCell(ccc2));
                row.Cells.Add(new TreeListCell(books.getItem()));
                row.Cells.Add(new TreeListCell(books.getItems()));
                row.Cells.Add(new TreeListCell(assets));
                row.Cells.Add(new TreeListCell(books.getUser2()));
                // The user column is hidden when fewer than two users exist; this check runs on
                // each row.
                if (MyGlobal.user2List.Count < 2)
                {
                    row.Cells["colUser2"].ParentColumn.Visible = false;
                }
                // Line breaks in the memo become spaces, so it fits the single-line cell.
                row.Cells.Add(new TreeListCell(books.getMemo().Replace("\n", " ")));
                row.Cells["colMemo"].ForeColor = Color.FromArgb(128, 128, 128);

                this.tlvBooks.Rows.Add(row);

                // The row for a newly recorded book is selected, and the id is cleared so that
                // only the first draw after it was set selects it.
                if (MyGlobal.new_iBooksId > 0 && books.getUid() == MyGlobal.new_iBooksId)
                {
                    tlvBooks.Rows[ii].IsSelected = true;
                    MyGlobal.new_iBooksId = 0;
                }

                ii++;
            }
        }

        /// <summary>
        /// A new span changes both breakdowns and the chart, so all three panes are rebuilt, in
        /// dependency order.
        /// </summary>
        private void kcsMonth_CheckedButtonChanged(object sender, EventArgs e)
        {
            drawKindList();
            drawKind2List();
            drawMainList();
        }

        /// <summary>
        /// Stores the right index and redraws only the chart and transactions; the two lists stay
        /// as they are.
        /// </summary>
        private void tlvKind2_AfterSelectionChange(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
        {
            m_iKind2Index = e.RelatedElement.SelectionIndex;
            drawMainList();
        }

        /// <summary>
        /// Chart mode shows chartMain and focuses tlvKind2, while list mode shows tlvBooks and
        /// focuses it.
        /// </summary>
        private void kcsMain_CheckedButtonChanged(object sender, EventArgs e)
        {
            if (kcbMain1.Checked == true)
            {
                this.chartMain.Visible = true;
                this.tlvBooks.Visible = false;
                this.tlvKind2.Focus();
            }
            else
            {
                this.chartMain.Visible = false;
                this.tlvBooks.Visible = true;
                this.tlvBooks.Focus();
            }
        }

        /// <summary>
        /// Marks the settlement header button and records the choice in MyGlobal.iSettleHeader;
        /// this view stays in place.
        /// </summary>
        private void kbHeaderSettle_Click(object sender, EventArgs e)
        {
            kbHeaderSettle.Checked = ButtonCheckState.Checked;
            kbHeaderBudget.Checked = ButtonCheckState.Unchecked;

            MyGlobal.iSettleHeader = 0;
        }

        /// <summary>
        /// Marks the budget button, records the choice, and replaces the host's right panel with
        /// the budget view.
        /// </summary>
        private void kbHeaderBudget_Click(object sender, EventArgs e)
		{
            kbHeaderSettle.Checked = ButtonCheckState.Unchecked;
            kbHeaderBudget.Checked = ButtonCheckState.Checked;

            MyGlobal.iSettleHeader = 1;

            BudgetMain f = new BudgetMain();

            // A non-top-level BudgetMain lets its panel be lifted out and placed inside another
            // control.
            f.TopLevel = false;
            MyGlobal.main.panelRight.Controls.Clear();
            // The form's PanelMain control is moved into the host's right panel after that panel
            // is cleared, and the form is kept in MyGlobal.budgetMain.
            var panel = f.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(panel);
            MyGlobal.budgetMain = f;
            // Moves focus to the first tab stop inside the moved panel.
            panel.SelectNextControl(null, true, true, true, false);
        }

        /// <summary>
        /// The previous and next arrows swap to their hover images on hover and back again on
        /// leave.
        /// </summary>
        private void panelPrev_MouseHover(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Instead of calling mainEnterFunc directly, the restore is handed to MyFunc.Delay with
        /// 100 as its first argument.
        /// </summary>
        private void panelMain_Enter(object sender, EventArgs e)
        {
            MyFunc.Delay(100, delegate (object o, EventArgs args)
            {
                mainEnterFunc();
            });
        }

        /// <summary>
        /// The kind, span and mode click handlers store the index that mainEnterFunc later maps
        /// back to a button.
        /// </summary>
        private void kcbKind1_Click(object sender, EventArgs e)
        {
            MyGlobal.iSettleTab = 0;
        }

        private void kcbKind2_Click(object sender, EventArgs e)
        {
            MyGlobal.iSettleTab = 1;
        }

        private void kcbKind3_Click(object sender, EventArgs e)
        {
            MyGlobal.iSettleTab = 2;
        }

        /// <summary>
        /// Span indexes 0 to 3 stand for 1, 3, 6 and 12 months in mainEnterFunc.
        /// </summary>
        private void kcsMonth1_Click(object sender, EventArgs e)
        {
            MyGlobal.iSettleMonth = 0;
        }

        private void kcsMonth3_Click(object sender, EventArgs e)
        {
            MyGlobal.iSettleMonth = 1;
        }

        private void kcsMonth6_Click(object sender, EventArgs e)
        {
            MyGlobal.iSettleMonth = 2;
        }

        private void kcsMonth12_Click(object sender, EventArgs e)
        {
            MyGlobal.iSettleMonth = 3;
        }

        /// <summary>
        /// Mode 0 is chart view and 1 is list view, as read back by mainEnterFunc.
        /// </summary>
        private void kcbMain1_Click(object sender, EventArgs e)
        {
            MyGlobal.iSettleMode = 0;
        }

        private void kcbMain2_Click(object sender, EventArgs e)
        {
            MyGlobal.iSettleMode = 1;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only for an explicit dispose; the base class then
            // disposes the controls.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettleMain));
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer1 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer2 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            CG.Controls.Grid.Render.MetroTreeListRenderer metroTreeListRenderer1 = new CG.Controls.Grid.Render.MetroTreeListRenderer();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.tlvKind2 = new CG.Controls.Grid.TreeListView();
            this.colkind2Group = new CG.Controls.Grid.Data.TreeListColumn();
            this.colkind2Name = new CG.Controls.Grid.Data.TreeListColumn();
            this.colkind2Amount = new CG.Controls.Grid.Data.TreeListColumn();
            this.colkind2Amount2 = new CG.Controls.Grid.Data.TreeListColumn();
            this.colkind2Info = new CG.Controls.Grid.Data.TreeListColumn();
            this.tlvBooks = new CG.Controls.Grid.TreeListView();
            this.colGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colIlja = new CG.Controls.Grid.Data.TreeListColumn();
            this.colName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.colInstallment = new CG.Controls.Grid.Data.TreeListColumn();
            this.colItem = new CG.Controls.Grid.Data.TreeListColumn();
            this.colItems = new CG.Controls.Grid.Data.TreeListColumn();
            this.colAssets = new CG.Controls.Grid.Data.TreeListColumn();
            this.colUser2 = new CG.Controls.Grid.Data.TreeListColumn();
            this.colMemo = new CG.Controls.Grid.Data.TreeListColumn();
            this.chartMain = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelBottomRight = new System.Windows.Forms.Panel();
            this.kcbMain2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kpButton = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kcbMain1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.panelBottomLeft = new System.Windows.Forms.Panel();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.panelHeaderRight = new System.Windows.Forms.Panel();
            this.kcsMonth12 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcsMonth6 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcsMonth3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcsMonth1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.panelHeaderLeft = new System.Windows.Forms.Panel();
            this.lHeaderDesc = new System.Windows.Forms.Label();
            this.lHeader = new System.Windows.Forms.Label();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.tlvKind = new CG.Controls.Grid.TreeListView();
            this.colkindGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colkindName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colkindAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.chartKind = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panelLeftHeader = new System.Windows.Forms.Panel();
            this.panelYM = new System.Windows.Forms.Panel();
            this.lMonth = new System.Windows.Forms.Label();
            this.panelNext = new System.Windows.Forms.Panel();
            this.panelPrev = new System.Windows.Forms.Panel();
            this.panelLeftBottom = new System.Windows.Forms.Panel();
            this.ktbDiffSum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ktbSavingSum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ktbExpenseSum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.klKindSum2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ktbIncomeSum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.klKindSum = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelLeftTop = new System.Windows.Forms.Panel();
            this.kcbKind3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcbKind2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcbKind1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kbHeaderBudget = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kbHeaderSettle = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kpHeader = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kcsKind = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.kcsMonth = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.treeListColumn1 = new CG.Controls.Grid.Data.TreeListColumn();
            this.treeListColumn2 = new CG.Controls.Grid.Data.TreeListColumn();
            this.treeListColumn3 = new CG.Controls.Grid.Data.TreeListColumn();
            this.ilCard = new System.Windows.Forms.ImageList(this.components);
            this.kcsMain = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.panelMain.SuspendLayout();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartMain)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.panelHeaderRight.SuspendLayout();
            this.panelHeaderLeft.SuspendLayout();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartKind)).BeginInit();
            this.panelLeftHeader.SuspendLayout();
            this.panelYM.SuspendLayout();
            this.panelLeftBottom.SuspendLayout();
            this.panelLeftTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcsKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcsMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcsMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelRight);
            this.panelMain.Controls.Add(this.panelCenter);
            this.panelMain.Controls.Add(this.panelLeft);
            this.panelMain.Controls.Add(this.kHeader);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1000, 912);
            this.panelMain.TabIndex = 1;
            this.panelMain.Enter += new System.EventHandler(this.panelMain_Enter);
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.tlvKind2);
            this.panelRight.Controls.Add(this.tlvBooks);
            this.panelRight.Controls.Add(this.chartMain);
            this.panelRight.Controls.Add(this.panelBottom);
            this.panelRight.Controls.Add(this.panelHeader);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(347, 40);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(653, 872);
            this.panelRight.TabIndex = 16;
            // 
            // tlvKind2
            // 
            this.tlvKind2.AllowDrag = false;
            this.tlvKind2.AllowReorderColumns = true;
            this.tlvKind2.AllowResizeColumns = true;
            this.tlvKind2.AllowResizeRows = false;
            this.tlvKind2.AllowSort = false;
            this.tlvKind2.AlphaBackColor = 255;
            this.tlvKind2.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvKind2.BackColorContent = System.Drawing.Color.White;
            this.tlvKind2.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvKind2.BusyWaitImage")));
            this.tlvKind2.BusyWaitText = "Loading data...";
            this.tlvKind2.ChildRowIndent = 18;
            this.tlvKind2.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.Default;
            this.tlvKind2.ColumnHeadersHeight = 23;
            this.tlvKind2.Columns.Add(this.colkind2Group);
            this.tlvKind2.Columns.Add(this.colkind2Name);
            this.tlvKind2.Columns.Add(this.colkind2Amount);
            this.tlvKind2.Columns.Add(this.colkind2Amount2);
            this.tlvKind2.Columns.Add(this.colkind2Info);
            this.tlvKind2.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvKind2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlvKind2.FixedColumnCount = 0;
            this.tlvKind2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlvKind2.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvKind2.ForeColor = System.Drawing.Color.Black;
            this.tlvKind2.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvKind2.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvKind2.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvKind2.GroupBoxHeight = 35;
            this.tlvKind2.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvKind2.GroupHeight = 48;
            this.tlvKind2.HotTracking = true;
            this.tlvKind2.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvKind2.Location = new System.Drawing.Point(0, 626);
            this.tlvKind2.MultiSelect = false;
            this.tlvKind2.Name = "tlvKind2";
            this.tlvKind2.RangeSelect = true;
            office2010TreeListRenderer1.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer1.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer1.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer1.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer1.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer1.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageDown")));
            office2010TreeListRenderer1.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageUp")));
            office2010TreeListRenderer1.UseSelectionBackColor = false;
            this.tlvKind2.Renderer = office2010TreeListRenderer1;
            this.tlvKind2.RenderType = CG.Controls.Common.EnRenderType.Office;
            this.tlvKind2.RowHeadersWidth = 22;
            this.tlvKind2.RowHeight = 22;
            this.tlvKind2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvKind2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvKind2.SelectionType = CG.Controls.Grid.Data.SelectionType.Row;
            this.tlvKind2.ShowBorder = false;
            this.tlvKind2.ShowColumnHeaders = true;
            this.tlvKind2.ShowFilterRow = false;
            this.tlvKind2.ShowFocusRectangle = false;
            this.tlvKind2.ShowGroupBox = false;
            this.tlvKind2.ShowHeaderSelection = true;
            this.tlvKind2.ShowRowHeaders = false;
            this.tlvKind2.ShowSelection = true;
            this.tlvKind2.ShowSelectionBorder = false;
            this.tlvKind2.ShowSummaryRow = false;
            this.tlvKind2.Size = new System.Drawing.Size(653, 200);
            this.tlvKind2.SummaryRowHeight = 45;
            this.tlvKind2.TabIndex = 17;
            this.tlvKind2.TreeColumn = this.colkind2Group;
            this.tlvKind2.TreeMode = false;
            this.tlvKind2.WheelDelta = 120;
            this.tlvKind2.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvKind2_AfterSelectionChange);
            // 
            // colkind2Group
            // 
            this.colkind2Group.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colkind2Group.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colkind2Group.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colkind2Group.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colkind2Group.AllowEdit = false;
            this.colkind2Group.AllowResize = true;
            this.colkind2Group.ColumnImage = null;
            this.colkind2Group.DataPropertyName = null;
            this.colkind2Group.Filter = null;
            this.colkind2Group.FormatString = "";
            this.colkind2Group.Grouped = true;
            this.colkind2Group.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colkind2Group.MinWidth = 0;
            this.colkind2Group.Name = "colkind2Group";
            this.colkind2Group.ShowCellSelection = true;
            this.colkind2Group.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colkind2Group.Text = "그룹";
            this.colkind2Group.TextNonDisplay = null;
            this.colkind2Group.Visible = true;
            this.colkind2Group.Width = 1;
            this.colkind2Group.WordWrap = false;
            // 
            // colkind2Name
            // 
            this.colkind2Name.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colkind2Name.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colkind2Name.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colkind2Name.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colkind2Name.AllowEdit = false;
            this.colkind2Name.AllowResize = true;
            this.colkind2Name.ColumnImage = null;
            this.colkind2Name.DataPropertyName = null;
            this.colkind2Name.Filter = null;
            this.colkind2Name.FormatString = "";
            this.colkind2Name.Grouped = false;
            this.colkind2Name.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colkind2Name.MinWidth = 0;
            this.colkind2Name.Name = "colkind2Name";
            this.colkind2Name.ShowCellSelection = true;
            this.colkind2Name.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colkind2Name.Text = "분류";
            this.colkind2Name.TextNonDisplay = null;
            this.colkind2Name.Visible = true;
            this.colkind2Name.Width = 180;
            this.colkind2Name.WordWrap = false;
            // 
            // colkind2Amount
            // 
            this.colkind2Amount.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.colkind2Amount.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colkind2Amount.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.colkind2Amount.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colkind2Amount.AllowEdit = false;
            this.colkind2Amount.AllowResize = true;
            this.colkind2Amount.ColumnImage = null;
            this.colkind2Amount.DataPropertyName = null;
            this.colkind2Amount.Filter = null;
            this.colkind2Amount.FormatString = "";
            this.colkind2Amount.Grouped = false;
            this.colkind2Amount.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colkind2Amount.MinWidth = 0;
            this.colkind2Amount.Name = "colkind2Amount";
            this.colkind2Amount.ShowCellSelection = true;
            this.colkind2Amount.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colkind2Amount.Text = "금액";
            this.colkind2Amount.TextNonDisplay = null;
            this.colkind2Amount.Visible = true;
            this.colkind2Amount.Width = 100;
            this.colkind2Amount.WordWrap = false;
            // 
            // colkind2Amount2
            // 
            this.colkind2Amount2.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.colkind2Amount2.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colkind2Amount2.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.colkind2Amount2.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colkind2Amount2.AllowEdit = false;
            this.colkind2Amount2.AllowResize = true;
            this.colkind2Amount2.ColumnImage = null;
            this.colkind2Amount2.DataPropertyName = null;
            this.colkind2Amount2.Filter = null;
            this.colkind2Amount2.FormatString = "";
            this.colkind2Amount2.Grouped = false;
            this.colkind2Amount2.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colkind2Amount2.MinWidth = 0;
            this.colkind2Amount2.Name = "colkind2Amount2";
            this.colkind2Amount2.ShowCellSelection = true;
            this.colkind2Amount2.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colkind2Amount2.Text = "전월";
            this.colkind2Amount2.TextNonDisplay = null;
            this.colkind2Amount2.Visible = true;
            this.colkind2Amount2.Width = 100;
            this.colkind2Amount2.WordWrap = false;
            // 
            // colkind2Info
            // 
            this.colkind2Info.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colkind2Info.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colkind2Info.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colkind2Info.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colkind2Info.AllowEdit = false;
            this.colkind2Info.AllowResize = true;
            this.colkind2Info.ColumnImage = null;
            this.colkind2Info.DataPropertyName = null;
            this.colkind2Info.Filter = null;
            this.colkind2Info.FormatString = "";
            this.colkind2Info.Grouped = false;
            this.colkind2Info.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colkind2Info.MinWidth = 0;
            this.colkind2Info.Name = "colkind2Info";
            this.colkind2Info.ShowCellSelection = true;
            this.colkind2Info.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colkind2Info.Text = "비고";
            this.colkind2Info.TextNonDisplay = null;
            this.colkind2Info.Visible = true;
            this.colkind2Info.Width = 160;
            this.colkind2Info.WordWrap = false;
            // 
            // tlvBooks
            // 
            this.tlvBooks.AllowDrag = false;
            this.tlvBooks.AllowReorderColumns = true;
            this.tlvBooks.AllowResizeColumns = true;
            this.tlvBooks.AllowResizeRows = false;
            this.tlvBooks.AllowSort = false;
            this.tlvBooks.AlphaBackColor = 255;
            this.tlvBooks.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvBooks.BackColorContent = System.Drawing.Color.White;
            this.tlvBooks.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvBooks.BusyWaitImage")));
            this.tlvBooks.BusyWaitText = "Loading data...";
            this.tlvBooks.ChildRowIndent = 18;
            this.tlvBooks.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.Default;
            this.tlvBooks.ColumnHeadersHeight = 23;
            this.tlvBooks.Columns.Add(this.colGroup);
            this.tlvBooks.Columns.Add(this.colIlja);
            this.tlvBooks.Columns.Add(this.colName);
            this.tlvBooks.Columns.Add(this.colAmount);
            this.tlvBooks.Columns.Add(this.colInstallment);
            this.tlvBooks.Columns.Add(this.colItem);
            this.tlvBooks.Columns.Add(this.colItems);
            this.tlvBooks.Columns.Add(this.colAssets);
            this.tlvBooks.Columns.Add(this.colUser2);
            this.tlvBooks.Columns.Add(this.colMemo);
            this.tlvBooks.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvBooks.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlvBooks.FixedColumnCount = 0;
            this.tlvBooks.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvBooks.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvBooks.ForeColor = System.Drawing.Color.Black;
            this.tlvBooks.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvBooks.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvBooks.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvBooks.GroupBoxHeight = 35;
            this.tlvBooks.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvBooks.GroupHeight = 48;
            this.tlvBooks.HotTracking = true;
            this.tlvBooks.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvBooks.Location = new System.Drawing.Point(0, 323);
            this.tlvBooks.MultiSelect = false;
            this.tlvBooks.Name = "tlvBooks";
            this.tlvBooks.RangeSelect = true;
            office2010TreeListRenderer2.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer2.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer2.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer2.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer2.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer2.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer2.SortImageDown")));
            office2010TreeListRenderer2.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer2.SortImageUp")));
            office2010TreeListRenderer2.UseSelectionBackColor = false;
            this.tlvBooks.Renderer = office2010TreeListRenderer2;
            this.tlvBooks.RenderType = CG.Controls.Common.EnRenderType.Office;
            this.tlvBooks.RowHeadersWidth = 22;
            this.tlvBooks.RowHeight = 22;
            this.tlvBooks.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvBooks.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvBooks.SelectionType = CG.Controls.Grid.Data.SelectionType.Row;
            this.tlvBooks.ShowBorder = false;
            this.tlvBooks.ShowColumnHeaders = true;
            this.tlvBooks.ShowFilterRow = false;
            this.tlvBooks.ShowFocusRectangle = false;
            this.tlvBooks.ShowGroupBox = false;
            this.tlvBooks.ShowHeaderSelection = true;
            this.tlvBooks.ShowRowHeaders = false;
            this.tlvBooks.ShowSelection = true;
            this.tlvBooks.ShowSelectionBorder = false;
            this.tlvBooks.ShowSummaryRow = false;
            this.tlvBooks.Size = new System.Drawing.Size(653, 303);
            this.tlvBooks.SummaryRowHeight = 45;
            this.tlvBooks.TabIndex = 13;
            this.tlvBooks.TreeColumn = this.colGroup;
            this.tlvBooks.TreeMode = false;
            this.tlvBooks.Visible = false;
            this.tlvBooks.WheelDelta = 120;
            // 
            // colGroup
            // 
            this.colGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colGroup.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colGroup.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colGroup.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colGroup.AllowEdit = false;
            this.colGroup.AllowResize = true;
            this.colGroup.ColumnImage = null;
            this.colGroup.DataPropertyName = null;
            this.colGroup.Filter = null;
            this.colGroup.FormatString = "";
            this.colGroup.Grouped = true;
            this.colGroup.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colGroup.MinWidth = 0;
            this.colGroup.Name = "colGroup";
            this.colGroup.ShowCellSelection = true;
            this.colGroup.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colGroup.Text = "그룹";
            this.colGroup.TextNonDisplay = null;
            this.colGroup.Visible = true;
            this.colGroup.Width = 1;
            this.colGroup.WordWrap = false;
            // 
            // colIlja
            // 
            this.colIlja.AlignCellHorizontal = System.Drawing.StringAlignment.Center;
            this.colIlja.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colIlja.AlignHeaderHorizontal = System.Drawing.StringAlignment.Center;
            this.colIlja.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colIlja.AllowEdit = false;
            this.colIlja.AllowResize = true;
            this.colIlja.ColumnImage = null;
            this.colIlja.DataPropertyName = null;
            this.colIlja.Filter = null;
            this.colIlja.FormatString = "";
            this.colIlja.Grouped = false;
            this.colIlja.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colIlja.MinWidth = 0;
            this.colIlja.Name = "colIlja";
            this.colIlja.ShowCellSelection = true;
            this.colIlja.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colIlja.Text = "일자";
            this.colIlja.TextNonDisplay = null;
            this.colIlja.Visible = true;
            this.colIlja.Width = 100;
            this.colIlja.WordWrap = false;
            // 
            // colName
            // 
            this.colName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colName.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colName.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colName.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colName.AllowEdit = false;
            this.colName.AllowResize = true;
            this.colName.ColumnImage = null;
            this.colName.DataPropertyName = null;
            this.colName.Filter = null;
            this.colName.FormatString = "";
            this.colName.Grouped = false;
            this.colName.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colName.MinWidth = 0;
            this.colName.Name = "colName";
            this.colName.ShowCellSelection = true;
            this.colName.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colName.Text = "내역";
            this.colName.TextNonDisplay = null;
            this.colName.Visible = true;
            this.colName.Width = 150;
            this.colName.WordWrap = false;
            // 
            // colAmount
            // 
            this.colAmount.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.colAmount.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colAmount.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.colAmount.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colAmount.AllowEdit = false;
            this.colAmount.AllowResize = true;
            this.colAmount.ColumnImage = null;
            this.colAmount.DataPropertyName = null;
            this.colAmount.Filter = null;
            this.colAmount.FormatString = "";
            this.colAmount.Grouped = false;
            this.colAmount.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colAmount.MinWidth = 0;
            this.colAmount.Name = "colAmount";
            this.colAmount.ShowCellSelection = true;
            this.colAmount.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colAmount.Text = "금액";
            this.colAmount.TextNonDisplay = null;
            this.colAmount.Visible = true;
            this.colAmount.Width = 100;
            this.colAmount.WordWrap = false;
            // 
            // colInstallment
            // 
            this.colInstallment.AlignCellHorizontal = System.Drawing.StringAlignment.Center;
            this.colInstallment.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colInstallment.AlignHeaderHorizontal = System.Drawing.StringAlignment.Center;
            this.colInstallment.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colInstallment.AllowEdit = false;
            this.colInstallment.AllowResize = true;
            this.colInstallment.ColumnImage = null;
            this.colInstallment.DataPropertyName = null;
            this.colInstallment.Filter = null;
            this.colInstallment.FormatString = "";
            this.colInstallment.Grouped = false;
            this.colInstallment.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colInstallment.MinWidth = 0;
            this.colInstallment.Name = "colInstallment";
            this.colInstallment.ShowCellSelection = true;
            this.colInstallment.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colInstallment.Text = "할부";
            this.colInstallment.TextNonDisplay = null;
            this.colInstallment.Visible = true;
            this.colInstallment.Width = 60;
            this.colInstallment.WordWrap = false;
            // 
            // colItem
            // 
            this.colItem.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colItem.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colItem.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colItem.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colItem.AllowEdit = false;
            this.colItem.AllowResize = true;
            this.colItem.ColumnImage = null;
            this.colItem.DataPropertyName = null;
            this.colItem.Filter = null;
            this.colItem.FormatString = "";
            this.colItem.Grouped = false;
            this.colItem.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colItem.MinWidth = 0;
            this.colItem.Name = "colItem";
            this.colItem.ShowCellSelection = true;
            this.colItem.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colItem.Text = "대분류";
            this.colItem.TextNonDisplay = null;
            this.colItem.Visible = true;
            this.colItem.Width = 80;
            this.colItem.WordWrap = false;
            // 
            // colItems
            // 
            this.colItems.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colItems.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colItems.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colItems.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colItems.AllowEdit = false;
            this.colItems.AllowResize = true;
            this.colItems.ColumnImage = null;
            this.colItems.DataPropertyName = null;
            this.colItems.Filter = null;
            this.colItems.FormatString = "";
            this.colItems.Grouped = false;
            this.colItems.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colItems.MinWidth = 0;
            this.colItems.Name = "colItems";
            this.colItems.ShowCellSelection = true;
            this.colItems.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colItems.Text = "소분류";
            this.colItems.TextNonDisplay = null;
            this.colItems.Visible = true;
            this.colItems.Width = 80;
            this.colItems.WordWrap = false;
            // 
            // colAssets
            // 
            this.colAssets.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colAssets.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colAssets.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colAssets.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colAssets.AllowEdit = false;
            this.colAssets.AllowResize = true;
            this.colAssets.ColumnImage = null;
            this.colAssets.DataPropertyName = null;
            this.colAssets.Filter = null;
            this.colAssets.FormatString = "";
            this.colAssets.Grouped = false;
            this.colAssets.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colAssets.MinWidth = 0;
            this.colAssets.Name = "colAssets";
            this.colAssets.ShowCellSelection = true;
            this.colAssets.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colAssets.Text = "계좌";
            this.colAssets.TextNonDisplay = null;
            this.colAssets.Visible = true;
            this.colAssets.Width = 120;
            this.colAssets.WordWrap = false;
            // 
            // colUser2
            // 
            this.colUser2.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colUser2.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colUser2.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colUser2.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colUser2.AllowEdit = false;
            this.colUser2.AllowResize = true;
            this.colUser2.ColumnImage = null;
            this.colUser2.DataPropertyName = null;
            this.colUser2.Filter = null;
            this.colUser2.FormatString = "";
            this.colUser2.Grouped = false;
            this.colUser2.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colUser2.MinWidth = 0;
            this.colUser2.Name = "colUser2";
            this.colUser2.ShowCellSelection = true;
            this.colUser2.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colUser2.Text = "사용자";
            this.colUser2.TextNonDisplay = null;
            this.colUser2.Visible = true;
            this.colUser2.Width = 70;
            this.colUser2.WordWrap = false;
            // 
            // colMemo
            // 
            this.colMemo.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colMemo.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colMemo.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colMemo.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colMemo.AllowEdit = false;
            this.colMemo.AllowResize = true;
            this.colMemo.ColumnImage = null;
            this.colMemo.DataPropertyName = null;
            this.colMemo.Filter = null;
            this.colMemo.FormatString = "";
            this.colMemo.Grouped = false;
            this.colMemo.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colMemo.MinWidth = 0;
            this.colMemo.Name = "colMemo";
            this.colMemo.ShowCellSelection = true;
            this.colMemo.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colMemo.Text = "메모";
            this.colMemo.TextNonDisplay = null;
            this.colMemo.Visible = true;
            this.colMemo.Width = 210;
            this.colMemo.WordWrap = false;
            // 
            // chartMain
            // 
            this.chartMain.BorderlineColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea1.AxisY.LabelStyle.Format = "#,###,###,##0";
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.Name = "ChartArea1";
            this.chartMain.ChartAreas.Add(chartArea1);
            this.chartMain.Dock = System.Windows.Forms.DockStyle.Top;
            legend1.Name = "Legend1";
            this.chartMain.Legends.Add(legend1);
            this.chartMain.Location = new System.Drawing.Point(0, 46);
            this.chartMain.Name = "chartMain";
            this.chartMain.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.EarthTones;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.IsValueShownAsLabel = true;
            series1.IsVisibleInLegend = false;
            series1.IsXValueIndexed = true;
            series1.LabelForeColor = System.Drawing.Color.Red;
            series1.LabelFormat = "#,###,###,##0";
            series1.Legend = "Legend1";
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
            series1.Name = "Default";
            this.chartMain.Series.Add(series1);
            this.chartMain.Size = new System.Drawing.Size(653, 277);
            this.chartMain.TabIndex = 12;
            this.chartMain.Text = "chart1";
            title1.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            title1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            title1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            title1.Name = "TitleAvg";
            title1.Text = "평균";
            this.chartMain.Titles.Add(title1);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelBottom.Controls.Add(this.panelBottomRight);
            this.panelBottom.Controls.Add(this.panelBottomLeft);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 826);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(653, 46);
            this.panelBottom.TabIndex = 10;
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Controls.Add(this.kcbMain2);
            this.panelBottomRight.Controls.Add(this.kcbMain1);
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight.Location = new System.Drawing.Point(431, 0);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(222, 46);
            this.panelBottomRight.TabIndex = 1;
            // 
            // kcbMain2
            // 
            this.kcbMain2.Location = new System.Drawing.Point(119, 9);
            this.kcbMain2.Name = "kcbMain2";
            this.kcbMain2.Palette = this.kpButton;
            this.kcbMain2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbMain2.Size = new System.Drawing.Size(75, 29);
            this.kcbMain2.TabIndex = 8;
            this.kcbMain2.Values.Text = "내역보기";
            this.kcbMain2.Click += new System.EventHandler(this.kcbMain2_Click);
            // 
            // kpButton
            // 
            this.kpButton.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // kcbMain1
            // 
            this.kcbMain1.Location = new System.Drawing.Point(45, 9);
            this.kcbMain1.Name = "kcbMain1";
            this.kcbMain1.Palette = this.kpButton;
            this.kcbMain1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbMain1.Size = new System.Drawing.Size(75, 29);
            this.kcbMain1.TabIndex = 7;
            this.kcbMain1.Values.Text = "차트보기";
            this.kcbMain1.Click += new System.EventHandler(this.kcbMain1_Click);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(315, 46);
            this.panelBottomLeft.TabIndex = 0;
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelHeader.Controls.Add(this.panelHeaderRight);
            this.panelHeader.Controls.Add(this.panelHeaderLeft);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(653, 46);
            this.panelHeader.TabIndex = 7;
            // 
            // panelHeaderRight
            // 
            this.panelHeaderRight.Controls.Add(this.kcsMonth12);
            this.panelHeaderRight.Controls.Add(this.kcsMonth6);
            this.panelHeaderRight.Controls.Add(this.kcsMonth3);
            this.panelHeaderRight.Controls.Add(this.kcsMonth1);
            this.panelHeaderRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelHeaderRight.Location = new System.Drawing.Point(420, 0);
            this.panelHeaderRight.Name = "panelHeaderRight";
            this.panelHeaderRight.Size = new System.Drawing.Size(233, 46);
            this.panelHeaderRight.TabIndex = 3;
            // 
            // kcsMonth12
            // 
            this.kcsMonth12.Location = new System.Drawing.Point(150, 9);
            this.kcsMonth12.Name = "kcsMonth12";
            this.kcsMonth12.Palette = this.kpButton;
            this.kcsMonth12.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcsMonth12.Size = new System.Drawing.Size(56, 29);
            this.kcsMonth12.TabIndex = 9;
            this.kcsMonth12.Values.Text = "12개월";
            this.kcsMonth12.Click += new System.EventHandler(this.kcsMonth12_Click);
            // 
            // kcsMonth6
            // 
            this.kcsMonth6.Location = new System.Drawing.Point(101, 9);
            this.kcsMonth6.Name = "kcsMonth6";
            this.kcsMonth6.Palette = this.kpButton;
            this.kcsMonth6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcsMonth6.Size = new System.Drawing.Size(51, 29);
            this.kcsMonth6.TabIndex = 8;
            this.kcsMonth6.Values.Text = "6개월";
            this.kcsMonth6.Click += new System.EventHandler(this.kcsMonth6_Click);
            // 
            // kcsMonth3
            // 
            this.kcsMonth3.Location = new System.Drawing.Point(51, 9);
            this.kcsMonth3.Name = "kcsMonth3";
            this.kcsMonth3.Palette = this.kpButton;
            this.kcsMonth3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcsMonth3.Size = new System.Drawing.Size(51, 29);
            this.kcsMonth3.TabIndex = 7;
            this.kcsMonth3.Values.Text = "3개월";
            this.kcsMonth3.Click += new System.EventHandler(this.kcsMonth3_Click);
            // 
            // kcsMonth1
            // 
            this.kcsMonth1.Location = new System.Drawing.Point(1, 9);
            this.kcsMonth1.Name = "kcsMonth1";
            this.kcsMonth1.Palette = this.kpButton;
            this.kcsMonth1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcsMonth1.Size = new System.Drawing.Size(51, 29);
            this.kcsMonth1.TabIndex = 6;
            this.kcsMonth1.Values.Text = "1개월";
            this.kcsMonth1.Click += new System.EventHandler(this.kcsMonth1_Click);
            // 
            // panelHeaderLeft
            // 
            this.panelHeaderLeft.Controls.Add(this.lHeaderDesc);
            this.panelHeaderLeft.Controls.Add(this.lHeader);
            this.panelHeaderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelHeaderLeft.Location = new System.Drawing.Point(0, 0);
            this.panelHeaderLeft.Name = "panelHeaderLeft";
            this.panelHeaderLeft.Size = new System.Drawing.Size(355, 46);
            this.panelHeaderLeft.TabIndex = 5;
            // 
            // lHeaderDesc
            // 
            this.lHeaderDesc.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lHeaderDesc.ForeColor = System.Drawing.Color.Gray;
            this.lHeaderDesc.Location = new System.Drawing.Point(20, 27);
            this.lHeaderDesc.Name = "lHeaderDesc";
            this.lHeaderDesc.Size = new System.Drawing.Size(312, 15);
            this.lHeaderDesc.TabIndex = 1;
            this.lHeaderDesc.Text = "2012년 6월";
            // 
            // lHeader
            // 
            this.lHeader.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lHeader.Location = new System.Drawing.Point(20, 6);
            this.lHeader.Name = "lHeader";
            this.lHeader.Size = new System.Drawing.Size(314, 20);
            this.lHeader.TabIndex = 0;
            this.lHeader.Text = "지출합계";
            // 
            // panelCenter
            // 
            this.panelCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(182)))), ((int)(((byte)(171)))));
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCenter.Location = new System.Drawing.Point(345, 40);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(2, 872);
            this.panelCenter.TabIndex = 13;
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.SystemColors.Control;
            this.panelLeft.Controls.Add(this.tlvKind);
            this.panelLeft.Controls.Add(this.chartKind);
            this.panelLeft.Controls.Add(this.panelLeftHeader);
            this.panelLeft.Controls.Add(this.panelLeftBottom);
            this.panelLeft.Controls.Add(this.panelLeftTop);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 40);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(345, 872);
            this.panelLeft.TabIndex = 11;
            // 
            // tlvKind
            // 
            this.tlvKind.AllowDrag = false;
            this.tlvKind.AllowReorderColumns = true;
            this.tlvKind.AllowResizeColumns = true;
            this.tlvKind.AllowResizeRows = false;
            this.tlvKind.AllowSort = false;
            this.tlvKind.AlphaBackColor = 255;
            this.tlvKind.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvKind.BackColorContent = System.Drawing.Color.White;
            this.tlvKind.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvKind.BusyWaitImage")));
            this.tlvKind.BusyWaitText = "Loading data...";
            this.tlvKind.ChildRowIndent = 18;
            this.tlvKind.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.Default;
            this.tlvKind.ColumnHeadersHeight = 23;
            this.tlvKind.Columns.Add(this.colkindGroup);
            this.tlvKind.Columns.Add(this.colkindName);
            this.tlvKind.Columns.Add(this.colkindAmount);
            this.tlvKind.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlvKind.FixedColumnCount = 0;
            this.tlvKind.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlvKind.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvKind.ForeColor = System.Drawing.Color.Black;
            this.tlvKind.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvKind.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvKind.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvKind.GroupBoxHeight = 35;
            this.tlvKind.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvKind.GroupHeight = 48;
            this.tlvKind.HotTracking = true;
            this.tlvKind.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvKind.Location = new System.Drawing.Point(0, 322);
            this.tlvKind.MultiSelect = false;
            this.tlvKind.Name = "tlvKind";
            this.tlvKind.RangeSelect = true;
            metroTreeListRenderer1.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            metroTreeListRenderer1.BackColorColumnHeaderTo = System.Drawing.Color.Empty;
            metroTreeListRenderer1.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            metroTreeListRenderer1.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(172)))), ((int)(((byte)(176)))));
            metroTreeListRenderer1.ColorResizeIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            metroTreeListRenderer1.ForeColorColumn = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            metroTreeListRenderer1.ScrollBarGapColor = System.Drawing.Color.WhiteSmoke;
            metroTreeListRenderer1.SortImageDown = ((System.Drawing.Image)(resources.GetObject("metroTreeListRenderer1.SortImageDown")));
            metroTreeListRenderer1.SortImageUp = ((System.Drawing.Image)(resources.GetObject("metroTreeListRenderer1.SortImageUp")));
            metroTreeListRenderer1.UseSelectionBackColor = true;
            this.tlvKind.Renderer = metroTreeListRenderer1;
            this.tlvKind.RenderType = CG.Controls.Common.EnRenderType.Metro;
            this.tlvKind.RowHeadersWidth = 22;
            this.tlvKind.RowHeight = 22;
            this.tlvKind.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvKind.SelectionForeColor = System.Drawing.Color.Black;
            this.tlvKind.SelectionType = CG.Controls.Grid.Data.SelectionType.Row;
            this.tlvKind.ShowBorder = false;
            this.tlvKind.ShowColumnHeaders = false;
            this.tlvKind.ShowFilterRow = false;
            this.tlvKind.ShowFocusRectangle = false;
            this.tlvKind.ShowGroupBox = false;
            this.tlvKind.ShowHeaderSelection = true;
            this.tlvKind.ShowRowHeaders = false;
            this.tlvKind.ShowSelection = true;
            this.tlvKind.ShowSelectionBorder = false;
            this.tlvKind.ShowSummaryRow = false;
            this.tlvKind.Size = new System.Drawing.Size(345, 504);
            this.tlvKind.SummaryRowHeight = 45;
            this.tlvKind.TabIndex = 14;
            this.tlvKind.TreeColumn = this.colkindGroup;
            this.tlvKind.TreeMode = false;
            this.tlvKind.WheelDelta = 120;
            this.tlvKind.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvKind_AfterSelectionChange);
            // 
            // colkindGroup
            // 
            this.colkindGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colkindGroup.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colkindGroup.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colkindGroup.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colkindGroup.AllowEdit = false;
            this.colkindGroup.AllowResize = true;
            this.colkindGroup.ColumnImage = null;
            this.colkindGroup.DataPropertyName = null;
            this.colkindGroup.Filter = null;
            this.colkindGroup.FormatString = "";
            this.colkindGroup.Grouped = true;
            this.colkindGroup.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colkindGroup.MinWidth = 0;
            this.colkindGroup.Name = "colkindGroup";
            this.colkindGroup.ShowCellSelection = true;
            this.colkindGroup.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colkindGroup.Text = "그룹";
            this.colkindGroup.TextNonDisplay = null;
            this.colkindGroup.Visible = true;
            this.colkindGroup.Width = 1;
            this.colkindGroup.WordWrap = false;
            // 
            // colkindName
            // 
            this.colkindName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colkindName.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colkindName.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colkindName.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colkindName.AllowEdit = false;
            this.colkindName.AllowResize = true;
            this.colkindName.ColumnImage = null;
            this.colkindName.DataPropertyName = null;
            this.colkindName.Filter = null;
            this.colkindName.FormatString = "";
            this.colkindName.Grouped = false;
            this.colkindName.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colkindName.MinWidth = 0;
            this.colkindName.Name = "colkindName";
            this.colkindName.ShowCellSelection = true;
            this.colkindName.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colkindName.Text = "카드명";
            this.colkindName.TextNonDisplay = null;
            this.colkindName.Visible = true;
            this.colkindName.Width = 200;
            this.colkindName.WordWrap = false;
            // 
            // colkindAmount
            // 
            this.colkindAmount.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.colkindAmount.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colkindAmount.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.colkindAmount.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colkindAmount.AllowEdit = false;
            this.colkindAmount.AllowResize = true;
            this.colkindAmount.ColumnImage = null;
            this.colkindAmount.DataPropertyName = null;
            this.colkindAmount.Filter = null;
            this.colkindAmount.FormatString = "";
            this.colkindAmount.Grouped = false;
            this.colkindAmount.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colkindAmount.MinWidth = 0;
            this.colkindAmount.Name = "colkindAmount";
            this.colkindAmount.ShowCellSelection = true;
            this.colkindAmount.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colkindAmount.Text = "금액";
            this.colkindAmount.TextNonDisplay = null;
            this.colkindAmount.Visible = true;
            this.colkindAmount.Width = 120;
            this.colkindAmount.WordWrap = false;
            // 
            // chartKind
            // 
            chartArea2.Name = "ChartArea1";
            this.chartKind.ChartAreas.Add(chartArea2);
            this.chartKind.Dock = System.Windows.Forms.DockStyle.Top;
            legend2.Name = "Legend1";
            this.chartKind.Legends.Add(legend2);
            this.chartKind.Location = new System.Drawing.Point(0, 92);
            this.chartKind.Name = "chartKind";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series2.IsVisibleInLegend = false;
            series2.Legend = "Legend1";
            series2.Name = "Default";
            this.chartKind.Series.Add(series2);
            this.chartKind.Size = new System.Drawing.Size(345, 230);
            this.chartKind.TabIndex = 15;
            this.chartKind.Text = "chart1";
            // 
            // panelLeftHeader
            // 
            this.panelLeftHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelLeftHeader.Controls.Add(this.panelYM);
            this.panelLeftHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeftHeader.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelLeftHeader.Location = new System.Drawing.Point(0, 46);
            this.panelLeftHeader.Name = "panelLeftHeader";
            this.panelLeftHeader.Size = new System.Drawing.Size(345, 46);
            this.panelLeftHeader.TabIndex = 13;
            // 
            // panelYM
            // 
            this.panelYM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.panelYM.Controls.Add(this.lMonth);
            this.panelYM.Controls.Add(this.panelNext);
            this.panelYM.Controls.Add(this.panelPrev);
            this.panelYM.Location = new System.Drawing.Point(1, 1);
            this.panelYM.Name = "panelYM";
            this.panelYM.Size = new System.Drawing.Size(343, 44);
            this.panelYM.TabIndex = 0;
            // 
            // lMonth
            // 
            this.lMonth.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lMonth.Location = new System.Drawing.Point(50, 10);
            this.lMonth.Name = "lMonth";
            this.lMonth.Size = new System.Drawing.Size(235, 25);
            this.lMonth.TabIndex = 5;
            this.lMonth.Text = "2012년 6월";
            this.lMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lMonth.Click += new System.EventHandler(this.lMonth_Click);
            // 
            // panelNext
            // 
            this.panelNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelNext.BackgroundImage")));
            this.panelNext.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelNext.Location = new System.Drawing.Point(291, 10);
            this.panelNext.Name = "panelNext";
            this.panelNext.Size = new System.Drawing.Size(25, 25);
            this.panelNext.TabIndex = 7;
            this.panelNext.Click += new System.EventHandler(this.panelNext_Click);
            this.panelNext.MouseLeave += new System.EventHandler(this.panelNext_MouseLeave);
            this.panelNext.MouseHover += new System.EventHandler(this.panelNext_MouseHover);
            // 
            // panelPrev
            // 
            this.panelPrev.BackgroundImage = global::synoVo.Properties.Resources.b_calprev;
            this.panelPrev.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelPrev.Location = new System.Drawing.Point(19, 10);
            this.panelPrev.Name = "panelPrev";
            this.panelPrev.Size = new System.Drawing.Size(25, 25);
            this.panelPrev.TabIndex = 6;
            this.panelPrev.Click += new System.EventHandler(this.panelPrev_Click);
            this.panelPrev.MouseLeave += new System.EventHandler(this.panelPrev_MouseLeave);
            this.panelPrev.MouseHover += new System.EventHandler(this.panelPrev_MouseHover);
            // 
            // panelLeftBottom
            // 
            this.panelLeftBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelLeftBottom.Controls.Add(this.ktbDiffSum);
            this.panelLeftBottom.Controls.Add(this.kryptonLabel2);
            this.panelLeftBottom.Controls.Add(this.ktbSavingSum);
            this.panelLeftBottom.Controls.Add(this.kryptonLabel1);
            this.panelLeftBottom.Controls.Add(this.ktbExpenseSum);
            this.panelLeftBottom.Controls.Add(this.klKindSum2);
            this.panelLeftBottom.Controls.Add(this.ktbIncomeSum);
            this.panelLeftBottom.Controls.Add(this.klKindSum);
            this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLeftBottom.Location = new System.Drawing.Point(0, 826);
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.Size = new System.Drawing.Size(345, 46);
            this.panelLeftBottom.TabIndex = 9;
            // 
            // ktbDiffSum
            // 
            this.ktbDiffSum.Location = new System.Drawing.Point(259, 22);
            this.ktbDiffSum.Name = "ktbDiffSum";
            this.ktbDiffSum.ReadOnly = true;
            this.ktbDiffSum.Size = new System.Drawing.Size(85, 20);
            this.ktbDiffSum.StateActive.Content.Color1 = System.Drawing.Color.Black;
            this.ktbDiffSum.TabIndex = 11;
            this.ktbDiffSum.Text = "0";
            this.ktbDiffSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.AutoSize = false;
            this.kryptonLabel2.Location = new System.Drawing.Point(262, 4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonLabel2.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel2.TabIndex = 10;
            this.kryptonLabel2.Values.Text = "차액";
            // 
            // ktbSavingSum
            // 
            this.ktbSavingSum.Location = new System.Drawing.Point(173, 22);
            this.ktbSavingSum.Name = "ktbSavingSum";
            this.ktbSavingSum.ReadOnly = true;
            this.ktbSavingSum.Size = new System.Drawing.Size(85, 20);
            this.ktbSavingSum.StateActive.Content.Color1 = System.Drawing.Color.Green;
            this.ktbSavingSum.TabIndex = 9;
            this.ktbSavingSum.Text = "0";
            this.ktbSavingSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.AutoSize = false;
            this.kryptonLabel1.Location = new System.Drawing.Point(176, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonLabel1.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel1.TabIndex = 8;
            this.kryptonLabel1.Values.Text = "저축";
            // 
            // ktbExpenseSum
            // 
            this.ktbExpenseSum.Location = new System.Drawing.Point(87, 22);
            this.ktbExpenseSum.Name = "ktbExpenseSum";
            this.ktbExpenseSum.ReadOnly = true;
            this.ktbExpenseSum.Size = new System.Drawing.Size(85, 20);
            this.ktbExpenseSum.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.ktbExpenseSum.TabIndex = 7;
            this.ktbExpenseSum.Text = "0";
            this.ktbExpenseSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // klKindSum2
            // 
            this.klKindSum2.AutoSize = false;
            this.klKindSum2.Location = new System.Drawing.Point(91, 4);
            this.klKindSum2.Name = "klKindSum2";
            this.klKindSum2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.klKindSum2.Size = new System.Drawing.Size(80, 20);
            this.klKindSum2.TabIndex = 6;
            this.klKindSum2.Values.Text = "지출";
            // 
            // ktbIncomeSum
            // 
            this.ktbIncomeSum.Location = new System.Drawing.Point(1, 22);
            this.ktbIncomeSum.Name = "ktbIncomeSum";
            this.ktbIncomeSum.ReadOnly = true;
            this.ktbIncomeSum.Size = new System.Drawing.Size(85, 20);
            this.ktbIncomeSum.StateActive.Content.Color1 = System.Drawing.Color.Blue;
            this.ktbIncomeSum.TabIndex = 4;
            this.ktbIncomeSum.Text = "0";
            this.ktbIncomeSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // klKindSum
            // 
            this.klKindSum.AutoSize = false;
            this.klKindSum.Location = new System.Drawing.Point(6, 4);
            this.klKindSum.Name = "klKindSum";
            this.klKindSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.klKindSum.Size = new System.Drawing.Size(80, 20);
            this.klKindSum.TabIndex = 3;
            this.klKindSum.Values.Text = "수입";
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelLeftTop.Controls.Add(this.kcbKind3);
            this.panelLeftTop.Controls.Add(this.kcbKind2);
            this.panelLeftTop.Controls.Add(this.kcbKind1);
            this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new System.Drawing.Size(345, 46);
            this.panelLeftTop.TabIndex = 8;
            // 
            // kcbKind3
            // 
            this.kcbKind3.Location = new System.Drawing.Point(207, 9);
            this.kcbKind3.Name = "kcbKind3";
            this.kcbKind3.Palette = this.kpButton;
            this.kcbKind3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbKind3.Size = new System.Drawing.Size(75, 29);
            this.kcbKind3.TabIndex = 7;
            this.kcbKind3.Values.Text = "저축";
            this.kcbKind3.Click += new System.EventHandler(this.kcbKind3_Click);
            // 
            // kcbKind2
            // 
            this.kcbKind2.Location = new System.Drawing.Point(133, 9);
            this.kcbKind2.Name = "kcbKind2";
            this.kcbKind2.Palette = this.kpButton;
            this.kcbKind2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbKind2.Size = new System.Drawing.Size(75, 29);
            this.kcbKind2.TabIndex = 6;
            this.kcbKind2.Values.Text = "지출";
            this.kcbKind2.Click += new System.EventHandler(this.kcbKind2_Click);
            // 
            // kcbKind1
            // 
            this.kcbKind1.Location = new System.Drawing.Point(59, 9);
            this.kcbKind1.Name = "kcbKind1";
            this.kcbKind1.Palette = this.kpButton;
            this.kcbKind1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbKind1.Size = new System.Drawing.Size(75, 29);
            this.kcbKind1.TabIndex = 5;
            this.kcbKind1.Values.Text = "수입";
            this.kcbKind1.Click += new System.EventHandler(this.kcbKind1_Click);
            // 
            // kHeader
            // 
            this.kHeader.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.kbHeaderBudget,
            this.kbHeaderSettle});
            this.kHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.kHeader.Location = new System.Drawing.Point(0, 0);
            this.kHeader.Name = "kHeader";
            this.kHeader.Palette = this.kpHeader;
            this.kHeader.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kHeader.Size = new System.Drawing.Size(1000, 40);
            this.kHeader.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.kHeader.TabIndex = 15;
            this.kHeader.Values.Description = "";
            this.kHeader.Values.Heading = " 예결산";
            this.kHeader.Values.Image = null;
            // 
            // kbHeaderBudget
            // 
            this.kbHeaderBudget.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            this.kbHeaderBudget.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.kbHeaderBudget.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderBudget.Text = "예산관리";
            this.kbHeaderBudget.UniqueName = "ACCC31FC771D40CF09A23543AE505DCF";
            this.kbHeaderBudget.Click += new System.EventHandler(this.kbHeaderBudget_Click);
            // 
            // kbHeaderSettle
            // 
            this.kbHeaderSettle.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            this.kbHeaderSettle.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.kbHeaderSettle.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderSettle.Text = "결산관리";
            this.kbHeaderSettle.UniqueName = "0F4D62537DB54FF0558978F49D096D22";
            this.kbHeaderSettle.Click += new System.EventHandler(this.kbHeaderSettle_Click);
            // 
            // kpHeader
            // 
            this.kpHeader.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Black;
            this.kpHeader.Common.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            // 
            // kcsKind
            // 
            this.kcsKind.CheckButtons.Add(this.kcbKind1);
            this.kcsKind.CheckButtons.Add(this.kcbKind2);
            this.kcsKind.CheckButtons.Add(this.kcbKind3);
            this.kcsKind.CheckedButtonChanged += new System.EventHandler(this.kcsKind_CheckedButtonChanged);
            // 
            // kcsMonth
            // 
            this.kcsMonth.CheckButtons.Add(this.kcsMonth1);
            this.kcsMonth.CheckButtons.Add(this.kcsMonth3);
            this.kcsMonth.CheckButtons.Add(this.kcsMonth6);
            this.kcsMonth.CheckButtons.Add(this.kcsMonth12);
            this.kcsMonth.CheckedButtonChanged += new System.EventHandler(this.kcsMonth_CheckedButtonChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn1.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.treeListColumn1.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn1.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.treeListColumn1.AllowEdit = false;
            this.treeListColumn1.AllowResize = true;
            this.treeListColumn1.ColumnImage = null;
            this.treeListColumn1.DataPropertyName = null;
            this.treeListColumn1.Filter = null;
            this.treeListColumn1.FormatString = "";
            this.treeListColumn1.Grouped = true;
            this.treeListColumn1.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.treeListColumn1.MinWidth = 0;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.ShowCellSelection = true;
            this.treeListColumn1.SortDirection = System.Windows.Forms.SortOrder.None;
            this.treeListColumn1.Text = "그룹";
            this.treeListColumn1.TextNonDisplay = null;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.Width = 1;
            this.treeListColumn1.WordWrap = false;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn2.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.treeListColumn2.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn2.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.treeListColumn2.AllowEdit = false;
            this.treeListColumn2.AllowResize = true;
            this.treeListColumn2.ColumnImage = null;
            this.treeListColumn2.DataPropertyName = null;
            this.treeListColumn2.Filter = null;
            this.treeListColumn2.FormatString = "";
            this.treeListColumn2.Grouped = false;
            this.treeListColumn2.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.treeListColumn2.MinWidth = 0;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.ShowCellSelection = true;
            this.treeListColumn2.SortDirection = System.Windows.Forms.SortOrder.None;
            this.treeListColumn2.Text = "카드명";
            this.treeListColumn2.TextNonDisplay = null;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.Width = 200;
            this.treeListColumn2.WordWrap = false;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.treeListColumn3.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.treeListColumn3.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.treeListColumn3.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.treeListColumn3.AllowEdit = false;
            this.treeListColumn3.AllowResize = true;
            this.treeListColumn3.ColumnImage = null;
            this.treeListColumn3.DataPropertyName = null;
            this.treeListColumn3.Filter = null;
            this.treeListColumn3.FormatString = "";
            this.treeListColumn3.Grouped = false;
            this.treeListColumn3.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.treeListColumn3.MinWidth = 0;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.ShowCellSelection = true;
            this.treeListColumn3.SortDirection = System.Windows.Forms.SortOrder.None;
            this.treeListColumn3.Text = "금액";
            this.treeListColumn3.TextNonDisplay = null;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.Width = 120;
            this.treeListColumn3.WordWrap = false;
            // 
            // ilCard
            // 
            this.ilCard.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCard.ImageStream")));
            this.ilCard.TransparentColor = System.Drawing.Color.Transparent;
            this.ilCard.Images.SetKeyName(0, "b_null30.png");
            this.ilCard.Images.SetKeyName(1, "card_1.png");
            this.ilCard.Images.SetKeyName(2, "card_2.png");
            this.ilCard.Images.SetKeyName(3, "card_3.png");
            this.ilCard.Images.SetKeyName(4, "card_4.png");
            this.ilCard.Images.SetKeyName(5, "card_5.png");
            this.ilCard.Images.SetKeyName(6, "card_6.png");
            this.ilCard.Images.SetKeyName(7, "card_7.png");
            this.ilCard.Images.SetKeyName(8, "card_8.png");
            this.ilCard.Images.SetKeyName(9, "card_9.png");
            this.ilCard.Images.SetKeyName(10, "card_10.png");
            this.ilCard.Images.SetKeyName(11, "card_11.png");
            this.ilCard.Images.SetKeyName(12, "card_12.png");
            this.ilCard.Images.SetKeyName(13, "card_13.png");
            this.ilCard.Images.SetKeyName(14, "card_14.png");
            this.ilCard.Images.SetKeyName(15, "card_15.png");
            this.ilCard.Images.SetKeyName(16, "card_16.png");
            this.ilCard.Images.SetKeyName(17, "card_17.png");
            this.ilCard.Images.SetKeyName(18, "card_99.png");
            this.ilCard.Images.SetKeyName(19, "check_etc.png");
            // 
            // kcsMain
            // 
            this.kcsMain.CheckButtons.Add(this.kcbMain2);
            this.kcsMain.CheckButtons.Add(this.kcbMain1);
            this.kcsMain.CheckedButtonChanged += new System.EventHandler(this.kcsMain_CheckedButtonChanged);
            // 
            // SettleMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 912);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SettleMain";
            this.Text = "SettleMain";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartMain)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            this.panelHeaderRight.ResumeLayout(false);
            this.panelHeaderLeft.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartKind)).EndInit();
            this.panelLeftHeader.ResumeLayout(false);
            this.panelYM.ResumeLayout(false);
            this.panelLeftBottom.ResumeLayout(false);
            this.panelLeftBottom.PerformLayout();
            this.panelLeftTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kcsKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcsMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcsMain)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Comparer for both ArrayList.Sort and generic sorts of stats entries.
        /// </summary>
        public class SortStatsItemlyList : System.Collections.IComparer, System.Collections.Generic.IComparer<StatsItemly>
        {
            // 금액 내림차순, 같은 금액이면 순번 오름차순
            public int Compare(StatsItemly x, StatsItemly y)
            {
                // Equal amounts fall back to the order number, e.g. two items at 50,000 with
                // numbers 3 and 5 keep 3 first.
                if (x.amount == y.amount)
                {
                    if (x.iorder == y.iorder)
                    {
                        return 0;
                    }
                    return (x.iorder > y.iorder) ? 1 : -1;
                }
                // The result is inverted so that larger amounts sort first, e.g. 80,000 before
                // 20,000.
                return (x.amount < y.amount) ? 1 : -1;
            }

            /// <summary>
            /// ArrayList.Sort calls this overload, and the cast throws if the list holds anything
            /// other than stats entries.
            /// </summary>
            public int Compare(object x, object y)
            {
                return Compare((StatsItemly)x, (StatsItemly)y);
            }
        }

        /// <summary>
        /// Comparer for the transaction list sorted in drawMainList.
        /// </summary>
        public class SortBooksList : System.Collections.IComparer, System.Collections.Generic.IComparer<Books>
        {
            // 일자, 순번, 아이디 순으로 오름차순
            public int Compare(Books x, Books y)
            {
                // Dates are compared with the string CompareTo of ilja, and only equal dates fall
                // through to the next key.
                int result = x.ilja.CompareTo(y.ilja);
                if (result != 0)
                {
                    return result;
                }
                // Same-day books are ordered by order number and then by id, so no two distinct
                // books compare as equal.
                if (x.iorder != y.iorder)
                {
                    return (x.iorder > y.iorder) ? 1 : -1;
                }
                if (x.uid != y.uid)
                {
                    return (x.uid > y.uid) ? 1 : -1;
                }
                return 0;
            }

            /// <summary>
            /// ArrayList.Sort uses this overload, which casts both arguments to Books.
            /// </summary>
            public int Compare(object x, object y)
            {
                return Compare((Books)x, (Books)y);
            }
        }
    }
}
