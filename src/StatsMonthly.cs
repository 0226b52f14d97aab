/*
 * Holds one year, month and amount; there are only setters, so values are read through the public
 * fields.
 */
using System;

public class StatsMonthly
{
	public int year;
	public int month;
	public double amount;

	public StatsMonthly() { }

    public void setYear(int value) { year = value; }

    public void setMonth(int value) { month = value; }

    public void setAmount(double value) { amount = value; }
}
