/*
 * Parses BC and Woori card approval text messages into the shared MyGlobal SMS fields: card label,
 * owner text, ilja_SMS, sigan_SMS, amount, installment count, merchant name and the cash-service
 * flag. Each parser first normalizes the text. It pads installment tokens with dots when "누적금액"
 * appears, masks digits to find a parenthesized "MM/DD HH:mm" stamp, and splits into words. It
 * then resets the MyGlobal fields to defaults built from the current clock. The first word picks a
 * layout code held in status, and each later word is read by its index under that code. Results
 * are only written to MyGlobal and logged, so callers read those fields after the call.
 */
using System;





public static partial class MySms
{
    
    
    // =============
    // = BC SMS =
    // =============
    
    private static void BCSMS(String sms)
    {
        int loc;
        // When masil stays TRUE, dots count as word separators at the split below. For BC it
        // starts TRUE and is cleared when ".승인] " appears or when the overseas marker is found.
        bool masil = TRUE;//문장안에 . 있나 없나
        // The length check only guards the search; a message of four characters or fewer keeps
        // masil TRUE.
        if (sms.Length > 4)
        {
            loc = sms.IndexOf(".승인] ");
            if (loc != NSNotFound)
            {
                masil = FALSE;
            }
        }
        string[] wordArr;
        int isOverseaPayment = 0;//해외결제 여부
        // Removing "[해외승인] " makes the first remaining word the one tested for "USD" in the
        // overseas layout. Clearing masil keeps dots inside words, so "1,234.56USD"-style amounts
        // are not split apart.
        loc = sms.IndexOf(@"[해외승인] ");
        if (loc != NSNotFound)
        {
            sms = sms.Replace(@"[해외승인] ", "");
            isOverseaPayment = 1;
            masil = FALSE;
        }
        // This padding only runs when "누적금액" appears anywhere in the text.
        loc = sms.IndexOf(@"누적금액");
        if (loc != NSNotFound)
        {
            // Puts a dot after the lump-sum token so it becomes its own word once dots turn into
            // spaces. ".일시불X" becomes ".일시불.X". If a dot already followed, the second Replace
            // folds the resulting ".일시불.." back to ".일시불.".
            sms = sms.Replace(@".일시불", @".일시불.").Replace(@".일시불..", @".일시불.");
            // Applies the same dot padding to ".2개월" through ".60개월". Counts outside 2 to 60 are
            // left as they are. ".12개월" is not touched by the i = 2 pass, because ".2개월" never
            // occurs inside it.
            for (int i = 2; i <= 60; i++)
            {
                sms = sms.Replace(String.Format(@".{0}개월", i), String.Format(@".{0}개월.", i)).Replace(String.Format(@".{0}개월..", i), String.Format(@".{0}개월.", i));
            }
        }
        // Builds a copy in which every ASCII digit becomes '0' and every other character is kept.
        // tmpNumStr therefore has the same length as sms, and any "(MM/DD HH:mm)" reads as "(00/00
        // 00:00)".
        String noNumSms = String.Format(@"{0}", sms);
        String tmpNumStr = "";
        for (int i = 0; i < noNumSms.Length; i++) {
            loc = 1;
            String locStr = noNumSms.Substring(i, loc);
            
            if (locStr.Equals("0") || locStr.Equals("1") || locStr.Equals("2") || locStr.Equals("3") || locStr.Equals("4") || locStr.Equals("5") || locStr.Equals("6") || locStr.Equals("7") || locStr.Equals("8") || locStr.Equals("9")) {
                tmpNumStr = String.Format(@"{0}0", tmpNumStr);
            } else {
                tmpNumStr = String.Format(@"{0}{1}", tmpNumStr, locStr);
            }
        }
        int tmpLen = tmpNumStr.Length;
        bool isCheckCard = FALSE;
        // Only masked texts of at least 20 characters are scanned, with a 13-character window that
        // stops at the last full window.
        if (tmpLen >= 20) {
            for (int i = 0; i < tmpNumStr.Length - 13 + 1; i++) {
                loc = 13;
                String locStr = tmpNumStr.Substring(i, loc);
                if (locStr.Equals(@"(00/00 00:00)")) {
                    // assetskindid_SMS becomes 3 as soon as the stamp is found. This happens even
                    // for an overseas message, which still takes the overseas branch below.
                    MyGlobal.assetskindid_SMS = 3;
                    // Replaces the two parentheses with dots and keeps the 11 characters between
                    // them. "X(05/10 14:22)Y..." becomes "X.05/10 14:22.Y...", so the date and
                    // time split into separate words. Only the first stamp is rewritten, because
                    // of the break.
                    sms = string.Format(@"{0}.{1}.{2}", sms.Substring(0, i), sms.Substring(i + 1, 11), sms.Substring(i + 13, tmpLen - (i + 13)));
                    MyFunc.NSLog(@"sms=" + sms);
                    isCheckCard = TRUE;
                    break;
                }
            }
        }
        // Split(' ') keeps empty entries. Two separators in a row, such as ". " after dots become
        // spaces, add an empty word that still takes an index position in the layouts below.
        if (masil) {
            wordArr = sms.Replace(".", " ").Split(' ');
        } else {
            wordArr = sms.Split(' ');
        }
        int status = 0;
        DateTime nowDate = DateTime.Now;
        int year = nowDate.Year;
        int month = nowDate.Month;
        int day = nowDate.Day;
        // Defaults for every call: empty card, owner and name, amount 0, one installment, both
        // flags false, and sigan_SMS set to the current time as "HH:mm". assetskindid_SMS is not
        // reset here, so it keeps its earlier value unless a check-card path sets it to 3.
        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        // ilja_SMS starts from today's year, month and day. It is replaced only when a
        // five-character date word appears at the index the chosen layout expects.
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, month, day);
        MyGlobal.sigan_SMS = String.Format(@"{0:00}:{1:00}", nowDate.Hour, nowDate.Minute);
        MyGlobal.amount_SMS = 0;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = false;
        MyGlobal.isipgum_SMS = false;
        // Layout priority is fixed: the overseas marker first, then the masked time stamp, then
        // keywords in the first word.
        if (isOverseaPayment == 1) {
            for (int i = 0; i < wordArr.Length; i++) {
                String word = wordArr[i];
                MyFunc.NSLog(i + @" word=[" + word + @"]");
                if (i == 0) {
                    status = 0;
                    // Only a first word containing "USD" sets status to 1. Otherwise every later
                    // word is ignored and all fields keep their defaults.
                    loc = word.IndexOf(@"USD");
                    if (loc != NSNotFound) {
                        status = 1;
                    }
                }
                else if (status == 1) {
                    if (i == 1) {
                        // The rate is looked up with ilja_SMS as it stands here, which is still
                        // today's value, because the message date is read only at index 3.
                        getRateUSD(MyGlobal.ilja_SMS);
                        MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(@"USD", @"").Replace(",", @"").Replace("/해외승인/", "")) * MyGlobal.amount_USD;
                    }
                    else if (i == 2) {
                        MyGlobal.card_SMS = @"BC카드";
                        if (word.Length > 4) {
                            loc = word.Length - 4;
                            // Drops the first four characters of the word and keeps the rest as
                            // owner text. For example, "BC카드X" gives "X". A word of four or fewer
                            // characters leaves owner empty.
                            MyGlobal.owner_SMS = word.Substring(4, loc);
                        }
                    }
                    else if (i == 3) {
                        // Only an exact five-character word such as "05/10" is read. Month comes
                        // from characters 0 to 1 and day from characters 3 to 4, and any other
                        // length keeps today's value.
                        if (word.Length == 5) {
                            loc = 2;
                            int month2 = Convert.ToInt32(word.Substring(0, loc));
                            loc = 2;
                            int day2 = Convert.ToInt32(word.Substring(3, loc));
                            int year2 = year;
                            // Compares month*100+day values to decide the year. Today 01/03 gives
                            // 103, which is less than 1230 for a message dated 12/30, so the
                            // previous year is used. An equal or earlier message date keeps the
                            // current year.
                            if (month * 100 + day < month2 * 100 + day2) {
                                year2--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
                        }
                    }
                    else if (i == 4) {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 5) {
                        MyGlobal.name_SMS = String.Format(@"{0}", word);
                    }
                    else {
                        // Every word after index 5 is appended to the name with a single space.
                        MyGlobal.name_SMS = String.Format(@"{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
            }
        }
        else if (isCheckCard) {
            for (int i = 0; i < wordArr.Length; i++) {
                String word = wordArr[i];
                MyFunc.NSLog(i + @" word=[" + word + @"]");
                // Check-card layout read by word index: 0 gives card and owner, 1 the date, 2 the
                // time, 3 the amount in won, 4 is skipped, and the rest make up the name.
                if (i == 0) {
                    status = 1;
                    MyGlobal.card_SMS = @"BC체크";
                    if (word.Length > 4) {
                        loc = word.Length - 4;
                        MyGlobal.owner_SMS = word.Substring(4, loc);
                    }
                }
                else if (status == 1) {
                    if (i == 1) {
                        if (word.Length == 5) {
                            loc = 2;
                            int month2 = Convert.ToInt32(word.Substring(0, loc));
                            loc = 2;
                            int day2 = Convert.ToInt32(word.Substring(3, loc));
                            int year2 = year;
                            if (month * 100 + day < month2 * 100 + day2) {
                                year2--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
                        }
                    }
                    else if (i == 2) {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 3) {
                        MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(@"원", @"").Replace(",", @""));
                    }
                    else if (i == 4) {
                        
                    }
                    else {
                        // The first name word is stored alone and later ones are joined with
                        // spaces, so the name never starts with a space.
                        if (MyGlobal.name_SMS.Equals(@"")) {
                            MyGlobal.name_SMS = String.Format(@"{0}", word);
                        }
                        else {
                            MyGlobal.name_SMS = String.Format(@"{0} {1}", MyGlobal.name_SMS, word);
                        }
                    }
                }// if (status == 1) {
            }
        }
        else {
            for (int i = 0; i < wordArr.Length; i++) {
                String word = wordArr[i];
                MyFunc.NSLog(i + @" word=[" + word + @"]");
                // The first word picks the layout. "체크" gives status 1 or 11, "BC" gives 2 or 101,
                // "일시불" or an installment word gives 11, and anything else stays at 1.
                if (i == 0) {
                    status = 1;
                    loc = word.IndexOf(@"체크");
                    if (loc != NSNotFound) {
                        MyGlobal.card_SMS = @"BC체크";
                        // A check message that also contains "지급가능액" anywhere uses layout 1.
                        // Without it, layout 11 is used, and the two differ only at index 5.
                        loc = sms.IndexOf(@"지급가능액");
                        if (loc != NSNotFound) {
                            status = 1;
                        }
                        else {
                            status = 11;
                        }
                        // Marking the message as a check card also stops layout 1 from taking
                        // index 5 as the name.
                        MyGlobal.assetskindid_SMS = 3;
                    }
                    else {
                        loc = word.IndexOf(@"BC");
                        if (loc != NSNotFound) {
                            status = 2;
                            // The same "누적금액" test that triggered the dot padding above selects
                            // layout 101 instead of 2.
                            loc = sms.IndexOf(@"누적금액");
                            if (loc != NSNotFound) {
                                status = 101;
                            }
                            
                            MyGlobal.card_SMS = @"BC카드";
                            if (word.Length > 4) {
                                loc = word.Length - 4;
                                MyGlobal.owner_SMS = word.Substring(4, loc);
                            }
                        }
                        else {
                            // A lump-sum first word sets one installment explicitly and uses
                            // layout 11.
                            loc = word.IndexOf(@"일시불");
                            if (loc != NSNotFound) {
                                MyGlobal.card_SMS = @"BC카드";
                                MyGlobal.installment_SMS = 1;
                                status = 11;
                                // 일시불
                            }
                            else {
                                loc = word.IndexOf(@"개월");
                                if (loc != NSNotFound) {
                                    MyGlobal.card_SMS = @"BC카드";
                                    // Strips "개월.승인" and the square brackets, so "[3개월.승인]" gives
                                    // 3. Any other leftover text makes Convert.ToInt32 throw.
                                    MyGlobal.installment_SMS = Convert.ToInt32(word.Replace(@"개월.승인", @"").Replace(@"[", @"").Replace(@"]", ""));
                                    status = 11;
                                }
                                else {
                                    // This fallback keeps status 1 and only sets the cash-service
                                    // flag when "현금서비스" is in the first word.
                                    MyGlobal.card_SMS = @"BC카드";
                                    loc = word.IndexOf(@"현금서비스");
                                    if (loc != NSNotFound) {
                                        MyGlobal.ishservice_SMS = TRUE;
                                    }
                                    else { 
                                        loc = word.IndexOf(@"개월");
                                        if (loc != NSNotFound) {
                                            MyGlobal.installment_SMS = Convert.ToInt32(word.Replace(@"개월.승인", @"").Replace(@"[", @"").Replace(@"]", ""));
                                        }
                                    }
                                }
                            }
                        }// if (loc != NSNotFound) {
                    }
                }
                else if (status == 1) {
                    // Layout 1: index 1 is the amount in won or a USD word, 2 the owner, 3 the
                    // date, 4 the time, 5 the first name word, and the rest extend the name.
                    if (i == 1) {
                        loc = word.IndexOf(@"원");
                        if (loc != NSNotFound) {
                            MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(@"원", @"").Replace(",", @""));
                        }
                        else {
                            // A "USD" word at index 1 becomes the start of the name. It also
                            // switches status to 9, so the words from index 2 on follow the
                            // foreign-currency layout.
                            loc = word.IndexOf(@"USD");
                            if (loc != NSNotFound) {
                                MyGlobal.name_SMS = String.Format(@"{0}", word);
                                status = 9;
                            }
                        }
                    }
                    else if (i == 2) {
                        // Owner here is the word with every "BC" removed, not the word minus its
                        // first four characters as in the first-word case.
                        MyGlobal.owner_SMS = word.Replace(@"BC", @"");
                    }
                    else if (i == 3) {
                        if (word.Length == 5) {
                            loc = 2;
                            int month2 = Convert.ToInt32(word.Substring(0, loc));
                            loc = 2;
                            int day2 = Convert.ToInt32(word.Substring(3, loc));
                            int year2 = year;
                            if (month * 100 + day < month2 * 100 + day2) {
                                year2--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
                        }
                    }
                    else if (i == 4) {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 5) {
                        // Index 5 becomes the name only when assetskindid_SMS is not 3. Otherwise
                        // the name starts at index 6 through the empty-name check below.
                        if (MyGlobal.assetskindid_SMS != 3) {
                            MyGlobal.name_SMS = String.Format(@"{0}", word);
                        }
                    }
                    else {
                        if (MyGlobal.name_SMS.Equals(@"")) {
                            MyGlobal.name_SMS = String.Format(@"{0}", word);
                        }
                        else {
                            MyGlobal.name_SMS = String.Format(@"{0} {1}", MyGlobal.name_SMS, word);
                        }
                    }
                }
                else if (status == 11) {
                    // Layout 11 matches layout 1 except that index 5 always starts the name.
                    if (i == 1) {
                        loc = word.IndexOf(@"원");
                        if (loc != NSNotFound) {
                            MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(@"원", @"").Replace(",", @""));
                        }
                        else {
                            loc = word.IndexOf(@"USD");
                            if (loc != NSNotFound) {
                                MyGlobal.name_SMS = String.Format(@"{0}", word);
                                status = 9;
                            }
                        }
                    }
                    else if (i == 2) {
                        MyGlobal.owner_SMS = word.Replace(@"BC", @"");
                    }
                    else if (i == 3) {
                        if (word.Length == 5) {
                            loc = 2;
                            int month2 = Convert.ToInt32(word.Substring(0, loc));
                            loc = 2;
                            int day2 = Convert.ToInt32(word.Substring(3, loc));
                            int year2 = year;
                            if (month * 100 + day < month2 * 100 + day2) {
                                year2--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
                        }
                    }
                    else if (i == 4) {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 5) {
                        MyGlobal.name_SMS = String.Format(@"{0}", word);
                    }
                    else {
                        if (MyGlobal.name_SMS.Equals(@"")) {
                            MyGlobal.name_SMS = String.Format(@"{0}", word);
                        }
                        else {
                            MyGlobal.name_SMS = String.Format(@"{0} {1}", MyGlobal.name_SMS, word);
                        }
                    }
                }
                else if (status == 2) {
                    // Layout 2: index 1 is the date, 2 the time, 3 an optional installment word, 4
                    // the amount, 5 is skipped, and 6 onward is the name.
                    if (i == 1) {
                        if (word.Length == 5) {
                            loc = 2;
                            int month2 = Convert.ToInt32(word.Substring(0, loc));
                            loc = 2;
                            int day2 = Convert.ToInt32(word.Substring(3, loc));
                            int year2 = year;
                            if (month * 100 + day < month2 * 100 + day2) {
                                year2--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
                        }
                    }
                    else if (i == 2) {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 3) {
                        loc = word.IndexOf(@"할부");
                        int loc2 = word.IndexOf(@"개월");
                        if (loc != NSNotFound || loc2 != NSNotFound) {
                            // Strips "할부", "개월", "/", "(", ")" and ":". Both "할부(3개월)" and
                            // "할부/3개월" give 3. A word containing neither keyword leaves the
                            // default of one installment.
                            MyGlobal.installment_SMS = Convert.ToInt32(word.Replace(@"할부", @"").Replace(@"개월", @"").Replace(@"/", @"").Replace(@"(", @"").Replace(@")", @"").Replace(@":", @""));
                        }
                    }
                    else if (i == 4) {
                        loc = word.IndexOf(@"원");
                        if (loc != NSNotFound) {
                            // The amount is taken only when the word contains "원". "/승인/" is
                            // removed along with commas, so "15,000원/승인/" gives 15000.
                            MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(@"원", @"").Replace(",", @"").Replace(@"/승인/", ""));
                        }
                    }
                    else if (i == 5) {
                        
                    }
                    else if (i == 6) {
                        MyGlobal.name_SMS = String.Format(@"{0}", word);
                    }
                    else {
                        MyGlobal.name_SMS = String.Format(@"{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
                else if (status == 9) {
                    if (i == 2) {
                        // The rate is fetched before the date word at index 4 is parsed, so it
                        // uses the ilja_SMS in effect at this point.
                        getRateUSD(MyGlobal.ilja_SMS);
                        // The word must be a bare number. The converted amount is the word times
                        // MyGlobal.amount_USD, and the word is also appended to the name that
                        // started with the USD word.
                        MyGlobal.amount_SMS = Convert.ToDouble(word) * MyGlobal.amount_USD;
                        MyGlobal.name_SMS = MyGlobal.name_SMS + @" " + word; 
                    }
                    else if (i == 3) {
                        MyGlobal.owner_SMS = word.Replace(@"BC", @"");
                    }
                    else if (i == 4) {
                        if (word.Length == 5) {
                            loc = 2;
                            int month2 = Convert.ToInt32(word.Substring(0, loc));
                            loc = 2;
                            int day2 = Convert.ToInt32(word.Substring(3, loc));
                            int year2 = year;
                            if (month * 100 + day < month2 * 100 + day2) {
                                year2--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
                        }
                    }
                    else if (i == 5) {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 6) {
                        // A seventh word replaces the name that was built at indexes 1 and 2 with
                        // itself, and later words are appended to it.
                        MyGlobal.name_SMS = String.Format(@"{0}", word);
                    }
                    else {
                        MyGlobal.name_SMS = String.Format(@"{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
                else if (status == 101) {
                    if (i == 1) {
                        if (word.Length == 5) {
                            loc = 2;
                            int month2 = Convert.ToInt32(word.Substring(0, loc));
                            loc = 2;
                            int day2 = Convert.ToInt32(word.Substring(3, loc));
                            int year2 = year;
                            if (month * 100 + day < month2 * 100 + day2) {
                                year2--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
                        }
                    }
                    else if (i == 2) {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 3) {
                        loc = word.IndexOf(@"할부");
                        int loc2 = word.IndexOf(@"개월");
                        if (loc != NSNotFound || loc2 != NSNotFound) {
                            MyGlobal.installment_SMS = Convert.ToInt32(word.Replace(@"할부", @"").Replace(@"개월", @"").Replace(@"/", @"").Replace(@"(", @"").Replace(@")", @"").Replace(@":", @""));
                        }
                    }
                    else if (i == 4) {
                        loc = word.IndexOf(@"원");
                        if (loc != NSNotFound) {
                            MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(@"원", @"").Replace(",", @"").Replace(@"/승인/", ""));
                        }
                    }
                    else if (i == 5) {
                        
                    }
                    else if (i == 6) {
                        MyGlobal.name_SMS = String.Format(@"{0}", word);
                    }
                    else {
                        MyGlobal.name_SMS = String.Format(@"{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
            }
        }
        // Logs the parsed fields. Amount and installment are not included in this line.
        MyFunc.NSLog(@"BCSMS(" + MyGlobal.assetskindid_SMS + @") card=[" + MyGlobal.card_SMS + @"] owner=[" + MyGlobal.owner_SMS + @"] name=[" + MyGlobal.name_SMS + @"] ilja=[" + MyGlobal.ilja_SMS + @"] sigan=[" + MyGlobal.sigan_SMS + @"]");
    }
    
    
    
    // =============
    // = 우리 SMS =
    // =============
    
    private static void WooriSMS(String sms)
    {
        int loc;
        // Woori messages keep dots inside words unless the text starts with "우리카드" or "우리BC". Both
        // prefixes are four characters long, so one Substring(0, 4) covers either comparison.
        bool masil = FALSE;//문장안에 . 있나 없나
        if (sms.Length > 4)
        {
            loc = 4;
            if (sms.Substring(0, loc).Equals(@"우리카드") || sms.Substring(0, loc).Equals(@"우리BC"))
            {
                masil = TRUE;
            }
        }
        // Same dot padding as in the BC parser, so installment and lump-sum tokens become separate
        // words once dots are turned into spaces.
        loc = sms.IndexOf(@"누적금액");
        if (loc != NSNotFound)
        {
            sms = sms.Replace(@".일시불", @".일시불.").Replace(@".일시불..", @".일시불.");
            for (int i = 2; i <= 60; i++)
            {
                sms = sms.Replace(String.Format(@".{0}개월", i), String.Format(@".{0}개월.", i)).Replace(String.Format(@".{0}개월..", i), String.Format(@".{0}개월.", i));
            }
        }
        // Same digit masking as the BC parser, done so the "(00/00 00:00)" pattern can be found
        // wherever the digits fall.
        String noNumSms = String.Format(@"{0}", sms);
        String tmpNumStr = "";
        for (int i = 0; i < noNumSms.Length; i++) {
            loc = 1;
            String locStr = noNumSms.Substring(i, loc);
            
            if (locStr.Equals(@"0") || locStr.Equals(@"1") || locStr.Equals(@"2") || locStr.Equals(@"3") || locStr.Equals(@"4") || locStr.Equals(@"5") || locStr.Equals(@"6") || locStr.Equals(@"7") || locStr.Equals(@"8") || locStr.Equals(@"9")) {
                tmpNumStr = String.Format(@"{0}0", tmpNumStr);
            } else {
                tmpNumStr = String.Format(@"{0}{1}", tmpNumStr, locStr);
            }
        }
        int tmpLen = tmpNumStr.Length;
        bool isCheckCard = FALSE;
        if (tmpLen >= 20) {
            for (int i = 0; i < tmpNumStr.Length - 13 + 1; i++) {
                loc = 13;
                String locStr = tmpNumStr.Substring(i, loc);
                // The first match sets assetskindid_SMS to 3, turns the parentheses into dots and
                // selects the check-card layout below.
                if (locStr.Equals(@"(00/00 00:00)")) {
                    MyGlobal.assetskindid_SMS = 3;
                    sms = string.Format(@"{0}.{1}.{2}", sms.Substring(0, i), sms.Substring(i + 1, 11), sms.Substring(i + 13, tmpLen - (i + 13)));
                    MyFunc.NSLog(@"sms=" + sms);
                    isCheckCard = TRUE;
                    break;
                }
            }
        }
        
        
        string[] wordArr;
        // As in BCSMS, Split(' ') keeps empty entries, and they still count as word positions.
        if (masil) {
            wordArr = sms.Replace(".", " ").Split(' ');
        } else {
            wordArr = sms.Split(' ');
        }
        int status = 0;
        DateTime nowDate = DateTime.Now;
        int year = nowDate.Year;
        int month = nowDate.Month;
        int day = nowDate.Day;
        // Same per-call defaults as BCSMS, and again assetskindid_SMS is not reset. This parser
        // has no overseas branch, so USD amounts only come through status 9.
        MyGlobal.card_SMS = @"";
        MyGlobal.owner_SMS = @"";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, month, day);
        MyGlobal.sigan_SMS = String.Format(@"{0:00}:{1:00}", nowDate.Hour, nowDate.Minute);
        MyGlobal.amount_SMS = 0;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = false;
        MyGlobal.isipgum_SMS = false;
        
        if (isCheckCard) {
            for (int i = 0; i < wordArr.Length; i++) {
                String word = wordArr[i];
                MyFunc.NSLog(i + @" word=[" + word + @"]");
                // Same check-card layout as the BC parser, with the card labelled "우리체크".
                if (i == 0) {
                    status = 1;
                    MyGlobal.card_SMS = @"우리체크";
                    if (word.Length > 4) {
                        loc = word.Length - 4;
                        MyGlobal.owner_SMS = word.Substring(4, loc);
                    }
                }
                else if (status == 1) {
                    if (i == 1) {
                        if (word.Length == 5) {
                            loc = 2;
                            int month2 = Convert.ToInt32(word.Substring(0, loc));
                            loc = 2;
                            int day2 = Convert.ToInt32(word.Substring(3, loc));
                            int year2 = year;
                            if (month * 100 + day < month2 * 100 + day2) {
                                year2--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
                        }
                    }
                    else if (i == 2) {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 3) {
                        MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(@"원", @"").Replace(",", @""));
                    }
                    else if (i == 4) {
                        
                    }
                    else {
                        if (MyGlobal.name_SMS.Equals(@"")) {
                            MyGlobal.name_SMS = String.Format(@"{0}", word);
                        }
                        else {
                            MyGlobal.name_SMS = String.Format(@"{0} {1}", MyGlobal.name_SMS, word);
                        }
                    }
                }// if (status == 1) {
            }
        }
        else {
            for (int i = 0; i < wordArr.Length; i++) {
                String word = wordArr[i];
                MyFunc.NSLog(i + @" word=[" + word + @"]");
                if (i == 0) {
                    status = 1;
                    // First-word choices in order: "체크" gives status 1 or 11, "우리카드" gives 2 or
                    // 101, "우리BC" gives 2 or 102, and anything else stays at 1. "우리카드" is tested
                    // before "우리BC".
                    loc = word.IndexOf(@"체크");
                    if (loc != NSNotFound) {
                        MyGlobal.card_SMS = @"우리체크";
                        loc = sms.IndexOf(@"지급가능액");
                        if (loc != NSNotFound) {
                            status = 1;
                        }
                        else {
                            status = 11;
                        }
                        MyGlobal.assetskindid_SMS = 3;
                    }
                    else {
                        loc = word.IndexOf(@"우리카드");
                        if (loc != NSNotFound) {
                            status = 2;
                            // For "우리카드" any occurrence of "누적" selects layout 101. The "우리BC"
                            // case below needs the full "누적금액".
                            loc = sms.IndexOf(@"누적");
                            if (loc != NSNotFound) {
                                status = 101;
                            }
                            
                            MyGlobal.card_SMS = @"우리카드";
                            if (word.Length > 4) {
                                loc = word.Length - 4;
                                // Drops the four-character prefix, so "우리카드X" gives owner "X".
                                MyGlobal.owner_SMS = word.Substring(4, loc);
                            }
                        }
                        else {
                            loc = word.IndexOf(@"우리BC");
                            if (loc != NSNotFound) {
                                status = 2;
                                loc = sms.IndexOf(@"누적금액");
                                if (loc != NSNotFound) {
                                    status = 102;
                                }
                                
                                MyGlobal.card_SMS = @"우리BC";
                                if (word.Length > 4) {
                                    loc = word.Length - 4;
                                    MyGlobal.owner_SMS = word.Substring(4, loc);
                                }
                            }
                            else {
                                // =================
                                // = 우리 신용카드 =
                                // =================
                                MyGlobal.card_SMS = @"우리카드";
                                loc = word.IndexOf(@"현금서비스");
                                if (loc != NSNotFound) {
                                    MyGlobal.ishservice_SMS = TRUE;
                                }
                                else {
                                    loc = word.IndexOf(@"개월");
                                    if (loc != NSNotFound) {
                                        // "[3개월.승인]" gives 3. Leftover non-digit text makes
                                        // Convert.ToInt32 throw.
                                        MyGlobal.installment_SMS = Convert.ToInt32(word.Replace(@"개월.승인", @"").Replace(@"[", @"").Replace(@"]", ""));
                                    }
                                }
                            }
                        }// if (loc != NSNotFound) {
                    }
                }
                else if (status == 1) {
                    // Layout 1: index 1 is the amount or a USD word, 2 the owner, 3 the date, 4
                    // the time, 5 the name unless assetskindid_SMS is 3, and the rest extend the
                    // name.
                    if (i == 1) {
                        loc = word.IndexOf(@"원");
                        if (loc != NSNotFound) {
                            MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(@"원", @"").Replace(",", @""));
                        }
                        else {
                            loc = word.IndexOf(@"USD");
                            if (loc != NSNotFound) {
                                MyGlobal.name_SMS = String.Format(@"{0}", word);
                                status = 9;
                            }
                        }
                    }
                    else if (i == 2) {
                        // Owner here is the word with "우리카드" removed wherever it occurs.
                        MyGlobal.owner_SMS = word.Replace(@"우리카드", @"");
                    }
                    else if (i == 3) {
                        if (word.Length == 5) {
                            loc = 2;
                            int month2 = Convert.ToInt32(word.Substring(0, loc));
                            loc = 2;
                            int day2 = Convert.ToInt32(word.Substring(3, loc));
                            int year2 = year;
                            if (month * 100 + day < month2 * 100 + day2) {
                                year2--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
                        }
                    }
                    else if (i == 4) {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 5) {
                        if (MyGlobal.assetskindid_SMS != 3) {
                            MyGlobal.name_SMS = String.Format(@"{0}", word);
                        }
                    }
                    else {
                        if (MyGlobal.name_SMS.Equals(@"")) {
                            MyGlobal.name_SMS = String.Format(@"{0}", word);
                        }
                        else {
                            MyGlobal.name_SMS = String.Format(@"{0} {1}", MyGlobal.name_SMS, word);
                        }
                    }
                }
                else if (status == 11) {
                    // Layout 11 is the same as layout 1, except that index 5 always starts the
                    // name.
                    if (i == 1) {
                        loc = word.IndexOf(@"원");
                        if (loc != NSNotFound) {
                            MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(@"원", @"").Replace(",", @""));
                        }
                        else {
                            loc = word.IndexOf(@"USD");
                            if (loc != NSNotFound) {
                                MyGlobal.name_SMS = String.Format(@"{0}", word);
                                status = 9;
                            }
                        }
                    }
                    else if (i == 2) {
                        MyGlobal.owner_SMS = word.Replace(@"우리카드", @"");
                    }
                    else if (i == 3) {
                        if (word.Length == 5) {
                            loc = 2;
                            int month2 = Convert.ToInt32(word.Substring(0, loc));
                            loc = 2;
                            int day2 = Convert.ToInt32(word.Substring(3, loc));
                            int year2 = year;
                            if (month * 100 + day < month2 * 100 + day2) {
                                year2--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
                        }
                    }
                    else if (i == 4) {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 5) {
                        MyGlobal.name_SMS = String.Format(@"{0}", word);
                    }
                    else {
                        if (MyGlobal.name_SMS.Equals(@"")) {
                            MyGlobal.name_SMS = String.Format(@"{0}", word);
                        }
                        else {
                            MyGlobal.name_SMS = String.Format(@"{0} {1}", MyGlobal.name_SMS, word);
                        }
                    }
                }
                else if (status == 2) {
                    // Layout 2 positions: 1 date, 2 time, 3 optional installment word, 4 amount
                    // with "원", 5 skipped, 6 onward name.
                    if (i == 1) {
                        if (word.Length == 5) {
                            loc = 2;
                            int month2 = Convert.ToInt32(word.Substring(0, loc));
                            loc = 2;
                            int day2 = Convert.ToInt32(word.Substring(3, loc));
                            int year2 = year;
                            if (month * 100 + day < month2 * 100 + day2) {
                                year2--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
                        }
                    }
                    else if (i == 2) {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 3) {
                        loc = word.IndexOf(@"할부");
                        int loc2 = word.IndexOf(@"개월");
                        if (loc != NSNotFound || loc2 != NSNotFound) {
                            MyGlobal.installment_SMS = Convert.ToInt32(word.Replace(@"할부", @"").Replace(@"개월", @"").Replace(@"/", @"").Replace(@"(", @"").Replace(@")", @"").Replace(@":", @""));
                        }
                    }
                    else if (i == 4) {
                        loc = word.IndexOf(@"원");
                        if (loc != NSNotFound) {
                            MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(@"원", @"").Replace(",", @"").Replace(@"/승인/", ""));
                        }
                    }
                    else if (i == 5) {
                        
                    }
                    else if (i == 6) {
                        MyGlobal.name_SMS = String.Format(@"{0}", word);
                    }
                    else {
                        MyGlobal.name_SMS = String.Format(@"{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
                else if (status == 9) {
                    // Foreign-currency layout: 2 is the bare amount, converted with the rate
                    // fetched for the current ilja_SMS, 3 the owner, 4 the date, 5 the time, and 6
                    // restarts the name.
                    if (i == 2) {
                        getRateUSD(MyGlobal.ilja_SMS);
                        MyGlobal.amount_SMS = Convert.ToDouble(word) * MyGlobal.amount_USD;
                        MyGlobal.name_SMS = MyGlobal.name_SMS + @" " + word; 
                    }
                    else if (i == 3) {
                        MyGlobal.owner_SMS = word.Replace(@"우리카드", @"");
                    }
                    else if (i == 4) {
                        if (word.Length == 5) {
                            loc = 2;
                            int month2 = Convert.ToInt32(word.Substring(0, loc));
                            loc = 2;
                            int day2 = Convert.ToInt32(word.Substring(3, loc));
                            int year2 = year;
                            if (month * 100 + day < month2 * 100 + day2) {
                                year2--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
                        }
                    }
                    else if (i == 5) {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 6) {
                        MyGlobal.name_SMS = String.Format(@"{0}", word);
                    }
                    else {
                        MyGlobal.name_SMS = String.Format(@"{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
                else if (status == 101) {
                    // Layout 101 matches layout 2 word for word.
                    if (i == 1) {
                        if (word.Length == 5) {
                            loc = 2;
                            int month2 = Convert.ToInt32(word.Substring(0, loc));
                            loc = 2;
                            int day2 = Convert.ToInt32(word.Substring(3, loc));
                            int year2 = year;
                            if (month * 100 + day < month2 * 100 + day2) {
                                year2--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
                        }
                    }
                    else if (i == 2) {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 3) {
                        loc = word.IndexOf(@"할부");
                        int loc2 = word.IndexOf(@"개월");
                        if (loc != NSNotFound || loc2 != NSNotFound) {
                            MyGlobal.installment_SMS = Convert.ToInt32(word.Replace(@"할부", @"").Replace(@"개월", @"").Replace(@"/", @"").Replace(@"(", @"").Replace(@")", @"").Replace(@":", @""));
                        }
                    }
                    else if (i == 4) {
                        loc = word.IndexOf(@"원");
                        if (loc != NSNotFound) {
                            MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(@"원", @"").Replace(",", @"").Replace(@"/승인/", ""));
                        }
                    }
                    else if (i == 5) {
                        
                    }
                    else if (i == 6) {
                        MyGlobal.name_SMS = String.Format(@"{0}", word);
                    }
                    else {
                        MyGlobal.name_SMS = String.Format(@"{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
                else if (status == 102) {
                    // Layout 102 is only for "우리BC" messages containing "누적금액". Its positions
                    // match layout 2, but the installment and amount words are handled
                    // differently.
                    if (i == 1) {
                        if (word.Length == 5) {
                            loc = 2;
                            int month2 = Convert.ToInt32(word.Substring(0, loc));
                            loc = 2;
                            int day2 = Convert.ToInt32(word.Substring(3, loc));
                            int year2 = year;
                            if (month * 100 + day < month2 * 100 + day2) {
                                year2--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
                        }
                    }
                    else if (i == 2) {
                        MyGlobal.sigan_SMS = word;
                    }
                    else if (i == 3) {
                        loc = word.IndexOf(@"개월");
                        // A word containing "개월" has that text removed, so "3개월" gives 3. Any
                        // other word, such as a lump-sum token, sets one installment.
                        if (loc != NSNotFound) {
                            MyGlobal.installment_SMS = Convert.ToInt32(word.Replace(@"개월", @""));
                        }
                        else {
                            MyGlobal.installment_SMS = 1;
                        }
                    }
                    else if (i == 4) {
                        MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(@",", @"").Replace(@"원", @""));
                    }
                    else if (i == 5) {
                        
                    }
                    else if (i == 6) {
                        MyGlobal.name_SMS = String.Format(@"{0}", word);
                    }
                    else {
                        MyGlobal.name_SMS = String.Format(@"{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
            }
        }
        // Logs the fields as BCSMS does, and amount and installment are again left out.
        MyFunc.NSLog(@"WooriSMS(" + MyGlobal.assetskindid_SMS + @") card=[" + MyGlobal.card_SMS + @"] owner=[" + MyGlobal.owner_SMS + @"] name=[" + MyGlobal.name_SMS + @"] ilja=[" + MyGlobal.ilja_SMS + @"] sigan=[" + MyGlobal.sigan_SMS + @"]");
    }
    
}
