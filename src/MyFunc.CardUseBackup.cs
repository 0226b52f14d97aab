/*
 * Sums card spending for a year-month from the mbpBooks table on the shared MyGlobal.db connection
 * and, when asked, turns each matching row into a Books entry appended to MyGlobal.booksSubList,
 * with an icon id looked up in mbpAssets. getCardUseAmount and getCardItemUseAmount run the same
 * per-row logic, the second adding an item filter, and getIconId applies the same card_id-to-icon
 * mapping to a single asset. removeBackup authenticates against a remote object store and sends
 * DELETE requests for two stored objects named by MyGlobal.syncid. The queries need MyGlobal.db
 * open and MyGlobal.iUserId set before any call.
 */
using System.Data.SQLite;
using System.Net;

static public partial class MyFunc
{
    static string key  = "synoVo.LogKey.01";
    static string key2 = "synoVo.HexKey.02";
    static string key3 = "synoVo.HexKey.03";

    /// <summary>
    /// Returns the net amount (amount minus amountdc, summed) of every mbpBooks row of the current
    /// user whose assetsout_id equals iAssets_id and whose ilja lies between the bounds built from
    /// iYear and iMonth. For example, rows of 10000/0 and 5000/1000 give 14000, and no rows give 0.
    /// When isList is true each row is also appended to MyGlobal.booksSubList, which this method
    /// never clears, so a caller wanting a fresh list must empty it first.
    /// </summary>
    static public double getCardUseAmount(long iAssets_id, int iYear, int iMonth, bool isList)
    {
        double iAmount = 0;

        string ilja1 = getUseIlja1(iYear, iMonth);
        string ilja2 = getUseIlja2(iYear, iMonth);

        SQLiteCommand dcmd = MyGlobal.db.CreateCommand();
        // ilja is compared as text and both ends are inclusive, so ilja1 and ilja2 must share the
        // stored format for the range to hold. The order by fixes the order in which entries are
        // appended.
        dcmd.CommandText = "select * from mbpBooks where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and (assetsout_id=@assetsout_id) order by ilja,iorder,id";
        dcmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        dcmd.Parameters.AddWithValue("@ilja1", ilja1);
        dcmd.Parameters.AddWithValue("@ilja2", ilja2);
        dcmd.Parameters.AddWithValue("@assetsout_id", iAssets_id);
        SQLiteDataReader dr = dcmd.ExecuteReader();
        while (dr.Read())
        {
            if (isList == true)
            {
                Books bo = new Books();

                bo.setUid(System.Convert.ToInt64(dr["id"]));
                bo.setIlja(System.Convert.ToString(dr["ilja"]));
                bo.setFgkind(System.Convert.ToString(dr["fgkind"]));
                bo.setFgcard(System.Convert.ToString(dr["fgcard"]));
                bo.setName(System.Convert.ToString(dr["name"]));
                bo.setNameauto(System.Convert.ToString(dr["name"]));
                bo.setItem(System.Convert.ToString(dr["item"]));
                bo.setItems(System.Convert.ToString(dr["items"]));
                bo.setAssetsinname(System.Convert.ToString(dr["assetsinname"]));
                bo.setAssetsoutname(System.Convert.ToString(dr["assetsoutname"]));
                bo.setAmount(System.Convert.ToDouble(dr["amount"]));
                bo.setAmountdc(System.Convert.ToDouble(dr["amountdc"]));
                bo.setInstallment(System.Convert.ToInt32(dr["installment"]));
                bo.setUser2id(System.Convert.ToInt64(dr["user2id"]));
                // A user2id of 1 gets an empty user2 name; any other id is resolved through
                // EZ_getUser2Name.
                if (System.Convert.ToInt64(dr["user2id"]) == 1)  bo.setUser2("");
                else bo.setUser2(EZ_getUser2Name(System.Convert.ToInt64(dr["user2id"])));
                bo.setMemo(System.Convert.ToString(dr["memo"]));
                // Card rows ("C") take their icon from the asset they touch: assetsin_id for kind
                // "I", otherwise assetsout_id. A card_id of 99 becomes icon 18, any other card_id
                // is used unchanged, and a missing asset row gives 0.
                if (bo.getFgcard().Equals("C"))
                {
                    long myid;
                    if (bo.getFgkind().Equals("I")) myid = System.Convert.ToInt64(dr["assetsin_id"]);
                    else myid = System.Convert.ToInt64(dr["assetsout_id"]);
                    SQLiteCommand dcmd2 = MyGlobal.db.CreateCommand();
                    dcmd2.CommandText = "select * from mbpAssets where id=@id";
                    dcmd2.Parameters.AddWithValue("@id", myid);
                    // This second reader runs while dr is still open on the same connection and is
                    // closed before the outer loop reads its next row.
                    SQLiteDataReader dr2 = dcmd2.ExecuteReader();
                    if (dr2.Read())
                    {
                        if (System.Convert.ToInt64(dr2["card_id"]) == 99) bo.setIcon_id(System.Convert.ToInt64(18));
                        else                                             bo.setIcon_id(System.Convert.ToInt64(dr2["card_id"]));
                    }
                    else bo.setIcon_id(0);
                    dr2.Close();
                }
                else if (bo.getFgcard().Equals("K"))
                {
                    bo.setIcon_id(System.Convert.ToInt64(19));
                }

                // Transfers ("T") whose items is "카드대금" or "선결제" are handled after the card
                // branch, so the icon of their assetsin_id asset replaces any icon set above. The
                // same rules apply: 99 becomes 18, and a missing row gives 0.
                if (bo.getFgkind().Equals("T"))
                {
                    if (bo.getItems().Equals("카드대금") || bo.getItems().Equals("선결제"))
                    {
                        long myid = System.Convert.ToInt64(dr["assetsin_id"]);
                        SQLiteCommand dcmd2 = MyGlobal.db.CreateCommand();
                        dcmd2.CommandText = "select * from mbpAssets where id=@id";
                        dcmd2.Parameters.AddWithValue("@id", myid);
                        SQLiteDataReader dr2 = dcmd2.ExecuteReader();
                        if (dr2.Read())
                        {
                            if (System.Convert.ToInt64(dr2["card_id"]) == 99) bo.setIcon_id(System.Convert.ToInt64(18));
                            else bo.setIcon_id(System.Convert.ToInt64(dr2["card_id"]));
                        }
                        else bo.setIcon_id(0);
                        dr2.Close();
                    }
                }


                MyGlobal.booksSubList.Add(bo);
            }

            // The total accumulates whether or not isList is set, so the returned sum is the same
            // with or without list building.
            iAmount += System.Convert.ToDouble(dr["amount"]) - System.Convert.ToDouble(dr["amountdc"]);
        }
        dr.Close();

        return iAmount;
    }

    /// <summary>
    /// Works like getCardUseAmount but keeps only rows whose item column equals item exactly. It
    /// builds the same Books entries into MyGlobal.booksSubList and returns the same
    /// amount-minus-amountdc sum, so an item with no rows yields 0.
    /// </summary>
    static public double getCardItemUseAmount(long iAssets_id, string item, int iYear, int iMonth, bool isList)
    {
        double iAmount = 0;

        string ilja1 = getUseIlja1(iYear, iMonth);
        string ilja2 = getUseIlja2(iYear, iMonth);

        SQLiteCommand dcmd = MyGlobal.db.CreateCommand();
        dcmd.CommandText = "select * from mbpBooks where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and (assetsout_id=@assetsout_id) and item=@item order by ilja,iorder,id";
        dcmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        dcmd.Parameters.AddWithValue("@ilja1", ilja1);
        dcmd.Parameters.AddWithValue("@ilja2", ilja2);
        dcmd.Parameters.AddWithValue("@assetsout_id", iAssets_id);
        dcmd.Parameters.AddWithValue("@item", item);
        SQLiteDataReader dr = dcmd.ExecuteReader();
        while (dr.Read())
        {
            if (isList == true)
            {
                Books bo = new Books();

                bo.setUid(System.Convert.ToInt64(dr["id"]));
                bo.setIlja(System.Convert.ToString(dr["ilja"]));
                bo.setFgkind(System.Convert.ToString(dr["fgkind"]));
                bo.setFgcard(System.Convert.ToString(dr["fgcard"]));
                bo.setName(System.Convert.ToString(dr["name"]));
                bo.setNameauto(System.Convert.ToString(dr["name"]));
                bo.setItem(System.Convert.ToString(dr["item"]));
                bo.setItems(System.Convert.ToString(dr["items"]));
                bo.setAssetsinname(System.Convert.ToString(dr["assetsinname"]));
                bo.setAssetsoutname(System.Convert.ToString(dr["assetsoutname"]));
                bo.setAmount(System.Convert.ToDouble(dr["amount"]));
                bo.setAmountdc(System.Convert.ToDouble(dr["amountdc"]));
                bo.setInstallment(System.Convert.ToInt32(dr["installment"]));
                bo.setUser2id(System.Convert.ToInt64(dr["user2id"]));
                if(System.Convert.ToInt64(dr["user2id"]) == 1) bo.setUser2("");
                else bo.setUser2(EZ_getUser2Name(System.Convert.ToInt64(dr["user2id"])));
                bo.setMemo(System.Convert.ToString(dr["memo"]));
                if (bo.getFgcard().Equals("C"))
                {
                    long myid;
                    if (bo.getFgkind().Equals("I")) myid = System.Convert.ToInt64(dr["assetsin_id"]);
                    else                            myid = System.Convert.ToInt64(dr["assetsout_id"]);
                    SQLiteCommand dcmd2 = MyGlobal.db.CreateCommand();
                    dcmd2.CommandText = "select * from mbpAssets where id=@id";
                    dcmd2.Parameters.AddWithValue("@id", myid);
                    SQLiteDataReader dr2 = dcmd2.ExecuteReader();
                    if (dr2.Read())
                    {
                        if (System.Convert.ToInt64(dr2["card_id"]) == 99) bo.setIcon_id(System.Convert.ToInt64(18));
                        else                                             bo.setIcon_id(System.Convert.ToInt64(dr2["card_id"]));
                    }
                    else bo.setIcon_id(0);
                    dr2.Close();
                }
                else if (bo.getFgcard().Equals("K"))
                {
                    bo.setIcon_id(System.Convert.ToInt64(19));
                }

                if (bo.getFgkind().Equals("T"))
                {
                    if (bo.getItems().Equals("카드대금") || bo.getItems().Equals("선결제"))
                    {
                        long myid = System.Convert.ToInt64(dr["assetsin_id"]);
                        SQLiteCommand dcmd2 = MyGlobal.db.CreateCommand();
                        dcmd2.CommandText = "select * from mbpAssets where id=@id";
                        dcmd2.Parameters.AddWithValue("@id", myid);
                        SQLiteDataReader dr2 = dcmd2.ExecuteReader();
                        if (dr2.Read())
                        {
                            if (System.Convert.ToInt64(dr2["card_id"]) == 99) bo.setIcon_id(System.Convert.ToInt64(18));
                            else                                             bo.setIcon_id(System.Convert.ToInt64(dr2["card_id"]));
                        }
                        else bo.setIcon_id(0);
                        dr2.Close();
                    }
                }


                MyGlobal.booksSubList.Add(bo);
            }

            iAmount += System.Convert.ToDouble(dr["amount"]) - System.Convert.ToDouble(dr["amountdc"]);
        }
        dr.Close();

        return iAmount;
    }

    /// <summary>
    /// Returns the icon id for one mbpAssets row using the same mapping as the list builders:
    /// card_id 99 gives 18, any other card_id is returned unchanged, and an id with no row gives 0.
    /// </summary>
    static public long getIconId(long iAssets_id)
    {
        long icon_id = 0;
        SQLiteCommand dcmd2 = MyGlobal.db.CreateCommand();
        dcmd2.CommandText = "select * from mbpAssets where id=@id";
        dcmd2.Parameters.AddWithValue("@id", iAssets_id);
        SQLiteDataReader dr2 = dcmd2.ExecuteReader();
        if (dr2.Read())
        {
            if (System.Convert.ToInt64(dr2["card_id"]) == 99) icon_id = System.Convert.ToInt64(18);
            else                                             icon_id = System.Convert.ToInt64(dr2["card_id"]);
        }
        dr2.Close();

        return icon_id;
    }

    /// <summary>
    /// Runs both deletions in order and discards their results. It returns true whenever neither
    /// call throws, even if one of them reports false.
    /// </summary>
    static public bool removeBackup()
    {
        removeBackupNew();
        removeBackupOld();

        return true;
    }

    /// <summary>
    /// Authenticates with the storage-user and password headers, then uses the returned token to
    /// delete the object at storage_url, a fixed container segment, and syncid. It returns false on
    /// a non-200 auth status, on any delete status other than 204 or 404, or on a WebException
    /// carrying a 404 response. Other WebExceptions from the delete are swallowed, and the method
    /// then returns true.
    /// </summary>
    static public bool removeBackupNew()
    {
        // 인증처리
        HttpWebResponse res;
        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url("https://ssproxy.ucloudbiz.olleh.com:443/auth/v1.0"));
        req.Method = "GET";
        req.Headers.Set("X-Storage-User", "backup.user@storage.example");
        req.Headers.Set("X-Storage-Pass", "YOUR_STORAGE_PASSWORD");
        // The auth call sits outside the try block, so a WebException raised here reaches the
        // caller; GetResponse throws one for error statuses.
        res = (HttpWebResponse)req.GetResponse();

        int iresult = (int)res.StatusCode;
        if (iresult != 200)
        {
            res.Close();
            NSLog("moneyCloud Auth error " + System.Convert.ToString(iresult));
            return false;
        }

        // Both headers must be read before res.Close(). The token authorizes the DELETE, and the
        // storage URL is the base of its address.
        string auth_token = res.GetResponseHeader("X-Auth-Token");
        string storage_url = res.GetResponseHeader("X-Storage-Url");
        res.Close();

        try
        {
            HttpWebRequest req4 = (HttpWebRequest)WebRequest.Create(string.Format("{0}/73019347328374327423/{1}", storage_url, MyGlobal.syncid));
            req4.Method = "DELETE";
            req4.Headers.Set("X-Auth-Token", auth_token);
            res = (HttpWebResponse)req4.GetResponse();
            iresult = (int)res.StatusCode;
            // Both 204 and a 404 status are accepted, so an object that does not exist counts as
            // removed.
            if (iresult == 204 || iresult == 404)
            {
                res.Close();
            }
            else
            {
                res.Close();
                return false;
            }
        }
        catch (WebException e)
        {
            res.Close();
            // Only a protocol-error 404 becomes false here; the cast takes e.Response to be an
            // HttpWebResponse.
            if (e.Status == WebExceptionStatus.ProtocolError && ((HttpWebResponse)e.Response).StatusCode == HttpStatusCode.NotFound)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Follows the same sequence and return rules as removeBackupNew, but against a different fixed
    /// container segment.
    /// </summary>
    static public bool removeBackupOld()
    {
        // 인증처리
        HttpWebResponse res;
        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url("https://ssproxy.ucloudbiz.olleh.com:443/auth/v1.0"));
        req.Method = "GET";
        req.Headers.Set("X-Storage-User", "backup.user@storage.example");
        req.Headers.Set("X-Storage-Pass", "YOUR_STORAGE_PASSWORD");
        res = (HttpWebResponse)req.GetResponse();

        int iresult = (int)res.StatusCode;
        if (iresult != 200)
        {
            res.Close();
            NSLog("moneyCloud Auth error " + System.Convert.ToString(iresult));
            return false;
        }

        string auth_token = res.GetResponseHeader("X-Auth-Token");
        string storage_url = res.GetResponseHeader("X-Storage-Url");
        res.Close();

        try
        {
            HttpWebRequest req4 = (HttpWebRequest)WebRequest.Create(string.Format("{0}/30193473283743274237/{1}", storage_url, MyGlobal.syncid));
            req4.Method = "DELETE";
            req4.Headers.Set("X-Auth-Token", auth_token);
            res = (HttpWebResponse)req4.GetResponse();
            iresult = (int)res.StatusCode;
            if (iresult == 204 || iresult == 404)
            {
                res.Close();
            }
            else
            {
                res.Close();
                return false;
            }
        }
        catch (WebException e)
        {
            res.Close();
            if (e.Status == WebExceptionStatus.ProtocolError && ((HttpWebResponse)e.Response).StatusCode == HttpStatusCode.NotFound)
            {
                return false;
            }
        }

        return true;
    }

    static public void getRateUSD(string ilja)
    {
    }

	/// <summary>
	/// Strips spaces and newline characters from both ends only; inner characters, tabs and
	/// carriage returns stay, so " a b\n" becomes "a b". A null str throws NullReferenceException.
	/// </summary>
	static public string EZ_TrimAll(string str)
	{
		char[] trimChars = {' ', '\n' };
        
        string result = str.Trim(trimChars);

		return result;
	}
}
