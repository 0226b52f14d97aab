/*
 * Adds, renames or deletes one row of mbpItem for the current user and the kind passed in. The
 * constructor picks add or edit mode and, in edit mode, loads the stored name. Save runs
 * isCheckInput and then saveData; Delete first looks for rows in mbpItems that point at the item
 * and then runs deleteData. Each write runs in a transaction together with an encrypted, unsynced
 * mbpLog entry, then calls MyFunc.writeDB and refreshes the list on the screen that
 * MyGlobal.itemCaller names. Every database access here is wrapped by MyFunc.isDbUsedCheck,
 * setting MyGlobal.isDbUse to true and clearing it when done.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using ComponentFactory.Krypton.Toolkit;

namespace synoVo
{
    public partial class ItemEdit : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        int m_iSqlMode;                                // SQL MODE (1:입력, 2:수정)
        /// <summary>
        /// Holds the textbox border colour captured in tpInfo_Enter so keName_Leave can put it back
        /// after keName_Enter turns it black.
        /// </summary>
        Color m_tempColor;                             // 임시 색상변수
        /// <summary>
        /// Set only in edit mode; in add mode it keeps its default of 0 and the new row's id is
        /// made in saveData instead.
        /// </summary>
        long m_iItemId;
        /// <summary>
        /// Copied from the constructor argument and used as the fgkind value in the duplicate check
        /// and the insert.
        /// </summary>
        String m_fgkind;

        /// <summary>
        /// fgkind must not be null, because Equals is called on it directly; any value other than
        /// "I" or "S" gets the same tab label as the default.
        /// </summary>
        public ItemEdit(int iMode, long iItemId, String fgkind)
        {
            InitializeComponent();
            m_fgkind = fgkind;
            if (m_fgkind.Equals("I"))
            {
                tpInfo.Text = "수입";
            }
            else if (m_fgkind.Equals("S"))
            {
                tpInfo.Text = "저축";
            }
            else
            {
                tpInfo.Text = "지출";
            }

            m_iSqlMode = iMode;

            // Only mode 1 hides Delete and skips loading. Every other value is treated as edit
            // here, while saveData updates only for mode 2 and inserts for all other values.
            if (m_iSqlMode == 1)
            {
                this.Text = "대분류 추가";
                kbDel.Visible = false;
            }
            else
            {
                this.Text = "대분류 편집";
                kbDel.Visible = true;

                m_iItemId = iItemId;

                // If no row has this id, Read returns false and keName stays empty.
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                SQLiteCommand sCmd = MyGlobal.db.CreateCommand();
                sCmd.CommandText = "select * from mbpItem where id=@id";
                sCmd.Parameters.AddWithValue("@id", m_iItemId);
                SQLiteDataReader rdr = sCmd.ExecuteReader();
                
                if (rdr.Read())
                {
                    keName.Text = Convert.ToString(rdr["name"]);
                }
                rdr.Close();
                MyGlobal.isDbUse = false;
            }

            // Focus is set after a 100 ms delay instead of directly in the constructor, which runs
            // before the form is shown.
            MyFunc.Delay(100, new EventHandler((o, a) => setDefaultFocusFunc()));
        }

        private void setDefaultFocusFunc()
        {
            keName.Focus();
        }
        
        private void kbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// The tab page gets Enter before the textbox inside it, so the colour captured here is the
        /// one in place before keName_Enter changes it.
        /// </summary>
        private void tpInfo_Enter(object sender, EventArgs e)
        {
            m_tempColor = keName.StateActive.Border.Color1;
        }

        private void ItemEdit_Load(object sender, EventArgs e)
        {
            Color myColor = Color.FromArgb(239, 234, 230);
            this.BackColor = myColor;
        }

        private void keName_Enter(object sender, EventArgs e)
        {
            keName.StateActive.Border.Color1 = Color.Black;
            keName.SelectAll();
        }

        private void keName_Leave(object sender, EventArgs e)
        {
            keName.StateActive.Border.Color1 = m_tempColor;
        }

        /// <summary>
        /// Returns false after showing a warning and refocusing the textbox. A name of only spaces
        /// has nonzero length and passes the empty check.
        /// </summary>
        private bool isCheckInput()
        {
            if (keName.Text.Length == 0)
            {
                MessageBox.Show("대분류명은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                keName.Focus();
                return false;
            }

            // Names must be unique per user and kind. In add mode any row matching userid, fgkind
            // and name blocks the save.
            if (m_iSqlMode == 1)
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                SQLiteCommand sCmd = MyGlobal.db.CreateCommand();
                sCmd.CommandText = "select * from mbpItem where userid=@userid and fgkind=@fgkind and name=@name";
                sCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                sCmd.Parameters.AddWithValue("@fgkind", m_fgkind);
                sCmd.Parameters.AddWithValue("@name", keName.Text);
                SQLiteDataReader rdr = sCmd.ExecuteReader();
                if (rdr.Read())
                {
                    rdr.Close();
                    MessageBox.Show("입력한 대분류명은 이미 존재합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    keName.Focus();
                    MyGlobal.isDbUse = false;
                    return false;
                }
                rdr.Close();
                MyGlobal.isDbUse = false;
            }
            else
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                SQLiteCommand sCmd = MyGlobal.db.CreateCommand();
                // The id<>@id term excludes the row being edited. Saving item 5 unchanged as
                // "Food" passes, but renaming it to a name that item 6 already holds fails.
                sCmd.CommandText = "select * from mbpItem where userid=@userid and fgkind=@fgkind and name=@name and id<>@id";
                sCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                sCmd.Parameters.AddWithValue("@fgkind", m_fgkind);
                sCmd.Parameters.AddWithValue("@name", keName.Text);
                sCmd.Parameters.AddWithValue("@id", m_iItemId);
                SQLiteDataReader rdr = sCmd.ExecuteReader();
                if (rdr.Read())
                {
                    rdr.Close();
                    MessageBox.Show("입력한 대분류명은 이미 존재합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    keName.Focus();
                    MyGlobal.isDbUse = false;
                    return false;
                }
                rdr.Close();
                MyGlobal.isDbUse = false;
            }

            return true;
        }
        
        /// <summary>
        /// Returns true also when nothing changed. In both paths the row write and its mbpLog entry
        /// commit together, and the caller's list is then redrawn.
        /// </summary>
        private bool saveData()
        {
            String sName = keName.Text;
            // "C" is the fgexpense value for inserts, and also for updates when the row is not
            // found.
            String sExpense = "C";

            if (m_iSqlMode == 2)
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                SQLiteTransaction sTran = MyGlobal.db.BeginTransaction();

                Boolean isComplete = true;

                SQLiteCommand sCmd0 = MyGlobal.db.CreateCommand();
                sCmd0.CommandText = "select * from mbpItem where id=@id";
                sCmd0.Parameters.AddWithValue("@id", m_iItemId);
                SQLiteDataReader rdr0 = sCmd0.ExecuteReader();
                // sExpense is read from the same column it is then compared against, so that
                // comparison always holds. The update is skipped exactly when the name equals the
                // stored one.
                if (rdr0.Read())
                {
                    sExpense = Convert.ToString(rdr0["fgexpense"]);

                    if (sName.Equals(Convert.ToString(rdr0["name"])) &&
                    sExpense.Equals(Convert.ToString(rdr0["fgexpense"])))
                    {
                        isComplete = false;
                    }
                }
                rdr0.Close();

                // When nothing changed, the transaction is rolled back and no log entry is
                // written, yet true is returned so the dialog still closes.
                if (isComplete == false)
                {
                    MyFunc.NSLog("mbpItem Not Change");
                    sTran.Rollback();
                    MyGlobal.isDbUse = false;
                    return true;
                }
                
                SQLiteCommand sCmd = MyGlobal.db.CreateCommand();
                sCmd.CommandText = "update mbpItem set name=@name,fgexpense=@fgexpense where id=@id";
                sCmd.Parameters.AddWithValue("@name", sName);
                sCmd.Parameters.AddWithValue("@fgexpense", sExpense);
                sCmd.Parameters.AddWithValue("@id", m_iItemId);

                if (sCmd.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // The changed fields are serialized into a scratch buffer with field numbers 1 to
                // 3. Each MakeFile call returns the new end offset, so szlen ends as the used
                // length.
                Byte[] buff = new Byte[10000];
                int szlen = 0;
                szlen = MyFunc.MakeFileString(buff, sName, 1, szlen);
                szlen = MyFunc.MakeFileString(buff, sExpense, 2, szlen);
                szlen = MyFunc.MakeFileLongLong(buff, m_iItemId, 3, szlen);

                // Only the used bytes, not the full 10000, are copied out and encrypted.
                Byte[] buff1 = new Byte[szlen];
                Array.Copy(buff, buff1, szlen);
                Byte[] encData = MyFunc.Encrypt(buff1);

                // The log name is a fresh uid, a dot, the table number padded to three digits and
                // a trailing operation digit. With uid 12345 and table 7 this gives "12345.0072";
                // the insert path ends in 1 and delete in 3.
                String logName = String.Format("{0}.{1:000}2", MyFunc.getUid(), MyFunc.getTableNo("mbpItem"));

                SQLiteCommand sCmd1 = MyGlobal.db.CreateCommand();
                sCmd1.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                sCmd1.Parameters.AddWithValue("@lname", logName);
                sCmd1.Parameters.AddWithValue("@ldata", encData);

                if (sCmd1.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                sTran.Commit();
                MyFunc.writeDB();
                MyGlobal.isDbUse = false;

                if (MyGlobal.itemCaller.Equals("ItemMain"))
                {
                    MyGlobal.settingMain.m_itemMain.m_iSelItemId = m_iItemId;
                }
                else if (MyGlobal.itemCaller.Equals("ItemSub"))
                {
                    MyGlobal.itemSub.m_iSelItemId = m_iItemId;
                }
            }
            else
            {
                // 대분류 등록 취소 후 다시 입력했을 경우 중복저장되는 문제가 있어서,
                // Edit에서 아이디를 생성하지 않고, 필요할 때마다 계산해서 넣는 것으로 변경함.
                long iItemId = MyFunc.getUid();
                // The new row's id and order both come from MyFunc at save time, so the row can
                // carry the iorder value that the list uses.
                long iOrderId = MyFunc.getOrderid();

                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                SQLiteTransaction sTran = MyGlobal.db.BeginTransaction();

                SQLiteCommand sCmd = MyGlobal.db.CreateCommand();
                sCmd.CommandText = "insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (@id,@userid,@fgkind,@name,@fgexpense,@iorder)";
                sCmd.Parameters.AddWithValue("@id", iItemId);
                sCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                sCmd.Parameters.AddWithValue("@fgkind", m_fgkind);
                sCmd.Parameters.AddWithValue("@name", sName);
                sCmd.Parameters.AddWithValue("@fgexpense", sExpense);
                sCmd.Parameters.AddWithValue("@iorder", iOrderId);

                if (sCmd.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // The insert log serializes all six inserted columns in the same order as the
                // insert statement, numbered 1 to 6.
                Byte[] buff = new Byte[10000];
                int szlen = 0;
                szlen = MyFunc.MakeFileLongLong(buff, iItemId, 1, szlen);
                szlen = MyFunc.MakeFileLongLong(buff, MyGlobal.iUserId, 2, szlen);
                szlen = MyFunc.MakeFileString(buff, m_fgkind, 3, szlen);
                szlen = MyFunc.MakeFileString(buff, sName, 4, szlen);
                szlen = MyFunc.MakeFileString(buff, sExpense, 5, szlen);
                szlen = MyFunc.MakeFileLongLong(buff, iOrderId, 6, szlen);
                Byte[] buff1 = new Byte[szlen];
                Array.Copy(buff, buff1, szlen);
                Byte[] encData = MyFunc.Encrypt(buff1);

                // getUid is called again here, so the log name's uid is a separate value from the
                // item id stored in the row.
                String logName = String.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpItem"));

                SQLiteCommand sCmd1 = MyGlobal.db.CreateCommand();
                sCmd1.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                sCmd1.Parameters.AddWithValue("@lname", logName);
                sCmd1.Parameters.AddWithValue("@ldata", encData);
                if (sCmd1.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }
                
                sTran.Commit();
                MyFunc.writeDB();
                MyGlobal.isDbUse = false;


                // The caller's selection is pointed at the saved item before the redraw below, so
                // the list can select it.
                if (MyGlobal.itemCaller.Equals("ItemMain"))
                {
                    MyGlobal.settingMain.m_itemMain.m_iSelItemId = iItemId;
                }
                else if (MyGlobal.itemCaller.Equals("ItemSub"))
                {
                    MyGlobal.itemSub.m_iSelItemId = iItemId;
                }
            }

            // Only the screen named in MyGlobal.itemCaller is refreshed. A new item is scrolled
            // into view at the bottom; an edit keeps the current scroll position.
            if (MyGlobal.itemCaller.Equals("ItemMain"))
            {
                MyGlobal.settingMain.m_itemMain.drawItemList();
                if (m_iSqlMode == 1)
                {
                    MyGlobal.settingMain.m_itemMain.scrollItemBottom();
                }
            }
            else if (MyGlobal.itemCaller.Equals("ItemSub"))
            {
                MyGlobal.itemSub.drawItemList(true);
                if (m_iSqlMode == 1)
                {
                    MyGlobal.itemSub.scrollItemBottom();
                }
            }

            return true;
        }
        
        /// <summary>
        /// Validation comes first, so duplicate or empty names never reach saveData.
        /// </summary>
        private void kbSave_Click(object sender, EventArgs e)
        {
            if (!isCheckInput())
            {
                return;
            }

            // The dialog closes after saveData returns, whichever result it gives.
            saveData();
            this.Close();
        }

        /// <summary>
        /// Removes only the mbpItem row, with no check of related rows. kbDel_Click does that check
        /// before calling this.
        /// </summary>
        private bool deleteData()
        {
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteTransaction sTran = MyGlobal.db.BeginTransaction();

            SQLiteCommand sCmd = MyGlobal.db.CreateCommand();
            sCmd.CommandText = "delete from mbpItem where id=@id";
            sCmd.Parameters.AddWithValue("@id", m_iItemId);

            if (sCmd.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            // The delete log carries only the item id, as field 1, and its name ends in digit 3.
            Byte[] buff = new Byte[10000];
            int szlen = 0;
            szlen = MyFunc.MakeFileLongLong(buff, m_iItemId, 1, szlen);
            Byte[] buff1 = new Byte[szlen];
            Array.Copy(buff, buff1, szlen);
            Byte[] encData = MyFunc.Encrypt(buff1);

            String logName = String.Format("{0}.{1:000}3", MyFunc.getUid(), MyFunc.getTableNo("mbpItem"));

            SQLiteCommand sCmd1 = MyGlobal.db.CreateCommand();
            sCmd1.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            sCmd1.Parameters.AddWithValue("@lname", logName);
            sCmd1.Parameters.AddWithValue("@ldata", encData);
            if (sCmd1.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            sTran.Commit();
            MyFunc.writeDB();
            MyGlobal.isDbUse = false;

            // The selection is cleared to 0 because the deleted id no longer exists, and the list
            // scrolls to the top.
            if (MyGlobal.itemCaller.Equals("ItemMain"))
            {
                MyGlobal.settingMain.m_itemMain.m_iSelItemId = 0;
                MyGlobal.settingMain.m_itemMain.drawItemList();
                MyGlobal.settingMain.m_itemMain.scrollItemTop();
            }
            else if (MyGlobal.itemCaller.Equals("ItemSub"))
            {
                MyGlobal.itemSub.m_iSelItemId = 0;
                MyGlobal.itemSub.drawItemList(true);
                MyGlobal.itemSub.scrollItemTop();
            }
            return true;
        }

        /// <summary>
        /// Asks for confirmation first. After a Yes, deletion is refused while any mbpItems row has
        /// this item_id.
        /// </summary>
        private void kbDel_Click(object sender, EventArgs e)
        {
            keName.Focus();
            if (MessageBox.Show("대분류를 삭제하시겠습니까?", "분류삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                Boolean bIsUsed = false;
                SQLiteCommand sCmd = MyGlobal.db.CreateCommand();
                // Only the existence of one such row matters, so the first Read decides bIsUsed.
                sCmd.CommandText = "select * from mbpItems where item_id=@item_id";
                sCmd.Parameters.AddWithValue("@item_id", m_iItemId);
                SQLiteDataReader rdr = sCmd.ExecuteReader();
                if (rdr.Read())
                {
                    bIsUsed = true;
                }
                rdr.Close();
                MyGlobal.isDbUse = false;
                
                // The busy flag is already cleared here, so the warning can return without
                // touching the database, and deleteData can set the flag again itself.
                if (bIsUsed)
                {
                    MessageBox.Show("해당 분류에 등록된 자료가 있어 삭제할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (deleteData())
                {
                    this.Close();
                }
            }
        }
    }
}
