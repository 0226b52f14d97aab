using System;
using System.Configuration;

public static partial class MyFunc
{
    /// <summary>
    /// The service's addresses as the code names them. When the setting SYNOVO_SERVER is given (environment variable, or
    /// appSettings key in synoVo.exe.config), e.g. http://127.0.0.1:8765, the scheme and host of a literal on one of the
    /// service's hosts are replaced by it (the stand-in in stubs/Servers); without it the literal is returned untouched.
    /// </summary>
    public static string Url(string url)
    {
        string server = Environment.GetEnvironmentVariable("SYNOVO_SERVER") ?? ConfigurationManager.AppSettings["SYNOVO_SERVER"];
        if (string.IsNullOrEmpty(server)) return url;
        Uri u = new Uri(url);
        switch (u.Host)
        {
            case "www.ledgercloud.example":
            case "www.ledger-service.example":
            case "www.household-book.example":
            case "www.householdbook.example":
            case "ssproxy.ucloudbiz.olleh.com":
                return server.TrimEnd('/') + u.PathAndQuery;
        }
        return url;
    }
}
