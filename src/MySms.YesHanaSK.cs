/*
 * Turns one card-approval text message into the shared MyGlobal SMS fields: card, owner, date,
 * time, amount, merchant name and installment count. Each method first resets those fields to
 * defaults taken from one read of the clock. It then splits the message on single spaces and reads
 * each word by its position. A state value, chosen from the first word and from marker strings
 * anywhere in the text, selects which position layout applies. Dates arrive as MM/DD and are given
 * a year from the current date, and foreign amounts are multiplied by rate fields held in
 * MyGlobal. The methods return nothing: callers read MyGlobal afterwards, and a malformed number
 * or date throws out of Convert.
 */
using System;
using ComponentFactory.Krypton.Toolkit;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

public static partial class MySms
{
    #region YescardSMS
    /// <summary>
    /// Handles three layouts: a bracketed issuer tag (keb), a message containing " 가능액 " (huwon),
    /// and a default form. In the default form the state machine branches again into installment,
    /// USD and accumulated-total layouts. When both the tag and " 가능액 " appear, the keb branch wins
    /// because it is tested first.
    /// </summary>
    private static void YescardSMS(string sms)
    {
        int i, op, j, year;
        int keb = 0;
        // The tag holds a space, so it is replaced with a spaceless form before Split(' '). This
        // keeps the tag as the first word and leaves the later word positions where the keb loop
        // expects them.
        int g = sms.IndexOf("[KEB CARD]");
        if (g != NSNotFound)
        {
            sms = sms.Replace("[KEB CARD]", "[KEBCARD]");
            keb = 1;
        }

        bool huwon = FALSE;
        // The surrounding spaces mean only a standalone word matches. assetskindid_SMS is written
        // only here and is never reset by this method, so in the other layouts it keeps whatever
        // value it had before the call.
        g = sms.IndexOf(" 가능액 ");
        if (g != NSNotFound)
        {
            MyGlobal.assetskindid_SMS = 3;// 소액현금
            huwon = TRUE;
        }

        // Each single space is a separator, so a double space yields an empty word and shifts
        // every position-based index used below.
        string[] words = sms.Split(' ');
        int state = 0, currencyType;
        // The clock is read once, so the default date, the default time and the year guess below
        // all come from the same instant.
        DateTime now = DateTime.Now;
        int now_Y = now.Year, now_M = now.Month, now_D = now.Day;

        // These defaults stand when a word is missing or fails its length check: today's date, the
        // current HH:mm, amount 0 and installment 1.
        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(now_Y, now_M, now_D);
        MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", now.Hour, now.Minute);
        MyGlobal.amount_SMS = 0d;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = FALSE;
        MyGlobal.isipgum_SMS = FALSE;
        // Set only in state 9 when the word stored in name_SMS carries "USD". It later triggers
        // the rate lookup on the transaction date.
        bool isUSDCharge = FALSE;

        String word;
        if (keb == 1)
        {
            // Code 0 means no conversion, and codes 1 to 4 pick the MyGlobal rate that multiplies
            // the amount at position 3. Any other currency code leaves the amount as written.
            currencyType = 0;
            for (op = 0; op < words.Length; op++)
            {
                word = words[op];
                MyFunc.NSLog(op + " word=[" + word + "]");
                if (op == 0)
                {
                    // If the first word lacks the tag, state stays 0 and every later word is
                    // skipped, so only the defaults remain.
                    state = 0;
                    // 첫번째 문장
                    g = word.IndexOf("[KEBCARD]");
                    if (g != NSNotFound)
                    {
                        state = 1;
                        MyGlobal.card_SMS = "KEBCARD";
                        MyGlobal.owner_SMS = "";
                    }
                }
                else if (state == 1 && op != 1)
                {
                    if (op == 2)
                    {
                        if (word.Equals("USD"))
                        {
                            currencyType = 1;
                        }
                        else if (word.Equals("EUR"))
                        {
                            currencyType = 2;
                        }
                        else if (word.Equals("AUD"))
                        {
                            currencyType = 3;
                        }
                        else if (word.Equals("JPY"))
                        {
                            currencyType = 4;
                        }
                    }
                    else if (op == 3)
                    {
                        MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(",", ""));
                        if (currencyType == 1)
                        {
                            MyGlobal.amount_SMS *= MyGlobal.amount_USD;
                        }
                        else if (currencyType == 2)
                        {
                            MyGlobal.amount_SMS *= MyGlobal.amount_EUR;
                        }
                        else if (currencyType == 3)
                        {
                            MyGlobal.amount_SMS *= MyGlobal.amount_AUD;
                        }
                        else if (currencyType == 4)
                        {
                            MyGlobal.amount_SMS *= MyGlobal.amount_JPY;
                        }
                    }
                    else if (op == 4)
                    {
                        MyGlobal.name_SMS = word;
                    }
                    else if (op == words.Length - 2)
                    {
                        // Only a five-character word such as "03/15" is read. Characters 0 and 1
                        // give the month and 3 and 4 the day, and index 2 is not checked. Other
                        // lengths keep today's date.
                        if (word.Length == 5)
                        {
                            g = 2;
                            i = Convert.ToInt32(word.Substring(0, g));
                            g = 2;
                            j = Convert.ToInt32(word.Substring(3, g));
                            year = now_Y;
                            // The comparison of month*100+day infers the year. On 2 January (102),
                            // a message dated "12/30" (1230) lies later in the calendar, so it
                            // must be from last year and year drops by one. A date equal to or
                            // before today keeps the current year.
                            if (now_M * 100 + now_D < i * 100 + j)
                            {
                                year--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, i, j);
                        }
                    }
                    else if (op == words.Length - 1)
                    {
                        MyGlobal.sigan_SMS = word;
                    }
                    else
                    {
                        // Each extra word is joined with one space, so an empty word from a double
                        // space adds an extra space to the name.
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
            }
        }
        else if (huwon)
        {
            // The huwon layout: the first word holds the issuer text plus the owner, 1 is the
            // amount with "원", 2 the merchant, 3 and 4 are ignored, 5 is MM/DD and 6 is HH:mm.
            // Words after 6 are dropped.
            for (op = 0; op < words.Length; op++)
            {
                word = words[op];
                MyFunc.NSLog(op + " word=[" + word + "]");
                if (op == 0)
                {
                    state = 0;
                    // 첫번째 문장
                    g = word.IndexOf("외환카드");
                    if (g != NSNotFound)
                    {
                        state = 1;
                        MyGlobal.card_SMS = "외환카드";
                        // The bracketed form is tried first so its brackets are not left in the
                        // owner. Removing either form leaves the rest of the first word as
                        // owner_SMS, for example a tag followed by two characters gives those two
                        // characters.
                        g = word.IndexOf("[외환카드]");
                        if (g != NSNotFound)
                        {
                            MyGlobal.owner_SMS = word.Replace("[외환카드]", "");
                        }
                        else
                        {
                            MyGlobal.owner_SMS = word.Replace("외환카드", "");
                        }
                    }
                }
                else if (state == 1)
                {
                    if (op == 1)
                    {
                        // Both the unit "원" and commas are removed, so "12,000원" becomes 12000.
                        MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
                    }
                    else if (op == 2)
                    {
                        MyGlobal.name_SMS = String.Format("{0}", word);
                    }
                    else if (op == 3)
                    {
                    }
                    else if (op == 4)
                    {
                    }
                    else if (op == 5)
                    {
                        if (word.Length == 5)
                        {
                            g = 2;
                            i = Convert.ToInt32(word.Substring(0, g));
                            g = 2;
                            j = Convert.ToInt32(word.Substring(3, g));
                            year = now_Y;
                            if (now_M * 100 + now_D < i * 100 + j)
                            {
                                year--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, i, j);
                        }
                    }
                    else if (op == 6)
                    {
                        MyGlobal.sigan_SMS = word;
                    }
                }
            }
        }
        else
        {
            // The default layout starts in state 1, or in state 101 when the accumulated-total
            // marker is present. Words at positions 1 and 2 can then switch it to state 9 (USD) or
            // state 2 (installment).
            for (op = 0; op < words.Length; op++)
            {
                word = words[op];
                MyFunc.NSLog(op + " word=[" + word + "]");
                if (op == 0)
                {
                    state = 0;
                    // 첫번째 문장
                    g = word.IndexOf("외환카드");
                    if (g != NSNotFound)
                    {
                        state = 1;
                        // The marker is searched in the whole message, not only the first word.
                        // Finding it selects the state 101 positions for every later word.
                        g = sms.IndexOf("누적액");
                        if (g != NSNotFound)
                        {
                            state = 101;
                        }
                        MyGlobal.card_SMS = "외환카드";
                        g = word.IndexOf("[외환카드]");
                        if (g != NSNotFound)
                        {
                            MyGlobal.owner_SMS = word.Replace("[외환카드]", "");
                        }
                        else
                        {
                            MyGlobal.owner_SMS = word.Replace("외환카드", "");
                        }
                    }
                }
                else if (state == 1)
                {
                    if (op == 1)
                    {
                        // A won amount is read directly. A word carrying "USD" instead becomes the
                        // start of the merchant name and switches to state 9, so the next word is
                        // read as the foreign amount. If neither appears, the amount stays 0 and
                        // state 1 continues.
                        g = word.IndexOf("원");
                        if (g != NSNotFound)
                        {
                            MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
                        }
                        else
                        {
                            g = word.IndexOf("USD");
                            if (g != NSNotFound)
                            {
                                MyGlobal.name_SMS = String.Format("{0}", word);
                                state = 9;
                            }
                        }
                    }
                    else if (op == 2)
                    {
                        // The installment word at position 2 moves the remaining words to state 2,
                        // whose positions sit one further along than state 1's.
                        if (word.Equals("할부"))
                        {
                            state = 2;
                        }
                    }
                    else if (op == 3)
                    {
                        MyGlobal.name_SMS = String.Format("{0}", word);
                    }
                    else if (op == 4)
                    {
                        if (word.Length == 5)
                        {
                            g = 2;
                            i = Convert.ToInt32(word.Substring(0, g));
                            g = 2;
                            j = Convert.ToInt32(word.Substring(3, g));
                            year = now_Y;
                            if (now_M * 100 + now_D < i * 100 + j)
                            {
                                year--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, i, j);
                        }
                    }
                    else if (op == 5)
                    {
                        MyGlobal.sigan_SMS = word;
                    }
                }
                else if (state == 2)
                {
                    // The state 2 layout: 3 "N개월", 4 ignored, 5 merchant, second-to-last date,
                    // last time, and anything else appended to the merchant. Positions 3 to 5 are
                    // tested before the end positions, so in a short message the date can be taken
                    // as a merchant word.
                    if (op == 3)
                    {
                        g = word.IndexOf("개월");
                        if (g != NSNotFound)
                        {
                            // "3개월" becomes 3. A remainder that is not a whole number makes
                            // Convert.ToInt32 throw.
                            MyGlobal.installment_SMS = Convert.ToInt32(word.Replace("개월", ""));
                        }
                    }
                    else if (op == 4)
                    {
                    }
                    else if (op == 5)
                    {
                        MyGlobal.name_SMS = String.Format("{0}", word);
                    }
                    else if (op == words.Length - 2)
                    {
                        if (word.Length == 5)
                        {
                            g = 2;
                            i = Convert.ToInt32(word.Substring(0, g));
                            g = 2;
                            j = Convert.ToInt32(word.Substring(3, g));
                            year = now_Y;
                            if (now_M * 100 + now_D < i * 100 + j)
                            {
                                year--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, i, j);
                        }
                    }
                    else if (op == words.Length - 1)
                    {
                        MyGlobal.sigan_SMS = word;
                    }
                    else
                    {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
                else if (state == 9)
                {
                    // The state 9 layout: 2 the USD amount as a plain number, 3 ignored, 4
                    // appended to the name, second-to-last date, last time. name_SMS starts with
                    // the position-1 word that contained "USD" and also takes the amount word.
                    if (op == 2)
                    {
                        // State 9 is entered only right after name_SMS is set to a word containing
                        // "USD", and nothing changes it before position 2, so this test passes
                        // whenever state 9 reaches here.
                        g = MyGlobal.name_SMS.IndexOf("USD");
                        if (g != NSNotFound)
                        {
                            isUSDCharge = TRUE;
                            // Commas are not stripped here. The value stays in dollars until the
                            // date word converts it below.
                            MyGlobal.amount_SMS = Convert.ToDouble(word);
                            MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
                        }
                    }
                    else if (op == 3)
                    {
                    }
                    else if (op == 4)
                    {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
                    }
                    else if (op == words.Length - 2)
                    {
                        if (word.Length == 5)
                        {
                            g = 2;
                            i = Convert.ToInt32(word.Substring(0, g));
                            g = 2;
                            j = Convert.ToInt32(word.Substring(3, g));
                            year = now_Y;
                            if (now_M * 100 + now_D < i * 100 + j)
                            {
                                year--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, i, j);
                            // Conversion happens only if the date word is exactly five characters;
                            // otherwise the amount remains in dollars. getRateUSD comes after
                            // ilja_SMS is set, so it receives the transaction date, and before the
                            // multiplication that reads amount_USD.
                            if (isUSDCharge)
                            {
                                getRateUSD(MyGlobal.ilja_SMS);
                                MyGlobal.amount_SMS *= MyGlobal.amount_USD;
                            }
                        }
                    }
                    else if (op == words.Length - 1)
                    {
                        MyGlobal.sigan_SMS = word;
                    }
                    else
                    {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
                else if (state == 101)
                {
                    // The state 101 layout matches huwon's: 1 amount, or a switch to state 9 on
                    // "USD", 2 merchant, 3 and 4 ignored, 5 date, 6 time. Later words are dropped.
                    if (op == 1)
                    {
                        g = word.IndexOf("원");
                        if (g != NSNotFound)
                        {
                            MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
                        }
                        else
                        {
                            g = word.IndexOf("USD");
                            if (g != NSNotFound)
                            {
                                MyGlobal.name_SMS = String.Format("{0}", word);
                                state = 9;
                            }
                        }
                    }
                    else if (op == 2)
                    {
                        MyGlobal.name_SMS = String.Format("{0}", word);
                    }
                    else if (op == 3)
                    {
                    }
                    else if (op == 4)
                    {
                    }
                    else if (op == 5)
                    {
                        if (word.Length == 5)
                        {
                            g = 2;
                            i = Convert.ToInt32(word.Substring(0, g));
                            g = 2;
                            j = Convert.ToInt32(word.Substring(3, g));
                            year = now_Y;
                            if (now_M * 100 + now_D < i * 100 + j)
                            {
                                year--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, i, j);
                        }
                    }
                    else if (op == 6)
                    {
                        MyGlobal.sigan_SMS = word;
                    }
                }
            }
        }

        // Logs the parsed fields. assetskindid_SMS is included even though only the huwon check
        // writes it.
        MyFunc.NSLog("YescardSMS(" + MyGlobal.assetskindid_SMS
            + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]"
            );
    }
    #endregion
    #region HanaSkcardSMS
    /// <summary>
    /// Parses a second issuer's formats into the same MyGlobal fields: an overseas form, a domestic
    /// form and an accumulated-total form. Here the date and time follow the first word, and the
    /// amount and merchant come after them. The loop index is i and the month is kept in op, the
    /// reverse of the method above.
    /// </summary>
    private static void HanaSkcardSMS(string sms)
    {
        int i, op, j, year;
        int state = 0;
        int overseas = 0;
        // The overseas marker is removed from the whole text before splitting, so it never becomes
        // a word and the fixed positions stay aligned.
        int g = sms.IndexOf("/해외승인/");
        if (g != NSNotFound)
        {
            sms = sms.Replace("/해외승인/", "");
            overseas = 1;
        }

        string[] words = sms.Split(' ');
        DateTime now = DateTime.Now;
        int now_Y = now.Year, now_M = now.Month, now_D = now.Day;

        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(now_Y, now_M, now_D);
        MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", now.Hour, now.Minute);
        MyGlobal.amount_SMS = 0d;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = FALSE;
        MyGlobal.isipgum_SMS = FALSE;

        String word;
        if (overseas == 1)
        {
            for (i = 0; i < words.Length; i++)
            {
                word = words[i];
                MyFunc.NSLog(i + " word=[" + word + "]");
                if (i == 0)
                {
                    state = 0;
                    // 첫번째 문장
                    g = word.IndexOf("하나SK카드");
                    // The shorter card tag is tested first. The check-card tag has two extra
                    // characters in the middle, so it does not contain the shorter tag and falls
                    // through to the else branch.
                    if (g != NSNotFound)
                    {
                        state = 1;
                        MyGlobal.card_SMS = "하나SK카드";
                        // The owner is everything after index 6, the length of the tag, which
                        // assumes the word starts with the tag. A 9-character first word gives its
                        // last 3 characters as owner.
                        if (word.Length > 6)
                        {
                            g = word.Length - 6;
                            MyGlobal.owner_SMS = word.Substring(6, g);
                        }
                    }
                    else
                    {
                        g = word.IndexOf("하나SK체크카드");
                        if (g != NSNotFound)
                        {
                            state = 1;
                            MyGlobal.card_SMS = "하나SK체크카드";
                            if (word.Length > 8)
                            {
                                g = word.Length - 8;
                                MyGlobal.owner_SMS = word.Substring(8, g);
                            }
                        }
                    }
                }
                else if (state == 1)
                {
                    // The overseas layout: 1 MM/DD, 2 HH:mm, 3 amount fused with a currency code,
                    // 4 merchant, and the rest appended.
                    if (i == 1)
                    {
                        if (word.Length == 5)
                        {
                            g = 2;
                            op = Convert.ToInt32(word.Substring(0, g));
                            g = 2;
                            j = Convert.ToInt32(word.Substring(3, g));
                            year = now_Y;
                            if (now_M * 100 + now_D < op * 100 + j)
                            {
                                year--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, op, j);
                        }
                    }
                    else if (i == 2)
                    {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 3)
                    {
                        // Currency codes are tested in the order USD, KRW, JPY, EUR. KRW is taken
                        // as is, and an unrecognized code leaves the amount at 0. For example
                        // "12.50USD" gives 12.5 times the current amount_USD, with no rate lookup
                        // by date in this path.
                        g = word.IndexOf("USD");
                        if (g != NSNotFound)
                        {
                            MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("USD", "").Replace(",", "").Replace("/해외승인/", "")) * MyGlobal.amount_USD;
                        }
                        else
                        {
                            g = word.IndexOf("KRW");
                            if (g != NSNotFound)
                            {
                                MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("KRW", "").Replace(",", "").Replace("/해외승인/", ""));
                            }
                            else
                            {
                                g = word.IndexOf("JPY");
                                if (g != NSNotFound)
                                {
                                    MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("JPY", "").Replace(",", "").Replace("/해외승인/", "")) * MyGlobal.amount_JPY;
                                }
                                else
                                {
                                    g = word.IndexOf("EUR");
                                    if (g != NSNotFound)
                                    {
                                        MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("EUR", "").Replace(",", "").Replace("/해외승인/", "")) * MyGlobal.amount_EUR;
                                    }
                                }
                            }
                        }
                    }
                    else if (i == 4)
                    {
                        MyGlobal.name_SMS = String.Format("{0}", word);
                    }
                    else
                    {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
            }
        }
        else
        {
            for (i = 0; i < words.Length; i++)
            {
                word = words[i];
                MyFunc.NSLog(i + " word=[" + word + "]");
                if (i == 0)
                {
                    state = 0;
                    // 첫번째 문장
                    g = word.IndexOf("하나SK카드");
                    if (g != NSNotFound)
                    {
                        state = 1;
                        // This marker is also searched in the whole message. When found, the card
                        // tag still sets the card and owner, but the state 101 positions are used.
                        g = sms.IndexOf("누적");
                        if (g != NSNotFound)
                        {
                            state = 101;
                        }

                        MyGlobal.card_SMS = "하나SK카드";
                        if (word.Length > 6)
                        {
                            g = word.Length - 6;
                            MyGlobal.owner_SMS = word.Substring(6, g);
                        }
                    }
                    else
                    {
                        g = word.IndexOf("하나SK체크카드");
                        if (g != NSNotFound)
                        {
                            state = 1;
                            MyGlobal.card_SMS = "하나SK체크카드";
                            if (word.Length > 8)
                            {
                                g = word.Length - 8;
                                MyGlobal.owner_SMS = word.Substring(8, g);
                            }
                        }
                        else
                        {
                            // 누적남은문자메세지인 경우
                            g = word.IndexOf("하나SK");
                            // A first word carrying only the 4-character issuer prefix is treated
                            // as the accumulated-total form. The owner is taken from after index
                            // 4.
                            if (g != NSNotFound)
                            {
                                state = 101;
                                MyGlobal.card_SMS = "하나SK카드";
                                if (word.Length > 4)
                                {
                                    g = word.Length - 4;
                                    MyGlobal.owner_SMS = word.Substring(4, g);
                                }
                            }
                        }
                    }
                }
                else if (state == 1)
                {
                    // The domestic state 1 layout: 1 MM/DD, 2 HH:mm, 3 installment word, 4 amount
                    // with "원", 5 merchant, and the rest appended.
                    if (i == 1)
                    {
                        if (word.Length == 5)
                        {
                            g = 2;
                            op = Convert.ToInt32(word.Substring(0, g));
                            g = 2;
                            j = Convert.ToInt32(word.Substring(3, g));
                            year = now_Y;
                            if (now_M * 100 + now_D < op * 100 + j)
                            {
                                year--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, op, j);
                        }
                    }
                    else if (i == 2)
                    {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 3)
                    {
                        g = word.IndexOf("할부");
                        // Either marker is enough. "할부3개월" or "(3개월)" becomes 3 after slashes,
                        // parentheses and colons are stripped. A position-3 word with neither
                        // marker leaves the installment at 1, and leftover non-digits make
                        // Convert.ToInt32 throw.
                        int op1 = word.IndexOf("개월");
                        if (g != NSNotFound || op1 != NSNotFound)
                        {
                            MyGlobal.installment_SMS = Convert.ToInt32(word.Replace("할부", "").Replace("개월", "").Replace("/", "").Replace("(", "").Replace(")", "").Replace(":", ""));
                        }
                    }
                    else if (i == 4)
                    {
                        g = word.IndexOf("원");
                        if (g != NSNotFound)
                        {
                            // "15,000원" becomes 15000. An approval marker fused to the word is
                            // removed as well. A word without "원" leaves the amount at 0.
                            MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", "").Replace("/승인/", ""));
                        }
                    }
                    else if (i == 5)
                    {
                        MyGlobal.name_SMS = String.Format("{0}", word);
                    }
                    else
                    {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
                else if (state == 101)
                {
                    // The state 101 layout: 1 date, 2 time, 3 merchant, and 4 a slash-joined
                    // installment and amount such as "일시불/15,000원". Words after 4 are ignored.
                    if (i == 1)
                    {
                        if (word.Length == 5)
                        {
                            g = 2;
                            op = Convert.ToInt32(word.Substring(0, g));
                            g = 2;
                            j = Convert.ToInt32(word.Substring(3, g));
                            year = now_Y;
                            if (now_M * 100 + now_D < op * 100 + j)
                            {
                                year--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, op, j);
                        }
                    }
                    else if (i == 2)
                    {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 3)
                    {
                        MyGlobal.name_SMS = String.Format("{0}", word);
                    }
                    else if (i == 4)
                    {
                        // Only the first two slash pieces are read, so any third piece is dropped.
                        // Splitting on '/' already removes the slashes, so only the other
                        // characters need stripping.
                        string[] words1 = word.Split('/');
                        for (int k = 0; k < words1.Length; k++)
                        {
                            String word1 = words1[k];
                            if (k == 0)
                            {
                                // The lump-sum word keeps installment 1. Anything else, such as
                                // "3개월", is stripped to its number, here 3.
                                if (word1.Equals("일시불"))
                                {
                                    MyGlobal.installment_SMS = 1;
                                }
                                else
                                {
                                    MyGlobal.installment_SMS = Convert.ToInt32(word1.Replace("할부", "").Replace("개월", "").Replace("/", "").Replace("(", "").Replace(")", "").Replace(":", ""));
                                }
                            }
                            else if (k == 1)
                            {
                                // The second piece holds the amount: "15,000원" becomes 15000.
                                MyGlobal.amount_SMS = Convert.ToDouble(word1.Replace("원", "").Replace(",", ""));
                            }
                        }
                    }
                }
            }
        }

        // Logs the parsed fields in the same format as the other method, so the two can be
        // compared in the log.
        MyFunc.NSLog("HanaSkcardSMS(" + MyGlobal.assetskindid_SMS
            + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]"
            );
    }
    #endregion
}
