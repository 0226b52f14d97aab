/*
 * Shows a dialog for editing one month's budget: two grids list the user's expense ("E") and
 * saving ("S") items, each with a label, an amount box and a save button. When focus first enters
 * the tab control, both grids are filled from the SQLite tables mbpItem and mbpBudget, and picking
 * a row copies that item's name and amount into the edit controls. Saving runs inside a
 * transaction: it replaces the month's mbpBudget row for the item named by the label and adds an
 * encrypted record to mbpLog. It then redraws that grid and asks MyGlobal.budgetMain to redraw.
 * The m_isLoad flag is raised while a grid is rebuilt so its selection handler returns early, and
 * MyGlobal.isDbUse is set around each database use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CG.Controls.Grid;
using CG.Controls.Grid.Data;
using CG.Controls.Grid.Render;
using System.Text.RegularExpressions;
using ComponentFactory.Krypton.Toolkit;


namespace synoVo
{
    public class BudgetEdit : KryptonForm
    {
        //===============================[ Constructor ]=====================================//

        public BudgetEdit(int iYear, int iMonth)
            : base()
        {
            InitializeComponent();
            // The year and month stay fixed for the form's lifetime; every query, write and delete
            // builds its ym key from these two fields.
            m_iBudgetYear = iYear;
            m_iBudgetMonth = iMonth;
            // The page caption shows the year and month without padding, unlike the zero-padded ym
            // key used in SQL.
            tpInfo.Text = String.Format("{0}년 {1}월", iYear, iMonth);
            m_isLoad = false;
        }

        private void BudgetEdit_Load(object sender, EventArgs e)
        {
            Color backC = Color.FromArgb(239, 234, 230);
            this.BackColor = backC;
        }

        /// <summary>
        /// Builds m_budgetEList in two passes: first the user's expense items from mbpItem in
        /// iorder order, then the month's mbpBudget rows merged in by kind and item name. Example:
        /// items A and B, with budget rows E/A 50000, S/X 20000 and E/C 10000, give A amount 50000,
        /// B no amount and C appended with 10000; the group total is 60000.
        /// </summary>
        private void drawBudgetEList()
        {
            // Raised before the grid is cleared and refilled, so AfterSelectionChange returns
            // early instead of indexing into a list that is being replaced.
            m_isLoad = true;
            // A new list is built on each call; the grid rows are added in this same order, which
            // the selection handler relies on when it indexes the list by SelectionIndex.
            m_budgetEList = new ArrayList();
            double dBudgetE = 0;
            double dBudgetS = 0;
            string fgkindBS;

            fgkindBS = "E";
            // isDbUsedCheck is called before the shared flag is raised, and the flag is cleared
            // only after both readers have closed.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            System.Data.SQLite.SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            // Master items take their display name from the "name" column, while budget rows use
            // "item"; the merge below compares these strings exactly.
            cmd.CommandText = "select * from mbpItem where userid=@userid and fgkind=@fgkind order by iorder";
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd.Parameters.AddWithValue("@fgkind", fgkindBS);
            System.Data.SQLite.SQLiteDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                Budget budg = new Budget();
                budg.setUid(Convert.ToInt64(reader["id"]));
                budg.setFgkind(Convert.ToString(reader["fgkind"]));
                budg.setItem(Convert.ToString(reader["name"]));
                budg.setIorder(Convert.ToInt64(reader["iorder"]));
                m_budgetEList.Add(budg);
            }
            reader.Close();

            // 금액을 구한다.
            string ym = String.Format("{0:0000}{1:00}", m_iBudgetYear, m_iBudgetMonth);
            // The ym key is the year padded to four digits followed by the month padded to two, so
            // month 3 becomes "03" and the key is always six characters for four-digit years.
            System.Data.SQLite.SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
            cmd2.CommandText = "select * from mbpBudget where userid=@userid and ym=@ym";
            cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd2.Parameters.AddWithValue("@ym", ym);
            reader = cmd2.ExecuteReader();
            while (reader.Read())
            {
                // The total includes every expense row of the month, even one whose item is no
                // longer in mbpItem.
                if (Convert.ToString(reader["fgkind"]).Equals("E"))
                {
                    dBudgetE += Convert.ToDouble(reader["amount"]);
                }
                else if (Convert.ToString(reader["fgkind"]).Equals("S"))
                {
                    dBudgetS += Convert.ToDouble(reader["amount"]);
                }

                bool check;
                check = false;
                // A linear search finds the first list entry with the same kind and name; if the
                // month holds two rows for one item, the later row read overwrites the amount.
                for(int i=0; i<m_budgetEList.Count; i++)
                {
                    Budget budget = (Budget)m_budgetEList[i];
                    if (Convert.ToString(reader["fgkind"]).Equals(budget.fgkind) &&
                        Convert.ToString(reader["item"]).Equals(budget.item))
                    {
                        check = true;
                        budget.amount = Convert.ToDouble(reader["amount"]);
                        break;
                    }
                }

                // A budget row of this grid's kind with no matching master item is still shown,
                // appended after the master items and keeping its own mbpBudget id and iorder.
                if (!check && Convert.ToString(reader["fgkind"]).Equals(fgkindBS))
                {
                    Budget budget = new Budget();
                    budget.setUid(Convert.ToInt64(reader["id"]));
                    budget.setFgkind(Convert.ToString(reader["fgkind"]));
                    budget.setItem(Convert.ToString(reader["item"]));
                    budget.setAmount(Convert.ToDouble(reader["amount"]));
                    budget.setIorder(Convert.ToInt64(reader["iorder"]));
                    m_budgetEList.Add(budget);
                }
            }
            reader.Close();
            MyGlobal.isDbUse = false;

            // With no items and no budget rows, the label, amount box and save button for this
            // kind are hidden.
            if (m_budgetEList.Count == 0)
            {
                labelE.Visible = false;
                keAmountE.Visible = false;
                kbSaveE.Visible = false;
            }
            
            // The rows are built by hand, so any bound data source is detached before the rows are
            // cleared.
            tlvBudgetE.DataSource = null;
            tlvBudgetE.Rows.Clear();

            // Every row carries the same title with the formatted total in its first cell;
            // grouping by colEGroup below turns that value into one group header over all rows.
            string keyTitle = String.Format("지출예산: {0}", MyFunc.formatMoneyM(dBudgetE));
            int i2 = 0;
            foreach(Budget budget in m_budgetEList)
            {
                TreeListRow row = new TreeListRow(tlvBudgetE);
                row.Cells.Add(new TreeListCell(keyTitle ?? ""));
                row.Cells.Add(new TreeListCell(budget.getItem()));
                row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(budget.getAmount())));
                // Expense amounts are drawn in red; the cell is looked up by column name.
                row.Cells["colEAmount"].ForeColor = Color.Red;
                row.Height = 26;
                this.tlvBudgetE.Rows.Add(row);

                // With no remembered id (0 on the first load), the first row is selected with
                // m_isLoad cleared so the handler fills the label and box. Otherwise the row whose
                // uid matches is selected while m_isLoad is still raised, so the edit controls
                // keep their current text.
                if (m_iBugetEId == 0)
                {
                    if (i2 == 0)
                    {
                        m_isLoad = false;
                        this.tlvBudgetE.SelectElement(row);
                    }
                }
                else if(m_iBugetEId == budget.uid)
                {
                    this.tlvBudgetE.SelectElement(row);
                }
                i2++;
            }

            // Grouping is applied after all rows exist; colEGroup is one pixel wide and column
            // headers are hidden, so only the group title shows.
            List<TreeListColumn> grouporder;
            grouporder = new List<TreeListColumn>();
            grouporder.Add(this.colEGroup);
            this.tlvBudgetE.GroupByColumns(grouporder);

            // Lowered again so later user clicks reach the selection handler.
            m_isLoad = false;
        }

        /// <summary>
        /// Mirrors drawBudgetEList for saving items: kind "S", m_budgetSList, tlvBudgetS,
        /// m_iBugetSId and green amounts, with the group title built from the saving total.
        /// </summary>
        private void drawBudgetSList()
        {
            m_isLoad = true;
            m_budgetSList = new ArrayList();
            double dBudgetE = 0;
            double dBudgetS = 0;
            string fgkindBS;

            fgkindBS = "S";
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            System.Data.SQLite.SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpItem where userid=@userid and fgkind=@fgkind order by iorder";
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd.Parameters.AddWithValue("@fgkind", fgkindBS);
            System.Data.SQLite.SQLiteDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                Budget budg = new Budget();
                budg.setUid(Convert.ToInt64(reader["id"]));
                budg.setFgkind(Convert.ToString(reader["fgkind"]));
                budg.setItem(Convert.ToString(reader["name"]));
                budg.setIorder(Convert.ToInt64(reader["iorder"]));
                m_budgetSList.Add(budg);
            }
            reader.Close();

            // 금액을 구한다.
            string ym = String.Format("{0:0000}{1:00}", m_iBudgetYear, m_iBudgetMonth);
            System.Data.SQLite.SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
            cmd2.CommandText = "select * from mbpBudget where userid=@userid and ym=@ym";
            cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd2.Parameters.AddWithValue("@ym", ym);
            reader = cmd2.ExecuteReader();
            while (reader.Read())
            {
                if (Convert.ToString(reader["fgkind"]).Equals("E"))
                {
                    dBudgetE += Convert.ToDouble(reader["amount"]);
                }
                else if (Convert.ToString(reader["fgkind"]).Equals("S"))
                {
                    dBudgetS += Convert.ToDouble(reader["amount"]);
                }

                bool check;
                check = false;
                for (int i = 0; i < m_budgetSList.Count; i++)
                {
                    Budget budget = (Budget)m_budgetSList[i];
                    if (Convert.ToString(reader["fgkind"]).Equals(budget.fgkind) &&
                        Convert.ToString(reader["item"]).Equals(budget.item))
                    {
                        check = true;
                        budget.amount = Convert.ToDouble(reader["amount"]);
                        break;
                    }
                }

                // Only unmatched rows of kind "S" are appended here; expense rows of the month
                // only add to the totals.
                if (!check && Convert.ToString(reader["fgkind"]).Equals(fgkindBS))
                {
                    Budget budget = new Budget();
                    budget.setUid(Convert.ToInt64(reader["id"]));
                    budget.setFgkind(Convert.ToString(reader["fgkind"]));
                    budget.setItem(Convert.ToString(reader["item"]));
                    budget.setAmount(Convert.ToDouble(reader["amount"]));
                    budget.setIorder(Convert.ToInt64(reader["iorder"]));
                    m_budgetSList.Add(budget);
                }
            }
            reader.Close();
            MyGlobal.isDbUse = false;

            if (m_budgetSList.Count == 0)
            {
                labelS.Visible = false;
                keAmountS.Visible = false;
                kbSaveS.Visible = false;
            }

            tlvBudgetS.DataSource = null;
            tlvBudgetS.Rows.Clear();

            // The saving grid's header uses dBudgetS, the sum of every "S" row for the month.
            string keyTitle = String.Format("저축예산: {0}", MyFunc.formatMoneyM(dBudgetS));
            int i2 = 0;
            foreach (Budget budget in m_budgetSList)
            {
                TreeListRow row = new TreeListRow(tlvBudgetS);
                row.Cells.Add(new TreeListCell(keyTitle ?? ""));
                row.Cells.Add(new TreeListCell(budget.getItem()));
                row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(budget.getAmount())));
                row.Cells["colSAmount"].ForeColor = Color.Green;
                row.Height = 26;
                this.tlvBudgetS.Rows.Add(row);

                if (m_iBugetSId == 0)
                {
                    if (i2 == 0)
                    {
                        m_isLoad = false;
                        this.tlvBudgetS.SelectElement(row);
                    }
                }
                else if (m_iBugetSId == budget.uid)
                {
                    this.tlvBudgetS.SelectElement(row);
                }
                i2++;
            }


            List<TreeListColumn> grouporder2;
            grouporder2 = new List<TreeListColumn>();
            grouporder2.Add(this.colSGroup);
            this.tlvBudgetS.GroupByColumns(grouporder2);

            m_isLoad = false;
        }

  
        /// <summary>
        /// kbCancel is also the form's CancelButton, so Escape reaches this same close.
        /// </summary>
        private void kbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The grids are loaded when focus enters the tab control rather than in Load, and both are
        /// rebuilt each time this event fires.
        /// </summary>
        private void tcBudgetEdit_Enter(object sender, EventArgs e)
        {
            // The default border colour is captured before focus moves into an amount box, because
            // the Enter handlers paint it black and the Leave handlers restore this saved value.
            m_tempColor = keAmountE.StateActive.Border.Color1;
            drawBudgetEList();
            drawBudgetSList();
            // After MyFunc.Delay is given 500, its callback focuses the expense amount box, which
            // runs keAmountE_Enter and selects its text.
            MyFunc.Delay(500, delegate(object o, EventArgs a)
            {
                setkeAmountEFocusFunc();
            });
        }

        private void setkeAmountEFocusFunc()
        {
            keAmountE.Focus();
        }

        private void setkeAmountSFocusFunc()
        {
            keAmountS.Focus();
        }

        /// <summary>
        /// Copies the picked expense item into the edit controls. The label text is what saveData
        /// later uses as the item key, so it must hold the exact item string.
        /// </summary>
        private void tlvBudgetE_AfterSelectionChange(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
        {
            if (m_isLoad)
                return;

            // SelectionIndex indexes m_budgetEList directly, which holds only because
            // drawBudgetEList adds the rows in list order.
            int index = e.RelatedElement.SelectionIndex;
            Budget budget = (Budget)m_budgetEList[index];

            labelE.Text = budget.getItem();
            keAmountE.Text = MyFunc.formatMoneyM(budget.getAmount());
            // Remembered so that the redraw after a save selects the same row again.
            m_iBugetEId = budget.uid;

            MyFunc.Delay(100, delegate(object o, EventArgs a)
            {
                setkeAmountEFocusFunc();
            });
        }

        private void keAmountE_Enter(object sender, EventArgs e)
        {
            // The border is set to black while editing, and SelectAll lets typing replace the
            // whole amount.
            keAmountE.StateActive.Border.Color1 = Color.Black;
            keAmountE.SelectAll();
        }

        private void keAmountE_Leave(object sender, EventArgs e)
        {
            keAmountE.StateActive.Border.Color1 = m_tempColor;

            string strAmount = keAmountE.Text.Replace(",", "");
            if (strAmount.Equals(""))
            {
                strAmount = "0";
            }
            keAmountE.Text = MyFunc.formatMoneyM(Convert.ToDouble(strAmount));
        }

        private void keAmountS_Enter(object sender, EventArgs e)
        {
            keAmountS.StateActive.Border.Color1 = Color.Black;
            keAmountS.SelectAll();
        }

        /// <summary>
        /// Same normalisation as keAmountE_Leave, applied to the saving amount box.
        /// </summary>
        private void keAmountS_Leave(object sender, EventArgs e)
        {
            keAmountS.StateActive.Border.Color1 = m_tempColor;

            string strAmount = keAmountS.Text.Replace(",", "");
            if (strAmount.Equals(""))
            {
                strAmount = "0";
            }
            keAmountS.Text = MyFunc.formatMoneyM(Convert.ToDouble(strAmount));
        }

        private void keAmountE_TextChanged(object sender, EventArgs e)
        {
            // Each text change is passed to MyFunc.inputMoney with the box itself.
            MyFunc.inputMoney(keAmountE);
        }

        private void keAmountE_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyFunc.keyAmountPress(e);
        }

        /// <summary>
        /// A collapsed group is expanded again at once, so the item rows can never be hidden.
        /// </summary>
        private void tlvBudgetE_GroupCollapsed(object sender, CG.Controls.Grid.Events.GroupEventArgs e)
        {
            e.Group.IsExpanded = true;
        }

        private void tlvBudgetS_GroupCollapsed(object sender, CG.Controls.Grid.Events.GroupEventArgs e)
        {
            e.Group.IsExpanded = true;
        }

        /// <summary>
        /// Saving-grid counterpart of tlvBudgetE_AfterSelectionChange; it indexes m_budgetSList and
        /// remembers m_iBugetSId.
        /// </summary>
        private void tlvBudgetS_AfterSelectionChange(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
        {
            if (m_isLoad)
                return;

            int index = e.RelatedElement.SelectionIndex;
            Budget budget = (Budget)m_budgetSList[index];

            labelS.Text = budget.getItem();
            keAmountS.Text = MyFunc.formatMoneyM(budget.getAmount());
            m_iBugetSId = budget.uid;

            MyFunc.Delay(100, delegate(object o, EventArgs a)
            {
                setkeAmountSFocusFunc();
            });
        }

        /// <summary>
        /// Replaces the month's budget for the labelled item: it finds the existing row for user,
        /// ym, kind and item, deletes it and logs the delete, then inserts a new row only when
        /// dAmount is above 0. A zero amount therefore just clears the item's budget, and only the
        /// first matching row is deleted. Returns true after commit and redraw.
        /// </summary>
        private bool saveData(string fgkind, double dAmount)
        {
            string strItem;
            // Any kind other than "S" takes its item name from the expense label.
            if (fgkind.Equals("S"))
            {
                strItem = labelS.Text;
            }
            else
            {
                strItem = labelE.Text;
            }
            string ym = String.Format("{0:0000}{1:00}", m_iBudgetYear, m_iBudgetMonth);
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            System.Data.SQLite.SQLiteDataReader reader_sub;
            System.Data.SQLite.SQLiteTransaction tran;
            tran = MyGlobal.db.BeginTransaction();
            System.Data.SQLite.SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpBudget where userid=@userid and ym=@ym and fgkind=@fgkind and item=@item";
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd.Parameters.AddWithValue("@ym", ym);
            cmd.Parameters.AddWithValue("@fgkind", fgkind);
            cmd.Parameters.AddWithValue("@item", strItem);
            reader_sub = cmd.ExecuteReader();
            if (reader_sub.Read())
            {
                // delete
                System.Data.SQLite.SQLiteCommand cmd_sub = MyGlobal.db.CreateCommand();
                cmd_sub.CommandText = "delete from mbpBudget where id=@id";
                cmd_sub.Parameters.AddWithValue("@id", Convert.ToInt64(reader_sub["id"]));
                // A result of -1 is treated as failure: the shared flag is cleared and false is
                // returned before commit.
                if (cmd_sub.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }


                // Log 처리
                byte[] buffer_sub = new byte[10000];
                int i_sub = 0;
                i_sub = MyFunc.MakeFileLongLong(buffer_sub, Convert.ToInt64(reader_sub["id"]), 1, i_sub);
                
                byte[] buffer1_sub = new byte[i_sub];
                Array.Copy(buffer_sub, buffer1_sub, i_sub);
                byte[] log_data_sub = MyFunc.Encrypt(buffer1_sub);
                // The log name is a fresh getUid value, a dot, the table number padded to three
                // digits, then a trailing digit; for example 12345 and table 7 give "12345.0073".
                string logName_sub = String.Format("{0}.{1:000}3", MyFunc.getUid(), MyFunc.getTableNo("mbpBudget"));
                System.Data.SQLite.SQLiteCommand cmd88_sub = MyGlobal.db.CreateCommand();
                cmd88_sub.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                cmd88_sub.Parameters.AddWithValue("@lname", logName_sub);
                cmd88_sub.Parameters.AddWithValue("@ldata", log_data_sub);
                if (cmd88_sub.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }
            }
            reader_sub.Close();


            // A zero or negative amount inserts nothing, leaving the item with no budget row for
            // the month.
            if (dAmount > 0)
            {
                // Each save gets a new row id and order value, so the replaced row's id and iorder
                // are not kept.
                long uid = MyFunc.getUid();
                long iorder = MyFunc.getOrderid();

                System.Data.SQLite.SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                cmd2.CommandText = "insert into mbpBudget (id,userid,ym,fgkind,item,amount,iorder) values (@id,@userid,@ym,@fgkind,@item,@amount,@iorder)";
                cmd2.Parameters.AddWithValue("@id", uid);
                cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd2.Parameters.AddWithValue("@ym", ym);
                cmd2.Parameters.AddWithValue("@fgkind", fgkind);
                cmd2.Parameters.AddWithValue("@item", strItem);
                cmd2.Parameters.AddWithValue("@amount", dAmount);
                cmd2.Parameters.AddWithValue("@iorder", iorder);
                if (cmd2.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // Log 처리
                byte[] buffer = new byte[10000];
                int i = 0;
                // The offset i is threaded through each call; the fields follow the insert's
                // column order, with position arguments 1 to 7.
                i = MyFunc.MakeFileLongLong(buffer, uid, 1, i);
                i = MyFunc.MakeFileLongLong(buffer, MyGlobal.iUserId, 2, i);
                i = MyFunc.MakeFileString(buffer, ym, 3, i);
                i = MyFunc.MakeFileString(buffer, fgkind, 4, i);
                i = MyFunc.MakeFileString(buffer, strItem, 5, i);
                i = MyFunc.MakeFileDouble(buffer, dAmount, 6, i);
                i = MyFunc.MakeFileLongLong(buffer, iorder, 7, i);

                byte[] buffer1 = new byte[i];
                Array.Copy(buffer, buffer1, i);
                byte[] log_data = MyFunc.Encrypt(buffer1);
                // getUid is called again here, so the log name's number is not the inserted row's
                // id.
                string logName = String.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpBudget"));
                System.Data.SQLite.SQLiteCommand cmd3 = MyGlobal.db.CreateCommand();
                cmd3.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                cmd3.Parameters.AddWithValue("@lname", logName);
                cmd3.Parameters.AddWithValue("@ldata", log_data);
                if (cmd3.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }
            }

            // Commit is reached only when every statement succeeded; MyFunc.writeDB runs after it.
            tran.Commit();
            MyFunc.writeDB();
            MyGlobal.isDbUse = false;

            // Only the saved kind's grid is rebuilt; MyGlobal.iBudgetTab is set to 1 for saving
            // and 0 for expense before the main screen redraws.
            if (fgkind.Equals("S"))
            {
                drawBudgetSList();
                MyGlobal.iBudgetTab = 1;
            }
            else
            {
                drawBudgetEList();
                MyGlobal.iBudgetTab = 0;
            }
            
            MyGlobal.budgetMain.budgetMainRedraw();
        
            return true;
        }

        private void kbSaveE_Click(object sender, EventArgs e)
        {
            keAmountE.Focus();
            if (MessageBox.Show(String.Format("{0} 예산으로 {1}을 설정하시겠습니까?", labelE.Text, keAmountE.Text), "지출예산",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            saveData("E", Convert.ToDouble(keAmountE.Text));
        }

        private void kbSaveS_Click(object sender, EventArgs e)
        {
            keAmountS.Focus();
            if (MessageBox.Show(String.Format("{0} 예산으로 {1}을 설정하시겠습니까?", labelS.Text, keAmountS.Text), "저축예산",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            saveData("S", Convert.ToDouble(keAmountS.Text));
        }

        private void keAmountS_TextChanged(object sender, EventArgs e)
        {
            MyFunc.inputMoney(keAmountS);
        }

        private void keAmountS_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyFunc.keyAmountPress(e);
        }

        /// <summary>
        /// Deletes every budget row of this user and month, both kinds, in one statement, and logs
        /// just the user id and ym. The grids are not redrawn because kbDel_Click closes the form
        /// on success.
        /// </summary>
        private bool deleteData()
        {
            // 예산 전체 지우기
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            System.Data.SQLite.SQLiteTransaction tran;
            tran = MyGlobal.db.BeginTransaction();

            string ym = String.Format("{0:0000}{1:00}", m_iBudgetYear, m_iBudgetMonth);
            // delete
            System.Data.SQLite.SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "delete from mbpBudget where userid=@userid and ym=@ym";
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd.Parameters.AddWithValue("@ym", ym);
            if (cmd.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            // Log 처리
            byte[] buffer = new byte[10000];
            int i = 0;
            i = MyFunc.MakeFileLongLong(buffer, MyGlobal.iUserId, 1, i);
            i = MyFunc.MakeFileString(buffer, ym, 2, i);
            byte[] buffer1 = new byte[i];
            Array.Copy(buffer, buffer1, i);
            byte[] log_data = MyFunc.Encrypt(buffer1);
            // Same name pattern as saveData's log entries, but with trailing digit 6.
            string logName = String.Format("{0}.{1:000}6", MyFunc.getUid(), MyFunc.getTableNo("mbpBudget"));
            System.Data.SQLite.SQLiteCommand cmd3 = MyGlobal.db.CreateCommand();
            cmd3.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            cmd3.Parameters.AddWithValue("@lname", logName);
            cmd3.Parameters.AddWithValue("@ldata", log_data);
            if (cmd3.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            tran.Commit();
            MyFunc.writeDB();
            MyGlobal.isDbUse = false;

            // After a reset, MyGlobal.iBudgetTab is set to 0 before the main screen redraws.
            MyGlobal.iBudgetTab = 0;
            MyGlobal.budgetMain.budgetMainRedraw();

         
            return true;
        }

        /// <summary>
        /// Confirms with the year and month, runs deleteData, and closes the form only when it
        /// returns true.
        /// </summary>
        private void kbDel_Click(object sender, EventArgs e)
        {
            tlvBudgetE.Focus();
            if (MessageBox.Show(String.Format("예산({0}년 {1}월) 초기화를 하시겠습니까?",m_iBudgetYear, m_iBudgetMonth), "예산초기화",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            if(deleteData())
            {
                this.Close();
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

  

        #region Designer generated code

        /// <summary>
        /// Lays out both grids with hidden headers and a one-pixel group column, limits each amount
        /// box to 13 characters, and wires all the handlers. Loading is hooked to
        /// tcBudgetEdit.Enter; kbSave is hidden and has no click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BudgetEdit));
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer1 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer2 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            this.tcBudgetEdit = new System.Windows.Forms.TabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.kbSaveS = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbSaveE = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.keAmountS = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.labelS = new System.Windows.Forms.Label();
            this.keAmountE = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.labelE = new System.Windows.Forms.Label();
            this.tlvBudgetS = new CG.Controls.Grid.TreeListView();
            this.colSGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colSName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colSAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.tlvBudgetE = new CG.Controls.Grid.TreeListView();
            this.colEGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colEName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colEAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.kbCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbDel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcBudgetEdit.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcBudgetEdit
            // 
            this.tcBudgetEdit.Controls.Add(this.tpInfo);
            this.tcBudgetEdit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tcBudgetEdit.ItemSize = new System.Drawing.Size(64, 20);
            this.tcBudgetEdit.Location = new System.Drawing.Point(7, 7);
            this.tcBudgetEdit.Name = "tcBudgetEdit";
            this.tcBudgetEdit.SelectedIndex = 0;
            this.tcBudgetEdit.Size = new System.Drawing.Size(528, 410);
            this.tcBudgetEdit.TabIndex = 0;
            this.tcBudgetEdit.Enter += new System.EventHandler(this.tcBudgetEdit_Enter);
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.kbSaveS);
            this.tpInfo.Controls.Add(this.kbSaveE);
            this.tpInfo.Controls.Add(this.keAmountS);
            this.tpInfo.Controls.Add(this.labelS);
            this.tpInfo.Controls.Add(this.keAmountE);
            this.tpInfo.Controls.Add(this.labelE);
            this.tpInfo.Controls.Add(this.tlvBudgetS);
            this.tpInfo.Controls.Add(this.tlvBudgetE);
            this.tpInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpInfo.Location = new System.Drawing.Point(4, 24);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpInfo.Size = new System.Drawing.Size(520, 382);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "예산설정";
            this.tpInfo.UseVisualStyleBackColor = true;
            // 
            // kbSaveS
            // 
            this.kbSaveS.Location = new System.Drawing.Point(466, 350);
            this.kbSaveS.Name = "kbSaveS";
            this.kbSaveS.Size = new System.Drawing.Size(47, 25);
            this.kbSaveS.TabIndex = 50;
            this.kbSaveS.Values.Text = "저장";
            this.kbSaveS.Click += new System.EventHandler(this.kbSaveS_Click);
            // 
            // kbSaveE
            // 
            this.kbSaveE.Location = new System.Drawing.Point(207, 349);
            this.kbSaveE.Name = "kbSaveE";
            this.kbSaveE.Size = new System.Drawing.Size(47, 25);
            this.kbSaveE.TabIndex = 49;
            this.kbSaveE.Values.Text = "저장";
            this.kbSaveE.Click += new System.EventHandler(this.kbSaveE_Click);
            // 
            // keAmountS
            // 
            this.keAmountS.Location = new System.Drawing.Point(362, 352);
            this.keAmountS.MaxLength = 13;
            this.keAmountS.Name = "keAmountS";
            this.keAmountS.Size = new System.Drawing.Size(100, 20);
            this.keAmountS.StateActive.Content.Color1 = System.Drawing.Color.Green;
            this.keAmountS.TabIndex = 3;
            this.keAmountS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountS.TextChanged += new System.EventHandler(this.keAmountS_TextChanged);
            this.keAmountS.Enter += new System.EventHandler(this.keAmountS_Enter);
            this.keAmountS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountS_KeyPress);
            this.keAmountS.Leave += new System.EventHandler(this.keAmountS_Leave);
            // 
            // labelS
            // 
            this.labelS.Location = new System.Drawing.Point(267, 356);
            this.labelS.Name = "labelS";
            this.labelS.Size = new System.Drawing.Size(103, 12);
            this.labelS.TabIndex = 48;
            this.labelS.Text = "저축항목";
            // 
            // keAmountE
            // 
            this.keAmountE.Location = new System.Drawing.Point(103, 352);
            this.keAmountE.MaxLength = 13;
            this.keAmountE.Name = "keAmountE";
            this.keAmountE.Size = new System.Drawing.Size(100, 20);
            this.keAmountE.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.keAmountE.TabIndex = 1;
            this.keAmountE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountE.TextChanged += new System.EventHandler(this.keAmountE_TextChanged);
            this.keAmountE.Enter += new System.EventHandler(this.keAmountE_Enter);
            this.keAmountE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountE_KeyPress);
            this.keAmountE.Leave += new System.EventHandler(this.keAmountE_Leave);
            // 
            // labelE
            // 
            this.labelE.Location = new System.Drawing.Point(10, 356);
            this.labelE.Name = "labelE";
            this.labelE.Size = new System.Drawing.Size(103, 12);
            this.labelE.TabIndex = 46;
            this.labelE.Text = "지출항목";
            // 
            // tlvBudgetS
            // 
            this.tlvBudgetS.AlphaBackColor = 255;
            this.tlvBudgetS.AllowDrag = false;
            this.tlvBudgetS.AllowReorderColumns = true;
            this.tlvBudgetS.AllowResizeColumns = true;
            this.tlvBudgetS.AllowResizeRows = false;
            this.tlvBudgetS.AllowSort = false;
            this.tlvBudgetS.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvBudgetS.BackColorContent = System.Drawing.Color.White;
            this.tlvBudgetS.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvBudgetS.BusyWaitImage")));
            this.tlvBudgetS.BusyWaitText = "Loading data...";
            this.tlvBudgetS.ChildRowIndent = 18;
            this.tlvBudgetS.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.NoAdjust;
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
            this.tlvBudgetS.GridLines = CG.Controls.Grid.Render.GridLines.dash;
            this.tlvBudgetS.GroupBoxHeight = 35;
            this.tlvBudgetS.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvBudgetS.GroupHeight = 48;
            this.tlvBudgetS.HotTracking = true;
            this.tlvBudgetS.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvBudgetS.Location = new System.Drawing.Point(262, 3);
            this.tlvBudgetS.MultiSelect = false;
            this.tlvBudgetS.Name = "tlvBudgetS";
            this.tlvBudgetS.RangeSelect = true;
            office2010TreeListRenderer1.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer1.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer1.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer1.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer1.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer1.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageDown")));
            office2010TreeListRenderer1.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageUp")));
            office2010TreeListRenderer1.UseSelectionBackColor = false;
            this.tlvBudgetS.Renderer = office2010TreeListRenderer1;
            this.tlvBudgetS.RenderType = CG.Controls.Common.EnRenderType.Office2007;
            this.tlvBudgetS.RowHeadersWidth = 22;
            this.tlvBudgetS.RowHeight = 22;
            this.tlvBudgetS.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvBudgetS.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvBudgetS.SelectionType = CG.Controls.Grid.Data.SelectionType.CellSelect;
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
            this.tlvBudgetS.GroupCollapsed += new System.EventHandler<CG.Controls.Grid.Events.GroupEventArgs>(this.tlvBudgetS_GroupCollapsed);
            this.tlvBudgetS.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvBudgetS_AfterSelectionChange);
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
            this.colSGroup.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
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
            this.colSName.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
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
            this.colSAmount.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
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
            this.tlvBudgetE.AlphaBackColor = 255;
            this.tlvBudgetE.AllowDrag = false;
            this.tlvBudgetE.AllowReorderColumns = true;
            this.tlvBudgetE.AllowResizeColumns = true;
            this.tlvBudgetE.AllowResizeRows = false;
            this.tlvBudgetE.AllowSort = false;
            this.tlvBudgetE.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvBudgetE.BackColorContent = System.Drawing.Color.White;
            this.tlvBudgetE.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvBudgetE.BusyWaitImage")));
            this.tlvBudgetE.BusyWaitText = "Loading data...";
            this.tlvBudgetE.ChildRowIndent = 18;
            this.tlvBudgetE.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.NoAdjust;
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
            this.tlvBudgetE.GridLines = CG.Controls.Grid.Render.GridLines.dash;
            this.tlvBudgetE.GroupBoxHeight = 35;
            this.tlvBudgetE.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvBudgetE.GroupHeight = 48;
            this.tlvBudgetE.HotTracking = true;
            this.tlvBudgetE.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvBudgetE.Location = new System.Drawing.Point(3, 3);
            this.tlvBudgetE.MultiSelect = false;
            this.tlvBudgetE.Name = "tlvBudgetE";
            this.tlvBudgetE.RangeSelect = true;
            office2010TreeListRenderer2.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer2.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer2.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer2.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer2.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer2.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer2.SortImageDown")));
            office2010TreeListRenderer2.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer2.SortImageUp")));
            office2010TreeListRenderer2.UseSelectionBackColor = false;
            this.tlvBudgetE.Renderer = office2010TreeListRenderer2;
            this.tlvBudgetE.RenderType = CG.Controls.Common.EnRenderType.Office2007;
            this.tlvBudgetE.RowHeadersWidth = 22;
            this.tlvBudgetE.RowHeight = 22;
            this.tlvBudgetE.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvBudgetE.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvBudgetE.SelectionType = CG.Controls.Grid.Data.SelectionType.CellSelect;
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
            this.tlvBudgetE.GroupCollapsed += new System.EventHandler<CG.Controls.Grid.Events.GroupEventArgs>(this.tlvBudgetE_GroupCollapsed);
            this.tlvBudgetE.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvBudgetE_AfterSelectionChange);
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
            this.colEGroup.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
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
            this.colEName.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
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
            this.colEAmount.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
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
            // kbCancel
            // 
            this.kbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kbCancel.Location = new System.Drawing.Point(440, 432);
            this.kbCancel.Name = "kbCancel";
            this.kbCancel.Size = new System.Drawing.Size(90, 25);
            this.kbCancel.TabIndex = 2;
            this.kbCancel.Values.Text = "닫기";
            this.kbCancel.Click += new System.EventHandler(this.kbCancel_Click);
            // 
            // kbSave
            // 
            this.kbSave.Location = new System.Drawing.Point(335, 432);
            this.kbSave.Name = "kbSave";
            this.kbSave.Size = new System.Drawing.Size(90, 25);
            this.kbSave.TabIndex = 1;
            this.kbSave.Values.Text = "저장";
            this.kbSave.Visible = false;
            // 
            // kbDel
            // 
            this.kbDel.Location = new System.Drawing.Point(10, 432);
            this.kbDel.Name = "kbDel";
            this.kbDel.Size = new System.Drawing.Size(90, 25);
            this.kbDel.TabIndex = 18;
            this.kbDel.Values.Text = "초기화";
            this.kbDel.Click += new System.EventHandler(this.kbDel_Click);
            // 
            // BudgetEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(540, 468);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.kbSave);
            this.Controls.Add(this.kbDel);
            this.Controls.Add(this.tcBudgetEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BudgetEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "예산설정";
            this.Load += new System.EventHandler(this.BudgetEdit_Load);
            this.tcBudgetEdit.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private int m_iBudgetYear;
        private int m_iBudgetMonth;
        /// <summary>
        /// Parallel to the rows of tlvBudgetE: entry n is the item shown in row n.
        /// </summary>
        private ArrayList m_budgetEList;
        private ArrayList m_budgetSList;
        /// <summary>
        /// Border colour captured in tcBudgetEdit_Enter and restored by both Leave handlers.
        /// </summary>
        private System.Drawing.Color m_tempColor;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// uid of the last picked expense row, taken from mbpItem.id for master items or
        /// mbpBudget.id for appended rows; 0 means select the first row.
        /// </summary>
        private long m_iBugetEId;
        private long m_iBugetSId;
        /// <summary>
        /// While true, both AfterSelectionChange handlers return at once.
        /// </summary>
        private bool m_isLoad;
        private TabControl tcBudgetEdit;
        private TabPage tpInfo;
        private TreeListView tlvBudgetE;
        private TreeListColumn colEGroup;
        private TreeListColumn colEName;
        private TreeListColumn colEAmount;
        private TreeListView tlvBudgetS;
        private TreeListColumn colSGroup;
        private TreeListColumn colSName;
        private TreeListColumn colSAmount;
        private KryptonButton kbCancel;
        private KryptonButton kbSave;
        private KryptonButton kbDel;
        private KryptonTextBox keAmountS;
        private Label labelS;
        private KryptonTextBox keAmountE;
        private Label labelE;
        private KryptonButton kbSaveE;
        private KryptonButton kbSaveS;





    }
}
