/*
 * Collects one day's totals in three amount fields and three count fields, one pair per letter I,
 * E and S; the setters overwrite, so any summing has to happen before they are called.
 */
using System;

public class CalDay
{
	public string ilja;
	public double amountI;
	public double amountE;
	public double amountS;
	public int countI;
	public int countE;
	public int countS;

	/// <summary>
	/// A new day starts with every amount and count at 0 and ilja null.
	/// </summary>
	public CalDay() { }

    public void setIlja(string value) { ilja = value; }

    public double getAmountI(){ return amountI; }

    public void setAmountI(double value) { amountI = value; }

    public double getAmountE(){ return amountE; }

    public void setAmountE(double value) { amountE = value; }

    public double getAmountS(){ return amountS; }

    public void setAmountS(double value) { amountS = value; }

    public int getCountI(){ return countI; }

    public void setCountI(int value) { countI = value; }

    public int getCountE(){ return countE; }

    public void setCountE(int value) { countE = value; }

    public int getCountS(){ return countS; }

    public void setCountS(int value) { countS = value; }
}
