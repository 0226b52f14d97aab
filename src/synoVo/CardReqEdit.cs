/*
 * Edits the billing date and two usage periods of one card asset's statement for a given year and
 * month, and saves each changed part both to the mbpCardReqsheet row and as an encrypted record in
 * mbpLog. The constructor fills five date pickers from the MyFunc date helpers and copies their
 * year, month and day twice: once into the m_i* working fields and once into the m_oi* originals.
 * On save, the ranges are checked, the working fields are re-read from the pickers, and the
 * statement row is found by user, asset, year and month, or inserted if absent. Then three
 * independent blocks handle the billing date, the first period and the "h" period. Each block
 * compares the working fields with the originals, then with the stored row, and only then updates
 * the row, writes the log entry inside one transaction, commits, calls MyFunc.writeDB and redraws
 * MyGlobal.cardMain. All database work is bracketed by MyFunc.isDbUsedCheck and the shared
 * MyGlobal.isDbUse flag.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.IO.IsolatedStorage;
using System.Linq.Expressions;


using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Drawing.Imaging;

using System.Data.SQLite;

using System.Windows.Forms.DataVisualization.Charting;

using System.Net.Mail;


using CG.Controls.Grid;

using ComponentFactory.Krypton.Toolkit;


namespace synoVo
{
    public partial class CardReqEdit : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Id of the card asset. It is the key for the mbpAssets name lookup and is stored as
        /// assets_id in mbpCardReqsheet.
        /// </summary>
        private long m_iCardReqId = 0;
        /// <summary>
        /// Statement year and month given by the caller. With the user and the asset id they
        /// identify the mbpCardReqsheet row, and they are never changed by the pickers.
        /// </summary>
        private int m_iReqYear = 0;
        private int m_iReqMonth = 0;

        /// <summary>
        /// Border colour captured when the tab page is clicked and restored by every picker's Leave
        /// handler. Until the tab page has been clicked it holds the default Color value, and that
        /// default is what Leave restores.
        /// </summary>
        private Color m_tempColor;

        /// <summary>
        /// Working billing date split into parts. It is filled from kdIlja in the constructor and
        /// again at the start of kbSave_Click, so it always reflects the picker at the moment of
        /// saving.
        /// </summary>
        private int m_iYearReq = 0;
        private int m_iMonthReq = 0;
        private int m_iDayReq = 0;

        /// <summary>
        /// Working start (1) and end (2) of the first usage period, taken from kdIlja1 and kdIlja2.
        /// They map to the reqyear1..reqday2 columns.
        /// </summary>
        private int m_iYear1 = 0;
        private int m_iMonth1 = 0;
        private int m_iDay1 = 0;
        private int m_iYear2 = 0;
        private int m_iMonth2 = 0;
        private int m_iDay2 = 0;

        /// <summary>
        /// Working start and end of the second period, taken from kdIlja1h and kdIlja2h. They map
        /// to the reqyear1h..reqday2h columns.
        /// </summary>
        private int m_iYear1h = 0;
        private int m_iMonth1h = 0;
        private int m_iDay1h = 0;
        private int m_iYear2h = 0;
        private int m_iMonth2h = 0;
        private int m_iDay2h = 0;

        /// <summary>
        /// Originals captured once in the constructor and never reassigned. Save compares the
        /// working fields against these to decide which blocks run at all.
        /// </summary>
        private int m_oiYearReq = 0;
        private int m_oiMonthReq = 0;
        private int m_oiDayReq = 0;

        private int m_oiYear1 = 0;
        private int m_oiMonth1 = 0;
        private int m_oiDay1 = 0;
        private int m_oiYear2 = 0;
        private int m_oiMonth2 = 0;
        private int m_oiDay2 = 0;

        private int m_oiYear1h = 0;
        private int m_oiMonth1h = 0;
        private int m_oiDay1h = 0;
        private int m_oiYear2h = 0;
        private int m_oiMonth2h = 0;
        private int m_oiDay2h = 0;

        /// <summary>
        /// The caller supplies the asset id and the statement year and month. All picker values are
        /// derived from these three arguments through MyFunc lookups.
        /// </summary>
        public CardReqEdit(long iCardReqId, int iYear, int iMonth)
        {
            InitializeComponent();

            m_iCardReqId = iCardReqId;
            m_iReqYear = iYear;
            m_iReqMonth = iMonth;

            // Reads the asset row only to build the tab caption, e.g. "<name> Y년 M월 청구분". If no
            // row matches, the designer caption is kept.
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpAssets where id=@id";
            cmd.Parameters.AddWithValue("@id", m_iCardReqId);
            SQLiteDataReader rs = cmd.ExecuteReader();
            if (rs.Read())
            {
                tcCardReqEdit.TabPages[0].Text = string.Format("{0} {1}년 {2}월 청구분", Convert.ToString(rs["name"]), m_iReqYear, m_iReqMonth);
            }
            rs.Close();

            // Each picker gets its date by passing the stored string from the matching getReq*
            // helper through getDateWithILJA. The split fields below are taken from these values,
            // so the order of these steps matters.
            kdIlja.Value = MyFunc.getDateWithILJA(MyFunc.getReqSettleIlja(m_iCardReqId, m_iReqYear, m_iReqMonth));
            kdIlja1.Value = MyFunc.getDateWithILJA(MyFunc.getReqIlja1(m_iCardReqId, m_iReqYear, m_iReqMonth));
            kdIlja2.Value = MyFunc.getDateWithILJA(MyFunc.getReqIlja2(m_iCardReqId, m_iReqYear, m_iReqMonth));

            kdIlja1h.Value = MyFunc.getDateWithILJA(MyFunc.getReqIlja1h(m_iCardReqId, m_iReqYear, m_iReqMonth));
            kdIlja2h.Value = MyFunc.getDateWithILJA(MyFunc.getReqIlja2h(m_iCardReqId, m_iReqYear, m_iReqMonth));

            m_iYearReq = kdIlja.Value.Year;
            m_iMonthReq = kdIlja.Value.Month;
            m_iDayReq = kdIlja.Value.Day;

            m_iYear1 = kdIlja1.Value.Year;
            m_iMonth1 = kdIlja1.Value.Month;
            m_iDay1 = kdIlja1.Value.Day;

            m_iYear2 = kdIlja2.Value.Year;
            m_iMonth2 = kdIlja2.Value.Month;
            m_iDay2 = kdIlja2.Value.Day;

            m_iYear1h = kdIlja1h.Value.Year;
            m_iMonth1h = kdIlja1h.Value.Month;
            m_iDay1h = kdIlja1h.Value.Day;

            m_iYear2h = kdIlja2h.Value.Year;
            m_iMonth2h = kdIlja2h.Value.Month;
            m_iDay2h = kdIlja2h.Value.Day;

            // The snapshot must be taken after the pickers are set. Otherwise every save would see
            // a difference and try to write.
            m_oiYearReq = m_iYearReq;
            m_oiMonthReq = m_iMonthReq;
            m_oiDayReq = m_iDayReq;

            m_oiYear1 = m_iYear1;
            m_oiMonth1 = m_iMonth1;
            m_oiDay1 = m_iDay1;

            m_oiYear2 = m_iYear2;
            m_oiMonth2 = m_iMonth2;
            m_oiDay2 = m_iDay2;

            m_oiYear1h = m_iYear1h;
            m_oiMonth1h = m_iMonth1h;
            m_oiDay1h = m_iDay1h;

            m_oiYear2h = m_iYear2h;
            m_oiMonth2h = m_iMonth2h;
            m_oiDay2h = m_iDay2h;

            // Passes a callback to MyFunc.Delay with the value 100. The callback moves focus to
            // the billing-date picker.
            MyFunc.Delay(100, new EventHandler((object o, EventArgs a) =>
            {
                setDefaultFocusFunc();
            }));
        }

        void setDefaultFocusFunc()
        {
            kdIlja.Focus();
        }

        void kbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Captures kdIlja's current active border colour as the value to restore on Leave. All
        /// five pickers share this one field.
        /// </summary>
        void tpInfo_Click(object sender, EventArgs e)
        {
            m_tempColor = kdIlja.StateActive.Border.Color1;
        }

        /// <summary>
        /// Each Enter handler paints its picker's active border black, and the matching Leave
        /// handler puts back m_tempColor. This highlights the picker that has focus.
        /// </summary>
        void kdIlja_Enter(object sender, EventArgs e)
        {
            kdIlja.StateActive.Border.Color1 = Color.Black;
        }

        void kdIlja_Leave(object sender, EventArgs e)
        {
            kdIlja.StateActive.Border.Color1 = m_tempColor;
        }

        void kdIlja1_Enter(object sender, EventArgs e)
        {
            kdIlja1.StateActive.Border.Color1 = Color.Black;
        }

        void kdIlja1_Leave(object sender, EventArgs e)
        {
            kdIlja1.StateActive.Border.Color1 = m_tempColor;
        }

        void kdIlja2_Enter(object sender, EventArgs e)
        {
            kdIlja2.StateActive.Border.Color1 = Color.Black;
        }

        void kdIlja2_Leave(object sender, EventArgs e)
        {
            kdIlja2.StateActive.Border.Color1 = m_tempColor;
        }

        void kdIlja1h_Enter(object sender, EventArgs e)
        {
            kdIlja1h.StateActive.Border.Color1 = Color.Black;
        }

        void kdIlja1h_Leave(object sender, EventArgs e)
        {
            kdIlja1h.StateActive.Border.Color1 = m_tempColor;
        }

        void kdIlja2h_Enter(object sender, EventArgs e)
        {
            kdIlja2h.StateActive.Border.Color1 = Color.Black;
        }

        void kdIlja2h_Leave(object sender, EventArgs e)
        {
            kdIlja2h.StateActive.Border.Color1 = m_tempColor;
        }

        private void CardReqEdit_Load(object sender, EventArgs e)
        {
            // Fixed form background colour, applied on Load rather than in the designer.
            Color objColor1 = Color.FromArgb(0xEF, 0xEA, 0xE6);
            this.BackColor = objColor1;
        }

        void kbSave_Click(object sender, EventArgs e)
        {
            // CompareTo >= 0 rejects a start equal to the end as well as a start after it. Focus
            // returns to the offending start picker and nothing is saved.
            if (kdIlja1.Value.CompareTo(kdIlja2.Value) >= 0)
            {
                MessageBox.Show("시작일자는 종료일자보다 작아야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                kdIlja1.Focus();
                return;
            }
            // Same rule for the second period. It is checked only after the first period passes.
            if (kdIlja1h.Value.CompareTo(kdIlja2h.Value) >= 0)
            {
                MessageBox.Show("시작일자는 종료일자보다 작아야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                kdIlja1h.Focus();
                return;
            }

            // Refreshes the working fields from the pickers so the comparisons below use what the
            // user actually chose.
            m_iYearReq = kdIlja.Value.Year;
            m_iMonthReq = kdIlja.Value.Month;
            m_iDayReq = kdIlja.Value.Day;

            m_iYear1 = kdIlja1.Value.Year;
            m_iMonth1 = kdIlja1.Value.Month;
            m_iDay1 = kdIlja1.Value.Day;

            m_iYear2 = kdIlja2.Value.Year;
            m_iMonth2 = kdIlja2.Value.Month;
            m_iDay2 = kdIlja2.Value.Day;

            m_iYear1h = kdIlja1h.Value.Year;
            m_iMonth1h = kdIlja1h.Value.Month;
            m_iDay1h = kdIlja1h.Value.Day;

            m_iYear2h = kdIlja2h.Value.Year;
            m_iMonth2h = kdIlja2h.Value.Month;
            m_iDay2h = kdIlja2h.Value.Day;

            long iRow = 0;

            // isDbUsedCheck is called before raising the shared flag, and the flag is lowered
            // after each database section, including every early return below.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            // A statement row is identified by user, asset, year and month. Only its id is kept.
            cmd.CommandText = "select * from mbpCardReqsheet where userid=@userid and assets_id=@assets_id and reqyear=@reqyear and reqmonth=@reqmonth";
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd.Parameters.AddWithValue("@assets_id", m_iCardReqId);
            cmd.Parameters.AddWithValue("@reqyear", m_iReqYear);
            cmd.Parameters.AddWithValue("@reqmonth", m_iReqMonth);
            SQLiteDataReader rs = cmd.ExecuteReader();
            if (rs.Read())
            {
                iRow = Convert.ToInt64(rs["id"]);
            }
            rs.Close();

            MyGlobal.isDbUse = false;

            // dAmount is never assigned after this line, so the amount part of the condition below
            // compares 0 with 0.
            double dAmount = 0;

            // No row yet: a new id is taken from MyFunc.getUid. If no field differs from its
            // original, no row is inserted. Because the later blocks test the same differences,
            // none of them runs either, and the form simply closes.
            if (iRow == 0)
            {
                iRow = MyFunc.getUid();

                if (m_iYearReq != m_oiYearReq || m_iMonthReq != m_oiMonthReq || m_iDayReq != m_oiDayReq ||
                    dAmount != 0 ||
                    m_iYear1 != m_oiYear1 || m_iMonth1 != m_oiMonth1 || m_iDay1 != m_oiDay1 || m_iYear2 != m_oiYear2 || m_iMonth2 != m_oiMonth2 || m_iDay2 != m_oiDay2 ||
                    m_iYear1h != m_oiYear1h || m_iMonth1h != m_oiMonth1h || m_iDay1h != m_oiDay1h || m_iYear2h != m_oiYear2h || m_iMonth2h != m_oiMonth2h || m_iDay2h != m_oiDay2h)
                {
                    MyFunc.isDbUsedCheck();
                    MyGlobal.isDbUse = true;

                    // The insert and its log entry share one transaction, committed only when both
                    // statements return something other than -1. On -1 the method returns with the
                    // form still open.
                    SQLiteTransaction objTran = MyGlobal.db.BeginTransaction();

                    cmd = MyGlobal.db.CreateCommand();
                    // The new row starts with an empty ilja and a zero amount. The date columns
                    // are filled by the update blocks that follow, which target this same iRow.
                    cmd.CommandText = "insert into mbpCardReqsheet (id,userid,assets_id,reqyear,reqmonth,ilja,amount) values (@id,@userid,@assets_id,@reqyear,@reqmonth,@ilja,@amount)";
                    cmd.Parameters.AddWithValue("@id", iRow);
                    cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd.Parameters.AddWithValue("@assets_id", m_iCardReqId);
                    cmd.Parameters.AddWithValue("@reqyear", m_iReqYear);
                    cmd.Parameters.AddWithValue("@reqmonth", m_iReqMonth);
                    cmd.Parameters.AddWithValue("@ilja", "");
                    cmd.Parameters.AddWithValue("@amount", 0);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }

                    // Fields are serialised in column order with indexes 1 to 7. Each MakeFile*
                    // call returns the next write position, so iPos ends as the used length.
                    byte[] bytData = new byte[10000];
                    int iPos = 0;
                    iPos = MyFunc.MakeFileLongLong(bytData, iRow, 1, iPos);
                    iPos = MyFunc.MakeFileLongLong(bytData, MyGlobal.iUserId, 2, iPos);
                    iPos = MyFunc.MakeFileLongLong(bytData, m_iCardReqId, 3, iPos);
                    iPos = MyFunc.MakeFileInt(bytData, m_iReqYear, 4, iPos);
                    iPos = MyFunc.MakeFileInt(bytData, m_iReqMonth, 5, iPos);
                    iPos = MyFunc.MakeFileString(bytData, "", 6, iPos);
                    iPos = MyFunc.MakeFileDouble(bytData, 0, 7, iPos);

                    // Only the used bytes are copied out, so Encrypt receives exactly iPos bytes
                    // and not the whole 10000-byte buffer.
                    byte[] bytData2 = new byte[iPos];
                    Array.Copy(bytData, bytData2, iPos);

                    byte[] bytEncData = MyFunc.Encrypt(bytData2);

                    // Log name is a fresh uid, a dot, the table number padded to three digits, and
                    // an operation digit. For example, table number 7 gives "<uid>.0071" here. The
                    // update blocks use 2, 8 and 9 instead of 1.
                    string sgFile = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpCardReqsheet"));
                    cmd = MyGlobal.db.CreateCommand();
                    // Log rows are written with fgsync 'N'.
                    cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    cmd.Parameters.AddWithValue("@lname", sgFile);
                    cmd.Parameters.AddWithValue("@ldata", bytEncData);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }

                    objTran.Commit();

                    // writeDB runs after the commit, and the main card view is redrawn only after
                    // the flag is lowered.
                    MyFunc.writeDB();

                    MyGlobal.isDbUse = false;

                    MyGlobal.cardMain.cardMainRedraw();
                }
            }

            // Billing-date block. It runs only if the date differs from the original, and the date
            // is converted to the stored ilja string with getIljaWithYMD before being compared
            // with the row.
            if (m_iYearReq != m_oiYearReq || m_iMonthReq != m_oiMonthReq || m_iDayReq != m_oiDayReq)
            {
                string sIlja = MyFunc.getIljaWithYMD(m_iYearReq, m_iMonthReq, m_iDayReq);

                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;

                // Starts as changed. If the select finds no row, it stays true and the update is
                // attempted.
                bool bChanged = true;

                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpCardReqsheet where id=@id";
                cmd.Parameters.AddWithValue("@id", iRow);
                rs = cmd.ExecuteReader();
                if (rs.Read())
                {
                    // Equal to the stored ilja means the database already holds this value. The
                    // block then only logs "Not Change" via NSLog and writes nothing.
                    if (sIlja.Equals(Convert.ToString(rs["ilja"])))
                        bChanged = false;
                }
                rs.Close();

                MyGlobal.isDbUse = false;

                if (bChanged == false)
                {
                    MyFunc.NSLog("mbpCardReqsheet Not Change");
                }
                else
                {
                    MyFunc.isDbUsedCheck();
                    MyGlobal.isDbUse = true;

                    // Update and log entry in one transaction, following the same sequence as the
                    // insert block: -1 returns early, otherwise commit, writeDB, lower the flag,
                    // redraw.
                    SQLiteTransaction objTran = MyGlobal.db.BeginTransaction();

                    cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "update mbpCardReqsheet set ilja=@ilja where id=@id";
                    cmd.Parameters.AddWithValue("@ilja", sIlja);
                    cmd.Parameters.AddWithValue("@id", iRow);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }

                    byte[] bytData = new byte[10000];
                    int iPos = 0;
                    // Log payload for this change: the new ilja as field 1 and the row id as field
                    // 2.
                    iPos = MyFunc.MakeFileString(bytData, sIlja, 1, iPos);
                    iPos = MyFunc.MakeFileLongLong(bytData, iRow, 2, iPos);

                    byte[] bytData2 = new byte[iPos];
                    Array.Copy(bytData, bytData2, iPos);

                    byte[] bytEncData = MyFunc.Encrypt(bytData2);

                    string sgFile = string.Format("{0}.{1:000}2", MyFunc.getUid(), MyFunc.getTableNo("mbpCardReqsheet"));
                    cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    cmd.Parameters.AddWithValue("@lname", sgFile);
                    cmd.Parameters.AddWithValue("@ldata", bytEncData);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }

                    objTran.Commit();

                    MyFunc.writeDB();

                    MyGlobal.isDbUse = false;

                    MyGlobal.cardMain.cardMainRedraw();
                }
            }

            // First-period block. Any of the six parts differing from the originals triggers it,
            // and the stored check needs all six columns equal to skip the write.
            if (m_iYear1 != m_oiYear1 || m_iMonth1 != m_oiMonth1 || m_iDay1 != m_oiDay1 || m_iYear2 != m_oiYear2 || m_iMonth2 != m_oiMonth2 || m_iDay2 != m_oiDay2)
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;

                bool bChanged = true;

                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpCardReqsheet where id=@id";
                cmd.Parameters.AddWithValue("@id", iRow);
                rs = cmd.ExecuteReader();
                if (rs.Read())
                {
                    // Column values go through Convert.ToInt32 before being compared with the
                    // working fields.
                    if (m_iYear1 == Convert.ToInt32(rs["reqyear1"]) && m_iMonth1 == Convert.ToInt32(rs["reqmonth1"]) && m_iDay1 == Convert.ToInt32(rs["reqday1"])
                        && m_iYear2 == Convert.ToInt32(rs["reqyear2"]) && m_iMonth2 == Convert.ToInt32(rs["reqmonth2"]) && m_iDay2 == Convert.ToInt32(rs["reqday2"]))
                        bChanged = false;
                }
                rs.Close();

                MyGlobal.isDbUse = false;

                if (bChanged == false)
                {
                    MyFunc.NSLog("mbpCardReqsheet Not Change");
                }
                else
                {
                    MyFunc.isDbUsedCheck();
                    MyGlobal.isDbUse = true;

                    SQLiteTransaction objTran = MyGlobal.db.BeginTransaction();

                    cmd = MyGlobal.db.CreateCommand();
                    // All six period columns are written together even if only one part changed.
                    cmd.CommandText = "update mbpCardReqsheet set reqyear1=@reqyear1,reqmonth1=@reqmonth1,reqday1=@reqday1,reqyear2=@reqyear2,reqmonth2=@reqmonth2,reqday2=@reqday2 where id=@id";
                    cmd.Parameters.AddWithValue("@reqyear1", m_iYear1);
                    cmd.Parameters.AddWithValue("@reqmonth1", m_iMonth1);
                    cmd.Parameters.AddWithValue("@reqday1", m_iDay1);
                    cmd.Parameters.AddWithValue("@reqyear2", m_iYear2);
                    cmd.Parameters.AddWithValue("@reqmonth2", m_iMonth2);
                    cmd.Parameters.AddWithValue("@reqday2", m_iDay2);
                    cmd.Parameters.AddWithValue("@id", iRow);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }

                    byte[] bytData = new byte[10000];
                    int iPos = 0;
                    // Payload: start year, month, day, end year, month, day as fields 1 to 6, then
                    // the row id as field 7. The log name ends in 8.
                    iPos = MyFunc.MakeFileInt(bytData, m_iYear1, 1, iPos);
                    iPos = MyFunc.MakeFileInt(bytData, m_iMonth1, 2, iPos);
                    iPos = MyFunc.MakeFileInt(bytData, m_iDay1, 3, iPos);
                    iPos = MyFunc.MakeFileInt(bytData, m_iYear2, 4, iPos);
                    iPos = MyFunc.MakeFileInt(bytData, m_iMonth2, 5, iPos);
                    iPos = MyFunc.MakeFileInt(bytData, m_iDay2, 6, iPos);
                    iPos = MyFunc.MakeFileLongLong(bytData, iRow, 7, iPos);

                    byte[] bytData2 = new byte[iPos];
                    Array.Copy(bytData, bytData2, iPos);

                    byte[] bytEncData = MyFunc.Encrypt(bytData2);

                    string sgFile = string.Format("{0}.{1:000}8", MyFunc.getUid(), MyFunc.getTableNo("mbpCardReqsheet"));
                    cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    cmd.Parameters.AddWithValue("@lname", sgFile);
                    cmd.Parameters.AddWithValue("@ldata", bytEncData);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }

                    objTran.Commit();

                    MyFunc.writeDB();

                    MyGlobal.isDbUse = false;

                    MyGlobal.cardMain.cardMainRedraw();
                }
            }

            // Second-period block. It mirrors the first-period block with the "h" pickers and
            // columns, and its log name ends in 9.
            if (m_iYear1h != m_oiYear1h || m_iMonth1h != m_oiMonth1h || m_iDay1h != m_oiDay1h || m_iYear2h != m_oiYear2h || m_iMonth2h != m_oiMonth2h || m_iDay2h != m_oiDay2h)
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;

                bool bChanged = true;

                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpCardReqsheet where id=@id";
                cmd.Parameters.AddWithValue("@id", iRow);
                rs = cmd.ExecuteReader();
                if (rs.Read())
                {
                    // All six "h" columns must equal the working fields for the write to be
                    // skipped.
                    if (m_iYear1h == Convert.ToInt32(rs["reqyear1h"]) && m_iMonth1h == Convert.ToInt32(rs["reqmonth1h"]) && m_iDay1h == Convert.ToInt32(rs["reqday1h"])
                        && m_iYear2h == Convert.ToInt32(rs["reqyear2h"]) && m_iMonth2h == Convert.ToInt32(rs["reqmonth2h"]) && m_iDay2h == Convert.ToInt32(rs["reqday2h"]))
                        bChanged = false;
                }
                rs.Close();

                MyGlobal.isDbUse = false;

                if (bChanged == false)
                {
                    MyFunc.NSLog("mbpCardReqsheet Not Change");
                }
                else
                {
                    MyFunc.isDbUsedCheck();
                    MyGlobal.isDbUse = true;

                    SQLiteTransaction objTran = MyGlobal.db.BeginTransaction();

                    cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "update mbpCardReqsheet set reqyear1h=@reqyear1h,reqmonth1h=@reqmonth1h,reqday1h=@reqday1h,reqyear2h=@reqyear2h,reqmonth2h=@reqmonth2h,reqday2h=@reqday2h where id=@id";
                    cmd.Parameters.AddWithValue("@reqyear1h", m_iYear1h);
                    cmd.Parameters.AddWithValue("@reqmonth1h", m_iMonth1h);
                    cmd.Parameters.AddWithValue("@reqday1h", m_iDay1h);
                    cmd.Parameters.AddWithValue("@reqyear2h", m_iYear2h);
                    cmd.Parameters.AddWithValue("@reqmonth2h", m_iMonth2h);
                    cmd.Parameters.AddWithValue("@reqday2h", m_iDay2h);
                    cmd.Parameters.AddWithValue("@id", iRow);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }

                    byte[] bytData = new byte[10000];
                    int iPos = 0;
                    // Same field order as the first-period payload: start parts, end parts, then
                    // the row id.
                    iPos = MyFunc.MakeFileInt(bytData, m_iYear1h, 1, iPos);
                    iPos = MyFunc.MakeFileInt(bytData, m_iMonth1h, 2, iPos);
                    iPos = MyFunc.MakeFileInt(bytData, m_iDay1h, 3, iPos);
                    iPos = MyFunc.MakeFileInt(bytData, m_iYear2h, 4, iPos);
                    iPos = MyFunc.MakeFileInt(bytData, m_iMonth2h, 5, iPos);
                    iPos = MyFunc.MakeFileInt(bytData, m_iDay2h, 6, iPos);
                    iPos = MyFunc.MakeFileLongLong(bytData, iRow, 7, iPos);

                    byte[] bytData2 = new byte[iPos];
                    Array.Copy(bytData, bytData2, iPos);

                    byte[] bytEncData = MyFunc.Encrypt(bytData2);

                    string sgFile = string.Format("{0}.{1:000}9", MyFunc.getUid(), MyFunc.getTableNo("mbpCardReqsheet"));
                    cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    cmd.Parameters.AddWithValue("@lname", sgFile);
                    cmd.Parameters.AddWithValue("@ldata", bytEncData);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }

                    objTran.Commit();

                    MyFunc.writeDB();

                    MyGlobal.isDbUse = false;

                    MyGlobal.cardMain.cardMainRedraw();
                }
            }

            // Reached after all three blocks have either written or skipped. A database failure
            // returns earlier and leaves the form open.
            this.Close();
        }
    }
}
