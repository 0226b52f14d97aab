/*
 * Parses card-payment text messages into a shared set of MyGlobal fields: card, owner, date, time,
 * amount, merchant name, installment count and flags. Each parser first resets those fields to
 * defaults and splits the message on single spaces. It then picks a numeric format type from the
 * first word, and each later word is read by its position under that type. Some types switch to
 * another type partway through the loop when a date appears one word early or late, which shifts
 * the positions of the words after it. A month/day date is placed in the current year, or the
 * previous year if it would fall after today. Results exist only in MyGlobal, so they must be read
 * before the next parse overwrites them.
 */
using System;

static public partial class MySms {

    private static void getRateUSD(string ilja)
    {
        ;
    }

    /// <summary>
    /// Resets the parsed fields to their defaults without reading the message; assetskindid_SMS is
    /// not touched. The date becomes today, but the time is left empty, whereas the other parsers
    /// default it to the current hour and minute.
    /// </summary>
    private static void UnknownSMS(string sms) {
        DateTime dt = DateTime.Now;
        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(dt.Year, dt.Month, dt.Day);
        MyGlobal.sigan_SMS = "";
        MyGlobal.amount_SMS = 0;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = false;
        MyGlobal.isipgum_SMS = false;
    }

    /// <summary>
    /// Fills MyGlobal from a message in one of several layouts, chosen by markers in the first
    /// word. The type chosen at word 0 decides how words 1 onward are read. No exception handling
    /// is done here, so a date or amount word that Convert cannot parse throws out of the method.
    /// </summary>
    private static void ShinhanSMS(string sms) {
        // Joins the amount and the bracketed installment text into one word, so the type 1 parser
        // finds both at position 3 even when a space follows the opening bracket.
        sms = sms.Replace("원( ", "원(");
        // Splitting on a single space yields empty strings for repeated spaces; several branches
        // below skip "" words, but the fixed positions 1 to 3 still count them.
        string[] word = sms.Split(' ');
        int i1;
        int type = 0;
        int yyyy, mm, dd;
        DateTime dt = DateTime.Now;
        int today_yyyy = dt.Year;
        int today_mm = dt.Month;
        int today_dd = dt.Day;
        // Defaults used when a field is not found: today's date, the current time as HH:mm, zero
        // amount, one installment and both flags false. assetskindid_SMS is not reset here; it is
        // only ever set to 3 further down.
        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(today_yyyy, today_mm, today_dd);
        MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", dt.Hour, dt.Minute);
        MyGlobal.amount_SMS = 0;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = false;
        MyGlobal.isipgum_SMS = false;
        bool isUSD = FALSE;
        int i2, i3;
        int word_i = 0;
        // word_i is declared outside the loop so branches can end the loop early by assigning it.
        for (; word_i < word.Length; word_i++) {
        string word_one = word[word_i];
            MyFunc.NSLog(word_i+" word=["+word_one+"]");
            // Word 0 fixes the format type. The checks run in order, foreign approval first, then
            // corporate card, then bracketed marker, then plain card or check marker, and the
            // first match wins; type stays 0 when nothing matches, and later words are then
            // ignored.
            if (word_i == 0) {
                type = 0;
                i1 = word_one.IndexOf("해외승인");
                // Foreign approval with the card marker in the first word: the owner is what
                // remains after removing the marker text, trying the longer combined marker first.
                if (i1 != NSNotFound) { //is Format 9
                    type = 9;
                    i2 = word_one.IndexOf("신한카드");
                    if (i2 != NSNotFound) {
                        MyGlobal.card_SMS = "신한카드";
                        i3 = word_one.IndexOf("신한카드해외승인");
                        if (i3 != NSNotFound) {
                            MyGlobal.owner_SMS = word_one.Replace("신한카드해외승인", "");
                        } else {
                            MyGlobal.owner_SMS = word_one.Replace("신한카드", "");
                        }
                    } else {
                        // This check searches the whole message, not just the first word, so type
                        // 99 is chosen when the foreign-approval text is present and the BC marker
                        // appears anywhere.
                        i2 = sms.IndexOf("신한BC");
                        if (i2 != NSNotFound) {
                            type = 99;
                        }
                    }
                } else {
                    // Corporate card layout: a trailing two-character approval suffix is cut from
                    // the first word before the card marker is removed, leaving only the owner
                    // text.
                    i1 = word_one.IndexOf("신한법인카드");
                    if (i1 != NSNotFound) { //is Format 2
                        type = 2;
                        MyGlobal.card_SMS = "신한법인카드";
                        i2 = word_one.IndexOf("승인");
                        if (i2 != NSNotFound) {
                            i1 = 2;
                            // The IndexOf test above guarantees the word is at least two
                            // characters long, so this Substring cannot start at a negative index.
                            if (word_one.Substring(word_one.Length - 2, i1).Equals("승인")) {
                                i1 = word_one.Length - 2;
                                word_one = String.Format("{0}", word_one.Substring(0, i1));
                            }
                        }
                        MyGlobal.owner_SMS = word_one.Replace("신한법인카드", "");
                    } else {
                        // Bracketed marker layout; here the owner comes from word 2 instead of the
                        // first word.
                        i1 = word_one.IndexOf("[신한카드]");
                        if (i1 != NSNotFound) { //is Format 3
                            type = 3;
                            MyGlobal.card_SMS = "신한카드";
                        } else {
                            i1 = word_one.IndexOf("신한카드");
                            i2 = word_one.IndexOf("신한체크");
                            // Plain card or check marker. A check-card marker wins over the card
                            // marker and sets assetskindid_SMS to 3.
                            if (i1 != NSNotFound || i2 != NSNotFound) { //is Format 1
                                type = 1;
                                if (i2 != NSNotFound) {
                                    MyGlobal.assetskindid_SMS = 3;
                                    MyGlobal.card_SMS = "신한체크";
                                    // A check-card message that contains both transit-fare phrases
                                    // anywhere is re-typed to 201, whose words carry a name and an
                                    // amount but no date or time.
                                    i1 = sms.IndexOf("월 후불교통이용대금");
                                    i2 = sms.IndexOf("인출예정입니다.");
                                    if (i1 != NSNotFound && i2 != NSNotFound) {
                                        type = 201;
                                    }
                                } else {
                                    MyGlobal.card_SMS = "신한카드";
                                    // Longer markers are removed first so the owner text does not
                                    // keep a leftover suffix; if only the bare marker matched,
                                    // only it is removed.
                                    i1 = word_one.IndexOf("신한카드정상승인");
                                    if (i1 != NSNotFound) {
                                        MyGlobal.owner_SMS = word_one.Replace("신한카드정상승인", "");
                                    } else {
                                        i1 = word_one.IndexOf("신한카드승인");
                                        if (i1 != NSNotFound) {
                                            MyGlobal.owner_SMS = word_one.Replace("신한카드승인", "");
                                        } else {
                                            MyGlobal.owner_SMS = word_one.Replace("신한카드", "");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            } else if (type == 1) {
                // Type 1 positions: 1 is MM/DD, 2 is the time text, 3 is the amount with an
                // optional installment, and later words build the merchant name until a cumulative
                // or balance word appears.
                if (word_i == 1) {
                    // Only a five-character word is read as a date. Characters 0-1 are the month
                    // and 3-4 the day; the separator at index 2 is not checked, so "03/15" gives
                    // month 3 and day 15.
                    if (word_one.Length == 5) {
                        i1 = 2;
                        mm = Convert.ToInt32(word_one.Substring(0, i1));
                        i1 = 2;
                        dd = Convert.ToInt32(word_one.Substring(3, i1));
                        yyyy = today_yyyy;
                        // Month and day are compared as MM*100+DD. On 01/05 (105) a message dated
                        // 12/30 (1230) is later than today, so it is taken as last year; an equal
                        // value stays in the current year.
                        if (today_mm * 100 + today_dd < mm * 100 + dd) {
                            yyyy--;
                        }
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(yyyy, mm, dd);
                    }
                } else if (word_i == 2) {
                    // The time text is stored exactly as sent, with no format check.
                    MyGlobal.sigan_SMS = word_one;
                } else if (word_i == 3) {
                    // Splitting on '(' separates amount from installment. For "12,000원(3개월)" the
                    // parts are "12,000원", giving 12000 once the unit and commas are removed, and
                    // "3개월)", giving 3.
                    string[] split1 = word_one.Split('(');
                    string one1;
                    int i1i = 0;
                    for (; i1i < split1.Length; i1i++) {
                        one1 = split1[i1i];
                        if (i1i == 0) {
                            i1 = one1.IndexOf("원");
                            if (i1 != NSNotFound) {
                                MyGlobal.amount_SMS = Convert.ToDouble(one1.Replace("원", "").Replace(",", ""));
                            }
                        } else if (i1i == 1) {
                            i1 = one1.IndexOf("개월");
                            if (i1 != NSNotFound) {
                                MyGlobal.installment_SMS = Convert.ToInt32(one1.Replace(")", "").Replace("개월", ""));
                            }
                        }
                    } //one1
                } else {
                    // Empty words from repeated spaces are skipped so they do not add spaces to
                    // the name.
                    if (!word_one.Equals("")) {
                        i1 = word_one.IndexOf("누적");
                        if (i1 != NSNotFound) {
                            // The loop increment then makes word_i int.MaxValue, which cannot be
                            // below word.Length, so the loop ends without overflowing and the
                            // remaining words are ignored.
                            word_i = int.MaxValue - 1;
                        } else {
                            i1 = word_one.IndexOf("잔액");
                            if (i1 != NSNotFound) {
                                word_i = int.MaxValue - 1;
                            } else {
                                // The first word starts the name; later words are appended with
                                // one space between them.
                                if (MyGlobal.name_SMS.Equals("")) {
                                    MyGlobal.name_SMS = String.Format("{0}", word_one);
                                } else {
                                    MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                                }
                            }
                        }
                    }
                }
            } else if (type == 2) {
                // Type 2 uses the same date and time positions as type 1, but its amount word has
                // no installment part.
                if (word_i == 1) {
                    if (word_one.Length == 5) {
                        i1 = 2;
                        mm = Convert.ToInt32(word_one.Substring(0, i1));
                        i1 = 2;
                        dd = Convert.ToInt32(word_one.Substring(3, i1));
                        yyyy = today_yyyy;
                        if (today_mm * 100 + today_dd < mm * 100 + dd) {
                            yyyy--;
                        }
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(yyyy, mm, dd);
                    }
                } else if (word_i == 2) {
                    MyGlobal.sigan_SMS = word_one;
                } else if (word_i == 3) {
                    i1 = word_one.IndexOf("원");
                    if (i1 != NSNotFound) {
                        MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("원", "").Replace(",", ""));
                    }
                } else if (word_i == (word.Length - 1)) {
                    i1 = word_one.IndexOf("잔액");
                    if (i1 == NSNotFound) {
                        if (!word_one.Equals("")) {
                            if (MyGlobal.name_SMS.Equals("")) {
                                MyGlobal.name_SMS = String.Format("{0}", word_one);
                            } else {
                                MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                            }
                        }
                    }
                } else {
                    // Middle words build the name until a cumulative-total word ends the loop.
                    if (!word_one.Equals("")) {
                        i1 = word_one.IndexOf("누적");
                        if (i1 != NSNotFound) {
                            word_i = int.MaxValue - 1;
                        } else {
                            if (MyGlobal.name_SMS.Equals("")) {
                                MyGlobal.name_SMS = String.Format("{0}", word_one);
                            } else {
                                MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                            }
                        }
                    }
                }
            } else if (type == 9) {
                // Type 9 positions: 1 is the date, 2 the time, 3 the numeric amount and 4 the
                // currency word; later words extend the name.
                if (word_i == 1) {
                    if (word_one.Length == 5) {
                        i1 = 2;
                        mm = Convert.ToInt32(word_one.Substring(0, i1));
                        i1 = 2;
                        dd = Convert.ToInt32(word_one.Substring(3, i1));
                        yyyy = today_yyyy;
                        if (today_mm * 100 + today_dd < mm * 100 + dd) {
                            yyyy--;
                        }
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(yyyy, mm, dd);
                    }
                } else if (word_i == 2) {
                    MyGlobal.sigan_SMS = word_one;
                } else if (word_i == 3) {
                    MyGlobal.name_SMS = String.Format("{0}", word_one);
                    MyGlobal.amount_SMS = Convert.ToDouble(word_one);
                } else if (word_i == 4) {
                    MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                    // When the currency word matches, getRateUSD receives the date already parsed
                    // from word 1, and the amount is multiplied by MyGlobal.amount_USD.
                    i1 = word_one.IndexOf("달러");
                    if (i1 != NSNotFound) {
                        isUSD = TRUE;
                        getRateUSD(MyGlobal.ilja_SMS);
                        MyGlobal.amount_SMS *= MyGlobal.amount_USD;
                    }
                } else {
                    if (!word_one.Equals("")) {
                        i1 = word_one.IndexOf("누적");
                        if (i1 != NSNotFound) {
                            word_i = int.MaxValue - 1;
                        } else {
                            if (MyGlobal.name_SMS.Equals("")) {
                                MyGlobal.name_SMS = String.Format("{0}", word_one);
                            } else {
                                MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                            }
                        }
                    }
                }
            } else if (type == 99) {
                // Type 99 positions: 2 is the amount, 3 the card word, 4 the date, 5 the time, 6
                // the first name word, and every word after that is appended to the name.
                if (word_i == 1) {
                } else if (word_i == 2) {
                    // The currency tag, commas and the approval tag are removed before parsing.
                    // For example "USD1,234.56" becomes 1234.56, which is then multiplied by
                    // MyGlobal.amount_USD as it stands at that moment.
                    MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("USD", "").Replace(",", "").Replace("/해외승인/", "")) * MyGlobal.amount_USD;
                } else if (word_i == 3) {
                    MyGlobal.card_SMS = "신한BC";
                    // The owner is the card word minus its first four characters; a word of four
                    // characters or fewer leaves the owner empty.
                    if (word_one.Length > 4) {
                        i1 = word_one.Length - 4;
                        MyGlobal.owner_SMS = word_one.Substring(4, i1);
                    }
                } else if (word_i == 4) {
                    if (word_one.Length == 5) {
                        i1 = 2;
                        mm = Convert.ToInt32(word_one.Substring(0, i1));
                        i1 = 2;
                        dd = Convert.ToInt32(word_one.Substring(3, i1));
                        yyyy = today_yyyy;
                        if (today_mm * 100 + today_dd < mm * 100 + dd) {
                            yyyy--;
                        }
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(yyyy, mm, dd);
                    }
                } else if (word_i == 5) {
                    MyGlobal.sigan_SMS = word_one;
                } else if (word_i == 6) {
                    MyGlobal.name_SMS = String.Format("{0}", word_one);
                } else {
                    MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                }
            } else if (type == 3) {
                // Type 3 positions: 1 is the transaction name, with cash-advance detection, 2 the
                // owner, 3 a ten-character date and time, and 4 an amount in units of ten
                // thousand.
                if (word_i == 1) {
                    if (word_one.Equals("현금서비스")) {
                        MyGlobal.ishservice_SMS = TRUE;
                    }
                    MyGlobal.name_SMS = String.Format("{0}", word_one);
                } else if (word_i == 2) {
                    MyGlobal.owner_SMS = String.Format("{0}", word_one);
                } else if (word_i == 3) {
                    // In the ten-character word, characters 0-1 are the month, 3-4 the day and 5-9
                    // the time text. Words of any other length leave the default date and time in
                    // place.
                    if (word_one.Length == 10) {
                        i1 = 2;
                        mm = Convert.ToInt32(word_one.Substring(0, i1));
                        i1 = 2;
                        dd = Convert.ToInt32(word_one.Substring(3, i1));
                        yyyy = today_yyyy;
                        if (today_mm * 100 + today_dd < mm * 100 + dd) {
                            yyyy--;
                        }
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(yyyy, mm, dd);
                        if (isUSD) {
                            getRateUSD(MyGlobal.ilja_SMS);
                            MyGlobal.amount_SMS *= MyGlobal.amount_USD;
                        }
                        // The time is the last five characters of the ten-character date word.
                        i1 = 5;
                        MyGlobal.sigan_SMS = word_one.Substring(5, i1);
                    }
                } else if (word_i == 4) {
                    // The amount is given in units of 10,000, so "5만원" becomes 5 × 10000 = 50000.
                    // Words without that unit leave the amount at zero.
                    i1 = word_one.IndexOf("만원");
                    if (i1 != NSNotFound) {
                        MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("만원", "")) * 10000;
                    }
                }
            } else if (type == 201) {
                // Type 201 builds the name from words 1 and 2 and reads the amount from word 3,
                // whose suffix and commas are removed.
                if (word_i == 1) {
                    MyGlobal.name_SMS = word_one;
                } else if (word_i == 2) {
                    MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                } else if (word_i == 3) {
                    i1 = word_one.IndexOf("원이");
                    if (i1 != NSNotFound) {
                        MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("원이", "").Replace(",", ""));
                    }
                }
            }
        }
        // Logs the parsed fields, including the asset kind, once the loop finishes or is cut
        // short.
        MyFunc.NSLog("ShinhanSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
    }

    /// <summary>
    /// Same role as ShinhanSMS for a different set of layouts. The message is trimmed and split
    /// first, and only then are the MyGlobal fields reset, so the trimmed text alone decides the
    /// word positions.
    /// </summary>
    private static void KbstarSMS(string sms) {
        // Removes the trailing courtesy phrase everywhere in the message, so it does not become a
        // name word.
        sms = sms.Replace(" 감사합니다", "");
        // A trailing usage or approval suffix is cut off only when the message ends with it. If
        // the usage suffix appears somewhere but not at the end, the approval suffix is not
        // checked at all.
        int i1 = sms.IndexOf(" 사용");
        if (i1 != NSNotFound) {
            i1 = 3;
            if (sms.Substring(sms.Length - 3, i1).Equals(" 사용")) {
                i1 = sms.Length - 3;
                sms = String.Format("{0}", sms.Substring(0, i1));
            }
        } else {
            i1 = sms.IndexOf(" 승인");
            if (i1 != NSNotFound) {
                i1 = 3;
                if (sms.Substring(sms.Length - 3, i1).Equals(" 승인")) {
                    i1 = sms.Length - 3;
                    sms = String.Format("{0}", sms.Substring(0, i1));
                }
            }
        }
        string[] word = sms.Split(' ');
        int type = 0;
        int yyyy, mm, dd;
        DateTime dt = DateTime.Now;
        int today_yyyy = dt.Year;
        int today_mm = dt.Month;
        int today_dd = dt.Day;
        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(today_yyyy, today_mm, today_dd);
        MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", dt.Hour, dt.Minute);
        MyGlobal.amount_SMS = 0;
        MyGlobal.name_SMS = "";
        MyGlobal.installment_SMS = 1;
        MyGlobal.ishservice_SMS = false;
        MyGlobal.isipgum_SMS = false;
        int i1i, i2, i3;
        int word_i = 0;
        for (; word_i < word.Length; word_i++) {
        string word_one = word[word_i];
            MyFunc.NSLog(word_i+" word=["+word_one+"]");
            // Word 0 fixes the type: a bracketed full marker gives 2, an unbracketed card or check
            // marker gives 1, 101 or 201, and a short bracketed marker gives 3.
            if (word_i == 0) {
                type = 0;
                i1 = word_one.IndexOf("[KB국민카드]");
                if (i1 != NSNotFound) {
                    type = 2;
                    i1 = 6;
                    // The card name is the six characters after the opening bracket. The bracketed
                    // marker spans eight characters, so anything attached after it is the owner.
                    MyGlobal.card_SMS = word_one.Substring(1, i1);
                    if (word_one.Length > 8) {
                        i1 = word_one.Length - 8;
                        MyGlobal.owner_SMS = word_one.Substring(8, i1);
                    }
                } else {
                    i1 = word_one.IndexOf("KB국민카드");
                    i2 = word_one.IndexOf("KB국민체크");
                    if (i1 != NSNotFound || i2 != NSNotFound) {
                        type = 1;
                        // Precedence: type 1 becomes 101 when a cumulative-total word stands alone
                        // anywhere, and both become 201 when both transit phrases are present,
                        // because 201 is checked last.
                        i1 = sms.IndexOf(" 누적 ");
                        if (i1 != NSNotFound) {
                            type = 101;
                        }
                        if (i2 != NSNotFound) {
                            MyGlobal.assetskindid_SMS = 3;
                        }
                        i1 = sms.IndexOf(" 교통대금 ");
                        i2 = sms.IndexOf(" 출금예정");
                        if (i1 != NSNotFound && i2 != NSNotFound) {
                            type = 201;
                        }
                        // The whole first word, marker included, is kept as the card name.
                        MyGlobal.card_SMS = word_one;
                    } else {
                        i1 = word_one.IndexOf("[KB카드]");
                        i2 = word_one.IndexOf("[KB체크]");
                        if (i1 != NSNotFound || i2 != NSNotFound) {
                            type = 3;
                            if (i2 != NSNotFound) {
                                MyGlobal.assetskindid_SMS = 3;
                            }
                            i1 = 4;
                            // Takes the four characters inside the brackets as the card name.
                            MyGlobal.card_SMS = word_one.Substring(1, i1);
                        }
                    }
                }
            } else if (type == 1) {
                // Type 1 positions: 1 owner, 2 MM/DD date, 3 time, 4 amount, 5 first name word
                // with cash-advance detection, 6 installment or name, and the rest are name words.
                // Empty words are not skipped here, so a double space shifts every later position.
                if (word_i == 1) {
                    MyGlobal.owner_SMS = word_one;
                } else if (word_i == 2) {
                    if (word_one.Length == 5) {
                        i1 = 2;
                        mm = Convert.ToInt32(word_one.Substring(0, i1));
                        i1 = 2;
                        dd = Convert.ToInt32(word_one.Substring(3, i1));
                        yyyy = today_yyyy;
                        if (today_mm * 100 + today_dd < mm * 100 + dd) {
                            yyyy--;
                        }
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(yyyy, mm, dd);
                    }
                } else if (word_i == 3) {
                    MyGlobal.sigan_SMS = word_one;
                } else if (word_i == 4) {
                    // Local-currency amounts lose their unit and commas. An amount tagged as US
                    // dollars is converted by multiplying with MyGlobal.amount_USD, and the raw
                    // amount word becomes the start of the name.
                    i1 = word_one.IndexOf("원");
                    if (i1 != NSNotFound) {
                        MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("원", "").Replace(",", ""));
                    } else {
                        i1 = word_one.IndexOf("(US$)");
                        if (i1 != NSNotFound) {
                            getRateUSD(MyGlobal.ilja_SMS);
                            MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("(US$)", "")) * MyGlobal.amount_USD;
                            MyGlobal.name_SMS = word_one;
                        }
                    }
                } else if (word_i == 5) {
                    if (word_one.Equals("현금서비스")) {
                        MyGlobal.ishservice_SMS = TRUE;
                    }
                    if (MyGlobal.name_SMS.Equals("")) {
                        MyGlobal.name_SMS = word_one;
                    } else {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                    }
                } else if (word_i == 6) {
                    // "할부:3개월" loses its prefix and unit, leaving 3. Any other word at this
                    // position is appended to the name instead.
                    i1 = word_one.IndexOf("할부:");
                    if (i1 != NSNotFound) {
                        MyGlobal.installment_SMS = Convert.ToInt32(word_one.Replace("할부:", "").Replace("개월", ""));
                    } else {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                    }
                } else {
                    MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                }
            } else if (type == 2) {
                // Type 2 positions: 1 date, 2 first name word, the last word the amount, and
                // middle words extend the name. A word 1 that is not five characters switches to
                // type 22, where each field sits one word later.
                if (word_i == 1) {
                    if (word_one.Length == 5) {
                        i1 = 2;
                        mm = Convert.ToInt32(word_one.Substring(0, i1));
                        i1 = 2;
                        dd = Convert.ToInt32(word_one.Substring(3, i1));
                        yyyy = today_yyyy;
                        if (today_mm * 100 + today_dd < mm * 100 + dd) {
                            yyyy--;
                        }
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(yyyy, mm, dd);
                    } else {
                        type = 22;
                    }
                } else if (word_i == 2) {
                    MyGlobal.name_SMS = word_one;
                } else if (word_i == (word.Length - 1)) {
                    i1 = word_one.IndexOf("원");
                    if (i1 != NSNotFound) {
                        MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("원", "").Replace(",", ""));
                    }
                } else {
                    MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                }
            } else if (type == 22) {
                // Type 22 accepts either a five-character date or a six-character one that
                // contains the day unit; in both cases characters 0-1 are the month and 3-4 the
                // day.
                if (word_i == 2) {
                    if (word_one.Length == 5) {
                        i1 = 2;
                        mm = Convert.ToInt32(word_one.Substring(0, i1));
                        i1 = 2;
                        dd = Convert.ToInt32(word_one.Substring(3, i1));
                        yyyy = today_yyyy;
                        if (today_mm * 100 + today_dd < mm * 100 + dd) {
                            yyyy--;
                        }
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(yyyy, mm, dd);
                    } else {
                        i1 = word_one.IndexOf("일");
                        if (i1 != NSNotFound && word_one.Length == 6) {
                            i1 = 2;
                            mm = Convert.ToInt32(word_one.Substring(0, i1));
                            i1 = 2;
                            dd = Convert.ToInt32(word_one.Substring(3, i1));
                            yyyy = today_yyyy;
                            if (today_mm * 100 + today_dd < mm * 100 + dd) {
                                yyyy--;
                            }
                            MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(yyyy, mm, dd);
                        }
                    }
                } else if (word_i == 3) {
                    MyGlobal.name_SMS = word_one;
                } else if (word_i == (word.Length - 1)) {
                    i1 = word_one.IndexOf("원");
                    if (i1 != NSNotFound) {
                        MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("원", "").Replace(",", ""));
                    }
                } else {
                    MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                }
            } else if (type == 3) {
                // Type 3 positions: 1 owner, 2 or 3 the date-time word, 4 amount, 5 first name
                // word, 6 installment or name. When the date-time shows up at word 2, type
                // switches to 4, where amount and name each move up one place.
                if (word_i == 1) {
                    MyGlobal.owner_SMS = word_one;
                } else if (word_i == 2) {
                    i1i = word_one.IndexOf("월");
                    i2 = word_one.IndexOf("일");
                    i3 = word_one.IndexOf(":");
                    // An eleven-character word containing month, day and colon markers, such as
                    // "03월15일14:30", yields month "03" and day "15", and time "14:30" from index
                    // 6.
                    if (word_one.Length == 11 && i1i != NSNotFound && i2 != NSNotFound && i3 != NSNotFound) {
                        i1 = 2;
                        mm = Convert.ToInt32(word_one.Substring(0, i1));
                        i1 = 2;
                        dd = Convert.ToInt32(word_one.Substring(3, i1));
                        yyyy = today_yyyy;
                        if (today_mm * 100 + today_dd < mm * 100 + dd) {
                            yyyy--;
                        }
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(yyyy, mm, dd);
                        i1 = 5;
                        MyGlobal.sigan_SMS = word_one.Substring(6, i1);
                        type = 4;
                    }
                } else if (word_i == 3) {
                    // A date-time at word 3 keeps type 3, so the amount stays at word 4.
                    i1i = word_one.IndexOf("월");
                    i2 = word_one.IndexOf("일");
                    i3 = word_one.IndexOf(":");
                    if (word_one.Length == 11 && i1i != NSNotFound && i2 != NSNotFound && i3 != NSNotFound) {
                        i1 = 2;
                        mm = Convert.ToInt32(word_one.Substring(0, i1));
                        i1 = 2;
                        dd = Convert.ToInt32(word_one.Substring(3, i1));
                        yyyy = today_yyyy;
                        if (today_mm * 100 + today_dd < mm * 100 + dd) {
                            yyyy--;
                        }
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(yyyy, mm, dd);
                        i1 = 5;
                        MyGlobal.sigan_SMS = word_one.Substring(6, i1);
                    }
                } else if (word_i == 4) {
                    i1 = word_one.IndexOf("원");
                    if (i1 != NSNotFound) {
                        MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("원", "").Replace(",", ""));
                    } else {
                        i1 = word_one.IndexOf("(US$)");
                        if (i1 != NSNotFound) {
                            getRateUSD(MyGlobal.ilja_SMS);
                            MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("(US$)", "")) * MyGlobal.amount_USD;
                            MyGlobal.name_SMS = word_one;
                        }
                    }
                } else if (word_i == 5) {
                    if (word_one.Equals("현금서비스")) {
                        MyGlobal.ishservice_SMS = TRUE;
                    }
                    if (MyGlobal.name_SMS.Equals("")) {
                        MyGlobal.name_SMS = word_one;
                    } else {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                    }
                } else if (word_i == 6) {
                    i1 = word_one.IndexOf("할부:");
                    if (i1 != NSNotFound) {
                        MyGlobal.installment_SMS = Convert.ToInt32(word_one.Replace("할부:", "").Replace("개월", ""));
                    } else {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                    }
                } else {
                    MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                }
            } else if (type == 4) {
                // Type 4 is type 3 shifted by one: 3 amount, 4 first name word, and all later
                // words are appended to the name.
                if (word_i == 3) {
                    i1 = word_one.IndexOf("원");
                    if (i1 != NSNotFound) {
                        MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("원", "").Replace(",", ""));
                    } else {
                        i1 = word_one.IndexOf("(US$)");
                        if (i1 != NSNotFound) {
                            getRateUSD(MyGlobal.ilja_SMS);
                            MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("(US$)", "")) * MyGlobal.amount_USD;
                            MyGlobal.name_SMS = word_one;
                        }
                    }
                } else if (word_i == 4) {
                    if (MyGlobal.name_SMS.Equals("")) {
                        MyGlobal.name_SMS = word_one;
                    } else {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                    }
                } else {
                    MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                }
            } else if (type == 101) {
                // Type 101 positions: 1 owner, 2 either a date, which switches to type 102, or a
                // second owner word, then 3 date, 4 time, 5 amount, 6 name start, 7 installment; a
                // cumulative-total word ends the loop.
                if (word_i == 1) {
                    MyGlobal.owner_SMS = word_one;
                } else if (word_i == 2) {
                    i1 = word_one.IndexOf("/");
                    // A five-character word containing a slash is a date, meaning the owner was a
                    // single word; type 102 then reads the remaining fields one place earlier.
                    if (i1 != NSNotFound && word_one.Length == 5) {
                        i1 = 2;
                        mm = Convert.ToInt32(word_one.Substring(0, i1));
                        i1 = 2;
                        dd = Convert.ToInt32(word_one.Substring(3, i1));
                        yyyy = today_yyyy;
                        if (today_mm * 100 + today_dd < mm * 100 + dd) {
                            yyyy--;
                        }
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(yyyy, mm, dd);
                        type = 102;
                    } else {
                        MyGlobal.owner_SMS = String.Format("{0} {1}", MyGlobal.owner_SMS, word_one);
                    }
                } else if (word_i == 3) {
                    if (word_one.Length == 5) {
                        i1 = 2;
                        mm = Convert.ToInt32(word_one.Substring(0, i1));
                        i1 = 2;
                        dd = Convert.ToInt32(word_one.Substring(3, i1));
                        yyyy = today_yyyy;
                        if (today_mm * 100 + today_dd < mm * 100 + dd) {
                            yyyy--;
                        }
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(yyyy, mm, dd);
                    }
                } else if (word_i == 4) {
                    MyGlobal.sigan_SMS = word_one;
                } else if (word_i == 5) {
                    i1 = word_one.IndexOf("원");
                    if (i1 != NSNotFound) {
                        MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("원", "").Replace(",", ""));
                    } else {
                        i1 = word_one.IndexOf("(US$)");
                        if (i1 != NSNotFound) {
                            getRateUSD(MyGlobal.ilja_SMS);
                            MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("(US$)", "")) * MyGlobal.amount_USD;
                            MyGlobal.name_SMS = word_one;
                        }
                    }
                } else if (word_i == 6) {
                    if (word_one.Equals("현금서비스")) {
                        MyGlobal.ishservice_SMS = TRUE;
                    }
                    if (MyGlobal.name_SMS.Equals("")) {
                        MyGlobal.name_SMS = word_one;
                    } else {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                    }
                } else if (word_i == 7) {
                    i1 = word_one.IndexOf("누적");
                    if (i1 != NSNotFound) {
                        word_i = int.MaxValue - 1;
                    } else {
                        i1 = word_one.IndexOf("할부:");
                        if (i1 != NSNotFound) {
                            MyGlobal.installment_SMS = Convert.ToInt32(word_one.Replace("할부:", "").Replace("개월", ""));
                        } else {
                            MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                        }
                    }
                } else {
                    i1 = word_one.IndexOf("누적");
                    if (i1 != NSNotFound) {
                        word_i = int.MaxValue - 1;
                    } else {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                    }
                }
            } else if (type == 102) {
                // Type 102 positions: 3 time, 4 amount with an optional bracketed installment, 5
                // name start, and later words extend the name until a cumulative-total word
                // appears.
                if (word_i == 3) {
                    MyGlobal.sigan_SMS = word_one;
                } else if (word_i == 4) {
                    i1 = word_one.IndexOf("원");
                    if (i1 != NSNotFound) {
                        // For "50,000원(3월)" the split gives "50,000원", read as 50000, and "3월)",
                        // read as 3 once the unit and brackets are removed.
                        string[] split2 = word_one.Split('(');
                        string one2;
                        int i2i = 0;
                        for (; i2i < split2.Length; i2i++) {
                            one2 = split2[i2i];
                            if (i2i == 0) {
                                MyGlobal.amount_SMS = Convert.ToDouble(one2.Replace("원", "").Replace(",", ""));
                            } else if (i2i == 1) {
                                MyGlobal.installment_SMS = Convert.ToInt32(one2.Replace("월", "").Replace("(", "").Replace(")", ""));
                            }
                        } //one2
                    } else {
                        i1 = word_one.IndexOf("(US$)");
                        if (i1 != NSNotFound) {
                            getRateUSD(MyGlobal.ilja_SMS);
                            MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("(US$)", "")) * MyGlobal.amount_USD;
                            MyGlobal.name_SMS = word_one;
                        }
                    }
                } else if (word_i == 5) {
                    if (MyGlobal.name_SMS.Equals("")) {
                        MyGlobal.name_SMS = word_one;
                    } else {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                    }
                } else {
                    i1 = word_one.IndexOf("누적");
                    if (i1 != NSNotFound) {
                        word_i = int.MaxValue - 1;
                    } else {
                        MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word_one);
                    }
                }
            } else if (type == 201) {
                // Type 201 positions: 1 name, 2 amount, 3 date with a trailing day unit.
                if (word_i == 1) {
                    MyGlobal.name_SMS = word_one;
                } else if (word_i == 2) {
                    MyGlobal.amount_SMS = Convert.ToDouble(word_one.Replace("원", "").Replace(",", ""));
                } else if (word_i == 3) {
                    // Removing the day unit turns "03/25일" into the five-character "03/25" that
                    // the date parser expects.
                    word_one = word_one.Replace("일", "");
                    if (word_one.Length == 5) {
                        i1 = 2;
                        mm = Convert.ToInt32(word_one.Substring(0, i1));
                        i1 = 2;
                        dd = Convert.ToInt32(word_one.Substring(3, i1));
                        yyyy = today_yyyy;
                        if (today_mm * 100 + today_dd < mm * 100 + dd) {
                            yyyy--;
                        }
                        MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(yyyy, mm, dd);
                    }
                }
            }
        }
        // Logs the parsed fields once the loop finishes or is cut short by a cumulative-total
        // word.
        MyFunc.NSLog("KbstarSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
    }
} //MySms
