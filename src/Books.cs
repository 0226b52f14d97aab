/*
 * Holds one book entry as public fields with accessor pairs that store and return values
 * unchanged, with no validation or derived values. Amounts, asset links, instalment numbers and
 * sub-user data travel together in one object, so callers fill it field by field.
 */
using System;

public class Books
{
	public long uid;
	public string ilja;
	public string fgkind;
	public string fgcard;
	public string fgday;
	public string name;
	public string nameauto;
	public string item;
	public string items;
	/// <summary>
	/// Each asset side of the entry keeps an id and a display name in separate fields; setting an
	/// id does not update its name, so both must be set together.
	/// </summary>
	public long assetsin_id;
	public string assetsinname;
	public long assetsout_id;
	public string assetsoutname;
	/// <summary>
	/// The three amounts are independent: no setter derives amountdc or amountcharge from amount,
	/// or the reverse.
	/// </summary>
	public double amount;
	public double amountdc;
	public double amountcharge;
	/// <summary>
	/// installment and ino are plain ints; nothing here checks that ino stays within installment.
	/// </summary>
	public int installment;
	public int ino;
	public int irepeat;
	public int fixday;
	/// <summary>
	/// user2id and user2 are stored separately, like the asset pairs, so a changed id keeps the old
	/// name until setUser2 is called.
	/// </summary>
	public long user2id;
	public string user2;
	public string memo;
	public long icon_id;
	public long iorder;

	/// <summary>
	/// A fresh entry has every number at 0 and every string null; the getters return null strings
	/// as they are.
	/// </summary>
	public Books() { }

    public long getUid(){ return uid; }

    public void setUid(Int64 value) { uid = value; }

    public string getIlja(){ return ilja; }

    public void setIlja(string value) { ilja = value; }

    public string getFgkind(){ return fgkind; }

    public void setFgkind(string value) { fgkind = value; }

    public string getFgcard(){ return fgcard; }

    public void setFgcard(string value) { fgcard = value; }

    public void setFgday(string value) { fgday = value; }

    public string getName(){ return name; }

    public void setName(string value) { name = value; }

    public string getNameauto(){ return nameauto; }

    public void setNameauto(string value) { nameauto = value; }

    public string getItem(){ return item; }

    public void setItem(string value) { item = value; }

    public string getItems(){ return items; }

    public void setItems(string value) { items = value; }

    public long getAssetsin_id(){ return assetsin_id; }

    public void setAssetsin_id(Int64 value) { assetsin_id = value; }

    public string getAssetsinname(){ return assetsinname; }

    public void setAssetsinname(string value) { assetsinname = value; }

    public long getAssetsout_id(){ return assetsout_id; }

    public void setAssetsout_id(Int64 value) { assetsout_id = value; }

    public string getAssetsoutname(){ return assetsoutname; }

    public void setAssetsoutname(string value) { assetsoutname = value; }

    public double getAmount(){ return amount; }

    /// <summary>
    /// setAmount stores the double exactly as given, without rounding.
    /// </summary>
    public void setAmount(double value) { amount = value; }

    public double getAmountdc(){ return amountdc; }

    public void setAmountdc(double value) { amountdc = value; }

    public double getAmountcharge(){ return amountcharge; }

    public void setAmountcharge(double value) { amountcharge = value; }

    public int getInstallment(){ return installment; }

    public void setInstallment(int value) { installment = value; }

    public int getIno(){ return ino; }

    public void setIno(int value) { ino = value; }

    public int getIrepeat(){ return irepeat; }

    public void setIrepeat(int value) { irepeat = value; }

    public int getFixday(){ return fixday; }

    public void setFixday(int value) { fixday = value; }

    public long getUser2id(){ return user2id; }

    public void setUser2id(Int64 value) { user2id = value; }

    public string getUser2(){ return user2; }

    public void setUser2(string value) { user2 = value; }

    public string getMemo(){ return memo; }

    public void setMemo(string value) { memo = value; }

    public long getIcon_id(){ return icon_id; }

    public void setIcon_id(Int64 value) { icon_id = value; }

    public void setIorder(Int64 value) { iorder = value; }
}
