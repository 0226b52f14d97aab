/*
 * Two parsers turn a card-approval SMS into the shared MyGlobal *_SMS fields: card, owner, date,
 * time, amount, merchant name, installment count and cash-service flag. Each parser first
 * normalizes the text and resets those fields to defaults taken from the current clock. It then
 * splits the text into tokens and walks them by index. Token 0 picks a layout code held in kind,
 * and that code decides what each later position means, so results depend on exact token counts.
 * USD amounts are multiplied by MyGlobal.amount_USD, which some layouts refresh with getRateUSD
 * first, and both parsers end by logging the fields.
 */
using System;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

public static partial class MySms
{
    ///////////////////////////////////////////////////////////////////////////
    #region < card sms parser >
    ///////////////////////////////////////////////////////////////////////////

    private static void NHSMS(string sms)
    {
        // _assetsKind records which overseas prefix was stripped (1 for "[해외승인] ", 2 for "NH신용해외
        // ", 0 for neither) and picks the first branch of the parse below. Throughout, a marker
        // counts as present when IndexOf returns something other than NSNotFound.
        int _assetsKind = 0;

        int pos = sms.IndexOf("[해외승인] ");
        if (pos != NSNotFound)
        {
            // Replace strips every occurrence of the prefix, not only the one found at pos.
            sms = sms.Replace("[해외승인] ", "");
            _assetsKind = 1;
        }
        else
        {
            // The second prefix is tested only when the first is absent, so a text holding both is
            // treated as kind 1.
            pos = sms.IndexOf("NH신용해외 ");
            if (pos != NSNotFound)
            {
                sms = sms.Replace("NH신용해외 ", "");
                _assetsKind = 2;
            }
        }

        // fortis turns dots into word separators for the split below. It is set only when the text
        // is longer than four characters and starts with "농協BC"; a text of exactly those four
        // characters leaves it false.
        bool fortis = FALSE;
        if (sms.Length > 4)
        {
            int len = 4;
            string str = sms.Substring(0, len);
            if (str.Equals("농협BC") == true)
            {
                fortis = TRUE;
            }
        }

        // With "누적금액" present, a dot is forced after ".일시불" and after ".N개월" for N from 2 to 60,
        // and the double dot this creates when one was already there is collapsed. Example:
        // "x.3개월12,000원" becomes "x.3개월.12,000원", while "x.3개월.12,000원" passes through
        // "x.3개월..12,000원" and returns to one dot. When dots later become spaces, the installment
        // word gets a token of its own, which the kind 102 table reads at position 3.
        pos = sms.IndexOf("누적금액");
        if (pos != NSNotFound)
        {
            sms = sms
                .Replace(".일시불",            ".일시불.")
                .Replace(".일시불..",          ".일시불.")            ;
            // ".2개월" cannot match inside ".12개월" or ".20개월", because the dot must sit right before
            // the number and "개월" right after it. Each N therefore touches only its own count.
            for (int i = 2; i <= 60; i++)
            {
                sms = sms
                .Replace(string.Format(".{0}개월", i),    string.Format(".{0}개월.", i))
                .Replace(string.Format(".{0}개월..", i),   string.Format(".{0}개월.", i));
            }
        }

        // Builds a digit mask b, a copy of the text in which each ASCII digit 0–9 becomes '0' and
        // every other character is kept. b has the same length as sms, so an index in b points at
        // the same character in sms. Example: "(03/15 14:20)" masks to "(00/00 00:00)".
        string a = string.Format("{0}", sms);
        string b = "";
        for (int i = 0; i < a.Length; i++)
        {
            int len = 1;
            string str = a.Substring(i, len);
            // Each character is taken as a one-character substring and compared against the ten
            // digit strings, so only ASCII digits are masked. Full-width or other Unicode digits
            // are kept as they are.
            if (str.Equals("0") == TRUE || str.Equals("1") == TRUE
                || str.Equals("2") == TRUE || str.Equals("3") == TRUE
                || str.Equals("4") == TRUE || str.Equals("5") == TRUE
                || str.Equals("6") == TRUE || str.Equals("7") == TRUE
                || str.Equals("8") == TRUE || str.Equals("9") == TRUE
                )
            {
                b = string.Format("{0}0", b);
            }
            else
            {
                b = string.Format("{0}{1}", b, str);
            }
        }

        int blen = b.Length;

        bool isFind = FALSE;
        // Texts shorter than 20 characters are never scanned. Otherwise every start index where a
        // 13-character window fits is tested, and the scan stops at the first window shaped
        // "(MM/DD HH:MM)".
        if (blen >= 20)
        {
            for (int i = 0; i < b.Length - 13 + 1; i++)
            {
                int len = 13;
                string str = b.Substring(i, len);
                if (str.Equals("(00/00 00:00)") == TRUE)
                {
                    MyGlobal.assetskindid_SMS = 3;
                    // The parentheses are replaced by dots while the 11 characters inside are
                    // kept. Example: "ABC(03/15 14:20)XYZ" becomes "ABC.03/15 14:20.XYZ". The
                    // inner space still separates date from time, and the dots become separators
                    // as well when fortis is set. blen still equals the length of sms, because the
                    // mask was built from this same text.
                    sms = string.Format("{0}.{1}.{2}", sms.Substring(0, i), sms.Substring(i + 1, 11), sms.Substring(i + 13, blen - (i + 13)));
                    MyFunc.NSLog("sms=" + sms);

                    // isFind only leads to the check-card branch when no overseas prefix was
                    // stripped, because those branches are tested first.
                    isFind = TRUE;
                    break;
                }
            }
        }

        // Split(' ') is called without options, so consecutive separators yield empty tokens.
        // Those empty tokens still occupy positions and shift every later index.
        string[] splitted;
        if (fortis == true)
        {
            splitted = sms.Replace(".", " ").Split(' ');
        }
        else
        {
            splitted = sms.Split(' ');
        }

        // kind is the layout code. 0 means token 0 was not recognized, and every later token is
        // then ignored. The other values pick one of the position tables below, and kind can
        // change in the middle of the loop.
        int kind = 0;
        DateTime dt = DateTime.Now;
        int cyear = dt.Year, cmonth = dt.Month, cday = dt.Day;

        // Fields are reset before parsing, so anything a layout does not fill reads today's date,
        // the current HH:mm, amount 0, an empty name and one installment, not values from an
        // earlier message. assetskindid_SMS is not reset here; it changes only where a branch
        // below sets it to 3.
        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(cyear, cmonth, cday);
        MyGlobal.sigan_SMS = string.Format("{0:00}:{1:00}", dt.Hour, dt.Minute);
        MyGlobal.amount_SMS = 0;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = false;
        MyGlobal.isipgum_SMS = false;
        // Overseas approval whose "[해외승인] " prefix was removed. Token 0 must contain "USD";
        // otherwise kind stays 0 and only the defaults remain.
        if (_assetsKind == 1) //fortis
        {
            for (int j = 0; j < splitted.Length; j++)
            {
                string k = splitted[j];
                MyFunc.NSLog(j + " word=[" + k + "]");
                if (j == 0)
                {
                    kind = 0;
                    pos = k.IndexOf("USD");
                    if (pos != NSNotFound) kind = 1;
                }
                else if (kind == 1)
                {
                    if (j == 1)
                    {
                        MyGlobal.amount_SMS = Convert.ToDouble(k.Replace("USD", "").Replace(",", "").Replace("/해외승인/", "")) * MyGlobal.amount_USD;
                    }
                    else if (j == 2)
                    {
                        MyGlobal.card_SMS = "농협BC";
                        // The owner is the token without its first four characters; a token of
                        // four characters or fewer leaves owner_SMS empty.
                        if (k.Length > 4)
                        {
                            int len = k.Length - 4;
                            MyGlobal.owner_SMS = k.Substring(4, len);
                        }
                    }
                    else if (j == 3)
                    {
                        // The date token must be exactly five characters, read as MM at 0–1 and DD
                        // at 3–4; the separator at index 2 is not checked. A month-day later than
                        // today's is taken as last year's. Example: today 01/05 gives 105, token
                        // "12/30" gives 1230, and since 105 < 1230, y becomes the previous year.
                        // Any other length keeps today's date.
                        if (k.Length == 5)
                        {
                            int len = 2;
                            int m = Convert.ToInt32(k.Substring(0, len));
                            len = 2;
                            int d = Convert.ToInt32(k.Substring(3, len));
                            int y = cyear;
                            if ((cmonth * 100 + cday) < (m * 100 + d))
                                y--;
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(y, m, d);
                        }
                    }
                    else if (j == 4)
                    {
                        // The time token is stored as written, with no format check.
                        MyGlobal.sigan_SMS = k;
                    }
                    else if (j == 5)
                    {
                        // Token 5 starts the merchant name and every later token is appended after
                        // a space, rebuilding a name that contains spaces.
                        MyGlobal.name_SMS = string.Format("{0}", k);
                    }
                    else
                    {
                        MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                    }
                }
            }
        }
        else if (_assetsKind == 2) //NH
        {
            // Overseas NH credit approval. Token 0 is the owner, and kind becomes 1 only when
            // "USD" appears anywhere in the text, not just in token 0.
            for (int j = 0; j < splitted.Length; j++)
            {
                string k = splitted[j];
                MyFunc.NSLog(j + " word=[" + k + "]");
                if (j == 0)
                {
                    pos = sms.IndexOf("USD");
                    if (pos != NSNotFound) kind = 1;

                    MyGlobal.card_SMS = "NH카드";
                    MyGlobal.owner_SMS = k;
                }                
                else if (kind == 1)
                {
                    if (j == 1)
                    {
                        // Same MM/DD reading and year rollback as in the overseas branch above.
                        if (k.Length == 5)
                        {
                            int len = 2;
                            int m = Convert.ToInt32(k.Substring(0, len));
                            len = 2;
                            int d = Convert.ToInt32(k.Substring(3, len));
                            int y = cyear;
                            if ((cmonth * 100 + cday) < (m * 100 + d))
                                y--;
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(y, m, d);
                        }
                    }
                    else if (j == 2)
                    {
                        MyGlobal.sigan_SMS = k;
                    }
                    else if (j == 4)
                    {
                        // Same cleanup and rate multiplication as the other overseas amount, again
                        // without a rate refresh.
                        MyGlobal.amount_SMS = Convert.ToDouble(k.Replace("USD", "").Replace(",", "").Replace("/해외승인/", "")) * MyGlobal.amount_USD;
                    }
                    else if (j == 5)
                    {
                    }
                    else if (j == 6)
                    {
                    }
                    else
                    {
                        // Token 3 has no case of its own, so it arrives here together with tokens
                        // 7 and later; tokens 5 and 6 are skipped. The first token to arrive sets
                        // name_SMS and each further one is appended after a space.
                        if (MyGlobal.name_SMS.Equals(""))
                        {
                            MyGlobal.name_SMS = string.Format("{0}", k);
                        }
                        else
                        {
                            MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                        }
                    }
                }
            }
        }
        else if (isFind == TRUE)
        {
            // Check-card text whose timestamp was rewritten by the mask scan. Token 0 always gives
            // kind 1, the "농협체크" label and the owner (token minus four characters). Tokens 1 to 3
            // are date, time and won amount, token 4 is skipped, and the rest form the name.
            for (int j = 0; j < splitted.Length; j++)
            {
                string k = splitted[j];
                MyFunc.NSLog(j + " word=[" + k + "]");
                if (j == 0)
                {
                    kind = 1;
                    MyGlobal.card_SMS = "농협체크";
                    if (k.Length > 4)
                    {
                        int len = k.Length - 4;
                        MyGlobal.owner_SMS = k.Substring(4, len);
                    }
                }
                else if (kind == 1)
                {
                    if (j == 1)
                    {
                        if (k.Length == 5)
                        {
                            int len = 2;
                            int m = Convert.ToInt32(k.Substring(0, len));
                            len = 2;
                            int d = Convert.ToInt32(k.Substring(3, len));
                            int y = cyear;
                            if ((cmonth * 100 + cday) < (m * 100 + d))
                                y--;
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(y, m, d);
                        }
                    }
                    else if (j == 2)
                    {
                        MyGlobal.sigan_SMS = k;
                    }
                    else if (j == 3)
                    {
                        // Won amount: "원" and commas are removed, so "12,300원" parses as 12300.
                        MyGlobal.amount_SMS = Convert.ToDouble(k.Replace("원", "").Replace(",", ""));
                    }
                    else if (j == 4)
                    {
                    }
                    else
                    {
                        if (MyGlobal.name_SMS.Equals(""))
                        {
                            MyGlobal.name_SMS = string.Format("{0}", k);
                        }
                        else
                        {
                            MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                        }
                    }
                }
            }
        }
        else
        {
            // The remaining texts are split on whether "농협BC" appears anywhere in them, not only
            // at the start; token 0 then chooses the layout.
            pos = sms.IndexOf("농협BC");
            if (pos != NSNotFound)//fortis
            {
                for (int j = 0; j < splitted.Length; j++)
                {
                    string k = splitted[j];
                    MyFunc.NSLog(j + " word=[" + k + "]");
                    if (j == 0)
                    {
                        kind = 1;
                        // "체크" in token 0 marks a check card. kind is 1 when "지급가능액" appears in
                        // the text and 11 otherwise, and assetskindid_SMS becomes 3 either way.
                        pos = k.IndexOf("체크");
                        if (pos != NSNotFound)
                        {
                            MyGlobal.card_SMS = "농협체크";
                            pos = sms.IndexOf("지급가능액");
                            if (pos != NSNotFound)
                            {
                                kind = 1;
                            }
                            else
                            {
                                kind = 11;
                            }
                            MyGlobal.assetskindid_SMS = 3;
                        }
                        else
                        {
                            pos = k.IndexOf("농협BC");
                            if (pos != NSNotFound)
                            {
                                // Token 0 containing "농협BC" gives kind 2, or kind 102 when "누적금액"
                                // is present, which is the text normalized at the top. The label
                                // is "NH카드" and the owner is the token without its first four
                                // characters.
                                kind = 2;

                                pos = sms.IndexOf("누적금액");
                                if (pos != NSNotFound)
                                {
                                    kind = 102;
                                }

                                MyGlobal.card_SMS = "NH카드";
                                if (k.Length > 4)
                                {
                                    int len = k.Length - 4;
                                    MyGlobal.owner_SMS = k.Substring(4, len);
                                }
                            }
                            else
                            {
                                // Any other token 0 keeps kind 1 with the "농협BC" label. Token 0
                                // may flag a cash service or carry the installment count;
                                // otherwise the default of one installment stays.
                                MyGlobal.card_SMS = "농협BC";
                                pos = k.IndexOf("현금서비스");
                                if (pos != NSNotFound)
                                {
                                    MyGlobal.ishservice_SMS = TRUE;
                                }
                                else
                                {
                                    pos = k.IndexOf("개월");
                                    if (pos != NSNotFound)
                                    {
                                        // Example: "[3개월.승인]" loses "개월.승인" to become "[3]", then
                                        // the brackets are removed, leaving 3. Any other leftover
                                        // text makes Convert.ToInt32 throw.
                                        MyGlobal.installment_SMS = Convert.ToInt32(k.Replace("개월.승인", "").Replace("[", "").Replace("]", ""));
                                    }
                                }
                            }
                        }
                    }
                    else if (kind == 1)
                    {
                        // kind 1: token 1 is either a won amount or, when it holds "USD", the
                        // start of a foreign-currency message. In that case kind switches to 9 at
                        // once and the tokens that follow are read by the kind 9 table.
                        if (j == 1)
                        {
                            pos = k.IndexOf("원");
                            if (pos != NSNotFound)
                            {
                                MyGlobal.amount_SMS = Convert.ToDouble(k.Replace("원", "").Replace(",", ""));
                            }
                            else
                            {
                                pos = k.IndexOf("USD");
                                if (pos != NSNotFound)
                                {
                                    MyGlobal.name_SMS = string.Format("{0}", k);
                                    kind = 9;
                                }
                            }
                        }
                        else if (j == 2)
                        {
                            // The owner token has "농협BC" removed wherever it occurs in it.
                            MyGlobal.owner_SMS = k.Replace("농협BC", "");
                        }
                        else if (j == 3)
                        {
                            if (k.Length == 5)
                            {
                                int len = 2;
                                int m = Convert.ToInt32(k.Substring(0, len));
                                len = 2;
                                int d = Convert.ToInt32(k.Substring(3, len));
                                int y = cyear;
                                if ((cmonth * 100 + cday) < (m * 100 + d))
                                    y--;
                                MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(y, m, d);
                            }
                        }
                        else if (j == 4)
                        {
                            MyGlobal.sigan_SMS = k;
                        }
                        else if (j == 5)
                        {
                            // While assetskindid_SMS is 3, token 5 is not used as the name.
                            // name_SMS is still empty at that point, so the first later token
                            // starts it.
                            if (MyGlobal.assetskindid_SMS != 3)
                            {
                                MyGlobal.name_SMS = string.Format("{0}", k);
                            }
                        }
                        else
                        {
                            if (MyGlobal.name_SMS.Equals(""))
                            {
                                MyGlobal.name_SMS = string.Format("{0}", k);
                            }
                            else
                            {
                                MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                            }
                        }
                    }
                    else if (kind == 11)
                    {
                        // kind 11 reads the same positions as kind 1, except that token 5 always
                        // starts the name.
                        if (j == 1)
                        {
                            pos = k.IndexOf("원");
                            if (pos != NSNotFound)
                            {
                                MyGlobal.amount_SMS = Convert.ToDouble(k.Replace("원", "").Replace(",", ""));
                            }
                            else
                            {
                                pos = k.IndexOf("USD");
                                if (pos != NSNotFound)
                                {
                                    MyGlobal.name_SMS = string.Format("{0}", k);
                                    kind = 9;
                                }
                            }
                        }
                        else if (j == 2)
                        {
                            MyGlobal.owner_SMS = k.Replace("농협BC", "");
                        }
                        else if (j == 3)
                        {
                            if (k.Length == 5)
                            {
                                int len = 2;
                                int m = Convert.ToInt32(k.Substring(0, len));
                                len = 2;
                                int d = Convert.ToInt32(k.Substring(3, len));
                                int y = cyear;
                                if ((cmonth * 100 + cday) < (m * 100 + d))
                                    y--;
                                MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(y, m, d);
                            }
                        }
                        else if (j == 4)
                        {
                            MyGlobal.sigan_SMS = k;
                        }
                        else if (j == 5)
                        {
                            MyGlobal.name_SMS = string.Format("{0}", k);
                        }
                        else
                        {
                            if (MyGlobal.name_SMS.Equals(""))
                            {
                                MyGlobal.name_SMS = string.Format("{0}", k);
                            }
                            else
                            {
                                MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                            }
                        }
                    }
                    else if (kind == 2)
                    {
                        // kind 2: tokens 1 and 2 are date and time, token 3 may give the
                        // installment count and token 4 the won amount. Token 5 is skipped and the
                        // name runs from token 6.
                        if (j == 1)
                        {
                            if (k.Length == 5)
                            {
                                int len = 2;
                                int m = Convert.ToInt32(k.Substring(0, len));
                                len = 2;
                                int d = Convert.ToInt32(k.Substring(3, len));
                                int y = cyear;
                                if ((cmonth * 100 + cday) < (m * 100 + d))
                                    y--;
                                MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(y, m, d);
                            }
                        }
                        else if (j == 2)
                        {
                            MyGlobal.sigan_SMS = k;
                        }
                        else if (j == 3)
                        {
                            pos = k.IndexOf("할부");
                            int pos1 = k.IndexOf("개월");
                            if (pos != NSNotFound || pos1 != NSNotFound)
                            {
                                // Example: "할부(3개월)" loses "할부" and "개월" to give "(3)", then the
                                // parentheses are removed and 3 is stored. Slashes and colons are
                                // stripped the same way.
                                MyGlobal.installment_SMS = Convert.ToInt32(k.Replace("할부", "").Replace("개월", "").Replace("/", "").Replace("(", "").Replace(")", "").Replace(":", ""));
                            }
                        }
                        else if (j == 4)
                        {
                            pos = k.IndexOf("원");
                            if (pos != NSNotFound)
                            {
                                // The removal order matters: "12,000원/승인/" becomes "12,000/승인/",
                                // then "12000/승인/", then 12000.
                                MyGlobal.amount_SMS = Convert.ToDouble(k.Replace("원", "").Replace(",", "").Replace("/승인/", ""));
                            }
                        }
                        else if (j == 5)
                        {
                        }
                        else if (j == 6)
                        {
                            MyGlobal.name_SMS = string.Format("{0}", k);
                        }
                        else
                        {
                            MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                        }
                    }
                    else if (kind == 9)
                    {
                        // kind 9 follows a USD token at position 1, so its positions run one later
                        // than kind 1: token 2 is the foreign amount, then owner, date and time.
                        // The rate is looked up before the date token at position 4 is read, so
                        // ilja_SMS still holds today's date for that lookup.
                        if (j == 2)
                        {
                            getRateUSD(MyGlobal.ilja_SMS);
                            MyGlobal.amount_SMS = Convert.ToDouble(k) * MyGlobal.amount_USD;
                            MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                        }
                        else if (j == 3)
                        {
                            MyGlobal.owner_SMS = k.Replace("농협BC", "");
                        }
                        else if (j == 4)
                        {
                            if (k.Length == 5)
                            {
                                int len = 2;
                                int m = Convert.ToInt32(k.Substring(0, len));
                                len = 2;
                                int d = Convert.ToInt32(k.Substring(3, len));
                                int y = cyear;
                                if ((cmonth * 100 + cday) < (m * 100 + d))
                                    y--;
                                MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(y, m, d);
                            }
                        }
                        else if (j == 5)
                        {
                            MyGlobal.sigan_SMS = k;
                        }
                        else if (j == 6)
                        {
                            // Token 6 replaces name_SMS, dropping the USD text built from tokens 1
                            // and 2; later tokens are appended after it.
                            MyGlobal.name_SMS = string.Format("{0}", k);
                        }
                        else
                        {
                            MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                        }
                    }
                    else if (kind == 101)
                    {
                        if (j == 1)
                        {
                            if (k.Length == 5)
                            {
                                int len = 2;
                                int m = Convert.ToInt32(k.Substring(0, len));
                                len = 2;
                                int d = Convert.ToInt32(k.Substring(3, len));
                                int y = cyear;
                                if ((cmonth * 100 + cday) < (m * 100 + d))
                                    y--;
                                MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(y, m, d);
                            }
                        }
                        else if (j == 2)
                        {
                            MyGlobal.sigan_SMS = k;
                        }
                        else if (j == 3)
                        {
                            pos = k.IndexOf("할부");
                            int pos1 = k.IndexOf("개월");
                            if (pos != NSNotFound || pos1 != NSNotFound)
                            {
                                MyGlobal.installment_SMS = Convert.ToInt32(k.Replace("할부", "").Replace("개월", "").Replace("/", "").Replace("(", "").Replace(")", "").Replace(":", ""));
                            }
                        }
                        else if (j == 4)
                        {
                            pos = k.IndexOf("원");
                            if (pos != NSNotFound)
                            {
                                MyGlobal.amount_SMS = Convert.ToDouble(k.Replace("원", "").Replace(",", "").Replace("/승인/", ""));
                            }
                        }
                        else if (j == 5)
                        {
                        }
                        else if (j == 6)
                        {
                            MyGlobal.name_SMS = string.Format("{0}", k);
                        }
                        else
                        {
                            MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                        }
                    }
                    else if (kind == 102)
                    {
                        // kind 102 is the "누적금액" message normalized at the top. Token 3 holds
                        // "N개월" for an installment purchase; anything else, such as "일시불", counts
                        // as one payment.
                        if (j == 1)
                        {
                            if (k.Length == 5)
                            {
                                int len = 2;
                                int m = Convert.ToInt32(k.Substring(0, len));
                                len = 2;
                                int d = Convert.ToInt32(k.Substring(3, len));
                                int y = cyear;
                                if ((cmonth * 100 + cday) < (m * 100 + d))
                                    y--;
                                MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(y, m, d);
                            }
                        }
                        else if (j == 2)
                        {
                            MyGlobal.sigan_SMS = k;
                        }
                        else if (j == 3)
                        {
                            pos = k.IndexOf("개월");
                            if (pos != NSNotFound)
                            {
                                // Example: "3개월" parses as 3.
                                MyGlobal.installment_SMS = Convert.ToInt32(k.Replace("개월", ""));
                            }
                            else
                            {
                                MyGlobal.installment_SMS = 1;
                            }
                        }
                        else if (j == 4)
                        {
                            // Commas are removed before "원" here; the order does not change the
                            // result.
                            MyGlobal.amount_SMS = Convert.ToDouble(k.Replace(",", "").Replace("원", ""));
                        }
                        else if (j == 5)
                        {
                        }
                        else if (j == 6)
                        {
                            MyGlobal.name_SMS = string.Format("{0}", k);
                        }
                        else
                        {
                            MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                        }
                    }
                }
            }
            else
            {
                // Texts without "농협BC": token 0 always starts kind 1 and labels the card "NH카드" or
                // "NH체크".
                for (int j = 0; j < splitted.Length; j++)
                {
                    string k = splitted[j];
                    MyFunc.NSLog(j + " word=[" + k + "]");
                    if (j == 0)
                    {
                        kind = 1;
                        pos = k.IndexOf("체크");
                        if (pos != NSNotFound)
                        {
                            MyGlobal.card_SMS = "NH체크";
                            MyGlobal.assetskindid_SMS = 3;
                        }
                        else
                        {
                            // "누계" anywhere in the text switches to kind 101. The label and
                            // installment checks below still run for either kind.
                            pos = sms.IndexOf("누계");
                            if (pos != NSNotFound)
                            {
                                kind = 101;
                            }

                            pos = k.IndexOf("일시불");
                            if (pos != NSNotFound)
                            {
                                MyGlobal.card_SMS = "NH카드";
                                MyGlobal.installment_SMS = 1;
                            }
                            else
                            {
                                MyGlobal.card_SMS = "NH카드";
                                pos = k.IndexOf("현금서비스");
                                if (pos != NSNotFound)
                                {
                                    MyGlobal.ishservice_SMS = TRUE;
                                }
                                else
                                {
                                    pos = k.IndexOf("개월");
                                    if (pos != NSNotFound)
                                    {
                                        // Example: "[3개월.승인]" loses "개월", "할부", "승인" and "." in
                                        // turn to become "[3]", then the brackets are removed,
                                        // leaving 3.
                                        MyGlobal.installment_SMS = Convert.ToInt32(k.Replace("개월", "").Replace("할부", "").Replace("승인", "").Replace(".", "").Replace("[", "").Replace("]", ""));
                                    }
                                }
                            }
                        }
                    }
                    else if (kind == 1)
                    {
                        if (j == 1)
                        {
                            pos = k.IndexOf("원");
                            if (pos != NSNotFound)
                            {
                                MyGlobal.amount_SMS = Convert.ToDouble(k.Replace("원", "").Replace(",", ""));
                            }
                        }
                        else if (j == 2)
                        {
                            // Tokens 2 and 3 together form the owner: "NH카드" is removed from token
                            // 2, and token 3 is appended after a space.
                            MyGlobal.owner_SMS = k.Replace("NH카드", "");
                        }
                        else if (j == 3)
                        {
                            MyGlobal.owner_SMS = string.Format("{0} {1}", MyGlobal.owner_SMS, k);
                        }
                        else if (j == 4)
                        {
                            if (k.Length == 5)
                            {
                                int len = 2;
                                int m = Convert.ToInt32(k.Substring(0, len));
                                len = 2;
                                int d = Convert.ToInt32(k.Substring(3, len));
                                int y = cyear;
                                if ((cmonth * 100 + cday) < (m * 100 + d))
                                    y--;
                                MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(y, m, d);
                            }
                        }
                        else if (j == 5)
                        {
                            MyGlobal.sigan_SMS = k;
                        }
                        else
                        {
                            // Tokens from position 6 onward build the name; the first sets it and
                            // each later one is appended after a space.
                            if (MyGlobal.name_SMS.Equals(""))
                            {
                                MyGlobal.name_SMS = string.Format("{0}", k);
                            }
                            else
                            {
                                MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                            }
                        }
                    }
                    else if (kind == 101)
                    {
                        // kind 101 reads the same positions as kind 1 up to the time at token 5.
                        // Tokens 6 and 7 are skipped, so the name starts at token 8.
                        if (j == 1)
                        {
                            pos = k.IndexOf("원");
                            if (pos != NSNotFound)
                            {
                                MyGlobal.amount_SMS = Convert.ToDouble(k.Replace("원", "").Replace(",", ""));
                            }
                        }
                        else if (j == 2)
                        {
                            MyGlobal.owner_SMS = k.Replace("NH카드", "");
                        }
                        else if (j == 3)
                        {
                            MyGlobal.owner_SMS = string.Format("{0} {1}", MyGlobal.owner_SMS, k);
                        }
                        else if (j == 4)
                        {
                            if (k.Length == 5)
                            {
                                int len = 2;
                                int m = Convert.ToInt32(k.Substring(0, len));
                                len = 2;
                                int d = Convert.ToInt32(k.Substring(3, len));
                                int y = cyear;
                                if ((cmonth * 100 + cday) < (m * 100 + d))
                                    y--;
                                MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(y, m, d);
                            }
                        }
                        else if (j == 5)
                        {
                            MyGlobal.sigan_SMS = k;
                        }
                        else if (j == 6)
                        {
                        }
                        else if (j == 7)
                        {
                        }
                        else
                        {
                            if (MyGlobal.name_SMS.Equals(""))
                            {
                                MyGlobal.name_SMS = string.Format("{0}", k);
                            }
                            else
                            {
                                MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                            }
                        }
                    }
                }
            }
        }
        // The log covers card, owner, name, date and time; amount and installment are not written
        // to it.
        MyFunc.NSLog("NHSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
    }

    /// <summary>
    /// Parses a Citi card SMS in the same reset, split and position-table manner. An optional "승인내역
    /// [USD] " prefix selects the overseas table. Token 0 must contain "씨티카드" and is then stored
    /// whole as card_SMS. If token 0 lacks that marker, only the reset defaults remain.
    /// </summary>
    private static void CiticardSMS(string sms)
    {
        int _assetsKind = 0;

        int pos = sms.IndexOf("승인내역 [USD] ");
        if (pos != NSNotFound)
        {
            sms = sms.Replace("승인내역 [USD] ", "");
            _assetsKind = 1;
        }

        // Only spaces separate tokens here; dots stay inside words, and empty tokens still count
        // as positions.
        string[] splitted = sms.Split(' ');
        int kind = 0;
        DateTime dt = DateTime.Now;
        int cyear = dt.Year, cmonth = dt.Month, cday = dt.Day;

        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(cyear, cmonth, cday);
        MyGlobal.sigan_SMS = string.Format("{0:00}:{1:00}", dt.Hour, dt.Minute);
        MyGlobal.amount_SMS = 0;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = false;
        MyGlobal.isipgum_SMS = false;
        // Overseas table: token 1 is the owner, 2 the date, 3 the time and 4 the USD amount,
        // converted with the current amount_USD and no rate refresh. Tokens 5 and 6 are skipped
        // and the name runs from token 7.
        if (_assetsKind == 1)
        {
            for (int j = 0; j < splitted.Length; j++)
            {
                string k = splitted[j];
                MyFunc.NSLog(j + " word=[" + k + "]");
                if (j == 0)
                {
                    kind = 0;
                    pos = k.IndexOf("씨티카드");
                    if (pos != NSNotFound)
                    {
                        kind = 1;
                        MyGlobal.card_SMS = k;
                    }
                }
                else if (kind == 1)
                {
                    if (j == 1)
                    {
                        MyGlobal.owner_SMS = k;
                    }
                    else if (j == 2)
                    {
                        if (k.Length == 5)
                        {
                            int len = 2;
                            int m = Convert.ToInt32(k.Substring(0, len));
                            len = 2;
                            int d = Convert.ToInt32(k.Substring(3, len));
                            int y = cyear;
                            if ((cmonth * 100 + cday) < (m * 100 + d))
                                y--;
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(y, m, d);
                        }
                    }
                    else if (j == 3)
                    {
                        MyGlobal.sigan_SMS = k;
                    }
                    else if (j == 4)
                    {
                        MyGlobal.amount_SMS = Convert.ToDouble(k.Replace("USD", "").Replace(",", "").Replace("/해외승인/", "")) * MyGlobal.amount_USD;
                    }
                    else if (j == 5)
                    {
                    }
                    else if (j == 6)
                    {
                    }
                    else if (j == 7)
                    {
                        MyGlobal.name_SMS = k;
                    }
                    else
                    {
                        MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                    }
                }
            }
        }
        else
        {
            for (int j = 0; j < splitted.Length; j++)
            {
                string k = splitted[j];
                MyFunc.NSLog(j + " word=[" + k + "]");
                if (j == 0)
                {
                    kind = 0;
                    pos = k.IndexOf("씨티카드");
                    if (pos != NSNotFound)
                    {
                        kind = 1;

                        // The spaces around "누계" mean it must stand as a word of its own. "누계"
                        // inside a longer word leaves kind at 1.
                        pos = sms.IndexOf(" 누계 ");
                        if (pos != NSNotFound)
                        {
                            kind = 101;
                        }

                        MyGlobal.card_SMS = k;
                    }
                }
                else if (kind == 1)
                {
                    if (j == 1)
                    {
                        MyGlobal.owner_SMS = k;
                    }
                    else if (j == 2)
                    {
                        if (k.Length == 5)
                        {
                            int len = 2;
                            int m = Convert.ToInt32(k.Substring(0, len));
                            len = 2;
                            int d = Convert.ToInt32(k.Substring(3, len));
                            int y = cyear;
                            if ((cmonth * 100 + cday) < (m * 100 + d))
                                y--;
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(y, m, d);
                        }
                    }
                    else if (j == 3)
                    {
                        MyGlobal.sigan_SMS = k;
                    }
                    else if (j == 4)
                    {
                        // An installment token such as "할부3개월" becomes 3 once "할부" and "개월" are
                        // removed. A token without "할부" leaves the default of one.
                        pos = k.IndexOf("할부");
                        if (pos != NSNotFound)
                        {
                            MyGlobal.installment_SMS = Convert.ToInt32(k.Replace("할부", "").Replace("개월", ""));
                        }
                    }
                    else if (j == 5)
                    {
                        // Token 5 equal to "[USD]" switches to kind 9 and seeds name_SMS with that
                        // text; otherwise a won amount is read from it.
                        if (k.Equals("[USD]") == true)
                        {
                            kind = 9;
                            MyGlobal.name_SMS = string.Format("{0}", k);
                        }
                        else
                        {
                            pos = k.IndexOf("원");
                            if (pos != NSNotFound)
                            {
                                MyGlobal.amount_SMS = Convert.ToDouble(k.Replace("원", "").Replace(",", ""));
                            }
                        }
                    }
                    else
                    {
                        // Tokens from position 6 onward are appended after a space. name_SMS is
                        // still empty here, so the result begins with a space.
                        MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                    }
                }
                else if (kind == 9)
                {
                    // kind 9 is entered at token 5, so token 6 is the foreign amount. ilja_SMS
                    // already holds the message date read at token 2 when the rate is looked up,
                    // and the amount is appended to the "[USD]" text.
                    if (j == 6)
                    {
                        pos = MyGlobal.name_SMS.IndexOf("[USD]");
                        if (pos != NSNotFound)
                        {
                            getRateUSD(MyGlobal.ilja_SMS);
                            MyGlobal.amount_SMS = Convert.ToDouble(k) * MyGlobal.amount_USD;
                            MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                        }
                    }
                    else
                    {
                        // Later tokens extend the name until one containing "누계" ends the loop, so
                        // that word and everything after it stay out of name_SMS.
                        pos = k.IndexOf("누계");
                        if (pos != NSNotFound)
                            break;
                        MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                    }
                }
                else if (kind == 101)
                {
                    // kind 101 reads tokens 1 to 5 like kind 1, including the switch to kind 9 on
                    // "[USD]". Tokens 6 and 7 are skipped, so the name starts at token 8 with a
                    // leading space.
                    if (j == 1)
                    {
                        MyGlobal.owner_SMS = k;
                    }
                    else if (j == 2)
                    {
                        if (k.Length == 5)
                        {
                            int len = 2;
                            int m = Convert.ToInt32(k.Substring(0, len));
                            len = 2;
                            int d = Convert.ToInt32(k.Substring(3, len));
                            int y = cyear;
                            if ((cmonth * 100 + cday) < (m * 100 + d))
                                y--;
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(y, m, d);
                        }
                    }
                    else if (j == 3)
                    {
                        MyGlobal.sigan_SMS = k;
                    }
                    else if (j == 4)
                    {
                        pos = k.IndexOf("할부");
                        if (pos != NSNotFound)
                        {
                            MyGlobal.installment_SMS = Convert.ToInt32(k.Replace("할부", "").Replace("개월", ""));
                        }
                    }
                    else if (j == 5)
                    {
                        if (k.Equals("[USD]") == true)
                        {
                            kind = 9;
                            MyGlobal.name_SMS = string.Format("{0}", k);
                        }
                        else
                        {
                            pos = k.IndexOf("원");
                            if (pos != NSNotFound)
                            {
                                MyGlobal.amount_SMS = Convert.ToDouble(k.Replace("원", "").Replace(",", ""));
                            }
                        }
                    }
                    else if (j == 6)
                    {
                    }
                    else if (j == 7)
                    {
                    }
                    else
                    {
                        MyGlobal.name_SMS = string.Format("{0} {1}", MyGlobal.name_SMS, k);
                    }
                }
            }
        }
        // Same summary log as the NH parser, under this method's name.
        MyFunc.NSLog("CiticardSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
    }

    #endregion
}
