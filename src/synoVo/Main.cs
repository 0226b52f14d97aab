using System;
using System.Drawing;
using System.Windows.Forms;

namespace synoVo
{
    public partial class Main : Form
    {
        /// <summary>
        /// The screen the menu shows: 1 books, 2 card, 3 settle, 4 assets, 5 settings. BooksEdit
        /// reads 2 and 4 to redraw the card or assets screen after a save.
        /// </summary>
        public int m_iMenu = 0;

        public Main()
        {
            InitializeComponent();

            //폰트지정
            if (MyGlobal.privateFont != null)
            {
                kpButton.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, 11, FontStyle.Bold);
            }

            // Set before any screen is opened, since the screens reach the main window through it.
            MyGlobal.main = this;
        }

        private void Main_Load(object sender, EventArgs e)
        {
            drawTitle();
            displayAD();
        }

        private void Main_Shown(object sender, EventArgs e)
        {
            // Opened once the window is visible, so focus can move into the books panel.
            clickMenu(1);
            // The settings screen's sync button is hidden, so the book is synced with the cloud here, silently.
            dataSync(1);
            // Signed in and synced (the mbpAuto rows of the account's other PCs are in), the fixed,
            // repeat and card entries that fell due since the last start are booked.
            MyGlobal.isAutoData = true;
            MyFunc.autoProcess();
            if (MyGlobal.isAutoBooksChange) MyGlobal.booksMain.booksMainRedraw();
        }

        public void drawTitle()
        {
            this.Text = String.Format("synoVo 가계부 - {0}", MyGlobal.username);
        }

        /// <summary>
        /// The ad area is a plain placeholder, shown only while the sign-in answer set isAD.
        /// </summary>
        public void displayAD()
        {
            panelAD.Visible = MyGlobal.isAD;
        }

        private void kcsMenu_CheckedButtonChanged(object sender, EventArgs e)
        {
            if (kcbBooks.Checked) clickMenu(1);
            else if (kcbCard.Checked) clickMenu(2);
            else if (kcbSettle.Checked) clickMenu(3);
            else if (kcbAssets.Checked) clickMenu(4);
            else if (kcbSetting.Checked) clickMenu(5);
        }

        /// <summary>
        /// Opens a main screen the way the header handlers do: the form is made non-top-level and
        /// only its "PanelMain" child is moved into panelRight.
        /// </summary>
        private void clickMenu(int iMenu)
        {
            displayAD();
            m_iMenu = iMenu;

            Form f;
            if (iMenu == 2)
            {
                CardMain cardMain = new CardMain();
                MyGlobal.cardMain = cardMain;
                f = cardMain;
            }
            else if (iMenu == 3)
            {
                f = new SettleMain();
            }
            else if (iMenu == 4)
            {
                AssetsMain assetsMain = new AssetsMain();
                MyGlobal.assetsMain = assetsMain;
                f = assetsMain;
            }
            else if (iMenu == 5)
            {
                SettingMain settingMain = new SettingMain();
                MyGlobal.settingMain = settingMain;
                f = settingMain;
            }
            else
            {
                // The list view, as BooksImport.kbHeaderList_Click opens it; BooksEdit redraws the
                // search view instead while this is 1.
                MyGlobal.iBooksHeader = 0;
                BooksMain booksMain = new BooksMain();
                MyGlobal.booksMain = booksMain;
                f = booksMain;
            }

            f.TopLevel = false;
            panelRight.Controls.Clear();
            Panel p = f.Controls["PanelMain"] as Panel;
            panelRight.Controls.Add(p);

            // The screens fill themselves in their panelMain_Enter, which runs when focus enters.
            p.SelectNextControl(null, true, true, true, false);
        }
    }
}
