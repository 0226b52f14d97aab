/*
 * Shows a monthly budget-versus-actual summary for either spending ("E") or savings ("S") entries,
 * read from the SQLite tables mbpBudget, mbpBooks and mbpBooksInst. drawKindList rebuilds
 * MyGlobal.statsItemlyList: a total row from the budget sum, one row per budgeted item, then
 * actual amounts matched to those rows by item name. It then computes percentages, sorts the rows
 * and fills the summary text boxes, the bar chart and tlvKind2. Selecting a tlvKind2 row runs
 * drawBooksList, which lists that item's ledger entries, or all entries for row 0, in tlvBooks.
 * The shown year and month, the load flag and the selected index are static, so they survive when
 * the form is created again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CG.Controls.Grid;
using CG.Controls.Grid.Data;
using ComponentFactory.Krypton.Toolkit;

namespace synoVo
{
	public class BudgetMain : Form
	{
		/// <summary>
		/// Orders rows by amount from largest to smallest and breaks ties by iorder ascending; for
		/// amounts 500 and 300 Compare returns -1, so 500 comes first, and two rows of equal amount
		/// keep their query order.
		/// </summary>
		public class SortStatsItemlyList : IComparer, IComparer<StatsItemly>
		{
			public int Compare(StatsItemly x, StatsItemly y)
			{
				if (x.amount < y.amount)
				{
					return 1;
				}
				if (x.amount == y.amount)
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
				return -1;
			}

			/// <summary>
			/// Non-generic overload for ArrayList.Sort; it casts both arguments, so the list must
			/// hold only StatsItemly objects.
			/// </summary>
			public int Compare(object x, object y)
			{
				return Compare((StatsItemly)x, (StatsItemly)y);
			}
		}

		/// <summary>
		/// Orders ledger entries by ilja using its own CompareTo, then iorder ascending, then uid
		/// ascending, so entries from the same ilja keep a fixed order.
		/// </summary>
		public class SortBooksList : IComparer, IComparer<Books>
		{
			public int Compare(Books x, Books y)
			{
				if (x.ilja.CompareTo(y.ilja) == 0)
				{
					if (x.iorder > y.iorder)
					{
						return 1;
					}
					if (x.iorder == y.iorder)
					{
						if (x.uid > y.uid)
						{
							return 1;
						}
						if (x.uid == y.uid)
						{
							return 0;
						}
						return -1;
					}
					return -1;
				}
				return x.ilja.CompareTo(y.ilja);
			}

			public int Compare(object x, object y)
			{
				return Compare((Books)x, (Books)y);
			}
		}

		/// <summary>
		/// Year and month being viewed; they are static, so navigation is kept when the form is
		/// rebuilt, and only the first check-button change seeds them from the calendar.
		/// </summary>
		private static int m_iStatsYear;

		private static int m_iStatsMonth;

		/// <summary>
		/// Set on the first kcsKind change so MyGlobal.iCalYear and iCalMonth are copied only once;
		/// later redraws keep the month the user moved to.
		/// </summary>
		private static bool m_isLoad;

		/// <summary>
		/// Scratch reference reused by every loop in drawKindList; it holds no state between calls.
		/// </summary>
		private static StatsItemly m_statsItemly;

		/// <summary>
		/// Selection index in tlvKind2; drawBooksList treats 0 as all entries and any other value
		/// as an index into MyGlobal.statsItemlyList.
		/// </summary>
		private static int m_iKind2Index;

		private IContainer components;

		private Panel panelMain;

		private Panel panelRight;

		private TreeListView tlvKind2;

		private TreeListColumn colkind2Group;

		private TreeListColumn colkind2Name;

		private TreeListColumn colkind2Amount;

		private TreeListColumn colkind2Amount2;

		private TreeListColumn colkind2Info;

		private TreeListView tlvBooks;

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

		private Panel panelBottom;

		private Panel panelBottomRight;

		private Panel panelBottomLeft;

		private Panel panelHeader;

		private Panel panelHeaderRight;

		private Panel panelHeaderLeft;

		private Label lHeaderDesc;

		private Label lHeader;

		private Panel panelCenter;

		private Panel panelLeft;

		private TreeListView tlvKind;

		private TreeListColumn colkindGroup;

		private TreeListColumn colkindName;

		private TreeListColumn colkindAmount;

		private Chart chartKind;

		private Panel panelLeftHeader;

		private Panel panel1;

		private Label lMonth;

		private Panel panelNext;

		private Panel panelPrev;

		private Panel panelLeftBottom;

		private KryptonTextBox ktbKindDiff;

		private KryptonLabel klKindDiff;

		private KryptonTextBox ktbKindUse;

		private KryptonLabel klKindUse;

		private KryptonTextBox ktbKindBudget;

		private KryptonLabel klKindBudget;

		private Panel panelLeftTop;

		private KryptonCheckButton kcbKind3;

		private KryptonCheckButton kcbKind2;

		private KryptonHeader kHeader;

		private ButtonSpecAny kbHeaderBudget;

		private ButtonSpecAny kbHeaderSettle;

		private KryptonCheckSet kcsKind;

		private ImageList ilCard;

		private KryptonButton kbBudgetCopy;

		private KryptonButton kbBudgetEdit;

		private KryptonPalette kpButton;

		private KryptonPalette kpHeader;

		/// <summary>
		/// Designer fonts are replaced only when MyGlobal.privateFont is loaded, but the three
		/// grids always switch to MyGlobal.font2Name at MyGlobal.fontSize.
		/// </summary>
		public BudgetMain()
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
			tlvBooks.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);
			tlvKind.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);
			tlvKind2.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);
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
		/// Restores the spending or savings check button from MyGlobal.iBudgetTab, where 1 means
		/// savings; because both buttons belong to kcsKind, a change of the checked button runs
		/// kcsKind_CheckedButtonChanged, which redraws.
		/// </summary>
		private void mainEnterFunc()
		{
			if (MyGlobal.iBudgetTab == 1)
			{
				kcbKind2.Checked = false;
				kcbKind3.Checked = true;
			}
			else
			{
				kcbKind2.Checked = true;
				kcbKind3.Checked = false;
			}
		}

		/// <summary>
		/// Calls drawKindList directly as well, so the view is rebuilt even when mainEnterFunc
		/// leaves the checked button unchanged.
		/// </summary>
		public void budgetMainRedraw()
		{
			mainEnterFunc();
			drawKindList();
		}

		/// <summary>
		/// Replaces the main window's right panel with the PanelMain control taken from a new
		/// SettleMain; TopLevel is turned off so its content can be hosted inside another control,
		/// and focus moves to the first selectable control in it.
		/// </summary>
		private void kbHeaderSettle_Click(object sender, EventArgs e)
		{
			kbHeaderBudget.Checked = ButtonCheckState.Unchecked;
			MyGlobal.iSettleHeader = 0;
			SettleMain settleMain = new SettleMain();
			settleMain.TopLevel = false;
			MyGlobal.main.panelRight.Controls.Clear();
			Panel panel = settleMain.Controls["PanelMain"] as Panel;
			MyGlobal.main.panelRight.Controls.Add(panel);
			panel.SelectNextControl(null, true, true, true, false);
		}

		/// <summary>
		/// Only unchecks the settlement button and records 1 in MyGlobal.iSettleHeader; the budget
		/// view itself is not reloaded here.
		/// </summary>
		private void kbHeaderBudget_Click(object sender, EventArgs e)
		{
			kbHeaderSettle.Checked = ButtonCheckState.Unchecked;
			MyGlobal.iSettleHeader = 1;
		}

		/// <summary>
		/// Runs on every switch between spending and savings; the first run copies the calendar's
		/// year and month before the first draw.
		/// </summary>
		private void kcsKind_CheckedButtonChanged(object sender, EventArgs e)
		{
			MyGlobal.main.displayAD();
			if (!m_isLoad)
			{
				m_isLoad = true;
				m_iStatsYear = MyGlobal.iCalYear;
				m_iStatsMonth = MyGlobal.iCalMonth;
			}
			drawKindList();
		}

		/// <summary>
		/// Flow: budget total, then budget items (only when the total is above zero), then actual
		/// sums matched by item name, then totals, percentages, sort, chart and grid; every read
		/// happens between setting MyGlobal.isDbUse to true and back to false.
		/// </summary>
		private void drawKindList()
		{
			lMonth.Text = $"{m_iStatsYear}년 {m_iStatsMonth}월";
			// A fresh list is created on each call, and drawBooksList and the chart read it
			// afterwards.
			MyGlobal.statsItemlyList = new ArrayList();
			MyFunc.isDbUsedCheck();
			MyGlobal.isDbUse = true;
			string iljaFirst = MyFunc.getUseIlja1(m_iStatsYear, m_iStatsMonth);
			string iljaLast = MyFunc.getUseIlja2(m_iStatsYear, m_iStatsMonth);
			string text;
			// fgkind value used in every query below: "S" for savings, "E" for spending.
			if (kcbKind3.Checked)
			{
				text = "S";
			}
			else
			{
				text = "E";
			}
			// Budget rows are keyed by a six-digit year-month, so 2012 and 6 give "201206".
			string text2 = $"{m_iStatsYear:0000}{m_iStatsMonth:00}";
			// num hands out iorder values: the total row gets 1 and budget items follow in their
			// stored iorder sequence, which the sort uses as a tiebreaker.
			int num = 1;
			double num2 = 0.0;
			SQLiteCommand sQLiteCommand = MyGlobal.db.CreateCommand();
			sQLiteCommand.CommandText = "select sum(amount) as totalamount from mbpBudget where userid=@userid and ym=@ym and fgkind=@fgkind";
			sQLiteCommand.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
			sQLiteCommand.Parameters.AddWithValue("@ym", text2);
			sQLiteCommand.Parameters.AddWithValue("@fgkind", text);
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			// A SUM without GROUP BY returns exactly one row, NULL when nothing matches, so the
			// total row is always added at index 0, which the code after the queries relies on.
			if (sQLiteDataReader.Read())
			{
				m_statsItemly = new StatsItemly();
				m_statsItemly.setIorder(num++);
				if (text.Equals("E"))
				{
					m_statsItemly.setName("지출예산");
				}
				else
				{
					m_statsItemly.setName("저축예산");
				}
				if (DBNull.Value.Equals(sQLiteDataReader["totalamount"]))
				{
					m_statsItemly.setAmount1(0.0);
				}
				else
				{
					m_statsItemly.setAmount1(Convert.ToDouble(sQLiteDataReader["totalamount"]));
					num2 = Convert.ToDouble(sQLiteDataReader["totalamount"]);
				}
				MyGlobal.statsItemlyList.Add(m_statsItemly);
			}
			sQLiteDataReader.Close();
			// Item rows are loaded only when the budget total is above zero; with no budget, only
			// the total row exists.
			if (num2 > 0.0)
			{
				SQLiteCommand sQLiteCommand2 = MyGlobal.db.CreateCommand();
				sQLiteCommand2.CommandText = "select item,amount from mbpBudget where userid=@userid and ym=@ym and fgkind=@fgkind order by iorder";
				sQLiteCommand2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
				sQLiteCommand2.Parameters.AddWithValue("@ym", text2);
				sQLiteCommand2.Parameters.AddWithValue("@fgkind", text);
				sQLiteDataReader = sQLiteCommand2.ExecuteReader();
				while (sQLiteDataReader.Read())
				{
					m_statsItemly = new StatsItemly();
					m_statsItemly.setIorder(num++);
					m_statsItemly.setName(Convert.ToString(sQLiteDataReader["item"]));
					if (DBNull.Value.Equals(sQLiteDataReader["amount"]))
					{
						m_statsItemly.setAmount1(0.0);
					}
					else
					{
						m_statsItemly.setAmount1(Convert.ToDouble(sQLiteDataReader["amount"]));
					}
					MyGlobal.statsItemlyList.Add(m_statsItemly);
				}
				sQLiteDataReader.Close();
			}
			// num2 is reused from here to hold the actual total, summed only over entries whose
			// item matched a budget row.
			num2 = 0.0;
			// In mode 0, entries are summed in full (amount minus amountdc) for the month's ilja
			// range, installment purchases included; items without a budget row find no match and
			// are left out of the total.
			if (MyGlobal.iInstMode == 0)
			{
				SQLiteCommand sQLiteCommand3 = MyGlobal.db.CreateCommand();
				sQLiteCommand3.CommandText = "select item,sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 group by item order by totalamount desc";
				sQLiteCommand3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
				sQLiteCommand3.Parameters.AddWithValue("@fgkind", text);
				sQLiteCommand3.Parameters.AddWithValue("@ilja1", iljaFirst);
				sQLiteCommand3.Parameters.AddWithValue("@ilja2", iljaLast);
				sQLiteDataReader = sQLiteCommand3.ExecuteReader();
				while (sQLiteDataReader.Read())
				{
					for (int i = 0; i < MyGlobal.statsItemlyList.Count; i++)
					{
						m_statsItemly = (StatsItemly)MyGlobal.statsItemlyList[i];
						if (!m_statsItemly.name.Equals(Convert.ToString(sQLiteDataReader["item"])))
						{
							continue;
						}
						if (DBNull.Value.Equals(sQLiteDataReader["totalamount"]))
						{
							m_statsItemly.setAmount(0.0);
							break;
						}
						m_statsItemly.setAmount(Convert.ToDouble(sQLiteDataReader["totalamount"]));
						num2 += Convert.ToDouble(sQLiteDataReader["totalamount"]);
						break;
					}
				}
				sQLiteDataReader.Close();
			}
			else
			{
				// In the other mode, only entries with installment up to 1 are summed here, and
				// installment purchases are added per monthly payment from mbpBooksInst below.
				SQLiteCommand sQLiteCommand4 = MyGlobal.db.CreateCommand();
				sQLiteCommand4.CommandText = "select item,sum(amount-amountdc) as totalamount from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 and installment<=1 group by item order by totalamount desc";
				sQLiteCommand4.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
				sQLiteCommand4.Parameters.AddWithValue("@fgkind", text);
				sQLiteCommand4.Parameters.AddWithValue("@ilja1", iljaFirst);
				sQLiteCommand4.Parameters.AddWithValue("@ilja2", iljaLast);
				sQLiteDataReader = sQLiteCommand4.ExecuteReader();
				while (sQLiteDataReader.Read())
				{
					for (int j = 0; j < MyGlobal.statsItemlyList.Count; j++)
					{
						m_statsItemly = (StatsItemly)MyGlobal.statsItemlyList[j];
						if (!m_statsItemly.name.Equals(Convert.ToString(sQLiteDataReader["item"])))
						{
							continue;
						}
						if (DBNull.Value.Equals(sQLiteDataReader["totalamount"]))
						{
							m_statsItemly.setAmount(0.0);
							break;
						}
						m_statsItemly.setAmount(Convert.ToDouble(sQLiteDataReader["totalamount"]));
						num2 += Convert.ToDouble(sQLiteDataReader["totalamount"]);
						break;
					}
				}
				sQLiteDataReader.Close();
				SQLiteCommand sQLiteCommand5 = MyGlobal.db.CreateCommand();
				sQLiteCommand5.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
				sQLiteCommand5.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
				sQLiteCommand5.Parameters.AddWithValue("@ilja1", iljaFirst);
				sQLiteCommand5.Parameters.AddWithValue("@ilja2", iljaLast);
				SQLiteDataReader sQLiteDataReader2 = sQLiteCommand5.ExecuteReader();
				// For each installment payment in the range with ino of at least 1, the parent
				// mbpBooks row is read while sQLiteDataReader2 stays open; the payment counts only
				// if the parent has the same fgkind and more than one installment.
				while (sQLiteDataReader2.Read())
				{
					SQLiteCommand sQLiteCommand6 = MyGlobal.db.CreateCommand();
					sQLiteCommand6.CommandText = "select * from mbpBooks where id=@id";
					sQLiteCommand6.Parameters.AddWithValue("@id", sQLiteDataReader2["books_id"]);
					sQLiteDataReader = sQLiteCommand6.ExecuteReader();
					if (sQLiteDataReader.Read() && Convert.ToString(sQLiteDataReader["fgkind"]).Equals(text) && Convert.ToInt32(sQLiteDataReader["installment"]) > 1)
					{
						for (int k = 0; k < MyGlobal.statsItemlyList.Count; k++)
						{
							m_statsItemly = (StatsItemly)MyGlobal.statsItemlyList[k];
							if (m_statsItemly.name.Equals(Convert.ToString(sQLiteDataReader["item"])))
							{
								// A payment adds amount plus amountcharge both to its item row and
								// to the running actual total.
								m_statsItemly.amount = m_statsItemly.amount + Convert.ToDouble(sQLiteDataReader2["amount"]) + Convert.ToDouble(sQLiteDataReader2["amountcharge"]);
								num2 = num2 + Convert.ToDouble(sQLiteDataReader2["amount"]) + Convert.ToDouble(sQLiteDataReader2["amountcharge"]);
								break;
							}
						}
					}
					sQLiteDataReader.Close();
				}
				sQLiteDataReader2.Close();
			}
			MyGlobal.isDbUse = false;
			// Index 0 is the total row; its actual amount becomes the matched sum, and num3 is
			// budget minus actual, so 1,000,000 budgeted and 1,200,000 used gives -200,000.
			m_statsItemly = (StatsItemly)MyGlobal.statsItemlyList[0];
			m_statsItemly.setAmount(num2);
			double num3 = m_statsItemly.amount1 - m_statsItemly.amount;
			ktbKindBudget.Text = MyFunc.formatMoneyM(m_statsItemly.amount1);
			ktbKindUse.Text = MyFunc.formatMoneyM(m_statsItemly.amount);
			ktbKindDiff.Text = MyFunc.formatMoneyM(num3);
			ktbKindBudget.StateActive.Content.Color1 = Color.FromArgb(96, 96, 96);
			// Signs carry different colours per mode: for savings a positive remainder is red and
			// a surplus blue, while for spending a positive remainder is blue and an overrun red.
			if (kcbKind3.Checked)
			{
				ktbKindUse.StateActive.Content.Color1 = Color.Green;
				klKindBudget.Text = "저축목표";
				klKindUse.Text = "실저축";
				if (num3 >= 0.0)
				{
					klKindDiff.Text = "남은저축";
					ktbKindDiff.StateActive.Content.Color1 = Color.Red;
				}
				else
				{
					klKindDiff.Text = "초과저축";
					ktbKindDiff.StateActive.Content.Color1 = Color.Blue;
				}
			}
			else
			{
				ktbKindUse.StateActive.Content.Color1 = Color.Red;
				klKindBudget.Text = "지출예산";
				klKindUse.Text = "실지출";
				if (num3 >= 0.0)
				{
					klKindDiff.Text = "남은예산";
					ktbKindDiff.StateActive.Content.Color1 = Color.Blue;
				}
				else
				{
					klKindDiff.Text = "초과예산";
					ktbKindDiff.StateActive.Content.Color1 = Color.Red;
				}
			}
			// Percent is the smaller of actual and budget over the larger, times 100, so it stays
			// within 0 to 100; actual 300 against budget 200 gives 66.7, and a budget of 0 gives
			// 0.
			for (int l = 0; l < MyGlobal.statsItemlyList.Count; l++)
			{
				m_statsItemly = (StatsItemly)MyGlobal.statsItemlyList[l];
				if (m_statsItemly.amount1 > 0.0)
				{
					if (m_statsItemly.amount1 > m_statsItemly.amount)
					{
						m_statsItemly.setPercent(m_statsItemly.amount * 100.0 / m_statsItemly.amount1);
					}
					else
					{
						m_statsItemly.setPercent(m_statsItemly.amount1 * 100.0 / m_statsItemly.amount);
					}
				}
				else
				{
					m_statsItemly.setPercent(0.0);
				}
			}
			// With non-negative amounts the total row, whose amount is the sum of the item amounts
			// and whose iorder is 1, sorts first, which matches drawBooksList treating index 0 as
			// all entries.
			MyGlobal.statsItemlyList.Sort(new SortStatsItemlyList());
			chartKind.Series["Default"].Points.Clear();
			chartKind.Series["Default2"].Points.Clear();
			// Points are added from the end of the sorted list, so the largest amount is the last
			// point added; Points[m] is the point just added because both series were cleared
			// above.
			for (int m = 0; m < MyGlobal.statsItemlyList.Count; m++)
			{
				int index = MyGlobal.statsItemlyList.Count - m - 1;
				m_statsItemly = (StatsItemly)MyGlobal.statsItemlyList[index];
				Series series = chartKind.Series["Default"];
				series.Points.AddXY(m_statsItemly.name, m_statsItemly.amount);
				series.Points[m].Label = MyFunc.formatMoneyM(m_statsItemly.amount);
				// The actual bar turns red when savings fall short of the target or spending
				// exceeds the budget, and green otherwise.
				if (kcbKind3.Checked)
				{
					if (m_statsItemly.amount < m_statsItemly.amount1)
					{
						series.Points[m].Color = Color.FromArgb(218, 67, 72);
					}
					else
					{
						series.Points[m].Color = Color.FromArgb(176, 212, 136);
					}
				}
				else if (m_statsItemly.amount > m_statsItemly.amount1)
				{
					series.Points[m].Color = Color.FromArgb(218, 67, 72);
				}
				else
				{
					series.Points[m].Color = Color.FromArgb(176, 212, 136);
				}
				series.Points[m].LabelForeColor = Color.FromArgb(64, 64, 64);
				Series series2 = chartKind.Series["Default2"];
				// The budget series gets one point per row in the same order, so its index m lines
				// up with the actual series.
				series2.Points.AddY(m_statsItemly.amount1);
				series2.Points[m].Label = MyFunc.formatMoneyM(m_statsItemly.amount1);
				series2.Points[m].Color = Color.FromArgb(191, 182, 171);
				series2.Points[m].LabelForeColor = Color.FromArgb(64, 64, 64);
			}
			tlvKind2.DataSource = null;
			tlvKind2.Rows.Clear();
			int num4 = 0;
			foreach (StatsItemly statsItemly in MyGlobal.statsItemlyList)
			{
				TreeListRow treeListRow = new TreeListRow(tlvKind2);
				string cell = "";
				num3 = 0.0;
				// A negative difference means over budget and is marked with an up arrow, a
				// positive one with a down arrow, and zero has no arrow.
				num3 = statsItemly.getAmount1() - statsItemly.getAmount();
				if (num3 < 0.0)
				{
					cell = $"  ↑ {MyFunc.formatMoney(num3)}";
				}
				else if (num3 > 0.0)
				{
					cell = $"  ↓ {MyFunc.formatMoney(num3)}";
				}
				else
				{
					cell = $"     {MyFunc.formatMoney(num3)}";
				}
				// Cells are added in column order (group, name, used, budget, note), which the
				// later name-based lookups such as Cells["colkind2Amount"] depend on.
				if (kcbKind3.Checked)
				{
					treeListRow.Cells.Add(new TreeListCell("\n저축결산"));
				}
				else
				{
					treeListRow.Cells.Add(new TreeListCell("\n지출결산"));
				}
				string cell2 = "";
				string text3 = "";
				// Every row after the first gets a " - " prefix so item rows read as parts of the
				// total row.
				if (num4 != 0)
				{
					text3 = " - ";
				}
				// The label always shows actual as a percent of budget: over budget it computes
				// amount / amount1 directly, so 150 against 100 shows 150.0%; otherwise getPercent
				// already holds that ratio.
				if (statsItemly.amount > statsItemly.amount1)
				{
					if (statsItemly.amount1 > 0.0)
					{
						cell2 = string.Format("{0}{1} ({2:0.0}%)", text3, statsItemly.getName(), statsItemly.amount / statsItemly.amount1 * 100.0);
					}
					else
					{
						cell2 = $"{text3}{statsItemly.getName()}";
					}
				}
				else if (statsItemly.amount1 > 0.0)
				{
					cell2 = string.Format("{0}{1} ({2:0.0}%)", text3, statsItemly.getName(), statsItemly.getPercent());
				}
				else
				{
					cell2 = $"{text3}{statsItemly.getName()}";
				}
				treeListRow.Cells.Add(new TreeListCell(cell2));
				treeListRow.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(statsItemly.getAmount())));
				if (kcbKind3.Checked)
				{
					treeListRow.Cells["colkind2Amount"].ForeColor = Color.Green;
				}
				else
				{
					treeListRow.Cells["colkind2Amount"].ForeColor = Color.Red;
				}
				treeListRow.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(statsItemly.getAmount1())));
				treeListRow.Cells["colkind2Amount2"].ForeColor = Color.FromArgb(96, 96, 96);
				treeListRow.Cells.Add(new TreeListCell(cell));
				// In the note column an overrun is red for spending and green for savings; other
				// rows are grey.
				if (kcbKind2.Checked)
				{
					if (num3 < 0.0)
					{
						treeListRow.Cells["colkind2Info"].ForeColor = Color.Red;
					}
					else
					{
						treeListRow.Cells["colkind2Info"].ForeColor = Color.FromArgb(96, 96, 96);
					}
				}
				else if (num3 < 0.0)
				{
					treeListRow.Cells["colkind2Info"].ForeColor = Color.Green;
				}
				else
				{
					treeListRow.Cells["colkind2Info"].ForeColor = Color.FromArgb(96, 96, 96);
				}
				treeListRow.Height = 30;
				tlvKind2.Rows.Add(treeListRow);
				// Only the first row built is selected.
				if (num4 == 0)
				{
					tlvKind2.SelectElement(treeListRow);
				}
				num4++;
			}
		}

		/// <summary>
		/// Uses m_iKind2Index and the current statsItemlyList, so it must run after drawKindList
		/// has rebuilt that list for the same month and mode.
		/// </summary>
		private void drawBooksList()
		{
			// The list is reset before the MyFunc call and is sorted and read after it.
			MyGlobal.booksSubList = new ArrayList();
			string text;
			if (kcbKind3.Checked)
			{
				text = "저축내역";
			}
			else
			{
				text = "지출내역";
			}
			string text2;
			if (m_iKind2Index == 0)
			{
				lHeader.Text = $"{text} - 전체";
				text2 = "";
			}
			else
			{
				StatsItemly statsItemly = (StatsItemly)MyGlobal.statsItemlyList[m_iKind2Index];
				lHeader.Text = $"{text} - {statsItemly.name}";
				text2 = statsItemly.getName();
			}
			lHeaderDesc.Text = $"{m_iStatsYear}년 {m_iStatsMonth}월";
			string fgkind;
			if (kcbKind3.Checked)
			{
				fgkind = "S";
			}
			else
			{
				fgkind = "E";
			}
			int year = m_iStatsYear;
			int month = m_iStatsMonth;
			MyFunc.isDbUsedCheck();
			MyGlobal.isDbUse = true;
			// Index 0 asks for all entries of the kind in the month; any other index asks for the
			// entries of that row's item name.
			if (m_iKind2Index == 0)
			{
				MyFunc.getBooksAmount(fgkind, year, month, isList: true);
			}
			else
			{
				MyFunc.getBooksItemAmount(fgkind, text2, year, month, isList: true);
			}
			MyGlobal.isDbUse = false;
			MyGlobal.booksSubList.Sort(new SortBooksList());
			tlvBooks.DataSource = null;
			tlvBooks.Rows.Clear();
			int num = 0;
			foreach (Books booksSub in MyGlobal.booksSubList)
			{
				string cell = "";
				// Account text by kind: income shows the target account, spending the source
				// account, and savings source → target; other kinds choose the arrow by their
				// items name.
				if (booksSub.getFgkind().Equals("I"))
				{
					cell = booksSub.getAssetsinname();
				}
				else if (booksSub.getFgkind().Equals("E"))
				{
					cell = booksSub.getAssetsoutname();
				}
				else if (booksSub.getFgkind().Equals("S"))
				{
					cell = $"{booksSub.getAssetsoutname()}\n→ {booksSub.getAssetsinname()}";
				}
				else if (booksSub.getItems().Equals("현금서비스"))
				{
					cell = $"{booksSub.getAssetsinname()}\n← {booksSub.getAssetsoutname()}";
				}
				else if (booksSub.getItems().Equals("카드대금"))
				{
					cell = $"{booksSub.getAssetsinname()}\n← {booksSub.getAssetsoutname()}";
				}
				else if (booksSub.getItems().Equals("선결제"))
				{
					cell = $"{booksSub.getAssetsinname()}\n← {booksSub.getAssetsoutname()}";
				}
				else if (booksSub.getItems().Equals("이체"))
				{
					cell = $"{booksSub.getAssetsoutname()}\n→ {booksSub.getAssetsinname()}";
				}
				string cell2 = "";
				// Only card entries with more than one installment get a value: the month count in
				// mode 0, otherwise the payment number over the total, such as "3 / 6".
				if (booksSub.getFgcard().Equals("C") && booksSub.getInstallment() > 1)
				{
					if (MyGlobal.iInstMode == 0)
					{
						cell2 = $"{booksSub.getInstallment()}개월";
					}
					else
					{
						cell2 = $"{booksSub.getIno()} / {booksSub.getInstallment()}";
					}
				}
				TreeListRow treeListRow = new TreeListRow(tlvBooks);
				string cell3;
				// With a discount, the amount and the discount are shown on two lines; both
				// branches use the same row height.
				if (booksSub.getAmountdc() > 0.0)
				{
					treeListRow.Height = 30;
					cell3 = $"{MyFunc.formatMoneyM(booksSub.getAmount())}\n-{MyFunc.formatMoneyM(booksSub.getAmountdc())}";
				}
				else
				{
					treeListRow.Height = 30;
					cell3 = MyFunc.formatMoneyM(booksSub.getAmount());
				}
				// Cells are added in the order of tlvBooks' columns (group, date, name, amount,
				// installment, item, items, account, user, memo); icon_id is used as an index into
				// ilCard.
				treeListRow.Cells.Add(new TreeListCell(MyFunc.formatIlja(booksSub.getIlja()) ?? ""));
				treeListRow.Cells.Add(new TreeListCell(booksSub.getIlja()));
				treeListRow.Cells.Add(new TreeListCell(booksSub.getNameauto(), ilCard.Images[Convert.ToInt32(booksSub.getIcon_id())]));
				treeListRow.Cells.Add(new TreeListCell(cell3));
				if (booksSub.getFgkind().Equals("E"))
				{
					treeListRow.Cells["colAmount"].ForeColor = Color.Red;
				}
				else if (booksSub.getFgkind().Equals("S"))
				{
					treeListRow.Cells["colAmount"].ForeColor = Color.Green;
				}
				else if (booksSub.getFgkind().Equals("I"))
				{
					treeListRow.Cells["colAmount"].ForeColor = Color.Blue;
				}
				else
				{
					treeListRow.Cells["colAmount"].ForeColor = Color.FromArgb(96, 96, 96);
				}
				treeListRow.Cells.Add(new TreeListCell(cell2));
				treeListRow.Cells.Add(new TreeListCell(booksSub.getItem()));
				treeListRow.Cells.Add(new TreeListCell(booksSub.getItems()));
				treeListRow.Cells.Add(new TreeListCell(cell));
				treeListRow.Cells.Add(new TreeListCell(booksSub.getUser2()));
				// The user column is hidden when there are fewer than two users; this is applied
				// as each row is built.
				if (MyGlobal.user2List.Count < 2)
				{
					treeListRow.Cells["colUser2"].ParentColumn.Visible = false;
				}
				treeListRow.Cells.Add(new TreeListCell(booksSub.getMemo().Replace("\n", " ")));
				treeListRow.Cells["colMemo"].ForeColor = Color.FromArgb(128, 128, 128);
				tlvBooks.Rows.Add(treeListRow);
				// The entry whose uid equals MyGlobal.new_iBooksId is selected and the id is reset
				// to 0, so the selection happens only once; num tracks that row's index.
				if (MyGlobal.new_iBooksId > 0L && booksSub.getUid() == MyGlobal.new_iBooksId)
				{
					tlvBooks.Rows[num].IsSelected = true;
					MyGlobal.new_iBooksId = 0L;
				}
				num++;
			}
		}

		/// <summary>
		/// Moving back from January wraps to December of the previous year, so 2013-1 becomes
		/// 2012-12.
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
		/// Moving forward from December wraps to January of the next year.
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
		/// The selected row's index decides which item drawBooksList lists.
		/// </summary>
		private void tlvKind2_AfterSelectionChange(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
		{
			m_iKind2Index = e.RelatedElement.SelectionIndex;
			drawBooksList();
		}

		/// <summary>
		/// Focus moves to the header first; the modal dialog receives the month currently shown.
		/// </summary>
		private void kbBudgetCopy_Click(object sender, EventArgs e)
		{
			kHeader.Focus();
			BudgetCopy budgetCopy = new BudgetCopy(m_iStatsYear, m_iStatsMonth);
			budgetCopy.ShowInTaskbar = false;
			budgetCopy.ShowDialog();
		}

		private void kbBudgetEdit_Click(object sender, EventArgs e)
		{
			kHeader.Focus();
			BudgetEdit budgetEdit = new BudgetEdit(m_iStatsYear, m_iStatsMonth);
			budgetEdit.ShowInTaskbar = false;
			budgetEdit.ShowDialog();
		}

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
		/// Records the chosen tab so that mainEnterFunc restores it the next time the panel is
		/// entered.
		/// </summary>
		private void kcbKind2_Click(object sender, EventArgs e)
		{
			MyGlobal.iBudgetTab = 0;
		}

		private void kcbKind3_Click(object sender, EventArgs e)
		{
			MyGlobal.iBudgetTab = 1;
		}

		/// <summary>
		/// mainEnterFunc runs after a 100 ms delay through MyFunc.Delay instead of inside the Enter
		/// event itself.
		/// </summary>
		private void panelMain_Enter(object sender, EventArgs e)
		{
			MyFunc.Delay(100, delegate
			{
				mainEnterFunc();
			});
		}

		/// <summary>
		/// Clicking the month label jumps to today's year and month, redraws, then moves focus to
		/// the entry list.
		/// </summary>
		private void lMonth_Click(object sender, EventArgs e)
		{
			DateTime now = DateTime.Now;
			m_iStatsYear = now.Year;
			m_iStatsMonth = now.Month;
			drawKindList();
			tlvBooks.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: kcsKind groups the two check buttons so that one is checked at a time,
		/// the chart series "Default" and "Default2" and the column names are the keys drawKindList
		/// and drawBooksList look up, and tlvKind starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BudgetMain));
			CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
			CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer2 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
			CG.Controls.Grid.Render.MetroTreeListRenderer metroTreeListRenderer = new CG.Controls.Grid.Render.MetroTreeListRenderer();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();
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
			this.panelBottom = new System.Windows.Forms.Panel();
			this.panelBottomRight = new System.Windows.Forms.Panel();
			this.kbBudgetCopy = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kbBudgetEdit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.panelBottomLeft = new System.Windows.Forms.Panel();
			this.panelHeader = new System.Windows.Forms.Panel();
			this.panelHeaderRight = new System.Windows.Forms.Panel();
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.lMonth = new System.Windows.Forms.Label();
			this.panelNext = new System.Windows.Forms.Panel();
			this.panelPrev = new System.Windows.Forms.Panel();
			this.panelLeftBottom = new System.Windows.Forms.Panel();
			this.ktbKindDiff = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.klKindDiff = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.ktbKindUse = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.klKindUse = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.ktbKindBudget = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.klKindBudget = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.panelLeftTop = new System.Windows.Forms.Panel();
			this.kcbKind3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.kpButton = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
			this.kcbKind2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.kHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
			this.kbHeaderBudget = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.kbHeaderSettle = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.kcsKind = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
			this.ilCard = new System.Windows.Forms.ImageList(this.components);
			this.kpHeader = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
			this.panelMain.SuspendLayout();
			this.panelRight.SuspendLayout();
			this.panelBottom.SuspendLayout();
			this.panelBottomRight.SuspendLayout();
			this.panelHeader.SuspendLayout();
			this.panelHeaderLeft.SuspendLayout();
			this.panelLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartKind)).BeginInit();
			this.panelLeftHeader.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panelLeftBottom.SuspendLayout();
			this.panelLeftTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kcsKind)).BeginInit();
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
			this.panelMain.Size = new System.Drawing.Size(1000, 920);
			this.panelMain.TabIndex = 2;
			this.panelMain.Enter += new System.EventHandler(this.panelMain_Enter);
			// 
			// panelRight
			// 
			this.panelRight.Controls.Add(this.tlvKind2);
			this.panelRight.Controls.Add(this.tlvBooks);
			this.panelRight.Controls.Add(this.panelBottom);
			this.panelRight.Controls.Add(this.panelHeader);
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRight.Location = new System.Drawing.Point(346, 40);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(654, 880);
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
			this.tlvKind2.Font = new System.Drawing.Font("굴림", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.tlvKind2.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlvKind2.ForeColor = System.Drawing.Color.Black;
			this.tlvKind2.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
			this.tlvKind2.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
			this.tlvKind2.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
			this.tlvKind2.GroupBoxHeight = 35;
			this.tlvKind2.GroupBoxText = "Drag a column header here to group by that column";
			this.tlvKind2.GroupHeight = 48;
			this.tlvKind2.HotTracking = true;
			this.tlvKind2.HoverBackColor = System.Drawing.Color.LightSteelBlue;
			this.tlvKind2.Location = new System.Drawing.Point(0, 349);
			this.tlvKind2.MultiSelect = false;
			this.tlvKind2.Name = "tlvKind2";
			this.tlvKind2.RangeSelect = true;
			office2010TreeListRenderer.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(246, 248, 252);
			office2010TreeListRenderer.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(239, 242, 247);
			office2010TreeListRenderer.BackColorGroupBox = System.Drawing.Color.FromArgb(233, 237, 241);
			office2010TreeListRenderer.ColorMoveIndicator = System.Drawing.Color.FromArgb(0, 0, 128);
			office2010TreeListRenderer.ColorResizeIndicator = System.Drawing.Color.Black;
			office2010TreeListRenderer.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer3.SortImageDown")));
			office2010TreeListRenderer.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer3.SortImageUp")));
			office2010TreeListRenderer.UseSelectionBackColor = false;
			this.tlvKind2.Renderer = office2010TreeListRenderer;
			this.tlvKind2.RenderType = CG.Controls.Common.EnRenderType.Office2010;
			this.tlvKind2.RowHeadersWidth = 22;
			this.tlvKind2.RowHeight = 22;
			this.tlvKind2.SelectionBackColor = System.Drawing.Color.FromArgb(216, 216, 216);
			this.tlvKind2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			this.tlvKind2.SelectionType = CG.Controls.Grid.Data.SelectionType.CellRow;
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
			this.tlvKind2.Size = new System.Drawing.Size(654, 485);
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
			this.colkind2Amount.Text = "사용";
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
			this.colkind2Amount2.Text = "예산";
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
			this.tlvBooks.Font = new System.Drawing.Font("굴림", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlvBooks.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlvBooks.ForeColor = System.Drawing.Color.Black;
			this.tlvBooks.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
			this.tlvBooks.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
			this.tlvBooks.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
			this.tlvBooks.GroupBoxHeight = 35;
			this.tlvBooks.GroupBoxText = "Drag a column header here to group by that column";
			this.tlvBooks.GroupHeight = 48;
			this.tlvBooks.HotTracking = true;
			this.tlvBooks.HoverBackColor = System.Drawing.Color.LightSteelBlue;
			this.tlvBooks.Location = new System.Drawing.Point(0, 46);
			this.tlvBooks.MultiSelect = false;
			this.tlvBooks.Name = "tlvBooks";
			this.tlvBooks.RangeSelect = true;
			office2010TreeListRenderer2.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(246, 248, 252);
			office2010TreeListRenderer2.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(239, 242, 247);
			office2010TreeListRenderer2.BackColorGroupBox = System.Drawing.Color.FromArgb(233, 237, 241);
			office2010TreeListRenderer2.ColorMoveIndicator = System.Drawing.Color.FromArgb(0, 0, 128);
			office2010TreeListRenderer2.ColorResizeIndicator = System.Drawing.Color.Black;
			office2010TreeListRenderer2.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageDown")));
			office2010TreeListRenderer2.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageUp")));
			office2010TreeListRenderer2.UseSelectionBackColor = false;
			this.tlvBooks.Renderer = office2010TreeListRenderer2;
			this.tlvBooks.RenderType = CG.Controls.Common.EnRenderType.Office2010;
			this.tlvBooks.RowHeadersWidth = 22;
			this.tlvBooks.RowHeight = 22;
			this.tlvBooks.SelectionBackColor = System.Drawing.Color.FromArgb(216, 216, 216);
			this.tlvBooks.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			this.tlvBooks.SelectionType = CG.Controls.Grid.Data.SelectionType.CellRow;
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
			this.tlvBooks.Size = new System.Drawing.Size(654, 303);
			this.tlvBooks.SummaryRowHeight = 45;
			this.tlvBooks.TabIndex = 13;
			this.tlvBooks.TreeColumn = this.colGroup;
			this.tlvBooks.TreeMode = false;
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
			// panelBottom
			// 
			this.panelBottom.BackColor = System.Drawing.Color.FromArgb(239, 234, 230);
			this.panelBottom.Controls.Add(this.panelBottomRight);
			this.panelBottom.Controls.Add(this.panelBottomLeft);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new System.Drawing.Point(0, 834);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(654, 46);
			this.panelBottom.TabIndex = 10;
			// 
			// panelBottomRight
			// 
			this.panelBottomRight.Controls.Add(this.kbBudgetCopy);
			this.panelBottomRight.Controls.Add(this.kbBudgetEdit);
			this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelBottomRight.Location = new System.Drawing.Point(432, 0);
			this.panelBottomRight.Name = "panelBottomRight";
			this.panelBottomRight.Size = new System.Drawing.Size(222, 46);
			this.panelBottomRight.TabIndex = 1;
			// 
			// kbBudgetCopy
			// 
			this.kbBudgetCopy.Location = new System.Drawing.Point(38, 11);
			this.kbBudgetCopy.Name = "kbBudgetCopy";
			this.kbBudgetCopy.Size = new System.Drawing.Size(75, 25);
			this.kbBudgetCopy.TabIndex = 4;
			this.kbBudgetCopy.TabStop = false;
			this.kbBudgetCopy.Values.Text = "예산복사";
			this.kbBudgetCopy.Click += new System.EventHandler(this.kbBudgetCopy_Click);
			// 
			// kbBudgetEdit
			// 
			this.kbBudgetEdit.Location = new System.Drawing.Point(120, 11);
			this.kbBudgetEdit.Name = "kbBudgetEdit";
			this.kbBudgetEdit.Size = new System.Drawing.Size(75, 25);
			this.kbBudgetEdit.TabIndex = 3;
			this.kbBudgetEdit.TabStop = false;
			this.kbBudgetEdit.Values.Text = "예산설정";
			this.kbBudgetEdit.Click += new System.EventHandler(this.kbBudgetEdit_Click);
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
			this.panelHeader.BackColor = System.Drawing.Color.FromArgb(239, 234, 230);
			this.panelHeader.Controls.Add(this.panelHeaderRight);
			this.panelHeader.Controls.Add(this.panelHeaderLeft);
			this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeader.Location = new System.Drawing.Point(0, 0);
			this.panelHeader.Name = "panelHeader";
			this.panelHeader.Size = new System.Drawing.Size(654, 46);
			this.panelHeader.TabIndex = 7;
			// 
			// panelHeaderRight
			// 
			this.panelHeaderRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelHeaderRight.Location = new System.Drawing.Point(421, 0);
			this.panelHeaderRight.Name = "panelHeaderRight";
			this.panelHeaderRight.Size = new System.Drawing.Size(233, 46);
			this.panelHeaderRight.TabIndex = 3;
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
			this.lHeaderDesc.Font = new System.Drawing.Font("맑은 고딕", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lHeaderDesc.ForeColor = System.Drawing.Color.Gray;
			this.lHeaderDesc.Location = new System.Drawing.Point(20, 27);
			this.lHeaderDesc.Name = "lHeaderDesc";
			this.lHeaderDesc.Size = new System.Drawing.Size(312, 15);
			this.lHeaderDesc.TabIndex = 1;
			this.lHeaderDesc.Text = "2012년 6월";
			// 
			// lHeader
			// 
			this.lHeader.Font = new System.Drawing.Font("맑은 고딕", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lHeader.Location = new System.Drawing.Point(20, 6);
			this.lHeader.Name = "lHeader";
			this.lHeader.Size = new System.Drawing.Size(314, 20);
			this.lHeader.TabIndex = 0;
			this.lHeader.Text = "지출합계";
			// 
			// panelCenter
			// 
			this.panelCenter.BackColor = System.Drawing.Color.FromArgb(191, 182, 171);
			this.panelCenter.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelCenter.Location = new System.Drawing.Point(344, 40);
			this.panelCenter.Name = "panelCenter";
			this.panelCenter.Size = new System.Drawing.Size(2, 880);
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
			this.panelLeft.Size = new System.Drawing.Size(344, 880);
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
			this.tlvKind.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tlvKind.FixedColumnCount = 0;
			this.tlvKind.Font = new System.Drawing.Font("굴림", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.tlvKind.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlvKind.ForeColor = System.Drawing.Color.Black;
			this.tlvKind.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
			this.tlvKind.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
			this.tlvKind.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
			this.tlvKind.GroupBoxHeight = 35;
			this.tlvKind.GroupBoxText = "Drag a column header here to group by that column";
			this.tlvKind.GroupHeight = 48;
			this.tlvKind.HotTracking = true;
			this.tlvKind.HoverBackColor = System.Drawing.Color.LightSteelBlue;
			this.tlvKind.Location = new System.Drawing.Point(0, 363);
			this.tlvKind.MultiSelect = false;
			this.tlvKind.Name = "tlvKind";
			this.tlvKind.RangeSelect = true;
			metroTreeListRenderer.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(216, 216, 216);
			metroTreeListRenderer.BackColorColumnHeaderTo = System.Drawing.Color.Empty;
			metroTreeListRenderer.BackColorGroupBox = System.Drawing.Color.FromArgb(252, 252, 252);
			metroTreeListRenderer.ColorMoveIndicator = System.Drawing.Color.FromArgb(167, 172, 176);
			metroTreeListRenderer.ColorResizeIndicator = System.Drawing.Color.FromArgb(216, 216, 216);
			metroTreeListRenderer.ForeColorColumn = System.Drawing.Color.FromArgb(140, 140, 140);
			metroTreeListRenderer.ScrollBarGapColor = System.Drawing.Color.WhiteSmoke;
			metroTreeListRenderer.SortImageDown = ((System.Drawing.Image)(resources.GetObject("metroTreeListRenderer2.SortImageDown")));
			metroTreeListRenderer.SortImageUp = ((System.Drawing.Image)(resources.GetObject("metroTreeListRenderer2.SortImageUp")));
			metroTreeListRenderer.UseSelectionBackColor = true;
			this.tlvKind.Renderer = metroTreeListRenderer;
			this.tlvKind.RenderType = CG.Controls.Common.EnRenderType.MetroIslam;
			this.tlvKind.RowHeadersWidth = 22;
			this.tlvKind.RowHeight = 22;
			this.tlvKind.SelectionBackColor = System.Drawing.Color.FromArgb(216, 216, 216);
			this.tlvKind.SelectionForeColor = System.Drawing.Color.Black;
			this.tlvKind.SelectionType = CG.Controls.Grid.Data.SelectionType.CellRow;
			this.tlvKind.ShowBorder = false;
			this.tlvKind.ShowColumnHeaders = false;
			this.tlvKind.ShowFilterRow = false;
			this.tlvKind.ShowFocusRectangle = false;
			this.tlvKind.ShowGroupBox = false;
			this.tlvKind.ShowHeaderSelection = true;
			this.tlvKind.ShowRowHeaders = false;
			this.tlvKind.ShowSelection = true;
			this.tlvKind.ShowSelectionBorder = true;
			this.tlvKind.ShowSummaryRow = false;
			this.tlvKind.Size = new System.Drawing.Size(344, 471);
			this.tlvKind.SummaryRowHeight = 45;
			this.tlvKind.TabIndex = 14;
			this.tlvKind.TreeColumn = this.colkindGroup;
			this.tlvKind.TreeMode = false;
			this.tlvKind.Visible = false;
			this.tlvKind.WheelDelta = 120;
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
			chartArea.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			chartArea.AxisX.IsLabelAutoFit = false;
			chartArea.AxisX.LabelStyle.Font = new System.Drawing.Font("굴림", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			chartArea.AxisX.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
			chartArea.AxisX.LineColor = System.Drawing.Color.DimGray;
			chartArea.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
			chartArea.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
			chartArea.AxisX.MajorTickMark.LineColor = System.Drawing.Color.White;
			chartArea.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			chartArea.AxisY.IsLabelAutoFit = false;
			chartArea.AxisY.LabelStyle.Font = new System.Drawing.Font("굴림", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			chartArea.AxisY.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
			chartArea.AxisY.LabelStyle.Format = "#,###,###,##0";
			chartArea.AxisY.LineColor = System.Drawing.Color.DimGray;
			chartArea.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
			chartArea.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea.AxisY.MajorTickMark.LineColor = System.Drawing.Color.White;
			chartArea.Name = "ChartArea1";
			this.chartKind.ChartAreas.Add(chartArea);
			this.chartKind.Dock = System.Windows.Forms.DockStyle.Fill;
			legend.Name = "Legend1";
			this.chartKind.Legends.Add(legend);
			this.chartKind.Location = new System.Drawing.Point(0, 92);
			this.chartKind.Margin = new System.Windows.Forms.Padding(0);
			this.chartKind.Name = "chartKind";
			series.ChartArea = "ChartArea1";
			series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
			series.IsVisibleInLegend = false;
			series.Legend = "Legend1";
			series.Name = "Default";
			series2.ChartArea = "ChartArea1";
			series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
			series2.IsVisibleInLegend = false;
			series2.Legend = "Legend1";
			series2.Name = "Default2";
			this.chartKind.Series.Add(series);
			this.chartKind.Series.Add(series2);
			this.chartKind.Size = new System.Drawing.Size(344, 742);
			this.chartKind.TabIndex = 15;
			this.chartKind.Text = "chart1";
			// 
			// panelLeftHeader
			// 
			this.panelLeftHeader.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.panelLeftHeader.Controls.Add(this.panel1);
			this.panelLeftHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLeftHeader.ForeColor = System.Drawing.SystemColors.ControlText;
			this.panelLeftHeader.Location = new System.Drawing.Point(0, 46);
			this.panelLeftHeader.Name = "panelLeftHeader";
			this.panelLeftHeader.Size = new System.Drawing.Size(344, 46);
			this.panelLeftHeader.TabIndex = 13;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(233, 226, 216);
			this.panel1.Controls.Add(this.lMonth);
			this.panel1.Controls.Add(this.panelNext);
			this.panel1.Controls.Add(this.panelPrev);
			this.panel1.Location = new System.Drawing.Point(1, 1);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(342, 44);
			this.panel1.TabIndex = 0;
			// 
			// lMonth
			// 
			this.lMonth.Font = new System.Drawing.Font("맑은 고딕", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
			this.panelLeftBottom.BackColor = System.Drawing.Color.FromArgb(239, 234, 230);
			this.panelLeftBottom.Controls.Add(this.ktbKindDiff);
			this.panelLeftBottom.Controls.Add(this.klKindDiff);
			this.panelLeftBottom.Controls.Add(this.ktbKindUse);
			this.panelLeftBottom.Controls.Add(this.klKindUse);
			this.panelLeftBottom.Controls.Add(this.ktbKindBudget);
			this.panelLeftBottom.Controls.Add(this.klKindBudget);
			this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelLeftBottom.Location = new System.Drawing.Point(0, 834);
			this.panelLeftBottom.Name = "panelLeftBottom";
			this.panelLeftBottom.Size = new System.Drawing.Size(344, 46);
			this.panelLeftBottom.TabIndex = 9;
			// 
			// ktbKindDiff
			// 
			this.ktbKindDiff.Location = new System.Drawing.Point(218, 22);
			this.ktbKindDiff.Name = "ktbKindDiff";
			this.ktbKindDiff.ReadOnly = true;
			this.ktbKindDiff.Size = new System.Drawing.Size(80, 20);
			this.ktbKindDiff.StateActive.Content.Color1 = System.Drawing.Color.Black;
			this.ktbKindDiff.TabIndex = 11;
			this.ktbKindDiff.Text = "0 ";
			this.ktbKindDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// klKindDiff
			// 
			this.klKindDiff.AutoSize = false;
			this.klKindDiff.Location = new System.Drawing.Point(219, 4);
			this.klKindDiff.Name = "klKindDiff";
			this.klKindDiff.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.klKindDiff.Size = new System.Drawing.Size(80, 20);
			this.klKindDiff.TabIndex = 10;
			this.klKindDiff.Values.Text = "남은예산";
			// 
			// ktbKindUse
			// 
			this.ktbKindUse.Location = new System.Drawing.Point(134, 22);
			this.ktbKindUse.Name = "ktbKindUse";
			this.ktbKindUse.ReadOnly = true;
			this.ktbKindUse.Size = new System.Drawing.Size(80, 20);
			this.ktbKindUse.StateActive.Content.Color1 = System.Drawing.Color.Green;
			this.ktbKindUse.TabIndex = 9;
			this.ktbKindUse.Text = "0";
			this.ktbKindUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// klKindUse
			// 
			this.klKindUse.AutoSize = false;
			this.klKindUse.Location = new System.Drawing.Point(135, 4);
			this.klKindUse.Name = "klKindUse";
			this.klKindUse.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.klKindUse.Size = new System.Drawing.Size(80, 20);
			this.klKindUse.TabIndex = 8;
			this.klKindUse.Values.Text = "지출사용";
			// 
			// ktbKindBudget
			// 
			this.ktbKindBudget.Location = new System.Drawing.Point(50, 22);
			this.ktbKindBudget.Name = "ktbKindBudget";
			this.ktbKindBudget.ReadOnly = true;
			this.ktbKindBudget.Size = new System.Drawing.Size(80, 20);
			this.ktbKindBudget.StateActive.Content.Color1 = System.Drawing.Color.Red;
			this.ktbKindBudget.TabIndex = 7;
			this.ktbKindBudget.Text = "0";
			this.ktbKindBudget.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// klKindBudget
			// 
			this.klKindBudget.AutoSize = false;
			this.klKindBudget.Location = new System.Drawing.Point(51, 4);
			this.klKindBudget.Name = "klKindBudget";
			this.klKindBudget.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.klKindBudget.Size = new System.Drawing.Size(80, 20);
			this.klKindBudget.TabIndex = 6;
			this.klKindBudget.Values.Text = "지출예산";
			// 
			// panelLeftTop
			// 
			this.panelLeftTop.BackColor = System.Drawing.Color.FromArgb(239, 234, 230);
			this.panelLeftTop.Controls.Add(this.kcbKind3);
			this.panelLeftTop.Controls.Add(this.kcbKind2);
			this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
			this.panelLeftTop.Name = "panelLeftTop";
			this.panelLeftTop.Size = new System.Drawing.Size(344, 46);
			this.panelLeftTop.TabIndex = 8;
			// 
			// kcbKind3
			// 
			this.kcbKind3.Location = new System.Drawing.Point(169, 9);
			this.kcbKind3.Name = "kcbKind3";
			this.kcbKind3.Palette = this.kpButton;
			this.kcbKind3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.kcbKind3.Size = new System.Drawing.Size(75, 29);
			this.kcbKind3.TabIndex = 7;
			this.kcbKind3.Values.Text = "저축";
			this.kcbKind3.Click += new System.EventHandler(this.kcbKind3_Click);
			// 
			// kpButton
			// 
			this.kpButton.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
			// 
			// kcbKind2
			// 
			this.kcbKind2.Location = new System.Drawing.Point(95, 9);
			this.kcbKind2.Name = "kcbKind2";
			this.kcbKind2.Palette = this.kpButton;
			this.kcbKind2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.kcbKind2.Size = new System.Drawing.Size(75, 29);
			this.kcbKind2.TabIndex = 6;
			this.kcbKind2.Values.Text = "지출";
			this.kcbKind2.Click += new System.EventHandler(this.kcbKind2_Click);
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
			this.kbHeaderBudget.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
			this.kbHeaderBudget.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
			this.kbHeaderBudget.Image = global::synoVo.Properties.Resources.b_null30;
			this.kbHeaderBudget.Text = "예산관리";
			this.kbHeaderBudget.UniqueName = "ACCC31FC771D40CF09A23543AE505DCF";
			this.kbHeaderBudget.Click += new System.EventHandler(this.kbHeaderBudget_Click);
			// 
			// kbHeaderSettle
			// 
			this.kbHeaderSettle.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
			this.kbHeaderSettle.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
			this.kbHeaderSettle.Image = global::synoVo.Properties.Resources.b_null30;
			this.kbHeaderSettle.Text = "결산관리";
			this.kbHeaderSettle.UniqueName = "0F4D62537DB54FF0558978F49D096D22";
			this.kbHeaderSettle.Click += new System.EventHandler(this.kbHeaderSettle_Click);
			// 
			// kcsKind
			// 
			this.kcsKind.CheckButtons.Add(this.kcbKind2);
			this.kcsKind.CheckButtons.Add(this.kcbKind3);
			this.kcsKind.CheckedButtonChanged += new System.EventHandler(this.kcsKind_CheckedButtonChanged);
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
			this.kpHeader.Common.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			// 
			// BudgetMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 920);
			this.Controls.Add(this.panelMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "BudgetMain";
			this.Text = "BudgetMain";
			this.panelMain.ResumeLayout(false);
			this.panelMain.PerformLayout();
			this.panelRight.ResumeLayout(false);
			this.panelBottom.ResumeLayout(false);
			this.panelBottomRight.ResumeLayout(false);
			this.panelHeader.ResumeLayout(false);
			this.panelHeaderLeft.ResumeLayout(false);
			this.panelLeft.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chartKind)).EndInit();
			this.panelLeftHeader.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panelLeftBottom.ResumeLayout(false);
			this.panelLeftBottom.PerformLayout();
			this.panelLeftTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kcsKind)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
