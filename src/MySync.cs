/*
 * Applies change records to the local SQLite database held open in MyGlobal.db; each record
 * arrives as a byte buffer named by fname. Every public method resets MyGlobal.iLen, reads
 * numbered fields from buf through the MyFunc loaders and begins a transaction on the shared
 * connection. It then runs its insert, update or delete statements, stores fname with
 * MyFunc.Encrypt(buf) as an mbpLog row marked fgsync 'Y', and commits. A -1 from any statement
 * returns false before the commit is reached. On success the books, assets, item, items, user and
 * user2 methods also raise their matching static counter. insertBooks additionally derives
 * mbpAssetsInst rows and a mbpBooksQuick entry from a single books record, and the user deletions
 * sweep every table named in userTables.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;


public static class MySync
{
    //未取り込みデータ件数
    public static int m_iBooksSync = 0;
    /// <summary>
    /// m_iBooksSync above is raised only by insertBooks, insert4Books, update0Books, deleteBooks
    /// and delete7Books. This counter is raised by both the mbpAssets methods and the mbpAssetsInst
    /// methods, so one figure covers changes to both tables. Each counter rises by one per
    /// successful call, after Commit, and nothing in this class resets any of them.
    /// </summary>
    public static int m_iAssetsSync = 0;
    /// <summary>
    /// Raised once per successful call of insertItem, updateItem, update0Item, deleteItem or
    /// delete7Item, all of which write the mbpItem table. The mbpItems methods use m_iItemsSync
    /// below instead.
    /// </summary>
    public static int m_iItemSync = 0;
    /// <summary>
    /// Raised once per successful call of insertItems, updateItems, update0Items, deleteItems or
    /// delete7Items. These methods write mbpItems, which is a different table from mbpItem.
    /// </summary>
    public static int m_iItemsSync = 0;
    /// <summary>
    /// Raised by insertUser, updateUser, deleteUser and delete9User. delete9User counts here even
    /// though it leaves the mbpUser row in place.
    /// </summary>
    public static int m_iUserSync = 0;
    /// <summary>
    /// Raised by insertUser2, updateUser2 and deleteUser2. deleteUser2 counts once, even though it
    /// also rewrites mbpBooks rows.
    /// </summary>
    public static int m_iUser2Sync = 0;

    //ユーザー削除時に消すテーブル
    private static readonly string[] userTables = new string[] {
        "mbpBooks", "mbpBooksFav", "mbpBooksRepeat", "mbpBooksFixed", "mbpBooksMemo",
        "mbpAssetsInst", "mbpBooksInst", "mbpBooksPayment", "mbpBooksQuick", "mbpBooksDc",
        "mbpAssets", "mbpItem", "mbpItems", "mbpAssetsPhoto", "mbpBooksPhoto",
        "mbpCardIcon", "mbpCardReqsheet", "mbpAuto", "mbpSms", "mbpSmsQuick", "mbpBudget"
    };

    /// <summary>
    /// Reads six fields in buffer order: id (1), userid (2), item_id (3), name (4), fgfix (5) and
    /// iorder (6). It inserts exactly one mbpItems row with those values and logs the buffer. The
    /// method returns false if either statement reports -1. An exception from ExecuteNonQuery, such
    /// as a constraint error on a repeated id, is not caught here and reaches the caller.
    /// </summary>
    public static bool insertItems(string fname, byte[] buf) {
        MyFunc.NSLog("insertItems " + fname);
        long id, userid, itemId;
        long iorder = 0L;
        // Every loader call passes MyGlobal.iLen, a single static value shared by the whole
        // program. It is reset here so that reading this buffer does not start from wherever the
        // previous buffer's parse left it. Because of this shared state, one method must finish
        // parsing before another method of this class starts on a different buffer.
        MyGlobal.iLen = 0;
        id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        itemId = MyFunc.LoadFileLongLong(buf, 3, MyGlobal.iLen);
        string name = MyFunc.LoadFileString(buf, 4, MyGlobal.iLen);
        string fgfix = MyFunc.LoadFileString(buf, 5, MyGlobal.iLen);
        iorder = MyFunc.LoadFileLongLong(buf, 6, MyGlobal.iLen);

        // The transaction groups the data change and the mbpLog row. Once Commit runs, both are
        // stored together.
        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (@id,@userid,@item_id,@name,@fgfix,@iorder)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@item_id", itemId);
        db.Parameters.AddWithValue("@name", name);
        db.Parameters.AddWithValue("@fgfix", fgfix);
        db.Parameters.AddWithValue("@iorder", iorder);
        // A result of -1 leaves the method before the log insert, Commit and the counter
        // increment. The caller sees false, and m_iItemsSync stays unchanged.
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        // The log keeps the whole raw buffer, passed through MyFunc.Encrypt, rather than the
        // parsed fields. It is stored with fname as lname and fgsync set to the literal 'Y'. Every
        // method in this class writes this same log row after its data statements.
        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        // Commit comes before the counter increment. As a result, m_iItemsSync counts only records
        // whose changes were committed.
        sq.Commit();
        m_iItemsSync++;
        return true;
    }

    /// <summary>
    /// The buffer holds the new name at field 1 and the key at field 2. Update records in this
    /// class consistently put the SET values first and the id last. ExecuteNonQuery reports the
    /// number of rows changed, so an id with no matching row gives 0, not -1. In that case the
    /// method still logs, commits, counts and returns true.
    /// </summary>
    public static bool updateItems(string fname, byte[] buf) {
        MyFunc.NSLog("updateItems " + fname);
        MyGlobal.iLen = 0;
        long id;
        // The name is read before the id because the loaders are called in field order 1, 2, and
        // so on. Swapping these two lines would bind the id field as the name.
        string name = MyFunc.LoadFileString(buf, 1, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpItems set name=@name where id=@id";
        db.Parameters.AddWithValue("@name", name);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iItemsSync++;
        return true;
    }

    /// <summary>
    /// Applies a batch of iorder changes to mbpItems. Field 0 holds an int count, followed by count
    /// pairs of iorder then id. With count = 3, the pairs sit at fields 1/2, 3/4 and 5/6. A count
    /// of 0 or less skips the loop, but the buffer is still logged and the counter still rises. The
    /// whole batch is logged as a single mbpLog row and raises m_iItemsSync only once.
    /// </summary>
    public static bool update0Items(string fname, byte[] buf) {
        MyFunc.NSLog("update0Items " + fname);
        MyGlobal.iLen = 0;
        long id, iorder;
        int count = MyFunc.LoadFileInt(buf, 0, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        byte[] ldata;
        for (int i = 0; i < count; i++) {
            // Field index 1 + i * 2 is the iorder of pair i, and 2 + i * 2 is its id. For i = 2
            // these are fields 5 and 6.
            iorder = MyFunc.LoadFileLongLong(buf, 1 + i * 2, MyGlobal.iLen);
            id = MyFunc.LoadFileLongLong(buf, 2 + i * 2, MyGlobal.iLen);
            SQLiteCommand db = MyGlobal.db.CreateCommand();
            db.CommandText = "update mbpItems set iorder=@iorder where id=@id";
            db.Parameters.AddWithValue("@iorder", iorder);
            db.Parameters.AddWithValue("@id", id);
            // If a later pair fails, the method returns false after the earlier pairs have already
            // run inside the uncommitted transaction. Commit is never reached for that batch.
            if (db.ExecuteNonQuery() == -1) {
                return false;
            }
        }

        ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iItemsSync++;
        return true;
    }

    /// <summary>
    /// Field 1 is the id of a single mbpItems row. Deleting an id that does not exist changes 0
    /// rows, which is not -1, so the call still succeeds and is logged.
    /// </summary>
    public static bool deleteItems(string fname, byte[] buf) {
        MyFunc.NSLog("deleteItems " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpItems where id=@id";
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iItemsSync++;
        return true;
    }

    /// <summary>
    /// Field 1 is a userid, and every mbpItems row belonging to that user is deleted in one
    /// statement. The counter still rises by one, however many rows go.
    /// </summary>
    public static bool delete7Items(string fname, byte[] buf) {
        MyFunc.NSLog("delete7Items " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpItems where userid=@userid";
        db.Parameters.AddWithValue("@userid", userid);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iItemsSync++;
        return true;
    }

    /// <summary>
    /// Inserts one mbpItem row from id (1), userid (2), fgkind (3), name (4), fgexpense (5) and
    /// iorder (6). Every value is taken as read from the buffer. Nothing is looked up or derived.
    /// </summary>
    public static bool insertItem(string fname, byte[] buf) {
        MyFunc.NSLog("insertItem " + fname);
        long id, userid;
        string fgkind;
        long iorder = 0L;
        MyGlobal.iLen = 0;
        id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        // fgkind is stored as a plain string. This method neither checks its value nor branches on
        // it.
        fgkind = MyFunc.LoadFileString(buf, 3, MyGlobal.iLen);
        string name = MyFunc.LoadFileString(buf, 4, MyGlobal.iLen);
        string fgexpense = MyFunc.LoadFileString(buf, 5, MyGlobal.iLen);
        iorder = MyFunc.LoadFileLongLong(buf, 6, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (@id,@userid,@fgkind,@name,@fgexpense,@iorder)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@fgkind", fgkind);
        db.Parameters.AddWithValue("@name", name);
        db.Parameters.AddWithValue("@fgexpense", fgexpense);
        db.Parameters.AddWithValue("@iorder", iorder);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iItemSync++;
        return true;
    }

    /// <summary>
    /// Reads name (1), fgexpense (2) and then id (3). Only name and fgexpense change. fgkind,
    /// userid and iorder keep their stored values; iorder is changed only by update0Item.
    /// </summary>
    public static bool updateItem(string fname, byte[] buf) {
        MyFunc.NSLog("updateItem " + fname);
        MyGlobal.iLen = 0;
        long id;
        string name = MyFunc.LoadFileString(buf, 1, MyGlobal.iLen);
        string fgexpense = MyFunc.LoadFileString(buf, 2, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 3, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpItem set name=@name,fgexpense=@fgexpense where id=@id";
        db.Parameters.AddWithValue("@name", name);
        db.Parameters.AddWithValue("@fgexpense", fgexpense);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iItemSync++;
        return true;
    }

    /// <summary>
    /// Same count-then-pairs layout as update0Items, but applied to mbpItem. For example, count 2
    /// with fields 10, 501, 20, 502 sets iorder 10 on id 501 and iorder 20 on id 502. The call
    /// raises m_iItemSync once for the whole batch.
    /// </summary>
    public static bool update0Item(string fname, byte[] buf) {
        MyFunc.NSLog("update0Item " + fname);
        MyGlobal.iLen = 0;
        long id, iorder;
        int count = MyFunc.LoadFileInt(buf, 0, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        byte[] ldata;
        for (int i = 0; i < count; i++) {
            iorder = MyFunc.LoadFileLongLong(buf, 1 + i * 2, MyGlobal.iLen);
            id = MyFunc.LoadFileLongLong(buf, 2 + i * 2, MyGlobal.iLen);
            SQLiteCommand db = MyGlobal.db.CreateCommand();
            db.CommandText = "update mbpItem set iorder=@iorder where id=@id";
            db.Parameters.AddWithValue("@iorder", iorder);
            db.Parameters.AddWithValue("@id", id);
            if (db.ExecuteNonQuery() == -1) {
                return false;
            }
        }

        ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iItemSync++;
        return true;
    }

    /// <summary>
    /// Removes the single mbpItem row whose id is in field 1. Other tables that may hold that id
    /// are left unchanged.
    /// </summary>
    public static bool deleteItem(string fname, byte[] buf) {
        MyFunc.NSLog("deleteItem " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpItem where id=@id";
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iItemSync++;
        return true;
    }

    /// <summary>
    /// Field 1 is a userid, and every mbpItem row of that user is removed. deleteUser and
    /// delete9User do the same through userTables, which lists mbpItem.
    /// </summary>
    public static bool delete7Item(string fname, byte[] buf) {
        MyFunc.NSLog("delete7Item " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpItem where userid=@userid";
        db.Parameters.AddWithValue("@userid", userid);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iItemSync++;
        return true;
    }

    /// <summary>
    /// Reads eight fields: id (1), username (2), passwd (3), startil (4), withstartil (5), dotmoney
    /// (6), iorder (7) and memo (8). Fields 4 to 6 are read with LoadFileInt and iorder with
    /// LoadFileLongLong. The loader type for each index has to match how the record was written.
    /// passwd is stored exactly as read.
    /// </summary>
    public static bool insertUser(string fname, byte[] buf) {
        MyFunc.NSLog("insertUser " + fname);
        long id;
        string username, passwd;
        int startil, withstartil, dotmoney;
        // The initial 0L is always overwritten by field 7 before use.
        long iorder = 0L;
        MyGlobal.iLen = 0;
        id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        username = MyFunc.LoadFileString(buf, 2, MyGlobal.iLen);
        passwd = MyFunc.LoadFileString(buf, 3, MyGlobal.iLen);
        startil = MyFunc.LoadFileInt(buf, 4, MyGlobal.iLen);
        withstartil = MyFunc.LoadFileInt(buf, 5, MyGlobal.iLen);
        dotmoney = MyFunc.LoadFileInt(buf, 6, MyGlobal.iLen);
        iorder = MyFunc.LoadFileLongLong(buf, 7, MyGlobal.iLen);
        string memo = MyFunc.LoadFileString(buf, 8, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpUser (id,username,passwd,startil,withstartil,dotmoney,iorder,memo) values (@id,@username,@passwd,@startil,@withstartil,@dotmoney,@iorder,@memo)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@username", username);
        db.Parameters.AddWithValue("@passwd", passwd);
        db.Parameters.AddWithValue("@startil", startil);
        db.Parameters.AddWithValue("@withstartil", withstartil);
        db.Parameters.AddWithValue("@dotmoney", dotmoney);
        db.Parameters.AddWithValue("@iorder", iorder);
        db.Parameters.AddWithValue("@memo", memo);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iUserSync++;
        return true;
    }

    /// <summary>
    /// The buffer carries username (1), startil (2), withstartil (3), dotmoney (4), memo (5) and
    /// the key id (6). passwd and iorder are not in the SET list, so a user update never changes
    /// them.
    /// </summary>
    public static bool updateUser(string fname, byte[] buf) {
        MyFunc.NSLog("updateUser " + fname);
        MyGlobal.iLen = 0;
        long id;
        string username = MyFunc.LoadFileString(buf, 1, MyGlobal.iLen);
        int startil = MyFunc.LoadFileInt(buf, 2, MyGlobal.iLen);
        int withstartil = MyFunc.LoadFileInt(buf, 3, MyGlobal.iLen);
        int dotmoney = MyFunc.LoadFileInt(buf, 4, MyGlobal.iLen);
        string memo = MyFunc.LoadFileString(buf, 5, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 6, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpUser set username=@username,startil=@startil,withstartil=@withstartil,dotmoney=@dotmoney,memo=@memo where id=@id";
        db.Parameters.AddWithValue("@username", username);
        db.Parameters.AddWithValue("@startil", startil);
        db.Parameters.AddWithValue("@withstartil", withstartil);
        db.Parameters.AddWithValue("@dotmoney", dotmoney);
        db.Parameters.AddWithValue("@memo", memo);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iUserSync++;
        return true;
    }

    public static bool deleteUser(string fname, byte[] buf) {
        MyFunc.NSLog("deleteUser " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpUser where id=@id";
        db.Parameters.AddWithValue("@id", userid);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        //ユーザーのデータをすべて削除
        foreach (string table in userTables) {
            db = MyGlobal.db.CreateCommand();
            // Table names cannot be bound as SQL parameters, so the name is concatenated into the
            // text. Only entries of the fixed userTables array reach this string, while the user
            // value still goes through @userid. Every listed table must have a userid column, or
            // this statement fails.
            db.CommandText = "delete from " + table + " where userid=@userid";
            db.Parameters.AddWithValue("@userid", userid);
            // If the delete fails on, say, the tenth table, the method returns false. The nine
            // deletes before it have run but are never committed, and the log row is not written.
            if (db.ExecuteNonQuery() == -1) {
                return false;
            }
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iUserSync++;
        return true;
    }

    /// <summary>
    /// Runs the same 21-table sweep as deleteUser but never deletes from mbpUser. The user row
    /// remains while all of its listed data is removed. It still raises m_iUserSync and writes one
    /// log row.
    /// </summary>
    public static bool delete9User(string fname, byte[] buf) {
        MyFunc.NSLog("delete9User " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        //ユーザーのデータをすべて削除
        SQLiteCommand db;
        // A new command is created for each table rather than reusing one, so each statement gets
        // a fresh parameter collection holding only @userid.
        foreach (string table in userTables) {
            db = MyGlobal.db.CreateCommand();
            db.CommandText = "delete from " + table + " where userid=@userid";
            db.Parameters.AddWithValue("@userid", userid);
            if (db.ExecuteNonQuery() == -1) {
                return false;
            }
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iUserSync++;
        return true;
    }

    /// <summary>
    /// Inserts a mbpUser2 row from id (1) and username (2). No other table is touched.
    /// </summary>
    public static bool insertUser2(string fname, byte[] buf) {
        MyFunc.NSLog("insertUser2 " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        string username = MyFunc.LoadFileString(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpUser2 (id,username) values (@id,@username)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@username", username);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iUser2Sync++;
        return true;
    }

    public static bool updateUser2(string fname, byte[] buf) {
        MyFunc.NSLog("updateUser2 " + fname);
        MyGlobal.iLen = 0;
        long id;
        string username = MyFunc.LoadFileString(buf, 1, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpUser2 set username=@username where id=@id";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@username", username);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iUser2Sync++;
        return true;
    }

    /// <summary>
    /// Deletes the mbpUser2 row whose id is in field 1 and then rewrites every mbpBooks row that
    /// referenced it. For example, removing id 5 sets user2id = 1 on each books row that had
    /// user2id 5, whatever its userid. The value 1 is the same default insertBooks and insert4Books
    /// use when a record has no user2id field.
    /// </summary>
    public static bool deleteUser2(string fname, byte[] buf) {
        MyFunc.NSLog("deleteUser2 " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpUser2 where id=@id";
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        db = MyGlobal.db.CreateCommand();
        // This update is not limited by userid, so books rows of every user that point at the
        // deleted id are moved to 1. It runs after the mbpUser2 delete in the same transaction, so
        // both changes commit together.
        db.CommandText = "update mbpBooks set user2id=1 where user2id=@user2id";
        db.Parameters.AddWithValue("@user2id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iUser2Sync++;
        return true;
    }

    /// <summary>
    /// Reads twenty fields. They are id (1), userid (2), assetskind_id (3), name (4), fguse (5),
    /// iorder (6) and amount (7, double). Next come settle_assets_id (8) and card_id (9), then
    /// settleday and eight req month/day ints (10 to 18), ilja (19) and memo (20). settle_assets_id
    /// is the column insertBooks later reads for card records. An asset stored with 0 there gives
    /// its card settlement rows an assets_id of 0.
    /// </summary>
    public static bool insertAssets(string fname, byte[] buf) {
        MyFunc.NSLog("insertAssets " + fname);
        long id, userid, assetskindId;
        long iorder = 0L;
        MyGlobal.iLen = 0;
        id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        assetskindId = MyFunc.LoadFileLongLong(buf, 3, MyGlobal.iLen);
        string name = MyFunc.LoadFileString(buf, 4, MyGlobal.iLen);
        string fguse = MyFunc.LoadFileString(buf, 5, MyGlobal.iLen);
        iorder = MyFunc.LoadFileLongLong(buf, 6, MyGlobal.iLen);
        // amount is read with LoadFileDouble and bound as a double. A record written with another
        // numeric encoding at field 7 would be misread.
        double amount = MyFunc.LoadFileDouble(buf, 7, MyGlobal.iLen);
        long settleAssetsId = MyFunc.LoadFileLongLong(buf, 8, MyGlobal.iLen);
        long cardId = MyFunc.LoadFileLongLong(buf, 9, MyGlobal.iLen);
        int settleday = MyFunc.LoadFileInt(buf, 10, MyGlobal.iLen);
        int reqmonth1 = MyFunc.LoadFileInt(buf, 11, MyGlobal.iLen);
        int reqday1 = MyFunc.LoadFileInt(buf, 12, MyGlobal.iLen);
        int reqmonth2 = MyFunc.LoadFileInt(buf, 13, MyGlobal.iLen);
        int reqday2 = MyFunc.LoadFileInt(buf, 14, MyGlobal.iLen);
        int reqmonth1h = MyFunc.LoadFileInt(buf, 15, MyGlobal.iLen);
        int reqday1h = MyFunc.LoadFileInt(buf, 16, MyGlobal.iLen);
        int reqmonth2h = MyFunc.LoadFileInt(buf, 17, MyGlobal.iLen);
        int reqday2h = MyFunc.LoadFileInt(buf, 18, MyGlobal.iLen);
        string ilja = MyFunc.LoadFileString(buf, 19, MyGlobal.iLen);
        string memo = MyFunc.LoadFileString(buf, 20, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpAssets (id,userid,assetskind_id,name,fguse,iorder,amount,settle_assets_id,card_id,settleday,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h,ilja,memo) values (@id,@userid,@assetskind_id,@name,@fguse,@iorder,@amount,@settle_assets_id,@card_id,@settleday,@reqmonth1,@reqday1,@reqmonth2,@reqday2,@reqmonth1h,@reqday1h,@reqmonth2h,@reqday2h,@ilja,@memo)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@assetskind_id", assetskindId);
        db.Parameters.AddWithValue("@name", name);
        db.Parameters.AddWithValue("@fguse", fguse);
        db.Parameters.AddWithValue("@iorder", iorder);
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@settle_assets_id", settleAssetsId);
        db.Parameters.AddWithValue("@card_id", cardId);
        db.Parameters.AddWithValue("@settleday", settleday);
        db.Parameters.AddWithValue("@reqmonth1", reqmonth1);
        db.Parameters.AddWithValue("@reqday1", reqday1);
        db.Parameters.AddWithValue("@reqmonth2", reqmonth2);
        db.Parameters.AddWithValue("@reqday2", reqday2);
        db.Parameters.AddWithValue("@reqmonth1h", reqmonth1h);
        db.Parameters.AddWithValue("@reqday1h", reqday1h);
        db.Parameters.AddWithValue("@reqmonth2h", reqmonth2h);
        db.Parameters.AddWithValue("@reqday2h", reqday2h);
        db.Parameters.AddWithValue("@ilja", ilja);
        db.Parameters.AddWithValue("@memo", memo);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iAssetsSync++;
        return true;
    }

    /// <summary>
    /// The buffer carries fifteen SET values in fields 1 to 15 and the key id at field 16. userid,
    /// fguse, iorder and ilja are not updated here. iorder changes only through update0Assets.
    /// </summary>
    public static bool updateAssets(string fname, byte[] buf) {
        MyFunc.NSLog("updateAssets " + fname);
        MyGlobal.iLen = 0;
        long id;
        long assetskindId = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        string name = MyFunc.LoadFileString(buf, 2, MyGlobal.iLen);
        double amount = MyFunc.LoadFileDouble(buf, 3, MyGlobal.iLen);
        long settleAssetsId = MyFunc.LoadFileLongLong(buf, 4, MyGlobal.iLen);
        long cardId = MyFunc.LoadFileLongLong(buf, 5, MyGlobal.iLen);
        int settleday = MyFunc.LoadFileInt(buf, 6, MyGlobal.iLen);
        int reqmonth1 = MyFunc.LoadFileInt(buf, 7, MyGlobal.iLen);
        int reqday1 = MyFunc.LoadFileInt(buf, 8, MyGlobal.iLen);
        int reqmonth2 = MyFunc.LoadFileInt(buf, 9, MyGlobal.iLen);
        int reqday2 = MyFunc.LoadFileInt(buf, 10, MyGlobal.iLen);
        int reqmonth1h = MyFunc.LoadFileInt(buf, 11, MyGlobal.iLen);
        int reqday1h = MyFunc.LoadFileInt(buf, 12, MyGlobal.iLen);
        int reqmonth2h = MyFunc.LoadFileInt(buf, 13, MyGlobal.iLen);
        int reqday2h = MyFunc.LoadFileInt(buf, 14, MyGlobal.iLen);
        string memo = MyFunc.LoadFileString(buf, 15, MyGlobal.iLen);
        // The id is the last field, so all fifteen earlier loads must run first and in order to
        // reach it.
        id = MyFunc.LoadFileLongLong(buf, 16, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpAssets set assetskind_id=@assetskind_id,name=@name,amount=@amount,settle_assets_id=@settle_assets_id,card_id=@card_id,settleday=@settleday,reqmonth1=@reqmonth1,reqday1=@reqday1,reqmonth2=@reqmonth2,reqday2=@reqday2,reqmonth1h=@reqmonth1h,reqday1h=@reqday1h,reqmonth2h=@reqmonth2h,reqday2h=@reqday2h,memo=@memo where id=@id";
        db.Parameters.AddWithValue("@assetskind_id", assetskindId);
        db.Parameters.AddWithValue("@name", name);
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@settle_assets_id", settleAssetsId);
        db.Parameters.AddWithValue("@card_id", cardId);
        db.Parameters.AddWithValue("@settleday", settleday);
        db.Parameters.AddWithValue("@reqmonth1", reqmonth1);
        db.Parameters.AddWithValue("@reqday1", reqday1);
        db.Parameters.AddWithValue("@reqmonth2", reqmonth2);
        db.Parameters.AddWithValue("@reqday2", reqday2);
        db.Parameters.AddWithValue("@reqmonth1h", reqmonth1h);
        db.Parameters.AddWithValue("@reqday1h", reqday1h);
        db.Parameters.AddWithValue("@reqmonth2h", reqmonth2h);
        db.Parameters.AddWithValue("@reqday2h", reqday2h);
        db.Parameters.AddWithValue("@memo", memo);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iAssetsSync++;
        return true;
    }

    /// <summary>
    /// Reorders mbpAssets with the count-then-pairs layout: count at field 0, then iorder/id pairs.
    /// For example, count 1 with fields 3 and 77 sets iorder 3 on asset 77. The whole batch raises
    /// m_iAssetsSync once.
    /// </summary>
    public static bool update0Assets(string fname, byte[] buf) {
        MyFunc.NSLog("update0Assets " + fname);
        MyGlobal.iLen = 0;
        long id, iorder;
        int count = MyFunc.LoadFileInt(buf, 0, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        byte[] ldata;
        for (int i = 0; i < count; i++) {
            iorder = MyFunc.LoadFileLongLong(buf, 1 + i * 2, MyGlobal.iLen);
            id = MyFunc.LoadFileLongLong(buf, 2 + i * 2, MyGlobal.iLen);
            SQLiteCommand db = MyGlobal.db.CreateCommand();
            db.CommandText = "update mbpAssets set iorder=@iorder where id=@id";
            db.Parameters.AddWithValue("@iorder", iorder);
            db.Parameters.AddWithValue("@id", id);
            if (db.ExecuteNonQuery() == -1) {
                return false;
            }
        }

        ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iAssetsSync++;
        return true;
    }

    /// <summary>
    /// Deletes only the mbpAssets row with the id in field 1. mbpAssetsInst rows with that
    /// assets_id stay until a record such as delete5AssetsInst removes them.
    /// </summary>
    public static bool deleteAssets(string fname, byte[] buf) {
        MyFunc.NSLog("deleteAssets " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpAssets where id=@id";
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iAssetsSync++;
        return true;
    }

    /// <summary>
    /// Field 1 is a userid, and all of that user's mbpAssets rows are deleted. The dependent tables
    /// are not affected.
    /// </summary>
    public static bool delete7Assets(string fname, byte[] buf) {
        MyFunc.NSLog("delete7Assets " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpAssets where userid=@userid";
        db.Parameters.AddWithValue("@userid", userid);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iAssetsSync++;
        return true;
    }

    /// <summary>
    /// Inserts one mbpAssetsInst row exactly as the record gives it: id, userid, books_id,
    /// assets_id, ilja, name, amount, iorder, check_assets_id and checkname. Unlike the rows
    /// insertBooks creates, the id, iorder and check fields come from the buffer rather than from
    /// getUid or getOrderid.
    /// </summary>
    public static bool insertAssetsInst(string fname, byte[] buf) {
        MyFunc.NSLog("insertAssetsInst " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        long booksId = MyFunc.LoadFileLongLong(buf, 3, MyGlobal.iLen);
        long assetsId = MyFunc.LoadFileLongLong(buf, 4, MyGlobal.iLen);
        string ilja = MyFunc.LoadFileString(buf, 5, MyGlobal.iLen);
        string name = MyFunc.LoadFileString(buf, 6, MyGlobal.iLen);
        double amount = MyFunc.LoadFileDouble(buf, 7, MyGlobal.iLen);
        long iorder = MyFunc.LoadFileLongLong(buf, 8, MyGlobal.iLen);
        long checkAssetsId = MyFunc.LoadFileLongLong(buf, 9, MyGlobal.iLen);
        string checkname = MyFunc.LoadFileString(buf, 10, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@books_id", booksId);
        db.Parameters.AddWithValue("@assets_id", assetsId);
        db.Parameters.AddWithValue("@ilja", ilja);
        db.Parameters.AddWithValue("@name", name);
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@iorder", iorder);
        db.Parameters.AddWithValue("@check_assets_id", checkAssetsId);
        db.Parameters.AddWithValue("@checkname", checkname);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iAssetsSync++;
        return true;
    }

    /// <summary>
    /// Moves one mbpAssetsInst row to another books_id. Field 1 is the new books id and field 2 the
    /// row id.
    /// </summary>
    public static bool updateAssetsInst(string fname, byte[] buf) {
        MyFunc.NSLog("updateAssetsInst " + fname);
        MyGlobal.iLen = 0;
        long id;
        long booksId = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpAssetsInst set books_id=@books_id where id=@id";
        db.Parameters.AddWithValue("@books_id", booksId);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iAssetsSync++;
        return true;
    }

    /// <summary>
    /// Updates ilja, name and amount of one mbpAssetsInst row, with id last at field 4. assets_id,
    /// books_id and the check fields are left as they were.
    /// </summary>
    public static bool update4AssetsInst(string fname, byte[] buf) {
        MyFunc.NSLog("update4AssetsInst " + fname);
        MyGlobal.iLen = 0;
        long id;
        string ilja = MyFunc.LoadFileString(buf, 1, MyGlobal.iLen);
        string name = MyFunc.LoadFileString(buf, 2, MyGlobal.iLen);
        double amount = MyFunc.LoadFileDouble(buf, 3, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 4, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpAssetsInst set ilja=@ilja,name=@name,amount=@amount where id=@id";
        db.Parameters.AddWithValue("@ilja", ilja);
        db.Parameters.AddWithValue("@name", name);
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iAssetsSync++;
        return true;
    }

    /// <summary>
    /// Deletes one mbpAssetsInst row by id. The mbpBooks row it belongs to is not changed.
    /// </summary>
    public static bool deleteAssetsInst(string fname, byte[] buf) {
        MyFunc.NSLog("deleteAssetsInst " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpAssetsInst where id=@id";
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iAssetsSync++;
        return true;
    }

    /// <summary>
    /// Deletes the rows of one user that belong to one asset. Both conditions must match, so field
    /// 1 (userid) and field 2 (assets_id) narrow the delete together.
    /// </summary>
    public static bool delete5AssetsInst(string fname, byte[] buf) {
        MyFunc.NSLog("delete5AssetsInst " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long assetsId = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpAssetsInst where userid=@userid and assets_id=@assets_id";
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@assets_id", assetsId);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iAssetsSync++;
        return true;
    }

    /// <summary>
    /// Deletes the rows of one user that belong to one books record, using userid (1) and books_id
    /// (2). This is the same statement deleteBooks runs as part of its cascade.
    /// </summary>
    public static bool delete6AssetsInst(string fname, byte[] buf) {
        MyFunc.NSLog("delete6AssetsInst " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long booksId = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpAssetsInst where userid=@userid and books_id=@books_id";
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@books_id", booksId);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iAssetsSync++;
        return true;
    }

    /// <summary>
    /// Removes every mbpAssetsInst row of the userid in field 1. It raises m_iAssetsSync like the
    /// mbpAssets methods.
    /// </summary>
    public static bool delete7AssetsInst(string fname, byte[] buf) {
        MyFunc.NSLog("delete7AssetsInst " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpAssetsInst where userid=@userid";
        db.Parameters.AddWithValue("@userid", userid);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iAssetsSync++;
        return true;
    }

    /// <summary>
    /// Stores one books record and then derives its related rows in the same transaction. It writes
    /// the mbpBooks row and the log row, then one mbpAssetsInst row per side of the entry, which
    /// depends on fgkind. If fgcard is "K", it adds one more row on the card's settlement account.
    /// Finally it inserts or refreshes the mbpBooksQuick entry for this userid, fgkind and name. It
    /// raises m_iBooksSync once after the commit.
    /// </summary>
    public static bool insertBooks(string fname, byte[] buf) {
        MyFunc.NSLog("insertBooks " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        string ilja = MyFunc.LoadFileString(buf, 3, MyGlobal.iLen);
        string fgkind = MyFunc.LoadFileString(buf, 4, MyGlobal.iLen);
        string name = MyFunc.LoadFileString(buf, 5, MyGlobal.iLen);
        double amount = MyFunc.LoadFileDouble(buf, 6, MyGlobal.iLen);
        double amountdc = MyFunc.LoadFileDouble(buf, 7, MyGlobal.iLen);
        string item = MyFunc.LoadFileString(buf, 8, MyGlobal.iLen);
        string items = MyFunc.LoadFileString(buf, 9, MyGlobal.iLen);
        // The buffer stores the out side before the in side: assetsoutname (10), assetsinname
        // (11), assetsout_id (12), assetsin_id (13). The declarations are split so the loads still
        // run in field order.
        string assetsinname;
        string assetsoutname = MyFunc.LoadFileString(buf, 10, MyGlobal.iLen);
        assetsinname = MyFunc.LoadFileString(buf, 11, MyGlobal.iLen);
        long assetsinId;
        long assetsoutId = MyFunc.LoadFileLongLong(buf, 12, MyGlobal.iLen);
        assetsinId = MyFunc.LoadFileLongLong(buf, 13, MyGlobal.iLen);
        int installment = MyFunc.LoadFileInt(buf, 14, MyGlobal.iLen);
        string memo = MyFunc.LoadFileString(buf, 15, MyGlobal.iLen);
        string fgcard = MyFunc.LoadFileString(buf, 16, MyGlobal.iLen);
        string fgauto = MyFunc.LoadFileString(buf, 17, MyGlobal.iLen);
        long iorder = MyFunc.LoadFileLongLong(buf, 18, MyGlobal.iLen);
        long user2id;
        // Field 19 is optional. After field 18 the method compares the shared MyGlobal.iLen with
        // buf.Length. If the read position has reached the end of the buffer, user2id becomes 1,
        // the same value deleteUser2 assigns to orphaned books. A record of 18 fields therefore
        // lands on user2id 1.
        if (MyGlobal.iLen < buf.Length) {
            user2id = MyFunc.LoadFileLongLong(buf, 19, MyGlobal.iLen);
        } else {
            user2id = 1L;
        }

        // One reader variable is reused for two lookups. Each reader is closed before the next
        // command runs on the same connection.
        SQLiteDataReader dl;
        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpBooks (id,userid,ilja,fgkind,name,amount,amountdc,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,fgauto,iorder,user2id) values (@id,@userid,@ilja,@fgkind,@name,@amount,@amountdc,@item,@items,@assetsoutname,@assetsinname,@assetsout_id,@assetsin_id,@installment,@memo,@fgcard,@fgauto,@iorder,@user2id)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@ilja", ilja);
        db.Parameters.AddWithValue("@fgkind", fgkind);
        db.Parameters.AddWithValue("@name", name);
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@amountdc", amountdc);
        db.Parameters.AddWithValue("@item", item);
        db.Parameters.AddWithValue("@items", items);
        db.Parameters.AddWithValue("@assetsoutname", assetsoutname);
        db.Parameters.AddWithValue("@assetsinname", assetsinname);
        db.Parameters.AddWithValue("@assetsout_id", assetsoutId);
        db.Parameters.AddWithValue("@assetsin_id", assetsinId);
        db.Parameters.AddWithValue("@installment", installment);
        db.Parameters.AddWithValue("@memo", memo);
        db.Parameters.AddWithValue("@fgcard", fgcard);
        db.Parameters.AddWithValue("@fgauto", fgauto);
        db.Parameters.AddWithValue("@iorder", iorder);
        db.Parameters.AddWithValue("@user2id", user2id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        // booksId is the id from the buffer. It links every derived mbpAssetsInst row back to this
        // mbpBooks row through books_id.
        long booksId = id;
        long quickId;

        //入金側の明細
        if (!fgkind.Equals("E")) {
            // The in-side row is written whenever fgkind is anything other than "E". It credits
            // assetsin_id with the positive amount. Its id comes from MyFunc.getUid and its iorder
            // from MyFunc.getOrderid. The buffer's iorder variable is overwritten here only after
            // the mbpBooks row has already been bound and inserted with the original value.
            long instId = MyFunc.getUid();
            iorder = MyFunc.getOrderid();
            SQLiteCommand db3 = MyGlobal.db.CreateCommand();
            db3.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
            db3.Parameters.AddWithValue("@id", instId);
            db3.Parameters.AddWithValue("@userid", userid);
            db3.Parameters.AddWithValue("@books_id", booksId);
            db3.Parameters.AddWithValue("@assets_id", assetsinId);
            db3.Parameters.AddWithValue("@ilja", ilja);
            db3.Parameters.AddWithValue("@name", name);
            db3.Parameters.AddWithValue("@amount", amount);
            db3.Parameters.AddWithValue("@iorder", iorder);
            // Plain ledger rows have check_assets_id 0 and an empty checkname. Only the card
            // settlement row below fills these in.
            db3.Parameters.AddWithValue("@check_assets_id", 0);
            db3.Parameters.AddWithValue("@checkname", "");
            if (db3.ExecuteNonQuery() == -1) {
                return false;
            }
        }

        //出金側の明細
        if (!fgkind.Equals("I")) {
            // The out-side row is written whenever fgkind is anything other than "I". Take amount
            // 500. With fgkind "I" there is one row of +500 on assetsin_id. With "E" there is one
            // row of -500 on assetsout_id. With any other value there are both rows, +500 and
            // -500, which sum to zero across the two accounts.
            long instId = MyFunc.getUid();
            iorder = MyFunc.getOrderid();
            SQLiteCommand db3 = MyGlobal.db.CreateCommand();
            db3.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
            db3.Parameters.AddWithValue("@id", instId);
            db3.Parameters.AddWithValue("@userid", userid);
            db3.Parameters.AddWithValue("@books_id", booksId);
            db3.Parameters.AddWithValue("@assets_id", assetsoutId);
            db3.Parameters.AddWithValue("@ilja", ilja);
            db3.Parameters.AddWithValue("@name", name);
            // The amount is negated with -1d * amount. A stored amount of 1200 becomes -1200 on
            // the paying account, and a negative input would become positive.
            db3.Parameters.AddWithValue("@amount", -1d * amount);
            db3.Parameters.AddWithValue("@iorder", iorder);
            db3.Parameters.AddWithValue("@check_assets_id", 0);
            db3.Parameters.AddWithValue("@checkname", "");
            if (db3.ExecuteNonQuery() == -1) {
                return false;
            }

            //カードの場合は決済口座にも明細を作る
            if (fgcard.Equals("K")) {
                // settleAssetsId starts at 0 and changes only if the out-side asset row exists. If
                // no row matches assetsoutId, the settlement row is still inserted, with assets_id
                // 0.
                long settleAssetsId = 0L;
                SQLiteCommand db4 = MyGlobal.db.CreateCommand();
                db4.CommandText = "select * from mbpAssets where id=@id";
                db4.Parameters.AddWithValue("@id", assetsoutId);
                dl = db4.ExecuteReader();
                if (dl.Read()) {
                    // Only the first row of the lookup is read. Convert.ToInt64 turns the column
                    // value into a long, and a null column would throw here rather than give 0.
                    settleAssetsId = Convert.ToInt64(dl["settle_assets_id"]);
                }
                dl.Close();

                // The third row charges the settlement account as well, with a fresh id and
                // iorder. check_assets_id and checkname point back at the card asset. For example,
                // a 3000 card purchase on asset 42 with settle_assets_id 7 gives -3000 on 42 and
                // -3000 on 7, the latter carrying check_assets_id 42.
                instId = MyFunc.getUid();
                iorder = MyFunc.getOrderid();
                SQLiteCommand db5 = MyGlobal.db.CreateCommand();
                db5.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
                db5.Parameters.AddWithValue("@id", instId);
                db5.Parameters.AddWithValue("@userid", userid);
                db5.Parameters.AddWithValue("@books_id", booksId);
                db5.Parameters.AddWithValue("@assets_id", settleAssetsId);
                db5.Parameters.AddWithValue("@ilja", ilja);
                db5.Parameters.AddWithValue("@name", name);
                db5.Parameters.AddWithValue("@amount", -1d * amount);
                db5.Parameters.AddWithValue("@iorder", iorder);
                db5.Parameters.AddWithValue("@check_assets_id", assetsoutId);
                db5.Parameters.AddWithValue("@checkname", assetsoutname);
                if (db5.ExecuteNonQuery() == -1) {
                    return false;
                }
            }
        }

        //クイック入力の登録・更新
        quickId = 0L;
        // The quick entry is matched on userid, fgkind and name together. The same name under
        // another fgkind or another user is a separate entry.
        SQLiteCommand db6 = MyGlobal.db.CreateCommand();
        db6.CommandText = "select * from mbpBooksQuick where userid=@userid and fgkind=@fgkind and name=@name";
        db6.Parameters.AddWithValue("@userid", userid);
        db6.Parameters.AddWithValue("@fgkind", fgkind);
        db6.Parameters.AddWithValue("@name", name);
        dl = db6.ExecuteReader();
        // If several rows match, only the first row returned supplies quickId.
        if (dl.Read()) {
            quickId = Convert.ToInt64(dl["id"]);
        }
        dl.Close();

        // No match creates an entry with a new getUid id and irefer 1. A match overwrites item and
        // items and adds 1 to irefer. Three records with the same userid, fgkind and name leave
        // one row with irefer 3 and the item values of the last record.
        if (quickId == 0L) {
            quickId = MyFunc.getUid();
            SQLiteCommand db7 = MyGlobal.db.CreateCommand();
            db7.CommandText = "insert into mbpBooksQuick (id,userid,fgkind,name,item,items,irefer) values (@id,@userid,@fgkind,@name,@item,@items,1)";
            db7.Parameters.AddWithValue("@id", quickId);
            db7.Parameters.AddWithValue("@userid", userid);
            db7.Parameters.AddWithValue("@fgkind", fgkind);
            db7.Parameters.AddWithValue("@name", name);
            db7.Parameters.AddWithValue("@item", item);
            db7.Parameters.AddWithValue("@items", items);
            if (db7.ExecuteNonQuery() == -1) {
                return false;
            }
        } else {
            SQLiteCommand db7 = MyGlobal.db.CreateCommand();
            db7.CommandText = "update mbpBooksQuick set item=@item,items=@items,irefer=irefer+1 where id=@id";
            db7.Parameters.AddWithValue("@item", item);
            db7.Parameters.AddWithValue("@items", items);
            db7.Parameters.AddWithValue("@id", quickId);
            if (db7.ExecuteNonQuery() == -1) {
                return false;
            }
        }

        // The mbpLog row was written earlier, before the derived rows, but everything commits at
        // once here. The counter rises only after that commit.
        sq.Commit();
        m_iBooksSync++;
        return true;
    }

    /// <summary>
    /// Parses exactly the same nineteen fields as insertBooks, including the optional user2id that
    /// defaults to 1, and inserts the same mbpBooks row. It creates no mbpAssetsInst rows and does
    /// not touch mbpBooksQuick, so the books row is stored without derived ledger entries.
    /// </summary>
    public static bool insert4Books(string fname, byte[] buf) {
        MyFunc.NSLog("insert4Books " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        string ilja = MyFunc.LoadFileString(buf, 3, MyGlobal.iLen);
        string fgkind = MyFunc.LoadFileString(buf, 4, MyGlobal.iLen);
        string name = MyFunc.LoadFileString(buf, 5, MyGlobal.iLen);
        double amount = MyFunc.LoadFileDouble(buf, 6, MyGlobal.iLen);
        double amountdc = MyFunc.LoadFileDouble(buf, 7, MyGlobal.iLen);
        string item = MyFunc.LoadFileString(buf, 8, MyGlobal.iLen);
        string items = MyFunc.LoadFileString(buf, 9, MyGlobal.iLen);
        string assetsinname;
        string assetsoutname = MyFunc.LoadFileString(buf, 10, MyGlobal.iLen);
        assetsinname = MyFunc.LoadFileString(buf, 11, MyGlobal.iLen);
        long assetsinId;
        long assetsoutId = MyFunc.LoadFileLongLong(buf, 12, MyGlobal.iLen);
        assetsinId = MyFunc.LoadFileLongLong(buf, 13, MyGlobal.iLen);
        int installment = MyFunc.LoadFileInt(buf, 14, MyGlobal.iLen);
        string memo = MyFunc.LoadFileString(buf, 15, MyGlobal.iLen);
        string fgcard = MyFunc.LoadFileString(buf, 16, MyGlobal.iLen);
        string fgauto = MyFunc.LoadFileString(buf, 17, MyGlobal.iLen);
        long iorder = MyFunc.LoadFileLongLong(buf, 18, MyGlobal.iLen);
        long user2id;
        if (MyGlobal.iLen < buf.Length) {
            user2id = MyFunc.LoadFileLongLong(buf, 19, MyGlobal.iLen);
        } else {
            user2id = 1L;
        }

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpBooks (id,userid,ilja,fgkind,name,amount,amountdc,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,fgauto,iorder,user2id) values (@id,@userid,@ilja,@fgkind,@name,@amount,@amountdc,@item,@items,@assetsoutname,@assetsinname,@assetsout_id,@assetsin_id,@installment,@memo,@fgcard,@fgauto,@iorder,@user2id)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@ilja", ilja);
        db.Parameters.AddWithValue("@fgkind", fgkind);
        db.Parameters.AddWithValue("@name", name);
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@amountdc", amountdc);
        db.Parameters.AddWithValue("@item", item);
        db.Parameters.AddWithValue("@items", items);
        db.Parameters.AddWithValue("@assetsoutname", assetsoutname);
        db.Parameters.AddWithValue("@assetsinname", assetsinname);
        db.Parameters.AddWithValue("@assetsout_id", assetsoutId);
        db.Parameters.AddWithValue("@assetsin_id", assetsinId);
        db.Parameters.AddWithValue("@installment", installment);
        db.Parameters.AddWithValue("@memo", memo);
        db.Parameters.AddWithValue("@fgcard", fgcard);
        db.Parameters.AddWithValue("@fgauto", fgauto);
        db.Parameters.AddWithValue("@iorder", iorder);
        db.Parameters.AddWithValue("@user2id", user2id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iBooksSync++;
        return true;
    }

    /// <summary>
    /// Reorders mbpBooks with the count-then-pairs layout: count at field 0, then iorder and id at
    /// 1 + 2i and 2 + 2i. For example, count 2 with 1, 900, 2, 901 gives book 900 order 1 and book
    /// 901 order 2. The batch counts once toward m_iBooksSync.
    /// </summary>
    public static bool update0Books(string fname, byte[] buf) {
        MyFunc.NSLog("update0Books " + fname);
        MyGlobal.iLen = 0;
        long id, iorder;
        int count = MyFunc.LoadFileInt(buf, 0, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        byte[] ldata;
        for (int i = 0; i < count; i++) {
            iorder = MyFunc.LoadFileLongLong(buf, 1 + i * 2, MyGlobal.iLen);
            id = MyFunc.LoadFileLongLong(buf, 2 + i * 2, MyGlobal.iLen);
            SQLiteCommand db = MyGlobal.db.CreateCommand();
            db.CommandText = "update mbpBooks set iorder=@iorder where id=@id";
            db.Parameters.AddWithValue("@iorder", iorder);
            db.Parameters.AddWithValue("@id", id);
            if (db.ExecuteNonQuery() == -1) {
                return false;
            }
        }

        ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iBooksSync++;
        return true;
    }

    /// <summary>
    /// Deletes one books record and the rows that hang off it. Field 1 is the userid and field 2
    /// the books id. The related tables are cleared in this order: mbpBooksDc, mbpAssetsInst,
    /// mbpBooksInst, then references in mbpBooksInst.settle_books_id are reset to 0, then
    /// mbpBooksPayment and mbpBooksPhoto. All of these commit or none do.
    /// </summary>
    public static bool deleteBooks(string fname, byte[] buf) {
        MyFunc.NSLog("deleteBooks " + fname);
        MyGlobal.iLen = 0;
        long id;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        // The mbpBooks delete is keyed on id alone. The dependent deletes below also require the
        // userid, so a record whose userid does not match the dependents leaves them in place.
        db.CommandText = "delete from mbpBooks where id=@id";
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooksDc where userid=@userid and books_id=@books_id";
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@books_id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpAssetsInst where userid=@userid and books_id=@books_id";
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@books_id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooksInst where userid=@userid and books_id=@books_id";
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@books_id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        db = MyGlobal.db.CreateCommand();
        // Runs after the mbpBooksInst rows of this book are deleted, so it only touches other rows
        // that name this book as their settle_books_id. It is not limited by userid. This is the
        // same statement update4BooksInst runs on its own.
        db.CommandText = "update mbpBooksInst set settle_books_id=0 where settle_books_id=@settle_books_id";
        db.Parameters.AddWithValue("@settle_books_id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooksPayment where userid=@userid and books_id=@books_id";
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@books_id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooksPhoto where userid=@userid and books_id=@books_id";
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@books_id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iBooksSync++;
        return true;
    }

    /// <summary>
    /// Removes every mbpBooks row of the userid in field 1 in a single statement. Unlike
    /// deleteBooks it clears no dependent table. mbpAssetsInst, mbpBooksInst and the others have
    /// their own delete7 methods.
    /// </summary>
    public static bool delete7Books(string fname, byte[] buf) {
        MyFunc.NSLog("delete7Books " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooks where userid=@userid";
        db.Parameters.AddWithValue("@userid", userid);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        m_iBooksSync++;
        return true;
    }

    /// <summary>
    /// Replaces a mbpBooksInst row by id. Twelve fields are read: id, userid, ilja, books_id,
    /// assets_id, ino, amount, amountcharge, reqyear, reqmonth, fggubun and settle_books_id. If the
    /// id is already stored, the old row is deleted before the insert. This method and the other
    /// mbpBooksInst methods raise no counter.
    /// </summary>
    public static bool insertBooksInst(string fname, byte[] buf) {
        MyFunc.NSLog("insertBooksInst " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        string ilja = MyFunc.LoadFileString(buf, 3, MyGlobal.iLen);
        long booksId = MyFunc.LoadFileLongLong(buf, 4, MyGlobal.iLen);
        long assetsId = MyFunc.LoadFileLongLong(buf, 5, MyGlobal.iLen);
        int ino = MyFunc.LoadFileInt(buf, 6, MyGlobal.iLen);
        double amount = MyFunc.LoadFileDouble(buf, 7, MyGlobal.iLen);
        double amountcharge = MyFunc.LoadFileDouble(buf, 8, MyGlobal.iLen);
        int reqyear = MyFunc.LoadFileInt(buf, 9, MyGlobal.iLen);
        int reqmonth = MyFunc.LoadFileInt(buf, 10, MyGlobal.iLen);
        string fggubun = MyFunc.LoadFileString(buf, 11, MyGlobal.iLen);
        long settleBooksId = MyFunc.LoadFileLongLong(buf, 12, MyGlobal.iLen);

        bool exists = false;
        // The existence check runs before BeginTransaction. Its result decides whether the delete
        // is issued inside the transaction.
        SQLiteCommand db3 = MyGlobal.db.CreateCommand();
        db3.CommandText = "select * from mbpBooksInst where id=@id";
        db3.Parameters.AddWithValue("@id", id);
        SQLiteDataReader dl = db3.ExecuteReader();
        if (dl.Read()) {
            exists = true;
        }
        dl.Close();

        SQLiteCommand db;
        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        db = MyGlobal.db.CreateCommand();
        // Deleting first means that a record whose id already exists replaces the stored row
        // rather than adding a second row with the same id.
        if (exists) {
            db.CommandText = "delete from mbpBooksInst where id=@id";
            db.Parameters.AddWithValue("@id", id);
            if (db.ExecuteNonQuery() == -1) {
                return false;
            }
        }

        // The same command object is reused. Its CommandText is replaced with the insert, and the
        // insert's parameters are added to the collection it already has from the delete branch.
        db.CommandText = "insert into mbpBooksInst (id,userid,ilja,books_id,assets_id,ino,amount,amountcharge,reqyear,reqmonth,fggubun,settle_books_id) values (@id,@userid,@ilja,@books_id,@assets_id,@ino,@amount,@amountcharge,@reqyear,@reqmonth,@fggubun,@settle_books_id)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@ilja", ilja);
        db.Parameters.AddWithValue("@books_id", booksId);
        db.Parameters.AddWithValue("@assets_id", assetsId);
        db.Parameters.AddWithValue("@ino", ino);
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@amountcharge", amountcharge);
        db.Parameters.AddWithValue("@reqyear", reqyear);
        db.Parameters.AddWithValue("@reqmonth", reqmonth);
        db.Parameters.AddWithValue("@fggubun", fggubun);
        db.Parameters.AddWithValue("@settle_books_id", settleBooksId);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        // The log insert gets a fresh command, so none of the insert's parameters carry over.
        db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db.Parameters.AddWithValue("@lname", fname);
        db.Parameters.AddWithValue("@ldata", ldata);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Deletes the mbpBooksInst rows of one user and one books id, read from fields 1 and 2.
    /// deleteBooks runs the same delete in its cascade.
    /// </summary>
    public static bool delete6BooksInst(string fname, byte[] buf) {
        MyFunc.NSLog("delete6BooksInst " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long booksId = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooksInst where userid=@userid and books_id=@books_id";
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@books_id", booksId);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Removes every mbpBooksInst row of the userid in field 1.
    /// </summary>
    public static bool delete7BooksInst(string fname, byte[] buf) {
        MyFunc.NSLog("delete7BooksInst " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooksInst where userid=@userid";
        db.Parameters.AddWithValue("@userid", userid);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Sets settle_books_id on one mbpBooksInst row. Field 1 holds the new value and field 2 the
    /// row id, so it sets one link, whereas update4BooksInst clears links in bulk.
    /// </summary>
    public static bool updateBooksInst(string fname, byte[] buf) {
        MyFunc.NSLog("updateBooksInst " + fname);
        MyGlobal.iLen = 0;
        long id;
        long settleBooksId = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpBooksInst set settle_books_id=@settle_books_id where id=@id";
        db.Parameters.AddWithValue("@settle_books_id", settleBooksId);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Field 1 is a settle books id. Every mbpBooksInst row pointing at it, of any user, is reset
    /// to 0. With 900, each row whose settle_books_id is 900 becomes 0, and the row count can be
    /// anything including zero.
    /// </summary>
    public static bool update4BooksInst(string fname, byte[] buf) {
        MyFunc.NSLog("update4BooksInst " + fname);
        MyGlobal.iLen = 0;
        long settleBooksId = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpBooksInst set settle_books_id=0 where settle_books_id=@settle_books_id";
        db.Parameters.AddWithValue("@settle_books_id", settleBooksId);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Moves one mbpBooksInst row to another reqyear and reqmonth, both read as ints, with the row
    /// id last at field 3.
    /// </summary>
    public static bool update5BooksInst(string fname, byte[] buf) {
        MyFunc.NSLog("update5BooksInst " + fname);
        MyGlobal.iLen = 0;
        long id;
        int reqyear = MyFunc.LoadFileInt(buf, 1, MyGlobal.iLen);
        int reqmonth = MyFunc.LoadFileInt(buf, 2, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 3, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpBooksInst set reqyear=@reqyear,reqmonth=@reqmonth where id=@id";
        db.Parameters.AddWithValue("@reqyear", reqyear);
        db.Parameters.AddWithValue("@reqmonth", reqmonth);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Updates reqyear, reqmonth, amount and amountcharge of one mbpBooksInst row together. The id
    /// is at field 5, after the two ints and the two doubles.
    /// </summary>
    public static bool update8BooksInst(string fname, byte[] buf) {
        MyFunc.NSLog("update8BooksInst " + fname);
        MyGlobal.iLen = 0;
        long id;
        int reqyear = MyFunc.LoadFileInt(buf, 1, MyGlobal.iLen);
        int reqmonth = MyFunc.LoadFileInt(buf, 2, MyGlobal.iLen);
        double amount = MyFunc.LoadFileDouble(buf, 3, MyGlobal.iLen);
        double amountcharge = MyFunc.LoadFileDouble(buf, 4, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 5, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpBooksInst set reqyear=@reqyear,reqmonth=@reqmonth,amount=@amount,amountcharge=@amountcharge where id=@id";
        db.Parameters.AddWithValue("@reqyear", reqyear);
        db.Parameters.AddWithValue("@reqmonth", reqmonth);
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@amountcharge", amountcharge);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Updates only amount and amountcharge, with id at field 3. The request year and month stay
    /// unchanged.
    /// </summary>
    public static bool update9BooksInst(string fname, byte[] buf) {
        MyFunc.NSLog("update9BooksInst " + fname);
        MyGlobal.iLen = 0;
        long id;
        double amount = MyFunc.LoadFileDouble(buf, 1, MyGlobal.iLen);
        double amountcharge = MyFunc.LoadFileDouble(buf, 2, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 3, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpBooksInst set amount=@amount,amountcharge=@amountcharge where id=@id";
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@amountcharge", amountcharge);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Inserts a mbpBooksQuick row with the record's own id and irefer fixed at 1. Unlike
    /// insertBooks it does not first look for an entry with the same userid, fgkind and name.
    /// </summary>
    public static bool insertBooksQuick(string fname, byte[] buf) {
        MyFunc.NSLog("insertBooksQuick " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        string fgkind = MyFunc.LoadFileString(buf, 3, MyGlobal.iLen);
        string name = MyFunc.LoadFileString(buf, 4, MyGlobal.iLen);
        string item = MyFunc.LoadFileString(buf, 5, MyGlobal.iLen);
        string items = MyFunc.LoadFileString(buf, 6, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpBooksQuick (id,userid,fgkind,name,item,items,irefer) values (@id,@userid,@fgkind,@name,@item,@items,1)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@fgkind", fgkind);
        db.Parameters.AddWithValue("@name", name);
        db.Parameters.AddWithValue("@item", item);
        db.Parameters.AddWithValue("@items", items);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Overwrites item and items and adds 1 to irefer on each call. An entry at irefer 4 becomes 5
    /// even if item and items are unchanged.
    /// </summary>
    public static bool updateBooksQuick(string fname, byte[] buf) {
        MyFunc.NSLog("updateBooksQuick " + fname);
        MyGlobal.iLen = 0;
        long id;
        string item = MyFunc.LoadFileString(buf, 1, MyGlobal.iLen);
        string items = MyFunc.LoadFileString(buf, 2, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 3, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpBooksQuick set item=@item,items=@items,irefer=irefer+1 where id=@id";
        db.Parameters.AddWithValue("@item", item);
        db.Parameters.AddWithValue("@items", items);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Despite taking one field, this deletes every mbpBooksQuick row of the userid in field 1, not
    /// a single entry.
    /// </summary>
    public static bool deleteBooksQuick(string fname, byte[] buf) {
        MyFunc.NSLog("deleteBooksQuick " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooksQuick where userid=@userid";
        db.Parameters.AddWithValue("@userid", userid);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Stores one mbpBooksDc row as received: id, userid, books_id and the doubles percent, amount
    /// and amountbooks. Nothing is derived from percent here. Each value is kept as given.
    /// </summary>
    public static bool insertBooksDc(string fname, byte[] buf) {
        MyFunc.NSLog("insertBooksDc " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        long booksId = MyFunc.LoadFileLongLong(buf, 3, MyGlobal.iLen);
        double percent = MyFunc.LoadFileDouble(buf, 4, MyGlobal.iLen);
        double amount = MyFunc.LoadFileDouble(buf, 5, MyGlobal.iLen);
        double amountbooks = MyFunc.LoadFileDouble(buf, 6, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpBooksDc (id,userid,books_id,percent,amount,amountbooks) values (@id,@userid,@books_id,@percent,@amount,@amountbooks)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@books_id", booksId);
        db.Parameters.AddWithValue("@percent", percent);
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@amountbooks", amountbooks);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Deletes the mbpBooksDc rows of one user and one books id, read from fields 1 and 2.
    /// </summary>
    public static bool delete6BooksDc(string fname, byte[] buf) {
        MyFunc.NSLog("delete6BooksDc " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long booksId = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooksDc where userid=@userid and books_id=@books_id";
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@books_id", booksId);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Removes every mbpBooksDc row of the userid in field 1.
    /// </summary>
    public static bool delete7BooksDc(string fname, byte[] buf) {
        MyFunc.NSLog("delete7BooksDc " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooksDc where userid=@userid";
        db.Parameters.AddWithValue("@userid", userid);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Inserts one mbpBooksPayment row from id, userid, books_id, assets_id, reqyear and reqmonth.
    /// The last two are read as ints.
    /// </summary>
    public static bool insertBooksPayment(string fname, byte[] buf) {
        MyFunc.NSLog("insertBooksPayment " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        long booksId = MyFunc.LoadFileLongLong(buf, 3, MyGlobal.iLen);
        long assetsId = MyFunc.LoadFileLongLong(buf, 4, MyGlobal.iLen);
        int reqyear = MyFunc.LoadFileInt(buf, 5, MyGlobal.iLen);
        int reqmonth = MyFunc.LoadFileInt(buf, 6, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpBooksPayment (id,userid,books_id,assets_id,reqyear,reqmonth) values (@id,@userid,@books_id,@assets_id,@reqyear,@reqmonth)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@books_id", booksId);
        db.Parameters.AddWithValue("@assets_id", assetsId);
        db.Parameters.AddWithValue("@reqyear", reqyear);
        db.Parameters.AddWithValue("@reqmonth", reqmonth);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Deletes the payment rows of one user and one books id. This is the same condition
    /// deleteBooks uses for mbpBooksPayment.
    /// </summary>
    public static bool delete6BooksPayment(string fname, byte[] buf) {
        MyFunc.NSLog("delete6BooksPayment " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long booksId = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooksPayment where userid=@userid and books_id=@books_id";
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@books_id", booksId);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Removes every mbpBooksPayment row of the userid in field 1.
    /// </summary>
    public static bool delete7BooksPayment(string fname, byte[] buf) {
        MyFunc.NSLog("delete7BooksPayment " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooksPayment where userid=@userid";
        db.Parameters.AddWithValue("@userid", userid);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Inserts a mbpCardReqsheet row from seven fields: id, userid, assets_id, reqyear, reqmonth,
    /// ilja and amount. The twelve date-part columns written by insert0CardReqsheet are not set
    /// here.
    /// </summary>
    public static bool insertCardReqsheet(string fname, byte[] buf) {
        MyFunc.NSLog("insertCardReqsheet " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        long assetsId = MyFunc.LoadFileLongLong(buf, 3, MyGlobal.iLen);
        int reqyear = MyFunc.LoadFileInt(buf, 4, MyGlobal.iLen);
        int reqmonth = MyFunc.LoadFileInt(buf, 5, MyGlobal.iLen);
        string ilja = MyFunc.LoadFileString(buf, 6, MyGlobal.iLen);
        double amount = MyFunc.LoadFileDouble(buf, 7, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpCardReqsheet (id,userid,assets_id,reqyear,reqmonth,ilja,amount) values (@id,@userid,@assets_id,@reqyear,@reqmonth,@ilja,@amount)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@assets_id", assetsId);
        db.Parameters.AddWithValue("@reqyear", reqyear);
        db.Parameters.AddWithValue("@reqmonth", reqmonth);
        db.Parameters.AddWithValue("@ilja", ilja);
        db.Parameters.AddWithValue("@amount", amount);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Fields 1 to 7 match insertCardReqsheet. Fields 8 to 13 are year, month and day for set 1 and
    /// then set 2, and fields 14 to 19 are the same six for the h sets. A record for this method
    /// needs all nineteen fields, since every one of them is read unconditionally.
    /// </summary>
    public static bool insert0CardReqsheet(string fname, byte[] buf) {
        MyFunc.NSLog("insert0CardReqsheet " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        long assetsId = MyFunc.LoadFileLongLong(buf, 3, MyGlobal.iLen);
        int reqyear = MyFunc.LoadFileInt(buf, 4, MyGlobal.iLen);
        int reqmonth = MyFunc.LoadFileInt(buf, 5, MyGlobal.iLen);
        string ilja = MyFunc.LoadFileString(buf, 6, MyGlobal.iLen);
        double amount = MyFunc.LoadFileDouble(buf, 7, MyGlobal.iLen);
        int reqyear1 = MyFunc.LoadFileInt(buf, 8, MyGlobal.iLen);
        int reqmonth1 = MyFunc.LoadFileInt(buf, 9, MyGlobal.iLen);
        int reqday1 = MyFunc.LoadFileInt(buf, 10, MyGlobal.iLen);
        int reqyear2 = MyFunc.LoadFileInt(buf, 11, MyGlobal.iLen);
        int reqmonth2 = MyFunc.LoadFileInt(buf, 12, MyGlobal.iLen);
        int reqday2 = MyFunc.LoadFileInt(buf, 13, MyGlobal.iLen);
        int reqyear1h = MyFunc.LoadFileInt(buf, 14, MyGlobal.iLen);
        int reqmonth1h = MyFunc.LoadFileInt(buf, 15, MyGlobal.iLen);
        int reqday1h = MyFunc.LoadFileInt(buf, 16, MyGlobal.iLen);
        int reqyear2h = MyFunc.LoadFileInt(buf, 17, MyGlobal.iLen);
        int reqmonth2h = MyFunc.LoadFileInt(buf, 18, MyGlobal.iLen);
        int reqday2h = MyFunc.LoadFileInt(buf, 19, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpCardReqsheet (id,userid,assets_id,reqyear,reqmonth,ilja,amount,reqyear1,reqmonth1,reqday1,reqyear2,reqmonth2,reqday2,reqyear1h,reqmonth1h,reqday1h,reqyear2h,reqmonth2h,reqday2h) values (@id,@userid,@assets_id,@reqyear,@reqmonth,@ilja,@amount,@reqyear1,@reqmonth1,@reqday1,@reqyear2,@reqmonth2,@reqday2,@reqyear1h,@reqmonth1h,@reqday1h,@reqyear2h,@reqmonth2h,@reqday2h)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@assets_id", assetsId);
        db.Parameters.AddWithValue("@reqyear", reqyear);
        db.Parameters.AddWithValue("@reqmonth", reqmonth);
        db.Parameters.AddWithValue("@ilja", ilja);
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@reqyear1", reqyear1);
        db.Parameters.AddWithValue("@reqmonth1", reqmonth1);
        db.Parameters.AddWithValue("@reqday1", reqday1);
        db.Parameters.AddWithValue("@reqyear2", reqyear2);
        db.Parameters.AddWithValue("@reqmonth2", reqmonth2);
        db.Parameters.AddWithValue("@reqday2", reqday2);
        db.Parameters.AddWithValue("@reqyear1h", reqyear1h);
        db.Parameters.AddWithValue("@reqmonth1h", reqmonth1h);
        db.Parameters.AddWithValue("@reqday1h", reqday1h);
        db.Parameters.AddWithValue("@reqyear2h", reqyear2h);
        db.Parameters.AddWithValue("@reqmonth2h", reqmonth2h);
        db.Parameters.AddWithValue("@reqday2h", reqday2h);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Changes only ilja on one mbpCardReqsheet row, with id at field 2.
    /// </summary>
    public static bool updateCardReqsheet(string fname, byte[] buf) {
        MyFunc.NSLog("updateCardReqsheet " + fname);
        MyGlobal.iLen = 0;
        long id;
        string ilja = MyFunc.LoadFileString(buf, 1, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpCardReqsheet set ilja=@ilja where id=@id";
        db.Parameters.AddWithValue("@ilja", ilja);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Changes only amount, read as a double, with id at field 2.
    /// </summary>
    public static bool update4CardReqsheet(string fname, byte[] buf) {
        MyFunc.NSLog("update4CardReqsheet " + fname);
        MyGlobal.iLen = 0;
        long id;
        double amount = MyFunc.LoadFileDouble(buf, 1, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpCardReqsheet set amount=@amount where id=@id";
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Rewrites the six non-h date parts (reqyear1 through reqday2). The id sits at field 7, and
    /// the h columns are left alone.
    /// </summary>
    public static bool update8CardReqsheet(string fname, byte[] buf) {
        MyFunc.NSLog("update8CardReqsheet " + fname);
        MyGlobal.iLen = 0;
        long id;
        int reqyear1 = MyFunc.LoadFileInt(buf, 1, MyGlobal.iLen);
        int reqmonth1 = MyFunc.LoadFileInt(buf, 2, MyGlobal.iLen);
        int reqday1 = MyFunc.LoadFileInt(buf, 3, MyGlobal.iLen);
        int reqyear2 = MyFunc.LoadFileInt(buf, 4, MyGlobal.iLen);
        int reqmonth2 = MyFunc.LoadFileInt(buf, 5, MyGlobal.iLen);
        int reqday2 = MyFunc.LoadFileInt(buf, 6, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 7, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpCardReqsheet set reqyear1=@reqyear1,reqmonth1=@reqmonth1,reqday1=@reqday1,reqyear2=@reqyear2,reqmonth2=@reqmonth2,reqday2=@reqday2 where id=@id";
        db.Parameters.AddWithValue("@reqyear1", reqyear1);
        db.Parameters.AddWithValue("@reqmonth1", reqmonth1);
        db.Parameters.AddWithValue("@reqday1", reqday1);
        db.Parameters.AddWithValue("@reqyear2", reqyear2);
        db.Parameters.AddWithValue("@reqmonth2", reqmonth2);
        db.Parameters.AddWithValue("@reqday2", reqday2);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Rewrites the six h date parts (reqyear1h through reqday2h) with id at field 7. It mirrors
    /// update8CardReqsheet for the other column set.
    /// </summary>
    public static bool update9CardReqsheet(string fname, byte[] buf) {
        MyFunc.NSLog("update9CardReqsheet " + fname);
        MyGlobal.iLen = 0;
        long id;
        int reqyear1h = MyFunc.LoadFileInt(buf, 1, MyGlobal.iLen);
        int reqmonth1h = MyFunc.LoadFileInt(buf, 2, MyGlobal.iLen);
        int reqday1h = MyFunc.LoadFileInt(buf, 3, MyGlobal.iLen);
        int reqyear2h = MyFunc.LoadFileInt(buf, 4, MyGlobal.iLen);
        int reqmonth2h = MyFunc.LoadFileInt(buf, 5, MyGlobal.iLen);
        int reqday2h = MyFunc.LoadFileInt(buf, 6, MyGlobal.iLen);
        id = MyFunc.LoadFileLongLong(buf, 7, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpCardReqsheet set reqyear1h=@reqyear1h,reqmonth1h=@reqmonth1h,reqday1h=@reqday1h,reqyear2h=@reqyear2h,reqmonth2h=@reqmonth2h,reqday2h=@reqday2h where id=@id";
        db.Parameters.AddWithValue("@reqyear1h", reqyear1h);
        db.Parameters.AddWithValue("@reqmonth1h", reqmonth1h);
        db.Parameters.AddWithValue("@reqday1h", reqday1h);
        db.Parameters.AddWithValue("@reqyear2h", reqyear2h);
        db.Parameters.AddWithValue("@reqmonth2h", reqmonth2h);
        db.Parameters.AddWithValue("@reqday2h", reqday2h);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Removes every mbpCardReqsheet row of the userid in field 1.
    /// </summary>
    public static bool delete7CardReqsheet(string fname, byte[] buf) {
        MyFunc.NSLog("delete7CardReqsheet " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpCardReqsheet where userid=@userid";
        db.Parameters.AddWithValue("@userid", userid);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Inserts one mbpBudget row. ym is read as a string and stored as given, and delete6Budget
    /// later matches it by exact equality.
    /// </summary>
    public static bool insertBudget(string fname, byte[] buf) {
        MyFunc.NSLog("insertBudget " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        string ym = MyFunc.LoadFileString(buf, 3, MyGlobal.iLen);
        string fgkind = MyFunc.LoadFileString(buf, 4, MyGlobal.iLen);
        string item = MyFunc.LoadFileString(buf, 5, MyGlobal.iLen);
        double amount = MyFunc.LoadFileDouble(buf, 6, MyGlobal.iLen);
        long iorder = MyFunc.LoadFileLongLong(buf, 7, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpBudget (id,userid,ym,fgkind,item,amount,iorder) values (@id,@userid,@ym,@fgkind,@item,@amount,@iorder)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@ym", ym);
        db.Parameters.AddWithValue("@fgkind", fgkind);
        db.Parameters.AddWithValue("@item", item);
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@iorder", iorder);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Deletes one mbpBudget row by id. Any other rows of the same user and ym remain.
    /// </summary>
    public static bool deleteBudget(string fname, byte[] buf) {
        MyFunc.NSLog("deleteBudget " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBudget where id=@id";
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Deletes all budget rows of one user for one ym. Field 1 is the userid and field 2 the ym
    /// string. A ym spelled differently from the stored value matches nothing, and the call still
    /// succeeds.
    /// </summary>
    public static bool delete6Budget(string fname, byte[] buf) {
        MyFunc.NSLog("delete6Budget " + fname);
        MyGlobal.iLen = 0;
        long userid = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        string ym = MyFunc.LoadFileString(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBudget where userid=@userid and ym=@ym";
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@ym", ym);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Stores a mbpBooksFav row from fifteen fields. It has the books columns without ilja,
    /// amountdc, fgauto and user2id. As in insertBooks, the out-side name and id (8 and 10) come
    /// before the in-side ones (9 and 11). No mbpAssetsInst or quick rows are derived.
    /// </summary>
    public static bool insertBooksFav(string fname, byte[] buf) {
        MyFunc.NSLog("insertBooksFav " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        string fgkind = MyFunc.LoadFileString(buf, 3, MyGlobal.iLen);
        string name = MyFunc.LoadFileString(buf, 4, MyGlobal.iLen);
        double amount = MyFunc.LoadFileDouble(buf, 5, MyGlobal.iLen);
        string item = MyFunc.LoadFileString(buf, 6, MyGlobal.iLen);
        string items = MyFunc.LoadFileString(buf, 7, MyGlobal.iLen);
        string assetsinname;
        string assetsoutname = MyFunc.LoadFileString(buf, 8, MyGlobal.iLen);
        assetsinname = MyFunc.LoadFileString(buf, 9, MyGlobal.iLen);
        long assetsinId;
        long assetsoutId = MyFunc.LoadFileLongLong(buf, 10, MyGlobal.iLen);
        assetsinId = MyFunc.LoadFileLongLong(buf, 11, MyGlobal.iLen);
        int installment = MyFunc.LoadFileInt(buf, 12, MyGlobal.iLen);
        string memo = MyFunc.LoadFileString(buf, 13, MyGlobal.iLen);
        string fgcard = MyFunc.LoadFileString(buf, 14, MyGlobal.iLen);
        long iorder = MyFunc.LoadFileLongLong(buf, 15, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpBooksFav (id,userid,fgkind,name,amount,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,iorder) values (@id,@userid,@fgkind,@name,@amount,@item,@items,@assetsoutname,@assetsinname,@assetsout_id,@assetsin_id,@installment,@memo,@fgcard,@iorder)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@fgkind", fgkind);
        db.Parameters.AddWithValue("@name", name);
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@item", item);
        db.Parameters.AddWithValue("@items", items);
        db.Parameters.AddWithValue("@assetsoutname", assetsoutname);
        db.Parameters.AddWithValue("@assetsinname", assetsinname);
        db.Parameters.AddWithValue("@assetsout_id", assetsoutId);
        db.Parameters.AddWithValue("@assetsin_id", assetsinId);
        db.Parameters.AddWithValue("@installment", installment);
        db.Parameters.AddWithValue("@memo", memo);
        db.Parameters.AddWithValue("@fgcard", fgcard);
        db.Parameters.AddWithValue("@iorder", iorder);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Reorders mbpBooksFav with the count-then-pairs layout: field 0 holds the count, then each
    /// pair gives iorder and id. The mbpBooksFav methods raise no counter.
    /// </summary>
    public static bool update0BooksFav(string fname, byte[] buf) {
        MyFunc.NSLog("update0BooksFav " + fname);
        MyGlobal.iLen = 0;
        long id, iorder;
        int count = MyFunc.LoadFileInt(buf, 0, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        byte[] ldata;
        for (int i = 0; i < count; i++) {
            iorder = MyFunc.LoadFileLongLong(buf, 1 + i * 2, MyGlobal.iLen);
            id = MyFunc.LoadFileLongLong(buf, 2 + i * 2, MyGlobal.iLen);
            SQLiteCommand db = MyGlobal.db.CreateCommand();
            db.CommandText = "update mbpBooksFav set iorder=@iorder where id=@id";
            db.Parameters.AddWithValue("@iorder", iorder);
            db.Parameters.AddWithValue("@id", id);
            if (db.ExecuteNonQuery() == -1) {
                return false;
            }
        }

        ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Deletes one mbpBooksFav row by the id in field 2.
    /// </summary>
    public static bool deleteBooksFav(string fname, byte[] buf) {
        MyFunc.NSLog("deleteBooksFav " + fname);
        MyGlobal.iLen = 0;
        // Field 1 is loaded and its value discarded. The delete uses only the id, so rows of any
        // user with that id are removed.
        MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long id = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooksFav where id=@id";
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Stores a mbpBooksFixed row. fixday (3) is an int and fgday (4) a string, followed by the
    /// same fgkind, name, amount, item and asset fields as the favourites record, ending with
    /// iorder at 17.
    /// </summary>
    public static bool insertBooksFixed(string fname, byte[] buf) {
        MyFunc.NSLog("insertBooksFixed " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        int fixday = MyFunc.LoadFileInt(buf, 3, MyGlobal.iLen);
        string fgday = MyFunc.LoadFileString(buf, 4, MyGlobal.iLen);
        string fgkind = MyFunc.LoadFileString(buf, 5, MyGlobal.iLen);
        string name = MyFunc.LoadFileString(buf, 6, MyGlobal.iLen);
        double amount = MyFunc.LoadFileDouble(buf, 7, MyGlobal.iLen);
        string item = MyFunc.LoadFileString(buf, 8, MyGlobal.iLen);
        string items = MyFunc.LoadFileString(buf, 9, MyGlobal.iLen);
        string assetsinname;
        string assetsoutname = MyFunc.LoadFileString(buf, 10, MyGlobal.iLen);
        assetsinname = MyFunc.LoadFileString(buf, 11, MyGlobal.iLen);
        long assetsinId;
        long assetsoutId = MyFunc.LoadFileLongLong(buf, 12, MyGlobal.iLen);
        assetsinId = MyFunc.LoadFileLongLong(buf, 13, MyGlobal.iLen);
        int installment = MyFunc.LoadFileInt(buf, 14, MyGlobal.iLen);
        string memo = MyFunc.LoadFileString(buf, 15, MyGlobal.iLen);
        string fgcard = MyFunc.LoadFileString(buf, 16, MyGlobal.iLen);
        long iorder = MyFunc.LoadFileLongLong(buf, 17, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpBooksFixed (id,userid,fixday,fgday,fgkind,name,amount,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,iorder) values (@id,@userid,@fixday,@fgday,@fgkind,@name,@amount,@item,@items,@assetsoutname,@assetsinname,@assetsout_id,@assetsin_id,@installment,@memo,@fgcard,@iorder)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@fixday", fixday);
        db.Parameters.AddWithValue("@fgday", fgday);
        db.Parameters.AddWithValue("@fgkind", fgkind);
        db.Parameters.AddWithValue("@name", name);
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@item", item);
        db.Parameters.AddWithValue("@items", items);
        db.Parameters.AddWithValue("@assetsoutname", assetsoutname);
        db.Parameters.AddWithValue("@assetsinname", assetsinname);
        db.Parameters.AddWithValue("@assetsout_id", assetsoutId);
        db.Parameters.AddWithValue("@assetsin_id", assetsinId);
        db.Parameters.AddWithValue("@installment", installment);
        db.Parameters.AddWithValue("@memo", memo);
        db.Parameters.AddWithValue("@fgcard", fgcard);
        db.Parameters.AddWithValue("@iorder", iorder);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Reads field 1 without using it and deletes the mbpBooksFixed row whose id is field 2.
    /// </summary>
    public static bool deleteBooksFixed(string fname, byte[] buf) {
        MyFunc.NSLog("deleteBooksFixed " + fname);
        MyGlobal.iLen = 0;
        // This unused first load mirrors deleteBooksFav. The id comes from field 2, and nothing
        // limits the delete to a userid.
        MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long id = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooksFixed where id=@id";
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Stores a mbpBooksRepeat row. ilja (3) is a string and irepeat (4) an int, followed by the
    /// shared books-style fields through iorder at 17.
    /// </summary>
    public static bool insertBooksRepeat(string fname, byte[] buf) {
        MyFunc.NSLog("insertBooksRepeat " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        string ilja = MyFunc.LoadFileString(buf, 3, MyGlobal.iLen);
        int irepeat = MyFunc.LoadFileInt(buf, 4, MyGlobal.iLen);
        string fgkind = MyFunc.LoadFileString(buf, 5, MyGlobal.iLen);
        string name = MyFunc.LoadFileString(buf, 6, MyGlobal.iLen);
        double amount = MyFunc.LoadFileDouble(buf, 7, MyGlobal.iLen);
        string item = MyFunc.LoadFileString(buf, 8, MyGlobal.iLen);
        string items = MyFunc.LoadFileString(buf, 9, MyGlobal.iLen);
        string assetsinname;
        string assetsoutname = MyFunc.LoadFileString(buf, 10, MyGlobal.iLen);
        assetsinname = MyFunc.LoadFileString(buf, 11, MyGlobal.iLen);
        long assetsinId;
        long assetsoutId = MyFunc.LoadFileLongLong(buf, 12, MyGlobal.iLen);
        assetsinId = MyFunc.LoadFileLongLong(buf, 13, MyGlobal.iLen);
        int installment = MyFunc.LoadFileInt(buf, 14, MyGlobal.iLen);
        string memo = MyFunc.LoadFileString(buf, 15, MyGlobal.iLen);
        string fgcard = MyFunc.LoadFileString(buf, 16, MyGlobal.iLen);
        long iorder = MyFunc.LoadFileLongLong(buf, 17, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpBooksRepeat (id,userid,ilja,irepeat,fgkind,name,amount,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,iorder) values (@id,@userid,@ilja,@irepeat,@fgkind,@name,@amount,@item,@items,@assetsoutname,@assetsinname,@assetsout_id,@assetsin_id,@installment,@memo,@fgcard,@iorder)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@ilja", ilja);
        db.Parameters.AddWithValue("@irepeat", irepeat);
        db.Parameters.AddWithValue("@fgkind", fgkind);
        db.Parameters.AddWithValue("@name", name);
        db.Parameters.AddWithValue("@amount", amount);
        db.Parameters.AddWithValue("@item", item);
        db.Parameters.AddWithValue("@items", items);
        db.Parameters.AddWithValue("@assetsoutname", assetsoutname);
        db.Parameters.AddWithValue("@assetsinname", assetsinname);
        db.Parameters.AddWithValue("@assetsout_id", assetsoutId);
        db.Parameters.AddWithValue("@assetsin_id", assetsinId);
        db.Parameters.AddWithValue("@installment", installment);
        db.Parameters.AddWithValue("@memo", memo);
        db.Parameters.AddWithValue("@fgcard", fgcard);
        db.Parameters.AddWithValue("@iorder", iorder);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Reads field 1 without using it and deletes the mbpBooksRepeat row whose id is field 2.
    /// </summary>
    public static bool deleteBooksRepeat(string fname, byte[] buf) {
        MyFunc.NSLog("deleteBooksRepeat " + fname);
        MyGlobal.iLen = 0;
        MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long id = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpBooksRepeat where id=@id";
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Inserts one mbpSms row. In this record kindid is field 2 and userid field 3, unlike most
    /// records here where userid is field 2. books_id (4), assetskind_id (10) and user2id (11) are
    /// stored as given, with no lookup in the related tables.
    /// </summary>
    public static bool insertSms(string fname, byte[] buf) {
        MyFunc.NSLog("insertSms " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long kindid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 3, MyGlobal.iLen);
        long booksId = MyFunc.LoadFileLongLong(buf, 4, MyGlobal.iLen);
        string cid = MyFunc.LoadFileString(buf, 5, MyGlobal.iLen);
        string ilja = MyFunc.LoadFileString(buf, 6, MyGlobal.iLen);
        string sigan = MyFunc.LoadFileString(buf, 7, MyGlobal.iLen);
        string body = MyFunc.LoadFileString(buf, 8, MyGlobal.iLen);
        string body2 = MyFunc.LoadFileString(buf, 9, MyGlobal.iLen);
        long assetskindId = MyFunc.LoadFileLongLong(buf, 10, MyGlobal.iLen);
        long user2id = MyFunc.LoadFileLongLong(buf, 11, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpSms(id,kindid,userid,books_id,cid,ilja,sigan,body,body2,assetskind_id,user2id) values (@id,@kindid,@userid,@books_id,@cid,@ilja,@sigan,@body,@body2,@assetskind_id,@user2id)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@kindid", kindid);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@books_id", booksId);
        db.Parameters.AddWithValue("@cid", cid);
        db.Parameters.AddWithValue("@ilja", ilja);
        db.Parameters.AddWithValue("@sigan", sigan);
        db.Parameters.AddWithValue("@body", body);
        db.Parameters.AddWithValue("@body2", body2);
        db.Parameters.AddWithValue("@assetskind_id", assetskindId);
        db.Parameters.AddWithValue("@user2id", user2id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Reassigns one mbpSms row to a books id and a userid. These come from fields 1 and 2, and the
    /// row id from field 3.
    /// </summary>
    public static bool updateSms(string fname, byte[] buf) {
        MyFunc.NSLog("updateSms " + fname);
        MyGlobal.iLen = 0;
        long booksId = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        long id = MyFunc.LoadFileLongLong(buf, 3, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "update mbpSms set books_id=@books_id,userid=@userid where id=@id";
        db.Parameters.AddWithValue("@books_id", booksId);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Deletes one mbpSms row by id. Any mbpBooks row referenced by its books_id is left unchanged.
    /// </summary>
    public static bool deleteSms(string fname, byte[] buf) {
        MyFunc.NSLog("deleteSms " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "delete from mbpSms where id=@id";
        db.Parameters.AddWithValue("@id", id);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Inserts a mbpAuto row from id, userid, fgkind, ilja and refer_id. refer_id is stored as
    /// given, with no lookup against any table.
    /// </summary>
    public static bool insertAuto(string fname, byte[] buf) {
        MyFunc.NSLog("insertAuto " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        string fgkind = MyFunc.LoadFileString(buf, 3, MyGlobal.iLen);
        string ilja = MyFunc.LoadFileString(buf, 4, MyGlobal.iLen);
        long referId = MyFunc.LoadFileLongLong(buf, 5, MyGlobal.iLen);

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        SQLiteCommand db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpAuto (id,userid,fgkind,ilja,refer_id) values (@id,@userid,@fgkind,@ilja,@refer_id)";
        db.Parameters.AddWithValue("@id", id);
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@fgkind", fgkind);
        db.Parameters.AddWithValue("@ilja", ilja);
        db.Parameters.AddWithValue("@refer_id", referId);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        SQLiteCommand db2 = MyGlobal.db.CreateCommand();
        db2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db2.Parameters.AddWithValue("@lname", fname);
        db2.Parameters.AddWithValue("@ldata", ldata);
        if (db2.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }

    /// <summary>
    /// Keeps at most one memo per userid and ym as far as this method is concerned. If a row for
    /// that pair exists, only its memo is replaced and the record's id is ignored. Otherwise a new
    /// row is inserted with the record's id. Both paths write the same log row and commit.
    /// </summary>
    public static bool insertBooksMemo(string fname, byte[] buf) {
        MyFunc.NSLog("insertBooksMemo " + fname);
        MyGlobal.iLen = 0;
        long id = MyFunc.LoadFileLongLong(buf, 1, MyGlobal.iLen);
        long userid = MyFunc.LoadFileLongLong(buf, 2, MyGlobal.iLen);
        string ym = MyFunc.LoadFileString(buf, 3, MyGlobal.iLen);
        string memo = MyFunc.LoadFileString(buf, 4, MyGlobal.iLen);

        SQLiteCommand db;
        bool exists = false;

        // The lookup runs before BeginTransaction and only checks whether any row matches. It
        // reads no column values.
        db = MyGlobal.db.CreateCommand();
        db.CommandText = "select * from mbpBooksMemo where userid=@userid and ym=@ym";
        db.Parameters.AddWithValue("@userid", userid);
        db.Parameters.AddWithValue("@ym", ym);
        SQLiteDataReader dl = db.ExecuteReader();
        if (dl.Read()) {
            exists = true;
        }
        dl.Close();

        SQLiteTransaction sq = MyGlobal.db.BeginTransaction();

        db = MyGlobal.db.CreateCommand();
        if (exists) {
            // The update is keyed on userid and ym, not id. If several rows share that pair, all
            // of them receive the new memo.
            db.CommandText = "update mbpBooksMemo set memo=@memo where userid=@userid and ym=@ym";
            db.Parameters.AddWithValue("@memo", memo);
            db.Parameters.AddWithValue("@userid", userid);
            db.Parameters.AddWithValue("@ym", ym);
            if (db.ExecuteNonQuery() == -1) {
                return false;
            }
        } else {
            db.CommandText = "insert into mbpBooksMemo (id,userid,ym,memo) values (@id,@userid,@ym,@memo)";
            db.Parameters.AddWithValue("@id", id);
            db.Parameters.AddWithValue("@userid", userid);
            db.Parameters.AddWithValue("@ym", ym);
            db.Parameters.AddWithValue("@memo", memo);
            if (db.ExecuteNonQuery() == -1) {
                return false;
            }
        }

        byte[] ldata = MyFunc.Encrypt(buf);
        db = MyGlobal.db.CreateCommand();
        db.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'Y')";
        db.Parameters.AddWithValue("@lname", fname);
        db.Parameters.AddWithValue("@ldata", ldata);
        if (db.ExecuteNonQuery() == -1) {
            return false;
        }

        sq.Commit();
        return true;
    }
}
