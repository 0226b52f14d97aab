/*
 * Edits one asset or liability record in a four-tab dialog and writes it to the SQLite database in
 * MyGlobal.db. The constructor picks add, edit or balance-correction mode and loads the row. When
 * the tab is fixed, it removes the other tab pages, and each remaining tab's Enter handler fills
 * that tab's kind combo. Saving runs isCheckInput, then saveData, which writes mbpAssets, a
 * difference row in mbpAssetsInst when the balance moves, and an encrypted mbpLog record after
 * each write, inside one transaction. A nonzero difference left in m_dAmountDiff lets
 * saveBooksData record it as income or expense in mbpBooks.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace synoVo
{
    /// <summary>
    /// Tab position drives most of the logic. m_iTabIndex picks which of the four parallel control
    /// sets (suffix H, F, X, B) the focus, validation and save code read. A change to one tab's
    /// controls usually needs the same change on the other three.
    /// </summary>
    public class AssetsEdit : KryptonForm
    {
        #region 변수 선언
        int m_iSqlMode;                 // 1:추가, 2:편집
        /// <summary>
        /// Border colour of the tab's name box, read when the tab is entered. Each Leave handler
        /// restores it after the matching Enter handler painted the border black.
        /// </summary>
        Color m_tempColor;
        int m_iTabIndex;                // 0:현금, 1:금융, 2:고정, 3:부채
        /// <summary>
        /// True while a tab's Enter handler rebuilds its kind combo. The SelectedIndexChanged
        /// handlers return early during that time, so the programmatic selection does not overwrite
        /// the stored kind id before the rebuild finishes.
        /// </summary>
        bool m_isLoad;
        /// <summary>
        /// Record id. In edit mode it comes from the constructor argument; in add mode saveData
        /// sets it to the freshly generated uid, so saveBooksData can read the new row afterwards.
        /// </summary>
        long m_iAssetsId;
        /// <summary>
        /// Kinds for the current tab, in iorder order. Combo item i corresponds to list element i,
        /// which is how a selection index is turned back into a kind id.
        /// </summary>
        ArrayList m_assetsKindList;
        /// <summary>
        /// Filter pair for readAssetsKindList. Each tab's Enter handler writes both fields before
        /// calling it.
        /// </summary>
        string m_fgkind;
        string m_fgassets;
        /// <summary>
        /// Kind id chosen on the cash tab. It is seeded from the loaded row in edit mode and
        /// refreshed on tab entry and on combo selection; the F, X and B fields below do the same
        /// for their own tabs and stay 0 until then.
        /// </summary>
        long m_iAssetsKindIdH;
        long m_iAssetsKindIdF;
        long m_iAssetsKindIdX;
        long m_iAssetsKindIdB;
        /// <summary>
        /// Balance shown when editing, taken from MyFunc.getAssetsRemainder for the current month.
        /// saveData compares the entered amount against this value, not against the row's amount
        /// column, to decide whether a difference row is written.
        /// </summary>
        double m_dAmount;
        /// <summary>
        /// Signed amount of the difference row written by the last saveData call, or 0 when none
        /// was written. kbSave_Click reads it to decide whether to offer a ledger entry, and
        /// saveBooksData uses its sign to choose income or expense.
        /// </summary>
        double m_dAmountDiff;
        /// <summary>
        /// Id of the mbpAssetsInst difference row written by saveData. saveBooksData later stores
        /// the new books id on that row.
        /// </summary>
        long m_iAssetsInstid;
        /// <summary>
        /// Record name, loaded in edit mode only. deleteData refuses when it equals "내지갑". The
        /// delete button is hidden in add mode, so deleteData is only reached after this field is
        /// set.
        /// </summary>
        string m_name;
        #endregion

        /// <summary>
        /// iMode 1 adds, 2 edits, and 22 edits in balance-correction mode; mode 22 is turned into 2
        /// once the controls are locked. In add mode, an iAssetsId of 100 or more is a tab selector
        /// equal to 100 plus the tab index rather than a row id. In edit mode, iAssetsId is the
        /// mbpAssets id.
        /// </summary>
        public AssetsEdit(int iMode, long iAssetsId)
        {
            InitializeComponent();

            // The sign switches take the secondary font. Each amount label switches to the first
            // family of the private font only when one was loaded, and otherwise keeps the font
            // set in InitializeComponent.
            swSignH.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);
            if (MyGlobal.privateFont != null)
            {
                klAmountH.StateCommon.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, MyGlobal.fontSize);
            }
            swSignF.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);
            if (MyGlobal.privateFont != null)
            {
                klAmountF.StateCommon.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, MyGlobal.fontSize);
            }
            swSignX.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);
            if (MyGlobal.privateFont != null)
            {
                klAmountX.StateCommon.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, MyGlobal.fontSize);
            }
            swSignB.Font = new Font(MyGlobal.font2Name, MyGlobal.fontSize);
            if (MyGlobal.privateFont != null)
            {
                klAmountB.StateCommon.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, MyGlobal.fontSize);
            }
            // The liability switch starts on State2, the minus side, so a new liability is saved
            // negative unless the user flips it. In edit mode the branches below reset it from the
            // sign of the stored balance.
            swSignB.CurrentState = CG.Controls.Grid.Slider.SwitchState.State2;

            m_iSqlMode = iMode;
            if (m_iSqlMode==1)                      // 자산추가
            {
                this.Text = "자산 추가";
                kbDel.Visible = false;
                // Without a tab selector, all four pages stay and the dialog opens on the tab last
                // used by saveData or deleteData, both of which store m_iTabIndex in
                // MyGlobal.iAssetsTab.
                tcAssetsEdit.SelectedIndex = MyGlobal.iAssetsTab;
                keAmountH.Text = "0";
                keAmountF.Text = "0";
                keAmountX.Text = "0";
                keAmountB.Text = "0";

                if (iAssetsId >= 100)
                {
                    // Example: iAssetsId 101 selects index 1, the financial tab, before the other
                    // pages are removed. The value must be 100 to 103, since only four pages
                    // exist.
                    tcAssetsEdit.SelectedIndex = (int)iAssetsId - 100;

                    // Stored now so the branch below knows which pages to drop. The remaining
                    // page's Enter handler later sets the same value again.
                    m_iTabIndex = tcAssetsEdit.SelectedIndex;
                    if (m_iTabIndex==0)
                    {
                        // Pages are removed from the highest index down, so each RemoveAt still
                        // hits the original position. Removing index 1 first would shift pages 2
                        // and 3 down, and the later calls would drop the wrong pages or go out of
                        // range.
                        tcAssetsEdit.TabPages.RemoveAt(3);
                        tcAssetsEdit.TabPages.RemoveAt(2);
                        tcAssetsEdit.TabPages.RemoveAt(1);
                    }
                    else if (m_iTabIndex == 1)
                    {
                        tcAssetsEdit.TabPages.RemoveAt(3);
                        tcAssetsEdit.TabPages.RemoveAt(2);
                        tcAssetsEdit.TabPages.RemoveAt(0);
                    }
                    else if (m_iTabIndex == 2)
                    {
                        tcAssetsEdit.TabPages.RemoveAt(3);
                        tcAssetsEdit.TabPages.RemoveAt(1);
                        tcAssetsEdit.TabPages.RemoveAt(0);
                    }
                    else if (m_iTabIndex == 3)
                    {
                        tcAssetsEdit.TabPages.RemoveAt(2);
                        tcAssetsEdit.TabPages.RemoveAt(1);
                        tcAssetsEdit.TabPages.RemoveAt(0);
                    }
                }
            }
            else                                    // 자산편집, 자산잔액수정
            {
                // Edit and balance-correction modes share this path; mode 22 only differs in the
                // locking applied at the end.
                this.Text = "자산 편집";
                kbDel.Visible = true;
                m_iAssetsId = iAssetsId;

                // The shared MyGlobal.isDbUse flag is raised after MyFunc.isDbUsedCheck, the
                // bracket placed around most database work in this form. It is lowered again once
                // the reader closes.
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                DateTime ld = DateTime.Now;
                // Uses today's year and month. The result is shown in the amount box and kept as
                // the baseline for the difference computed on save. Example: 10,000 here and
                // 12,500 saved later give a difference of 2,500.
                m_dAmount = MyFunc.getAssetsRemainder(m_iAssetsId, ld.Year,ld.Month);

                // Fallbacks used when the mbpAssets or mbpAssetsKind lookup finds no row. The
                // record is then shown on the cash tab with kind id 12.
                long iAssetsKindId = 12;
                string fgkind = "A";
                string fgassets = "C";
                // Fetches the record row. The reader r stays open while the nested kind lookup
                // runs, and the tab branches read name and memo from it later.
                SQLiteCommand db = MyGlobal.db.CreateCommand();
                db.CommandText = "select * from mbpAssets where id=@id";
                db.Parameters.AddWithValue("@id", iAssetsId);
                SQLiteDataReader r = db.ExecuteReader();
                // The row's assetskind_id selects the mbpAssetsKind row, whose fgkind and fgassets
                // decide which tab the record belongs to.
                if (r.Read())
                {
                    iAssetsKindId = Convert.ToInt64(r["assetskind_id"]);

                    SQLiteCommand dk = MyGlobal.db.CreateCommand();
                    dk.CommandText = "select * from mbpAssetsKind where id=@id";
                    dk.Parameters.AddWithValue("@id", iAssetsKindId);
                    SQLiteDataReader rk = dk.ExecuteReader();
                    if (rk.Read())
                    {
                        fgkind = Convert.ToString(rk["fgkind"]);
                        fgassets = Convert.ToString(rk["fgassets"]);
                    }
                    rk.Close();
                }

                // Read from the first reader even when Read found no row. The branches below also
                // read name and memo from r, so r is closed only after them.
                m_name = Convert.ToString(r["name"]);

                // fgkind A with fgassets C, F or X maps to the cash, financial and fixed tabs
                // (indexes 0 to 2). Any other pair, including fgkind L, falls through to the
                // liability tab.
                if (fgkind.Equals("A") && fgassets.Equals("C"))
                {
                    tcAssetsEdit.TabPages.RemoveAt(3);
                    tcAssetsEdit.TabPages.RemoveAt(2);
                    tcAssetsEdit.TabPages.RemoveAt(1);
                    m_iTabIndex = 0;
                    keNameH.Text = Convert.ToString(r["name"]);
                    // The record named "내지갑" keeps its kind and name locked and only amount and
                    // memo are editable. setDefaultFocusFunc then focuses the amount box instead
                    // of the disabled name box.
                    if (m_name.Equals("내지갑"))
                    {
                        kcAssetsKindH.Enabled = false;
                        keNameH.Enabled = false;
                    }
                    else
                    {
                        kcAssetsKindH.Enabled = true;
                        keNameH.Enabled = true;
                    }
                    keAmountH.Text = MyFunc.formatMoneyM(m_dAmount);
                    krMemoH.Text = Convert.ToString(r["memo"]);
                    // The kind id is seeded here so that tpH_Enter can reselect it when the page
                    // gains focus.
                    m_iAssetsKindIdH = iAssetsKindId;
                    // The switch follows the sign of the loaded balance. A negative balance puts
                    // it on State2 (minus), and zero or a positive balance puts it on State1.
                    if (m_dAmount < 0)
                    {
                        swSignH.CurrentState = CG.Controls.Grid.Slider.SwitchState.State2;
                    }
                    else
                    {
                        swSignH.CurrentState = CG.Controls.Grid.Slider.SwitchState.State1;
                    }
                }
                else if (fgkind.Equals("A") && fgassets.Equals("F"))
                {
                    tcAssetsEdit.TabPages.RemoveAt(3);
                    tcAssetsEdit.TabPages.RemoveAt(2);
                    tcAssetsEdit.TabPages.RemoveAt(0);
                    m_iTabIndex = 1;
                    keNameF.Text = Convert.ToString(r["name"]);
                    keAmountF.Text = MyFunc.formatMoneyM(m_dAmount);
                    krMemoF.Text = Convert.ToString(r["memo"]);
                    m_iAssetsKindIdF = iAssetsKindId;
                    if (m_dAmount < 0)
                    {
                        swSignF.CurrentState = CG.Controls.Grid.Slider.SwitchState.State2;
                    }
                    else
                    {
                        swSignF.CurrentState = CG.Controls.Grid.Slider.SwitchState.State1;
                    }
                }
                else if (fgkind.Equals("A") && fgassets.Equals("X"))
                {
                    tcAssetsEdit.TabPages.RemoveAt(3);
                    tcAssetsEdit.TabPages.RemoveAt(1);
                    tcAssetsEdit.TabPages.RemoveAt(0);
                    m_iTabIndex = 2;
                    keNameX.Text = Convert.ToString(r["name"]);
                    keAmountX.Text = MyFunc.formatMoneyM(m_dAmount);
                    krMemoX.Text = Convert.ToString(r["memo"]);
                    m_iAssetsKindIdX = iAssetsKindId;
                    if (m_dAmount < 0)
                    {
                        swSignX.CurrentState = CG.Controls.Grid.Slider.SwitchState.State2;
                    }
                    else
                    {
                        swSignX.CurrentState = CG.Controls.Grid.Slider.SwitchState.State1;
                    }
                }
                else 
                {
                    tcAssetsEdit.TabPages.RemoveAt(2);
                    tcAssetsEdit.TabPages.RemoveAt(1);
                    tcAssetsEdit.TabPages.RemoveAt(0);
                    m_iTabIndex = 3;
                    keNameB.Text = Convert.ToString(r["name"]);
                    keAmountB.Text = MyFunc.formatMoneyM(m_dAmount);
                    krMemoB.Text = Convert.ToString(r["memo"]);
                    m_iAssetsKindIdB = iAssetsKindId;
                    if (m_dAmount < 0)
                    {
                        swSignB.CurrentState = CG.Controls.Grid.Slider.SwitchState.State2;
                    }
                    else
                    {
                        swSignB.CurrentState = CG.Controls.Grid.Slider.SwitchState.State1;
                    }
                }
                // Closed only here, after whichever branch ran has read name and memo from the
                // row.
                r.Close();
                MyGlobal.isDbUse = false;

                // Balance-correction mode locks kind and name on all four control sets, whichever
                // page remains, and hides delete. m_iSqlMode becomes 2 so isCheckInput and
                // saveData follow the ordinary edit path.
                if (m_iSqlMode == 22)               // 자산 잔액 수정
                {
                    this.Text = "자산 잔액수정";
                    m_iSqlMode = 2;

                    kcAssetsKindH.Enabled = false;
                    keNameH.Enabled = false;
                    kcAssetsKindF.Enabled = false;
                    keNameF.Enabled = false;
                    kcAssetsKindX.Enabled = false;
                    keNameX.Enabled = false;
                    kcAssetsKindB.Enabled = false;
                    keNameB.Enabled = false;

                    kbDel.Visible = false;
                }
            }

            // Focus is set from the MyFunc.Delay callback with 100 rather than directly here,
            // because the form is not yet shown during construction.
            // tcAssetsEdit_SelectedIndexChanged uses the same call on tab changes.
            MyFunc.Delay(100, (o, a) =>
            {
                setDefaultFocusFunc();
            });
            // Cleared at the end of construction. Each tab Enter handler raises it again only for
            // the span of its combo rebuild.
            m_isLoad = false;
        }

        #region 화면 기본함수
        /// <summary>
        /// Chooses the control to focus from m_iTabIndex. On the cash tab, a disabled name box (the
        /// "내지갑" record or balance-correction mode) sends focus to the amount box. The other three
        /// tabs always target their name box.
        /// </summary>
        private void setDefaultFocusFunc()
        {
            if (m_iTabIndex==0)
            {
                if (keNameH.Enabled)
                {
                    keNameH.Focus();
                }
                else
                {
                    keAmountH.Focus();
                }
            }
            else if (m_iTabIndex == 1)
            {
                keNameF.Focus();
            }
            else if (m_iTabIndex == 2)
            {
                keNameX.Focus();
            }
            else if (m_iTabIndex == 3)
            {
                keNameB.Focus();
            }
        }

        /// <summary>
        /// Also reached by Esc, because InitializeComponent sets this button as the form's
        /// CancelButton.
        /// </summary>
        private void kbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 공용함수
        /// <summary>
        /// Rebuilds m_assetsKindList from mbpAssetsKind using the m_fgkind and m_fgassets pair set
        /// by the calling tab handler. Only id, name and iorder are copied into each Assets object.
        /// An empty result leaves the list empty, and the callers then index into it, so each
        /// category needs at least one kind row.
        /// </summary>
        void readAssetsKindList()
        {
            m_assetsKindList = new ArrayList();

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteCommand db = MyGlobal.db.CreateCommand();
            // Sorting by iorder fixes the order in which the combo lists kinds, which is also the
            // index order the selection handlers depend on.
            db.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and fgassets=@fgassets order by iorder";
            db.Parameters.AddWithValue("@fgkind", m_fgkind);
            db.Parameters.AddWithValue("@fgassets", m_fgassets);
            SQLiteDataReader r = db.ExecuteReader();
            while (r.Read())
            {
                Assets assets = new Assets();
                assets.setUid(Convert.ToInt64(r["id"]));
                assets.setName(Convert.ToString(r["name"]));
                assets.setIorder(Convert.ToInt64(r["iorder"]));
                m_assetsKindList.Add(assets);
            }
            r.Close();
            MyGlobal.isDbUse = false;
        }
        #endregion

        #region 탭 진입 이벤트
        /// <summary>
        /// Runs when the cash page gains focus. It sets tab index 0 and the cash filter, reloads
        /// the kinds, reselects the stored kind id, then writes the selected entry's uid back to
        /// m_iAssetsKindIdH.
        /// </summary>
        private void tpH_Enter(object sender, EventArgs e)
        {
            m_isLoad = true;
            // Captured from the name box's active border before any Enter handler on this tab
            // paints borders black.
            m_tempColor = keNameH.StateActive.Border.Color1;
            m_iTabIndex = 0;
            m_fgkind = "A";
            m_fgassets = "C";
            readAssetsKindList();
            kcAssetsKindH.Items.Clear();
            // The default index is 1 here, unlike the 0 on the other tabs. When no kind matches
            // the stored id, the second cash kind is chosen, so the list needs at least two
            // entries in that case.
            int iSelect = 1;
            int iIndex = 0;
            foreach (Assets kind in m_assetsKindList)
            {
                kcAssetsKindH.Items.Add(kind.getName());
                // A duplicate uid in the list would leave the last matching index selected,
                // because the loop keeps overwriting iSelect.
                if (kind.getUid() == m_iAssetsKindIdH)
                {
                    iSelect = iIndex;
                }
                iIndex++;
            }
            // Assigning SelectedIndex can raise kcAssetsKindH_SelectedIndexChanged, which returns
            // early while m_isLoad is true. The uid is therefore copied explicitly on the next
            // lines.
            kcAssetsKindH.SelectedIndex = iSelect;
            Assets assets = (Assets)m_assetsKindList[kcAssetsKindH.SelectedIndex];
            m_iAssetsKindIdH = assets.uid;
            m_isLoad = false;
        }

        /// <summary>
        /// Same flow as tpH_Enter for the financial tab, with fgkind A and fgassets F. An unmatched
        /// kind id selects the first entry.
        /// </summary>
        private void tpF_Enter(object sender, EventArgs e)
        {
            m_isLoad = true;
            m_tempColor = keNameF.StateActive.Border.Color1;
            m_iTabIndex = 1;
            m_fgkind = "A";
            m_fgassets = "F";
            readAssetsKindList();
            kcAssetsKindF.Items.Clear();
            int iSelect = 0;
            int iIndex = 0;
            foreach (Assets kind in m_assetsKindList)
            {
                kcAssetsKindF.Items.Add(kind.getName());
                if (kind.getUid() == m_iAssetsKindIdF)
                {
                    iSelect = iIndex;
                }
                iIndex++;
            }
            kcAssetsKindF.SelectedIndex = iSelect;
            Assets assets = (Assets)m_assetsKindList[kcAssetsKindF.SelectedIndex];
            m_iAssetsKindIdF = assets.uid;
            m_isLoad = false;
        }

        /// <summary>
        /// Same flow as tpH_Enter for the fixed-asset tab, with fgkind A and fgassets X. An
        /// unmatched kind id selects the first entry.
        /// </summary>
        private void tpX_Enter(object sender, EventArgs e)
        {
            m_isLoad = true;
            m_tempColor = keNameX.StateActive.Border.Color1;
            m_iTabIndex = 2;
            m_fgkind = "A";
            m_fgassets = "X";
            readAssetsKindList();
            kcAssetsKindX.Items.Clear();
            int iSelect = 0;
            int iIndex = 0;
            foreach (Assets kind in m_assetsKindList)
            {
                kcAssetsKindX.Items.Add(kind.getName());
                if (kind.getUid() == m_iAssetsKindIdX)
                {
                    iSelect = iIndex;
                }
                iIndex++;
            }
            kcAssetsKindX.SelectedIndex = iSelect;
            Assets assets = (Assets)m_assetsKindList[kcAssetsKindX.SelectedIndex];
            m_iAssetsKindIdX = assets.uid;
            m_isLoad = false;
        }

        /// <summary>
        /// Same flow for the liability tab. Its kinds are filtered by fgkind L with an empty
        /// fgassets, matching the fallback branch in the constructor that places non-A kinds on
        /// this tab.
        /// </summary>
        private void tpB_Enter(object sender, EventArgs e)
        {
            m_isLoad = true;
            m_tempColor = keNameB.StateActive.Border.Color1;
            m_iTabIndex = 3;
            m_fgkind = "L";
            m_fgassets = "";
            readAssetsKindList();
            kcAssetsKindB.Items.Clear();
            int iSelect = 0;
            int iIndex = 0;
            foreach (Assets kind in m_assetsKindList)
            {
                kcAssetsKindB.Items.Add(kind.getName());
                if (kind.getUid() == m_iAssetsKindIdB)
                {
                    iSelect = iIndex;
                }
                iIndex++;
            }
            kcAssetsKindB.SelectedIndex = iSelect;
            Assets assets = (Assets)m_assetsKindList[kcAssetsKindB.SelectedIndex];
            m_iAssetsKindIdB = assets.uid;
            m_isLoad = false;
        }
        #endregion

        #region 현금탭 이벤트
        /// <summary>
        /// The Enter and Leave pairs paint the focused control's border black and put m_tempColor
        /// back on exit. The combos colour their ComboBox border and the text boxes their own
        /// border.
        /// </summary>
        private void kcAssetsKindH_Enter(object sender, EventArgs e)
        {
            kcAssetsKindH.StateActive.ComboBox.Border.Color1 = Color.Black;
        }

        private void kcAssetsKindH_Leave(object sender, EventArgs e)
        {
            kcAssetsKindH.StateActive.ComboBox.Border.Color1 = m_tempColor;
        }

        private void keNameH_Enter(object sender, EventArgs e)
        {
            keNameH.StateActive.Border.Color1 = Color.Black;
        }

        private void keNameH_Leave(object sender, EventArgs e)
        {
            keNameH.StateActive.Border.Color1 = m_tempColor;
        }

        private void keAmountH_Enter(object sender, EventArgs e)
        {
            keAmountH.StateActive.Border.Color1 = Color.Black;
        }

        private void keAmountH_Leave(object sender, EventArgs e)
        {
            keAmountH.StateActive.Border.Color1 = m_tempColor;
            string iMoney = keAmountH.Text.Replace(",", "");
            if (iMoney.Equals(""))
            {
                iMoney = "0";
            }
            keAmountH.Text = MyFunc.formatMoneyM(Convert.ToDouble(iMoney));
        }

        private void krMemoH_Enter(object sender, EventArgs e)
        {
            krMemoH.StateActive.Border.Color1 = Color.Black;
        }

        private void krMemoH_Leave(object sender, EventArgs e)
        {
            krMemoH.StateActive.Border.Color1 = m_tempColor;
        }

        /// <summary>
        /// While a tab Enter handler is rebuilding the combo, this handler returns at once.
        /// Otherwise it maps the selected row back to its kind id through m_assetsKindList, which
        /// holds the cash kinds loaded by tpH_Enter.
        /// </summary>
        private void kcAssetsKindH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_isLoad)
            {
                return;
            }
            Assets assets = (Assets)m_assetsKindList[kcAssetsKindH.SelectedIndex];
            m_iAssetsKindIdH = assets.uid;
        }
        #endregion

        #region 저장함수
        /// <summary>
        /// Checks the current tab's name before any write. It must be non-empty and unused by this
        /// user's other mbpAssets rows. On failure it warns, focuses the name box and returns
        /// false, and the busy flag is lowered on both outcomes.
        /// </summary>
        bool isCheckInput()
        {
            // Initial value only; index 3 and anything above it use the liability name box.
            KryptonTextBox keName = keNameH;
            if (m_iTabIndex == 0)
            {
                keName = keNameH;
            }
            else if (m_iTabIndex == 1)
            {
                keName = keNameF;
            }
            else if (m_iTabIndex == 2)
            {
                keName = keNameX;
            }
            else
            {
                keName = keNameB;
            }
            if (keName.Text.Length == 0)
            {
                MessageBox.Show("자산명은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                keName.Focus();
                return false;
            }

            // Add mode rejects any existing row of this user with the same name. Edit mode adds
            // id<>@id, so keeping the record's own name passes while taking another record's name
            // fails.
            if (m_iSqlMode == 1)            // 자산추가
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                SQLiteCommand db = MyGlobal.db.CreateCommand();
                db.CommandText = "select * from mbpAssets where userid=@userid and name=@name";
                db.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                db.Parameters.AddWithValue("@name", keName.Text);
                SQLiteDataReader r = db.ExecuteReader();
                if (r.Read())
                {
                    // The reader is closed before the message box so it is not held open while the
                    // dialog waits for the user.
                    r.Close();
                    MessageBox.Show("입력한 자산명은 이미 존재합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    keName.Focus();
                    MyGlobal.isDbUse = false;
                    return false;
                }
                r.Close();
                MyGlobal.isDbUse = false;
            }
            else                            // 자산편집, 자산잔액수정
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                SQLiteCommand db = MyGlobal.db.CreateCommand();
                db.CommandText = "select * from mbpAssets where userid=@userid and name=@name and id<>@id";
                db.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                db.Parameters.AddWithValue("@name", keName.Text);
                db.Parameters.AddWithValue("@id", m_iAssetsId);
                SQLiteDataReader r = db.ExecuteReader();
                if (r.Read())
                {
                    r.Close();
                    MessageBox.Show("입력한 자산명은 이미 존재합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    keName.Focus();
                    MyGlobal.isDbUse = false;
                    return false;
                }
                r.Close();
                MyGlobal.isDbUse = false;
            }
            return true;
        }

        /// <summary>
        /// Writes the current tab's values: an update in edit mode (m_iSqlMode 2) or an insert in
        /// add mode, plus a difference row when the balance moves, each followed by its mbpLog
        /// record. Returns true also when nothing changed. On success it remembers the tab and
        /// redraws the calling screen.
        /// </summary>
        bool saveData()
        {
            #region 변수선언
            // Reset first, so kbSave_Click offers a ledger entry only when this call writes a
            // difference row.
            m_dAmountDiff = 0;
            string name;
            string memo;
            long settle_assets_id;
            long card_id;
            long assetskind_id;
            int settleday;
            int reqmonth1, reqday1, reqmonth2, reqday2;
            int reqmonth1h, reqday1h, reqmonth2h, reqday2h;
            double dAmount = 0;

            // 입력값 세팅
            if (m_iTabIndex == 0)
            {
                name = keNameH.Text;
                memo = krMemoH.Text;
                settle_assets_id = 0;
                card_id = 0;
                assetskind_id = m_iAssetsKindIdH;
                // The switch supplies the sign. State2 negates a positive amount (5000 becomes
                // -5000), a value that already parses negative stays negative, and State1 leaves
                // the parsed value unchanged.
                dAmount = Convert.ToDouble(keAmountH.Text);
                if (swSignH.CurrentState == CG.Controls.Grid.Slider.SwitchState.State2)
                {
                    if (dAmount > 0)
                    {
                        dAmount = -1.0 * dAmount;
                    }
                }
            }
            else if (m_iTabIndex == 1)
            {
                name = keNameF.Text;
                memo = krMemoF.Text;
                settle_assets_id = 0;
                card_id = 0;
                assetskind_id = m_iAssetsKindIdF;
                dAmount = Convert.ToDouble(keAmountF.Text);
                if (swSignF.CurrentState == CG.Controls.Grid.Slider.SwitchState.State2)
                {
                    if (dAmount > 0)
                    {
                        dAmount = -1.0 * dAmount;
                    }
                }
            }
            else if (m_iTabIndex == 2)
            {
                name = keNameX.Text;
                memo = krMemoX.Text;
                settle_assets_id = 0;
                card_id = 0;
                assetskind_id = m_iAssetsKindIdX;
                dAmount = Convert.ToDouble(keAmountX.Text);
                if (swSignX.CurrentState == CG.Controls.Grid.Slider.SwitchState.State2)
                {
                    if (dAmount > 0)
                    {
                        dAmount = -1.0 * dAmount;
                    }
                }
            }
            else
            {
                name = keNameB.Text;
                memo = krMemoB.Text;
                settle_assets_id = 0;
                card_id = 0;
                assetskind_id = m_iAssetsKindIdB;
                dAmount = Convert.ToDouble(keAmountB.Text);
                if (swSignB.CurrentState == CG.Controls.Grid.Slider.SwitchState.State2)
                {
                    if (dAmount > 0)
                    {
                        dAmount = -1.0 * dAmount;
                    }
                }
            }

            // Settlement, card and request-day fields are 0 on every tab of this form. They are
            // still written and compared so the row and its log carry every column.
            settleday = 0;
            reqmonth1 = 0;
            reqday1 = 0;
            reqmonth2 = 0;
            reqday2 = 0;
            reqmonth1h = 0;
            reqday1h = 0;
            reqmonth2h = 0;
            reqday2h = 0;
            #endregion

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteDataReader r;
            // Today's date as the ilja string. It is written on a new mbpAssets row and on any
            // difference row.
            string ilja = MyFunc.getIljaWithDate(DateTime.Now);

            if (m_iSqlMode == 2)            // 자산편집
            {
                // 자산 테이블저장
                SQLiteTransaction dt = MyGlobal.db.BeginTransaction();
                // Starts true; only an exact match of every compared column clears it.
                bool isChanged = true;
                SQLiteCommand da = MyGlobal.db.CreateCommand();
                da.CommandText = "select * from mbpAssets where id=@id";
                da.Parameters.AddWithValue("@id", m_iAssetsId);
                r = da.ExecuteReader();
                if (r.Read())
                {
                    // The amount is compared with m_dAmount, the balance computed on load, while
                    // every other field is compared with the stored row. A changed amount alone is
                    // enough to write the update and a difference row.
                    if (assetskind_id == Convert.ToInt64(r["assetskind_id"]) && dAmount == m_dAmount
                        && name.Equals(Convert.ToString(r["name"])) && settle_assets_id == Convert.ToInt64(r["settle_assets_id"])
                        && card_id == Convert.ToInt64(r["card_id"]) && settleday == Convert.ToInt64(r["settleday"])
                        && reqmonth1 == Convert.ToInt32(r["reqmonth1"]) && reqday1 == Convert.ToInt32(r["reqday1"])
                        && reqmonth2 == Convert.ToInt32(r["reqmonth2"]) && reqday2 == Convert.ToInt32(r["reqday2"])
                        && reqmonth1h == Convert.ToInt32(r["reqmonth1h"]) && reqday1h == Convert.ToInt32(r["reqday1h"])
                        && reqmonth2h == Convert.ToInt32(r["reqmonth2h"]) && reqday2h == Convert.ToInt32(r["reqday2h"])
                        && memo.Equals(Convert.ToString(r["memo"])))
                    {
                        isChanged = false;
                    }
                }
                // The reader is closed before the update, since both run on the same connection
                // inside the transaction.
                r.Close();
                // Nothing to save. The transaction is rolled back and true is returned with
                // m_dAmountDiff still 0, so no ledger prompt follows.
                if (isChanged == false)
                {
                    MyFunc.NSLog("mbpAssets Not Change");
                    dt.Rollback();
                    bool bRes = true;
                    MyGlobal.isDbUse = false;
                    return bRes;
                }

                SQLiteCommand dj = MyGlobal.db.CreateCommand();
                dj.CommandText = "update mbpAssets set assetskind_id=@assetskind_id,name=@name,amount=@amount,settle_assets_id=@settle_assets_id,card_id=@card_id,settleday=@settleday,reqmonth1=@reqmonth1,reqday1=@reqday1,reqmonth2=@reqmonth2,reqday2=@reqday2,reqmonth1h=@reqmonth1h,reqday1h=@reqday1h,reqmonth2h=@reqmonth2h,reqday2h=@reqday2h,memo=@memo where id=@id";
                dj.Parameters.AddWithValue("@assetskind_id", assetskind_id);
                dj.Parameters.AddWithValue("@name", name);
                dj.Parameters.AddWithValue("@amount", dAmount);
                dj.Parameters.AddWithValue("@settle_assets_id", settle_assets_id);
                dj.Parameters.AddWithValue("@card_id", card_id);
                dj.Parameters.AddWithValue("@settleday", settleday);
                dj.Parameters.AddWithValue("@reqmonth1", reqmonth1);
                dj.Parameters.AddWithValue("@reqday1", reqday1);
                dj.Parameters.AddWithValue("@reqmonth2", reqmonth2);
                dj.Parameters.AddWithValue("@reqday2", reqday2);
                dj.Parameters.AddWithValue("@reqmonth1h", reqmonth1h);
                dj.Parameters.AddWithValue("@reqday1h", reqday1h);
                dj.Parameters.AddWithValue("@reqmonth2h", reqmonth2h);
                dj.Parameters.AddWithValue("@reqday2h", reqday2h);
                dj.Parameters.AddWithValue("@memo", memo);
                dj.Parameters.AddWithValue("@id", m_iAssetsId);
                // ExecuteNonQuery returns the affected row count. Only -1 is treated as failure
                // here, so the method returns false with the transaction left uncommitted.
                if (dj.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // Builds the log payload. Each MakeFile call writes one value with its field
                // number (1 to 16 here, in update-column order) at offset iLocate and returns the
                // offset after it. The 10000-byte scratch buffer is then cut to exactly iLocate
                // bytes before MyFunc.Encrypt.
                byte[] data = new byte[10000];
                int iLocate = 0;
                iLocate = MyFunc.MakeFileLongLong(data, assetskind_id, 1, iLocate);
                iLocate = MyFunc.MakeFileString(data, name, 2, iLocate);
                iLocate = MyFunc.MakeFileDouble(data, dAmount, 3, iLocate);
                iLocate = MyFunc.MakeFileLongLong(data, settle_assets_id, 4, iLocate);
                iLocate = MyFunc.MakeFileLongLong(data, card_id, 5, iLocate);
                iLocate = MyFunc.MakeFileInt(data, settleday, 6, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqmonth1, 7, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqday1, 8, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqmonth2, 9, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqday2, 10, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqmonth1h, 11, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqday1h, 12, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqmonth2h, 13, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqday2h, 14, iLocate);
                iLocate = MyFunc.MakeFileString(data, memo, 15, iLocate);
                iLocate = MyFunc.MakeFileLongLong(data, m_iAssetsId, 16, iLocate);
                byte[] fdata = new byte[iLocate];
                Array.Copy(data, fdata, iLocate);

                // 암호화
                byte[] enc = MyFunc.Encrypt(fdata);

                // mangoLog 입력
                string lname = String.Format("{0}.{1:000}2", MyFunc.getUid(), MyFunc.getTableNo("mbpAssets"));
                // The log name above is a getUid value, a dot, the table number padded to three
                // digits, then one literal digit; for example, table number 7 gives the suffix
                // .0072. This asset update uses 2, and the inserts in this method use 1. The row
                // is stored with fgsync 'N'.
                SQLiteCommand dr = MyGlobal.db.CreateCommand();
                dr.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                dr.Parameters.AddWithValue("@lname", lname);
                dr.Parameters.AddWithValue("@ldata", enc);
                if (dr.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // 자산잔액 테이블 저장
                if (dAmount != m_dAmount)
                {
                    // Example: a loaded balance of 10,000 and an entered 12,500 give diff 2,500.
                    // That value is stored as the amount of a new mbpAssetsInst row with books_id
                    // 0 and copied into m_dAmountDiff for the ledger prompt.
                    m_iAssetsInstid = MyFunc.getUid();
                    long orderid = MyFunc.getOrderid();
                    // name is reused for the difference row's label; the asset name was already
                    // written and logged above.
                    name = "잔액수정 차액";
                    double diff = dAmount - m_dAmount;
                    m_dAmountDiff = diff;
                    SQLiteCommand db = MyGlobal.db.CreateCommand();
                    db.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
                    db.Parameters.AddWithValue("@id", m_iAssetsInstid);
                    db.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    db.Parameters.AddWithValue("@books_id", 0);
                    db.Parameters.AddWithValue("@assets_id", m_iAssetsId);
                    db.Parameters.AddWithValue("@ilja", ilja);
                    db.Parameters.AddWithValue("@name", name);
                    db.Parameters.AddWithValue("@amount", diff);
                    db.Parameters.AddWithValue("@iorder", orderid);
                    db.Parameters.AddWithValue("@check_assets_id", 0);
                    db.Parameters.AddWithValue("@checkname", "");
                    if (db.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return false;
                    }

                    // mangoLog 입력
                    data = new byte[10000];
                    // The difference-row log lists the same ten values as the insert, in column
                    // order, with fields 3 and 9 written as 0 to match books_id and
                    // check_assets_id.
                    iLocate = 0;
                    iLocate = MyFunc.MakeFileLongLong(data, m_iAssetsInstid, 1, iLocate);
                    iLocate = MyFunc.MakeFileLongLong(data, MyGlobal.iUserId, 2, iLocate);
                    iLocate = MyFunc.MakeFileLongLong(data, 0, 3, iLocate);
                    iLocate = MyFunc.MakeFileLongLong(data, m_iAssetsId, 4, iLocate);
                    iLocate = MyFunc.MakeFileString(data, ilja, 5, iLocate);
                    iLocate = MyFunc.MakeFileString(data, name, 6, iLocate);
                    iLocate = MyFunc.MakeFileDouble(data, diff, 7, iLocate);
                    iLocate = MyFunc.MakeFileLongLong(data, orderid, 8, iLocate);
                    iLocate = MyFunc.MakeFileLongLong(data, 0, 9, iLocate);
                    iLocate = MyFunc.MakeFileString(data, "", 10, iLocate);
                    fdata = new byte[iLocate];
                    Array.Copy(data, fdata, iLocate);

                    // 암호화
                    enc = MyFunc.Encrypt(fdata);

                    // mangoLog 입력
                    lname = String.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpAssetsInst"));
                    SQLiteCommand dp = MyGlobal.db.CreateCommand();
                    dp.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    dp.Parameters.AddWithValue("@lname", lname);
                    dp.Parameters.AddWithValue("@ldata", enc);
                    if (dp.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return false;
                    }
                }

                // Commit only after the update, the difference row and both logs succeed.
                // MyFunc.writeDB then runs on the committed state.
                dt.Commit();
                MyFunc.writeDB();
            }
            else                            // 자산추가
            {
                // The uid generated here becomes both the new row id and m_iAssetsId.
                long uid = MyFunc.getUid();
                // saveBooksData books the opening balance against this asset.
                m_iAssetsId = uid;
                // Order value for the new asset's iorder column.
                long orderid = MyFunc.getOrderid();

                // 자산 테이블저장
                SQLiteTransaction dt = MyGlobal.db.BeginTransaction();
                SQLiteCommand de = MyGlobal.db.CreateCommand();
                de.CommandText = "insert into mbpAssets (id,userid,assetskind_id,name,fguse,iorder,amount,settle_assets_id,card_id,settleday,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h,ilja,memo) values (@id,@userid,@assetskind_id,@name,@fguse,@iorder,@amount,@settle_assets_id,@card_id,@settleday,@reqmonth1,@reqday1,@reqmonth2,@reqday2,@reqmonth1h,@reqday1h,@reqmonth2h,@reqday2h,@ilja,@memo)";
                de.Parameters.AddWithValue("@id", uid);
                de.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                de.Parameters.AddWithValue("@assetskind_id", assetskind_id);
                de.Parameters.AddWithValue("@name", name);
                // New records are written with fguse "Y", and the log repeats that literal in
                // field 5.
                de.Parameters.AddWithValue("@fguse", "Y");
                de.Parameters.AddWithValue("@iorder", orderid);
                de.Parameters.AddWithValue("@amount", dAmount);
                de.Parameters.AddWithValue("@settle_assets_id", settle_assets_id);
                de.Parameters.AddWithValue("@card_id", card_id);
                de.Parameters.AddWithValue("@settleday", settleday);
                de.Parameters.AddWithValue("@reqmonth1", reqmonth1);
                de.Parameters.AddWithValue("@reqday1", reqday1);
                de.Parameters.AddWithValue("@reqmonth2", reqmonth2);
                de.Parameters.AddWithValue("@reqday2", reqday2);
                de.Parameters.AddWithValue("@reqmonth1h", reqmonth1h);
                de.Parameters.AddWithValue("@reqday1h", reqday1h);
                de.Parameters.AddWithValue("@reqmonth2h", reqmonth2h);
                de.Parameters.AddWithValue("@reqday2h", reqday2h);
                de.Parameters.AddWithValue("@ilja", ilja);
                de.Parameters.AddWithValue("@memo", memo);
                if (de.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // The add log carries 20 fields in insert-column order. It includes userid, fguse,
                // iorder and ilja, which the edit log leaves out.
                byte[] data = new byte[10000];
                int iLocate = 0;
                iLocate = MyFunc.MakeFileLongLong(data, uid, 1, iLocate);
                iLocate = MyFunc.MakeFileLongLong(data, MyGlobal.iUserId, 2, iLocate);
                iLocate = MyFunc.MakeFileLongLong(data, assetskind_id, 3, iLocate);
                iLocate = MyFunc.MakeFileString(data, name, 4, iLocate);
                iLocate = MyFunc.MakeFileString(data, "Y", 5, iLocate);
                iLocate = MyFunc.MakeFileLongLong(data, orderid, 6, iLocate);
                iLocate = MyFunc.MakeFileDouble(data, dAmount, 7, iLocate);
                iLocate = MyFunc.MakeFileLongLong(data, settle_assets_id, 8, iLocate);
                iLocate = MyFunc.MakeFileLongLong(data, card_id, 9, iLocate);
                iLocate = MyFunc.MakeFileInt(data, settleday, 10, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqmonth1, 11, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqday1, 12, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqmonth2, 13, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqday2, 14, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqmonth1h, 15, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqday1h, 16, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqmonth2h, 17, iLocate);
                iLocate = MyFunc.MakeFileInt(data, reqday2h, 18, iLocate);
                iLocate = MyFunc.MakeFileString(data, ilja, 19, iLocate);
                iLocate = MyFunc.MakeFileString(data, memo, 20, iLocate);
                byte[] fdata = new byte[iLocate];
                Array.Copy(data, fdata, iLocate);

                // 암호화
                byte[] enc = MyFunc.Encrypt(fdata);

                // mangoLog 입력
                string lname = String.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpAssets"));
                SQLiteCommand df = MyGlobal.db.CreateCommand();
                df.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                df.Parameters.AddWithValue("@lname", lname);
                df.Parameters.AddWithValue("@ldata", enc);
                if (df.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // 자산잔액 테이블 저장
                if (dAmount != 0)
                {
                    // For a new record the whole opening amount is the difference. For example, an
                    // opening balance of -300,000 gives m_dAmountDiff -300,000 and later an
                    // expense prompt, while an opening of 0 writes no difference row.
                    m_dAmountDiff = dAmount;
                    m_iAssetsInstid = MyFunc.getUid();
                    // A fresh getOrderid value is drawn for the difference row instead of reusing
                    // the asset's iorder.
                    orderid = MyFunc.getOrderid();
                    name = "잔액수정 차액";
                    SQLiteCommand db = MyGlobal.db.CreateCommand();
                    db.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
                    db.Parameters.AddWithValue("@id", m_iAssetsInstid);
                    db.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    db.Parameters.AddWithValue("@books_id", 0);
                    // The difference row points at the new asset through uid, the same value now
                    // held in m_iAssetsId.
                    db.Parameters.AddWithValue("@assets_id", uid);
                    db.Parameters.AddWithValue("@ilja", ilja);
                    db.Parameters.AddWithValue("@name", name);
                    db.Parameters.AddWithValue("@amount", dAmount);
                    db.Parameters.AddWithValue("@iorder", orderid);
                    db.Parameters.AddWithValue("@check_assets_id", 0);
                    db.Parameters.AddWithValue("@checkname", "");
                    if (db.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return false;
                    }

                    // mangoLog 입력
                    data = new byte[10000];
                    iLocate = 0;
                    iLocate = MyFunc.MakeFileLongLong(data, m_iAssetsInstid, 1, iLocate);
                    iLocate = MyFunc.MakeFileLongLong(data, MyGlobal.iUserId, 2, iLocate);
                    iLocate = MyFunc.MakeFileLongLong(data, 0, 3, iLocate);
                    iLocate = MyFunc.MakeFileLongLong(data, uid, 4, iLocate);
                    iLocate = MyFunc.MakeFileString(data, ilja, 5, iLocate);
                    iLocate = MyFunc.MakeFileString(data, name, 6, iLocate);
                    iLocate = MyFunc.MakeFileDouble(data, dAmount, 7, iLocate);
                    iLocate = MyFunc.MakeFileLongLong(data, orderid, 8, iLocate);
                    iLocate = MyFunc.MakeFileLongLong(data, 0, 9, iLocate);
                    iLocate = MyFunc.MakeFileString(data, "", 10, iLocate);
                    fdata = new byte[iLocate];
                    Array.Copy(data, fdata, iLocate);

                    // 암호화
                    enc = MyFunc.Encrypt(fdata);

                    // mangoLog 입력
                    lname = String.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpAssetsInst"));
                    SQLiteCommand dg = MyGlobal.db.CreateCommand();
                    dg.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    dg.Parameters.AddWithValue("@lname", lname);
                    dg.Parameters.AddWithValue("@ldata", enc);
                    if (dg.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return false;
                    }
                }

                // Same commit-then-writeDB order as the edit branch.
                dt.Commit();
                MyFunc.writeDB();
            }
            MyGlobal.isDbUse = false;
            // Remembered so the next add dialog without a tab selector opens on this tab.
            MyGlobal.iAssetsTab = m_iTabIndex;
            // Redraws whichever screen opened the dialog, as named by MyGlobal.assetsCaller. Any
            // other value redraws nothing.
            if (MyGlobal.assetsCaller.Equals("AssetsMain"))
            {
                MyGlobal.assetsMain.assetsMainRedraw();
            }
            else if (MyGlobal.assetsCaller.Equals("AssetsSub"))
            {
                MyGlobal.assetsSub.drawAssetsList(true);
            }
            return true;
        }

        /// <summary>
        /// Records the last difference as an mbpBooks entry and stores its id on the difference
        /// row. It relies on saveData in this dialog having set a nonzero m_dAmountDiff and
        /// m_iAssetsInstid, which kbSave_Click checks before calling it.
        /// </summary>
        bool saveBooksData()
        {
            // Ids are drawn before the busy bracket. uid becomes both the mbpBooks id and the
            // books_id stored on the difference row.
            long uid = MyFunc.getUid();
            long orderid = MyFunc.getOrderid();

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteDataReader r;
            // Stays empty if the asset row is not found, and the entry is then written with an
            // empty account name.
            string assetsName = "";
            SQLiteCommand db = MyGlobal.db.CreateCommand();
            db.CommandText = "select * from mbpAssets where id=@id";
            db.Parameters.AddWithValue("@id", m_iAssetsId);
            r = db.ExecuteReader();
            if (r.Read())
            {
                assetsName = Convert.ToString(r["name"]);
            }
            r.Close();

            string fgkind;
            string item;
            string items;
            string assetsoutname;
            string assetsinname;
            long assetsout_id;
            long assetsin_id;
            double amount;
            // The sign picks the direction. A positive difference is income into the asset. A
            // negative one is an expense out of it, with the amount made positive: -2,500 gives
            // fgkind E, amount 2,500, assetsout_id set to the asset and assetsin_id 0.
            if (m_dAmountDiff > 0)
            {
                fgkind = "I";
                item = "기타수입";
                items = "";
                assetsoutname = "";
                assetsinname = assetsName;
                assetsout_id = 0;
                assetsin_id = m_iAssetsId;
                amount = m_dAmountDiff;
            }
            else
            {
                fgkind = "E";
                item = "기타지출";
                items = "";
                assetsoutname = assetsName;
                assetsinname = "";
                assetsout_id = m_iAssetsId;
                assetsin_id = 0;
                amount = -1.0 * m_dAmountDiff;
            }

            string ilja = MyFunc.getIljaWithDate(DateTime.Now);
            string name = "잔액수정 차액";

            // The transaction starts after the name lookup. The books insert, its log, the
            // difference-row update and its log commit together or not at all.
            SQLiteTransaction dt = MyGlobal.db.BeginTransaction();
            SQLiteCommand dd = MyGlobal.db.CreateCommand();
            dd.CommandText = "insert into mbpBooks (id,userid,ilja,fgkind,name,amount,amountdc,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,fgauto,iorder,user2id) values (@id,@userid,@ilja,@fgkind,@name,@amount,@amountdc,@item,@items,@assetsoutname,@assetsinname,@assetsout_id,@assetsin_id,@installment,@memo,@fgcard,@fgauto,@iorder,@user2id)";
            dd.Parameters.AddWithValue("@id", uid);
            dd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            dd.Parameters.AddWithValue("@ilja", ilja);
            dd.Parameters.AddWithValue("@fgkind", fgkind);
            dd.Parameters.AddWithValue("@name", name);
            dd.Parameters.AddWithValue("@amount", amount);
            dd.Parameters.AddWithValue("@amountdc", 0);
            dd.Parameters.AddWithValue("@item", item);
            dd.Parameters.AddWithValue("@items", items);
            dd.Parameters.AddWithValue("@assetsoutname", assetsoutname);
            dd.Parameters.AddWithValue("@assetsinname", assetsinname);
            dd.Parameters.AddWithValue("@assetsout_id", assetsout_id);
            dd.Parameters.AddWithValue("@assetsin_id", assetsin_id);
            dd.Parameters.AddWithValue("@installment", 0);
            dd.Parameters.AddWithValue("@memo", "");
            dd.Parameters.AddWithValue("@fgcard", "N");
            dd.Parameters.AddWithValue("@fgauto", "A");     // 수동=M, 자동=A(or 공란)
            dd.Parameters.AddWithValue("@iorder", orderid);
            dd.Parameters.AddWithValue("@user2id", MyGlobal.iUser2Id);
            if (dd.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            // The books log holds 19 fields in insert-column order. amountdc, installment, memo,
            // fgcard and fgauto are written as the same literals the insert used.
            byte[] ddata = new byte[10000];
            int iDataLocate = 0;
            iDataLocate = MyFunc.MakeFileLongLong(ddata, uid, 1, iDataLocate);
            iDataLocate = MyFunc.MakeFileLongLong(ddata, MyGlobal.iUserId, 2, iDataLocate);
            iDataLocate = MyFunc.MakeFileString(ddata, ilja, 3, iDataLocate);
            iDataLocate = MyFunc.MakeFileString(ddata, fgkind, 4, iDataLocate);
            iDataLocate = MyFunc.MakeFileString(ddata, name, 5, iDataLocate);
            iDataLocate = MyFunc.MakeFileDouble(ddata, amount, 6, iDataLocate);
            iDataLocate = MyFunc.MakeFileDouble(ddata, 0, 7, iDataLocate);
            iDataLocate = MyFunc.MakeFileString(ddata, item, 8, iDataLocate);
            iDataLocate = MyFunc.MakeFileString(ddata, items, 9, iDataLocate);
            iDataLocate = MyFunc.MakeFileString(ddata, assetsoutname, 10, iDataLocate);
            iDataLocate = MyFunc.MakeFileString(ddata, assetsinname, 11, iDataLocate);
            iDataLocate = MyFunc.MakeFileLongLong(ddata, assetsout_id, 12, iDataLocate);
            iDataLocate = MyFunc.MakeFileLongLong(ddata, assetsin_id, 13, iDataLocate);
            iDataLocate = MyFunc.MakeFileInt(ddata, 0, 14, iDataLocate);
            iDataLocate = MyFunc.MakeFileString(ddata, "", 15, iDataLocate);
            iDataLocate = MyFunc.MakeFileString(ddata, "N", 16, iDataLocate);
            iDataLocate = MyFunc.MakeFileString(ddata, "A", 17, iDataLocate);
            iDataLocate = MyFunc.MakeFileLongLong(ddata, orderid, 18, iDataLocate);
            iDataLocate = MyFunc.MakeFileLongLong(ddata, MyGlobal.iUser2Id, 19, iDataLocate);
            byte[] fddata = new byte[iDataLocate];
            Array.Copy(ddata, fddata, iDataLocate);

            // 암호화
            byte[] dec = MyFunc.Encrypt(fddata);

            // mangoLog 입력
            string dlname = String.Format("{0}.{1:000}4", MyFunc.getUid(), MyFunc.getTableNo("mbpBooks"));
            SQLiteCommand de = MyGlobal.db.CreateCommand();
            de.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            de.Parameters.AddWithValue("@lname", dlname);
            de.Parameters.AddWithValue("@ldata", dec);
            if (de.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }


            // Stores the new books id on the difference row written by saveData, identified by
            // m_iAssetsInstid.
            SQLiteCommand df = MyGlobal.db.CreateCommand();
            df.CommandText = "update mbpAssetsInst set books_id=@books_id where id=@id";
            df.Parameters.AddWithValue("@books_id", uid);
            df.Parameters.AddWithValue("@id", m_iAssetsInstid);
            if (df.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            // The update log holds only the new books id and the difference-row id, under trailing
            // digit 2 like the asset update.
            byte[] ddata1 = new byte[10000];
            iDataLocate = 0;
            iDataLocate = MyFunc.MakeFileLongLong(ddata1, uid, 1, iDataLocate);
            iDataLocate = MyFunc.MakeFileLongLong(ddata1, m_iAssetsInstid, 2, iDataLocate);
            byte[] fddata1 = new byte[iDataLocate];
            Array.Copy(ddata1, fddata1, iDataLocate);
            byte[] dec1 = MyFunc.Encrypt(fddata1);
            string dlname1 = String.Format("{0}.{1:000}2", MyFunc.getUid(), MyFunc.getTableNo("mbpAssetsInst"));
            SQLiteCommand dh = MyGlobal.db.CreateCommand();
            dh.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            dh.Parameters.AddWithValue("@lname", dlname1);
            dh.Parameters.AddWithValue("@ldata", dec1);
            if (dh.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }


            // Committed and flushed only after all four writes succeed.
            dt.Commit();
            MyFunc.writeDB();
            MyGlobal.isDbUse = false;

            return true;
        }

        #endregion

        #region 입력필드검사
        /// <summary>
        /// Saves in order: validation, then saveData, then, if a difference row was written, a
        /// Yes/No question whose wording follows the sign. Yes calls saveBooksData. The dialog
        /// closes afterwards whichever answer is given.
        /// </summary>
        private void kbSave_Click(object sender, EventArgs e)
        {
            if (this.isCheckInput() == false)
            {
                return;
            }

            this.saveData();

            if (m_dAmountDiff != 0)
            {
                string msg;
                // A positive difference asks about income and a negative one about expense,
                // matching the fgkind that saveBooksData will choose.
                if (m_dAmountDiff > 0)
                {
                    msg = "차액을 가계부에 수입으로 기록하시겠습니까?";
                }
                else
                {
                    msg = "차액을 가계부에 지출로 기록하시겠습니까?";
                }
                if(MessageBox.Show(msg, "가계부작성", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    saveBooksData();
                }
            }

            this.Close();
        }

        /// <summary>
        /// After MyFunc.inputMoney works on the box, the balance label is redrawn with the current
        /// switch sign. The F, X and B handlers do the same for their tabs.
        /// </summary>
        private void keAmountH_TextChanged(object sender, EventArgs e)
        {
            MyFunc.inputMoney(keAmountH);
            displayAmount(swSignH, klAmountH, keAmountH);
        }

        private void keAmountH_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyFunc.keyAmountPress(e);
        }
        #endregion

        #region 삭제함수
        /// <summary>
        /// Refuses the "내지갑" record, and any asset named by another row's settle_assets_id or as an
        /// in- or out-account in mbpBooksFav, mbpBooksRepeat or mbpBooksFixed, showing a message
        /// and returning false. Otherwise it deletes the asset row and this user's mbpAssetsInst
        /// rows for it in one transaction, each with a log record. mbpBooks rows are not written
        /// here.
        /// </summary>
        bool deleteData()
        {
            if (m_name.Equals("내지갑"))
            {
                MessageBox.Show("내지갑은 삭제할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Each guard only needs to know whether any row exists, so a single Read decides it.
            // The reader is closed on both paths before the next query.
            SQLiteCommand dp = MyGlobal.db.CreateCommand();
            dp.CommandText = "select * from mbpAssets where settle_assets_id=@settle_assets_id";
            dp.Parameters.AddWithValue("@settle_assets_id", m_iAssetsId);
            SQLiteDataReader r = dp.ExecuteReader();
            if (r.Read())
            {
                r.Close();
                MessageBox.Show("신용카드/체크카드의 결제계좌로 사용중이어서 삭제할 수 없습니다\n\n먼저, 이 계좌를 결제계좌로 사용중인 신용카드/체크카드의 결제계좌를 다른 계좌로 변경하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            r.Close();

            SQLiteCommand dq = MyGlobal.db.CreateCommand();
            dq.CommandText = "select * from mbpBooksFav where assetsin_id=@assetsin_id or assetsout_id=@assetsout_id";
            dq.Parameters.AddWithValue("@assetsin_id", m_iAssetsId);
            dq.Parameters.AddWithValue("@assetsout_id", m_iAssetsId);
            r = dq.ExecuteReader();
            if (r.Read())
            {
                r.Close();
                MessageBox.Show("자주사용의 계좌로 사용중이어서 삭제할 수 없습니다\n\n먼저, 자주사용에서 이 계좌를 사용중인 자료를 삭제하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            r.Close();

            SQLiteCommand dr = MyGlobal.db.CreateCommand();
            dr.CommandText = "select * from mbpBooksRepeat where assetsin_id=@assetsin_id or assetsout_id=@assetsout_id";
            dr.Parameters.AddWithValue("@assetsin_id", m_iAssetsId);
            dr.Parameters.AddWithValue("@assetsout_id", m_iAssetsId);
            r = dr.ExecuteReader();
            if (r.Read())
            {
                r.Close();
                MessageBox.Show("반복사용의 계좌로 사용중이어서 삭제할 수 없습니다\n\n먼저, 반복사용에서 이 계좌를 사용중인 자료를 삭제하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            r.Close();

            SQLiteCommand dx = MyGlobal.db.CreateCommand();
            dx.CommandText = "select * from mbpBooksFixed where assetsin_id=@assetsin_id or assetsout_id=@assetsout_id";
            dx.Parameters.AddWithValue("@assetsin_id", m_iAssetsId);
            dx.Parameters.AddWithValue("@assetsout_id", m_iAssetsId);
            r = dx.ExecuteReader();
            if (r.Read())
            {
                r.Close();
                MessageBox.Show("월고정금액의 계좌로 사용중이어서 삭제할 수 없습니다\n\n먼저, 월고정금액에서 이 계좌를 사용중인 자료를 삭제하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            r.Close();

            // 자산 삭제
            SQLiteTransaction dt = MyGlobal.db.BeginTransaction();
            // The asset row is deleted first, then its log, then its balance rows and their log,
            // all under the transaction begun just above.
            SQLiteCommand da = MyGlobal.db.CreateCommand();
            da.CommandText = "delete from mbpAssets where id=@id";
            da.Parameters.AddWithValue("@id", m_iAssetsId);
            if (da.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            // mangoLog 입력
            byte[] data = new byte[10000];
            int iLocate = 0;
            // The delete log for mbpAssets holds only the id, under trailing digit 3.
            iLocate = MyFunc.MakeFileLongLong(data, m_iAssetsId, 1, iLocate);
            byte[] fdata = new byte[iLocate];
            Array.Copy(data, fdata, iLocate);

            // 암호화
            byte[] enc = MyFunc.Encrypt(fdata);

            // mangoLog 입력
            string lname = String.Format("{0}.{1:000}3", MyFunc.getUid(), MyFunc.getTableNo("mbpAssets"));
            SQLiteCommand db = MyGlobal.db.CreateCommand();
            db.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            db.Parameters.AddWithValue("@lname", lname);
            db.Parameters.AddWithValue("@ldata", enc);
            if (db.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            // 자산잔액 삭제
            SQLiteCommand dj = MyGlobal.db.CreateCommand();
            // Removes the asset's whole balance history for this user, including difference rows
            // written by saveData and those linked to ledger entries.
            dj.CommandText = "delete from mbpAssetsInst where userid=@userid and assets_id=@assets_id";
            dj.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            dj.Parameters.AddWithValue("@assets_id", m_iAssetsId);
            if (dj.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            // mangoLog 입력
            byte[] data1 = new byte[10000];
            int iLocate1 = 0;
            // The mbpAssetsInst delete log carries the userid and asset id from the where clause,
            // under trailing digit 5.
            iLocate1 = MyFunc.MakeFileLongLong(data1, MyGlobal.iUserId, 1, iLocate1);
            iLocate1 = MyFunc.MakeFileLongLong(data1, m_iAssetsId, 2, iLocate1);
            byte[] fdata1 = new byte[iLocate1];
            Array.Copy(data1, fdata1, iLocate1);

            // 암호화
            byte[] enc1 = MyFunc.Encrypt(fdata1);

            // mangoLog 입력
            string lname1 = String.Format("{0}.{1:000}5", MyFunc.getUid(), MyFunc.getTableNo("mbpAssetsInst"));
            SQLiteCommand ds = MyGlobal.db.CreateCommand();
            ds.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            ds.Parameters.AddWithValue("@lname", lname1);
            ds.Parameters.AddWithValue("@ldata", enc1);
            if (ds.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            dt.Commit();
            MyFunc.writeDB();
            MyGlobal.isDbUse = false;
            // Same tab memory and caller redraw as at the end of saveData.
            MyGlobal.iAssetsTab = m_iTabIndex;
            if (MyGlobal.assetsCaller.Equals("AssetsMain"))
            {
                MyGlobal.assetsMain.assetsMainRedraw();
            }
            else if (MyGlobal.assetsCaller.Equals("AssetsSub"))
            {
                MyGlobal.assetsSub.drawAssetsList(true);
            }

            return true;
        }

        /// <summary>
        /// Two confirmations are required before deleteData runs. The form closes only when
        /// deleteData returns true, so a refused delete leaves the dialog open.
        /// </summary>
        private void kbDel_Click(object sender, EventArgs e)
        {
            // On the cash tab, focus moves to the name box first, which raises the Leave handler
            // of the control that had focus and restores its border.
            if (m_iTabIndex == 0)
            {
                keNameH.Focus();
            }
            DialogResult dr = MessageBox.Show("자산을 삭제하시겠습니까?\n\n[주의] 자산을 삭제하시면 해당 자산과 연계된 가계부 자료의 계좌가 '삭제된자산'으로 변경됩니다", "자산삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                dr = MessageBox.Show("[매우중요] 자산을 삭제하시면 해당 자산과 연계된 가계부 자료의 계좌가 '삭제된자산'으로 변경됩니다\n\n정말로 자산을 삭제하시겠습니까?", "자산삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    if (deleteData())
                    {
                        this.Close();
                    }
                }
            }
        }
        #endregion

        #region 금융턴 이벤트
        /// <summary>
        /// Same guard and lookup as kcAssetsKindH_SelectedIndexChanged, for the financial tab; the
        /// X and B versions below follow the same pattern.
        /// </summary>
        private void kcAssetsKindF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_isLoad)
            {
                return;
            }
            Assets assets = (Assets)m_assetsKindList[kcAssetsKindF.SelectedIndex];
            m_iAssetsKindIdF = assets.uid;
        }

        private void kcAssetsKindX_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_isLoad)
            {
                return;
            }
            Assets assets = (Assets)m_assetsKindList[kcAssetsKindX.SelectedIndex];
            m_iAssetsKindIdX = assets.uid;
        }

        private void kcAssetsKindB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_isLoad)
            {
                return;
            }
            Assets assets = (Assets)m_assetsKindList[kcAssetsKindB.SelectedIndex];
            m_iAssetsKindIdB = assets.uid;
        }

        private void keAmountF_TextChanged(object sender, EventArgs e)
        {
            MyFunc.inputMoney(keAmountF);
            displayAmount(swSignF, klAmountF, keAmountF);
        }

        private void keAmountX_TextChanged(object sender, EventArgs e)
        {
            MyFunc.inputMoney(keAmountX);
            displayAmount(swSignX, klAmountX, keAmountX);
        }

        private void keAmountB_TextChanged(object sender, EventArgs e)
        {
            MyFunc.inputMoney(keAmountB);
            displayAmount(swSignB, klAmountB, keAmountB);
        }

        private void keAmountF_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyFunc.keyAmountPress(e);
        }

        private void keAmountX_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyFunc.keyAmountPress(e);
        }

        private void keAmountB_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyFunc.keyAmountPress(e);
        }
        #endregion

        #region 개별 포커스 이벤트
        private void kcAssetsKindF_Enter(object sender, EventArgs e)
        {
            kcAssetsKindF.StateActive.ComboBox.Border.Color1 = Color.Black;
        }

        private void kcAssetsKindF_Leave(object sender, EventArgs e)
        {
            kcAssetsKindF.StateActive.ComboBox.Border.Color1 = m_tempColor;
        }

        private void keNameF_Enter(object sender, EventArgs e)
        {
            keNameF.StateActive.Border.Color1 = Color.Black;
        }

        private void keNameF_Leave(object sender, EventArgs e)
        {
            keNameF.StateActive.Border.Color1 = m_tempColor;
        }

        private void keAmountF_Enter(object sender, EventArgs e)
        {
            keAmountF.StateActive.Border.Color1 = Color.Black;
        }

        /// <summary>
        /// Same normalisation as keAmountH_Leave: commas are stripped, an empty box becomes "0",
        /// and the value is reformatted with formatMoneyM.
        /// </summary>
        private void keAmountF_Leave(object sender, EventArgs e)
        {
            keAmountF.StateActive.Border.Color1 = m_tempColor;
            string iMoney = keAmountF.Text.Replace(",", "");
            if (iMoney.Equals(""))
            {
                iMoney = "0";
            }
            keAmountF.Text = MyFunc.formatMoneyM(Convert.ToDouble(iMoney));
        }

        private void krMemoF_Enter(object sender, EventArgs e)
        {
            krMemoF.StateActive.Border.Color1 = Color.Black;
        }

        private void krMemoF_Leave(object sender, EventArgs e)
        {
            krMemoF.StateActive.Border.Color1 = m_tempColor;
        }

        private void kcAssetsKindX_Enter(object sender, EventArgs e)
        {
            kcAssetsKindX.StateActive.ComboBox.Border.Color1 = Color.Black;
        }

        private void kcAssetsKindX_Leave(object sender, EventArgs e)
        {
            kcAssetsKindX.StateActive.ComboBox.Border.Color1 = m_tempColor;
        }

        private void keNameX_Enter(object sender, EventArgs e)
        {
            keNameX.StateActive.Border.Color1 = Color.Black;
        }

        private void keNameX_Leave(object sender, EventArgs e)
        {
            keNameX.StateActive.Border.Color1 = m_tempColor;
        }

        private void keAmountX_Enter(object sender, EventArgs e)
        {
            keAmountX.StateActive.Border.Color1 = Color.Black;
        }

        private void keAmountX_Leave(object sender, EventArgs e)
        {
            keAmountX.StateActive.Border.Color1 = m_tempColor;
            string iMoney = keAmountX.Text.Replace(",", "");
            if (iMoney.Equals(""))
            {
                iMoney = "0";
            }
            keAmountX.Text = MyFunc.formatMoneyM(Convert.ToDouble(iMoney));
        }

        private void krMemoX_Enter(object sender, EventArgs e)
        {
            krMemoX.StateActive.Border.Color1 = Color.Black;
        }

        private void krMemoX_Leave(object sender, EventArgs e)
        {
            krMemoX.StateActive.Border.Color1 = m_tempColor;
        }

        private void kcAssetsKindB_Enter(object sender, EventArgs e)
        {
            kcAssetsKindB.StateActive.ComboBox.Border.Color1 = Color.Black;
        }

        private void kcAssetsKindB_Leave(object sender, EventArgs e)
        {
            kcAssetsKindB.StateActive.ComboBox.Border.Color1 = m_tempColor;
        }

        private void keNameB_Enter(object sender, EventArgs e)
        {
            keNameB.StateActive.Border.Color1 = Color.Black;
        }

        private void keNameB_Leave(object sender, EventArgs e)
        {
            keNameB.StateActive.Border.Color1 = m_tempColor;
        }

        private void keAmountB_Enter(object sender, EventArgs e)
        {
            keAmountB.StateActive.Border.Color1 = Color.Black;
        }

        private void keAmountB_Leave(object sender, EventArgs e)
        {
            keAmountB.StateActive.Border.Color1 = m_tempColor;
            string iMoney = keAmountB.Text.Replace(",", "");
            if (iMoney.Equals(""))
            {
                iMoney = "0";
            }
            keAmountB.Text = MyFunc.formatMoneyM(Convert.ToDouble(iMoney));
        }

        private void krMemoB_Enter(object sender, EventArgs e)
        {
            krMemoB.StateActive.Border.Color1 = Color.Black;
        }

        private void krMemoB_Leave(object sender, EventArgs e)
        {
            krMemoB.StateActive.Border.Color1 = m_tempColor;
        }
        #endregion

        #region 편집창 탭이동 이벤트 함수
        /// <summary>
        /// Re-applies the default focus for the newly selected tab through the same delayed call
        /// the constructor uses. setDefaultFocusFunc reads m_iTabIndex, which the tab Enter
        /// handlers set.
        /// </summary>
        private void tcAssetsEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            MyFunc.Delay(100, (o, a) =>
            {
                setDefaultFocusFunc();
            });
        }
        #endregion

        #region 금액을 기준으로 잔액을 표시하는 함수
        /// <summary>
        /// Mirrors the amount box into the label beside it. Text "0" shows grey with no sign,
        /// State1 shows blue, and State2 shows red with a minus added: text "12000" on State2 reads
        /// "(잔액: -12000)". The test is on the exact text "0", so an empty box takes a signed
        /// branch.
        /// </summary>
        private void displayAmount(CG.Controls.Grid.Slider.SwitchControl swSign, KryptonLabel klAmount, KryptonTextBox keAmount)
        {
            if (keAmount.Text.Equals("0"))
            {
                klAmount.Text = string.Format("(잔액: 0)");
                klAmount.StateCommon.ShortText.Color1 = Color.FromArgb(96, 96, 96);
            }
            else
            {
                if (swSign.CurrentState == CG.Controls.Grid.Slider.SwitchState.State1)
                {
                    klAmount.Text = string.Format("(잔액: {0})", keAmount.Text);
                    klAmount.StateCommon.ShortText.Color1 = Color.Blue;
                }
                else
                {
                    klAmount.Text = string.Format("(잔액: -{0})", keAmount.Text);
                    klAmount.StateCommon.ShortText.Color1 = Color.Red;
                }
            }
        }

        /// <summary>
        /// Each sign switch redraws its own label when flipped without changing the amount text.
        /// The sign is applied to the stored value only in saveData.
        /// </summary>
        private void swSignH_StateChanged(object sender, CG.Controls.Grid.Events.SwitchEventArgs e)
        {
            displayAmount(swSignH, klAmountH, keAmountH);
        }

        private void swSignF_StateChanged(object sender, CG.Controls.Grid.Events.SwitchEventArgs e)
        {
            displayAmount(swSignF, klAmountF, keAmountF);
        }

        private void swSignX_StateChanged(object sender, CG.Controls.Grid.Events.SwitchEventArgs e)
        {
            displayAmount(swSignX, klAmountX, keAmountX);
        }

        private void swSignB_StateChanged(object sender, CG.Controls.Grid.Events.SwitchEventArgs e)
        {
            displayAmount(swSignB, klAmountB, keAmountB);
        }
        #endregion

        #region Designer 코드
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four identical pages (cash, financial, fixed, liability). Each has a kind
        /// combo, name box, amount box with sign switch and balance label, and memo, wired to the
        /// handlers above. The page order must match m_iTabIndex 0 to 3, which the constructor's
        /// RemoveAt calls and the tab selector arithmetic depend on.
        /// </summary>
        private void InitializeComponent()
        {
            CG.Controls.Grid.Slider.SwitchRenderer switchRenderer1 = new CG.Controls.Grid.Slider.SwitchRenderer();
            CG.Controls.Grid.Slider.SwitchRenderer switchRenderer2 = new CG.Controls.Grid.Slider.SwitchRenderer();
            CG.Controls.Grid.Slider.SwitchRenderer switchRenderer3 = new CG.Controls.Grid.Slider.SwitchRenderer();
            CG.Controls.Grid.Slider.SwitchRenderer switchRenderer4 = new CG.Controls.Grid.Slider.SwitchRenderer();
            this.kbDel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcAssetsEdit = new System.Windows.Forms.TabControl();
            this.tpH = new System.Windows.Forms.TabPage();
            this.klAmountH = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.swSignH = new CG.Controls.Grid.Slider.SwitchControl();
            this.keAmountH = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.krMemoH = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.kcAssetsKindH = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.keNameH = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tpF = new System.Windows.Forms.TabPage();
            this.klAmountF = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.swSignF = new CG.Controls.Grid.Slider.SwitchControl();
            this.keAmountF = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.krMemoF = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.kcAssetsKindF = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.keNameF = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tpX = new System.Windows.Forms.TabPage();
            this.klAmountX = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.swSignX = new CG.Controls.Grid.Slider.SwitchControl();
            this.keAmountX = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.krMemoX = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.kcAssetsKindX = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.keNameX = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tpB = new System.Windows.Forms.TabPage();
            this.klAmountB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.swSignB = new CG.Controls.Grid.Slider.SwitchControl();
            this.keAmountB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.krMemoB = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.kcAssetsKindB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.keNameB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tcAssetsEdit.SuspendLayout();
            this.tpH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsKindH)).BeginInit();
            this.tpF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsKindF)).BeginInit();
            this.tpX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsKindX)).BeginInit();
            this.tpB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsKindB)).BeginInit();
            this.SuspendLayout();
            // 
            // kbDel
            // 
            this.kbDel.Location = new System.Drawing.Point(10, 384);
            this.kbDel.Name = "kbDel";
            this.kbDel.Size = new System.Drawing.Size(90, 25);
            this.kbDel.TabIndex = 7;
            this.kbDel.TabStop = false;
            this.kbDel.Values.Text = "삭제";
            this.kbDel.Click += new System.EventHandler(this.kbDel_Click);
            // 
            // kbCancel
            // 
            this.kbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kbCancel.Location = new System.Drawing.Point(440, 384);
            this.kbCancel.Name = "kbCancel";
            this.kbCancel.Size = new System.Drawing.Size(90, 25);
            this.kbCancel.TabIndex = 2;
            this.kbCancel.Values.Text = "취소";
            this.kbCancel.Click += new System.EventHandler(this.kbCancel_Click);
            // 
            // kbSave
            // 
            this.kbSave.Location = new System.Drawing.Point(335, 384);
            this.kbSave.Name = "kbSave";
            this.kbSave.Size = new System.Drawing.Size(90, 25);
            this.kbSave.TabIndex = 1;
            this.kbSave.Values.Text = "저장";
            this.kbSave.Click += new System.EventHandler(this.kbSave_Click);
            // 
            // tcAssetsEdit
            // 
            this.tcAssetsEdit.Controls.Add(this.tpH);
            this.tcAssetsEdit.Controls.Add(this.tpF);
            this.tcAssetsEdit.Controls.Add(this.tpX);
            this.tcAssetsEdit.Controls.Add(this.tpB);
            this.tcAssetsEdit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tcAssetsEdit.ItemSize = new System.Drawing.Size(64, 20);
            this.tcAssetsEdit.Location = new System.Drawing.Point(6, 10);
            this.tcAssetsEdit.Name = "tcAssetsEdit";
            this.tcAssetsEdit.SelectedIndex = 0;
            this.tcAssetsEdit.Size = new System.Drawing.Size(528, 363);
            this.tcAssetsEdit.TabIndex = 0;
            this.tcAssetsEdit.TabStop = false;
            this.tcAssetsEdit.SelectedIndexChanged += new System.EventHandler(this.tcAssetsEdit_SelectedIndexChanged);
            // 
            // tpH
            // 
            this.tpH.Controls.Add(this.klAmountH);
            this.tpH.Controls.Add(this.swSignH);
            this.tpH.Controls.Add(this.keAmountH);
            this.tpH.Controls.Add(this.label37);
            this.tpH.Controls.Add(this.krMemoH);
            this.tpH.Controls.Add(this.label7);
            this.tpH.Controls.Add(this.kcAssetsKindH);
            this.tpH.Controls.Add(this.label3);
            this.tpH.Controls.Add(this.keNameH);
            this.tpH.Controls.Add(this.label6);
            this.tpH.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpH.Location = new System.Drawing.Point(4, 24);
            this.tpH.Name = "tpH";
            this.tpH.Padding = new System.Windows.Forms.Padding(3);
            this.tpH.Size = new System.Drawing.Size(520, 335);
            this.tpH.TabIndex = 0;
            this.tpH.Text = "현금자산";
            this.tpH.UseVisualStyleBackColor = true;
            this.tpH.Enter += new System.EventHandler(this.tpH_Enter);
            // 
            // klAmountH
            // 
            this.klAmountH.Location = new System.Drawing.Point(251, 70);
            this.klAmountH.Name = "klAmountH";
            this.klAmountH.Size = new System.Drawing.Size(55, 20);
            this.klAmountH.TabIndex = 123;
            this.klAmountH.Values.Text = "(잔액: 0)";
            // 
            // swSignH
            // 
            this.swSignH.BackColor = System.Drawing.Color.Transparent;
            this.swSignH.BackColorState1 = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(182)))), ((int)(((byte)(171)))));
            this.swSignH.BackColorState2 = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(182)))), ((int)(((byte)(171)))));
            this.swSignH.BorderColor = System.Drawing.Color.Gray;
            this.swSignH.CurrentState = CG.Controls.Grid.Slider.SwitchState.State1;
            this.swSignH.Location = new System.Drawing.Point(190, 69);
            this.swSignH.MetroColorScheme = CG.Controls.Grid.Render.MetroScheme.Pink;
            this.swSignH.Name = "swSignH";
            this.swSignH.Renderer = switchRenderer1;
            this.swSignH.RenderType = CG.Controls.Common.EnRenderType.Dofactory;
            this.swSignH.Size = new System.Drawing.Size(50, 19);
            this.swSignH.SwitchWidthPercent = 50;
            this.swSignH.TabIndex = 122;
            this.swSignH.Text = "swSignH";
            this.swSignH.TextColorState1 = System.Drawing.Color.White;
            this.swSignH.TextColorState2 = System.Drawing.Color.White;
            this.swSignH.TextState1 = "＋";
            this.swSignH.TextState2 = "－";
            this.swSignH.StateChanged += new System.EventHandler<CG.Controls.Grid.Events.SwitchEventArgs>(this.swSignH_StateChanged);
            // 
            // keAmountH
            // 
            this.keAmountH.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.keAmountH.Location = new System.Drawing.Point(80, 68);
            this.keAmountH.MaxLength = 13;
            this.keAmountH.Name = "keAmountH";
            this.keAmountH.Size = new System.Drawing.Size(100, 20);
            this.keAmountH.StateActive.Content.Color1 = System.Drawing.Color.Black;
            this.keAmountH.TabIndex = 2;
            this.keAmountH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountH.TextChanged += new System.EventHandler(this.keAmountH_TextChanged);
            this.keAmountH.Enter += new System.EventHandler(this.keAmountH_Enter);
            this.keAmountH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountH_KeyPress);
            this.keAmountH.Leave += new System.EventHandler(this.keAmountH_Leave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(20, 72);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 112;
            this.label37.Text = "잔액";
            // 
            // krMemoH
            // 
            this.krMemoH.Location = new System.Drawing.Point(80, 94);
            this.krMemoH.Name = "krMemoH";
            this.krMemoH.Size = new System.Drawing.Size(386, 60);
            this.krMemoH.TabIndex = 3;
            this.krMemoH.Text = "";
            this.krMemoH.Enter += new System.EventHandler(this.krMemoH_Enter);
            this.krMemoH.Leave += new System.EventHandler(this.krMemoH_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 110;
            this.label7.Text = "메모";
            // 
            // kcAssetsKindH
            // 
            this.kcAssetsKindH.DropDownHeight = 300;
            this.kcAssetsKindH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsKindH.DropDownWidth = 200;
            this.kcAssetsKindH.Location = new System.Drawing.Point(80, 16);
            this.kcAssetsKindH.MaxDropDownItems = 15;
            this.kcAssetsKindH.Name = "kcAssetsKindH";
            this.kcAssetsKindH.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsKindH.TabIndex = 0;
            this.kcAssetsKindH.SelectedIndexChanged += new System.EventHandler(this.kcAssetsKindH_SelectedIndexChanged);
            this.kcAssetsKindH.Enter += new System.EventHandler(this.kcAssetsKindH_Enter);
            this.kcAssetsKindH.Leave += new System.EventHandler(this.kcAssetsKindH_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 48;
            this.label3.Text = "구분";
            // 
            // keNameH
            // 
            this.keNameH.Location = new System.Drawing.Point(80, 42);
            this.keNameH.Name = "keNameH";
            this.keNameH.Size = new System.Drawing.Size(240, 20);
            this.keNameH.TabIndex = 1;
            this.keNameH.Enter += new System.EventHandler(this.keNameH_Enter);
            this.keNameH.Leave += new System.EventHandler(this.keNameH_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 45;
            this.label6.Text = "자산명";
            // 
            // tpF
            // 
            this.tpF.Controls.Add(this.klAmountF);
            this.tpF.Controls.Add(this.swSignF);
            this.tpF.Controls.Add(this.keAmountF);
            this.tpF.Controls.Add(this.label1);
            this.tpF.Controls.Add(this.krMemoF);
            this.tpF.Controls.Add(this.label2);
            this.tpF.Controls.Add(this.kcAssetsKindF);
            this.tpF.Controls.Add(this.label4);
            this.tpF.Controls.Add(this.keNameF);
            this.tpF.Controls.Add(this.label5);
            this.tpF.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpF.Location = new System.Drawing.Point(4, 24);
            this.tpF.Name = "tpF";
            this.tpF.Size = new System.Drawing.Size(520, 335);
            this.tpF.TabIndex = 1;
            this.tpF.Text = "금융자산";
            this.tpF.UseVisualStyleBackColor = true;
            this.tpF.Enter += new System.EventHandler(this.tpF_Enter);
            // 
            // klAmountF
            // 
            this.klAmountF.Location = new System.Drawing.Point(251, 70);
            this.klAmountF.Name = "klAmountF";
            this.klAmountF.Size = new System.Drawing.Size(55, 20);
            this.klAmountF.TabIndex = 125;
            this.klAmountF.Values.Text = "(잔액: 0)";
            // 
            // swSignF
            // 
            this.swSignF.BackColor = System.Drawing.Color.Transparent;
            this.swSignF.BackColorState1 = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(182)))), ((int)(((byte)(171)))));
            this.swSignF.BackColorState2 = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(182)))), ((int)(((byte)(171)))));
            this.swSignF.BorderColor = System.Drawing.Color.Gray;
            this.swSignF.CurrentState = CG.Controls.Grid.Slider.SwitchState.State1;
            this.swSignF.Location = new System.Drawing.Point(190, 69);
            this.swSignF.MetroColorScheme = CG.Controls.Grid.Render.MetroScheme.Pink;
            this.swSignF.Name = "swSignF";
            this.swSignF.Renderer = switchRenderer2;
            this.swSignF.RenderType = CG.Controls.Common.EnRenderType.Dofactory;
            this.swSignF.Size = new System.Drawing.Size(50, 19);
            this.swSignF.SwitchWidthPercent = 50;
            this.swSignF.TabIndex = 124;
            this.swSignF.Text = "switchControl1";
            this.swSignF.TextColorState1 = System.Drawing.Color.White;
            this.swSignF.TextColorState2 = System.Drawing.Color.White;
            this.swSignF.TextState1 = "＋";
            this.swSignF.TextState2 = "－";
            this.swSignF.StateChanged += new System.EventHandler<CG.Controls.Grid.Events.SwitchEventArgs>(this.swSignF_StateChanged);
            // 
            // keAmountF
            // 
            this.keAmountF.Location = new System.Drawing.Point(80, 68);
            this.keAmountF.MaxLength = 13;
            this.keAmountF.Name = "keAmountF";
            this.keAmountF.Size = new System.Drawing.Size(100, 20);
            this.keAmountF.StateActive.Content.Color1 = System.Drawing.Color.Black;
            this.keAmountF.TabIndex = 115;
            this.keAmountF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountF.TextChanged += new System.EventHandler(this.keAmountF_TextChanged);
            this.keAmountF.Enter += new System.EventHandler(this.keAmountF_Enter);
            this.keAmountF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountF_KeyPress);
            this.keAmountF.Leave += new System.EventHandler(this.keAmountF_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 120;
            this.label1.Text = "잔액";
            // 
            // krMemoF
            // 
            this.krMemoF.Location = new System.Drawing.Point(80, 94);
            this.krMemoF.Name = "krMemoF";
            this.krMemoF.Size = new System.Drawing.Size(386, 60);
            this.krMemoF.TabIndex = 116;
            this.krMemoF.Text = "";
            this.krMemoF.Enter += new System.EventHandler(this.krMemoF_Enter);
            this.krMemoF.Leave += new System.EventHandler(this.krMemoF_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 119;
            this.label2.Text = "메모";
            // 
            // kcAssetsKindF
            // 
            this.kcAssetsKindF.DropDownHeight = 300;
            this.kcAssetsKindF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsKindF.DropDownWidth = 200;
            this.kcAssetsKindF.Location = new System.Drawing.Point(80, 16);
            this.kcAssetsKindF.MaxDropDownItems = 15;
            this.kcAssetsKindF.Name = "kcAssetsKindF";
            this.kcAssetsKindF.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsKindF.TabIndex = 113;
            this.kcAssetsKindF.SelectedIndexChanged += new System.EventHandler(this.kcAssetsKindF_SelectedIndexChanged);
            this.kcAssetsKindF.Enter += new System.EventHandler(this.kcAssetsKindF_Enter);
            this.kcAssetsKindF.Leave += new System.EventHandler(this.kcAssetsKindF_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 118;
            this.label4.Text = "구분";
            // 
            // keNameF
            // 
            this.keNameF.Location = new System.Drawing.Point(80, 42);
            this.keNameF.Name = "keNameF";
            this.keNameF.Size = new System.Drawing.Size(240, 20);
            this.keNameF.TabIndex = 114;
            this.keNameF.Enter += new System.EventHandler(this.keNameF_Enter);
            this.keNameF.Leave += new System.EventHandler(this.keNameF_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 117;
            this.label5.Text = "자산명";
            // 
            // tpX
            // 
            this.tpX.Controls.Add(this.klAmountX);
            this.tpX.Controls.Add(this.swSignX);
            this.tpX.Controls.Add(this.keAmountX);
            this.tpX.Controls.Add(this.label8);
            this.tpX.Controls.Add(this.krMemoX);
            this.tpX.Controls.Add(this.label9);
            this.tpX.Controls.Add(this.kcAssetsKindX);
            this.tpX.Controls.Add(this.label10);
            this.tpX.Controls.Add(this.keNameX);
            this.tpX.Controls.Add(this.label11);
            this.tpX.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpX.Location = new System.Drawing.Point(4, 24);
            this.tpX.Name = "tpX";
            this.tpX.Size = new System.Drawing.Size(520, 335);
            this.tpX.TabIndex = 2;
            this.tpX.Text = "고정자산";
            this.tpX.UseVisualStyleBackColor = true;
            this.tpX.Enter += new System.EventHandler(this.tpX_Enter);
            // 
            // klAmountX
            // 
            this.klAmountX.Location = new System.Drawing.Point(251, 70);
            this.klAmountX.Name = "klAmountX";
            this.klAmountX.Size = new System.Drawing.Size(55, 20);
            this.klAmountX.TabIndex = 125;
            this.klAmountX.Values.Text = "(잔액: 0)";
            // 
            // swSignX
            // 
            this.swSignX.BackColor = System.Drawing.Color.Transparent;
            this.swSignX.BackColorState1 = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(182)))), ((int)(((byte)(171)))));
            this.swSignX.BackColorState2 = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(182)))), ((int)(((byte)(171)))));
            this.swSignX.BorderColor = System.Drawing.Color.Gray;
            this.swSignX.CurrentState = CG.Controls.Grid.Slider.SwitchState.State1;
            this.swSignX.Location = new System.Drawing.Point(190, 69);
            this.swSignX.MetroColorScheme = CG.Controls.Grid.Render.MetroScheme.Pink;
            this.swSignX.Name = "swSignX";
            this.swSignX.Renderer = switchRenderer3;
            this.swSignX.RenderType = CG.Controls.Common.EnRenderType.Dofactory;
            this.swSignX.Size = new System.Drawing.Size(50, 19);
            this.swSignX.SwitchWidthPercent = 50;
            this.swSignX.TabIndex = 124;
            this.swSignX.Text = "switchControl2";
            this.swSignX.TextColorState1 = System.Drawing.Color.White;
            this.swSignX.TextColorState2 = System.Drawing.Color.White;
            this.swSignX.TextState1 = "＋";
            this.swSignX.TextState2 = "－";
            this.swSignX.StateChanged += new System.EventHandler<CG.Controls.Grid.Events.SwitchEventArgs>(this.swSignX_StateChanged);
            // 
            // keAmountX
            // 
            this.keAmountX.Location = new System.Drawing.Point(80, 68);
            this.keAmountX.MaxLength = 13;
            this.keAmountX.Name = "keAmountX";
            this.keAmountX.Size = new System.Drawing.Size(100, 20);
            this.keAmountX.StateActive.Content.Color1 = System.Drawing.Color.Black;
            this.keAmountX.TabIndex = 115;
            this.keAmountX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountX.TextChanged += new System.EventHandler(this.keAmountX_TextChanged);
            this.keAmountX.Enter += new System.EventHandler(this.keAmountX_Enter);
            this.keAmountX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountX_KeyPress);
            this.keAmountX.Leave += new System.EventHandler(this.keAmountX_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 120;
            this.label8.Text = "잔액";
            // 
            // krMemoX
            // 
            this.krMemoX.Location = new System.Drawing.Point(80, 94);
            this.krMemoX.Name = "krMemoX";
            this.krMemoX.Size = new System.Drawing.Size(386, 60);
            this.krMemoX.TabIndex = 116;
            this.krMemoX.Text = "";
            this.krMemoX.Enter += new System.EventHandler(this.krMemoX_Enter);
            this.krMemoX.Leave += new System.EventHandler(this.krMemoX_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 98);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 119;
            this.label9.Text = "메모";
            // 
            // kcAssetsKindX
            // 
            this.kcAssetsKindX.DropDownHeight = 300;
            this.kcAssetsKindX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsKindX.DropDownWidth = 200;
            this.kcAssetsKindX.Location = new System.Drawing.Point(80, 16);
            this.kcAssetsKindX.MaxDropDownItems = 15;
            this.kcAssetsKindX.Name = "kcAssetsKindX";
            this.kcAssetsKindX.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsKindX.TabIndex = 113;
            this.kcAssetsKindX.SelectedIndexChanged += new System.EventHandler(this.kcAssetsKindX_SelectedIndexChanged);
            this.kcAssetsKindX.Enter += new System.EventHandler(this.kcAssetsKindX_Enter);
            this.kcAssetsKindX.Leave += new System.EventHandler(this.kcAssetsKindX_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 118;
            this.label10.Text = "구분";
            // 
            // keNameX
            // 
            this.keNameX.Location = new System.Drawing.Point(80, 42);
            this.keNameX.Name = "keNameX";
            this.keNameX.Size = new System.Drawing.Size(240, 20);
            this.keNameX.TabIndex = 114;
            this.keNameX.Enter += new System.EventHandler(this.keNameX_Enter);
            this.keNameX.Leave += new System.EventHandler(this.keNameX_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 117;
            this.label11.Text = "자산명";
            // 
            // tpB
            // 
            this.tpB.Controls.Add(this.klAmountB);
            this.tpB.Controls.Add(this.swSignB);
            this.tpB.Controls.Add(this.keAmountB);
            this.tpB.Controls.Add(this.label12);
            this.tpB.Controls.Add(this.krMemoB);
            this.tpB.Controls.Add(this.label13);
            this.tpB.Controls.Add(this.kcAssetsKindB);
            this.tpB.Controls.Add(this.label14);
            this.tpB.Controls.Add(this.keNameB);
            this.tpB.Controls.Add(this.label15);
            this.tpB.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpB.Location = new System.Drawing.Point(4, 24);
            this.tpB.Name = "tpB";
            this.tpB.Size = new System.Drawing.Size(520, 335);
            this.tpB.TabIndex = 3;
            this.tpB.Text = "부채";
            this.tpB.UseVisualStyleBackColor = true;
            this.tpB.Enter += new System.EventHandler(this.tpB_Enter);
            // 
            // klAmountB
            // 
            this.klAmountB.Location = new System.Drawing.Point(251, 70);
            this.klAmountB.Name = "klAmountB";
            this.klAmountB.Size = new System.Drawing.Size(55, 20);
            this.klAmountB.TabIndex = 125;
            this.klAmountB.Values.Text = "(잔액: 0)";
            // 
            // swSignB
            // 
            this.swSignB.BackColor = System.Drawing.Color.Transparent;
            this.swSignB.BackColorState1 = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(182)))), ((int)(((byte)(171)))));
            this.swSignB.BackColorState2 = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(182)))), ((int)(((byte)(171)))));
            this.swSignB.BorderColor = System.Drawing.Color.Gray;
            this.swSignB.CurrentState = CG.Controls.Grid.Slider.SwitchState.State1;
            this.swSignB.Location = new System.Drawing.Point(190, 69);
            this.swSignB.MetroColorScheme = CG.Controls.Grid.Render.MetroScheme.Pink;
            this.swSignB.Name = "swSignB";
            this.swSignB.Renderer = switchRenderer4;
            this.swSignB.RenderType = CG.Controls.Common.EnRenderType.Dofactory;
            this.swSignB.Size = new System.Drawing.Size(50, 19);
            this.swSignB.SwitchWidthPercent = 50;
            this.swSignB.TabIndex = 124;
            this.swSignB.Text = "switchControl3";
            this.swSignB.TextColorState1 = System.Drawing.Color.White;
            this.swSignB.TextColorState2 = System.Drawing.Color.White;
            this.swSignB.TextState1 = "＋";
            this.swSignB.TextState2 = "－";
            this.swSignB.StateChanged += new System.EventHandler<CG.Controls.Grid.Events.SwitchEventArgs>(this.swSignB_StateChanged);
            // 
            // keAmountB
            // 
            this.keAmountB.Location = new System.Drawing.Point(80, 68);
            this.keAmountB.MaxLength = 13;
            this.keAmountB.Name = "keAmountB";
            this.keAmountB.Size = new System.Drawing.Size(100, 20);
            this.keAmountB.StateActive.Content.Color1 = System.Drawing.Color.Black;
            this.keAmountB.TabIndex = 115;
            this.keAmountB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountB.TextChanged += new System.EventHandler(this.keAmountB_TextChanged);
            this.keAmountB.Enter += new System.EventHandler(this.keAmountB_Enter);
            this.keAmountB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountB_KeyPress);
            this.keAmountB.Leave += new System.EventHandler(this.keAmountB_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 72);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 120;
            this.label12.Text = "잔액";
            // 
            // krMemoB
            // 
            this.krMemoB.Location = new System.Drawing.Point(80, 94);
            this.krMemoB.Name = "krMemoB";
            this.krMemoB.Size = new System.Drawing.Size(386, 60);
            this.krMemoB.TabIndex = 116;
            this.krMemoB.Text = "";
            this.krMemoB.Enter += new System.EventHandler(this.krMemoB_Enter);
            this.krMemoB.Leave += new System.EventHandler(this.krMemoB_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 98);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 119;
            this.label13.Text = "메모";
            // 
            // kcAssetsKindB
            // 
            this.kcAssetsKindB.DropDownHeight = 300;
            this.kcAssetsKindB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsKindB.DropDownWidth = 200;
            this.kcAssetsKindB.Location = new System.Drawing.Point(80, 16);
            this.kcAssetsKindB.MaxDropDownItems = 15;
            this.kcAssetsKindB.Name = "kcAssetsKindB";
            this.kcAssetsKindB.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsKindB.TabIndex = 113;
            this.kcAssetsKindB.SelectedIndexChanged += new System.EventHandler(this.kcAssetsKindB_SelectedIndexChanged);
            this.kcAssetsKindB.Enter += new System.EventHandler(this.kcAssetsKindB_Enter);
            this.kcAssetsKindB.Leave += new System.EventHandler(this.kcAssetsKindB_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 118;
            this.label14.Text = "구분";
            // 
            // keNameB
            // 
            this.keNameB.Location = new System.Drawing.Point(80, 42);
            this.keNameB.Name = "keNameB";
            this.keNameB.Size = new System.Drawing.Size(240, 20);
            this.keNameB.TabIndex = 114;
            this.keNameB.Enter += new System.EventHandler(this.keNameB_Enter);
            this.keNameB.Leave += new System.EventHandler(this.keNameB_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 46);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 117;
            this.label15.Text = "자산명";
            // 
            // AssetsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(540, 418);
            this.Controls.Add(this.kbDel);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.kbSave);
            this.Controls.Add(this.tcAssetsEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssetsEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "자산 편집";
            this.tcAssetsEdit.ResumeLayout(false);
            this.tpH.ResumeLayout(false);
            this.tpH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsKindH)).EndInit();
            this.tpF.ResumeLayout(false);
            this.tpF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsKindF)).EndInit();
            this.tpX.ResumeLayout(false);
            this.tpX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsKindX)).EndInit();
            this.tpB.ResumeLayout(false);
            this.tpB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsKindB)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 변수 선언 - Designer
        /// <summary>
        /// Container for non-control components; Dispose releases it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private KryptonButton kbDel;
        private KryptonButton kbCancel;
        private KryptonButton kbSave;
        private TabControl tcAssetsEdit;
        private TabPage tpH;
        private KryptonRichTextBox krMemoH;
        private Label label7;
        private KryptonComboBox kcAssetsKindH;
        private Label label3;
        private KryptonTextBox keNameH;
        private Label label6;
        private TabPage tpF;
        private TabPage tpX;
        private TabPage tpB;
        private KryptonTextBox keAmountH;
        private Label label37;
        private KryptonTextBox keAmountF;
        private Label label1;
        private KryptonRichTextBox krMemoF;
        private Label label2;
        private KryptonComboBox kcAssetsKindF;
        private Label label4;
        private KryptonTextBox keNameF;
        private Label label5;
        private KryptonTextBox keAmountX;
        private Label label8;
        private KryptonRichTextBox krMemoX;
        private Label label9;
        private KryptonComboBox kcAssetsKindX;
        private Label label10;
        private KryptonTextBox keNameX;
        private Label label11;
        private KryptonTextBox keAmountB;
        private Label label12;
        private KryptonRichTextBox krMemoB;
        private Label label13;
        private KryptonComboBox kcAssetsKindB;
        private Label label14;
        private KryptonTextBox keNameB;
        private Label label15;
        /// <summary>
        /// Sign switches for the four tabs. Their TextState1 and TextState2 values show plus and
        /// minus, and saveData reads CurrentState to sign the amount.
        /// </summary>
        private CG.Controls.Grid.Slider.SwitchControl swSignH;
        private KryptonLabel klAmountH;
        private KryptonLabel klAmountF;
        private CG.Controls.Grid.Slider.SwitchControl swSignF;
        private KryptonLabel klAmountX;
        private CG.Controls.Grid.Slider.SwitchControl swSignX;
        private KryptonLabel klAmountB;
        private CG.Controls.Grid.Slider.SwitchControl swSignB;
        #endregion
    }
}
