/*
 * Imports household-book entries from the first sheet of an Excel 97-2003 file into the local
 * SQLite book, and lets the header buttons swap the main window's right panel to the book's other
 * screens. An import runs from kbImport_Click into ProcessExcel, which checks the header, loads
 * the user's assets and turns each non-blank line into a Books and Assets pair, stopping at the
 * first bad line before anything is written. Accepted lines are shown in tlvImport with totals,
 * then written through insertBooks, which calls insertAssetsInst and insertLog. Database work is
 * bracketed by MyFunc.isDbUsedCheck and the MyGlobal.isDbUse flag.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using CG.Controls.Grid;
using CG.Controls.Grid.Data;
using CG.Controls.Grid.Render;
using CG.Controls.Grid.Win32;

namespace synoVo
{
    public partial class BooksImport : Form
    {
        #region GENERATED CODE
        public BooksImport()
        {
            // InitializeComponent has to run first, because the lines below overwrite fonts on
            // kpHeader and tlvImport that it creates and sets.
            InitializeComponent();

            // When a private font collection is loaded, its first family replaces the designer
            // font of the palette's common text at 10 points; otherwise the designer font stays.
            if (MyGlobal.privateFont != null)
            {
                kpHeader.Common.StateCommon.Content.ShortText.Font =
                    new Font(MyGlobal.privateFont.Families[0].Name, 10f);
            }

            if (MyGlobal.privateFont != null)
            {
                // kHeader draws with kpHeader as its custom palette, so its heading takes the same
                // family at 14 points bold.
                kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font =
                    new Font(MyGlobal.privateFont.Families[0].Name, 14f, FontStyle.Bold);
            }

            // The grid font always comes from the global font name and size, whether or not a
            // private font is loaded.
            tlvImport.Font = new Font(MyGlobal.font2Name, (float)MyGlobal.fontSize);
        }

        #endregion

        /// <summary>
        /// Switches to the book list screen: only this header button stays checked,
        /// MyGlobal.iBooksHeader becomes 0, and the panel of a new BooksMain is hosted in the main
        /// window's right panel.
        /// </summary>
        private void kbHeaderList_Click(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();

            kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            kbHeaderSearch.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;

            MyGlobal.iBooksHeader = 0;

            //가계부
            BooksMain BooksMain = new BooksMain();
            BooksMain.TopLevel = false;
            // Clearing first removes whatever screen was hosted before, this one included, so
            // panelRight holds one screen's panel at a time.
            MyGlobal.main.panelRight.Controls.Clear();

            Panel panelMain = BooksMain.Controls["PanelMain"] as Panel;
            // Adding the panel to another parent takes it out of BooksMain's own controls; the
            // form object stays reachable through MyGlobal.booksMain.
            MyGlobal.main.panelRight.Controls.Add(panelMain);

            MyGlobal.booksMain = BooksMain;
        }

        /// <summary>
        /// Same swap as kbHeaderList_Click for the search screen, with index 1 and the form kept in
        /// MyGlobal.booksSearch.
        /// </summary>
        private void kbHeaderSearch_Click(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();

            kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            kbHeaderSearch.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;

            MyGlobal.iBooksHeader = 1;

            //가계부
            BooksSearch BooksSearch = new BooksSearch();
            BooksSearch.TopLevel = false;
            MyGlobal.main.panelRight.Controls.Clear();

            Panel panelMain = BooksSearch.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(panelMain);

            MyGlobal.booksSearch = BooksSearch;
        }

        /// <summary>
        /// Same swap for the statistics screen with index 2 and the form kept in
        /// MyGlobal.booksStats; this handler makes no displayAD call.
        /// </summary>
        private void kbHeaderStats_Click(object sender, EventArgs e)
        {

            kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            kbHeaderSearch.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;

            MyGlobal.iBooksHeader = 2;

            //가계부
            BooksStats BooksStats = new BooksStats();
            BooksStats.TopLevel = false;
            MyGlobal.main.panelRight.Controls.Clear();

            Panel panelMain = BooksStats.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(panelMain);

            MyGlobal.booksStats = BooksStats;
        }

        /// <summary>
        /// Only a file confirmed with OK is imported; the filter offers *.xls files, the format
        /// HSSFWorkbook reads in ProcessExcel.
        /// </summary>
        private void kbImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "엑셀파일|*.xls";

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                this.ProcessExcel(dlg.FileName);
            }
        }

        /// <summary>
        /// Reads the first sheet of an .xls file laid out as tlvImport shows it: a header line
        /// 날짜, 계좌, 대분류, 소분류, 내용, 금액, 수입/지출, 상세내역, then one entry per line.
        /// The rows are shown in tlvImport with their totals and added to the book as income or
        /// expense entries the way BooksEdit saves one. Nothing is added when the file, its header
        /// or any line cannot be read.
        /// </summary>
        public void ProcessExcel(string fileName)
        {
            // The header texts in column order A to H; their positions also fix which cell each
            // field is read from below, e.g. index 5 holds the amount and index 6 the income or
            // expense kind.
            string[] head = { "날짜", "계좌", "대분류", "소분류", "내용", "금액", "수입/지출", "상세내역" };
            ISheet sheet;
            try
            {
                // The workbook is parsed while the stream is open, and the using block closes the
                // file before any line is read.
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                }
            }
            catch (Exception)
            {
                // Any failure while opening or parsing, such as a missing or locked file or
                // another format, ends the import here, before the database is touched.
                MessageBox.Show("엑셀파일을 읽을 수 없습니다\n\n엑셀 97-2003 형식(*.xls)의 파일인지 확인하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            IRow headRow = sheet.GetRow(0);
            // Each of the eight header cells must equal its text exactly after cellText's
            // trimming; cells past the eighth are not checked.
            for (int j = 0; j < head.Length; j++)
            {
                if (headRow == null || !cellText(headRow.GetCell(j)).Equals(head[j]))
                {
                    MessageBox.Show("엑셀파일의 첫 줄은 다음 순서여야 합니다\n\n" + string.Join(", ", head), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The user's assets by name; the first of two with one name is used.
            ArrayList assetsList = new ArrayList();
            // isDbUsedCheck is called before the flag is raised, and the flag is lowered again
            // once the reader is closed.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            // Ordering by iorder decides which asset wins when two share a name, since the lookup
            // below stops at the first match.
            cmd.CommandText = "select * from mbpAssets where userid=@userid order by iorder";
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                Assets a = new Assets();
                a.setUid(Convert.ToInt64(dr["id"]));
                a.setName(Convert.ToString(dr["name"]));
                a.setAssetskind_id(Convert.ToInt64(dr["assetskind_id"]));
                a.setSettle_assets_id(Convert.ToInt64(dr["settle_assets_id"]));
                a.setIcon_id(Convert.ToInt64(dr["card_id"]));
                assetsList.Add(a);
            }
            dr.Close();
            MyGlobal.isDbUse = false;

            ArrayList booksList = new ArrayList();
            ArrayList booksAssets = new ArrayList();
            string[] formats = { "yyyy.MM.dd", "yyyy-MM-dd", "yyyy/MM/dd", "yyyy.M.d", "yyyy-M-d", "yyyy/M/d", "yyyyMMdd" };
            // LastRowNum is the zero-based index of the last row, so the loop starts just after
            // the header and includes the last row; a sheet with only a header still commits and
            // reports 0 entries.
            for (int i = 1; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                string[] t = new string[head.Length];
                bool isEmpty = true;
                // A line whose eight cells all read empty, including a row NPOI has no record for,
                // is skipped, so row is never null past this check.
                for (int j = 0; j < head.Length; j++)
                {
                    t[j] = row == null ? "" : cellText(row.GetCell(j));
                    if (t[j].Length > 0) isEmpty = false;
                }
                if (isEmpty) continue;

                string err = null;
                DateTime dt;
                double amount;
                ICell c0 = row.GetCell(0);
                // A numeric cell with a date format gives its date directly; any other cell must
                // match one of the formats as text, e.g. a dotted date with single-digit month and
                // day matches yyyy.M.d.
                if (c0 != null && c0.CellType == CellType.Numeric && DateUtil.IsCellDateFormatted(c0))
                {
                    DateTime? d = c0.DateCellValue;
                    dt = d.Value;
                }
                else if (!DateTime.TryParseExact(t[0], formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                {
                    err = "날짜";
                }

                ICell c5 = row.GetCell(5);
                // A numeric cell is taken as is; text loses its commas before parsing, so "12,500"
                // becomes 12500, and the invariant culture means a comma never acts as a decimal
                // point.
                if (c5 != null && c5.CellType == CellType.Numeric)
                    amount = c5.NumericCellValue;
                else if (!double.TryParse(t[5].Replace(",", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out amount))
                    err = err ?? "금액";

                // Each check uses err ?? so only the first failing field is reported, in the order
                // date, amount, kind, account; a line with a bad date and a bad amount reports 날짜.
                if (!t[6].Equals("수입") && !t[6].Equals("지출")) err = err ?? "수입/지출";

                // A linear search by exact, case-sensitive name over the assets loaded above.
                Assets assets = null;
                foreach (Assets a in assetsList)
                {
                    if (a.getName().Equals(t[1])) { assets = a; break; }
                }
                if (assets == null) err = err ?? "계좌";

                if (err != null)
                {
                    MessageBox.Show(string.Format("엑셀파일 {0}번째 줄의 [{1}] 항목이 올바르지 않습니다\n\n가계부에 추가된 자료가 없습니다", i + 1, err), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // As in BooksEdit: income cannot go to a credit or check card.
                if (t[6].Equals("수입") && (assets.getAssetskind_id() == 2 || assets.getAssetskind_id() == 3))
                {
                    MessageBox.Show(string.Format("엑셀파일 {0}번째 줄: 수입을 신용카드나 체크카드로 처리할 수 없습니다\n\n가계부에 추가된 자료가 없습니다", i + 1), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Books b = new Books();
                b.setIlja(MyFunc.getIlja(dt));
                b.setFgkind(t[6].Equals("수입") ? "I" : "E");
                b.setItem(t[2]);
                b.setItems(t[3]);
                b.setName(t[4]);
                b.setAmount(amount);
                b.setMemo(t[7]);
                // Only the side matching the kind gets the asset: income fills the in name and id,
                // expense the out ones, and the other side gets "" and 0; insertBooks picks the
                // asset id back from the same side.
                b.setAssetsinname(b.fgkind.Equals("I") ? assets.getName() : "");
                b.setAssetsoutname(b.fgkind.Equals("E") ? assets.getName() : "");
                b.setAssetsin_id(b.fgkind.Equals("I") ? assets.getUid() : 0);
                b.setAssetsout_id(b.fgkind.Equals("E") ? assets.getUid() : 0);
                // A credit card expense is one payment (installment 1), as BooksEdit's first choice.
                b.setFgcard(assets.getAssetskind_id() == 2 ? "C" : (assets.getAssetskind_id() == 3 ? "K" : "N"));
                b.setInstallment(b.fgcard.Equals("C") ? 1 : 0);
                b.setUser2id(1);
                booksList.Add(b);
                // booksAssets stays parallel to booksList, so insertBooks gets each entry's own
                // asset, which it needs for a check card's settle account and a credit card's icon
                // id.
                booksAssets.Add(assets);
            }

            // 화면 표시
            double dIncome = 0, dExpense = 0;
            // The grid is cleared on every import, so it shows only the last file's lines.
            tlvImport.Rows.Clear();
            foreach (Books b in booksList)
            {
                TreeListRow row = new TreeListRow(tlvImport);
                row.Height = 30;
                // The first cell feeds colGroup, which GroupByColumns below groups on, so lines
                // with the same formatted date share a group; the cells follow the designer's
                // column order.
                row.Cells.Add(new TreeListCell(MyFunc.formatIlja(b.ilja) ?? ""));
                row.Cells.Add(new TreeListCell(b.ilja));
                row.Cells.Add(new TreeListCell(b.fgkind.Equals("I") ? b.assetsinname : b.assetsoutname));
                row.Cells.Add(new TreeListCell(b.item));
                row.Cells.Add(new TreeListCell(b.items));
                row.Cells.Add(new TreeListCell(b.name));
                row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(b.amount)));
                row.Cells.Add(new TreeListCell(b.fgkind.Equals("I") ? "수입" : "지출"));
                row.Cells.Add(new TreeListCell(b.memo.Replace("\n", " ")));
                // The cell is looked up by the column's name, colAmount, and colored blue for
                // income and red for expense like the totals boxes.
                row.Cells["colAmount"].ForeColor = b.fgkind.Equals("I") ? Color.Blue : Color.Red;
                tlvImport.Rows.Add(row);

                // Totals add each line's amount as read, without any sign change, e.g. two
                // expenses of 3000 and 2000 show 5000 in ktbExpense.
                if (b.fgkind.Equals("I")) dIncome += b.amount;
                else dExpense += b.amount;
            }
            System.Collections.Generic.List<TreeListColumn> colGroups = new System.Collections.Generic.List<TreeListColumn>();
            colGroups.Add(this.colGroup);
            tlvImport.GroupByColumns(colGroups);

            ktbIncome.Text = MyFunc.formatMoneyM(dIncome);
            ktbExpense.Text = MyFunc.formatMoneyM(dExpense);
            // The sheet's 수입/지출 column carries no saving lines.
            ktbSaving.Text = MyFunc.formatMoneyM(0);

            // 저장: all lines in one transaction, so a failed write adds none of them.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            // Saving starts only after the grid is filled, so the lines are shown even when a
            // write fails; a failing insertBooks returns before Commit and writeDB, and no count
            // message appears.
            SQLiteTransaction sqlTrans = MyGlobal.db.BeginTransaction();
            for (int i = 0; i < booksList.Count; i++)
            {
                if (!insertBooks((Books)booksList[i], (Assets)booksAssets[i]))
                {
                    MyGlobal.isDbUse = false;
                    return;
                }
            }
            sqlTrans.Commit();
            // writeDB runs only after Commit succeeds.
            MyFunc.writeDB();
            MyGlobal.isDbUse = false;

            MessageBox.Show(string.Format("{0}건의 자료가 가계부에 추가되었습니다", booksList.Count), "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static string cellText(ICell cell)
        {
            // DataFormatter yields the text as Excel would display the cell, formatting included;
            // a null cell reads as "" so callers never handle null.
            return cell == null ? "" : new DataFormatter().FormatCellValue(cell).Trim();
        }

        /// <summary>
        /// Writes one income or expense entry as BooksEdit.saveData does: the mbpBooks row and its
        /// mbpLog record, the asset movements (with the settle account's row for a check card) and,
        /// for a credit card, the one installment row with its mbpLog record.
        /// </summary>
        private bool insertBooks(Books b, Assets assets)
        {
            // Each entry takes a fresh uid for its mbpBooks id, which the movement and installment
            // rows then point to, and a fresh order id.
            Int64 iOrder = MyFunc.getOrderid();
            Int64 MyUid = MyFunc.getUid();

            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "insert into mbpBooks (id,userid,ilja,fgkind,name,amount,amountdc,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,fgauto,iorder,user2id) values (@id,@userid,@ilja,@fgkind,@name,@amount,@amountdc,@item,@items,@assetsoutname,@assetsinname,@assetsout_id,@assetsin_id,@installment,@memo,@fgcard,@fgauto,@iorder,@user2id)";
            cmd.Parameters.AddWithValue("@id", MyUid);
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd.Parameters.AddWithValue("@ilja", b.ilja);
            cmd.Parameters.AddWithValue("@fgkind", b.fgkind);
            cmd.Parameters.AddWithValue("@name", b.name);
            cmd.Parameters.AddWithValue("@amount", b.amount);
            cmd.Parameters.AddWithValue("@amountdc", 0);
            cmd.Parameters.AddWithValue("@item", b.item);
            cmd.Parameters.AddWithValue("@items", b.items);
            cmd.Parameters.AddWithValue("@assetsoutname", b.assetsoutname);
            cmd.Parameters.AddWithValue("@assetsinname", b.assetsinname);
            cmd.Parameters.AddWithValue("@assetsout_id", b.assetsout_id);
            cmd.Parameters.AddWithValue("@assetsin_id", b.assetsin_id);
            cmd.Parameters.AddWithValue("@installment", b.installment);
            cmd.Parameters.AddWithValue("@memo", b.memo);
            cmd.Parameters.AddWithValue("@fgcard", b.fgcard);
            cmd.Parameters.AddWithValue("@fgauto", "N");
            cmd.Parameters.AddWithValue("@iorder", iOrder);
            cmd.Parameters.AddWithValue("@user2id", b.user2id);
            // A -1 from ExecuteNonQuery is treated as failure and stops this entry and the whole
            // save.
            if (cmd.ExecuteNonQuery() == -1) return false;

            // The log record repeats the mbpBooks values as numbered fields 1 to 19 in the
            // insert's column order, with 7 for amountdc 0 and 17 for fgauto "N"; each MakeFile
            // call writes at index and returns the next free position.
            byte[] buf = new byte[10000];
            int index = 0;
            index = MyFunc.MakeFileLongLong(buf, MyUid, 1, index);
            index = MyFunc.MakeFileLongLong(buf, MyGlobal.iUserId, 2, index);
            index = MyFunc.MakeFileString(buf, b.ilja, 3, index);
            index = MyFunc.MakeFileString(buf, b.fgkind, 4, index);
            index = MyFunc.MakeFileString(buf, b.name, 5, index);
            index = MyFunc.MakeFileDouble(buf, b.amount, 6, index);
            index = MyFunc.MakeFileDouble(buf, 0, 7, index);
            index = MyFunc.MakeFileString(buf, b.item, 8, index);
            index = MyFunc.MakeFileString(buf, b.items, 9, index);
            index = MyFunc.MakeFileString(buf, b.assetsoutname, 10, index);
            index = MyFunc.MakeFileString(buf, b.assetsinname, 11, index);
            index = MyFunc.MakeFileLongLong(buf, b.assetsout_id, 12, index);
            index = MyFunc.MakeFileLongLong(buf, b.assetsin_id, 13, index);
            index = MyFunc.MakeFileInt(buf, b.installment, 14, index);
            index = MyFunc.MakeFileString(buf, b.memo, 15, index);
            index = MyFunc.MakeFileString(buf, b.fgcard, 16, index);
            index = MyFunc.MakeFileString(buf, "N", 17, index);
            index = MyFunc.MakeFileLongLong(buf, iOrder, 18, index);
            index = MyFunc.MakeFileLongLong(buf, b.user2id, 19, index);
            if (!insertLog("mbpBooks", buf, index)) return false;

            // 입금은 +, 출금은 -; a check card also takes the amount off its settle account.
            long assetsId = b.fgkind.Equals("I") ? b.assetsin_id : b.assetsout_id;
            // Worked: an income of 30000 adds +30000 to the in asset, and an expense of 30000 adds
            // -30000 to the out asset.
            double amount = b.fgkind.Equals("I") ? b.amount : -1 * b.amount;
            if (!insertAssetsInst(MyUid, assetsId, b, amount, 0, "")) return false;
            // For a check card a second movement with the same negative amount goes to the card's
            // settle account, tagged with the card's id and name through check_assets_id and
            // checkname.
            if (b.fgcard.Equals("K") && !insertAssetsInst(MyUid, assets.getSettle_assets_id(), b, amount, b.assetsout_id, b.assetsoutname)) return false;

            if (b.fgcard.Equals("C"))
            {
                Int64 MyBooksInstUid = MyFunc.getUid();
                // The installment amount comes from EZ_getInstAmount with the card's icon id, the
                // full amount and 1, 1, and the row is stored as installment number 1 with zero
                // charge and request year and month.
                double MyAmount2 = MyFunc.EZ_getInstAmount(assets.getIcon_id(), b.amount, 1, 1);

                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "insert into mbpBooksInst (id,userid,ilja,books_id,assets_id,ino,amount,amountcharge,reqyear,reqmonth,fggubun,settle_books_id) values (@id,@userid,@ilja,@books_id,@assets_id,@ino,@amount,@amountcharge,@reqyear,@reqmonth,@fggubun,@settle_books_id)";
                cmd.Parameters.AddWithValue("@id", MyBooksInstUid);
                cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd.Parameters.AddWithValue("@ilja", b.ilja);
                cmd.Parameters.AddWithValue("@books_id", MyUid);
                cmd.Parameters.AddWithValue("@assets_id", b.assetsout_id);
                cmd.Parameters.AddWithValue("@ino", 1);
                cmd.Parameters.AddWithValue("@amount", MyAmount2);
                cmd.Parameters.AddWithValue("@amountcharge", 0);
                cmd.Parameters.AddWithValue("@reqyear", 0);
                cmd.Parameters.AddWithValue("@reqmonth", 0);
                cmd.Parameters.AddWithValue("@fggubun", "0");
                cmd.Parameters.AddWithValue("@settle_books_id", 0);
                if (cmd.ExecuteNonQuery() == -1) return false;

                // buf is reused: index restarts at 0, and insertLog takes only the 12 fields
                // written from here on, whatever remains past them from the books record.
                index = 0;
                index = MyFunc.MakeFileLongLong(buf, MyBooksInstUid, 1, index);
                index = MyFunc.MakeFileLongLong(buf, MyGlobal.iUserId, 2, index);
                index = MyFunc.MakeFileString(buf, b.ilja, 3, index);
                index = MyFunc.MakeFileLongLong(buf, MyUid, 4, index);
                index = MyFunc.MakeFileLongLong(buf, b.assetsout_id, 5, index);
                index = MyFunc.MakeFileInt(buf, 1, 6, index);
                index = MyFunc.MakeFileDouble(buf, MyAmount2, 7, index);
                index = MyFunc.MakeFileDouble(buf, 0, 8, index);
                index = MyFunc.MakeFileInt(buf, 0, 9, index);
                index = MyFunc.MakeFileInt(buf, 0, 10, index);
                index = MyFunc.MakeFileString(buf, "0", 11, index);
                index = MyFunc.MakeFileLongLong(buf, 0, 12, index);
                if (!insertLog("mbpBooksInst", buf, index)) return false;
            }
            return true;
        }

        private bool insertAssetsInst(Int64 booksId, long assetsId, Books b, double amount, long checkAssetsId, string checkName)
        {
            // Each movement row gets its own uid and order id, separate from the book entry's.
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
            cmd.Parameters.AddWithValue("@id", MyFunc.getUid());
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd.Parameters.AddWithValue("@books_id", booksId);
            cmd.Parameters.AddWithValue("@assets_id", assetsId);
            cmd.Parameters.AddWithValue("@ilja", b.ilja);
            cmd.Parameters.AddWithValue("@name", b.name);
            cmd.Parameters.AddWithValue("@amount", amount);
            cmd.Parameters.AddWithValue("@iorder", MyFunc.getOrderid());
            cmd.Parameters.AddWithValue("@check_assets_id", checkAssetsId);
            cmd.Parameters.AddWithValue("@checkname", checkName);
            // As with the other inserts, only a -1 result counts as failure.
            return cmd.ExecuteNonQuery() != -1;
        }

        // The record, trimmed to its length and encrypted, goes to mbpLog as an insert ("1") not yet synced.
        private bool insertLog(string table, byte[] buf, int index)
        {
            // Only the first index bytes are copied, so the unused tail of the 10000-byte buffer
            // is never logged.
            byte[] data = new byte[index];
            Array.Copy(buf, data, index);
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            // lname joins a new uid, the table number padded to three digits and a literal
            // trailing 1, e.g. table number 7 gives the uid followed by ".0071".
            cmd.Parameters.AddWithValue("@lname", string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo(table)));
            cmd.Parameters.AddWithValue("@ldata", MyFunc.Encrypt(data));
            return cmd.ExecuteNonQuery() != -1;
        }
    }
}
