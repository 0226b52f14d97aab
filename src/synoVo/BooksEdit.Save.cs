/*
 * Saves the entry in the edit form's active tab as one ledger row and its dependent rows, all
 * inside a single SQLite transaction. saveData first picks the controls and codes for the active
 * tab: income, expense, the transfer-like kinds, card payment, prepayment or cash advance. It then
 * checks the chosen assets and returns false after a warning when a rule is broken. In edit mode
 * it writes nothing when no stored value differs, refuses entries that a prepayment has already
 * settled, and otherwise deletes the old entry with deleteData(false) before inserting the new
 * one. The mbpBooks, mbpBooksInst, mbpBooksDc and mbpBooksPayment rows, and the settle updates,
 * are also serialized, encrypted and queued in mbpLog with fgsync 'N'. After the commit, the
 * screen chosen by MyGlobal.main.m_iMenu is redrawn.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Data.SQLite;

namespace synoVo
{
    public partial class BooksEdit : KryptonForm
    {
        /// <summary>
        /// Returns true when the entry was written, or in edit mode when nothing differed from the
        /// stored row. Returns false after a warning, or when a write returns -1. Reads the
        /// controls of the tab given by m_iTabIndex. As side results it sets m_dAmountRevTC,
        /// m_iUser2Id, m_iBooksid, m_iAssetsOutId, m_iAssetsInId and m_iAssetsId, and
        /// MyGlobal.new_iBooksId after a commit.
        /// </summary>
        private bool saveData()
        {
            // 저장하기전 데이터 체크(시작일자, 물품)
            String strCheck = "0";
            // Cleared first so that only the card-payment tab (4), which reads keAmountRev, leaves
            // a revolving amount for the extra row written later.
            m_dAmountRevTC = 0;

            // Every tab branch below assigns each of these locals, so the shared code after the
            // branches works on one tab-neutral set of values.
            string myFgkind = "", myName = "";
            KryptonDateTimePicker kdIlja;
            KryptonTextBox keNameAmount;
            KryptonRichTextBox MyMemo;
            KryptonComboBox MyUser;

            double MyAmountDc;
            String MyItem, MyItems;
            String MyAssetsOutName, MyAssetsInName;
            Int64 MyAssetsOutId, MyAssetsInId;
            int MyInstallment;
            String MyFgcard;
            SQLiteCommand cmd;
			
            // Tab 0 is income (fgkind "I"). Only the in-side asset is chosen, and the out-side
            // name stays empty and the out id stays 0.
            if ( m_iTabIndex == 0 )
            {
                myFgkind = "I";
                myName = keNameI.Text.Trim();
                keNameAmount = keAmountI;
                kdIlja = kdIljaI;
                MyMemo = krMemoI;
                MyUser = kcUser2I;

                MyAmountDc = 0;
                MyItem = (String)klItemI.SelectedItem; MyItems = "";
                // The sub-item is taken only when an entry past index 0 is selected, so index 0
                // stores an empty items string.
                if ( klItemsI.SelectedIndex > 0 ) MyItems = (String)klItemsI.SelectedItem;

                // IN일 경우 assetsout, assetsin, assetsout_id, assetsin_id는 0
                MyAssetsOutName = ""; MyAssetsInName = (String)kcAssetsI.SelectedItem;
				// The combo index is used directly as an index into m_assetsInList. The combo's
				// items must therefore be in the same order as that list, and one must be
				// selected.
				Assets assetsTemp = (Assets)m_assetsInList[kcAssetsI.SelectedIndex];

                MyAssetsOutId = 0;
                MyAssetsInId = assetsTemp.getUid();

                // IN일경우 installment는 0, 신용카드인경우 1
                MyInstallment = 0;
                MyFgcard = "N";
                
                // Asset kind 2 is flagged "C" and kind 3 is flagged "K". The warning below names
                // these two kinds credit card and check card, and refuses both for income.
                if ( assetsTemp.getAssetskind_id() == 2 ) 
                {
                    MyInstallment = 1;
                    MyFgcard = "C";
                }
                else if (assetsTemp.getAssetskind_id() == 3 )
                {
                    MyFgcard = "K";
                }

                // 수입을 신용카드나 체크카드로 처리할 수 없음
                if ( assetsTemp.getAssetskind_id() == 2 || assetsTemp.getAssetskind_id() == 3 )
                {
                    MessageBox.Show("수입을 신용카드나 체크카드로 처리할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
			}
            else if ( m_iTabIndex == 1 )
            {
                // Tab 1 is expense (fgkind "E"). Only the out-side asset is chosen, and a billing
                // discount may be entered.
                myFgkind = "E";
                myName = keNameE.Text.Trim();
                keNameAmount = keAmountE;
                kdIlja = kdIljaE;
                MyMemo = krMemoE;
                MyUser = kcUser2E;

                // 청구할인
                MyAmountDc = 0;
                if ( keAmountdcE.Text.Length == 0 ) MyAmountDc = 0; else MyAmountDc = Convert.ToDouble(keAmountdcE.Text);

                MyItem = (String)klItemE.SelectedItem; MyItems = "";
                if ( klItemsE.SelectedIndex > 0 ) MyItems = (String)klItemsE.SelectedItem;

                // EX일 경우 assetsout은 선택, assetsin은 0, 신용카드에서 사용시 installment는 0보다 큰 정수
                MyAssetsOutName = (String)kcAssetsE.SelectedItem; MyAssetsInName = "";
				// The expense asset comes from m_assetsOutList, again through the combo index.
				Assets assetsTemp = (Assets)m_assetsOutList[kcAssetsE.SelectedIndex];
	
                MyAssetsOutId = assetsTemp.getUid(); MyAssetsInId = 0;

                MyInstallment = 0;
                MyFgcard = "N";

                if ( assetsTemp.getAssetskind_id() == 2 ) 
                {
                    // For a kind-2 asset the installment count is the combo index plus one. Index
                    // 0 gives a single payment; index 2 gives three monthly parts.
                    MyInstallment = kcInstallmentE.SelectedIndex + 1;
                    MyFgcard = "C";
                }
                else if ( assetsTemp.getAssetskind_id() == 3)
                {
                    MyFgcard = "K";
                }

                // 청구할인 금액이 물품금액보다 큰 경우
                if ( MyAmountDc > 0 )
                {
                    // A discount equal to the amount passes; only a larger one is refused. For
                    // example, amount 50000 with discount 60000 is refused.
                    if ( MyAmountDc > Convert.ToDouble(keAmountE.Text) )
                    {
                        MessageBox.Show("청구할인 금액은 물품금액보다 클 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            else if ( m_iTabIndex == 2 )
            {
                // Tab 2 (fgkind "S") moves money between two assets. Its name is the selected item
                // itself, not a typed name.
                myFgkind = "S";
                myName = (String)klItemS.SelectedItem;
                keNameAmount = keAmountS;
                kdIlja = kdIljaS;
                MyMemo = krMemoS;
                MyUser = kcUser2S;

                MyAmountDc = 0;
                MyItem = (String)klItemS.SelectedItem; MyItems = "";
                if ( klItemsS.SelectedIndex > 0 ) MyItems = (String)klItemsS.SelectedItem;

                // SB일 경우 assetsout, assetsin 선택, installment는 0, 신용카드인 경우 1
                MyAssetsOutName = (String)kcAssetsSO.SelectedItem; MyAssetsInName = (String)kcAssetsSI.SelectedItem;
				// The out asset comes from m_assetsOutList and the in asset from m_assetsInList.
				// The installment count and card flag follow the out asset. The in asset may not
				// be of kind 2 or 3.
				Assets assetsTemp1 = (Assets)m_assetsOutList[kcAssetsSO.SelectedIndex];
                Assets assetsTemp2 = (Assets)m_assetsInList[kcAssetsSI.SelectedIndex];

                MyAssetsOutId = assetsTemp1.getUid();
                MyAssetsInId = assetsTemp2.getUid();
    
                MyInstallment = 0;
                MyFgcard = "N";
                
                if ( assetsTemp1.getAssetskind_id() == 2 )
                {
                    MyInstallment = kcInstallmentSO.SelectedIndex + 1;
                    MyFgcard = "C";
                }
                else if ( assetsTemp1.getAssetskind_id() == 3 )
                {
                    MyFgcard = "K";
                }

                // 입금을 신용카드나 체크카드로 처리할 수 없음
                if ( assetsTemp2.getAssetskind_id() == 2 || assetsTemp2.getAssetskind_id() == 3 )
                {
                    MessageBox.Show("입금을 신용카드나 체크카드로 처리할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else if ( m_iTabIndex == 4 )
            {
                // Tab 4 is a card payment stored as fgkind "T". Its name carries the billed month;
                // for example, m_iReqMonthTC 3 gives "3월 카드대금".
                myFgkind = "T";
                myName = String.Format("{0}월 카드대금", m_iReqMonthTC);
                keNameAmount = keAmountTC;
                kdIlja = kdIljaTC;
                MyMemo = krMemoTC;
                MyUser = kcUser2TC;

                // TR(카드대금)일 경우 assetsout, assetsout 선택, installment는 0, 신용카드인 경우 1
                MyAmountDc = 0;
                // The item and sub-item are fixed for this tab instead of being read from lists.
                MyItem = "이체"; MyItems = "카드대금";
                MyAssetsOutName = (String)kcAssetsTCO.SelectedItem; MyAssetsInName = (String)kcAssetsTCI.SelectedItem;
				Assets assetsTemp1 = (Assets)m_assetsOutList[kcAssetsTCO.SelectedIndex];
                Assets assetsTemp2 = (Assets)m_assetsInList[kcAssetsTCI.SelectedIndex];

                MyAssetsOutId = assetsTemp1.getUid();
                MyAssetsInId = assetsTemp2.getUid();

                MyInstallment = 0;
                MyFgcard = "N";

                if ( assetsTemp1.getAssetskind_id() == 2 ) 
                {
                    MyInstallment = kcInstallmentTCO.SelectedIndex + 1;
                    MyFgcard = "C";
                }
                else if ( assetsTemp1.getAssetskind_id() == 3 )
                {
                    MyFgcard = "K";
                }

                // DC
                m_dAmountRevTC = Convert.ToDouble( keAmountRev.Text );

                // 신용카드대금 결제항목으로 체크카드선택한 경우
                if ( assetsTemp1.getAssetskind_id() == 2 || assetsTemp1.getAssetskind_id() == 3 )
                {
                    MessageBox.Show("카드대금을 신용카드나 체크카드로 처리할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else if ( m_iTabIndex == 5 )
            {
                // Tab 5 is a prepayment, also stored as fgkind "T". The installment rows picked in
                // m_booksInstSettleList are marked as settled by this entry further down.
                myFgkind = "T";
                myName = "선결제";
                keNameAmount = keAmountTS;
                kdIlja = kdIljaTS;
                MyMemo = krMemoTS;
                MyUser = kcUser2TS;

                // 선결제
                MyAmountDc = 0;
                MyItem = "이체"; MyItems = "선결제";
                MyAssetsOutName = (String)kcAssetsTSO.SelectedItem; MyAssetsInName = (String)kcAssetsTSI.SelectedItem;
				Assets assetsTemp1 = (Assets)m_assetsOutList[kcAssetsTSO.SelectedIndex];
                Assets assetsTemp2 = (Assets)m_assetsInList[kcAssetsTSI.SelectedIndex];

                MyAssetsOutId = assetsTemp1.getUid();
                MyAssetsInId = assetsTemp2.getUid();

                MyInstallment = 0;
                MyFgcard = "N";

                if ( assetsTemp1.getAssetskind_id() == 2 ) 
                {
                    MyInstallment = kcInstallmentTSO.SelectedIndex + 1;
                    MyFgcard = "C";
                }
                else if ( assetsTemp1.getAssetskind_id() == 3 )
                {
                    MyFgcard = "K";
                }

                // 신용카드나 체크카드로 선결제하는 것 제한
                if ( assetsTemp1.getAssetskind_id() == 2 || assetsTemp1.getAssetskind_id() == 3 )
                {
                    MessageBox.Show("선결제를 신용카드나 체크카드로 처리할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else if ( m_iTabIndex == 6 )
            {
                // Cash advance is the only tab that sets strCheck to "1", so any card installment
                // rows it writes carry fggubun "1".
                strCheck = "1";
                myFgkind = "T";
                myName = "현금서비스";
                keNameAmount = keAmountTH;
                kdIlja = kdIljaTH;
                MyMemo = krMemoTH;
                MyUser = kcUser2TH;

                // 현금서비스
                MyAmountDc = 0;
                MyItem = "이체"; MyItems = "현금서비스";
                MyAssetsOutName = (String)kcAssetsTHO.SelectedItem; MyAssetsInName = (String)kcAssetsTHI.SelectedItem;
				Assets assetsTemp1 = (Assets)m_assetsOutList[kcAssetsTHO.SelectedIndex];
                Assets assetsTemp2 = (Assets)m_assetsInList[kcAssetsTHI.SelectedIndex];

                MyAssetsOutId = assetsTemp1.getUid();
                MyAssetsInId = assetsTemp2.getUid();

                MyInstallment = 0;
                MyFgcard = "N";

                if ( assetsTemp1.getAssetskind_id() == 2 ) 
                {
                    MyInstallment = kcInstallmentTHO.SelectedIndex + 1;
                    MyFgcard = "C";
                }
                else if ( assetsTemp1.getAssetskind_id() == 3 )
                {
                    MyFgcard = "K";
                }

                // 현금서비스 못함
                if ( !MyFunc.isReqMoneyh(MyAssetsOutId) )
                {
                    // isReqMoneyh is called with the out asset id. When it returns false, the card
                    // is refused before the in-asset kind is checked.
                    MessageBox.Show("해당 신용카드는 현금서비스 기능없음이 설정되어 현금서비스를 사용할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // 현금서비스를 신용카드나 체크카드로 처리할 수 없음
                if ( assetsTemp2.getAssetskind_id() == 2 || assetsTemp2.getAssetskind_id() == 3 )
                {
                    MessageBox.Show("현금서비스를 신용카드나 체크카드로 처리할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // Any other tab index, including 3, is a plain transfer with fgkind "T" and a
                // fixed item and sub-item.
                myFgkind = "T";
                myName = "이체";
                keNameAmount = keAmountT;
                kdIlja = kdIljaT;
                MyMemo = krMemoT;
                MyUser = kcUser2T;

                // TR(이체)일 경우 assetsout, assetsout 선택, installment는 0, 신용카드인 경우 1
                MyAmountDc = 0;
                MyItem = "이체"; MyItems = "이체";
                MyAssetsOutName = (String)kcAssetsTO.SelectedItem; MyAssetsInName = (String)kcAssetsTI.SelectedItem;
				Assets assetsTemp1 = (Assets)m_assetsOutList[kcAssetsTO.SelectedIndex];
                Assets assetsTemp2 = (Assets)m_assetsInList[kcAssetsTI.SelectedIndex];

                MyAssetsOutId = assetsTemp1.getUid();
                MyAssetsInId = assetsTemp2.getUid();

                MyInstallment = 0;
                MyFgcard = "N";

                if ( assetsTemp1.getAssetskind_id() == 2 )
                {
                    MyInstallment = kcInstallmentTO.SelectedIndex + 1;
                    MyFgcard = "C";
                }
                else if ( assetsTemp1.getAssetskind_id() == 3 )
                {
                    MyFgcard = "K";
                }

                // 입금을 신용카드나 체크카드로 처리할 수 없음
                if ( assetsTemp2.getAssetskind_id() == 2 || assetsTemp2.getAssetskind_id() == 3 )
                {
                    MessageBox.Show("입금을 신용카드나 체크카드로 처리할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
			}
			
			// 출금, 입금과 출금이 다른 지 체크
			if ( m_iTabIndex == 2 || m_iTabIndex == 3 )
			{
				// Tabs 2 and 3 need different in and out assets. Income and expense skip this
				// check because one of their ids is always 0.
				if ( MyAssetsInId == MyAssetsOutId )
				{
					MessageBox.Show("입금과 출금은 달라야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
            else if (m_iTabIndex == 4 || m_iTabIndex == 5 || m_iTabIndex == 6 )
            {
				// The card-related tabs apply the same rule, with wording about a card and an
				// account.
				if ( MyAssetsInId == MyAssetsOutId )
				{
					MessageBox.Show("카드와 계좌는 달라야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
            }

            // MyIlja is the date string from getIlja. Later code cuts year, month and day from
            // character positions 0-3, 5-6 and 8-9, so it depends on that fixed layout.
            String MyIlja = MyFunc.getIlja(kdIlja.Value);
            // For an expense this is the full price before any billing discount. The discount is
            // stored separately and taken off only when card parts are computed.
            Double MyAmount = Convert.ToDouble(keNameAmount.Text);

            // Every entry saved here is marked as not automatic.
            String MyFgAuto = "N";
            String MyMemoStr = MyMemo.Text.Trim();
            // The user combo index maps into MyGlobal.user2List the same way the asset combos map
            // into their lists.
            Int64 User2Id = ((User)MyGlobal.user2List[MyUser.SelectedIndex]).getUid();
            m_iUser2Id = User2Id;

            //======================================
            // 쓰기
            //======================================
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            // redo 기록을 위한 iOrder(신규일 경우 0, 수정일 경우 ixxorder)
            Int64 iOrder = 0;

            // 수정일 경우
            if (m_iSqlMode == 2 )
			{
				// isChange starts as true, so a stored row that cannot be read also leads to a
				// full rewrite.
				bool isChange = true;
				Books booksTemp1 = (Books)MyGlobal.booksList[MyGlobal.index_booksList];
				// The row selected in MyGlobal.booksList supplies the uid, and getBooksInfo
				// reloads the entry. Its uid keys both the comparison query and the prepayment
				// check.
				Books booksTemp2 = getBooksInfo(booksTemp1.getUid());

                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpBooks where id=@id";
                cmd.Parameters.AddWithValue("@id", booksTemp2.getUid() );

                // Only the first matching row is read. The id is the primary value compared here.
                SQLiteDataReader r = cmd.ExecuteReader();
                if ( r.Read() )
                {
                    // Compares every stored column with the form values. When all match, nothing
                    // is written and the call counts as a success. A card payment (tab 4) always
                    // counts as changed, since its revolving amount is not stored in this row.
                    if ( m_iTabIndex != 4 &&
                         User2Id == Convert.ToInt64(r["user2id"]) &&
                         MyIlja.Equals(r["ilja"]) &&
                         myFgkind.Equals(r["fgkind"]) &&
                         myName.Equals(r["name"]) &&
                         MyAmount == Convert.ToDouble(r["amount"]) &&
                         MyAmountDc == Convert.ToDouble(r["amountdc"]) &&
                         MyItem.Equals(r["item"]) &&
                         MyItems.Equals(r["items"]) &&
                         MyAssetsOutName.Equals(r["assetsoutname"]) &&
                         MyAssetsInName.Equals(r["assetsinname"]) &&
                         MyAssetsOutId == Convert.ToInt64(r["assetsout_id"]) &&
                         MyAssetsInId == Convert.ToInt64(r["assetsin_id"]) &&
                         MyInstallment == Convert.ToInt32(r["installment"]) &&
                         MyMemoStr.Equals(r["memo"]) && 
                         MyFgcard.Equals(r["fgcard"]) )
					{
                        isChange = false;
					}

                    // The stored iorder is kept only when the date is unchanged, so an edited
                    // entry keeps its place within its day. A new date leaves iOrder at 0, and
                    // getOrderid then supplies one.
                    if ( MyIlja.Equals(r["ilja"]) )
                    {
                        iOrder = Convert.ToInt64( r["iorder"] );
                    }
				}
				r.Close();
				
				// Nothing differs, so the flag is cleared and true is returned. No write, log
				// record or redraw happens.
				if ( !isChange )
				{
					MyGlobal.isDbUse = false;
					return true;
				}
				
				// 선결제된 항목_변경불가(수정불가, 재조작(입금변경이나 카드대금 변동은 일단 허용))
                cmd = MyGlobal.db.CreateCommand();
                // If any installment of this entry has already been settled by a prepayment
                // (settle_books_id set by tab 5's update below), the edit is refused.
                cmd.CommandText = "select * from mbpBooksInst where books_id=@books_id and settle_books_id<>0";
                cmd.Parameters.AddWithValue("@books_id", booksTemp2.getUid());

                r = cmd.ExecuteReader();
                if ( r.Read() )
                {
                    // Closed here as well, because the return skips the Close that follows the if.
                    r.Close();
					MessageBox.Show("선결제된 자료는 수정할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					
					MyGlobal.isDbUse = false;
					return false;
                }
				r.Close();
				
			}

            // redo 기록을 위해 날짜별 마지막 iOrder
            if ( iOrder == 0 ) iOrder = MyFunc.getOrderid();

            // 장부
            Int64 MyUid = MyFunc.getUid();
            // A new uid is taken even when editing, so the rewritten entry gets a fresh id, and
            // its dependent rows point to that id. m_iBooksid keeps it.
            m_iBooksid = MyUid;

            // The chosen asset ids are kept in fields. The SMS step near the end reads them back
            // from these fields.
            m_iAssetsOutId = MyAssetsOutId;
            m_iAssetsInId = MyAssetsInId;

            // Begin transaction
            SQLiteTransaction sqlTrans = MyGlobal.db.BeginTransaction();
            // Every write below runs inside this try. A return false after a -1 result leaves the
            // transaction uncommitted.
            try
            {
            // 정보삭제후 다시 등록(변동원장은 유지함): the delete runs in this transaction, so a failed
            // save keeps the old entry.
            if (m_iSqlMode == 2) deleteData(false);

            // The ledger row. Its 19 columns are repeated in the same order as tagged fields 1 to
            // 19 of the log record below.
            SQLiteCommand cmdt = MyGlobal.db.CreateCommand();
            cmdt.CommandText = "insert into mbpBooks (id,userid,ilja,fgkind,name,amount,amountdc,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,fgauto,iorder,user2id) values (@id,@userid,@ilja,@fgkind,@name,@amount,@amountdc,@item,@items,@assetsoutname,@assetsinname,@assetsout_id,@assetsin_id,@installment,@memo,@fgcard,@fgauto,@iorder,@user2id)";
            cmdt.Parameters.AddWithValue("@id", MyUid);
            cmdt.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmdt.Parameters.AddWithValue("@ilja", MyIlja);
            cmdt.Parameters.AddWithValue("@fgkind", myFgkind);
            cmdt.Parameters.AddWithValue("@name", myName);
            cmdt.Parameters.AddWithValue("@amount", MyAmount);
            cmdt.Parameters.AddWithValue("@amountdc", MyAmountDc);
            cmdt.Parameters.AddWithValue("@item", MyItem);
            cmdt.Parameters.AddWithValue("@items", MyItems);
            cmdt.Parameters.AddWithValue("@assetsoutname", MyAssetsOutName);
            cmdt.Parameters.AddWithValue("@assetsinname", MyAssetsInName);
            cmdt.Parameters.AddWithValue("@assetsout_id", MyAssetsOutId);
            cmdt.Parameters.AddWithValue("@assetsin_id", MyAssetsInId);
            cmdt.Parameters.AddWithValue("@installment", MyInstallment);
            cmdt.Parameters.AddWithValue("@memo", MyMemoStr);
            cmdt.Parameters.AddWithValue("@fgcard", MyFgcard);
            cmdt.Parameters.AddWithValue("@fgauto", MyFgAuto);
            cmdt.Parameters.AddWithValue("@iorder", iOrder);
            cmdt.Parameters.AddWithValue("@user2id", User2Id);

            // ExecuteNonQuery returns a row count, and only -1 is treated as failure. The method
            // then returns without committing.
            if ( cmdt.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }

            // Each MakeFile call writes one tagged field into the 10000-byte scratch buffer from
            // offset iMaxSave and returns the offset after it, so iMaxSave ends as the length
            // used.
            byte[] bufSave = new byte[10000];
            int iMaxSave = 0;
            iMaxSave = MyFunc.MakeFileLongLong(bufSave, MyUid, 1, iMaxSave);
            iMaxSave = MyFunc.MakeFileLongLong(bufSave, MyGlobal.iUserId, 2, iMaxSave);
            iMaxSave = MyFunc.MakeFileString(bufSave, MyIlja, 3, iMaxSave);
            iMaxSave = MyFunc.MakeFileString(bufSave, myFgkind, 4, iMaxSave);
            iMaxSave = MyFunc.MakeFileString(bufSave, myName, 5, iMaxSave);
            iMaxSave = MyFunc.MakeFileDouble(bufSave, MyAmount, 6, iMaxSave);
            iMaxSave = MyFunc.MakeFileDouble(bufSave, MyAmountDc, 7, iMaxSave);
            iMaxSave = MyFunc.MakeFileString(bufSave, MyItem, 8, iMaxSave);
            iMaxSave = MyFunc.MakeFileString(bufSave, MyItems, 9, iMaxSave);
            iMaxSave = MyFunc.MakeFileString(bufSave, MyAssetsOutName, 10, iMaxSave);
            iMaxSave = MyFunc.MakeFileString(bufSave, MyAssetsInName, 11, iMaxSave);
            iMaxSave = MyFunc.MakeFileLongLong(bufSave, MyAssetsOutId, 12, iMaxSave);
            iMaxSave = MyFunc.MakeFileLongLong(bufSave, MyAssetsInId, 13, iMaxSave);
            iMaxSave = MyFunc.MakeFileInt(bufSave, MyInstallment, 14, iMaxSave);
            iMaxSave = MyFunc.MakeFileString(bufSave, MyMemoStr, 15, iMaxSave);
            iMaxSave = MyFunc.MakeFileString(bufSave, MyFgcard, 16, iMaxSave);
            iMaxSave = MyFunc.MakeFileString(bufSave, MyFgAuto, 17, iMaxSave);
            iMaxSave = MyFunc.MakeFileLongLong(bufSave, iOrder, 18, iMaxSave);
            iMaxSave = MyFunc.MakeFileLongLong(bufSave, User2Id, 19, iMaxSave);
			
            // Only the bytes used are copied out, so the encrypted payload holds just the tagged
            // fields and not the empty tail of the buffer.
            byte[] bufSave2 = new byte[iMaxSave];
            Array.Copy(bufSave, bufSave2, iMaxSave);

            byte[] bufEncrypted = MyFunc.Encrypt(bufSave2);
            // The log name is a fresh uid, a dot, the table number padded to three digits, and a
            // trailing 1. For example, uid 5012 and table number 7 give "5012.0071".
            String sFilename = String.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpBooks"));
            SQLiteCommand cmt = MyGlobal.db.CreateCommand();
            // The log row is inserted inside the same transaction as the ledger row, so it is kept
            // or discarded together with that row.
            cmt.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            cmt.Parameters.AddWithValue("@lname", sFilename);
            cmt.Parameters.AddWithValue("@ldata", bufEncrypted);

            if ( cmt.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }

            //==================================
            // IN assets : 입금일 경우
            //==================================
            if ( !myFgkind.Equals("E") )
            {
                // iOrder는 일자에 따라 정렬하기 위해 쓰임(입금, 신용카드출금 모두 해당됨)
                Int64 MyInId = MyFunc.getUid();
                // Every kind except expense gets a positive row on the in asset. Each asset row
                // takes its own fresh uid and order id.
                iOrder = MyFunc.getOrderid();

				cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
                cmd.Parameters.AddWithValue("@id", MyInId);
                cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd.Parameters.AddWithValue("@books_id", MyUid);
                cmd.Parameters.AddWithValue("@assets_id", MyAssetsInId);
                cmd.Parameters.AddWithValue("@ilja", MyIlja);
                cmd.Parameters.AddWithValue("@name", myName);
                cmd.Parameters.AddWithValue("@amount", MyAmount);
                cmd.Parameters.AddWithValue("@iorder", iOrder);
                // check_assets_id 0 and an empty checkname set a row posted straight to its asset
                // apart from the check-card row written below.
                cmd.Parameters.AddWithValue("@check_assets_id", 0);
                cmd.Parameters.AddWithValue("@checkname", "");

                if ( cmd.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }
            }
			
            //==================================
            // OUT assets : 출금 일 경우
            //==================================
            if ( !myFgkind.Equals("I") )
            {
                Int64 MyOutId = MyFunc.getUid();
                // Every kind except income gets a row on the out asset with the amount negated;
                // for example, 30000 is stored as -30000. Transfers therefore get both a positive
                // and a negative row.
                iOrder = MyFunc.getOrderid();

                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
                cmd.Parameters.AddWithValue("@id", MyOutId);
                cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd.Parameters.AddWithValue("@books_id", MyUid);
                cmd.Parameters.AddWithValue("@assets_id", MyAssetsOutId);
                cmd.Parameters.AddWithValue("@ilja", MyIlja);
                cmd.Parameters.AddWithValue("@name", myName);
                cmd.Parameters.AddWithValue("@amount", -1 * MyAmount);
                cmd.Parameters.AddWithValue("@iorder", iOrder);
                cmd.Parameters.AddWithValue("@check_assets_id", 0);
                cmd.Parameters.AddWithValue("@checkname", "");

                if ( cmd.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }

				// 체크카드 지출일 경우 해당 계좌에 차감
				if ( MyFgcard.Equals("K") )
				{
					// 체크카드에 걸린 결제계좌의ID
					Int64 myAssetsOutTempId = 0;

					cmd = MyGlobal.db.CreateCommand();
					cmd.CommandText = "select * from mbpAssets where id=@id";
					cmd.Parameters.AddWithValue("@id", MyAssetsOutId );

					SQLiteDataReader r = cmd.ExecuteReader();
					if ( r.Read() )
					{
						// The check card's settle_assets_id is the account that receives the extra
						// row below. It stays 0 if the card's row is not found.
						myAssetsOutTempId = Convert.ToInt64(r["settle_assets_id"]);
					}
					r.Close();
					
					// 해당 계좌
					MyOutId = MyFunc.getUid();
					// The second negative row goes to that account and records the card's id and
					// name in check_assets_id and checkname. A check-card expense therefore lowers
					// both the card and its account.
					iOrder = MyFunc.getOrderid();
					
					cmd = MyGlobal.db.CreateCommand();
					cmd.CommandText = "insert into mbpAssetsInst (id,userid,books_id,assets_id,ilja,name,amount,iorder,check_assets_id,checkname) values (@id,@userid,@books_id,@assets_id,@ilja,@name,@amount,@iorder,@check_assets_id,@checkname)";
					cmd.Parameters.AddWithValue("@id", MyOutId);
					cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
					cmd.Parameters.AddWithValue("@books_id", MyUid);
					cmd.Parameters.AddWithValue("@assets_id", myAssetsOutTempId);
					cmd.Parameters.AddWithValue("@ilja", MyIlja);
					cmd.Parameters.AddWithValue("@name", myName);
					cmd.Parameters.AddWithValue("@amount", -1 * MyAmount);
					cmd.Parameters.AddWithValue("@iorder", iOrder);
					cmd.Parameters.AddWithValue("@check_assets_id", MyAssetsOutId);
					cmd.Parameters.AddWithValue("@checkname", MyAssetsOutName);

					if ( cmd.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }
				}
            } // end of 출금

            //==============================
            // Installament : 할부일 경우
            // 신용카드 분할 지출 추가
            //==============================
            if ( MyFgcard.Equals("C") )
            {
                // This id is used for the first part. It is replaced at the end of each loop pass,
                // so every part row gets its own id.
                Int64 MyBooksInstUid = MyFunc.getUid();

                // 신용카드에 걸린 결제계좌의ID
                Int64 myAssetsCreditCardId = 0;

                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpAssets where id=@id";
                cmd.Parameters.AddWithValue("@id", MyAssetsOutId );

                SQLiteDataReader r = cmd.ExecuteReader();
                if ( r.Read() )
                {
                    // The credit card's card_id is passed to EZ_getInstAmount to work out each
                    // part's amount. It stays 0 if the asset row is not found.
                    myAssetsCreditCardId = Convert.ToInt64(r["card_id"]);
                }
                r.Close();

                // The month advances once per part, while iInstD keeps the original day
                // throughout.
                int iInstY = Convert.ToInt32(MyIlja.Substring(0, 4));
                int iInstM = Convert.ToInt32(MyIlja.Substring(5, 2));
                int iInstD = Convert.ToInt32(MyIlja.Substring(8, 2));

                for (int i = 0; i < MyInstallment; i++)
                {
                    // 일 : 시작월의 말일이 거래일보다 큰경우 말일로 세팅
                    String MyIlja2 = "";
                    // When the original day does not exist in the part's month, the part is dated
                    // that month's last day as given by EZ_LastDay. iInstD itself is not changed,
                    // so later months return to the original day. For example, a purchase on day
                    // 31 has its second part on the last day of a 30-day month and its third on
                    // day 31 again.
                    if ( iInstD > MyFunc.EZ_LastDay(iInstY, iInstM) )
                        MyIlja2 = MyFunc.getIljaWithYMD( iInstY, iInstM, MyFunc.EZ_LastDay(iInstY, iInstM) );
                    else
                        MyIlja2 = MyFunc.getIljaWithYMD(iInstY, iInstM, iInstD);

                    // 년, 월 구하기
                    iInstM = iInstM + 1;
                    // Month 12 rolls over to month 1 of the next year.
                    if ( iInstM > 12 )
                    {
                        iInstY = iInstY + 1;
                        iInstM = 1;
                    }

                    // 금액
                    double MyAmount2 = MyFunc.EZ_getInstAmount(myAssetsCreditCardId, MyAmount - MyAmountDc, MyInstallment, i + 1 );

                    // 추가
                    cmd = MyGlobal.db.CreateCommand();
                    // The part amount was computed from the total less the discount; for example,
                    // 120000 with discount 20000 passes 100000, together with the part count and
                    // the 1-based part number. amountcharge, reqyear, reqmonth and settle_books_id
                    // all start at 0.
                    cmd.CommandText = "insert into mbpBooksInst (id,userid,ilja,books_id,assets_id,ino,amount,amountcharge,reqyear,reqmonth,fggubun,settle_books_id) values (@id,@userid,@ilja,@books_id,@assets_id,@ino,@amount,@amountcharge,@reqyear,@reqmonth,@fggubun,@settle_books_id)";
                    cmd.Parameters.AddWithValue("@id", MyBooksInstUid);
                    cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd.Parameters.AddWithValue("@ilja", MyIlja2);
                    cmd.Parameters.AddWithValue("@books_id", MyUid);
                    cmd.Parameters.AddWithValue("@assets_id", MyAssetsOutId);
                    cmd.Parameters.AddWithValue("@ino",  i + 1);
                    cmd.Parameters.AddWithValue("@amount", MyAmount2);
                    cmd.Parameters.AddWithValue("@amountcharge", 0);
                    cmd.Parameters.AddWithValue("@reqyear", 0);
                    cmd.Parameters.AddWithValue("@reqmonth", 0);
                    // fggubun takes strCheck: "1" for cash advance and "0" otherwise.
                    cmd.Parameters.AddWithValue("@fggubun", strCheck);
                    cmd.Parameters.AddWithValue("@settle_books_id", 0);

                    if ( cmd.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }

                    // The part's log record tags its 12 columns from 1 to 12 in insert order.
                    byte[] bufSave3 = new byte[10000];
                    iMaxSave = 0;
                    iMaxSave = MyFunc.MakeFileLongLong(bufSave3, MyBooksInstUid, 1, iMaxSave);
                    iMaxSave = MyFunc.MakeFileLongLong(bufSave3, MyGlobal.iUserId, 2, iMaxSave);
                    iMaxSave = MyFunc.MakeFileString(bufSave3, MyIlja2, 3, iMaxSave);
                    iMaxSave = MyFunc.MakeFileLongLong(bufSave3, MyUid, 4, iMaxSave);
                    iMaxSave = MyFunc.MakeFileLongLong(bufSave3, MyAssetsOutId, 5, iMaxSave);
                    iMaxSave = MyFunc.MakeFileInt(bufSave3, i + 1, 6, iMaxSave);
                    iMaxSave = MyFunc.MakeFileDouble(bufSave3, MyAmount2, 7, iMaxSave);
                    iMaxSave = MyFunc.MakeFileDouble(bufSave3, 0, 8, iMaxSave);
                    iMaxSave = MyFunc.MakeFileInt(bufSave3, 0, 9, iMaxSave);
                    iMaxSave = MyFunc.MakeFileInt(bufSave3, 0, 10, iMaxSave);
                    iMaxSave = MyFunc.MakeFileString(bufSave3, strCheck, 11, iMaxSave);
                    iMaxSave = MyFunc.MakeFileLongLong(bufSave3, 0, 12, iMaxSave);
                    
                    byte[] bufSave4 = new byte[iMaxSave];
                    Array.Copy(bufSave3, bufSave4, iMaxSave);

                    byte[] bufEncrypted2 = MyFunc.Encrypt(bufSave4);
                    String sFilename2 = String.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpBooksInst"));
                    SQLiteCommand cmt2 = MyGlobal.db.CreateCommand();
                    cmt2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    cmt2.Parameters.AddWithValue("@lname", sFilename2);
                    cmt2.Parameters.AddWithValue("@ldata", bufEncrypted2);

                    if ( cmt2.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }

                    // A fresh id for the next part.
                    MyBooksInstUid = MyFunc.getUid();
                }// End of for의 끝
            }

            //==============================
            // booksDc
            //==============================
            if ( MyAmountDc > 0 )
            {
                // The discount percent is the index chosen in kcReqdcE; for example, index 5
                // stores 5.0. Only expenses reach this point, because every other tab leaves
                // MyAmountDc at 0.
                double percent = (double)kcReqdcE.SelectedIndex;

                Int64 iBooksDcid = MyFunc.getUid();
                cmd = MyGlobal.db.CreateCommand();
                // mbpBooksDc stores the discount next to the full entry amount, which goes in
                // amountbooks.
                cmd.CommandText = "insert into mbpBooksDc (id,userid,books_id,percent,amount,amountbooks) values (@id,@userid,@books_id,@percent,@amount,@amountbooks)";
                cmd.Parameters.AddWithValue("@id", iBooksDcid);
                cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd.Parameters.AddWithValue("@books_id", MyUid);
                cmd.Parameters.AddWithValue("@percent", percent);
                cmd.Parameters.AddWithValue("@amount", MyAmountDc);
                cmd.Parameters.AddWithValue("@amountbooks", MyAmount);

                if ( cmd.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }

                // Six tagged fields, in the same order as the insert columns.
                byte[] bufSave5 = new byte[10000];
                iMaxSave = 0;
                iMaxSave = MyFunc.MakeFileLongLong(bufSave5, iBooksDcid, 1, iMaxSave);
                iMaxSave = MyFunc.MakeFileLongLong(bufSave5, MyGlobal.iUserId, 2, iMaxSave);
                iMaxSave = MyFunc.MakeFileLongLong(bufSave5, MyUid, 3, iMaxSave);
                iMaxSave = MyFunc.MakeFileDouble(bufSave5, percent, 4, iMaxSave);
                iMaxSave = MyFunc.MakeFileDouble(bufSave5, MyAmountDc, 5, iMaxSave);
                iMaxSave = MyFunc.MakeFileDouble(bufSave5, MyAmount, 6, iMaxSave);
                
                byte[] bufSave6 = new byte[iMaxSave];
                Array.Copy(bufSave5, bufSave6, iMaxSave);

                byte[] bufEncrypted3 = MyFunc.Encrypt(bufSave6);
                String sFilename3 = String.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpBooksDc"));
                SQLiteCommand cmt3 = MyGlobal.db.CreateCommand();
                cmt3.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                cmt3.Parameters.AddWithValue("@lname", sFilename3);
                cmt3.Parameters.AddWithValue("@ldata", bufEncrypted3);

                if ( cmt3.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }
            }

            //==============================
            // 청구년월(TC), 청구월(TH)
            //==============================
            if ( m_iTabIndex == 4 )
            {
                // Tab 4 records which billing year and month this card payment covers, and books
                // that against the in asset.
                int reqyear = m_iReqYearTC;
                int reqmonth = m_iReqMonthTC;

                Int64 myUidTC = MyFunc.getUid();
                cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "insert into mbpBooksPayment (id,userid,books_id,assets_id,reqyear,reqmonth) values (@id,@userid,@books_id,@assets_id,@reqyear,@reqmonth)";
                cmd.Parameters.AddWithValue("@id", myUidTC);
                cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd.Parameters.AddWithValue("@books_id", MyUid);
                cmd.Parameters.AddWithValue("@assets_id", MyAssetsInId);
                cmd.Parameters.AddWithValue("@reqyear", reqyear);
                cmd.Parameters.AddWithValue("@reqmonth", reqmonth);

                // Logged like the other inserts, with six tagged fields.
                if ( cmd.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }

                byte[] bufSave7 = new byte[10000];
                iMaxSave = 0;
                iMaxSave = MyFunc.MakeFileLongLong(bufSave7, myUidTC, 1, iMaxSave);
                iMaxSave = MyFunc.MakeFileLongLong(bufSave7, MyGlobal.iUserId, 2, iMaxSave);
                iMaxSave = MyFunc.MakeFileLongLong(bufSave7, MyUid, 3, iMaxSave);
                iMaxSave = MyFunc.MakeFileLongLong(bufSave7, MyAssetsInId, 4, iMaxSave);
                iMaxSave = MyFunc.MakeFileInt(bufSave7, reqyear, 5, iMaxSave);
                iMaxSave = MyFunc.MakeFileInt(bufSave7, reqmonth, 6, iMaxSave);
                
                byte[] bufSave8 = new byte[iMaxSave];
                Array.Copy(bufSave7, bufSave8, iMaxSave);

                byte[] bufEncrypted4 = MyFunc.Encrypt(bufSave8);
                String sFilename4 = String.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpBooksPayment"));
                SQLiteCommand cmt4 = MyGlobal.db.CreateCommand();
                cmt4.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                cmt4.Parameters.AddWithValue("@lname", sFilename4);
                cmt4.Parameters.AddWithValue("@ldata", bufEncrypted4);

                if ( cmt4.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }

                //==========================================
                // 현금서비스 수수료, 현금서비스 신규 추가
                //==========================================
                double amountDc = m_dAmountRevTC;

                // 현금서비스 수수료
                if (amountDc > 0)
                {
                    // A revolving amount becomes one extra installment row. It carries the entry's
                    // date but is billed to the month after the covered one; for example, month 12
                    // becomes month 1 of the next year.
                    int year1 = reqyear;
                    int month1 = reqmonth;

                    month1 = month1 + 1;
                    if (month1 > 12)
                    {
                        year1 = year1 + 1;
                        month1 = 1;
                    }

                    Int64 myBooksInstUidTH = MyFunc.getUid();
                    cmd = MyGlobal.db.CreateCommand();
                    cmd.CommandText = "insert into mbpBooksInst (id,userid,ilja,books_id,assets_id,ino,amount,amountcharge,reqyear,reqmonth,fggubun,settle_books_id) values (@id,@userid,@ilja,@books_id,@assets_id,@ino,@amount,@amountcharge,@reqyear,@reqmonth,@fggubun,@settle_books_id)";
                    cmd.Parameters.AddWithValue("@id", myBooksInstUidTH);
                    cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmd.Parameters.AddWithValue("@ilja", MyIlja);
                    cmd.Parameters.AddWithValue("@books_id", MyUid);
                    cmd.Parameters.AddWithValue("@assets_id", MyAssetsInId);
                    // Part number 0 and fggubun "2" set this row apart from the numbered card
                    // parts. It is booked on the in asset, not the out asset.
                    cmd.Parameters.AddWithValue("@ino", 0);
                    cmd.Parameters.AddWithValue("@amount", amountDc);
                    cmd.Parameters.AddWithValue("@amountcharge", 0);
                    cmd.Parameters.AddWithValue("@reqyear", year1);
                    cmd.Parameters.AddWithValue("@reqmonth", month1);
                    cmd.Parameters.AddWithValue("@fggubun", "2");
                    cmd.Parameters.AddWithValue("@settle_books_id", 0);

                    if ( cmd.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }

                    byte[] bufSave9 = new byte[10000];
                    iMaxSave = 0;
                    iMaxSave = MyFunc.MakeFileLongLong(bufSave9, myBooksInstUidTH, 1, iMaxSave);
                    iMaxSave = MyFunc.MakeFileLongLong(bufSave9, MyGlobal.iUserId, 2, iMaxSave);
                    iMaxSave = MyFunc.MakeFileString(bufSave9, MyIlja, 3, iMaxSave);
                    iMaxSave = MyFunc.MakeFileLongLong(bufSave9, MyUid, 4, iMaxSave);
                    iMaxSave = MyFunc.MakeFileLongLong(bufSave9, MyAssetsInId, 5, iMaxSave);
                    iMaxSave = MyFunc.MakeFileInt(bufSave9, 0, 6, iMaxSave);
                    iMaxSave = MyFunc.MakeFileDouble(bufSave9, amountDc, 7, iMaxSave);
                    iMaxSave = MyFunc.MakeFileDouble(bufSave9, 0, 8, iMaxSave);
                    iMaxSave = MyFunc.MakeFileInt(bufSave9, year1, 9, iMaxSave);
                    iMaxSave = MyFunc.MakeFileInt(bufSave9, month1, 10, iMaxSave);
                    iMaxSave = MyFunc.MakeFileString(bufSave9, "2", 11, iMaxSave);
                    iMaxSave = MyFunc.MakeFileLongLong(bufSave9, 0, 12, iMaxSave);
                    
                    byte[] bufSave10 = new byte[iMaxSave];
                    Array.Copy(bufSave9, bufSave10, iMaxSave);

                    byte[] bufEncrypted5 = MyFunc.Encrypt(bufSave10);
                    String sFilename5 = String.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpBooksInst"));
                    SQLiteCommand cmt5 = MyGlobal.db.CreateCommand();
                    cmt5.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    cmt5.Parameters.AddWithValue("@lname", sFilename5);
                    cmt5.Parameters.AddWithValue("@ldata", bufEncrypted5);

                    if ( cmt5.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }
                }
            }

            //==========================
            // 선결제 booksInst
            //==========================
            if ( m_iTabIndex == 5 )
            {
                // Each selected installment is linked to this prepayment through settle_books_id.
                // The edit-mode check above then refuses later edits of the entries those
                // installments belong to.
                foreach (BooksInst MyBooksInst in m_booksInstSettleList)
                {
                    if ( MyBooksInst.isSel )
                    {
						cmd = MyGlobal.db.CreateCommand();
                        cmd.CommandText = "update mbpBooksInst set settle_books_id=@settle_books_id where id=@id";
                        cmd.Parameters.AddWithValue("@settle_books_id", MyUid);
                        cmd.Parameters.AddWithValue("@id", MyBooksInst.uid);

                        if ( cmd.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }

                        byte[] bufSave11 = new byte[10000];
                        iMaxSave = 0;
                        // This log record holds only the new settle id and the id of the
                        // installment row.
                        iMaxSave = MyFunc.MakeFileLongLong(bufSave11, MyUid, 1, iMaxSave);
                        iMaxSave = MyFunc.MakeFileLongLong(bufSave11, MyBooksInst.uid, 2, iMaxSave);
                        
                        byte[] bufSave12 = new byte[iMaxSave];
                        Array.Copy(bufSave11, bufSave12, iMaxSave);

                        byte[] bufEncrypted6 = MyFunc.Encrypt(bufSave12);
						// The name ends in 2 instead of 1, which sets this update apart from the
						// insert records.
						String sFilename6 = String.Format("{0}.{1:000}2", MyFunc.getUid(), MyFunc.getTableNo("mbpBooksInst"));
                        cmt = MyGlobal.db.CreateCommand();
                        cmt.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                        cmt.Parameters.AddWithValue("@lname", sFilename6);
                        cmt.Parameters.AddWithValue("@ldata", bufEncrypted6);

                        if ( cmt.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }
				    }
                }
            }

		    //=========================
            // booksQuick 추가
		    //=========================
            Int64 quickOrderid = 0;
            // mbpBooksQuick is looked up by user, kind and name, and only the first matching row
            // is used.
            cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpBooksQuick where userid=@userid and fgkind=@fgkind and name=@name";
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId );
            cmd.Parameters.AddWithValue("@fgkind", myFgkind);
            cmd.Parameters.AddWithValue("@name", myName );

            SQLiteDataReader r2 = cmd.ExecuteReader();
            if ( r2.Read() )
            {
                quickOrderid = Convert.ToInt64(r2["id"]);
            }
            r2.Close();

            // 추가(현재 자료 없음)
            if ( quickOrderid == 0 )
            {
                Int64 iBooksQuickId = MyFunc.getUid();

                cmd = MyGlobal.db.CreateCommand();
                // A name not yet present starts with irefer 1.
                cmd.CommandText = "insert into mbpBooksQuick (id,userid,fgkind,name,item,items,irefer) values (@id,@userid,@fgkind,@name,@item,@items,1)";
                cmd.Parameters.AddWithValue("@id", iBooksQuickId);
                cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd.Parameters.AddWithValue("@fgkind", myFgkind);
                cmd.Parameters.AddWithValue("@name", myName);
                cmd.Parameters.AddWithValue("@item", MyItem);
                cmd.Parameters.AddWithValue("@items", MyItems);

                if ( cmd.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }
            }
            // update(이미 자료 있음)
            else
            {
                // 수정
                cmd = MyGlobal.db.CreateCommand();
                // Each later save of the same kind and name adds 1 to irefer and overwrites item
                // and sub-item with the latest choice.
                cmd.CommandText = "update mbpBooksQuick set item=@item,items=@items,irefer=irefer+1 where id=@id";
                cmd.Parameters.AddWithValue("@item", MyItem);
                cmd.Parameters.AddWithValue("@items", MyItems);
                cmd.Parameters.AddWithValue("@id", quickOrderid);

                if ( cmd.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }
            }
		
		    // Is it SMS?
		    m_iAssetsId = 0;

		    // m_iAssetsId was cleared just before, so it stays 0 unless an SMS list exists and the
		    // entry is an expense or income.
		    if ( m_smsList.Count > 0 )
		    {
		        if (myFgkind.Equals("E") || myFgkind.Equals("I"))
                {
					cmd = MyGlobal.db.CreateCommand();
			        cmd.CommandText = "select * from mbpAssets where id=@id";

			        // An expense looks up its out asset and income looks up its in asset, using
			        // the fields set before the transaction began.
			        if ( myFgkind.Equals("E") )
					    cmd.Parameters.AddWithValue("@id", m_iAssetsOutId);
			        else
					    cmd.Parameters.AddWithValue("@id", m_iAssetsInId);
				
			        r2 = cmd.ExecuteReader();
			        if ( r2.Read() )
			        {
                        // The asset's kind goes to the shared MyGlobal.assetskindid_SMS, which the
                        // next step stores against the SMS card and owner.
                        MyGlobal.assetskindid_SMS = Convert.ToInt64(r2["assetskind_id"]);
                        m_iAssetsId = Convert.ToInt64(r2["id"]);
			        }
			        r2.Close();
			
			        // find smsQuick
			        Int64 smsQuick2Id = 0;
			        cmd = MyGlobal.db.CreateCommand();
			        // mbpSmsQuick2 is keyed by MyGlobal.card_SMS and owner_SMS. An existing row
			        // only has its assetskind_id replaced; otherwise a new row is inserted.
			        cmd.CommandText = "select * from mbpSmsQuick2 where card=@card and owner=@owner";
			        cmd.Parameters.AddWithValue("@card", MyGlobal.card_SMS);
			        cmd.Parameters.AddWithValue("@owner", MyGlobal.owner_SMS);

			        r2 = cmd.ExecuteReader();
			        if ( r2.Read() )
			        {
                        smsQuick2Id = Convert.ToInt64(r2["id"]);
			        }
			        r2.Close();
				
			        // 추가
			        if ( smsQuick2Id == 0 )
			        {
                        smsQuick2Id = MyFunc.getUid();

				        cmd = MyGlobal.db.CreateCommand();
                        cmd.CommandText = "insert into mbpSmsQuick2 (id,card,owner,assetskind_id) values (@id,@card,@owner,@assetskind_id)";
                        cmd.Parameters.AddWithValue("@id", smsQuick2Id);
                        cmd.Parameters.AddWithValue("@card", MyGlobal.card_SMS);
                        cmd.Parameters.AddWithValue("@owner", MyGlobal.owner_SMS);
                        cmd.Parameters.AddWithValue("@assetskind_id", MyGlobal.assetskindid_SMS);

                        if ( cmd.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }
			        }
			        // 수정
			        else
			        {
				        cmd = MyGlobal.db.CreateCommand();
                        cmd.CommandText = "update mbpSmsQuick2 set assetskind_id=@assetskind_id where id=@id";
                        cmd.Parameters.AddWithValue("@assetskind_id", MyGlobal.assetskindid_SMS);
                        cmd.Parameters.AddWithValue("@id", smsQuick2Id);

                        if ( cmd.ExecuteNonQuery() == -1 ) { MyGlobal.isDbUse = false; return false; }
			        }
                }
		    }
		
		    // end of sms
		
            // Commit
            sqlTrans.Commit();
            // writeDB runs only after a successful commit.
            MyFunc.writeDB();
            MyGlobal.isDbUse = false;
            }
            finally
            {
                // Undoes any write that was not committed above.
                sqlTrans.Dispose();
                MyGlobal.isDbUse = false;
            }

            // Reached only when the try block finishes, so new_iBooksId is set only for a
            // committed save.
            MyGlobal.new_iBooksId = MyUid;

            // myCardMain 갱신
            if ( MyGlobal.main.m_iMenu == 2 )
            {
                // Menu 2 redraws the card screen and menu 4 the asset screen. Otherwise the search
                // list is redrawn when iBooksHeader is 1, or the books screen is moved to the
                // entry's date.
                MyGlobal.cardMain.cardMainRedraw();
            }
            // myAssetsMain 갱신
            else if ( MyGlobal.main.m_iMenu == 4 )
            {
                MyGlobal.assetsMain.assetsMainRedraw();
            }
            else
            {
                if ( MyGlobal.iBooksHeader == 1 )
                {
                    MyGlobal.booksSearch.booksSearchRedraw();
                }
                else
                {
                    // myBooksMain 갱신
                    int goY = Convert.ToInt32(MyIlja.Substring(0, 4));
                    // The date parts again come from MyIlja's fixed positions, so the books screen
                    // opens on the day of the saved entry.
                    int goM = Convert.ToInt32(MyIlja.Substring(5, 2));
                    int goD = Convert.ToInt32(MyIlja.Substring(8, 2));

                    MyGlobal.booksMain.booksMainRedraw(goY, goM, goD);
                }
            }

            // Reached only after a committed save and the redraw.
            return true;
        }

	} // end of class
} // end of namespace
