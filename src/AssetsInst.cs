/*
 * Holds one asset-related record in public fields, each paired with a getter and setter that read
 * or write that field directly, with no checks or conversion.
 */
using System;

public class AssetsInst
{
	public long uid;
	public string ilja;
	public long books_id;
	public long assets_id;
	public string name;
	public double amount;
	/// <summary>
	/// Nothing ties this to amount; each value is stored only as given by its own setter.
	/// </summary>
	public double amountremainder;
	public string info;
	public long iorder;

	/// <summary>
	/// Leaves every long and double at zero and every string null until set.
	/// </summary>
	public AssetsInst() { }

    public long getUid(){ return uid; }

    public void setUid(Int64 value) { uid = value; }

    public string getIlja(){ return ilja; }

    public void setIlja(string value) { ilja = value; }

    public long getBooks_id(){ return books_id; }

    public void setBooks_id(Int64 value) { books_id = value; }

    public long getAssets_id(){ return assets_id; }

    public void setAssets_id(Int64 value) { assets_id = value; }

    public string getName(){ return name; }

    public void setName(string value) { name = value; }

    public double getAmount(){ return amount; }

    public void setAmount(double value) { amount = value; }

    public double getAmountremainder(){ return amountremainder; }

    public void setAmountremainder(double value) { amountremainder = value; }

    public string getInfo(){ return info; }

    public void setInfo(string value) { info = value; }

    public long getIorder(){ return iorder; }

    public void setIorder(Int64 value) { iorder = value; }
}
