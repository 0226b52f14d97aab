/*
 * Static helpers for a Windows Forms app. They read and write values under a per-user registry
 * key, and they open, reopen, compact and close two SQLite connections kept in MyGlobal that share
 * one password-protected database file. They also encrypt bytes and strings with AES (strings
 * round-trip through lowercase hex), format money and date strings, and filter and normalise
 * amount text boxes. openDB must run before writeDB, writeDB2, packDB or closeDB, because those
 * methods use the MyGlobal connections directly. Each Encrypt method pairs with the Decrypt method
 * that reads the same key field. The keyAmount press filters drop disallowed characters first, and
 * inputMoney or inputMoneyM then normalises what is left, with MyGlobal.isDotMoney choosing
 * between decimal and whole-number rules throughout.
 */
using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Security.Cryptography;
using ComponentFactory.Krypton.Toolkit;
using System.Data.SQLite;
using System.IO;

public static partial class MyFunc
{
    /// <summary>
    /// Root registry path under HKEY_CURRENT_USER\SOFTWARE that setRegistry and getRegString put in
    /// front of every subkey, so both methods address the same key tree.
    /// </summary>
    private const string strUserRoot = "HKEY_CURRENT_USER\\SOFTWARE\\SELNELOR Corp.";
    private static ArrayList m_fixedList;
    private static ArrayList m_repeatList;
    private static ArrayList m_cardList;
    private static Auto m_card;
    private static Auto m_fixed;
    private static Auto m_repeat;

    /// <summary>
    /// Builds the full key path from the root and strSubKey, then writes one named value.
    /// Registry.SetValue creates the key if it is missing and picks the value kind from the object:
    /// a string becomes REG_SZ, an int becomes DWORD, and other objects are stored through their
    /// ToString text. Failures are passed to NSLog and not rethrown, so callers get no sign that
    /// the write failed.
    /// </summary>
    public static void setRegistry(string strSubKey, string strName, object objValue)
    {
        string strKeyRoot = strUserRoot + "\\" + strSubKey;

        try
        {
            Microsoft.Win32.Registry.SetValue(strKeyRoot, strName, objValue);
        }
        catch (Exception e)
        {
            NSLog(e.ToString());
        }
    }

    /// <summary>
    /// Reads one named value as a string. Registry.GetValue returns null when the key does not
    /// exist, and the default (null here) when the name is missing, so a missing setting comes back
    /// as null.
    /// </summary>
    public static string getRegString(string strSubKey, string strName)
    {
        string strKeyRoot = strUserRoot + "\\" + strSubKey;
        try
        {
            return (string)Microsoft.Win32.Registry.GetValue(strKeyRoot, strName, null);
        }
        catch (NullReferenceException e)
        {
            NSLog(e.ToString());
            setRegistry(strKeyRoot, strName, false);
            return (string)Microsoft.Win32.Registry.GetValue(strKeyRoot, strName, null);
        }
        catch (Exception e)
        {
            // A value stored as something other than a string, such as a DWORD, makes the (string)
            // cast throw InvalidCastException; it lands here and the caller gets null.
            NSLog(e.ToString());
            return null;
        }
    }

    /// <summary>
    /// Always returns true; nothing is checked.
    /// </summary>
    public static Boolean isDbUsedCheck()
    {
        return true;
    }

    /// <summary>
    /// Replaces MyGlobal.db with a fresh connection to the same file. The old connection is closed
    /// first, before its reference is overwritten, so it is not left open and unreachable.
    /// MyGlobal.db must already be set, normally by openDB, or the Close call throws
    /// NullReferenceException.
    /// </summary>
    public static void writeDB()
    {
        MyGlobal.db.Close();

        // The connection string is built from MyGlobal.dbpath alone; the password is applied by
        // SetPassword on the next line rather than through the string.
        MyGlobal.db = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = MyGlobal.dbpath }.ToString());
        MyGlobal.db.SetPassword("YOUR_DB_PASSWORD"); MyGlobal.db.Open();
    }

    /// <summary>
    /// Same close-and-reopen as writeDB, but for the second connection MyGlobal.db2. It also points
    /// at MyGlobal.dbpath, so both connections always address one file.
    /// </summary>
    public static void writeDB2()
    {
        MyGlobal.db2.Close();
        MyGlobal.db2 = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = MyGlobal.dbpath }.ToString());
        MyGlobal.db2.SetPassword("YOUR_DB_PASSWORD"); MyGlobal.db2.Open();
    }

    /// <summary>
    /// Runs SQLite VACUUM on MyGlobal.db, which rebuilds the database file and drops its free
    /// pages. SQLite refuses VACUUM while a transaction is open on that connection, and
    /// ExecuteNonQuery then throws.
    /// </summary>
    public static void packDB()
    {
        SQLiteCommand cmd = (SQLiteCommand)MyGlobal.db.CreateCommand();
        cmd.CommandText = "vacuum";
        cmd.ExecuteNonQuery();
    }

    /// <summary>
    /// Opens both shared connections on the same file from one connection-string builder. On each
    /// connection SetPassword is called before Open, which is the order System.Data.SQLite needs
    /// for the password to apply when the file is opened.
    /// </summary>
    public static void openDB()
    {
        SQLiteConnectionStringBuilder stringBuilder = new SQLiteConnectionStringBuilder { DataSource = MyGlobal.dbpath };
        MyGlobal.db = new SQLiteConnection(stringBuilder.ToString()); MyGlobal.db.SetPassword("YOUR_DB_PASSWORD"); MyGlobal.db.Open();
        MyGlobal.db2 = new SQLiteConnection(stringBuilder.ToString()); MyGlobal.db2.SetPassword("YOUR_DB_PASSWORD"); MyGlobal.db2.Open();
    }

    /// <summary>
    /// Closes both connections but leaves the objects in MyGlobal, so writeDB or openDB can replace
    /// them later.
    /// </summary>
    public static void closeDB()
    {
        MyGlobal.db.Close(); MyGlobal.db2.Close();
    }
    public static void NSLog(string message)
    {
    }

    /// <summary>
    /// Encrypts raw bytes with AES in ECB mode and PKCS7 padding, keyed by the UTF-8 bytes of key;
    /// Decrypt reverses it. The key text must encode to 16, 24 or 32 bytes, or CreateEncryptor
    /// throws. The output is always a whole number of 16-byte blocks: 20 input bytes give 32, and
    /// exactly 16 give 32, because PKCS7 then adds a full padding block.
    /// </summary>
    public static byte[] Encrypt(byte[] plainBytes)
    {
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(key);
        RijndaelManaged rijndaelManaged = new RijndaelManaged();
        // ECB works on each block on its own and takes no IV, so the empty IV passed below plays
        // no part in the result.
        rijndaelManaged.Mode = CipherMode.ECB;
        rijndaelManaged.Padding = PaddingMode.PKCS7;

        ICryptoTransform transform = rijndaelManaged.CreateEncryptor(
           bytes,
           System.Text.Encoding.UTF8.GetBytes(""));
        var memoryStream = new System.IO.MemoryStream();
        var cryptoStream = new CryptoStream(memoryStream, transform,
           CryptoStreamMode.Write);
        cryptoStream.Write(plainBytes, 0, plainBytes.Length);
        // FlushFinalBlock writes the padded last block into the MemoryStream. Without it, ToArray
        // would return the data short of its final block.
        cryptoStream.FlushFinalBlock();

        byte[] array = memoryStream.ToArray();
        memoryStream.Close();
        return array;
    }
    /// <summary>
    /// Same AES/ECB/PKCS7 encryption, but keyed by key2. It takes a string, encrypts its UTF-8
    /// bytes and returns the cipher bytes as hex; DecryptHexa reverses it.
    /// </summary>
    public static string EncryptHexa(string plaintext)
    {
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(key2);
        RijndaelManaged rijndaelManaged = new RijndaelManaged();
        rijndaelManaged.Mode = CipherMode.ECB;
        rijndaelManaged.Padding = PaddingMode.PKCS7;

        ICryptoTransform transform = rijndaelManaged.CreateEncryptor(bytes, System.Text.Encoding.UTF8.GetBytes(""));
        var memoryStream = new System.IO.MemoryStream();
        var cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
        byte[] plainBytes = Encoding.UTF8.GetBytes(plaintext);
        cryptoStream.Write(plainBytes, 0, plainBytes.Length);
        cryptoStream.FlushFinalBlock();

        byte[] array = memoryStream.ToArray();
        memoryStream.Close();

        string result = "";
        // Each byte becomes two lowercase hex digits (0x0A gives "0a"), so a 5-byte plaintext
        // padded to 16 cipher bytes gives 32 characters.
        foreach (byte b in array)
        {
            result += string.Format("{0:x2}", b);
        }
        return result;
    }
    /// <summary>
    /// Identical to EncryptHexa except that it is keyed by key3; only DecryptHexa3 reads its output
    /// back.
    /// </summary>
    public static string EncryptHexa3(string plaintext)
    {
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(key3);
        RijndaelManaged rijndaelManaged = new RijndaelManaged();
        rijndaelManaged.Mode = CipherMode.ECB;
        rijndaelManaged.Padding = PaddingMode.PKCS7;

        ICryptoTransform transform = rijndaelManaged.CreateEncryptor(bytes, System.Text.Encoding.UTF8.GetBytes(""));
        var memoryStream = new System.IO.MemoryStream();
        var cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
        byte[] plainBytes = Encoding.UTF8.GetBytes(plaintext);
        cryptoStream.Write(plainBytes, 0, plainBytes.Length);
        cryptoStream.FlushFinalBlock();

        byte[] array = memoryStream.ToArray();
        memoryStream.Close();

        string result = "";
        foreach (byte b in array)
        {
            result += string.Format("{0:x2}", b);
        }
        return result;
    }

    /// <summary>
    /// Decrypts what Encrypt produced, in two passes over the same cipher bytes. The first pass
    /// decrypts everything through a StreamReader only to learn how long the plaintext is. The
    /// second pass decrypts again into an array of exactly that length. PKCS7 padding is stripped
    /// by the decryptor, so it is not counted. A wrong key or truncated data typically shows up as
    /// a CryptographicException during the first read.
    /// </summary>
    public static byte[] Decrypt(byte[] cipheredData)
    {
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(key);
        RijndaelManaged rijndaelManaged = new RijndaelManaged
        {
            Mode = CipherMode.ECB,
            Padding = PaddingMode.PKCS7
        };

        ICryptoTransform transform = rijndaelManaged.CreateDecryptor(
           bytes,
           System.Text.Encoding.UTF8.GetBytes(""));
        var memoryStream = new System.IO.MemoryStream(cipheredData);
        var cryptoStream = new CryptoStream(memoryStream, transform,
           CryptoStreamMode.Read);

        StreamReader streamReader = new StreamReader(cryptoStream, System.Text.Encoding.ASCII);

        // ASCII decoding turns each byte into one char, and ASCII encoding turns each char back
        // into one byte, so this count follows the number of decrypted bytes rather than any text
        // content.
        int plaintextLength = System.Text.Encoding.ASCII.GetBytes(streamReader.ReadToEnd()).Length;

        cryptoStream.Close();
        memoryStream.Close();

        // The first CryptoStream has already been read to its end and closed, so a new decryptor
        // and stream are needed to produce the bytes themselves.
        ICryptoTransform transform2 = rijndaelManaged.CreateDecryptor(
           bytes,
           System.Text.Encoding.UTF8.GetBytes(""));
        var memoryStream2 = new System.IO.MemoryStream(cipheredData);
        var cryptoStream2 = new CryptoStream(memoryStream2, transform2,
           CryptoStreamMode.Read);
        byte[] result = new byte[plaintextLength];

        // Fills the result buffer in one Read call sized by the count from the first pass.
        cryptoStream2.Read(result, 0, plaintextLength);
        cryptoStream2.Close();
        memoryStream2.Close();
        return result;
    }
    /// <summary>
    /// Reverses EncryptHexa: it parses the hex text back into cipher bytes, decrypts them with key2
    /// using the same two-pass length method as Decrypt, and reads the result as UTF-8.
    /// </summary>
    public static string DecryptHexa(string cipheredtext)
    {
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(key2);

        //16진수 -> bytes
        char[] chars = cipheredtext.ToCharArray();
        // Each pair of hex digits makes one byte; an odd final character is ignored, so "abc"
        // yields one byte.
        int len = cipheredtext.Length / 2;
        int[] myByte = new int[len];
        for (int x = 0, i = 0; i < len; i++)
        {
            // Codes from 'A' upward are treated as letters and mapped by code minus 55; lower
            // codes are treated as digits and mapped by code minus 48.
            int h4 = chars[x++]; h4 = (h4 >= 65) ? h4 - 65 + 10 : h4 - 48;
            int l4 = chars[x++]; l4 = (l4 >= 65) ? l4 - 65 + 10 : l4 - 48;
            // The masks make lowercase hex work as well: for "a3", 'a' maps to 42 and (42<<4)&0xF0
            // is 0xA0, while '3' maps to 3, giving 0xA3. Every value therefore stays between 0 and
            // 255, so the Convert.ToByte step that follows cannot overflow.
            myByte[i] = (((h4 << 4) & 0xF0) | (l4 & 0x0F));
        }
        // myByte를 byte[]로 변환
        byte[] newchr = Array.ConvertAll(myByte, Convert.ToByte);

        RijndaelManaged rijndaelManaged = new RijndaelManaged
        {
            Mode = CipherMode.ECB,
            Padding = PaddingMode.PKCS7
        };
        ICryptoTransform transform = rijndaelManaged.CreateDecryptor(bytes, System.Text.Encoding.UTF8.GetBytes(""));
        var memoryStream = new System.IO.MemoryStream(newchr);
        var cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Read);

        StreamReader streamReader = new StreamReader(cryptoStream, System.Text.Encoding.ASCII);
        int plaintextLength = System.Text.Encoding.ASCII.GetBytes(streamReader.ReadToEnd()).Length;

        cryptoStream.Close();
        memoryStream.Close();

        ICryptoTransform transform2 = rijndaelManaged.CreateDecryptor(bytes, System.Text.Encoding.UTF8.GetBytes(""));
        var memoryStream2 = new System.IO.MemoryStream(newchr);
        var cryptoStream2 = new CryptoStream(memoryStream2, transform2, CryptoStreamMode.Read);

        byte[] result = new byte[plaintextLength];

        cryptoStream2.Read(result, 0, plaintextLength);
        cryptoStream2.Close();
        memoryStream2.Close();
        // The byte count came from an ASCII pass, but the bytes are decoded here as UTF-8, so
        // multi-byte characters encrypted by EncryptHexa come back whole.
        return System.Text.Encoding.UTF8.GetString(result);
    }
    /// <summary>
    /// Identical to DecryptHexa but keyed by key3; it reads the output of EncryptHexa3.
    /// </summary>
    public static string DecryptHexa3(string cipheredtext)
    {
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(key3);

        //16진수 -> bytes
        char[] chars = cipheredtext.ToCharArray();
        int len = cipheredtext.Length / 2;
        int[] myByte = new int[len];
        for (int x = 0, i = 0; i < len; i++)
        {
            int h4 = chars[x++]; h4 = (h4 >= 65) ? h4 - 65 + 10 : h4 - 48;
            int l4 = chars[x++]; l4 = (l4 >= 65) ? l4 - 65 + 10 : l4 - 48;
            myByte[i] = (((h4 << 4) & 0xF0) | (l4 & 0x0F));
        }
        // myByte를 byte[]로 변환
        byte[] newchr = Array.ConvertAll(myByte, Convert.ToByte);

        RijndaelManaged rijndaelManaged = new RijndaelManaged
        {
            Mode = CipherMode.ECB,
            Padding = PaddingMode.PKCS7
        };
        ICryptoTransform transform = rijndaelManaged.CreateDecryptor(bytes, System.Text.Encoding.UTF8.GetBytes(""));
        var memoryStream = new System.IO.MemoryStream(newchr);
        var cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Read);

        StreamReader streamReader = new StreamReader(cryptoStream, System.Text.Encoding.ASCII);
        int plaintextLength = System.Text.Encoding.ASCII.GetBytes(streamReader.ReadToEnd()).Length;

        cryptoStream.Close();
        memoryStream.Close();

        ICryptoTransform transform2 = rijndaelManaged.CreateDecryptor(bytes, System.Text.Encoding.UTF8.GetBytes(""));
        var memoryStream2 = new System.IO.MemoryStream(newchr);
        var cryptoStream2 = new CryptoStream(memoryStream2, transform2, CryptoStreamMode.Read);

        byte[] result = new byte[plaintextLength];

        cryptoStream2.Read(result, 0, plaintextLength);
        cryptoStream2.Close();
        memoryStream2.Close();
        return System.Text.Encoding.UTF8.GetString(result);
    }

    /// <summary>
    /// Formats an amount for display. With isDotMoney it shows two decimals and no grouping;
    /// otherwise it shows a whole number with thousands groups. A negative amount gets no sign
    /// here: sumami stays empty, so only the size of the amount is shown.
    /// </summary>
    public static string formatMoney(double amount)
    {
        string sumami = "";

        // The amount is made positive before formatting, so none of the patterns below ever sees a
        // minus sign.
        if (amount < 0)
        {
            sumami = "";
            amount = amount * -1;
        }

        string skam = "";
        // Each range picks a pattern with as many integer zeros as the amount has digits, and
        // digits beyond the pattern are still printed. 1234.5 gives "1234.50". The separators
        // follow the current culture.
        if (MyGlobal.isDotMoney)
        {
            if (amount < 10)
                skam = String.Format("{0:0.00}", amount);
            else if (amount < 100)
                skam = String.Format("{0:00.00}", amount);
            else if (amount < 1000)
                skam = String.Format("{0:000.00}", amount);
            else if (amount < 10000)
                skam = String.Format("{0:0000.00}", amount);
            else if (amount < 100000)
                skam = String.Format("{0:00000.00}", amount);
            else if (amount < 1000000)
                skam = String.Format("{0:000000.00}", amount);
            else if (amount < 10000000)
                skam = String.Format("{0:0000000.00}", amount);
            else if (amount < 100000000)
                skam = String.Format("{0:00000000.00}", amount);
            else if (amount < 1000000000)
                skam = String.Format("{0:000000000.00}", amount);
            else
                skam = String.Format("{0:0000000000.00}", amount);
        }
        else
        {
            // Whole-number mode rounds to an integer and groups thousands: 1234 gives "1,234",
            // 1234567 gives "1,234,567", and 9.6 falls in the first range but still prints "10".
            if (amount < 10)
                skam = String.Format("{0:0}", amount);
            else if (amount < 100)
                skam = String.Format("{0:00}", amount);
            else if (amount < 1000)
                skam = String.Format("{0:000}", amount);
            else if (amount < 10000)
                skam = String.Format("{0:0,000}", amount);
            else if (amount < 100000)
                skam = String.Format("{0:00,000}", amount);
            else if (amount < 1000000)
                skam = String.Format("{0:000,000}", amount);
            else if (amount < 10000000)
                skam = String.Format("{0:0,000,000}", amount);
            else if (amount < 100000000)
                skam = String.Format("{0:00,000,000}", amount);
            else if (amount < 1000000000)
                skam = String.Format("{0:000,000,000}", amount);
            else
                skam = String.Format("{0:0,000,000,000}", amount);
        }

        return sumami + skam;
    }

    /// <summary>
    /// Same ranges and patterns as formatMoney, but a negative amount gets a leading "-": -1234567
    /// gives "-1,234,567". inputMoney and inputMoneyM use it for whole-number mode.
    /// </summary>
    public static string formatMoneyM(double amount)
    {
        string sumami = "";

        // The sign comes from the raw value before rounding, so -0.2 in whole-number mode gives
        // "-0".
        if (amount < 0)
        {
            sumami = "-";
            amount = amount * -1;
        }

        string skam = "";
        if (MyGlobal.isDotMoney)
        {
            if (amount < 10)
                skam = String.Format("{0:0.00}", amount);
            else if (amount < 100)
                skam = String.Format("{0:00.00}", amount);
            else if (amount < 1000)
                skam = String.Format("{0:000.00}", amount);
            else if (amount < 10000)
                skam = String.Format("{0:0000.00}", amount);
            else if (amount < 100000)
                skam = String.Format("{0:00000.00}", amount);
            else if (amount < 1000000)
                skam = String.Format("{0:000000.00}", amount);
            else if (amount < 10000000)
                skam = String.Format("{0:0000000.00}", amount);
            else if (amount < 100000000)
                skam = String.Format("{0:00000000.00}", amount);
            else if (amount < 1000000000)
                skam = String.Format("{0:000000000.00}", amount);
            else
                skam = String.Format("{0:0000000000.00}", amount);
        }
        else
        {
            if (amount < 10)
                skam = String.Format("{0:0}", amount);
            else if (amount < 100)
                skam = String.Format("{0:00}", amount);
            else if (amount < 1000)
                skam = String.Format("{0:000}", amount);
            else if (amount < 10000)
                skam = String.Format("{0:0,000}", amount);
            else if (amount < 100000)
                skam = String.Format("{0:00,000}", amount);
            else if (amount < 1000000)
                skam = String.Format("{0:000,000}", amount);
            else if (amount < 10000000)
                skam = String.Format("{0:0,000,000}", amount);
            else if (amount < 100000000)
                skam = String.Format("{0:00,000,000}", amount);
            else if (amount < 1000000000)
                skam = String.Format("{0:000,000,000}", amount);
            else
                skam = String.Format("{0:0,000,000,000}", amount);
        }

        return sumami + skam;
    }

    /// <summary>
    /// Same formatting as formatMoneyM, except that zero and positive amounts get a "+": 0 gives
    /// "+0", 5 gives "+5" and -5 gives "-5".
    /// </summary>
    public static string formatMoneyPM(double amount)
    {
        string sumami = "+";

        if (amount < 0)
        {
            sumami = "-";
            amount = amount * -1;
        }

        string skam = "";
        if (MyGlobal.isDotMoney)
        {
            if (amount < 10)
                skam = String.Format("{0:0.00}", amount);
            else if (amount < 100)
                skam = String.Format("{0:00.00}", amount);
            else if (amount < 1000)
                skam = String.Format("{0:000.00}", amount);
            else if (amount < 10000)
                skam = String.Format("{0:0000.00}", amount);
            else if (amount < 100000)
                skam = String.Format("{0:00000.00}", amount);
            else if (amount < 1000000)
                skam = String.Format("{0:000000.00}", amount);
            else if (amount < 10000000)
                skam = String.Format("{0:0000000.00}", amount);
            else if (amount < 100000000)
                skam = String.Format("{0:00000000.00}", amount);
            else if (amount < 1000000000)
                skam = String.Format("{0:000000000.00}", amount);
            else
                skam = String.Format("{0:0000000000.00}", amount);
        }
        else
        {
            if (amount < 10)
                skam = String.Format("{0:0}", amount);
            else if (amount < 100)
                skam = String.Format("{0:00}", amount);
            else if (amount < 1000)
                skam = String.Format("{0:000}", amount);
            else if (amount < 10000)
                skam = String.Format("{0:0,000}", amount);
            else if (amount < 100000)
                skam = String.Format("{0:00,000}", amount);
            else if (amount < 1000000)
                skam = String.Format("{0:000,000}", amount);
            else if (amount < 10000000)
                skam = String.Format("{0:0,000,000}", amount);
            else if (amount < 100000000)
                skam = String.Format("{0:00,000,000}", amount);
            else if (amount < 1000000000)
                skam = String.Format("{0:000,000,000}", amount);
            else
                skam = String.Format("{0:0,000,000,000}", amount);
        }

        return sumami + skam;
    }

    /// <summary>
    /// Same as formatMoneyM except in whole-number mode from 100,000,000 upward.
    /// </summary>
    public static string formatMoneyDay(double amount)
    {
        string sumami = "";

        if (amount < 0)
        {
            sumami = "-";
            amount = amount * -1;
        }

        string skam = "";
        if (MyGlobal.isDotMoney)
        {
            if (amount < 10)
                skam = String.Format("{0:0.00}", amount);
            else if (amount < 100)
                skam = String.Format("{0:00.00}", amount);
            else if (amount < 1000)
                skam = String.Format("{0:000.00}", amount);
            else if (amount < 10000)
                skam = String.Format("{0:0000.00}", amount);
            else if (amount < 100000)
                skam = String.Format("{0:00000.00}", amount);
            else if (amount < 1000000)
                skam = String.Format("{0:000000.00}", amount);
            else if (amount < 10000000)
                skam = String.Format("{0:0000000.00}", amount);
            else if (amount < 100000000)
                skam = String.Format("{0:00000000.00}", amount);
            else if (amount < 1000000000)
                skam = String.Format("{0:000000000.00}", amount);
            else
                skam = String.Format("{0:0000000000.00}", amount);
        }
        else
        {
            // The last two ranges use patterns without group separators, so 123456789 gives
            // "123456789" here but "123,456,789" from formatMoneyM; smaller amounts are still
            // grouped.
            if (amount < 10)
                skam = String.Format("{0:0}", amount);
            else if (amount < 100)
                skam = String.Format("{0:00}", amount);
            else if (amount < 1000)
                skam = String.Format("{0:000}", amount);
            else if (amount < 10000)
                skam = String.Format("{0:0,000}", amount);
            else if (amount < 100000)
                skam = String.Format("{0:00,000}", amount);
            else if (amount < 1000000)
                skam = String.Format("{0:000,000}", amount);
            else if (amount < 10000000)
                skam = String.Format("{0:0,000,000}", amount);
            else if (amount < 100000000)
                skam = String.Format("{0:00,000,000}", amount);
            else if (amount < 1000000000)
                skam = String.Format("{0:000000000}", amount);
            else
                skam = String.Format("{0:0000000000}", amount);
        }

        return sumami + skam;
    }

    /// <summary>
    /// Turns a 10-character "yyyy-MM-dd"-style string into a month, day and short weekday. Any
    /// other length returns "". A null string throws on the Length check.
    /// </summary>
    public static string formatIlja(string ilja)
    {
        if (ilja.Length != 10)
            return "";
        // Year, month and day are read from fixed positions 0-3, 5-6 and 8-9, so the characters at
        // positions 4 and 7 may be any separator. Non-digit text throws FormatException, and a
        // month or day out of range throws ArgumentOutOfRangeException from the DateTime
        // constructor.
        System.DateTime tem = new System.DateTime(Convert.ToInt32(ilja.Substring(0, 4)), Convert.ToInt32(ilja.Substring(5, 2)), Convert.ToInt32(ilja.Substring(8, 2)));
        // Month and day are printed without leading zeros, each followed by its literal unit
        // character. ddd gives the abbreviated weekday name of the current culture.
        return String.Format("{0:M월 d일 (ddd)}", tem);
    }
    /// <summary>
    /// Same parsing as formatIlja, with the year added in front of the month and day.
    /// </summary>
    public static string formatIljaFull(string ilja)
    {
        if (ilja.Length != 10)
            return "";
        System.DateTime tem = new System.DateTime(Convert.ToInt32(ilja.Substring(0, 4)), Convert.ToInt32(ilja.Substring(5, 2)), Convert.ToInt32(ilja.Substring(8, 2)));
        return String.Format("{0:yyyy년 M월 d일 (ddd)}", tem);
    }

    /// <summary>
    /// Moves focus with the arrow keys: Up sends Shift+Tab to go to the previous control, and Down
    /// sends Tab to go to the next. The event is not marked handled, so the control still receives
    /// the arrow key.
    /// </summary>
    public static void keyUpDown(System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Up) System.Windows.Forms.SendKeys.Send("+{TAB}");
        else if (e.KeyCode == Keys.Down) System.Windows.Forms.SendKeys.Send("{TAB}");
    }
    public static void KeyEnter(System.Windows.Forms.KeyPressEventArgs e)
    {
        // KeyChar 13 is Enter. Marking it handled stops the control from taking the character, and
        // the Tab that follows moves focus to the next control.
        if (e.KeyChar == 13)
        {
            e.Handled = true;
            System.Windows.Forms.SendKeys.Send("{TAB}");
        }
    }

    /// <summary>
    /// KeyPress filter for amount boxes. Digits and backspace (8) always pass; '.' passes only when
    /// isDotMoney is set, and every other character is dropped by setting Handled. Several dots can
    /// still get through, and inputMoney removes the extra ones.
    /// </summary>
    public static void keyAmountPress(System.Windows.Forms.KeyPressEventArgs e)
    {
        if (MyGlobal.isDotMoney)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (!e.KeyChar.Equals('.') && e.KeyChar != 8)
                    e.Handled = true;
            }
        }
        else
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 8)
                    e.Handled = true;
            }
        }
    }

    /// <summary>
    /// Same filter as keyAmountPress but it also lets '-' through, at any position. inputMoneyM
    /// keeps only a leading minus.
    /// </summary>
    public static void keyAmountMPress(System.Windows.Forms.KeyPressEventArgs e)
    {
        if (MyGlobal.isDotMoney)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (!e.KeyChar.Equals('.') && e.KeyChar != 8)
                {
                    if (!e.KeyChar.Equals('-'))
                        e.Handled = true;
                }
            }
        }
        else
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 8)
                {
                    if (!e.KeyChar.Equals('-'))
                        e.Handled = true;
                }
            }

        }

    }

    /// <summary>
    /// Normalises an amount text box after its text changes, then moves the caret to the end. In
    /// decimal mode it strips one leading zero, removes extra dots, limits the integer part and
    /// drops digits past two decimals. In whole-number mode it keeps only the digits and formats
    /// them with thousands groups.
    /// </summary>
    public static void inputMoney(KryptonTextBox keAmount)
    {
        // A two-character text made of a zero and one digit, such as "05", is reduced to that
        // digit ("5") in both modes.
        if (keAmount.Text.Equals("00"))
            keAmount.Text = "0";
        else if (keAmount.Text.Equals("01"))
            keAmount.Text = "1";
        else if (keAmount.Text.Equals("02"))
            keAmount.Text = "2";
        else if (keAmount.Text.Equals("03"))
            keAmount.Text = "3";
        else if (keAmount.Text.Equals("04"))
            keAmount.Text = "4";
        else if (keAmount.Text.Equals("05"))
            keAmount.Text = "5";
        else if (keAmount.Text.Equals("06"))
            keAmount.Text = "6";
        else if (keAmount.Text.Equals("07"))
            keAmount.Text = "7";
        else if (keAmount.Text.Equals("08"))
            keAmount.Text = "8";
        else if (keAmount.Text.Equals("09"))
            keAmount.Text = "9";

        if (MyGlobal.isDotMoney)
        {
            // Drops one leading zero when a digit follows it: "05.3" becomes "5.3", while "0.5" is
            // kept because its second character is '.'.
            if (keAmount.Text.Length >= 2)
            {
                if (
                keAmount.Text.Substring(0, 2).Equals("00") ||
                keAmount.Text.Substring(0, 2).Equals("01") ||
                keAmount.Text.Substring(0, 2).Equals("02") ||
                keAmount.Text.Substring(0, 2).Equals("03") ||
                keAmount.Text.Substring(0, 2).Equals("04") ||
                keAmount.Text.Substring(0, 2).Equals("05") ||
                keAmount.Text.Substring(0, 2).Equals("06") ||
                keAmount.Text.Substring(0, 2).Equals("07") ||
                keAmount.Text.Substring(0, 2).Equals("08") ||
                keAmount.Text.Substring(0, 2).Equals("09"))
                {
                    keAmount.Text = keAmount.Text.Substring(1, keAmount.Text.Length - 1);
                }
            }

            // ii records the index of the first '.', and sumlen counts the dots seen so far.
            int sumlen = 0;
            int len = keAmount.Text.Length;
            int ii = -1;
            for (int i = 0; i < len; i++)
            {
                if (keAmount.Text.Substring(i, 1).Equals("."))
                {
                    sumlen++;
                }
                if (ii == -1 && sumlen == 1) ii = i;

                // Any second dot is removed on the spot, and i is stepped back so the character
                // that moves into its place is checked too. "1.2.3" becomes "1.23".
                if (sumlen == 2)
                {
                    keAmount.Text = keAmount.Text.Remove(i, 1);
                    len = keAmount.Text.Length;
                    sumlen--;
                    i--;
                }
            }

            // With no dot, the text is cut to its first 10 characters.
            if (ii == -1 && len >= 11)
            {
                keAmount.Text = keAmount.Text.Substring(0, 10);
            }
            else if (ii > 10)
            {
                // If the dot comes after index 10, only the last character is dropped, so a longer
                // integer part is shortened by one character per call.
                keAmount.Text = keAmount.Text.Substring(0, len - 1);
            }
            else  if (ii >= 0 && ii + 3 < len)
            {
                // More than two digits after the dot also loses just the last character: "12.345"
                // has its dot at 2 and a length of 6, so it becomes "12.34".
                keAmount.Text = keAmount.Text.Substring(0, len - 1);
            }
        }
        else
        {
            // Keeps only the digit characters, which removes group separators left by earlier
            // formatting: "1,2345" gives "12345".
            string sum1 = "";
            for (int i = 0; i < keAmount.Text.Length; i++)
            {
                if (keAmount.Text.Substring(i, 1).CompareTo("0") >= 0 &&
                    keAmount.Text.Substring(i, 1).CompareTo("9") <= 0)
                    sum1 += keAmount.Text.Substring(i, 1);
            }

            // The digits are reformatted with groups ("12345" becomes "12,345"); no '-' is kept,
            // so the result is never negative. An input with no digits clears the box.
            if (!sum1.Equals(""))
                keAmount.Text = formatMoneyM(Convert.ToDouble(sum1));
            else
                keAmount.Text = "";
        }

        // Assigning Text moves the caret, so it is put back at the end and scrolled into view for
        // the next keystroke.
        keAmount.SelectionStart = keAmount.Text.Length;
        keAmount.ScrollToCaret();

    }

    // inputMoney for an amount that may be negative (keyAmountMPress lets '-' through): a leading '-' stays in front.
    // The text is set once, only when it changes, so the TextChanged handler that calls this comes back at most once.
    public static void inputMoneyM(KryptonTextBox keAmount)
    {
        // Only a minus at the very start counts as the sign; a '-' anywhere else is dropped by the
        // filter loop, so "-" alone stays "-".
        string sign = keAmount.Text.StartsWith("-") ? "-" : "";
        string sum1 = "";
        foreach (char c in keAmount.Text)
        {
            // The filter keeps digits and, in decimal mode, only the first '.': "-1.2.3" gives
            // sign "-" and "1.23".
            if ((c >= '0' && c <= '9') || (MyGlobal.isDotMoney && c == '.' && sum1.IndexOf('.') < 0))
                sum1 += c;
        }

        if (MyGlobal.isDotMoney)
        {
            // Leading zeros are removed unless a '.' follows: "007.5" becomes "7.5", "00" becomes
            // "0", and "0.5" is kept.
            while (sum1.Length >= 2 && sum1[0] == '0' && sum1[1] != '.')
                sum1 = sum1.Substring(1);
            int ii = sum1.IndexOf('.');
            // A number without a dot keeps its first 10 digits. If the dot comes after index 10,
            // the integer part is cut to 10 digits and the fraction is kept: "12345678901.5"
            // becomes "1234567890.5".
            if (ii == -1 && sum1.Length > 10) sum1 = sum1.Substring(0, 10);
            else if (ii > 10) sum1 = sum1.Substring(0, 10) + sum1.Substring(ii);
            // The dot position is found again after that cut, and the fraction is limited to two
            // digits: "3.14159" becomes "3.14".
            ii = sum1.IndexOf('.');
            if (ii >= 0 && sum1.Length > ii + 3) sum1 = sum1.Substring(0, ii + 3);
        }
        else if (!sum1.Equals(""))
            sum1 = formatMoneyM(Convert.ToDouble(sum1));

        // Whole-number mode has already formatted the digits through formatMoneyM as a positive
        // amount, so the saved sign is added here: "-1234" becomes "-1,234".
        if (!keAmount.Text.Equals(sign + sum1))
            keAmount.Text = sign + sum1;

        keAmount.SelectionStart = keAmount.Text.Length;
        keAmount.ScrollToCaret();
    }

}
