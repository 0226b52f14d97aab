/*
 * Cleans one incoming SMS text, hands it to a parser picked by a numeric kind id, then checks and
 * fills in the date, time, amount and installment values left in MyGlobal. First the text loses
 * forward and untitled markers and its runs of spaces. Then MyGlobal.assetskindid_SMS is set, and
 * UnknownSMS runs before the kind-specific parser. Afterwards an ilja_SMS that is not a valid date
 * is replaced with today, and a sigan_SMS that is not a valid HH:MM is emptied. While amount_SMS
 * stays below 100, date, time, amount and installment are dug out of the cleaned text by pattern
 * scans.
 */
using System;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using CG.Controls.Grid;
using CG.Controls.Grid.Editors;
using CG.Controls.Grid.Sorting;
using CG.Controls.Grid.Enums;
using System.Drawing.Imaging;

public static partial class MySms
{
    /// <summary>
    /// Matches the -1 that String.IndexOf returns when nothing is found. TRUE and FALSE below are
    /// used the same way, as named constants.
    /// </summary>
    private static Int32 NSNotFound = -1;
    private static Boolean TRUE = true;
    private static Boolean FALSE = false;

    /// <summary>
    /// Runs the whole pipeline for one message and returns nothing: every result stays in MyGlobal
    /// fields. sms must not be null, because IndexOf is called on it first.
    /// </summary>
    public static void EZ_analsisSMS(Int64 kindid, String sms, Int64 assetskind_id)
    {
        MyFunc.NSLog("sms kind=" + kindid + " (" + assetskind_id + ")");
        // The "[FW]" marker is removed only when it ends the text. If it appears anywhere else the
        // text is left unchanged. A hit from IndexOf also guarantees at least 4 characters, so the
        // suffix Substring cannot run out of range.
        Int32 iIndex = sms.IndexOf("[FW]");
        if (iIndex != MySms.NSNotFound)
        {
            iIndex = 4;
            if (sms.Substring(sms.Length - iIndex, iIndex).Equals("[FW]") == true)
            {
                iIndex = sms.Length - iIndex;
                sms = string.Format("{0}", sms.Substring(0, iIndex));
            }
        }

        // A leading "FW>" is cut off, and Substring(3, Length - 3) keeps everything after it. This
        // runs after the suffix step, so "FW>text[FW]" becomes "text".
        iIndex = sms.IndexOf("FW>");
        if (iIndex != MySms.NSNotFound)
        {
            iIndex = 3;
            if (sms.Substring(0, iIndex).Equals("FW>") == true)
            {
                iIndex = sms.Length - iIndex;
                sms = string.Format("{0}", sms.Substring(3, iIndex));
            }
        }

        // The same prefix cut is applied to the 4-character untitled marker. A message that starts
        // with "FW>" and then this marker loses both.
        iIndex = sms.IndexOf("제목없음");
        if (iIndex != MySms.NSNotFound)
        {
            iIndex = 4;
            if (sms.Substring(0, iIndex).Equals("제목없음") == true)
            {
                iIndex = sms.Length - iIndex;
                sms = string.Format("{0}", sms.Substring(4, iIndex));
            }
        }
        
        // The marker-free text goes through MyFunc.EZ_TrimAll before its spaces are collapsed.
        sms = string.Format("{0}", MyFunc.EZ_TrimAll(sms));

        String cleansms = "";

        Boolean needspace = MySms.FALSE;

        // Keeps the first space of each run and drops the rest, so "A  B   C" becomes "A B C".
        // Only the ' ' character counts here, not tabs or line breaks.
        for (Int32 iJ = 0; iJ < sms.Length; iJ++)
        {
            iIndex = 1;
            if (sms.Substring(iJ, iIndex).Equals(" ") == true)
            {
                if (needspace == MySms.FALSE)
                {
                    cleansms = string.Format("{0}{1}", cleansms, sms.Substring(iJ, iIndex));
                }
                needspace = MySms.TRUE;
            }
            else
            {
                cleansms = string.Format("{0}{1}", cleansms, sms.Substring(iJ, iIndex));
                needspace = MySms.FALSE;
            }
        }
        
        // Stored before dispatch, so the value is already in place while UnknownSMS and the kind
        // parser run.
        MyGlobal.assetskindid_SMS = assetskind_id;

        // UnknownSMS is called for every message, and the kind-specific parser is called after it.
        // The checks below then read MyGlobal.ilja_SMS, sigan_SMS and amount_SMS.
        MySms.UnknownSMS(cleansms);
        // Ids 1 to 10 and 13 pick card parsers, and 21 to 34 pick passbook parsers. Any other id,
        // including 11, 12, 14 to 20, zero or a negative value, goes to OtherSMS.
        if (kindid == 1)
        {
            //신한카드
            MySms.ShinhanSMS(cleansms);
        }
        else if (kindid == 2)
        {
            //국민카드
            MySms.KbstarSMS(cleansms);
        }
        else if (kindid == 3)
        {
            //삼성카드
            MySms.SamsungSMS(cleansms);
        }
        else if (kindid == 4)
        {
            //현대카드
            MySms.HyundaiSMS(cleansms);
        }
        else if (kindid == 5)
        {
            //비씨카드
            MySms.BCSMS(cleansms);
        }
        else if (kindid == 6)
        {
            //롯데카드
            MySms.LotteSMS(cleansms);
        }
        else if (kindid == 7)
        {
            //예스카드
            MySms.YescardSMS(cleansms);
        }
        else if (kindid == 8)
        {
            //하나SK카드
            MySms.HanaSkcardSMS(cleansms);
        }
        else if (kindid == 9)
        {
            //우리카드
            MySms.WooriSMS(cleansms);
        }
        else if (kindid == 10)
        {
            //NH카드
            MySms.NHSMS(cleansms);
        }
        else if (kindid == 13)
        {
            //씨티카드
            MySms.CiticardSMS(cleansms);
        }
        else if (kindid == 21)
        {
            //국민은행
            MySms.KBPassbookSMS(cleansms);
        }
        else if (kindid == 22)
        {
            //신한은행
            MySms.ShinhanPassbookSMS(cleansms);
        }
        else if (kindid == 23)
        {
            //농협은행
            MySms.NHPassbookSMS(cleansms);
        }
        else if (kindid == 24)
        {
            //우리은행
            MySms.WooriPassbookSMS(cleansms);
        }
        else if (kindid == 25)
        {
            //SC은행
            MySms.SCPassbookSMS(cleansms);
        }
        else if (kindid == 26)
        {
            //새마을금고
            MySms.MGPassbookSMS(cleansms);
        }
        else if (kindid == 27)
        {
            //우체국
            MySms.PostPassbookSMS(cleansms);
        }
        else if (kindid == 28)
        {
            //하나은행
            MySms.HanaPassbookSMS(cleansms);
        }
        else if (kindid == 29)
        {
            //IBK기업은행
            MySms.IBKPassbookSMS(cleansms);
        }
        else if (kindid == 30)
        {
            //수협은행
            MySms.KJPassbookSMS(cleansms);
        }
        else if (kindid == 31)
        {
            //삼성증권CMA통장
            MySms.SamsungCMAPassbookSMS(cleansms);
        }
        else if (kindid == 32)
        {
            //동양증권CMA통장
            MySms.DongyangCMAPassbookSMS(cleansms);
        }
        else if (kindid == 33)
        {
            //메리츠증권CMA통장
            MySms.MeritzCMAPassbookSMS(cleansms);
        }
        else if (kindid == 34)
        {
            //KEB하나은행
            MySms.KEBPassbookSMS(cleansms);
        }
        else
        {
            //기타
            MySms.OtherSMS(cleansms);
        }


        // ilja_SMS must be exactly 10 characters, with year at 0-3, month at 5-6 and day at 8-9.
        // The separator characters are not checked. Convert.ToInt32 raises FormatException when
        // one of these slices is not numeric.
        Boolean checkIlja2 = MySms.TRUE;
        if (MyGlobal.ilja_SMS.Length == 10)
        {
            iIndex = 4;
            Int32 y = System.Convert.ToInt32(MyGlobal.ilja_SMS.Substring(0, iIndex));
            iIndex = 2;
            Int32 m = System.Convert.ToInt32(MyGlobal.ilja_SMS.Substring(5, iIndex));
            iIndex = 2;
            Int32 d = System.Convert.ToInt32(MyGlobal.ilja_SMS.Substring(8, iIndex));
            // A date is accepted only if the year is 2000 to 2050, the month is 1 to 12, and the
            // day is 1 to 31 and no greater than MyFunc.EZ_LastDay(y, m).
            if (y < 2000 || y > 2050)
            {
                checkIlja2 = MySms.FALSE;
            }
            if (m < 1 || m > 12)
            {
                checkIlja2 = MySms.FALSE;
            }
            if (d < 1 || d > 31)
            {
                checkIlja2 = MySms.FALSE;
            }
            if (d > MyFunc.EZ_LastDay(y, m))
            {
                checkIlja2 = MySms.FALSE;
            }
        }
        else
        {
            checkIlja2 = MySms.FALSE;
        }
        // If any check failed, or the length was wrong, the date falls back to the current local
        // date.
        if (checkIlja2 == MySms.FALSE)
        {
            DateTime dt2 = DateTime.Now;
            Int32 year2 = dt2.Year;
            Int32 month2 = dt2.Month;
            Int32 day2 = dt2.Day;
            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year2, month2, day2);
        }
        
        Boolean checkSigan = MySms.TRUE;
        // sigan_SMS must be 5 characters with ':' at index 2. Hour 0 to 24 and minute 0 to 60
        // pass, since both ends are inclusive.
        if (MyGlobal.sigan_SMS.Length == 5)
        {
            iIndex = 2;
            Int32 hour = System.Convert.ToInt32(MyGlobal.sigan_SMS.Substring(0, iIndex));
            iIndex = 1;
            String wnotation = MyGlobal.sigan_SMS.Substring(2, iIndex);
            iIndex = 2;
            Int32 minute = System.Convert.ToInt32(MyGlobal.sigan_SMS.Substring(3, iIndex));
            if (hour < 0 || hour > 24)
            {
                checkSigan = MySms.FALSE;
            }
            if (minute < 0 || minute > 60)
            {
                checkSigan = MySms.FALSE;
            }
            if (wnotation.Equals(":") == MySms.FALSE)
            {
                checkSigan = MySms.FALSE;
            }
            if (checkSigan == true)
            {
                // Rewrites the time with two-digit fields. Convert.ToInt32 accepts surrounding
                // spaces, so " 9:05" becomes "09:05".
                MyGlobal.sigan_SMS = string.Format("{0:00}:{1:00}", hour, minute);
            }
        }
        else
        {
            checkSigan = MySms.FALSE;
        }
        // An invalid time is cleared to "" rather than replaced with the clock.
        if (checkSigan == MySms.FALSE)
        {
            MyGlobal.sigan_SMS = "";
        }

        // An amount below 100 is taken to mean that no parser understood the message. The name is
        // cleared, and the date and time are searched for in the text itself.
        if (MyGlobal.amount_SMS < 100)
        {
            MyFunc.NSLog("unknown anlasys");

            //분석실패
            MyGlobal.name_SMS = "";

            String timestr = "";
            String smsstr = string.Format("{0}", cleansms);
            String cleanstr = "";

            Int32 istr_y = 0;
            Int32 istr_m = 0;
            Int32 istr_d = 0;


            // Builds a mask with every digit replaced by '0' and every other character kept. For
            // example, "06/10 14:30" becomes "00/00 00:00". The mask has the same length as
            // smsstr, so an index found in one is valid in the other.
            for (Int32 iJ = 0; iJ < smsstr.Length; iJ++)
            {
                iIndex = 1;
                String tmpstr = smsstr.Substring(iJ, iIndex);
                if (tmpstr.Equals("0") || tmpstr.Equals("1") || tmpstr.Equals("2") || tmpstr.Equals("3") || tmpstr.Equals("4") || tmpstr.Equals("5") || tmpstr.Equals("6") || tmpstr.Equals("7") || tmpstr.Equals("8") || tmpstr.Equals("9"))
                {
                    cleanstr = string.Format("{0}0", cleanstr);
                }
                else
                {
                    cleanstr = string.Format("{0}{1}", cleanstr, tmpstr);
                }
            }

            Int32 hCleanStrLength = cleanstr.Length;

            /////00/00 00:00
            Boolean timeok = MySms.FALSE;
            // Each pattern below is tried only when the text is at least 20 characters long, and
            // only while no earlier pattern matched. The first match wins.
            if (hCleanStrLength >= 20)
            {
                // The loop bound is the last start index where an 11-character window still fits.
                for (Int32 iJ = 0; iJ < cleanstr.Length - 11 + 1; iJ++)
                {
                    iIndex = 11;
                    String tmpstr = cleanstr.Substring(iJ, iIndex);
                    if (tmpstr.Equals("00/00 00:00") == true)
                    {
                        iIndex = 2;
                        // Fields are read from the unmasked text at fixed offsets: month at +0,
                        // day at +3, and time at +6 for 5 characters.
                        istr_m = System.Convert.ToInt32(smsstr.Substring(iJ, iIndex));
                        iIndex = 2;
                        istr_d = System.Convert.ToInt32(smsstr.Substring(iJ + 3, iIndex));
                        iIndex = 5;
                        timestr = smsstr.Substring(iJ + 6, iIndex);
                        timeok = MySms.TRUE;
                        break;
                    }
                }
            }
            /////00월00일00:00
            if (timeok == MySms.FALSE && hCleanStrLength >= 20)
            {
                // This is the Korean month/day form with the time directly after the day marker.
                // It is also 11 characters long, so the time again starts at +6.
                for (Int32 iJ = 0; iJ < cleanstr.Length - 11 + 1; iJ++)
                {
                    iIndex = 11;
                    String tmpstr = cleanstr.Substring(iJ, iIndex);
                    if (tmpstr.Equals("00월00일00:00") == true)
                    {
                        iIndex = 2;
                        istr_m = System.Convert.ToInt32(smsstr.Substring(iJ, iIndex));
                        iIndex = 2;
                        istr_d = System.Convert.ToInt32(smsstr.Substring(iJ + 3, iIndex));
                        iIndex = 5;
                        timestr = smsstr.Substring(iJ + 6, iIndex);
                        timeok = MySms.TRUE;
                        break;
                    }
                }
            }
            /////00월00일 00:00
            if (timeok == MySms.FALSE && hCleanStrLength >= 20)
            {
                // Here a space separates day and time, which makes the window 12 characters and
                // moves the time to +7.
                for (Int32 iJ = 0; iJ < cleanstr.Length - 12 + 1; iJ++)
                {
                    iIndex = 12;
                    String tmpstr = cleanstr.Substring(iJ, iIndex);
                    if (tmpstr.Equals("00월00일 00:00") == true)
                    {
                        iIndex = 2;
                        istr_m = System.Convert.ToInt32(smsstr.Substring(iJ, iIndex));
                        iIndex = 2;
                        istr_d = System.Convert.ToInt32(smsstr.Substring(iJ + 3, iIndex));
                        iIndex = 5;
                        timestr = smsstr.Substring(iJ + 7, iIndex);
                        timeok = MySms.TRUE;
                        break;
                    }
                }
            }
            /////0000.00.00 00:00
            if (timeok == MySms.FALSE && hCleanStrLength >= 20)
            {
                // The four-digit-year form: year at +0, month at +5, day at +8 and time at +11.
                // The year read here is later replaced by the rule that derives the year from the
                // current date.
                for (Int32 iJ = 0; iJ < cleanstr.Length - 16 + 1; iJ++)
                {
                    iIndex = 16;
                    String tmpstr = cleanstr.Substring(iJ, iIndex);
                    if (tmpstr.Equals("0000.00.00 00:00") == true)
                    {
                        iIndex = 4;
                        istr_y = System.Convert.ToInt32(smsstr.Substring(iJ, iIndex));
                        iIndex = 2;
                        istr_m = System.Convert.ToInt32(smsstr.Substring(iJ + 5, iIndex));
                        iIndex = 2;
                        istr_d = System.Convert.ToInt32(smsstr.Substring(iJ + 8, iIndex));
                        iIndex = 5;
                        timestr = smsstr.Substring(iJ + 11, iIndex);
                        timeok = MySms.TRUE;
                        break;
                    }
                }
            }
            /////0000.00.00
            if (timeok == MySms.FALSE && hCleanStrLength >= 20)
            {
                // A date without a time. timestr stays "", which later leaves sigan_SMS empty.
                for (Int32 iJ = 0; iJ < cleanstr.Length - 10 + 1; iJ++)
                {
                    iIndex = 10;
                    String tmpstr = cleanstr.Substring(iJ, iIndex);
                    if (tmpstr.Equals("0000.00.00") == true)
                    {
                        iIndex = 4;
                        istr_y = System.Convert.ToInt32(smsstr.Substring(iJ, iIndex));
                        iIndex = 2;
                        istr_m = System.Convert.ToInt32(smsstr.Substring(iJ + 5, iIndex));
                        iIndex = 2;
                        istr_d = System.Convert.ToInt32(smsstr.Substring(iJ + 8, iIndex));
                        timeok = MySms.TRUE;
                        break;
                    }
                }
            }
            /////00:00
            if (timeok == MySms.FALSE && hCleanStrLength >= 20)
            {
                // A bare time. Month and day are set to 0, which forces the current date in the
                // check below.
                for (Int32 iJ = 0; iJ < cleanstr.Length - 5 + 1; iJ++)
                {
                    iIndex = 5;
                    String tmpstr = cleanstr.Substring(iJ, iIndex);
                    if (tmpstr.Equals("00:00") == true)
                    {
                        istr_m = 0;
                        istr_d = 0;
                        iIndex = 5;
                        timestr = smsstr.Substring(iJ, iIndex);
                        timeok = MySms.TRUE;
                        break;
                    }
                }
            }


            DateTime dt = DateTime.Now;
            Int32 year = dt.Year;
            Int32 month = dt.Month;
            Int32 day = dt.Day;
            Int32 hour2 = dt.Hour;
            Int32 minute2 = dt.Minute;

            Int32 sms_y = year;
            Int32 sms_m = month;
            Int32 sms_d = day;

            Int32 sms_hour = hour2;
            Int32 sms_minute = minute2;

            // If no usable month and day were found, or they are out of range, today's date is
            // used instead.
            if (istr_m < 1 || istr_m > 12
                 || istr_d < 1 || istr_d > 31)
            {
                istr_y = sms_y;
                istr_m = sms_m;
                istr_d = sms_d;
            }
            else
            {
                // The year always comes from the current date. A message month later than the
                // current month is taken as last year: a December message read in January gets the
                // previous year.
                istr_y = sms_y;
                if (sms_m < istr_m)
                {
                    istr_y -= 1;
                }
            }

            // The date is stored only if the day fits that month. Otherwise ilja_SMS keeps the
            // value chosen earlier: either the validated parser date or today's date.
            if (istr_d <= MyFunc.EZ_LastDay(istr_y, istr_m))
            {
                MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(istr_y, istr_m, istr_d);
            }


            // A found time with hour above 24 or minute above 60 is replaced with the current
            // time.
            if (timestr.Equals("") == MySms.FALSE && timestr.Length == 5)
            {
                iIndex = 2;
                Int32 hour = System.Convert.ToInt32(timestr.Substring(0, iIndex));
                iIndex = 2;
                Int32 minute = System.Convert.ToInt32(timestr.Substring(3, iIndex));
                if (hour < 0 || hour > 24 || minute < 0 || minute > 60)
                {
                    timestr = string.Format("{0:00}:{1:00}", sms_hour, sms_minute);
                }
            }
            // With no time found, timestr is "" and sigan_SMS ends up empty.
            MyGlobal.sigan_SMS = string.Format("{0}", timestr);
            MyFunc.NSLog(string.Format("SMS ILJA [{0}]", MyGlobal.ilja_SMS));
            MyFunc.NSLog(string.Format("SMS SIGAN [{0}]", MyGlobal.sigan_SMS));


        }

        // The block above never changes amount_SMS, so this second test passes exactly when the
        // first one did.
        if (MyGlobal.amount_SMS < 100)
        {
            String smsstr = string.Format("{0}", cleansms);
            // Thousands commas are removed so that "12,500원" scans as one run of digits. Line
            // breaks become spaces.
            String hamount = smsstr.Replace(",", "").Replace("\n", " ").Replace("\r", " ");

            Boolean checknumeric = MySms.FALSE;
            Boolean checkamount = MySms.FALSE;
            String xamountstring = "";

            if (hamount.Length >= 1)
            {
                // Digits collect into xamountstring. A currency character right after digits ends
                // the scan with success. Any other character empties the buffer. For example, "...
                // 12,500원" yields "12500".
                for (Int32 iJ = 0; iJ < hamount.Length; iJ++)
                {
                    iIndex = 1;
                    String tmpstr = hamount.Substring(iJ, iIndex);

                    if (tmpstr.Equals("0") || tmpstr.Equals("1") || tmpstr.Equals("2") || tmpstr.Equals("3") || tmpstr.Equals("4") || tmpstr.Equals("5") || tmpstr.Equals("6") || tmpstr.Equals("7") || tmpstr.Equals("8") || tmpstr.Equals("9"))
                    {
                        checknumeric = MySms.TRUE;
                    }
                    else if (tmpstr.Equals("원") || tmpstr.Equals("円") || tmpstr.Equals("元"))
                    {
                        // A currency character with no digits before it is ignored. The buffer is
                        // already empty in that case, because the preceding non-digit reset it.
                        if (checknumeric != MySms.FALSE)
                        {
                            checkamount = MySms.TRUE;
                            break;
                        }
                    }
                    else
                    {
                        // The reset clears checknumeric, so the character that caused the reset is
                        // not appended below.
                        xamountstring = "";
                        checknumeric = MySms.FALSE;
                    }
                    if (checknumeric == MySms.TRUE)
                    {
                        xamountstring = string.Format("{0}{1}", xamountstring, tmpstr);
                    }


                }
            }

            // Digits that were not closed by a currency character are discarded.
            if (checkamount == MySms.FALSE)
            {
                //원 없이 숫자만 파악하는 식  2014.06.10
                xamountstring = "";
            }


            // Values longer than 8 characters, that is 100,000,000 or more, are discarded.
            if (xamountstring.Length > 8)
            {
                xamountstring = "";
            }

            // Fallback: the text is split on spaces and each word is checked on its own. A word
            // may contain only digits, commas (which are skipped) and dots (which are kept). Any
            // other character rejects the word, so "12,500" gives "12500" but "12500원" gives
            // nothing.
            if (xamountstring.Equals(""))
            {
                //초 강력 파악
                String[] words = smsstr.Replace("\n", " ").Replace("\r", " ").Split(' ');
                foreach (String wordstr in words)
                {
                    xamountstring = "";
                    if (wordstr.Length >= 1)
                    {
                        for (Int32 iJ = 0; iJ < wordstr.Length; iJ++)
                        {
                            iIndex = 1;
                            String tmpstr = wordstr.Substring(iJ, iIndex);

                            if (tmpstr.Equals("0") || tmpstr.Equals("1") || tmpstr.Equals("2") || tmpstr.Equals("3") || tmpstr.Equals("4") || tmpstr.Equals("5") || tmpstr.Equals("6") || tmpstr.Equals("7") || tmpstr.Equals("8") || tmpstr.Equals("9"))
                            {
                                xamountstring = string.Format("{0}{1}", xamountstring, tmpstr);
                            }
                            else if (tmpstr.Equals(","))
                            {
                            }
                            else if (tmpstr.Equals("."))
                            {
                                xamountstring = string.Format("{0}{1}", xamountstring, tmpstr);
                            }
                            else
                            {
                                xamountstring = "";
                                break;
                            }

                        }
                    }
                    // Stops at the first word that yields a non-empty value of at most 8
                    // characters.
                    if (xamountstring.Length <= 8 && xamountstring.Equals("") == MySms.FALSE)
                    {
                        break;
                    }
                }
            }

            if (xamountstring.Equals("") == MySms.FALSE)
            {
                Double xamount;
                // TryParse rejects strings such as "1.2.3". When it does, amount_SMS keeps its
                // earlier value.
                if (Double.TryParse(xamountstring, out xamount)) MyGlobal.amount_SMS = xamount;
            }

            //할부
            checknumeric = MySms.FALSE;
            // Same scan as for the amount, but the closing marker is the two-character "개월" after
            // digits. For example, "3개월" gives installment 3.
            Boolean checkinstall = MySms.FALSE;
            String xinstallstring = "";

            if (hamount.Length >= 2)
            {
                // Stops one character early, so the two-character Substring always fits inside
                // hamount.
                for (Int32 iJ = 0; iJ < hamount.Length - 1; iJ++)
                {
                    iIndex = 1;
                    Int32 iIndex2;
                    iIndex2 = 2;
                    String tmpstr = hamount.Substring(iJ, iIndex);
                    String tmpstr2 = hamount.Substring(iJ, iIndex2);

                    if (tmpstr.Equals("0") || tmpstr.Equals("1") || tmpstr.Equals("2") || tmpstr.Equals("3") || tmpstr.Equals("4") || tmpstr.Equals("5") || tmpstr.Equals("6") || tmpstr.Equals("7") || tmpstr.Equals("8") || tmpstr.Equals("9"))
                    {
                        checknumeric = MySms.TRUE;
                    }
                    else if (tmpstr2.Equals("개월"))
                    {
                        if (checknumeric != MySms.FALSE)
                        {
                            checkinstall = MySms.TRUE;
                            break;
                        }
                    }
                    else
                    {
                        xinstallstring = "";
                        checknumeric = MySms.FALSE;
                    }
                    if (checknumeric == MySms.TRUE)
                    {
                        xinstallstring = string.Format("{0}{1}", xinstallstring, tmpstr);
                    }
                }
            }

            // Without the closing marker, installment_SMS is left unchanged. Only a match
            // overwrites it.
            if (checkinstall == MySms.FALSE)
            {
                //개월 없이 숫자만 파악하는 식  2014.10.14
                xinstallstring = "";
            }
            else
            {
                MyGlobal.installment_SMS = System.Convert.ToInt32(xinstallstring);
            }

            // The final amount and installment are logged whether or not this fallback changed
            // them.
            MyFunc.NSLog(string.Format("SMS Amount [{0}]", MyGlobal.amount_SMS));
            MyFunc.NSLog(string.Format("SMS Install [{0}]", MyGlobal.installment_SMS));


        }

    }


}
