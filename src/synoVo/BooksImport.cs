using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using CG.Controls.Grid;
using CG.Controls.Grid.Data;
using CG.Controls.Grid.Render;
using CG.Controls.Grid.Win32;

namespace synoVo
{
    public partial class BooksImport : Form
    {
        #region GENERATED CODE
        public BooksImport()
        {
            InitializeComponent();

            // Without the private font, the designer's header fonts stay in use.
            if (MyGlobal.privateFont != null)
            {
                kpHeader.Common.StateCommon.Content.ShortText.Font =
                    new Font(MyGlobal.privateFont.Families[0], 10f);
            }

            if (MyGlobal.privateFont != null)
            {
                kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font =
                    new Font(MyGlobal.privateFont.Families[0], 14f, FontStyle.Bold);
            }

            tlvImport.Font = new Font(MyGlobal.font2Name, (float)MyGlobal.fontSize);
        }

        #endregion

        private void kbHeaderList_Click(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();

            kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            kbHeaderSearch.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;

            // 0 marks the ledger list view. The search and stats handlers set 1 and 2.
            MyGlobal.iBooksHeader = 0;

            //가계부
            BooksMain BooksMain = new BooksMain();
            BooksMain.TopLevel = false;
            // Clearing first leaves only the new view's panel in panelRight. Clear removes the old
            // controls but does not dispose them.
            MyGlobal.main.panelRight.Controls.Clear();

            // Controls[string] matches names case-insensitively, so "PanelMain" finds a control
            // named "panelMain". If the form has no such control, this gives null.
            Panel panelMain = BooksMain.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(panelMain);

            // Keeps the form whose panel now lives in panelRight. The form itself is never shown.
            MyGlobal.booksMain = BooksMain;
        }

        private void kbHeaderSearch_Click(object sender, EventArgs e)
        {
            MyGlobal.main.displayAD();

            kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            kbHeaderSearch.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;

            MyGlobal.iBooksHeader = 1;

            //가계부
            BooksSearch BooksSearch = new BooksSearch();
            BooksSearch.TopLevel = false;
            MyGlobal.main.panelRight.Controls.Clear();

            Panel panelMain = BooksSearch.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(panelMain);

            MyGlobal.booksSearch = BooksSearch;
        }

        private void kbHeaderStats_Click(object sender, EventArgs e)
        {

            kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            kbHeaderSearch.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;

            MyGlobal.iBooksHeader = 2;

            //가계부
            BooksStats BooksStats = new BooksStats();
            BooksStats.TopLevel = false;
            MyGlobal.main.panelRight.Controls.Clear();

            Panel panelMain = BooksStats.Controls["PanelMain"] as Panel;
            MyGlobal.main.panelRight.Controls.Add(panelMain);

            MyGlobal.booksStats = BooksStats;
        }

        private void kbImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // Only .xls files are offered, not .xlsx.
            dlg.Filter = "엑셀파일|*.xls";

            // On cancel, the preview is left as it was.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                this.ProcessExcel(dlg.FileName);
            }
        }
    }
}
