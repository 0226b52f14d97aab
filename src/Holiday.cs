/// <summary>
/// Holds three string values in public fields, with getters and setters that read and write them
/// directly; all start null.
/// </summary>
public class Holiday
{
	public string ilja;
	public string subject;
	public string lunar;

	public Holiday() { }

    public string getIlja(){ return ilja; }

    public void setIlja(string value) { ilja = value; }

    public string getSubject(){ return subject; }

    public void setSubject(string value) { subject = value; }

    public string getLunar(){ return lunar; }

    public void setLunar(string value) { lunar = value; }
}
