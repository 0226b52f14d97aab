/*
 * Adds, edits or deletes one card row in mbpAssets through a two-tab dialog, one tab for credit
 * cards and one for check cards. The constructor picks the mode and which tabs stay and, when
 * editing, loads the row into the m_ fields. Each tab's Enter handler fills its combo boxes from
 * the database and preselects entries that match those fields, with m_isLoad keeping the
 * SelectedIndexChanged handlers idle meanwhile. kbSave_Click runs isCheckInput, then saveData,
 * which writes inside a transaction, appends an encrypted mbpLog record per write and redraws the
 * screen named by MyGlobal.assetsCaller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace synoVo
{
    public partial class CardEdit : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        #region private variables

        /// <summary>
        /// Mode from the constructor: 1 or 11 open an empty dialog for adding, and any other value
        /// loads m_iAssetsId for editing. 11 becomes 1 once the check tab is selected. saveData
        /// updates only when this is 2 and inserts for any other value.
        /// </summary>
        private int m_iSqlMode;
        /// <summary>
        /// Border colour of the active tab's name box, captured on tab Enter; each Leave handler
        /// puts it back after its Enter handler painted the border black.
        /// </summary>
        private Color m_tempColor;
        /// <summary>
        /// Cards from mbpCard in iorder, each an Assets holding uid, name and icon_id; the list
        /// index equals kcCard's item index, which the handlers rely on to map a selection back to
        /// a uid.
        /// </summary>
        private System.Collections.ArrayList m_cardList;
        /// <summary>
        /// Settlement days offered for the current card, one Assets with dday set per mbpCardReq
        /// row; index-aligned with kcSettleil.
        /// </summary>
        private System.Collections.ArrayList m_settledayList;
        /// <summary>
        /// Candidate settlement accounts built by readAssetsOut; index-aligned with both
        /// kcSettleAssets and kcSettleAssetsC, which are filled from the same list.
        /// </summary>
        private System.Collections.ArrayList m_assetsOutList;
        /// <summary>
        /// mbpCard id of the chosen card; 0 in add mode until tpCredit_Enter picks one, and written
        /// as 0 for check cards.
        /// </summary>
        private long m_iCardId;
        /// <summary>
        /// Settlement day as stored in mbpAssets.settleday; 0 means none chosen and leaves
        /// kcSettleil without a selection.
        /// </summary>
        private int m_iSettleday;
        /// <summary>
        /// Settlement account uid for the credit tab, kept in step with kcSettleAssets.
        /// </summary>
        private long m_iSettleAssets;
        /// <summary>
        /// Settlement account uid for the check tab, kept in step with kcSettleAssetsC.
        /// </summary>
        private long m_iSettleAssetsC;
        /// <summary>
        /// Purchase-period values are 1-based as stored: setReqGigan selects combo index value-1,
        /// so 0 clears the combo and saveData turns index -1 back into 0.
        /// </summary>
        private int m_iReqmonth1;
        /// <summary>
        /// Day values run 1 to 32; 32 maps to index 31, the last item of the day lists.
        /// </summary>
        private int m_iReqday1;
        private int m_iReqmonth2;
        private int m_iReqday2;
        /// <summary>
        /// Cash-advance start month; values of 3 and above select the month-only items instead of
        /// the plain value-1 mapping (see setReqGigan).
        /// </summary>
        private int m_iReqmonth1h;
        private int m_iReqday1h;
        private int m_iReqmonth2h;
        private int m_iReqday2h;
        /// <summary>
        /// 0 while the credit tab is the active page, 1 for the check tab; decides which inputs
        /// isCheckInput validates, which saveData writes, and which card tab the caller reopens.
        /// </summary>
        private int m_iTabIndex;
        /// <summary>
        /// True while a tab's Enter handler refills and preselects its combos, so the
        /// SelectedIndexChanged handlers return at once instead of reading half-built lists or
        /// overwriting the loaded fields.
        /// </summary>
        private bool m_isLoad;
        /// <summary>
        /// mbpAssets row id, set only in edit mode; used by the update, the delete and the
        /// duplicate-name test that skips the row itself.
        /// </summary>
        private long m_iAssetsId;

        #endregion

        #region Constructor
        /// <summary>
        /// In add mode iAssetsId is not a row id: values of 100 and up choose a single tab. In edit
        /// mode it is the mbpAssets id whose row fills the form.
        /// </summary>
        public CardEdit(int iMode, long iAssetsId)	// 자산 編輯
        {
            #region designer process
            // Controls must exist before the code below sets the title, button visibility and tab
            // pages.
            InitializeComponent();
            #endregion

            // Stored before the branch; mode 11 is rewritten to 1 inside it so later code only
            // needs to tell 1 from 2.
            m_iSqlMode = iMode;

            // Add mode: every period field and the settlement day start at 0, so setReqGigan and
            // displaySettleDay leave those combos unselected until the user picks.
            if (m_iSqlMode == 1 || m_iSqlMode == 11)		// 추가
            {
                this.Text = "카드 추가";
                // Nothing exists yet to delete, so the delete button is hidden.
                kbDel.Visible = false;

                m_iReqmonth1 = 0;
                m_iReqday1 = 0;
                m_iReqmonth2 = 0;
                m_iReqday2 = 0;
                m_iReqmonth1h = 0;
                m_iReqday1h = 0;
                m_iReqmonth2h = 0;
                m_iReqday2h = 0;
                m_iSettleday = 0;

                // Mode 11 opens on the check tab but keeps both tabs, then behaves exactly like
                // mode 1.
                if (m_iSqlMode == 11)			// 세부항목에서 등록버튼 누를시
                {
                    tcCardEdit.SelectedIndex = 1;		// check tab
                    m_iSqlMode = 1;
                }
                else if (iAssetsId >= 100)
                {
                    // Example: iAssetsId 101 selects index 1, the check tab, and removes the
                    // credit page so only the check page remains; 100 keeps only the credit page.
                    // Values from 0 to 99 keep both pages on the default selection.
                    tcCardEdit.SelectedIndex = (int)iAssetsId - 100;
                    m_iTabIndex = tcCardEdit.SelectedIndex;

                    if (m_iTabIndex == 0)
                    {
                        tcCardEdit.TabPages.RemoveAt(1);
                    }
                    else if (m_iTabIndex == 1)
                    {
                        tcCardEdit.TabPages.RemoveAt(0);
                    }
                }
            }
            else							// 편집
            {
                this.Text = "카드 편집";
                kbDel.Visible = true;

                // Only edit mode sets the row id; add mode leaves it 0.
                m_iAssetsId = iAssetsId;

                // The shared busy flag is raised after MyFunc.isDbUsedCheck() and lowered again
                // once both readers here are closed.
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;

                // Starts at 2 so a row that cannot be read falls into the credit branch; 3 is the
                // check-card kind, the same value saveData writes for the check tab.
                long iAtkindId = 2;

                SQLiteCommand cmd1 = MyGlobal.db.CreateCommand();
                cmd1.CommandText = "select * from mbpAssets where id=@id";
                cmd1.Parameters.AddWithValue("@id", m_iAssetsId);
                SQLiteDataReader rdr1 = cmd1.ExecuteReader();

                // Only the assetskind_id is taken inside this test; the reader stays open and its
                // other columns are read in the branches below.
                if (rdr1.Read())
                {
                    iAtkindId = Convert.ToInt64(rdr1["assetskind_id"]);
                }

                // 신용카드
                if (iAtkindId != 3)
                {
                    // Any kind other than 3 is edited on the credit tab; removing page 1 leaves
                    // the credit page alone at index 0.
                    tcCardEdit.TabPages.RemoveAt(1);
                    m_iTabIndex = 0;

                    keName.Text = Convert.ToString(rdr1["name"]);
                    krMemo.Text = Convert.ToString(rdr1["memo"]);
                    m_iCardId = Convert.ToInt64(rdr1["card_id"]);
                    m_iSettleday = Convert.ToInt32(rdr1["settleday"]);
                    m_iSettleAssets = Convert.ToInt64(rdr1["settle_assets_id"]);
                    // Period values are copied as stored; zeros are replaced by card defaults just
                    // below.
                    m_iReqmonth1 = Convert.ToInt32(rdr1["reqmonth1"]);
                    m_iReqday1 = Convert.ToInt32(rdr1["reqday1"]);
                    m_iReqmonth2 = Convert.ToInt32(rdr1["reqmonth2"]);
                    m_iReqday2 = Convert.ToInt32(rdr1["reqday2"]);
                    m_iReqmonth1h = Convert.ToInt32(rdr1["reqmonth1h"]);
                    m_iReqday1h = Convert.ToInt32(rdr1["reqday1h"]);
                    m_iReqmonth2h = Convert.ToInt32(rdr1["reqmonth2h"]);
                    m_iReqday2h = Convert.ToInt32(rdr1["reqday2h"]);

                    // A stored reqmonth1 of 0 means this row has no purchase period of its own, so
                    // the four purchase fields take the mbpCardReq defaults for this card and
                    // settlement day, or stay 0 when no such default row exists.
                    if (m_iReqmonth1 == 0)
                    {
                        SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                        cmd2.CommandText = "select * from mbpCardReq where card_id=@card_id and settleday=@settleday";
                        cmd2.Parameters.AddWithValue("@card_id", m_iCardId);
                        cmd2.Parameters.AddWithValue("@settleday", m_iSettleday);
                        SQLiteDataReader rdr2 = cmd2.ExecuteReader();

                        if (rdr2.Read())
                        {
                            m_iReqmonth1 = Convert.ToInt32(rdr2["reqmonth1"]);
                            m_iReqday1 = Convert.ToInt32(rdr2["reqday1"]);
                            m_iReqmonth2 = Convert.ToInt32(rdr2["reqmonth2"]);
                            m_iReqday2 = Convert.ToInt32(rdr2["reqday2"]);
                        }
                        else
                        {
                            m_iReqmonth1 = 0;
                            m_iReqday1 = 0;
                            m_iReqmonth2 = 0;
                            m_iReqday2 = 0;
                        }

                        rdr2.Close();
                    }


                    // Same fallback for the cash-advance fields, tested on its own so a row can
                    // keep its purchase period and still take default cash-advance values.
                    if (m_iReqmonth1h == 0)
                    {
                        SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                        cmd2.CommandText = "select * from mbpCardReq where card_id=@card_id and settleday=@settleday";
                        cmd2.Parameters.AddWithValue("@card_id", m_iCardId);
                        cmd2.Parameters.AddWithValue("@settleday", m_iSettleday);
                        SQLiteDataReader rdr2 = cmd2.ExecuteReader();

                        if (rdr2.Read())
                        {
                            m_iReqmonth1h = Convert.ToInt32(rdr2["reqmonth1h"]);
                            m_iReqday1h = Convert.ToInt32(rdr2["reqday1h"]);
                            m_iReqmonth2h = Convert.ToInt32(rdr2["reqmonth2h"]);
                            m_iReqday2h = Convert.ToInt32(rdr2["reqday2h"]);
                        }
                        else
                        {
                            m_iReqmonth1h = 0;
                            m_iReqday1h = 0;
                            m_iReqmonth2h = 0;
                            m_iReqday2h = 0;
                        }

                        rdr2.Close();
                    }
                }
                else
                {
                    // Check card: only the check page remains, and only name, memo and settlement
                    // account are loaded; card, day and period fields keep their zero defaults.
                    tcCardEdit.TabPages.RemoveAt(0);
                    m_iTabIndex = 1;

                    keNameC.Text = Convert.ToString(rdr1["name"]);
                    krMemoC.Text = Convert.ToString(rdr1["memo"]);
                    m_iSettleAssetsC = Convert.ToInt64(rdr1["settle_assets_id"]);
                }

                // The outer reader is closed only after both branches have read their columns from
                // it.
                rdr1.Close();

                MyGlobal.isDbUse = false;
            }


            // Focus is set through MyFunc.Delay with 100 ms rather than directly, because the form
            // is still being constructed and not yet shown here.
            MyFunc.Delay(100, delegate { setDefaultFocusFunc(); });

            // Cleared here; it is raised again only while tpCredit_Enter or tpCheck_Enter refill
            // their combos.
            m_isLoad = false;
        }
        #endregion

        #region setDefaultFocusFunc(), kbCancel_Click()
        /// <summary>
        /// Chooses the name box by the tab control's selected position: index 0 gets keName, any
        /// other index keNameC.
        /// </summary>
        private void setDefaultFocusFunc()
        {
            if (tcCardEdit.SelectedIndex == 0)	// 신용카드 tab
            {
                keName.Focus();
            }
            else					// 체크카드 tab
            {
                keNameC.Focus();
            }
        }

        /// <summary>
        /// kbCancel also carries DialogResult.Cancel and is the form's CancelButton, so Escape
        /// closes the dialog the same way.
        /// </summary>
        private void kbCancel_Click(object sender, EventArgs e)			// 取消
        {
            this.Close();
        }
        #endregion

        #region keName_Enter(), keName_Leave()
        /// <summary>
        /// Paints the border black while focused and selects the current text so typing replaces
        /// it; keName_Leave restores m_tempColor.
        /// </summary>
        private void keName_Enter(object sender, EventArgs e)
        {
            keName.StateActive.Border.Color1 = Color.Black;
            keName.SelectAll();
        }

        /// <summary>
        /// Restores the colour captured by the tab's Enter handler.
        /// </summary>
        private void keName_Leave(object sender, EventArgs e)
        {
            keName.StateActive.Border.Color1 = m_tempColor;
        }
        #endregion

        #region kcCard_Enter(), kcCard_Leave()
        /// <summary>
        /// Combo boxes keep their border under StateActive.ComboBox rather than StateActive.Border,
        /// hence the different path from the text boxes.
        /// </summary>
        private void kcCard_Enter(object sender, EventArgs e)
        {
            kcCard.StateActive.ComboBox.Border.Color1 = Color.Black;
        }

        /// <summary>
        /// Restores the captured border colour when the card combo loses focus.
        /// </summary>
        private void kcCard_Leave(object sender, EventArgs e)
        {
            kcCard.StateActive.ComboBox.Border.Color1 = m_tempColor;
        }
        #endregion

        #region kcSettleil_Enter(), kcSettleil_Leave()
        /// <summary>
        /// Focus highlight for the settlement-day combo, same pattern as kcCard_Enter.
        /// </summary>
        private void kcSettleil_Enter(object sender, EventArgs e)
        {
            kcSettleil.StateActive.ComboBox.Border.Color1 = Color.Black;
        }

        private void kcSettleil_Leave(object sender, EventArgs e)
        {
            kcSettleil.StateActive.ComboBox.Border.Color1 = m_tempColor;
        }
        #endregion

        #region kcSettleAssets_Enter(), kcSettleAssets_Leave()
        /// <summary>
        /// Focus highlight for the credit tab's settlement-account combo.
        /// </summary>
        private void kcSettleAssets_Enter(object sender, EventArgs e)
        {
            kcSettleAssets.StateActive.ComboBox.Border.Color1 = Color.Black;
        }

        private void kcSettleAssets_Leave(object sender, EventArgs e)
        {
            kcSettleAssets.StateActive.ComboBox.Border.Color1 = m_tempColor;
        }
        #endregion

        #region krMemo_Enter(), krMemo_Leave()
        /// <summary>
        /// Rich text boxes use StateActive.Border like the text boxes.
        /// </summary>
        private void krMemo_Enter(object sender, EventArgs e)
        {
            krMemo.StateActive.Border.Color1 = Color.Black;
        }

        private void krMemo_Leave(object sender, EventArgs e)
        {
            krMemo.StateActive.Border.Color1 = m_tempColor;
        }
        #endregion

        #region CardEdit_Load()
        /// <summary>
        /// Sets the form background to the fixed colour RGB(239, 234, 230) when the form loads.
        /// </summary>
        private void CardEdit_Load(object sender, EventArgs e)
        {
            Color tempColor = Color.FromArgb(239, 234, 230);
            this.BackColor = tempColor;
        }
        #endregion

        #region displaySettleDay()
        /// <summary>
        /// Refills kcSettleil through readSettledayList and selects the entry whose dday equals
        /// m_iSettleday. When nothing matches, iArrayNum stays 0, the first day is chosen and
        /// m_iSettleday takes its value: days 1, 14 and 25 with m_iSettleday 14 select index 1,
        /// while m_iSettleday 10 selects index 0 and becomes 1.
        /// </summary>
        private void displaySettleDay()
        {
            readSettledayList();
            // Cleared first because this runs again on each card change and tab entry; without it
            // the items would repeat and stop matching m_settledayList.
            kcSettleil.Items.Clear();

            int iArrayNum = 0;
            int iIndex = 0;

            foreach (Assets a in m_settledayList)
            {
                kcSettleil.Items.Add(a.getName());

                if (a.getDday() == m_iSettleday)
                {
                    iArrayNum = iIndex;
                }

                ++iIndex;
            }

            // 0 means no day chosen yet, as in add mode, so the combo stays empty and isCheckInput
            // will ask for a choice. Setting SelectedIndex raises kcSettleil_SelectedIndexChanged,
            // which does work only while m_isLoad is false.
            if (m_iSettleday == 0)
            {
                kcSettleil.SelectedIndex = -1;
            }
            else
            {
                kcSettleil.SelectedIndex = iArrayNum;
                // Re-reading the selected entry only matters on the fallback path, where the day
                // shown differs from m_iSettleday.
                Assets aSub = (Assets)m_settledayList[kcSettleil.SelectedIndex];
                m_iSettleday = aSub.dday;
            }
        }
        #endregion

        #region tpCredit_Enter()
        /// <summary>
        /// Runs whenever focus enters the credit page, including when it is first shown. It fills
        /// card, settlement day, periods and settlement account in that order, because
        /// readSettledayList needs m_iCardId and the day list must be settled before the periods
        /// and account follow.
        /// </summary>
        private void tpCredit_Enter(object sender, EventArgs e)
        {
            // Raised for the whole refill so each SelectedIndex assignment below leaves the fields
            // alone.
            m_isLoad = true;
            // Captured from the name box, whose colour the Enter handlers replace with black;
            // every Leave handler on this page restores this value.
            m_tempColor = keName.StateActive.Border.Color1;
            m_iTabIndex = 0;

            #region read Card
            readCardList();

            kcCard.Items.Clear();

            int iArrayNum = 0;
            int iIndex = 0;

            foreach (Assets a in m_cardList)
            {
                kcCard.Items.Add(a.getName());

                if (a.getUid() == m_iCardId)
                {
                    iArrayNum = iIndex;
                }

                ++iIndex;
            }

            // With no match, as in add mode where m_iCardId is 0, the first card is chosen and its
            // uid stored so the settlement-day lookup has a card.
            kcCard.SelectedIndex = iArrayNum;
            Assets aSub = (Assets)m_cardList[kcCard.SelectedIndex];
            m_iCardId = aSub.uid;
            #endregion

            #region displaySettleDay()
            displaySettleDay();
            #endregion

            #region setReqGigan()
            // Mode 0 only pushes the current fields into the combos without rereading mbpCardReq,
            // so loaded or user-set periods survive leaving and re-entering the page.
            setReqGigan(0);
            #endregion

            #region read Settleassets
            // Mode 0 lists kind-1 assets followed by kinds above 3; the check page fills its combo
            // from the same call.
            readAssetsOut(0);

            kcSettleAssets.Items.Clear();

            iArrayNum = 0;
            iIndex = 0;

            foreach (Assets a in m_assetsOutList)
            {
                kcSettleAssets.Items.Add(a.getName());

                if (a.getUid() == m_iSettleAssets)
                {
                    iArrayNum = iIndex;
                }

                ++iIndex;
            }

            // With no saved account (0) or one no longer listed, the first candidate is chosen and
            // stored.
            kcSettleAssets.SelectedIndex = iArrayNum;
            Assets b = (Assets)m_assetsOutList[kcSettleAssets.SelectedIndex];
            m_iSettleAssets = b.uid;
            #endregion

            // From here on user changes flow through the SelectedIndexChanged handlers into the
            // fields.
            m_isLoad = false;
        }
        #endregion

        #region tpCheck_Enter()
        /// <summary>
        /// Check-page counterpart of tpCredit_Enter: captures the border colour from keNameC and
        /// fills only the settlement-account combo, preselecting m_iSettleAssetsC or else the first
        /// candidate.
        /// </summary>
        private void tpCheck_Enter(object sender, EventArgs e)
        {
            m_isLoad = true;
            m_tempColor = keNameC.StateActive.Border.Color1;
            m_iTabIndex = 1;

            #region read Settleassets
            readAssetsOut(0);

            kcSettleAssetsC.Items.Clear();

            int iArrayNum = 0;
            int iIndex = 0;

            foreach (Assets a in m_assetsOutList)
            {
                kcSettleAssetsC.Items.Add(a.getName());

                if (a.getUid() == m_iSettleAssetsC)
                {
                    iArrayNum = iIndex;
                }

                ++iIndex;
            }

            // Same first-item fallback as the credit page when no candidate matches the stored id.
            kcSettleAssetsC.SelectedIndex = iArrayNum;
            Assets b = (Assets)m_assetsOutList[kcSettleAssetsC.SelectedIndex];
            m_iSettleAssetsC = b.uid;
            #endregion

            m_isLoad = false;
        }
        #endregion

        #region keNameC_Enter(), keNameC_Leave()
        /// <summary>
        /// Focus highlight and select-all for the check card's name box; keNameC_Leave restores the
        /// colour taken in tpCheck_Enter.
        /// </summary>
        private void keNameC_Enter(object sender, EventArgs e)
        {
            keNameC.StateActive.Border.Color1 = Color.Black;
            keNameC.SelectAll();
        }

        private void keNameC_Leave(object sender, EventArgs e)
        {
            keNameC.StateActive.Border.Color1 = m_tempColor;
        }
        #endregion

        #region kcSettleAssetsC_Enter(), kcSettleAssetsC_Leave()
        /// <summary>
        /// Focus highlight for the check tab's settlement-account combo.
        /// </summary>
        private void kcSettleAssetsC_Enter(object sender, EventArgs e)
        {
            kcSettleAssetsC.StateActive.ComboBox.Border.Color1 = Color.Black;
        }

        private void kcSettleAssetsC_Leave(object sender, EventArgs e)
        {
            kcSettleAssetsC.StateActive.ComboBox.Border.Color1 = m_tempColor;
        }
        #endregion

        #region krMemoC_Enter(), krMemoC_Leave()
        /// <summary>
        /// Focus highlight for the check tab's memo box.
        /// </summary>
        private void krMemoC_Enter(object sender, EventArgs e)
        {
            krMemoC.StateActive.Border.Color1 = Color.Black;
        }

        private void krMemoC_Leave(object sender, EventArgs e)
        {
            krMemoC.StateActive.Border.Color1 = m_tempColor;
        }
        #endregion

        #region tcCardEdit_SelectedIndexChanged()
        /// <summary>
        /// Each page switch re-runs the delayed focus so the newly shown name box gets the caret.
        /// </summary>
        private void tcCardEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            MyFunc.Delay(100, delegate { setDefaultFocusFunc(); });
        }
        #endregion

        #region readCardList()
        /// <summary>
        /// Rebuilds m_cardList from every mbpCard row in iorder; callers depend on that order
        /// matching the items they add to kcCard.
        /// </summary>
        private void readCardList()
        {
            m_cardList = new System.Collections.ArrayList();

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpCard order by iorder";
            SQLiteDataReader rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                Assets aSub = new Assets();
                // Only uid, name and icon_id are filled; readSettledayList reads icon_id from the
                // table itself rather than from this list.
                aSub.setUid(Convert.ToInt64(rdr["id"]));
                aSub.setName(Convert.ToString(rdr["name"]));
                aSub.setIcon_id(Convert.ToInt64(rdr["icon_id"]));
                m_cardList.Add(aSub);
            }

            rdr.Close();

            MyGlobal.isDbUse = false;
        }
        #endregion

        #region readSettledayList()
        /// <summary>
        /// Looks up the chosen card's row in mbpCard, then uses that row's icon_id value as the
        /// card_id key into mbpCardReq. Each matching mbpCardReq row becomes one settlement day, in
        /// ascending order, named by MyFunc.displaySettleday. A card id with no mbpCard row leaves
        /// the key at 0.
        /// </summary>
        private void readSettledayList()
        {
            m_settledayList = new System.Collections.ArrayList();

            long iCard_id = 0;

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpCard where id=@id";
            cmd.Parameters.AddWithValue("@id", m_iCardId);
            SQLiteDataReader rdr = cmd.ExecuteReader();

            if (rdr.Read())
            {
                // The key for mbpCardReq comes from the icon_id column, not the id column.
                iCard_id = Convert.ToInt64(rdr["icon_id"]);
            }

            rdr.Close();

            SQLiteCommand cmd1 = MyGlobal.db.CreateCommand();
            cmd1.CommandText = "select * from mbpCardReq where card_id=@card_id order by settleday";
            cmd1.Parameters.AddWithValue("@card_id", iCard_id);
            SQLiteDataReader rdr1 = cmd1.ExecuteReader();

            while (rdr1.Read())
            {
                Assets aSub = new Assets();
                aSub.setDday(Convert.ToInt32(rdr1["settleday"]));
                // The display text comes from MyFunc.displaySettleday while dday keeps the raw
                // number used for matching and saving.
                aSub.setName(MyFunc.displaySettleday(Convert.ToInt32(rdr1["settleday"])));
                m_settledayList.Add(aSub);
            }

            rdr1.Close();

            MyGlobal.isDbUse = false;
        }
        #endregion

        #region setReqGigan()
        /// <summary>
        /// Moves the eight period fields into their combos. Mode 1 first reloads them from
        /// mbpCardReq for m_iCardId and m_iSettleday, as after a card or day change; mode 0 uses
        /// the fields as they are. A stored value v selects index v-1, so 0 clears the selection.
        /// </summary>
        private void setReqGigan(int iMode)
        {
            if (iMode == 1)
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;

                SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpCardReq where card_id=@card_id and settleday=@settleday";
                cmd.Parameters.AddWithValue("@card_id", m_iCardId);
                cmd.Parameters.AddWithValue("@settleday", m_iSettleday);
                SQLiteDataReader rdr = cmd.ExecuteReader();

                if (rdr.Read())
                {
                    m_iReqmonth1 = Convert.ToInt32(rdr["reqmonth1"]);
                    m_iReqday1 = Convert.ToInt32(rdr["reqday1"]);
                    m_iReqmonth2 = Convert.ToInt32(rdr["reqmonth2"]);
                    m_iReqday2 = Convert.ToInt32(rdr["reqday2"]);
                    m_iReqmonth1h = Convert.ToInt32(rdr["reqmonth1h"]);
                    m_iReqday1h = Convert.ToInt32(rdr["reqday1h"]);
                    m_iReqmonth2h = Convert.ToInt32(rdr["reqmonth2h"]);
                    m_iReqday2h = Convert.ToInt32(rdr["reqday2h"]);
                }
                else
                {
                    // With no default row only the purchase fields are zeroed; the cash-advance
                    // fields keep their previous values.
                    m_iReqmonth1 = 0;
                    m_iReqday1 = 0;
                    m_iReqmonth2 = 0;
                    m_iReqday2 = 0;
                }

                rdr.Close();

                MyGlobal.isDbUse = false;
            }

            // Example: reqmonth1 2, reqday1 15, reqmonth2 3 and reqday2 14 select the second
            // start-month item, '15일', the third end-month item and '14일'.
            kcReqMonth1.SelectedIndex = m_iReqmonth1 - 1;
            kcReqDay1.SelectedIndex = m_iReqday1 - 1;
            kcReqMonth2.SelectedIndex = m_iReqmonth2 - 1;
            kcReqDay2.SelectedIndex = m_iReqday2 - 1;

            // Cash-advance start values of 3 and up are read as month-only choices. Stored 4
            // selects start index 2 and end index 3, stored 5 selects start index 3 and end index
            // 4. Both day combos are cleared and hidden, and the month combos widen to 200 to fit
            // the longer item texts.
            if (m_iReqmonth1h >= 3)
            {
                kcReqMonth1h.SelectedIndex = m_iReqmonth1h - 2;
                kcReqDay1h.SelectedIndex = -1;
                kcReqMonth2h.SelectedIndex = m_iReqmonth1h - 1;
                kcReqDay2h.SelectedIndex = -1;

                kcReqMonth1h.Width = 200;
                kcReqMonth2h.Width = 200;

                kcReqDay1h.Visible = false;
                kcReqDay2h.Visible = false;
            }
            else
            {
                // Month-plus-day range: each value v selects index v-1, and the day combos are
                // shown again at the narrow width.
                kcReqMonth1h.SelectedIndex = m_iReqmonth1h - 1;
                kcReqDay1h.SelectedIndex = m_iReqday1h - 1;
                kcReqMonth2h.SelectedIndex = m_iReqmonth2h - 1;
                kcReqDay2h.SelectedIndex = m_iReqday2h - 1;

                kcReqMonth1h.Width = 100;
                kcReqMonth2h.Width = 100;

                kcReqDay1h.Visible = true;
                kcReqDay2h.Visible = true;
            }
        }
        #endregion

        #region readAssetsOut()
        /// <summary>
        /// Builds m_assetsOutList for the settlement-account combos. With mode 0 it takes the
        /// current user's assets of kind 1 first, then those of each kind whose id is above 3,
        /// kinds in mbpAssetsKind order (fgkind, fgassets, iorder) and assets by iorder. Kinds 2
        /// and 3, which saveData writes for credit and check cards, are thus not offered. Any other
        /// mode yields an empty list.
        /// </summary>
        private void readAssetsOut(int iMode)
        {
            // A fresh list each call, so stale entries never shift the index alignment with the
            // combos.
            m_assetsOutList = new System.Collections.ArrayList();

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteDataReader rdr1;
            SQLiteDataReader rdr2;

            if (iMode == 0)
            {
                SQLiteCommand cmd1 = MyGlobal.db.CreateCommand();
                cmd1.CommandText = "select * from mbpAssetsKind where id=1 order by fgkind,fgassets,iorder";
                rdr1 = cmd1.ExecuteReader();

                while (rdr1.Read())
                {
                    SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                    cmd2.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id order by iorder";
                    cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd2.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(rdr1["id"]));
                    // One inner reader per kind, opened while the outer reader is still positioned
                    // on that kind.
                    rdr2 = cmd2.ExecuteReader();

                    while (rdr2.Read())
                    {
                        Assets aSub = new Assets();
                        aSub.setUid(Convert.ToInt64(rdr2["id"]));
                        aSub.setName(Convert.ToString(rdr2["name"]));
                        aSub.setAssetskind_id(Convert.ToInt64(rdr2["assetskind_id"]));
                        aSub.setSettle_assets_id(Convert.ToInt64(rdr2["settle_assets_id"]));
                        aSub.setIcon_id(0);
                        m_assetsOutList.Add(aSub);
                    }

                    rdr2.Close();
                }

                rdr1.Close();
            }

            // Second pass appends the kinds above 3 after the kind-1 assets, so kind 1 always
            // leads the list.
            if (iMode == 0)
            {
                SQLiteCommand cmd1 = MyGlobal.db.CreateCommand();
                cmd1.CommandText = "select * from mbpAssetsKind where id>3 order by fgkind,fgassets,iorder";
                rdr1 = cmd1.ExecuteReader();

                while (rdr1.Read())
                {
                    SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                    cmd2.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id order by iorder";
                    cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd2.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(rdr1["id"]));
                    rdr2 = cmd2.ExecuteReader();

                    while (rdr2.Read())
                    {
                        Assets aSub = new Assets();
                        aSub.setUid(Convert.ToInt64(rdr2["id"]));
                        aSub.setName(Convert.ToString(rdr2["name"]));
                        aSub.setAssetskind_id(Convert.ToInt64(rdr2["assetskind_id"]));
                        aSub.setSettle_assets_id(Convert.ToInt64(rdr2["settle_assets_id"]));
                        aSub.setIcon_id(0);
                        m_assetsOutList.Add(aSub);
                    }

                    rdr2.Close();
                }

                rdr1.Close();
            }

            MyGlobal.isDbUse = false;
        }
        #endregion

        #region kcCard_SelectedIndexChanged()
        /// <summary>
        /// The user picked another card: its uid becomes m_iCardId, the day is reset to 1 so
        /// displaySettleDay keeps day 1 if the card offers it and otherwise falls back to the
        /// card's first day, and the periods are reloaded from that card's defaults.
        /// </summary>
        private void kcCard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while a tab's Enter handler is filling the combos.
            if (m_isLoad)
                return;

            Assets aSub = (Assets)m_cardList[kcCard.SelectedIndex];
            m_iCardId = aSub.uid;

            m_iSettleday = 1;

            displaySettleDay();
            setReqGigan(1);
        }
        #endregion

        #region kcSettleil_SelectedIndexChanged()
        /// <summary>
        /// The user picked another settlement day: its dday replaces m_iSettleday and the periods
        /// are reloaded from mbpCardReq for this card and day.
        /// </summary>
        private void kcSettleil_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_isLoad)
                return;

            Assets aSub = (Assets)m_settledayList[kcSettleil.SelectedIndex];
            m_iSettleday = aSub.dday;

            setReqGigan(1);
        }
        #endregion

        #region kcReqMonth1_SelectedIndexChanged()
        /// <summary>
        /// Keeps the purchase end month consistent with the start: when the start day is index 0
        /// ('1일') the range ends in the same month, otherwise in the next one. Example: start month
        /// index 0 with start day '10일' sets end month index 1.
        /// </summary>
        private void kcReqMonth1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_isLoad)
                return;

            if (kcReqDay1.SelectedIndex == 0)
            {
                kcReqMonth2.SelectedIndex = kcReqMonth1.SelectedIndex;
            }
            else
            {
                kcReqMonth2.SelectedIndex = kcReqMonth1.SelectedIndex + 1;
            }
        }
        #endregion

        #region kcReqDay1_SelectedIndexChanged()
        /// <summary>
        /// Derives the end of the purchase range from its start day. Start '1일' (index 0) ends on
        /// '말일' (index 31) of the same month; any later start ends the next month on the day
        /// before, so start '15일' (index 14) gives end '14일' (index 13). A cleared start day (-1)
        /// still moves the end month on and clears the end day.
        /// </summary>
        private void kcReqDay1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_isLoad)
                return;

            if (kcReqDay1.SelectedIndex == 0)
            {
                kcReqMonth2.SelectedIndex = kcReqMonth1.SelectedIndex;
                kcReqDay2.SelectedIndex = 31;
            }
            else
            {
                kcReqMonth2.SelectedIndex = kcReqMonth1.SelectedIndex + 1;

                if (kcReqDay1.SelectedIndex > 0)
                {
                    kcReqDay2.SelectedIndex = kcReqDay1.SelectedIndex - 1;
                }
                else
                {
                    kcReqDay2.SelectedIndex = -1;
                }
            }
        }
        #endregion

        #region kcReqDay1h_SelectedIndexChanged()
        /// <summary>
        /// Cash-advance twin of kcReqDay1_SelectedIndexChanged, applying the same same-month or
        /// next-month rule to the h combos.
        /// </summary>
        private void kcReqDay1h_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_isLoad)
                return;

            if (kcReqDay1h.SelectedIndex == 0)
            {
                kcReqMonth2h.SelectedIndex = kcReqMonth1h.SelectedIndex;
                kcReqDay2h.SelectedIndex = 31;
            }
            else
            {
                kcReqMonth2h.SelectedIndex = kcReqMonth1h.SelectedIndex + 1;

                if (kcReqDay1h.SelectedIndex > 0)
                {
                    kcReqDay2h.SelectedIndex = kcReqDay1h.SelectedIndex - 1;
                }
                else
                {
                    kcReqDay2h.SelectedIndex = -1;
                }
            }
        }
        #endregion

        #region kcReqMonth1h_SelectedIndexChanged()
        /// <summary>
        /// Switches the cash-advance editor between its two forms. Start items 0 and 1 are
        /// month-plus-day: the end month becomes the next item (index 0 gives end index 1), the
        /// start day is cleared and both day combos are shown at width 100. Start items 2 and 3 are
        /// month-only: the end month follows the index, or the next one unless the start day is
        /// index 0, and the day combos are hidden with both month combos widened.
        /// </summary>
        private void kcReqMonth1h_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_isLoad)
                return;

            if (kcReqMonth1h.SelectedIndex < 2)
            {
                kcReqMonth2h.SelectedIndex = kcReqMonth1h.SelectedIndex + 1;
                // Clearing the start day makes isCheckInput refuse to save until the user picks a
                // new one.
                kcReqDay1h.SelectedIndex = -1;

                kcReqMonth1h.Width = 100;
                kcReqMonth2h.Width = 100;

                kcReqDay1h.Visible = true;
                kcReqDay2h.Visible = true;
            }
            else if (kcReqMonth1h.SelectedIndex == 4)
            {
                kcReqMonth2h.SelectedIndex = -1;

                kcReqMonth1h.Width = 200;
                kcReqMonth2h.Width = 200;

                kcReqDay1h.Visible = false;
                kcReqDay2h.Visible = false;
            }
            else
            {
                // The hidden start day still decides between the same and the following end item,
                // as in the purchase handlers.
                if (kcReqDay1h.SelectedIndex == 0)
                {
                    kcReqMonth2h.SelectedIndex = kcReqMonth1h.SelectedIndex;
                }
                else
                {
                    kcReqMonth2h.SelectedIndex = kcReqMonth1h.SelectedIndex + 1;
                }

                kcReqMonth1h.Width = 200;
                kcReqMonth2h.Width = 200;

                kcReqDay1h.Visible = false;
                kcReqDay2h.Visible = false;
            }
        }
        #endregion

        #region isCheckInput()
        /// <summary>
        /// Validates the active tab before saving, showing a message and focusing the offending
        /// control on the first failure. Credit cards need a name, a settlement day and, for
        /// month-plus-day cash-advance starts, a start day; check cards need a name and a
        /// settlement account other than the user's kind-1 asset named '내지갑'. Names are tested
        /// against all of the user's mbpAssets rows, whatever their kind.
        /// </summary>
        private bool isCheckInput()
        {
            if (m_iTabIndex == 0)				// 신용카드
            {
                if (keName.Text.Length == 0)
                {
                    MessageBox.Show("신용카드명은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    keName.Focus();
                    return false;
                }

                // -1 means no day chosen; displaySettleDay leaves it so when m_iSettleday is 0.
                if (kcSettleil.SelectedIndex == -1)
                {
                    MessageBox.Show("결제일은 반드시 선택해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    kcSettleil.Focus();
                    return false;
                }

                // Index -1 (no start month) also counts as below 2, so an untouched cash-advance
                // period is rejected through its missing day.
                if (kcReqMonth1h.SelectedIndex < 2 && kcReqDay1h.SelectedIndex == -1)
                {
                    MessageBox.Show("현금서비스 이용기간은 반드시 선택해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    kcReqDay1h.Focus();
                    return false;
                }

                // Adding: any existing row with this name for the user blocks the save.
                if (m_iSqlMode == 1)
                {
                    MyFunc.isDbUsedCheck();
                    MyGlobal.isDbUse = true;

                    SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "select * from mbpAssets where userid=@userid and name=@name";
                    cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd.Parameters.AddWithValue("@name", keName.Text);
                    SQLiteDataReader rdr = cmd.ExecuteReader();

                    if (rdr.Read())
                    {
                        // The reader is closed and the flag lowered before this early return,
                        // since it skips the cleanup further down.
                        rdr.Close();
                        MessageBox.Show("입력한 자산명은 이미 존재합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        keName.Focus();
                        MyGlobal.isDbUse = false;
                        return false;
                    }
                    rdr.Close();

                    MyGlobal.isDbUse = false;
                }
                else
                {
                    // Editing: the row's own id is excluded so keeping the current name passes.
                    MyFunc.isDbUsedCheck();
                    MyGlobal.isDbUse = true;

                    SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "select * from mbpAssets where userid=@userid and name=@name and id<>@id";
                    cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd.Parameters.AddWithValue("@name", keName.Text);
                    cmd.Parameters.AddWithValue("@id", m_iAssetsId);
                    SQLiteDataReader rdr = cmd.ExecuteReader();

                    if (rdr.Read())
                    {
                        rdr.Close();
                        MessageBox.Show("입력한 자산명은 이미 존재합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        keName.Focus();
                        MyGlobal.isDbUse = false;
                        return false;
                    }
                    rdr.Close();

                    MyGlobal.isDbUse = false;
                }
            }
            else if (m_iTabIndex == 1)			// 체크카드
            {
                if (keNameC.Text.Length == 0)
                {
                    MessageBox.Show("체크카드명은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    keNameC.Focus();
                    return false;
                }

                // For check cards the duplicate-name test runs only in add mode; editing a check
                // card skips it.
                if (m_iSqlMode == 1)
                {
                    MyFunc.isDbUsedCheck();
                    MyGlobal.isDbUse = true;

                    SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "select * from mbpAssets where userid=@userid and name=@name";
                    cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd.Parameters.AddWithValue("@name", keNameC.Text);
                    SQLiteDataReader rdr = cmd.ExecuteReader();

                    if (rdr.Read())
                    {
                        rdr.Close();
                        MessageBox.Show("입력한 자산명은 이미 존재합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        keNameC.Focus();
                        MyGlobal.isDbUse = false;
                        return false;
                    }
                    rdr.Close();

                    MyGlobal.isDbUse = false;
                }

                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;

                SQLiteCommand cmd1 = MyGlobal.db.CreateCommand();
                // The wallet row is found by kind 1 and its fixed name; if it exists and is the
                // chosen account the save is refused. If no such row exists, no account is refused
                // here.
                cmd1.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=1 and name='내지갑'";
                cmd1.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                SQLiteDataReader rdr1 = cmd1.ExecuteReader();

                if (rdr1.Read())
                {
                    if (Convert.ToInt64(rdr1["id"]) == m_iSettleAssetsC)
                    {
                        rdr1.Close();
                        MessageBox.Show("체크카드의 결제계좌는 내지갑이 될 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        kcSettleAssetsC.Focus();
                        MyGlobal.isDbUse = false;
                        return false;
                    }
                }
                rdr1.Close();

                MyGlobal.isDbUse = false;
            }

            return true;
        }
        #endregion

        #region saveData()
        /// <summary>
        /// Writes the dialog's values and returns false as soon as a write reports -1. It gathers
        /// one set of column values from the active tab, then either updates the existing row (mode
        /// 2) or inserts a new one, logging each write to mbpLog, commits, calls MyFunc.writeDB and
        /// redraws the caller.
        /// </summary>
        private bool saveData()
        {
            // Old period values of the row, read only when something changed; they stay 0 when the
            // row is missing, so every period comparison below differs unless the new value is
            // also 0.
            int iOld_settleday = 0;
            int iOld_reqmonth1 = 0;
            int iOld_reqday1 = 0;
            int iOld_reqmonth2 = 0;
            int iOld_reqday2 = 0;
            int iOld_reqmonth1h = 0;
            int iOld_reqday1h = 0;
            int iOld_reqmonth2h = 0;
            int iOld_reqday2h = 0;

            string sName;
            string sMemo;
            long iSettle_assets_id;
            long iAssetskind_id;
            int iReqmonth1;
            int iReqday1;
            int iReqmonth2;
            int iReqday2;
            int iReqmonth1h;
            int iReqday1h;
            int iReqmonth2h;
            int iReqday2h;
            // Amount is written as 0 by both the update and the insert.
            double dAmount = 0;

            // Check card: kind 3 with card, settlement day and every period value written as 0.
            if (m_iTabIndex == 1)			// 체크카드
            {
                sName = keNameC.Text;
                sMemo = krMemoC.Text;
                iSettle_assets_id = m_iSettleAssetsC;
                m_iCardId = 0;
                m_iSettleday = 0;
                iAssetskind_id = 3;
                m_iSettleday = 0;
                iReqmonth1 = 0;
                iReqday1 = 0;
                iReqmonth2 = 0;
                iReqday2 = 0;
                iReqmonth1h = 0;
                iReqday1h = 0;
                iReqmonth2h = 0;
                iReqday2h = 0;
            }
            else					// 신용카드
            {
                sName = keName.Text;
                sMemo = krMemo.Text;
                iSettle_assets_id = m_iSettleAssets;
                iAssetskind_id = 2;

                // isCheckInput has already made sure a settlement day is selected, so this index
                // is valid here.
                Assets aSub = (Assets)m_settledayList[kcSettleil.SelectedIndex];
                m_iSettleday = aSub.dday;

                // Combo index + 1 gives the stored 1-based value, so an empty combo (-1) stores 0.
                iReqmonth1 = kcReqMonth1.SelectedIndex + 1;
                iReqday1 = kcReqDay1.SelectedIndex + 1;
                iReqmonth2 = kcReqMonth2.SelectedIndex + 1;
                iReqday2 = kcReqDay2.SelectedIndex + 1;
                iReqmonth1h = kcReqMonth1h.SelectedIndex + 1;
                iReqday1h = kcReqDay1h.SelectedIndex + 1;
                iReqmonth2h = kcReqMonth2h.SelectedIndex + 1;
                iReqday2h = kcReqDay2h.SelectedIndex + 1;

                // Month-only cash-advance starts are stored as 4 (index 2) or 5 (index 3) with the
                // other cash-advance values 0, which setReqGigan turns back into the same indexes.
                if (kcReqMonth1h.SelectedIndex == 2)
                {
                    iReqmonth1h = 4;
                    iReqday1h = 0;
                    iReqmonth2h = 0;
                    iReqday2h = 0;
                }
                else if (kcReqMonth1h.SelectedIndex == 3)
                {
                    iReqmonth1h = 5;
                    iReqday1h = 0;
                    iReqmonth2h = 0;
                    iReqday2h = 0;
                }
            }

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            #region Edit
            // Edit path; the row update, the request-sheet writes and their log entries all run
            // inside one transaction and are committed together.
            if (m_iSqlMode == 2)
            {
                SQLiteTransaction tran = MyGlobal.db.BeginTransaction();
                bool bChange = true;

                SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpAssets where id=@id";
                cmd.Parameters.AddWithValue("@id", m_iAssetsId);
                SQLiteDataReader rdr = cmd.ExecuteReader();

                if (rdr.Read())
                {
                    // Compares each written column with the stored row except amount and
                    // assetskind_id; when every one matches there is nothing to write.
                    if (sName.Equals(Convert.ToString(rdr["name"])) &&
                        iSettle_assets_id == Convert.ToInt64(rdr["settle_assets_id"]) &&
                        m_iCardId == Convert.ToInt64(rdr["card_id"]) &&
                        m_iSettleday == Convert.ToInt64(rdr["settleday"]) &&
                        iReqmonth1 == Convert.ToInt32(rdr["reqmonth1"]) &&
                        iReqday1 == Convert.ToInt32(rdr["reqday1"]) &&
                        iReqmonth2 == Convert.ToInt32(rdr["reqmonth2"]) &&
                        iReqday2 == Convert.ToInt32(rdr["reqday2"]) &&
                        iReqmonth1h == Convert.ToInt32(rdr["reqmonth1h"]) &&
                        iReqday1h == Convert.ToInt32(rdr["reqday1h"]) &&
                        iReqmonth2h == Convert.ToInt32(rdr["reqmonth2h"]) &&
                        iReqday2h == Convert.ToInt32(rdr["reqday2h"]) &&
                        sMemo.Equals(Convert.ToString(rdr["memo"])))
                    {
                        bChange = false;
                    }
                    else
                    {
                        iOld_settleday = Convert.ToInt32(rdr["settleday"]);
                        iOld_reqmonth1 = Convert.ToInt32(rdr["reqmonth1"]);
                        iOld_reqday1 = Convert.ToInt32(rdr["reqday1"]);
                        iOld_reqmonth2 = Convert.ToInt32(rdr["reqmonth2"]);
                        iOld_reqday2 = Convert.ToInt32(rdr["reqday2"]);
                        iOld_reqmonth1h = Convert.ToInt32(rdr["reqmonth1h"]);
                        iOld_reqday1h = Convert.ToInt32(rdr["reqday1h"]);
                        iOld_reqmonth2h = Convert.ToInt32(rdr["reqmonth2h"]);
                        iOld_reqday2h = Convert.ToInt32(rdr["reqday2h"]);
                    }
                }
                rdr.Close();

                // Nothing changed: the transaction is rolled back, no log is written and the save
                // counts as successful.
                if (!bChange)
                {
                    MyFunc.NSLog("mbpAssets Not Change");
                    tran.Rollback();
                    MyGlobal.isDbUse = false;
                    return true;
                }

                /////////////////////////////////////////////////
                if (iOld_settleday != m_iSettleday ||
                    iOld_reqmonth1 != iReqmonth1 ||
                    iOld_reqday1 != iReqday1 ||
                    iOld_reqmonth2 != iReqmonth2 ||
                    iOld_reqday2 != iReqday2 ||
                    iOld_reqmonth1h != iReqmonth1h ||
                    iOld_reqday1h != iReqday1h ||
                    iOld_reqmonth2h != iReqmonth2h ||
                    iOld_reqday2h != iReqday2h)
                {
                    // When the settlement day or any period changed, the request-sheet months from
                    // this asset's first book entry up to the current month are visited; a month
                    // without an mbpCardReqsheet row gets one created with the new dates, while
                    // months that already have a row are left as they are.
                    long iAssetsoutId = m_iAssetsId;
                    long iUserId = MyGlobal.iUserId;
                    string sIlja = "";

                    SQLiteCommand cmd1 = MyGlobal.db.CreateCommand();
                    // Ordered by ilja so the first row read is the earliest entry; with no entries
                    // sIlja stays empty and the month loop is skipped.
                    cmd1.CommandText = "select * from mbpBooks where assetsout_id=@assetsout_id order by ilja";
                    cmd1.Parameters.AddWithValue("@assetsout_id", iAssetsoutId);
                    SQLiteDataReader rdr1 = cmd1.ExecuteReader();

                    if (rdr1.Read())
                    {
                        sIlja = Convert.ToString(rdr1["ilja"]);
                    }
                    rdr1.Close();

                    // Expects a 10-character ilja with the year in characters 0-3 and the month in
                    // characters 5-6, both parsed as integers.
                    if (sIlja.Length == 10)
                    {
                        int iIljaYear = Convert.ToInt32(sIlja.Substring(0, 4));
                        int iIljaMonth = Convert.ToInt32(sIlja.Substring(5, 2));
                        DateTime nowDt = DateTime.Now;
                        int iYear = nowDt.Year;
                        int iMonth = nowDt.Month;

                        // Compares months as year*100+month. Example: starting in month 11 of year
                        // Y while the clock is in month 2 of Y+1 compares Y*100+11 with
                        // (Y+1)*100+2 and visits months 11, 12, 1 and 2.
                        while ((iIljaYear * 100 + iIljaMonth) <= (iYear * 100 + iMonth))
                        {
                            SQLiteCommand cmd4 = MyGlobal.db.CreateCommand();
                            cmd4.CommandText = "select * from mbpCardReqsheet where userid=@userid and assets_id=@assets_id and reqyear=@reqyear and reqmonth=@reqmonth";
                            cmd4.Parameters.AddWithValue("@userid", iUserId);
                            cmd4.Parameters.AddWithValue("@assets_id", iAssetsoutId);
                            cmd4.Parameters.AddWithValue("@reqyear", iIljaYear);
                            cmd4.Parameters.AddWithValue("@reqmonth", iIljaMonth);
                            rdr1 = cmd4.ExecuteReader();

                            if (!rdr1.Read())
                            {
                                long iUid = MyFunc.getUid();
                                string sSettleIlja;

                                // The new sheet gets a date from MyFunc.getReqSettleIlja only when
                                // the settlement day changed; otherwise its ilja is empty.
                                if (iOld_settleday != m_iSettleday)
                                {
                                    sSettleIlja = MyFunc.getReqSettleIlja(iAssetsoutId, iIljaYear, iIljaMonth);
                                }
                                else
                                {
                                    sSettleIlja = "";
                                }

                                SQLiteCommand cmd5 = MyGlobal.db.CreateCommand();
                                cmd5.CommandText = "insert into mbpCardReqsheet (id,userid,assets_id,reqyear,reqmonth,ilja,amount) values (@id,@userid,@assets_id,@reqyear,@reqmonth,@ilja,@amount)";
                                cmd5.Parameters.AddWithValue("@id", iUid);
                                cmd5.Parameters.AddWithValue("@userid", iUserId);
                                cmd5.Parameters.AddWithValue("@assets_id", iAssetsoutId);
                                cmd5.Parameters.AddWithValue("@reqyear", iIljaYear);
                                cmd5.Parameters.AddWithValue("@reqmonth", iIljaMonth);
                                cmd5.Parameters.AddWithValue("@ilja", sSettleIlja);
                                // A newly created sheet starts with amount 0.
                                cmd5.Parameters.AddWithValue("@amount", 0);

                                if (cmd5.ExecuteNonQuery() == -1)
                                {
                                    MyGlobal.isDbUse = false;
                                    return false;
                                }

                                // Log payload: numbered fields written by the MyFunc.MakeFile
                                // helpers into a 10000-byte scratch buffer, each call returning
                                // the next write position; only the used prefix is copied out and
                                // passed through MyFunc.Encrypt.
                                byte[] iData3 = new byte[10000];
                                int iPosition3 = 0;

                                iPosition3 = MyFunc.MakeFileLongLong(iData3, iUid, 1, iPosition3);
                                iPosition3 = MyFunc.MakeFileLongLong(iData3, iUserId, 2, iPosition3);
                                iPosition3 = MyFunc.MakeFileLongLong(iData3, iAssetsoutId, 3, iPosition3);
                                iPosition3 = MyFunc.MakeFileInt(iData3, iIljaYear, 4, iPosition3);
                                iPosition3 = MyFunc.MakeFileInt(iData3, iIljaMonth, 5, iPosition3);
                                iPosition3 = MyFunc.MakeFileString(iData3, sSettleIlja, 6, iPosition3);
                                iPosition3 = MyFunc.MakeFileDouble(iData3, 0, 7, iPosition3);
                                byte[] rByte3 = new byte[iPosition3];
                                Array.Copy(iData3, rByte3, iPosition3);
                                byte[] eByte3 = MyFunc.Encrypt(rByte3);

                                // Log name is a fresh uid, a dot, the table number padded to three
                                // digits and a trailing digit fixed for this statement; uid 12345
                                // with table number 7 gives '12345.0071'. Rows are inserted with
                                // fgsync 'N'.
                                string sLName3 = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpCardReqsheet"));
                                SQLiteCommand cmd6 = MyGlobal.db.CreateCommand();
                                cmd6.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                                cmd6.Parameters.AddWithValue("@lname", sLName3);
                                cmd6.Parameters.AddWithValue("@ldata", eByte3);

                                if (cmd6.ExecuteNonQuery() == -1)
                                {
                                    MyGlobal.isDbUse = false;
                                    return false;
                                }

                                // Purchase dates for the new sheet are computed only when a
                                // purchase field changed.
                                if (iOld_reqmonth1 != iReqmonth1 ||
                                    iOld_reqday1 != iReqday1 ||
                                    iOld_reqmonth2 != iReqmonth2 ||
                                    iOld_reqday2 != iReqday2)
                                {
                                    // sFrom and sTo must each be 10 characters to be split into
                                    // year (0-3), month (5-6) and day (8-9); otherwise the sheet
                                    // keeps its inserted values.
                                    String sFrom = MyFunc.getReqIlja1(iAssetsoutId, iIljaYear, iIljaMonth);
                                    String sTo = MyFunc.getReqIlja2(iAssetsoutId, iIljaYear, iIljaMonth);

                                    if (sFrom.Length == 10 && sTo.Length == 10)
                                    {
                                        int iReqyear1 = Convert.ToInt32(sFrom.Substring(0, 4));
                                        int iReqyear2 = Convert.ToInt32(sTo.Substring(0, 4));
                                        int iSheetMonth1 = Convert.ToInt32(sFrom.Substring(5, 2));
                                        int iSheetMonth2 = Convert.ToInt32(sTo.Substring(5, 2));
                                        int iSheetDay1 = Convert.ToInt32(sFrom.Substring(8, 2));
                                        int iSheetDay2 = Convert.ToInt32(sTo.Substring(8, 2));

                                        SQLiteCommand cmd7 = MyGlobal.db.CreateCommand();
                                        // Fills the purchase date columns of the sheet just
                                        // inserted, found by its uid.
                                        cmd7.CommandText = "update mbpCardReqsheet set reqyear1=@reqyear1,reqmonth1=@reqmonth1,reqday1=@reqday1,reqyear2=@reqyear2,reqmonth2=@reqmonth2,reqday2=@reqday2 where id=@id";
                                        cmd7.Parameters.AddWithValue("@reqyear1", iReqyear1);
                                        cmd7.Parameters.AddWithValue("@reqmonth1", iSheetMonth1);
                                        cmd7.Parameters.AddWithValue("@reqday1", iSheetDay1);
                                        cmd7.Parameters.AddWithValue("@reqyear2", iReqyear2);
                                        cmd7.Parameters.AddWithValue("@reqmonth2", iSheetMonth2);
                                        cmd7.Parameters.AddWithValue("@reqday2", iSheetDay2);
                                        cmd7.Parameters.AddWithValue("@id", iUid);

                                        if (cmd7.ExecuteNonQuery() == -1)
                                        {
                                            MyGlobal.isDbUse = false;
                                            return false;
                                        }

                                        byte[] iData4 = new byte[10000];
                                        int iPosition4 = 0;

                                        // The update log lists the six date values first and the
                                        // sheet uid last as field 7.
                                        iPosition4 = MyFunc.MakeFileInt(iData4, iReqyear1, 1, iPosition4);
                                        iPosition4 = MyFunc.MakeFileInt(iData4, iSheetMonth1, 2, iPosition4);
                                        iPosition4 = MyFunc.MakeFileInt(iData4, iSheetDay1, 3, iPosition4);
                                        iPosition4 = MyFunc.MakeFileInt(iData4, iReqyear2, 4, iPosition4);
                                        iPosition4 = MyFunc.MakeFileInt(iData4, iSheetMonth2, 5, iPosition4);
                                        iPosition4 = MyFunc.MakeFileInt(iData4, iSheetDay2, 6, iPosition4);
                                        iPosition4 = MyFunc.MakeFileLongLong(iData4, iUid, 7, iPosition4);
                                        byte[] rByte4 = new byte[iPosition4];
                                        Array.Copy(iData4, rByte4, iPosition4);
                                        byte[] eByte4 = MyFunc.Encrypt(rByte4);

                                        string sLName4 = string.Format("{0}.{1:000}8", MyFunc.getUid(), MyFunc.getTableNo("mbpCardReqsheet"));
                                        SQLiteCommand cmd8 = MyGlobal.db.CreateCommand();
                                        cmd8.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                                        cmd8.Parameters.AddWithValue("@lname", sLName4);
                                        cmd8.Parameters.AddWithValue("@ldata", eByte4);

                                        if (cmd8.ExecuteNonQuery() == -1)
                                        {
                                            MyGlobal.isDbUse = false;
                                            return false;
                                        }
                                    }
                                }

                                // Same update for the cash-advance columns, using getReqIlja1h and
                                // getReqIlja2h and its own log record.
                                if (iOld_reqmonth1h != iReqmonth1h ||
                                    iOld_reqday1h != iReqday1h ||
                                    iOld_reqmonth2h != iReqmonth2h ||
                                    iOld_reqday2h != iReqday2h)
                                {
                                    String sFrom = MyFunc.getReqIlja1h(iAssetsoutId, iIljaYear, iIljaMonth);
                                    String sTo = MyFunc.getReqIlja2h(iAssetsoutId, iIljaYear, iIljaMonth);

                                    if (sFrom.Length == 10 && sTo.Length == 10)
                                    {
                                        int iReqyear1h = Convert.ToInt32(sFrom.Substring(0, 4));
                                        int iReqyear2h = Convert.ToInt32(sTo.Substring(0, 4));
                                        int iSheetMonth1h = Convert.ToInt32(sFrom.Substring(5, 2));
                                        int iSheetMonth2h = Convert.ToInt32(sTo.Substring(5, 2));
                                        int iSheetDay1h = Convert.ToInt32(sFrom.Substring(8, 2));
                                        int iSheetDay2h = Convert.ToInt32(sTo.Substring(8, 2));

                                        SQLiteCommand cmd9 = MyGlobal.db.CreateCommand();
                                        cmd9.CommandText = "update mbpCardReqsheet set reqyear1h=@reqyear1h,reqmonth1h=@reqmonth1h,reqday1h=@reqday1h,reqyear2h=@reqyear2h,reqmonth2h=@reqmonth2h,reqday2h=@reqday2h where id=@id";
                                        cmd9.Parameters.AddWithValue("@reqyear1h", iReqyear1h);
                                        cmd9.Parameters.AddWithValue("@reqmonth1h", iSheetMonth1h);
                                        cmd9.Parameters.AddWithValue("@reqday1h", iSheetDay1h);
                                        cmd9.Parameters.AddWithValue("@reqyear2h", iReqyear2h);
                                        cmd9.Parameters.AddWithValue("@reqmonth2h", iSheetMonth2h);
                                        cmd9.Parameters.AddWithValue("@reqday2h", iSheetDay2h);
                                        cmd9.Parameters.AddWithValue("@id", iUid);

                                        if (cmd9.ExecuteNonQuery() == -1)
                                        {
                                            MyGlobal.isDbUse = false;
                                            return false;
                                        }

                                        byte[] iData5 = new byte[10000];
                                        int iPosition5 = 0;

                                        iPosition5 = MyFunc.MakeFileInt(iData5, iReqyear1h, 1, iPosition5);
                                        iPosition5 = MyFunc.MakeFileInt(iData5, iSheetMonth1h, 2, iPosition5);
                                        iPosition5 = MyFunc.MakeFileInt(iData5, iSheetDay1h, 3, iPosition5);
                                        iPosition5 = MyFunc.MakeFileInt(iData5, iReqyear2h, 4, iPosition5);
                                        iPosition5 = MyFunc.MakeFileInt(iData5, iSheetMonth2h, 5, iPosition5);
                                        iPosition5 = MyFunc.MakeFileInt(iData5, iSheetDay2h, 6, iPosition5);
                                        iPosition5 = MyFunc.MakeFileLongLong(iData5, iUid, 7, iPosition5);
                                        byte[] rByte5 = new byte[iPosition5];
                                        Array.Copy(iData5, rByte5, iPosition5);
                                        byte[] eByte5 = MyFunc.Encrypt(rByte5);

                                        string sLName5 = string.Format("{0}.{1:000}9", MyFunc.getUid(), MyFunc.getTableNo("mbpCardReqsheet"));
                                        SQLiteCommand cmd10 = MyGlobal.db.CreateCommand();
                                        cmd10.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                                        cmd10.Parameters.AddWithValue("@lname", sLName5);
                                        cmd10.Parameters.AddWithValue("@ldata", eByte5);

                                        if (cmd10.ExecuteNonQuery() == -1)
                                        {
                                            MyGlobal.isDbUse = false;
                                            return false;
                                        }
                                    }
                                }
                            }
                            // The per-month reader is closed whether or not a sheet was created,
                            // then the month advances, wrapping from 12 to 1 with the year moving
                            // forward.
                            rdr1.Close();

                            ++iIljaMonth;

                            if (12 < iIljaMonth)
                            {
                                ++iIljaYear;
                                iIljaMonth = 1;
                            }
                        }
                    }
                }
                /////////////////////////////////////////////////

                SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                // Every edited column is rewritten, including assetskind_id taken from the active
                // tab.
                cmd2.CommandText = "update mbpAssets set assetskind_id=@assetskind_id,name=@name,amount=@amount,settle_assets_id=@settle_assets_id,card_id=@card_id,settleday=@settleday,reqmonth1=@reqmonth1,reqday1=@reqday1,reqmonth2=@reqmonth2,reqday2=@reqday2,reqmonth1h=@reqmonth1h,reqday1h=@reqday1h,reqmonth2h=@reqmonth2h,reqday2h=@reqday2h,memo=@memo where id=@id";
                cmd2.Parameters.AddWithValue("@assetskind_id", iAssetskind_id);
                cmd2.Parameters.AddWithValue("@name", sName);
                cmd2.Parameters.AddWithValue("@amount", dAmount);
                cmd2.Parameters.AddWithValue("@settle_assets_id", iSettle_assets_id);
                cmd2.Parameters.AddWithValue("@card_id", m_iCardId);
                cmd2.Parameters.AddWithValue("@settleday", m_iSettleday);
                cmd2.Parameters.AddWithValue("@reqmonth1", iReqmonth1);
                cmd2.Parameters.AddWithValue("@reqday1", iReqday1);
                cmd2.Parameters.AddWithValue("@reqmonth2", iReqmonth2);
                cmd2.Parameters.AddWithValue("@reqday2", iReqday2);
                cmd2.Parameters.AddWithValue("@reqmonth1h", iReqmonth1h);
                cmd2.Parameters.AddWithValue("@reqday1h", iReqday1h);
                cmd2.Parameters.AddWithValue("@reqmonth2h", iReqmonth2h);
                cmd2.Parameters.AddWithValue("@reqday2h", iReqday2h);
                cmd2.Parameters.AddWithValue("@memo", sMemo);
                cmd2.Parameters.AddWithValue("@id", m_iAssetsId);

                if (cmd2.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // The update log carries the new values in the statement's column order, with the
                // row id last as field 16.
                byte[] iData = new byte[10000];
                int iPosition = 0;

                iPosition = MyFunc.MakeFileLongLong(iData, iAssetskind_id, 1, iPosition);
                iPosition = MyFunc.MakeFileString(iData, sName, 2, iPosition);
                iPosition = MyFunc.MakeFileDouble(iData, dAmount, 3, iPosition);
                iPosition = MyFunc.MakeFileLongLong(iData, iSettle_assets_id, 4, iPosition);
                iPosition = MyFunc.MakeFileLongLong(iData, m_iCardId, 5, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, m_iSettleday, 6, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqmonth1, 7, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqday1, 8, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqmonth2, 9, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqday2, 10, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqmonth1h, 11, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqday1h, 12, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqmonth2h, 13, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqday2h, 14, iPosition);
                iPosition = MyFunc.MakeFileString(iData, sMemo, 15, iPosition);
                iPosition = MyFunc.MakeFileLongLong(iData, m_iAssetsId, 16, iPosition);
                byte[] rByte = new byte[iPosition];
                Array.Copy(iData, rByte, iPosition);
                byte[] eByte = MyFunc.Encrypt(rByte);

                string sLName = string.Format("{0}.{1:000}2", MyFunc.getUid(), MyFunc.getTableNo("mbpAssets"));
                SQLiteCommand cmd3 = MyGlobal.db.CreateCommand();
                cmd3.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                cmd3.Parameters.AddWithValue("@lname", sLName);
                cmd3.Parameters.AddWithValue("@ldata", eByte);
                if (cmd3.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // Committed only after the row update and its log entry succeeded; MyFunc.writeDB
                // follows the commit.
                tran.Commit();
                MyFunc.writeDB();
            }
            #endregion
            #region New
            else
            {
                // New row: a fresh uid and order id from MyFunc, and an ilja built from the
                // current date by MyFunc.getIljaWithDate.
                long iUid = MyFunc.getUid();
                long iOrderid = MyFunc.getOrderid();
                string sIlja = MyFunc.getIljaWithDate(DateTime.Now);

                SQLiteTransaction tran = MyGlobal.db.BeginTransaction();
                SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                cmd2.CommandText = "insert into mbpAssets (id,userid,assetskind_id,name,fguse,iorder,amount,settle_assets_id,card_id,settleday,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h,ilja,memo) values (@id,@userid,@assetskind_id,@name,@fguse,@iorder,@amount,@settle_assets_id,@card_id,@settleday,@reqmonth1,@reqday1,@reqmonth2,@reqday2,@reqmonth1h,@reqday1h,@reqmonth2h,@reqday2h,@ilja,@memo)";
                cmd2.Parameters.AddWithValue("@id", iUid);
                cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd2.Parameters.AddWithValue("@assetskind_id", iAssetskind_id);
                cmd2.Parameters.AddWithValue("@name", sName);
                // New rows are written with fguse 'Y'.
                cmd2.Parameters.AddWithValue("@fguse", "Y");
                cmd2.Parameters.AddWithValue("@iorder", iOrderid);
                cmd2.Parameters.AddWithValue("@amount", dAmount);
                cmd2.Parameters.AddWithValue("@settle_assets_id", iSettle_assets_id);
                cmd2.Parameters.AddWithValue("@card_id", m_iCardId);
                cmd2.Parameters.AddWithValue("@settleday", m_iSettleday);
                cmd2.Parameters.AddWithValue("@reqmonth1", iReqmonth1);
                cmd2.Parameters.AddWithValue("@reqday1", iReqday1);
                cmd2.Parameters.AddWithValue("@reqmonth2", iReqmonth2);
                cmd2.Parameters.AddWithValue("@reqday2", iReqday2);
                cmd2.Parameters.AddWithValue("@reqmonth1h", iReqmonth1h);
                cmd2.Parameters.AddWithValue("@reqday1h", iReqday1h);
                cmd2.Parameters.AddWithValue("@reqmonth2h", iReqmonth2h);
                cmd2.Parameters.AddWithValue("@reqday2h", iReqday2h);
                cmd2.Parameters.AddWithValue("@ilja", sIlja);
                cmd2.Parameters.AddWithValue("@memo", sMemo);

                if (cmd2.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                byte[] iData = new byte[10000];
                int iPosition = 0;

                // The insert log repeats each inserted column, numbered 1 to 20 in the statement's
                // order.
                iPosition = MyFunc.MakeFileLongLong(iData, iUid, 1, iPosition);
                iPosition = MyFunc.MakeFileLongLong(iData, MyGlobal.iUserId, 2, iPosition);
                iPosition = MyFunc.MakeFileLongLong(iData, iAssetskind_id, 3, iPosition);
                iPosition = MyFunc.MakeFileString(iData, sName, 4, iPosition);
                iPosition = MyFunc.MakeFileString(iData, "Y", 5, iPosition);
                iPosition = MyFunc.MakeFileLongLong(iData, iOrderid, 6, iPosition);
                iPosition = MyFunc.MakeFileDouble(iData, dAmount, 7, iPosition);
                iPosition = MyFunc.MakeFileLongLong(iData, iSettle_assets_id, 8, iPosition);
                iPosition = MyFunc.MakeFileLongLong(iData, m_iCardId, 9, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, m_iSettleday, 10, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqmonth1, 11, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqday1, 12, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqmonth2, 13, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqday2, 14, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqmonth1h, 15, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqday1h, 16, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqmonth2h, 17, iPosition);
                iPosition = MyFunc.MakeFileInt(iData, iReqday2h, 18, iPosition);
                iPosition = MyFunc.MakeFileString(iData, sIlja, 19, iPosition);
                iPosition = MyFunc.MakeFileString(iData, sMemo, 20, iPosition);
                byte[] rByte = new byte[iPosition];
                Array.Copy(iData, rByte, iPosition);
                byte[] eByte = MyFunc.Encrypt(rByte);

                string sLName = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpAssets"));
                SQLiteCommand cmd3 = MyGlobal.db.CreateCommand();
                cmd3.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                cmd3.Parameters.AddWithValue("@lname", sLName);
                cmd3.Parameters.AddWithValue("@ldata", eByte);
                if (cmd3.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                tran.Commit();
                MyFunc.writeDB();
            }
            #endregion

            // Tells the caller which card tab to reopen (1 credit, 2 check) and refreshes it:
            // CardMain redraws itself and AssetsSub redraws its asset list; any other caller name
            // gets no refresh.
            MyGlobal.isDbUse = false;

            if (m_iTabIndex == 0)
            {
                MyGlobal.iCardTab = 1;
            }
            else
            {
                MyGlobal.iCardTab = 2;
            }

            if (MyGlobal.assetsCaller.Equals("CardMain"))
            {
                MyGlobal.cardMain.cardMainRedraw();
            }
            else if (MyGlobal.assetsCaller.Equals("AssetsSub"))
            {
                MyGlobal.assetsSub.drawAssetsList(true);
            }

            return true;
        }
        #endregion

        #region kbSave_Click()
        /// <summary>
        /// Saves only after validation passes; the dialog closes after saveData whatever it
        /// returns.
        /// </summary>
        private void kbSave_Click(object sender, EventArgs e)		// 저장
        {
            if (isCheckInput() == false)
                return;

            saveData();
            this.Close();
            return;
        }
        #endregion

        #region kcSettleAssets_SelectedIndexChanged()
        /// <summary>
        /// Maps the picked index back to an asset uid through the index-aligned m_assetsOutList.
        /// </summary>
        private void kcSettleAssets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_isLoad)
                return;

            Assets aSub = (Assets)m_assetsOutList[kcSettleAssets.SelectedIndex];
            m_iSettleAssets = aSub.uid;
        }
        #endregion

        #region kcSettleAssetsC_SelectedIndexChanged()
        /// <summary>
        /// Check-tab twin of the handler above, feeding m_iSettleAssetsC.
        /// </summary>
        private void kcSettleAssetsC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_isLoad)
                return;

            Assets aSub = (Assets)m_assetsOutList[kcSettleAssetsC.SelectedIndex];
            m_iSettleAssetsC = aSub.uid;
        }
        #endregion

        #region deleteData()
        /// <summary>
        /// Deletes the asset row and the current user's mbpAssetsInst rows for it in one
        /// transaction, logging each delete with its own mbpLog entry, then commits, calls
        /// MyFunc.writeDB and refreshes the caller the same way saveData does.
        /// </summary>
        private bool deleteData()
        {
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteTransaction tran = MyGlobal.db.BeginTransaction();
            SQLiteCommand cmd1 = MyGlobal.db.CreateCommand();
            cmd1.CommandText = "delete from mbpAssets where id=@id";
            cmd1.Parameters.AddWithValue("@id", m_iAssetsId);
            if (cmd1.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            byte[] iData1 = new byte[10000];
            int iPosition1 = 0;

            // The delete log holds only the row id.
            iPosition1 = MyFunc.MakeFileLongLong(iData1, m_iAssetsId, 1, iPosition1);
            byte[] rByte1 = new byte[iPosition1];
            Array.Copy(iData1, rByte1, iPosition1);
            byte[] eByte1 = MyFunc.Encrypt(rByte1);

            string sLName1 = string.Format("{0}.{1:000}3", MyFunc.getUid(), MyFunc.getTableNo("mbpAssets"));
            SQLiteCommand cmd4 = MyGlobal.db.CreateCommand();
            cmd4.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            cmd4.Parameters.AddWithValue("@lname", sLName1);
            cmd4.Parameters.AddWithValue("@ldata", eByte1);
            if (cmd4.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand cmd5 = MyGlobal.db.CreateCommand();
            // Rows in mbpAssetsInst are removed by user and asset id; zero matching rows is not a
            // failure.
            cmd5.CommandText = "delete from mbpAssetsInst where userid=@userid and assets_id=@assets_id";
            cmd5.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd5.Parameters.AddWithValue("@assets_id", m_iAssetsId);
            if (cmd5.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            byte[] iData2 = new byte[10000];
            int iPosition2 = 0;

            // This log holds the user id and asset id that the delete above used.
            iPosition2 = MyFunc.MakeFileLongLong(iData2, MyGlobal.iUserId, 1, iPosition2);
            iPosition2 = MyFunc.MakeFileLongLong(iData2, m_iAssetsId, 2, iPosition2);
            byte[] rByte2 = new byte[iPosition2];
            Array.Copy(iData2, rByte2, iPosition2);
            byte[] eByte2 = MyFunc.Encrypt(rByte2);

            string sLName2 = string.Format("{0}.{1:000}5", MyFunc.getUid(), MyFunc.getTableNo("mbpAssetsInst"));
            SQLiteCommand cmd6 = MyGlobal.db.CreateCommand();
            cmd6.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            cmd6.Parameters.AddWithValue("@lname", sLName2);
            cmd6.Parameters.AddWithValue("@ldata", eByte2);
            if (cmd6.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            tran.Commit();
            MyFunc.writeDB();

            MyGlobal.isDbUse = false;

            if (m_iTabIndex == 0)
            {
                MyGlobal.iCardTab = 1;
            }
            else
            {
                MyGlobal.iCardTab = 2;
            }

            if (MyGlobal.assetsCaller.Equals("CardMain"))
            {
                MyGlobal.cardMain.cardMainRedraw();
            }
            else if (MyGlobal.assetsCaller.Equals("AssetsSub"))
            {
                MyGlobal.assetsSub.drawAssetsList(true);
            }

            return true;
        }
        #endregion

        #region kbDel_Click()
        /// <summary>
        /// Moves focus to the name box of the active tab, then asks twice before deleting; the
        /// dialog closes only when deleteData returns true.
        /// </summary>
        private void kbDel_Click(object sender, EventArgs e)		// 삭제
        {
            if (m_iTabIndex == 1)
            {
                keNameC.Focus();
            }
            else
            {
                keName.Focus();
            }

            // Both prompts must be answered Yes; No at either one leaves the card and the dialog
            // as they are.
            if (MessageBox.Show("카드를 삭제하시겠습니까?\n\n[주의] 카드를 삭제하시면 해당 카드과 연계된 가계부 자료의 계좌가 '삭제된자산'으로 변경됩니다", "카드삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (MessageBox.Show("[매우중요] 카드를 삭제하시면 해당 카드와 연계된 가계부 자료의 계좌가 '삭제된자산'으로 변경됩니다\n\n정말로 카드를 삭제하시겠습니까?", "카드삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (deleteData())
                        this.Close();
                }
            }
        }
        #endregion
    }
}
