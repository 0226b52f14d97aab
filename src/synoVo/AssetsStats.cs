/*
 * Shows a breakdown of assets or liabilities for one month, and how a chosen group or item changed
 * over a span of 1, 3, 6 or 12 months. drawKindList fills the left list and doughnut chart from
 * the shared MyGlobal.statsItemlyList. Selecting a row there runs drawKind2List, which builds the
 * detail list for that row. drawMainList then plots monthly remainders of the selected detail row
 * on the line chart. The shown month, the selection indexes and the load flag are static, so they
 * carry over to later instances. Each draw step indexes the list built by the step before it, so
 * the steps must run in that order.
 */
using CG.Controls.Grid.Events;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using CG.Controls.Common;
using CG.Controls.Grid;
using CG.Controls.Grid.Data;
using CG.Controls.Grid.Filter;
using CG.Controls.Grid.Render;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SQLite;
using System.Media;

namespace synoVo
{
    public class AssetsStats : Form
    {
        /// <summary>
        /// Orders StatsItemly entries by ascending iorder. Every list built here gives its total or
        /// summary row iorder 1 and numbers the other rows from 2, so after sorting the total sits
        /// at index 0.
        /// </summary>
        public class SortStatsItemlyList : IComparer, IComparer<StatsItemly>
        {
            /// <summary>
            /// Compares iorder only and returns 1, 0 or -1. Entries with equal iorder compare as
            /// equal, so their relative order after ArrayList.Sort is not fixed.
            /// </summary>
            public int Compare(StatsItemly x, StatsItemly y)
            {
                if (x.iorder > y.iorder)
                {
                    return 1;
                }
                if (x.iorder == y.iorder)
                {
                    return 0;
                }
                return -1;
            }

            /// <summary>
            /// Non-generic overload used by ArrayList.Sort. An element that is not a StatsItemly
            /// makes the cast throw InvalidCastException.
            /// </summary>
            public int Compare(object x, object y)
            {
                return Compare((StatsItemly)x, (StatsItemly)y);
            }
        }

        /// <summary>
        /// Row index selected in tlvKind. It doubles as the index into MyGlobal.statsItemlyList
        /// because drawKindList adds rows in list order; 0 is the total row.
        /// </summary>
        private static int m_iKindIndex;

        /// <summary>
        /// Row index selected in tlvKind2 and the index into m_statsItemlyList; 0 is that list's
        /// summary row.
        /// </summary>
        private static int m_iKind2Index;

        /// <summary>
        /// Year of the month being shown. It is static, so a new instance starts from the last
        /// month viewed rather than from today.
        /// </summary>
        private static int m_iStatsYear;

        /// <summary>
        /// Month being shown, 1 to 12. The prev and next handlers carry overflow into m_iStatsYear.
        /// </summary>
        private static int m_iStatsMonth;

        /// <summary>
        /// Set on the first change of the kind check set, so the month is reset to today only once
        /// per process.
        /// </summary>
        private static bool m_isLoad = false;

        /// <summary>
        /// Detail rows shown in tlvKind2. drawKind2List rebuilds it, and drawMainList reads it by
        /// m_iKind2Index.
        /// </summary>
        private static ArrayList m_statsItemlyList;

        /// <summary>
        /// Monthly entry being built in drawMainList. Each entry is added to
        /// MyGlobal.statsItemMonthlyList, so this field only keeps the last one.
        /// </summary>
        private StatsMonthly m_statsMonthly;

        /// <summary>
        /// True when the detail rows are groups of the whole kind rather than members of one group.
        /// drawKind2List sets it, and drawMainList overwrites it to choose a remainder lookup.
        /// </summary>
        private static bool m_isFgkind = false;

        /// <summary>
        /// Index that drawMainList tests against 0, together with m_isFgkind, to choose between the
        /// whole-kind total, a single name and a group-and-member pair.
        /// </summary>
        private static int m_iIndex;

        private IContainer components;

        private Panel panelMain;

        private Panel panelRight;

        private TreeListView tlvKind2;

        private TreeListColumn colkind2Group;

        private TreeListColumn colkind2Name;

        private TreeListColumn colkind2Amount;

        private System.Windows.Forms.DataVisualization.Charting.Chart chartMain;

        private Panel panelBottom;

        private Panel panelBottomRight;

        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbMain2;

        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbMain1;

        private Panel panelBottomLeft;

        private Panel panelHeader;

        private Panel panelHeaderRight;

        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth12;

        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth6;

        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth3;

        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth1;

        private Panel panelHeaderLeft;

        private Label lHeaderDesc;

        private Label lHeader;

        private Panel panelCenter;

        private Panel panelLeft;

        private TreeListView tlvKind;

        private TreeListColumn colkindGroup;

        private TreeListColumn colkindName;

        private TreeListColumn colkindAmount;

        private TreeListColumn colkind2Amount2;

        private TreeListColumn colkind2Info;

        private System.Windows.Forms.DataVisualization.Charting.Chart chartKind;

        private Panel panelLeftHeader;

        private Panel panelYM;

        private Label lMonth;

        private Panel panelNext;

        private Panel panelPrev;

        private Panel panelLeftBottom;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbDiffSum;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbDebtSum;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel klKindSum2;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbAssetsSum;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel klKindSum;

        private Panel panelLeftTop;

        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind2;

        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind1;

        private ComponentFactory.Krypton.Toolkit.KryptonHeader kHeader;

        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderStats;

        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderList;

        private TreeListColumn colGroup;

        private TreeListColumn colIlja;

        private TreeListColumn colName;

        private TreeListColumn colAmount;

        private TreeListColumn colInstallment;

        private TreeListColumn colItem;

        private TreeListColumn colItems;

        private TreeListColumn colAssets;

        private TreeListColumn colUser2;

        private TreeListColumn colMemo;

        /// <summary>
        /// These check sets make kcbKind1/kcbKind2 and the four span buttons behave as exclusive
        /// groups. Their CheckedButtonChanged handlers, wired in InitializeComponent, are what
        /// redraw the screen.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsKind;

        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsMonth;

        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsMain;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpButton;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpHeader;

        /// <summary>
        /// Applies the private font to the palettes and labels only when it was loaded. The two
        /// tree lists always switch to font2Name at the shared font size, whether or not the
        /// private font exists.
        /// </summary>
        public AssetsStats()
        {
            InitializeComponent();
            if (MyGlobal.privateFont != null)
            {
                kpHeader.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 10f);
            }
            if (MyGlobal.privateFont != null)
            {
                kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 14f, FontStyle.Bold);
            }
            if (MyGlobal.privateFont != null)
            {
                kpButton.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, MyGlobal.fontSize);
            }
            this.tlvKind.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);
            this.tlvKind2.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);
            if (MyGlobal.privateFont != null)
            {
                lMonth.Font = new Font(MyGlobal.privateFont.Families[0].Name, 12f);
            }
            if (MyGlobal.privateFont != null)
            {
                lHeader.Font = new Font(MyGlobal.privateFont.Families[0].Name, 11f);
            }
            if (MyGlobal.privateFont != null)
            {
                lHeaderDesc.Font = new Font(MyGlobal.privateFont.Families[0].Name, 9f);
            }
        }

        /// <summary>
        /// Restores the saved tab and span from MyGlobal by setting the check buttons.
        /// iAssetsStatsMonth values 3, 2 and 1 select 12, 6 and 3 months, and any other value
        /// selects 1 month. The actual drawing is done by the check sets' CheckedButtonChanged
        /// handlers, not here.
        /// </summary>
        private void mainEnterFunc()
        {
            if (MyGlobal.iAssetsStatsTab == 1)
            {
                kcbKind1.Checked = false;
                kcbKind2.Checked = true;
            }
            else
            {
                kcbKind1.Checked = true;
                kcbKind2.Checked = false;
            }
            if (MyGlobal.iAssetsStatsMonth == 3)
            {
                kcsMonth1.Checked = false;
                kcsMonth3.Checked = false;
                kcsMonth6.Checked = false;
                kcsMonth12.Checked = true;
                // Each branch sets all four buttons and returns at once, so exactly one span
                // button ends up checked.
                return;
            }
            else
            {
                if (MyGlobal.iAssetsStatsMonth == 2)
                {
                    kcsMonth1.Checked = false;
                    kcsMonth3.Checked = false;
                    kcsMonth6.Checked = true;
                    kcsMonth12.Checked = false;
                    return;
                }
                else
                {
                    if (MyGlobal.iAssetsStatsMonth == 1)
                    {
                        kcsMonth1.Checked = false;
                        kcsMonth3.Checked = true;
                        kcsMonth6.Checked = false;
                        kcsMonth12.Checked = false;
                        return;
                    }
                    else
                    {
                        kcsMonth1.Checked = true;
                        kcsMonth3.Checked = false;
                        kcsMonth6.Checked = false;
                        kcsMonth12.Checked = false;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Switches the host to the asset list screen. It builds an AssetsMain, clears the host's
        /// right panel, moves that form's PanelMain into it and stores the form in
        /// MyGlobal.assetsMain. iAssetsHeader 0 records which header button is active.
        /// </summary>
        private void kbHeaderList_Click(object sender, EventArgs e)
        {
            kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            MyGlobal.iAssetsHeader = 0;
            AssetsMain assetsMain = new AssetsMain();
            // The AssetsMain form is never shown itself; only its panel is reparented into the
            // host's right panel.
            assetsMain.TopLevel = false;
            MyGlobal.main.panelRight.Controls.Clear();
            Panel pMain = assetsMain.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(pMain);
            MyGlobal.assetsMain = assetsMain;
            // AssetsMain fills itself when focus enters its panel, as Main.clickMenu starts the screens.
            pMain.SelectNextControl(null, true, true, true, false);
        }

        /// <summary>
        /// Only re-marks the stats button as checked and records 1 in iAssetsHeader, because this
        /// screen is already the one showing.
        /// </summary>
        private void kbHeaderStats_Click(object sender, EventArgs e)
        {
            kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            MyGlobal.iAssetsHeader = 1;
        }

        /// <summary>
        /// Runs whenever the assets/liabilities choice changes. On the first call in the process it
        /// sets the shown month to the current month, then redraws the left list and chart.
        /// </summary>
        private void kcsKind_CheckedButtonChanged(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();
            if (!m_isLoad)
            {
                m_isLoad = true;
                DateTime now = DateTime.Now;
                m_iStatsYear = now.Year;
                m_iStatsMonth = now.Month;
            }
            drawKindList();
        }

        /// <summary>
        /// Builds MyGlobal.statsItemlyList for the shown month and draws it into tlvKind and
        /// chartKind. For assets it sums three groups of mbpAssetsKind rows by fgassets code. For
        /// liabilities it adds one row per kind, negated. It then adds a total row with iorder 1,
        /// sorts the list so the total comes first, and sets each other row's percent of that total
        /// before drawing.
        /// </summary>
        private void drawKindList()
        {
            lMonth.Text = string.Format("{0}년 {1}월", m_iStatsYear, m_iStatsMonth);
            // A new list replaces the old one, so drawKind2List and drawMainList always index
            // whatever list this method built last.
            MyGlobal.statsItemlyList = new ArrayList();
            // isDbUsedCheck runs before the shared isDbUse flag is raised, and the flag is lowered
            // once the queries below finish.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            // getUseIlja1 and getUseIlja2 are called with the shown month before any remainder
            // lookup in this method.
            MyFunc.getUseIlja1(m_iStatsYear, m_iStatsMonth);
            MyFunc.getUseIlja2(m_iStatsYear, m_iStatsMonth);
            string text;
            if (kcbKind1.Checked)
            {
                text = "A";
            }
            else
            {
                text = "L";
            }
            // The footer boxes always show both kinds, whichever tab is selected. The difference
            // box is the plain sum of the two remainders.
            double num = MyFunc.getAssetsKindRemainder("A", m_iStatsYear, m_iStatsMonth);
            double num2 = MyFunc.getAssetsKindRemainder("L", m_iStatsYear, m_iStatsMonth);
            double num3 = (num + num2);
            ktbAssetsSum.Text = MyFunc.formatMoneyM(num);
            ktbDebtSum.Text = MyFunc.formatMoneyM(num2);
            ktbDiffSum.Text = MyFunc.formatMoneyM(num3);
            // Detail rows take iorder 2, 3, 4 and so on, leaving 1 for the total row added after
            // the queries.
            int num4 = 2;
            double num5 = 0.0;
            double num6;
            // Assets become three fixed rows, one per fgassets code, so the asset list always has
            // four entries including the total. Each row is the sum of getAssetsKindIdRemainder
            // over the kind ids that match that code.
            if (text.Equals("A"))
            {
                num6 = 0.0;
                SQLiteCommand sQLiteCommand = MyGlobal.db.CreateCommand();
                sQLiteCommand.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and fgassets='C' order by iorder";
                sQLiteCommand.Parameters.AddWithValue("@fgkind", text);
                SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
                while (sQLiteDataReader.Read())
                {
                    // Each matching kind id adds its remainder for the shown month. A code with no
                    // matching rows leaves its group at 0.
                    num6 += MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), m_iStatsYear, m_iStatsMonth);
                }
                sQLiteDataReader.Close();
                num5 += num6;
                StatsItemly value = new StatsItemly();
                value.setIorder(num4++);
                value.setName("현금자산");
                value.setAmount(num6);
                MyGlobal.statsItemlyList.Add(value);
                num6 = 0.0;
                sQLiteCommand = MyGlobal.db.CreateCommand();
                sQLiteCommand.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and fgassets='F' order by iorder";
                sQLiteCommand.Parameters.AddWithValue("@fgkind", text);
                sQLiteDataReader = sQLiteCommand.ExecuteReader();
                while (sQLiteDataReader.Read())
                {
                    num6 += MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), m_iStatsYear, m_iStatsMonth);
                }
                sQLiteDataReader.Close();
                num5 += num6;
                value = new StatsItemly();
                value.setIorder(num4++);
                value.setName("금융자산");
                value.setAmount(num6);
                MyGlobal.statsItemlyList.Add(value);
                num6 = 0.0;
                sQLiteCommand = MyGlobal.db.CreateCommand();
                sQLiteCommand.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and fgassets='X' order by iorder";
                sQLiteCommand.Parameters.AddWithValue("@fgkind", text);
                sQLiteDataReader = sQLiteCommand.ExecuteReader();
                while (sQLiteDataReader.Read())
                {
                    num6 += MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), m_iStatsYear, m_iStatsMonth);
                }
                sQLiteDataReader.Close();
                num5 += num6;
                value = new StatsItemly();
                value.setIorder(num4++);
                value.setName("고정자산");
                value.setAmount(num6);
                MyGlobal.statsItemlyList.Add(value);
            }
            else
            {
                // Liabilities get one row per kind, in iorder, named from the table. Each
                // remainder is negated before it is stored and summed. The display negates it
                // again when the liabilities button is checked, so the row shows the remainder as
                // returned while the percents use the negated values.
                num6 = 0.0;
                SQLiteCommand sQLiteCommand = MyGlobal.db.CreateCommand();
                sQLiteCommand.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind order by iorder";
                sQLiteCommand.Parameters.AddWithValue("@fgkind", text);
                SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
                while (sQLiteDataReader.Read())
                {
                    StatsItemly value = new StatsItemly();
                    value.setIorder(num4++);
                    value.setName(Convert.ToString(sQLiteDataReader["name"]));
                    num6 = MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), m_iStatsYear, m_iStatsMonth);
                    value.setAmount(-1.0 * num6);
                    num5 += value.amount;
                    MyGlobal.statsItemlyList.Add(value);
                }
                sQLiteDataReader.Close();
            }
            // Database work for this method ends here; the rest only uses the in-memory list.
            MyGlobal.isDbUse = false;
            // The total row gets iorder 1, so the sort below puts it at index 0, where tlvKind row
            // 0 and m_iKindIndex 0 expect it.
            StatsItemly value2 = new StatsItemly();
            value2.setIorder(1L);
            if (text.Equals("A"))
            {
                value2.setName("자산합계");
            }
            else
            {
                value2.setName("부채합계");
            }
            value2.setAmount(num5);
            MyGlobal.statsItemlyList.Add(value2);
            // The iorder comparer puts the total first. Detail rows keep their query order because
            // their iorder values were handed out in that order.
            MyGlobal.statsItemlyList.Sort(new SortStatsItemlyList());
            // After sorting, the first entry is the total and each later entry gets amount × 100 /
            // total. If the total is 0 or negative, every percent is 0. For example, a total of
            // 1,000 and a row of 250 give 25.0%. flag records whether any entry, the total
            // included, is nonzero.
            double num7 = 0.0;
            int num8 = 0;
            bool flag = false;
            foreach (StatsItemly statsItemly in MyGlobal.statsItemlyList)
            {
                if (num8 == 0)
                {
                    num7 = statsItemly.amount;
                }
                else if (num7 > 0.0)
                {
                    statsItemly.setPercent(statsItemly.amount * 100.0 / num7);
                }
                else
                {
                    statsItemly.setPercent(0.0);
                }
                if (statsItemly.amount != 0.0)
                {
                    flag = true;
                }
                num8++;
            }
            // The slice count is the number of detail rows, capped at 7. It drops to 0 when every
            // amount is 0, so the placeholder chart is drawn instead.
            int num9 = MyGlobal.statsItemlyList.Count - 1;
            if (num9 > 7)
            {
                num9 = 7;
            }
            if (!flag)
            {
                num9 = 0;
            }
            if (num9 > 0)
            {
                double[] array = new double[num9];
                string[] array2 = new string[num9];
                double num10 = 100.0;
                // Slices come from list entries 1 to num9, skipping the total. num10 starts at 100
                // and loses each slice's percent, so it holds whatever the earlier slices have not
                // covered.
                for (int i = 0; i < num9; i++)
                {
                    StatsItemly statsItemly2 = (StatsItemly)MyGlobal.statsItemlyList[i + 1];
                    // The seventh slice becomes the catch-all only when the list holds more than
                    // seven entries; it is then worth 100 minus the first six percents. For
                    // example, six rows at 30, 20, 15, 10, 8 and 7 percent leave 10, so the slice
                    // reads 기타 (10.0%).
                    if (i == 6 && MyGlobal.statsItemlyList.Count > 7)
                    {
                        array[i] = num10;
                        array2[i] = string.Format("{0} ({1:0.0}%)", "기타", num10);
                    }
                    else
                    {
                        array[i] = statsItemly2.percent;
                        array2[i] = "";
                        array2[i] = string.Format("{0} ({1:0.0}%)", statsItemly2.name, statsItemly2.percent);
                    }
                    num10 -= statsItemly2.percent;
                }
                // Binds labels and values, then colors up to seven points from a fixed palette.
                // The count checks skip colors for points that do not exist.
                chartKind.Series["Default"].Points.DataBindXY(array2, array);
                int count = chartKind.Series["Default"].Points.Count;
                if (count >= 1)
                {
                    chartKind.Series["Default"].Points[0].Color = Color.FromArgb(245, 131, 39);
                    chartKind.Series["Default"].Points[0].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (count >= 2)
                {
                    chartKind.Series["Default"].Points[1].Color = Color.FromArgb(218, 67, 72);
                    chartKind.Series["Default"].Points[1].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (count >= 3)
                {
                    chartKind.Series["Default"].Points[2].Color = Color.FromArgb(176, 212, 136);
                    chartKind.Series["Default"].Points[2].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (count >= 4)
                {
                    chartKind.Series["Default"].Points[3].Color = Color.FromArgb(100, 160, 215);
                    chartKind.Series["Default"].Points[3].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (count >= 5)
                {
                    chartKind.Series["Default"].Points[4].Color = Color.FromArgb(235, 223, 100);
                    chartKind.Series["Default"].Points[4].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (count >= 6)
                {
                    chartKind.Series["Default"].Points[5].Color = Color.FromArgb(170, 136, 195);
                    chartKind.Series["Default"].Points[5].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (count >= 7)
                {
                    chartKind.Series["Default"].Points[6].Color = Color.FromArgb(193, 186, 176);
                    chartKind.Series["Default"].Points[6].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                // 3D drawing is switched on after binding in both branches.
                chartKind.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
            }
            else
            {
                // With nothing to show, one full slice labelled with a zero total is drawn so the
                // doughnut still appears.
                double[] array3 = new double[]
                {
                    100.0
                };
                string[] array2 = new string[1];
                if (kcbKind1.Checked)
                {
                    array2[0] = "자산합계: 0";
                }
                else
                {
                    array2[0] = "부채합계: 0";
                }
                chartKind.Series["Default"].Points.DataBindXY(array2, array3);
                chartKind.Series["Default"].Points[0].Color = Color.FromArgb(224, 217, 208);
                chartKind.Series["Default"].Points[0].LabelForeColor = Color.FromArgb(64, 64, 64);
                chartKind.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
            }
            // Rows are built by hand. Each row adds its cells in column order (group, name,
            // amount), matching the columns from InitializeComponent. The amount cell is then
            // found by its column name.
            tlvKind.DataSource = null;
            tlvKind.Rows.Clear();
            int num11 = 0;
            foreach (StatsItemly statsItemly3 in MyGlobal.statsItemlyList)
            {
                TreeListRow treeListRow = new TreeListRow(tlvKind);
                // Every row gets the same group text, so all rows share one group.
                if (kcbKind1.Checked)
                {
                    treeListRow.Cells.Add(new TreeListCell("\n자산합계"));
                }
                else
                {
                    treeListRow.Cells.Add(new TreeListCell("\n부채합계"));
                }
                string value = "";
                // The total row shows its bare name. Other rows show " - name (percent%)" with one
                // decimal place.
                if (num11 == 0)
                {
                    value = statsItemly3.getName();
                }
                else
                {
                    value = string.Format(" - {0} ({1:0.0}%)", statsItemly3.getName(), statsItemly3.getPercent());
                }
                treeListRow.Cells.Add(new TreeListCell(value));
                // Liability amounts were stored negated, so they are negated again here for
                // display.
                if (kcbKind2.Checked)
                {
                    treeListRow.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(-1.0 * statsItemly3.getAmount())));
                }
                else
                {
                    treeListRow.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(statsItemly3.getAmount())));
                }
                if (kcbKind1.Checked)
                {
                    // Amount text is blue for assets and red for liabilities.
                    treeListRow.Cells["colkindAmount"].ForeColor = Color.Blue;
                }
                else
                {
                    treeListRow.Cells["colkindAmount"].ForeColor = Color.Red;
                }   
                treeListRow.Height = 30;
                tlvKind.Rows.Add(treeListRow);
                // Selects the total row, so the selection starts at index 0 of the rebuilt list.
                if (num11 == 0)
                {
                    tlvKind.SelectElement(treeListRow);
                }
                num11++;
            }
            tlvKind.Focus();
        }

        /// <summary>
        /// Steps one month back, wrapping month 1 to month 12 of the previous year, and redraws
        /// only the left side.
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
        }

        /// <summary>
        /// Steps one month forward, wrapping month 12 to month 1 of the next year.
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
        }

        /// <summary>
        /// Clicking the month label jumps back to the current month.
        /// </summary>
        private void lMonth_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            m_iStatsYear = now.Year;
            m_iStatsMonth = now.Month;
            drawKindList();
        }

        /// <summary>
        /// The selected row index becomes the index into MyGlobal.statsItemlyList. The detail list
        /// has to be rebuilt before drawMainList reads it.
        /// </summary>
        private void tlvKind_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            m_iKindIndex = e.RelatedElement.SelectionIndex;
            drawKind2List();
            drawMainList();
        }

        /// <summary>
        /// Builds m_statsItemlyList for the row selected in tlvKind and draws it into tlvKind2.
        /// Each entry holds its remainder at the shown month in amount and at an earlier comparison
        /// month in amount2. With the total row selected, the entries are the groups drawKindList
        /// shows. Otherwise they are the members of the selected group, with the group sum as the
        /// summary row.
        /// </summary>
        private void drawKind2List()
        {
            var statsItemly = (StatsItemly)MyGlobal.statsItemlyList[m_iKindIndex];
            StatsItemly statsItemly2;
            string text;
            if (kcbKind1.Checked)
            {
                text = "A";
            }
            else
            {
                text = "L";
            }
            statsItemly.getName();
            // Index 0 is the total row, so in that case the detail rows are groups of the whole
            // kind.
            if (m_iKindIndex == 0)
            {
                m_isFgkind = true;
            }
            else
            {
                m_isFgkind = false;
            }
            int num;
            // Span in months, taken from the checked button: 3, 6 or 12, or 1 when none of those
            // is checked.
            if (kcsMonth3.Checked)
            {
                num = 3;
            }
            else
            {
                if (kcsMonth6.Checked)
                {
                    num = 6;
                }
                else
                {
                    if (kcsMonth12.Checked)
                    {
                        num = 12;
                    }
                    else
                    {
                        num = 1;
                    }
                }
            }
            // Walks back num − 1 months from the shown month to the first month of the span. For
            // example, a span of 3 starting from month 2 steps to month 1, then to month 12 of the
            // previous year.
            int num2 = m_iStatsYear;
            int num3 = m_iStatsMonth;
            for (int i = 0; i < num - 1; i++)
            {
                num3--;
                if (num3 < 1)
                {
                    num3 = 12;
                    num2--;
                }
            }
            // num4/num5 hold the comparison month used for amount2. For spans above 1 it stays the
            // span's first month.
            int num4 = num2;
            int num5 = num3;
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            // For a one-month span the comparison month is the month before the shown one.
            // getUseIlja1/getUseIlja2 are called for both months, num4/num5 move back one more
            // month, and num2/num3 are reset to the shown month.
            if (kcsMonth1.Checked)
            {
                MyFunc.getUseIlja1(num2, num3);
                MyFunc.getUseIlja2(num2, num3);
                num3--;
                if (num3 < 1)
                {
                    num3 = 12;
                    num2--;
                }
                MyFunc.getUseIlja1(num2, num3);
                MyFunc.getUseIlja2(num2, num3);
                num4 = num2;
                num5 = num3;
                num2 = m_iStatsYear;
                num3 = m_iStatsMonth;
            }
            else
            {
                // For longer spans, getUseIlja1 is called with the first month and getUseIlja2
                // with the last, while num2/num3 advance through the span.
                for (int j = 0; j < num; j++)
                {
                    if (j == 0)
                    {
                        MyFunc.getUseIlja1(num2, num3);
                    }
                    if (j == num - 1)
                    {
                        MyFunc.getUseIlja2(num2, num3);
                    }
                    num3++;
                    if (num3 > 12)
                    {
                        num3 = 1;
                        num2++;
                    }
                }
            }
            m_statsItemlyList = new ArrayList();
            // With the total row selected, this builds the group rows with both the current and
            // the comparison remainders.
            if (m_isFgkind)
            {
                // Group rows are numbered from 2; the summary row gets iorder 1 after the queries.
                int num6 = 2;
                double num7 = 0.0;
                double num8 = 0.0;
                double num9;
                double num10;
                // Assets again give three rows, one per fgassets code. num9 sums
                // getAssetsKindIdRemainder at the shown month and num10 at the comparison month.
                if (text.Equals("A"))
                {
                    num9 = 0.0;
                    num10 = 0.0;
                    SQLiteCommand sQLiteCommand = MyGlobal.db.CreateCommand();
                    sQLiteCommand.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and fgassets='C' order by iorder";
                    sQLiteCommand.Parameters.AddWithValue("@fgkind", text);
                    SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
                    while (sQLiteDataReader.Read())
                    {
                        num9 += MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), m_iStatsYear, m_iStatsMonth);
                        // Each kind id is looked up twice, once at the shown month and once at the
                        // comparison month.
                        num10 += MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), num4, num5);
                    }
                    sQLiteDataReader.Close();
                    num7 += num9;
                    num8 += num10;
                    statsItemly2 = new StatsItemly();
                    statsItemly2.setIorder(num6++);
                    statsItemly2.setName("현금자산");
                    statsItemly2.setAmount(num9);
                    statsItemly2.setAmount2(num10);
                    m_statsItemlyList.Add(statsItemly2);
                    num9 = 0.0;
                    num10 = 0.0;
                    sQLiteCommand = MyGlobal.db.CreateCommand();
                    sQLiteCommand.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and fgassets='F' order by iorder";
                    sQLiteCommand.Parameters.AddWithValue("@fgkind", text);
                    sQLiteDataReader = sQLiteCommand.ExecuteReader();
                    while (sQLiteDataReader.Read())
                    {
                        num9 += MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), m_iStatsYear, m_iStatsMonth);
                        num10 += MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), num4, num5);
                    }
                    sQLiteDataReader.Close();
                    num7 += num9;
                    num8 += num10;
                    statsItemly2 = new StatsItemly();
                    statsItemly2.setIorder(num6++);
                    statsItemly2.setName("금융자산");
                    statsItemly2.setAmount(num9);
                    statsItemly2.setAmount2(num10);
                    m_statsItemlyList.Add(statsItemly2);
                    num9 = 0.0;
                    num10 = 0.0;
                    sQLiteCommand = MyGlobal.db.CreateCommand();
                    sQLiteCommand.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and fgassets='X' order by iorder";
                    sQLiteCommand.Parameters.AddWithValue("@fgkind", text);
                    sQLiteDataReader = sQLiteCommand.ExecuteReader();
                    while (sQLiteDataReader.Read())
                    {
                        num9 += MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), m_iStatsYear, m_iStatsMonth);
                        num10 += MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), num4, num5);
                    }
                    sQLiteDataReader.Close();
                    num7 += num9;
                    num8 += num10;
                    statsItemly2 = new StatsItemly();
                    statsItemly2.setIorder(num6++);
                    statsItemly2.setName("고정자산");
                    statsItemly2.setAmount(num9);
                    statsItemly2.setAmount2(num10);
                    m_statsItemlyList.Add(statsItemly2);
                }
                else
                {
                    // Liabilities give one row per kind. Both remainders are negated before they
                    // are stored and summed, as in drawKindList.
                    num9 = 0.0;
                    SQLiteCommand sQLiteCommand = MyGlobal.db.CreateCommand();
                    sQLiteCommand.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind order by iorder";
                    sQLiteCommand.Parameters.AddWithValue("@fgkind", text);
                    SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
                    while (sQLiteDataReader.Read())
                    {
                        statsItemly2 = new StatsItemly();
                        statsItemly2.setIorder(num6++);
                        statsItemly2.setName(Convert.ToString(sQLiteDataReader["name"]));
                        num9 = MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), m_iStatsYear, m_iStatsMonth);
                        num10 = MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), num4, num5);
                        statsItemly2.setAmount(-1.0 * num9);
                        statsItemly2.setAmount2(-1.0 * num10);
                        num7 += statsItemly2.amount;
                        num8 += statsItemly2.amount2;
                        m_statsItemlyList.Add(statsItemly2);
                    }
                    sQLiteDataReader.Close();
                }
                // The summary row carries iorder 1 and the sums of both columns, so it sorts to
                // index 0.
                StatsItemly value = new StatsItemly();
                value.setIorder(1L);
                if (text.Equals("A"))
                {
                    value.setName("자산합계");
                }
                else
                {
                    value.setName("부채합계");
                }
                value.setAmount(num7);
                value.setAmount2(num8);
                m_statsItemlyList.Add(value);
            }
            else
            {
                // A group row was selected, so this lists the group's members with the group sum
                // as the summary row. For assets, selection index 1 and index 2 pick the first two
                // fgassets queries and any other index picks the third. For liabilities, index 1
                // lists mbpAssets rows with assetskind_id 22 and any other index lists those with
                // 23.
                int num11 = 2;
                double num7 = 0.0;
                double num8 = 0.0;
                double num12;
                double num13;
                if (text.Equals("A"))
                {
                    // Each member row gets its own two remainders. The running sums num7/num8
                    // become the summary row, which takes iorder 1 so the sort moves it to index
                    // 0.
                    if (m_iKindIndex == 1)
                    {
                        SQLiteCommand sQLiteCommand = MyGlobal.db.CreateCommand();
                        sQLiteCommand.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and fgassets='C' order by iorder";
                        sQLiteCommand.Parameters.AddWithValue("@fgkind", text);
                        var sQLiteDataReader = sQLiteCommand.ExecuteReader();
                        while (sQLiteDataReader.Read())
                        {
                            num12 = MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), m_iStatsYear, m_iStatsMonth);
                            num7 += num12;
                            num13 = MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), num4, num5);
                            num8 += num13;
                            statsItemly2 = new StatsItemly();
                            statsItemly2.setIorder(num11++);
                            statsItemly2.setName(Convert.ToString(sQLiteDataReader["name"]));
                            statsItemly2.setAmount(num12);
                            statsItemly2.setAmount2(num13);
                            m_statsItemlyList.Add(statsItemly2);
                        }
                        sQLiteDataReader.Close();
                        statsItemly2 = new StatsItemly();
                        statsItemly2.setIorder(1L);
                        statsItemly2.setName("현금자산");
                        statsItemly2.setAmount(num7);
                        statsItemly2.setAmount2(num8);
                        m_statsItemlyList.Add(statsItemly2);
                    }
                    else
                    {
                        if (m_iKindIndex == 2)
                        {
                            SQLiteCommand sQLiteCommand = MyGlobal.db.CreateCommand();
                            sQLiteCommand.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and fgassets='F' order by iorder";
                            sQLiteCommand.Parameters.AddWithValue("@fgkind", text);
                            var sQLiteDataReader = sQLiteCommand.ExecuteReader();
                            while (sQLiteDataReader.Read())
                            {
                                num12 = MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), m_iStatsYear, m_iStatsMonth);
                                num7 += num12;
                                num13 = MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), num4, num5);
                                num8 += num13;
                                statsItemly2 = new StatsItemly();
                                statsItemly2.setIorder(num11++);
                                statsItemly2.setName(Convert.ToString(sQLiteDataReader["name"]));
                                statsItemly2.setAmount(num12);
                                statsItemly2.setAmount2(num13);
                                m_statsItemlyList.Add(statsItemly2);
                            }
                            sQLiteDataReader.Close();
                            statsItemly2 = new StatsItemly();
                            statsItemly2.setIorder(1L);
                            statsItemly2.setName("금융자산");
                            statsItemly2.setAmount(num7);
                            statsItemly2.setAmount2(num8);
                            m_statsItemlyList.Add(statsItemly2);
                        }
                        else
                        {
                            SQLiteCommand sQLiteCommand = MyGlobal.db.CreateCommand();
                            sQLiteCommand.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and fgassets='X' order by iorder";
                            sQLiteCommand.Parameters.AddWithValue("@fgkind", text);
                            var sQLiteDataReader = sQLiteCommand.ExecuteReader();
                            while (sQLiteDataReader.Read())
                            {
                                num12 = MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), m_iStatsYear, m_iStatsMonth);
                                num7 += num12;
                                num13 = MyFunc.getAssetsKindIdRemainder(Convert.ToInt64(sQLiteDataReader["id"]), num4, num5);
                                num8 += num13;
                                statsItemly2 = new StatsItemly();
                                statsItemly2.setIorder(num11++);
                                statsItemly2.setName(Convert.ToString(sQLiteDataReader["name"]));
                                statsItemly2.setAmount(num12);
                                statsItemly2.setAmount2(num13);
                                m_statsItemlyList.Add(statsItemly2);
                            }
                            sQLiteDataReader.Close();
                            statsItemly2 = new StatsItemly();
                            statsItemly2.setIorder(1L);
                            statsItemly2.setName("고정자산");
                            statsItemly2.setAmount(num7);
                            statsItemly2.setAmount2(num8);
                            m_statsItemlyList.Add(statsItemly2);
                        }
                    }
                }
                else
                {
                    // Liability members come from mbpAssets by a fixed kind id and use
                    // getAssetsRemainder per row. Their amounts are stored as returned, not
                    // negated.
                    if (m_iKindIndex == 1)
                    {
                        SQLiteCommand sQLiteCommand = MyGlobal.db.CreateCommand();
                        sQLiteCommand.CommandText = "select * from mbpAssets where assetskind_id=22 order by iorder";
                        var sQLiteDataReader = sQLiteCommand.ExecuteReader();
                        while (sQLiteDataReader.Read())
                        {
                            num12 = MyFunc.getAssetsRemainder(Convert.ToInt64(sQLiteDataReader["id"]), m_iStatsYear, m_iStatsMonth);
                            num7 += num12;
                            num13 = MyFunc.getAssetsRemainder(Convert.ToInt64(sQLiteDataReader["id"]), num4, num5);
                            num8 += num13;
                            statsItemly2 = new StatsItemly();
                            statsItemly2.setIorder(num11++);
                            statsItemly2.setName(Convert.ToString(sQLiteDataReader["name"]));
                            statsItemly2.setAmount(num12);
                            statsItemly2.setAmount2(num13);
                            m_statsItemlyList.Add(statsItemly2);
                        }
                        sQLiteDataReader.Close();
                        statsItemly2 = new StatsItemly();
                        statsItemly2.setIorder(1L);
                        statsItemly2.setName("장기부채");
                        statsItemly2.setAmount(num7);
                        statsItemly2.setAmount2(num8);
                        m_statsItemlyList.Add(statsItemly2);
                    }
                    else
                    {
                        SQLiteCommand sQLiteCommand = MyGlobal.db.CreateCommand();
                        sQLiteCommand.CommandText = "select * from mbpAssets where assetskind_id=23 order by iorder";
                        var sQLiteDataReader = sQLiteCommand.ExecuteReader();
                        while (sQLiteDataReader.Read())
                        {
                            num12 = MyFunc.getAssetsRemainder(Convert.ToInt64(sQLiteDataReader["id"]), m_iStatsYear, m_iStatsMonth);
                            num7 += num12;
                            num13 = MyFunc.getAssetsRemainder(Convert.ToInt64(sQLiteDataReader["id"]), num4, num5);
                            num8 += num13;
                            statsItemly2 = new StatsItemly();
                            statsItemly2.setIorder(num11++);
                            statsItemly2.setName(Convert.ToString(sQLiteDataReader["name"]));
                            statsItemly2.setAmount(num12);
                            statsItemly2.setAmount2(num13);
                            m_statsItemlyList.Add(statsItemly2);
                        }
                        sQLiteDataReader.Close();
                        statsItemly2 = new StatsItemly();
                        statsItemly2.setIorder(1L);
                        statsItemly2.setName("단기부채");
                        statsItemly2.setAmount(num7);
                        statsItemly2.setAmount2(num8);
                        m_statsItemlyList.Add(statsItemly2);
                    }
                }
            }
            // Sorts the summary row to the front and sets every other row's percent of it. As in
            // drawKindList, the percent is 0 when the summary amount is 0 or less.
            MyGlobal.isDbUse = false;
            m_statsItemlyList.Sort(new SortStatsItemlyList());
            double num14 = 0.0;
            int num15 = 0;
            foreach (StatsItemly statsItemly3 in m_statsItemlyList)
            {
                if (num15 == 0)
                {
                    num14 = statsItemly3.amount;
                }
                else
                {
                    if (num14 > 0.0)
                    {
                        statsItemly3.setPercent(statsItemly3.amount * 100.0 / num14);
                    }
                    else
                    {
                        statsItemly3.setPercent(0.0);
                    }
                }
                num15++;
            }
            // Each row adds its cells in column order: group, name, amount, comparison amount,
            // change text. The lookups by name below depend on the column names set in
            // InitializeComponent.
            tlvKind2.DataSource = null;
            tlvKind2.Rows.Clear();
            int num16 = 0;
            foreach (StatsItemly statsItemly4 in m_statsItemlyList)
            {
                TreeListRow treeListRow = new TreeListRow(tlvKind2);
                string value2 = "";
                double num17 = 0.0;
                // The change is comparison minus current. A negative result means the current
                // remainder is higher and is shown with ↑; a positive result is shown with ↓. For
                // example, a current value of 500 and a comparison of 300 give −200 and an up
                // arrow.
                num17 = statsItemly4.getAmount2() - statsItemly4.getAmount();
                if (num17 < 0.0)
                {
                    value2 = string.Format("  ↑ {0}", MyFunc.formatMoney(num17));
                }
                else
                {
                    if (num17 > 0.0)
                    {
                        value2 = string.Format("  ↓ {0}", MyFunc.formatMoney(num17));
                    }
                    else
                    {
                        value2 = string.Format("     {0}", MyFunc.formatMoney(num17));
                    }
                }
                if (kcbKind1.Checked)
                {
                    treeListRow.Cells.Add(new TreeListCell("\n자산합계"));
                }
                else
                {
                    treeListRow.Cells.Add(new TreeListCell("\n부채합계"));
                }
                string value = "";
                if (num16 == 0)
                {
                    value = statsItemly4.getName();
                }
                else
                {
                    value = string.Format(" - {0} ({1:0.0}%)", statsItemly4.getName(), statsItemly4.getPercent());
                }
                treeListRow.Cells.Add(new TreeListCell(value));
                // When the liabilities button is checked, amounts are shown negated.
                if (kcbKind2.Checked)
                {
                    treeListRow.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(-1.0 * statsItemly4.getAmount())));
                }
                else
                {
                    treeListRow.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(statsItemly4.getAmount())));
                }
                if (kcbKind1.Checked)
                {
                    treeListRow.Cells["colkind2Amount"].ForeColor = Color.Blue;
                }
                else
                {
                    treeListRow.Cells["colkind2Amount"].ForeColor = Color.Red;
                }

                // The comparison column header reads 전월 for a one-month span and "{num}개월전"
                // otherwise. It is rewritten with the same text on every row.
                if (num == 1)
                {
                    colkind2Amount2.Text = "전월";
                    if (kcbKind2.Checked)
                    {
                        treeListRow.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(-1.0 * statsItemly4.getAmount2())));
                    }
                    else
                    {
                        treeListRow.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(statsItemly4.getAmount2())));
                    }
                }
                else
                {
                    colkind2Amount2.Text = string.Format("{0}개월전", num);
                    if (kcbKind2.Checked)
                    {
                        treeListRow.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(-1.0 * statsItemly4.getAmount2())));
                    }
                    else
                    {
                        treeListRow.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(statsItemly4.getAmount2())));
                    }
                }
                treeListRow.Cells["colkind2Amount2"].ForeColor = Color.FromArgb(96, 96, 96);
                treeListRow.Cells.Add(new TreeListCell(value2));
                // Picks the change color by direction. For assets a rise is blue and a fall red;
                // for liabilities a rise is red and a fall green; no change is gray.
                if (kcbKind1.Checked)
                {
                    if (num17 < 0.0)
                    {
                        treeListRow.Cells["colkind2Info"].ForeColor = Color.Blue;
                    }
                    else
                    {
                        if (num17 > 0.0)
                        {
                            treeListRow.Cells["colkind2Info"].ForeColor = Color.Red;
                        }
                        else
                        {
                            treeListRow.Cells["colkind2Info"].ForeColor = Color.FromArgb(96, 96, 96);
                        }
                    }
                }
                else
                {
                    if (num17 < 0.0)
                    {
                        treeListRow.Cells["colkind2Info"].ForeColor = Color.Red;
                    }
                    else
                    {
                        if (num17 > 0.0)
                        {
                            treeListRow.Cells["colkind2Info"].ForeColor = Color.Green;
                        }
                        else
                        {
                            treeListRow.Cells["colkind2Info"].ForeColor = Color.FromArgb(96, 96, 96);
                        }
                    }
                }
                treeListRow.Cells["colkind2Info"].ForeColor = Color.FromArgb(96, 96, 96);
                treeListRow.Height = 30;
                tlvKind2.Rows.Add(treeListRow);
                // Selects the summary row, index 0 of the rebuilt list.
                if (num16 == 0)
                {
                    tlvKind2.SelectElement(treeListRow);
                }
                num16++;
            }
        }

        /// <summary>
        /// Plots the remainder of the detail row selected in tlvKind2 for every month of the span
        /// on chartMain. It also writes the header, the date range and the change between the first
        /// and last month. It reads MyGlobal.statsItemlyList and m_statsItemlyList by the two
        /// selection indexes, so both lists must already match the current selection.
        /// </summary>
        private void drawMainList()
        {
            var statsItemly = (StatsItemly)MyGlobal.statsItemlyList[m_iKindIndex];
            var statsItemly2 = (StatsItemly)m_statsItemlyList[m_iKind2Index];
            string fgassets;
            string itemName2;
            string otherItemName;
            // With the summary row selected, the chart follows the tlvKind row itself and m_iIndex
            // takes its index, so index 0 means the whole kind.
            if (m_iKind2Index == 0)
            {
                lHeader.Text = string.Format("{0}", statsItemly.name);
                itemName2 = statsItemly.getName();
                otherItemName = "";
                m_isFgkind = true;
                m_iIndex = m_iKindIndex;
            }
            else
            {
                lHeader.Text = string.Format("{0} - {1}", statsItemly.name, statsItemly2.name);
                // A detail row under the total is a group of the whole kind and is looked up by
                // its own name.
                if (m_iKindIndex == 0)
                {
                    itemName2 = statsItemly2.getName();
                    otherItemName = "";
                    m_isFgkind = true;
                }
                else
                {
                    // A detail row under a group needs both the group name and the member name for
                    // its lookup.
                    itemName2 = statsItemly.getName();
                    otherItemName = statsItemly2.getName();
                    m_isFgkind = false;
                }
                m_iIndex = m_iKind2Index;
            }
            MyGlobal.statsItemMonthlyList = new ArrayList();
            // fgassets becomes the kind code passed to the remainder lookups. The Y axis is
            // reversed for liabilities.
            if (kcbKind1.Checked)
            {
                fgassets = "A";
                chartMain.ChartAreas[0].AxisY.IsReversed = false;
            }
            else
            {
                fgassets = "L";
                chartMain.ChartAreas[0].AxisY.IsReversed = true;
            }
            int num;
            // The span and its first month are worked out the same way as in drawKind2List.
            if (kcsMonth3.Checked)
            {
                num = 3;
            }
            else
            {
                if (kcsMonth6.Checked)
                {
                    num = 6;
                }
                else
                {
                    if (kcsMonth12.Checked)
                    {
                        num = 12;
                    }
                    else
                    {
                        num = 1;
                    }
                }
            }
            int num2 = m_iStatsYear;
            int num3 = m_iStatsMonth;
            for (int i = 0; i < num - 1; i++)
            {
                num3--;
                if (num3 < 1)
                {
                    num3 = 12;
                    num2--;
                }
            }
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            double num4 = 0.0;
            double num5 = 0.0;
            double num6 = 0.0;
            // A one-month span gives two points, the previous month and the shown month. Here
            // num2/num3 still equal the shown month because the back-walk ran zero times, so one
            // step back reaches the previous month.
            if (kcsMonth1.Checked)
            {
                lHeaderDesc.Text = string.Format("{0}년 {1}월", m_iStatsYear, m_iStatsMonth);
                num3--;
                if (num3 < 1)
                {
                    num2--;
                    num3 = 12;
                }
                m_statsMonthly = new StatsMonthly();
                m_statsMonthly.setYear(num2);
                m_statsMonthly.setMonth(num3);
                // Lookup choice: the whole kind when m_isFgkind holds and m_iIndex is 0, a single
                // name when only m_isFgkind holds, and the group-and-member pair otherwise.
                if (m_isFgkind)
                {
                    if (m_iIndex == 0)
                    {
                        m_statsMonthly.setAmount(MyFunc.getAssetsKindRemainder(fgassets, num2, num3));
                    }
                    else
                    {
                        m_statsMonthly.setAmount(MyFunc.getAssetsKindItemRemainder(fgassets, itemName2, num2, num3));
                    }
                }
                else
                {
                    if (m_iIndex == 0)
                    {
                        m_statsMonthly.setAmount(MyFunc.getAssetsKindItemRemainder(fgassets, itemName2, num2, num3));
                    }
                    else
                    {
                        m_statsMonthly.setAmount(MyFunc.getAssetsKindItemsRemainder(fgassets, itemName2, otherItemName, num2, num3));
                    }
                }
                // The first point's amount is kept as the starting value for the change.
                num4 = m_statsMonthly.amount;
                MyGlobal.statsItemMonthlyList.Add(m_statsMonthly);
                // Advances one month, wrapping 12 to month 1 of the next year, to get back to the
                // shown month.
                num3++;
                if (num3 > 12)
                {
                    num2++;
                    num3 = 1;
                }
                m_statsMonthly = new StatsMonthly();
                m_statsMonthly.setYear(num2);
                m_statsMonthly.setMonth(num3);
                if (m_isFgkind)
                {
                    if (m_iIndex == 0)
                    {
                        m_statsMonthly.setAmount(MyFunc.getAssetsKindRemainder(fgassets, num2, num3));
                    }
                    else
                    {
                        m_statsMonthly.setAmount(MyFunc.getAssetsKindItemRemainder(fgassets, itemName2, num2, num3));
                    }
                }
                else
                {
                    if (m_iIndex == 0)
                    {
                        m_statsMonthly.setAmount(MyFunc.getAssetsKindItemRemainder(fgassets, itemName2, num2, num3));
                    }
                    else
                    {
                        m_statsMonthly.setAmount(MyFunc.getAssetsKindItemsRemainder(fgassets, itemName2, otherItemName, num2, num3));
                    }
                }
                num5 = m_statsMonthly.amount;
                MyGlobal.statsItemMonthlyList.Add(m_statsMonthly);
                // The change is current minus previous for assets and previous minus current for
                // liabilities. For example, an asset at 1,000 and then 1,200 gives +200 and an up
                // arrow in the TitleAvg title.
                if (kcbKind2.Checked)
                {
                    num6 = (num4 - num5);
                }
                else
                {
                    num6 = (num5 - num4);
                }
                if (num6 > 0.0)
                {
                    chartMain.Titles["TitleAvg"].Text = string.Format("증감: ↑{0}", MyFunc.formatMoney(num6));
                }
                else
                {
                    if (num6 < 0.0)
                    {
                        chartMain.Titles["TitleAvg"].Text = string.Format("증감: ↓{0}", MyFunc.formatMoney(num6));
                    }
                    else
                    {
                        chartMain.Titles["TitleAvg"].Text = string.Format("증감: {0}", MyFunc.formatMoney(num6));
                    }
                }
            }
            else
            {
                // Longer spans get one point per month, from the first month through the shown
                // month. The change title is built the same way as in the one-month case.
                lHeaderDesc.Text = string.Format("{0}년 {1}월 ~ {2}년 {3}월", new object[]
                {
                    num2,
                    num3,
                    m_iStatsYear,
                    m_iStatsMonth
                });
                for (int j = 0; j < num; j++)
                {
                    m_statsMonthly = new StatsMonthly();
                    m_statsMonthly.setYear(num2);
                    m_statsMonthly.setMonth(num3);
                    if (m_isFgkind)
                    {
                        if (m_iIndex == 0)
                        {
                            m_statsMonthly.setAmount(MyFunc.getAssetsKindRemainder(fgassets, num2, num3));
                        }
                        else
                        {
                            m_statsMonthly.setAmount(MyFunc.getAssetsKindItemRemainder(fgassets, itemName2, num2, num3));
                        }
                    }
                    else
                    {
                        if (m_iIndex == 0)
                        {
                            m_statsMonthly.setAmount(MyFunc.getAssetsKindItemRemainder(fgassets, itemName2, num2, num3));
                        }
                        else
                        {
                            m_statsMonthly.setAmount(MyFunc.getAssetsKindItemsRemainder(fgassets, itemName2, otherItemName, num2, num3));
                        }
                    }
                    // Only the first and last months feed the change; the months between are
                    // plotted but not compared.
                    if (j == 0)
                    {
                        num4 = m_statsMonthly.amount;
                    }
                    else
                    {
                        if (j == num - 1)
                        {
                            num5 = m_statsMonthly.amount;
                        }
                    }
                    MyGlobal.statsItemMonthlyList.Add(m_statsMonthly);
                    num3++;
                    if (num3 > 12)
                    {
                        num3 = 1;
                        num2++;
                    }
                }
                if (kcbKind2.Checked)
                {
                    num6 = (num4 - num5);
                }
                else
                {
                    num6 = (num5 - num4);
                }
                if (num6 > 0.0)
                {
                    chartMain.Titles["TitleAvg"].Text = string.Format("증감: ↑{0}", MyFunc.formatMoney(num6));
                }
                else
                {
                    if (num6 < 0.0)
                    {
                        chartMain.Titles["TitleAvg"].Text = string.Format("증감: ↓{0}", MyFunc.formatMoney(num6));
                    }
                    else
                    {
                        chartMain.Titles["TitleAvg"].Text = string.Format("증감: {0}", MyFunc.formatMoney(num6));
                    }
                }
            }
            // The database flag is lowered before the chart is built from the in-memory list.
            MyGlobal.isDbUse = false;
            // X labels put the year and month on two lines. The values are the stored remainders,
            // bound to the Default series.
            int count = MyGlobal.statsItemMonthlyList.Count;
            double[] array = new double[count];
            string[] array2 = new string[count];
            for (int k = 0; k < count; k++)
            {
                StatsMonthly statsMonthly = (StatsMonthly)MyGlobal.statsItemMonthlyList[k];
                array[k] = statsMonthly.amount;
                array2[k] = string.Format("{0}년\n{1}월", statsMonthly.year, statsMonthly.month);
            }
            chartMain.Series["Default"].Points.DataBindXY(array2, array);
        }

        /// <summary>
        /// Waits 100 ms through MyFunc.Delay before restoring the saved tab and span. The check set
        /// handlers then do the drawing.
        /// </summary>
        private void panelMain_Enter(object sender, EventArgs e)
        {
            MyFunc.Delay(100, delegate (object o, EventArgs a)
            {
                mainEnterFunc();
            });
        }

        /// <summary>
        /// Records the chosen tab so mainEnterFunc can restore it next time. The redraw itself
        /// comes from kcsKind's handler.
        /// </summary>
        private void kcbKind1_Click(object sender, EventArgs e)
        {
            MyGlobal.iAssetsStatsTab = 0;
        }

        private void kcbKind2_Click(object sender, EventArgs e)
        {
            MyGlobal.iAssetsStatsTab = 1;
        }

        /// <summary>
        /// Span clicks store codes 0 to 3 for 1, 3, 6 and 12 months, which mainEnterFunc reads
        /// back.
        /// </summary>
        private void kcsMonth1_Click(object sender, EventArgs e)
        {
            MyGlobal.iAssetsStatsMonth = 0;
        }

        private void kcsMonth3_Click(object sender, EventArgs e)
        {
            MyGlobal.iAssetsStatsMonth = 1;
        }

        private void kcsMonth6_Click(object sender, EventArgs e)
        {
            MyGlobal.iAssetsStatsMonth = 2;
        }

        private void kcsMonth12_Click(object sender, EventArgs e)
        {
            MyGlobal.iAssetsStatsMonth = 3;
        }

        /// <summary>
        /// A span change redraws all three parts in dependency order, because each part reads the
        /// list built by the one before it.
        /// </summary>
        private void kcsMonth_CheckedButtonChanged(object sender, EventArgs e)
        {
            drawKindList();
            drawKind2List();
            drawMainList();
        }

        /// <summary>
        /// Selecting a detail row only redraws the chart; both lists stay as they are.
        /// </summary>
        private void tlvKind2_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            m_iKind2Index = e.RelatedElement.SelectionIndex;
            drawMainList();
        }

        /// <summary>
        /// Hovering swaps in the highlighted arrow image, and leaving restores the plain one.
        /// </summary>
        private void panelPrev_MouseHover(object sender, EventArgs e)
        {
            panelPrev.BackgroundImage = Properties.Resources.b_calprev_s;
        }

        private void panelPrev_MouseLeave(object sender, EventArgs e)
        {
            panelPrev.BackgroundImage = Properties.Resources.b_calprev;
        }

        private void panelNext_MouseHover(object sender, EventArgs e)
        {
            panelNext.BackgroundImage = Properties.Resources.b_calnext_s;
        }

        private void panelNext_MouseLeave(object sender, EventArgs e)
        {
            panelNext.BackgroundImage = Properties.Resources.b_calnext;
        }

        /// <summary>
        /// Disposes the designer container, which holds the check sets and palettes created with
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the event handlers used above. Several names set here are
        /// used at run time. The column names colkindAmount, colkind2Amount, colkind2Amount2 and
        /// colkind2Info serve as cell keys. ChartArea1 and Default are used by both charts, and
        /// TitleAvg by the change title. Renaming any of them breaks those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AssetsStats));
            Office2010TreeListRenderer office2010TreeListRenderer = new Office2010TreeListRenderer();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title = new System.Windows.Forms.DataVisualization.Charting.Title();
            MetroTreeListRenderer metroTreeListRenderer = new MetroTreeListRenderer();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.panelMain = new Panel();
            this.panelRight = new Panel();
            this.tlvKind2 = new TreeListView();
            this.colkind2Group = new TreeListColumn();
            this.colkind2Name = new TreeListColumn();
            this.colkind2Amount = new TreeListColumn();
            colkind2Amount2 = new TreeListColumn();
            this.colkind2Info = new TreeListColumn();
            this.chartMain = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panelBottom = new Panel();
            this.panelBottomRight = new Panel();
            this.kcbMain2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kpButton = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kcbMain1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.panelBottomLeft = new Panel();
            this.panelHeader = new Panel();
            this.panelHeaderRight = new Panel();
            this.kcsMonth12 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcsMonth6 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcsMonth3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcsMonth1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.panelHeaderLeft = new Panel();
            this.lHeaderDesc = new Label();
            this.lHeader = new Label();
            this.panelCenter = new Panel();
            this.panelLeft = new Panel();
            this.tlvKind = new TreeListView();
            this.colkindGroup = new TreeListColumn();
            this.colkindName = new TreeListColumn();
            this.colkindAmount = new TreeListColumn();
            this.chartKind = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panelLeftHeader = new Panel();
            this.panelYM = new Panel();
            this.lMonth = new Label();
            this.panelNext = new Panel();
            this.panelPrev = new Panel();
            this.panelLeftBottom = new Panel();
            this.ktbDiffSum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ktbDebtSum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.klKindSum2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ktbAssetsSum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.klKindSum = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelLeftTop = new Panel();
            this.kcbKind2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcbKind1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kbHeaderStats = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kbHeaderList = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.colGroup = new TreeListColumn();
            this.colIlja = new TreeListColumn();
            this.colName = new TreeListColumn();
            this.colAmount = new TreeListColumn();
            this.colInstallment = new TreeListColumn();
            this.colItem = new TreeListColumn();
            this.colItems = new TreeListColumn();
            this.colAssets = new TreeListColumn();
            this.colUser2 = new TreeListColumn();
            this.colMemo = new TreeListColumn();
            this.kcsKind = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.kcsMonth = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.kcsMain = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.kpHeader = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.panelMain.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.chartMain.BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.panelHeaderRight.SuspendLayout();
            this.panelHeaderLeft.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.chartKind.BeginInit();
            this.panelLeftHeader.SuspendLayout();
            this.panelYM.SuspendLayout();
            this.panelLeftBottom.SuspendLayout();
            this.panelLeftTop.SuspendLayout();
            this.kcsKind.BeginInit();
            this.kcsMonth.BeginInit();
            this.kcsMain.BeginInit();
            base.SuspendLayout();
            this.panelMain.Controls.Add(this.panelRight);
            this.panelMain.Controls.Add(this.panelCenter);
            this.panelMain.Controls.Add(this.panelLeft);
            this.panelMain.Controls.Add(this.kHeader);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(934, 789);
            this.panelMain.TabIndex = 2;
            this.panelMain.Enter += new EventHandler(this.panelMain_Enter);
            this.panelRight.Controls.Add(this.tlvKind2);
            this.panelRight.Controls.Add(this.chartMain);
            this.panelRight.Controls.Add(this.panelBottom);
            this.panelRight.Controls.Add(this.panelHeader);
            this.panelRight.Dock = DockStyle.Fill;
            this.panelRight.Location = new Point(347, 40);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new Size(587, 749);
            this.panelRight.TabIndex = 16;
            this.tlvKind2.AllowDrag = false;
            this.tlvKind2.AllowReorderColumns = true;
            this.tlvKind2.AllowResizeColumns = true;
            this.tlvKind2.AllowResizeRows = false;
            this.tlvKind2.AllowSort = false;
            this.tlvKind2.AlphaBackColor = 255;
            this.tlvKind2.AlternatingRowColor = Color.Empty;
            this.tlvKind2.BackColorContent = Color.White;
            this.tlvKind2.BusyWaitImage = (Image)componentResourceManager.GetObject("tlvKind2.BusyWaitImage");
            this.tlvKind2.BusyWaitText = "Loading data...";
            this.tlvKind2.ChildRowIndent = 18;
            this.tlvKind2.ColumnAdjustMode = ColumnAdjustMode.AutoFill;
            this.tlvKind2.ColumnHeadersHeight = 23;
            this.tlvKind2.Columns.Add(this.colkind2Group);
            this.tlvKind2.Columns.Add(this.colkind2Name);
            this.tlvKind2.Columns.Add(this.colkind2Amount);
            this.tlvKind2.Columns.Add(colkind2Amount2);
            this.tlvKind2.Columns.Add(this.colkind2Info);
            this.tlvKind2.Cursor = Cursors.Default;
            this.tlvKind2.Dock = DockStyle.Fill;
            this.tlvKind2.FixedColumnCount = 0;
            this.tlvKind2.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.tlvKind2.FontColumnHeader = new Font("Microsoft Sans Serif", 8.25f);
            this.tlvKind2.ForeColor = Color.Black;
            this.tlvKind2.GridLineColorHorizontal = SystemColors.Control;
            this.tlvKind2.GridLineColorVertical = SystemColors.InactiveBorder;
            this.tlvKind2.GridLines = GridLines.Horizontal;
            this.tlvKind2.GroupBoxHeight = 35;
            this.tlvKind2.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvKind2.GroupHeight = 48;
            this.tlvKind2.HotTracking = true;
            this.tlvKind2.HoverBackColor = Color.LightSteelBlue;
            this.tlvKind2.Location = new Point(0, 323);
            this.tlvKind2.MultiSelect = false;
            this.tlvKind2.Name = "tlvKind2";
            this.tlvKind2.RangeSelect = true;
            ((OfficTreeListRendererBase)office2010TreeListRenderer).BackColorColumnHeaderFrom = Color.FromArgb(246, 248, 252);
            ((OfficTreeListRendererBase)office2010TreeListRenderer).BackColorColumnHeaderTo = Color.FromArgb(239, 242, 247);
            ((OfficTreeListRendererBase)office2010TreeListRenderer).BackColorGroupBox = Color.FromArgb(233, 237, 241);
            ((OfficTreeListRendererBase)office2010TreeListRenderer).ColorMoveIndicator = Color.FromArgb(0, 0, 128);
            ((OfficTreeListRendererBase)office2010TreeListRenderer).ColorResizeIndicator = Color.Black;
            ((OfficTreeListRendererBase)office2010TreeListRenderer).SortImageDown = (Image)componentResourceManager.GetObject("office2010TreeListRenderer2.SortImageDown");
            ((OfficTreeListRendererBase)office2010TreeListRenderer).SortImageUp = (Image)componentResourceManager.GetObject("office2010TreeListRenderer2.SortImageUp");
            ((OfficTreeListRendererBase)office2010TreeListRenderer).UseSelectionBackColor = false;
            this.tlvKind2.Renderer = office2010TreeListRenderer;
            this.tlvKind2.RenderType = EnRenderType.Program;
            this.tlvKind2.RowHeadersWidth = 22;
            this.tlvKind2.RowHeight = 22;
            this.tlvKind2.SelectionBackColor = Color.FromArgb(216, 216, 216);
            this.tlvKind2.SelectionForeColor = SystemColors.ControlText;
            this.tlvKind2.SelectionType = SelectionType.FullRow;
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
            this.tlvKind2.Size = new Size(587, 380);
            this.tlvKind2.SummaryRowHeight = 45;
            this.tlvKind2.TabIndex = 17;
            this.tlvKind2.TreeColumn = this.colkind2Group;
            this.tlvKind2.TreeMode = false;
            this.tlvKind2.WheelDelta = 120;
            this.tlvKind2.AfterSelectionChange += new AfterSelectionChangeEventHandler(this.tlvKind2_AfterSelectionChange);
            this.colkind2Group.AlignCellHorizontal = StringAlignment.Near;
            this.colkind2Group.AlignCellVertical = StringAlignment.Center;
            this.colkind2Group.AlignHeaderHorizontal = StringAlignment.Near;
            this.colkind2Group.AlignHeaderVertical = StringAlignment.Near;
            this.colkind2Group.AllowEdit = false;
            this.colkind2Group.AllowResize = true;
            this.colkind2Group.ColumnImage = null;
            this.colkind2Group.DataPropertyName = null;
            this.colkind2Group.Filter = null;
            this.colkind2Group.FormatString = "";
            this.colkind2Group.Grouped = true;
            this.colkind2Group.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colkind2Group.MinWidth = 0;
            this.colkind2Group.Name = "colkind2Group";
            this.colkind2Group.ShowCellSelection = true;
            this.colkind2Group.SortDirection = SortOrder.None;
            this.colkind2Group.Text = "그룹";
            this.colkind2Group.TextNonDisplay = null;
            this.colkind2Group.Visible = true;
            this.colkind2Group.Width = 1;
            this.colkind2Group.WordWrap = false;
            this.colkind2Name.AlignCellHorizontal = StringAlignment.Near;
            this.colkind2Name.AlignCellVertical = StringAlignment.Center;
            this.colkind2Name.AlignHeaderHorizontal = StringAlignment.Near;
            this.colkind2Name.AlignHeaderVertical = StringAlignment.Near;
            this.colkind2Name.AllowEdit = false;
            this.colkind2Name.AllowResize = true;
            this.colkind2Name.ColumnImage = null;
            this.colkind2Name.DataPropertyName = null;
            this.colkind2Name.Filter = null;
            this.colkind2Name.FormatString = "";
            this.colkind2Name.Grouped = false;
            this.colkind2Name.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colkind2Name.MinWidth = 0;
            this.colkind2Name.Name = "colkind2Name";
            this.colkind2Name.ShowCellSelection = true;
            this.colkind2Name.SortDirection = SortOrder.None;
            this.colkind2Name.Text = "구분";
            this.colkind2Name.TextNonDisplay = null;
            this.colkind2Name.Visible = true;
            this.colkind2Name.Width = 180;
            this.colkind2Name.WordWrap = false;
            this.colkind2Amount.AlignCellHorizontal = StringAlignment.Far;
            this.colkind2Amount.AlignCellVertical = StringAlignment.Center;
            this.colkind2Amount.AlignHeaderHorizontal = StringAlignment.Far;
            this.colkind2Amount.AlignHeaderVertical = StringAlignment.Near;
            this.colkind2Amount.AllowEdit = false;
            this.colkind2Amount.AllowResize = true;
            this.colkind2Amount.ColumnImage = null;
            this.colkind2Amount.DataPropertyName = null;
            this.colkind2Amount.Filter = null;
            this.colkind2Amount.FormatString = "";
            this.colkind2Amount.Grouped = false;
            this.colkind2Amount.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colkind2Amount.MinWidth = 0;
            this.colkind2Amount.Name = "colkind2Amount";
            this.colkind2Amount.ShowCellSelection = true;
            this.colkind2Amount.SortDirection = SortOrder.None;
            this.colkind2Amount.Text = "금액";
            this.colkind2Amount.TextNonDisplay = null;
            this.colkind2Amount.Visible = true;
            this.colkind2Amount.Width = 120;
            this.colkind2Amount.WordWrap = false;
            colkind2Amount2.AlignCellHorizontal = StringAlignment.Far;
            colkind2Amount2.AlignCellVertical = StringAlignment.Center;
            colkind2Amount2.AlignHeaderHorizontal = StringAlignment.Far;
            colkind2Amount2.AlignHeaderVertical = StringAlignment.Near;
            colkind2Amount2.AllowEdit = false;
            colkind2Amount2.AllowResize = true;
            colkind2Amount2.ColumnImage = null;
            colkind2Amount2.DataPropertyName = null;
            colkind2Amount2.Filter = null;
            colkind2Amount2.FormatString = "";
            colkind2Amount2.Grouped = false;
            colkind2Amount2.HeaderFormatFlags = StringFormatFlags.NoWrap;
            colkind2Amount2.MinWidth = 0;
            colkind2Amount2.Name = "colkind2Amount2";
            colkind2Amount2.ShowCellSelection = true;
            colkind2Amount2.SortDirection = SortOrder.None;
            colkind2Amount2.Text = "전월";
            colkind2Amount2.TextNonDisplay = null;
            colkind2Amount2.Visible = true;
            colkind2Amount2.Width = 120;
            colkind2Amount2.WordWrap = false;
            this.colkind2Info.AlignCellHorizontal = StringAlignment.Near;
            this.colkind2Info.AlignCellVertical = StringAlignment.Center;
            this.colkind2Info.AlignHeaderHorizontal = StringAlignment.Near;
            this.colkind2Info.AlignHeaderVertical = StringAlignment.Near;
            this.colkind2Info.AllowEdit = false;
            this.colkind2Info.AllowResize = true;
            this.colkind2Info.ColumnImage = null;
            this.colkind2Info.DataPropertyName = null;
            this.colkind2Info.Filter = null;
            this.colkind2Info.FormatString = "";
            this.colkind2Info.Grouped = false;
            this.colkind2Info.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colkind2Info.MinWidth = 0;
            this.colkind2Info.Name = "colkind2Info";
            this.colkind2Info.ShowCellSelection = true;
            this.colkind2Info.SortDirection = SortOrder.None;
            this.colkind2Info.Text = "비고";
            this.colkind2Info.TextNonDisplay = null;
            this.colkind2Info.Visible = true;
            this.colkind2Info.Width = 140;
            this.colkind2Info.WordWrap = false;
            chartArea.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea.AxisX.IsLabelAutoFit = false;
            chartArea.AxisX.LabelStyle.Font = new Font("맑은 고딕", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            chartArea.AxisX.LabelStyle.ForeColor = Color.FromArgb(64, 64, 64);
            chartArea.AxisX.MajorGrid.LineColor = Color.Gainsboro;
            chartArea.AxisX.MajorTickMark.LineColor = Color.Gainsboro;
            chartArea.AxisX.MinorGrid.LineColor = Color.Gainsboro;
            chartArea.AxisX.MinorTickMark.LineColor = Color.Gainsboro;
            chartArea.AxisX.TitleFont = new Font("맑은 고딕", 9f);
            chartArea.AxisY.IsLabelAutoFit = false;
            chartArea.AxisY.LabelStyle.Font = new Font("맑은 고딕", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            chartArea.AxisY.LabelStyle.ForeColor = Color.FromArgb(64, 64, 64);
            chartArea.AxisY.LabelStyle.Format = "#,###,###,##0";
            chartArea.AxisY.MajorGrid.LineColor = Color.Gainsboro;
            chartArea.Name = "ChartArea1";
            this.chartMain.ChartAreas.Add(chartArea);
            this.chartMain.Dock = DockStyle.Top;
            legend.Name = "Legend1";
            this.chartMain.Legends.Add(legend);
            this.chartMain.Location = new Point(0, 46);
            this.chartMain.Name = "chartMain";
            this.chartMain.Palette = ChartColorPalette.EarthTones;
            series.ChartArea = "ChartArea1";
            series.ChartType = SeriesChartType.Line;
            series.IsValueShownAsLabel = true;
            series.IsVisibleInLegend = false;
            series.IsXValueIndexed = true;
            series.LabelForeColor = Color.Red;
            series.LabelFormat = "#,###,###,##0";
            series.Legend = "Legend1";
            series.MarkerStyle = MarkerStyle.Square;
            series.Name = "Default";
            this.chartMain.Series.Add(series);
            this.chartMain.Size = new Size(587, 277);
            this.chartMain.TabIndex = 12;
            this.chartMain.Text = "chart1";
            title.Alignment = ContentAlignment.MiddleRight;
            title.Font = new Font("맑은 고딕", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            title.ForeColor = Color.FromArgb(64, 64, 64);
            title.Name = "TitleAvg";
            title.Text = "평균";
            this.chartMain.Titles.Add(title);
            this.panelBottom.BackColor = Color.FromArgb(239, 234, 230);
            this.panelBottom.Controls.Add(this.panelBottomRight);
            this.panelBottom.Controls.Add(this.panelBottomLeft);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 703);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(587, 46);
            this.panelBottom.TabIndex = 10;
            this.panelBottomRight.Controls.Add(this.kcbMain2);
            this.panelBottomRight.Controls.Add(this.kcbMain1);
            this.panelBottomRight.Dock = DockStyle.Right;
            this.panelBottomRight.Location = new Point(365, 0);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new Size(222, 46);
            this.panelBottomRight.TabIndex = 1;
            this.panelBottomRight.Visible = false;
            this.kcbMain2.Location = new Point(119, 9);
            this.kcbMain2.Name = "kcbMain2";
            this.kcbMain2.Palette = this.kpButton;
            this.kcbMain2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbMain2.Size = new Size(75, 29);
            this.kcbMain2.TabIndex = 8;
            this.kcbMain2.Values.Text = "내역보기";
            this.kpButton.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kcbMain1.Location = new Point(45, 9);
            this.kcbMain1.Name = "kcbMain1";
            this.kcbMain1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kcbMain1.Size = new Size(75, 29);
            this.kcbMain1.TabIndex = 7;
            this.kcbMain1.Values.Text = "차트보기";
            this.panelBottomLeft.Dock = DockStyle.Left;
            this.panelBottomLeft.Location = new Point(0, 0);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new Size(315, 46);
            this.panelBottomLeft.TabIndex = 0;
            this.panelHeader.BackColor = Color.FromArgb(239, 234, 230);
            this.panelHeader.Controls.Add(this.panelHeaderRight);
            this.panelHeader.Controls.Add(this.panelHeaderLeft);
            this.panelHeader.Dock = DockStyle.Top;
            this.panelHeader.Location = new Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new Size(587, 46);
            this.panelHeader.TabIndex = 7;
            this.panelHeaderRight.Controls.Add(this.kcsMonth12);
            this.panelHeaderRight.Controls.Add(this.kcsMonth6);
            this.panelHeaderRight.Controls.Add(this.kcsMonth3);
            this.panelHeaderRight.Controls.Add(this.kcsMonth1);
            this.panelHeaderRight.Dock = DockStyle.Right;
            this.panelHeaderRight.Location = new Point(354, 0);
            this.panelHeaderRight.Name = "panelHeaderRight";
            this.panelHeaderRight.Size = new Size(233, 46);
            this.panelHeaderRight.TabIndex = 3;
            this.kcsMonth12.Location = new Point(150, 9);
            this.kcsMonth12.Name = "kcsMonth12";
            this.kcsMonth12.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kcsMonth12.Size = new Size(56, 31);
            this.kcsMonth12.TabIndex = 9;
            this.kcsMonth12.Values.Text = "12개월";
            this.kcsMonth12.Click += new EventHandler(this.kcsMonth12_Click);
            this.kcsMonth6.Location = new Point(101, 9);
            this.kcsMonth6.Name = "kcsMonth6";
            this.kcsMonth6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kcsMonth6.Size = new Size(51, 31);
            this.kcsMonth6.TabIndex = 8;
            this.kcsMonth6.Values.Text = "6개월";
            this.kcsMonth6.Click += new EventHandler(this.kcsMonth6_Click);
            this.kcsMonth3.Location = new Point(51, 9);
            this.kcsMonth3.Name = "kcsMonth3";
            this.kcsMonth3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kcsMonth3.Size = new Size(51, 31);
            this.kcsMonth3.TabIndex = 7;
            this.kcsMonth3.Values.Text = "3개월";
            this.kcsMonth3.Click += new EventHandler(this.kcsMonth3_Click);
            this.kcsMonth1.Location = new Point(1, 9);
            this.kcsMonth1.Name = "kcsMonth1";
            this.kcsMonth1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kcsMonth1.Size = new Size(51, 31);
            this.kcsMonth1.TabIndex = 6;
            this.kcsMonth1.Values.Text = "1개월";
            this.kcsMonth1.Click += new EventHandler(this.kcsMonth1_Click);
            this.panelHeaderLeft.Controls.Add(this.lHeaderDesc);
            this.panelHeaderLeft.Controls.Add(this.lHeader);
            this.panelHeaderLeft.Dock = DockStyle.Left;
            this.panelHeaderLeft.Location = new Point(0, 0);
            this.panelHeaderLeft.Name = "panelHeaderLeft";
            this.panelHeaderLeft.Size = new Size(355, 46);
            this.panelHeaderLeft.TabIndex = 5;
            this.lHeaderDesc.Font = new Font("맑은 고딕", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.lHeaderDesc.ForeColor = Color.Gray;
            this.lHeaderDesc.Location = new Point(20, 27);
            this.lHeaderDesc.Name = "lHeaderDesc";
            this.lHeaderDesc.Size = new Size(312, 15);
            this.lHeaderDesc.TabIndex = 1;
            this.lHeaderDesc.Text = "2012년 6월";
            this.lHeader.Font = new Font("맑은 고딕", 12f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.lHeader.Location = new Point(20, 6);
            this.lHeader.Name = "lHeader";
            this.lHeader.Size = new Size(314, 20);
            this.lHeader.TabIndex = 0;
            this.lHeader.Text = "지출합계";
            this.panelCenter.BackColor = Color.FromArgb(191, 182, 171);
            this.panelCenter.Dock = DockStyle.Left;
            this.panelCenter.Location = new Point(345, 40);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new Size(2, 749);
            this.panelCenter.TabIndex = 13;
            this.panelLeft.BackColor = SystemColors.Control;
            this.panelLeft.Controls.Add(this.tlvKind);
            this.panelLeft.Controls.Add(this.chartKind);
            this.panelLeft.Controls.Add(this.panelLeftHeader);
            this.panelLeft.Controls.Add(this.panelLeftBottom);
            this.panelLeft.Controls.Add(this.panelLeftTop);
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Location = new Point(0, 40);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(345, 749);
            this.panelLeft.TabIndex = 11;
            this.tlvKind.AllowDrag = false;
            this.tlvKind.AllowReorderColumns = true;
            this.tlvKind.AllowResizeColumns = true;
            this.tlvKind.AllowResizeRows = false;
            this.tlvKind.AllowSort = false;
            this.tlvKind.AlphaBackColor = 255;
            this.tlvKind.AlternatingRowColor = Color.Empty;
            this.tlvKind.BackColorContent = Color.White;
            this.tlvKind.BusyWaitImage = (Image)componentResourceManager.GetObject("tlvKind.BusyWaitImage");
            this.tlvKind.BusyWaitText = "Loading data...";
            this.tlvKind.ChildRowIndent = 18;
            this.tlvKind.ColumnAdjustMode = ColumnAdjustMode.AutoFill;
            this.tlvKind.ColumnHeadersHeight = 23;
            this.tlvKind.Columns.Add(this.colkindGroup);
            this.tlvKind.Columns.Add(this.colkindName);
            this.tlvKind.Columns.Add(this.colkindAmount);
            this.tlvKind.Cursor = Cursors.Default;
            this.tlvKind.Dock = DockStyle.Fill;
            this.tlvKind.FixedColumnCount = 0;
            this.tlvKind.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.tlvKind.FontColumnHeader = new Font("Microsoft Sans Serif", 8.25f);
            this.tlvKind.ForeColor = Color.Black;
            this.tlvKind.GridLineColorHorizontal = SystemColors.Control;
            this.tlvKind.GridLineColorVertical = SystemColors.InactiveBorder;
            this.tlvKind.GridLines = GridLines.Horizontal;
            this.tlvKind.GroupBoxHeight = 35;
            this.tlvKind.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvKind.GroupHeight = 48;
            this.tlvKind.HotTracking = true;
            this.tlvKind.HoverBackColor = Color.LightSteelBlue;
            this.tlvKind.Location = new Point(0, 322);
            this.tlvKind.MultiSelect = false;
            this.tlvKind.Name = "tlvKind";
            this.tlvKind.RangeSelect = true;
            ((OfficTreeListRendererBase)metroTreeListRenderer).BackColorColumnHeaderFrom = Color.FromArgb(216, 216, 216);
            ((OfficTreeListRendererBase)metroTreeListRenderer).BackColorColumnHeaderTo = Color.Empty;
            ((OfficTreeListRendererBase)metroTreeListRenderer).BackColorGroupBox = Color.FromArgb(252, 252, 252);
            ((OfficTreeListRendererBase)metroTreeListRenderer).ColorMoveIndicator = Color.FromArgb(167, 172, 176);
            ((OfficTreeListRendererBase)metroTreeListRenderer).ColorResizeIndicator = Color.FromArgb(216, 216, 216);
            metroTreeListRenderer.ForeColorColumn = Color.FromArgb(140, 140, 140);
            metroTreeListRenderer.ScrollBarGapColor = Color.WhiteSmoke;
            ((OfficTreeListRendererBase)metroTreeListRenderer).SortImageDown = (Image)componentResourceManager.GetObject("metroTreeListRenderer2.SortImageDown");
            ((OfficTreeListRendererBase)metroTreeListRenderer).SortImageUp = (Image)componentResourceManager.GetObject("metroTreeListRenderer2.SortImageUp");
            ((OfficTreeListRendererBase)metroTreeListRenderer).UseSelectionBackColor = true;
            this.tlvKind.Renderer = metroTreeListRenderer;
            this.tlvKind.RenderType = EnRenderType.Metro;
            this.tlvKind.RowHeadersWidth = 22;
            this.tlvKind.RowHeight = 22;
            this.tlvKind.SelectionBackColor = Color.FromArgb(216, 216, 216);
            this.tlvKind.SelectionForeColor = Color.Black;
            this.tlvKind.SelectionType = SelectionType.FullRow;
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
            this.tlvKind.Size = new Size(345, 381);
            this.tlvKind.SummaryRowHeight = 45;
            this.tlvKind.TabIndex = 14;
            this.tlvKind.TreeColumn = this.colkindGroup;
            this.tlvKind.TreeMode = false;
            this.tlvKind.WheelDelta = 120;
            this.tlvKind.AfterSelectionChange += new AfterSelectionChangeEventHandler(this.tlvKind_AfterSelectionChange);
            this.colkindGroup.AlignCellHorizontal = StringAlignment.Near;
            this.colkindGroup.AlignCellVertical = StringAlignment.Center;
            this.colkindGroup.AlignHeaderHorizontal = StringAlignment.Near;
            this.colkindGroup.AlignHeaderVertical = StringAlignment.Near;
            this.colkindGroup.AllowEdit = false;
            this.colkindGroup.AllowResize = true;
            this.colkindGroup.ColumnImage = null;
            this.colkindGroup.DataPropertyName = null;
            this.colkindGroup.Filter = null;
            this.colkindGroup.FormatString = "";
            this.colkindGroup.Grouped = true;
            this.colkindGroup.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colkindGroup.MinWidth = 0;
            this.colkindGroup.Name = "colkindGroup";
            this.colkindGroup.ShowCellSelection = true;
            this.colkindGroup.SortDirection = SortOrder.None;
            this.colkindGroup.Text = "그룹";
            this.colkindGroup.TextNonDisplay = null;
            this.colkindGroup.Visible = true;
            this.colkindGroup.Width = 1;
            this.colkindGroup.WordWrap = false;
            this.colkindName.AlignCellHorizontal = StringAlignment.Near;
            this.colkindName.AlignCellVertical = StringAlignment.Center;
            this.colkindName.AlignHeaderHorizontal = StringAlignment.Near;
            this.colkindName.AlignHeaderVertical = StringAlignment.Near;
            this.colkindName.AllowEdit = false;
            this.colkindName.AllowResize = true;
            this.colkindName.ColumnImage = null;
            this.colkindName.DataPropertyName = null;
            this.colkindName.Filter = null;
            this.colkindName.FormatString = "";
            this.colkindName.Grouped = false;
            this.colkindName.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colkindName.MinWidth = 0;
            this.colkindName.Name = "colkindName";
            this.colkindName.ShowCellSelection = true;
            this.colkindName.SortDirection = SortOrder.None;
            this.colkindName.Text = "자산명";
            this.colkindName.TextNonDisplay = null;
            this.colkindName.Visible = true;
            this.colkindName.Width = 200;
            this.colkindName.WordWrap = false;
            this.colkindAmount.AlignCellHorizontal = StringAlignment.Far;
            this.colkindAmount.AlignCellVertical = StringAlignment.Center;
            this.colkindAmount.AlignHeaderHorizontal = StringAlignment.Far;
            this.colkindAmount.AlignHeaderVertical = StringAlignment.Near;
            this.colkindAmount.AllowEdit = false;
            this.colkindAmount.AllowResize = true;
            this.colkindAmount.ColumnImage = null;
            this.colkindAmount.DataPropertyName = null;
            this.colkindAmount.Filter = null;
            this.colkindAmount.FormatString = "";
            this.colkindAmount.Grouped = false;
            this.colkindAmount.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colkindAmount.MinWidth = 0;
            this.colkindAmount.Name = "colkindAmount";
            this.colkindAmount.ShowCellSelection = true;
            this.colkindAmount.SortDirection = SortOrder.None;
            this.colkindAmount.Text = "금액";
            this.colkindAmount.TextNonDisplay = null;
            this.colkindAmount.Visible = true;
            this.colkindAmount.Width = 120;
            this.colkindAmount.WordWrap = false;
            chartArea2.Name = "ChartArea1";
            this.chartKind.ChartAreas.Add(chartArea2);
            this.chartKind.Dock = DockStyle.Top;
            legend2.Name = "Legend1";
            this.chartKind.Legends.Add(legend2);
            this.chartKind.Location = new Point(0, 92);
            this.chartKind.Name = "chartKind";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Doughnut;
            series2.IsVisibleInLegend = false;
            series2.Legend = "Legend1";
            series2.Name = "Default";
            this.chartKind.Series.Add(series2);
            this.chartKind.Size = new Size(345, 230);
            this.chartKind.TabIndex = 15;
            this.chartKind.Text = "chart1";
            this.panelLeftHeader.BackColor = Color.FromArgb(240, 240, 240);
            this.panelLeftHeader.Controls.Add(this.panelYM);
            this.panelLeftHeader.Dock = DockStyle.Top;
            this.panelLeftHeader.ForeColor = SystemColors.ControlText;
            this.panelLeftHeader.Location = new Point(0, 46);
            this.panelLeftHeader.Name = "panelLeftHeader";
            this.panelLeftHeader.Size = new Size(345, 46);
            this.panelLeftHeader.TabIndex = 13;
            this.panelYM.BackColor = Color.FromArgb(233, 226, 216);
            this.panelYM.Controls.Add(this.lMonth);
            this.panelYM.Controls.Add(this.panelNext);
            this.panelYM.Controls.Add(this.panelPrev);
            this.panelYM.Location = new Point(1, 1);
            this.panelYM.Name = "panelYM";
            this.panelYM.Size = new Size(343, 44);
            this.panelYM.TabIndex = 0;
            this.lMonth.Font = new Font("맑은 고딕", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.lMonth.Location = new Point(50, 10);
            this.lMonth.Name = "lMonth";
            this.lMonth.Size = new Size(235, 25);
            this.lMonth.TabIndex = 5;
            this.lMonth.Text = "2012년 6월";
            this.lMonth.TextAlign = ContentAlignment.MiddleCenter;
            this.lMonth.Click += new EventHandler(this.lMonth_Click);
            this.panelNext.BackgroundImage = (Image)componentResourceManager.GetObject("panelNext.BackgroundImage");
            this.panelNext.Cursor = Cursors.Default;
            this.panelNext.Location = new Point(291, 10);
            this.panelNext.Name = "panelNext";
            this.panelNext.Size = new Size(25, 25);
            this.panelNext.TabIndex = 7;
            this.panelNext.Click += new EventHandler(this.panelNext_Click);
            this.panelNext.MouseLeave += new EventHandler(this.panelNext_MouseLeave);
            this.panelNext.MouseHover += new EventHandler(this.panelNext_MouseHover);
            this.panelPrev.BackgroundImage = global::synoVo.Properties.Resources.b_calprev;
            this.panelPrev.Cursor = Cursors.Default;
            this.panelPrev.Location = new Point(19, 10);
            this.panelPrev.Name = "panelPrev";
            this.panelPrev.Size = new Size(25, 25);
            this.panelPrev.TabIndex = 6;
            this.panelPrev.Click += new EventHandler(this.panelPrev_Click);
            this.panelPrev.MouseLeave += new EventHandler(this.panelPrev_MouseLeave);
            this.panelPrev.MouseHover += new EventHandler(this.panelPrev_MouseHover);
            this.panelLeftBottom.BackColor = Color.FromArgb(239, 234, 230);
            this.panelLeftBottom.Controls.Add(this.ktbDiffSum);
            this.panelLeftBottom.Controls.Add(this.kryptonLabel2);
            this.panelLeftBottom.Controls.Add(this.ktbDebtSum);
            this.panelLeftBottom.Controls.Add(this.klKindSum2);
            this.panelLeftBottom.Controls.Add(this.ktbAssetsSum);
            this.panelLeftBottom.Controls.Add(this.klKindSum);
            this.panelLeftBottom.Dock = DockStyle.Bottom;
            this.panelLeftBottom.Location = new Point(0, 703);
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.Size = new Size(345, 46);
            this.panelLeftBottom.TabIndex = 9;
            this.ktbDiffSum.Location = new Point(218, 22);
            this.ktbDiffSum.Name = "ktbDiffSum";
            this.ktbDiffSum.ReadOnly = true;
            this.ktbDiffSum.Size = new Size(80, 20);
            this.ktbDiffSum.StateActive.Content.Color1 = Color.Black;
            this.ktbDiffSum.TabIndex = 11;
            this.ktbDiffSum.Text = "0";
            this.ktbDiffSum.TextAlign = HorizontalAlignment.Right;
            this.kryptonLabel2.AutoSize = false;
            this.kryptonLabel2.Location = new Point(219, 4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.RightToLeft = RightToLeft.Yes;
            this.kryptonLabel2.Size = new Size(80, 20);
            this.kryptonLabel2.TabIndex = 10;
            this.kryptonLabel2.Values.Text = "차액";
            this.ktbDebtSum.Location = new Point(132, 22);
            this.ktbDebtSum.Name = "ktbDebtSum";
            this.ktbDebtSum.ReadOnly = true;
            this.ktbDebtSum.Size = new Size(80, 20);
            this.ktbDebtSum.StateActive.Content.Color1 = Color.Red;
            this.ktbDebtSum.TabIndex = 7;
            this.ktbDebtSum.Text = "0";
            this.ktbDebtSum.TextAlign = HorizontalAlignment.Right;
            this.klKindSum2.AutoSize = false;
            this.klKindSum2.Location = new Point(133, 4);
            this.klKindSum2.Name = "klKindSum2";
            this.klKindSum2.RightToLeft = RightToLeft.Yes;
            this.klKindSum2.Size = new Size(80, 20);
            this.klKindSum2.TabIndex = 6;
            this.klKindSum2.Values.Text = "부채";
            this.ktbAssetsSum.Location = new Point(46, 22);
            this.ktbAssetsSum.Name = "ktbAssetsSum";
            this.ktbAssetsSum.ReadOnly = true;
            this.ktbAssetsSum.Size = new Size(80, 20);
            this.ktbAssetsSum.StateActive.Content.Color1 = Color.Blue;
            this.ktbAssetsSum.TabIndex = 4;
            this.ktbAssetsSum.Text = "0";
            this.ktbAssetsSum.TextAlign = HorizontalAlignment.Right;
            this.klKindSum.AutoSize = false;
            this.klKindSum.Location = new Point(47, 4);
            this.klKindSum.Name = "klKindSum";
            this.klKindSum.RightToLeft = RightToLeft.Yes;
            this.klKindSum.Size = new Size(80, 20);
            this.klKindSum.TabIndex = 3;
            this.klKindSum.Values.Text = "자산";
            this.panelLeftTop.BackColor = Color.FromArgb(239, 234, 230);
            this.panelLeftTop.Controls.Add(this.kcbKind2);
            this.panelLeftTop.Controls.Add(this.kcbKind1);
            this.panelLeftTop.Dock = DockStyle.Top;
            this.panelLeftTop.Location = new Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new Size(345, 46);
            this.panelLeftTop.TabIndex = 8;
            this.kcbKind2.Location = new Point(170, 9);
            this.kcbKind2.Name = "kcbKind2";
            this.kcbKind2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kcbKind2.Size = new Size(75, 29);
            this.kcbKind2.TabIndex = 6;
            this.kcbKind2.Values.Text = "부채";
            this.kcbKind2.Click += new EventHandler(this.kcbKind2_Click);
            this.kcbKind1.Location = new Point(96, 9);
            this.kcbKind1.Name = "kcbKind1";
            this.kcbKind1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kcbKind1.Size = new Size(75, 29);
            this.kcbKind1.TabIndex = 5;
            this.kcbKind1.Values.Text = "자산";
            this.kcbKind1.Click += new EventHandler(this.kcbKind1_Click);
            this.kHeader.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[]
            {
                this.kbHeaderStats,
                this.kbHeaderList
            });
            this.kHeader.Dock = DockStyle.Top;
            this.kHeader.Location = new Point(0, 0);
            this.kHeader.Name = "kHeader";
            this.kHeader.Palette = this.kpHeader;
            this.kHeader.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kHeader.RightToLeft = RightToLeft.Yes;
            this.kHeader.Size = new Size(934, 40);
            this.kHeader.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.kHeader.TabIndex = 15;
            this.kHeader.Values.Description = "";
            this.kHeader.Values.Heading = " 자산";
            this.kHeader.Values.Image = null;
            this.kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            this.kbHeaderStats.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.kbHeaderStats.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderStats.Text = "자산통계";
            this.kbHeaderStats.UniqueName = "ACCC31FC771D40CF09A23543AE505DCF";
            this.kbHeaderStats.Click += new EventHandler(this.kbHeaderStats_Click);
            this.kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            this.kbHeaderList.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.kbHeaderList.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderList.Text = "자산관리";
            this.kbHeaderList.UniqueName = "0F4D62537DB54FF0558978F49D096D22";
            this.kbHeaderList.Click += new EventHandler(this.kbHeaderList_Click);
            this.colGroup.AlignCellHorizontal = StringAlignment.Near;
            this.colGroup.AlignCellVertical = StringAlignment.Center;
            this.colGroup.AlignHeaderHorizontal = StringAlignment.Near;
            this.colGroup.AlignHeaderVertical = StringAlignment.Near;
            this.colGroup.AllowEdit = false;
            this.colGroup.AllowResize = true;
            this.colGroup.ColumnImage = null;
            this.colGroup.DataPropertyName = null;
            this.colGroup.Filter = null;
            this.colGroup.FormatString = "";
            this.colGroup.Grouped = true;
            this.colGroup.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colGroup.MinWidth = 0;
            this.colGroup.Name = "colGroup";
            this.colGroup.ShowCellSelection = true;
            this.colGroup.SortDirection = SortOrder.None;
            this.colGroup.Text = "그룹";
            this.colGroup.TextNonDisplay = null;
            this.colGroup.Visible = true;
            this.colGroup.Width = 1;
            this.colGroup.WordWrap = false;
            this.colIlja.AlignCellHorizontal = StringAlignment.Center;
            this.colIlja.AlignCellVertical = StringAlignment.Center;
            this.colIlja.AlignHeaderHorizontal = StringAlignment.Center;
            this.colIlja.AlignHeaderVertical = StringAlignment.Near;
            this.colIlja.AllowEdit = false;
            this.colIlja.AllowResize = true;
            this.colIlja.ColumnImage = null;
            this.colIlja.DataPropertyName = null;
            this.colIlja.Filter = null;
            this.colIlja.FormatString = "";
            this.colIlja.Grouped = false;
            this.colIlja.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colIlja.MinWidth = 0;
            this.colIlja.Name = "colIlja";
            this.colIlja.ShowCellSelection = true;
            this.colIlja.SortDirection = SortOrder.None;
            this.colIlja.Text = "일자";
            this.colIlja.TextNonDisplay = null;
            this.colIlja.Visible = true;
            this.colIlja.Width = 80;
            this.colIlja.WordWrap = false;
            this.colName.AlignCellHorizontal = StringAlignment.Near;
            this.colName.AlignCellVertical = StringAlignment.Center;
            this.colName.AlignHeaderHorizontal = StringAlignment.Near;
            this.colName.AlignHeaderVertical = StringAlignment.Near;
            this.colName.AllowEdit = false;
            this.colName.AllowResize = true;
            this.colName.ColumnImage = null;
            this.colName.DataPropertyName = null;
            this.colName.Filter = null;
            this.colName.FormatString = "";
            this.colName.Grouped = false;
            this.colName.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colName.MinWidth = 0;
            this.colName.Name = "colName";
            this.colName.ShowCellSelection = true;
            this.colName.SortDirection = SortOrder.None;
            this.colName.Text = "내역";
            this.colName.TextNonDisplay = null;
            this.colName.Visible = true;
            this.colName.Width = 150;
            this.colName.WordWrap = false;
            this.colAmount.AlignCellHorizontal = StringAlignment.Far;
            this.colAmount.AlignCellVertical = StringAlignment.Center;
            this.colAmount.AlignHeaderHorizontal = StringAlignment.Far;
            this.colAmount.AlignHeaderVertical = StringAlignment.Near;
            this.colAmount.AllowEdit = false;
            this.colAmount.AllowResize = true;
            this.colAmount.ColumnImage = null;
            this.colAmount.DataPropertyName = null;
            this.colAmount.Filter = null;
            this.colAmount.FormatString = "";
            this.colAmount.Grouped = false;
            this.colAmount.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colAmount.MinWidth = 0;
            this.colAmount.Name = "colAmount";
            this.colAmount.ShowCellSelection = true;
            this.colAmount.SortDirection = SortOrder.None;
            this.colAmount.Text = "금액";
            this.colAmount.TextNonDisplay = null;
            this.colAmount.Visible = true;
            this.colAmount.Width = 80;
            this.colAmount.WordWrap = false;
            this.colInstallment.AlignCellHorizontal = StringAlignment.Center;
            this.colInstallment.AlignCellVertical = StringAlignment.Center;
            this.colInstallment.AlignHeaderHorizontal = StringAlignment.Center;
            this.colInstallment.AlignHeaderVertical = StringAlignment.Near;
            this.colInstallment.AllowEdit = false;
            this.colInstallment.AllowResize = true;
            this.colInstallment.ColumnImage = null;
            this.colInstallment.DataPropertyName = null;
            this.colInstallment.Filter = null;
            this.colInstallment.FormatString = "";
            this.colInstallment.Grouped = false;
            this.colInstallment.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colInstallment.MinWidth = 0;
            this.colInstallment.Name = "colInstallment";
            this.colInstallment.ShowCellSelection = true;
            this.colInstallment.SortDirection = SortOrder.None;
            this.colInstallment.Text = "할부";
            this.colInstallment.TextNonDisplay = null;
            this.colInstallment.Visible = true;
            this.colInstallment.Width = 50;
            this.colInstallment.WordWrap = false;
            this.colItem.AlignCellHorizontal = StringAlignment.Near;
            this.colItem.AlignCellVertical = StringAlignment.Center;
            this.colItem.AlignHeaderHorizontal = StringAlignment.Near;
            this.colItem.AlignHeaderVertical = StringAlignment.Near;
            this.colItem.AllowEdit = false;
            this.colItem.AllowResize = true;
            this.colItem.ColumnImage = null;
            this.colItem.DataPropertyName = null;
            this.colItem.Filter = null;
            this.colItem.FormatString = "";
            this.colItem.Grouped = false;
            this.colItem.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colItem.MinWidth = 0;
            this.colItem.Name = "colItem";
            this.colItem.ShowCellSelection = true;
            this.colItem.SortDirection = SortOrder.None;
            this.colItem.Text = "대분류";
            this.colItem.TextNonDisplay = null;
            this.colItem.Visible = true;
            this.colItem.Width = 70;
            this.colItem.WordWrap = false;
            this.colItems.AlignCellHorizontal = StringAlignment.Near;
            this.colItems.AlignCellVertical = StringAlignment.Center;
            this.colItems.AlignHeaderHorizontal = StringAlignment.Near;
            this.colItems.AlignHeaderVertical = StringAlignment.Near;
            this.colItems.AllowEdit = false;
            this.colItems.AllowResize = true;
            this.colItems.ColumnImage = null;
            this.colItems.DataPropertyName = null;
            this.colItems.Filter = null;
            this.colItems.FormatString = "";
            this.colItems.Grouped = false;
            this.colItems.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colItems.MinWidth = 0;
            this.colItems.Name = "colItems";
            this.colItems.ShowCellSelection = true;
            this.colItems.SortDirection = SortOrder.None;
            this.colItems.Text = "소분류";
            this.colItems.TextNonDisplay = null;
            this.colItems.Visible = true;
            this.colItems.Width = 70;
            this.colItems.WordWrap = false;
            this.colAssets.AlignCellHorizontal = StringAlignment.Near;
            this.colAssets.AlignCellVertical = StringAlignment.Center;
            this.colAssets.AlignHeaderHorizontal = StringAlignment.Near;
            this.colAssets.AlignHeaderVertical = StringAlignment.Near;
            this.colAssets.AllowEdit = false;
            this.colAssets.AllowResize = true;
            this.colAssets.ColumnImage = null;
            this.colAssets.DataPropertyName = null;
            this.colAssets.Filter = null;
            this.colAssets.FormatString = "";
            this.colAssets.Grouped = false;
            this.colAssets.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colAssets.MinWidth = 0;
            this.colAssets.Name = "colAssets";
            this.colAssets.ShowCellSelection = true;
            this.colAssets.SortDirection = SortOrder.None;
            this.colAssets.Text = "계좌";
            this.colAssets.TextNonDisplay = null;
            this.colAssets.Visible = true;
            this.colAssets.Width = 100;
            this.colAssets.WordWrap = false;
            this.colUser2.AlignCellHorizontal = StringAlignment.Near;
            this.colUser2.AlignCellVertical = StringAlignment.Center;
            this.colUser2.AlignHeaderHorizontal = StringAlignment.Near;
            this.colUser2.AlignHeaderVertical = StringAlignment.Near;
            this.colUser2.AllowEdit = false;
            this.colUser2.AllowResize = true;
            this.colUser2.ColumnImage = null;
            this.colUser2.DataPropertyName = null;
            this.colUser2.Filter = null;
            this.colUser2.FormatString = "";
            this.colUser2.Grouped = false;
            this.colUser2.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colUser2.MinWidth = 0;
            this.colUser2.Name = "colUser2";
            this.colUser2.ShowCellSelection = true;
            this.colUser2.SortDirection = SortOrder.None;
            this.colUser2.Text = "사용자";
            this.colUser2.TextNonDisplay = null;
            this.colUser2.Visible = true;
            this.colUser2.Width = 80;
            this.colUser2.WordWrap = false;
            this.colMemo.AlignCellHorizontal = StringAlignment.Near;
            this.colMemo.AlignCellVertical = StringAlignment.Center;
            this.colMemo.AlignHeaderHorizontal = StringAlignment.Near;
            this.colMemo.AlignHeaderVertical = StringAlignment.Near;
            this.colMemo.AllowEdit = false;
            this.colMemo.AllowResize = true;
            this.colMemo.ColumnImage = null;
            this.colMemo.DataPropertyName = null;
            this.colMemo.Filter = null;
            this.colMemo.FormatString = "";
            this.colMemo.Grouped = false;
            this.colMemo.HeaderFormatFlags = StringFormatFlags.NoWrap;
            this.colMemo.MinWidth = 0;
            this.colMemo.Name = "colMemo";
            this.colMemo.ShowCellSelection = true;
            this.colMemo.SortDirection = SortOrder.None;
            this.colMemo.Text = "메모";
            this.colMemo.TextNonDisplay = null;
            this.colMemo.Visible = true;
            this.colMemo.Width = 270;
            this.colMemo.WordWrap = false;
            this.kcsKind.CheckButtons.Add(this.kcbKind1);
            this.kcsKind.CheckButtons.Add(this.kcbKind2);
            this.kcsKind.CheckedButtonChanged += new EventHandler(this.kcsKind_CheckedButtonChanged);
            this.kcsMonth.CheckButtons.Add(this.kcsMonth1);
            this.kcsMonth.CheckButtons.Add(this.kcsMonth3);
            this.kcsMonth.CheckButtons.Add(this.kcsMonth6);
            this.kcsMonth.CheckButtons.Add(this.kcsMonth12);
            this.kcsMonth.CheckedButtonChanged += new EventHandler(this.kcsMonth_CheckedButtonChanged);
            this.kcsMain.CheckButtons.Add(this.kcbMain2);
            this.kcsMain.CheckButtons.Add(this.kcbMain1);
            this.kpHeader.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Black;
            this.kpHeader.Common.StateCommon.Content.ShortText.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new Font("맑은 고딕", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 129);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(934, 789);
            base.Controls.Add(this.panelMain);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "AssetsStats";
            this.Text = "AssetsStats";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelRight.ResumeLayout(false);
            this.chartMain.EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            this.panelHeaderRight.ResumeLayout(false);
            this.panelHeaderLeft.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.chartKind.EndInit();
            this.panelLeftHeader.ResumeLayout(false);
            this.panelYM.ResumeLayout(false);
            this.panelLeftBottom.ResumeLayout(false);
            this.panelLeftBottom.PerformLayout();
            this.panelLeftTop.ResumeLayout(false);
            this.kcsKind.EndInit();
            this.kcsMonth.EndInit();
            this.kcsMain.EndInit();
            base.ResumeLayout(false);
        }
    }
}
