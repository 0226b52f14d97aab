/*
 * Holds one asset row as public fields with get and set pairs that read or overwrite them
 * directly, without checks, so reading the fields and calling the accessors reach the same values.
 */
using System;

public class Assets
{
	public long uid;
	public string name;
	public long assetskind_id;
	public string assetskindname;
	public double amount;
	public int dday;
	public long settle_assets_id;
	public long icon_id;
	public long iorder;

	/// <summary>
	/// A new object starts with its ids, amount, dday and iorder at 0 and its names null until they
	/// are set.
	/// </summary>
	public Assets() { }

    public long getUid(){ return uid; }

    /// <summary>
    /// Int64 is the same type as long, so each setter taking Int64 matches its long getter.
    /// </summary>
    public void setUid(Int64 value) { uid = value; }

    public string getName(){ return name; }

    public void setName(string value) { name = value; }

    public long getAssetskind_id(){ return assetskind_id; }

    public void setAssetskind_id(Int64 value) { assetskind_id = value; }

    public string getAssetskindname(){ return assetskindname; }

    public void setAssetskindname(string value) { assetskindname = value; }

    public double getAmount(){ return amount; }

    public void setAmount(double value) { amount = value; }

    public int getDday(){ return dday; }

    public void setDday(int value) { dday = value; }

    public long getSettle_assets_id(){ return settle_assets_id; }

    public void setSettle_assets_id(Int64 value) { settle_assets_id = value; }

    public long getIcon_id(){ return icon_id; }

    public void setIcon_id(Int64 value) { icon_id = value; }

    public void setIorder(Int64 value) { iorder = value; }
}
