/*
 * Shows a budget book screen: a six-by-seven calendar of daily income, saving and expense totals
 * beside the tlvBooks entry list, plus a monthly memo. The selected day is held in m_selday as a
 * yyyyMMdd string. clickDay copies it into the shared MyGlobal selection, works out the budget
 * period dtStartDate to dtEndDate from MyGlobal.startil_mbpUser, redraws the calendar through
 * loadCalendar, then scrolls the list to that day. setCalendarForm must run once before
 * loadCalendar, because loadCalendar only relabels and recolours the 42 cells that setCalendarForm
 * built. Cells pass clicks back through calday_Click, which reads the cell index from the label's
 * Name and looks up that cell's date in m_calday.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using CG.Controls.Grid;
using System.Data.SQLite;

namespace synoVo
{
    public partial class BooksMain : System.Windows.Forms.Form
    {
        #region Local Variable
        PrintableListView.PrintableListView m_printList;
        /// <summary>
        /// One entry per calendar cell. The 42 cells are six weeks of seven days, indexed row by
        /// row from the Sunday of the first week, and pnlMain, pnlDay and pnlAmt at the same index
        /// make up one cell.
        /// </summary>
        Panel[] pnlMain = new Panel[42];
        Panel[] pnlDay = new Panel[42];
        Panel[] pnlAmt = new Panel[42];
        /// <summary>
        /// Weekday header labels for row 0 of tlPanelCal, Sunday first.
        /// </summary>
        Label[] lblWeek = new Label[7];
        /// <summary>
        /// Day-number label and the three amount labels of each cell. All four have the cell index
        /// as their Name.
        /// </summary>
        Label[] IblDay = new Label[42];
        Label[] IblOutAmt = new Label[42];
        Label[] IblSaveAmt = new Label[42];
        Label[] IblInAmt = new Label[42];
        /// <summary>
        /// Per-day CalDay totals, matched to cells by their yyyyMMdd ilja. Because it is static,
        /// every BooksMain instance shares it.
        /// </summary>
        static ArrayList m_calDayList;
        /// <summary>
        /// Holiday dates, stored with dots that isHoliday strips before comparing.
        /// </summary>
        static ArrayList m_holidayList;
        /// <summary>
        /// Selected day as an eight-digit yyyyMMdd string. clickDay parses it at fixed offsets 0, 4
        /// and 6, so it must keep exactly that shape.
        /// </summary>
        static string m_selday;
        /// <summary>
        /// First and last day, both inclusive, of the budget period the calendar draws. They are
        /// set by the constructor and by clickDay before each loadCalendar.
        /// </summary>
        DateTime dtStartDate;
        DateTime dtEndDate;
        bool m_isMouseRight;
        int m_iRepeat;
        string m_fgday;
        int m_iX;
        int m_iY;
        // Row of the last tlvBooks_ClickElement, used by the right click that follows (-1: none).
        int m_iClickIndex = -1;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private Panel panelMain;
        private KryptonHeader kHeader;
        private ButtonSpecAny kbHeaderList;
        private Panel panelLeft;
        private ImageList ilCard;
        private ButtonSpecAny kbHeaderStats;
        private Panel panelRight;
        private Panel panelBottom;
        private Panel panelBottomLeft;
        private KryptonTextBox ktbSaving;
        private KryptonLabel kryptonLabel3;
        private KryptonTextBox ktbExpense;
        private KryptonLabel kryptonLabel2;
        private KryptonTextBox ktbIncome;
        private KryptonLabel kryptonLabel1;
        private Panel panelHeader;
        private Panel panelHeaderLeft;
        private Label lMonth;
        private Panel panelNext;
        private Panel panelPrev;
        private Panel panelHeaderRight;
        private KryptonButton kbBooksAdd;
        private Panel panelCenter;
        private TreeListView tlvBooks;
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
        private Panel panelLeftBottom;
        private TableLayoutPanel tlPanelCal;
        private Panel panelLeftTop;
        private Panel panelYM;
        private Label lMonthCal;
        private Panel panelCalNext;
        private Panel panelCalPrev;
        private KryptonCheckSet kcsMain;
        private KryptonRichTextBox krMemo;
        private KryptonButton kbMemoEdit;
        private KryptonButton kbMemoSave;
        private KryptonButton kbMemoCancel;
        private Panel panelHeaderMenu;
        private KryptonCheckButton kcbMain2;
        private KryptonCheckButton kcbMain1;
        private Panel panelBottomRight;
        private ContextMenuStrip cmsBooks;
        private ToolStripMenuItem menuFav;
        private ToolStripMenuItem menuRepeat;
        private ToolStripMenuItem menuFixed;
        private ToolStripMenuItem menuRepeat1;
        private ToolStripMenuItem menuRepeat2;
        private ToolStripMenuItem menuRepeat11;
        private ToolStripMenuItem menuRepeat12;
        private ToolStripMenuItem menuRepeat31;
        private ToolStripMenuItem menuRepeat32;
        private ToolStripMenuItem menuRepeat33;
        private ToolStripMenuItem menuRepeat41;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripComboBox menuFixedday;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem menuFixed0;
        private ToolStripMenuItem menuFixed1;
        private ToolStripMenuItem menuFixed2;
        private ButtonSpecAny kbHeaderSearch;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem menuCancel;
        private KryptonPalette kpButton;
        private KryptonPalette kpHeader;
        private KryptonButton kbRepeat;
        private KryptonButton kbExport;
        private SaveFileDialog saveFileDialog1;
        private ContextMenuStrip cmsExport;
        private ToolStripMenuItem menuPrint;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem menuExcel;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem menuClose;
        private KryptonButton kbSms;
        private ButtonSpecAny kbHeaderImport;
        #endregion

        #region Init
        public BooksMain()
        {
            InitializeComponent();

            // Each font override applies only when a private font was loaded. Otherwise the
            // designer fonts stay.
            if (MyGlobal.privateFont != null)
            {
                kpHeader.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 10);
            }
            if (MyGlobal.privateFont != null)
            {
                kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 14, FontStyle.Bold);
            }
            if (MyGlobal.privateFont != null)
            {
                kpButton.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, MyGlobal.fontSize); 
            }

            tlvBooks.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);

            if (MyGlobal.privateFont != null)
            {
                lMonthCal.Font = new System.Drawing.Font(MyGlobal.privateFont.Families[0].Name, 12);
            }
            if (MyGlobal.privateFont != null)
            {
                lMonth.Font = new System.Drawing.Font(MyGlobal.privateFont.Families[0].Name, 12);
            }
            krMemo.StateActive.Content.Color1 = Color.FromArgb(128, 128, 128);

            // Seeds m_selday from the global selection so that loadCalendar can highlight it.
            m_selday = string.Format("{0:0000}{1:00}{2:00}", MyGlobal.iSelYear, MyGlobal.iSelMonth, MyGlobal.iSelDay);

            setCalendarForm();
            tlPanelCal.BackColor = Color.FromArgb(212, 209, 196);
            
            drawBooksList();

            // The budget period begins in MyGlobal.iCalYear/iCalMonth. This is the same three-way
            // rule as in clickDay, so a change to one must be made in both.
            DateTime dt = new DateTime(MyGlobal.iCalYear, MyGlobal.iCalMonth, 1);
            int iLastDay = 0;
            // With start day 1 the period is the whole calendar month; February in a leap year
            // gives Feb 1 to Feb 29.
            if (MyGlobal.startil_mbpUser == 1)
            {
                iLastDay = MyGlobal.startil_mbpUser;
                dtStartDate = new DateTime(dt.Year, dt.Month, iLastDay);
                iLastDay = System.DateTime.DaysInMonth(dt.Year, dt.Month);
                dtEndDate = new DateTime(dt.Year, dt.Month, iLastDay);
            }
            else if (MyGlobal.startil_mbpUser == 29)
            {
                // Start day 29 anchors on the month's last day and ends the day before the next
                // month's last day. February in a leap year gives Feb 29 to Mar 30, and April
                // gives Apr 30 to May 30.
                iLastDay = System.DateTime.DaysInMonth(dt.Year, dt.Month);
                dtStartDate = new DateTime(dt.Year, dt.Month, iLastDay);
                dt = dt.AddMonths(1);
                iLastDay = System.DateTime.DaysInMonth(dt.Year, dt.Month);
                dtEndDate = new DateTime(dt.Year, dt.Month, iLastDay - 1);
            }
            else
            {
                // Any other start day N runs from day N to day N-1 of the next month, so 25 gives
                // Mar 25 to Apr 24.
                iLastDay = MyGlobal.startil_mbpUser;
                dtStartDate = new DateTime(dt.Year, dt.Month, iLastDay);
                dt = dt.AddMonths(1);
                dtEndDate = new DateTime(dt.Year, dt.Month, iLastDay - 1);
            }

            // Must follow the period calculation, because loadCalendar reads dtStartDate and
            // dtEndDate.
            loadCalendar();
            clickCalHideFunc();
        }
        #endregion

        /// <summary>
        /// Syncs the header check buttons with MyGlobal.isCalHide. True checks kcbMain2 and shows
        /// panelHeaderLeft; false checks kcbMain1 and hides it.
        /// </summary>
        private void clickCalHideFunc()
        {
            if (MyGlobal.isCalHide == true)
            {
                kcbMain2.Checked = true;
                panelHeaderLeft.Visible = true;
            }
            else
            {
                kcbMain1.Checked = true;
                panelHeaderLeft.Visible = false;
            }
        }

        /// <summary>
        /// Moves the selection to the given day from outside the form. clickDay then recomputes the
        /// period, redraws the calendar and scrolls the list.
        /// </summary>
        public void booksMainRedraw(int iYear, int iMonth, int iDay)
        {
            m_selday = string.Format("{0:0000}{1:00}{2:00}", iYear, iMonth, iDay);
            clickDay();
        }

        /// <summary>
        /// Redraws for the current m_selday without changing it.
        /// </summary>
        public void booksMainRedraw()
        {
            clickDay();
        }

        private void calday_Click(object sender, EventArgs e)
        {
            // The label's Name is its cell index, 0 to 41, set in setCalendarForm. It picks that
            // cell's date from m_calday as filled by the latest loadCalendar.
            int iDay = Convert.ToInt32(((System.Windows.Forms.Label)sender).Name);
            m_selday = m_calday[iDay];
            clickDay();
        }

        /// <summary>
        /// Makes m_selday the global selection and maps it to its budget month. It then rebuilds
        /// the period and calendar, and scrolls tlvBooks to the day's first entry and selects it.
        /// </summary>
        private void clickDay()
        {
            //2014.02.09, 지난 날짜라도 클릭이 가능되도록
            int iYear = Convert.ToInt32(m_selday.Substring(0, 4));
            int iMonth = Convert.ToInt32(m_selday.Substring(4, 2));
            int iDay = Convert.ToInt32(m_selday.Substring(6, 2));

            // Sel* keeps the exact day. Cal* starts as that day's calendar month and is moved back
            // below when the day lies before the start day.
            MyGlobal.iSelYear = iYear;
            MyGlobal.iSelMonth = iMonth;
            MyGlobal.iSelDay = iDay;
            MyGlobal.iCalYear = iYear;
            MyGlobal.iCalMonth = iMonth;

            // A day before the start day belongs to the budget month that began in the previous
            // calendar month. With start day 25, Apr 10 maps to March. With start day 1 this never
            // happens.
            // With start day 29 the range starts on the month's last day, so that day is the start.
            int iStartDay = (MyGlobal.startil_mbpUser == 29) ? System.DateTime.DaysInMonth(iYear, iMonth) : MyGlobal.startil_mbpUser;
            // With start day 29, Mar 15 is before 31, so the budget month is February; Mar 31 is
            // not before 31, so it stays March.
            if (iDay < iStartDay)
            {
                MyGlobal.iCalMonth--;
                // January wraps to December of the year before: Jan 10 with start day 25 gives
                // December.
                if (MyGlobal.iCalMonth == 0)
                {
                    MyGlobal.iCalYear--;
                    MyGlobal.iCalMonth = 12;
                }
            }

            // First of the budget month, the base for the period rule below.
            DateTime dt = new DateTime(MyGlobal.iCalYear, MyGlobal.iCalMonth, 1);

            drawBooksList();

            int iLastDay = 0;
            if (MyGlobal.startil_mbpUser == 1)
            {
                iLastDay = MyGlobal.startil_mbpUser;
                dtStartDate = new DateTime(dt.Year, dt.Month, iLastDay);
                iLastDay = System.DateTime.DaysInMonth(dt.Year, dt.Month);
                dtEndDate = new DateTime(dt.Year, dt.Month, iLastDay);
            }
            else if (MyGlobal.startil_mbpUser == 29)
            {
                iLastDay = System.DateTime.DaysInMonth(dt.Year, dt.Month);
                dtStartDate = new DateTime(dt.Year, dt.Month, iLastDay);
                dt = dt.AddMonths(1);
                iLastDay = System.DateTime.DaysInMonth(dt.Year, dt.Month);
                dtEndDate = new DateTime(dt.Year, dt.Month, iLastDay - 1);
            }
            else
            {
                iLastDay = MyGlobal.startil_mbpUser;
                dtStartDate = new DateTime(dt.Year, dt.Month, iLastDay);
                dt = dt.AddMonths(1);
                dtEndDate = new DateTime(dt.Year, dt.Month, iLastDay - 1);
            }                      

            loadCalendar();

            // Counts entries dated before m_selday and stops at the first entry on or after it;
            // isNextRow marks that this entry falls on the selected day. Dots are removed so ilja
            // compares as yyyyMMdd text, whose order matches date order.
            bool isNextRow = false;
            int iIndex = 0;            
            foreach (Books books in MyGlobal.booksList)
            {
                if (books.ilja.Replace(".", "").CompareTo(m_selday) >= 0)
                {
                    if (!books.ilja.Replace(".", "").Equals(m_selday))
                    {
                        break;
                    }
                    else
                    {
                        isNextRow = true;
                        break;
                    }
                }
                else
                {
                    iIndex++;
                }                
            }            
            // iIndex becomes the last entry before the day, or -1 if there is none. The count is
            // used directly as a tlvBooks row index, so rows must follow booksList order. Dates
            // 0301, 0305, 0310, 0310 with m_selday 0310 stop at 2, giving 1: row 1 is scrolled
            // into view and row 2, the day's first entry, is selected. If no entry reaches the
            // day, the last row is shown and nothing is selected.
            iIndex--;
            tlvBooks.ScrollToFirstRow();

            if (iIndex >= 0)
            {
                tlvBooks.ScrollIntoView(tlvBooks.Rows[iIndex]);

                if (isNextRow == true)
                {
                    iIndex++;
                    // No row is selected while m_isInsert is set or when the day's entry index
                    // would pass the last row.
                    if (iIndex < tlvBooks.Rows.Count && m_isInsert == false)
                    {                        
                        MyGlobal.index_booksList = iIndex;
                        tlvBooks.Rows[iIndex].IsSelected = true;
                    }
                }
            }
            else
            {
                // With no earlier entries, the day's first entry is row 0.
                if (isNextRow == true)
                {
                    tlvBooks.ScrollIntoView(tlvBooks.Rows[0]);
                    tlvBooks.ScrollToFirstRow();

                    if (m_isInsert == false)
                    {
                        MyGlobal.index_booksList = 0;
                        tlvBooks.Rows[0].IsSelected = true;
                    }
                }
            }
            
            // Returns focus to the list after a calendar click.
            tlvBooks.Focus();
        }
        #region Calendar Area        
        /// <summary>
        /// Builds the calendar grid once. Row 0 of tlPanelCal gets seven weekday headers, and rows
        /// 1 to 6 get the 42 day cells. Each cell is a pnlMain holding a 16-pixel pnlDay strip
        /// above a pnlAmt area with three amount labels. A left margin of 0 in column 0 and 1
        /// elsewhere, plus a bottom margin on row 6, leave one-pixel gaps where the grid's back
        /// colour shows as lines.
        /// </summary>
        private void setCalendarForm()
        {
            string[] arrDay;
            int li_Row = 1;
            int li_Col = 0;

            for (int y = 0; y < lblWeek.Length; y++)
            {
                lblWeek[y] = new System.Windows.Forms.Label();
                lblWeek[y].Text = "";
                lblWeek[y].BackColor = Color.FromArgb(245, 242, 233);
                lblWeek[y].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                lblWeek[y].Dock = DockStyle.Fill;
                if (MyGlobal.privateFont != null)
                {
                    lblWeek[y].Font = new System.Drawing.Font(MyGlobal.privateFont.Families[0].Name, 8); 
                }
                lblWeek[y].ForeColor = System.Drawing.Color.FromArgb(77, 83, 87);
                lblWeek[y].Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
                lblWeek[y].Height = 16;  
                tlPanelCal.Controls.Add(lblWeek[y], y, 0);
            }

            // Weekday names, Sunday first, in the same order as DayOfWeek numbering, which
            // loadCalendar uses to count the leading cells.
            arrDay = new string[] { "일", "월", "화", "수", "목", "금", "토" };
            for (int i = 0; i < arrDay.Length; i++)
            {
                lblWeek[i].Text = arrDay[i];
                if (i == 0)
                {
                    lblWeek[i].Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
                }
                else
                {
                    lblWeek[i].Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
                }
            }

            li_Row = 1;
            li_Col = 0;

            for (int x = 0; x < pnlDay.Length; x++)
            {
                //Main (Whole day)
                pnlMain[x] = new System.Windows.Forms.Panel();
                pnlMain[x].Dock = DockStyle.Fill;

                // The last row also gets a bottom margin so the grid closes with a line.
                if (li_Row == 6)
                {
                    if (li_Col == 0)
                    {
                        pnlMain[x].Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
                    }
                    else
                    {
                        pnlMain[x].Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
                    }
                }
                else
                {
                    if (li_Col == 0)
                    {
                        pnlMain[x].Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
                    }
                    else
                    {
                        pnlMain[x].Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
                    }
                }

                pnlDay[x] = new System.Windows.Forms.Panel();
                pnlDay[x].Height = 16;
                pnlDay[x].Dock = DockStyle.Top;
                pnlDay[x].Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

                pnlAmt[x] = new System.Windows.Forms.Panel();
                pnlAmt[x].Dock = DockStyle.Fill;
                pnlAmt[x].Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

                IblDay[x] = new Label();
                IblDay[x].Dock = DockStyle.Top;
                IblDay[x].Text = "";
                IblDay[x].TextAlign = ContentAlignment.MiddleLeft;
                // Amount labels always use Arial at size 6; only the day label follows the private
                // font.
                string font = "Arial";
                if (MyGlobal.privateFont != null)
                {
                    IblDay[x].Font = new System.Drawing.Font(MyGlobal.privateFont.Families[0].Name, MyGlobal.fontSize - 1, System.Drawing.FontStyle.Bold);
                }
                IblDay[x].Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                IblDay[x].Height = 16;
                // The Name carries the cell index for calday_Click. All four labels share that
                // handler, but the panels have none, so only clicks on a label select the cell.
                IblDay[x].Name = Convert.ToString(x);
                IblDay[x].Click += new EventHandler(calday_Click);

                IblOutAmt[x] = new Label();
                IblOutAmt[x].Text = "";
                IblOutAmt[x].Dock = DockStyle.Top;
                IblOutAmt[x].TextAlign = ContentAlignment.BottomRight;
                IblOutAmt[x].Font = new System.Drawing.Font(font, 6);
                IblOutAmt[x].Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                IblOutAmt[x].Height = 13;
                IblOutAmt[x].Name = Convert.ToString(x);
                IblOutAmt[x].Click += new EventHandler(calday_Click);

                IblSaveAmt[x] = new Label();
                IblSaveAmt[x].Dock = DockStyle.Top;
                IblSaveAmt[x].Text = "";
                IblSaveAmt[x].TextAlign = ContentAlignment.BottomRight;
                IblSaveAmt[x].Font = new System.Drawing.Font(font, 6); 
                IblSaveAmt[x].Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                IblSaveAmt[x].Height = 10;
                IblSaveAmt[x].Name = Convert.ToString(x);
                IblSaveAmt[x].Click += new EventHandler(calday_Click);

                IblInAmt[x] = new Label();
                IblInAmt[x].Dock = DockStyle.Top;
                IblInAmt[x].Text = "";
                IblInAmt[x].TextAlign = ContentAlignment.BottomRight;
                IblInAmt[x].Font = new System.Drawing.Font(font, 6);  
                IblInAmt[x].Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                IblInAmt[x].Height = 10;
                IblInAmt[x].Name = Convert.ToString(x);
                IblInAmt[x].Click += new EventHandler(calday_Click);

                pnlDay[x].Controls.Add(IblDay[x]);
                pnlAmt[x].Controls.Add(IblInAmt[x]);
                pnlAmt[x].Controls.Add(IblSaveAmt[x]);
                pnlAmt[x].Controls.Add(IblOutAmt[x]);
                pnlMain[x].Controls.Add(pnlDay[x]);
                pnlMain[x].Controls.Add(pnlAmt[x]);
                // WinForms docks siblings from the back of the z-order forward. pnlDay is sent to
                // the back to claim the top strip, and pnlAmt is brought to the front to fill what
                // remains.
                pnlAmt[x].BringToFront();
                pnlDay[x].SendToBack();

                // The column increments after use and wraps to the next row at 7, so cell x sits
                // at row x/7+1, column x%7.
                tlPanelCal.Controls.Add(pnlMain[x], li_Col++, li_Row);
                if (li_Col == 7)
                {
                    li_Col = 0;
                    li_Row++;
                }
            }
        }        

        /// <summary>
        /// Linear scan of m_holidayList. Dots are removed from each holiday's ilja before it is
        /// matched against the yyyyMMdd cell date, and an empty list gives false.
        /// </summary>
        private bool isHoliday(string ilja)
        {
            foreach (Holiday holi in m_holidayList)
            {
                if (holi.ilja.Replace(".","").Equals(ilja))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Relabels and recolours all 42 cells for dtStartDate..dtEndDate, starting at the Sunday
        /// on or before dtStartDate. It moves caldate and its day number beginPos one day per cell
        /// and records each cell's yyyyMMdd in m_calday. Cells fall into leading days before the
        /// period, the period itself, and trailing days after it. The three groups differ in
        /// colours, and only period cells show the selected-day and today highlights. It ends by
        /// passing clickDayFunc whether the selected day was drawn.
        /// </summary>
        private void loadCalendar()
        {
            DateTime caldate;

            //시작 월이 1일일때 
            int dStart = Convert.ToInt32(dtStartDate.ToString("dd"));
            //시작월 1일이 표시되기 시작하는 칸
            int beginPos = dStart;
            // DayOfWeek formatted with "d" gives its number, Sunday 0 to Saturday 6, which is also
            // the count of leading cells before dtStartDate.
            int first_dayofweek = int.Parse(dtStartDate.DayOfWeek.ToString("d"));
            int alldays = 0;     
            //calendar gridview
            //1일이 시작되기 시작한 칸
            caldate = dtStartDate.AddDays(-(first_dayofweek));
            beginPos = Convert.ToInt32(caldate.ToString("dd"));

            // alldays is the period's length in days; with start day 1 that is the whole month.
            if (dStart == 1)
            {
                alldays = DateTime.DaysInMonth(dtStartDate.Year, dtStartDate.Month);
            }
            else
            {
                // Days left in the start month plus days into the end month: Mar 25 to Apr 24
                // gives 31 - 25 + 1 + 24 = 31.
                alldays = DateTime.DaysInMonth(dtStartDate.Year, dtStartDate.Month) - dStart + 1 + Convert.ToInt32(dtEndDate.ToString("dd"));
            }

            // Set when the selected day is found among the period cells.
            bool isCalDison = false;
            for (int i=0 ; i < IblDay.Length; i++)
            {
                // Built from caldate's year and month plus beginPos, giving the same yyyyMMdd form
                // as m_selday and CalDay.ilja.
                m_calday[i] = string.Format("{0}{1:00}", caldate.ToString("yyyyMM"), beginPos);
                bool isHolidayI = isHoliday(m_calday[i]);
                // Leading cells before dtStartDate are drawn in dimmed colours.
                if (i < first_dayofweek)
                {
                    pnlDay[i].BackColor = Color.FromArgb(245, 242, 233);
                    pnlAmt[i].BackColor = Color.FromArgb(245, 242, 233);

                    if (caldate.DayOfWeek == System.DayOfWeek.Sunday || isHolidayI)                        
                    {
                        IblDay[i].ForeColor = Color.FromArgb(236,186,187);
                    }
                    else if (caldate.DayOfWeek == System.DayOfWeek.Saturday)
                    {
                        IblDay[i].ForeColor = Color.FromArgb(190, 188, 211);
                    }
                    else
                    {
                        IblDay[i].ForeColor = Color.FromArgb(200, 196, 184);
                    }

                    double dIncome = 0;
                    double dExpense = 0;
                    double dSaving = 0;
                    int iCountI = 0;
                    int iCountE = 0;
                    int iCountS = 0;
                    // Totals come from the first CalDay with this date. Each amount label stays
                    // blank when its count is 0, so a day that has entries summing to zero still
                    // shows a formatted amount.
                    foreach (CalDay calday in m_calDayList)
                    {
                        if (calday.ilja.Equals(m_calday[i]))
                        {
                            dIncome = calday.getAmountI();
                            dExpense = calday.getAmountE();
                            dSaving = calday.getAmountS();
                            iCountI = calday.getCountI();
                            iCountE = calday.getCountE();
                            iCountS = calday.getCountS();
                            break;
                        }
                    }
                    if (iCountE == 0)
                    {
                        IblOutAmt[i].Text = "";
                    }
                    else
                    {
                        IblOutAmt[i].Text = MyFunc.formatMoneyDay(dExpense);
                    }
                    IblOutAmt[i].ForeColor = Color.FromArgb(225, 190, 183);

                    if (iCountS == 0)
                        IblSaveAmt[i].Text = "";
                    else
                        IblSaveAmt[i].Text = MyFunc.formatMoneyDay(dSaving);
                    IblSaveAmt[i].ForeColor = Color.FromArgb(203, 207, 192);

                    if (iCountI == 0)
                    {
                        IblInAmt[i].Text = "";
                    }
                    else
                    {
                        IblInAmt[i].Text = MyFunc.formatMoneyDay(dIncome);
                    }
                    IblInAmt[i].ForeColor = Color.FromArgb(198, 196, 199);

                    // The first cell and any first of a month show month/day, such as 3/1, so that
                    // the month change is visible.
                    if (i == 0 || beginPos == 1)
                    {
                        IblDay[i].Text = Convert.ToInt32(caldate.ToString("MM")) + "/" + beginPos;
                    }
                    else
                    {                        
                        IblDay[i].Text = beginPos.ToString();
                    }
                    // Leading days in an earlier month advance caldate itself, which rolls over
                    // that month's end. Leading days in the start month only bump beginPos, and
                    // caldate is rebuilt from it at the end of the loop.
                    if (caldate.Month != dtStartDate.Month)
                    {
                        caldate = caldate.AddDays(1);
                        beginPos = Convert.ToInt32(caldate.ToString("dd"));                        
                    }
                    else 
                        beginPos++;                    
                }
                else if (i >= first_dayofweek && i < (alldays + first_dayofweek))
                {
                    // Period cells get a light background. The selected day gets a tan highlight,
                    // and today gets a dark day strip with pale text; today's strip replaces the
                    // highlight on pnlDay only.
                    pnlDay[i].BackColor = Color.FromArgb(254, 253, 248);
                    pnlAmt[i].BackColor = Color.FromArgb(254, 253, 248);

                    if (caldate.ToString("yyyyMMdd").Equals(m_selday))
                    {
                        pnlDay[i].BackColor = Color.FromArgb(234, 227, 217);
                        pnlAmt[i].BackColor = Color.FromArgb(234,227,217); 
                        
                        m_selday = m_calday[i];

                        isCalDison = true;
                    }                    

                    // Today is taken from the local clock in the same yyyyMMdd form.
                    string day = DateTime.Now.ToString("yyyyMMdd");
                    if (caldate.ToString("yyyyMMdd").Equals(day))
                    {
                        pnlDay[i].BackColor = Color.FromArgb(87, 70, 62);
                    }
                    if (caldate.ToString("yyyyMMdd").Equals(day))
                    {
                        IblDay[i].ForeColor = Color.FromArgb(255, 254, 248); 
                    }
                    else if (caldate.DayOfWeek == System.DayOfWeek.Sunday || isHolidayI)
                    {
                        IblDay[i].ForeColor = Color.FromArgb(220,62,63); 
                    }
                    else if (caldate.DayOfWeek == System.DayOfWeek.Saturday)
                    {
                        IblDay[i].ForeColor = Color.FromArgb(75, 78, 141);                        
                    }
                    else
                    {
                        IblDay[i].ForeColor = Color.FromArgb(95, 94, 63);                         
                    }

                    double dIncome = 0;
                    double dExpense = 0;
                    double dSaving = 0;
                    int iCountI = 0;
                    int iCountE = 0;
                    int iCountS = 0;
                    foreach (CalDay calday in m_calDayList)
                    {
                        if (calday.ilja.Equals(m_calday[i]))
                        {
                            dIncome = calday.getAmountI();
                            dExpense = calday.getAmountE();
                            dSaving = calday.getAmountS();
                            iCountI = calday.getCountI();
                            iCountE = calday.getCountE();
                            iCountS = calday.getCountS();
                            break;
                        }
                    }
                    if (iCountE == 0)
                    {
                        IblOutAmt[i].Text = "";
                    }
                    else
                    {
                        IblOutAmt[i].Text = MyFunc.formatMoneyDay(dExpense);
                    }
                    IblOutAmt[i].ForeColor = Color.FromArgb(209, 60, 66); 

                    if (iCountS == 0)
                        IblSaveAmt[i].Text = "";
                    else
                        IblSaveAmt[i].Text = MyFunc.formatMoneyDay(dSaving);
                    IblSaveAmt[i].ForeColor = Color.FromArgb(66, 149, 60); 

                    if (iCountI == 0)
                    {
                        IblInAmt[i].Text = "";
                    }
                    else
                    {
                        IblInAmt[i].Text = MyFunc.formatMoneyDay(dIncome);
                    }
                    IblInAmt[i].ForeColor = Color.FromArgb(60, 66, 179);  

                    if (i == 0 || beginPos == 1)
                    {
                        IblDay[i].Text = Convert.ToInt32(caldate.ToString("MM")) + "/" + beginPos;
                    }
                    else
                    {
                        IblDay[i].Text = beginPos.ToString();
                    }                  
                    // On a month's last day, step caldate into the next month and restart beginPos
                    // at 1; otherwise the rebuild below would ask for a day past the month's end.
                    if (beginPos == DateTime.DaysInMonth(caldate.Year, caldate.Month))
                    {
                        caldate = caldate.AddDays(1);
                        beginPos = Convert.ToInt32(caldate.ToString("dd"));                        
                    }
                    else
                        beginPos++;                    
                }
                else if (i >= first_dayofweek && i >= (alldays + first_dayofweek))
                {
                    // Trailing cells after dtEndDate are dimmed like leading cells. Here only a
                    // first of month gets the month prefix.
                    pnlDay[i].BackColor = Color.FromArgb(245, 242, 233);
                    pnlAmt[i].BackColor = Color.FromArgb(245, 242, 233);

                    if (caldate.DayOfWeek == System.DayOfWeek.Sunday || isHolidayI)
                    {
                        IblDay[i].ForeColor = Color.FromArgb(236, 186, 187); 
                    }
                    else if (caldate.DayOfWeek == System.DayOfWeek.Saturday)
                    {
                        IblDay[i].ForeColor = Color.FromArgb(203, 200, 219);    
                    }
                    else
                    {
                        IblDay[i].ForeColor = Color.FromArgb(200, 196, 184);                         
                    }

                    double dIncome = 0;
                    double dExpense = 0;
                    double dSaving = 0;
                    int iCountI = 0;
                    int iCountE = 0;
                    int iCountS = 0;
                    foreach (CalDay calday in m_calDayList)
                    {
                        if (calday.ilja.Equals(m_calday[i]))
                        {
                            dIncome = calday.getAmountI();
                            dExpense = calday.getAmountE();
                            dSaving = calday.getAmountS();
                            iCountI = calday.getCountI();
                            iCountE = calday.getCountE();
                            iCountS = calday.getCountS();
                            break;
                        }
                    }
                    if (iCountE == 0)
                    {
                        IblOutAmt[i].Text = "";
                    }
                    else
                    {
                        IblOutAmt[i].Text = MyFunc.formatMoneyDay(dExpense);
                    }
                    IblOutAmt[i].ForeColor = Color.FromArgb(225, 190, 183);

                    if (iCountS == 0)
                        IblSaveAmt[i].Text = "";
                    else
                        IblSaveAmt[i].Text = MyFunc.formatMoneyDay(dSaving);
                    IblSaveAmt[i].ForeColor = Color.FromArgb(203, 207, 192);

                    if (iCountI == 0)
                    {
                        IblInAmt[i].Text = "";
                    }
                    else
                    {
                        IblInAmt[i].Text = MyFunc.formatMoneyDay(dIncome);
                    }
                    IblInAmt[i].ForeColor = Color.FromArgb(198, 196, 199);

                    if (beginPos == 1)
                    {
                        IblDay[i].Text = Convert.ToInt32(caldate.ToString("MM")) + "/" + beginPos;
                    }
                    else
                    {
                        IblDay[i].Text = beginPos.ToString();
                    }                    
                    if (beginPos == DateTime.DaysInMonth(caldate.Year, caldate.Month))
                    {
                        caldate = caldate.AddDays(1);
                        beginPos = Convert.ToInt32(caldate.ToString("dd"));                        
                    }
                    else
                        beginPos++;                    
                }
                // Re-syncs caldate with beginPos after every cell; where a branch already advanced
                // caldate, this leaves it unchanged.
                caldate = new DateTime(caldate.Year, caldate.Month, beginPos);
                // The title shows year and month when the period is a calendar month, and the
                // start ~ end range otherwise. lMonth in the header mirrors it.
                if (dStart == 1)
                {
                    lMonthCal.Text = dtStartDate.Year + "년 " + dtStartDate.Month + "월";
                }
                else
                {
                    lMonthCal.Text = dtStartDate.ToString("yyyy.MM.dd");
                    lMonthCal.Text += " ~ ";
                    lMonthCal.Text += dtEndDate.ToString("yyyy.MM.dd");
                }
                lMonth.Text = lMonthCal.Text;
            }
            // Tells clickDayFunc whether the selected day was drawn inside the period.
            clickDayFunc(isCalDison);
        }

        /// <summary>
        /// Loads the memo for the current user and budget month into krMemo, or the empty string
        /// when no row exists. The shared connection is marked busy through MyGlobal.isDbUse after
        /// MyFunc.isDbUsedCheck and released once the reader is closed.
        /// </summary>
        private void readBooksMemo()
        {
            MyFunc.isDbUsedCheck();            
            MyGlobal.isDbUse = true;
            // ym is the budget month as yyyyMM, so year 2024 and month 3 give 202403. A period
            // that starts Mar 25 keeps its memo under March.
            string ym = string.Format("{0:0000}{1:00}", MyGlobal.iCalYear, MyGlobal.iCalMonth);

            SQLiteDataReader reader;
            SQLiteCommand cmd;

            cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpBooksMemo where userid=@userid and ym=@ym";
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd.Parameters.AddWithValue("@ym", ym);

            reader = cmd.ExecuteReader();
            // Only the first matching row is read.
            if (reader.Read())
            {
                m_calMemo = Convert.ToString(reader["memo"]).Trim();
            }
            else
            {
                m_calMemo = "";
            }
            reader.Close();
            MyGlobal.isDbUse = false;

            krMemo.Text = m_calMemo;
        }
        #endregion
    }
}
