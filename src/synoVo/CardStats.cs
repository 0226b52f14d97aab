/*
 * Shows card spending statistics for the current user (MyGlobal.iUserId), read from the mbpAssets
 * and mbpBooks tables: a doughnut chart and card list on the left, and a breakdown list with a
 * monthly line chart or entry list on the right. drawKindList builds MyGlobal.statsItemlyList,
 * drawKind2List builds m_statsItemlyList for the selected tlvKind row, and drawMainList reads both
 * lists through the selected indexes, so the three must run in that order. The end year and month,
 * the load flag and the selection indexes are static fields, so they carry over to later instances
 * of this form. The chosen kind tab, period and view mode are kept in MyGlobal and restored when
 * the main panel gets focus. Each sum queried in this file adds amount minus amountdc over
 * mbpBooks rows matched by assetsout_id and an ilja range built by MyFunc.getUseIlja1 and
 * getUseIlja2.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CG.Controls.Common;
using CG.Controls.Grid;
using CG.Controls.Grid.Data;
using CG.Controls.Grid.Events;
using CG.Controls.Grid.Render;
using synoVo.Properties;

namespace synoVo
{
    /// <summary>
    /// 카드 통계 폼
    /// </summary>
    public class CardStats : Form
    {
        /// <summary>
        /// Row index selected in tlvKind, used as the index into MyGlobal.statsItemlyList; index 0
        /// is the kind-total row.
        /// </summary>
        private static int m_iKindIndex;
        /// <summary>
        /// Row index selected in tlvKind2, used as the index into m_statsItemlyList; index 0 is
        /// that list's total row.
        /// </summary>
        private static int m_iKind2Index;
        /// <summary>
        /// Year the statistics period ends in; the 1, 3, 6 or 12 month period counts back from this
        /// year and m_iStatsMonth. Being static, it survives a new CardStats instance.
        /// </summary>
        private static int m_iStatsYear;
        /// <summary>
        /// Month (1 to 12) of the period end; the previous and next buttons wrap it across years.
        /// </summary>
        private static int m_iStatsMonth;

        /// <summary>
        /// Set on the first kind change so that today's month is loaded only once per process;
        /// later instances keep the month the user navigated to.
        /// </summary>
        private static bool m_isLoad;

        /// <summary>
        /// Breakdown shown in tlvKind2, rebuilt by drawKind2List: element 0 is a total, and later
        /// elements are cards or item groups of one card.
        /// </summary>
        private static ArrayList m_statsItemlyList;
        /// <summary>
        /// Holder for the month being built in drawMainList; each month gets a new instance, which
        /// is added to MyGlobal.statsItemMonthlyList.
        /// </summary>
        private StatsMonthly m_statsMonthly;

        /// <summary>
        /// True when the breakdown is per card (kind total selected in tlvKind), false when it is
        /// per item of one card; drawMainList sets it again before reading it.
        /// </summary>
        private static bool m_isFgkind;
        /// <summary>
        /// Index of the row whose monthly amounts drawMainList charts; 0 means the total row of the
        /// list it came from.
        /// </summary>
        private static int m_iIndex;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelRight;
        private CG.Controls.Grid.TreeListView tlvKind2;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Group;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Name;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Amount;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Amount2;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Info;
        private CG.Controls.Grid.TreeListView tlvBooks;
        private CG.Controls.Grid.Data.TreeListColumn colGroup;
        private CG.Controls.Grid.Data.TreeListColumn colIlja;
        private CG.Controls.Grid.Data.TreeListColumn colName;
        private CG.Controls.Grid.Data.TreeListColumn colAmount;
        private CG.Controls.Grid.Data.TreeListColumn colInstallment;
        private CG.Controls.Grid.Data.TreeListColumn colItem;
        private CG.Controls.Grid.Data.TreeListColumn colItems;
        private CG.Controls.Grid.Data.TreeListColumn colAssets;
        private CG.Controls.Grid.Data.TreeListColumn colUser2;
        private CG.Controls.Grid.Data.TreeListColumn colMemo;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartMain;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelBottomRight;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbMain2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbMain1;
        private System.Windows.Forms.Panel panelBottomLeft;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Panel panelHeaderRight;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth12;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth6;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth1;
        private System.Windows.Forms.Panel panelHeaderLeft;
        private System.Windows.Forms.Label lHeaderDesc;
        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Panel panelLeft;
        private CG.Controls.Grid.TreeListView tlvKind;
        private CG.Controls.Grid.Data.TreeListColumn colkindGroup;
        private CG.Controls.Grid.Data.TreeListColumn colkindName;
        private CG.Controls.Grid.Data.TreeListColumn colkindAmount;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartKind;
        private System.Windows.Forms.Panel panelLeftHeader;
        private System.Windows.Forms.Panel panelYM;
        private System.Windows.Forms.Label lMonth;
        private System.Windows.Forms.Panel panelNext;
        private System.Windows.Forms.Panel panelPrev;
        private System.Windows.Forms.Panel panelLeftBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbTotalSum;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbCheckSum;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel klKindSum2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbCreditSum;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel klKindSum;
        private System.Windows.Forms.Panel panelLeftTop;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kHeader;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderStats;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderList;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsKind;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsMonth;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsMain;
        private System.Windows.Forms.ImageList ilCard;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpButton;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpHeader;

        
        /// <summary>
        /// 카드 통계 생성자
        /// </summary>
        public CardStats()
        {
            // Designer setup must run first, because the assignments below replace fonts that
            // InitializeComponent created.
            InitializeComponent();

            // 폰트 설정
            if (MyGlobal.privateFont != null)
                kpHeader.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 10);
            if (MyGlobal.privateFont != null)
                kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 14, FontStyle.Bold);
            if (MyGlobal.privateFont != null)
                kpButton.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, MyGlobal.fontSize);
            
            // The three grids always take MyGlobal.font2Name at MyGlobal.fontSize, while the
            // palettes and labels switch only when a private font is loaded and otherwise keep
            // their designer fonts.
            tlvBooks.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);
            tlvKind.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);
            tlvKind2.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);
            if (MyGlobal.privateFont != null)
                lMonth.Font = new Font(MyGlobal.privateFont.Families[0].Name, 12.0f);
            if (MyGlobal.privateFont != null)
                lHeader.Font = new Font(MyGlobal.privateFont.Families[0].Name, 11.0f);
            if (MyGlobal.privateFont != null)
                lHeaderDesc.Font = new Font(MyGlobal.privateFont.Families[0].Name, 9.0f);
        }

        
        /// <summary>
        /// Restores the kind tab, period and view buttons from the MyGlobal codes that the Click
        /// handlers below store. The kind and period buttons belong to kcsKind and kcsMonth, whose
        /// CheckedButtonChanged handlers redraw the lists when the checked button changes, and the
        /// view buttons belong to kcsMain, which swaps the chart and the entry list.
        /// </summary>
        private void mainEnterFunc()
        {
            // 탭
            if (MyGlobal.iCardStatsTab == 1)
            {
                // Code 1 selects the 체크카드 tab, the one kcbKind2_Click stores; any other value
                // falls back to 신용카드.
                kcbKind1.Checked = false;
                kcbKind2.Checked = true;
            }
            else
            {
                kcbKind1.Checked = true;
                kcbKind2.Checked = false;
            }

            // 상단 월간 선택
            if (MyGlobal.iCardStatsMonth == 3)
            {
                // Codes 0 to 3 map to 1, 3, 6 and 12 months, matching the kcsMonth*_Click
                // handlers; an unknown code falls through to 1 month.
                kcsMonth1.Checked = false;
                kcsMonth3.Checked = false;
                kcsMonth6.Checked = false;
                kcsMonth12.Checked = true;
            }
            else if (MyGlobal.iCardStatsMonth == 2)
            {
                kcsMonth1.Checked = false;
                kcsMonth3.Checked = false;
                kcsMonth6.Checked = true;
                kcsMonth12.Checked = false;
            }
            else if (MyGlobal.iCardStatsMonth == 1)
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

            // 내역보기 셋
            if (MyGlobal.iCardStatsMode == 1)
            {
                // Code 1 is 내역보기 (entry list); any other value shows 차트보기 (chart).
                kcbMain1.Checked = false;
                kcbMain2.Checked = true;
            }
            else
            {
                kcbMain1.Checked = true;
                kcbMain2.Checked = false;
            }
        }


        // 목록폼으로 가기
        private void kbHeaderList_Click(object sender, EventArgs e)
        {
            // Marks the card list tab and records it as 0 in MyGlobal.iCardHeader.
            kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;

            MyGlobal.iCardHeader = 0;

            // Creates a CardMain form that is not top-level and moves only its child panel named
            // PanelMain into the main window's right panel. That panel takes the place of this
            // statistics panel, and the new form is kept in MyGlobal.cardMain.
            var cMain = new CardMain { TopLevel = false };
            // Clearing first leaves a single content panel in panelRight.
            MyGlobal.main.panelRight.Controls.Clear();
            var panelMainSub = cMain.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(panelMainSub);
            MyGlobal.cardMain = cMain;
        }

        // 통계폼으로 가기
        private void kbHeaderStats_Click(object sender, EventArgs e)
        {
            // Only flips the tab marks and stores code 1; nothing is swapped, because this form is
            // already the one shown.
            kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;

            MyGlobal.iCardHeader = 1;
        }
        

        // 폼 활성화 되었을 때
        private void panelMain_Enter(object sender, EventArgs e)
        {
            // Runs the button restore through MyFunc.Delay with 100 as a callback, not inline
            // inside the Enter event.
            MyFunc.Delay(100, (o, a) => mainEnterFunc());
        }



        // < 버튼 이벤트
        private void panelPrev_MouseHover(object sender, EventArgs e)
        {
            // Hover shows the _s variant of the previous-month image, and MouseLeave puts the
            // plain image back.
            panelPrev.BackgroundImage = Resources.b_calprev_s;
        }

        private void panelPrev_MouseLeave(object sender, EventArgs e)
        {
            panelPrev.BackgroundImage = Resources.b_calprev;
        }

        // > 버튼 이벤트
        private void panelNext_MouseHover(object sender, EventArgs e)
        {
            // Same hover swap for the next-month image.
            panelNext.BackgroundImage = Resources.b_calnext_s;
        }

        private void panelNext_MouseLeave(object sender, EventArgs e)
        {
            panelNext.BackgroundImage = Resources.b_calnext;
        }

        // 신용카드 버튼
        private void kcbKind1_Click(object sender, EventArgs e)
        {
            // Only stores the tab code for mainEnterFunc; the redraw comes from
            // kcsKind_CheckedButtonChanged.
            MyGlobal.iCardStatsTab = 0;
        }

        // 체크카드 버튼
        private void kcbKind2_Click(object sender, EventArgs e)
        {
            MyGlobal.iCardStatsTab = 1;
        }

        // n개월 버튼
        private void kcsMonth1_Click(object sender, EventArgs e)
        {
            // Period codes 0, 1, 2 and 3 stand for 1, 3, 6 and 12 months; mainEnterFunc maps them
            // back to buttons.
            MyGlobal.iCardStatsMonth = 0;
        }

        private void kcsMonth3_Click(object sender, EventArgs e)
        {
            MyGlobal.iCardStatsMonth = 1;
        }

        private void kcsMonth6_Click(object sender, EventArgs e)
        {
            MyGlobal.iCardStatsMonth = 2;
        }

        private void kcsMonth12_Click(object sender, EventArgs e)
        {
            MyGlobal.iCardStatsMonth = 3;
        }


        // 변경
        private void kcsKind_CheckedButtonChanged(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();
            
            // The first kind change in the process sets the period end to today's year and month;
            // after that the static fields keep whatever month the user moved to.
            if (m_isLoad == false)
            {
                m_isLoad = true;

                DateTime now = DateTime.Now;
                m_iStatsYear = now.Year;
                m_iStatsMonth = now.Month;
            }

            // Only the kind list is redrawn here; drawKind2List and drawMainList run from
            // tlvKind_AfterSelectionChange and kcsMonth_CheckedButtonChanged.
            drawKindList();
        }


        // 카드 리스트 그리기
        private void drawKindList()
        {
            // Builds MyGlobal.statsItemlyList for the selected kind. It holds a kind total, then
            // one entry for each card of that kind with a nonzero sum, sorted by amount with each
            // card's percent of the total. It also fills the three sum boxes, the doughnut chart
            // and tlvKind, and selects the first row. Replacing this list invalidates indexes into
            // the old one, so drawKind2List and drawMainList must run after it.
            MyGlobal.statsItemlyList = new ArrayList();

            // The isDbUse flag is raised while this method reads MyGlobal.db and cleared after the
            // last query.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteDataReader dr, dr2;
            int i;
            double dCredit, dCheck;
            StatsItemly s1;

            int iMonth;
            // The checked period button gives the month count; if none of 3, 6 or 12 is checked,
            // the count is 1.
            if (kcsMonth3.Checked)
            {
                iMonth = 3;
            }
            else if (kcsMonth6.Checked)
            {
                iMonth = 6;
            }
            else if (kcsMonth12.Checked)
            {
                iMonth = 12;
            }
            else
            {
                iMonth = 1;
            }

            // Steps back iMonth-1 months from the selected month, wrapping across years. Example:
            // selected month 2 of year Y with 6 months steps back five times, to month 9 of year
            // Y-1.
            int iYear = m_iStatsYear;
            int iMonth2 = m_iStatsMonth;

            for (int i1 = 0; i1 < iMonth-1; i1++)
            {
                iMonth2 --;
                if (iMonth2 < 1)
                {
                    iMonth2 = 12;
                    iYear--;
                }
            }

            string sIlja1 = "";
            string sIlja2 = "";
            // One month uses that month's own bounds. For longer periods the loop walks forward
            // from the start month, taking bound 1 from the first month and bound 2 from the last.
            // In the example, bound 1 comes from month 9 of Y-1 and bound 2 from month 2 of Y.
            if (kcsMonth1.Checked)
            {
                sIlja1 = MyFunc.getUseIlja1(iYear, iMonth2);
                sIlja2 = MyFunc.getUseIlja2(iYear, iMonth2);
            }
            else
            {
                for (int i1 = 0; i1 < iMonth; i1 ++)
                {
                    if (i1 == 0)
                    {
                        sIlja1 = MyFunc.getUseIlja1(iYear, iMonth2);
                    }
                    if (i1 == iMonth -1)
                    {
                        sIlja2 = MyFunc.getUseIlja2(iYear, iMonth2);
                    }
                    iMonth2++;
                    if (iMonth2 > 12)
                    {
                        iMonth2 = 1;
                        iYear++;
                    }
                }
            }


            // 종류
            long lKind;
            // assetskind_id 2 is the kind labelled 신용카드 in this file, and 3 the kind labelled
            // 체크카드.
            if (kcbKind1.Checked)
            {
                lKind = 2;
            }
            else
            {
                lKind = 3;
            }


            // The 신용카드 total covers the book rows of every kind-2 asset in the ilja range. It is
            // computed even on the 체크카드 tab, because the bottom boxes show both kinds.
            dCredit = 0;
            var cmd1 = MyGlobal.db.CreateCommand();
            cmd1.CommandText =
                "select * from mbpAssets where" +
                " userid=@userid" +
                " and assetskind_id=2";

            cmd1.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            dr = cmd1.ExecuteReader();
            while (dr.Read())
            {
                // An inner command and reader run for each asset while dr is still open on the
                // same connection; each inner reader is closed before the outer reader advances.
                var cmd2 = MyGlobal.db.CreateCommand();
                cmd2.CommandText =
                    "select * from mbpBooks where" +
                    " userid=@userid" +
                    " and ilja>=@ilja1 and ilja<=@ilja2" +
                    " and (assetsout_id=@assetsout_id)" +
                    " order by ilja,iorder,id";

                cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd2.Parameters.AddWithValue("@ilja1", sIlja1);
                cmd2.Parameters.AddWithValue("@ilja2", sIlja2);
                // The asset's id links it to book rows through assetsout_id.
                cmd2.Parameters.AddWithValue("@assetsout_id", Convert.ToInt64(dr["id"]));
                dr2 = cmd2.ExecuteReader();
                while (dr2.Read())
                {
                    // Each book row adds its amount minus its amountdc.
                    dCredit = dCredit + Convert.ToDouble(dr2["amount"]) - Convert.ToDouble(dr2["amountdc"]);
                }
                dr2.Close();
            }
            dr.Close();

            // Only the selected kind gets a total entry, so the list starts with that total before
            // sorting.
            if (lKind == 2)
            {
                s1 = new StatsItemly();
                s1.setName("신용카드");
                s1.setAmount(dCredit);
                MyGlobal.statsItemlyList.Add(s1);
            }


            // Same sum for the kind-3 assets.
            dCheck = 0;
            var cmd3 = MyGlobal.db.CreateCommand();
            cmd3.CommandText =
                "select * from mbpAssets where" +
                " userid=@userid" +
                " and assetskind_id=3";

            cmd3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            dr = cmd3.ExecuteReader();
            while (dr.Read())
            {
                var cmd2 = MyGlobal.db.CreateCommand();
                cmd2.CommandText =
                    "select * from mbpBooks where" +
                    " userid=@userid" +
                    " and ilja>=@ilja1 and ilja<=@ilja2" +
                    " and (assetsout_id=@assetsout_id)" +
                    " order by ilja,iorder,id";

                cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd2.Parameters.AddWithValue("@ilja1", sIlja1);
                cmd2.Parameters.AddWithValue("@ilja2", sIlja2);
                cmd2.Parameters.AddWithValue("@assetsout_id", Convert.ToInt64(dr["id"]));
                dr2 = cmd2.ExecuteReader();
                while (dr2.Read())
                {
                    dCheck = dCheck + Convert.ToDouble(dr2["amount"]) - Convert.ToDouble(dr2["amountdc"]);
                }
                dr2.Close();
            }
            dr.Close();

            if (lKind == 3)
            {
                s1 = new StatsItemly();
                s1.setName("체크카드");
                s1.setAmount(dCheck);
                MyGlobal.statsItemlyList.Add(s1);
            }

            // The total box adds both kinds, whichever tab is selected.
            double dSum = dCredit + dCheck;

            ktbCreditSum.Text = MyFunc.formatMoneyM(dCredit);
            ktbCheckSum.Text = MyFunc.formatMoneyM(dCheck);
            ktbTotalSum.Text = MyFunc.formatMoneyM(dSum);

            // Entries for each card of the selected kind. iorder numbers them 1, 2, … in query
            // order, and the sort later uses it to break ties in amount.
            i = 1;
            var cmd4 = MyGlobal.db.CreateCommand();
            cmd4.CommandText =
                "select * from mbpAssets where" +
                " userid=@userid" +
                " and assetskind_id=@assetskind_id";

            cmd4.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            // lKind selects which kind's cards are listed, unlike the two fixed queries above.
            cmd4.Parameters.AddWithValue("@assetskind_id", lKind);
            dr = cmd4.ExecuteReader();
            while (dr.Read())
            {
                double d2 = 0;
                var cmd2 = MyGlobal.db.CreateCommand();
                cmd2.CommandText =
                    "select * from mbpBooks where" +
                    " userid=@userid" +
                    " and ilja>=@ilja1 and ilja<=@ilja2" +
                    " and (assetsout_id=@assetsout_id)" +
                    " order by ilja,iorder,id";

                cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd2.Parameters.AddWithValue("@ilja1", sIlja1);
                cmd2.Parameters.AddWithValue("@ilja2", sIlja2);
                cmd2.Parameters.AddWithValue("@assetsout_id", Convert.ToInt64(dr["id"]));
                dr2 = cmd2.ExecuteReader();
                while (dr2.Read())
                {
                    d2 = d2 + Convert.ToDouble(dr2["amount"]) - Convert.ToDouble(dr2["amountdc"]);
                }
                dr2.Close();

                // Cards whose net sum is exactly 0 are left out, including cards whose rows cancel
                // each other.
                if (d2 != 0)
                {
                    s1 = new StatsItemly();
                    s1.setIorder(i++);
                    s1.setUid(Convert.ToInt64(dr["id"]));
                    s1.setName(Convert.ToString(dr["name"]));
                    s1.setAmount(d2);
                    MyGlobal.statsItemlyList.Add(s1);
                }
            }
            dr.Close();

            MyGlobal.isDbUse = false;

            
            // 퍼센트 계산
            MyGlobal.statsItemlyList.Sort(new SortStatsItemlyList());
            // After sorting by amount, largest first, element 0 is taken as the total and each
            // later entry gets its share of it in percent; element 0's own percent is not set
            // here. When the card sums are not negative, the kind total is at least any single
            // card, so it sorts first. A card equal to the total ties with it and is then ordered
            // by iorder. A total of 0 or less gives every card 0%. Example: a total of 200 with
            // cards of 150 and 50 gives 75% and 25%.
            double dTotalAmount = 0;
            int j = 0;
            foreach (StatsItemly o in MyGlobal.statsItemlyList)
            {
                if (j == 0)
                {
                    dTotalAmount = o.amount;
                }
                else
                {
                    if (dTotalAmount > 0)
                        o.setPercent((o.amount * 100) / dTotalAmount);
                    else
                        o.setPercent(0);
                }
                j++;
            }

            
            // 차트에 보여지는 카드 수
            int iCardCount = MyGlobal.statsItemlyList.Count - 1;
            // Counts cards only (the list minus the total), capped at 7 slices.
            if (iCardCount > 7)
                iCardCount = 7;

            // Example with 9 entries (8 cards): 7 slices, where slices 0 to 5 are the six largest
            // cards and slice 6 is 기타 with 100 minus their percents. With exactly 7 cards the list
            // count is 8, which is over 7, so the seventh card also goes into 기타. With 7 entries
            // or fewer, every card gets its own slice.
            if (iCardCount > 0)
            {
                var dataY = new double[iCardCount];
                var labelsX = new string[iCardCount];

                // Starts at 100 and loses each card's percent after that card's slice is set, so
                // at the last slice it holds what the earlier slices did not cover.
                double dOtherPercent = 100;
                for (int i1 = 0; i1 < iCardCount; i1++)
                {
                    // The offset of one skips the total at element 0.
                    StatsItemly o = (StatsItemly)MyGlobal.statsItemlyList[i1 + 1];

                    if ((i1 == iCardCount - 1) && (MyGlobal.statsItemlyList.Count > 7))
                    {
                        dataY[i1] = dOtherPercent;
                        labelsX[i1] = string.Format("{0} ({1:0.0}%)", "기타", dOtherPercent);
                    }
                    else
                    {
                        dataY[i1] = o.percent;
                        labelsX[i1] = "";

                        labelsX[i1] = string.Format("{0} ({1:0.0}%)", o.name, o.percent);
                    }

                    dOtherPercent = dOtherPercent - o.percent;
                }

                // Binds labels and values, then colours the points in order with a fixed palette
                // of seven colours and a dark grey label colour; the count checks keep the indexes
                // within the points bound.
                chartKind.Series["Default"].Points.DataBindXY(labelsX, dataY);
                int iC = chartKind.Series["Default"].Points.Count;
                if (iC >= 1)
                {
                    chartKind.Series["Default"].Points[0].Color = Color.FromArgb(245, 131, 39);
                    chartKind.Series["Default"].Points[0].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (iC >= 2)
                {
                    chartKind.Series["Default"].Points[1].Color = Color.FromArgb(218, 67, 72);
                    chartKind.Series["Default"].Points[1].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (iC >= 3)
                {
                    chartKind.Series["Default"].Points[2].Color = Color.FromArgb(176, 212, 136);
                    chartKind.Series["Default"].Points[2].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (iC >= 4)
                {
                    chartKind.Series["Default"].Points[3].Color = Color.FromArgb(100, 160, 215);
                    chartKind.Series["Default"].Points[3].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (iC >= 5)
                {
                    chartKind.Series["Default"].Points[4].Color = Color.FromArgb(235, 223, 100);
                    chartKind.Series["Default"].Points[4].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (iC >= 6)
                {
                    chartKind.Series["Default"].Points[5].Color = Color.FromArgb(170, 136, 195);
                    chartKind.Series["Default"].Points[5].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                if (iC >= 7)
                {
                    chartKind.Series["Default"].Points[6].Color = Color.FromArgb(193, 186, 176);
                    chartKind.Series["Default"].Points[6].LabelForeColor = Color.FromArgb(64, 64, 64);
                }
                // 3D is turned on for both the data and the empty case.
                chartKind.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
            }
            else
            {
                // No card with spending: a single grey full slice labelled with the kind and 0, so
                // the doughnut still draws.
                var dataY = new double[1];
                var labelsX = new string[1];
                dataY[0] = 100;
                if (kcbKind1.Checked)
                {
                    labelsX[0] = "신용카드: 0";
                }
                else
                {
                    labelsX[0] = "체크카드: 0";
                }

                chartKind.Series["Default"].Points.DataBindXY(labelsX, dataY);
                chartKind.Series["Default"].Points[0].Color = Color.FromArgb(224, 217, 208);
                chartKind.Series["Default"].Points[0].LabelForeColor = Color.FromArgb(64, 64, 64);

                chartKind.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
            }


            // Clears any data source and all rows before adding rows by hand.
            tlvKind.DataSource = null;
            tlvKind.Rows.Clear();

            i = 0;
            // One row per list entry. The group cell holds a newline plus the kind label, in the
            // 1-pixel-wide colkindGroup column.
            foreach (StatsItemly s in MyGlobal.statsItemlyList)
            {
                var row = new TreeListRow(tlvKind);
                if (kcbKind1.Checked)
                {
                    row.Cells.Add(new TreeListCell("" + "\n" + "신용카드"));
                }
                else
                {
                    row.Cells.Add(new TreeListCell("" + "\n" + "체크카드"));
                }

                string sName = "";
                // Row 0 is the total: name only, with no icon or percent. Card rows show the name
                // and percent, with an icon from ilCard chosen by MyFunc.getIconId of the asset
                // id.
                if (i == 0)
                {
                    sName = s.getName();
                    row.Cells.Add(new TreeListCell(sName));
                }
                else
                {
                    sName = string.Format("{0} ({1:0.0}%)", s.getName(), s.getPercent());
                    row.Cells.Add(new TreeListCell(sName, ilCard.Images[Convert.ToInt32(MyFunc.getIconId(s.getUid()))]));
                }

                // The amount column is named colkindAmount, so that cell can be reached by name
                // right after it is added.
                row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(s.getAmount())));
                if (kcbKind1.Checked)
                {
                    row.Cells["colkindAmount"].ForeColor = Color.Red;
                }
                else
                {
                    row.Cells["colkindAmount"].ForeColor = Color.Red;
                }

                row.Height = 30;
                tlvKind.Rows.Add(row);

                // Selects the total row, so the right side starts from the kind total.
                if (i == 0)
                {
                    tlvKind.SelectElement(row);
                }

                i++;
            }
            tlvKind.Focus();
        }
        
        // 이전달로 가기
        private void panelPrev_Click(object sender, EventArgs e)
        {
            // Moves the end month back by one, wrapping from month 1 to month 12 of the previous
            // year, and redraws only the kind list.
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
            // Moves forward by one month, wrapping from 12 to month 1 of the next year; the date
            // has no upper limit.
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
            // Clicking the month label resets the period end to today's year and month.
            DateTime now = DateTime.Now;
            m_iStatsYear = now.Year;
            m_iStatsMonth = now.Month;

            drawKindList();
        }

        // 카드 항목 변경
        private void tlvKind_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            // The selected element's SelectionIndex becomes the index into
            // MyGlobal.statsItemlyList.
            m_iKindIndex = e.RelatedElement.SelectionIndex;            
        
            // The order matters: drawKind2List rebuilds m_statsItemlyList before drawMainList
            // reads it through m_iKind2Index.
            drawKind2List();
            drawMainList();
        }
        
        // 분류 리스트 그리기
        private void drawKind2List()
        {
            // Fills m_statsItemlyList and tlvKind2 for the tlvKind row at m_iKindIndex, so
            // drawKindList must already have filled MyGlobal.statsItemlyList. The kind-total row
            // repeats drawKindList's totals and card sums. A card row lists that card's total and
            // its sums grouped by item. In the 1-month view each entry also gets the previous
            // month's sum as amount2.
            StatsItemly s1 = (StatsItemly)(MyGlobal.statsItemlyList[m_iKindIndex]);

            long lAssets_ID = s1.getUid();
            string sItem;
            long lFlag;

            if (kcbKind1.Checked)
            {
                lFlag = 2;
            }
            else
            {
                lFlag = 3;
            }
            
            sItem = s1.getName();

            // The kind-total row gives a per-card breakdown; any card row gives a per-item
            // breakdown of that card.
            if (m_iKindIndex == 0)
            {
                m_isFgkind = true;
            }
            else
            {
                m_isFgkind = false;
            }

            SQLiteDataReader dr, dr2;

            int i;
            int iMonth;
            
            // The period length is read from the buttons in the same way as in drawKindList.
            if (kcsMonth3.Checked)
            {
                iMonth = 3;
            }
            else if (kcsMonth6.Checked)
            {
                iMonth = 6;
            }
            else if (kcsMonth12.Checked)
            {
                iMonth = 12;
            }
            else
            {
                iMonth = 1;
            }

            int iYear = m_iStatsYear;
            int iMonth2 = m_iStatsMonth;

            // Same back-step as in drawKindList, giving the first month of the period.
            for (int i1 = 0; i1 < iMonth - 1; i1++)
            {
                iMonth2--;
                if (iMonth2 < 1)
                {
                    iMonth2 = 12;
                    iYear--;
                }
            }

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            string sIlja1 = "";
            string sIlja2 = "";
            string sIlja3 = "";
            string sIlja4 = "";
            // For 1 month, bounds 1 and 2 cover the selected month and bounds 3 and 4 the month
            // before, which the comparison column uses. Example: month 1 of year Y gives bounds 3
            // and 4 from month 12 of Y-1. For longer periods bounds 3 and 4 stay empty and are not
            // read.
            if (kcsMonth1.Checked)
            {
                sIlja1 = MyFunc.getUseIlja1(iYear, iMonth2);
                sIlja2 = MyFunc.getUseIlja2(iYear, iMonth2);

                iMonth2 -= 1;
                if (iMonth2 < 1)
                {
                    iMonth2 = 12;
                    iYear--;
                }

                sIlja3 = MyFunc.getUseIlja1(iYear, iMonth2);
                sIlja4 = MyFunc.getUseIlja2(iYear, iMonth2);
            }
            else
            {
                // Same forward walk as in drawKindList: bound 1 from the first month, bound 2 from
                // the last.
                for (int i1 = 0; i1 < iMonth; i1 ++)
                {
                    if (i1 == 0)
                    {
                        sIlja1 = MyFunc.getUseIlja1(iYear, iMonth2);
                    }
                    if (i1 == iMonth-1)
                    {
                        sIlja2 = MyFunc.getUseIlja2(iYear, iMonth2);
                    }
                    iMonth2++;
                    if (iMonth2 > 12)
                    {
                        iMonth2 = 1;
                        iYear++;
                    }
                }
            }

            m_statsItemlyList = new ArrayList();

            // i numbers iorder in the per-item branch and for entries appended in the
            // previous-month pass.
            i = 1;

            // Per-card branch: builds the same kind total and card entries as drawKindList, into
            // this list, then sorts them the same way.
            if (m_isFgkind)
            {
                double d = 0;
                var cmd1 = MyGlobal.db.CreateCommand();
                cmd1.CommandText =
                    "select * from mbpAssets where" +
                    " userid=@userid" +
                    " and assetskind_id=2";

                cmd1.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                dr = cmd1.ExecuteReader();
                while (dr.Read())
                {
                    var cmd2 = MyGlobal.db.CreateCommand();
                    cmd2.CommandText =
                        "select * from mbpBooks where" +
                        " userid=@userid" +
                        " and ilja>=@ilja1 and ilja<=@ilja2" +
                        " and (assetsout_id=@assetsout_id)" +
                        " order by ilja,iorder,id";

                    cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd2.Parameters.AddWithValue("@ilja1", sIlja1);
                    cmd2.Parameters.AddWithValue("@ilja2", sIlja2);
                    cmd2.Parameters.AddWithValue("@assetsout_id", Convert.ToInt64(dr["id"]));
                    dr2 = cmd2.ExecuteReader();
                    while (dr2.Read())
                    {
                        d = d + Convert.ToDouble(dr2["amount"]) - Convert.ToDouble(dr2["amountdc"]);
                    }
                    dr2.Close();
                }
                dr.Close();

                StatsItemly statsItemly;
                if (lFlag == 2)
                {
                    statsItemly = new StatsItemly();
                    statsItemly.setName("신용카드");
                    statsItemly.setAmount(d);
                    m_statsItemlyList.Add(statsItemly);
                }


                double d2 = 0;
                var cmd3 = MyGlobal.db.CreateCommand();
                cmd3.CommandText =
                    "select * from mbpAssets where" +
                    " userid=@userid" +
                    " and assetskind_id=3";

                cmd3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                dr = cmd3.ExecuteReader();
                while (dr.Read())
                {
                    var cmd2 = MyGlobal.db.CreateCommand();
                    cmd2.CommandText =
                        "select * from mbpBooks where" +
                        " userid=@userid" +
                        " and ilja>=@ilja1 and ilja<=@ilja2" +
                        " and (assetsout_id=@assetsout_id)" +
                        " order by ilja,iorder,id";

                    cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd2.Parameters.AddWithValue("@ilja1", sIlja1);
                    cmd2.Parameters.AddWithValue("@ilja2", sIlja2);
                    cmd2.Parameters.AddWithValue("@assetsout_id", Convert.ToInt64(dr["id"]));
                    dr2 = cmd2.ExecuteReader();
                    while (dr2.Read())
                    {
                        d2 = d2 + Convert.ToDouble(dr2["amount"]) - Convert.ToDouble(dr2["amountdc"]);
                    }
                    dr2.Close();
                }
                dr.Close();

                if (lFlag == 3)
                {
                    statsItemly = new StatsItemly();
                    statsItemly.setName("체크카드");
                    statsItemly.setAmount(d2);
                    m_statsItemlyList.Add(statsItemly);
                }


                // i2 gives the card entries iorder 1, 2, …, so amount ties sort in query order.
                int i2 = 1;
                var cmd4 = MyGlobal.db.CreateCommand();
                cmd4.CommandText =
                    "select * from mbpAssets where" +
                    " userid=@userid" +
                    " and assetskind_id=@assetskind_id";

                cmd4.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd4.Parameters.AddWithValue("@assetskind_id", lFlag);
                dr = cmd4.ExecuteReader();
                while (dr.Read())
                {
                    double d3 = 0;
                    var cmd2 = MyGlobal.db.CreateCommand();
                    cmd2.CommandText =
                        "select * from mbpBooks where" +
                        " userid=@userid" +
                        " and ilja>=@ilja1 and ilja<=@ilja2" +
                        " and (assetsout_id=@assetsout_id)" +
                        " order by ilja,iorder,id";

                    cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd2.Parameters.AddWithValue("@ilja1", sIlja1);
                    cmd2.Parameters.AddWithValue("@ilja2", sIlja2);
                    cmd2.Parameters.AddWithValue("@assetsout_id", Convert.ToInt64(dr["id"]));
                    dr2 = cmd2.ExecuteReader();
                    while (dr2.Read())
                    {
                        d3 = d3 + Convert.ToDouble(dr2["amount"]) - Convert.ToDouble(dr2["amountdc"]);
                    }
                    dr2.Close();

                    if (d3 != 0)
                    {
                        statsItemly = new StatsItemly();
                        statsItemly.setIorder(i2++);
                        statsItemly.setUid(Convert.ToInt64(dr["id"]));
                        statsItemly.setName(Convert.ToString(dr["name"]));
                        statsItemly.setAmount(d3);
                        m_statsItemlyList.Add(statsItemly);
                    }
                }
                dr.Close();

                m_statsItemlyList.Sort(new SortStatsItemlyList());
            }
            else
            {
                // Per-item branch: the first entry is the card's own total. An SQL sum over no
                // rows returns NULL, which is read as 0.
                var cmd5 = MyGlobal.db.CreateCommand();
                cmd5.CommandText =
                    "select sum(amount-amountdc) as totalamount from mbpBooks where" +
                    " userid=@userid" +
                    " and (assetsout_id=@assetsout_id)" +
                    " and ilja>=@ilja1 and ilja<=@ilja2";

                cmd5.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd5.Parameters.AddWithValue("@assetsout_id", lAssets_ID);
                cmd5.Parameters.AddWithValue("@ilja1", sIlja1);
                cmd5.Parameters.AddWithValue("@ilja2", sIlja2);
                dr = cmd5.ExecuteReader();
                if (dr.Read())
                {
                    var statsItemly = new StatsItemly();
                    statsItemly.setIorder(i++);
                    statsItemly.setName(sItem);
                    if (System.DBNull.Value.Equals(dr["totalamount"]))
                    {
                        statsItemly.setAmount(0);
                    }
                    else
                    {
                        statsItemly.setAmount(Convert.ToDouble(dr["totalamount"]));
                    }
                    m_statsItemlyList.Add(statsItemly);
                }
                dr.Close();


                // Then one entry for each distinct item. SQL already orders them by total, largest
                // first, so this branch is not sorted again; iorder continues from 2.
                var cmd6 = MyGlobal.db.CreateCommand();
                cmd6.CommandText =
                    "select item,sum(amount-amountdc) as totalamount from mbpBooks where" +
                    " userid=@userid" +
                    " and (assetsout_id=@assetsout_id)" +
                    " and ilja >=@ilja1 and ilja<=@ilja2 group by item order by totalamount desc";

                cmd6.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd6.Parameters.AddWithValue("@assetsout_id", lAssets_ID);
                cmd6.Parameters.AddWithValue("@ilja1", sIlja1);
                cmd6.Parameters.AddWithValue("@ilja2", sIlja2);
                dr = cmd6.ExecuteReader();
                while (dr.Read())
                {
                    var statsItemly = new StatsItemly();
                    statsItemly.setIorder(i++);
                    statsItemly.setName(Convert.ToString(dr["item"]));
                    if (System.DBNull.Value.Equals(dr["totalamount"]))
                    {
                        statsItemly.setAmount(0);
                    }
                    else
                    {
                        statsItemly.setAmount(Convert.ToDouble(dr["totalamount"]));
                    }
                    m_statsItemlyList.Add(statsItemly);
                }
                dr.Close();
            }


            // Each later entry gets its percent of element 0, as in drawKindList; the percent is 0
            // when the first amount is 0 or less.
            double dMonthAmount = 0;
            int j = 0;
            foreach (StatsItemly o in m_statsItemlyList)
            {
                if (j == 0)
                {
                    dMonthAmount = o.amount;
                }
                else
                {
                    if (dMonthAmount > 0)
                        o.setPercent((o.amount * 100) / dMonthAmount);
                    else
                        o.setPercent(0);
                }
                j++;
            }


            // Only the 1-month view compares with the previous month; amount2 is filled from that
            // month's sums, using bounds 3 and 4.
            if (kcsMonth1.Checked)
            {
                if (m_isFgkind)
                {
                    double d = 0;
                    var cmd1 = MyGlobal.db.CreateCommand();
                    cmd1.CommandText =
                        "select * from mbpAssets where" +
                        " userid=@userid" +
                        " and assetskind_id=2";

                    cmd1.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    dr = cmd1.ExecuteReader();
                    while (dr.Read())
                    {
                        var cmd2 = MyGlobal.db.CreateCommand();
                        cmd2.CommandText =
                            "select * from mbpBooks where" +
                            " userid=@userid" +
                            " and ilja>=@ilja1 and ilja<=@ilja2" +
                            " and (assetsout_id=@assetsout_id)" +
                            " order by ilja,iorder,id";

                        cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmd2.Parameters.AddWithValue("@ilja1", sIlja3);
                        cmd2.Parameters.AddWithValue("@ilja2", sIlja4);
                        cmd2.Parameters.AddWithValue("@assetsout_id", Convert.ToInt64(dr["id"]));
                        dr2 = cmd2.ExecuteReader();
                        while (dr2.Read())
                        {
                            d = d + Convert.ToDouble(dr2["amount"]) - Convert.ToDouble(dr2["amountdc"]);
                        }
                        dr2.Close();
                    }
                    dr.Close();

                    StatsItemly statsItemly;
                    if (lFlag == 2)
                    {
                        // The previous kind total goes into amount2 of element 0, and only for the
                        // selected kind.
                        statsItemly = (StatsItemly)m_statsItemlyList[0];
                        statsItemly.setAmount2(d);
                    }


                    double d2 = 0;
                    var cmd3 = MyGlobal.db.CreateCommand();
                    cmd3.CommandText =
                        "select * from mbpAssets where" +
                        " userid=@userid" +
                        " and assetskind_id=3";

                    cmd3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    dr = cmd3.ExecuteReader();
                    while (dr.Read())
                    {
                        var cmd2 = MyGlobal.db.CreateCommand();
                        cmd2.CommandText =
                            "select * from mbpBooks where" +
                            " userid=@userid" +
                            " and ilja>=@ilja1 and ilja<=@ilja2" +
                            " and (assetsout_id=@assetsout_id)" +
                            " order by ilja,iorder,id";

                        cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmd2.Parameters.AddWithValue("@ilja1", sIlja3);
                        cmd2.Parameters.AddWithValue("@ilja2", sIlja4);
                        cmd2.Parameters.AddWithValue("@assetsout_id", Convert.ToInt64(dr["id"]));
                        dr2 = cmd2.ExecuteReader();
                        while (dr2.Read())
                        {
                            d2 = d2 + Convert.ToDouble(dr2["amount"]) - Convert.ToDouble(dr2["amountdc"]);
                        }
                        dr2.Close();
                    }
                    dr.Close();

                    if (lFlag == 3)
                    {
                        statsItemly = (StatsItemly)m_statsItemlyList[0];
                        statsItemly.setAmount2(d2);
                    }


                    var cmd4 = MyGlobal.db.CreateCommand();
                    cmd4.CommandText =
                        "select * from mbpAssets where" +
                        " userid=@userid" +
                        " and assetskind_id=@assetskind_id";

                    cmd4.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd4.Parameters.AddWithValue("@assetskind_id", lFlag);
                    dr = cmd4.ExecuteReader();
                    while (dr.Read())
                    {
                        double d3 = 0;
                        var cmd2 = MyGlobal.db.CreateCommand();
                        cmd2.CommandText =
                            "select * from mbpBooks where" +
                            " userid=@userid" +
                            " and ilja>=@ilja1 and ilja<=@ilja2" +
                            " and (assetsout_id=@assetsout_id)" +
                            " order by ilja,iorder,id";

                        cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        cmd2.Parameters.AddWithValue("@ilja1", sIlja3);
                        cmd2.Parameters.AddWithValue("@ilja2", sIlja4);
                        cmd2.Parameters.AddWithValue("@assetsout_id", Convert.ToInt64(dr["id"]));
                        dr2 = cmd2.ExecuteReader();
                        while (dr2.Read())
                        {
                            d3 = d3 + Convert.ToDouble(dr2["amount"]) - Convert.ToDouble(dr2["amountdc"]);
                        }
                        dr2.Close();

                        // Cards with a previous-month sum are matched by asset id from index 1 on,
                        // skipping the total. A card with spending only in the previous month is
                        // appended with amount 0, so its drop still shows.
                        if (d3 != 0)
                        {
                            bool isExist = false;
                            for (int i1 = 1; i1 < m_statsItemlyList.Count; ++i1)
                            {
                                statsItemly = (StatsItemly)m_statsItemlyList[i1];
                                if (statsItemly.getUid() == Convert.ToInt64(dr["id"]))
                                {
                                    isExist = true;
                                    statsItemly.setAmount2(d3);
                                    break;
                                }
                            }

                            if (isExist == false)
                            {
                                statsItemly = new StatsItemly();
                                statsItemly.setIorder(i++);
                                statsItemly.setUid(Convert.ToInt64(dr["id"]));
                                statsItemly.setName(Convert.ToString(dr["name"]));
                                statsItemly.setAmount(0);
                                statsItemly.setAmount2(d3);
                                m_statsItemlyList.Add(statsItemly);
                            }
                        }
                    }
                    dr.Close();
                }
                else
                {
                    // Per-item comparison: the card's previous total goes into amount2 of element
                    // 0, and each previous item group is matched by name from index 1, or appended
                    // with amount 0.
                    StatsItemly statsItemly = (StatsItemly)m_statsItemlyList[0];
                    var cmd5 = MyGlobal.db.CreateCommand();
                    cmd5.CommandText =
                        "select sum(amount-amountdc) as totalamount from mbpBooks where" +
                        " userid=@userid" +
                        " and (assetsout_id=@assetsout_id)" +
                        " and ilja>=@ilja1 and ilja<=@ilja2";

                    cmd5.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd5.Parameters.AddWithValue("@assetsout_id", lAssets_ID);
                    cmd5.Parameters.AddWithValue("@ilja1", sIlja3);
                    cmd5.Parameters.AddWithValue("@ilja2", sIlja4);
                    dr = cmd5.ExecuteReader();
                    if (dr.Read())
                    {
                        if (System.DBNull.Value.Equals(dr["totalamount"]))
                        {
                            statsItemly.setAmount2(0);
                        }
                        else
                        {
                            statsItemly.setAmount2(Convert.ToDouble(dr["totalamount"]));
                        }
                    }
                    dr.Close();


                    var cmd6 = MyGlobal.db.CreateCommand();
                    cmd6.CommandText =
                        "select item,sum(amount-amountdc) as totalamount from mbpBooks where" +
                        " userid=@userid" +
                        " and (assetsout_id=@assetsout_id)" +
                        " and ilja >=@ilja1 and ilja<=@ilja2 group by item order by totalamount desc";

                    cmd6.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd6.Parameters.AddWithValue("@assetsout_id", lAssets_ID);
                    cmd6.Parameters.AddWithValue("@ilja1", sIlja3);
                    cmd6.Parameters.AddWithValue("@ilja2", sIlja4);
                    dr = cmd6.ExecuteReader();
                    while (dr.Read())
                    {
                        bool isExist = false;
                        for (int i1 = 1; i1 < m_statsItemlyList.Count; ++i1)
                        {
                            statsItemly = (StatsItemly)m_statsItemlyList[i1];
                            // Matching is by item name, since item entries carry no asset id.
                            if (statsItemly.getName().Equals(Convert.ToString(dr["item"])))
                            {
                                isExist = true;
                                if (System.DBNull.Value.Equals(dr["totalamount"]))
                                {
                                    statsItemly.setAmount2(0);
                                }
                                else
                                {
                                    statsItemly.setAmount2(Convert.ToDouble(dr["totalamount"]));
                                }
                                break;
                            }
                        }

                        if (isExist == false)
                        {
                            statsItemly = new StatsItemly();
                            statsItemly.setIorder(i++);
                            statsItemly.setName(Convert.ToString(dr["item"]));
                            statsItemly.setAmount(0);
                            if (System.DBNull.Value.Equals(dr["totalamount"]))
                            {
                                statsItemly.setAmount2(0);
                            }
                            else
                            {
                                statsItemly.setAmount2(Convert.ToDouble(dr["totalamount"]));
                            }
                            m_statsItemlyList.Add(statsItemly);
                        }
                    }
                    dr.Close();
                }
            }


            // Database reading ends here; the rest only fills tlvKind2.
            MyGlobal.isDbUse = false;

            tlvKind2.DataSource = null;
            tlvKind2.Rows.Clear();

            i = 0;
            foreach (StatsItemly s in m_statsItemlyList)
            {
                var row = new TreeListRow(tlvKind2);

                // Note text, 1 month only: d is previous minus current. A negative d means
                // spending rose and shows ↑, and a positive d shows ↓. The percent is the current
                // amount as a share of the previous one. It is left out when the previous amount
                // is 0, which avoids dividing by zero. Example: current 150 and previous 100 give
                // d = -50 and 150.0%.
                string sYak = "";
                double d = 0;
                if (kcsMonth1.Checked)
                {
                    d = s.getAmount2() - s.getAmount();
                    if (s.getAmount2() == 0)
                    {
                        if (d < 0)
                        {
                            sYak = string.Format("  ↑ {0}", MyFunc.formatMoney(d));
                        }
                        else if (d > 0)
                        {
                            sYak = string.Format("  ↓ {0}", MyFunc.formatMoney(d));
                        }
                        else
                        {
                            sYak = string.Format("     {0}", MyFunc.formatMoney(d));
                        }
                    }
                    else
                    {
                        if (d < 0)
                        {
                            sYak = string.Format("  ↑ {0} ({1:0.0}%)", MyFunc.formatMoney(d), (s.getAmount() * 100) / s.getAmount2());
                        }
                        else if (d > 0)
                        {
                            sYak = string.Format("  ↓ {0} ({1:0.0}%)", MyFunc.formatMoney(d), (s.getAmount() * 100) / s.getAmount2());
                        }
                        else
                        {
                            sYak = string.Format("     {0} ({1:0.0}%)", MyFunc.formatMoney(d), (s.getAmount() * 100) / s.getAmount2());
                        }
                    }
                }


                if (kcbKind1.Checked)
                {
                    row.Cells.Add(new TreeListCell("\n" + "신용카드"));
                }
                else
                {
                    row.Cells.Add(new TreeListCell("\n" + "체크카드"));
                }


                string sName = "";
                // Row 0 shows its name alone; other rows are indented with a dash and show their
                // percent of row 0.
                if (i == 0)
                {
                    sName = s.getName();
                }
                else
                {
                    sName = string.Format(" - {0} ({1:0.0}%)", s.getName(), s.getPercent());
                }
                row.Cells.Add(new TreeListCell(sName));
                row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(s.getAmount())));
                if (kcbKind1.Checked)
                {
                    row.Cells["colkind2Amount"].ForeColor = Color.Red;
                }
                else
                {
                    row.Cells["colkind2Amount"].ForeColor = Color.Red;
                }

                // For 3, 6 or 12 months the second amount column is renamed 평균 and shows the
                // amount divided by the month count, truncated; for example, 1000 over 3 months
                // gives 333. For 1 month it is named 전월 and shows the previous month's amount. The
                // header is set again on every row.
                if (iMonth > 1)
                {
                    colkind2Amount2.Text = "평균";
                    row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(Math.Truncate(s.getAmount() / iMonth))));
                }
                else
                {
                    colkind2Amount2.Text = "전월";
                    row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(s.getAmount2())));
                }
                row.Cells["colkind2Amount2"].ForeColor = Color.FromArgb(96, 96, 96);
                row.Cells.Add(new TreeListCell(sYak));

                // The note is red only when spending rose. Outside the 1-month view d stays 0, so
                // the note is grey.
                if (d < 0)
                {
                    row.Cells["colkind2Info"].ForeColor = Color.Red;
                }
                else
                {
                    row.Cells["colkind2Info"].ForeColor = Color.FromArgb(96, 96, 96);
                }

                row.Height = 30;
                tlvKind2.Rows.Add(row);

                // Selecting row 0 makes the main view start from the breakdown total.
                if (i == 0)
                {
                    tlvKind2.SelectElement(row);
                }
                i++;
            }
        }
        
        // 메인 리스트 그리기
        private void drawMainList()
        {
            // Charts monthly amounts for the row chosen across both lists, and fills the entry
            // list from MyGlobal.booksSubList. It sets m_isFgkind, m_iIndex, the asset id, sItem
            // and the kind code from the two selection indexes, then uses them to choose which
            // MyFunc amount function to call for each month.
            StatsItemly s1;
            StatsMonthly s2;
            long lAssets_Id;
            long lFlag;
            string sItem;

            // No breakdown row past the total is selected, so the chart follows the tlvKind
            // selection itself: the kind total at index 0, or one card.
            if (m_iKind2Index == 0)
            {
                s1 = (StatsItemly)MyGlobal.statsItemlyList[m_iKindIndex];
                lHeader.Text = string.Format("{0}", s1.name);
                sItem = "";

                m_isFgkind = true;
                m_iIndex = m_iKindIndex;

                lAssets_Id = s1.getUid();

                if (kcbKind1.Checked)
                {
                    lFlag = 2;
                }
                else
                {
                    lFlag = 3;
                }
            }
            else
            {
                // A breakdown row is selected. Under the kind total it is a card, whose asset id
                // comes from the breakdown entry. Under a card it is an item of that card, and its
                // name becomes sItem.
                s1 = (StatsItemly)MyGlobal.statsItemlyList[m_iKindIndex];
                var s = (StatsItemly)m_statsItemlyList[m_iKind2Index];
                lHeader.Text = string.Format("{0} - {1}", s1.name, s.name);

                if (m_iKindIndex == 0)
                {
                    sItem = "";

                    m_isFgkind = true;

                    lAssets_Id = s.getUid();

                    if (kcbKind1.Checked)
                    {
                        lFlag = 2;
                    }
                    else
                    {
                        lFlag = 3;
                    }
                }
                else
                {
                    sItem = s.getName();
                    m_isFgkind = false;

                    lAssets_Id = s1.getUid();

                    if (kcbKind1.Checked)
                    {
                        lFlag = 2;
                    }
                    else
                    {
                        lFlag = 3;
                    }
                }

                m_iIndex = m_iKind2Index;
            }


            // A new list of StatsMonthly points for the line chart.
            MyGlobal.statsItemMonthlyList = new ArrayList();

            int iMonth;
            if (kcsMonth3.Checked)
            {
                iMonth = 3;
            }
            else if (kcsMonth6.Checked)
            {
                iMonth = 6;
            }
            else if (kcsMonth12.Checked)
            {
                iMonth = 12;
            }
            else
            {
                iMonth = 1;
            }

            // Same back-step as in the other methods, giving the first month of the period.
            int iYear = m_iStatsYear;
            int iMonth2 = m_iStatsMonth;

            for (int i1 = 0; i1 < iMonth - 1; i1++)
            {
                iMonth2--;
                if (iMonth2 < 1)
                {
                    iMonth2 = 12;
                    iYear--;
                }
            }

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            MyGlobal.booksSubList = new ArrayList();
            double dSum = 0;
            double dFirstAmount = 0;
            double dLastAmount = 0;
            double dAvg;

            // 1 month: two points, the previous month and the selected month; the first amount
            // call passes false and the second passes true.
            if (kcsMonth1.Checked)
            {
                lHeaderDesc.Text = string.Format("{0}년 {1}월", m_iStatsYear, m_iStatsMonth);
                lMonth.Text = lHeaderDesc.Text;

                iMonth2 -= 1;
                if (iMonth2 < 1)
                {
                    iYear--;
                    iMonth2 = 12;
                }

                m_statsMonthly = new StatsMonthly();
                m_statsMonthly.setYear(iYear);
                m_statsMonthly.setMonth(iMonth2);
                // The amount comes from the kind total (getCardKindUseAmount with the kind code),
                // from one card (getCardUseAmount with its asset id), or from one item of a card
                // (getCardItemUseAmount with the asset id and sItem).
                if (m_isFgkind)
                {
                    if (m_iIndex == 0)
                    {
                        m_statsMonthly.setAmount(MyFunc.getCardKindUseAmount(lFlag, iYear, iMonth2, false));
                    }
                    else
                    {
                        m_statsMonthly.setAmount(MyFunc.getCardUseAmount(lAssets_Id, iYear, iMonth2, false));
                    }
                }
                else
                {
                    if (m_iIndex == 0)
                    {
                        m_statsMonthly.setAmount(MyFunc.getCardUseAmount(lAssets_Id, iYear, iMonth2, false));
                    }
                    else
                    {
                        m_statsMonthly.setAmount(MyFunc.getCardItemUseAmount(lAssets_Id, sItem, iYear, iMonth2, false));
                    }
                }
                dFirstAmount = m_statsMonthly.amount;
                MyGlobal.statsItemMonthlyList.Add(m_statsMonthly);

                // Moves forward to the selected month for the second point, wrapping from 12 to 1.
                iMonth2++;
                if (iMonth2 > 12)
                {
                    iYear++;
                    iMonth2 = 1;
                }

                m_statsMonthly = new StatsMonthly();
                m_statsMonthly.setYear(iYear);
                m_statsMonthly.setMonth(iMonth2);
                if (m_isFgkind)
                {
                    if (m_iIndex == 0)
                    {
                        m_statsMonthly.setAmount(MyFunc.getCardKindUseAmount(lFlag, iYear, iMonth2, true));
                    }
                    else
                    {
                        m_statsMonthly.setAmount(MyFunc.getCardUseAmount(lAssets_Id, iYear, iMonth2, true));
                    }
                }
                else
                {
                    if (m_iIndex == 0)
                    {
                        m_statsMonthly.setAmount(MyFunc.getCardUseAmount(lAssets_Id, iYear, iMonth2, true));
                    }
                    else
                    {
                        m_statsMonthly.setAmount(MyFunc.getCardItemUseAmount(lAssets_Id, sItem, iYear, iMonth2, true));
                    }
                }

                dLastAmount = m_statsMonthly.amount;
                MyGlobal.statsItemMonthlyList.Add(m_statsMonthly);

                // The title shows the second point minus the first: ↑ for a rise and ↓ for a fall.
                // Example: 80 and then 120 gives ↑ with 40.
                double d = dLastAmount - dFirstAmount;
                if (d > 0)
                {
                    chartMain.Titles["TitleAvg"].Text = string.Format("증감: ↑{0}", MyFunc.formatMoney(d));
                }
                else if (d < 0)
                {
                    chartMain.Titles["TitleAvg"].Text = string.Format("증감: ↓{0}", MyFunc.formatMoney(d));
                }
                else
                {
                    chartMain.Titles["TitleAvg"].Text = string.Format("증감: {0}", MyFunc.formatMoney(d));
                }

            }
            else
            {
                // The range text runs from the first month of the period, after the back-step, to
                // the selected month; lMonth on the left shows the same text.
                lHeaderDesc.Text = string.Format("{0}년 {1}월 ~ {2}년 {3}월", iYear, iMonth2, m_iStatsYear, m_iStatsMonth);
                lMonth.Text = lHeaderDesc.Text;

                // One point per month, walking forward from the start month; dSum collects the
                // amounts for the average.
                for (int i1 = 0; i1 < iMonth; i1++)
                {
                    m_statsMonthly = new StatsMonthly();
                    m_statsMonthly.setYear(iYear);
                    m_statsMonthly.setMonth(iMonth2);
                    if (m_isFgkind)
                    {
                        if (m_iIndex == 0)
                        {
                            m_statsMonthly.setAmount(MyFunc.getCardKindUseAmount(lFlag, iYear, iMonth2, true));
                        }
                        else
                        {
                            m_statsMonthly.setAmount(MyFunc.getCardUseAmount(lAssets_Id, iYear, iMonth2, true));
                        }
                    }
                    else
                    {
                        if (m_iIndex == 0)
                        {
                            m_statsMonthly.setAmount(MyFunc.getCardUseAmount(lAssets_Id, iYear, iMonth2, true));
                        }
                        else
                        {
                            m_statsMonthly.setAmount(MyFunc.getCardItemUseAmount(lAssets_Id, sItem, iYear, iMonth2, true));
                        }
                    }
                    dSum = dSum + m_statsMonthly.amount;
                    MyGlobal.statsItemMonthlyList.Add(m_statsMonthly);

                    iMonth2++;
                    if (iMonth2 > 12)
                    {
                        iMonth2 = 1;
                        iYear++;
                    }
                }

                // The average is truncated toward zero; for example, 1000 over 3 months gives 333.
                dAvg = Math.Truncate(dSum / iMonth);
                chartMain.Titles["TitleAvg"].Text = string.Format("평균: {0}", MyFunc.formatMoneyM(dAvg));
            }

            MyGlobal.isDbUse = false;


            // Each label puts the year and month on two lines under its point.
            int iCount = MyGlobal.statsItemMonthlyList.Count;
            var dataY = new double[iCount];
            var labelsX = new string[iCount];
            for (int i1 = 0; i1 < iCount; i1++)
            {
                s2 = (StatsMonthly)MyGlobal.statsItemMonthlyList[i1];
                dataY[i1] = s2.amount;
                labelsX[i1] = string.Format("{0}년\n{1}월", s2.year, s2.month);
            }

            chartMain.Series["Default"].Points.DataBindXY(labelsX, dataY);


            // Rebuilds the entry list from MyGlobal.booksSubList, which this method replaced with
            // a new list before the amount calls.
            tlvBooks.DataSource = null;
            tlvBooks.Rows.Clear();

            int i = 0;
            TreeListRow row;
            foreach (Books b in MyGlobal.booksSubList)
            {
                string sAssets = "";
                if (b.getFgkind().Equals("I"))
                {
                    sAssets = b.getAssetsinname();
                }
                else if (b.getFgkind().Equals("E"))
                {
                    sAssets = b.getAssetsoutname();
                }
                else if (b.getFgkind().Equals("S"))
                {
                    sAssets = string.Format("{0}\n→ {1}", b.getAssetsoutname(), b.getAssetsinname());
                }
                else if (b.getItems().Equals("현금서비스"))
                {
                    sAssets = string.Format("{0}\n← {1}", b.getAssetsinname(), b.getAssetsoutname());
                }
                else if (b.getItems().Equals("카드대금"))
                {
                    sAssets = string.Format("{0}\n← {1}", b.getAssetsinname(), b.getAssetsoutname());
                }
                else if (b.getItems().Equals("선결제"))
                {
                    sAssets = string.Format("{0}\n← {1}", b.getAssetsinname(), b.getAssetsoutname());
                }
                else if (b.getItems().Equals("이체"))
                {
                    sAssets = string.Format("{0}\n→ {1}", b.getAssetsoutname(), b.getAssetsinname());
                }

                string sInstallment = "";
                // Installment months are shown only when getFgcard is C and there is more than one
                // installment.
                if (b.getFgcard().Equals("C") && b.getInstallment() > 1)
                {
                    sInstallment = string.Format("{0}개월", b.getInstallment());
                }


                string sAmount;

                row = new TreeListRow(tlvBooks);
                // When amountdc is above 0, the amount cell shows the amount and, on a second
                // line, the amountdc prefixed with a minus.
                if (b.getAmountdc() > 0)
                {
                    row.Height = 30;
                    sAmount = string.Format("{0}\n-{1}", MyFunc.formatMoneyM(b.getAmount()), MyFunc.formatMoneyM(b.getAmountdc()));
                }
                else
                {
                    row.Height = 30;
                    sAmount = MyFunc.formatMoneyM(b.getAmount());
                }

                // Cells must be added in the column order set in InitializeComponent (group, date,
                // name, amount, installment, item, items, account, user, memo), because cells are
                // then reached by column name.
                row.Cells.Add(new TreeListCell(MyFunc.formatIlja(b.getIlja()) ?? ""));
                row.Cells.Add(new TreeListCell(b.getIlja()));
                row.Cells.Add(new TreeListCell(b.getNameauto(), ilCard.Images[Convert.ToInt32(b.getIcon_id())]));

                row.Cells.Add(new TreeListCell(sAmount));
                if (b.getFgkind().Equals("E"))
                {
                    row.Cells["colAmount"].ForeColor = Color.Red;
                }
                else if (b.getFgkind().Equals("S"))
                {
                    row.Cells["colAmount"].ForeColor = Color.Green;
                }
                else if (b.getFgkind().Equals("I"))
                {
                    row.Cells["colAmount"].ForeColor = Color.Blue;
                }
                else
                {
                    row.Cells["colAmount"].ForeColor = Color.FromArgb(96, 96, 96);
                }

                row.Cells.Add(new TreeListCell(sInstallment));
                row.Cells.Add(new TreeListCell(b.getItem()));
                row.Cells.Add(new TreeListCell(b.getItems()));
                row.Cells.Add(new TreeListCell(sAssets));
                row.Cells.Add(new TreeListCell(b.getUser2()));
                // The user column is hidden when MyGlobal.user2List has fewer than two entries.
                if (MyGlobal.user2List.Count < 2)
                {
                    row.Cells["colUser2"].ParentColumn.Visible = false;
                }
                // Line breaks in the memo become spaces.
                row.Cells.Add(new TreeListCell(b.getMemo().Replace("\n", " ")));
                row.Cells["colMemo"].ForeColor = Color.FromArgb(128, 128, 128);

                tlvBooks.Rows.Add(row);

                // A pending MyGlobal.new_iBooksId selects the matching row once and is then reset
                // to 0. Rows[i] is the row just added, because i counts the rows added since the
                // clear.
                if (MyGlobal.new_iBooksId > 0)
                {
                    if (b.getUid() == MyGlobal.new_iBooksId)
                    {
                        tlvBooks.Rows[i].IsSelected = true;
                        MyGlobal.new_iBooksId = 0;
                    }
                }
                i++;
            }
        }

        // 1개월, 3개월, 6개월, 12개월 버튼 변경
        private void kcsMonth_CheckedButtonChanged(object sender, EventArgs e)
        {
            // A period change redraws all three views in order: the kind list first, then the
            // breakdown for the current m_iKindIndex, then the main view.
            drawKindList();
            drawKind2List();
            drawMainList();
        }

        // 분류 항목 변경
        private void tlvKind2_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            // Only the main view depends on the breakdown selection.
            m_iKind2Index = e.RelatedElement.SelectionIndex;
            drawMainList();
        }

        // 차트, 내역 버튼 변경
        private void kcsMain_CheckedButtonChanged(object sender, EventArgs e)
        {
            // The chart and the entry list share the area under the header, and only one of them
            // is visible at a time.
            if (kcbMain1.Checked)   // 차트보기
            {
                chartMain.Visible = true;
                tlvBooks.Visible = false;
                tlvKind2.Focus();
            }
            else    // 내역보기
            {
                chartMain.Visible = false;
                tlvBooks.Visible = true;
                tlvBooks.Focus();
            }
        }

        // 버튼이 클릭되었을 때
        private void kcbMain1_Click(object sender, EventArgs e)
        {
            // Stores view mode 0 (chart) or 1 (entry list) for mainEnterFunc.
            MyGlobal.iCardStatsMode = 0;
        }

        private void kcbMain2_Click(object sender, EventArgs e)
        {
            MyGlobal.iCardStatsMode = 1;
        }

        /// <summary>
        /// Disposes the container that holds the palettes, check sets and image list, then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The left panel holds the kind buttons, the month navigator, chartKind,
        /// tlvKind and the three sum boxes. The right panel holds the header, the period buttons,
        /// chartMain or tlvBooks, tlvKind2 and the view buttons. It wires every event handler in
        /// this class and groups the kind, period and view buttons into check sets.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardStats));
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer3 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer1 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            CG.Controls.Grid.Render.MetroTreeListRenderer metroTreeListRenderer2 = new CG.Controls.Grid.Render.MetroTreeListRenderer();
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
            this.ktbTotalSum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ktbCheckSum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.klKindSum2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ktbCreditSum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.klKindSum = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelLeftTop = new System.Windows.Forms.Panel();
            this.kcbKind2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcbKind1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kbHeaderStats = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kbHeaderList = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kcsKind = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.kcsMonth = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.kcsMain = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.ilCard = new System.Windows.Forms.ImageList(this.components);
            this.kpHeader = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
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
            this.panelMain.Size = new System.Drawing.Size(960, 850);
            this.panelMain.TabIndex = 3;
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
            this.panelRight.Size = new System.Drawing.Size(613, 810);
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
            this.tlvKind2.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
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
            office2010TreeListRenderer3.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer3.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer3.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer3.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer3.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer3.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer3.SortImageDown")));
            office2010TreeListRenderer3.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer3.SortImageUp")));
            office2010TreeListRenderer3.UseSelectionBackColor = false;
            this.tlvKind2.Renderer = office2010TreeListRenderer3;
            this.tlvKind2.RenderType = CG.Controls.Common.EnRenderType.Office2010;
            this.tlvKind2.RowHeadersWidth = 22;
            this.tlvKind2.RowHeight = 22;
            this.tlvKind2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvKind2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvKind2.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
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
            this.tlvKind2.Size = new System.Drawing.Size(613, 138);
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
            this.tlvBooks.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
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
            office2010TreeListRenderer1.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer1.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer1.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer1.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer1.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer1.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageDown")));
            office2010TreeListRenderer1.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageUp")));
            office2010TreeListRenderer1.UseSelectionBackColor = false;
            this.tlvBooks.Renderer = office2010TreeListRenderer1;
            this.tlvBooks.RenderType = CG.Controls.Common.EnRenderType.Office2010;
            this.tlvBooks.RowHeadersWidth = 22;
            this.tlvBooks.RowHeight = 22;
            this.tlvBooks.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvBooks.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvBooks.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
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
            this.tlvBooks.Size = new System.Drawing.Size(613, 303);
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
            this.chartMain.Size = new System.Drawing.Size(613, 277);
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
            this.panelBottom.Location = new System.Drawing.Point(0, 764);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(613, 46);
            this.panelBottom.TabIndex = 10;
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Controls.Add(this.kcbMain2);
            this.panelBottomRight.Controls.Add(this.kcbMain1);
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight.Location = new System.Drawing.Point(391, 0);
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
            this.panelHeader.Size = new System.Drawing.Size(613, 46);
            this.panelHeader.TabIndex = 7;
            // 
            // panelHeaderRight
            // 
            this.panelHeaderRight.Controls.Add(this.kcsMonth12);
            this.panelHeaderRight.Controls.Add(this.kcsMonth6);
            this.panelHeaderRight.Controls.Add(this.kcsMonth3);
            this.panelHeaderRight.Controls.Add(this.kcsMonth1);
            this.panelHeaderRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelHeaderRight.Location = new System.Drawing.Point(380, 0);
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
            this.panelCenter.Size = new System.Drawing.Size(2, 810);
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
            this.panelLeft.Size = new System.Drawing.Size(345, 810);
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
            this.tlvKind.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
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
            metroTreeListRenderer2.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            metroTreeListRenderer2.BackColorColumnHeaderTo = System.Drawing.Color.Empty;
            metroTreeListRenderer2.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            metroTreeListRenderer2.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(172)))), ((int)(((byte)(176)))));
            metroTreeListRenderer2.ColorResizeIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            metroTreeListRenderer2.ForeColorColumn = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            metroTreeListRenderer2.ScrollBarGapColor = System.Drawing.Color.WhiteSmoke;
            metroTreeListRenderer2.SortImageDown = ((System.Drawing.Image)(resources.GetObject("metroTreeListRenderer2.SortImageDown")));
            metroTreeListRenderer2.SortImageUp = ((System.Drawing.Image)(resources.GetObject("metroTreeListRenderer2.SortImageUp")));
            metroTreeListRenderer2.UseSelectionBackColor = true;
            this.tlvKind.Renderer = metroTreeListRenderer2;
            this.tlvKind.RenderType = CG.Controls.Common.EnRenderType.Metro;
            this.tlvKind.RowHeadersWidth = 22;
            this.tlvKind.RowHeight = 22;
            this.tlvKind.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvKind.SelectionForeColor = System.Drawing.Color.Black;
            this.tlvKind.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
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
            this.tlvKind.Size = new System.Drawing.Size(345, 442);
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
            this.panelLeftBottom.Controls.Add(this.ktbTotalSum);
            this.panelLeftBottom.Controls.Add(this.kryptonLabel1);
            this.panelLeftBottom.Controls.Add(this.ktbCheckSum);
            this.panelLeftBottom.Controls.Add(this.klKindSum2);
            this.panelLeftBottom.Controls.Add(this.ktbCreditSum);
            this.panelLeftBottom.Controls.Add(this.klKindSum);
            this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLeftBottom.Location = new System.Drawing.Point(0, 764);
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.Size = new System.Drawing.Size(345, 46);
            this.panelLeftBottom.TabIndex = 9;
            // 
            // ktbTotalSum
            // 
            this.ktbTotalSum.Location = new System.Drawing.Point(214, 22);
            this.ktbTotalSum.Name = "ktbTotalSum";
            this.ktbTotalSum.ReadOnly = true;
            this.ktbTotalSum.Size = new System.Drawing.Size(80, 20);
            this.ktbTotalSum.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.ktbTotalSum.TabIndex = 9;
            this.ktbTotalSum.Text = "0";
            this.ktbTotalSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.AutoSize = false;
            this.kryptonLabel1.Location = new System.Drawing.Point(215, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonLabel1.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel1.TabIndex = 8;
            this.kryptonLabel1.Values.Text = "합계";
            // 
            // ktbCheckSum
            // 
            this.ktbCheckSum.Location = new System.Drawing.Point(130, 22);
            this.ktbCheckSum.Name = "ktbCheckSum";
            this.ktbCheckSum.ReadOnly = true;
            this.ktbCheckSum.Size = new System.Drawing.Size(80, 20);
            this.ktbCheckSum.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.ktbCheckSum.TabIndex = 7;
            this.ktbCheckSum.Text = "0";
            this.ktbCheckSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // klKindSum2
            // 
            this.klKindSum2.AutoSize = false;
            this.klKindSum2.Location = new System.Drawing.Point(131, 4);
            this.klKindSum2.Name = "klKindSum2";
            this.klKindSum2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.klKindSum2.Size = new System.Drawing.Size(80, 20);
            this.klKindSum2.TabIndex = 6;
            this.klKindSum2.Values.Text = "체크카드";
            // 
            // ktbCreditSum
            // 
            this.ktbCreditSum.Location = new System.Drawing.Point(46, 22);
            this.ktbCreditSum.Name = "ktbCreditSum";
            this.ktbCreditSum.ReadOnly = true;
            this.ktbCreditSum.Size = new System.Drawing.Size(80, 20);
            this.ktbCreditSum.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.ktbCreditSum.TabIndex = 4;
            this.ktbCreditSum.Text = "0";
            this.ktbCreditSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // klKindSum
            // 
            this.klKindSum.AutoSize = false;
            this.klKindSum.Location = new System.Drawing.Point(47, 4);
            this.klKindSum.Name = "klKindSum";
            this.klKindSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.klKindSum.Size = new System.Drawing.Size(80, 20);
            this.klKindSum.TabIndex = 3;
            this.klKindSum.Values.Text = "신용카드";
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelLeftTop.Controls.Add(this.kcbKind2);
            this.panelLeftTop.Controls.Add(this.kcbKind1);
            this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new System.Drawing.Size(345, 46);
            this.panelLeftTop.TabIndex = 8;
            // 
            // kcbKind2
            // 
            this.kcbKind2.Location = new System.Drawing.Point(170, 9);
            this.kcbKind2.Name = "kcbKind2";
            this.kcbKind2.Palette = this.kpButton;
            this.kcbKind2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbKind2.Size = new System.Drawing.Size(75, 29);
            this.kcbKind2.TabIndex = 6;
            this.kcbKind2.Values.Text = "체크카드";
            this.kcbKind2.Click += new System.EventHandler(this.kcbKind2_Click);
            // 
            // kcbKind1
            // 
            this.kcbKind1.Location = new System.Drawing.Point(96, 9);
            this.kcbKind1.Name = "kcbKind1";
            this.kcbKind1.Palette = this.kpButton;
            this.kcbKind1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbKind1.Size = new System.Drawing.Size(75, 29);
            this.kcbKind1.TabIndex = 5;
            this.kcbKind1.Values.Text = "신용카드";
            this.kcbKind1.Click += new System.EventHandler(this.kcbKind1_Click);
            // 
            // kHeader
            // 
            this.kHeader.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.kbHeaderStats,
            this.kbHeaderList});
            this.kHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.kHeader.Location = new System.Drawing.Point(0, 0);
            this.kHeader.Name = "kHeader";
            this.kHeader.Palette = this.kpHeader;
            this.kHeader.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kHeader.Size = new System.Drawing.Size(960, 40);
            this.kHeader.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.kHeader.TabIndex = 15;
            this.kHeader.Values.Description = "";
            this.kHeader.Values.Heading = " 카드";
            this.kHeader.Values.Image = null;
            // 
            // kbHeaderStats
            // 
            this.kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            this.kbHeaderStats.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.kbHeaderStats.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderStats.Text = "카드통계";
            this.kbHeaderStats.UniqueName = "ACCC31FC771D40CF09A23543AE505DCF";
            this.kbHeaderStats.Click += new System.EventHandler(this.kbHeaderStats_Click);
            // 
            // kbHeaderList
            // 
            this.kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            this.kbHeaderList.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.kbHeaderList.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderList.Text = "카드관리";
            this.kbHeaderList.UniqueName = "E01C381E3B0E4A4862A2724851B8E14B";
            this.kbHeaderList.Click += new System.EventHandler(this.kbHeaderList_Click);
            // 
            // kcsKind
            // 
            this.kcsKind.CheckButtons.Add(this.kcbKind1);
            this.kcsKind.CheckButtons.Add(this.kcbKind2);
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
            // kcsMain
            // 
            this.kcsMain.CheckButtons.Add(this.kcbMain2);
            this.kcsMain.CheckButtons.Add(this.kcbMain1);
            this.kcsMain.CheckedButtonChanged += new System.EventHandler(this.kcsMain_CheckedButtonChanged);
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
            // kpHeader
            // 
            this.kpHeader.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Black;
            this.kpHeader.Common.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            // 
            // CardStats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 850);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CardStats";
            this.Text = "CardStats";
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
        /// Sorts StatsItemly entries by amount, largest first, and equal amounts by iorder,
        /// smallest first. Example: amounts 5 and 3 return -1, so 5 comes first; equal amounts with
        /// iorder 1 and 2 put iorder 1 first.
        /// </summary>
        public class SortStatsItemlyList : IComparer, System.Collections.Generic.IComparer<StatsItemly>
        {
            public int Compare(StatsItemly x, StatsItemly y)
            {
                if (x.amount < y.amount) return 1;
                if (x.amount == y.amount)
                {
                    if (x.iorder > y.iorder) return 1;
                    if (x.iorder == y.iorder) return 0;
                    return -1;
                }
                return -1;
            }
            /// <summary>
            /// The object overload casts both arguments and delegates to the typed overload; this
            /// is the overload ArrayList.Sort calls through IComparer.
            /// </summary>
            public int Compare(object x, object y)
            {
                return this.Compare((StatsItemly)x, (StatsItemly)y);
            }
        }
    }
}
