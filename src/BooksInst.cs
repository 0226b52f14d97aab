/*
 * Holds one row of public fields, read and written directly; the single accessor returns books_id
 * unchanged, and isSel starts false.
 */
using System;

public class BooksInst
{
	public long uid;
	public string ilja;
	public long books_id;
	public string books_ilja;
	public long books_iorder;
	public int ino;
	public double amount;
	public double amountcharge;
	public int reqyear;
	public int reqmonth;
	public bool isSel;

	public BooksInst() { }

    public long getBooks_id(){ return books_id; }
}
