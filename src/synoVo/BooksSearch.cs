/*
 * Searches the current user's book entries by date range and by text in the name or memo, then
 * shows them with totals and a count. drawSearchList is the single path: it replaces
 * MyGlobal.booksList with the query result, sums it, and hands it to drawBooksRows, which builds
 * one row per entry in list order. Row positions and list positions therefore match, and both the
 * reselection of a just-saved entry and the double-click edit depend on that. The header buttons
 * set MyGlobal.iBooksHeader and can swap another form's PanelMain into MyGlobal.main.panelRight.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using CG.Controls.Grid;
using CG.Controls.Grid.Data;
using CG.Controls.Grid.Events;

namespace synoVo
{
    /// <summary>
    /// 가계부검색: the entries of the book (MyGlobal.iUserId) dated kdIlja1..kdIlja2 whose name or memo holds the
    /// typed text. The result is MyGlobal.booksList, so a double-click edits the row with BooksEdit(2, 0), which
    /// calls booksSearchRedraw after a save or delete while MyGlobal.iBooksHeader is 1.
    /// </summary>
    public partial class BooksSearch : Form
    {
        public BooksSearch()
        {
            InitializeComponent();

            // The private font is applied only when one has been loaded; otherwise the palette
            // keeps its designer fonts.
            if (MyGlobal.privateFont != null)
                kpHeader.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 10f);
            if (MyGlobal.privateFont != null)
                kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 14f, FontStyle.Bold);
            tlvBooks.Font = new Font(MyGlobal.font2Name, (float)MyGlobal.fontSize);

            // 기간: from the first day of last year to the last day of this year
            DateTime now = DateTime.Now;
            kdIlja1.Value = new DateTime(now.Year - 1, 1, 1);
            kdIlja2.Value = new DateTime(now.Year, 12, 31);
        }

        /// <summary>
        /// Runs the search again with the text and period on the screen.
        /// </summary>
        public void booksSearchRedraw()
        {
            drawSearchList();
        }

        private void kbSearch_Click(object sender, EventArgs e)
        {
            drawSearchList();
        }

        private void ktbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Marking Enter as handled stops the text box from processing the key itself, so
                // Enter only runs the search.
                e.Handled = true;
                drawSearchList();
            }
        }

        private void drawSearchList()
        {
            // The old list is replaced with a new object rather than cleared, and the index is
            // reset so that no caller reads a position from the previous result.
            MyGlobal.index_booksList = -1;
            MyGlobal.booksList = new ArrayList();

            MyFunc.isDbUsedCheck();
            // The flag is raised only while the reader is open and lowered right after it is
            // closed.
            MyGlobal.isDbUse = true;

            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            // instr matches the text as typed (LIKE would read % and _ as wildcards); a NULL memo never matches.
            cmd.CommandText = "select * from mbpBooks where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and (instr(name,@word)>0 or instr(memo,@word)>0) order by ilja,iorder,id";
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd.Parameters.AddWithValue("@ilja1", MyFunc.getIlja(kdIlja1.Value));
            cmd.Parameters.AddWithValue("@ilja2", MyFunc.getIlja(kdIlja2.Value));
            // The text is trimmed. An empty or blank search makes instr return 1 for any non-null
            // name, so every entry in the period is found.
            cmd.Parameters.AddWithValue("@word", ktbSearch.Text.Trim());
            SQLiteDataReader rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                Books b = new Books();
                b.setUid(Convert.ToInt64(rs["id"]));
                b.setIlja(Convert.ToString(rs["ilja"]));
                b.setFgkind(Convert.ToString(rs["fgkind"]));
                b.setFgcard(Convert.ToString(rs["fgcard"]));
                b.setName(Convert.ToString(rs["name"]));
                // Both the name and the auto-name come from the name column; drawBooksRows shows
                // the auto-name.
                b.setNameauto(Convert.ToString(rs["name"]));
                b.setItem(Convert.ToString(rs["item"]));
                b.setItems(Convert.ToString(rs["items"]));
                b.setAssetsinname(Convert.ToString(rs["assetsinname"]));
                b.setAssetsoutname(Convert.ToString(rs["assetsoutname"]));
                b.setAssetsin_id(Convert.ToInt64(rs["assetsin_id"]));
                b.setAssetsout_id(Convert.ToInt64(rs["assetsout_id"]));
                b.setAmount(Convert.ToDouble(rs["amount"]));
                b.setAmountcharge(Convert.ToDouble(rs["amountcharge"]));
                b.setAmountdc(Convert.ToDouble(rs["amountdc"]));
                b.setInstallment(Convert.ToInt32(rs["installment"]));
                b.setUser2id(Convert.ToInt64(rs["user2id"]));
                // A user2id of 1 gets an empty name without a lookup; any other id is looked up by
                // name.
                b.setUser2(b.getUser2id() == 1 ? "" : MyFunc.EZ_getUser2Name(b.getUser2id()));
                // Convert.ToString turns a NULL memo into an empty string, which keeps the Replace
                // call in drawBooksRows from failing.
                b.setMemo(Convert.ToString(rs["memo"]));
                MyGlobal.booksList.Add(b);
            }
            rs.Close();

            MyGlobal.isDbUse = false;

            // Totals of the found entries, counted as BooksMain counts a month.
            double amount1 = 0, amount2 = 0, amount3 = 0;
            // Example: an "E" entry with amount 10000, amountdc 1000 and amountcharge 500 adds
            // 9500 to expenses. Kinds other than I, E and S are not added to any total.
            foreach (Books b in MyGlobal.booksList)
            {
                if (b.getFgkind().Equals("I")) amount1 += b.getAmount();
                else if (b.getFgkind().Equals("E")) amount2 += b.getAmount() - b.getAmountdc() + b.getAmountcharge();
                else if (b.getFgkind().Equals("S")) amount3 += b.getAmount();
            }
            ktbIncome.Text = MyFunc.formatMoneyM(amount1);
            ktbExpense.Text = MyFunc.formatMoneyM(amount2);
            ktbSaving.Text = MyFunc.formatMoneyM(amount3);
            lCount.Text = string.Format("{0}건", MyGlobal.booksList.Count);

            // Rows are added in the same order as booksList, so row i is entry i, which the loop
            // below relies on.
            drawBooksRows(tlvBooks, MyGlobal.booksList);

            // A just-saved entry is selected once, as BooksMain does.
            for (int i = 0; i < MyGlobal.booksList.Count; i++)
            {
                // new_iBooksId is set to 0 on its first match, so a later redraw does not select
                // the same entry again. A value of 0 or less selects nothing.
                if (MyGlobal.new_iBooksId > 0 && ((Books)MyGlobal.booksList[i]).getUid() == MyGlobal.new_iBooksId)
                {
                    MyGlobal.index_booksList = i;
                    tlvBooks.SelectElement(tlvBooks.Rows[i]);
                    MyGlobal.new_iBooksId = 0;
                }
            }
            tlvBooks.Focus();
        }

        /// <summary>
        /// Fills a list whose columns are colIlja, colName, colAmount, colItem, colItems, colAssets, colMemo with the
        /// entries, in list order (BooksStats lists its entries with it too).
        /// </summary>
        internal static void drawBooksRows(TreeListView tlv, ArrayList list)
        {
            // The data source is detached before rows are added by hand.
            tlv.DataSource = null;
            tlv.Rows.Clear();
            foreach (Books b in list)
            {
                string sAssets = "";
                // The asset text depends on the kind. Income shows the incoming asset and expense
                // the outgoing one. For any other kind, such as an entry with outgoing A and
                // incoming B, it shows "A → B", or "B ← A" when the sub-item is one of the three
                // card items.
                if (b.getFgkind().Equals("I"))
                    sAssets = b.getAssetsinname();
                else if (b.getFgkind().Equals("E"))
                    sAssets = b.getAssetsoutname();
                else if (b.getItems().Equals("현금서비스") || b.getItems().Equals("카드대금") || b.getItems().Equals("선결제"))
                    sAssets = string.Format("{0} ← {1}", b.getAssetsinname(), b.getAssetsoutname());
                else
                    sAssets = string.Format("{0} → {1}", b.getAssetsoutname(), b.getAssetsinname());

                TreeListRow row = new TreeListRow(tlv);
                row.Height = 30;
                row.Cells.Add(new TreeListCell(b.getIlja()));
                row.Cells.Add(new TreeListCell(b.getNameauto()));
                // A discount is shown as a second line under the amount, prefixed with a minus
                // sign; a zero or negative discount shows the amount alone.
                if (b.getAmountdc() > 0)
                    row.Cells.Add(new TreeListCell(string.Format("{0}\n-{1}", MyFunc.formatMoneyM(b.getAmount()), MyFunc.formatMoneyM(b.getAmountdc()))));
                else
                    row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(b.getAmount())));
                // Cells are looked up by column name, so the list must have columns named
                // colAmount and colMemo. The amount cell is the third cell added, so it already
                // exists at this point.
                if (b.getFgkind().Equals("E"))
                    row.Cells["colAmount"].ForeColor = Color.Red;
                else if (b.getFgkind().Equals("S"))
                    row.Cells["colAmount"].ForeColor = Color.Green;
                else if (b.getFgkind().Equals("I"))
                    row.Cells["colAmount"].ForeColor = Color.Blue;
                else
                    row.Cells["colAmount"].ForeColor = Color.FromArgb(96, 96, 96);
                row.Cells.Add(new TreeListCell(b.getItem()));
                row.Cells.Add(new TreeListCell(b.getItems()));
                row.Cells.Add(new TreeListCell(sAssets));
                // Newlines in the memo are turned into spaces so that it stays on one row line.
                row.Cells.Add(new TreeListCell(b.getMemo().Replace("\n", " ")));
                row.Cells["colMemo"].ForeColor = Color.FromArgb(128, 128, 128);
                tlv.Rows.Add(row);
            }
        }

        private void tlvBooks_DoubleClickElement(object sender, TreeListElementEventArgs e)
        {
            // BooksEdit(2, 0) edits MyGlobal.booksList[MyGlobal.index_booksList], which holds the found entries.
            if (e.RelatedElement is TreeListRow && MyGlobal.booksList.Count > 0)
            {
                TreeListRow row = e.RelatedElement as TreeListRow;
                row.IsSelected = true;
                // SelectionIndex serves as the index into booksList, which holds only because
                // drawBooksRows kept the list order.
                MyGlobal.index_booksList = row.SelectionIndex;

                Form fEditForm = new BooksEdit(2, 0);
                fEditForm.ShowInTaskbar = false;
                // The call blocks until the editor closes. Any redraw that BooksEdit triggers
                // happens before it returns.
                fEditForm.ShowDialog();
            }
        }

        private void kbHeaderList_Click(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();

            kbHeaderList.Checked = ButtonCheckState.Checked;
            kbHeaderSearch.Checked = ButtonCheckState.Unchecked;
            kbHeaderStats.Checked = ButtonCheckState.Unchecked;

            // Once iBooksHeader is no longer 1, saves made in BooksEdit stop redrawing this
            // search.
            MyGlobal.iBooksHeader = 0;

            // The form is made non-top-level and only its PanelMain is moved into the main window.
            // The form object is kept in MyGlobal so that its handlers stay reachable.
            BooksMain booksMain = new BooksMain() { TopLevel = false };
            MyGlobal.main.panelRight.Controls.Clear();
            Panel p = booksMain.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(p);

            MyGlobal.booksMain = booksMain;
        }

        private void kbHeaderSearch_Click(object sender, EventArgs e)
        {
            kbHeaderList.Checked = ButtonCheckState.Unchecked;
            kbHeaderSearch.Checked = ButtonCheckState.Checked;
            kbHeaderStats.Checked = ButtonCheckState.Unchecked;

            // The search view is already shown, so only the checked states and the header index
            // change.
            MyGlobal.iBooksHeader = 1;
        }

        private void kbHeaderStats_Click(object sender, EventArgs e)
        {
            kbHeaderList.Checked = ButtonCheckState.Unchecked;
            kbHeaderSearch.Checked = ButtonCheckState.Unchecked;
            kbHeaderStats.Checked = ButtonCheckState.Checked;

            MyGlobal.iBooksHeader = 2;

            BooksStats booksStats = new BooksStats() { TopLevel = false };
            MyGlobal.main.panelRight.Controls.Clear();
            Panel p = booksStats.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(p);

            MyGlobal.booksStats = booksStats;
        }

        private void kbHeaderImport_Click(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();

            kbHeaderList.Checked = ButtonCheckState.Unchecked;
            kbHeaderSearch.Checked = ButtonCheckState.Unchecked;
            kbHeaderStats.Checked = ButtonCheckState.Unchecked;
            kbHeaderImport.Checked = ButtonCheckState.Checked;

            // Only this handler checks kbHeaderImport; the other three handlers leave it as it is.
            MyGlobal.iBooksHeader = 3;

            BooksImport booksImport = new BooksImport() { TopLevel = false };
            MyGlobal.main.panelRight.Controls.Clear();
            Panel p = booksImport.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(p);

            MyGlobal.booksImport = booksImport;
        }
    }
}
