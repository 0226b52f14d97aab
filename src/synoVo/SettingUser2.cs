/*
 * Lists the users in MyGlobal.user2List in a grid and marks the one whose uid equals
 * MyGlobal.iUser2Id with "V". Choosing a row and pressing the select button saves that uid to the
 * user2 column of mbpUserEnv, refreshes the active name and redraws the list. Double-click or
 * Enter opens User2Edit for a user, and the add button opens it for a new one. Each handler treats
 * a grid row position as an index into user2List, so rows must be drawn in list order.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using CG.Controls.Grid.Data;

namespace synoVo
{
    public partial class SettingUser2 : Form
    {
        /* 전역변수 */
        static int m_iSelIndex = 0;
        /// <summary>
        /// m_iIndex is the row of the active user at the last draw, and m_iSelIndex is the row the
        /// grid has selected. Both are static, so every instance shares them.
        /// </summary>
        static int m_iIndex = 0;

        public SettingUser2()
        {
            InitializeComponent();

            if (MyGlobal.privateFont != null)
            {
            	lHeader.Font = new Font(MyGlobal.privateFont.Families[0].Name, 11.0f);
            }
        }

        public void drawMainList()
        {
            // Clearing first lets repeated calls rebuild the grid without duplicating rows.
            tlvMain.DataSource = null;
            tlvMain.Rows.Clear();

            int i = 0;

            foreach (User item in MyGlobal.user2List)
            {
                TreeListRow newRow = new TreeListRow(tlvMain);

                // Cells are added in column order: group, sel, name, info.
                newRow.Cells.Add(new TreeListCell(""));

                if (item.uid == MyGlobal.iUser2Id)
                {
                    newRow.Cells.Add(new TreeListCell("V"));
                    m_iIndex = i;
                }
                else
                {
                    newRow.Cells.Add(new TreeListCell(""));
                }

                FontStyle fontStyle = FontStyle.Bold | FontStyle.Italic;
                Font fontValue = new Font("굴림", 9, fontStyle);

                // The "colSel" lookup works only once the second cell has been added, so it must
                // follow that add.
                newRow.Cells["colSel"].CellFont = fontValue;

                newRow.Cells.Add(new TreeListCell(item.getUsername()));

                if (item.uid == 1)
                {
                    newRow.Cells.Add(new TreeListCell("주사용자"));
                }
                else
                {
                    newRow.Cells.Add(new TreeListCell(""));
                }

                newRow.Cells["colInfo"].ForeColor = Color.FromArgb(128, 128, 128);

                newRow.Height = 30;
                tlvMain.Rows.Add(newRow);

                // Selecting the active row also sets m_iSelIndex to equal m_iIndex. If no uid
                // matches, both indices keep their old values.
                if (item.uid == MyGlobal.iUser2Id)
                {
                    tlvMain.SelectElement(newRow);
                    m_iSelIndex = i;
                }

                i++;
            }

            tlvMain.Focus();
        }

        private void panelRight_Enter(object sender, EventArgs e)
        {
            // Drawn when focus first enters; Mono raises Enter again on every move inside the panel,
            // which would reselect the active user. The edit dialogs redraw the list themselves.
            if (tlvMain.Rows.Count == 0) drawMainList();
        }

        private void kbSel_Click(object sender, EventArgs e)
        {
            lHeader.Focus();

            // Equal indices mean the chosen row is already active, so only the message is shown
            // and nothing is written.
            if (m_iIndex == m_iSelIndex)
            {
                MessageBox.Show(string.Format("{0} 선택되었습니다.", MyGlobal.user2name), "사용자 선택", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int index = m_iSelIndex;
            MyGlobal.iUser2Id = ((User)MyGlobal.user2List[index]).uid;

            // isDbUse stays true during the update and is cleared on both exit paths below.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteTransaction _st = MyGlobal.db.BeginTransaction();

            SQLiteCommand _cmd = MyGlobal.db.CreateCommand();
            _cmd.CommandText = @"update mbpUserEnv set user2=@user2";

            _cmd.Parameters.AddWithValue("@user2", MyGlobal.iUser2Id);

            long _rowAffect = _cmd.ExecuteNonQuery();

            // On -1 the method exits without committing, redrawing or showing a message.
            if (_rowAffect == -1)
            {
                MyGlobal.isDbUse = false;
                return;
            }

            _st.Commit();

            // Called before the message below, which reads MyGlobal.user2name.
            MyFunc.EZ_setActiveUser2Name();

            MyGlobal.isDbUse = false;

            // Redrawing moves the "V" marker and resets both indices to the new active row.
            drawMainList();

            MessageBox.Show(string.Format("{0} 선택되었습니다.", MyGlobal.user2name), "사용자 선택", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void tlvMain_AfterSelectionChange(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
        {
            // Keeps m_iSelIndex in step with the grid, so the select button and the Enter key act
            // on the chosen row.
            m_iSelIndex = e.RelatedElement.SelectionIndex;
        }

        private void kbAdd_Click(object sender, EventArgs e)
        {
            tlvMain.Focus();

            // Mode 1 with uid 0 is used for adding. The edit paths below pass mode 2 with the
            // row's uid.
            Form newForm = new User2Edit(1, 0);

            newForm.ShowInTaskbar = false;
            newForm.ShowDialog();
        }

        private void tlvMain_DoubleClickElement(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
        {
            if (e.RelatedElement is TreeListRow && tlvMain.Rows.Count > 0)
            {
                TreeListRow tlrRow = e.RelatedElement as TreeListRow;

                int iSelectIndex = tlrRow.SelectionIndex;

                tlrRow.IsSelected = true;

                // SelectionIndex is used directly as the list index.
                User item = (User)MyGlobal.user2List[iSelectIndex];

                Form newForm = new User2Edit(2, item.uid);

                newForm.ShowInTaskbar = false;
                newForm.ShowDialog();
            }

            return;
        }

        private void tlvMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == (int)Keys.Enter)
            {
                User item = (User)MyGlobal.user2List[m_iSelIndex];

                Form newForm = new User2Edit(2, item.uid);

                newForm.ShowInTaskbar = false;
                newForm.ShowDialog();
            }

            return;
        }
    }
}
