/*
 * Runs the sign-in window of a cloud-synced household ledger. The constructor themes the form,
 * seeds registry flags and makes sure an updater executable is present. It then opens and upgrades
 * the local SQLite database, picks the starting ledger month and pre-fills the stored account from
 * the mbpCloud table, logging in automatically when asked to. loginCheck posts the credentials,
 * reads the product tier, prepares the cloud directory, rewrites the mbpCloud row inside a
 * transaction and checks for a newer program version. When MyGlobal.isLoginSetting is set, the
 * same form becomes a settings dialog whose second button deletes the account through deleteJob.
 */
using System;

using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing;
using System.Net;
using System.Text;
using System.IO;
using System.Diagnostics;

namespace synoVo
{
    public partial class Login : KryptonForm
    {
        /// <summary>
        /// Public flag that is cleared when the window need not stay up: after a successful
        /// automatic login, after the updater download is declined, or after the updater is
        /// launched from loginCheck.
        /// </summary>
        public bool m_isShow = true;
        /// <summary>
        /// Static, so it is shared by every Login instance in the process. The jump to the password
        /// box in keEmail_Enter therefore happens once per run, not once per window.
        /// </summary>
        private static bool m_isLoad = false;

        /// <summary>
        /// One palette instance becomes the global palette for every Krypton control, so the
        /// colours set on it below restyle the whole application, not just this form.
        /// </summary>
        private KryptonPalette kpPalette = new KryptonPalette();

        public Login()
        {
            InitializeComponent();
            // Custom mode is what makes the manager use kpPalette instead of a built-in theme.
            KryptonManager kManager = new KryptonManager();

            kManager.GlobalPaletteMode = PaletteModeManager.Custom;
            kManager.GlobalPalette = kpPalette;

            //테마  (#bfb6ab)
            kpPalette.BasePaletteMode = PaletteMode.Office2010Silver;

            // The same tone goes on the back and border of common controls and on headers, so the
            // frame and its background blend into one surface.
            kpPalette.Common.StateCommon.Back.Color1 = Color.FromArgb(191, 182, 171);
            kpPalette.Common.StateCommon.Back.Color2 = Color.FromArgb(191, 182, 171);

            kpPalette.Common.StateCommon.Border.Color1 = Color.FromArgb(191, 182, 171);
            kpPalette.Common.StateCommon.Border.Color2 = Color.FromArgb(191, 182, 171);
            kpPalette.Common.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;

            kpPalette.HeaderStyles.HeaderCommon.StateCommon.Back.Color1 = Color.FromArgb(191, 182, 171);
            kpPalette.HeaderStyles.HeaderCommon.StateCommon.Back.Color2 = Color.FromArgb(191, 182, 171);
            // Only the header gets the rounded white style. Input boxes are forced to plain white
            // below so that text fields stand out from the tinted background.
            kpPalette.HeaderStyles.HeaderCommon.StateCommon.Back.ColorStyle = PaletteColorStyle.RoundedTopLeftWhite;

            kpPalette.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Color1 = Color.Black;
            kpPalette.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Color2 = Color.FromArgb(224, 224, 224);


            kpPalette.InputControlStyles.InputControlStandalone.StateCommon.Back.Color1 = Color.White;
            kpPalette.InputControlStyles.InputControlStandalone.StateCommon.Back.Color2 = Color.White;



            // Seeds the three registry flags with "0" on first run. The later reads call .Equals
            // directly on getRegString results and would otherwise run on null.
            if (MyFunc.getRegString("synoVo", "saveEmail") == null)
            {
                MyFunc.setRegistry("synoVo", "saveEmail", "0");
            }
            if (MyFunc.getRegString("synoVo", "autoLogin") == null)
            {
                MyFunc.setRegistry("synoVo", "autoLogin", "0");
            }

            if (MyFunc.getRegString("synoVo", "chkLogin") == null)
            {
                MyFunc.setRegistry("synoVo", "chkLogin", "0");
            }


            // synoVoUpdate.exe 가 없는 경우 가계부 Update 프로그램 다운받기
            if (!File.Exists(Directory.GetCurrentDirectory() + "\\synoVoUpdate.exe"))
            {
                // Choosing Yes starts backgroundWorker1 asynchronously, so the constructor carries
                // on with the database setup while the download runs. Choosing No clears m_isShow
                // and MyGlobal.isLogin after warning the user.
                if (MessageBox.Show("머니북 가계부 업그레이드 프로그램이 존재하지 않습니다.\n프로그램을 다운로드 받으시겠습니까?\n\n[중요] 머니북 가계부의 정상적인 작동을 위해 프로그램을 다운로드 받으시길 권장합니다.", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    m_isShow = false;
                    MyGlobal.isLogin = false;

                    MessageBox.Show("머니북 가계부 업그레이드 프로그램이 존재하지 않습니다.\n먼저, 프로그램을 다운로드하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


            // A pending synoVoUpdate2.exe replaces the current updater. File.Move fails when the
            // target exists, so the old file is deleted first. File.Delete does nothing if
            // synoVoUpdate.exe is missing.
            if (File.Exists(Directory.GetCurrentDirectory() + "\\synoVoUpdate2.exe"))
            {
                File.Delete(Directory.GetCurrentDirectory() + "\\synoVoUpdate.exe");
                File.Move(Directory.GetCurrentDirectory() + "\\synoVoUpdate2.exe", Directory.GetCurrentDirectory() + "\\synoVoUpdate.exe");
            }




            // The database and its companion file sit in the current working directory. These
            // paths are assigned before the database calls below run.
            MyGlobal.dbpath = Directory.GetCurrentDirectory() + "\\synoVo.db";
            MyGlobal.dbtemp = Directory.GetCurrentDirectory() + "\\synoVo.$$";


            // These three calls run before anything below touches MyGlobal.db,
            // MyGlobal.startil_mbpUser or MyGlobal.privateFont, and their order is kept as
            // written.
            MyFunc.defaultGlobal();
            MyFunc.openDatabase();
            MyFunc.upgradeDatabase();

            //시작화면에 대한 월별선택의 년월 정보 설정
            DateTime dt = System.DateTime.Now;

            // Starts from today and may step back one month when the user's month-start day has
            // not been reached yet.
            MyGlobal.iCalYear = dt.Year;
            MyGlobal.iCalMonth = dt.Month;

            int lastDay;
            // A start day of 29 means the last day of the current month. Any other value is used
            // as the day itself.
            if (MyGlobal.startil_mbpUser == 29)
            {
                lastDay = MyFunc.EZ_LastDay(dt.Year, dt.Month);
            }
            else
            {
                lastDay = MyGlobal.startil_mbpUser;
            }

            // Example: on 10 January with a start day of 25, 10 < 25, so the month goes to 0 and
            // wraps to December of the previous year. On 25 January with the same setting, January
            // is kept.
            if (dt.Day < lastDay)
            {
                MyGlobal.iCalMonth--;

                if (MyGlobal.iCalMonth == 0)
                {
                    MyGlobal.iCalMonth = 12;
                    MyGlobal.iCalYear--;
                }
            }

            // The card view starts on the same year and month as the calendar view.
            MyGlobal.iCardYear = MyGlobal.iCalYear;
            MyGlobal.iCardMonth = MyGlobal.iCalMonth;


            //폰트 설정
            if (MyGlobal.privateFont != null)
            {
                // Only the first family of the private font collection is used, at
                // MyGlobal.fontSize, and only for short text in common controls.
                kpPalette.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, (float)MyGlobal.fontSize);
            }


            //DB에 저장된 ID 읽어오기
            keEmail.Text = "";
            kePasswd.Text = "";

            // Database access is wrapped by MyFunc.isDbUsedCheck, then isDbUse = true, then the
            // work, then isDbUse = false. The same pattern appears in loginCheck.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteCommand cmd_exec = MyGlobal.db.CreateCommand();
            cmd_exec.CommandText = "select * from mbpCloud";
            SQLiteDataReader reader = cmd_exec.ExecuteReader();

            // Only the first row is read. loginCheck deletes the table before inserting, so it
            // holds at most one row after any login.
            if (reader.Read())
            {
                keEmail.Text = Convert.ToString(reader["userid"]);

                // The stored password is decrypted into the box only when auto-login is on and a
                // password was stored. Without auto-login, loginCheck inserts the user id alone.
                if (MyFunc.getRegString("synoVo", "autoLogin").Equals("1") && Convert.ToString(reader["passwd"]).Length > 0)
                {
                    kePasswd.Text = MyFunc.DecryptHexa3(Convert.ToString(reader["passwd"]));
                }

                // A stored account locks the email box, so this form keeps logging in as the saved
                // user. Only a fresh install or a deleted row makes the box editable.
                keEmail.Enabled = false;
            }
            else
            {
                keEmail.Text = "";
                keEmail.Enabled = true;
                keEmail.Focus();
            }

            reader.Close();

            MyGlobal.isDbUse = false;


            //로그인정보 설정 부분이면 계정삭제와 저장으로 기능 변경하기
            if (MyGlobal.isLoginSetting)
            {
                kePasswd.Text = "";

                if (MyFunc.getRegString("synoVo", "autoLogin").Equals("1"))
                {
                    kcAutoLogin.Checked = true;
                }
                else
                {
                    kcAutoLogin.Checked = false;
                }

                kbMember.Visible = true;
                lMember.Visible = true;
                kllForgot.Visible = false;


                // kbMember_Click chooses its action by comparing the button text, so "계정삭제" here
                // must match the string tested there exactly.
                kbLogin.Text = "저장";
                kbMember.Text = "계정삭제";
                lMember.Text = "";
                this.Text = "로그인 설정";
            }
            else
            {
                //자동로그인 처리
                if (MyFunc.getRegString("synoVo", "autoLogin").Equals("1"))
                {
                    kcAutoLogin.Checked = true;

                    try
                    {
                        // An automatic login reuses the decrypted password placed in kePasswd
                        // above. On success the window is flagged as not needing to be shown.
                        if (loginCheck())
                        {
                            m_isShow = false;
                        }
                        else
                        {
                            m_isShow = true;
                        }
                    }
                    catch (WebException)
                    {
                        m_isShow = true;
                        MessageBox.Show("로그인중 오류가 발생했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    kcAutoLogin.Checked = false;
                }

                kbLogin.Text = "로그인";
                // With no stored account the form shows the account-creation button and its
                // promotional label.
                if (keEmail.Text.Length == 0)
                {
                    kbMember.Visible = true;
                    lMember.Visible = true;
                    kllForgot.Visible = true;

                    kbMember.Text = "계정 만들기";
                    lMember.Text = "프리미엄 클라우드 가계부를 경험해 보세요.       ";
                }
                else
                {
                    kbMember.Visible = false;
                    lMember.Visible = false;
                    kllForgot.Visible = true;

                    // This text matches no branch in kbMember_Click, and the button is hidden
                    // anyway. The password reset goes through kllForgot instead.
                    kbMember.Text = "비밀번호 찾기";
                    lMember.Text = "비밀번호를 잊으셨습니까?";
                }

                this.Text = "로그인";
            }




        }

        private void Login_Load(object sender, EventArgs e)
        {
            Color bkColor = Color.FromArgb(255, 255, 255);

            this.panelLogin.BackColor = bkColor;

        }

        /// <summary>
        /// The same handler serves the "저장" button in settings mode, so saving settings performs a
        /// full login. The result of loginCheck is ignored because it shows its own messages.
        /// </summary>
        private void kbLogin_Click(object sender, EventArgs e)
        {
            try
            {
                loginCheck();
            }
            catch (WebException)
            {
                MessageBox.Show("로그인중 오류가 발생했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool loginCheck()
        {
            // The email is trimmed but the password is sent as typed, so leading or trailing
            // spaces in the password count.
            string email = keEmail.Text.Trim();
            string passwd = kePasswd.Text;


            pbLogin.Focus();
            if (email.Length == 0)
            {
                MessageBox.Show("이메일은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                keEmail.Focus();
                return false;
            }
            if (passwd.Length == 0)
            {
                MessageBox.Show("비밀번호는 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                kePasswd.Focus();
                return false;
            }


            // First request: verifies the credentials. The email is passed through
            // MyFunc.EncryptHexa, while the password is formatted in directly.
            string url = MyFunc.Url("https://www.ledgercloud.example/app/208.mcm");
            WebRequest req = WebRequest.Create(url);
            req.Method = "POST";

            string postData = String.Format("userid={0}&passwd={1}", MyFunc.EncryptHexa(email), passwd);
            MyFunc.NSLog(MyFunc.EncryptHexa(email));
            byte[] sendData = Encoding.UTF8.GetBytes(postData);
            req.ContentType = "application/x-www-form-urlencoded";
            req.ContentLength = sendData.Length;
            Stream stPost = req.GetRequestStream();
            stPost.Write(sendData, 0, sendData.Length);
            stPost.Close();

            // HttpWebRequest.GetResponse throws WebException for error statuses, so only success
            // codes reach the branches below. Callers catch that exception.
            HttpWebResponse resp = (HttpWebResponse)req.GetResponse();

            Stream stResp;
            StreamReader readrResp;
            int statusCode = (int)resp.StatusCode;

            // 201 means the credentials were accepted. 202 means the email or password does not
            // match, 203 means the email address is unverified, and any other success code is
            // treated as a generic failure.
            if (statusCode == 201)
            {
                stResp = resp.GetResponseStream();
                readrResp = new StreamReader(stResp);
                string loginData = readrResp.ReadToEnd();
                // Only a reply of exactly 111 characters after trimming is accepted. Its first 90
                // characters are used further down to derive the cloud directory.
                if (loginData.Trim().Length != 111)
                {
                    resp.Close();
                    MessageBox.Show("로그인중 오류가 발생했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                resp.Close();


                // Second request: reads the product tier into MyGlobal.iProduct and decides
                // whether ads are shown. A failure here does not stop the login.
                url = MyFunc.Url("https://www.ledgercloud.example/app/209.mcm");
                req = WebRequest.Create(url);
                req.Method = "POST";

                postData = String.Format("userid={0}&passwd={1}", MyFunc.EncryptHexa(email), passwd);
                sendData = Encoding.UTF8.GetBytes(postData);
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = sendData.Length;
                stPost = req.GetRequestStream();
                stPost.Write(sendData, 0, sendData.Length);
                stPost.Close();

                resp = (HttpWebResponse)req.GetResponse();
                statusCode = (int)resp.StatusCode;


                // Ads default to off, so an unexpected status leaves isAD false and iProduct
                // unchanged.
                MyGlobal.isAD = false;
                // 203 means the trial has ended, with ads on and a notice shown. 201 means a plan
                // without ads, and 202 means ads without a notice. In all three cases the body
                // must parse as a 16-bit integer, or Convert.ToInt16 throws.
                if (statusCode == 203)
                {
                    stResp = resp.GetResponseStream();
                    readrResp = new StreamReader(stResp);
                    MyGlobal.iProduct = Convert.ToInt16(readrResp.ReadToEnd());
                    MyGlobal.isAD = true;
                    resp.Close();

                    MessageBox.Show("머니북 가계부(PC용) 평가버전 사용기간이 종료되었습니다.\n\n이제부터는 광고가 포함된 머니북 가계부(PC용) 무료버전을 사용하실 수 있습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (statusCode == 201)
                {
                    stResp = resp.GetResponseStream();
                    readrResp = new StreamReader(stResp);
                    MyGlobal.iProduct = Convert.ToInt16(readrResp.ReadToEnd());
                    MyGlobal.isAD = false;
                    resp.Close();
                }
                else if (statusCode == 202)
                {
                    stResp = resp.GetResponseStream();
                    readrResp = new StreamReader(stResp);
                    MyGlobal.iProduct = Convert.ToInt16(readrResp.ReadToEnd());
                    MyGlobal.isAD = true;
                    resp.Close();
                }
                else
                {
                    resp.Close();
                }



                // makeCloudDir decides between full cloud sync and a login without sync.
                string cloudID = MyFunc.getCloudDir(loginData.Substring(0, 90));
                if (MyFunc.makeCloudDir(cloudID))
                {
                    MyGlobal.isSync = true;
                    MyGlobal.syncid = cloudID;

                    // Stores the credentials globally in EncryptHexa3 form, the same form used for
                    // the passwd column.
                    MyGlobal.userid = MyFunc.EncryptHexa3(email);
                    MyGlobal.passwd = MyFunc.EncryptHexa3(passwd);

                    // The registry flag chkLogin limits SyncRestoreJob to the first successful
                    // login on this machine. The flag is set to "1" only after the restore call
                    // returns.
                    if (MyFunc.getRegString("synoVo", "chkLogin").Equals("0"))
                    {
                        MyFunc.SyncRestoreJob();
                        MyFunc.setRegistry("synoVo", "chkLogin", "1");
                    }



                    MyFunc.isDbUsedCheck();
                    MyGlobal.isDbUse = true;

                    SQLiteCommand cmd_exec;
                    SQLiteDataReader reader;
                    string db_userid = "";

                    cmd_exec = MyGlobal.db.CreateCommand();
                    cmd_exec.CommandText = "select * from mbpCloud";
                    reader = cmd_exec.ExecuteReader();

                    // With no stored row, db_userid stays empty and never equals a typed email, so
                    // the account-change path below runs.
                    if (reader.Read())
                    {
                        db_userid = Convert.ToString(reader["userid"]);
                    }

                    reader.Close();

                    // The log reset, delete and insert commit together. Each step returns early if
                    // ExecuteNonQuery reports -1.
                    SQLiteTransaction UpdateTrx = MyGlobal.db.BeginTransaction();

                    // A different account from the stored one marks every mbpLog row as unsynced
                    // (fgsync = 'N') and sets isSyncLog, so the log is pushed again for the new
                    // account.
                    if (!db_userid.Equals(email))
                    {
                        MyGlobal.isSyncLog = true;

                        cmd_exec = MyGlobal.db.CreateCommand();
                        cmd_exec.CommandText = "update mbpLog set fgsync='N'";
                        if (cmd_exec.ExecuteNonQuery() == -1)
                        {
                            MyGlobal.isDbUse = false;
                            return false;
                        }
                    }

                    cmd_exec = MyGlobal.db.CreateCommand();
                    // Delete-then-insert keeps mbpCloud to a single row for the current user.
                    cmd_exec.CommandText = "delete from mbpCloud";
                    if (cmd_exec.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return false;
                    }


                    // The password is persisted only when auto-login is ticked. The constructor
                    // decrypts this value on the next start.
                    if (kcAutoLogin.Checked)
                    {
                        cmd_exec = MyGlobal.db.CreateCommand();
                        cmd_exec.CommandText = "insert into mbpCloud (userid,passwd) values (@userid,@passwd)";
                        cmd_exec.Parameters.AddWithValue("@userid", email);
                        cmd_exec.Parameters.AddWithValue("@passwd", MyFunc.EncryptHexa3(passwd));
                    }
                    else
                    {
                        cmd_exec = MyGlobal.db.CreateCommand();
                        cmd_exec.CommandText = "insert into mbpCloud (userid) values (@userid)";
                        cmd_exec.Parameters.AddWithValue("@userid", email);
                    }

                    if (cmd_exec.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return false;
                    }

                    // writeDB runs only after the transaction has been committed.
                    UpdateTrx.Commit();
                    MyFunc.writeDB();

                    MyGlobal.isDbUse = false;
                    MyGlobal.isLogin = true;

                    // Both registry flags are written only on this successful sync path. The
                    // makeCloudDir failure path leaves them unchanged.
                    if (kcEmail.Checked)
                    {
                        MyFunc.setRegistry("synoVo", "saveEmail", "1");
                    }
                    else
                    {
                        MyFunc.setRegistry("synoVo", "saveEmail", "0");
                    }

                    if (kcAutoLogin.Checked)
                    {
                        MyFunc.setRegistry("synoVo", "autoLogin", "1");
                    }
                    else
                    {
                        MyFunc.setRegistry("synoVo", "autoLogin", "0");
                    }

                    // Closing the form does not end this method. The version check below still
                    // runs, and true is returned afterwards.
                    this.Close();


                    // Third request: asks the server for the latest program version.
                    url = MyFunc.Url("https://www.ledgercloud.example/app/107.mcm");
                    req = WebRequest.Create(url);
                    req.Method = "POST";

                    postData = String.Format("userid={0}&passwd={1}", MyFunc.EncryptHexa(email), passwd);
                    sendData = Encoding.UTF8.GetBytes(postData);
                    req.ContentType = "application/x-www-form-urlencoded";
                    req.ContentLength = sendData.Length;
                    stPost = req.GetRequestStream();
                    stPost.Write(sendData, 0, sendData.Length);
                    stPost.Close();

                    resp = (HttpWebResponse)req.GetResponse();
                    statusCode = (int)resp.StatusCode;
                    if (statusCode == 201)
                    {
                        stResp = resp.GetResponseStream();
                        readrResp = new StreamReader(stResp);
                        loginData = readrResp.ReadToEnd();
                        resp.Close();

                        // An update is offered only when the trimmed reply has 5 characters and
                        // sorts after MyGlobal.syncver under string comparison. An equal or older
                        // value is ignored.
                        if (loginData.Trim().Length == 5 && (!loginData.Equals(MyGlobal.syncver) && loginData.CompareTo(MyGlobal.syncver) > 0))
                        {
                            if (MessageBox.Show("머니북 가계부 프로그램이 업데이트 되었습니다.\n최신 프로그램으로 업데이트 하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                ProcessStartInfo StartInformation = new ProcessStartInfo();
                                Process exeProcess;

                                // Starts the updater file the constructor checks for, resolved
                                // against the working directory. The login is then undone by
                                // clearing isLogin and m_isShow.
                                StartInformation.FileName = "synoVoUpdate.exe";
                                StartInformation.Arguments = "-f synoVo auto";
                                exeProcess = Process.Start(StartInformation);

                                m_isShow = false;
                                MyGlobal.isLogin = false;
                            }

                            // isSync2Ing is cleared whenever a newer version is reported, whether
                            // or not the user accepts the update.
                            MyGlobal.isSync2Ing = false;
                        }

                    }

                    return true;
                }
                else
                {
                    // When makeCloudDir fails, the user is still logged in but without sync. The
                    // mbpCloud table and registry flags are not touched, and true is returned
                    // after a warning.
                    resp.Close();
                    MyGlobal.isLogin = true;
                    MyGlobal.isSync = false;
                    MessageBox.Show("네트워크 상태가 원활하지 않아 가계부 동기화에 문제가 발생할 수 있습니다\n\n[참조] 가계부 동기화가 필요한 경우 종료 후 다음에 실행하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    this.Close();
                    return true;
                }
            }
            else if (statusCode == 202)
            {
                resp.Close();
                MessageBox.Show("이메일/비밀번호가 일치하지 않습니다\n확인 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                keEmail.Focus();
                return false;
            }
            else if (statusCode == 203)
            {
                resp.Close();
                if (MessageBox.Show("이메일 인증이 안된 계정입니다\n\n이메일(" + email + ")에 접속하여 가입절차를 완료하시기 바랍니다\n\n[중요] 네트워크 상태에 따라 인증메일 수신이 지연될 수 있으며, 스팸메일함으로 인증메일이 이동하였을 수도 있습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    if (MessageBox.Show("인증메일을 재전송 받으시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The resend request also carries the plain email so the server can
                        // address the verification mail.
                        url = MyFunc.Url("https://www.ledgercloud.example/app/103.mcm");
                        req = WebRequest.Create(url);
                        req.Method = "POST";

                        postData = String.Format("userid={0}&passwd={1}&email={2}", MyFunc.EncryptHexa(email), passwd, email);
                        sendData = Encoding.UTF8.GetBytes(postData);
                        req.ContentType = "application/x-www-form-urlencoded";
                        req.ContentLength = sendData.Length;
                        stPost = req.GetRequestStream();
                        stPost.Write(sendData, 0, sendData.Length);
                        stPost.Close();

                        resp = (HttpWebResponse)req.GetResponse();
                        statusCode = (int)resp.StatusCode;
                        if (statusCode == 201)
                        {
                            stResp = resp.GetResponseStream();
                            readrResp = new StreamReader(stResp);
                            string joinResult = readrResp.ReadToEnd();
                            resp.Close();

                            // The resend counts as successful only if the status is 201 and the
                            // body is exactly "201".
                            if (joinResult.Equals("201"))
                            {
                                MessageBox.Show("입력하신 이메일(" + email + ")로 가입 인증메일이 재발송되었습니다\n해당 이메일에 접속하여 가입절차를 완료하시기 바랍니다\n\n[중요] 네트워크 상태에 따라 인증메일 수신이 지연될 수 있으며, 스팸메일함으로 인증메일이 이동하였을 수도 있습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("인증메일 재발송에 실패했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            resp.Close();
                            MessageBox.Show("인증메일 재발송에 실패했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }
                }

                keEmail.Focus();
                return false;

            }
            else
            {
                resp.Close();
                MessageBox.Show("로그인중 오류가 발생했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                keEmail.Focus();
                return false;
            }
        }

        /// <summary>
        /// Deletes the cloud account after re-checking the credentials with the same 111-character
        /// rule used by loginCheck. The account must belong to the directory currently synced. On
        /// success it deletes the local database file and exits the application. Every failure
        /// shows a message and returns false.
        /// </summary>
        private bool deleteJob()
        {
            string email = keEmail.Text.Trim();
            string passwd = kePasswd.Text;

            pbLogin.Focus();
            if (email.Length == 0)
            {
                MessageBox.Show("이메일은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                keEmail.Focus();
                return false;
            }
            if (passwd.Length == 0)
            {
                MessageBox.Show("비밀번호는 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                kePasswd.Focus();
                return false;
            }


            string url = MyFunc.Url("https://www.ledgercloud.example/app/102.mcm");
            WebRequest req = WebRequest.Create(url);
            req.Method = "POST";

            string postData = String.Format("userid={0}&passwd={1}", MyFunc.EncryptHexa(email), passwd);
            byte[] sendData = Encoding.UTF8.GetBytes(postData);
            req.ContentType = "application/x-www-form-urlencoded";
            req.ContentLength = sendData.Length;
            Stream stPost = req.GetRequestStream();
            stPost.Write(sendData, 0, sendData.Length);
            stPost.Close();

            HttpWebResponse resp = (HttpWebResponse)req.GetResponse();


            int statusCode = (int)resp.StatusCode;

            Stream stResp;
            StreamReader readrResp;

            if (statusCode == 201)
            {
                stResp = resp.GetResponseStream();
                readrResp = new StreamReader(stResp);
                string loginData = readrResp.ReadToEnd();
                if (loginData.Trim().Length != 111)
                {
                    resp.Close();
                    MessageBox.Show("계정삭제중 오류가 발생했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                resp.Close();


                string cloudID = MyFunc.getCloudDir(loginData.Substring(0, 90));
                // The cloud directory derived from the credentials must equal MyGlobal.syncid, so
                // only the account this installation is syncing with can be deleted.
                if (cloudID.Equals(MyGlobal.syncid))
                {

                    // The server-side account is deleted only after MyFunc.removeBackup succeeds.
                    // If removeBackup fails, the request below is never sent.
                    if (MyFunc.removeBackup())
                    {
                        url = MyFunc.Url("https://www.ledgercloud.example/app/105.mcm");
                        req = WebRequest.Create(url);
                        req.Method = "POST";

                        postData = String.Format("userid={0}&passwd={1}", MyFunc.EncryptHexa(email), passwd);
                        sendData = Encoding.UTF8.GetBytes(postData);
                        req.ContentType = "application/x-www-form-urlencoded";
                        req.ContentLength = sendData.Length;
                        stPost = req.GetRequestStream();
                        stPost.Write(sendData, 0, sendData.Length);
                        stPost.Close();

                        resp = (HttpWebResponse)req.GetResponse();
                        statusCode = (int)resp.StatusCode;
                        resp.Close();

                        // On success the database is closed before its file is deleted, and the
                        // application exits. This method does not return to the caller on this
                        // path.
                        if (statusCode == 201)
                        {
                            MyGlobal.isSync = false;
                            MessageBox.Show("계정삭제가 완료되었습니다\n그동안 머니북 Cloud와 함께 해 주셔서 감사합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            MyFunc.closeDB();
                            GC.Collect();
                            File.Delete(MyGlobal.dbpath);

                            Application.Exit();
                        }
                        else if (statusCode == 202)
                        {
                            MessageBox.Show("이메일/비밀번호가 일치하지 않습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;

                        }
                        else
                        {
                            MessageBox.Show("계정삭제중 오류가 발생했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("계정삭제중 오류가 발생했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }




                }
                else
                {
                    MessageBox.Show("계정삭제중 오류가 발생했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                if (statusCode == 202)
                {
                    resp.Close();
                    MessageBox.Show("이메일/비밀번호가 일치하지 않습니다\n확인 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    keEmail.Focus();
                    return false;
                }
                else
                {
                    resp.Close();
                    MessageBox.Show("계정삭제중 오류가 발생했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    keEmail.Focus();
                    return false;
                }
            }

            return true;
        }



        /// <summary>
        /// Runs each time the email box gains focus. Because m_isLoad is static, only the first
        /// focus in the process moves to the password box when an email is pre-filled.
        /// </summary>
        private void keEmail_Enter(object sender, EventArgs e)
        {
            if (!m_isLoad)
            {
                m_isLoad = true;
                if (keEmail.Text.Length > 0)
                {
                    kePasswd.Focus();
                }
            }
        }

        private void kePasswd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing Enter in the password box behaves like clicking
            // the login button.
            if (e.KeyChar == 13)
            {
                kbLogin_Click(sender, e);
            }
        }

        private void keEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyFunc.KeyEnter(e);
        }

        /// <summary>
        /// Chooses the action from the button text set by the constructor. "계정 만들기" opens the
        /// Member dialog, and "계정삭제" confirms and runs deleteJob. Any other text does nothing.
        /// </summary>
        private void kbMember_Click(object sender, EventArgs e)
        {
            if (kbMember.Text.Equals("계정 만들기"))
            {
                keEmail.Focus();
                new Member().ShowDialog();

                return;
            }
            else if (kbMember.Text.Equals("계정삭제"))
            {
                keEmail.Focus();
                string email = keEmail.Text.Trim();
                if (MessageBox.Show("머니북 Cloud 계정을 삭제하시겠습니까?\n\n[주의] 계정 삭제를 하시면 머니북 Cloud에 있는 모든 자료도 함께 삭제되며 복원이 불가능합니다\n또한 삭제한 이메일(" + email + ")로는 계정만들기를 하실 수 없습니다", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // The return value is ignored because deleteJob shows its own messages.
                        // Network errors surface as WebException and get the generic deletion
                        // error.
                        deleteJob();
                    }
                    catch (WebException)
                    {
                        MessageBox.Show("계정삭제중 오류가 발생했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        /// <summary>
        /// Public entry point that fills and locks the email box with the given address.
        /// </summary>
        public void memberJoin(string email)
        {
            keEmail.Text = email;
            keEmail.Enabled = false;

            // Focus moves to the password box after a 100 ms delay through MyFunc.Delay rather
            // than immediately.
            MyFunc.Delay(100, delegate (System.Object o, EventArgs a)
            {
                kePasswd.Focus();
            });
        }

        private void kllForgot_LinkClicked(object sender, EventArgs e)
        {
            kePasswd.Focus();
            // Opens the password-reset page in the default browser via Process.Start.
            Process.Start(MyFunc.Url("http://www.ledgercloud.example/common/forgot.php"));
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Download file, save to well known location
            string downURL = MyFunc.Url("https://www.ledgercloud.example/down/synoVoUpdate2.exe");
            // The downloaded file is written straight over synoVoUpdate.exe in the working
            // directory, not to the synoVoUpdate2.exe name used in the URL.
            string targetFile = Directory.GetCurrentDirectory() + "\\synoVoUpdate.exe";
            // Get the size of the file

            long totalBytes;
            // This first request is only used to read ContentLength. The response is closed
            // without reading the body, and a second connection does the actual download.
            HttpWebResponse httpWebResponse = (HttpWebResponse)((HttpWebRequest)WebRequest.Create(new Uri(downURL))).GetResponse();
            httpWebResponse.Close();
            totalBytes = httpWebResponse.ContentLength;

            long bytesRead = 0;

            using (WebClient client = new WebClient())
            {
                using (Stream fileToDownload = client.OpenRead(new Uri(downURL)))
                {
                    using (Stream outputFile = new FileStream(targetFile, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        int read = 0;
                        // The buffer is sized to the whole file, so one Read call may deliver most
                        // of it. The loop still handles partial reads.
                        byte[] buffer = new byte[totalBytes];

                        while ((read = fileToDownload.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            outputFile.Write(buffer, 0, read);
                            bytesRead += read;
                            // Progress is bytes read over the expected size. For example, 300000
                            // of 1200000 bytes reports (300000 / 1200000) × 100 = 25. The
                            // ProgressChanged handler below does nothing with it.
                            int progress = (int)((double)bytesRead / buffer.Length * 100);
                            backgroundWorker1.ReportProgress(progress);
                        }
                        outputFile.Close();
                    }
                    fileToDownload.Close();
                }
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        private void downSuccess()
        {
            MessageBox.Show("머니북 가계부 업데이트 프로그램 다운로그가 성공하였습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        /// <summary>
        /// Any exception thrown in DoWork arrives here as e.Error. The partly written updater is
        /// then deleted, so the next start offers the download again.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                File.Delete(Directory.GetCurrentDirectory() + "\\synoVoUpdate.exe");
                MessageBox.Show("머니북 가계부 업데이트 프로그램 다운로드에 실패했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            downSuccess();
        }
    }
}
