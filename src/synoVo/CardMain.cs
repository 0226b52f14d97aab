/*
 * Drives a card screen in which drawKindList loads the user's cards of the chosen kind for the
 * month in MyGlobal.iCardYear/iCardMonth, sums their use and fills tlvKind, and, when a card ends
 * up selected, calls drawCardInstList to fill tlvMain. The kind, view and month are kept in
 * MyGlobal, and each button handler writes its choice there before redrawing, so mainEnterFunc can
 * put the buttons back later. The edit dialogs are opened with the selected card's uid or the
 * month, and they call cardMainRedraw after a change. MyGlobal.booksInstList and
 * index_booksInstList carry the selected billed instalment to CardBooksEdit. Each database read
 * sets MyGlobal.isDbUse to true after MyFunc.isDbUsedCheck and back to false when the reads are
 * done.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using CG.Controls.Grid.Data;
using CG.Controls.Grid.Events;
using synoVo.Properties;

namespace synoVo
{
    /// <summary>
    /// 카드관리: the user's credit cards (assetskind_id 2) or check cards (3) with their use in the
    /// month MyGlobal.iCardYear/iCardMonth and, for a credit card, the amount billed in that month.
    /// The right side shows the selected card's use entries, or the instalments billed in the month.
    /// </summary>
    public partial class CardMain : Form
    {
        /// <summary>
        /// Holds the Assets of the shown kind in the order their rows are added to tlvKind, so a
        /// row's SelectionIndex is also its index here; it is replaced on every drawKindList.
        /// </summary>
        private ArrayList m_cardList = new ArrayList();
        /// <summary>
        /// Index into m_cardList of the selected card, or -1 when there is none; drawCardInstList,
        /// kbCardEdit_Click and kbReqEdit_Click return early on -1.
        /// </summary>
        private int m_iKindIndex = -1;
        /// <summary>
        /// Static, like AssetsMain's, so the selected card stays selected in the new instance that the
        /// menu or the header opens.
        /// </summary>
        static long m_ikindUid;

        public CardMain()
        {
            InitializeComponent();
            // The header, button and label fonts change only when a private font was loaded, and
            // then use its first family; otherwise the designer fonts stay.
            if (MyGlobal.privateFont != null)
            {
                kpHeader.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 10.0f);
                kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 14.0f, FontStyle.Bold);
                kpButton.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, (float)MyGlobal.fontSize);
                lMonth.Font = new Font(MyGlobal.privateFont.Families[0].Name, 12.0f);
                lHeader.Font = new Font(MyGlobal.privateFont.Families[0].Name, 11.0f);
                lHeaderDesc.Font = new Font(MyGlobal.privateFont.Families[0].Name, 9.0f);
            }

            // Both lists always take font2Name at MyGlobal.fontSize, whether or not a private font
            // exists.
            tlvMain.Font = new Font(MyGlobal.font2Name, (float)MyGlobal.fontSize);
            tlvKind.Font = new Font(MyGlobal.font2Name, (float)MyGlobal.fontSize);
        }

        /// <summary>
        /// Restores the kind and view buttons. iCardTab is 2 after CardEdit saved a check card and 1
        /// after a credit card (0 at start: credit). iCardReq 1 shows the billed instalments, 0 the use.
        /// </summary>
        private void mainEnterFunc()
        {
            // Any value other than 2, including the starting 0, checks the credit-card button.
            if (MyGlobal.iCardTab == 2)
            {
                kcbKind1.Checked = false;
                kcbKind2.Checked = true;
            }
            else
            {
                kcbKind2.Checked = false;
                kcbKind1.Checked = true;
            }

            // Any value other than 1 checks the use-view button.
            if (MyGlobal.iCardReq == 1)
            {
                kcbReq1.Checked = false;
                kcbReq2.Checked = true;
            }
            else
            {
                kcbReq2.Checked = false;
                kcbReq1.Checked = true;
            }
        }

        /// <summary>
        /// Called by CardEdit, CardBooksEdit, CardReqEdit and BooksEdit after a change.
        /// </summary>
        public void cardMainRedraw()
        {
            // The buttons are restored before the list is drawn because drawKindList reads
            // kcbKind2 and drawCardInstList reads kcbReq2.
            mainEnterFunc();
            drawKindList();
        }

        /// <summary>
        /// CardStats.kbHeaderList_Click moves this panel into the main window without moving focus
        /// into it, so panelMain_Enter may not come; the buttons are restored here as well.
        /// </summary>
        private void panelMain_ParentChanged(object sender, EventArgs e)
        {
            // Returns when the panel is detached or back in this form, so the restore runs only
            // when the panel is placed in another container.
            if (panelMain.Parent == null || panelMain.Parent == this) return;
            MyFunc.Delay(100, delegate (System.Object o, System.EventArgs a)
            {
                mainEnterFunc();
            });
        }

        private void panelMain_Enter(object sender, EventArgs e)
        {
            MyFunc.Delay(100, delegate (System.Object o, System.EventArgs a)
            {
                mainEnterFunc();
            });
        }

        private void kcsKind_CheckedButtonChanged(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();
            // Stores 1 for credit and 2 for check, the values mainEnterFunc reads back, before the
            // list is redrawn from the button state.
            if (kcbKind1.Checked) MyGlobal.iCardTab = 1;
            else MyGlobal.iCardTab = 2;

            drawKindList();
        }

        private void kcsReq_CheckedButtonChanged(object sender, EventArgs e)
        {
            // Stored before drawing so that MyGlobal.iCardReq matches kcbReq2, which
            // drawCardInstList reads.
            if (kcbReq2.Checked) MyGlobal.iCardReq = 1;
            else MyGlobal.iCardReq = 0;

            // Only the right side is redrawn; the card list and its totals do not depend on the
            // view.
            drawCardInstList();
        }

        // 카드 리스트
        private void drawKindList()
        {
            // assetskind_id 2 is the credit card and 3 the check card, as in CardStats.
            long lKind = kcbKind2.Checked ? 3 : 2;
            // The month is read from MyGlobal, which panelPrev_Click and panelNext_Click step
            // before calling this method.
            int iYear = MyGlobal.iCardYear;
            int iMonth = MyGlobal.iCardMonth;
            lMonth.Text = string.Format("{0}년 {1}월", iYear, iMonth);
            // Only credit cards are billed (BooksEdit writes mbpBooksInst for fgcard "C" only).
            colkindReq.Visible = (lKind == 2);
            panelHeaderRight.Visible = (lKind == 2);

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            // From here until the selection is found again below, m_iKindIndex may point at a card
            // of the old list.
            m_cardList = new ArrayList();
            ArrayList reqList = new ArrayList();
            double dSum = 0;
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            // Ordering by iorder fixes the row order and with it the SelectionIndex-to-card
            // mapping.
            cmd.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id order by iorder";
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd.Parameters.AddWithValue("@assetskind_id", lKind);
            // All cards are read and the reader is closed before the per-card sums are taken in
            // the second loop.
            SQLiteDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                Assets ast = new Assets();
                ast.setUid(Convert.ToInt64(rd["id"]));
                ast.setName(Convert.ToString(rd["name"]));
                ast.setAssetskind_id(lKind);
                m_cardList.Add(ast);
            }
            rd.Close();
            foreach (Assets ast in m_cardList)
            {
                // Called here with false, while drawCardInstList passes true and then reads
                // MyGlobal.booksSubList.
                ast.setAmount(MyFunc.getCardUseAmount(ast.getUid(), iYear, iMonth, false));
                dSum += ast.getAmount();
                // reqList stays parallel to m_cardList: check cards get 0.0 so the indexes line
                // up, although their billed column is left blank.
                reqList.Add(lKind == 2 ? MyFunc.getReqAmount(ast.getUid(), iYear, iMonth) : 0.0);
            }
            MyGlobal.isDbUse = false;

            // dSum is the use total of all cards of the kind, shown in the sum box and in the
            // group header.
            ktbKindSum.Text = string.Format("{0} ", MyFunc.formatMoneyM(dSum));
            // Every row gets the same group text, so grouping puts all cards under one header such
            // as "체크카드 (total)".
            string sGroup = string.Format("{0} ({1})", lKind == 2 ? "신용카드" : "체크카드", MyFunc.formatMoneyM(dSum));

            tlvKind.DataSource = null;
            tlvKind.Rows.Clear();
            // Reset so that with no cards it stays -1 and the right side is hidden below.
            m_iKindIndex = -1;

            // The previously selected card is found again by uid; otherwise the first one is taken.
            int iFinal = 0;
            // If m_ikindUid is 0 or belongs to a card of the other kind, nothing matches and
            // iFinal stays 0; switching from credit to check therefore selects the first check
            // card.
            for (int i1 = 0; i1 < m_cardList.Count; i1++)
            {
                if (((Assets)m_cardList[i1]).getUid() == m_ikindUid) { iFinal = i1; break; }
            }

            int i = 0;
            foreach (Assets ast in m_cardList)
            {
                TreeListRow row = new TreeListRow(this.tlvKind);
                row.Cells.Add(new TreeListCell("\n" + sGroup));
                row.Cells.Add(new TreeListCell(ast.getName()));
                row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(ast.getAmount())));
                row.Cells["colkindAmount"].ForeColor = Color.Red;
                // reqList is read with the same counter i that walks m_cardList.
                row.Cells.Add(new TreeListCell(lKind == 2 ? MyFunc.formatMoneyM((double)reqList[i]) : ""));
                row.Height = 30;
                tlvKind.Rows.Add(row);

                // The row selection, m_iKindIndex and the static uid are set together, so the next
                // redraw finds this card again.
                if (i == iFinal)
                {
                    tlvKind.SelectElement(row);
                    m_iKindIndex = i;
                    m_ikindUid = ast.getUid();
                }
                i++;
            }

            System.Collections.Generic.List<TreeListColumn> groupByColumns = new System.Collections.Generic.List<TreeListColumn>();
            groupByColumns.Add(colkindGroup);
            tlvKind.GroupByColumns(groupByColumns);

            // The right side is hidden only when there is no card, so that focus does not leave the
            // panel (which would enter it again and redraw).
            if (m_iKindIndex >= 0) drawCardInstList();
            else panelRight.Visible = false;
            tlvKind.Focus();
        }

        /// <summary>
        /// The selected card's use entries in the month, grouped by item with the item's total, or,
        /// for a credit card in the billing view, the instalments billed in the month (the rows that
        /// MyFunc.getReqAmount adds up) into MyGlobal.booksInstList for CardBooksEdit.
        /// </summary>
        private void drawCardInstList()
        {
            // Returns on no selection and on an index left over from a longer list.
            if (m_iKindIndex < 0 || m_iKindIndex >= m_cardList.Count) return;
            panelRight.Visible = true;
            Assets ast = (Assets)m_cardList[m_iKindIndex];
            int iYear = MyGlobal.iCardYear;
            int iMonth = MyGlobal.iCardMonth;
            // The kind comes from the card itself, so a check card always shows its use even when
            // the billing-view button is checked.
            bool isCredit = ast.getAssetskind_id() == 2;
            bool isReq = isCredit && kcbReq2.Checked;
            lHeader.Text = ast.getName();
            kbReqEdit.Visible = isCredit;
            // The instalment edit button shows only in the billing view, and
            // tlvMain_DoubleClickElement checks it before editing.
            kbBooksInstEdit.Visible = isReq;

            tlvMain.DataSource = null;
            tlvMain.Rows.Clear();
            // Replaced on every draw and the index reset, so kbBooksInstEdit_Click returns until a
            // row is selected; in the use view the list stays empty.
            MyGlobal.booksInstList = new ArrayList();
            MyGlobal.index_booksInstList = -1;

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            if (!isReq)
            {
                lHeaderDesc.Text = string.Format("사용기간: {0} ~ {1}", MyFunc.getUseIlja1(iYear, iMonth), MyFunc.getUseIlja2(iYear, iMonth));
                klMainSum.Values.Text = "사용금액";
                // booksSubList is emptied before getCardUseAmount with true, and the loops below
                // read it after that call.
                MyGlobal.booksSubList = new ArrayList();
                double dSum = MyFunc.getCardUseAmount(ast.getUid(), iYear, iMonth, true);
                ktbMainSum.Text = MyFunc.formatMoneyM(dSum) + " ";

                // Rows of one item are added together so that each group holds them in date order.
                ArrayList items = new ArrayList();
                // Collects distinct item names in first-seen order: entries A, B, A give items [A,
                // B] and rows A, A, B.
                foreach (Books b in MyGlobal.booksSubList)
                {
                    if (!items.Contains(b.getItem())) items.Add(b.getItem());
                }
                foreach (string sItem in items)
                {
                    // Each group header carries the item name and that item's use total for the
                    // card and month.
                    string sGroup = string.Format("{0} ({1})", sItem, MyFunc.formatMoneyM(MyFunc.getCardItemUseAmount(ast.getUid(), sItem, iYear, iMonth, false)));
                    foreach (Books b in MyGlobal.booksSubList)
                    {
                        if (!b.getItem().Equals(sItem)) continue;
                        string sInstallment = "";
                        // Only entries with fgcard "C" and more than one instalment get this text,
                        // e.g. 3 gives "3개월"; the others leave it blank.
                        if (b.getFgcard().Equals("C") && b.getInstallment() > 1) sInstallment = string.Format("{0}개월", b.getInstallment());
                        string sAmount = MyFunc.formatMoneyM(b.getAmount());
                        // A discount adds a second line under the amount: the formatted amount, a
                        // newline, then a minus sign and the formatted discount.
                        if (b.getAmountdc() > 0) sAmount = string.Format("{0}\n-{1}", sAmount, MyFunc.formatMoneyM(b.getAmountdc()));

                        TreeListRow row = new TreeListRow(this.tlvMain);
                        row.Cells.Add(new TreeListCell("\n" + sGroup));
                        row.Cells.Add(new TreeListCell(MyFunc.formatIlja(b.getIlja()) ?? ""));
                        row.Cells.Add(new TreeListCell(b.getName()));
                        row.Cells.Add(new TreeListCell(sAmount));
                        row.Cells["colAmount"].ForeColor = Color.Red;
                        row.Cells.Add(new TreeListCell(sInstallment));
                        // Newlines in the memo are replaced with spaces so it stays on the row's
                        // single line.
                        row.Cells.Add(new TreeListCell(b.getMemo().Replace("\n", " ")));
                        row.Cells["colInfo"].ForeColor = Color.FromArgb(128, 128, 128);
                        row.Height = 30;
                        tlvMain.Rows.Add(row);
                    }
                }
                System.Collections.Generic.List<TreeListColumn> groupByColumns = new System.Collections.Generic.List<TreeListColumn>();
                groupByColumns.Add(colGroup);
                tlvMain.GroupByColumns(groupByColumns);
            }
            else
            {
                // The billing range and the "h" range for cash service depend on the card and
                // month; they feed both the header text and the query below.
                string sIlja1 = MyFunc.getReqIlja1(ast.getUid(), iYear, iMonth);
                string sIlja2 = MyFunc.getReqIlja2(ast.getUid(), iYear, iMonth);
                string sIlja1h = MyFunc.getReqIlja1h(ast.getUid(), iYear, iMonth);
                string sIlja2h = MyFunc.getReqIlja2h(ast.getUid(), iYear, iMonth);
                lHeaderDesc.Text = string.Format("{0}년 {1}월 청구분 (사용기간: {2} ~ {3}, 결제일: {4})", iYear, iMonth, sIlja1, sIlja2, MyFunc.getReqSettleIlja(ast.getUid(), iYear, iMonth));
                klMainSum.Values.Text = "청구금액";
                ktbMainSum.Text = MyFunc.formatMoneyM(MyFunc.getReqAmount(ast.getUid(), iYear, iMonth)) + " ";

                // The same rows as getReqAmount: fggubun '0' and '2' by the billing range, '1' (cash
                // service) by the "h" range, or any of them assigned to this month; a row assigned to
                // another month is left out.
                SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpBooksInst where userid=@userid and assets_id=@assets_id and fggubun in ('0','1','2')"
                    + " and ((fggubun<>'1' and ilja>=@ilja1 and ilja<=@ilja2) or (fggubun='1' and ilja>=@ilja1h and ilja<=@ilja2h) or (reqyear=@reqyear and reqmonth=@reqmonth))"
                    + " order by ilja,id";
                cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd.Parameters.AddWithValue("@assets_id", ast.getUid());
                cmd.Parameters.AddWithValue("@ilja1", sIlja1);
                cmd.Parameters.AddWithValue("@ilja2", sIlja2);
                cmd.Parameters.AddWithValue("@ilja1h", sIlja1h);
                cmd.Parameters.AddWithValue("@ilja2h", sIlja2h);
                cmd.Parameters.AddWithValue("@reqyear", iYear);
                cmd.Parameters.AddWithValue("@reqmonth", iMonth);
                SQLiteDataReader rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    BooksInst bi = new BooksInst();
                    bi.uid = Convert.ToInt64(rd["id"]);
                    bi.ilja = Convert.ToString(rd["ilja"]);
                    bi.books_id = Convert.ToInt64(rd["books_id"]);
                    bi.ino = Convert.ToInt32(rd["ino"]);
                    bi.amount = Convert.ToDouble(rd["amount"]);
                    bi.amountcharge = Convert.ToDouble(rd["amountcharge"]);
                    bi.reqyear = Convert.ToInt32(rd["reqyear"]);
                    bi.reqmonth = Convert.ToInt32(rd["reqmonth"]);
                    // Keeps rows with no assigned month (both 0) or assigned to the shown month; a
                    // row in the date range whose reqmonth points at another month is skipped
                    // here.
                    if (!((bi.reqyear == 0 && bi.reqmonth == 0) || (bi.reqyear == iYear && bi.reqmonth == iMonth))) continue;

                    string sName = "";
                    int iInstallment = 0;
                    SQLiteCommand cmdBooks = MyGlobal.db.CreateCommand();
                    // One lookup per instalment fetches the parent entry; if none is found, the
                    // name stays "" and the count 0, which shows as a lump sum.
                    cmdBooks.CommandText = "select * from mbpBooks where id=@id";
                    cmdBooks.Parameters.AddWithValue("@id", bi.books_id);
                    SQLiteDataReader rdBooks = cmdBooks.ExecuteReader();
                    if (rdBooks.Read())
                    {
                        bi.books_ilja = Convert.ToString(rdBooks["ilja"]);
                        bi.books_iorder = Convert.ToInt64(rdBooks["iorder"]);
                        sName = Convert.ToString(rdBooks["name"]);
                        iInstallment = Convert.ToInt32(rdBooks["installment"]);
                    }
                    rdBooks.Close();
                    // Added after the filter and together with its row, so index i in
                    // booksInstList matches the i-th row of tlvMain, which index_booksInstList
                    // relies on.
                    MyGlobal.booksInstList.Add(bi);

                    TreeListRow row = new TreeListRow(this.tlvMain);
                    row.Cells.Add(new TreeListCell(""));
                    row.Cells.Add(new TreeListCell(MyFunc.formatIlja(bi.books_ilja ?? "") ?? ""));
                    row.Cells.Add(new TreeListCell(sName));
                    // The shown amount includes the fee, e.g. 50,000 plus 500 shows 50,500, with
                    // the fee repeated in the info column.
                    row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(bi.amount + bi.amountcharge)));
                    row.Cells["colAmount"].ForeColor = Color.Red;
                    // Zero or one instalments show as a lump sum, otherwise "ino / total", as CardBooksEdit shows it.
                    row.Cells.Add(new TreeListCell(iInstallment <= 1 ? "일시불" : string.Format("{0:0} / {1:0}", bi.ino, iInstallment)));
                    row.Cells.Add(new TreeListCell(bi.amountcharge > 0 ? string.Format("수수료 {0}", MyFunc.formatMoneyM(bi.amountcharge)) : ""));
                    row.Cells["colInfo"].ForeColor = Color.FromArgb(128, 128, 128);
                    row.Height = 30;
                    tlvMain.Rows.Add(row);
                }
                rd.Close();
                // An empty column list clears the grouping left over from the use view.
                tlvMain.GroupByColumns(new System.Collections.Generic.List<TreeListColumn>());
            }
            MyGlobal.isDbUse = false;
            tlvMain.Focus();
        }

        private void tlvKind_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            // SelectionIndex is the position in m_cardList, the order the rows were added.
            m_iKindIndex = e.RelatedElement.SelectionIndex;
            // A negative index leaves m_ikindUid and the right side as they were.
            if (m_iKindIndex < 0) return;
            m_ikindUid = ((Assets)m_cardList[m_iKindIndex]).getUid();
            drawCardInstList();
        }

        private void tlvKind_GroupCollapsed(object sender, GroupEventArgs e)
        {
            // Groups are expanded again at once, so neither list can be collapsed.
            e.Group.IsExpanded = true;
        }

        private void tlvMain_GroupCollapsed(object sender, GroupEventArgs e)
        {
            e.Group.IsExpanded = true;
        }

        private void tlvMain_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            // In the billing view this index lines up with booksInstList because the rows and the
            // list are built together.
            MyGlobal.index_booksInstList = e.RelatedElement.SelectionIndex;
        }

        private void tlvMain_DoubleClickElement(object sender, TreeListElementEventArgs e)
        {
            // Edits only rows, not group headers, and only when the button is visible, which is
            // the billing view of a credit card.
            if (e.RelatedElement is TreeListRow && kbBooksInstEdit.Visible)
            {
                MyGlobal.index_booksInstList = e.RelatedElement.SelectionIndex;
                kbBooksInstEdit_Click(sender, e);
            }
        }

        // 이전달로 가기
        private void panelPrev_Click(object sender, EventArgs e)
        {
            --MyGlobal.iCardMonth;
            // Month 1 stepped back gives 0, which becomes 12 of the previous year.
            if (MyGlobal.iCardMonth == 0)
            {
                --MyGlobal.iCardYear;
                MyGlobal.iCardMonth = 12;
            }
            // The whole screen is redrawn because the card totals and the billed amounts depend on
            // the month.
            drawKindList();
        }

        // 다음달로 가기
        private void panelNext_Click(object sender, EventArgs e)
        {
            ++MyGlobal.iCardMonth;
            // Month 12 stepped forward gives 13, which becomes 1 of the next year.
            if (MyGlobal.iCardMonth > 12)
            {
                ++MyGlobal.iCardYear;
                MyGlobal.iCardMonth = 1;
            }
            drawKindList();
        }

        private void panelPrev_MouseHover(object sender, EventArgs e)
        {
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

        // 카드 추가: mode 1 opens on the credit tab, mode 11 on the check tab.
        private void kbCardAdd_Click(object sender, EventArgs e)
        {
            kHeader.Focus();
            MyGlobal.assetsCaller = "CardMain";
            // The mode follows the kind button, so a new card opens on the tab that is shown.
            Form frm = new CardEdit(kcbKind2.Checked ? 11 : 1, 0) { ShowInTaskbar = false };
            frm.ShowDialog();
        }

        // 카드 편집
        private void kbCardEdit_Click(object sender, EventArgs e)
        {
            if (m_iKindIndex < 0) return;
            kHeader.Focus();
            MyGlobal.assetsCaller = "CardMain";
            // Mode 2 with the selected card's uid.
            Form frm = new CardEdit(2, ((Assets)m_cardList[m_iKindIndex]).getUid()) { ShowInTaskbar = false };
            frm.ShowDialog();
        }

        // 청구기간: the billing schedule of the card for the shown month
        private void kbReqEdit_Click(object sender, EventArgs e)
        {
            if (m_iKindIndex < 0) return;
            kHeader.Focus();
            MyGlobal.assetsCaller = "CardMain";
            // Gets the card uid and the shown month, not the selection index.
            Form frm = new CardReqEdit(((Assets)m_cardList[m_iKindIndex]).getUid(), MyGlobal.iCardYear, MyGlobal.iCardMonth) { ShowInTaskbar = false };
            frm.ShowDialog();
        }

        // 청구수정: the billed instalment at MyGlobal.index_booksInstList
        private void kbBooksInstEdit_Click(object sender, EventArgs e)
        {
            // Does nothing without a selected row in the current booksInstList; CardBooksEdit is
            // given only the month, so the row reaches it through MyGlobal.
            if (MyGlobal.index_booksInstList < 0 || MyGlobal.index_booksInstList >= MyGlobal.booksInstList.Count) return;
            kHeader.Focus();
            MyGlobal.assetsCaller = "CardMain";
            Form frm = new CardBooksEdit(MyGlobal.iCardYear, MyGlobal.iCardMonth) { ShowInTaskbar = false };
            frm.ShowDialog();
        }

        private void kbHeaderList_Click(object sender, EventArgs e)
        {
            // Only the button states and iCardHeader change here; nothing is redrawn.
            kbHeaderList.Checked = ButtonCheckState.Checked;
            kbHeaderStats.Checked = ButtonCheckState.Unchecked;
            MyGlobal.iCardHeader = 0;
        }

        private void kbHeaderStats_Click(object sender, EventArgs e)
        {
            kbHeaderList.Checked = ButtonCheckState.Unchecked;
            kbHeaderStats.Checked = ButtonCheckState.Checked;
            MyGlobal.iCardHeader = 1;
            // Only the stats form's PanelMain is moved into the main window; CardStats fills itself
            // when focus enters that panel.
            CardStats frm = new CardStats() { TopLevel = false };
            // Whatever the main window's right panel held is removed before the stats panel is
            // added.
            MyGlobal.main.panelRight.Controls.Clear();
            Panel pl = frm.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(pl);
            // Keeps a reference to the stats form, whose panel alone is shown.
            MyGlobal.cardStats = frm;
            // Selects the first tab-stop control in the panel, searching nested children and not
            // wrapping.
            pl.SelectNextControl(null, true, true, true, false);
        }
    }
}
