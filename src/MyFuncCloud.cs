using System;
using System.IO;
using System.Net;
using System.Data.SQLite;

/// <summary>
/// The cloud side of the book, on the Swift-style store that removeBackupNew/removeBackupOld (MyFunc.CardUseBackup.cs) talk to:
/// the backup of synoVo.db is the object MyGlobal.syncid in the container 73019347328374327423 (the new one; the old
/// container 30193473283743274237 is only removed from), and the user's sync records are the objects of the container
/// MyGlobal.syncid, each named by its mbpLog lname and holding its ldata (Main.dataSync).
/// </summary>
public static partial class MyFunc
{
    const string cloudBackupContainer = "73019347328374327423";

    /// <summary>The user's cloud id (it becomes MyGlobal.syncid): the first 90 characters of the sign-in answer.</summary>
    static public string getCloudDir(string strData)
    {
        return strData.Trim();
    }

    /// <summary>
    /// Makes sure the user's place in the store exists: its container of sync records (named by the cloud id) and the
    /// backups' container; a PUT of a container that is there answers 202. False when the store can't be reached or
    /// refuses, which Login turns into its network warning.
    /// </summary>
    static public bool makeCloudDir(string cloudID)
    {
        try
        {
            string[] auth = cloudAuth();
            if (auth == null) return false;

            byte[] data;
            int iresult = cloudCall(auth, "PUT", new byte[0], out data, cloudID);
            if (iresult != 201 && iresult != 202) return false;
            iresult = cloudCall(auth, "PUT", new byte[0], out data, cloudBackupContainer);
            return iresult == 201 || iresult == 202;
        }
        catch (WebException e)
        {
            NSLog("moneyCloud makeCloudDir " + e.Message);
            return false;
        }
    }

    /// <summary>
    /// On the first login on this PC: when the store holds a backup for MyGlobal.syncid, it is fetched into
    /// MyGlobal.dbtemp and replaces synoVo.db (MyGlobal.dbpath) between closeDB and openDB. Without one the book
    /// stays as it is.
    /// </summary>
    static public void SyncRestoreJob()
    {
        try
        {
            string[] auth = cloudAuth();
            if (auth == null) return;

            byte[] data;
            if (cloudCall(auth, "GET", null, out data, cloudBackupContainer, MyGlobal.syncid) != 200 || data.Length == 0) return;

            File.WriteAllBytes(MyGlobal.dbtemp, data);
            closeDB();
            File.Copy(MyGlobal.dbtemp, MyGlobal.dbpath, true);
            File.Delete(MyGlobal.dbtemp);
            openDB();
            MyGlobal.isRestoreDB = true;
        }
        catch (WebException e)
        {
            NSLog("moneyCloud SyncRestoreJob " + e.Message);
        }
    }

    /// <summary>
    /// The daily backup: when mbpBackup does not hold today's date, synoVo.db is put into the store as MyGlobal.syncid
    /// in the new container and today's date is kept in mbpBackup. MyGlobal.isSyncBackupJob is set while it runs.
    /// False when the backup was due and could not be put. The store's WebException reaches the caller.
    /// </summary>
    static public bool SyncBackupJob(string[] auth)
    {
        DateTime dt = DateTime.Now;
        string ilja = getIljaWithYMD(dt.Year, dt.Month, dt.Day);

        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select count(*) from mbpBackup where ilja=@ilja";
        cmd.Parameters.AddWithValue("@ilja", ilja);
        if (Convert.ToInt32(cmd.ExecuteScalar()) > 0) return true;

        MyGlobal.isSyncBackupJob = true;
        try
        {
            byte[] dbfile;
            using (FileStream fs = new FileStream(MyGlobal.dbpath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (MemoryStream ms = new MemoryStream())
            {
                fs.CopyTo(ms);
                dbfile = ms.ToArray();
            }

            byte[] data;
            if (cloudCall(auth, "PUT", dbfile, out data, cloudBackupContainer, MyGlobal.syncid) != 201) return false;

            SQLiteTransaction trx = MyGlobal.db.BeginTransaction();
            cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "delete from mbpBackup";
            cmd.ExecuteNonQuery();
            cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "insert into mbpBackup (ilja) values (@ilja)";
            cmd.Parameters.AddWithValue("@ilja", ilja);
            cmd.ExecuteNonQuery();
            trx.Commit();
            return true;
        }
        finally
        {
            MyGlobal.isSyncBackupJob = false;
        }
    }

    /// <summary>
    /// auth/v1.0 as removeBackupNew does it: the storage URL and the token, or null when the store refuses. A store
    /// that can't be reached raises WebException.
    /// </summary>
    static public string[] cloudAuth()
    {
        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url("https://ssproxy.ucloudbiz.olleh.com:443/auth/v1.0"));
        req.Method = "GET";
        req.Headers.Set("X-Storage-User", "backup.user@storage.example");
        req.Headers.Set("X-Storage-Pass", "YOUR_STORAGE_PASSWORD");

        byte[] data;
        HttpWebResponse res = cloudResponse(req, out data);
        int iresult = (int)res.StatusCode;
        string[] auth = { res.GetResponseHeader("X-Storage-Url"), res.GetResponseHeader("X-Auth-Token") };
        res.Close();
        if (iresult != 200)
        {
            NSLog("moneyCloud Auth error " + Convert.ToString(iresult));
            return null;
        }
        return auth;
    }

    /// <summary>
    /// One request to storage URL/name/name... with the token; body (if any) is sent as it is. Returns the status code,
    /// an error status included, and the answer's bytes in data.
    /// </summary>
    static public int cloudCall(string[] auth, string method, byte[] body, out byte[] data, params string[] names)
    {
        string url = auth[0];
        foreach (string name in names) url += "/" + Uri.EscapeDataString(name);

        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
        req.Method = method;
        req.Headers.Set("X-Auth-Token", auth[1]);
        if (body != null)
        {
            req.ContentLength = body.Length;
            using (Stream st = req.GetRequestStream()) st.Write(body, 0, body.Length);
        }

        HttpWebResponse res = cloudResponse(req, out data);
        int iresult = (int)res.StatusCode;
        res.Close();
        return iresult;
    }

    static HttpWebResponse cloudResponse(HttpWebRequest req, out byte[] data)
    {
        HttpWebResponse res;
        try
        {
            res = (HttpWebResponse)req.GetResponse();
        }
        catch (WebException e)
        {
            // An error status is an answer too; only a store that doesn't answer goes on as WebException.
            if (e.Status != WebExceptionStatus.ProtocolError) throw;
            res = (HttpWebResponse)e.Response;
        }
        using (MemoryStream ms = new MemoryStream())
        {
            res.GetResponseStream().CopyTo(ms);
            data = ms.ToArray();
        }
        return res;
    }
}
