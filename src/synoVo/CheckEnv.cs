/*
 * Makes sure a font file sits in the working directory before the program goes on, and records the
 * outcome in MyGlobal.isCheckEnv. If the file is present, or the user declines to fetch it, the
 * form closes itself through a short delayed callback. Otherwise backgroundWorker1 downloads the
 * file on a worker thread, and its completion handler reports success or failure and closes the
 * form. The flag ends up true only when the file already existed or the download finished without
 * error.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Net;

namespace synoVo
{
    public partial class CheckEnv : Form
    {
        public CheckEnv()
        {
            InitializeComponent();
            if (File.Exists(Directory.GetCurrentDirectory() + "\\NanumGothic.ttf"))
            {
                MyGlobal.isCheckEnv = true;
                // Closing is scheduled through a 100 delay callback rather than called directly
                // inside the constructor.
                MyFunc.Delay(100, (o, a) =>
                {
                    autoCloseFunc();
                });
            }
            else
            {
                if (MessageBox.Show("클머니 가계부 프로그램의 폰트파일이 존재하지 않습니다.\n폰트파일을 다운로드 받으시겠습니까?\n\n[중요] 클머니 가계부의 정상적인 작동을 위해 폰트파일을 다운로드 받으시길 권장합니다.", "알림",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // In this branch the worker's completion handler sets the flag and closes the
                    // form.
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    MyGlobal.isCheckEnv = false;
                    MessageBox.Show("클머니 가계부 프로그램의 폰트파일이 존재하지 않습니다.\n먼저, 폰트파일을 다운로드하시기 바랍니다", "알림",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    MyFunc.Delay(100, (o, a) =>
                    {
                        autoCloseFunc();
                    });
                }
            }
        }

        private void autoCloseFunc()
        {
            this.Close();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            string url = MyFunc.Url("https://www.householdbook.example/down/NanumGothic.ttf");
            string file = Directory.GetCurrentDirectory() + "\\NanumGothic.ttf";
            // This first request only reads the expected size from ContentLength; the body itself
            // is fetched by the WebClient below.
            HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
            HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
            webResponse.Close();

            long fileSize = webResponse.ContentLength;
            long downloadBytes = 0;
            using (WebClient wc = new System.Net.WebClient())
            {
                using (Stream str = wc.OpenRead(new Uri(url)))
                {
                    // Bytes go to a .tmp file that is moved to the real name only after the whole
                    // stream is read, so a failed download leaves no partial font under that name.
                    using (Stream stream = new System.IO.FileStream(file + ".tmp", FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        int bytesSize = 0;
                        byte[] downBuffer = new byte[8192];
                        while ((bytesSize = str.Read(downBuffer, 0, downBuffer.Length)) > 0)
                        {
                            stream.Write(downBuffer, 0, bytesSize);
                            downloadBytes += bytesSize;

                            long position = downloadBytes;
                            int percentage = 0;
                            // ContentLength is -1 when the server sends no length, so percentage
                            // stays 0 then; for example, 4096 of 8192 bytes gives 50, and Min caps
                            // it at 100 if more bytes arrive than announced.
                            if (fileSize > 0)
                            {
                                double divide = (double)position / fileSize * 100;
                                percentage = (int)Math.Min(divide, 100);
                            }
                            backgroundWorker1.ReportProgress(percentage);
                        }
                        stream.Close();
                    }
                    // File.Move throws if the target already exists, hence the delete first.
                    if (File.Exists(file))
                        File.Delete(file);
                    File.Move(file + ".tmp", file);
                    str.Close();
                }
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here as e.Error instead of propagating to the
            // caller.
            if (e.Error != null)
            {
                MyGlobal.isCheckEnv = false;
                MessageBox.Show("클머니 가계부 폰트파일 다운로드에 실패하였습니다", "알림",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            MyGlobal.isCheckEnv = true;
            MessageBox.Show("클머니 가계부 폰트파일 다운로그가 성공하였습니다", "알림",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
           
        }
    }
}
