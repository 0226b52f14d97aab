/*
 * Shows one month's expense and savings budget and copies it onto a fixed target month. The
 * constructor takes the target month and starts the source month one month earlier. Prev/Next move
 * only the source month, and each move reloads both grids. The two draw methods merge the user's
 * item definitions with the source month's budget rows and show them under a header carrying the
 * total. On confirmation, copyData deletes the target month's rows and inserts a copy of every
 * source row, adding an encrypted log record for each change, then commits, flushes and redraws
 * the main budget view. Every database pass calls MyFunc.isDbUsedCheck and then holds the shared
 * MyGlobal.isDbUse flag until it is done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Data.SQLite;
using System.Data.Common;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using CG.Controls.Grid.Data;

namespace synoVo
{
    public class BudgetCopy : KryptonForm
    {
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSave;
        private System.Windows.Forms.TabControl tcBudgetCopy;
        private System.Windows.Forms.TabPage tpInfo;
        private CG.Controls.Grid.TreeListView tlvBudgetS;
        private CG.Controls.Grid.Data.TreeListColumn colSGroup;
        private CG.Controls.Grid.Data.TreeListColumn colSName;
        private CG.Controls.Grid.Data.TreeListColumn colSAmount;
        private CG.Controls.Grid.TreeListView tlvBudgetE;
        private CG.Controls.Grid.Data.TreeListColumn colEGroup;
        private CG.Controls.Grid.Data.TreeListColumn colEName;
        private CG.Controls.Grid.Data.TreeListColumn colEAmount;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbPrev;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbNext;
        /// <summary>
        /// Source month: the one shown in the grids and read by copyData. Prev/Next change it, so
        /// it can drift to any month, including the target month.
        /// </summary>
        private int m_iBudgetYear;
        private int m_iBudgetMonth;
        /// <summary>
        /// Rebuilt from scratch on every draw call; holds Budget objects in display order, item
        /// definitions first, then unmatched budget rows.
        /// </summary>
        private ArrayList m_budgetEList;
        private ArrayList m_budgetSList;
        /// <summary>
        /// Target month taken from the constructor and never changed afterwards; copyData writes
        /// into it.
        /// </summary>
        private int m_iYear;
        private int m_iMonth;

        /// <summary>
        /// The source month starts one month before the target. For example, (2013, 1) moves
        /// through month 0 to a source of December 2012. The title shows the target and the tab
        /// shows the source.
        /// </summary>
        public BudgetCopy(int iYear, int iMonth)
        {
            InitializeComponent();

            m_iYear = iYear;
            m_iMonth = iMonth;

            iMonth--;
            if (iMonth == 0)
            {
                iYear--;
                iMonth = 12;
            }

            m_iBudgetYear = iYear;
            m_iBudgetMonth = iMonth;

            this.Text = String.Format("예산복사 ({0}년 {1}월 설정)", m_iYear, m_iMonth);
            tpInfo.Text = String.Format("{0}년 {1}월 예산현황", iYear, iMonth);
        }

        private void kbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only sets the form background; the grids are filled later, when the tab control raises
        /// Enter.
        /// </summary>
        private void BudgetCopy_Load(object sender, EventArgs e)
        {
            Color backColor = Color.FromArgb(0xEF, 0xEA, 0xE6);
            this.BackColor = backColor;
        }

        /// <summary>
        /// Builds the expense grid in two passes. First it reads the user's "E" items from mbpItem
        /// in iorder order, with no amount set. Then it reads every mbpBudget row of the source
        /// month and puts each amount onto the first item with the same kind and name. The amount
        /// replaces the old value rather than adding to it.
        /// </summary>
        private void drawBudgetEList()
        {
            m_budgetEList = new ArrayList();

            double sumEAmount = 0.0;
            double sumSAmount = 0.0;
            string gubun = "E";

            // Waits on or checks the shared busy flag before claiming it; the flag is released
            // only after both readers are closed.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteCommand mySQLCommand = MyGlobal.db.CreateCommand();
            mySQLCommand.CommandText = "select * from mbpItem where userid=@userid and fgkind=@fgkind order by iorder";
            mySQLCommand.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            mySQLCommand.Parameters.AddWithValue("@fgkind", gubun);
            SQLiteDataReader mReader = mySQLCommand.ExecuteReader();
            while (mReader.Read())
            {
                Budget budgetAdd = new Budget();
                budgetAdd.setUid(Convert.ToInt64(mReader["id"]));
                budgetAdd.setFgkind(Convert.ToString(mReader["fgkind"]));
                // Item definitions take their label from the "name" column, while budget rows
                // match and display by their "item" column.
                budgetAdd.setItem(Convert.ToString(mReader["name"]));
                budgetAdd.setIorder(Convert.ToInt64(mReader["iorder"]));
                m_budgetEList.Add(budgetAdd);
            }
            mReader.Close();

            // Source month key as yyyymm: year 2012 and month 7 give "201207"; the two-digit month
            // keeps the same width for every month.
            string ym = String.Format("{0:0000}{1:00}", m_iBudgetYear, m_iBudgetMonth);
            mySQLCommand = MyGlobal.db.CreateCommand();
            mySQLCommand.CommandText = "select * from mbpBudget where userid=@userid and ym=@ym";
            mySQLCommand.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            mySQLCommand.Parameters.AddWithValue("@ym", ym);
            mReader = mySQLCommand.ExecuteReader();
            while (mReader.Read())
            {
                // Totals run over every budget row of the month, both kinds, before any matching,
                // so rows with no item definition are still counted.
                if (Convert.ToString(mReader["fgkind"]).Equals("E"))
                {
                    sumEAmount += Convert.ToDouble(mReader["amount"]);
                }
                else if (Convert.ToString(mReader["fgkind"]).Equals("S"))
                {
                    sumSAmount += Convert.ToDouble(mReader["amount"]);
                }

                bool isExist = false;
                for (int i = 0; i < m_budgetEList.Count; i++)
                {
                    Budget budgetAdd = (Budget)m_budgetEList[i];
                    if (Convert.ToString(mReader["fgkind"]).Equals(budgetAdd.fgkind) &&
                        Convert.ToString(mReader["item"]).Equals(budgetAdd.item))
                    {
                        isExist = true;
                        budgetAdd.amount = Convert.ToDouble(mReader["amount"]);
                        break;
                    }
                }

                // A budget row of this kind that matches no defined item is appended after the
                // defined items, keeping its own id and iorder. Rows of the other kind are never
                // added here.
                if (!isExist && Convert.ToString(mReader["fgkind"]).Equals(gubun))
                {
                    Budget budgetAdd = new Budget();
                    budgetAdd.setUid(Convert.ToInt64(mReader["id"]));
                    budgetAdd.setFgkind(Convert.ToString(mReader["fgkind"]));
                    budgetAdd.setItem(Convert.ToString(mReader["item"]));
                    budgetAdd.setAmount(Convert.ToDouble(mReader["amount"]));
                    budgetAdd.setIorder(Convert.ToInt64(mReader["iorder"]));
                    m_budgetEList.Add(budgetAdd);
                }
            }
            mReader.Close();
            MyGlobal.isDbUse = false;

            // Clears the data source and the rows so that a redraw after Prev/Next replaces the
            // old month rather than adding to it.
            tlvBudgetE.DataSource = null;
            tlvBudgetE.Rows.Clear();

            // Each row carries the same group text holding the expense total, so grouping by that
            // column puts all rows under one header showing the sum.
            string group = String.Format("지출예산: {0}", MyFunc.formatMoneyM(sumEAmount));
            int i1 = 0;
            foreach (Budget bAdd in m_budgetEList)
            {
                TreeListRow listRow = new TreeListRow(tlvBudgetE);
                listRow.Cells.Add(new TreeListCell(group));
                listRow.Cells.Add(new TreeListCell(bAdd.getItem()));
                listRow.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(bAdd.getAmount())));
                listRow.Cells["colEAmount"].ForeColor = Color.Red;
                listRow.Height = 26;
                tlvBudgetE.Rows.Add(listRow);

                // Only the first row added is selected; an empty month selects nothing.
                if (i1 == 0) tlvBudgetE.SelectElement(listRow);

                i1++;
            }

            // Grouping is applied after all rows exist; the group column is only 1 pixel wide, so
            // the total shows only in the group header.
            List<TreeListColumn> group1 = new List<TreeListColumn>();
            group1.Add(colEGroup);
            tlvBudgetE.GroupByColumns(group1);
        }

        /// <summary>
        /// Same two-pass merge as drawBudgetEList, run for kind "S": savings items and amounts go
        /// into the right-hand grid, and the header holds the savings total.
        /// </summary>
        private void drawBudgetSList()
        {
            m_budgetSList = new ArrayList();

            double sumEAmount = 0.0;
            double sumSAmount = 0.0;
            string gubun = "S";

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteCommand mySQLCommand = MyGlobal.db.CreateCommand();
            mySQLCommand.CommandText = "select * from mbpItem where userid=@userid and fgkind=@fgkind order by iorder";
            mySQLCommand.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            mySQLCommand.Parameters.AddWithValue("@fgkind", gubun);
            SQLiteDataReader mReader = mySQLCommand.ExecuteReader();
            while (mReader.Read())
            {
                Budget budgetAdd = new Budget();
                budgetAdd.setUid(Convert.ToInt64(mReader["id"]));
                budgetAdd.setFgkind(Convert.ToString(mReader["fgkind"]));
                budgetAdd.setItem(Convert.ToString(mReader["name"]));
                budgetAdd.setIorder(Convert.ToInt64(mReader["iorder"]));
                m_budgetSList.Add(budgetAdd);
            }

            mReader.Close();

            string ym = String.Format("{0:0000}{1:00}", m_iBudgetYear, m_iBudgetMonth);
            mySQLCommand = MyGlobal.db.CreateCommand();
            mySQLCommand.CommandText = "select * from mbpBudget where userid=@userid and ym=@ym";
            mySQLCommand.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            mySQLCommand.Parameters.AddWithValue("@ym", ym);
            mReader = mySQLCommand.ExecuteReader();
            while (mReader.Read())
            {
                if (Convert.ToString(mReader["fgkind"]).Equals("E"))
                {
                    sumEAmount += Convert.ToDouble(mReader["amount"]);
                }
                else if (Convert.ToString(mReader["fgkind"]).Equals("S"))
                {
                    sumSAmount += Convert.ToDouble(mReader["amount"]);
                }

                bool isExist = false;
                for (int i = 0; i < m_budgetSList.Count; i++)
                {
                    Budget budgetAdd = (Budget)m_budgetSList[i];
                    if (Convert.ToString(mReader["fgkind"]).Equals(budgetAdd.fgkind) &&
                        Convert.ToString(mReader["item"]).Equals(budgetAdd.item))
                    {
                        isExist = true;
                        budgetAdd.amount = Convert.ToDouble(mReader["amount"]);
                        break;
                    }
                }

                if (!isExist && Convert.ToString(mReader["fgkind"]).Equals(gubun))
                {
                    Budget budgetAdd = new Budget();
                    budgetAdd.setUid(Convert.ToInt64(mReader["id"]));
                    budgetAdd.setFgkind(Convert.ToString(mReader["fgkind"]));
                    budgetAdd.setItem(Convert.ToString(mReader["item"]));
                    budgetAdd.setAmount(Convert.ToDouble(mReader["amount"]));
                    budgetAdd.setIorder(Convert.ToInt64(mReader["iorder"]));
                    m_budgetSList.Add(budgetAdd);
                }
            }
            mReader.Close();
            MyGlobal.isDbUse = false;

            tlvBudgetS.DataSource = null;
            tlvBudgetS.Rows.Clear();

            string group = String.Format("저축예산: {0}", MyFunc.formatMoneyM(sumSAmount));
            int i1 = 0;
            foreach (Budget bAdd in m_budgetSList)
            {
                TreeListRow listRow = new TreeListRow(tlvBudgetS);
                listRow.Cells.Add(new TreeListCell(group));
                listRow.Cells.Add(new TreeListCell(bAdd.getItem()));
                listRow.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(bAdd.getAmount())));
                // Savings amounts are drawn in green, where expense amounts are red.
                listRow.Cells["colSAmount"].ForeColor = Color.Green;
                listRow.Height = 26;
                tlvBudgetS.Rows.Add(listRow);

                if (i1 == 0) tlvBudgetS.SelectElement(listRow);

                i1++;
            }

            List<TreeListColumn> group1 = new List<TreeListColumn>();
            group1.Add(colSGroup);
            tlvBudgetS.GroupByColumns(group1);
        }

        /// <summary>
        /// Fills both grids each time the tab control gets focus, and so also on first display;
        /// expense is loaded before savings.
        /// </summary>
        private void tcBudgetCopy_Enter(object sender, EventArgs e)
        {
            drawBudgetEList();
            drawBudgetSList();
        }

        /// <summary>
        /// Steps the source month back, wrapping January to December of the previous year. For
        /// example, 2013/1 becomes 2012/12. It then relabels the tab with just year and month and
        /// reloads both grids.
        /// </summary>
        private void kbPrev_Click(object sender, EventArgs e)
        {
            // Moves focus onto the expense grid.
            tlvBudgetE.Focus();

            m_iBudgetMonth--;
            if (m_iBudgetMonth == 0)
            {
                m_iBudgetYear--;
                m_iBudgetMonth = 12;
            }

            tpInfo.Text = String.Format("{0}년 {1}월", m_iBudgetYear, m_iBudgetMonth);

            drawBudgetEList();
            drawBudgetSList();
        }

        /// <summary>
        /// Steps the source month forward, wrapping 13 to January of the next year. For example,
        /// 2012/12 becomes 2013/1. It has no upper bound and may pass the target month.
        /// </summary>
        private void kbNext_Click(object sender, EventArgs e)
        {
            tlvBudgetE.Focus();

            m_iBudgetMonth++;
            if (m_iBudgetMonth == 13)
            {
                m_iBudgetYear++;
                m_iBudgetMonth = 1;
            }

            tpInfo.Text = String.Format("{0}년 {1}월", m_iBudgetYear, m_iBudgetMonth);

            drawBudgetEList();
            drawBudgetSList();
        }

        /// <summary>
        /// Replaces the target month's budget with a copy of the source month's rows. It returns
        /// false as soon as any write reports -1, and true after commit, flush and redraw.
        /// </summary>
        private bool copyData()
        {
            // ym is the destination key, and budgetym is the month being read from.
            string ym = String.Format("{0:0000}{1:00}", m_iYear, m_iMonth);
            string budgetym = String.Format("{0:0000}{1:00}", m_iBudgetYear, m_iBudgetMonth);

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            DbTransaction tran = MyGlobal.db.BeginTransaction();

            SQLiteCommand mySQLCommand = MyGlobal.db.CreateCommand();
            // Existing target rows are deleted first, so the copy replaces the target month
            // instead of merging with it.
            mySQLCommand.CommandText = "delete from mbpBudget where userid=@userid and ym=@ym";
            mySQLCommand.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            mySQLCommand.Parameters.AddWithValue("@ym", ym);
            if (mySQLCommand.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            // The log payload is built as tagged fields: user id as tag 1, month key as tag 2.
            // Each MakeFile call returns the next write offset. The 10000-byte scratch buffer is
            // trimmed to inow bytes before encryption.
            byte[] filedata = new byte[10000];
            int inow = 0;
            inow = MyFunc.MakeFileLongLong(filedata, MyGlobal.iUserId, 1, inow);
            inow = MyFunc.MakeFileString(filedata, ym, 2, inow);

            byte[] filedata2 = new byte[inow];
            Array.Copy(filedata, filedata2, inow);
            byte[] encrypted_data = MyFunc.Encrypt(filedata2);

            // Log name is a fresh uid, a dot, the table number padded to three digits, and a
            // trailing digit. Deletes use 6 and inserts use 1.
            string mylname = String.Format("{0}.{1:000}6", MyFunc.getUid(), MyFunc.getTableNo("mbpBudget"));

            SQLiteCommand mySQLCommand2 = MyGlobal.db.CreateCommand();
            mySQLCommand2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            mySQLCommand2.Parameters.AddWithValue("@lname", mylname);
            mySQLCommand2.Parameters.AddWithValue("@ldata", encrypted_data);
            if (mySQLCommand2.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand mySQLCommand3 = MyGlobal.db.CreateCommand();
            mySQLCommand3.CommandText = "select * from mbpBudget where userid=@userid and ym=@ym";
            mySQLCommand3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            mySQLCommand3.Parameters.AddWithValue("@ym", budgetym);
            SQLiteDataReader mReader = mySQLCommand3.ExecuteReader();
            while (mReader.Read())
            {
                // Each copied row gets a fresh id from getUid and a fresh order from getOrderid;
                // the source row's id and iorder are not reused.
                long iuid = MyFunc.getUid();
                string fgkind = Convert.ToString(mReader["fgkind"]);
                string item = Convert.ToString(mReader["item"]);
                double amount = Convert.ToDouble(mReader["amount"]);
                long iorder = MyFunc.getOrderid();

                SQLiteCommand mySQLCommand4 = MyGlobal.db.CreateCommand();
                mySQLCommand4.CommandText = "insert into mbpBudget (id,userid,ym,fgkind,item,amount,iorder) values (@id,@userid,@ym,@fgkind,@item,@amount,@iorder)";
                mySQLCommand4.Parameters.AddWithValue("@id", iuid);
                mySQLCommand4.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                mySQLCommand4.Parameters.AddWithValue("@ym", ym);
                mySQLCommand4.Parameters.AddWithValue("@fgkind", fgkind);
                mySQLCommand4.Parameters.AddWithValue("@item", item);
                mySQLCommand4.Parameters.AddWithValue("@amount", amount);
                mySQLCommand4.Parameters.AddWithValue("@iorder", iorder);
                if (mySQLCommand4.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // Insert log record carrying all seven column values as tags 1 to 7, in the same
                // order as the insert's column list.
                byte[] filedata5 = new byte[10000];
                inow = 0;
                inow = MyFunc.MakeFileLongLong(filedata5, iuid, 1, inow);
                inow = MyFunc.MakeFileLongLong(filedata5, MyGlobal.iUserId, 2, inow);
                inow = MyFunc.MakeFileString(filedata5, ym, 3, inow);
                inow = MyFunc.MakeFileString(filedata5, fgkind, 4, inow);
                inow = MyFunc.MakeFileString(filedata5, item, 5, inow);
                inow = MyFunc.MakeFileDouble(filedata5, amount, 6, inow);
                inow = MyFunc.MakeFileLongLong(filedata5, iorder, 7, inow);

                byte[] filedata6 = new byte[inow];
                Array.Copy(filedata5, filedata6, inow);
                encrypted_data = MyFunc.Encrypt(filedata6);

                mylname = String.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpBudget"));

                SQLiteCommand mySQLCommand6 = MyGlobal.db.CreateCommand();
                mySQLCommand6.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                mySQLCommand6.Parameters.AddWithValue("@lname", mylname);
                mySQLCommand6.Parameters.AddWithValue("@ldata", encrypted_data);
                if (mySQLCommand6.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }
            }
            // The reader is closed before Commit; all inserts were issued while it was still open.
            mReader.Close();
            tran.Commit();

            // writeDB runs only after the commit, and the busy flag is released after it.
            // budgetMainRedraw then refreshes the shared main view.
            MyFunc.writeDB();
            MyGlobal.isDbUse = false;

            MyGlobal.budgetMain.budgetMainRedraw();

            return true;
        }

        /// <summary>
        /// Asks for confirmation, showing source month then target month. Source and target are
        /// compared as yyyymm numbers: 2012/7 gives 2012*100+7 = 201207. If they are equal, the
        /// dialog closes without writing.
        /// </summary>
        private void kbSave_Click(object sender, EventArgs e)
        {
            tlvBudgetE.Focus();

            DialogResult result = MessageBox.Show(String.Format("예산을 복사하시겠습니까?\n({0}년 {1}월 -> {2}년 {3}월)", m_iBudgetYear, m_iBudgetMonth, m_iYear, m_iMonth), "예산복사", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                if (m_iBudgetYear * 100 + m_iBudgetMonth == m_iYear * 100 + m_iMonth)
                {
                    this.Close();
                    return;
                }
                // A failed copy leaves the dialog open so the user can retry or cancel; a
                // successful one closes it.
                if (copyData()) this.Close();
                else 
                    return;
            }
        }

        /// <summary>
        /// Disposes designer-created components only when called from Dispose(), not from the
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the expense grid sits on the left and the savings grid on the right of
        /// one tab page, with column headers hidden. It wires the Click handlers, Enter on the tab
        /// control, which loads the data, and Load. CancelButton lets Escape trigger kbCancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BudgetCopy));
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer3 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer1 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            this.kbCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcBudgetCopy = new System.Windows.Forms.TabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.tlvBudgetS = new CG.Controls.Grid.TreeListView();
            this.colSGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colSName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colSAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.tlvBudgetE = new CG.Controls.Grid.TreeListView();
            this.colEGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colEName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colEAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.kbPrev = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcBudgetCopy.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // kbCancel
            // 
            this.kbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kbCancel.Location = new System.Drawing.Point(439, 395);
            this.kbCancel.Name = "kbCancel";
            this.kbCancel.Size = new System.Drawing.Size(90, 25);
            this.kbCancel.TabIndex = 5;
            this.kbCancel.Values.Text = "취소";
            this.kbCancel.Click += new System.EventHandler(this.kbCancel_Click);
            // 
            // kbSave
            // 
            this.kbSave.Location = new System.Drawing.Point(334, 395);
            this.kbSave.Name = "kbSave";
            this.kbSave.Size = new System.Drawing.Size(90, 25);
            this.kbSave.TabIndex = 4;
            this.kbSave.Values.Text = "복사";
            this.kbSave.Click += new System.EventHandler(this.kbSave_Click);
            // 
            // tcBudgetCopy
            // 
            this.tcBudgetCopy.Controls.Add(this.tpInfo);
            this.tcBudgetCopy.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tcBudgetCopy.ItemSize = new System.Drawing.Size(64, 20);
            this.tcBudgetCopy.Location = new System.Drawing.Point(6, 9);
            this.tcBudgetCopy.Name = "tcBudgetCopy";
            this.tcBudgetCopy.SelectedIndex = 0;
            this.tcBudgetCopy.Size = new System.Drawing.Size(528, 374);
            this.tcBudgetCopy.TabIndex = 3;
            this.tcBudgetCopy.Enter += new System.EventHandler(this.tcBudgetCopy_Enter);
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.tlvBudgetS);
            this.tpInfo.Controls.Add(this.tlvBudgetE);
            this.tpInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpInfo.Location = new System.Drawing.Point(4, 24);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpInfo.Size = new System.Drawing.Size(520, 346);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "2012년 7월";
            this.tpInfo.UseVisualStyleBackColor = true;
            // 
            // tlvBudgetS
            // 
            this.tlvBudgetS.AllowDrag = false;
            this.tlvBudgetS.AllowReorderColumns = true;
            this.tlvBudgetS.AllowResizeColumns = true;
            this.tlvBudgetS.AllowResizeRows = false;
            this.tlvBudgetS.AllowSort = false;
            this.tlvBudgetS.AlphaBackColor = 255;
            this.tlvBudgetS.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvBudgetS.BackColorContent = System.Drawing.Color.White;
            this.tlvBudgetS.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvBudgetS.BusyWaitImage")));
            this.tlvBudgetS.BusyWaitText = "Loading data...";
            this.tlvBudgetS.ChildRowIndent = 18;
            this.tlvBudgetS.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvBudgetS.ColumnHeadersHeight = 23;
            this.tlvBudgetS.Columns.Add(this.colSGroup);
            this.tlvBudgetS.Columns.Add(this.colSName);
            this.tlvBudgetS.Columns.Add(this.colSAmount);
            this.tlvBudgetS.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvBudgetS.FixedColumnCount = 0;
            this.tlvBudgetS.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlvBudgetS.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvBudgetS.ForeColor = System.Drawing.Color.Black;
            this.tlvBudgetS.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvBudgetS.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvBudgetS.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvBudgetS.GroupBoxHeight = 35;
            this.tlvBudgetS.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvBudgetS.GroupHeight = 48;
            this.tlvBudgetS.HotTracking = true;
            this.tlvBudgetS.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvBudgetS.Location = new System.Drawing.Point(262, 3);
            this.tlvBudgetS.MultiSelect = false;
            this.tlvBudgetS.Name = "tlvBudgetS";
            this.tlvBudgetS.RangeSelect = true;
            office2010TreeListRenderer3.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer3.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer3.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer3.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer3.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer3.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer3.SortImageDown")));
            office2010TreeListRenderer3.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer3.SortImageUp")));
            office2010TreeListRenderer3.UseSelectionBackColor = false;
            this.tlvBudgetS.Renderer = office2010TreeListRenderer3;
            this.tlvBudgetS.RenderType = CG.Controls.Common.EnRenderType.Renderer;
            this.tlvBudgetS.RowHeadersWidth = 22;
            this.tlvBudgetS.RowHeight = 22;
            this.tlvBudgetS.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvBudgetS.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvBudgetS.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRowAllCols;
            this.tlvBudgetS.ShowBorder = true;
            this.tlvBudgetS.ShowColumnHeaders = false;
            this.tlvBudgetS.ShowFilterRow = false;
            this.tlvBudgetS.ShowFocusRectangle = false;
            this.tlvBudgetS.ShowGroupBox = false;
            this.tlvBudgetS.ShowHeaderSelection = true;
            this.tlvBudgetS.ShowRowHeaders = false;
            this.tlvBudgetS.ShowSelection = true;
            this.tlvBudgetS.ShowSelectionBorder = false;
            this.tlvBudgetS.ShowSummaryRow = false;
            this.tlvBudgetS.Size = new System.Drawing.Size(255, 340);
            this.tlvBudgetS.SummaryRowHeight = 45;
            this.tlvBudgetS.TabIndex = 2;
            this.tlvBudgetS.TreeColumn = this.colSGroup;
            this.tlvBudgetS.TreeMode = false;
            this.tlvBudgetS.WheelDelta = 120;
            // 
            // colSGroup
            // 
            this.colSGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colSGroup.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colSGroup.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colSGroup.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colSGroup.AllowEdit = false;
            this.colSGroup.AllowResize = true;
            this.colSGroup.ColumnImage = null;
            this.colSGroup.DataPropertyName = null;
            this.colSGroup.Filter = null;
            this.colSGroup.FormatString = "";
            this.colSGroup.Grouped = true;
            this.colSGroup.HeaderFormatFlags = ((System.Drawing.StringFormatFlags)(System.Drawing.StringFormatFlags.NoWrap));
            this.colSGroup.MinWidth = 0;
            this.colSGroup.Name = "colSGroup";
            this.colSGroup.ShowCellSelection = true;
            this.colSGroup.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colSGroup.Text = "그룹";
            this.colSGroup.TextNonDisplay = null;
            this.colSGroup.Visible = true;
            this.colSGroup.Width = 1;
            this.colSGroup.WordWrap = false;
            // 
            // colSName
            // 
            this.colSName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colSName.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colSName.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colSName.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colSName.AllowEdit = false;
            this.colSName.AllowResize = true;
            this.colSName.ColumnImage = null;
            this.colSName.DataPropertyName = null;
            this.colSName.Filter = null;
            this.colSName.FormatString = "";
            this.colSName.Grouped = false;
            this.colSName.HeaderFormatFlags = ((System.Drawing.StringFormatFlags)(System.Drawing.StringFormatFlags.NoWrap));
            this.colSName.MinWidth = 0;
            this.colSName.Name = "colSName";
            this.colSName.ShowCellSelection = true;
            this.colSName.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colSName.Text = "저축항목";
            this.colSName.TextNonDisplay = null;
            this.colSName.Visible = true;
            this.colSName.Width = 130;
            this.colSName.WordWrap = false;
            // 
            // colSAmount
            // 
            this.colSAmount.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.colSAmount.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colSAmount.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.colSAmount.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colSAmount.AllowEdit = false;
            this.colSAmount.AllowResize = true;
            this.colSAmount.ColumnImage = null;
            this.colSAmount.DataPropertyName = null;
            this.colSAmount.Filter = null;
            this.colSAmount.FormatString = "";
            this.colSAmount.Grouped = false;
            this.colSAmount.HeaderFormatFlags = ((System.Drawing.StringFormatFlags)(System.Drawing.StringFormatFlags.NoWrap));
            this.colSAmount.MinWidth = 0;
            this.colSAmount.Name = "colSAmount";
            this.colSAmount.ShowCellSelection = true;
            this.colSAmount.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colSAmount.Text = "저축예산";
            this.colSAmount.TextNonDisplay = null;
            this.colSAmount.Visible = true;
            this.colSAmount.Width = 100;
            this.colSAmount.WordWrap = false;
            // 
            // tlvBudgetE
            // 
            this.tlvBudgetE.AllowDrag = false;
            this.tlvBudgetE.AllowReorderColumns = true;
            this.tlvBudgetE.AllowResizeColumns = true;
            this.tlvBudgetE.AllowResizeRows = false;
            this.tlvBudgetE.AllowSort = false;
            this.tlvBudgetE.AlphaBackColor = 255;
            this.tlvBudgetE.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvBudgetE.BackColorContent = System.Drawing.Color.White;
            this.tlvBudgetE.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvBudgetE.BusyWaitImage")));
            this.tlvBudgetE.BusyWaitText = "Loading data...";
            this.tlvBudgetE.ChildRowIndent = 18;
            this.tlvBudgetE.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvBudgetE.ColumnHeadersHeight = 23;
            this.tlvBudgetE.Columns.Add(this.colEGroup);
            this.tlvBudgetE.Columns.Add(this.colEName);
            this.tlvBudgetE.Columns.Add(this.colEAmount);
            this.tlvBudgetE.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvBudgetE.FixedColumnCount = 0;
            this.tlvBudgetE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlvBudgetE.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvBudgetE.ForeColor = System.Drawing.Color.Black;
            this.tlvBudgetE.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvBudgetE.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvBudgetE.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvBudgetE.GroupBoxHeight = 35;
            this.tlvBudgetE.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvBudgetE.GroupHeight = 48;
            this.tlvBudgetE.HotTracking = true;
            this.tlvBudgetE.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvBudgetE.Location = new System.Drawing.Point(3, 3);
            this.tlvBudgetE.MultiSelect = false;
            this.tlvBudgetE.Name = "tlvBudgetE";
            this.tlvBudgetE.RangeSelect = true;
            office2010TreeListRenderer1.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer1.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer1.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer1.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer1.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer1.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageDown")));
            office2010TreeListRenderer1.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageUp")));
            office2010TreeListRenderer1.UseSelectionBackColor = false;
            this.tlvBudgetE.Renderer = office2010TreeListRenderer1;
            this.tlvBudgetE.RenderType = CG.Controls.Common.EnRenderType.Renderer;
            this.tlvBudgetE.RowHeadersWidth = 22;
            this.tlvBudgetE.RowHeight = 22;
            this.tlvBudgetE.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvBudgetE.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvBudgetE.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRowAllCols;
            this.tlvBudgetE.ShowBorder = true;
            this.tlvBudgetE.ShowColumnHeaders = false;
            this.tlvBudgetE.ShowFilterRow = false;
            this.tlvBudgetE.ShowFocusRectangle = false;
            this.tlvBudgetE.ShowGroupBox = false;
            this.tlvBudgetE.ShowHeaderSelection = true;
            this.tlvBudgetE.ShowRowHeaders = false;
            this.tlvBudgetE.ShowSelection = true;
            this.tlvBudgetE.ShowSelectionBorder = false;
            this.tlvBudgetE.ShowSummaryRow = false;
            this.tlvBudgetE.Size = new System.Drawing.Size(255, 340);
            this.tlvBudgetE.SummaryRowHeight = 45;
            this.tlvBudgetE.TabIndex = 0;
            this.tlvBudgetE.TreeColumn = this.colEGroup;
            this.tlvBudgetE.TreeMode = false;
            this.tlvBudgetE.WheelDelta = 120;
            // 
            // colEGroup
            // 
            this.colEGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colEGroup.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colEGroup.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colEGroup.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colEGroup.AllowEdit = false;
            this.colEGroup.AllowResize = true;
            this.colEGroup.ColumnImage = null;
            this.colEGroup.DataPropertyName = null;
            this.colEGroup.Filter = null;
            this.colEGroup.FormatString = "";
            this.colEGroup.Grouped = true;
            this.colEGroup.HeaderFormatFlags = ((System.Drawing.StringFormatFlags)(System.Drawing.StringFormatFlags.NoWrap));
            this.colEGroup.MinWidth = 0;
            this.colEGroup.Name = "colEGroup";
            this.colEGroup.ShowCellSelection = true;
            this.colEGroup.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colEGroup.Text = "그룹";
            this.colEGroup.TextNonDisplay = null;
            this.colEGroup.Visible = true;
            this.colEGroup.Width = 1;
            this.colEGroup.WordWrap = false;
            // 
            // colEName
            // 
            this.colEName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colEName.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colEName.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colEName.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colEName.AllowEdit = false;
            this.colEName.AllowResize = true;
            this.colEName.ColumnImage = null;
            this.colEName.DataPropertyName = null;
            this.colEName.Filter = null;
            this.colEName.FormatString = "";
            this.colEName.Grouped = false;
            this.colEName.HeaderFormatFlags = ((System.Drawing.StringFormatFlags)(System.Drawing.StringFormatFlags.NoWrap));
            this.colEName.MinWidth = 0;
            this.colEName.Name = "colEName";
            this.colEName.ShowCellSelection = true;
            this.colEName.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colEName.Text = "지출항목";
            this.colEName.TextNonDisplay = null;
            this.colEName.Visible = true;
            this.colEName.Width = 130;
            this.colEName.WordWrap = false;
            // 
            // colEAmount
            // 
            this.colEAmount.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.colEAmount.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colEAmount.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.colEAmount.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colEAmount.AllowEdit = false;
            this.colEAmount.AllowResize = true;
            this.colEAmount.ColumnImage = null;
            this.colEAmount.DataPropertyName = null;
            this.colEAmount.Filter = null;
            this.colEAmount.FormatString = "";
            this.colEAmount.Grouped = false;
            this.colEAmount.HeaderFormatFlags = ((System.Drawing.StringFormatFlags)(System.Drawing.StringFormatFlags.NoWrap));
            this.colEAmount.MinWidth = 0;
            this.colEAmount.Name = "colEAmount";
            this.colEAmount.ShowCellSelection = true;
            this.colEAmount.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colEAmount.Text = "지출예산";
            this.colEAmount.TextNonDisplay = null;
            this.colEAmount.Visible = true;
            this.colEAmount.Width = 100;
            this.colEAmount.WordWrap = false;
            // 
            // kbPrev
            // 
            this.kbPrev.Location = new System.Drawing.Point(13, 395);
            this.kbPrev.Name = "kbPrev";
            this.kbPrev.Size = new System.Drawing.Size(59, 25);
            this.kbPrev.TabIndex = 6;
            this.kbPrev.TabStop = false;
            this.kbPrev.Values.Text = "이전월";
            this.kbPrev.Click += new System.EventHandler(this.kbPrev_Click);
            // 
            // kbNext
            // 
            this.kbNext.Location = new System.Drawing.Point(78, 395);
            this.kbNext.Name = "kbNext";
            this.kbNext.Size = new System.Drawing.Size(59, 25);
            this.kbNext.TabIndex = 7;
            this.kbNext.TabStop = false;
            this.kbNext.Values.Text = "다음월";
            this.kbNext.Click += new System.EventHandler(this.kbNext_Click);
            // 
            // BudgetCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(540, 428);
            this.Controls.Add(this.kbNext);
            this.Controls.Add(this.kbPrev);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.kbSave);
            this.Controls.Add(this.tcBudgetCopy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BudgetCopy";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "예산복사";
            this.Load += new System.EventHandler(this.BudgetCopy_Load);
            this.tcBudgetCopy.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
