/*
 * Builds the settings screen: a left menu list whose rows map by position to settings pages, and a
 * right pane that shows the chosen page. drawKindList adds the menu rows in a fixed order, and
 * clickMenu picks a page by that same index, so the two must change together. A page is shown by
 * creating its form as a non-top-level form and moving that form's control named "PanelRight" into
 * panelRight; the login row opens a modal dialog instead. The chosen index is kept in m_iSelIndex
 * and copied to MyGlobal.iSettingMenu, which the first Enter of panelMain uses to reselect a row.
 * A header button, created with Visible set to false, reports row counts of local SQLite tables in
 * a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Text.RegularExpressions;
using CG.Controls.Grid;
using CG.Controls.Grid.Data;
using CG.Controls.Grid.Render;

namespace synoVo
{
    public partial class SettingMain : Form
    {
        /// <summary>
        /// Index of the page now chosen; -1 means nothing has been built yet, which is what lets
        /// panelMain_Enter build the screen once. clickMenu sets it on every path, to 0 after the
        /// login row.
        /// </summary>
        int m_iSelIndex = -1; 

        /// <summary>
        /// Latest page instance created for menu index 4. It stays null until that row is first
        /// chosen and is replaced by a new form on each later click.
        /// </summary>
        public SettingUser m_settingUser = null;
        /// <summary>
        /// Latest page instance created for menu index 5, replaced on each click of that row and
        /// null before the first one.
        /// </summary>
        public SettingUser2 m_settingUser2 = null;
        /// <summary>
        /// Latest page instance created for menu index 2; it is recreated each time that row is
        /// chosen.
        /// </summary>
        public ItemMain m_itemMain = null;

        public SettingMain()
        {
            // Must run first, because the font overrides below write into kpHeader, which it
            // creates.
            InitializeComponent();

            //폰트지정
            if (MyGlobal.privateFont != null)
            {
                // Replaces the 9.75-point designer font of the palette's common text with the
                // first family of the private font at 10 points; when no private font is loaded
                // the designer font stays.
                kpHeader.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 10);
            }

            //폰트지정
            if (MyGlobal.privateFont != null)
            {
                // The header heading gets the same family at 14 points bold in place of the
                // designer's 14.25-point font.
                kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 14, FontStyle.Bold);
            }
        }
         
        /// <summary>
        /// Rebuilds the menu from scratch: the data source and rows are cleared, then rows are
        /// added in the order clickMenu numbers them, 0 to 6 always and 7 only for one product
        /// value. Each row has a group cell and a name cell with an icon from ilSetting.
        /// </summary>
        void drawKindList()
        {
            tlvKind.DataSource = null;
            string strNull;
            tlvKind.Rows.Clear();

            TreeListRow row;

            // The first value is overwritten on the next line before any row reads it, so the
            // first three rows carry the second label.
            strNull = "\n" + "일반";
            strNull = "\n" + "기초자료";
            row = new TreeListRow(tlvKind);
            row.Cells.Add(new TreeListCell(strNull));
            row.Cells.Add(new TreeListCell(" 월고정금액 관리", ilSetting.Images[5]));
            // Rows are 40 pixels high, except the row at index 5, which is 36.
            row.Height = 40;
            tlvKind.Rows.Add(row);
            row = new TreeListRow(tlvKind);
            row.Cells.Add(new TreeListCell(strNull));
            row.Cells.Add(new TreeListCell(" 반복사용 관리", ilSetting.Images[6]));
            row.Height = 40;
            tlvKind.Rows.Add(row);
            row = new TreeListRow(tlvKind);
            row.Cells.Add(new TreeListCell(strNull));
            row.Cells.Add(new TreeListCell(" 분류 관리", ilSetting.Images[7]));
            row.Height = 40;
            tlvKind.Rows.Add(row);

            strNull = "\n" + "일반";
            row = new TreeListRow(tlvKind);
            row.Cells.Add(new TreeListCell(strNull));
            row.Cells.Add(new TreeListCell(" 문의 및 제안", ilSetting.Images[8]));
            row.Height = 40;
            tlvKind.Rows.Add(row);
            row = new TreeListRow(tlvKind);
            row.Cells.Add(new TreeListCell(strNull));
            row.Cells.Add(new TreeListCell(" 가계부 설정", ilSetting.Images[2]));
            row.Height = 40;
            tlvKind.Rows.Add(row);
            row = new TreeListRow(tlvKind);
            row.Cells.Add(new TreeListCell(strNull));
            row.Cells.Add(new TreeListCell(" 사용자 설정", ilSetting.Images[3]));
            row.Height = 36;
            tlvKind.Rows.Add(row);
            row = new TreeListRow(tlvKind);
            row.Cells.Add(new TreeListCell(strNull));
            row.Cells.Add(new TreeListCell(" 로그인 설정 / 계정삭제", ilSetting.Images[4]));
            row.Height = 40;
            tlvKind.Rows.Add(row);
            // The row added here becomes index 7, which clickMenu maps to the cloud page, so it
            // exists only when MyGlobal.iProduct is 0.
            if (MyGlobal.iProduct == 0)
            {
                row = new TreeListRow(tlvKind);
                row.Cells.Add(new TreeListCell(strNull));
                row.Cells.Add(new TreeListCell(" PC용 가계부 유료버전 구매", ilSetting.Images[9]));
                row.Height = 40;
                tlvKind.Rows.Add(row);
            }

            // Grouping by colkindGroup gathers rows with equal group cells under one header: the
            // first three rows share one label, and the rows after them share the other.
            List<TreeListColumn> groups = new List<TreeListColumn>();
            groups.Add(colkindGroup);
            tlvKind.GroupByColumns(groups);

            // Focus goes to the menu list once it is filled.
            tlvKind.Focus();
        }

        private void panelMain_Enter(object sender, EventArgs e)
        {
            // Mono raises Enter on this panel again whenever focus moves between the menu and a page
            // inside it; the screen is built only on the first Enter, as on Windows.
            if (m_iSelIndex >= 0) return;
            // Runs only on the first Enter, because clickMenu always leaves m_iSelIndex at 0 or
            // above. The row stored in MyGlobal.iSettingMenu is reselected and its page opened;
            // after a login-row visit this is 0.
            drawKindList();
            tlvKind.Rows[MyGlobal.iSettingMenu].IsSelected = true;
            clickMenu(MyGlobal.iSettingMenu);
        }

        private void kbSync_Click(object sender, EventArgs e)
        {
            // Focus moves to the header before MyGlobal.main.dataSync is called with 0.
            kHeader.Focus();
            MyGlobal.main.dataSync(0);
        }
 


        /// <summary>
        /// Shows the page for a menu index. Pages 3, 4, 5, 7 and 2 are always recreated; page 0
        /// returns early when already shown with a filled pane, and page 1 when m_iSelIndex is
        /// already 1. Index 6 opens the login dialog, and any index outside 0 to 7 only records the
        /// value. Example: clicking row 1 twice builds the page once, but clicking row 4 twice
        /// builds two forms.
        /// </summary>
        public void clickMenu(int iSelIndex)
        {

            if (iSelIndex == 3)
            {
                m_iSelIndex = iSelIndex;

                SettingInfo settingInfo = new SettingInfo();
                // With TopLevel false, the form's panel can be hosted inside this form's
                // panelRight; the hosting form itself is never shown.
                settingInfo.TopLevel = false;

                panelRight.Controls.Clear();
                // The lookup is by the control name "PanelRight"; adding that panel to panelRight
                // moves it out of the page form, whose other controls stay behind.
                Panel p1 = settingInfo.Controls["PanelRight"] as Panel;

                panelRight.Controls.Add(p1);
            }
            else if (iSelIndex == 7)   //CloudMain
            {
                m_iSelIndex = iSelIndex;

                SettingCloud settingCloud = new SettingCloud();
                settingCloud.TopLevel = false;

                panelRight.Controls.Clear();
                Panel p1 = settingCloud.Controls["PanelRight"] as Panel;

                panelRight.Controls.Add(p1);

                // Both stored values are decoded with DecryptHexa3; the user id is then encoded
                // again with EncryptHexa before it goes into the form body, and the password is
                // placed in the body as decoded.
                string strUserid = MyFunc.DecryptHexa3(MyGlobal.userid);
                string strPasswd = MyFunc.DecryptHexa3(MyGlobal.passwd);
                string url = MyFunc.Url("https://www.household-book.example/pc/myinfo.php");
                string postData = string.Format("userid={0}&passwd={1}", MyFunc.EncryptHexa(strUserid), strPasswd);
                // Encoding.Default gives the system's default code page on .NET Framework, so the
                // bytes of the form body depend on the machine's locale.
                byte[] data = System.Text.Encoding.Default.GetBytes(postData);
                // Posts the body to the page built by MyFunc.Url, with a form-urlencoded content
                // type, in the page's web browser control.
                settingCloud.wbCloud.Navigate(url, null, data, "Content-Type: application/x-www-form-urlencoded");
            }
            else if (iSelIndex == 4)
            {
                m_iSelIndex = iSelIndex;
                m_settingUser = new SettingUser();
                m_settingUser.TopLevel = false;
                

                panelRight.Controls.Clear();
                Panel p1 = m_settingUser.Controls["PanelRight"] as Panel;

                panelRight.Controls.Add(p1);
            }
            else if (iSelIndex == 5)
            {
                m_iSelIndex = iSelIndex;
                m_settingUser2 = new SettingUser2();
                m_settingUser2.TopLevel = false;

                panelRight.Controls.Clear();
                Panel p1 = m_settingUser2.Controls["PanelRight"] as Panel;

                panelRight.Controls.Add(p1);
            }
            else if (iSelIndex == 6)  //로그인 설정
            {
                // The stored menu becomes 0 rather than 6, so the next time the screen is entered
                // it opens the fixed-amount page instead of the login dialog again; the pane is
                // left empty, so choosing the fixed-amount page next builds it. ShowDialog blocks
                // until the login form closes.
                m_iSelIndex = 0;
                // The pane is emptied before the modal dialog opens, so nothing from the previous
                // page is showing while login runs.
                panelRight.Controls.Clear();

                // The global flag and MyGlobal.login are set before ShowDialog; ShowInTaskbar is
                // false so the dialog gets no taskbar entry.
                MyGlobal.isLoginSetting = true;
                Login login = new Login();
                MyGlobal.login = login;
                login.ShowInTaskbar = false;
                login.ShowDialog();
            }
            else if (iSelIndex >= 0 && iSelIndex < 3)   //일반설정
            {
                if (iSelIndex == 0)  //월고정금액관리
                {
                    // Choosing the page that is already showing does nothing, so the list is not
                    // rebuilt; after the login dialog the index is 0 with an empty pane, and the
                    // page is built. Pages 2 to 5 do not have this check and are recreated on
                    // every click.
                    if (m_iSelIndex == 0 && panelRight.Controls.Count > 0) return;
                    // Reached on the first build, and also after the login row, when the index is
                    // 0 but the pane is empty.
                    m_iSelIndex = iSelIndex;
                    
                    FixedMain FixedMain = new FixedMain();

                    FixedMain.TopLevel = false;

                    panelRight.Controls.Clear();
                    Panel p1 = FixedMain.Controls["PanelRight"] as Panel;

                    panelRight.Controls.Add(p1);
                }
                else if (iSelIndex == 1)  //반복사용관리
                {
                    // Unlike page 0, this check ignores whether the pane is filled, so it relies
                    // on m_iSelIndex never being 1 with an empty pane.
                    if (m_iSelIndex == 1) return;
                    m_iSelIndex = iSelIndex;
                    RepeatMain RepeatMain = new RepeatMain();
                    RepeatMain.TopLevel = false;

                    panelRight.Controls.Clear();
                    Panel p1 = RepeatMain.Controls["PanelRight"] as Panel;

                    panelRight.Controls.Add(p1);
                }
                else if (iSelIndex == 2)  //항목관리
                {
                    m_iSelIndex = iSelIndex;
                    m_itemMain = new ItemMain();
                    m_itemMain.TopLevel = false;


                    panelRight.Controls.Clear();
                    Panel p1 = m_itemMain.Controls["PanelRight"] as Panel;
                    
                    panelRight.Controls.Add(p1);
                }
            }
            else
            {
                // An index below 0 or above 7 leaves the pane untouched and is only stored, so
                // MyGlobal.iSettingMenu receives it too.
                m_iSelIndex = iSelIndex;
            }

            // The pages fill their lists when focus enters them, as Main.clickMenu starts the screens.
            if (panelRight.Controls.Count > 0) panelRight.Controls[0].SelectNextControl(null, true, true, true, false);

            // Saves the page to reselect the next time panelMain is first entered; after the login
            // row this is 0, not 6.
            MyGlobal.iSettingMenu = m_iSelIndex;
        }

        private void tlvKind_AfterSelectionChange(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
        {

            // MyGlobal.main.displayAD is called on every selection change, before the page switch.
            MyGlobal.main.displayAD();

            // clickMenu takes this index as the row's position in drawKindList's order, 0 to 7.
            int iSelIndex = e.RelatedElement.SelectionIndex;

            clickMenu(iSelIndex);
        }

        private void tlvKind_GroupCollapsed(object sender, CG.Controls.Grid.Events.GroupEventArgs e)
        {
            // Any group the user collapses is expanded again at once, so every menu row stays
            // visible.
            e.Group.IsExpanded = true;
        }

        /// <summary>
        /// Counts the rows of eleven local tables, plus the rows of mbpSms whose books_id is 0, by
        /// reading each result set to its end, and shows the counts in one message box. The button
        /// is created with Visible set to false.
        /// </summary>
        private void kbHeaderList_Click(object sender, EventArgs e)
        {
            String strQuery;
            SQLiteDataReader rdr;

            // MyFunc.isDbUsedCheck is called before MyGlobal.isDbUse is set to true; the flag is
            // set back to false only after every reader below is closed.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            int cnt = 0;
            SQLiteCommand command2 = MyGlobal.db.CreateCommand();
            strQuery = "select * from mbpBooks";
            strQuery += ";";

            command2.CommandText = strQuery;
            rdr = command2.ExecuteReader();
            // Every row is read once to count it; no column values are used.
            while (rdr.Read())
            {
                cnt += 1;
            }
            rdr.Close();

            int cnt1 = 0;
            SQLiteCommand command3 = MyGlobal.db.CreateCommand();
            strQuery = "select * from mbpBooksInst";
            strQuery += ";";

            command3.CommandText = strQuery;
            rdr = command3.ExecuteReader();
            while (rdr.Read())
            {
                cnt1 += 1;
            }
            rdr.Close();


            int cnt2 = 0;
            SQLiteCommand command4 = MyGlobal.db.CreateCommand();
            strQuery = "select * from mbpAssets";
            strQuery += ";";

            command4.CommandText = strQuery;
            rdr = command4.ExecuteReader();
            while (rdr.Read())
            {
                cnt2 += 1;
            }
            rdr.Close();

            int cnt3 = 0;
            SQLiteCommand command5 = MyGlobal.db.CreateCommand();
            strQuery = "select * from mbpAssetsInst";
            strQuery += ";";

            command5.CommandText = strQuery;
            rdr = command5.ExecuteReader();
            while (rdr.Read())
            {
                cnt3 += 1;
            }
            rdr.Close();

            int cnt4 = 0;
            SQLiteCommand command6 = MyGlobal.db.CreateCommand();
            strQuery = "select * from mbpBooksPhoto";
            strQuery += ";";

            command6.CommandText = strQuery;
            rdr = command6.ExecuteReader();
            while (rdr.Read())
            {
                cnt4 += 1;
            }
            rdr.Close();

            int cnt5 = 0;
            SQLiteCommand command7 = MyGlobal.db.CreateCommand();
            strQuery = "select * from mbpAssetsPhoto";
            strQuery += ";";

            command7.CommandText = strQuery;
            rdr = command7.ExecuteReader();
            while (rdr.Read())
            {
                cnt5 += 1;
            }
            rdr.Close();

            int cnt6 = 0;
            SQLiteCommand command8 = MyGlobal.db.CreateCommand();
            strQuery = "select * from mbpSmsQuick";
            strQuery += ";";

            command8.CommandText = strQuery;
            rdr = command8.ExecuteReader();
            while (rdr.Read())
            {
                cnt6 += 1;
            }
            rdr.Close();

            int cnt7 = 0;
            SQLiteCommand command9 = MyGlobal.db.CreateCommand();
            strQuery = "select * from mbpBooksFav";
            strQuery += ";";

            command9.CommandText = strQuery;
            rdr = command9.ExecuteReader();
            while (rdr.Read())
            {
                cnt7 += 1;
            }
            rdr.Close();

            int cnt8 = 0;
            SQLiteCommand command10 = MyGlobal.db.CreateCommand();
            strQuery = "select * from mbpBooksFixed";
            strQuery += ";";

            command10.CommandText = strQuery;
            rdr = command10.ExecuteReader();
            while (rdr.Read())
            {
                cnt8 += 1;
            }
            rdr.Close();

            int cnt9 = 0;
            SQLiteCommand command11 = MyGlobal.db.CreateCommand();
            strQuery = "select * from mbpBooksRepeat";
            strQuery += ";";

            command11.CommandText = strQuery;
            rdr = command11.ExecuteReader();
            while (rdr.Read())
            {
                cnt9 += 1;
            }
            rdr.Close();


            int cnt10 = 0;
            SQLiteCommand command12 = MyGlobal.db.CreateCommand();
            strQuery = "select * from mbpLog";
            strQuery += ";";

            command12.CommandText = strQuery;
            rdr = command12.ExecuteReader();
            while (rdr.Read())
            {
                cnt10 += 1;
            }
            rdr.Close();

            int cnt11 = 0;
            SQLiteCommand command13 = MyGlobal.db.CreateCommand();
            strQuery = "select * from mbpSms";
            strQuery += ";";

            command13.CommandText = strQuery;
            rdr = command13.ExecuteReader();
            while (rdr.Read())
            {
                cnt11 += 1;
            }
            rdr.Close();

            int cnt12 = 0;
            SQLiteCommand command14 = MyGlobal.db.CreateCommand();
            strQuery = "select * from mbpSms where books_id=0";
            strQuery += ";";

            command14.CommandText = strQuery;
            rdr = command14.ExecuteReader();
            while (rdr.Read())
            {
                cnt12 += 1;
            }
            rdr.Close();

            MyGlobal.isDbUse = false;

            string strMsg = "iBooks=" + Convert.ToString(cnt);
            strMsg = strMsg + "\niBooksInst=" + Convert.ToString(cnt1);
            strMsg = strMsg + "\niAssets=" + Convert.ToString(cnt2);
            strMsg = strMsg + "\niAssetsInst=" + Convert.ToString(cnt3);
            strMsg = strMsg + "\niBooksPhoto=" + Convert.ToString(cnt4);
            strMsg = strMsg + "\niAssetsPhoto=" + Convert.ToString(cnt5);
            strMsg = strMsg + "\niSmsQuick=" + Convert.ToString(cnt6);
            strMsg = strMsg + "\niBooksFav=" + Convert.ToString(cnt7);
            strMsg = strMsg + "\niBooksFixed=" + Convert.ToString(cnt8);
            strMsg = strMsg + "\niBooksRepeat=" + Convert.ToString(cnt9);
            strMsg = strMsg + "\niLog=" + Convert.ToString(cnt10);
            // The last line puts the count of all mbpSms rows first and, in parentheses, the count
            // of those with books_id 0; for example, 12 rows of which 3 have books_id 0 show as
            // "iSms=12(3)".
            strMsg = strMsg + "\niSms=" + Convert.ToString(cnt11) + "(" + Convert.ToString(cnt12) + ")";

            MessageBox.Show(strMsg);


        }

    }
}
