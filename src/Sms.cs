/*
 * Holds one public uid field, read back through getUid.
 */
using System;

public class Sms
{
	public long uid;

	public Sms() { }

    public long getUid(){ return uid; }
}
