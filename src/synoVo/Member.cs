/*
 * Collects an email, a password with its confirmation and a terms-agreement tick, then creates an
 * account by POSTing them as a URL-encoded form to a web endpoint. kbSave_Click checks the fields
 * in a fixed order and stops at the first failure with a warning, usually moving focus to the box
 * at fault; the request is sent only when every check passes. The HTTP status code chooses the
 * outcome: 201 closes the dialog and passes the email to MyGlobal.login.memberJoin, 202 and 204
 * return the user to the email box, and any other result, including a network failure, asks for a
 * retry.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Diagnostics;

namespace synoVo
{
    public partial class Member : KryptonForm
    {
        /// <summary>
        /// True until the tab is first entered; nothing shown sets it back, so later entries to the
        /// tab leave focus where it is.
        /// </summary>
        private bool m_isLoad = true;

        public Member()
        {
            InitializeComponent();
        }

        private void Member_Load(object sender, EventArgs e)
        {
            Color defaultColor = System.Drawing.Color.FromArgb(239, 234, 230);
            this.BackColor = defaultColor;
        }

        /// <summary>
        /// The designer also makes this button the form's CancelButton, so Esc reaches the same
        /// close.
        /// </summary>
        private void kbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void kllAgree_LinkClicked(object sender, EventArgs e)
        {
            // Process.Start with a URL string hands it to the shell, which normally opens it in
            // the default browser.
            System.Diagnostics.Process.Start( MyFunc.Url("http://www.ledger-service.example/rules/service.php"));
        }

        private void tpInfo_Enter(object sender, EventArgs e)
        {
            if (m_isLoad)
            {
                m_isLoad = false;
                this.keEmail.Focus();
            }
        }

        private void kbSave_Click(object sender, EventArgs e)
        {
            // Only the email is trimmed; passwords are taken exactly as typed, so leading or
            // trailing spaces count toward their length and toward the match.
            string _email = this.keEmail.Text.Trim();
            string _passwd = this.kePasswd.Text;
            string _passwd2 = this.kePasswd2.Text;

            if (_email.Length == 0)
            {
                MessageBox.Show("이메일은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.keEmail.Focus();
                return;
            }

            if (_email.Length < 7)
            {
                MessageBox.Show("이메일 형식이 올바르지 않습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.keEmail.Focus();
                return;
            }

            if (_email.Length > 60)
            {
                MessageBox.Show("이메일은 최대 60자까지 가능합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.keEmail.Focus();
                return;
            }

            if (_passwd.Length == 0)
            {
                MessageBox.Show("비밀번호는 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.kePasswd.Focus();
                return;
            }

            // Together with the check below, the password must be 6 to 10 characters; an
            // 11-character one is rejected.
            if (_passwd.Length < 6)
            {
                MessageBox.Show("비밀번호는 최소 6자리 이상이어야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.kePasswd.Focus();
                return;
            }

            if (_passwd.Length > 10)
            {
                MessageBox.Show("비밀번호는 최대 10자리까지 가능합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.kePasswd.Focus();
                return;
            }

            // String.Equals is ordinal and case-sensitive, so "Abc123" and "abc123" do not match.
            if (!_passwd.Equals(_passwd2))
            {
                MessageBox.Show("비밀번호와 비밀번호 확인이 일치하지 않습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.kePasswd2.Focus();
                return;
            }

            // Unlike the earlier checks, focus is not moved on this failure.
            if (!this.kcAgree.Checked)
            {
                MessageBox.Show("클머니 Cloud 계정을 만드시려면 서비스 약관에 동의해 주세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
                
            System.Net.WebRequest request = System.Net.WebRequest.Create(MyFunc.Url("https://www.ledger-service.example/app/101.mcm"));
            request.Method = "POST";

            // The email is sent twice, as userid through MyFunc.EncryptHexa and escaped as email;
            // EscapeDataString keeps an '&' or '=' in the password or email from splitting the
            // form into extra fields.
            string postData = string.Format("userid={0}&passwd={1}&email={2}&fgdev=P", MyFunc.EncryptHexa(_email), Uri.EscapeDataString(_passwd), Uri.EscapeDataString(_email));
            byte[] byteArray = Encoding.UTF8.GetBytes(postData);

            request.ContentType = "application/x-www-form-urlencoded";
            // ContentLength counts UTF-8 bytes, not characters, and must be set before
            // GetRequestStream is called.
            request.ContentLength = byteArray.Length;

            int result;
            try
            {
                System.IO.Stream dataStream = request.GetRequestStream();
                dataStream.Write(byteArray, 0, byteArray.Length);
                dataStream.Close();

                // GetResponse throws WebException for error statuses, so only non-error codes
                // reach result; those failures land in the catch as 0.
                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                result = (int)response.StatusCode;
                response.Close();
            }
            catch (System.Net.WebException)
            {
                // An unreachable server or an error status gets the retry message below.
                result = 0;
            }

            if (result == 201)
            {
                if (MessageBox.Show(string.Format("클머니 Cloud 계정생성에 감사드립니다\n\n입력하신 이메일({0})로 가입 인증메일이 발송되었습니다\n해당 이메일에 접속하여 생성절차를 완료하시기 바랍니다\n\n[중요] 가입 후 7일이 지나도 이메일 인증이 안된 계정은 자동으로 삭제됩니다", _email), "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {

                    // The dialog is closed before memberJoin is called, so that call runs after
                    // this form has begun closing.
                    this.Close();
                    MyGlobal.login.memberJoin(_email);
                }
            }
            else if (result == 202)
            {
                MessageBox.Show("이미 존재하는 이메일입니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.keEmail.Focus();
            }
            else if (result == 204)
            {
                MessageBox.Show("이미 계정삭제한 이메일로 해당 이메일로 계정만들기가 불가능합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.keEmail.Focus();
            }
            else if (result == 203)
            {
                // 203 gets the same retry message as every unlisted code.
                MessageBox.Show("계정만들기중 오류가 발생했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);               
            }
            else
            {
                MessageBox.Show("계정만들기중 오류가 발생했습니다\n잠시 후 다시 시도하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
