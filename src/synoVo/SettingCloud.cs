using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace synoVo
{
    public partial class SettingCloud : Form
    {
        public SettingCloud()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// The purchase page's browser. Mono's WebBrowser has no engine, so there the form data is posted here
    /// and the page's answer is handed to the browser as its document.
    /// </summary>
    public class CloudBrowser : WebBrowser
    {
        public new void Navigate(string urlString, string targetFrameName, byte[] postData, string additionalHeaders)
        {
            base.Navigate(urlString, targetFrameName, postData, additionalHeaders);
            if (Type.GetType("Mono.Runtime") == null) return;
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Headers.Add(additionalHeaders);
                    DocumentText = Encoding.UTF8.GetString(wc.UploadData(urlString, postData));
                }
            }
            catch (WebException)
            {
                // As a browser does, an unreachable page leaves the page empty.
            }
        }
    }
}
