/*
 * Counts the mbpSms rows whose books_id is 0, shows that count on the kbSms label and returns it,
 * holding the shared MyGlobal.isDbUse flag while the query runs.
 */
namespace synoVo
{
    using System.Windows.Forms;
    using CG.Controls.Grid;
    using ComponentFactory.Krypton.Toolkit;
    using System.Data.SQLite;

    public partial class BooksMain : Form
    {
        public int readSmsInfo()
        {
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteDataReader dr;
            int cnt = 0;

            var cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpSms where books_id=0";
            dr = cmd.ExecuteReader();

            // The rows are counted by reading each one.
            while (dr.Read())
            {
                cnt++;
            }
            dr.Close();

            MyGlobal.isDbUse = false;

            // No rows leaves the label as plain "SMS"; three rows give "SMS(3)".
            if (cnt == 0)
            {
                this.kbSms.Text = "SMS";
            }
            else
            {
                this.kbSms.Text = "SMS(" + cnt + ")";
            }
            return cnt;
        }
    }
}
