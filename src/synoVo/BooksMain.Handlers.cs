/*
 * Handles the events of the BooksMain form: switching the right-hand panel between the list,
 * search, stats and import views, moving the calendar month and its date range, tracking the
 * current row of tlvBooks, saving the month memo, copying an entry into favourites or the fixed or
 * repeat tables, and exporting the list to Excel or to print. The handlers share state through
 * MyGlobal. iCalYear and iCalMonth pick the month. booksList holds the entries, indexed in step
 * with the rows of tlvBooks. index_booksList is the entry that menus and BooksEdit act on, or -1
 * when there is none. Each database write calls MyFunc.isDbUsedCheck, holds MyGlobal.isDbUse for
 * the length of the work and clears it on each return, writes its table row and an encrypted
 * mbpLog record in one transaction, then calls MyFunc.writeDB.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using CG.Controls.Grid;
using CG.Controls.Grid.Data;
using CG.Controls.Grid.Events;
using synoVo.Properties;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace synoVo
{
    public partial class BooksMain : Form
    {

        /// <summary>
        /// Sets the form's background to the RGB colour (239, 234, 230) when it loads; nothing else
        /// is prepared here.
        /// </summary>
        private void BooksMain_Load(object sender, EventArgs e)
        {
            Color color1 = Color.FromArgb(239, 234, 230);

            this.BackColor = color1;
        }


        /// <summary>
        /// The header buttons are unchecked by hand in each handler so they act as one choice, and
        /// MyGlobal.iBooksHeader records it as 0 for list, 1 for search, 2 for stats and 3 for
        /// import. Unlike the other tabs, the list tab leaves MyGlobal.main.panelRight as it is.
        /// </summary>
        private void kbHeaderList_Click(object sender, EventArgs e)
        {
            this.kbHeaderList.Checked = ButtonCheckState.Checked;
            this.kbHeaderSearch.Checked = ButtonCheckState.Unchecked;
            this.kbHeaderStats.Checked = ButtonCheckState.Unchecked;

            MyGlobal.iBooksHeader = 0;
        }

        private void kbHeaderSearch_Click(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();

            this.kbHeaderList.Checked = ButtonCheckState.Unchecked;
            this.kbHeaderSearch.Checked = ButtonCheckState.Checked;
            this.kbHeaderStats.Checked = ButtonCheckState.Unchecked;

            MyGlobal.iBooksHeader = 1;

            // The search view is created as a form with TopLevel false, but only its control named
            // "PanelMain" is placed on screen.
            BooksSearch booksSearch = new BooksSearch() { TopLevel = false };

            // The previous view's controls are removed first so panelRight holds one view at a
            // time. The BooksSearch object is kept in MyGlobal.booksSearch while its panel is
            // shown.
            MyGlobal.main.panelRight.Controls.Clear();
            Panel p = booksSearch.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(p);

            MyGlobal.booksSearch = booksSearch;
        }

        private void kbHeaderStats_Click(object sender, EventArgs e)
        {
            this.kbHeaderList.Checked = ButtonCheckState.Unchecked;
            this.kbHeaderSearch.Checked = ButtonCheckState.Unchecked;
            this.kbHeaderStats.Checked = ButtonCheckState.Checked;

            MyGlobal.iBooksHeader = 2;

            // This follows the same pattern as the search tab, using BooksStats and header value
            // 2: panelRight is cleared, the form's "PanelMain" panel is moved in, and the form is
            // kept in MyGlobal.booksStats.
            BooksStats booksStats = new BooksStats() { TopLevel = false };

            MyGlobal.main.panelRight.Controls.Clear();
            Panel p = booksStats.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(p);

            MyGlobal.booksStats = booksStats;
        }

        private void kbNext_Click(object sender, EventArgs e)
        {

        }
        private void tlvBooks_DoubleClickElement(object sender, TreeListElementEventArgs e)
        {
            // Only double clicks on a row act, and only when booksList has entries; other elements
            // are ignored.
            if (e.RelatedElement is TreeListRow && MyGlobal.booksList.Count > 0)
            {
                TreeListRow row = e.RelatedElement as TreeListRow;
                // SelectionIndex is used directly as the index into MyGlobal.booksList, so the
                // rows and the list entries must stay in the same order.
                int n = row.SelectionIndex;

                row.IsSelected = true;
                MyGlobal.index_booksList = n;

                // BooksEdit is opened modally with mode 2 once index_booksList points at the row;
                // the Enter key in tlvBooks_KeyPress makes the same call.
                Form fEditForm = new BooksEdit(2, 0);
                fEditForm.ShowInTaskbar = false;
                fEditForm.ShowDialog();
            }
        }

        private void tlvBooks_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter opens the current entry the same way a double click does. With nothing current
            // (index -1) the key is ignored.
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (MyGlobal.index_booksList == -1)
                    return ;
                
                Form fEditForm = new BooksEdit(2, 0);
                    fEditForm.ShowInTaskbar = false;
                    fEditForm.ShowDialog();
            }
        }

        private void tlvBooks_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            TreeListRow row = e.RelatedElement as TreeListRow;
            // Selecting the row that is already current clears it, so a second selection works as
            // a toggle. For example, with row 3 current, selecting row 3 again sets -1 and
            // unselects it, while selecting row 5 sets 5.
            if (row.SelectionIndex == MyGlobal.index_booksList)
            {
                MyGlobal.index_booksList = -1;
                row.IsSelected = false ;

            }
            else
            {
                MyGlobal.index_booksList = row.SelectionIndex;
            }
        }

        private void panelPrev_Click(object sender, EventArgs e)
        {
            // The list's own arrows share the calendar's handlers, so both pairs of arrows move
            // the same month.
            panelCalPrev_Click(sender, e);
        }

        private void panelNext_Click(object sender, EventArgs e)
        {
            panelCalNext_Click(sender, e);
        }
        private void tlvBooks_GroupCollapsed(object sender, GroupEventArgs e)
        {
            // A group is re-expanded as soon as it collapses, so every group in tlvBooks stays
            // open.
            e.Group.IsExpanded = true;
        }

        private void kbBooksAdd_Click(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();

            // Focus moves to kHeader, away from the list, before BooksEdit opens modally in mode
            // 1.
            kHeader.Focus();
            Form fEditForm = new BooksEdit(1, 0);
            fEditForm.ShowInTaskbar = false;
            fEditForm.ShowDialog();
        }

        private void kcsMain_CheckedButtonChanged(object sender, EventArgs e)
        {
            // In the kcbMain1 layout, panelLeft is shown with a 2-pixel panelCenter beside it. In
            // the kcbMain2 layout, panelLeft is hidden and panelCenter is closed to 0 width. When
            // neither is checked, the layout does not change.
            if (this.kcbMain1.Checked)
            {
                this.panelLeft.Visible = true;
                this.panelCenter.Width = 2;
            }
            else if (this.kcbMain2.Checked)
            {
                this.panelLeft.Visible = false;
                this.panelCenter.Width = 0;
            }
        }

        private void panelCalPrev_Click(object sender, EventArgs e)
        {
            // January wraps: month 1 becomes 0, so the year drops by one and the month is set to
            // 12. For example, January 2024 goes to December 2023. The list is then redrawn, the
            // period is moved back by the rule in MyGlobal.startil_mbpUser as set up in
            // lMonthCal_Click, and loadCalendar runs last.
            MyGlobal.iCalMonth--;
            if (MyGlobal.iCalMonth == 0)
            {
                MyGlobal.iCalYear--;
                MyGlobal.iCalMonth = 12;
            }

            drawBooksList();

            if (MyGlobal.startil_mbpUser == 29) // 말일
            {
                // Here a period runs from a month's last day to the day before the next month's
                // last day. Subtracting a date's own day number gives the last day of the previous
                // month, so a start of 31 Jan 2023 minus 31 days is 31 Dec. The end subtracts one
                // day more, so 27 Feb 2023 minus 28 days is 30 Jan, one day before January's last
                // day.
                dtStartDate = dtStartDate.AddDays(0 - dtStartDate.Day);
                dtEndDate = dtEndDate.AddDays(0 - dtEndDate.Day - 1);
            }
            else if (MyGlobal.startil_mbpUser == 1)
            {
                // For calendar-month periods the start is the 1st, so it steps by one month. The
                // end is taken back by its own day number because months differ in length: 31 Mar
                // 2023 minus 31 days is 28 Feb, and 31 Mar 2024 gives 29 Feb.
                dtStartDate = dtStartDate.AddMonths(-1);
                dtEndDate = dtEndDate.AddDays(0 - dtEndDate.Day);
            }
            else
            {
                // For any other start day, both ends keep their day number and move by one
                // calendar month. For example, 25 Jan–24 Feb becomes 25 Dec–24 Jan.
                dtStartDate = dtStartDate.AddMonths(-1);
                dtEndDate = dtEndDate.AddMonths(-1);
            }

            loadCalendar();
        }

        private void panelCalNext_Click(object sender, EventArgs e)
        {
            // December wraps forward to January of the next year, the mirror of
            // panelCalPrev_Click. The list redraw, the period shift and loadCalendar follow in the
            // same order.
            MyGlobal.iCalMonth++;
            if (MyGlobal.iCalMonth > 12)
            {
                MyGlobal.iCalYear++;
                MyGlobal.iCalMonth = 1;
            }

            drawBooksList();

            if (MyGlobal.startil_mbpUser == 29) // 말일
            {
                // Moving forward two months and then back by the day number lands on the last day
                // of the following month: 31 Jan 2023 plus 2 months is 31 Mar, and minus 31 days
                // is 28 Feb.
                dtStartDate = dtStartDate.AddMonths(2);
                dtStartDate = dtStartDate.AddDays(0 - dtStartDate.Day);

                // The end is reassigned before its Day is read on the next line, so 27 Feb 2023
                // becomes 27 Apr, and minus 28 days becomes 30 Mar, one day before March's last
                // day.
                dtEndDate = dtEndDate.AddMonths(2);
                dtEndDate = dtEndDate.AddDays(0 - dtEndDate.Day - 1);
            }
            else if (MyGlobal.startil_mbpUser == 1)
            {
                dtStartDate = dtStartDate.AddMonths(1);
                // Here Day is read from the old end date, because the whole right side is
                // evaluated before the assignment: 31 Jan 2023 plus 2 months is 31 Mar, and minus
                // 31 days is 28 Feb.
                dtEndDate = dtEndDate.AddMonths(2).AddDays(0 - dtEndDate.Day);
            }
            else
            {
                // For other start days, both ends again step by one calendar month. For example,
                // 25 Jan–24 Feb becomes 25 Feb–24 Mar.
                dtStartDate = dtStartDate.AddMonths(1);
                dtEndDate = dtEndDate.AddMonths(1);
            }
            loadCalendar();
        }

        private void lMonthCal_Click(object sender, EventArgs e)
        {
            // Jumps to today's month and rebuilds the period from startil_mbpUser. A value of 1
            // gives the whole month. A value of 29 gives this month's last day through the day
            // before next month's last day. Any other value d gives day d of this month through
            // day d-1 of the next. The prev and next handlers shift the period set here.
            DateTime dtSelectedDate = DateTime.Today;

            MyGlobal.iCalYear = dtSelectedDate.Year;
            MyGlobal.iCalMonth = dtSelectedDate.Month;

            drawBooksList();

            int iDay = 0;

            if (MyGlobal.startil_mbpUser == 1)
            {  // 1일 부터
                iDay = MyGlobal.startil_mbpUser;
                dtStartDate = new DateTime(dtSelectedDate.Year, dtSelectedDate.Month, iDay);
                // For example, March 2024 with start day 1 gives 1 Mar to 31 Mar.
                iDay = DateTime.DaysInMonth(dtSelectedDate.Year, dtSelectedDate.Month);
                dtEndDate = new DateTime(dtSelectedDate.Year, dtSelectedDate.Month, iDay);
            }
            else if (MyGlobal.startil_mbpUser == 29)
            {   // 말일부터
                // For example, January 2023 gives a start of 31 Jan. February has 28 days, so the
                // end is 27 Feb.
                iDay = DateTime.DaysInMonth(dtSelectedDate.Year, dtSelectedDate.Month);
                dtStartDate = new DateTime(dtSelectedDate.Year, dtSelectedDate.Month, iDay);
                dtSelectedDate = dtSelectedDate.AddMonths(1);

                iDay = DateTime.DaysInMonth(dtSelectedDate.Year, dtSelectedDate.Month);
                dtEndDate = new DateTime(dtSelectedDate.Year, dtSelectedDate.Month, iDay - 1);
            }
            else
            { // 특정일부터
                // For example, start day 25 in January gives 25 Jan to 24 Feb. AddMonths on
                // today's date only supplies the next month's year and month; the day comes from
                // iDay.
                iDay = MyGlobal.startil_mbpUser;
                dtStartDate = new DateTime(dtSelectedDate.Year, dtSelectedDate.Month, iDay);
                dtSelectedDate = dtSelectedDate.AddMonths(1);
                dtEndDate = new DateTime(dtSelectedDate.Year, dtSelectedDate.Month, iDay - 1);
            }


            loadCalendar();
        }

        private void panelMain_Enter(object sender, EventArgs e)
        {
            // When panelMain is entered, clickDayFunc(true) runs through MyFunc.Delay with 100
            // rather than at once.
            MyFunc.Delay(100, delegate (object o, EventArgs a)
            {
                clickDayFunc(true);
            });
        }

        private void clickDayFunc(bool isClick)
        {
            // With true, scrolls tlvBooks to the entries of day m_selday and, when an entry falls
            // exactly on it and m_isInsert is false, makes the first such entry current. With
            // false, it only returns to the top. Dates are compared as strings with their dots
            // removed, so the string order matches the date order only when both sides use the
            // same digit layout.
            if (isClick == true)
            {
                int i = 0;
                bool isEqual = false;
                // The scan stops at the first entry not earlier than m_selday, so i ends as the
                // number of entries before that day; this assumes booksList is in ascending date
                // order. If every entry is earlier, i ends as the list's count.
                foreach (Books books in MyGlobal.booksList)
                {
                    if (books.ilja.Replace(".", "").CompareTo(m_selday) >= 0)
                    {
                        if (books.ilja.Replace(".", "").Equals(m_selday) == true)
                        {
                            isEqual = true;
                        }
                        break;
                    }

                    i++;
                }

                // After the decrement, i names the last entry before the day, which is the row
                // scrolled into view. For example, dates 01, 05, 05, 10 with m_selday on 05 stop
                // the loop at i = 1; i-- gives 0, row 0 is brought into view, and i++ then selects
                // row 1. If every entry is earlier, the last row is shown and nothing is selected.
                i--;
                tlvBooks.ScrollToFirstRow();
                if (i >= 0)
                {
                    tlvBooks.ScrollIntoView(tlvBooks.Rows[i]);

                    if (isEqual == true)
                    {
                        i++;
                        if (i < tlvBooks.Rows.Count)
                        {
                            // When m_isInsert is true, the list is scrolled but the current entry
                            // is left unchanged.
                            if (m_isInsert == false)
                            {
                                MyGlobal.index_booksList = i;
                                tlvBooks.Rows[i].IsSelected = true ;
                            }
                        }
                    }
                }
                else
                {
                    // A value of i below 0 means the first entry is already on or after the day,
                    // or the list is empty. Row 0 is only used when it falls on that exact day, so
                    // an empty list never reaches Rows[0].
                    if (isEqual == true)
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
            }
            else
            {
                tlvBooks.ScrollToFirstRow();
            }
        }

        private void kbMemoEdit_Click(object sender, EventArgs e)
        {
            // Puts the memo box into edit mode. krMemo_Leave later restores the grey look, and
            // memoLeaveFunc restores the buttons and the read-only state.
            krMemo.StateActive.Border.Color1 = Color.Black;
            krMemo.StateActive.Content.Color1 = Color.Black;

            kbMemoEdit.Visible = false;
            kbMemoSave.Visible = true;
            kbMemoCancel.Visible = true;
            krMemo.ReadOnly = false;

            krMemo.Focus();
        }

        private void memoLeaveFunc()
        {
            // Undoes the button and read-only changes made in kbMemoEdit_Click.
            kbMemoEdit.Visible = true;
            kbMemoSave.Visible = false;
            kbMemoCancel.Visible = false;
            krMemo.ReadOnly = true;
        }

        private void krMemo_Leave(object sender, EventArgs e)
        {
            // The colours change back at once. The switch back to read-only only happens when the
            // box was still editable, and it runs through MyFunc.Delay with 500, so Save and
            // Cancel stay visible for that moment after focus leaves the box.
            krMemo.StateActive.Border.Color1 = Color.White;
            krMemo.StateActive.Content.Color1 = Color.FromArgb(128, 128, 128);

            if (krMemo.ReadOnly == false)
            {
                MyFunc.Delay(500, delegate (object o, EventArgs a)
                {
                    memoLeaveFunc();
                });
            }
        }

        private void kbMemoCancel_Click(object sender, EventArgs e)
        {
            // Puts back the text held in m_calMemo; the box stays editable until it loses focus.
            krMemo.Text = m_calMemo;
        }


        private void kbMemoSave_Click(object sender, EventArgs e)
        {
            // Saves the trimmed memo as one row per user and month in mbpBooksMemo, keyed by six
            // digits of year and month: 2024 and 3 give "202403".
            string memoym = string.Format("{0:0000}{1:00}", MyGlobal.iCalYear, MyGlobal.iCalMonth);
            string memo = krMemo.Text.Trim();


            // isDbUsedCheck runs before isDbUse is set, and every return below clears the flag
            // again.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteCommand dCmd;
            bool isInsert = false;

            dCmd = MyGlobal.db.CreateCommand();
            dCmd.CommandText = "select * from mbpBooksMemo where userid=@userid and ym=@ym";
            dCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            dCmd.Parameters.AddWithValue("@ym", memoym);
            var dr = dCmd.ExecuteReader();
            // isInsert is set when a row for this user and month already exists; in that case the
            // branch below updates that row instead of inserting a new one.
            if (dr.Read())
            {
                isInsert = true;
            }
            dr.Close();

            // The transaction covers the memo write and the log insert. An early return below does
            // not reach Commit.
            var transaction = MyGlobal.db.BeginTransaction();

            Int64 iPrimary = 0;

            dCmd = MyGlobal.db.CreateCommand();
            if (isInsert == true)
            {
                dCmd.CommandText = "update mbpBooksMemo set memo=@memo where userid=@userid and ym=@ym";
                dCmd.Parameters.AddWithValue("@memo", memo);
                dCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                dCmd.Parameters.AddWithValue("@ym", memoym);
                if (dCmd.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return;
                }
            }
            else
            {
                // A new memo row takes its id from MyFunc.getUid.
                iPrimary = MyFunc.getUid();

                dCmd.CommandText = "insert into mbpBooksMemo (id,userid,ym,memo) values (@id,@userid,@ym,@memo)";
                dCmd.Parameters.AddWithValue("@id", iPrimary);
                dCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                dCmd.Parameters.AddWithValue("@ym", memoym);
                dCmd.Parameters.AddWithValue("@memo", memo);
                if (dCmd.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return;
                }
            }

            // The sync record is built as tagged fields 1 to 4 (id, user, month key, memo) in a
            // 10000-byte scratch buffer. Each MakeFile call writes at index and returns the next
            // position, so index ends as the record's length, and only that many bytes are copied
            // and encrypted.
            byte[] ab = new byte[10000];
            Int32 index = 0;
            index = MyFunc.MakeFileLongLong(ab, iPrimary, 1, index);
            index = MyFunc.MakeFileLongLong(ab, MyGlobal.iUserId, 2, index);
            index = MyFunc.MakeFileString(ab, memoym, 3, index);
            index = MyFunc.MakeFileString(ab, memo, 4, index);

            byte[] data = new byte[index];
            Array.Copy(ab, data, index);


            var value = MyFunc.Encrypt(data);



            // The log name joins a fresh uid with the mbpBooksMemo table number in three digits
            // and a trailing 1: uid 1234 and table 7 give "1234.0071". The row starts with fgsync
            // 'N'.
            string fileName = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpBooksMemo"));
            dCmd = MyGlobal.db.CreateCommand();
            dCmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            dCmd.Parameters.AddWithValue("@lname", fileName);
            dCmd.Parameters.AddWithValue("@ldata", value);
            if (dCmd.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return;
            }

            // MyFunc.writeDB runs after Commit and before the busy flag is cleared.
            transaction.Commit();
            MyFunc.writeDB();
            MyGlobal.isDbUse = false;

        }

        private void panelPrev_MouseHover(object sender, EventArgs e)
        {
            // Hover and leave swap each arrow panel between its normal image and its _s image; all
            // four arrow panels use the same pair of handlers.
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

        private void panelCalPrev_MouseHover(object sender, EventArgs e)
        {
            panelCalPrev.BackgroundImage = Resources.b_calprev_s;
        }

        private void panelCalPrev_MouseLeave(object sender, EventArgs e)
        {
            panelCalPrev.BackgroundImage = Resources.b_calprev;
        }

        private void panelCalNext_MouseHover(object sender, EventArgs e)
        {
            panelCalNext.BackgroundImage = Resources.b_calnext_s;
        }

        private void panelCalNext_MouseLeave(object sender, EventArgs e)
        {
            panelCalNext.BackgroundImage = Resources.b_calnext;
        }

        private void lMonth_Click(object sender, EventArgs e)
        {
            // Clicking the month label jumps back to today's month, the same as lMonthCal_Click.
            lMonthCal_Click(sender, e);
        }

        private void kcbMain1_Click(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();

            // With kbMain1 chosen, the date column shrinks to 20 and panelHeaderLeft is hidden.
            // MyGlobal.isCalHide becomes false.
            this.colIlja.Width = 20;
            this.panelHeaderLeft.Visible = false;

            MyGlobal.isCalHide = false;

        }

        private void kcbMain2_Click(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();

            // With kcbMain2 chosen, the date column widens to 120 and panelHeaderLeft is shown.
            // menuPrint_Click always uses this 120 for the date column.
            this.colIlja.Width = 120;
            this.panelHeaderLeft.Visible = true;

            MyGlobal.isCalHide = true;
        }

        private void cmsBooks_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private string getBooksSumInfo()
        {
            string str;



            // Builds the multi-line text shown in the favourites, fixed and repeat dialogs for the
            // entry at index_booksList: name, then amount (with installment text if any), then
            // "item-items" when set, then the account line. Callers must make sure index_booksList
            // is not -1.
            int n = MyGlobal.index_booksList;
            Books b = (Books)MyGlobal.booksList[n];

            string str1 = "";
            string str2 = "";
            // The account line depends on the kind. "I" shows the in account, "E" the out account,
            // and "S" shows out → in on two lines; all three also get "item-items". Any other kind
            // has no item line and picks the arrow from items: out → in for 이체, in ← out for the
            // other three names, and no account text for anything else.
            if (b.getFgkind().Equals("I"))
            {
                str1 = b.getAssetsinname();
                str2 = string.Format("{0}-{1}", b.getItem(), b.getItems());
            }
            else if (b.getFgkind().Equals("E"))
            {
                str1 = b.getAssetsoutname();
                str2 = string.Format("{0}-{1}", b.getItem(), b.getItems());
            }
            else if (b.getFgkind().Equals("S"))
            {
                str1 = string.Format("{0}\n→ {1}", b.getAssetsoutname(), b.getAssetsinname());
                str2 = string.Format("{0}-{1}", b.getItem(), b.getItems());
            }
            else
            {
                str2 = "";
                if (b.getItems().Equals("현금서비스"))
                {
                    str1 = string.Format("{0}\n← {1}", b.getAssetsinname(), b.getAssetsoutname());
                }
                else if (b.getItems().Equals("카드대금"))
                {
                    str1 = string.Format("{0}\n← {1}", b.getAssetsinname(), b.getAssetsoutname());
                }
                else if (b.getItems().Equals("선결제"))
                {
                    str1 = string.Format("{0}\n← {1}", b.getAssetsinname(), b.getAssetsoutname());
                }
                else if (b.getItems().Equals("이체"))
                {
                    str1 = string.Format("{0}\n→ {1}", b.getAssetsoutname(), b.getAssetsinname());
                }
            }

            string str3 = "";
            // Installment text appears only for card entries ("C") with more than one installment.
            // iInstMode 0 shows the count with 개월, such as "3개월". Other modes show the current
            // payment over the count, such as "2 / 3".
            if (b.getFgcard().Equals("C") && b.getInstallment() > 1)
            {
                if (MyGlobal.iInstMode == 0)
                {
                    str3 = string.Format("{0}개월", b.getInstallment());
                }
                else
                {
                    str3 = string.Format("{0} / {1}", b.getIno(), b.getInstallment());
                }
            }

            // There are four layouts, depending on whether item text and installment text exist.
            // For example, an "E" entry with no installment gives name, amount, "item-items" and
            // the out account on four lines.
            if (str2.Equals(""))
            {
                if (str3.Equals(""))
                {
                    str = string.Format("{0}\n{1}\n{2}", b.getName(), MyFunc.formatMoneyM(b.getAmount()), str1);
                }
                else
                {
                    str = string.Format("{0}\n{1} ({2})\n{3}", b.getName(), MyFunc.formatMoneyM(b.getAmount()), str3, str1);
                }
            }
            else
            {
                if (str3.Equals(""))
                {
                    str = string.Format("{0}\n{1}\n{2}\n{3}", b.getName(), MyFunc.formatMoneyM(b.getAmount()), str2, str1);
                }
                else
                {
                    str = string.Format("{0}\n{1} ({2})\n{3}\n{4}", b.getName(), MyFunc.formatMoneyM(b.getAmount()), str3, str2, str1);
                }

            }
            return str;
        }

        private bool dbInsertBooksFav(Int64 iBooksid)
        {
            // Copies the mbpBooks row with id iBooksid into mbpBooksFav for the current user, with
            // a new id and order number taken before the busy flag is set. A favourite that
            // already matches is refused with a warning, and false is returned.
            Int64 iPrimary = MyFunc.getUid();
            Int64 iorder = MyFunc.getOrderid();

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;


            SQLiteCommand dCmd = MyGlobal.db.CreateCommand();
            dCmd.CommandText = "select * from mbpBooks where id=@id";
            dCmd.Parameters.AddWithValue("@id", iBooksid);
            SQLiteDataReader dr = dCmd.ExecuteReader();
            if(dr.Read())
            {
                string ffkind = Convert.ToString(dr["fgkind"]);
                string fname = Convert.ToString(dr["name"]);
                double famount = Convert.ToDouble(dr["amount"]);
                string fitem = Convert.ToString(dr["item"]);
                string fitems = Convert.ToString(dr["items"]);
                string fassetsoutname = Convert.ToString(dr["assetsoutname"]);
                string fassetsinname = Convert.ToString(dr["assetsinname"]);
                Int64 fassetsout_id = Convert.ToInt64(dr["assetsout_id"]);
                Int64 fassetsin_id = Convert.ToInt64(dr["assetsin_id"]);
                int finstallment = Convert.ToInt32(dr["installment"]);
                string ffgcard = Convert.ToString(dr["fgcard"]);


                dr.Close();

                dCmd = MyGlobal.db.CreateCommand();
                // The duplicate test leaves out the account names, the memo and the card flag, so
                // two entries that differ only in those count as the same favourite.
                dCmd.CommandText = "select * from mbpBooksFav where userid=@userid and fgkind=@fgkind and name=@name and item=@item and items=@items and assetsout_id=@assetsout_id and assetsin_id=@assetsin_id and installment=@installment and amount=@amount";
                dCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                dCmd.Parameters.AddWithValue("@fgkind", ffkind);
                dCmd.Parameters.AddWithValue("@name", fname);
                dCmd.Parameters.AddWithValue("@item", fitem);
                dCmd.Parameters.AddWithValue("@items", fitems);
                dCmd.Parameters.AddWithValue("@assetsout_id", fassetsout_id);
                dCmd.Parameters.AddWithValue("@assetsin_id", fassetsin_id);
                dCmd.Parameters.AddWithValue("@installment", finstallment);
                dCmd.Parameters.AddWithValue("@amount", famount);
                dr = dCmd.ExecuteReader();

                if(dr.Read())
                {
                    // On a duplicate, the reader is closed and the busy flag is cleared before the
                    // message box, and nothing is written.
                    dr.Close();
                    MyGlobal.isDbUse = false;
                    MessageBox.Show("해당 자료가 이미 자주사용에 추가되어 있습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                dr.Close();


                // Favourites start with an empty memo whatever the source entry had;
                // dbInsertBooksAuto copies the memo instead.
                string fmemo = "";

                var transaction = MyGlobal.db.BeginTransaction();

                dCmd = MyGlobal.db.CreateCommand();
                dCmd.CommandText = "insert into mbpBooksFav (id,userid,fgkind,name,amount,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,iorder) values (@id,@userid,@fgkind,@name,@amount,@item,@items,@assetsoutname,@assetsinname,@assetsout_id,@assetsin_id,@installment,@memo,@fgcard,@iorder)";
                dCmd.Parameters.AddWithValue("@id", iPrimary);
                dCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                dCmd.Parameters.AddWithValue("@fgkind", ffkind);
                dCmd.Parameters.AddWithValue("@name", fname);
                dCmd.Parameters.AddWithValue("@amount", famount);
                dCmd.Parameters.AddWithValue("@item", fitem);
                dCmd.Parameters.AddWithValue("@items", fitems);
                dCmd.Parameters.AddWithValue("@assetsoutname", fassetsoutname);
                dCmd.Parameters.AddWithValue("@assetsinname", fassetsinname);
                dCmd.Parameters.AddWithValue("@assetsout_id", fassetsout_id);
                dCmd.Parameters.AddWithValue("@assetsin_id", fassetsin_id);
                dCmd.Parameters.AddWithValue("@installment", finstallment);
                dCmd.Parameters.AddWithValue("@memo", fmemo);
                dCmd.Parameters.AddWithValue("@fgcard", ffgcard);
                dCmd.Parameters.AddWithValue("@iorder", iorder);
                if (dCmd.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // The sync record holds tags 1 to 15 in the column order of the insert above.
                // Encoding, naming and logging follow kbMemoSave_Click, with the mbpBooksFav table
                // number in the name.
                byte[] ab = new byte[10000];
                Int32 index = 0;
                index = MyFunc.MakeFileLongLong(ab, iPrimary, 1, index);
                index = MyFunc.MakeFileLongLong(ab, MyGlobal.iUserId, 2, index);
                index = MyFunc.MakeFileString(ab, ffkind, 3, index);
                index = MyFunc.MakeFileString(ab, fname, 4, index);
                index = MyFunc.MakeFileDouble(ab, famount, 5, index);
                index = MyFunc.MakeFileString(ab, fitem, 6, index);
                index = MyFunc.MakeFileString(ab, fitems, 7, index);
                index = MyFunc.MakeFileString(ab, fassetsoutname, 8, index);
                index = MyFunc.MakeFileString(ab, fassetsinname, 9, index);
                index = MyFunc.MakeFileLongLong(ab, fassetsout_id, 10, index);
                index = MyFunc.MakeFileLongLong(ab, fassetsin_id, 11, index);
                index = MyFunc.MakeFileInt(ab, finstallment, 12, index);
                index = MyFunc.MakeFileString(ab, fmemo, 13, index);
                index = MyFunc.MakeFileString(ab, ffgcard, 14, index);
                index = MyFunc.MakeFileLongLong(ab, iorder, 15, index);



                byte[] data = new byte[index];
                Array.Copy(ab, data, index);


                var value = MyFunc.Encrypt(data);



                string fileName = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpBooksFav"));
                dCmd = MyGlobal.db.CreateCommand();
                dCmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                dCmd.Parameters.AddWithValue("@lname", fileName);
                dCmd.Parameters.AddWithValue("@ldata", value);
                if (dCmd.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                transaction.Commit();
                MyFunc.writeDB();
            }

            MyGlobal.isDbUse = false;
            return true;
        }


        private void menuFav_Click(object sender, EventArgs e)
        {
            // 사용자의 자주사용에서 중복여부 확인해서 있으면 리턴
            // 카드대금, 선결제 등록을 막는다.

            int n = MyGlobal.index_booksList;
            if (n == -1)
                return;
            Books b = (Books)MyGlobal.booksList[n];

            // Kind "T" entries whose items is 카드대금 or 선결제 are refused before any dialog;
            // isAutoRefused applies the same test for the fixed and repeat menus.
            if (b.fgkind.Equals("T") == true)
            {
                if (b.items.Equals("카드대금") == true)
                {
                    MessageBox.Show("카드대금 자료는 자주사용에 추가할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (b.items.Equals("선결제") == true)
                {
                    MessageBox.Show("선결제 자료는 자주사용에 추가할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The summary is built again for the success message; both messages show the same
            // entry because dbInsertBooksFav does not change index_booksList.
            DialogResult r = MessageBox.Show(string.Format("자주사용에 추가하시겠습니까?\n\n{0}", getBooksSumInfo()), "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
            {
                bool r1 = dbInsertBooksFav(b.getUid());
                if (r1 == true)
                {
                    MessageBox.Show(string.Format("자주사용에 추가되었습니다\n\n{0}", getBooksSumInfo()), "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void kbHeaderImport_Click(object sender, EventArgs e)
        {
            // The import tab follows the same pattern as the search and stats tabs, using
            // BooksImport and header value 3; this handler also unchecks the other three header
            // buttons.
            MyGlobal.main.displayAD();

            this.kbHeaderList.Checked = ButtonCheckState.Unchecked;
            this.kbHeaderSearch.Checked = ButtonCheckState.Unchecked;
            this.kbHeaderStats.Checked = ButtonCheckState.Unchecked;
            this.kbHeaderImport.Checked = ButtonCheckState.Checked;

            MyGlobal.iBooksHeader = 3;

            BooksImport booksImport = new BooksImport() { TopLevel = false };

            MyGlobal.main.panelRight.Controls.Clear();
            Panel p = booksImport.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(p);

            MyGlobal.booksImport = booksImport;
        }

        private void kbSms_Click(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();

            // The count also refreshes the button text.
            if (readSmsInfo() == 0)
            {
                MessageBox.Show("가계부에 입력할 SMS 자료가 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            kHeader.Focus();
            // Mode 3 opens BooksEdit as a new entry on its SMS tab.
            Form fEditForm = new BooksEdit(3, 0);
            fEditForm.ShowInTaskbar = false;
            fEditForm.ShowDialog();
        }

        /// <summary>
        /// Opens the favourites / fixed / repeat menu for the selected entry, the way BooksEdit's
        /// favourites tab tells the user to.
        /// </summary>
        private void kbRepeat_Click(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();

            // With nothing current, a message asks the user to pick an entry first, and no menu
            // opens.
            if (MyGlobal.index_booksList == -1)
            {
                MessageBox.Show("자주/월고정/반복에 추가할 내역을 먼저 선택하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A null control makes showBooksMenu use screen coordinates, which Cursor.Position
            // supplies.
            showBooksMenu(null, System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
        }

        /// <summary>
        /// Shows cmsBooks for the entry at index_booksList, with the fixed day preset to that
        /// entry's day of the month. A null control means screen coordinates.
        /// </summary>
        private void showBooksMenu(Control c, int x, int y)
        {
            Books b = (Books)MyGlobal.booksList[MyGlobal.index_booksList];
            // Presets the day list from the entry's date using the two characters at offset 8, so
            // "2024.03.15" gives 15, which is index 14. menuFixedFunc adds 1 back to get the day.
            menuFixedday.SelectedIndex = Convert.ToInt32(b.getIlja().Substring(8, 2)) - 1;

            // With a control given, x and y are taken relative to that control.
            if (c == null)
                cmsBooks.Show(x, y);
            else
                cmsBooks.Show(c, x, y);
        }

        /// <summary>
        /// A click on a row makes it the row a right click opens the menu on. Selection itself
        /// stays with tlvBooks_AfterSelectionChange.
        /// </summary>
        private void tlvBooks_ClickElement(object sender, TreeListElementEventArgs e)
        {
            // A click on anything but a row clears the stored index, so a right click there opens
            // no menu.
            if (e.RelatedElement is TreeListRow)
                m_iClickIndex = (e.RelatedElement as TreeListRow).SelectionIndex;
            else
                m_iClickIndex = -1;
        }

        /// <summary>
        /// A right click on an entry selects it and opens cmsBooks at the mouse.
        /// </summary>
        private void tlvBooks_MouseClick(object sender, MouseEventArgs e)
        {
            // The stored click index is read and cleared at once, so each index serves one mouse
            // click at most.
            m_isMouseRight = (e.Button == MouseButtons.Right);
            m_iX = e.X;
            m_iY = e.Y;

            int n = m_iClickIndex;
            m_iClickIndex = -1;
            // Only right clicks on a row that exists in booksList go on. That row becomes current
            // and selected, and the menu is shown at the click point relative to tlvBooks.
            if (m_isMouseRight == false || n < 0 || n >= MyGlobal.booksList.Count)
                return;

            MyGlobal.index_booksList = n;
            tlvBooks.Rows[n].IsSelected = true;
            showBooksMenu(tlvBooks, m_iX, m_iY);
        }

        private void menuFixed0_Click(object sender, EventArgs e)
        {
            // Each fixed-menu item stores its fgday code in m_fgday before menuFixedFunc runs,
            // because dbInsertBooksAuto reads the field rather than a parameter; the item's text
            // only goes into the dialogs.
            m_fgday = "0";
            menuFixedFunc(menuFixed0.Text);
        }

        private void menuFixed1_Click(object sender, EventArgs e)
        {
            m_fgday = "1";
            menuFixedFunc(menuFixed1.Text);
        }

        private void menuFixed2_Click(object sender, EventArgs e)
        {
            m_fgday = "2";
            menuFixedFunc(menuFixed2.Text);
        }

        // irepeat values as MyFunc.autoProcess books them.
        private void menuRepeat1_Click(object sender, EventArgs e) { m_iRepeat = 1; menuRepeatFunc(menuRepeat1.Text); }
        /// <summary>
        /// Each repeat item sets m_iRepeat before menuRepeatFunc runs, because dbInsertBooksAuto
        /// and its duplicate test read the field.
        /// </summary>
        private void menuRepeat2_Click(object sender, EventArgs e) { m_iRepeat = 2; menuRepeatFunc(menuRepeat2.Text); }
        private void menuRepeat11_Click(object sender, EventArgs e) { m_iRepeat = 11; menuRepeatFunc(menuRepeat11.Text); }
        private void menuRepeat12_Click(object sender, EventArgs e) { m_iRepeat = 12; menuRepeatFunc(menuRepeat12.Text); }
        private void menuRepeat31_Click(object sender, EventArgs e) { m_iRepeat = 31; menuRepeatFunc(menuRepeat31.Text); }
        private void menuRepeat32_Click(object sender, EventArgs e) { m_iRepeat = 32; menuRepeatFunc(menuRepeat32.Text); }
        private void menuRepeat33_Click(object sender, EventArgs e) { m_iRepeat = 33; menuRepeatFunc(menuRepeat33.Text); }
        private void menuRepeat41_Click(object sender, EventArgs e) { m_iRepeat = 41; menuRepeatFunc(menuRepeat41.Text); }

        /// <summary>
        /// Adds the selected entry to the monthly fixed amounts on the day chosen in menuFixedday
        /// ("매월 말일" is day 32) with the holiday rule in m_fgday. Card payment and prepayment
        /// entries are refused, as for favourites.
        /// </summary>
        private void menuFixedFunc(string strFgday)
        {
            Books b = (Books)MyGlobal.booksList[MyGlobal.index_booksList];
            if (isAutoRefused(b, "월고정금액")) return;

            // The dialog text joins the chosen day's text and the holiday rule's text.
            string str = string.Format("{0}, {1}", menuFixedday.Text, strFgday);
            DialogResult r = MessageBox.Show(string.Format("월고정금액({0})에 추가하시겠습니까?\n\n{1}", str, getBooksSumInfo()), "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
            {
                // The fixed day is SelectedIndex plus 1: index 0 is day 1, and the last item,
                // index 31, is day 32.
                if (dbInsertBooksAuto(b.getUid(), true, menuFixedday.SelectedIndex + 1))
                {
                    MessageBox.Show(string.Format("월고정금액({0})에 추가되었습니다\n\n{1}", str, getBooksSumInfo()), "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Adds the selected entry to the repeated entries from its date, repeating as m_iRepeat
        /// says.
        /// </summary>
        private void menuRepeatFunc(string strRepeat)
        {
            Books b = (Books)MyGlobal.booksList[MyGlobal.index_booksList];
            if (isAutoRefused(b, "반복사용")) return;

            DialogResult r = MessageBox.Show(string.Format("반복사용({0})에 추가하시겠습니까?\n\n{1}", strRepeat, getBooksSumInfo()), "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
            {
                // Repeat entries take their start date from the source row, so no day is passed.
                if (dbInsertBooksAuto(b.getUid(), false, 0))
                {
                    MessageBox.Show(string.Format("반복사용({0})에 추가되었습니다\n\n{1}", strRepeat, getBooksSumInfo()), "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private bool isAutoRefused(Books b, string strName)
        {
            // Shared by the fixed and repeat menus: kind "T" with items 카드대금 or 선결제 shows a
            // warning naming the item and the target list, and returns true so the caller stops.
            if (b.fgkind.Equals("T") && (b.items.Equals("카드대금") || b.items.Equals("선결제")))
            {
                MessageBox.Show(string.Format("{0} 자료는 {1}에 추가할 수 없습니다", b.items, strName), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies one entry into mbpBooksFixed (isFixed, on iFixday with m_fgday) or mbpBooksRepeat
        /// (from its own date with m_iRepeat) and queues the sync record, as dbInsertBooksFav does.
        /// Returns false on a duplicate or a failed write.
        /// </summary>
        private bool dbInsertBooksAuto(Int64 iBooksid, bool isFixed, int iFixday)
        {
            // The id, the order number and the target table are settled before the busy flag is
            // set. The table also supplies the number in the log name.
            Int64 iPrimary = MyFunc.getUid();
            Int64 iorder = MyFunc.getOrderid();
            string table = isFixed ? "mbpBooksFixed" : "mbpBooksRepeat";

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteCommand dCmd = MyGlobal.db.CreateCommand();
            dCmd.CommandText = "select * from mbpBooks where id=@id";
            dCmd.Parameters.AddWithValue("@id", iBooksid);
            SQLiteDataReader dr = dCmd.ExecuteReader();
            // When no mbpBooks row has that id, the reader is closed, the flag is cleared and
            // false is returned without a message.
            if (!dr.Read())
            {
                dr.Close();
                MyGlobal.isDbUse = false;
                return false;
            }
            // Unlike dbInsertBooksFav, this copies the entry's date and memo as well.
            string filja = Convert.ToString(dr["ilja"]);
            string ffkind = Convert.ToString(dr["fgkind"]);
            string fname = Convert.ToString(dr["name"]);
            double famount = Convert.ToDouble(dr["amount"]);
            string fitem = Convert.ToString(dr["item"]);
            string fitems = Convert.ToString(dr["items"]);
            string fassetsoutname = Convert.ToString(dr["assetsoutname"]);
            string fassetsinname = Convert.ToString(dr["assetsinname"]);
            Int64 fassetsout_id = Convert.ToInt64(dr["assetsout_id"]);
            Int64 fassetsin_id = Convert.ToInt64(dr["assetsin_id"]);
            int finstallment = Convert.ToInt32(dr["installment"]);
            string fmemo = Convert.ToString(dr["memo"]);
            string ffgcard = Convert.ToString(dr["fgcard"]);
            dr.Close();

            // Same entry on the same day (fixed) or from the same date with the same repeat.
            dCmd = MyGlobal.db.CreateCommand();
            if (isFixed)
            {
                dCmd.CommandText = "select * from mbpBooksFixed where userid=@userid and fixday=@fixday and fgkind=@fgkind and name=@name and item=@item and items=@items and assetsout_id=@assetsout_id and assetsin_id=@assetsin_id and installment=@installment and amount=@amount";
                dCmd.Parameters.AddWithValue("@fixday", iFixday);
            }
            else
            {
                dCmd.CommandText = "select * from mbpBooksRepeat where userid=@userid and ilja=@ilja and irepeat=@irepeat and fgkind=@fgkind and name=@name and item=@item and items=@items and assetsout_id=@assetsout_id and assetsin_id=@assetsin_id and installment=@installment and amount=@amount";
                dCmd.Parameters.AddWithValue("@ilja", filja);
                dCmd.Parameters.AddWithValue("@irepeat", m_iRepeat);
            }
            // The nine shared conditions are bound once for both queries. SQLite matches
            // parameters by name, so binding them after the branch-specific ones makes no
            // difference.
            dCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            dCmd.Parameters.AddWithValue("@fgkind", ffkind);
            dCmd.Parameters.AddWithValue("@name", fname);
            dCmd.Parameters.AddWithValue("@item", fitem);
            dCmd.Parameters.AddWithValue("@items", fitems);
            dCmd.Parameters.AddWithValue("@assetsout_id", fassetsout_id);
            dCmd.Parameters.AddWithValue("@assetsin_id", fassetsin_id);
            dCmd.Parameters.AddWithValue("@installment", finstallment);
            dCmd.Parameters.AddWithValue("@amount", famount);
            dr = dCmd.ExecuteReader();
            // On a duplicate, the warning names the target list and nothing is written.
            if (dr.Read())
            {
                dr.Close();
                MyGlobal.isDbUse = false;
                MessageBox.Show(string.Format("해당 자료가 이미 {0}에 추가되어 있습니다", isFixed ? "월고정금액" : "반복사용"), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            dr.Close();

            var transaction = MyGlobal.db.BeginTransaction();

            dCmd = MyGlobal.db.CreateCommand();
            // Only two columns differ between the tables: fixday and fgday for fixed, ilja and
            // irepeat for repeat. The other fifteen values are bound once after the branch.
            if (isFixed)
            {
                dCmd.CommandText = "insert into mbpBooksFixed (id,userid,fixday,fgday,fgkind,name,amount,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,iorder) values (@id,@userid,@fixday,@fgday,@fgkind,@name,@amount,@item,@items,@assetsoutname,@assetsinname,@assetsout_id,@assetsin_id,@installment,@memo,@fgcard,@iorder)";
                dCmd.Parameters.AddWithValue("@fixday", iFixday);
                dCmd.Parameters.AddWithValue("@fgday", m_fgday);
            }
            else
            {
                dCmd.CommandText = "insert into mbpBooksRepeat (id,userid,ilja,irepeat,fgkind,name,amount,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,iorder) values (@id,@userid,@ilja,@irepeat,@fgkind,@name,@amount,@item,@items,@assetsoutname,@assetsinname,@assetsout_id,@assetsin_id,@installment,@memo,@fgcard,@iorder)";
                dCmd.Parameters.AddWithValue("@ilja", filja);
                dCmd.Parameters.AddWithValue("@irepeat", m_iRepeat);
            }
            dCmd.Parameters.AddWithValue("@id", iPrimary);
            dCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            dCmd.Parameters.AddWithValue("@fgkind", ffkind);
            dCmd.Parameters.AddWithValue("@name", fname);
            dCmd.Parameters.AddWithValue("@amount", famount);
            dCmd.Parameters.AddWithValue("@item", fitem);
            dCmd.Parameters.AddWithValue("@items", fitems);
            dCmd.Parameters.AddWithValue("@assetsoutname", fassetsoutname);
            dCmd.Parameters.AddWithValue("@assetsinname", fassetsinname);
            dCmd.Parameters.AddWithValue("@assetsout_id", fassetsout_id);
            dCmd.Parameters.AddWithValue("@assetsin_id", fassetsin_id);
            dCmd.Parameters.AddWithValue("@installment", finstallment);
            dCmd.Parameters.AddWithValue("@memo", fmemo);
            dCmd.Parameters.AddWithValue("@fgcard", ffgcard);
            dCmd.Parameters.AddWithValue("@iorder", iorder);
            if (dCmd.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            // Tags as MySync.insertBooksFixed / insertBooksRepeat read them.
            byte[] ab = new byte[10000];
            Int32 index = 0;
            index = MyFunc.MakeFileLongLong(ab, iPrimary, 1, index);
            index = MyFunc.MakeFileLongLong(ab, MyGlobal.iUserId, 2, index);
            // Tags 3 and 4 carry each table's own pair, either day and fgday or date and repeat
            // code. Tags 5 to 17 are the same fields in the same order for both tables.
            if (isFixed)
            {
                index = MyFunc.MakeFileInt(ab, iFixday, 3, index);
                index = MyFunc.MakeFileString(ab, m_fgday, 4, index);
            }
            else
            {
                index = MyFunc.MakeFileString(ab, filja, 3, index);
                index = MyFunc.MakeFileInt(ab, m_iRepeat, 4, index);
            }
            index = MyFunc.MakeFileString(ab, ffkind, 5, index);
            index = MyFunc.MakeFileString(ab, fname, 6, index);
            index = MyFunc.MakeFileDouble(ab, famount, 7, index);
            index = MyFunc.MakeFileString(ab, fitem, 8, index);
            index = MyFunc.MakeFileString(ab, fitems, 9, index);
            index = MyFunc.MakeFileString(ab, fassetsoutname, 10, index);
            index = MyFunc.MakeFileString(ab, fassetsinname, 11, index);
            index = MyFunc.MakeFileLongLong(ab, fassetsout_id, 12, index);
            index = MyFunc.MakeFileLongLong(ab, fassetsin_id, 13, index);
            index = MyFunc.MakeFileInt(ab, finstallment, 14, index);
            index = MyFunc.MakeFileString(ab, fmemo, 15, index);
            index = MyFunc.MakeFileString(ab, ffgcard, 16, index);
            index = MyFunc.MakeFileLongLong(ab, iorder, 17, index);

            byte[] data = new byte[index];
            Array.Copy(ab, data, index);
            var value = MyFunc.Encrypt(data);

            // The log record is named as in kbMemoSave_Click, using the number of the table
            // actually written.
            string fileName = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo(table));
            dCmd = MyGlobal.db.CreateCommand();
            dCmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            dCmd.Parameters.AddWithValue("@lname", fileName);
            dCmd.Parameters.AddWithValue("@ldata", value);
            if (dCmd.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            transaction.Commit();
            MyFunc.writeDB();
            MyGlobal.isDbUse = false;
            return true;
        }

        private void kbExport_Click(object sender, EventArgs e)
        {
            // Focus moves to the list, and the export menu opens at the mouse in screen
            // coordinates.
            tlvBooks.Focus();
            cmsExport.Show(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
        }

        /// <summary>
        /// The columns of tlvBooks that are shown, without the grouping column, for the print and
        /// the Excel file.
        /// </summary>
        private List<TreeListColumn> getExportColumns()
        {
            List<TreeListColumn> cols = new List<TreeListColumn>();
            foreach (TreeListColumn col in tlvBooks.Columns)
            {
                // Skips colGroup and hidden columns and keeps the grid's order, so the header, the
                // Excel cells and the print columns all come from one list.
                if (col != colGroup && col.Visible) cols.Add(col);
            }
            return cols;
        }

        // colIlja has no header text of its own; it holds the date.
        private string getExportHeader(TreeListColumn col)
        {
            return col == colIlja ? "날짜" : col.Text;
        }

        private string getExportText(int iRow, TreeListColumn col)
        {
            // The cell is found by the column's position in tlvBooks.Columns, not its place in the
            // export list, so skipped columns do not shift the values. Null cells become empty
            // text.
            object value = tlvBooks.Rows[iRow].Cells[tlvBooks.Columns.IndexOf(col)].Value;
            return value == null ? "" : value.ToString();
        }

        private void menuExcel_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "엑셀파일|*.xls";
            // The default file name comes from the shown month: 2024 and 3 give 가계부_202403.xls.
            // Cancelling the dialog ends here.
            saveFileDialog1.FileName = string.Format("가계부_{0:0000}{1:00}.xls", MyGlobal.iCalYear, MyGlobal.iCalMonth);
            if (saveFileDialog1.ShowDialog(this) != DialogResult.OK) return;

            // Only IOException is caught: its message is shown and the success message is skipped.
            try
            {
                saveExcel(saveFileDialog1.FileName);
            }
            catch (IOException ex)
            {
                MessageBox.Show("엑셀파일을 저장할 수 없습니다\n\n" + ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MessageBox.Show("엑셀파일로 저장되었습니다\n\n" + saveFileDialog1.FileName, "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Writes the month's list as tlvBooks shows it to an .xls file: a header line with the
        /// column names, then one line per row with the cells' text.
        /// </summary>
        public void saveExcel(string fileName)
        {
            // Every cell is written as a string, amounts included, from what the grid holds. Row 0
            // is the header, list row i goes to sheet row i + 1, and the sheet is named after
            // lMonth's text.
            List<TreeListColumn> cols = getExportColumns();
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(lMonth.Text);
            IRow head = sheet.CreateRow(0);
            for (int j = 0; j < cols.Count; j++)
            {
                head.CreateCell(j).SetCellValue(getExportHeader(cols[j]));
            }
            for (int i = 0; i < tlvBooks.Rows.Count; i++)
            {
                IRow row = sheet.CreateRow(i + 1);
                for (int j = 0; j < cols.Count; j++)
                {
                    row.CreateCell(j).SetCellValue(getExportText(i, cols[j]));
                }
            }
            // FileMode.Create replaces any existing file of that name, and the stream closes once
            // the workbook is written.
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
        }

        /// <summary>
        /// Prints the month's list through m_printList; its preview lets the user print or only
        /// look when no printer exists.
        /// </summary>
        private void menuPrint_Click(object sender, EventArgs e)
        {
            // A new print list is built on each click, from the same columns and rows as the Excel
            // export, titled with the shown month.
            m_printList = new PrintableListView.PrintableListView();
            m_printList.Title = "가계부 " + lMonth.Text;

            List<TreeListColumn> cols = getExportColumns();
            foreach (TreeListColumn col in cols)
            {
                // The date column is only a sliver while the calendar is shown; the print gives it the width it has with the calendar hidden.
                m_printList.Columns.Add(getExportHeader(col), col == colIlja ? 120 : col.Width);
            }
            for (int i = 0; i < tlvBooks.Rows.Count; i++)
            {
                string[] texts = new string[cols.Count];
                for (int j = 0; j < cols.Count; j++)
                {
                    // Line breaks inside a cell, such as those in multi-line text, become spaces
                    // so each cell's text is one line.
                    texts[j] = getExportText(i, cols[j]).Replace("\n", " ");
                }
                m_printList.Items.Add(new ListViewItem(texts));
            }
            // The preview is where the user prints or only looks at the list.
            m_printList.PrintPreview();
        }
    }
}
