/*
 * Generates automatic ledger entries in the SQLite connection MyGlobal.db2 for every day from the
 * mark stored in mbpDate through today, then stores today as the new mark. There are three
 * sources, handled in order: card-payment transfers for assets with assetskind_id 2, scheduled
 * entries from mbpBooksFixed, and rule-based entries from mbpBooksRepeat. Each generated entry
 * writes an mbpBooks row, an mbpAuto marker that stops it being generated again, and mbpAssetsInst
 * balance rows, and may add request-sheet, payment or installment rows. Most inserts are mirrored
 * into mbpLog as encrypted packed records flagged fgsync 'N'. The static candidate lists and
 * m_card/m_fixed/m_repeat fields hold the state the phases share.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Security.Cryptography;

static public partial class MyFunc
{
    /// <summary>
    /// Runs one pass of automatic entry generation. It reads MyGlobal.isAutoData, MyGlobal.isDbUse
    /// and the mbpDate mark, and sets MyGlobal.isDbUse and MyGlobal.isAutoBooksChange. A failed
    /// write (ExecuteNonQuery returning -1) ends the method at once, after clearing isDbUse.
    /// Exceptions from the database calls propagate to the caller. Only the fixed-entry phase
    /// catches an exception, and it rethrows after clearing isDbUse.
    /// </summary>
    static public void autoProcess()
    {
        // When auto data is switched off, the method only logs and returns. It does not wait for
        // or claim the database, so isDbUse is left as it was.
        if (!MyGlobal.isAutoData)
        {
            NSLog("AppDelete autoProcess X");
            return;
        }

        NSLog("AppDelete autoProcess O");

        // isDbUsedCheck runs before isDbUse is set, and isDbUse then marks the database as busy.
        // Every return statement from here on clears it again, including the final line of the
        // method.
        isDbUsedCheck();
        MyGlobal.isDbUse = true;

        string ilja, auto_ilja;

        // The three static candidate lists are recreated on every run, so candidates gathered by
        // an earlier call are never reused. The current-item fields m_card, m_fixed and m_repeat
        // point into these lists while each phase runs.
        m_fixedList = new ArrayList();
        m_repeatList = new ArrayList();
        m_cardList = new ArrayList();

        // i, j and k count the fixed, repeat and card entries that were committed. Their sum
        // decides the value of isAutoBooksChange at the end.
        int i = 0, j = 0, k = 0;
        int t, q, p, n;
        bool flag;

        SQLiteCommand cmd;
        SQLiteDataReader sr, sr1, sr3;
        SQLiteTransaction tr;

        // Every ilja string in this method is read with year at characters 0-3, month at 5-6 and
        // day at 8-9. Because these fields are fixed-width and zero-padded, CompareTo on two ilja
        // strings orders them by date. The ids built below remove the '.' characters to turn an
        // ilja into its digits.
        ilja = getIljaWithDate(DateTime.Now);

        // mbpDate holds the mark of the last completed run. Only its first row is read.
        cmd = MyGlobal.db2.CreateCommand();
        cmd.CommandText = "select * from mbpDate";
        sr = cmd.ExecuteReader();
        if (sr.Read())
        {
            // The stored mark is sent through getDateWithILJA, getDateWithDay with offset 0 and
            // getIljaWithDate, so auto_ilja has the same layout as today's ilja. With no row,
            // auto_ilja equals today, so the generation range below covers only today.
            auto_ilja = getIljaWithDate(getDateWithDay(getDateWithILJA(Convert.ToString(sr["ilja"])), 0));
        }
        else
            auto_ilja = string.Format("{0}", ilja);
        sr.Close();

        NSLog("autoilja=" + auto_ilja + " todayilja=" + ilja);

        // If the mark is today or later, nothing is generated. The mark is still replaced by
        // today, so a mark lying in the future is moved back to today, and the database file is
        // written before returning.
        if (auto_ilja.CompareTo(ilja) >= 0)
        {
            // The delete and the insert share one transaction, so when it commits mbpDate holds
            // exactly one row, today's ilja.
            tr = MyGlobal.db2.BeginTransaction();
            cmd = MyGlobal.db2.CreateCommand();
            cmd.CommandText = "delete from mbpDate";
            if (cmd.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return;
            }

            cmd.CommandText = "insert into mbpDate (ilja) values (@ilja)";
            cmd.Parameters.AddWithValue("@ilja", ilja);
            if (cmd.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return;
            }

            tr.Commit();

            // writeDB2 is called only after the commit, so whatever it writes out already contains
            // the new mark.
            writeDB2();

            NSLog("return");
            MyGlobal.isDbUse = false;
            return;
        }

        // user2id is fixed at 1 here. It goes into every mbpBooks row this method creates and into
        // field 19 of each matching log record.
        long user2id = 1;

        //************************
        //카드대금

        NSLog("카드대금");

        // These locals are shared by all three phases and are overwritten freely. For example,
        // reqyear1/reqmonth1 are reloaded from the request sheet inside the card phase, and t2 is
        // a loop index in one place and an installment count in another.
        int reqyear1, reqyear2, reqmonth1, reqmonth2, reqday1, reqday2;
        string ilja1, ilja2, item, items, item1;
        double amount, instAmount;
        long assets_id, assetsc_id;
        string assetsoutname, assetsinname;
        int t2, t3;
        long settle_id;
        long iorder;
        string blist, fgcard;
        long books_id, booksInst_id;
        bool var_check;
        long booksPayment_id;
        long assetsInstIn_id;
        long assetsInstOut_id;
        long reqsheet_id;
        int reqyear1h, reqmonth1h, reqday1h, reqyear2h, reqmonth2h, reqday2h;
        string ilja1h, ilja2h;
        int reqmonths;
        string books_ilja, fgkind, fggubun, memo, logName, instIlja;
        long userid;
        byte[] data, dataTemp, data2;

        // The window bounds come from the two ilja strings: the year, month and day of auto_ilja
        // (the start) and of today (the end).
        reqyear1 = Convert.ToInt32(auto_ilja.Substring(0, 4));
        reqyear2 = Convert.ToInt32(ilja.Substring(0, 4));
        reqmonth1 = Convert.ToInt32(auto_ilja.Substring(5, 2));
        reqmonth2 = Convert.ToInt32(ilja.Substring(5, 2));
        reqday1 = Convert.ToInt32(auto_ilja.Substring(8, 2));
        reqday2 = Convert.ToInt32(ilja.Substring(8, 2));

        // The start month is moved back twice, so the card scan begins two months before the month
        // of auto_ilja. A month-1 start wraps to month 12 of the previous year on the first step
        // and to month 11 on the second.
        reqmonth1--;
        if (reqmonth1 < 1)
        {
            reqyear1--;
            reqmonth1 = 12;
        }

        reqmonth1--;
        if (reqmonth1 < 1)
        {
            reqyear1--;
            reqmonth1 = 12;
        }

        // The end month is moved one month past today, wrapping from 12 to month 1 of the next
        // year. This lets the loop condition below include today's month.
        reqmonth2++;
        if (reqmonth2 > 12)
        {
            reqyear2++;
            reqmonth2 = 1;
        }


        // Walks request months from the start month onward, comparing year*10000+month*100+day
        // values after each step. The day part is always the original auto_ilja day against
        // today's day. Example: auto_ilja in month 1 and today in month 3 of the same year means
        // months 11, 12, 1, 2 and 3 are scanned. Month 4 is added only when the auto_ilja day is
        // not greater than today's day.
        do
        {
            cmd = MyGlobal.db2.CreateCommand();
            // Every asset with assetskind_id 2 (commented in the code as card) is considered in
            // each scanned request month.
            cmd.CommandText = "select * from mbpAssets where assetskind_id=2"; // 카드
            sr = cmd.ExecuteReader();
            while (sr.Read())
            {
                // getReqSettleIlja gives the ilja on which this card's bill for the scanned
                // request year and month is settled. That ilja, together with the card id,
                // identifies a candidate.
                ilja1 = getReqSettleIlja(Convert.ToInt64(sr["id"]), reqyear1, reqmonth1);

                flag = false;
                // Linear search of the candidates so far. A card whose settle ilja for this month
                // is already listed is not added a second time.
                for (t2 = 0; t2 < m_cardList.Count; t2++)
                {
                    m_card = (Auto)m_cardList[t2];

                    if (m_card.ilja.Equals(ilja1) &&
                      m_card.uid == Convert.ToInt64(sr["id"]))
                    {
                        flag = true;
                        break;
                    }
                }

                if (flag == false)
                {
                    // A new candidate records the card id, its owner, the settle ilja, the billed
                    // amount from getReqAmountWithSettle, and the request year and month it came
                    // from. The later inserts rely on that request year and month.
                    m_card = new Auto();
                    m_card.setUid(Convert.ToInt64(sr["id"]));

                    m_card.setUserid(Convert.ToInt64(sr["userid"]));


                    m_card.setIlja(ilja1);
                    m_card.setAmount(getReqAmountWithSettle(Convert.ToInt64(sr["id"]), reqyear1, reqmonth1));

                    m_card.setReqyear(reqyear1);
                    m_card.setReqmonth(reqmonth1);


                    m_cardList.Add(m_card);
                }
            }
            sr.Close();

            // Advances the request month, wrapping month 13 to month 1 of the next year, before
            // the loop condition is tested.
            reqmonth1++;
            if (reqmonth1 > 12)
            {
                reqyear1++;
                reqmonth1 = 1;
            }

        } while (reqyear1 * 10000 + reqmonth1 * 100 + reqday1 <=
          reqyear2 * 10000 + reqmonth2 * 100 + reqday2);


        // Second pass: each collected card candidate is turned into ledger rows if it qualifies.
        for (t = 0; t < m_cardList.Count; t++)
        {
            m_card = (Auto)m_cardList[t];

            // A candidate qualifies only if its settle ilja lies between auto_ilja and today
            // inclusive. The bill amount is also fetched again here, and a zero amount means no
            // entry is made.
            if (m_card.ilja.CompareTo(auto_ilja) >= 0 &&
               m_card.ilja.CompareTo(ilja) <= 0 &&
               getReqAmountWithSettle(m_card.uid, m_card.reqyear, m_card.reqmonth) != 0
               )
            {
                // fgkind "C" is the kind stored in mbpAuto for card payments. The markers of the
                // other phases use "F" and "R", so they never match a card lookup.
                fgkind = "C";

                cmd = MyGlobal.db2.CreateCommand();
                // An mbpAuto row for the same user, kind, settle ilja and card means this payment
                // was already generated in an earlier run, so it is skipped. The marker is
                // inserted further down in the same transaction.
                cmd.CommandText = "select * from mbpAuto where userid=@userid and fgkind=@fgkind and ilja=@ilja and refer_id=@refer_id";
                cmd.Parameters.AddWithValue("@userid", m_card.userid);
                cmd.Parameters.AddWithValue("@fgkind", fgkind);
                cmd.Parameters.AddWithValue("@ilja", m_card.ilja);
                cmd.Parameters.AddWithValue("@refer_id", m_card.uid);
                sr1 = cmd.ExecuteReader();
                if (sr1.Read()) // 중복제거
                {
                    sr1.Close();
                    continue;
                }
                sr1.Close();


                cmd = MyGlobal.db2.CreateCommand();
                // A payment row already recorded for this card and request month also stops
                // generation. The mbpBooksPayment insert near the end of this block creates such a
                // row.
                cmd.CommandText = "select * from mbpBooksPayment where userid=@userid and assets_id=@assets_id and reqyear=@reqyear and reqmonth=@reqmonth";
                cmd.Parameters.AddWithValue("@userid", m_card.userid);
                cmd.Parameters.AddWithValue("@assets_id", m_card.uid);
                cmd.Parameters.AddWithValue("@reqyear", m_card.reqyear);
                cmd.Parameters.AddWithValue("@reqmonth", m_card.reqmonth);

                sr1 = cmd.ExecuteReader();
                if (sr1.Read()) // 가계부 카드대금 이미 존재
                {
                    sr1.Close();
                    continue;
                }
                sr1.Close();


                cmd = MyGlobal.db2.CreateCommand();
                // The card asset is read again for its name and settle account. If the row no
                // longer exists, nothing is written and k is not counted.
                cmd.CommandText = "select * from mbpAssets where id=@id";
                cmd.Parameters.AddWithValue("@id", m_card.uid);
                sr3 = cmd.ExecuteReader();
                if (sr3.Read())
                {
                    NSLog(m_card.ilja + " " + Convert.ToString(sr3["name"]));

                    books_ilja = m_card.ilja;
                    // Card payments are always booked with blist "T". Because "T" is neither "E"
                    // nor "I", both balance rows further down are written.
                    blist = "T"; // 이체계정 설정
                    fgcard = "N";

                    // The entry name puts the request month number in front of the fixed Korean
                    // text, for example "3월 카드대금" for request month 3.
                    item = string.Format("{0:0}월 카드대금", m_card.reqmonth);
                    amount = m_card.amount;
                    assets_id = m_card.uid;
                    // Money moves out of the card's settle_assets_id account and into the card
                    // asset itself. The names of both accounts are copied into the entry.
                    assetsc_id = Convert.ToInt64(sr3["settle_assets_id"]);
                    assetsinname = Convert.ToString(sr3["name"]);
                    cmd = MyGlobal.db2.CreateCommand();
                    cmd.CommandText = "select * from mbpAssets where id=@id";
                    cmd.Parameters.AddWithValue("@id", assetsc_id);
                    sr = cmd.ExecuteReader();
                    // A settle account id with no matching asset row gives an empty outgoing name.
                    // The id itself is still stored.
                    if (sr.Read())
                    {
                        assetsoutname = Convert.ToString(sr["name"]);
                    }
                    else
                    {
                        assetsoutname = "";
                    }
                    sr.Close();

                    // t2 no longer holds a loop index. It is the installment count 0 written to
                    // the entry and its log record.
                    t2 = 0;
                    userid = m_card.userid;
                    fggubun = "0";

                    // The entry id is the source id plus ten times the digits of the ilja, plus 1.
                    // Example: card id 7 with ilja digits 12345678 gives 7 + 123456780 + 1 =
                    // 123456788. The mbpAuto, mbpCardReqsheet and mbpBooksPayment ids below are
                    // all derived from this value.
                    books_id = m_card.uid + Convert.ToInt64(books_ilja.Replace(".", "")) * 10 + 1;
                    iorder = getOrderid();

                    // One transaction covers the entry, its log records, the request sheet, the
                    // marker, the balance rows and the payment row. All of them are committed
                    // together at the end of this block.
                    tr = MyGlobal.db2.BeginTransaction();

                    cmd = MyGlobal.db2.CreateCommand();
                    // fgauto "S" tags entries made by the card phase. The fixed and repeat phases
                    // use "F" and "R".
                    cmd.CommandText = "insert into mbpBooks (id,userid,ilja,fgkind,name,amount,amountdc,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,fgauto,iorder,user2id) values (@id,@userid,@ilja,@fgkind,@name,@amount,@amountdc,@item,@items,@assetsoutname,@assetsinname,@assetsout_id,@assetsin_id,@installment,@memo,@fgcard,@fgauto,@iorder,@user2id)";
                    cmd.Parameters.AddWithValue("@id", books_id);
                    cmd.Parameters.AddWithValue("@userid", userid);
                    cmd.Parameters.AddWithValue("@ilja", books_ilja);
                    cmd.Parameters.AddWithValue("@fgkind", blist);
                    cmd.Parameters.AddWithValue("@name", item);
                    cmd.Parameters.AddWithValue("@amount", amount);
                    cmd.Parameters.AddWithValue("@amountdc", 0);
                    cmd.Parameters.AddWithValue("@item", "이체");
                    cmd.Parameters.AddWithValue("@items", "카드대금");
                    cmd.Parameters.AddWithValue("@assetsoutname", assetsoutname);
                    cmd.Parameters.AddWithValue("@assetsinname", assetsinname);
                    cmd.Parameters.AddWithValue("@assetsout_id", assetsc_id);
                    cmd.Parameters.AddWithValue("@assetsin_id", assets_id);
                    cmd.Parameters.AddWithValue("@installment", t2);
                    cmd.Parameters.AddWithValue("@memo", "");
                    cmd.Parameters.AddWithValue("@fgcard", fgcard);
                    cmd.Parameters.AddWithValue("@fgauto", "S");
                    cmd.Parameters.AddWithValue("@iorder", iorder);
                    cmd.Parameters.AddWithValue("@user2id", user2id);
                    // A return value of -1 from ExecuteNonQuery is treated as failure. The method
                    // then stops without committing, and no later candidate is processed.
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }

                    // Packs the entry for the change log. Each MakeFile call writes one value
                    // under its field number (1 to 19, in the same order as the insert columns)
                    // and returns the next free offset in p. If a column is added to the insert,
                    // this list must change with it.
                    data = new byte[10000];
                    p = 0;
                    p = MakeFileLongLong(data, books_id, 1, p);
                    p = MakeFileLongLong(data, userid, 2, p);
                    p = MakeFileString(data, books_ilja, 3, p);
                    p = MakeFileString(data, blist, 4, p);
                    p = MakeFileString(data, item, 5, p);
                    p = MakeFileDouble(data, amount, 6, p);
                    p = MakeFileDouble(data, 0, 7, p);
                    p = MakeFileString(data, "이체", 8, p);
                    p = MakeFileString(data, "카드대금", 9, p);
                    p = MakeFileString(data, assetsoutname, 10, p);
                    p = MakeFileString(data, assetsinname, 11, p);
                    p = MakeFileLongLong(data, assetsc_id, 12, p);
                    p = MakeFileLongLong(data, assets_id, 13, p);
                    p = MakeFileInt(data, t2, 14, p);
                    p = MakeFileString(data, "", 15, p);
                    p = MakeFileString(data, fgcard, 16, p);
                    p = MakeFileString(data, "S", 17, p);
                    p = MakeFileLongLong(data, iorder, 18, p);
                    p = MakeFileLongLong(data, user2id, 19, p);
                    // Only the p bytes actually written are copied out of the 10000-byte scratch
                    // buffer before encryption.
                    dataTemp = new byte[p];
                    Array.Copy(data, dataTemp, p);
                    data2 = Encrypt(dataTemp);

                    // The log name is the record id, a dot, the three-digit number from getTableNo
                    // for the table, and a trailing digit. Example: id 123456788 with table number
                    // 5 gives "123456788.0051". This method uses the trailing digit 1 everywhere
                    // except for the request-sheet record, which uses 0.
                    logName = string.Format("{0}.{1:000}1", books_id, getTableNo("mbpBooks"));

                    cmd = MyGlobal.db2.CreateCommand();
                    // Log rows are inserted with fgsync 'N'. The encrypted record is stored in
                    // ldata.
                    cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    cmd.Parameters.AddWithValue("@lname", logName);
                    cmd.Parameters.AddWithValue("@ldata", data2);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }



                    // Looks for an existing request sheet for this card and request month.
                    // reqsheet_id stays 0 when there is none.
                    reqsheet_id = 0;
                    cmd = MyGlobal.db2.CreateCommand();
                    cmd.CommandText = "select * from mbpCardReqsheet where userid=@userid and assets_id=@assets_id and reqyear=@reqyear and reqmonth=@reqmonth";
                    cmd.Parameters.AddWithValue("@userid", userid);
                    cmd.Parameters.AddWithValue("@assets_id", m_card.uid);
                    cmd.Parameters.AddWithValue("@reqyear", m_card.reqyear);
                    cmd.Parameters.AddWithValue("@reqmonth", m_card.reqmonth);
                    sr = cmd.ExecuteReader();
                    if (sr.Read())
                    {
                        reqsheet_id = Convert.ToInt64(sr["id"]);
                    }
                    sr.Close();

                    // A request sheet is created only when none exists, so an existing sheet is
                    // never overwritten.
                    if (reqsheet_id == 0)
                    {
                        // These assignments overwrite reqyear1 through reqday2, which until now
                        // held the window bounds. The fixed phase reparses the bounds from
                        // auto_ilja and ilja for this reason.
                        ilja1 = getReqIlja1(m_card.uid, m_card.reqyear, m_card.reqmonth);
                        ilja2 = getReqIlja2(m_card.uid, m_card.reqyear, m_card.reqmonth);

                        reqyear1 = Convert.ToInt32(ilja1.Substring(0, 4));
                        reqmonth1 = Convert.ToInt32(ilja1.Substring(5, 2));
                        reqday1 = Convert.ToInt32(ilja1.Substring(8, 2));
                        reqyear2 = Convert.ToInt32(ilja2.Substring(0, 4));
                        reqmonth2 = Convert.ToInt32(ilja2.Substring(5, 2));
                        reqday2 = Convert.ToInt32(ilja2.Substring(8, 2));

                        // Only ilja1h is tested. When it is empty, all six "h" parts are stored as
                        // 0. Otherwise ilja2h is parsed with the same fixed positions.
                        ilja1h = getReqIlja1h(m_card.uid, m_card.reqyear, m_card.reqmonth);
                        ilja2h = getReqIlja2h(m_card.uid, m_card.reqyear, m_card.reqmonth);
                        if (ilja1h.Equals(""))
                        {
                            reqyear1h = 0;
                            reqmonth1h = 0;
                            reqday1h = 0;
                            reqyear2h = 0;
                            reqmonth2h = 0;
                            reqday2h = 0;
                        }
                        else
                        {
                            reqyear1h = Convert.ToInt32(ilja1h.Substring(0, 4));
                            reqmonth1h = Convert.ToInt32(ilja1h.Substring(5, 2));
                            reqday1h = Convert.ToInt32(ilja1h.Substring(8, 2));
                            reqyear2h = Convert.ToInt32(ilja2h.Substring(0, 4));
                            reqmonth2h = Convert.ToInt32(ilja2h.Substring(5, 2));
                            reqday2h = Convert.ToInt32(ilja2h.Substring(8, 2));
                        }

                        // The sheet reuses books_id as its id, stores the entry's ilja, and starts
                        // with amount 0. The twelve date parts are saved as separate integer
                        // columns.
                        cmd = MyGlobal.db2.CreateCommand();
                        cmd.CommandText = "insert into mbpCardReqsheet (id,userid,assets_id,reqyear,reqmonth,ilja,amount,reqyear1,reqmonth1,reqday1,reqyear2,reqmonth2,reqday2,reqyear1h,reqmonth1h,reqday1h,reqyear2h,reqmonth2h,reqday2h) values (@id,@userid,@assets_id,@reqyear,@reqmonth,@ilja,@amount,@reqyear1,@reqmonth1,@reqday1,@reqyear2,@reqmonth2,@reqday2,@reqyear1h,@reqmonth1h,@reqday1h,@reqyear2h,@reqmonth2h,@reqday2h)";
                        cmd.Parameters.AddWithValue("@id", books_id);
                        cmd.Parameters.AddWithValue("@userid", userid);
                        cmd.Parameters.AddWithValue("@assets_id", m_card.uid);
                        cmd.Parameters.AddWithValue("@reqyear", m_card.reqyear);
                        cmd.Parameters.AddWithValue("@reqmonth", m_card.reqmonth);
                        cmd.Parameters.AddWithValue("@ilja", books_ilja);
                        cmd.Parameters.AddWithValue("@amount", 0);
                        cmd.Parameters.AddWithValue("@reqyear1", reqyear1);
                        cmd.Parameters.AddWithValue("@reqmonth1", reqmonth1);
                        cmd.Parameters.AddWithValue("@reqday1", reqday1);
                        cmd.Parameters.AddWithValue("@reqyear2", reqyear2);
                        cmd.Parameters.AddWithValue("@reqmonth2", reqmonth2);
                        cmd.Parameters.AddWithValue("@reqday2", reqday2);
                        cmd.Parameters.AddWithValue("@reqyear1h", reqyear1h);
                        cmd.Parameters.AddWithValue("@reqmonth1h", reqmonth1h);
                        cmd.Parameters.AddWithValue("@reqday1h", reqday1h);
                        cmd.Parameters.AddWithValue("@reqyear2h", reqyear2h);
                        cmd.Parameters.AddWithValue("@reqmonth2h", reqmonth2h);
                        cmd.Parameters.AddWithValue("@reqday2h", reqday2h);
                        if (cmd.ExecuteNonQuery() == -1)
                        {
                            MyGlobal.isDbUse = false;
                            return;
                        }

                        // The request-sheet log record lists fields 1 to 19 in the order of its
                        // insert columns.
                        data = new byte[10000];
                        p = 0;
                        p = MakeFileLongLong(data, books_id, 1, p);
                        p = MakeFileLongLong(data, userid, 2, p);
                        p = MakeFileLongLong(data, m_card.uid, 3, p);
                        p = MakeFileInt(data, m_card.reqyear, 4, p);
                        p = MakeFileInt(data, m_card.reqmonth, 5, p);
                        p = MakeFileString(data, books_ilja, 6, p);
                        p = MakeFileDouble(data, 0, 7, p);
                        p = MakeFileInt(data, reqyear1, 8, p);
                        p = MakeFileInt(data, reqmonth1, 9, p);
                        p = MakeFileInt(data, reqday1, 10, p);
                        p = MakeFileInt(data, reqyear2, 11, p);
                        p = MakeFileInt(data, reqmonth2, 12, p);
                        p = MakeFileInt(data, reqday2, 13, p);
                        p = MakeFileInt(data, reqyear1h, 14, p);
                        p = MakeFileInt(data, reqmonth1h, 15, p);
                        p = MakeFileInt(data, reqday1h, 16, p);
                        p = MakeFileInt(data, reqyear2h, 17, p);
                        p = MakeFileInt(data, reqmonth2h, 18, p);
                        p = MakeFileInt(data, reqday2h, 19, p);
                        dataTemp = new byte[p];
                        Array.Copy(data, dataTemp, p);
                        data2 = Encrypt(dataTemp);

                        logName = string.Format("{0}.{1:000}0", books_id, getTableNo("mbpCardReqsheet"));

                        cmd = MyGlobal.db2.CreateCommand();
                        cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                        cmd.Parameters.AddWithValue("@lname", logName);
                        cmd.Parameters.AddWithValue("@ldata", data2);
                        if (cmd.ExecuteNonQuery() == -1)
                        {
                            MyGlobal.isDbUse = false;
                            return;
                        }

                    }


                    // This marker row makes the mbpAuto check above skip the card for the same
                    // settle ilja on any later run.
                    cmd = MyGlobal.db2.CreateCommand();
                    cmd.CommandText = "insert into mbpAuto (id,userid,fgkind,ilja,refer_id) values (@id,@userid,@fgkind,@ilja,@refer_id)";
                    cmd.Parameters.AddWithValue("@id", books_id);
                    cmd.Parameters.AddWithValue("@userid", userid);
                    cmd.Parameters.AddWithValue("@fgkind", fgkind);
                    cmd.Parameters.AddWithValue("@ilja", m_card.ilja);
                    cmd.Parameters.AddWithValue("@refer_id", m_card.uid);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }

                    data = new byte[10000];
                    p = 0;
                    p = MakeFileLongLong(data, books_id, 1, p);
                    p = MakeFileLongLong(data, userid, 2, p);
                    p = MakeFileString(data, fgkind, 3, p);
                    p = MakeFileString(data, m_card.ilja, 4, p);
                    p = MakeFileLongLong(data, m_card.uid, 5, p);
                    dataTemp = new byte[p];
                    Array.Copy(data, dataTemp, p);
                    data2 = Encrypt(dataTemp);

                    logName = string.Format("{0}.{1:000}1", books_id, getTableNo("mbpAuto"));

                    cmd = MyGlobal.db2.CreateCommand();
                    cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    cmd.Parameters.AddWithValue("@lname", logName);
                    cmd.Parameters.AddWithValue("@ldata", data2);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }



                    // For card payments blist is always "T", so both the inflow row on the card
                    // and the outflow row on the settle account are written.
                    if (!blist.Equals("E"))
                    {
                        // Balance rows take fresh ids from getUid and a new order from getOrderid.
                        // No mbpLog record is written for them.
                        assetsInstIn_id = getUid();

                        iorder = getOrderid();

                        cmd = MyGlobal.db2.CreateCommand();
                        cmd.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
                        cmd.Parameters.AddWithValue("@id", assetsInstIn_id);
                        cmd.Parameters.AddWithValue("@userid", userid);
                        cmd.Parameters.AddWithValue("@books_id", books_id);
                        cmd.Parameters.AddWithValue("@assets_id", assets_id);
                        cmd.Parameters.AddWithValue("@ilja", books_ilja);
                        cmd.Parameters.AddWithValue("@name", item);
                        cmd.Parameters.AddWithValue("@amount", amount);
                        cmd.Parameters.AddWithValue("@iorder", iorder);
                        cmd.Parameters.AddWithValue("@check_assets_id", 0);
                        cmd.Parameters.AddWithValue("@checkname", "");
                        if (cmd.ExecuteNonQuery() == -1)
                        {
                            MyGlobal.isDbUse = false;
                            return;
                        }
                    }

                    if (!blist.Equals("I"))
                    {
                        assetsInstOut_id = getUid();

                        iorder = getOrderid();

                        cmd = MyGlobal.db2.CreateCommand();
                        cmd.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
                        cmd.Parameters.AddWithValue("@id", assetsInstOut_id);
                        cmd.Parameters.AddWithValue("@userid", userid);
                        cmd.Parameters.AddWithValue("@books_id", books_id);
                        cmd.Parameters.AddWithValue("@assets_id", assetsc_id);
                        cmd.Parameters.AddWithValue("@ilja", books_ilja);
                        cmd.Parameters.AddWithValue("@name", item);
                        // The outgoing balance row stores the amount negated, so the two rows for
                        // a transfer sum to zero.
                        cmd.Parameters.AddWithValue("@amount", -1.0 * amount);
                        cmd.Parameters.AddWithValue("@iorder", iorder);
                        cmd.Parameters.AddWithValue("@check_assets_id", 0);
                        cmd.Parameters.AddWithValue("@checkname", "");
                        if (cmd.ExecuteNonQuery() == -1)
                        {
                            MyGlobal.isDbUse = false;
                            return;
                        }
                    }


                    // The payment row id is books_id + 1. Every card entry id ends with the +1
                    // from its formula, so this is the entry id plus one more.
                    booksPayment_id = books_id + 1; //월카드대금만 만든다

                    // This row is what the mbpBooksPayment check above finds, which prevents a
                    // second payment for the same card and request month.
                    cmd = MyGlobal.db2.CreateCommand();
                    cmd.CommandText = "insert into mbpBooksPayment (id,userid,books_id,assets_id,reqyear,reqmonth) values (@id,@userid,@books_id,@assets_id,@reqyear,@reqmonth)";
                    cmd.Parameters.AddWithValue("@id", booksPayment_id);
                    cmd.Parameters.AddWithValue("@userid", userid);
                    cmd.Parameters.AddWithValue("@books_id", books_id);
                    cmd.Parameters.AddWithValue("@assets_id", assets_id);
                    cmd.Parameters.AddWithValue("@reqyear", m_card.reqyear);
                    cmd.Parameters.AddWithValue("@reqmonth", m_card.reqmonth);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }

                    data = new byte[10000];
                    p = 0;
                    p = MakeFileLongLong(data, booksPayment_id, 1, p);
                    p = MakeFileLongLong(data, userid, 2, p);
                    p = MakeFileLongLong(data, books_id, 3, p);
                    p = MakeFileLongLong(data, assets_id, 4, p);
                    p = MakeFileInt(data, m_card.reqyear, 5, p);
                    p = MakeFileInt(data, m_card.reqmonth, 6, p);
                    dataTemp = new byte[p];
                    Array.Copy(data, dataTemp, p);
                    data2 = Encrypt(dataTemp);

                    logName = string.Format("{0}.{1:000}1", booksPayment_id, getTableNo("mbpBooksPayment"));

                    cmd = MyGlobal.db2.CreateCommand();
                    cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    cmd.Parameters.AddWithValue("@lname", logName);
                    cmd.Parameters.AddWithValue("@ldata", data2);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }

                    // k is counted only after the commit, so a skipped candidate or a failed write
                    // never adds to it.
                    tr.Commit();

                    k++;
                }
                // The card-asset reader is closed whether or not the row was found.
                sr3.Close();
            }
        }

        //************************
        //월고정금액

        NSLog("월고정금액");
        // The window bounds are reparsed because the card phase may have overwritten reqyear1
        // through reqday2 while building request sheets.
        reqyear1 = Convert.ToInt32(auto_ilja.Substring(0, 4));
        reqyear2 = Convert.ToInt32(ilja.Substring(0, 4));
        reqmonth1 = Convert.ToInt32(auto_ilja.Substring(5, 2));
        reqmonth2 = Convert.ToInt32(ilja.Substring(5, 2));
        reqday1 = Convert.ToInt32(auto_ilja.Substring(8, 2));
        reqday2 = Convert.ToInt32(ilja.Substring(8, 2));

        // Unlike the card phase, the start month is moved back only once, so fixed entries are
        // scanned from the month before auto_ilja.
        reqmonth1--;
        if (reqmonth1 < 1)
        {
            reqyear1--;
            reqmonth1 = 12;
        }


        reqmonth2++;
        if (reqmonth2 > 12)
        {
            reqyear2++;
            reqmonth2 = 1;
        }


        // Uses the same month walk and stop condition as the card phase. Example: auto_ilja in
        // month 1 and today in month 3 scans months 12, 1, 2 and 3, plus month 4 only when the
        // auto_ilja day is not greater than today's day.
        do
        {
            cmd = MyGlobal.db2.CreateCommand();
            cmd.CommandText = "select * from mbpBooksFixed";
            sr = cmd.ExecuteReader();
            while (sr.Read())
            {
                // getFixedIlja converts the row's fgday and fixday into the entry's ilja for the
                // scanned year and month. The pair of that ilja and the row id forms a candidate.
                ilja1 = getFixedIlja(Convert.ToString(sr["fgday"]), reqyear1, reqmonth1, Convert.ToInt32(sr["fixday"]));

                flag = false;
                for (t2 = 0; t2 < m_fixedList.Count; t2++)
                {
                    m_fixed = (Auto)m_fixedList[t2];

                    // Logs each comparison made during the duplicate search, so the log grows with
                    // the number of candidates times the number of fixed rows.
                    NSLog(m_fixed.ilja + "," + ilja1);
                    if (m_fixed.ilja.Equals(ilja1) &&
                      m_fixed.uid == Convert.ToInt64(sr["id"]))
                    {
                        flag = true;
                        break;
                    }
                }

                if (flag == false)
                {
                    m_fixed = new Auto();
                    m_fixed.setUid(Convert.ToInt64(sr["id"]));

                    m_fixed.setIlja(ilja1);

                    m_fixedList.Add(m_fixed);
                }
            }
            sr.Close();

            reqmonth1++;
            if (reqmonth1 > 12)
            {
                reqyear1++;
                reqmonth1 = 1;
            }
        } while (reqyear1 * 10000 + reqmonth1 * 100 + reqday1 <=
          reqyear2 * 10000 + reqmonth2 * 100 + reqday2);


        for (t = 0; t < m_fixedList.Count; t++)
        {
            m_fixed = (Auto)m_fixedList[t];

            // Only candidates whose ilja lies between auto_ilja and today inclusive become
            // entries. Months scanned outside that range produce nothing.
            if (m_fixed.ilja.CompareTo(auto_ilja) >= 0 &&
               m_fixed.ilja.CompareTo(ilja) <= 0)
            {
                cmd = MyGlobal.db2.CreateCommand();
                cmd.CommandText = "select * from mbpBooksFixed where id=@id";
                cmd.Parameters.AddWithValue("@id", m_fixed.uid);
                sr3 = cmd.ExecuteReader();
                if (sr3.Read())
                {
                    NSLog(m_fixed.ilja + " " + Convert.ToString(sr3["name"]));
                    books_ilja = m_fixed.ilja;
                    // blist comes from the fixed row's fgkind. Further down, "E" suppresses the
                    // inflow balance row and "I" suppresses the outflow row.
                    blist = Convert.ToString(sr3["fgkind"]);

                    fgcard = Convert.ToString(sr3["fgcard"]);

                    item = Convert.ToString(sr3["name"]);
                    amount = Convert.ToDouble(sr3["amount"]);
                    assets_id = Convert.ToInt64(sr3["assetsin_id"]);
                    settle_id = Convert.ToInt64(sr3["assetsout_id"]);
                    assetsinname = Convert.ToString(sr3["assetsinname"]);
                    assetsoutname = Convert.ToString(sr3["assetsoutname"]);

                    // t2 now holds the fixed row's installment count. It is stored on the entry
                    // and sets how many installment rows the fgcard "C" branch writes.
                    t2 = Convert.ToInt32(sr3["installment"]);

                    userid = Convert.ToInt64(sr3["userid"]);
                    fggubun = "0";

                    item1 = Convert.ToString(sr3["item"]);
                    items = Convert.ToString(sr3["items"]);
                    memo = Convert.ToString(sr3["memo"]);

                    // fgkind "F" is the mbpAuto kind for fixed entries. The marker lookup and
                    // insert both use it together with the candidate's ilja and fixed row id.
                    fgkind = "F";

                    cmd = MyGlobal.db2.CreateCommand();
                    cmd.CommandText = "select * from mbpAuto where userid=@userid and fgkind=@fgkind and ilja=@ilja and refer_id=@refer_id";
                    cmd.Parameters.AddWithValue("@userid", userid);
                    cmd.Parameters.AddWithValue("@fgkind", fgkind);
                    cmd.Parameters.AddWithValue("@ilja", m_fixed.ilja);
                    cmd.Parameters.AddWithValue("@refer_id", m_fixed.uid);
                    sr1 = cmd.ExecuteReader();
                    // sr3 is still open for the fixed row, so both readers are closed before
                    // moving on to the next candidate.
                    if (sr1.Read())
                    {
                        sr1.Close();
                        sr3.Close();
                        continue;
                    }
                    sr1.Close();


                    //중복체크
                    cmd = MyGlobal.db2.CreateCommand();
                    // Besides the marker check, an mbpBooks row identical in user, ilja, kind,
                    // name, item, items, both accounts, installment and amount also blocks
                    // generation. A hand-entered copy of the scheduled entry therefore suppresses
                    // the automatic one.
                    cmd.CommandText = "select * from mbpBooks where userid=@userid and ilja=@ilja and fgkind=@fgkind and name=@name and item=@item and items=@items and assetsout_id=@assetsout_id and assetsin_id=@assetsin_id and installment=@installment and amount=@amount";
                    cmd.Parameters.AddWithValue("@userid", userid);
                    cmd.Parameters.AddWithValue("@ilja", books_ilja);
                    cmd.Parameters.AddWithValue("@fgkind", blist);
                    cmd.Parameters.AddWithValue("@name", item);
                    cmd.Parameters.AddWithValue("@item", item1);
                    cmd.Parameters.AddWithValue("@items", items);
                    cmd.Parameters.AddWithValue("@assetsout_id", settle_id);
                    cmd.Parameters.AddWithValue("@assetsin_id", assets_id);
                    cmd.Parameters.AddWithValue("@installment", t2);
                    cmd.Parameters.AddWithValue("@amount", amount);
                    sr1 = cmd.ExecuteReader();
                    if (sr1.Read()) // 중복제거
                    {
                        sr1.Close();
                        sr3.Close();
                        continue;
                    }
                    sr1.Close();



                    // Uses the same id formula as the card phase, based on the fixed row id: row
                    // id + ilja digits × 10 + 1.
                    books_id = m_fixed.uid + (Convert.ToInt64(books_ilja.Replace(".", "")) * 10) + 1;
                    iorder = getOrderid();

                    // The try block ties this transaction to a finally that closes sr3 and
                    // disposes tr on every exit, including the early returns after a failed write.
                    tr = MyGlobal.db2.BeginTransaction();
                    try
                    {

                    cmd = MyGlobal.db2.CreateCommand();
                    cmd.CommandText = "insert into mbpBooks (id,userid,ilja,fgkind,name,amount,amountdc,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,fgauto,iorder,user2id) values (@id,@userid,@ilja,@fgkind,@name,@amount,@amountdc,@item,@items,@assetsoutname,@assetsinname,@assetsout_id,@assetsin_id,@installment,@memo,@fgcard,@fgauto,@iorder,@user2id)";
                    cmd.Parameters.AddWithValue("@id", books_id);
                    cmd.Parameters.AddWithValue("@userid", userid);
                    cmd.Parameters.AddWithValue("@ilja", books_ilja);
                    cmd.Parameters.AddWithValue("@fgkind", blist);
                    cmd.Parameters.AddWithValue("@name", item);
                    cmd.Parameters.AddWithValue("@amount", amount);
                    cmd.Parameters.AddWithValue("@amountdc", 0);
                    cmd.Parameters.AddWithValue("@item", item1);
                    cmd.Parameters.AddWithValue("@items", items);
                    cmd.Parameters.AddWithValue("@assetsoutname", assetsoutname);
                    cmd.Parameters.AddWithValue("@assetsinname", assetsinname);
                    cmd.Parameters.AddWithValue("@assetsout_id", settle_id);
                    cmd.Parameters.AddWithValue("@assetsin_id", assets_id);
                    cmd.Parameters.AddWithValue("@installment", t2);
                    cmd.Parameters.AddWithValue("@memo", memo);
                    cmd.Parameters.AddWithValue("@fgcard", fgcard);
                    // fgauto "F" tags the entry as produced by the fixed phase.
                    cmd.Parameters.AddWithValue("@fgauto", "F");
                    cmd.Parameters.AddWithValue("@iorder", iorder);
                    cmd.Parameters.AddWithValue("@user2id", user2id);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }

                    data = new byte[10000];
                    p = 0;
                    p = MakeFileLongLong(data, books_id, 1, p);
                    p = MakeFileLongLong(data, userid, 2, p);
                    p = MakeFileString(data, books_ilja, 3, p);
                    p = MakeFileString(data, blist, 4, p);
                    p = MakeFileString(data, item, 5, p);
                    p = MakeFileDouble(data, amount, 6, p);
                    p = MakeFileDouble(data, 0, 7, p);
                    p = MakeFileString(data, item1, 8, p);
                    p = MakeFileString(data, items, 9, p);
                    p = MakeFileString(data, assetsoutname, 10, p);
                    p = MakeFileString(data, assetsinname, 11, p);
                    p = MakeFileLongLong(data, settle_id, 12, p);
                    p = MakeFileLongLong(data, assets_id, 13, p);
                    p = MakeFileInt(data, t2, 14, p);
                    p = MakeFileString(data, memo, 15, p);
                    p = MakeFileString(data, fgcard, 16, p);
                    p = MakeFileString(data, "F", 17, p);
                    p = MakeFileLongLong(data, iorder, 18, p);
                    p = MakeFileLongLong(data, user2id, 19, p);
                    dataTemp = new byte[p];
                    Array.Copy(data, dataTemp, p);
                    data2 = Encrypt(dataTemp);

                    logName = string.Format("{0}.{1:000}1", books_id, getTableNo("mbpBooks"));
                    cmd = MyGlobal.db2.CreateCommand();
                    cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    cmd.Parameters.AddWithValue("@lname", logName);
                    cmd.Parameters.AddWithValue("@ldata", data2);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }



                    // This marker makes later runs skip this fixed row for this ilja, even if the
                    // mbpBooks row is changed afterwards.
                    cmd = MyGlobal.db2.CreateCommand();
                    cmd.CommandText = "insert into mbpAuto (id,userid,fgkind,ilja,refer_id) values (@id,@userid,@fgkind,@ilja,@refer_id)";
                    cmd.Parameters.AddWithValue("@id", books_id);
                    cmd.Parameters.AddWithValue("@userid", userid);
                    cmd.Parameters.AddWithValue("@fgkind", fgkind);
                    cmd.Parameters.AddWithValue("@ilja", m_fixed.ilja);
                    cmd.Parameters.AddWithValue("@refer_id", m_fixed.uid);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }

                    data = new byte[10000];
                    p = 0;
                    p = MakeFileLongLong(data, books_id, 1, p);
                    p = MakeFileLongLong(data, userid, 2, p);
                    p = MakeFileString(data, fgkind, 3, p);
                    p = MakeFileString(data, m_fixed.ilja, 4, p);
                    p = MakeFileLongLong(data, m_fixed.uid, 5, p);
                    dataTemp = new byte[p];
                    Array.Copy(data, dataTemp, p);
                    data2 = Encrypt(dataTemp);

                    logName = string.Format("{0}.{1:000}1", books_id, getTableNo("mbpAuto"));
                    cmd = MyGlobal.db2.CreateCommand();
                    cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    cmd.Parameters.AddWithValue("@lname", logName);
                    cmd.Parameters.AddWithValue("@ldata", data2);
                    if (cmd.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return;
                    }



                    // Any blist other than "E" writes a positive balance row on the incoming
                    // account assetsin_id.
                    if (!blist.Equals("E"))
                    {
                        assetsInstIn_id = getUid();

                        iorder = getOrderid();

                        cmd = MyGlobal.db2.CreateCommand();
                        cmd.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
                        cmd.Parameters.AddWithValue("@id", assetsInstIn_id);
                        cmd.Parameters.AddWithValue("@userid", userid);
                        cmd.Parameters.AddWithValue("@books_id", books_id);
                        cmd.Parameters.AddWithValue("@assets_id", assets_id);
                        cmd.Parameters.AddWithValue("@ilja", books_ilja);
                        cmd.Parameters.AddWithValue("@name", item);
                        cmd.Parameters.AddWithValue("@amount", amount);
                        cmd.Parameters.AddWithValue("@iorder", iorder);
                        cmd.Parameters.AddWithValue("@check_assets_id", 0);
                        cmd.Parameters.AddWithValue("@checkname", "");
                        if (cmd.ExecuteNonQuery() == -1)
                        {
                            MyGlobal.isDbUse = false;
                            return;
                        }
                    }

                    // Any blist other than "I" writes a negative balance row on the outgoing
                    // account assetsout_id.
                    if (!blist.Equals("I"))
                    {
                        assetsInstOut_id = getUid();

                        iorder = getOrderid();

                        cmd = MyGlobal.db2.CreateCommand();
                        cmd.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
                        cmd.Parameters.AddWithValue("@id", assetsInstOut_id);
                        cmd.Parameters.AddWithValue("@userid", userid);
                        cmd.Parameters.AddWithValue("@books_id", books_id);
                        cmd.Parameters.AddWithValue("@assets_id", settle_id);
                        cmd.Parameters.AddWithValue("@ilja", books_ilja);
                        cmd.Parameters.AddWithValue("@name", item);
                        cmd.Parameters.AddWithValue("@amount", -1.0 * amount);
                        cmd.Parameters.AddWithValue("@iorder", iorder);
                        cmd.Parameters.AddWithValue("@check_assets_id", 0);
                        cmd.Parameters.AddWithValue("@checkname", "");
                        if (cmd.ExecuteNonQuery() == -1)
                        {
                            MyGlobal.isDbUse = false;
                            return;
                        }

                        // With fgcard "K", a third balance row debits the outgoing account's own
                        // settle_assets_id as well. check_assets_id and checkname point back to
                        // the outgoing account.
                        if (fgcard.Equals("K"))
                        {
                            long assetsKC_id;

                            assetsKC_id = 0;
                            cmd = MyGlobal.db2.CreateCommand();
                            cmd.CommandText = "select * from mbpAssets where id=@id";
                            cmd.Parameters.AddWithValue("@id", settle_id);
                            sr = cmd.ExecuteReader();
                            if (sr.Read())
                            {
                                // assetsKC_id stays 0 when the outgoing account has no asset row,
                                // and the extra row is then written against id 0.
                                assetsKC_id = Convert.ToInt64(sr["settle_assets_id"]);
                            }
                            sr.Close();

                            assetsInstOut_id = getUid();

                            iorder = getOrderid();

                            cmd = MyGlobal.db2.CreateCommand();
                            cmd.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
                            cmd.Parameters.AddWithValue("@id", assetsInstOut_id);
                            cmd.Parameters.AddWithValue("@userid", userid);
                            cmd.Parameters.AddWithValue("@books_id", books_id);
                            cmd.Parameters.AddWithValue("@assets_id", assetsKC_id);
                            cmd.Parameters.AddWithValue("@ilja", books_ilja);
                            cmd.Parameters.AddWithValue("@name", item);
                            cmd.Parameters.AddWithValue("@amount", -1.0 * amount);
                            cmd.Parameters.AddWithValue("@iorder", iorder);
                            cmd.Parameters.AddWithValue("@check_assets_id", settle_id);
                            cmd.Parameters.AddWithValue("@checkname", assetsoutname);
                            if (cmd.ExecuteNonQuery() == -1)
                            {
                                MyGlobal.isDbUse = false;
                                return;
                            }
                        }
                    }

                    // With fgcard "C", the entry is split into t2 monthly installment rows.
                    // card_id of the outgoing account is passed to EZ_getInstAmount for each
                    // installment amount.
                    if (fgcard.Equals("C"))
                    {
                        int year2, month2, day2;

                        long assetsCC_id = 0;
                        cmd = MyGlobal.db2.CreateCommand();
                        cmd.CommandText = "select * from mbpAssets where id=@id";
                        cmd.Parameters.AddWithValue("@id", settle_id);
                        sr = cmd.ExecuteReader();
                        if (sr.Read())
                        {
                            assetsCC_id = Convert.ToInt64(sr["card_id"]);
                        }
                        sr.Close();

                        // Installments start in the entry's own month, with the entry's day as the
                        // target day.
                        year2 = Convert.ToInt32(books_ilja.Substring(0, 4));
                        month2 = Convert.ToInt32(books_ilja.Substring(5, 2));
                        day2 = Convert.ToInt32(books_ilja.Substring(8, 2));
                        // Runs once per installment. A count of 0 writes no rows.
                        for (n = 0; n < t2; n++)
                        {
                            // The target day is capped at the EZ_LastDay value for that month.
                            // day2 itself is never changed, so only the short months are shifted.
                            // Example: a target day of 31 in a month where EZ_LastDay returns 30
                            // is stored as day 30, and the next 31-day month uses 31 again.
                            if (day2 > EZ_LastDay(year2, month2))
                            {
                                instIlja = getIljaWithYMD(year2, month2, EZ_LastDay(year2, month2));
                            }
                            else
                            {
                                instIlja = getIljaWithYMD(year2, month2, day2);
                            }

                            // The month advances after the ilja is built, so installment 1 uses
                            // the entry's month, installment 2 the following month, and so on.
                            month2++;
                            if (month2 > 12)
                            {
                                year2++;
                                month2 = 1;
                            }

                            // Each installment id adds its own ilja digits × 10 + 1 to books_id.
                            // Installments in different months therefore get different ids.
                            booksInst_id = books_id + Convert.ToInt64(instIlja.Replace(".", "")) * 10 + 1;

                            // EZ_getInstAmount receives the card id, the full amount, the
                            // installment count and the 1-based installment number.
                            instAmount = EZ_getInstAmount(assetsCC_id, amount - 0, t2, n + 1);


                            cmd = MyGlobal.db2.CreateCommand();
                            // Installment rows start with amountcharge, reqyear, reqmonth and
                            // settle_books_id all 0, and use fggubun "0".
                            cmd.CommandText = "insert into mbpBooksInst (id,userid,ilja,books_id,assets_id,ino,amount,amountcharge,reqyear,reqmonth,fggubun,settle_books_id) values (@id,@userid,@ilja,@books_id,@assets_id,@ino,@amount,@amountcharge,@reqyear,@reqmonth,@fggubun,@settle_books_id)";
                            cmd.Parameters.AddWithValue("@id", booksInst_id);
                            cmd.Parameters.AddWithValue("@userid", userid);
                            cmd.Parameters.AddWithValue("@ilja", instIlja);
                            cmd.Parameters.AddWithValue("@books_id", books_id);
                            cmd.Parameters.AddWithValue("@assets_id", settle_id);
                            cmd.Parameters.AddWithValue("@ino", n + 1);
                            cmd.Parameters.AddWithValue("@amount", instAmount);
                            cmd.Parameters.AddWithValue("@amountcharge", 0);
                            cmd.Parameters.AddWithValue("@reqyear", 0);
                            cmd.Parameters.AddWithValue("@reqmonth", 0);
                            cmd.Parameters.AddWithValue("@fggubun", fggubun);
                            cmd.Parameters.AddWithValue("@settle_books_id", 0);
                            if (cmd.ExecuteNonQuery() == -1)
                            {
                                MyGlobal.isDbUse = false;
                                return;
                            }

                            data = new byte[10000];
                            p = 0;
                            p = MakeFileLongLong(data, booksInst_id, 1, p);
                            p = MakeFileLongLong(data, userid, 2, p);
                            p = MakeFileString(data, instIlja, 3, p);
                            p = MakeFileLongLong(data, books_id, 4, p);
                            p = MakeFileLongLong(data, settle_id, 5, p);
                            p = MakeFileInt(data, n + 1, 6, p);
                            p = MakeFileDouble(data, instAmount, 7, p);
                            p = MakeFileDouble(data, 0, 8, p);
                            p = MakeFileInt(data, 0, 9, p);
                            p = MakeFileInt(data, 0, 10, p);
                            p = MakeFileString(data, fggubun, 11, p);
                            p = MakeFileLongLong(data, 0, 12, p);
                            dataTemp = new byte[p];
                            Array.Copy(data, dataTemp, p);
                            data2 = Encrypt(dataTemp);

                            logName = string.Format("{0}.{1:000}1", booksInst_id, getTableNo("mbpBooksInst"));
                            cmd = MyGlobal.db2.CreateCommand();
                            cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                            cmd.Parameters.AddWithValue("@lname", logName);
                            cmd.Parameters.AddWithValue("@ldata", data2);
                            if (cmd.ExecuteNonQuery() == -1)
                            {
                                MyGlobal.isDbUse = false;
                                return;
                            }

                        }
                    }


                    // The commit is the last step inside try. A failed write returns before it,
                    // and the finally disposes the uncommitted transaction.
                    tr.Commit();
                    }
                    catch
                    {
                        MyGlobal.isDbUse = false;
                        throw;
                    }
                    finally
                    {
                        sr3.Close();
                        tr.Dispose();
                    }

                    // i counts fixed entries. Only the path that reached the commit gets here,
                    // because each failure path returns.
                    i++;
                }
                // Closes sr3 once more. The finally has already closed it when a row was read, and
                // this call covers the case where Read found no row.
                sr3.Close();
            }
        }


        //************************
        //반복사용


        NSLog("반복사용");

        // All repeat rules are loaded into memory first. The reader is closed before the day walk
        // starts its own queries.
        cmd = MyGlobal.db2.CreateCommand();
        cmd.CommandText = "select * from mbpBooksRepeat";
        sr = cmd.ExecuteReader();
        while (sr.Read())
        {
            m_repeat = new Auto();
            m_repeat.setUid(Convert.ToInt64(sr["id"]));
            m_repeat.setIlja(Convert.ToString(sr["ilja"]));
            m_repeat.setIrepeat(Convert.ToInt32(sr["irepeat"]));

            m_repeatList.Add(m_repeat);
        }
        sr.Close();


        // t2 is getIlsu of today and auto_ilja, plus one. It is the number of successive days
        // walked, starting at auto_ilja with offset t = 0, so both ends of the range are visited.
        for (t2 = (getIlsu(getDateWithILJA(ilja), getDateWithILJA(auto_ilja)) + 1), t = 0; t < t2; t++)
        {
            ilja1 = getIljaWithDate(getDateWithDay(getDateWithILJA(auto_ilja), t));

            for (q = 0; q < m_repeatList.Count; q++)
            {
                var_check = false;

                m_repeat = (Auto)m_repeatList[q];

                // The "1h" parts are taken from the rule's start ilja and the "2h" parts from the
                // walked day. The rules below compare these parts.
                reqyear1h = Convert.ToInt32(m_repeat.ilja.Substring(0, 4));
                reqyear2h = Convert.ToInt32(ilja1.Substring(0, 4));
                reqmonth1h = Convert.ToInt32(m_repeat.ilja.Substring(5, 2));
                reqmonth2h = Convert.ToInt32(ilja1.Substring(5, 2));
                reqday1h = Convert.ToInt32(m_repeat.ilja.Substring(8, 2));
                reqday2h = Convert.ToInt32(ilja1.Substring(8, 2));

                // A rule never fires on days before its own start ilja.
                if (ilja1.CompareTo(m_repeat.ilja) < 0)
                    continue;

                // irepeat 1 fires on every walked day from the start ilja on.
                if (m_repeat.irepeat == 1) // 날짜마다
                {
                    var_check = true;
                }
                else if (m_repeat.irepeat == 2) // 평일 마다 반복
                {
                    // reqmonths is reused to hold the result of getWeekday. Rule 2 fires when that
                    // result is from 1 through 5.
                    reqmonths = getWeekday(ilja1);
                    if (reqmonths >= 1 && reqmonths <= 5) // 평일
                    {
                        var_check = true;
                    }
                }
                else if (m_repeat.irepeat == 11) // 매주 같은 요일
                {
                    // reqyear2 is reused here for the weekday of the start ilja. Rule 11 fires on
                    // every walked day with the same getWeekday value.
                    reqmonths = getWeekday(ilja1);
                    reqyear2 = getWeekday(m_repeat.ilja);
                    if (reqmonths == reqyear2) // 요일이 같으면
                    {
                        var_check = true;
                    }
                }
                else if (m_repeat.irepeat == 12) // 매 2주 같은 요일
                {
                    // Rule 12 also needs the getIlsu day difference from the start ilja to be a
                    // multiple of 14. That means every other matching weekday, beginning on the
                    // start day.
                    reqmonths = getWeekday(ilja1);
                    reqyear2 = getWeekday(m_repeat.ilja);
                    if (reqmonths == reqyear2 &&
                       getIlsu(getDateWithILJA(ilja1), getDateWithILJA(m_repeat.ilja)) % 14 == 0)
                    {
                        var_check = true;
                    }
                }
                else if (m_repeat.irepeat == 31) // 매 월 같은 일자
                {
                    // Rule 31 targets the start day of the month, capped by EZ_LastDay for the
                    // walked month. Example: with start day 31 and EZ_LastDay returning 30, the
                    // rule fires on day 30.
                    p = reqday1h;
                    if (p > EZ_LastDay(reqyear2h, reqmonth2h))
                    {
                        p = EZ_LastDay(reqyear2h, reqmonth2h);
                    }

                    if (p == reqday2h)
                    {
                        var_check = true;
                    }
                }
                else if (m_repeat.irepeat == 32) // 매 2개월 같은 일자
                {
                    // The month distance is (year×12 + month) of the walked day minus the same for
                    // the start. Example: start month 11, walked month 1 of the next year gives 2,
                    // which is even, so the day check runs.
                    if ((reqyear2h * 12 + reqmonth2h - (reqyear1h * 12 + reqmonth1h)) % 2 == 0)
                    {
                        p = reqday1h;
                        if (p > EZ_LastDay(reqyear2h, reqmonth2h))
                        {
                            p = EZ_LastDay(reqyear2h, reqmonth2h);
                        }

                        if (p == reqday2h)
                        {
                            var_check = true;
                        }
                    }
                }
                else if (m_repeat.irepeat == 33) // 매 3개월 같은 일자
                {
                    // Same month distance as rule 32, but required to be a multiple of 3. Start
                    // month 11 therefore matches months 2, 5, 8 and 11.
                    if ((reqyear2h * 12 + reqmonth2h - (reqyear1h * 12 + reqmonth1h)) % 3 == 0)
                    {
                        p = reqday1h;
                        if (p > EZ_LastDay(reqyear2h, reqmonth2h))
                        {
                            p = EZ_LastDay(reqyear2h, reqmonth2h);
                        }

                        if (p == reqday2h)
                        {
                            var_check = true;
                        }
                    }
                }
                else if (m_repeat.irepeat == 41) // 매 년 생일
                {
                    // Rule 41 requires the same month as the start in any year, with the same
                    // capped-day test. Example: start day 29 in a month where EZ_LastDay returns
                    // 28 fires on day 28.
                    if (reqmonth1h == reqmonth2h)
                    {
                        p = reqday1h;
                        if (p > EZ_LastDay(reqyear2h, reqmonth2h))
                        {
                            p = EZ_LastDay(reqyear2h, reqmonth2h);
                        }

                        if (p == reqday2h)
                        {
                            var_check = true;
                        }
                    }
                }

                // An irepeat value outside the listed ones leaves var_check false, so such a rule
                // generates nothing.
                if (var_check == true)
                {
                    cmd = MyGlobal.db2.CreateCommand();
                    cmd.CommandText = "select * from mbpBooksRepeat where id=@id";
                    cmd.Parameters.AddWithValue("@id", m_repeat.uid);
                    sr3 = cmd.ExecuteReader();
                    if (sr3.Read())
                    {
                        books_ilja = ilja1;
                        // As in the fixed phase, blist, fgcard, the accounts, the installment
                        // count t3 and the texts all come from the rule's row. The entry's ilja is
                        // the walked day.
                        blist = Convert.ToString(sr3["fgkind"]);

                        fgcard = Convert.ToString(sr3["fgcard"]);

                        item = Convert.ToString(sr3["name"]);
                        amount = Convert.ToDouble(sr3["amount"]);
                        assets_id = Convert.ToInt64(sr3["assetsin_id"]);
                        settle_id = Convert.ToInt64(sr3["assetsout_id"]);
                        assetsinname = Convert.ToString(sr3["assetsinname"]);
                        assetsoutname = Convert.ToString(sr3["assetsoutname"]);

                        t3 = Convert.ToInt32(sr3["installment"]);

                        userid = Convert.ToInt64(sr3["userid"]);
                        fggubun = "0";

                        item1 = Convert.ToString(sr3["item"]);
                        items = Convert.ToString(sr3["items"]);
                        memo = Convert.ToString(sr3["memo"]);

                        // fgkind "R" marks repeat entries in mbpAuto. Here the marker's ilja is
                        // the walked day, not the rule's start ilja.
                        fgkind = "R";


                        cmd = MyGlobal.db2.CreateCommand();
                        cmd.CommandText = "select * from mbpAuto where userid=@userid and fgkind=@fgkind and ilja=@ilja and refer_id=@refer_id";
                        cmd.Parameters.AddWithValue("@userid", userid);
                        cmd.Parameters.AddWithValue("@fgkind", fgkind);
                        cmd.Parameters.AddWithValue("@ilja", ilja1);
                        cmd.Parameters.AddWithValue("@refer_id", m_repeat.uid);
                        sr1 = cmd.ExecuteReader();
                        // The rule was already applied on this day in an earlier run. The rule's
                        // reader is closed before continuing.
                        if (sr1.Read())
                        {
                            sr1.Close();
                            sr3.Close();
                            continue;
                        }
                        sr1.Close();


                        //중복체크
                        cmd = MyGlobal.db2.CreateCommand();
                        // Same full-column duplicate test as the fixed phase. An identical
                        // mbpBooks row for this day suppresses the automatic entry.
                        cmd.CommandText = "select * from mbpBooks where userid=@userid and ilja=@ilja and fgkind=@fgkind and name=@name and item=@item and items=@items and assetsout_id=@assetsout_id and assetsin_id=@assetsin_id and installment=@installment and amount=@amount";
                        cmd.Parameters.AddWithValue("@userid", userid);
                        cmd.Parameters.AddWithValue("@ilja", books_ilja);
                        cmd.Parameters.AddWithValue("@fgkind", blist);
                        cmd.Parameters.AddWithValue("@name", item);
                        cmd.Parameters.AddWithValue("@item", item1);
                        cmd.Parameters.AddWithValue("@items", items);
                        cmd.Parameters.AddWithValue("@assetsout_id", settle_id);
                        cmd.Parameters.AddWithValue("@assetsin_id", assets_id);
                        cmd.Parameters.AddWithValue("@installment", t3);
                        cmd.Parameters.AddWithValue("@amount", amount);
                        sr1 = cmd.ExecuteReader();
                        if (sr1.Read())
                        {
                            sr1.Close();
                            sr3.Close();
                            continue;
                        }
                        sr1.Close();


                        // The id is derived from the rule id and the walked day, so one rule
                        // yields a different id on each day it fires.
                        books_id = m_repeat.uid + (Convert.ToInt64(books_ilja.Replace(".", "")) * 10) + 1;
                        iorder = getOrderid();

                        // Unlike the fixed phase, there is no try/finally here. A thrown exception
                        // leaves isDbUse set and sr3 open.
                        tr = MyGlobal.db2.BeginTransaction();

                        cmd = MyGlobal.db2.CreateCommand();
                        cmd.CommandText = "insert into mbpBooks (id,userid,ilja,fgkind,name,amount,amountdc,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,fgauto,iorder,user2id) values (@id,@userid,@ilja,@fgkind,@name,@amount,@amountdc,@item,@items,@assetsoutname,@assetsinname,@assetsout_id,@assetsin_id,@installment,@memo,@fgcard,@fgauto,@iorder,@user2id)";
                        cmd.Parameters.AddWithValue("@id", books_id);
                        cmd.Parameters.AddWithValue("@userid", userid);
                        cmd.Parameters.AddWithValue("@ilja", books_ilja);
                        cmd.Parameters.AddWithValue("@fgkind", blist);
                        cmd.Parameters.AddWithValue("@name", item);
                        cmd.Parameters.AddWithValue("@amount", amount);
                        cmd.Parameters.AddWithValue("@amountdc", 0);
                        cmd.Parameters.AddWithValue("@item", item1);
                        cmd.Parameters.AddWithValue("@items", items);
                        cmd.Parameters.AddWithValue("@assetsoutname", assetsoutname);
                        cmd.Parameters.AddWithValue("@assetsinname", assetsinname);
                        cmd.Parameters.AddWithValue("@assetsout_id", settle_id);
                        cmd.Parameters.AddWithValue("@assetsin_id", assets_id);
                        cmd.Parameters.AddWithValue("@installment", t3);
                        cmd.Parameters.AddWithValue("@memo", memo);
                        cmd.Parameters.AddWithValue("@fgcard", fgcard);
                        // fgauto "R" tags the entry as produced by the repeat phase.
                        cmd.Parameters.AddWithValue("@fgauto", "R");
                        cmd.Parameters.AddWithValue("@iorder", iorder);
                        cmd.Parameters.AddWithValue("@user2id", user2id);
                        if (cmd.ExecuteNonQuery() == -1)
                        {
                            MyGlobal.isDbUse = false;
                            return;
                        }

                        data = new byte[10000];
                        p = 0;
                        p = MakeFileLongLong(data, books_id, 1, p);
                        p = MakeFileLongLong(data, userid, 2, p);
                        p = MakeFileString(data, books_ilja, 3, p);
                        p = MakeFileString(data, blist, 4, p);
                        p = MakeFileString(data, item, 5, p);
                        p = MakeFileDouble(data, amount, 6, p);
                        p = MakeFileDouble(data, 0, 7, p);
                        p = MakeFileString(data, item1, 8, p);
                        p = MakeFileString(data, items, 9, p);
                        p = MakeFileString(data, assetsoutname, 10, p);
                        p = MakeFileString(data, assetsinname, 11, p);
                        p = MakeFileLongLong(data, settle_id, 12, p);
                        p = MakeFileLongLong(data, assets_id, 13, p);
                        p = MakeFileInt(data, t3, 14, p);
                        p = MakeFileString(data, memo, 15, p);
                        p = MakeFileString(data, fgcard, 16, p);
                        p = MakeFileString(data, "R", 17, p);
                        p = MakeFileLongLong(data, iorder, 18, p);
                        p = MakeFileLongLong(data, user2id, 19, p);
                        dataTemp = new byte[p];
                        Array.Copy(data, dataTemp, p);
                        data2 = Encrypt(dataTemp);

                        logName = string.Format("{0}.{1:000}1", books_id, getTableNo("mbpBooks"));
                        cmd = MyGlobal.db2.CreateCommand();
                        cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                        cmd.Parameters.AddWithValue("@lname", logName);
                        cmd.Parameters.AddWithValue("@ldata", data2);
                        if (cmd.ExecuteNonQuery() == -1)
                        {
                            MyGlobal.isDbUse = false;
                            return;
                        }


                        // Once this marker is committed, this rule is skipped on this day by the
                        // mbpAuto check in any later run.
                        cmd = MyGlobal.db2.CreateCommand();
                        cmd.CommandText = "insert into mbpAuto (id,userid,fgkind,ilja,refer_id) values (@id,@userid,@fgkind,@ilja,@refer_id)";
                        cmd.Parameters.AddWithValue("@id", books_id);
                        cmd.Parameters.AddWithValue("@userid", userid);
                        cmd.Parameters.AddWithValue("@fgkind", fgkind);
                        cmd.Parameters.AddWithValue("@ilja", ilja1);
                        cmd.Parameters.AddWithValue("@refer_id", m_repeat.uid);
                        if (cmd.ExecuteNonQuery() == -1)
                        {
                            MyGlobal.isDbUse = false;
                            return;
                        }

                        data = new byte[10000];
                        p = 0;
                        p = MakeFileLongLong(data, books_id, 1, p);
                        p = MakeFileLongLong(data, userid, 2, p);
                        p = MakeFileString(data, fgkind, 3, p);
                        p = MakeFileString(data, ilja1, 4, p);
                        p = MakeFileLongLong(data, m_repeat.uid, 5, p);
                        dataTemp = new byte[p];
                        Array.Copy(data, dataTemp, p);
                        data2 = Encrypt(dataTemp);

                        logName = string.Format("{0}.{1:000}1", books_id, getTableNo("mbpAuto"));
                        cmd = MyGlobal.db2.CreateCommand();
                        cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                        cmd.Parameters.AddWithValue("@lname", logName);
                        cmd.Parameters.AddWithValue("@ldata", data2);
                        if (cmd.ExecuteNonQuery() == -1)
                        {
                            MyGlobal.isDbUse = false;
                            return;
                        }


                        // Same balance-row rules as the fixed phase: "E" skips the inflow row, "I"
                        // skips the outflow row.
                        if (!blist.Equals("E"))
                        {
                            assetsInstIn_id = getUid();

                            iorder = getOrderid();

                            cmd = MyGlobal.db2.CreateCommand();
                            cmd.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
                            cmd.Parameters.AddWithValue("@id", assetsInstIn_id);
                            cmd.Parameters.AddWithValue("@userid", userid);
                            cmd.Parameters.AddWithValue("@books_id", books_id);
                            cmd.Parameters.AddWithValue("@assets_id", assets_id);
                            cmd.Parameters.AddWithValue("@ilja", books_ilja);
                            cmd.Parameters.AddWithValue("@name", item);
                            cmd.Parameters.AddWithValue("@amount", amount);
                            cmd.Parameters.AddWithValue("@iorder", iorder);
                            cmd.Parameters.AddWithValue("@check_assets_id", 0);
                            cmd.Parameters.AddWithValue("@checkname", "");
                            if (cmd.ExecuteNonQuery() == -1)
                            {
                                MyGlobal.isDbUse = false;
                                return;
                            }
                        }

                        if (!blist.Equals("I"))
                        {
                            assetsInstOut_id = getUid();

                            iorder = getOrderid();

                            cmd = MyGlobal.db2.CreateCommand();
                            cmd.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
                            cmd.Parameters.AddWithValue("@id", assetsInstOut_id);
                            cmd.Parameters.AddWithValue("@userid", userid);
                            cmd.Parameters.AddWithValue("@books_id", books_id);
                            cmd.Parameters.AddWithValue("@assets_id", settle_id);
                            cmd.Parameters.AddWithValue("@ilja", books_ilja);
                            cmd.Parameters.AddWithValue("@name", item);
                            cmd.Parameters.AddWithValue("@amount", -1.0 * amount);
                            cmd.Parameters.AddWithValue("@iorder", iorder);
                            cmd.Parameters.AddWithValue("@check_assets_id", 0);
                            cmd.Parameters.AddWithValue("@checkname", "");
                            if (cmd.ExecuteNonQuery() == -1)
                            {
                                MyGlobal.isDbUse = false;
                                return;
                            }

                            // fgcard "K" adds a debit on the outgoing account's settle_assets_id,
                            // as in the fixed phase.
                            if (fgcard.Equals("K"))
                            {
                                long assetsKC_id;

                                assetsKC_id = 0;
                                cmd = MyGlobal.db2.CreateCommand();
                                cmd.CommandText = "select * from mbpAssets where id=@id";
                                cmd.Parameters.AddWithValue("@id", settle_id);
                                sr = cmd.ExecuteReader();
                                if (sr.Read())
                                {
                                    assetsKC_id = Convert.ToInt64(sr["settle_assets_id"]);
                                }
                                sr.Close();

                                assetsInstOut_id = getUid();

                                iorder = getOrderid();

                                cmd = MyGlobal.db2.CreateCommand();
                                cmd.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
                                cmd.Parameters.AddWithValue("@id", assetsInstOut_id);
                                cmd.Parameters.AddWithValue("@userid", userid);
                                cmd.Parameters.AddWithValue("@books_id", books_id);
                                cmd.Parameters.AddWithValue("@assets_id", assetsKC_id);
                                cmd.Parameters.AddWithValue("@ilja", books_ilja);
                                cmd.Parameters.AddWithValue("@name", item);
                                cmd.Parameters.AddWithValue("@amount", -1.0 * amount);
                                cmd.Parameters.AddWithValue("@iorder", iorder);
                                cmd.Parameters.AddWithValue("@check_assets_id", settle_id);
                                cmd.Parameters.AddWithValue("@checkname", assetsoutname);
                                if (cmd.ExecuteNonQuery() == -1)
                                {
                                    MyGlobal.isDbUse = false;
                                    return;
                                }
                            }
                        }

                        // fgcard "C" writes t3 installment rows, built the same way as in the
                        // fixed phase.
                        if (fgcard.Equals("C"))
                        {
                            int year2, month2, day2;
                            long assetsCC_id = 0;

                            cmd = MyGlobal.db2.CreateCommand();
                            cmd.CommandText = "select * from mbpAssets where id=@id";
                            cmd.Parameters.AddWithValue("@id", settle_id);
                            sr = cmd.ExecuteReader();
                            if (sr.Read())
                            {
                                assetsCC_id = Convert.ToInt64(sr["card_id"]);
                            }
                            sr.Close();

                            year2 = Convert.ToInt32(books_ilja.Substring(0, 4));
                            month2 = Convert.ToInt32(books_ilja.Substring(5, 2));
                            day2 = Convert.ToInt32(books_ilja.Substring(8, 2));
                            // t3 is the rule row's installment count, and the loop runs that many
                            // times.
                            for (n = 0; n < t3; n++)
                            {
                                if (day2 > EZ_LastDay(year2, month2))
                                {
                                    instIlja = getIljaWithYMD(year2, month2, EZ_LastDay(year2, month2));
                                }
                                else
                                {
                                    instIlja = getIljaWithYMD(year2, month2, day2);
                                }

                                month2++;
                                if (month2 > 12)
                                {
                                    year2++;
                                    month2 = 1;
                                }

                                booksInst_id = books_id + Convert.ToInt64(instIlja.Replace(".", "")) * 10 + 1;

                                instAmount = EZ_getInstAmount(assetsCC_id, amount - 0, t3, n + 1);

                                cmd = MyGlobal.db2.CreateCommand();
                                cmd.CommandText = "insert into mbpBooksInst (id,userid,ilja,books_id,assets_id,ino,amount,amountcharge,reqyear,reqmonth,fggubun,settle_books_id) values (@id,@userid,@ilja,@books_id,@assets_id,@ino,@amount,@amountcharge,@reqyear,@reqmonth,@fggubun,@settle_books_id)";
                                cmd.Parameters.AddWithValue("@id", booksInst_id);
                                cmd.Parameters.AddWithValue("@userid", userid);
                                cmd.Parameters.AddWithValue("@ilja", instIlja);
                                cmd.Parameters.AddWithValue("@books_id", books_id);
                                cmd.Parameters.AddWithValue("@assets_id", settle_id);
                                cmd.Parameters.AddWithValue("@ino", n + 1);
                                cmd.Parameters.AddWithValue("@amount", instAmount);
                                cmd.Parameters.AddWithValue("@amountcharge", 0);
                                cmd.Parameters.AddWithValue("@reqyear", 0);
                                cmd.Parameters.AddWithValue("@reqmonth", 0);
                                cmd.Parameters.AddWithValue("@fggubun", fggubun);
                                cmd.Parameters.AddWithValue("@settle_books_id", 0);
                                if (cmd.ExecuteNonQuery() == -1)
                                {
                                    MyGlobal.isDbUse = false;
                                    return;
                                }

                                data = new byte[10000];
                                p = 0;
                                p = MakeFileLongLong(data, booksInst_id, 1, p);
                                p = MakeFileLongLong(data, userid, 2, p);
                                p = MakeFileString(data, instIlja, 3, p);
                                p = MakeFileLongLong(data, books_id, 4, p);
                                p = MakeFileLongLong(data, settle_id, 5, p);
                                p = MakeFileInt(data, n + 1, 6, p);
                                p = MakeFileDouble(data, instAmount, 7, p);
                                p = MakeFileDouble(data, 0, 8, p);
                                p = MakeFileInt(data, 0, 9, p);
                                p = MakeFileInt(data, 0, 10, p);
                                p = MakeFileString(data, fggubun, 11, p);
                                p = MakeFileLongLong(data, 0, 12, p);
                                dataTemp = new byte[p];
                                Array.Copy(data, dataTemp, p);
                                data2 = Encrypt(dataTemp);

                                logName = string.Format("{0}.{1:000}1", booksInst_id, getTableNo("mbpBooksInst"));
                                cmd = MyGlobal.db2.CreateCommand();
                                cmd.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                                cmd.Parameters.AddWithValue("@lname", logName);
                                cmd.Parameters.AddWithValue("@ldata", data2);
                                if (cmd.ExecuteNonQuery() == -1)
                                {
                                    MyGlobal.isDbUse = false;
                                    return;
                                }
                            }

                        }


                        // j counts repeat entries and is counted only after this commit.
                        tr.Commit();

                        j++;
                    }
                    // The rule reader is closed whether or not the row was found.
                    sr3.Close();
                }
            }
        }

        //************************

        tr = MyGlobal.db2.BeginTransaction();
        // After all three phases, mbpDate is replaced with today's ilja in one transaction. The
        // next run therefore starts from today, and entries up to today are not generated again.
        cmd = MyGlobal.db2.CreateCommand();
        cmd.CommandText = "delete from mbpDate";
        if (cmd.ExecuteNonQuery() == -1)
        {
            MyGlobal.isDbUse = false;
            return;
        }

        cmd.CommandText = "insert into mbpDate (ilja) values (@ilja)";
        cmd.Parameters.AddWithValue("@ilja", ilja);
        if (cmd.ExecuteNonQuery() == -1)
        {
            MyGlobal.isDbUse = false;
            return;
        }
        tr.Commit();

        // Writes the database file after the new mark is committed, mirroring the early-return
        // path.
        writeDB2();

        // isAutoBooksChange is true when at least one card, fixed or repeat entry was committed in
        // this run, and false otherwise.
        if (i + j + k > 0)
        {
            MyGlobal.isAutoBooksChange = true;
        }
        else
        {
            MyGlobal.isAutoBooksChange = false;
        }

        // Releases the busy flag claimed at the start of the method.
        MyGlobal.isDbUse = false;
    }

}
