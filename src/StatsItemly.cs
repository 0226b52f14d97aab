/*
 * Carries one named statistics row: an id, a name, three amounts, a percent and an order value,
 * each a public field with plain get and set accessors.
 */
using System;

public class StatsItemly
{
	public long uid;
	public string name;
	public double amount;
	public double amount1;
	public double amount2;
	public double percent;
	public long iorder;

	public StatsItemly() { }

    public long getUid(){ return uid; }

    /// <summary>
    /// Int64 is the same type as long, so this matches the field exactly.
    /// </summary>
    public void setUid(Int64 value) { uid = value; }

    public string getName(){ return name; }

    public void setName(string value) { name = value; }

    public double getAmount(){ return amount; }

    public void setAmount(double value) { amount = value; }

    public double getAmount1(){ return amount1; }

    public void setAmount1(double value) { amount1 = value; }

    public double getAmount2(){ return amount2; }

    public void setAmount2(double value) { amount2 = value; }

    public double getPercent(){ return percent; }

    public void setPercent(double value) { percent = value; }

    /// <summary>
    /// iorder has no getter, so callers read the public field directly.
    /// </summary>
    public void setIorder(Int64 value) { iorder = value; }
}
