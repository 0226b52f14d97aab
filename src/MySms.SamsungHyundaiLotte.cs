/*
 * Parses card-payment SMS texts by splitting them on single spaces and reading each word by its
 * position, with a small integer state chosen from the first word (and from phrases found anywhere
 * in the text) that selects which layout the later positions follow. SamsungSMS, HyundaiSMS and
 * LotteSMS each first reset the shared MyGlobal *_SMS fields to defaults: today's date, the
 * current HH:mm time, amount 0, installment 1, empty card, owner and name. They then overwrite
 * whichever fields the message supplies. Foreign-currency amounts are converted by calling
 * getRateUSD with the parsed date and then multiplying by a MyGlobal rate field. Callers read the
 * results from MyGlobal after the call returns.
 */
using System;

public static partial class MySms
{
	/// <summary>
	/// Recognises the issuer keyword in the first word, then reads the rest by position. Only
	/// spaces separate words, so doubled spaces produce empty words and shift every later position.
	/// An empty message yields one empty word, matches no keyword, and leaves every field at its
	/// default.
	/// </summary>
	private static void SamsungSMS(String sms) {
		// Strips a fixed trailing phrase before splitting so that it cannot end up as an extra
		// word in the merchant name.
		sms = sms.Replace(" 감사합니다", "");
		String[] words = sms.Split(' ');
		
		int state = 0;
		int len, nm;
		int month, day;
		
		DateTime now = DateTime.Now;
		int year = now.Year;
		int mon = now.Month;
		int dat = now.Day;

        // These resets matter because the fields are shared static state. A message that lacks a
        // field must not inherit that field from the previously parsed message. The two flags are
        // cleared here and are not set by any method in this file.
        MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
		// Defaults to today. A dated word later replaces this, which keeps a usable date when the
		// message carries none.
		MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, mon, dat);
        MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", now.Hour, now.Minute);
		MyGlobal.amount_SMS = 0;
		MyGlobal.name_SMS = "";
		MyGlobal.installment_SMS = 1;
		MyGlobal.ishservice_SMS = false;
		MyGlobal.isipgum_SMS = false;
		
		String currency = "";
		
		for (int i = 0; i < words.Length; i++) {
			String word = words[i];
			MyFunc.NSLog(i + " word=[" + word + "]");
			
			if (i == 0) {
				state = 0;
				len = word.IndexOf("삼성카드");
				if (len != NSNotFound) {
					state = 1;
			
					// The accumulated-total marker is searched in the whole message, not in the
					// first word, and it overrides state 1 with the state 101 layout.
					len = sms.IndexOf("*누적");
					if (len != NSNotFound) {
						state = 101;
					}
					
					MyGlobal.card_SMS = "삼성카드";
					MyGlobal.owner_SMS = "";
				}
				else {
					len = word.IndexOf("삼성법인");
					if (len != NSNotFound) {
						state = 1;
						MyGlobal.card_SMS = "삼성법인";
                        // Anything after the four-character keyword in the first word is taken as
                        // the owner. For example, a six-character word gives Substring(4, 2).
                        if (word.Length > 4)
                        {
                            len = word.Length - 4;
                            MyGlobal.owner_SMS = word.Substring(4, len);
                        }
					}
					else {
						len = word.IndexOf("삼성체크카드");
						if (len != NSNotFound) {
							state = 1;
							MyGlobal.card_SMS = "삼성체크카드";
							MyGlobal.owner_SMS = "";
						}
						else {
							// The longer family-approval keyword must be tested before the shorter
							// family keyword, which is its prefix. Otherwise it would fall into
							// state 1 or 101.
							len = word.IndexOf("삼성가족카드승인");
							if (len != NSNotFound) {
								state = 2;
								MyGlobal.card_SMS = "삼성카드";
								MyGlobal.owner_SMS = "";
							}
							else {
								len = word.IndexOf("삼성가족카드");
								if (len != NSNotFound) {
									state = 1;
									
									len = sms.IndexOf("*누적");
									if (len != NSNotFound) {
										state = 101;
									}
									
									MyGlobal.card_SMS = "삼성카드";
									MyGlobal.owner_SMS = "";
								}
							}
						}
					}
				}
			}
			else if (state == 1) {
				// In state 1 the positions are: 1 = date or overseas marker, 2 = time, 3 =
				// merchant, 4 = amount or a later merchant word, 5 = amount or installment, 6 =
				// installment.
				if (i == 1) {
					len = word.IndexOf("해외승인");
					if (len != NSNotFound) {
						state = 9;
					}
					else if (word.Length == 5) {
						len = 2;
						// A five-character date word is read as two-digit month, one separator
						// character, then two-digit day. Convert.ToInt32 throws on non-digits, and
						// nothing here catches it.
						month = Convert.ToInt32(word.Substring(0, len));
						len = 2;
						day = Convert.ToInt32(word.Substring(3, len));
						nm = year;
						// A month-day later than today is taken to be last year. For example, if
						// today is 01/05 and the word is 12/30, then 105 < 1230, so the year is
						// decremented.
						if (mon * 100 + dat < month * 100 + day) nm--;
						MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(nm, month, day);
					}
				}
				else if (i == 2) {
					MyGlobal.sigan_SMS = word;
				}
				else if (i == 3) {
					MyGlobal.name_SMS = String.Format("{0}", word);
				}
				else if (i == 4) {
					len = word.IndexOf("원");
					if (len != NSNotFound) {
						MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
					}
					else {
						// If word 4 has no won marker, it replaces the merchant from word 3. The
						// amount is then expected in word 5.
						MyGlobal.name_SMS = String.Format("{0}", word);
					}
				}
				else if (i == 5) {
					len = word.IndexOf("원");
					if (len != NSNotFound) {
						MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
					}
					else {
						len = word.IndexOf("개월할부");
						if (len != NSNotFound) {
							// Turns a word such as "3" followed by the installment suffix into 3.
							MyGlobal.installment_SMS = Convert.ToInt32(word.Replace("개월할부", ""));
						}
					}
				}
				else if (i == 6) {
					len = word.IndexOf("개월할부");
					if (len != NSNotFound) {
						MyGlobal.installment_SMS = Convert.ToInt32(word.Replace("개월할부", ""));
					}
				}
			}
			else if (state == 2) {
				// State 2 reads date, time, amount and installment at positions 1–4, then takes
				// the merchant from word 5 onward.
				if (i == 1) {
					len = word.IndexOf("해외승인");
					if (len != NSNotFound) {
						state = 9;
					}
					else if (word.Length == 5) {
						len = 2;
						month = Convert.ToInt32(word.Substring(0, len));
						len = 2;
						day = Convert.ToInt32(word.Substring(3, len));
						nm = year;
						if (mon * 100 + dat < month * 100 + day) nm--;
						MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(nm, month, day);
					}
				}
				else if (i == 2) {
					MyGlobal.sigan_SMS = word;
				}
				else if (i == 3) {
					len = word.IndexOf("원");
					if (len != NSNotFound) {
						MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
					}
				}
				else if (i == 4) {
					len = word.IndexOf("일시불");
					if (len != NSNotFound) {
						MyGlobal.installment_SMS = 1;
					}
					else {
						// Any word other than the lump-sum keyword has the month, installment,
						// approval, dot and bracket text removed, and the digits left over are
						// parsed as the number of months.
						MyGlobal.installment_SMS = Convert.ToInt32(word.Replace("개월", "").Replace("할부", "").Replace("승인", "").Replace(".", "").Replace("[", "").Replace("]", ""));
					}
				}
				else if (i == 5) {
					MyGlobal.name_SMS = String.Format("{0}", word);
				}
				else {
					// Later words extend the merchant name until the word carrying the
					// accumulated-total marker, which ends parsing.
					len = word.IndexOf("*누적");
					if (len != NSNotFound) {
						break;
					}
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
			}
			else if (state == 9) {
				// The overseas layout is one position later than state 1, because word 1 held the
				// overseas marker. Its last two words are the currency and the foreign amount.
				if (i == 2) {
					if (word.Length == 5) {
						len = 2;
						month = Convert.ToInt32(word.Substring(0, len));
						len = 2;
						day = Convert.ToInt32(word.Substring(3, len));
						nm = year;
						if (mon * 100 + dat < month * 100 + day) nm--;
						MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(nm, month, day);
					}
				}
				else if (i == 3) {
					MyGlobal.sigan_SMS = word;
				}
				else if (i == 4) {
					MyGlobal.name_SMS = String.Format("{0}", word);
				}
				else if (i == words.Length - 2) {
					// These end-relative checks come after the i == 2..4 checks. In a message of
					// five or fewer words, the currency and amount positions are therefore
					// consumed as date, time or merchant instead.
					currency = String.Format("{0}", word);
				}
				else if (i == words.Length - 1) {
					len = currency.IndexOf("USD");
					if (len != NSNotFound) {
						// The rate is looked up for the parsed transaction date, so the date word
						// must already have been read. Only USD is converted; any other currency
						// leaves the amount at 0 while still collecting the merchant.
						getRateUSD(MyGlobal.ilja_SMS);
						MyGlobal.amount_SMS = Convert.ToDouble(word) * MyGlobal.amount_USD;
						MyGlobal.name_SMS = String.Format("{0} {1} {2}", currency, word, MyGlobal.name_SMS);
					}
				}
				else {
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
			}
			else if (state == 101) {
				// State 101 matches state 2 except for the installment word, where only the month
				// suffix is removed before parsing.
				if (i == 1) {
					len = word.IndexOf("해외승인");
					if (len != NSNotFound) {
						state = 9;
					}
					else if (word.Length == 5) {
						len = 2;
						month = Convert.ToInt32(word.Substring(0, len));
						len = 2;
						day = Convert.ToInt32(word.Substring(3, len));
						nm = year;
						if (mon * 100 + dat < month * 100 + day) nm--;
						MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(nm, month, day);
					}
				}
				else if (i == 2) {
					MyGlobal.sigan_SMS = word;
				}
				else if (i == 3) {
					len = word.IndexOf("원");
					if (len != NSNotFound) {
						MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
					}
				}
				else if (i == 4) {
					len = word.IndexOf("개월");
					if (len != NSNotFound) {
						MyGlobal.installment_SMS = Convert.ToInt32(word.Replace("개월", ""));
					}
				}
				else if (i == 5) {
					MyGlobal.name_SMS = String.Format("{0}", word);
				}
				else {
					len = word.IndexOf("*누적");
					if (len != NSNotFound) {
						break;
					}
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
			}
		}

        MyFunc.NSLog(String.Format("SamsungSMS({0}) card=[{1}] owner=[{2}] name=[{3}] ilja=[{4}] sigan=[{5}]",
                MyGlobal.assetskindid_SMS, MyGlobal.card_SMS, MyGlobal.owner_SMS, MyGlobal.name_SMS, MyGlobal.ilja_SMS, MyGlobal.sigan_SMS));
	}
	
	
	/// <summary>
	/// Works like SamsungSMS. Here, though, the owner sits at word 1 and the amount may carry its
	/// installment in parentheses.
	/// </summary>
	private static void HyundaiSMS(String sms) {
		// The closing parenthesis after the card name is turned into a space, so the card name and
		// the following text split into separate words.
		sms = sms.Replace("현대카드)", "현대카드 ");
		String[] words = sms.Split(' ');
		
		int state = 0;
		int len, nm;
		int month, day;
		
		DateTime now = DateTime.Now;
		int year = now.Year;
		int mon = now.Month;
		int dat = now.Day;
		
		MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
		MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, mon, dat);
        MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", now.Hour, now.Minute);
		MyGlobal.amount_SMS = 0;
		MyGlobal.name_SMS = "";
		MyGlobal.installment_SMS = 1;
		MyGlobal.ishservice_SMS = false;
		MyGlobal.isipgum_SMS = false;
		
		for (int i = 0; i < words.Length; i++) {
			String word = words[i];
			MyFunc.NSLog(i + " word=[" + word + "]");
			
			if (i == 0) {
				state = 0;
				len = word.IndexOf("현대카드");
				if (len != NSNotFound) {
					state = 1;
					MyGlobal.card_SMS = "현대카드";
					
					// The phrases are tested in a fixed order: the auto-pay phrase sets state 2,
					// then either accumulated-total phrase overrides it with state 101 or 102.
					len = sms.IndexOf("자동납부 승인");
					if (len != NSNotFound) {
						state = 2;
					}
					
					len = sms.IndexOf("누적액");
					if (len != NSNotFound) {
						state = 101;
					}
					else {
						len = sms.IndexOf("누적:");
						if (len != NSNotFound) {
							state = 102;
						}
					}
					
					// The card name is replaced by the part of the first word before the first
					// '-', with square brackets removed.
					String[] words2 = word.Split('-');
					for (int j = 0; j < words2.Length; j++) {
						String word2 = words2[j];
						if (j == 0) {
							MyGlobal.card_SMS = word2.Replace("[", "").Replace("]","");
						}
					}
				}
			}
			else if (state == 1) {
				if (i == 1) {
					MyGlobal.owner_SMS = word;
				}
				else if (i == 2) {
					if (word.Length == 5) {
						len = 2;
						month = Convert.ToInt32(word.Substring(0, len));
						len = 2;
						day = Convert.ToInt32(word.Substring(3, len));
						nm = year;
						if (mon * 100 + dat < month * 100 + day) nm--;
						MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(nm, month, day);
					}
				}
				else if (i == 3) {
					MyGlobal.sigan_SMS = word;
				}
				else if (i == 4) {
					// A currency code at word 4 switches to a foreign layout that starts the
					// merchant name with the code. Any other word is taken as the won amount.
					if (word.Equals("USD")) {
						state = 9;
						MyGlobal.name_SMS = String.Format("{0}", word);
					}
					else if (word.Equals("EUR")) {
						state = 91;
						MyGlobal.name_SMS = String.Format("{0}", word);
					}
					else if (word.Equals("KRW")) {
						state = 92;
						MyGlobal.name_SMS = String.Format("{0}", word);
					}
					else if (word.Equals("JPY")) {
						state = 93;
						MyGlobal.name_SMS = String.Format("{0}", word);
					}
					else {
						// An amount such as "1,234원(3개월)" splits on '(' into "1,234원" and "3개월)",
						// which gives amount 1234 and installment 3.
						String[] words2 = word.Split('(');
						for (int j = 0; j < words2.Length; j++) {
							String word2 = words2[j];
							if (j == 0) {
								len = word2.IndexOf("원");
								if (len != NSNotFound) {
									MyGlobal.amount_SMS = Convert.ToDouble(word2.Replace("원", "").Replace(",", ""));
								}
							}
							else if (j == 1) {
								len = word2.IndexOf("개월");
								if (len != NSNotFound) {
									MyGlobal.installment_SMS = Convert.ToInt32(word2.Replace(")", "").Replace("개월", ""));
								}
							}
						}
					}
				}
				else if (i == 5) {
					MyGlobal.name_SMS = String.Format("{0}", word);
				}
				else {
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
			}
			else if (state == 2) {
				if (i == 1) {
					MyGlobal.owner_SMS = word;
				}
				else if (i == 2) {
					if (word.Length == 5) {
						len = 2;
						month = Convert.ToInt32(word.Substring(0, len));
						len = 2;
						day = Convert.ToInt32(word.Substring(3, len));
						nm = year;
						if (mon * 100 + dat < month * 100 + day) nm--;
						MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(nm, month, day);
					}
				}
				else if (i == 3) {
					MyGlobal.name_SMS = String.Format("{0}", word);
				}
				else if (i == 4) {
					// The auto-pay layout parses word 4 as the amount without checking for the won
					// marker. Words after position 4 are ignored.
					MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
				}
			}
			else if (state == 9) {
				if (i == 5) {
					// The foreign amount is parsed as a plain number, then multiplied by the rate
					// read after getRateUSD runs with the date from word 2.
					MyGlobal.amount_SMS = Convert.ToDouble(word);
					getRateUSD(MyGlobal.ilja_SMS);
					MyGlobal.amount_SMS *= MyGlobal.amount_USD;
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
				else if (i == 6) {
				}
				else {
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
			}
			else if (state == 91) {
				if (i == 5) {
					MyGlobal.amount_SMS = Convert.ToDouble(word);
					getRateUSD(MyGlobal.ilja_SMS);
					// This state multiplies by MyGlobal.amount_EUR after calling getRateUSD, in
					// the same order as the USD case.
					MyGlobal.amount_SMS *= MyGlobal.amount_EUR;
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
				else if (i == 6) {
				}
				else {
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
			}
			else if (state == 92) {
				if (i == 5) {
					// Won amounts need no conversion; only the thousands commas are removed.
					MyGlobal.amount_SMS = Convert.ToDouble(word.Replace(",", ""));
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
				else if (i == 6) {
				}
				else {
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
			}
			else if (state == 93) {
				if (i == 5) {
					MyGlobal.amount_SMS = Convert.ToDouble(word);
					getRateUSD(MyGlobal.ilja_SMS);
					// This state multiplies by MyGlobal.amount_JPY after calling getRateUSD, in
					// the same order as the USD case.
					MyGlobal.amount_SMS *= MyGlobal.amount_JPY;
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
				else if (i == 6) {
				}
				else {
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
			}
			else if (state == 101) {
				// In this layout the amount is at word 1 and the merchant starts at word 2. Owner,
				// date and time are not read, so they keep their defaults.
				if (i == 1) {
					String[] words2 = word.Split('(');
					for (int j = 0; j < words2.Length; j++) {
						String word2 = words2[j];
						if (j == 0) {
							len = word2.IndexOf("원");
							if (len != NSNotFound) {
								MyGlobal.amount_SMS = Convert.ToDouble(word2.Replace("원", "").Replace(",", ""));
							}
						}
						else if (j == 1) {
							len = word2.IndexOf("개월");
							if (len != NSNotFound) {
								MyGlobal.installment_SMS = Convert.ToInt32(word2.Replace(")", "").Replace("개월", ""));
							}
						}
					}
				}
				else if (i == 2) {
					MyGlobal.name_SMS = String.Format("{0}", word);
				}
				else {
					// Appending stops at the word containing the accumulated-amount phrase, so the
					// totals that follow stay out of the merchant name.
					len = word.IndexOf("누적액");
					if (len != NSNotFound) {
						break;
					}
					
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
			}
			else if (state == 102) {
				// This layout adds the owner at word 1, which pushes the amount to word 2 and the
				// merchant to word 3.
				if (i == 1) {
					MyGlobal.owner_SMS = word;
				}
				else if (i == 2) {
					String[] words2 = word.Split('(');
					for (int j = 0; j < words2.Length; j++) {
						String word2 = words2[j];
						if (j == 0) {
							len = word2.IndexOf("원");
							if (len != NSNotFound) {
								MyGlobal.amount_SMS = Convert.ToDouble(word2.Replace("원", "").Replace(",", ""));
							}
						}
						else if (j == 1) {
							len = word2.IndexOf("개월");
							if (len != NSNotFound) {
								MyGlobal.installment_SMS = Convert.ToInt32(word2.Replace(")", "").Replace("개월", ""));
							}
						}
					}
				}
				else if (i == 3) {
					MyGlobal.name_SMS = String.Format("{0}", word);
				}
				else {
					// Appending stops at the colon form of the accumulated marker, which is the
					// marker that selected state 102.
					len = word.IndexOf("누적:");
					if (len != NSNotFound) {
						break;
					}
					
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
			}
		}
        MyFunc.NSLog(String.Format("HyundaiSMS({0}) card=[{1}] owner=[{2}] name=[{3}] ilja=[{4}] sigan=[{5}]",
                MyGlobal.assetskindid_SMS, MyGlobal.card_SMS, MyGlobal.owner_SMS, MyGlobal.name_SMS, MyGlobal.ilja_SMS, MyGlobal.sigan_SMS));
	}
	
	
	/// <summary>
	/// Chooses state 1 for the plain or corporate keyword and state 101 for the generic prefix. USD
	/// messages switch to state 9 at word 2.
	/// </summary>
	private static void LotteSMS(String sms) {
		String[] words = sms.Split(' ');
		
		int state = 0;
		int len, nm;
		int month, day;
		
		DateTime now = DateTime.Now;
		int year = now.Year;
		int mon = now.Month;
		int dat = now.Day;
		
		MyGlobal.card_SMS = "";
        MyGlobal.owner_SMS = "";
		MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, mon, dat);
        MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", now.Hour, now.Minute);
		MyGlobal.amount_SMS = 0;
		MyGlobal.name_SMS = "";
		MyGlobal.installment_SMS = 1;
		MyGlobal.ishservice_SMS = false;
		MyGlobal.isipgum_SMS = false;
		
		// Records that word 3 held a USD amount. The conversion waits until the date is parsed at
		// word 5.
		bool isUSD = FALSE;
		
		for (int i = 0; i < words.Length; i++) {
			String word = words[i];
			MyFunc.NSLog(i + " word=[" + word + "]");
			
			if (i == 0) {
				state = 0;
				len = word.IndexOf("롯데카드");
				if (len != NSNotFound) {
					state = 1;
					MyGlobal.card_SMS = "롯데카드";
				}
				else {
					len = word.IndexOf("롯데법인카드");
					if (len != NSNotFound) {
						state = 1;
						MyGlobal.card_SMS = "롯데법인카드";
					}
					else {
						// The generic prefix is tested last because it also matches both full
						// keywords.
						len = word.IndexOf("롯데");
						if (len != NSNotFound) {
							state = 101;
							MyGlobal.card_SMS = "롯데카드";
						}
					}
				}
			}
			else if (state == 1) {
				if (i == 1) {
					MyGlobal.owner_SMS = word;
				}
				else if (i == 2) {
					if (word.Equals("USD")) {
						state = 9;
						MyGlobal.name_SMS = String.Format("{0}", word);
					}
					else {
						len = word.IndexOf("원");
						if (len != NSNotFound) {
							// An amount already at word 2 means the owner was a single word. State
							// 2 therefore reads everything one position earlier than state 1 does.
							state = 2;
							MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
						}
						else {
							// A word that is neither USD nor an amount is added to the owner,
							// which covers two-word owners. The amount then follows at word 3.
							MyGlobal.owner_SMS = String.Format("{0} {1}", MyGlobal.owner_SMS, word);
						}
					}
				}
				else if (i == 3) {
					len = word.IndexOf("원");
					if (len != NSNotFound) {
						MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
					}
				}
				else if (i == 4) {
					len = word.IndexOf("할부");
					if (len != NSNotFound) {
						// Removes the installment prefix and the closing parenthesis, so "할부(03)"
						// becomes "03" and then 3.
						MyGlobal.installment_SMS = Convert.ToInt32(word.Replace("할부(", "").Replace(")", ""));
					}
				}
				else if (i == 5) {
					if (word.Length == 5) {
						len = 2;
						month = Convert.ToInt32(word.Substring(0, len));
						len = 2;
						day = Convert.ToInt32(word.Substring(3, len));
						nm = year;
						if (mon * 100 + dat < month * 100 + day) nm--;
						MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(nm, month, day);
					}
				}
				else if (i == 6) {
					MyGlobal.sigan_SMS = word;
				}
				else if (i == 7) {
					MyGlobal.name_SMS = String.Format("{0}", word);
				}
				else {
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
			}
			else if (state == 2) {
				if (i == 3) {
					len = word.IndexOf("할부");
					if (len != NSNotFound) {
						MyGlobal.installment_SMS = Convert.ToInt32(word.Replace("할부(", "").Replace(")", ""));
					}
				}
				else if (i == 4) {
					if (word.Length == 5) {
						len = 2;
						month = Convert.ToInt32(word.Substring(0, len));
						len = 2;
						day = Convert.ToInt32(word.Substring(3, len));
						nm = year;
						if (mon * 100 + dat < month * 100 + day) nm--;
						MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(nm, month, day);
					}
				}
				else if (i == 5) {
					MyGlobal.sigan_SMS = word;
				}
				else if (i == 6) {
					MyGlobal.name_SMS = String.Format("{0}", word);
				}
				else {
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
			}
			else if (state == 9) {
				// In state 9, word 3 is the USD amount, word 4 is skipped, word 5 is the date and
				// word 6 is the time.
				if (i == 3) {
					len = MyGlobal.name_SMS.IndexOf("USD");
					if (len != NSNotFound) {
						isUSD = TRUE;
						MyGlobal.amount_SMS = Convert.ToDouble(word);
						MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
					}
				}
				else if (i == 4) {
				}
				else if (i == 5) {
					if (word.Length == 5) {
						len = 2;
						month = Convert.ToInt32(word.Substring(0, len));
						len = 2;
						day = Convert.ToInt32(word.Substring(3, len));
						nm = year;
						if (mon * 100 + dat < month * 100 + day) nm--;
						MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(nm, month, day);

						// The conversion happens only here, after the date is known, so the rate
						// matches the transaction date. If the date word is not five characters,
						// the amount is left in dollars.
						if (isUSD) {
							getRateUSD(MyGlobal.ilja_SMS);
							MyGlobal.amount_SMS *= MyGlobal.amount_USD;
						}
					}
				}
				else if (i == 6) {
					MyGlobal.sigan_SMS = word;
				}
				else {
					// Merchant words are collected until the word holding the accumulated marker.
					len = word.IndexOf("누적");
					if (len != NSNotFound) {
						break;
					}
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
			}
			else if (state == 101) {
				// State 101 follows the state 1 positions up to word 2. When the owner is two
				// words, nothing shifts afterwards, so the installment, date, time and merchant
				// positions move only in state 2, not here.
				if (i == 1) {
					MyGlobal.owner_SMS = word;
				}
				else if (i == 2) {
					if (word.Equals("USD")) {
						state = 9;
						MyGlobal.name_SMS = String.Format("{0}", word);
					}
					else {
						len = word.IndexOf("원");
						if (len != NSNotFound) {
							MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
						}
						else {
							MyGlobal.owner_SMS = String.Format("{0} {1}", MyGlobal.owner_SMS, word);
						}
					}
				}
				else if (i == 3) {
					len = word.IndexOf("할부");
					if (len != NSNotFound) {
						MyGlobal.installment_SMS = Convert.ToInt32(word.Replace("할부(", "").Replace(")", ""));
					}
				}
				else if (i == 4) {
					if (word.Length == 5) {
						len = 2;
						month = Convert.ToInt32(word.Substring(0, len));
						len = 2;
						day = Convert.ToInt32(word.Substring(3, len));
						nm = year;
						if (mon * 100 + dat < month * 100 + day) nm--;
						MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(nm, month, day);
					}
				}
				else if (i == 5) {
					MyGlobal.sigan_SMS = word;
				}
				else if (i == 6) {
					MyGlobal.name_SMS = String.Format("{0}", word);
				}
				else {
					len = word.IndexOf("누적");
					if (len != NSNotFound) {
						break;
					}
					MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
				}
			}
		}
        // Logs the parsed fields. This includes MyGlobal.assetskindid_SMS, which none of these
        // methods set.
        MyFunc.NSLog(String.Format("LotteSMS({0}) card=[{1}] owner=[{2}] name=[{3}] ilja=[{4}] sigan=[{5}]",
                MyGlobal.assetskindid_SMS, MyGlobal.card_SMS, MyGlobal.owner_SMS, MyGlobal.name_SMS, MyGlobal.ilja_SMS, MyGlobal.sigan_SMS));
	}
}
