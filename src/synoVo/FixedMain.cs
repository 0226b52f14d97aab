/*
 * Loads the signed-in user's fixed monthly records from SQLite into MyGlobal.booksFixedList and
 * shows them in tlvBooks, filtered by the income/expense/saving check buttons. readBooksFixedList
 * fills the list and the three total boxes. drawMainList rebuilds the grid rows from that list and
 * is the single refresh path for first entry, kind switching and deletion. The grid selection
 * index picks which list entry kbDel_Click offers to delete. deleteData removes the row and writes
 * an encrypted log entry in the same transaction, then redraws before the form closes.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using CG.Controls.Grid;
using CG.Controls.Grid.Data;
using System.Data.SQLite;

namespace synoVo
{
    public partial class FixedMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Row index reported by the grid's selection event. It is used directly as an index into
        /// MyGlobal.booksFixedList, so it only stays valid while grid rows and list entries are
        /// added in the same order.
        /// </summary>
        private int m_iSelIndex = 0;
        /// <summary>
        /// Id of the record chosen for deletion; kbDel_Click sets it and deleteData reads it for
        /// both the delete and the log payload.
        /// </summary>
        private long m_iBooksFixedId = 0;
        /// <summary>
        /// True until the first read completes. It gates both the first-entry load in
        /// panelRight_Enter and the one-time warning about records whose account is gone.
        /// </summary>
        private bool m_isInit = true;

        public FixedMain()
        {
            InitializeComponent();

            // When a private font is loaded, its first family overrides the designer fonts: the
            // palette shared by the three kind buttons uses MyGlobal.fontSize, and the header uses
            // size 11.
            if (MyGlobal.privateFont != null)
                kpButton.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, MyGlobal.fontSize);

            if (MyGlobal.privateFont != null)
                lHeader.Font = new Font(MyGlobal.privateFont.Families[0].Name, 11);
        }

        private void readBooksFixedList()
        {
            // The global list is replaced on every call, so readers such as kbDel_Click see only
            // the rows of the most recent read.
            MyGlobal.booksFixedList = new ArrayList();

            Int64 assetsMid = 0;

            // The totals cover every record of the user, whatever kind button is checked; only the
            // list below is filtered by kind.
            Double dIncome = 0;
            Double dExpense = 0;
            Double dSaving = 0;

            // The shared connection is claimed through isDbUsedCheck and the isDbUse flag, which
            // is cleared once the outer reader is closed.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteDataReader rs;

            int i_cnt = 0;

            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            // Ordered by fixday then iorder, so the grid shows the records in day order and index
            // 0 is the earliest day.
            cmd.CommandText = "select * from mbpBooksFixed where userid=@userid order by fixday, iorder";
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            SQLiteDataReader rs2 = cmd.ExecuteReader();
            while (rs2.Read())
            {
                Books booksData = new Books();

                booksData.setUid(Convert.ToInt64(rs2["id"]));
                booksData.setFixday(Convert.ToInt32(rs2["fixday"]));
                booksData.setFgday(Convert.ToString(rs2["fgday"]));
                booksData.setFgkind(Convert.ToString(rs2["fgkind"]));
                booksData.setFgcard(Convert.ToString(rs2["fgcard"]));
                booksData.setName(Convert.ToString(rs2["name"]));
                booksData.setItem(Convert.ToString(rs2["item"]));
                booksData.setItems(Convert.ToString(rs2["items"]));
                booksData.setAmount(Convert.ToDouble(rs2["amount"]));
                booksData.setIorder(Convert.ToInt64(rs2["iorder"]));
                booksData.setInstallment(Convert.ToInt32(rs2["installment"]));
                booksData.setMemo(Convert.ToString(rs2["memo"]));

                // Kind codes: "I" adds to income, "E" to expense and "S" to saving; a record with
                // any other code adds to no total.
                if (booksData.fgkind.Equals("I"))
                    dIncome += booksData.amount;
                else if (booksData.fgkind.Equals("E"))
                    dExpense += booksData.amount;
                else if (booksData.fgkind.Equals("S"))
                    dSaving += booksData.amount;

                booksData.setAssetsinname(Convert.ToString(rs2["assetsinname"]));
                booksData.setAssetsoutname(Convert.ToString(rs2["assetsoutname"]));

                // Ino 0 means every referenced account exists. It becomes 1 if the out or in
                // account id is positive but has no mbpAssets row, and drawMainList then adds the
                // deleted-asset line to the date cell.
                booksData.setIno(0);
                bool b_del = false;
                if (Convert.ToInt64(rs2["assetsout_id"]) > 0)
                {
                    // The cmd variable is reassigned for these lookups while rs2 stays open on the
                    // outer command, so each lookup runs as a separate command on the same
                    // connection.
                    cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "select * from mbpAssets where id=@id";
                    cmd.Parameters.AddWithValue("@id", Convert.ToInt64(rs2["assetsout_id"]));
                    rs = cmd.ExecuteReader();
                    if (rs.Read() == false)
                    {
                        booksData.setAssetsoutname("계좌가 삭제된 자료");
                        b_del = true;
                        booksData.setIno(1);
                    }
                    rs.Close();
                }
                if (Convert.ToInt64(rs2["assetsin_id"]) > 0)
                {
                    cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "select * from mbpAssets where id=@id";
                    cmd.Parameters.AddWithValue("@id", Convert.ToInt64(rs2["assetsin_id"]));
                    rs = cmd.ExecuteReader();
                    if (rs.Read() == false)
                    {
                        booksData.setAssetsinname("계좌가 삭제된 자료");
                        b_del = true;
                        booksData.setIno(1);
                    }
                    rs.Close();
                }
                // A record missing both accounts still counts once, because b_del is a single flag
                // per record.
                if (b_del == true)
                    i_cnt++;

                // 아이콘 설정
                if (booksData.fgcard.Equals("C"))
                {
                    // For card records the icon comes from the card_id of the account: the in
                    // account for income, the out account otherwise. A missing account gives icon
                    // 0, the first image in ilCard.
                    if (booksData.fgkind.Equals("I"))
                        assetsMid = Convert.ToInt64(rs2["assetsin_id"]); // 입금
                    else
                        assetsMid = Convert.ToInt64(rs2["assetsout_id"]); // 출금

                    cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "select * from mbpAssets where id=@id";
                    cmd.Parameters.AddWithValue("@id", assetsMid);
                    rs = cmd.ExecuteReader();
                    if (rs.Read())
                        booksData.setIcon_id(Convert.ToInt64(rs["card_id"]));
                    else
                        booksData.setIcon_id(0);
                    rs.Close();
                }

                // Only one branch can add a record, and a record is added only when its kind
                // matches a checked button; the designer starts with the expense button checked.
                if (kcbKind1.Checked == true && booksData.fgkind.Equals("I"))
                    MyGlobal.booksFixedList.Add(booksData);
                else if (kcbKind2.Checked == true && booksData.fgkind.Equals("E"))
                    MyGlobal.booksFixedList.Add(booksData);
                else if (kcbKind3.Checked == true && booksData.fgkind.Equals("S"))
                    MyGlobal.booksFixedList.Add(booksData);
            }
            rs2.Close();
            MyGlobal.isDbUse = false;

            ktbIncome.Text = MyFunc.formatMoneyM(dIncome);
            ktbExpense.Text = MyFunc.formatMoneyM(dExpense);
            ktbSaving.Text = MyFunc.formatMoneyM(dSaving);

            // The warning with the count of affected records is shown on the first read only;
            // later redraws after switching kind or deleting stay silent.
            if (m_isInit == true)
            {
                m_isInit = false;

                if (i_cnt > 0)
                {
                    MessageBox.Show("월고정금액 자료에서 사용한 계좌가 삭제되어 제대로 월고정으로 처리되지 않는 자료("
                       + i_cnt + "건)가 있습니다\n\n" + "삭제 후 월고정금액을 다시 추가하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void drawMainList()
        {
            readBooksFixedList();

            // Clearing DataSource and Rows before adding keeps the grid rows aligned one to one
            // with the list entries, which m_iSelIndex relies on.
            tlvBooks.DataSource = null;
            tlvBooks.Rows.Clear();

            int i = 0;

            foreach (Books booksData in MyGlobal.booksFixedList)
            {
                string s_print;
                string s_assets = "";

                // The account text depends on kind first. For any other kind the items value picks
                // the layout: the in account on top with a back arrow for the first three values,
                // and out then in with a forward arrow for the last. If nothing matches, the cell
                // stays empty.
                if (booksData.getFgkind().Equals("I"))
                    s_assets = booksData.assetsinname;
                else if (booksData.getFgkind().Equals("E"))
                    s_assets = booksData.assetsoutname;
                else if (booksData.getFgkind().Equals("S"))
                    s_assets = string.Format("{0}\n→ {1}", booksData.assetsoutname,
                        booksData.assetsinname);
                else if (booksData.getItems().Equals("현금서비스"))
                    s_assets = string.Format("{0}\n← {1}", booksData.assetsinname,
                        booksData.assetsoutname);
                else if (booksData.getItems().Equals("카드대금"))
                    s_assets = string.Format("{0}\n← {1}", booksData.assetsinname,
                        booksData.assetsoutname);
                else if (booksData.getItems().Equals("선결제"))
                    s_assets = string.Format("{0}\n← {1}", booksData.assetsinname,
                        booksData.assetsoutname);
                else if (booksData.getItems().Equals("이체"))
                    s_assets = string.Format("{0}\n→ {1}", booksData.assetsoutname,
                        booksData.assetsinname);

                string s_installment = "";
                // Installments are shown only for card records with more than one month; for
                // example installment 3 gives "3개월", while 1 or 0 gives an empty cell.
                if (booksData.getFgcard().Equals("C"))
                {
                    if (booksData.getInstallment() > 1)
                        s_installment = string.Format("{0}개월", booksData.getInstallment());
                }

                TreeListRow rowData = new TreeListRow(tlvBooks);                

                // With a discount the amount cell has two lines: the formatted amount, then "-"
                // followed by the formatted discount. Without one it has only the formatted
                // amount.
                if (booksData.getAmountdc() > 0)
                {
                    rowData.Height = 30;

                    s_print = string.Format("{0}\n-{1}", MyFunc.formatMoneyM(booksData.getAmount()),
                        MyFunc.formatMoneyM(booksData.getAmountdc()));
                }
                else
                {
                    rowData.Height = 30;

                    s_print = MyFunc.formatMoneyM(booksData.getAmount());
                }

                string s_xid;
                if (booksData.getIno() == 1)
                {
                    // A fixday of 32 is shown with the month-end label instead of a day number, so
                    // fixday 15 shows "15일" and 32 shows "말일".
                    if (booksData.getFixday() == 32)
                        s_xid = "말일\n삭제된자산";
                    else
                        s_xid = string.Format("{0}일\n삭제된자산", booksData.getFixday());
                }
                else
                {
                    if (booksData.getFixday() == 32)
                        s_xid = "말일";
                    else
                        s_xid = string.Format("{0}일", booksData.getFixday());
                }

                // Cells are added positionally in tlvBooks column order: colGroup, colIlja,
                // colName, colAmount and so on. The group column, 1 pixel wide, also receives the
                // date text.
                rowData.Cells.Add(new TreeListCell(s_xid ?? ""));
                rowData.Cells.Add(new TreeListCell(s_xid));
                // icon_id is used as an ImageList index, so it must lie within the images defined
                // in the designer.
                rowData.Cells.Add(new TreeListCell(booksData.name, ilCard.Images[Convert.ToInt32(booksData.icon_id)]));
                rowData.Cells.Add(new TreeListCell(s_print));

                // Looking up the cell by column name works only once the fourth cell, for
                // colAmount, has been added above. The colors match the total boxes: red for
                // expense, green for saving, blue for income, and grey for anything else.
                if (booksData.getFgkind().Equals("E"))
                    rowData.Cells["colAmount"].ForeColor = Color.Red;
                else if (booksData.getFgkind().Equals("S"))
                    rowData.Cells["colAmount"].ForeColor = Color.Green;
                else if (booksData.getFgkind().Equals("I"))
                    rowData.Cells["colAmount"].ForeColor = Color.Blue;
                else
                    rowData.Cells["colAmount"].ForeColor = Color.FromArgb(0x60, 0x60, 0x60);

                rowData.Cells.Add(new TreeListCell(s_installment));
                rowData.Cells.Add(new TreeListCell(booksData.item));
                rowData.Cells.Add(new TreeListCell(booksData.items));
                rowData.Cells.Add(new TreeListCell(s_assets));
                rowData.Cells.Add(new TreeListCell(booksData.getMemo().Replace("\n", " ")));

                rowData.Cells["colMemo"].ForeColor = Color.FromArgb(0x80, 0x80, 0x80);

                rowData.Height = 30;

                tlvBooks.Rows.Add(rowData);

                // The first row is selected after it is added, so a selection exists whenever the
                // list is not empty.
                if (i == 0)
                    tlvBooks.SelectElement(rowData);

                i++;
            }
        }

        /// <summary>
        /// The list is read when focus first enters the page (Mono raises Enter again on every move
        /// inside it).
        /// </summary>
        private void panelRight_Enter(object sender, EventArgs e)
        {
            if (m_isInit) drawMainList();
        }

        private void kcsKind_CheckedButtonChanged(object sender, EventArgs e)
        {
            // Each switch of the checked kind button rereads the database, so the list, the totals
            // and the selection are rebuilt together.
            drawMainList();
        }

        private void kbAdd_Click(object sender, EventArgs e)
        {
            // Moving focus to the grid here and in kbDel_Click keeps focus inside panelRight
            // before the message box opens.
            tlvBooks.Focus();

            MessageBox.Show("월고정금액에 추가하려면 [가계부]에서 해당 내역을 선택하신 후\n" +
                "[자주/월고정/반복] 버튼을 눌러 [월고정금액에 추가]를 선택하시면 됩니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private bool deleteData()
        {
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            // The delete and the log insert share this transaction and become permanent only at
            // Commit.
            SQLiteTransaction trans = MyGlobal.db.BeginTransaction();

            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "delete from mbpBooksFixed where id=@id";
            cmd.Parameters.AddWithValue("@id", m_iBooksFixedId);
            if (cmd.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            byte[] arr = new byte[10000];
            int iLen = 0;

            // The log payload is built in a 10000-byte scratch buffer. The user id is written with
            // tag 1 and the record id with tag 2; each call returns the new length, which is fed
            // into the next call.
            iLen = MyFunc.MakeFileLongLong(arr, MyGlobal.iUserId, 1, iLen);
            iLen = MyFunc.MakeFileLongLong(arr, m_iBooksFixedId, 2, iLen);

            // Only the bytes actually written, iLen of them, are copied out and encrypted.
            byte[] data = new byte[iLen];
            Array.Copy(arr, data, iLen);
            byte[] tmp = MyFunc.Encrypt(data);

            // The log name is the uid, a dot, the table number padded to three digits, then a
            // trailing 3; for example table number 7 gives "<uid>.0073".
            string t_where = string.Format("{0}.{1:000}3", MyFunc.getUid(), MyFunc.getTableNo("mbpBooksFixed"));

            cmd = MyGlobal.db.CreateCommand();
            // The log row is stored with fgsync 'N'.
            cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            cmd.Parameters.AddWithValue("@lname", t_where);
            cmd.Parameters.AddWithValue("@ldata", tmp);
            if (cmd.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            trans.Commit();

            // After the commit, writeDB is called and the shared-connection flag is released
            // before the list is redrawn.
            MyFunc.writeDB();

            MyGlobal.isDbUse = false;

            drawMainList();
            return true;
        }

        private void kbDel_Click(object sender, EventArgs e)
        {
            // An empty list means there is nothing selected to delete, so the handler returns
            // before indexing.
            if (MyGlobal.booksFixedList.Count == 0)
                return;

            tlvBooks.Focus();

            // The selection index from the grid picks the record, which works because drawMainList
            // adds rows in list order.
            Books booksData = (Books)MyGlobal.booksFixedList[m_iSelIndex];

            m_iBooksFixedId = booksData.getUid();

            string s_a = "";
            string s_b = "";
            string s_c = "";

            // 입출금일
            string s_fday;
            // The confirmation text repeats the grid formatting: the month-end label for fixday
            // 32, the same account arrow layouts and the same installment rule.
            if (booksData.getFixday() == 32)
                s_fday = "매월 말일";
            else
                s_fday = string.Format("매월 {0}일", booksData.getFixday());

                // 계좌
            if (booksData.getFgkind().Equals("I"))
            {
                s_a = booksData.assetsinname;
                s_b = string.Format("{0}-{1}", booksData.getItem(), booksData.getItems());
            }
            else if (booksData.getFgkind().Equals("E"))
            {
                s_a = booksData.assetsoutname;
                s_b = string.Format("{0}-{1}", booksData.getItem(), booksData.getItems());
            }
            else if (booksData.getFgkind().Equals("S"))
            {
                s_a = string.Format("{0}\n→ {1}", booksData.assetsoutname,
                    booksData.assetsinname);
                s_b = string.Format("{0}-{1}", booksData.getItem(), booksData.getItems());
            }
            else
            {
                // For kinds other than I, E and S no category line is built, and the message then
                // has only name, amount and account lines.
                s_b = "";
                if (booksData.getItems().Equals("현금서비스"))
                    s_a = string.Format("{0}\n← {1}", booksData.assetsinname,
                        booksData.assetsoutname);
                else if (booksData.getItems().Equals("카드대금"))
                    s_a = string.Format("{0}\n← {1}", booksData.assetsinname,
                        booksData.assetsoutname);
                else if (booksData.getItems().Equals("선결제"))
                    s_a = string.Format("{0}\n← {1}", booksData.assetsinname,
                        booksData.assetsoutname);
                else if (booksData.getItems().Equals("이체"))
                    s_a = string.Format("{0}\n→ {1}", booksData.assetsoutname,
                        booksData.assetsinname);
            }

            // 할부
            string s_installment = "";
            if (booksData.getFgcard().Equals("C"))
            {
                if (booksData.getInstallment() > 1)
                    s_installment = string.Format("{0}개월", booksData.getInstallment());
            }

            // The message lines are name, amount (with installment in parentheses if any),
            // category, then account, and the category line is dropped when s_b is empty.
            if (s_b.Equals(""))
            {
                if (s_installment.Equals(""))
                    s_c = string.Format("{0}\n{1}\n{2}", booksData.getName(), MyFunc.formatMoneyM(booksData.getAmount()), s_a);
                else
                    s_c = string.Format("{0}\n{1} ({2})\n{3}", booksData.getName(), MyFunc.formatMoneyM(booksData.getAmount()),
                        s_installment, s_a);
            }
            else
            {
                if (s_installment.Equals(""))
                    s_c = string.Format("{0}\n{1}\n{2}\n{3}", booksData.getName(), MyFunc.formatMoneyM(booksData.getAmount()), s_b, s_a);
                else
                    s_c = string.Format("{0}\n{1} ({2})\n{3}\n{4}", booksData.getName(), 
                        MyFunc.formatMoneyM(booksData.amount),
                        s_installment, s_b, s_a);
            }

            if (MessageBox.Show(string.Format("월고정금액을 삭제하시겠습니까?\n\n{0}\n{1}", s_fday, s_c), "자료삭제",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The form closes only after a successful delete; if deleteData returns false it
                // stays open.
                if (deleteData())
                    Close();
            }
        }

        private void tlvBooks_AfterSelectionChange(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
        {
            // This index is read later by kbDel_Click as a list index.
            m_iSelIndex = e.RelatedElement.SelectionIndex;
        }
    }
}
