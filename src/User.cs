/*
 * Holds one user's id, name, two integer values, a memo and an order value, each a public field
 * with get and set pairs except iorder.
 */
using System;

public class User
{
	public long uid;
	public string username;
	public int startil;
	public int dotmoney;
	public string memo;
	public long iorder;

	public User() { }

    public long getUid(){ return uid; }

    public void setUid(Int64 value) { uid = value; }

    public string getUsername(){ return username; }

    public void setUsername(string value) { username = value; }

    public int getStartil(){ return startil; }

    public void setStartil(int value) { startil = value; }

    public int getDotmoney(){ return dotmoney; }

    public void setDotmoney(int value) { dotmoney = value; }

    public string getMemo(){ return memo; }

    public void setMemo(string value) { memo = value; }

    /// <summary>
    /// No getter exists for iorder; callers read the field itself.
    /// </summary>
    public void setIorder(Int64 value) { iorder = value; }
}
