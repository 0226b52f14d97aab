/*
 * Opens two separate SQLite connections to the database file at MyGlobal.dbpath, both built from
 * one connection string and password, and keeps them in MyGlobal.db and MyGlobal.db2.
 */
using System.Data.SQLite;

public static partial class MyFunc
{
	public static void openDatabase()
	{
            SQLiteConnectionStringBuilder conn = new SQLiteConnectionStringBuilder();
            conn.DataSource = MyGlobal.dbpath;
            MyGlobal.db = new SQLiteConnection(conn.ToString());
			//Password for synoVo
            MyGlobal.db.SetPassword("YOUR_DB_PASSWORD");
            // The password is set before Open so that it is already in effect when the connection
            // opens.
            MyGlobal.db.Open();
            MyGlobal.db2 = new SQLiteConnection(conn.ToString());
            MyGlobal.db2.SetPassword("YOUR_DB_PASSWORD");
            MyGlobal.db2.Open();
	}
}
