/*
 * Manages the major and minor categories of one kind (income, expense or saving) in a dialog whose
 * tab is fixed when it is constructed. The left grid on the tab lists major categories from
 * mbpItem. The right grid lists the minor categories from mbpItems that belong to the selected
 * major row, and choosing another major row rereads that list. The add buttons and double-click or
 * Enter open the ItemEdit and ItemsEdit dialogs. A reorder mode for each list swaps iorder values
 * in memory until Save writes them to the database, together with an encrypted mbpLog record, in
 * one transaction. Closing refreshes whichever screen MyGlobal.itemSubCaller names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using CG.Controls.Grid;
using CG.Controls.Grid.Common;
using CG.Controls.Grid.Data;
using CG.Controls.Grid.Events;
using CG.Controls.Grid.Render;
using CG.Controls.Grid.Editors;
using SQLite = System.Data.SQLite;

namespace synoVo
{
    public partial class ItemSub : KryptonForm
    {
        /// <summary>
        /// Major categories of the current kind, rebuilt by readItemList and kept sorted by
        /// SortItemList. Row i of the major grid always shows element i, so a grid SelectionIndex
        /// is used directly as an index here.
        /// </summary>
        private ArrayList m_itemList = null;
        /// <summary>
        /// Minor categories of the major category at m_iSelIndex, in the same order as the rows of
        /// the minor grid.
        /// </summary>
        private ArrayList m_itemsList = null;
        /// <summary>
        /// True while a grid is being rebuilt, so that the AfterSelectionChange handlers ignore the
        /// selections made by the code itself.
        /// </summary>
        private Boolean m_isLoad = false;
        /// <summary>
        /// Both save methods write only when this is true and their list is not empty.
        /// </summary>
        private Boolean m_isChangeOrder = true;
        /// <summary>
        /// Index into m_itemList of the selected major row. It is the parent for minor-list reads,
        /// adds, edits and ItemUp/ItemDown.
        /// </summary>
        private int m_iSelIndex = 0;
        /// <summary>
        /// Index into m_itemsList of the selected minor row, used by ItemsUp/ItemsDown and the
        /// Enter key on the minor grid.
        /// </summary>
        private int m_iSelIndex2 = 0;
        /// <summary>
        /// When nonzero, drawItemList reselects the major row with this uid instead of the first
        /// row. ItemUp/ItemDown set it so that the moved item stays selected.
        /// </summary>
        public long m_iSelItemId = 0;
        /// <summary>
        /// Same as m_iSelItemId, but for the minor grid in drawItemsList. Zero means the first row
        /// is selected.
        /// </summary>
        public long m_iSelItemsId = 0;
        /// <summary>
        /// 0 = income, 1 = expense, anything else = saving. It picks the grids and the fgkind code
        /// ("I", "E", "S") everywhere in this class.
        /// </summary>
        private int m_iTabIndex = 0;

        /// <summary>
        /// iTab selects the single tab that stays visible and is stored in m_iTabIndex. The form
        /// also publishes itself through MyGlobal.itemSub.
        /// </summary>
        public ItemSub(int iTab)
        {
            InitializeComponent();
            MyGlobal.itemSub = this;
            // Pages are removed from the highest index down so that the earlier removal does not
            // shift the later index. For iTab = 1, index 2 (saving) goes first, then index 0
            // (income), leaving expense.
            if (iTab == 0)
            {
                this.tcItem.TabPages.RemoveAt(2);
                this.tcItem.TabPages.RemoveAt(1);
            }
            else if (iTab == 1)
            {
                this.tcItem.TabPages.RemoveAt(2);
                this.tcItem.TabPages.RemoveAt(0);
            }
            else
            {
                this.tcItem.TabPages.RemoveAt(1);
                this.tcItem.TabPages.RemoveAt(0);
            }
            this.m_iTabIndex = iTab;
        }

        /// <summary>
        /// Only sets the form background colour. The data is loaded by the tab page's Enter
        /// handler.
        /// </summary>
        private void ItemSub_Load(object sender, EventArgs e)
        {
            Color col1 = Color.FromArgb(239, 234, 230);
            this.BackColor = col1;
        }

        /// <summary>
        /// kbCancel is also the form's CancelButton, so Escape runs this same refresh-then-close
        /// path.
        /// </summary>
        private void kbCancel_Click(object sender, EventArgs e)
        {
            // The caller is told apart only by this string. "BooksEdit" rereads and redisplays its
            // item list; every other value redraws the item list of
            // MyGlobal.settingMain.m_itemMain.
            if (MyGlobal.itemSubCaller.Equals("BooksEdit"))
            {
                MyGlobal.booksEdit.readItem();
                MyGlobal.booksEdit.displayItems(false);
            }
            else
            {
                MyGlobal.settingMain.m_itemMain.drawItemList();
            }
            this.Close();
        }

        /// <summary>
        /// Replaces m_itemList with the current user's major categories of this tab's kind, in
        /// database iorder order. It does not touch the grid.
        /// </summary>
        private void readItemList()
        {
            m_itemList = new ArrayList();
            String scode;
            if (this.m_iTabIndex == 0) scode = "I";
            else if (this.m_iTabIndex == 1) scode = "E";
            else scode = "S";
            // The shared MyGlobal.db connection is bracketed by MyGlobal.isDbUse, which is set
            // true before the query and false after the reader closes.
            MyFunc.isDbUsedCheck();

            MyGlobal.isDbUse = true;
            SQLite.SQLiteCommand cmd1 = MyGlobal.db.CreateCommand();
            // Rows are filtered by the current user id and by the kind letter chosen above. The
            // sort in drawItemList later adds uid as a tie-breaker.
            cmd1.CommandText = "select * from mbpItem where userid=@userid and fgkind=@fgkind order by iorder";
            cmd1.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd1.Parameters.AddWithValue("@fgkind", scode);
            SQLite.SQLiteDataReader dr1 = cmd1.ExecuteReader();
            while (dr1.Read())
            {
                Item item = new Item();
                item.setUid(Convert.ToInt64(dr1["id"]));
                item.setName(Convert.ToString(dr1["name"]));
                item.setIorder(Convert.ToInt64(dr1["iorder"]));
                m_itemList.Add(item);
            }
            dr1.Close();
            MyGlobal.isDbUse = false;
        }
        /// <summary>
        /// Rebuilds m_itemsList with the minor categories whose item_id is the uid of the major
        /// item at m_iSelIndex. It needs m_itemList to hold at least m_iSelIndex + 1 entries,
        /// otherwise the indexer throws.
        /// </summary>
        private void readItemsList()
        {
            m_itemsList = new ArrayList();
            Item item = (Item)m_itemList[m_iSelIndex];
            MyFunc.isDbUsedCheck();

            MyGlobal.isDbUse = true;
            SQLite.SQLiteCommand cmd1 = MyGlobal.db.CreateCommand();
            cmd1.CommandText = "select * from mbpItems where userid=@userid and item_id=@item_id order by iorder";
            cmd1.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd1.Parameters.AddWithValue("@item_id", item.getUid());
            SQLite.SQLiteDataReader dr1 = cmd1.ExecuteReader();
            while (dr1.Read())
            {
                Item itemSub = new Item();
                itemSub.setUid(Convert.ToInt64(dr1["id"]));
                itemSub.setName(Convert.ToString(dr1["name"]));
                itemSub.setIorder(Convert.ToInt64(dr1["iorder"]));
                m_itemsList.Add(itemSub);
            }
            dr1.Close();
            MyGlobal.isDbUse = false;
        }

        /// <summary>
        /// Rebuilds the major grid, optionally rereading from the database first, and selects one
        /// row. Selecting that row also reloads the minor grid from the database.
        /// </summary>
        public void drawItemList(Boolean isRead)
        {
            // Set before SelectElement so that tlvItem*_AfterSelectionChange does not fire a
            // second minor-list reload.
            m_isLoad = true;
            if (isRead) readItemList();
            // Needed even without a reread, because ItemUp/ItemDown only swap iorder values and
            // leave list positions unchanged. With A(iorder 1), B(iorder 2) and B moved up, the
            // values become A 2, B 1, and this sort yields B, A.
            m_itemList.Sort(new SortItemList());
            TreeListView tlv;
            if (m_iTabIndex == 0) tlv = this.tlvItemI;
            else if (m_iTabIndex == 1) tlv = this.tlvItemE;
            else tlv = this.tlvItemS;

            // The grid is filled row by row here, so any bound data source is dropped before the
            // rows are cleared.
            tlv.DataSource = null;
            tlv.Rows.Clear();
            int i = 0;

            foreach (Item d in m_itemList)
            {
                TreeListRow trw = new TreeListRow(tlv);
                // The first column is the one-pixel-wide group column, so this text is practically
                // hidden. The visible name goes into the second cell.
                trw.Cells.Add(new TreeListCell("수입"));
                trw.Cells.Add(new TreeListCell(d.getName()));
                trw.Height = 30;
                tlv.Rows.Add(trw);

                // With no remembered id the first row wins. Otherwise only a row whose uid matches
                // is selected. If none matches, nothing is selected, m_iSelIndex keeps its old
                // value and the minor grid is not redrawn. The same happens for an empty list.
                if (m_iSelItemId == 0)
                {
                    if (i == 0)
                    {
                        m_iSelIndex = i;
                        tlv.SelectElement(trw);
                        // Reloads the minor categories for the row just chosen, which is why
                        // m_iSelIndex has to be set before this call.
                        drawItemsList(true);
                    }
                }
                else
                {
                    if (d.getUid() == m_iSelItemId)
                    {
                        m_iSelIndex = i;
                        tlv.SelectElement(trw);
                        drawItemsList(true);
                    }
                }
                i = i + 1;
            }
            // Focus returns to the major grid so that Enter and the arrow buttons act on it after
            // a redraw.
            tlv.Focus();
            m_isLoad = false;
        }
        /// <summary>
        /// Minor-grid counterpart of drawItemList. It reads m_itemsList for the current major item
        /// when isRead is true and reselects by m_iSelItemsId. It does not cascade into any further
        /// reload.
        /// </summary>
        public void drawItemsList(Boolean isRead)
        {
            m_isLoad = true;
            if (isRead) readItemsList();
            // Same reason as in drawItemList: ItemsUp/ItemsDown change only iorder values, and
            // this sort turns that change into new row positions.
            m_itemsList.Sort(new SortItemList());
            TreeListView tlv;
            if (m_iTabIndex == 0) tlv = this.tlvItemsI;
            else if (m_iTabIndex == 1) tlv = this.tlvItemsE;
            else tlv = this.tlvItemsS;

            tlv.DataSource = null;
            tlv.Rows.Clear();
            int i = 0;

            foreach (Item dc in m_itemsList)
            {
                TreeListRow trw = new TreeListRow(tlv);
                trw.Cells.Add(new TreeListCell(""));
                trw.Cells.Add(new TreeListCell(dc.getName()));
                trw.Height = 30;
                tlv.Rows.Add(trw);

                // Zero selects the first row. A nonzero id that matches no row leaves the grid
                // without a selection and m_iSelIndex2 unchanged.
                if (m_iSelItemsId == 0)
                {
                    if (i == 0)
                    {
                        m_iSelIndex2 = i;
                        tlv.SelectElement(trw);
                    }
                }
                else
                {
                    if (dc.getUid() == m_iSelItemsId)
                    {
                        m_iSelIndex2 = i;
                        tlv.SelectElement(trw);
                    }
                }
                i = i + 1;
            }
            m_isLoad = false;
        }
        /// <summary>
        /// Writes the in-memory iorder of every major item of this tab to mbpItem. In the same
        /// transaction it inserts an encrypted log record of all (iorder, uid) pairs. It returns
        /// true without writing when the list is empty, and false when a statement reports -1.
        /// </summary>
        private Boolean saveItemOrderData()
        {
            Item item;
            int iCnt1 = m_itemList.Count;
            int iOff = 0;
            if ((iCnt1 > 0) && m_isChangeOrder)
            {
                // Fixed-size scratch buffer. Only the first iOff bytes, the offset that the
                // MakeFile helpers return, are kept.
                Byte[] cSaveBuf = new Byte[10000];
                MyFunc.isDbUsedCheck();

                MyGlobal.isDbUse = true;
                // All updates and the log insert share this transaction and are committed
                // together.
                SQLite.SQLiteTransaction trans = MyGlobal.db.BeginTransaction();
                
                // Slot 0 holds the item count. Pair i then takes slots 1 + 2i (iorder) and 2 + 2i
                // (uid), so three items fill slots 1 to 6.
                iOff = MyFunc.MakeFileInt(cSaveBuf, iCnt1, 0, iOff);
                for (int i = 0; i < iCnt1; i++)
                {
                    item = (Item)m_itemList[i];

                    SQLite.SQLiteCommand cmd1 = MyGlobal.db.CreateCommand();
                    cmd1.CommandText = "update mbpItem set iorder=@iorder where id=@id";
                    cmd1.Parameters.AddWithValue("@iorder", item.getIorder());
                    cmd1.Parameters.AddWithValue("@id", item.getUid());
                    if (cmd1.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return false;
                    }
                    // iOff threads through every MakeFile call, so the pairs must be written in
                    // this order: the count first, then iorder before uid for each item.
                    iOff = MyFunc.MakeFileLongLong(cSaveBuf, item.getIorder(), 1 + (i * 2), iOff);
                    iOff = MyFunc.MakeFileLongLong(cSaveBuf, item.getUid(), 2 + (i * 2), iOff);
                }
                // Trims the scratch buffer to the bytes actually written before it is encrypted.
                Byte[] file_buf = new Byte[iOff];
                Array.Copy(cSaveBuf, file_buf, iOff);
                Byte[] buf = MyFunc.Encrypt(file_buf);

                // The name joins MyFunc.getUid() and the table number padded to three digits,
                // followed by a literal 0. For getUid() = 5 and table number 7 it gives "5.0070".
                String sname = String.Format("{0}.{1:000}0", MyFunc.getUid(), MyFunc.getTableNo("mbpItem"));

                SQLite.SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                // The encrypted pairs are stored as a blob with fgsync set to 'N'.
                cmd2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                cmd2.Parameters.AddWithValue("@lname", sname);
                cmd2.Parameters.AddWithValue("@ldata", buf);
                if (cmd2.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }
                // MyFunc.writeDB runs only after the commit succeeds, and the busy flag is cleared
                // last.
                trans.Commit();
                MyFunc.writeDB();
                MyGlobal.isDbUse = false;
            }
            return true;
        }
        /// <summary>
        /// Same procedure as saveItemOrderData, but for m_itemsList and the mbpItems table. The log
        /// name uses the table number of "mbpItems".
        /// </summary>
        private Boolean saveItemsOrderData()
        {
            Item item;
            int iCnt1 = m_itemsList.Count;
            int iOff = 0;
            if ((iCnt1 > 0) && m_isChangeOrder)
            {
                Byte[] cSaveBuf = new Byte[10000];
                MyFunc.isDbUsedCheck();

                MyGlobal.isDbUse = true;
                SQLite.SQLiteTransaction trans = MyGlobal.db.BeginTransaction();

                iOff = MyFunc.MakeFileInt(cSaveBuf, iCnt1, 0, iOff);
                for (int i = 0; i < iCnt1; i++)
                {
                    item = (Item)m_itemsList[i];

                    SQLite.SQLiteCommand cmd1 = MyGlobal.db.CreateCommand();
                    cmd1.CommandText = "update mbpItems set iorder=@iorder where id=@id";
                    cmd1.Parameters.AddWithValue("@iorder", item.getIorder());
                    cmd1.Parameters.AddWithValue("@id", item.getUid());
                    if (cmd1.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return false;
                    }
                    iOff = MyFunc.MakeFileLongLong(cSaveBuf, item.getIorder(), 1 + (i * 2), iOff);
                    iOff = MyFunc.MakeFileLongLong(cSaveBuf, item.getUid(), 2 + (i * 2), iOff);
                }
                Byte[] file_buf = new Byte[iOff];
                Array.Copy(cSaveBuf, file_buf, iOff);
                Byte[] buf = MyFunc.Encrypt(file_buf);

                String sname = String.Format("{0}.{1:000}0", MyFunc.getUid(), MyFunc.getTableNo("mbpItems"));

                SQLite.SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                cmd2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                cmd2.Parameters.AddWithValue("@lname", sname);
                cmd2.Parameters.AddWithValue("@ldata", buf);
                if (cmd2.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }
                trans.Commit();
                MyFunc.writeDB();
                MyGlobal.isDbUse = false;
            }
            return true;
        }

        /// <summary>
        /// Entering the tab clears any remembered selection, so the first rows get selected. It
        /// also leaves reorder mode by hiding the arrow buttons and restoring the button captions,
        /// then reloads from the database. Mono raises the page's Enter again whenever focus moves
        /// between its controls (an arrow click would end reorder mode), so only the first Enter,
        /// before the list is read, does this.
        /// </summary>
        private void tpIncome_Enter(object sender, EventArgs e)
        {
            if (m_itemList != null) return;
            m_iSelItemId = 0;
            m_iSelItemsId = 0;
            this.kbUpI.Visible = false;
            this.kbDownI.Visible = false;
            this.kbUpsI.Visible = false;
            this.kbDownsI.Visible = false;
            this.kbAddI.Text = "대분류추가";
            this.kbOrderI.Text = "순서변경";
            this.kbAddsI.Text = "소분류추가";
            this.kbOrdersI.Text = "순서변경";
            this.drawItemList(true);
        }
        /// <summary>
        /// Expense-tab counterpart of tpIncome_Enter, with the same first-Enter-only guard and the
        /// same reset of selection and reorder mode.
        /// </summary>
        private void tpExpense_Enter(object sender, EventArgs e)
        {
            if (m_itemList != null) return;
            m_iSelItemId = 0;
            m_iSelItemsId = 0;
            this.kbUpE.Visible = false;
            this.kbDownE.Visible = false;
            this.kbUpsE.Visible = false;
            this.kbDownsE.Visible = false;
            this.kbAddE.Text = "대분류추가";
            this.kbOrderE.Text = "순서변경";
            this.kbAddsE.Text = "소분류추가";
            this.kbOrdersE.Text = "순서변경";
            this.drawItemList(true);
        }
        /// <summary>
        /// Saving-tab counterpart of tpIncome_Enter, with the same guard and reset.
        /// </summary>
        private void tpSaving_Enter(object sender, EventArgs e)
        {
            if (m_itemList != null) return;
            m_iSelItemId = 0;
            m_iSelItemsId = 0;
            this.kbUpS.Visible = false;
            this.kbDownS.Visible = false;
            this.kbUpsS.Visible = false;
            this.kbDownsS.Visible = false;
            this.kbAddS.Text = "대분류추가";
            this.kbOrderS.Text = "순서변경";
            this.kbAddsS.Text = "소분류추가";
            this.kbOrdersS.Text = "순서변경";
            this.drawItemList(true);
        }

        /// <summary>
        /// Toggles reorder mode for the major list. Whether kbUpI is visible is the only record of
        /// that mode, so the Add and Order buttons check it to decide what to do.
        /// </summary>
        private void kbOrderI_Click(object sender, EventArgs e)
        {
            tlvItemI.Focus();
            if (this.kbUpI.Visible)      //취소 처리
            {
                // Cancelling rereads from the database and drops the unsaved swaps. m_iSelItemId
                // still holds the last moved item, so that item stays selected at its stored
                // position.
                this.drawItemList(true);
                this.kbUpI.Visible = false;
                this.kbDownI.Visible = false;
                this.kbAddI.Text = "대분류추가";
                this.kbOrderI.Text = "순서변경";
            }
            else                                  //순서변경 처리
            {
                // Entering the mode relabels Add as Save and Order as Cancel. The swaps then stay
                // in memory until one of those two is pressed.
                this.kbUpI.Visible = true;
                this.kbDownI.Visible = true;
                this.kbAddI.Text = "저장";
                this.kbOrderI.Text = "취소";
            }
        }
        /// <summary>
        /// In reorder mode this is the Save button. Otherwise it opens ItemEdit as a modal dialog
        /// to create an income major category: mode 1, id 0, kind "I".
        /// </summary>
        private void kbAddI_Click(object sender, EventArgs e)
        {
            tlvItemI.Focus();
            if (this.kbUpI.Visible)      //저장처리 처리
            {
                // Answering No keeps reorder mode and the swapped values in memory.
                if (MessageBox.Show("변경된 대분류 순서을 저장하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The Boolean result is not checked. The mode is left whether or not the write
                    // succeeded.
                    this.saveItemOrderData();

                    this.kbUpI.Visible = false;
                    this.kbDownI.Visible = false;
                    this.kbAddI.Text = "대분류추가";
                    this.kbOrderI.Text = "순서변경";
                }
            }
            else
            {
                // MyGlobal.itemCaller is set before the editor opens so that the editor can tell
                // this form opened it.
                MyGlobal.itemCaller = "ItemSub";
                ItemEdit itemEdit = new ItemEdit(1, 0, "I");
                itemEdit.ShowInTaskbar = false;
                itemEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Toggles reorder mode for the minor list. Cancelling rereads the minors of the current
        /// major item, discarding swaps made with the minor arrow buttons.
        /// </summary>
        private void kbOrdersI_Click(object sender, EventArgs e)
        {
            this.tlvItemsI.Focus();
            if (this.kbUpsI.Visible)      //취소 처리
            {
                this.drawItemsList(true);
                this.kbUpsI.Visible = false;
                this.kbDownsI.Visible = false;
                this.kbAddsI.Text = "소분류추가";
                this.kbOrdersI.Text = "순서변경";
            }
            else                                          //소분류 순서변경 처리
            {
                this.kbUpsI.Visible = true;
                this.kbDownsI.Visible = true;
                this.kbAddsI.Text = "저장";
                this.kbOrdersI.Text = "취소";
            }
        }
        /// <summary>
        /// When not in reorder mode, this opens a new minor-category editor under the currently
        /// selected major category. With no major category on the tab it does nothing.
        /// </summary>
        private void kbAddsI_Click(object sender, EventArgs e)
        {
            this.tlvItemsI.Focus();
            // Same Save-versus-Add split as kbAddI_Click, keyed on kbUpsI, and it saves through
            // saveItemsOrderData.
            if (this.kbUpsI.Visible)      //저장 처리
            {
                if (MessageBox.Show("변경된 소분류 순서을 저장하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.saveItemsOrderData();

                    this.kbUpsI.Visible = false;
                    this.kbDownsI.Visible = false;
                    this.kbAddsI.Text = "소분류추가";
                    this.kbOrdersI.Text = "순서변경";
                }
            }
            else if (m_iSelIndex < m_itemList.Count)
            {
                Item item = (Item)m_itemList[m_iSelIndex];
                MyGlobal.itemCaller = "ItemSub";
                ItemsEdit itemsEdit = new ItemsEdit(1, 0, item.getUid());
                itemsEdit.ShowInTaskbar = false;
                itemsEdit.ShowDialog();
            }
        }

        /// <summary>
        /// Expense counterpart of kbAddI_Click. A new major category is created with kind "E".
        /// </summary>
        private void kbAddE_Click(object sender, EventArgs e)
        {
            tlvItemE.Focus();
            if (this.kbUpE.Visible)      //저장처리 처리
            {
                if (MessageBox.Show("변경된 대분류 순서을 저장하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.saveItemOrderData();

                    this.kbUpE.Visible = false;
                    this.kbDownE.Visible = false;
                    this.kbAddE.Text = "대분류추가";
                    this.kbOrderE.Text = "순서변경";
                }
            }
            else
            {
                MyGlobal.itemCaller = "ItemSub";
                ItemEdit itemEdit = new ItemEdit(1, 0, "E");
                itemEdit.ShowInTaskbar = false;
                itemEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Expense counterpart of kbOrderI_Click, toggling reorder mode on kbUpE/kbDownE.
        /// </summary>
        private void kbOrderE_Click(object sender, EventArgs e)
        {
            tlvItemE.Focus();
            if (this.kbUpE.Visible)      //취소 처리
            {
                this.drawItemList(true);
                this.kbUpE.Visible = false;
                this.kbDownE.Visible = false;
                this.kbAddE.Text = "대분류추가";
                this.kbOrderE.Text = "순서변경";
            }
            else                                  //순서변경 처리
            {
                this.kbUpE.Visible = true;
                this.kbDownE.Visible = true;
                this.kbAddE.Text = "저장";
                this.kbOrderE.Text = "취소";
            }
        }
        /// <summary>
        /// Expense counterpart of kbAddsI_Click. The new minor category goes under the major item
        /// at m_iSelIndex.
        /// </summary>
        private void kbAddsE_Click(object sender, EventArgs e)
        {
            this.tlvItemsE.Focus();
            if (this.kbUpsE.Visible)      //저장 처리
            {
                if (MessageBox.Show("변경된 소분류 순서을 저장하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.saveItemsOrderData();

                    this.kbUpsE.Visible = false;
                    this.kbDownsE.Visible = false;
                    this.kbAddsE.Text = "소분류추가";
                    this.kbOrdersE.Text = "순서변경";
                }
            }
            else if (m_iSelIndex < m_itemList.Count)
            {
                Item item = (Item)m_itemList[m_iSelIndex];
                MyGlobal.itemCaller = "ItemSub";
                ItemsEdit itemsEdit = new ItemsEdit(1, 0, item.getUid());
                itemsEdit.ShowInTaskbar = false;
                itemsEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Expense counterpart of kbOrdersI_Click for the minor list.
        /// </summary>
        private void kbOrdersE_Click(object sender, EventArgs e)
        {
            this.tlvItemsE.Focus();
            if (this.kbUpsE.Visible)      //취소 처리
            {
                this.drawItemsList(true);
                this.kbUpsE.Visible = false;
                this.kbDownsE.Visible = false;
                this.kbAddsE.Text = "소분류추가";
                this.kbOrdersE.Text = "순서변경";
            }
            else                                  //순서변경 처리
            {
                this.kbUpsE.Visible = true;
                this.kbDownsE.Visible = true;
                this.kbAddsE.Text = "저장";
                this.kbOrdersE.Text = "취소";
            }
        }

        /// <summary>
        /// Saving counterpart of kbAddI_Click, creating a major category with kind "S".
        /// </summary>
        private void kbAddS_Click(object sender, EventArgs e)
        {
            tlvItemS.Focus();
            if (this.kbUpS.Visible)      //저장처리 처리
            {
                if (MessageBox.Show("변경된 대분류 순서을 저장하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.saveItemOrderData();

                    this.kbUpS.Visible = false;
                    this.kbDownS.Visible = false;
                    this.kbAddS.Text = "대분류추가";
                    this.kbOrderS.Text = "순서변경";

                }
            }
            else
            {
                MyGlobal.itemCaller = "ItemSub";
                ItemEdit itemEdit = new ItemEdit(1, 0, "S");
                itemEdit.ShowInTaskbar = false;
                itemEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Saving counterpart of kbOrderI_Click.
        /// </summary>
        private void kbOrderS_Click(object sender, EventArgs e)
        {
            tlvItemS.Focus();
            if (this.kbUpS.Visible)      //취소 처리
            {
                this.drawItemList(true);
                this.kbUpS.Visible = false;
                this.kbDownS.Visible = false;
                this.kbAddS.Text = "대분류추가";
                this.kbOrderS.Text = "순서변경";
            }
            else                                  //순서변경 처리
            {
                this.kbUpS.Visible = true;
                this.kbDownS.Visible = true;
                this.kbAddS.Text = "저장";
                this.kbOrderS.Text = "취소";
            }
        }
        /// <summary>
        /// Saving counterpart of kbAddsI_Click.
        /// </summary>
        private void kbAddsS_Click(object sender, EventArgs e)
        {
            this.tlvItemsS.Focus();
            if (this.kbUpsS.Visible)      //저장 처리
            {
                if (MessageBox.Show("변경된 소분류 순서을 저장하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.saveItemsOrderData();

                    this.kbUpsS.Visible = false;
                    this.kbDownsS.Visible = false;
                    this.kbAddsS.Text = "소분류추가";
                    this.kbOrdersS.Text = "순서변경";
                }
            }
            else if (m_iSelIndex < m_itemList.Count)
            {
                Item item = (Item)m_itemList[m_iSelIndex];
                MyGlobal.itemCaller = "ItemSub";
                ItemsEdit itemsEdit = new ItemsEdit(1, 0, item.getUid());
                itemsEdit.ShowInTaskbar = false;
                itemsEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Saving counterpart of kbOrdersI_Click.
        /// </summary>
        private void kbOrdersS_Click(object sender, EventArgs e)
        {
            this.tlvItemsS.Focus();
            if (this.kbUpsS.Visible)      //취소 처리
            {
                this.drawItemsList(true);
                this.kbUpsS.Visible = false;
                this.kbDownsS.Visible = false;
                this.kbAddsS.Text = "소분류추가";
                this.kbOrdersS.Text = "순서변경";
            }
            else                                  //순서변경 처리
            {
                this.kbUpsS.Visible = true;
                this.kbDownsS.Visible = true;
                this.kbAddsS.Text = "저장";
                this.kbOrdersS.Text = "취소";
            }
        }

        /// <summary>
        /// A user selection in the major grid makes that row the parent and reloads its minor list
        /// from the database.
        /// </summary>
        private void tlvItemI_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            if (m_isLoad) return;
            // SelectionIndex is used as a list index, which holds because drawItemList adds rows
            // in m_itemList order.
            this.m_iSelIndex = e.RelatedElement.SelectionIndex;
            // Cleared so that drawItemsList selects the first minor row of the newly chosen parent
            // rather than looking for an id from another parent.
            this.m_iSelItemsId = 0;
            this.drawItemsList(true);
        }
        /// <summary>
        /// Scrolls the major grid of the current tab to its first row. The scroll methods pick the
        /// grid by m_iTabIndex and are public.
        /// </summary>
        public void scrollItemTop()
        {
            TreeListView tlv;
            if (this.m_iTabIndex == 0) tlv = this.tlvItemI;
            else if (this.m_iTabIndex == 1) tlv = this.tlvItemE;
            else tlv = this.tlvItemS;

            tlv.ScrollToFirstRow();
        }
        /// <summary>
        /// Scrolls the major grid of the current tab to its last row.
        /// </summary>
        public void scrollItemBottom()
        {
            TreeListView tlv;
            if (this.m_iTabIndex == 0) tlv = this.tlvItemI;
            else if (this.m_iTabIndex == 1) tlv = this.tlvItemE;
            else tlv = this.tlvItemS;

            tlv.ScrollToLastRow();
        }
        /// <summary>
        /// Same as scrollItemTop, but for the minor grid.
        /// </summary>
        public void scrollItemsTop()
        {
            TreeListView tlv;
            if (this.m_iTabIndex == 0) tlv = this.tlvItemsI;
            else if (this.m_iTabIndex == 1) tlv = this.tlvItemsE;
            else tlv = this.tlvItemsS;

            tlv.ScrollToFirstRow();
        }
        /// <summary>
        /// Same as scrollItemBottom, but for the minor grid.
        /// </summary>
        public void scrollItemsBottom()
        {
            TreeListView tlv;
            if (this.m_iTabIndex == 0) tlv = this.tlvItemsI;
            else if (this.m_iTabIndex == 1) tlv = this.tlvItemsE;
            else tlv = this.tlvItemsS;

            tlv.ScrollToLastRow();
        }

        /// <summary>
        /// Expense counterpart of tlvItemI_AfterSelectionChange.
        /// </summary>
        private void tlvItemE_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            if (m_isLoad) return;
            this.m_iSelIndex = e.RelatedElement.SelectionIndex;
            this.m_iSelItemsId = 0;
            this.drawItemsList(true);
        }
        /// <summary>
        /// Saving counterpart of tlvItemI_AfterSelectionChange.
        /// </summary>
        private void tlvItemS_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            if (m_isLoad) return;
            this.m_iSelIndex = e.RelatedElement.SelectionIndex;
            this.m_iSelItemsId = 0;
            this.drawItemsList(true);
        }
        /// <summary>
        /// A minor-row selection only records its index for the arrow buttons and the Enter key.
        /// Nothing is reloaded.
        /// </summary>
        private void tlvItemsI_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            if (m_isLoad) return;
            this.m_iSelIndex2 = e.RelatedElement.SelectionIndex;
        }
        private void tlvItemsE_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            if (m_isLoad) return;
            this.m_iSelIndex2 = e.RelatedElement.SelectionIndex;
        }
        private void tlvItemsS_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            if (m_isLoad) return;
            this.m_iSelIndex2 = e.RelatedElement.SelectionIndex;
        }

        /// <summary>
        /// Opens ItemEdit in mode 2 for the double-clicked major row. The check on RelatedElement
        /// means only double-clicks on a row, not on other grid elements, open the editor.
        /// </summary>
        private void tlvItemI_DoubleClickElement(object sender, TreeListElementEventArgs e)
        {
            if ((e.RelatedElement is TreeListRow) && (tlvItemI.Rows.Count > 0))
            {
                TreeListRow row = e.RelatedElement as TreeListRow;
                // The clicked row's own index is used, and the row is then marked selected so that
                // the grid matches the item being edited.
                int idx = row.SelectionIndex;
                row.IsSelected = true;
                Item item = (Item)m_itemList[idx];
                MyGlobal.itemCaller = "ItemSub";
                ItemEdit itemEdit = new ItemEdit(2, item.getUid(), "I");
                itemEdit.ShowInTaskbar = false;
                itemEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Enter edits the major item at m_iSelIndex, which is the last row selected by the user or
        /// by drawItemList.
        /// </summary>
        private void tlvItemI_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                Item item = (Item)m_itemList[m_iSelIndex];
                MyGlobal.itemCaller = "ItemSub";
                ItemEdit itemEdit = new ItemEdit(2, item.getUid(), "I");
                itemEdit.ShowInTaskbar = false;
                itemEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Expense counterpart of tlvItemI_DoubleClickElement, opening the editor with kind "E".
        /// </summary>
        private void tlvItemE_DoubleClickElement(object sender, TreeListElementEventArgs e)
        {
            if ((e.RelatedElement is TreeListRow) && (tlvItemE.Rows.Count > 0))
            {
                TreeListRow row = e.RelatedElement as TreeListRow;
                int idx = row.SelectionIndex;
                row.IsSelected = true;
                Item item = (Item)m_itemList[idx];
                MyGlobal.itemCaller = "ItemSub";
                ItemEdit itemEdit = new ItemEdit(2, item.getUid(), "E");
                itemEdit.ShowInTaskbar = false;
                itemEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Expense counterpart of tlvItemI_KeyPress.
        /// </summary>
        private void tlvItemE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                Item item = (Item)m_itemList[m_iSelIndex];
                MyGlobal.itemCaller = "ItemSub";
                ItemEdit itemEdit = new ItemEdit(2, item.getUid(), "E");
                itemEdit.ShowInTaskbar = false;
                itemEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Saving counterpart of tlvItemI_DoubleClickElement, opening the editor with kind "S".
        /// </summary>
        private void tlvItemS_DoubleClickElement(object sender, TreeListElementEventArgs e)
        {
            if ((e.RelatedElement is TreeListRow) && (tlvItemS.Rows.Count > 0))
            {
                TreeListRow row = e.RelatedElement as TreeListRow;
                int idx = row.SelectionIndex;
                row.IsSelected = true;
                Item item = (Item)m_itemList[idx];
                MyGlobal.itemCaller = "ItemSub";
                ItemEdit itemEdit = new ItemEdit(2, item.getUid(), "S");
                itemEdit.ShowInTaskbar = false;
                itemEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Saving counterpart of tlvItemI_KeyPress.
        /// </summary>
        private void tlvItemS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                Item item = (Item)m_itemList[m_iSelIndex];
                MyGlobal.itemCaller = "ItemSub";
                ItemEdit itemEdit = new ItemEdit(2, item.getUid(), "S");
                itemEdit.ShowInTaskbar = false;
                itemEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Opens ItemsEdit in mode 2 for the double-clicked minor row. The parent uid comes from
        /// the major item at m_iSelIndex.
        /// </summary>
        private void tlvItemsI_DoubleClickElement(object sender, TreeListElementEventArgs e)
        {
            if ((e.RelatedElement is TreeListRow) && (tlvItemsI.Rows.Count > 0))
            {
                TreeListRow row = e.RelatedElement as TreeListRow;
                int idx = row.SelectionIndex;
                row.IsSelected = true;
                Item itemP = (Item)m_itemList[m_iSelIndex];
                Item item = (Item)m_itemsList[idx];
                MyGlobal.itemCaller = "ItemSub";
                ItemsEdit itemsEdit = new ItemsEdit(2, item.getUid(), itemP.getUid());
                itemsEdit.ShowInTaskbar = false;
                itemsEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Enter edits the minor item at m_iSelIndex2 under the major item at m_iSelIndex. The
        /// count check skips an empty minor list.
        /// </summary>
        private void tlvItemsI_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return && m_itemsList != null && m_itemsList.Count > 0)
            {
                Item itemP = (Item)m_itemList[m_iSelIndex];
                Item item = (Item)m_itemsList[m_iSelIndex2];
                MyGlobal.itemCaller = "ItemSub";
                ItemsEdit itemsEdit = new ItemsEdit(2, item.getUid(), itemP.getUid());
                itemsEdit.ShowInTaskbar = false;
                itemsEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Expense counterpart of tlvItemsI_DoubleClickElement.
        /// </summary>
        private void tlvItemsE_DoubleClickElement(object sender, TreeListElementEventArgs e)
        {
            if ((e.RelatedElement is TreeListRow) && (tlvItemsE.Rows.Count > 0))
            {
                TreeListRow row = e.RelatedElement as TreeListRow;
                int idx = row.SelectionIndex;
                row.IsSelected = true;
                Item itemP = (Item)m_itemList[m_iSelIndex];
                Item item = (Item)m_itemsList[idx];
                MyGlobal.itemCaller = "ItemSub";
                ItemsEdit itemsEdit = new ItemsEdit(2, item.getUid(), itemP.getUid());
                itemsEdit.ShowInTaskbar = false;
                itemsEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Expense counterpart of tlvItemsI_KeyPress.
        /// </summary>
        private void tlvItemsE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return && m_itemsList != null && m_itemsList.Count > 0)
            {
                Item itemP = (Item)m_itemList[m_iSelIndex];
                Item item = (Item)m_itemsList[m_iSelIndex2];
                MyGlobal.itemCaller = "ItemSub";
                ItemsEdit itemsEdit = new ItemsEdit(2, item.getUid(), itemP.getUid());
                itemsEdit.ShowInTaskbar = false;
                itemsEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Saving counterpart of tlvItemsI_DoubleClickElement.
        /// </summary>
        private void tlvItemsS_DoubleClickElement(object sender, TreeListElementEventArgs e)
        {
            if ((e.RelatedElement is TreeListRow) && (tlvItemsS.Rows.Count > 0))
            {
                TreeListRow row = e.RelatedElement as TreeListRow;
                int idx = row.SelectionIndex;
                row.IsSelected = true;
                Item itemP = (Item)m_itemList[m_iSelIndex];
                Item item = (Item)m_itemsList[idx];
                MyGlobal.itemCaller = "ItemSub";
                ItemsEdit itemsEdit = new ItemsEdit(2, item.getUid(), itemP.getUid());
                itemsEdit.ShowInTaskbar = false;
                itemsEdit.ShowDialog();
            }
        }
        /// <summary>
        /// Saving counterpart of tlvItemsI_KeyPress.
        /// </summary>
        private void tlvItemsS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return && m_itemsList != null && m_itemsList.Count > 0)
            {
                Item itemP = (Item)m_itemList[m_iSelIndex];
                Item item = (Item)m_itemsList[m_iSelIndex2];
                MyGlobal.itemCaller = "ItemSub";
                ItemsEdit itemsEdit = new ItemsEdit(2, item.getUid(), itemP.getUid());
                itemsEdit.ShowInTaskbar = false;
                itemsEdit.ShowDialog();
            }
        }

        /// <summary>
        /// Moves the selected major item up one place by swapping its iorder with that of the item
        /// above, then redraws from memory. Nothing is written until Save. The first row (index 0)
        /// is left alone.
        /// </summary>
        private void ItemUp()
        {
            if (m_iSelIndex > 0)
            {
                Item item = (Item)m_itemList[m_iSelIndex];
                Item itemU = (Item)m_itemList[m_iSelIndex - 1];
                // Only iorder values change hands. With the selected item at iorder 4 and the one
                // above at 3, they become 3 and 4, and the sort in drawItemList swaps their rows.
                long j = item.getIorder();
                item.setIorder(itemU.getIorder());
                itemU.setIorder(j);
                // Remembering the uid lets drawItemList find the moved item again after the sort
                // and set m_iSelIndex to its new position.
                this.m_iSelItemId = item.getUid();
                // Passing false keeps the swapped values. A reread would replace them with the
                // stored order.
                this.drawItemList(false);
            }
        }
        /// <summary>
        /// Downward counterpart of ItemUp. The last row (index Count - 1) cannot move further down.
        /// </summary>
        private void ItemDown()
        {
            if (m_iSelIndex < m_itemList.Count - 1)
            {
                Item item = (Item)m_itemList[m_iSelIndex];
                Item itemU = (Item)m_itemList[m_iSelIndex + 1];
                long j = item.getIorder();
                item.setIorder(itemU.getIorder());
                itemU.setIorder(j);
                this.m_iSelItemId = item.getUid();
                this.drawItemList(false);
            }
        }
        /// <summary>
        /// The major arrow buttons focus their grid first and then share ItemUp/ItemDown, which act
        /// on whichever tab is current through m_iTabIndex.
        /// </summary>
        private void kbUpI_Click(object sender, EventArgs e)
        {
            tlvItemI.Focus();
            ItemUp();
        }
        private void kbDownI_Click(object sender, EventArgs e)
        {
            tlvItemI.Focus();
            ItemDown();
        }
        private void kbUpE_Click(object sender, EventArgs e)
        {
            tlvItemE.Focus();
            ItemUp();
        }
        private void kbDownE_Click(object sender, EventArgs e)
        {
            tlvItemE.Focus();
            ItemDown();
        }
        private void kbUpS_Click(object sender, EventArgs e)
        {
            tlvItemS.Focus();
            ItemUp();
        }
        private void kbDownS_Click(object sender, EventArgs e)
        {
            tlvItemS.Focus();
            ItemDown();
        }

        /// <summary>
        /// Minor-list counterpart of ItemUp, working on m_iSelIndex2, m_iSelItemsId and
        /// drawItemsList(false).
        /// </summary>
        private void ItemsUp()
        {
            if (m_iSelIndex2 > 0)
            {
                Item item = (Item)m_itemsList[m_iSelIndex2];
                Item itemU = (Item)m_itemsList[m_iSelIndex2 - 1];
                long j = item.getIorder();
                item.setIorder(itemU.getIorder());
                itemU.setIorder(j);
                this.m_iSelItemsId = item.getUid();
                this.drawItemsList(false);
            }
        }
        /// <summary>
        /// Minor-list counterpart of ItemDown. The last minor row stays where it is.
        /// </summary>
        private void ItemsDown()
        {
            if (m_iSelIndex2 < m_itemsList.Count - 1)
            {
                Item item = (Item)m_itemsList[m_iSelIndex2];
                Item itemU = (Item)m_itemsList[m_iSelIndex2 + 1];
                long j = item.getIorder();
                item.setIorder(itemU.getIorder());
                itemU.setIorder(j);
                this.m_iSelItemsId = item.getUid();
                this.drawItemsList(false);
            }
        }
        /// <summary>
        /// The minor arrow buttons focus the minor grid and share ItemsUp/ItemsDown.
        /// </summary>
        private void kbUpsI_Click(object sender, EventArgs e)
        {
            tlvItemsI.Focus();
            ItemsUp();
        }
        private void kbDownsI_Click(object sender, EventArgs e)
        {
            tlvItemsI.Focus();
            ItemsDown();
        }
        private void kbUpsE_Click(object sender, EventArgs e)
        {
            tlvItemsE.Focus();
            ItemsUp();
        }
        private void kbDownsE_Click(object sender, EventArgs e)
        {
            tlvItemsE.Focus();
            ItemsDown();
        }
        private void kbUpsS_Click(object sender, EventArgs e)
        {
            tlvItemsS.Focus();
            ItemsUp();
        }
        private void kbDownsS_Click(object sender, EventArgs e)
        {
            tlvItemsS.Focus();
            ItemsDown();
        }

        /// <summary>
        /// Orders items by ascending iorder, breaking ties by ascending uid. Items compare equal
        /// only when both fields match, so ArrayList.Sort gives a repeatable order even when stored
        /// iorder values repeat.
        /// </summary>
        public class SortItemList : IComparer, IComparer<Item>
        {
            public int Compare(Item x, Item y)
            {
                if (x.iorder > y.iorder)
                {
                    return 1;
                }
                else if (x.iorder == y.iorder)
                {
                    // Tie case: for (iorder 3, uid 10) against (iorder 3, uid 7) this returns 1,
                    // so uid 7 sorts first.
                    if (x.uid > y.uid)
                    {
                        return 1;
                    }
                    else if (x.uid == y.uid)
                    {
                        return 0;
                    }
                    return -1;
                }
                else
                {
                    return -1;
                }
            }

            /// <summary>
            /// ArrayList.Sort calls this non-generic overload, which casts both arguments to Item
            /// and delegates. A non-Item element would throw here.
            /// </summary>
            public int Compare(object x, object y)
            {
                return Compare((Item)x, (Item)y);
            }
        }


    }
}
