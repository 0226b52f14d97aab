using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace synoVo
{
    public partial class Main
    {
        /// <summary>
        /// Syncs the book with the user's place in the store (the container MyGlobal.syncid, see MyFuncCloud.cs).
        /// 1. (MyGlobal.isSync1Ing) every mbpLog record with fgsync 'N' is put there as an object named by its lname
        ///    holding its ldata, and marked 'Y'; once all are sent, MyGlobal.isSyncLog (set by Login when the records
        ///    were marked for a new account) is cleared.
        /// 2. (MyGlobal.isSync2Ing) the objects whose names are not in mbpLog are records of other devices this PC has
        ///    not applied: oldest first, each is decrypted and handed to the MySync method that its table number and
        ///    operation digit name (insert/update/delete for 1/2/3, e.g. insertBooks; else the digit is in the name,
        ///    e.g. update4AssetsInst). A record is applied whole or not at all: one that fails is rolled back, stays
        ///    out of mbpLog and is tried again on the next sync. MySync's counters m_i*Sync count what was applied;
        ///    MyGlobal.isSyncData says whether anything was.
        /// 3. The daily backup (MyFunc.SyncBackupJob).
        /// iMode 0 is the sync button of the settings screen, which shows the result; any other mode runs silently.
        /// Nothing is done without a cloud login (MyGlobal.isSync) or while a sync is running.
        /// </summary>
        public void dataSync(int iMode)
        {
            if (!MyGlobal.isSync || MyGlobal.isSync1Ing || MyGlobal.isSync2Ing) return;

            MySync.m_iBooksSync = 0;
            MySync.m_iAssetsSync = 0;
            MySync.m_iItemSync = 0;
            MySync.m_iItemsSync = 0;
            MySync.m_iUserSync = 0;
            MySync.m_iUser2Sync = 0;
            int iFail = 0;
            bool isDone = false;

            try
            {
                string[] auth = MyFunc.cloudAuth();
                if (auth != null)
                {
                    byte[] data;

                    MyGlobal.isSync1Ing = true;
                    MyFunc.isDbUsedCheck();
                    MyGlobal.isDbUse = true;
                    List<KeyValuePair<string, byte[]>> logs = new List<KeyValuePair<string, byte[]>>();
                    SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "select lname,ldata from mbpLog where fgsync='N' order by lname";
                    SQLiteDataReader reader = cmd.ExecuteReader();
                    while (reader.Read()) logs.Add(new KeyValuePair<string, byte[]>(Convert.ToString(reader["lname"]), (byte[])reader["ldata"]));
                    reader.Close();

                    bool isSent = true;
                    foreach (KeyValuePair<string, byte[]> log in logs)
                    {
                        if (MyFunc.cloudCall(auth, "PUT", log.Value, out data, MyGlobal.syncid, log.Key) != 201) { isSent = false; break; }
                        cmd = MyGlobal.db.CreateCommand();
                        cmd.CommandText = "update mbpLog set fgsync='Y' where lname=@lname";
                        cmd.Parameters.AddWithValue("@lname", log.Key);
                        cmd.ExecuteNonQuery();
                    }
                    if (isSent) MyGlobal.isSyncLog = false;
                    MyGlobal.isSync1Ing = false;

                    MyGlobal.isSync2Ing = true;
                    int iresult = MyFunc.cloudCall(auth, "GET", null, out data, MyGlobal.syncid);
                    if (isSent && (iresult == 200 || iresult == 204))
                    {
                        HashSet<string> known = new HashSet<string>();
                        cmd = MyGlobal.db.CreateCommand();
                        cmd.CommandText = "select lname from mbpLog";
                        reader = cmd.ExecuteReader();
                        while (reader.Read()) known.Add(Convert.ToString(reader["lname"]));
                        reader.Close();

                        // Names are "{uid}.{table:000}{op}" with uids of one width, so length then text is their age.
                        Dictionary<string, MethodInfo> appliers = syncAppliers();
                        string[] names = System.Text.Encoding.UTF8.GetString(data).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string name in names.Where(n => !known.Contains(n)).OrderBy(n => n.Length).ThenBy(n => n, StringComparer.Ordinal))
                        {
                            MethodInfo apply;
                            if (name.Length < 5 || name[name.Length - 5] != '.' || !appliers.TryGetValue(name.Substring(name.Length - 4), out apply))
                            {
                                MyFunc.NSLog("dataSync unknown record " + name);
                                iFail++;
                                continue;
                            }
                            if (MyFunc.cloudCall(auth, "GET", null, out data, MyGlobal.syncid, name) != 200) { iFail++; continue; }
                            if (!syncApply(apply, name, data)) iFail++;
                        }

                        isDone = MyFunc.SyncBackupJob(auth);
                    }
                }
            }
            catch (WebException e)
            {
                MyFunc.NSLog("dataSync " + e.Message);
            }
            finally
            {
                MyGlobal.isSync1Ing = false;
                MyGlobal.isSync2Ing = false;
                MyGlobal.isDbUse = false;
            }

            MyGlobal.isSyncData = MySync.m_iBooksSync + MySync.m_iAssetsSync + MySync.m_iItemSync + MySync.m_iItemsSync + MySync.m_iUserSync + MySync.m_iUser2Sync > 0;
            if (MyGlobal.isSyncData && MyGlobal.booksMain != null) MyGlobal.booksMain.booksMainRedraw();
            // SMS rows arrive through the sync too; the books screen's SMS button shows their count.
            if (MyGlobal.booksMain != null) MyGlobal.booksMain.readSmsInfo();

            if (iMode == 0)
            {
                if (!isDone)
                    MessageBox.Show("네트워크 상태가 원활하지 않아 가계부 동기화에 실패했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (iFail > 0)
                    MessageBox.Show("가계부 동기화중 " + iFail + "건의 자료를 반영하지 못했습니다\n다음 동기화 때 다시 반영합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show("가계부 동기화가 완료되었습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// One record applied in a transaction of its own around the MySync method's, so that a record that fails
        /// (false, an exception, a record that can't be decrypted or read) leaves the book as it was.
        /// </summary>
        static bool syncApply(MethodInfo apply, string name, byte[] ldata)
        {
            SQLiteTransaction trx = MyGlobal.db.BeginTransaction();
            try
            {
                if ((bool)apply.Invoke(null, new object[] { name, MyFunc.Decrypt(ldata) }))
                {
                    trx.Commit();
                    return true;
                }
            }
            catch (Exception e)
            {
                MyFunc.NSLog("dataSync " + name + " " + (e.InnerException ?? e).Message);
            }
            trx.Rollback();
            return false;
        }

        /// <summary>
        /// MySync's appliers by the last four characters of a log name: the table number (MyFunc.getTableNo of "mbp"
        /// and the method's table part) and the operation digit (1 insert, 2 update, 3 delete, or the digit in the name).
        /// </summary>
        static Dictionary<string, MethodInfo> syncAppliers()
        {
            Dictionary<string, MethodInfo> appliers = new Dictionary<string, MethodInfo>();
            foreach (MethodInfo m in typeof(MySync).GetMethods(BindingFlags.Public | BindingFlags.Static))
            {
                Match n = Regex.Match(m.Name, "^(insert|update|delete)([0-9]?)([A-Za-z0-9]+)$");
                ParameterInfo[] p = m.GetParameters();
                if (!n.Success || m.ReturnType != typeof(bool) || p.Length != 2 || p[0].ParameterType != typeof(string) || p[1].ParameterType != typeof(byte[])) continue;
                string op = n.Groups[2].Value.Length > 0 ? n.Groups[2].Value : n.Groups[1].Value == "insert" ? "1" : n.Groups[1].Value == "update" ? "2" : "3";
                appliers[string.Format("{0:000}{1}", MyFunc.getTableNo("mbp" + n.Groups[3].Value), op)] = m;
            }
            return appliers;
        }
    }
}
