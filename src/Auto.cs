/*
 * Carries one auto record in public fields that have setters only; each setter overwrites its
 * field, and reading is done through the fields themselves.
 */
using System;

public class Auto
{
	public long uid;
	public long userid;
	public string ilja;
	public int irepeat;
	public double amount;
	public int reqyear;
	public int reqmonth;

	public Auto() { }

    public void setUid(Int64 value) { uid = value; }

    public void setUserid(Int64 value) { userid = value; }

    public void setIlja(string value) { ilja = value; }

    public void setIrepeat(int value) { irepeat = value; }

    public void setAmount(double value) { amount = value; }

    public void setReqyear(int value) { reqyear = value; }

    public void setReqmonth(int value) { reqmonth = value; }
}
