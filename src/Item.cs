/*
 * Holds one item as uid, name and iorder in public fields, each with a getter and a setter that
 * pass values through unchanged.
 */
using System;

public class Item
{
	public long uid;
	public string name;
	public long iorder;

	public Item() { }

    public long getUid(){ return uid; }

    public void setUid(Int64 value) { uid = value; }

    public string getName(){ return name; }

    public void setName(string value) { name = value; }

    public long getIorder(){ return iorder; }

    public void setIorder(Int64 value) { iorder = value; }
}
