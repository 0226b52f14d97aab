/*
 * Parses bank and card SMS texts into the shared MyGlobal *_SMS fields, with one parser per sender
 * layout. Each parser splits the message on single spaces and resets the fields to defaults:
 * today's ilja, the current HH:mm, amount 0, installment 1 and both flags false. It then accepts
 * the message only if word 0 carries that sender's tag, setting step to 1, and reads later words
 * by their position. Results exist only in MyGlobal after the call, and the closing NSLog records
 * them. assetskindid_SMS is never reset, so an unmatched message leaves the previous value in
 * place.
 */
using System;
using System.Windows.Forms;
using System.Resources;

using Microsoft.Win32;

using System.Data.SQLite;

using ComponentFactory.Krypton.Toolkit;

public static partial class MySms
{
	/// <summary>
	/// Handles three card senders whose tag may appear anywhere in the text, choosing a layout with
	/// flag and then parsing positionally like the other parsers.
	/// </summary>
	private static void OtherSMS(String sms)
	{
		// Tags are tried in order and the first one found decides flag. When none is found, flag
		// stays 0, no branch below runs and only the reset defaults are left.
		int flag = 0;
		
		int location;
		
		location = sms.IndexOf("[수협카드]");
		if (location != NSNotFound)
		{
			flag = 1;
		}
		else
		{
			location = sms.IndexOf("[JBCard]");
			if (location != NSNotFound)
			{
				flag = 2;
			}
			else
			{
				location = sms.IndexOf("[현대백화점카드]");
				if (location != NSNotFound)
				{
					flag = 9;
				}
			}
		}
		
		// Split uses single spaces, so doubled spaces produce empty words that shift every later
		// position by one.
		String[] words = sms.Split(' ');

		int step = 0;
		
		int ilja_year, ilja_month, ilja_day;
		DateTime aNow = DateTime.Now;
		int now_year = aNow.Year;
		int now_month = aNow.Month;
		int now_day = aNow.Day;

		MyGlobal.card_SMS = "";
		MyGlobal.owner_SMS = "";
		// These defaults survive whenever the message carries no date or time of the expected
		// length, so the record falls back to the moment of parsing.
		MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(now_year, now_month, now_day);
		MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", aNow.Hour, aNow.Minute);
		MyGlobal.amount_SMS = 0.0;
		MyGlobal.name_SMS = "";
		MyGlobal.installment_SMS = 1;
		MyGlobal.ishservice_SMS = false;
		MyGlobal.isipgum_SMS = false;
		
		if (flag == 1)
		{
			// Unlike the bank parsers, the tag test here accepts the tag anywhere inside word 0,
			// not only at its start.
			for (int index = 0; index < words.Length; index++)
			{
				String word = words[index];
				
				MyFunc.NSLog(index + " word=[" + word + "]");

				if (index == 0) 
				{
					// Words after 0 are read only while step is 1, so a word 0 without the tag
					// leaves every field at its default.
					step = 0;
					
					location = word.IndexOf("[수협카드]");
					if (location != NSNotFound)
					{
						step = 1;
						MyGlobal.assetskindid_SMS = 2;
						MyGlobal.card_SMS = "수협카드";
						// The owner is whatever text is glued to the tag in word 0, with the tag
						// removed; it is empty when nothing else is attached.
						MyGlobal.owner_SMS = word.Replace("[수협카드]", "");
					}
					
				}
				else if (step == 1)
				{
					if (index == 1)
					{
						// An 11-character word holds the month in chars 0-1, the day in 3-4 and
						// the time in 6-10. The characters at 2 and 5 are separators and are
						// skipped.
						if (word.Length == 11)
						{
							int mm = Convert.ToInt32(word.Substring(0, 2));
							int dd = Convert.ToInt32(word.Substring(3, 2));
							MyGlobal.sigan_SMS = word.Substring(6, 5);
							
							ilja_year = now_year;
							// Messages carry no year, so a month/day later than today is taken as
							// last year. For example, today 01/05 gives 105, and a message dated
							// 12/30 gives 1230; since 105 < 1230, the year is reduced by one.
							if ((now_month * 100 + now_day) < (mm * 100 + dd))
							{
								ilja_year--;
							}
							MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(ilja_year, mm, dd);
						}
					}
					else if (index == 2)
					{
						MyGlobal.name_SMS = word;
					}
					else if (index == 3)
					{
						MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace("사용", "").Replace(",", ""));
					}
					
				}
			}
		}
		else if (flag == 2)
		{
			for (int index = 0; index < words.Length; index++)
			{
				String word = words[index];
				
				MyFunc.NSLog(index + " word=[" + word + "]");

				if (index == 0) 
				{
					step = 0;
					
					location = word.IndexOf("[JBCard]");
					if (location != NSNotFound)
					{
						step = 1;
						MyGlobal.assetskindid_SMS = 2;
						MyGlobal.card_SMS = "JBCard";
					}
					
				}
				else if (step == 1)
				{
					if (index == 1)
					{
						// In this layout the owner is a separate word, not text attached to the
						// tag.
						MyGlobal.owner_SMS = word;
					}
					else if (index == 2)
					{
						MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
					}
					else if (index == 3)
					{
						// A word containing the lump-sum marker means a single payment. Otherwise
						// every surrounding label and bracket is removed, so a word such as
						// "[03개월할부]" parses to 3.
						location = word.IndexOf("일시불");
						if (location != NSNotFound) 
						{
							MyGlobal.installment_SMS = 1;
						}
						else
						{
							MyGlobal.installment_SMS = Convert.ToInt32(word.Replace("개월", "").Replace("할부", "").Replace("승인", "").Replace(".", "").Replace("[", "").Replace("]", ""));
						}
					}
					else if (index == 4)
					{
						// Only a 5-character word is taken as MM/DD. Any other length keeps
						// today's date.
						if (word.Length == 5)
						{
							int mm = Convert.ToInt32(word.Substring(0, 2));
							int dd = Convert.ToInt32(word.Substring(3, 2));
							
							ilja_year = now_year;
							if ((now_month * 100 + now_day) < (mm * 100 + dd))
							{
								ilja_year--;
							}
							MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(ilja_year, mm, dd);
						}
					}
					else if (index == 5)
					{
						MyGlobal.sigan_SMS = word;	
					}
					else if (index == 6)
					{
						// [JB전북지점] 부분
					}
					else if (index == 7)
					{
						// Word 7 starts the merchant name. Words 8 and later fall to the else
						// branch and are appended with single spaces, which restores a name that
						// contained spaces.
						MyGlobal.name_SMS = word;
					}
					else
					{
						MyGlobal.name_SMS = String.Format("{0} {1}", MyGlobal.name_SMS, word);
					}
					
				}
			}
		}
		else if (flag == 9)
		{
			for (int index = 0; index < words.Length; index++)
			{
				String word = words[index];
				
				MyFunc.NSLog(index + " word=[" + word + "]");

				if (index == 0) 
				{
					step = 0;
					
					location = word.IndexOf("[현대백화점카드]");
					if (location != NSNotFound)
					{
						step = 1;
						MyGlobal.assetskindid_SMS = 2;
						MyGlobal.card_SMS = "현대백화점카드";
						MyGlobal.owner_SMS = "";
						
						// In this layout the date, time and merchant are packed into word 0 after
						// the tag and separated by commas. Parts 2 and 3 are read but ignored, and
						// the owner stays empty.
						String[] strs = word.Replace("[현대백화점카드]", "").Split(',');
						for (int part = 0; part < strs.Length; part++)
						{
							string str = strs[part];
							
							if (part == 0)
							{
								if (str.Length == 5)
								{
									int mm = Convert.ToInt32(str.Substring(0, 2));
									int dd = Convert.ToInt32(str.Substring(3, 2));
									
									ilja_year = now_year;
									if ((now_month * 100 + now_day) < (mm * 100 + dd))
									{
										ilja_year--;
									}
									MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(ilja_year, mm, dd);
								}
							}
							else if (part == 1)
							{
								MyGlobal.sigan_SMS = str;	
							}
							else if (part == 2)
							{
								// null 값
							}
							else if (part == 3)
							{
								// 매장 부분
							}
							else if (part == 4)
							{
								MyGlobal.name_SMS = str;
							}
						}
					}
					
				}
				else if (step == 1)
				{
					if (index == 1)
					{
						// Amount and installment follow in words 1 and 2 and are parsed as in the
						// flag 2 layout.
						MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
					}
					else if (index == 2)
					{
						location = word.IndexOf("일시불");
						if (location != NSNotFound) 
						{
							MyGlobal.installment_SMS = 1;
						}
						else
						{
							MyGlobal.installment_SMS = Convert.ToInt32(word.Replace("개월", "").Replace("할부", "").Replace("승인", "").Replace(".", "").Replace("[", "").Replace("]", ""));
						}
					}
				}
			}
		}

		MyFunc.NSLog("OtherSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
	}
	
	/// <summary>
	/// Parses the KB passbook layout: word 0 is the tag plus MM/DD, followed by time, owner, name,
	/// an in/out word and the amount.
	/// </summary>
	private static void KBPassbookSMS(String sms)
	{
		String[] words = sms.Split(' ');

		int step = 0;
		
		int ilja_year, ilja_month, ilja_day;
		DateTime aNow = DateTime.Now;
		int now_year = aNow.Year;
		int now_month = aNow.Month;
		int now_day = aNow.Day;

		MyGlobal.card_SMS = "";
		MyGlobal.owner_SMS = "";
		MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(now_year, now_month, now_day);
		MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", aNow.Hour, aNow.Minute);
		MyGlobal.amount_SMS = 0.0;
		MyGlobal.name_SMS = "";
		MyGlobal.installment_SMS = 1;
		MyGlobal.ishservice_SMS = false;
		MyGlobal.isipgum_SMS = false;
		
		for (int index = 0; index < words.Length; index++)
		{
			String word = words[index];
			
			MyFunc.NSLog(index + " word=[" + word + "]");
			
			if (index == 0) 
			{
				step = 0;
				
				int location;
				location = word.IndexOf("[KB]");
				// The tag must open word 0 (location == 0); a tag found later in the word does not
				// count.
				if (location == 0) 
				{
					step = 1;
					MyGlobal.assetskindid_SMS = 0;
					MyGlobal.card_SMS = "KB";
					
					// Removing the tag leaves the date part. For example, a word 0 made of the tag
					// and "03/05" becomes "03/05", which passes the length-5 check.
					word = word.Replace("[KB]", "");
					
					if (word.Length == 5)
					{
						int mm = Convert.ToInt32(word.Substring(0, 2));
						int dd = Convert.ToInt32(word.Substring(3, 2));

						ilja_year = now_year;
						if ((now_month * 100 + now_day) < (mm * 100 + dd))
						{
							ilja_year--;
						}
						MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(ilja_year, mm, dd);
					}
				}
				
			}
			else if (step == 1)
			{
				if (index == 1)
				{
					MyGlobal.sigan_SMS = word;
				}
				else if (index == 2)
				{
					MyGlobal.owner_SMS = word;
				}
				else if (index == 3)
				{
					MyGlobal.name_SMS = word;
				}
				else if (index == 4)
				{
					// isipgum_SMS becomes true only when word 4 contains the deposit marker;
					// otherwise it keeps the false set by the reset.
					int location;
					location = word.IndexOf("입금");
					if (location != NSNotFound) 
					{
						MyGlobal.isipgum_SMS = TRUE;
					}
				}
				else if (index == 5)
				{
					MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
				}
			}
		}
		
		MyFunc.NSLog("KBPassbookSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
		
	}
	
	/// <summary>
	/// Parses the Shinhan passbook layout. After a fixed head, step switches to 9 once the balance
	/// part is settled, and every later word is then appended to the name.
	/// </summary>
	private static void ShinhanPassbookSMS(String sms)
	{
		String[] words = sms.Split(' ');

		int step = 0;
		
		int ilja_year, ilja_month, ilja_day;
		DateTime aNow = DateTime.Now;
		int now_year = aNow.Year;
		int now_month = aNow.Month;
		int now_day = aNow.Day;

		MyGlobal.card_SMS = "";
		MyGlobal.owner_SMS = "";
		MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(now_year, now_month, now_day);
		MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", aNow.Hour, aNow.Minute);
		MyGlobal.amount_SMS = 0.0;
		MyGlobal.name_SMS = "";
		MyGlobal.installment_SMS = 1;
		MyGlobal.ishservice_SMS = false;
		MyGlobal.isipgum_SMS = false;
		
		for (int index = 0; index < words.Length; index++)
		{
			String word = words[index];
			
			MyFunc.NSLog(index + " word=[" + word + "]");
			
			if (index == 0) 
			{
				step = 0;
				
				int location;
				location = word.IndexOf("신한");
				if (location == 0) 
				{
					step = 1;
					MyGlobal.assetskindid_SMS = 0;
					MyGlobal.card_SMS = "신한";
					
					word = word.Replace("신한", "");
					
					if (word.Length == 5)
					{
						int mm = Convert.ToInt32(word.Substring(0, 2));
						int dd = Convert.ToInt32(word.Substring(3, 2));

						ilja_year = now_year;
						if ((now_month * 100 + now_day) < (mm * 100 + dd))
						{
							ilja_year--;
						}
						MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(ilja_year, mm, dd);
					}
				}
				
			}
			else if (step == 1)
			{
				// Word 1 is copied as the time without any format check.
				if (index == 1)
				{
					MyGlobal.sigan_SMS = word;
				}
				else if (index == 2)
				{
					MyGlobal.owner_SMS = word;
				}
				else if (index == 3)
				{
					int location;
					location = word.IndexOf("입금");
					if (location != NSNotFound) 
					{
						MyGlobal.isipgum_SMS = TRUE;
					}
				}
				else if (index == 4)
				{
					MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
				}
				else if (index == 5)
				{
					// Word 5 decides how the tail is read. If it starts with the balance-with-dash
					// form, step becomes 9 and the name comes only from later words. If it is
					// anything other than the bare balance word, it becomes the first word of the
					// name and step becomes 9. If it is exactly the bare word, step stays 1.
					int location;
					location = word.IndexOf("잔액-");
					if (location == 0) 
					{
						step = 9;
						
					}
					else if (!word.Equals("잔액"))
					{
						step = 9;
						MyGlobal.name_SMS = word;
					}
				}
				else if (index != 6)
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
			else if (step == 9)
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
		
		MyFunc.NSLog("ShinhanPassbookSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
		
	}
	
	/// <summary>
	/// Parses two NH passbook layouts, ordinary transactions (step 1) and automatic withdrawals
	/// (step 2). Step 2 is picked by a marker searched for in the whole message.
	/// </summary>
	private static void NHPassbookSMS(String sms)
	{
		// 농협123[Web발신]
		// 농협
		// 18/02/23
		// 157,000원(168)출금. 25,495,742.66원
		
		// 0. 농협123[Web발신]
		// 1. 농협
		// 2. 18/02/23
		// 4. 157,000원(168)^출금^. 25,495,742.66원
		
		String[] words = sms.Split(' ');

		int step = 0;
		
		int ilja_year, ilja_month, ilja_day;
		DateTime aNow = DateTime.Now;
		int now_year = aNow.Year;
		int now_month = aNow.Month;
		int now_day = aNow.Day;

		MyGlobal.card_SMS = "";
		MyGlobal.owner_SMS = "";
		MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(now_year, now_month, now_day);
		MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", aNow.Hour, aNow.Minute);
		MyGlobal.amount_SMS = 0.0;
		MyGlobal.name_SMS = "";
		MyGlobal.installment_SMS = 1;
		MyGlobal.ishservice_SMS = false;
		MyGlobal.isipgum_SMS = false;
		
		for (int index = 0; index < words.Length; index++)
		{
			String word = words[index];
			
			MyFunc.NSLog(index + " word=[" + word + "]");
			
			if (index == 0) 
			{
				step = 0;
				
				int location;
				location = word.IndexOf("농협");
				if (location == 0) 
				{
					step = 1;
					MyGlobal.assetskindid_SMS = 0;
					MyGlobal.card_SMS = "농협";
					
					// The search runs over the full sms, not just word 0, so the marker anywhere
					// in the text switches the later words to the step 2 layout.
					location = sms.IndexOf("자동출금처리");
					if (location != NSNotFound) 
					{
						step = 2;
					}
				}
				
			}
			else if (step == 1)
			{
				if (index == 1)
				{
					// Only a 10-character word is parsed as a date, with the year in chars 0-3,
					// the month in 5-6 and the day in 8-9. The characters at 4 and 7 are skipped.
					// This layout carries its own year, so no rollback is needed.
					if (word.Length == 10)
					{
						int year = Convert.ToInt32(word.Substring(0, 4));
						int mm = Convert.ToInt32(word.Substring(5, 2));
						int dd = Convert.ToInt32(word.Substring(8, 2));
						MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, mm, dd);
					}
				}
				else if (index == 2)
				{
					MyGlobal.owner_SMS = word;
				}
				else if (index == 3)
				{
					// The amount, name and in/out marker are glued into one word, so their
					// boundaries are rewritten to '^' before splitting. Tracing the sample above:
					// "157,000원(168)출금." becomes "157,000원^168^출금.", which splits into amount
					// 157000, name "168" and an in/out part without the deposit marker.
					word = word.Replace("원(", "원^");
					word = word.Replace(")출금", "^출금");
					word = word.Replace(")입금", "^입금");
					word = word.Replace(".잔고", "^잔고");
					
					String[] strs = word.Split('^');
					for (int part = 0; part < strs.Length; part++)
					{
						string str = strs[part];
						
						if (part == 0)
						{
							MyGlobal.amount_SMS = Convert.ToDouble(str.Replace("원", "").Replace(",", ""));
						}
						else if (part == 1)
						{
							MyGlobal.name_SMS = str;
						}
						else if (part == 2)
						{
							int location;
							location = str.IndexOf("입금");
							if (location != NSNotFound) 
							{
								MyGlobal.isipgum_SMS = TRUE;
							}
						}
					}
				}
			}
			else if (step == 2)
			{
				if (index == 1)
				{
					MyGlobal.owner_SMS = word;
				}
				else if (index == 2)
				{
					// In the automatic layout every ')' becomes '^'. The part after the
					// parentheses then carries a day-of-month instead of an in/out marker.
					word = word.Replace("원(", "원^");
					word = word.Replace(")", "^");
					
					
					String[] strs = word.Split('^');
					for (int part = 0; part < strs.Length; part++)
					{
						string str = strs[part];
						
						if (part == 0)
						{
							MyGlobal.amount_SMS = Convert.ToDouble(str.Replace("원", "").Replace(",", ""));
						}
						else if (part == 1)
						{
							MyGlobal.name_SMS = str;
						}
						else if (part == 2)
						{
							// Only the day is given. A day later than today is taken as last
							// month, wrapping to December of the previous year. For example, on
							// January 3 a day of 28 gives December 28 of the previous year.
							int day = Convert.ToInt32(str.Replace("일", "").Replace(" ", ""));
							int mm = now_month;
							int year = now_year;
							if (now_day < day)
							{
								mm--;
								if (mm == 0)
								{
									year--;
									mm = 12;
								}
							}
							
							MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(year, mm, day);
						}
					}
				}
			}

		}
		
		MyFunc.NSLog("NHPassbookSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
	}
	
	/// <summary>
	/// Parses the Woori passbook layout: word 0 is the tag plus owner, word 1 packs the in/out
	/// marker, date and time, and word 2 is the amount. The name runs from word 3 up to the balance
	/// word.
	/// </summary>
	private static void WooriPassbookSMS(String sms)
	{
		String[] words = sms.Split(' ');

		int step = 0;
		
		int ilja_year, ilja_month, ilja_day;
		DateTime aNow = DateTime.Now;
		int now_year = aNow.Year;
		int now_month = aNow.Month;
		int now_day = aNow.Day;

		MyGlobal.card_SMS = "";
		MyGlobal.owner_SMS = "";
		MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(now_year, now_month, now_day);
		MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", aNow.Hour, aNow.Minute);
		MyGlobal.amount_SMS = 0.0;
		MyGlobal.name_SMS = "";
		MyGlobal.installment_SMS = 1;
		MyGlobal.ishservice_SMS = false;
		MyGlobal.isipgum_SMS = false;
		
		for (int index = 0; index < words.Length; index++)
		{
			String word = words[index];
			
			MyFunc.NSLog(index + " word=[" + word + "]");
			
			if (index == 0) 
			{
				step = 0;
				
				int location;
				location = word.IndexOf("우리");
				if (location == 0) 
				{
					step = 1;
					MyGlobal.assetskindid_SMS = 0;
					MyGlobal.card_SMS = "우리";
					MyGlobal.owner_SMS = word.Replace("우리", "");
				}
				
			}
			else if (step == 1)
			{
				if (index == 1)
				{
					// A 14-character word is read as fixed slices. The date MM/DD sits in chars
					// 2-6 and the time HH:mm in chars 8-12. The deposit marker is searched for
					// anywhere in the word.
					if (word.Length == 14)
					{
						int location;
						location = word.IndexOf("입금");
						if (location != NSNotFound) 
						{
							MyGlobal.isipgum_SMS = TRUE;
						}
						
						string strIlja = word.Substring(2, 5);
						string strTime = word.Substring(8, 5);
						
						int mm = Convert.ToInt32(strIlja.Substring(0, 2));
						int dd = Convert.ToInt32(strIlja.Substring(3, 2));
						
						ilja_year = now_year;
						if ((now_month * 100 + now_day) < (mm * 100 + dd))
						{
							ilja_year--;
						}
						MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(ilja_year, mm, dd);
						MyGlobal.sigan_SMS = strTime;
					}
				}
				else if (index == 2)
				{
					MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace(",", ""));
				}
				else
				{
					// The balance word ends parsing, so neither it nor anything after it reaches
					// the name. Without it, every remaining word is appended.
					if (word.Equals("잔액"))
					{
						break;
					}
					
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
		
		MyFunc.NSLog("WooriPassbookSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
	}
	
	/// <summary>
	/// Parses the SC passbook layout: word 0 is the tag plus owner, then name, amount with in/out
	/// marker, and a compact MMDD date followed by the time.
	/// </summary>
	private static void SCPassbookSMS(String sms)
	{
		String[] words = sms.Split(' ');

		int step = 0;
		
		int ilja_year, ilja_month, ilja_day;
		DateTime aNow = DateTime.Now;
		int now_year = aNow.Year;
		int now_month = aNow.Month;
		int now_day = aNow.Day;

		MyGlobal.card_SMS = "";
		MyGlobal.owner_SMS = "";
		MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(now_year, now_month, now_day);
		MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", aNow.Hour, aNow.Minute);
		MyGlobal.amount_SMS = 0.0;
		MyGlobal.name_SMS = "";
		MyGlobal.installment_SMS = 1;
		MyGlobal.ishservice_SMS = false;
		MyGlobal.isipgum_SMS = false;
		
		for (int index = 0; index < words.Length; index++)
		{
			String word = words[index];
			
			MyFunc.NSLog(index + " word=[" + word + "]");
			
			if (index == 0) 
			{
				step = 0;
				
				int location;
				location = word.IndexOf("SC은행");
				if (location == 0) 
				{
					step = 1;
					MyGlobal.assetskindid_SMS = 0;
					MyGlobal.card_SMS = "SC은행";
					MyGlobal.owner_SMS = word.Replace("SC은행", "");
				}
				
			}
			else if (step == 1)
			{
				// SC은행 받는이
				// 550,000원 입금 
				if (index == 1)
				{
					MyGlobal.name_SMS = word;
				}
				else if (index == 2)
				{
					int location;
					location = word.IndexOf("입금");
					if (location != NSNotFound) 
					{
						MyGlobal.isipgum_SMS = TRUE;
					}
					// Both in/out markers and the 원 suffix are removed before parsing the
					// amount.
					MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace("출금", "").Replace("입금", "").Replace(",", ""));
				}
				else
				{
					// Word 3 falls through both checks and is ignored. Only words 4 and 5 are read
					// from the tail.
					if (index == 4)
					{
						// A 4-character date has no separator, so the month is in chars 0-1 and
						// the day in 2-3. For example, "0923" gives month 9 and day 23, then the
						// usual last-year rollback applies.
						if (word.Length == 4)
						{
							int mm = Convert.ToInt32(word.Substring(0, 2));
							int dd = Convert.ToInt32(word.Substring(2, 2));
							
							ilja_year = now_year;
							if ((now_month * 100 + now_day) < (mm * 100 + dd))
							{
								ilja_year--;
							}
							MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(ilja_year, mm, dd);
						}
					}
					else if (index == 5)
					{
						MyGlobal.sigan_SMS = word;
					}
				}
			}
		}
		
		MyFunc.NSLog("SCPassbookSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
	}
	
	/// <summary>
	/// Parses the MG passbook layout. The positions match the SC parser, but the tag is the
	/// angle-bracketed name and the date word may take either of two forms.
	/// </summary>
	private static void MGPassbookSMS(String sms)
	{
		String[] words = sms.Split(' ');

		int step = 0;
		
		int ilja_year, ilja_month, ilja_day;
		DateTime aNow = DateTime.Now;
		int now_year = aNow.Year;
		int now_month = aNow.Month;
		int now_day = aNow.Day;

		MyGlobal.card_SMS = "";
		MyGlobal.owner_SMS = "";
		MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(now_year, now_month, now_day);
		MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", aNow.Hour, aNow.Minute);
		MyGlobal.amount_SMS = 0.0;
		MyGlobal.name_SMS = "";
		MyGlobal.installment_SMS = 1;
		MyGlobal.ishservice_SMS = false;
		MyGlobal.isipgum_SMS = false;
		
		for (int index = 0; index < words.Length; index++)
		{
			String word = words[index];
			
			MyFunc.NSLog(index + " word=[" + word + "]");
			
			if (index == 0) 
			{
				step = 0;
				
				int location;
				location = word.IndexOf("<새마을금고>");
				if (location == 0) 
				{
					step = 1;
					MyGlobal.assetskindid_SMS = 0;
					MyGlobal.card_SMS = "새마을금고";
					MyGlobal.owner_SMS = word.Replace("<새마을금고>", "");
				}
				
			}
			else if (step == 1)
			{
				// 홍길동님
				// 58,000원 출금
				// 0923일
				if (index == 1)
				{
					MyGlobal.name_SMS = word;
				}
				else if (index == 2)
				{
					int location;
					location = word.IndexOf("입금");
					if (location != NSNotFound) 
					{
						MyGlobal.isipgum_SMS = TRUE;
					}
					MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace("출금", "").Replace("입금", "").Replace(",", ""));
				}
				else
				{
					if (index == 4)
					{
						// The date at index 4 is "MM/DD" or "MMDD일", and the time follows at index 5.
						if (word.Length == 5)
						{
							int mm = Convert.ToInt32(word.Substring(0, 2));
							// The day's offset depends on where a '/' sits. "09/23" has '/' at 2,
							// so the day is read from 3; "0923일" has none, so the day is read from
							// 2. Both give 23.
							int dd = Convert.ToInt32(word.Substring(word.IndexOf('/') == 2 ? 3 : 2, 2));
							
							ilja_year = now_year;
							if ((now_month * 100 + now_day) < (mm * 100 + dd))
							{
								ilja_year--;
							}
							MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(ilja_year, mm, dd);
						}
					}
					else if (index == 5)
					{
						MyGlobal.sigan_SMS = word;
					}
				}
			}
		}
		
		MyFunc.NSLog("MGPassbookSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
	}
	
	/// <summary>
	/// Parses the Post passbook layout. The tag in word 0 is followed by the time, then come the
	/// owner and the amount word, and every word from 4 onward forms the name.
	/// </summary>
	private static void PostPassbookSMS(String sms)
	{
		String[] words = sms.Split(' ');

		int step = 0;
		
		DateTime aNow = DateTime.Now;
		int now_year = aNow.Year;
		int now_month = aNow.Month;
		int now_day = aNow.Day;

		MyGlobal.card_SMS = "";
		MyGlobal.owner_SMS = "";
		MyGlobal.ilja_SMS = MyFunc.getIljaWithYMD(now_year, now_month, now_day);
		MyGlobal.sigan_SMS = String.Format("{0:00}:{1:00}", aNow.Hour, aNow.Minute);
		MyGlobal.amount_SMS = 0.0;
		MyGlobal.name_SMS = "";
		MyGlobal.installment_SMS = 1;
		MyGlobal.ishservice_SMS = false;
		MyGlobal.isipgum_SMS = false;
		
		for (int index = 0; index < words.Length; index++)
		{
			String word = words[index];
			
			MyFunc.NSLog(index + " word=[" + word + "]");
			
			if (index == 0) 
			{
				step = 0;
				
				int location;
				// The tag includes its trailing comma and must start word 0. What follows it in
				// the same word replaces the default time as-is.
				location = word.IndexOf("우체국,");
				if (location == 0) 
				{
					step = 1;
					MyGlobal.assetskindid_SMS = 0;
					MyGlobal.card_SMS = "우체국";
					MyGlobal.sigan_SMS = word.Replace("우체국,", "");
				}
				
			}
			else if (step == 1)
			{
				if (index == 1)
				{
					MyGlobal.owner_SMS = word;
				}
				else if (index == 2)
				{
					int location;
					location = word.IndexOf("입금");
					if (location != NSNotFound) 
					{
						MyGlobal.isipgum_SMS = TRUE;
					}
					// As in the SC and MG parsers, the amount word also carries the in/out marker,
					// which is stripped before parsing.
					MyGlobal.amount_SMS = Convert.ToDouble(word.Replace("원", "").Replace("출금", "").Replace("입금", "").Replace(",", ""));
				}
				else
				{
					// Word 3 is skipped. The else branch joins words 4 and later, separated by
					// single spaces, into name_SMS.
					if (index == 3)
					{
						// null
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
		
		MyFunc.NSLog("PostPassbookSMS(" + MyGlobal.assetskindid_SMS + ") card=[" + MyGlobal.card_SMS + "] owner=[" + MyGlobal.owner_SMS + "] name=[" + MyGlobal.name_SMS + "] ilja=[" + MyGlobal.ilja_SMS + "] sigan=[" + MyGlobal.sigan_SMS + "]");
	}
}
