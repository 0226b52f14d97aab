/*
 * Turns the text of a passbook or CMA notification SMS into transaction fields, with one parser
 * per message layout, all storing their results in static fields on MyGlobal rather than returning
 * them. Every parser first resets those fields to defaults: today's date through
 * MyFunc.getIljaWithYMD, the current time as HH:mm, a zero amount, empty names and the withdrawal
 * direction. It then splits the text on single spaces and checks the first word for its own
 * header. Only when the header matches does it read later words by position, or by a character
 * scan over the joined middle words. A caller reads MyGlobal after the call, and each call
 * overwrites the previous result, except assetskindid_SMS, which is written only when a header
 * matches.
 */
using System;

public static partial class MySms
{
    /// <summary>
    /// Parses a message whose first word starts with 하나, and may carry the date and time glued to
    /// it, followed by owner, amount and then counterpart name words. On a header mismatch the flag
    /// i stays 0, so every later word is skipped and MyGlobal keeps the defaults set below.
    /// </summary>
    static void HanaPassbookSMS(string sms)
    {
        string[] words;
        string word;
        int i, part1, part2, part3;
        String a, b;
        int year, month, day;
        // One DateTime.Now snapshot feeds both the default date and time and the year inference,
        // so both use the same instant.
        DateTime date1 = DateTime.Now;
        year = date1.Year; month= date1.Month; day= date1.Day;

        words = sms.Split(' ');
        i = 0;

        // Defaults are written before any parsing, so a message that lacks a field still leaves
        // the value from this call rather than from an earlier message.
        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, month, day);
        MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", date1.Hour, date1.Minute);
        MyGlobal.amount_SMS = 0;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = false;
        MyGlobal.isipgum_SMS = false;

        for (int phase = 0; phase < words.Length; phase++)
        {
            word = words[phase];
            MyFunc.NSLog(phase + " word=[" + word + "]");
            if (phase == 0)
            {
                i = 0;

                // IndexOf returning 0 means the header is a prefix; the header found later in the
                // word does not count.
                part1 = word.IndexOf("하나,");
                if (part1 == 0)
                {
                    i = 1;

                    MyGlobal.assetskindid_SMS = 0;
                    MyGlobal.card_SMS = "하나";
                    word = word.Replace("하나,", "");
                    // After the header is removed, 11 characters are read as MM.DD at 0..4, one
                    // skipped character at 5, and HH:MM at 6..10; any other length keeps today's
                    // date and the current time.
                    if (word.Length == 11)
                    {
                        part1 = 5; a = word.Substring(0, part1);
                        part1 = 5; b = word.Substring(6, part1);
                        part1 = 2; part2 = Convert.ToInt32(a.Substring(0, part1));
                        part1 = 2; part3 = Convert.ToInt32(a.Substring(3, part1));
                        // Year inference: a message date later in the year than today is taken as
                        // last year's. With today at month 1 day 10 (110) and a message at month
                        // 12 day 31 (1231), 110 < 1231, so the year is decremented.
                        part1 = year; if ((month * 100 + day) < (part2 * 100 + part3)) part1--;
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(part1, part2, part3);
                        MyGlobal.sigan_SMS = b;
                    }
                }
            }
            else if (i == 1)
            {
                // Word 1 is taken whole as the owner field, with no validation.
                if (phase == 1)
                {
                    MyGlobal.owner_SMS = word;
                }
                else if (phase == 2)  //입금 100,000원 또는  출금 100,000
                {
                    part1 = word.IndexOf("입금");
                    if (part1 != NSNotFound)
                    {
                        MyGlobal.isipgum_SMS = TRUE;
                    }
                    MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace("출금", "").Replace("입금", "").Replace(",", ""));
                }
                else if (phase > 2)
                {
                    // Only a word exactly equal to 잔액 stops the scan; every other word after the
                    // amount, including a glued balance word, is appended to the name with single
                    // spaces.
                    if (word.Equals("잔액"))   // (실 SMS 에서는 잔액이라는 단어가 붙어서 나옴)
                    {
                        break;
                    }
                    else
                    {
                        if (MyGlobal.name_SMS.Equals(""))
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
        }

        MyFunc.NSLog("HanaPassbookSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
    }

    /// <summary>
    /// Parses a layout whose first word is a five-character MM.DD date, followed by time,
    /// direction, amount, two skipped words, then name words, with the owner second to last. The
    /// length check alone identifies the layout, so any five-character first word is accepted, and
    /// Convert.ToInt32 throws if its digits are not numeric.
    /// </summary>
    static void IBKPassbookSMS(string sms)
    {
        string[] words;
        string word;
        int i, part1, part2, part3;
        int year, month, day;
        DateTime date1 = DateTime.Now;
        year = date1.Year; month = date1.Month; day = date1.Day;

        words = sms.Split(' ');
        i = 0;

        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, month, day);
        MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", date1.Hour, date1.Minute);
        MyGlobal.amount_SMS = 0;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = false;
        MyGlobal.isipgum_SMS = false;

        for (int phase = 0; phase < words.Length; phase++)
        {
            word = words[phase];
            MyFunc.NSLog(phase + " word=[" + word + "]");
            if (phase == 0)
            {
                i = 0;
                if (word.Length == 5)  //11.12
                {
                    i = 1;

                    MyGlobal.assetskindid_SMS = 0;
                    MyGlobal.card_SMS = "기업";
                    // MM is read from characters 0..1 and DD from 3..4, so 11.12 gives month 11,
                    // day 12; the year is inferred as in the other parsers.
                    part1 = 2; part2 = Convert.ToInt32(word.Substring(0, part1));
                    part1 = 2; part3 = Convert.ToInt32(word.Substring(3, part1));
                    part1 = year; if ((month * 100 + day) < (part2 * 100 + part3)) part1--;
                    MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(part1, part2, part3);
                }
            }
            else if (i == 1)
            {
                if (phase == 1)  // 16:12:42
                {
                    // The time is stored as written, seconds included, replacing the HH:mm
                    // default.
                    MyGlobal.sigan_SMS = word;
                }
                else if (phase == 2)  //입금 또는 출금년
                {
                    // Only the deposit flag is read from this word; the amount comes from the next
                    // word.
                    part1 = word.IndexOf("입금");
                    if (part1 != NSNotFound)
                    {
                        MyGlobal.isipgum_SMS = TRUE;
                    }
                }
                else if (phase == 3)  //출금금액
                {
                    // Same stripping as the other parsers: 출금3,000원 becomes 3000.
                    MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace("출금", "").Replace("입금", "").Replace(",", ""));
                }
                else if (phase == 4)  //거래후 기업통장 잔액
                {
                }
                else if (phase == 5)  //-
                {
                }
                else if (phase == (words.Length - 2))
                {
                    // The fixed phase 4 and 5 branches are tested before the end-relative ones, so
                    // the owner is only set when words.Length is at least 8. With 9 words, word 6
                    // is the name, word 7 the owner and word 8 ends the loop; with 7 words,
                    // words.Length - 2 is 5 and that word is swallowed by the empty phase 5
                    // branch.
                    MyGlobal.owner_SMS = word;
                }
                else if (phase == (words.Length - 1))  // end
                {
                    // The last word is never stored.
                    break;
                }
                else
                {
                    if (MyGlobal.name_SMS.Equals(""))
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

        MyFunc.NSLog("IBKPassbookSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
    }

    /// <summary>
    /// Parses a layout whose first word starts with 광주, followed by the date, a time with bracketed
    /// owner and type text, the amount, a skipped word, and name words.
    /// </summary>
    static void KJPassbookSMS(string sms)
    {
        string[] words;
        string word;
        string[] words2;
        string word2;
        int i, part1, part2, part3;
        int year, month, day;
        DateTime date1 = DateTime.Now;
        year = date1.Year; month = date1.Month; day = date1.Day;

        words = sms.Split(' ');
        i = 0;

        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, month, day);
        MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", date1.Hour, date1.Minute);
        MyGlobal.amount_SMS = 0;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = false;
        MyGlobal.isipgum_SMS = false;

        for (int phase = 0; phase < words.Length; phase++)
        {
            word = words[phase];
            MyFunc.NSLog(phase + " word=[" + word + "]");
            if (phase == 0)
            {
                i = 0;
                part1 = word.IndexOf("광주");
                if (part1 == 0) //광주은행
                {
                    i = 1;

                    MyGlobal.assetskindid_SMS = 0;
                    MyGlobal.card_SMS = "광주";
                }
            }
            else if (i == 1)
            {
                if (phase == 1)  // 11.11
                {
                    // Expects MM.DD in word 1; a shorter word makes Substring throw
                    // ArgumentOutOfRangeException.
                    part1 = 2; part2 = Convert.ToInt32(word.Substring(0, part1));
                    part1 = 2; part3 = Convert.ToInt32(word.Substring(3, part1));
                    part1 = year; if ((month * 100 + day) < (part2 * 100 + part3)) part1--;
                    MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(part1, part2, part3);
                }
                else if (phase == 2)  // 10:28:31[주말**엄마**입출금]
                {
                    // Turning ] into [ lets a single Split on [ cut the word at both brackets. For
                    // 10:28:31[A]입금 this gives 10:28:31, A and 입금: the time, the owner and the
                    // direction text, in that order.
                    word = word.Replace("]", "[");
                    words2 = word.Split('[');
                    // part2 is reused as the loop index here, which is harmless because the date
                    // has already been computed from it.
                    for (part2 = 0; part2 < words2.Length; part2++)
                    {
                        word2 = words2[part2];
                        if (part2 == 0)
                        {
                            MyGlobal.sigan_SMS = word2;
                        }
                        else if (part2 == 1)
                        {
                            MyGlobal.owner_SMS = word2;
                        }
                        else if (part2 == 2)
                        {
                            // Any 입 in the third piece sets the deposit flag. With nothing after ]
                            // that piece is empty and the flag stays false.
                            part3 = word2.IndexOf("입");
                            if (part3 != NSNotFound)
                            {
                                MyGlobal.isipgum_SMS = TRUE;
                            }
                        }
                    }
                }
                else if (phase == 3)  // 860,288.55원
                {
                    // Strips 원, any 잔 fragment and commas, so decimals such as 860,288.55원 survive
                    // and become 860288.55. 잔액 is removed before a lone 잔, so no fragment of it
                    // is left behind.
                    MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace("잔액", "").Replace("잔", "").Replace(",", ""));
                }
                else if (phase == 4)  //잔액
                {
                }
                else
                {
                    // Word 5 and every word after it join the name with single spaces; no word
                    // ends the scan.
                    if (MyGlobal.name_SMS.Equals(""))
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

        MyFunc.NSLog("KJPassbookSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
    }

    /// <summary>
    /// Parses a layout headed by [삼성증권] in three stages held in i. Stage 1 reads time and owner,
    /// then waits for a word exactly 출금 or 입금. Stage 2 reads the amount and name words until 잔액.
    /// Stage 3 skips the first word after 잔액 and appends the rest to the name.
    /// </summary>
    static void SamsungCMAPassbookSMS(string sms)
    {
        string[] words;
        string word;
        int i, j, k, part1;
        int year, month, day;
        DateTime date1 = DateTime.Now;
        year = date1.Year; month = date1.Month; day = date1.Day;

        words = sms.Split(' ');
        i = 0;

        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, month, day);
        MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", date1.Hour, date1.Minute);
        MyGlobal.amount_SMS = 0;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = false;
        MyGlobal.isipgum_SMS = false;

        // j counts the words seen in stage 2 and k those in stage 3; both drive the skip rules
        // below.
        j = 0; k = 0;
        for (int phase = 0; phase < words.Length; phase++)
        {
            word = words[phase];
            MyFunc.NSLog(phase + " word=[" + word + "]");
            if (phase == 0)
            {
                i = 0;
                if (word.IndexOf("[삼성증권]") == 0) //[삼성증권]
                {
                    i = 1;

                    MyGlobal.assetskindid_SMS = 0;
                    MyGlobal.card_SMS = "삼성증권";
                }
            }
            else if (i == 1)
            {
                if (phase == 1)  // 13:35:40
                {
                    MyGlobal.sigan_SMS = word;
                }
                else if (phase == 2)
                {
                    MyGlobal.owner_SMS = word;
                }
                else if (word.Equals("출금") || word.Equals("입금"))
                {
                    // Words between the owner and the first exact 출금 or 입금 are ignored. Because
                    // the word must equal one of the two, this check is true only for 입금.
                    part1 = word.IndexOf("입금");
                    if (part1 != NSNotFound)
                    {
                        MyGlobal.isipgum_SMS = TRUE;
                    }
                    // The switch to stage 2 resets j, so the very next word is read as the amount.
                    i = 2; j = 0;

                }
            }
            else if (i == 2)
            {
                if (j == 0)
                {
                    MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(",", ""));
                }
                else if (word.Equals("잔액"))
                {
                    // The 잔액 word itself is not stored; stage 3 starts counting from the word
                    // after it.
                    i = 3; k = 0;
                }
                else
                {
                    if (MyGlobal.name_SMS.Equals(""))
                    {
                        MyGlobal.name_SMS = String.Format("{0}", word);
                    }
                    else
                    {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
                // j also advances on the 잔액 word, but stage 2 no longer runs after the switch to
                // stage 3.
                j++;
            }
            else if (i == 3)
            {
                // The k == 0 word, the one right after 잔액, is skipped. For 출금 50,000 A B 잔액 1,000
                // C the result is amount 50000 and name A B C.
                if (k > 0)
                {
                    if (MyGlobal.name_SMS.Equals(""))
                    {
                        MyGlobal.name_SMS = String.Format("{0}", word);
                    }
                    else
                    {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
                k++;
            }
        }

        MyFunc.NSLog("SamsungCMAPassbookSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
    }

    /// <summary>
    /// Parses a layout headed by [동양] with the date glued on, then the time. The remaining words
    /// are joined into sms2 up to a word starting with 잔액. sms2 is then split by a per-character
    /// scan into owner, direction, amount and name.
    /// </summary>
    static void DongyangCMAPassbookSMS(string sms)
    {
        string[] words;
        string word;
        string word1, word2;
        int i, j, part1, part2, part3;
        int year, month, day;
        DateTime date1 = DateTime.Now;
        year = date1.Year; month = date1.Month; day = date1.Day;

        words = sms.Split(' ');
        i = 0;

        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, month, day);
        MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", date1.Hour, date1.Minute);
        MyGlobal.amount_SMS = 0;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = false;
        MyGlobal.isipgum_SMS = false;

        // sms2 holds the middle words joined with single spaces, and the character scan reads
        // those spaces like any other character.
        int phase; string sms2 = "";
        for (phase = 0; phase < words.Length; phase++)
        {
            word = words[phase];
            MyFunc.NSLog("" + (phase) + " word=[" + word + "]");
            if (phase == 0)
            {
                i = 0;
                part1 = word.IndexOf("[동양]");  // [동양]12.15
                if (part1 == 0)  
                {
                    i = 1;

                    MyGlobal.assetskindid_SMS = 0;
                    MyGlobal.card_SMS = "동양";
                    word = word.Replace("[동양]", "");
                    // Only a remainder of exactly five characters, MM.DD, is parsed as the date;
                    // otherwise today's date stays.
                    if (word.Length == 5)
                    {
                        part1 = 2; part2 = Convert.ToInt32(word.Substring(0, part1));
                        part1 = 2; part3 = Convert.ToInt32(word.Substring(3, part1));
                        part1 = year; if ((month * 100 + day) < (part2 * 100 + part3)) part1--;
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(part1, part2, part3);
                    }
                }
            }
            else if (i == 1)
            {
                if (phase == 1)  // 08:15:37
                {
                    MyGlobal.sigan_SMS = word;
                }
                else 
                {
                    part1 = word.IndexOf("잔액");
                    // Here 잔액 only has to start the word, so a glued balance word such as 잔액5,000
                    // also ends the collection.
                    if (part1 == 0)
                    {
                        break;
                    }
                    else
                    {
                        if(sms2.Equals("")) {
                            sms2 = String.Format("{0}", word);
                        } else {
                            sms2 = String.Format("{0} {1}", sms2, word);
                        }
                    }
                }
            }
        }
        if (!sms2.Equals(""))
        {
            MyFunc.NSLog("sms2=" + sms2);
            part2 = 0; word2 = ""; 
            for (j = 0; j < sms2.Length; j++)
            {
                part3 = 1; word1 = sms2.Substring(j, part3);
                // part2 is the scan state: 0 owner, 1 direction text, 2 amount, 3 name. word2
                // accumulates the current piece, and the character that ends a state becomes the
                // first character of the next piece.
                if (part2 == 0)  // owner
                {
                    // The owner is a run of digits, -, and *, such as a masked account number; the
                    // first other character ends it.
                    if (word1.Equals("0") || word1.Equals("1") || word1.Equals("2") || word1.Equals("3") || word1.Equals("4")
                        || word1.Equals("5") || word1.Equals("6") || word1.Equals("7") || word1.Equals("8") || word1.Equals("9")
                        || word1.Equals("-") || word1.Equals("*"))
                    {
                        word2 = String.Format("{0}{1}", word2, word1);
                    }
                    else
                    {
                        MyGlobal.owner_SMS = word2;
                        word2 = String.Format("{0}", word1);
                        part2 = 1;
                    }
                }
                else if(part2 == 1)
                {
                    // The direction text runs until the first digit, and only then is it checked
                    // for 입금. A digit inside the direction text would end it early.
                    if (word1.Equals("0") || word1.Equals("1") || word1.Equals("2") || word1.Equals("3") || word1.Equals("4") 
                        || word1.Equals("5") || word1.Equals("6") || word1.Equals("7") || word1.Equals("8") || word1.Equals("9"))
                    {
                        part3 = word2.IndexOf("입금");
                        if (part3 != NSNotFound)
                        {
                            MyGlobal.isipgum_SMS = TRUE;
                        }
                        word2 = String.Format("{0}", word1);
                        part2 = 2; 
                    }
                    else
                    {
                        word2 = String.Format("{0}{1}", word2, word1);
                    }
                }
                else if (part2 == 2)  //amount
                {
                    // An amount run keeps only digits and commas; a space, -, or any other
                    // character ends it.
                    if (word1.Equals("0") || word1.Equals("1") || word1.Equals("2") || word1.Equals("3") || word1.Equals("4")
                        || word1.Equals("5") || word1.Equals("6") || word1.Equals("7") || word1.Equals("8") || word1.Equals("9")
                        || word1.Equals(","))
                    {
                        word2 = String.Format("{0}{1}", word2, word1);
                    }
                    else
                    {
                        // The amount is committed here when a non-amount character follows. If
                        // sms2 ends inside the amount, it is committed after the scan instead.
                        MyGlobal.amount_SMS = Convert.ToDouble(word2.Replace(",", ""));
                        word2 = String.Format("{0}", word1);
                        part2 = 3;
                    }
                }
                else if (part2 == 3)  //name
                {
                    // Once in the name state, every remaining character, spaces included, is kept.
                    word2 = String.Format("{0}{1}", word2, word1);
                }
            } 
            // When sms2 ends inside the amount, the amount is committed here and word2 is cleared,
            // leaving an empty name. The run always starts with a digit, so the conversion has a
            // number to read.
            if (part2 == 2)
            {
                MyGlobal.amount_SMS = Convert.ToDouble(word2.Replace(",", ""));
                word2 = "";
            }
            // The name gets whatever word2 holds, so a scan that stops in state 0 or 1 puts that
            // partial text in the name. For 12-**34 입금 50,000 A the owner is 12-**34, the deposit
            // flag is set, the amount is 50000, and the name is A with a leading space.
            MyGlobal.name_SMS = String.Format("{0}", word2);
        }

        MyFunc.NSLog("DongyangCMAPassbookSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
    }

    /// <summary>
    /// Parses a layout headed by [메리츠CMA]. The date is either the last five characters of the first
    /// word or the next word, and the layout chosen by i shifts the time and the start of the
    /// middle words accordingly. The middle words go through a scan like DongyangCMAPassbookSMS,
    /// except that ￦ marks the start of the amount.
    /// </summary>
    static void MeritzCMAPassbookSMS(string sms)
    {
        string[] words;
        string word;
        string word1, word2;
        string a;
        int i, j, part1, part2, part3;
        int year, month, day;
        DateTime date1 = DateTime.Now;
        year = date1.Year; month = date1.Month; day = date1.Day;

        words = sms.Split(' ');
        i = 0;

        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, month, day);
        MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", date1.Hour, date1.Minute);
        MyGlobal.amount_SMS = 0;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = false;
        MyGlobal.isipgum_SMS = false;

        int phase; string sms2 = "";
        for (phase = 0; phase < words.Length; phase++)
        {
            word = words[phase];
            MyFunc.NSLog("" + (phase) + " word=[" + word + "]");
            if (phase == 0)
            {
                i = 0;
                part1 = word.IndexOf("[메리츠CMA]");
                if (part1 == 0)
                {
                    i = 1;

                    MyGlobal.assetskindid_SMS = 0;
                    MyGlobal.card_SMS = "메리츠CMA";
                    word = word.Replace("[메리츠CMA]", "");
                    // Only a remainder longer than five characters is treated as carrying the date
                    // in its last five characters. A remainder of five or fewer, even an MM.DD
                    // one, switches to layout 2, where word 1 is the date and word 2 the time.
                    if (word.Length > 5)
                    {
                        // For a remainder of xyz12.15, the last five characters 12.15 give month
                        // 12, day 15.
                        part1 = 5; a = word.Substring(word.Length - 5, part1);
                        part1 = 2; part2 = Convert.ToInt32(a.Substring(0, part1));
                        part1 = 2; part3 = Convert.ToInt32(a.Substring(3, part1));
                        part1 = year; if ((month * 100 + day) < (part2 * 100 + part3)) part1--;
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(part1, part2, part3);
                    }
                    else
                    {
                        i = 2;
                    }
                }
            }
            else if (i == 1)
            {
                if (phase == 1)  // 08:26:36
                {
                    MyGlobal.sigan_SMS = word;
                }
                else
                {
                    // In both layouts collection stops at the first word starting with 잔액, and the
                    // word before it decides where sms2 begins.
                    part1 = word.IndexOf("잔액");
                    if (part1 == 0)
                    {
                        break;
                    }
                    else
                    {
                        if(sms2.Equals("")) {
                            sms2 = String.Format("{0}", word);
                        } else {
                            sms2 = String.Format("{0} {1}", sms2, word);
                        }
                    }
                }
            }
            else if (i == 2)
            {
                if (phase == 1)  // 19.12
                {
                    // A date word that is not five characters keeps today's date, and the word
                    // after it is still treated as the time.
                    if (word.Length == 5)  
                    {
                        part1 = 2; part2 = Convert.ToInt32(word.Substring(0, part1));
                        part1 = 2; part3 = Convert.ToInt32(word.Substring(3, part1));
                        part1 = year; if ((month * 100 + day) < (part2 * 100 + part3)) part1--;
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(part1, part2, part3);
                    }
                }
                else if (phase == 2)  // 10:24:57
                {
                    MyGlobal.sigan_SMS = word;
                }
                else
                {
                    part1 = word.IndexOf("잔액");
                    if (part1 == 0)
                    {
                        break;
                    }
                    else
                    {
                        if(sms2.Equals("")) {
                            sms2 = String.Format("{0}", word);
                        } else {
                            sms2 = String.Format("{0} {1}", sms2, word);
                        }
                    }
                }
            }
        }
        if (!sms2.Equals(""))
        {
            MyFunc.NSLog("sms2=" + sms2);
            part2 = 0; word2 = ""; 
            for (j = 0; j < sms2.Length; j++)
            {
                part3 = 1; word1 = sms2.Substring(j, part3);
                if (part2 == 0)  // owner
                {
                    if (word1.Equals("0") || word1.Equals("1") || word1.Equals("2") || word1.Equals("3") || word1.Equals("4")
                        || word1.Equals("5") || word1.Equals("6") || word1.Equals("7") || word1.Equals("8") || word1.Equals("9")
                        || word1.Equals("-") || word1.Equals("*"))
                    {
                        word2 = String.Format("{0}{1}", word2, word1);
                    }
                    else
                    {
                        MyGlobal.owner_SMS = word2;
                        word2 = String.Format("{0}", word1);
                        part2 = 1;
                    }
                }
                else if(part2 == 1)
                {
                    // ￦ ends the direction text and is not stored. The text before it, after
                    // MyFunc.EZ_TrimAll, becomes the name and is also searched for 입금.
                    if (word1.Equals("￦"))
                    {
                        MyGlobal.name_SMS = MyFunc.EZ_TrimAll(word2);
                        part3 = word2.IndexOf("입금");
                        if (part3 != NSNotFound)
                        {
                            MyGlobal.isipgum_SMS = TRUE;
                        }
                        word2 = "";
                        part2 = 2;
                    }
                    else
                    {
                        word2 = String.Format("{0}{1}", word2, word1);
                    }
                }
                else if (part2 == 2)  //amount
                {
                    // After ￦, every digit and comma up to the end of sms2 is collected, and other
                    // characters are skipped rather than ending the run. So ￦50,000 A 1 yields
                    // 50,0001, and then 500001.
                    if (word1.Equals("0") || word1.Equals("1") || word1.Equals("2") || word1.Equals("3") || word1.Equals("4")
                        || word1.Equals("5") || word1.Equals("6") || word1.Equals("7") || word1.Equals("8") || word1.Equals("9")
                        || word1.Equals(","))
                    {
                        word2 = String.Format("{0}{1}", word2, word1);
                    }
                }
            } 
            MyGlobal.amount_SMS = Convert.ToDouble(word2.Replace(",", "").Replace("￦", ""));
        }

        MyFunc.NSLog("MeritzCMAPassbookSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
    }

    /// <summary>
    /// Parses a layout headed by [KEB] with the owner glued on, then a direction word, the amount,
    /// and either the date or a 잔액 word. With 잔액, i becomes 2 and the date, time and name each move
    /// two words later.
    /// </summary>
    static void KEBPassbookSMS(string sms)
    {
        string[] words;
        string word;
        int i, part1, part2, part3;
        int year, month, day;
        DateTime date1 = DateTime.Now;
        year = date1.Year; month = date1.Month; day = date1.Day;

        words = sms.Split(' ');
        i = 0;

        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, month, day);
        MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", date1.Hour, date1.Minute);
        MyGlobal.amount_SMS = 0;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = false;
        MyGlobal.isipgum_SMS = false;

        for (int phase = 0; phase < words.Length; phase++)
        {
            word = words[phase];
            MyFunc.NSLog(phase + " word=[" + word + "]");
            if (phase == 0)
            {
                i = 0;
                part1 = word.IndexOf("[KEB]");
                if (part1 == 0)  
                {
                    i = 1;

                    MyGlobal.assetskindid_SMS = 0;
                    MyGlobal.card_SMS = "[KEB]";
                    // The owner is whatever follows [KEB] in the first word, and card_SMS keeps
                    // the brackets.
                    MyGlobal.owner_SMS = word.Replace("[KEB]", "");
                }
            }
            else if (i == 1)
            {
                if (phase == 1)  // (06.13 06:22)
                {
                    // Only word 1 is checked for 입금; the word holding the amount is not checked.
                    part1 = word.IndexOf("입금");
                    if (part1 != NSNotFound)
                    {
                        MyGlobal.isipgum_SMS = TRUE;
                    }
                }
                else if (phase == 2)  // 75,040원입금
                {
                    // For 75,040원입금, stripping 원, 출금, 입금 and commas leaves 75040.
                    MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace("출금", "").Replace("입금", "").Replace(",", ""));
                }
                else if (phase == 3)  // 5,324,622원
                {
                    // For [KEB]A 입금 75,040원 06.13 06:22 B, word 3 is the date, word 4 the time and
                    // word 5 the name. If word 3 contains 잔액, the next word is treated as the
                    // balance and skipped.
                    part1 = word.IndexOf("잔액");
                    if (part1 != NSNotFound)
                    {
                        i = 2;
                    }
                    else if (word.Length == 5)
                    {
                        part1 = 2; part2 = Convert.ToInt32(word.Substring(0, part1));
                        part1 = 2; part3 = Convert.ToInt32(word.Substring(3, part1));
                        part1 = year; if ((month * 100 + day) < (part2 * 100 + part3)) part1--;
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(part1, part2, part3);
                    }
                }
                else if (phase == 4)  //(06.13 06:22)
                {
                    // The time is stored as written, with no format check.
                    MyGlobal.sigan_SMS = word;
                }
                else
                {
                    if (MyGlobal.name_SMS.Equals(""))
                    {
                        MyGlobal.name_SMS = String.Format("{0}", word);
                    }
                    else
                    {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
                    }
                }
            }
            else if (i == 2)
            {
                // After 잔액, word 4 is the balance and is ignored. For [KEB]A 입금 75,040원 잔액
                // 5,324,622원 06.13 06:22 B, word 5 gives month 6, day 13, word 6 the time and word
                // 7 the name.
                if (phase == 4)  // (06.13 06:22)
                {
                }
                else if (phase == 5)  // 5,324,622원
                {
                    if (word.Length == 5)
                    {
                        part1 = 2; part2 = Convert.ToInt32(word.Substring(0, part1));
                        part1 = 2; part3 = Convert.ToInt32(word.Substring(3, part1));
                        part1 = year; if ((month * 100 + day) < (part2 * 100 + part3)) part1--;
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(part1, part2, part3);

                    }
                }
                else if (phase == 6)  //(06.13 06:22)
                {
                    // Words from 7 onward, like words from 5 onward in the other layout, join the
                    // name with single spaces.
                    MyGlobal.sigan_SMS = word;
                }
                else
                {
                    if (MyGlobal.name_SMS.Equals(""))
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

        MyFunc.NSLog("KEBPassbookSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
    }
}
