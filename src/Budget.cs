/*
 * Holds one budget record in public fields with matching get and set methods that pass values
 * straight through, so callers may use either path to reach the same storage.
 */
using System;

public class Budget
{
	public long uid;
	public string ym;
	public string fgkind;
	public string item;
	public double amount;
	public long iorder;
    /// <summary>
    /// Unlike iorder, which is a long, isort is an int, so its accessors take and return int.
    /// </summary>
    public int isort;

    public Budget() { }
    public long getUid(){ return uid; }

    public void setUid(Int64 value) { uid = value; }

    public string getYm(){ return ym; }

    public void setYm(string value) { ym = value; }

    public string getFgkind(){ return fgkind; }

    public void setFgkind(string value) { fgkind = value; }

    public string getItem(){ return item; }

    public void setItem(string value) { item = value; }

    public double getAmount(){ return amount; }

    public void setAmount(double value) { amount = value; }

    public long getIorder(){ return iorder; }

    public void setIorder(Int64 value) { iorder = value; }

    public int getIsort() { return isort; }

    public void setIsort(int value) { isort = value; }
}
