/*
 * Edits one card installment entry, the item of MyGlobal.booksInstList at
 * MyGlobal.index_booksInstList. The first Enter of the page loads the billing month, principal and
 * fee from that entry, the use date, name, amount and installment count from its mbpBooks row, and
 * any billing discount from mbpBooksDc. Save refuses entries that have been settled in advance,
 * compares the inputs with the stored mbpBooksInst row, and on a change updates it and inserts an
 * encrypted mbpLog record in one transaction before writing the database and redrawing the card
 * main view. The edit button opens BooksEdit on the parent mbpBooks row instead. Every database
 * use is wrapped by MyFunc.isDbUsedCheck and the MyGlobal.isDbUse flag.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace synoVo
{
    public partial class CardBooksEdit : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Static, so all instances share it. The constructor sets it to the requested billing
        /// year, tpInfo_Enter uses it when the entry has no billing month of its own, and Save
        /// overwrites it with the picker's year.
        /// </summary>
        public static int m_iReqYear;
        public static int m_iReqMonth;
        /// <summary>
        /// Installment count read from the mbpBooks row; a value of 0 or 1 is shown as a lump sum.
        /// </summary>
        private int m_iInstallment;
        /// <summary>
        /// The border colour of keAmount, saved on the first page entry and put back on the Leave
        /// of kdReq, keAmount and keAmountCharge.
        /// </summary>
        private Color m_tempColor;
        /// <summary>
        /// Stays zero until tpInfo_Enter reads the entry, so it also marks the page as loaded; Save
        /// uses it to check whether the entry was settled in advance.
        /// </summary>
        private long m_iBooksid;
        //
        public CardBooksEdit(int iYear, int iMonth)
        {
            InitializeComponent();
            //
            m_iReqYear = iYear;
            // The month is stored twice: Save replaces the static pair with the picker's value,
            // while MyGlobal.iCardReqYear and iCardReqMonth keep the opening month so Save can
            // tell whether the user moved the entry.
            m_iReqMonth = iMonth;
            //
            MyGlobal.iCardReqYear = iYear;
            MyGlobal.iCardReqMonth = iMonth;
            //
            MyFunc.Delay(100, (o, a) =>
            {
                // The fee box gets focus from the callback given to MyFunc.Delay with 100, not
                // directly in the constructor.
                setDefaultFocusFunc();
            });
        }
        private void setDefaultFocusFunc()
        {
            keAmountCharge.Focus();
        }

        private void kbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CardBooksEdit_Load(object sender, EventArgs e)
        {
            Color tempColor = Color.FromArgb(239, 234, 230);
            // Applies a fixed light background colour to the whole form at load.
            this.BackColor = tempColor;
        }

        /// <summary>
        /// Rebuilds MyGlobal.booksList from the mbpBooks rows whose id is the current entry's books
        /// id. It sets index_booksList to 0 so BooksEdit starts at the first item, shows
        /// BooksEdit(22, 0) modally, and then closes this form whatever BooksEdit did.
        /// </summary>
        private void kbEdit_Click(object sender, EventArgs e)
        {
            BooksInst booksInst = (BooksInst)MyGlobal.booksInstList[MyGlobal.index_booksInstList];
            MyGlobal.booksList = new ArrayList();
            //
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            //
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpBooks where id=@id";
            cmd.Parameters.AddWithValue("@id", booksInst.getBooks_id());
            SQLiteDataReader rd = cmd.ExecuteReader();
            double tempAmount = 0.0;
            while (rd.Read())
            {
                Books books = new Books();
                // 결재정보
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
                // A user2id of 1 gets an empty name; any other id is resolved through
                // MyFunc.EZ_getUser2Name.
                if (Convert.ToInt64(rd["user2id"]) == 1)
                {
                    books.setUser2("");
                }
                else
                {
                    books.setUser2(MyFunc.EZ_getUser2Name(Convert.ToInt64(rd["user2id"])));
                }
                books.setMemo(Convert.ToString(rd["memo"]));
                // 총청구액
                tempAmount = tempAmount + Convert.ToDouble(rd["amount"]) - Convert.ToDouble(rd["amountdc"]);
                MyGlobal.booksList.Add(books);
            }
            rd.Close();
            //
            MyGlobal.isDbUse = false;
            //
            MyGlobal.index_booksList = 0;
            // The database flag is already cleared here, so the dialog can use the database
            // itself.
            Form frm = new BooksEdit(22, 0);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            //
            this.Close();
        }

        private void tpInfo_Enter(object sender, EventArgs e)
        {
            // Mono raises Enter again whenever focus moves between the page's boxes: the row is read
            // only on the first Enter, so what was typed stays.
            if (m_iBooksid != 0) return;
            //
            m_tempColor = keAmount.StateActive.Border.Color1;
            //
            BooksInst booksInst = (BooksInst)MyGlobal.booksInstList[MyGlobal.index_booksInstList];
            // Set before any reading, so a repeated Enter returns at the guard above.
            m_iBooksid = booksInst.getBooks_id();
            //
            if (booksInst.reqyear == 0 && booksInst.reqmonth==0)
            {
                // The entry has no billing month of its own (year and month both 0), so the picker
                // shows day 1 of the year and month given to the constructor.
                kdReq.Value = MyFunc.getDate(m_iReqYear, m_iReqMonth, 1);
            }
            else
            {
                kdReq.Value = MyFunc.getDate(booksInst.reqyear, booksInst.reqmonth, 1);
            }
            // The principal and fee shown come from the installment entry in memory, not from the
            // database.
            keAmount.Text = MyFunc.formatMoneyM(booksInst.amount);
            keAmountCharge.Text = MyFunc.formatMoneyM(booksInst.amountcharge);
            //
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            //
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpBooks where id=@id";
            cmd.Parameters.AddWithValue("@id", m_iBooksid);
            SQLiteDataReader rd = cmd.ExecuteReader();
            if (rd.Read())
            {
                // Only the first matching mbpBooks row is used. If none exists, the date, name,
                // use amount and installment count keep their current values.
                kdIlja.Value = MyFunc.getDateWithILJA(Convert.ToString(rd["ilja"]));
                //
                if (Convert.ToString(rd["items"]).Equals("카드대금"))
                {
                    // 카드대금(리볼빙)
                    //
                    SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                    cmd2.CommandText = "select * from mbpBooksPayment where books_id=@books_id";
                    cmd2.Parameters.AddWithValue("@books_id", m_iBooksid);

                    SQLiteDataReader rd2 = cmd2.ExecuteReader();
                    if (rd2.Read())
                    {
                        // For a "카드대금" row the name is built from the payment's reqmonth, for
                        // example reqmonth 7 gives "7월 리볼빙 이월". The use amount then comes from the
                        // installment entry rather than from mbpBooks.
                        keName.Text = string.Format("{0:0}월 리볼빙 이월", Convert.ToInt32(rd2["reqmonth"]));
                    }
                    rd2.Close();
                    //
                    keAmountUse.Text = MyFunc.formatMoneyM(booksInst.amount);
                }
                else
                {
                    keName.Text = Convert.ToString(rd["name"]);
                    keAmountUse.Text = MyFunc.formatMoneyM(Convert.ToDouble(rd["amount"]));
                }
                //
                m_iInstallment = Convert.ToInt32(rd["installment"]);
            }
            rd.Close();
            // Counts of 0 or 1 show "일시불". Otherwise the entry's ino and the count are shown, for
            // example ino 3 of 6 gives "3 / 6".
            if (m_iInstallment <= 1)
            {
                keInstallment.Text = "일시불";
            }
            else
            {
                keInstallment.Text = string.Format("{0:0} / {1:0}", booksInst.ino, m_iInstallment);
            }
            //
            SQLiteCommand cmd3 = MyGlobal.db.CreateCommand();
            // The discount row is filtered by the current user as well as by the books id. With no
            // row, all three values become 0 and the label is hidden below.
            cmd3.CommandText = "select * from mbpBooksDc where userid=@userid"
                + " and books_id=@books_id";
            cmd3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd3.Parameters.AddWithValue("@books_id", m_iBooksid);
            rd = cmd3.ExecuteReader();
            double dPercent; double dAmount; double dAmountBooks;
            if (rd.Read())
            {
                dPercent = Convert.ToDouble(rd["percent"]);
                dAmount = Convert.ToDouble(rd["amount"]);
                dAmountBooks = Convert.ToDouble(rd["amountbooks"]);
            }
            else
            {
                dPercent = 0;
                dAmount = 0;
                dAmountBooks = 0;
            }
            rd.Close();
            //
            MyGlobal.isDbUse = false;
            //
            if (dAmount > 0)
            {
                labelReqdc.Visible = true;
                //
                if (dPercent > 0)
                {
                    labelReqdc.Text = string.Format("(청구할인 {0:0}% -{1})", MyFunc.formatMoneyM(dPercent), MyFunc.formatMoneyM(dAmount));
                }
                else
                {
                    labelReqdc.Text = string.Format("청구할인 -{0}", MyFunc.formatMoneyM(dAmount));
                }
            }
            else
            {
                labelReqdc.Visible = false;
                // The text is cleared as well as hidden, so nothing from the designer default
                // remains.
                labelReqdc.Text = "";
            }
        }

        private void kdReq_Enter(object sender, EventArgs e)
        {
            // A black border marks the focused control; the Leave handler restores m_tempColor.
            kdReq.StateActive.Border.Color1 = Color.Black;
        }

        private void kdReq_Leave(object sender, EventArgs e)
        {
            kdReq.StateActive.Border.Color1 = m_tempColor;
        }

        private void keAmount_Enter(object sender, EventArgs e)
        {
            keAmount.StateActive.Border.Color1 = Color.Black;
            keAmount.SelectAll();
        }

        /// <summary>
        /// Strips commas, turns an empty box or a lone "-" into 0, then reformats through
        /// formatMoneyM, so the box always holds a formatted number after focus leaves.
        /// </summary>
        private void keAmount_Leave(object sender, EventArgs e)
        {
            keAmount.StateActive.Border.Color1 = m_tempColor;
            //
            string sValue = keAmount.Text.Replace(",", "");
            if (sValue.Equals("") || sValue.Equals("-"))
            {
                sValue = "0";
            }
            keAmount.Text = MyFunc.formatMoneyM(Convert.ToDouble(sValue));
        }

        private void keAmountCharge_Enter(object sender, EventArgs e)
        {
            keAmountCharge.StateActive.Border.Color1 = Color.Black;
            keAmountCharge.SelectAll();
        }

        private void keAmountCharge_Leave(object sender, EventArgs e)
        {
            keAmountCharge.StateActive.Border.Color1 = m_tempColor;
            //
            string sValue = keAmountCharge.Text.Replace(",", "");
            // Unlike keAmount, only an empty string is replaced by 0 here.
            if (sValue.Equals(""))
            {
                sValue = "0";
            }
            keAmountCharge.Text = MyFunc.formatMoneyM(Convert.ToDouble(sValue));
        }

        private void keAmount_TextChanged(object sender, EventArgs e)
        {
            // The principal box uses the M variants, inputMoneyM here and keyAmountMPress below;
            // the fee box uses inputMoney and keyAmountPress.
            MyFunc.inputMoneyM(keAmount);
        }

        private void keAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyFunc.keyAmountMPress(e);
        }

        private void keAmountCharge_TextChanged(object sender, EventArgs e)
        {
            MyFunc.inputMoney(keAmountCharge);
        }

        private void keAmountCharge_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyFunc.keyAmountPress(e);
        }

        /// <summary>
        /// Saves the edited billing month, principal and fee back to the installment entry and
        /// closes the form when the save goes through or nothing changed.
        /// </summary>
        private void kbSave_Click(object sender, EventArgs e)
        {
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpBooksInst"
                + " where books_id=@books_id"
                + " and settle_books_id<>0";
            cmd.Parameters.AddWithValue("@books_id", m_iBooksid);
            SQLiteDataReader rd = cmd.ExecuteReader();
            // Any mbpBooksInst row of the same books id with a non-zero settle_books_id blocks the
            // edit. The reader is closed and the flag cleared before returning, so the database is
            // released.
            if (rd.Read())
            {
                rd.Close();
                //
                MessageBox.Show("선결제된 자료는 수정할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                //
                MyGlobal.isDbUse = false;
                return;
            }
            rd.Close();
            MyGlobal.isDbUse = false;
            //
            BooksInst booksInst = (BooksInst)MyGlobal.booksInstList[MyGlobal.index_booksInstList];
            //
            double tempAmount = Convert.ToDouble(keAmount.Text);
            double tempAmountCharge = Convert.ToDouble(keAmountCharge.Text);
            m_iReqYear = kdReq.Value.Year;
            m_iReqMonth = kdReq.Value.Month;
            //
            if (m_iReqYear != MyGlobal.iCardReqYear || m_iReqMonth != MyGlobal.iCardReqMonth)
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                //
                Boolean isChange = true;
                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpBooksInst where id=@id";
                cmd.Parameters.AddWithValue("@id", booksInst.uid);
                rd = cmd.ExecuteReader();
                // When no stored row is found, isChange stays true and the update still runs.
                if (rd.Read())
                {
                    if (m_iReqYear == Convert.ToInt32(rd["reqyear"])
                        && m_iReqMonth == Convert.ToInt32(rd["reqmonth"])
                        && tempAmount == Convert.ToDouble(rd["amount"])
                        && tempAmountCharge == Convert.ToDouble(rd["amountcharge"]))
                    {
                        isChange = false;
                    }
                }
                rd.Close();
                MyGlobal.isDbUse = false;
                //
                if (!isChange)
                {
                    // Nothing differs from the stored row, so the form closes without a
                    // transaction or log record.
                    MyFunc.NSLog("mbpBooksInst Not Change");
                    this.Close();
                    return;
                }
                //
                SQLiteTransaction sqlTrans;
                //
                byte[] tempEnc = new byte[10000];
                int iPos = 0;
                int iLog = 0;
                //
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                //
                sqlTrans = MyGlobal.db.BeginTransaction();
                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "update mbpBooksInst set"
                    + " reqyear=@reqyear,reqmonth=@reqmonth"
                    + ",amount=@amount,amountcharge=@amountcharge"
                    + " where id=@id";
                cmd.Parameters.AddWithValue("@reqyear", m_iReqYear);
                cmd.Parameters.AddWithValue("@reqmonth", m_iReqMonth);
                cmd.Parameters.AddWithValue("@amount", tempAmount);
                cmd.Parameters.AddWithValue("@amountcharge", tempAmountCharge);
                cmd.Parameters.AddWithValue("@id", booksInst.uid);
                // Update and log insert share one transaction and are committed together at
                // sqlTrans.Commit.
                if (cmd.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return;
                }
                //
                iLog++;
                iPos = MyFunc.MakeFileInt(tempEnc, m_iReqYear, iLog, iPos);
                iLog++;
                iPos = MyFunc.MakeFileInt(tempEnc, m_iReqMonth, iLog, iPos);
                iLog++;
                iPos = MyFunc.MakeFileDouble(tempEnc, tempAmount, iLog, iPos);
                iLog++;
                iPos = MyFunc.MakeFileDouble(tempEnc, tempAmountCharge, iLog, iPos);
                iLog++;
                iPos = MyFunc.MakeFileLongLong(tempEnc, booksInst.uid, iLog, iPos);
                //
                byte[] tempEnc2 = new byte[iPos];
                // Only the iPos bytes actually written are copied out of the buffer before
                // encryption.
                Array.Copy(tempEnc, tempEnc2, iPos);
                byte[] encLog = MyFunc.Encrypt(tempEnc2);
                // The log name is MyFunc.getUid(), a dot, the table number padded to three digits,
                // and a final digit 8. For example table number 12 gives "<uid>.0128"; the
                // amounts-only branch ends in 9.
                string lname = string.Format("{0}.{1:000}8", MyFunc.getUid(), MyFunc.getTableNo("mbpBooksInst"));
                //
                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync)"
                    + " values (@lname,@ldata,'N')";
                cmd.Parameters.AddWithValue("@lname", lname);
                cmd.Parameters.AddWithValue("@ldata", encLog);
                if (cmd.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return;
                }
                sqlTrans.Commit();
                //
                MyFunc.writeDB();
                MyGlobal.isDbUse = false;
                //
                MyGlobal.cardMain.cardMainRedraw();
            }
            else
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                //
                Boolean isChange = true;
                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpBooksInst where id=@id";
                cmd.Parameters.AddWithValue("@id", booksInst.uid);
                rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    if (tempAmount == Convert.ToDouble(rd["amount"])
                        && tempAmountCharge == Convert.ToDouble(rd["amountcharge"]))
                    {
                        isChange = false;
                    }
                }
                rd.Close();
                MyGlobal.isDbUse = false;
                //
                if (!isChange)
                {
                    MyFunc.NSLog("mbpBooksInst Not Change");
                    this.Close();
                    return;
                }
                //
                SQLiteTransaction sqlTrans;
                //
                byte[] tempEnc = new byte[10000];
                int iPos = 0;
                int iLog = 0;
                //
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                //
                sqlTrans = MyGlobal.db.BeginTransaction();
                cmd = MyGlobal.db.CreateCommand();
                // The billing month is left untouched in this branch.
                cmd.CommandText = "update mbpBooksInst set"
                    + " amount=@amount,amountcharge=@amountcharge"
                    + " where id=@id";
                cmd.Parameters.AddWithValue("@amount", tempAmount);
                cmd.Parameters.AddWithValue("@amountcharge", tempAmountCharge);
                cmd.Parameters.AddWithValue("@id", booksInst.uid);
                if (cmd.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return;
                }
                //
                iLog++;
                // Only three fields are logged here: both amounts and the entry uid.
                iPos = MyFunc.MakeFileDouble(tempEnc, tempAmount, iLog, iPos);
                iLog++;
                iPos = MyFunc.MakeFileDouble(tempEnc, tempAmountCharge, iLog, iPos);
                iLog++;
                iPos = MyFunc.MakeFileLongLong(tempEnc, booksInst.uid, iLog, iPos);
                //
                byte[] tempEnc2 = new byte[iPos];
                Array.Copy(tempEnc, tempEnc2, iPos);
                byte[] encLog = MyFunc.Encrypt(tempEnc2);
                string lname = string.Format("{0}.{1:000}9", MyFunc.getUid(), MyFunc.getTableNo("mbpBooksInst"));
                //
                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync)"
                    + " values (@lname,@ldata,'N')";
                cmd.Parameters.AddWithValue("@lname", lname);
                cmd.Parameters.AddWithValue("@ldata", encLog);
                if (cmd.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return;
                }
                sqlTrans.Commit();
                //
                MyFunc.writeDB();
                MyGlobal.isDbUse = false;
                //
                MyGlobal.cardMain.cardMainRedraw();
            }
            // Reached after either branch commits; failed updates return earlier and leave the
            // form open.
            this.Close();
        }
    }
}
