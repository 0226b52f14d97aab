/*
 * Shows the current user's repeat entries from mbpBooksRepeat in a grid and lets the user delete
 * one of them. readBooksRepeatList rebuilds the shared MyGlobal.booksRepeatList from the database,
 * marks rows whose accounts no longer exist, and looks up card icons; drawMainList then turns that
 * list, in order, into one grid row per entry. The first Enter on panelRight triggers the first
 * draw, and m_isInit is cleared during that first read, so later Enter events do nothing. The
 * grid's selection handler records m_iSelIndex, which kbDel_Click uses to pick the entry.
 * deleteData removes it together with an encrypted log record, then redraws the list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CG.Controls.Grid.Data;
using ComponentFactory.Krypton.Toolkit;

using System.Data.SQLite;
using System.Collections;

namespace synoVo
{
    public partial class RepeatMain : Form
    {
        /// <summary>
        /// Index into MyGlobal.booksRepeatList of the selected grid row; this works because
        /// drawMainList adds exactly one row per list entry, in list order. It starts at 0, which
        /// matches the first row that drawMainList selects.
        /// </summary>
        int m_iSelIndex;

        public RepeatMain()
        {
            InitializeComponent();

            //사용자 글꼴을 적용한다
            if (MyGlobal.privateFont != null)
            {
                // Swaps the designer font on the header label for the first family of the loaded
                // private font at size 11.
                lHeader.Font = new Font(MyGlobal.privateFont.Families[0].Name, 11);
            }
        }


        /// <summary>
        /// Throws away the old shared list and refills it in iorder order, one Books object per
        /// row, so both drawMainList and kbDel_Click index the same sequence.
        /// </summary>
        private void readBooksRepeatList()
        {


            //원본자료들을 보관했다가 일일 정리할때 수입/지출 건수와 계산하여 보관내역이 맞는지 판단하기위해서 배열에 저장해 둔다
            MyGlobal.booksRepeatList = new ArrayList();

            // The shared busy check runs first, then isDbUse is raised until the reads finish
            // below.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            long iAssetsId;
            // Counts rows, not accounts: a row whose in and out accounts are both missing is
            // counted once, because isAssetsDeleted is a per-row flag.
            int iErrCnt = 0;

            using (SQLiteCommand cmd = MyGlobal.db.CreateCommand())
            {
                cmd.CommandText = "select * from mbpBooksRepeat where userid=@userid order by iorder";
                cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                SQLiteDataReader objReader = cmd.ExecuteReader();
                while (objReader.Read())
                {
                    Books book = new Books();
                    book.setUid(Convert.ToInt64(objReader["id"]));
                    book.setIlja(Convert.ToString(objReader["ilja"]));
                    book.setIrepeat(Convert.ToInt32(objReader["irepeat"]));
                    book.setFgkind(Convert.ToString(objReader["fgkind"]));
                    book.setFgcard(Convert.ToString(objReader["fgcard"]));
                    book.setName(Convert.ToString(objReader["name"]));
                    book.setItem(Convert.ToString(objReader["item"]));
                    book.setItems(Convert.ToString(objReader["items"]));
                    book.setAmount(Convert.ToDouble(objReader["amount"]));
                    book.setIorder(Convert.ToInt64(objReader["iorder"]));
                    book.setInstallment(Convert.ToInt32(objReader["installment"]));
                    book.setMemo(Convert.ToString(objReader["memo"]));
                    book.setAssetsinname(Convert.ToString(objReader["assetsinname"]));
                    book.setAssetsoutname(Convert.ToString(objReader["assetsoutname"]));
                    // Reset to 0 for every row; drawMainList tests getIno()==1 to add a
                    // deleted-asset line under the repeat text.
                    book.setIno(0);                         //삭제된 계좌 체크 변수

                    bool isAssetsDeleted = false;

                    //지출이나 이체시 실제로 계좌가 있는지 확인용
                    if(Convert.ToInt64(objReader["assetsout_id"])>0)
                    {
                        using (SQLiteCommand cmdChk = MyGlobal.db.CreateCommand())
                        {
                            cmdChk.CommandText = "select * from mbpAssets where id=@id";
                            cmdChk.Parameters.AddWithValue("@id", Convert.ToInt64(objReader["assetsout_id"]));
                            SQLiteDataReader objReaderChk = cmdChk.ExecuteReader();
                            // No row with that id in mbpAssets means the account was removed, so
                            // the displayed account name is replaced and the row is flagged.
                            if (objReaderChk.Read() == false)
                            {
                                book.setAssetsoutname("계좌가 삭제된 자료");

                                isAssetsDeleted = true;
                                book.setIno(1);                         //삭제된 계좌 체크 변수
                            }
                            objReaderChk.Close();
                        }

                    }


                    //수입/이체시 실제로 계좌가 있는지 확인용
                    if (Convert.ToInt64(objReader["assetsin_id"])>0)
                    {
                        using (SQLiteCommand cmdChk = MyGlobal.db.CreateCommand())
                        {
                            cmdChk.CommandText = "select * from mbpAssets where id=@id";
                            cmdChk.Parameters.AddWithValue("@id", Convert.ToInt64(objReader["assetsin_id"]));
                            SQLiteDataReader objReaderChk = cmdChk.ExecuteReader();

                            if (objReaderChk.Read() == false)
                            {
                                book.setAssetsinname("계좌가 삭제된 자료");

                                isAssetsDeleted = true;
                                book.setIno(1);                      //삭제된 계좌 체크 변수
                            }
                            objReaderChk.Close();
                        }

                    }

                    if (isAssetsDeleted)
                    {
                        iErrCnt++;
                    }



                    //카드일경우에는 이미지가 표시되기 때문에, 해당 계좌가 속한 카드이미지를 확인해 둔다.
                    if (book.fgcard.Equals("C"))
                    {
                        if (book.fgkind.Equals("I"))
                        {
                            iAssetsId = Convert.ToInt64(objReader["assetsin_id"]);
                        }
                        else
                        {
                            iAssetsId = Convert.ToInt64(objReader["assetsout_id"]);
                        }


                        using (SQLiteCommand cmd2 = MyGlobal.db.CreateCommand())
                        {
                            cmd2.CommandText = "select * from mbpAssets where id=@id";
                            cmd2.Parameters.AddWithValue("@id", iAssetsId);
                            SQLiteDataReader objReader2 = cmd2.ExecuteReader();

                            if (objReader2.Read())
                            {
                                book.setIcon_id(Convert.ToInt64(objReader2["card_id"]));    //이미지인덱스
                            }
                            else
                            {
                                book.setIcon_id(0);
                            }
                            objReader2.Close();
                        }

                    }

                    MyGlobal.booksRepeatList.Add(book);
                }
                objReader.Close();
            }


            MyGlobal.isDbUse = false;

            //삭제된 계좌건수가 있으면 알림창을 보여주고 있으면 수정할 수 있도록 유도한다
            if (m_isInit == true)
            {
                m_isInit = false;
                if (iErrCnt > 0)
                    MessageBox.Show("반복사용 자료에서 사용한 계좌가 삭제되어 제대로 반복으로 처리되지 않는 자료(" + iErrCnt + "건)가 있습니다\n\n삭제 후 반복사용을 다시 추가하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }


        }

        bool m_isInit = true;


        /// <summary>
        /// Re-reads the list from the database on every call, so the grid always reflects the
        /// current table after a delete.
        /// </summary>
        private void drawMainList()
        {

            readBooksRepeatList();

            // Unbinds any data source and drops existing rows, because rows are added by hand
            // below.
            this.tlvBooks.DataSource = null;
            this.tlvBooks.Rows.Clear();


            String strAssets, strAmount, strGongGb;

            int iRow = 0;
            foreach (Books book in MyGlobal.booksRepeatList)
            {
                strAssets = "";
                // Account text depends on kind: "I" shows the in account, "E" the out account, and
                // "S" shows "out → in". Other kinds fall through to the sub-category: 현금서비스, 카드대금
                // and 선결제 show "in ← out", and 이체 shows "out → in". Anything else stays empty.
                if (book.getFgkind().Equals("I"))
                {
                    strAssets = book.getAssetsinname();
                }
                else if (book.getFgkind().Equals("E"))
                {
                    strAssets = book.getAssetsoutname();
                }
                else if (book.getFgkind().Equals("S"))
                {
                    strAssets = string.Format("{0}\n→ {1}", book.getAssetsoutname(), book.getAssetsinname());
                }
                else if (book.getItems().Equals("현금서비스"))
                {
                    strAssets = string.Format("{0}\n← {1}", book.getAssetsinname(), book.getAssetsoutname());
                }
                else if (book.getItems().Equals("카드대금"))
                {
                    strAssets = string.Format("{0}\n← {1}", book.getAssetsinname(), book.getAssetsoutname());
                }
                else if (book.getItems().Equals("선결제"))
                {
                    strAssets = string.Format("{0}\n← {1}", book.getAssetsinname(), book.getAssetsoutname());
                }
                else if (book.getItems().Equals("이체"))
                {
                    strAssets = string.Format("{0}\n→ {1}", book.getAssetsoutname(), book.getAssetsinname());
                }


                strGongGb = "";
                // Installment text is only shown for card rows with more than one month; for
                // example, 3 becomes "3개월", while 0 or 1 stays blank.
                if (book.getFgcard().Equals("C"))
                {
                    if (book.getInstallment() > 1)
                    {
                        strGongGb = string.Format("{0}개월", book.getInstallment());
                    }
                }

                TreeListRow oNewRow = new TreeListRow(this.tlvBooks);


                // When a discount exists, the amount takes two lines, the amount and then the
                // discount with a leading minus. Both branches use the same row height.
                if (book.getAmountdc() > 0)
                {
                    oNewRow.Height = 30;
                    strAmount = string.Format("{0}\n-{1}", MyFunc.formatMoneyM(book.getAmount()), MyFunc.formatMoneyM(book.getAmountdc()));
                }
                else
                {
                    oNewRow.Height = 30;
                    strAmount = MyFunc.formatMoneyM(book.getAmount());
                }

                string strIlJa;
                if (book.getIno() == 1)
                {
                    strIlJa = MyFunc.EZ_displayRepeatname(book.getIrepeat(), book.getIlja()) + "\n삭제된자산";
                }
                else
                {
                    strIlJa = MyFunc.EZ_displayRepeatname(book.getIrepeat(), book.getIlja());
                }


                // Cells are added by position in column order. The first fills the narrow grouped
                // colGroup column with the same text as colIlja. Named lookups such as
                // Cells["colAmount"] come after that cell exists.
                oNewRow.Cells.Add(new TreeListCell(strIlJa ?? ""));
                oNewRow.Cells.Add(new TreeListCell(strIlJa));
                // The stored icon id is used directly as the ilCard image index, so card_id values
                // must stay within the image list's range.
                oNewRow.Cells.Add(new TreeListCell(book.getName(), this.ilCard.Images[Convert.ToInt32(book.getIcon_id())]));
     
                oNewRow.Cells.Add(new TreeListCell(strAmount));
                // Amount colour follows the kind: red for "E", green for "S", blue for "I", and
                // grey for all other kinds.
                if (book.getFgkind().Equals("E")) { oNewRow.Cells["colAmount"].ForeColor = Color.Red; }
                else if (book.getFgkind().Equals("S")) { oNewRow.Cells["colAmount"].ForeColor = Color.Green; }
                else if (book.getFgkind().Equals("I")) { oNewRow.Cells["colAmount"].ForeColor = Color.Blue; }
                else { oNewRow.Cells["colAmount"].ForeColor = Color.FromArgb(96, 96, 96); }

                oNewRow.Cells.Add(new TreeListCell(strGongGb));
                oNewRow.Cells.Add(new TreeListCell(book.getItem()));
                oNewRow.Cells.Add(new TreeListCell(book.getItems()));
                oNewRow.Cells.Add(new TreeListCell(strAssets));
                // Line breaks in the memo are flattened to spaces so it fits in a single row cell.
                oNewRow.Cells.Add(new TreeListCell(book.getMemo().Replace("\n", " ")));
                oNewRow.Cells["colMemo"].ForeColor = Color.FromArgb(128, 128, 128);

                oNewRow.Height = 30;

                this.tlvBooks.Rows.Add(oNewRow);

                // Highlights the first row, matching the default m_iSelIndex of 0.
                if (iRow == 0) this.tlvBooks.SelectElement(oNewRow);
                iRow++;
            }
        }

        /// <summary>
        /// The list is read when focus first enters the panel; Mono raises Enter again on every move
        /// inside it, which would reselect the first row.
        /// </summary>
        private void panelRight_Enter(object sender, EventArgs e)
        {
            // After the first draw, readBooksRepeatList has cleared m_isInit, so later Enter
            // events are ignored.
            if (m_isInit) drawMainList();
        }

        /// <summary>
        /// Deletes the entry whose id kbDel_Click stored in m_iBooksRepeatId. Returns true only
        /// when the delete and the log insert both run and the transaction is committed.
        /// </summary>
        private bool deleteData()
        {
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            // The delete and the log insert share this transaction; Commit is reached only if
            // neither ExecuteNonQuery returns -1.
            SQLiteTransaction dbTran = MyGlobal.db.BeginTransaction();
            

            //-------------------------
            // mbpBooksRepeat 에서 해당 반복내역 삭제
            //-------------------------
            using (SQLiteCommand cmd = MyGlobal.db.CreateCommand())
            {
                cmd.CommandText = "delete from mbpBooksRepeat where id=@id";
                cmd.Parameters.AddWithValue("@id", m_iBooksRepeatId);
                if (cmd.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }
            }


            //-----------------------------
            // 삭제 로그 생성
            //-----------------------------
            byte[] ptextBuffer = new byte[10000];

            int ptextLength = 0;
            ptextLength = MyFunc.MakeFileLongLong(ptextBuffer, MyGlobal.iUserId, 1, ptextLength);             //userid
            ptextLength = MyFunc.MakeFileLongLong(ptextBuffer, m_iBooksRepeatId, 2, ptextLength);           //books_id


            byte[] ptext = new byte[ptextLength];
            Array.Copy(ptextBuffer, ptext, ptextLength);

            byte[] ctext = MyFunc.Encrypt(ptext);
            
            // The log name is the uid, a dot, the table number padded to three digits, then the
            // digit 3; for example, table number 7 gives "<uid>.0073".
            string strTempFile = string.Format("{0}.{1:000}3", MyFunc.getUid(), MyFunc.getTableNo("mbpBooksRepeat"));


            using (SQLiteCommand cmd = MyGlobal.db.CreateCommand())
            {
                // The record is stored with fgsync 'N', and the encrypted bytes are bound as a
                // binary parameter of exactly their length.
                cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                cmd.Parameters.AddWithValue("@lname", strTempFile);
                cmd.Parameters.Add("@ldata", DbType.Binary, ctext.Length).Value = ctext;

                if (cmd.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }
            }

            dbTran.Commit();

            // writeDB runs only after the commit. The redraw then rebuilds both the shared list
            // and the grid; no warning box appears, since m_isInit is already false.
            MyFunc.writeDB();
            MyGlobal.isDbUse = false;

            drawMainList();
            return true;
        }


        /// <summary>
        /// Set by kbDel_Click from the selected entry and read by deleteData; it must be assigned
        /// before deleteData runs.
        /// </summary>
        long m_iBooksRepeatId;


        /// <summary>
        /// Adds nothing itself; it only tells the user how to add a repeat entry from the ledger
        /// screen.
        /// </summary>
        private void kbAdd_Click(object sender, EventArgs e)
        {
            tlvBooks.Focus();
            MessageBox.Show("반복사용에 추가하려면 [가계부]에서 해당 내역을 선택하신 후\n[자주/월고정/반복] 버튼을 눌러 [반복사용에 추가]를 선택하시면 됩니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void kbDel_Click(object sender, EventArgs e)
        {
            // With an empty list there is nothing to delete, so the handler returns before
            // indexing.
            if (MyGlobal.booksRepeatList.Count <= 0) return;

            tlvBooks.Focus();

            // The grid selection index is used directly as the list index, relying on the
            // one-to-one row order built by drawMainList.
            Books book = (Books)MyGlobal.booksRepeatList[m_iSelIndex];

            m_iBooksRepeatId = book.getUid();

            String strAssets="";
            String strAmount = "";
            String strItem = "";

            // The confirmation text repeats the grid's account wording. For kinds other than I, E
            // and S, no category line is built, and strItem stays empty.
            string strIlJa = MyFunc.EZ_displayRepeatname(book.getIrepeat(), book.getIlja());



            if (book.getFgkind().Equals("I"))
            {
                strAssets = book.getAssetsinname();
                strItem = string.Format("{0}-{1}", book.getItem(), book.getItems());
            }
            else if (book.getFgkind().Equals("E"))
            {
                strAssets = book.getAssetsoutname();
                strItem = string.Format("{0}-{1}", book.getItem(), book.getItems());
            }
            else if (book.getFgkind().Equals("S"))
            {
                strAssets = string.Format("{0}\n→ {1}", book.getAssetsoutname(), book.getAssetsinname());
                strItem = string.Format("{0}-{1}", book.getItem(), book.getItems());
            }
            else 
            {
                strItem = "";
                if(book.getItems().Equals("현금서비스"))
                {
                    strAssets = string.Format("{0}\n← {1}", book.getAssetsinname(), book.getAssetsoutname());
                }
                else if (book.getItems().Equals("카드대금"))
                {
                    strAssets = string.Format("{0}\n← {1}", book.getAssetsinname(), book.getAssetsoutname());
                }
                else if (book.getItems().Equals("선결제"))
                {
                    strAssets = string.Format("{0}\n← {1}", book.getAssetsinname(), book.getAssetsoutname());
                }
                else if (book.getItems().Equals("이체"))
                {
                    strAssets = string.Format("{0}\n→ {1}", book.getAssetsoutname(), book.getAssetsinname());
                }
                      
            }

            String strGongGb = "";
            if (book.getFgcard().Equals("C"))
            {
                if (book.getInstallment() > 1)
                {
                    strGongGb = string.Format("{0}개월", book.getInstallment());
                }
            }

            // Confirmation body lines: name, amount (with the installment in parentheses if there
            // is one), "item-items" when present, then the account text. For example, a 3-month
            // card expense reads "name\namount (3개월)\nitem-items\naccount".
            string strEliminate = "";
            if (strItem.Equals(""))
            {
                if (strGongGb.Equals(""))
                    strEliminate = string.Format("{0}\n{1}\n{2}", book.getName(), MyFunc.formatMoneyM(book.getAmount()), strAssets);
                else
                    strEliminate = string.Format("{0}\n{1} ({2})\n{3}", book.getName(), MyFunc.formatMoneyM(book.getAmount()), strGongGb, strAssets);
            }
            else
            {
                if (strGongGb.Equals(""))
                    strEliminate = string.Format("{0}\n{1}\n{2}\n{3}", book.getName(), MyFunc.formatMoneyM(book.getAmount()), strItem, strAssets);
                else
                    strEliminate = string.Format("{0}\n{1} ({2})\n{3}\n{4}", book.getName(), MyFunc.formatMoneyM(book.getAmount()), strGongGb, strItem, strAssets);
            }

            if (MessageBox.Show(string.Format( "반복사용을 삭제하시겠습니까?\n\n{0}\n{1}",strIlJa,strEliminate), "자료삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The form closes only after a successful delete; declining or a failed delete
                // leaves it open.
                if (deleteData())
                {
                    this.Close();
                }
            }
        }

        private void tlvBooks_AfterSelectionChange(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
        {
            // Stores the selected row's index, which kbDel_Click uses to pick the entry to delete.
            m_iSelIndex = e.RelatedElement.SelectionIndex;
        }
        
    }
}
