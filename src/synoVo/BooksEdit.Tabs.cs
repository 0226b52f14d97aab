/*
 * Loads each tab of the entry editor (income, expense, saving, transfer, card payment, prepayment,
 * cash service) when the tab is entered. The constructor sets the mode, the start tab and every
 * tab's account ids, then makes a control on that tab active so the tab's Enter handler runs and
 * fills its combos and lists. In edit mode the stored entry is read through getBooksInfo and
 * copied into the controls. m_iEnterTab stops a tab from being reloaded while it stays entered,
 * m_isLoad mutes change handlers while controls are filled, and m_isFirst limits the stored-entry
 * copy to the first tab entered. displayItems, readSearch and isCheckInput choose their controls
 * by m_iTabIndex, so each Enter handler sets it before calling them.
 */
using System;
using System.Collections;
using System.Data.SQLite;

using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using CG.Controls.Grid.Data;

namespace synoVo
{
	public partial class BooksEdit : KryptonForm
	{
		/// <summary>
		/// Scratch text for an amount with its commas removed; keAmountdcE_Leave and
		/// kcReqdcE_SelectedIndexChanged both overwrite it before they read it.
		/// </summary>
		private string m_amount;

		/// <summary>
		/// Item records whose positions match the first rows of klItem*; displayItems treats a
		/// selected row at or past Count as an item outside this list.
		/// </summary>
		private ArrayList m_itemList;
		/// <summary>
		/// Withdrawal accounts; kcAssetsE lists their names in the same order, so a combo index is
		/// also a list index.
		/// </summary>
		private ArrayList m_assetsOutList;
		/// <summary>
		/// Deposit accounts, kept index-for-index with kcAssetsI; isCheckInput also needs it to be
		/// non-empty on tabs 4 and 5.
		/// </summary>
		private ArrayList m_assetsInList;

		/// <summary>
		/// After the constructor this holds only 1 (new entry) or 2 (edit).
		/// </summary>
		private int m_iSqlMode;

		/// <summary>
		/// Border colour saved on tab entry, which the Leave handlers write back to the border.
		/// </summary>
		private Color m_tempColor;

		private bool m_isNotSearchPopup = false;
		/// <summary>
		/// The *Click flags let the first SelectedIndexChanged after a programmatic fill pass
		/// quietly; each later event counts as a user choice.
		/// </summary>
		private bool m_isItemsIClick = false;
		/// <summary>
		/// Set by the item list handlers on a repeated selection; while it is true, keNameE_Leave
		/// does not call exitNameE.
		/// </summary>
		private bool m_isItemESet = false;
		private bool m_isItemEClick = false;
		private bool m_isItemsEClick = false;
		private bool m_isInstallmentEClick = false;

		/// <summary>
		/// 0 income, 1 expense, 2 saving, 3 transfer, 4 card payment, 5 prepayment, 6 cash service;
		/// the constructor can also set 8, the SMS list.
		/// </summary>
		private int m_iTabIndex = 0;

		private long m_iAssetsI = 0;
		/// <summary>
		/// Withdrawal account id of the expense tab; tpExpense_Enter resets it to the selected
		/// account's uid after filling kcAssetsE.
		/// </summary>
		public long m_iAssetsE = 0;

		/// <summary>
		/// Index in the installment combos, not a month count: index 0 is 일시불 and index n-1 is n
		/// months.
		/// </summary>
		private int m_iInstallmentE = 0;
		/// <summary>
		/// Index in kcReqdcE, which equals the discount percent because index 0 is the 청구할인
		/// heading.
		/// </summary>
		private int m_iReqdcE = 0;

		private string m_sItem;

		/// <summary>
		/// Payer id; each tab's payer combo selects the user2List entry with this uid, or the first
		/// entry if none matches.
		/// </summary>
		private long m_iUser2Id = 0;

		/// <summary>
		/// True while an Enter handler fills controls; the installment and discount handlers return
		/// at once while it is set, and setReqAmountTC leaves keAmountTC alone.
		/// </summary>
		private bool m_isLoad = false;

		// Expense
		private KryptonTextBox keAmountE;
		private KryptonListBox klItemsE;
		private KryptonListBox klItemE;
		private KryptonComboBox kcAssetsE;
		private KryptonTextBox keNameE;
		private KryptonDateTimePicker kdIljaE;
		private KryptonRichTextBox krMemoE;
		private KryptonListBox klSearchE;
		private KryptonComboBox kcInstallmentE;
		private KryptonComboBox kcReqdcE;
		private KryptonTextBox keAmountdcE;

		private KryptonComboBox kcUser2E;
		private Label lUser2E;

		// 입금
		private KryptonComboBox kcUser2I;
		private Label lUser2I;

		// Income
		private KryptonListBox klSearchI;

		private KryptonTextBox keAmountI;
		private KryptonListBox klItemsI;
		private KryptonListBox klItemI;
		private KryptonComboBox kcAssetsI;
		private KryptonTextBox keNameI;
		private KryptonDateTimePicker kdIljaI;
		private KryptonRichTextBox krMemoI;

		// 이체
		private KryptonTextBox keAmountS;
		private KryptonListBox klItemsS;
		private KryptonListBox klItemS;

		// 카드정산

		private KryptonTextBox keAmountT;
		private KryptonTextBox keAmountTH;
		private KryptonTextBox keAmountTC;
		private KryptonTextBox keAmountTS;

		private bool m_isFirst = true;

		// 목록을 읽은 탭(tp*_Enter)
		private int m_iEnterTab = -1;

		// 저축, 이체, 카드대금, 선결제, 현금서비스의 출금(O)/입금(I) 계좌
		private long m_iAssetsSO = 0;
		private long m_iAssetsSI = 0;
		private long m_iAssetsTO = 0;
		private long m_iAssetsTI = 0;
		private long m_iAssetsTCO = 0;
		private long m_iAssetsTCI = 0;
		private long m_iAssetsTSO = 0;
		private long m_iAssetsTSI = 0;
		private long m_iAssetsTHO = 0;
		private long m_iAssetsTHI = 0;

		private bool m_isItemIClick = false;

		// 저장된 내역의 계좌(SMS 계좌 기억용)
		private long m_iAssetsOutId = 0;
		private long m_iAssetsInId = 0;

		// 선결제할 할부 내역(BooksInst)
		private ArrayList m_booksInstSettleList;

		// 카드대금: 리볼빙 금액, 청구년월
		private double m_dAmountRevTC = 0;
		private int m_iReqYearTC = 0;
		private int m_iReqMonthTC = 0;

		// 내역 검색
		private ArrayList m_searchList;
		private ArrayList m_searchSortList;

		/// <summary>
		/// iSqlMode 1 writes a new entry and 2 edits MyGlobal.booksList[MyGlobal.index_booksList];
		/// 11 (asset screen) is a new entry on the account iId and 22 (card and asset screens) edits
		/// like 2; 3 opens on the SMS list.
		/// </summary>
		public BooksEdit(int iSqlMode, long iId)
		{
			// MyGlobal.booksEdit is set right after the controls exist, so other code can reach
			// this form while it loads.
			InitializeComponent();

			MyGlobal.booksEdit = this;

			// Modes 2 and 22 both become 2; 1, 11, 3 and any other value become 1.
			m_iSqlMode = (iSqlMode == 2 || iSqlMode == 22) ? 2 : 1;
			// Mode 3 opens tab 8; every other mode starts on tab 1, and edit mode then replaces it
			// with the stored entry's tab.
			m_iTabIndex = (iSqlMode == 3) ? 8 : 1;

			m_tempColor = this.keNameE.StateActive.Border.Color1;

			// Both lists are created here because drawSettleList and the SMS tab may read them
			// before any other fill.
			m_smsList = new ArrayList();
			m_booksInstSettleList = new ArrayList();
			this.keAmountRev.Text = "0";
			this.keAmountTS.Text = "0";

			// Mode 11 puts the account iId on both sides, so whichever tab opens starts on that
			// account.
			if (iSqlMode == 11)
			{
				setAssetsIds(iId, iId);
			}

			if (m_iSqlMode == 2)
			{
				Books books = (Books)MyGlobal.booksList[MyGlobal.index_booksList];
				Books m = getBooksInfo(books.getUid());

				// Edit mode takes both account ids from the stored row, overwriting any set just
				// above.
				setAssetsIds(m.getAssetsin_id(), m.getAssetsout_id());
				m_iUser2Id = m.getUser2id();
				m_sItem = m.getItem();
				// A stored installment of 3 gives index 2, shown as "3개월 할부"; 0 leaves the index
				// at 0 (일시불).
				if (m.getInstallment() > 0) m_iInstallmentE = m.getInstallment() - 1;
				m_iTabIndex = getTabIndex(m);

				// 수정일 때는 두번째 버튼이 삭제
				this.kbSavego.Values.Text = "삭제";
			}
			else
			{
				// A new entry starts on the day selected elsewhere in the program, copied to all
				// tabs at once.
				kdIljaSet(new DateTime(MyGlobal.iSelYear, MyGlobal.iSelMonth, MyGlobal.iSelDay));
				// A new entry starts with the payer chosen in 설정 (사용자선택).
				m_iUser2Id = MyGlobal.iUser2Id;
			}

			// 가계부(사용자)
			int index = 0;
			// The user combo lists every user in order and selects the current one; with fewer
			// than two users it is hidden.
			foreach (User user in MyGlobal.userList)
			{
				this.kcUser.Items.Add(user.getUsername());
				if (user.getUid() == MyGlobal.iUserId) this.kcUser.SelectedIndex = index;
				index++;
			}
			if (MyGlobal.userList.Count < 2) this.kcUser.Visible = false;

			// The chosen tab's Enter reads its lists once the form shows with focus in it.
			this.tcBooksEdit.SelectedIndex = m_iTabIndex;
			// One focus target per tab index 0–8; for example tab 4 focuses kcAssetsTCI, so
			// tpPayment_Enter runs first.
			Control[] ctl = { keNameI, keNameE, kcAssetsSO, kcAssetsTO, kcAssetsTCI, kcAssetsTSI, kcAssetsTHO, tlvBooksFav, tlvSms };
			this.ActiveControl = ctl[m_iTabIndex];
		}

		/// <summary>
		/// Fills the expense tab: accounts, installment and discount choices, items and payer, and
		/// in edit mode the stored entry the first time.
		/// </summary>
		private void tpExpense_Enter(object sender, EventArgs e)
		{
			// Mono raises a tab page's Enter again whenever focus moves between its controls, so the
			// tab is read only when it becomes the entered one.
			if (m_iEnterTab == 1) return;
			m_iEnterTab = 1;

			m_isLoad = true;

			m_iTabIndex = 1;

			m_tempColor = this.keNameE.StateActive.Border.Color1;

			// Shrinking the suggestion list to zero size hides it until names are typed.
			this.klSearchE.Width = 0;
			this.klSearchE.Height = 0;

			// Cleared so displayItems does not match a sub-item left over from another tab.
			MyGlobal.items = "";

			readSearch();

			readAssetsOut(0);

			if (m_iSqlMode == 2)
			{
				Books books = (Books)MyGlobal.booksList[MyGlobal.index_booksList];
				Books m = getBooksInfo(books.getUid());

				m_iUser2Id = m.getUser2id();

				// If the stored withdrawal account is absent from the list, a minimal Assets with
				// its uid and name is appended, so the combo can still show it.
				bool isIn = false;
				foreach (Assets m2 in m_assetsOutList)
				{
					if (m2.getUid() == m.getAssetsout_id())
					{
						isIn = true;
						break;
					}
				}
				if (isIn == false)
				{
					Assets ma = new Assets();
					ma.setUid(m.getAssetsout_id());
					ma.setName(m.getAssetsoutname());
					ma.setAssetskind_id(0);
					ma.setIcon_id(0);
					m_assetsOutList.Add(ma);
				}
			}

			// 출금 계좌
			this.kcAssetsE.Items.Clear();

			// index stays 0 when no account matches m_iAssetsE, which selects the first account.
			int index = 0;
			int iCount = 0;
			foreach (Assets asse in m_assetsOutList)
			{
				this.kcAssetsE.Items.Add(asse.getName());

				if (asse.getUid() == m_iAssetsE)
				{
					index = iCount;
				}
				iCount++;
			}

			// 손목 TV에서 kcAssetsE.SelectedItem = kcAssetsE.SelectedItem;이 작동되지 않음
			this.kcAssetsE.SelectedIndex = index;

			// Reading the uid back from the selection keeps m_iAssetsE equal to what the combo
			// shows, including the first-account default.
			Assets assets = (Assets)m_assetsOutList[this.kcAssetsE.SelectedIndex];
			m_iAssetsE = assets.getUid();

			// 할부
			m_isInstallmentEClick = false;

			this.kcInstallmentE.Items.Clear();

			this.kcInstallmentE.Items.Add("일시불");

			// Adds 59 rows after 일시불 (2 to 60 months), 60 in all; m_iInstallmentE 5 matches i = 6
			// and selects "6개월 할부".
			index = 0;
			for (int i = 2; i <= 60; i++)
			{
				this.kcInstallmentE.Items.Add(string.Format("{0}개월 할부", i));

				if (i - 1 == m_iInstallmentE)
				{
					index = i - 1;
				}
			}

			this.kcInstallmentE.SelectedIndex = index;

			// 청구할인
			this.kcReqdcE.Items.Clear();

			this.kcReqdcE.Items.Add("청구할인");

			// 101 rows, so a percent p sits at index p; an m_iReqdcE of 0 keeps the heading row.
			index = 0;
			for (int i = 1; i <= 100; i++)
			{
				this.kcReqdcE.Items.Add(string.Format("{0}% 할인", i));

				if (i == m_iReqdcE)
				{
					index = i;
				}
			}

			this.kcReqdcE.SelectedIndex = index;

			// 품목
			readItem();

			// 결제자
			kcUser2E.Items.Clear();

			// i1 stays 0 when no payer uid matches m_iUser2Id, so the first payer is chosen.
			index = 0;
			int i1 = 0;
			foreach (User user in MyGlobal.user2List)
			{
				kcUser2E.Items.Add(user.getUsername());

				if (user.getUid() == m_iUser2Id)
				{
					i1 = index;
				}
				index++;
			}
			this.kcUser2E.SelectedIndex = i1;

			// 결제자가 없으면
			if (MyGlobal.user2List.Count < 2)
			{
				lUser2E.Visible = false;
				kcUser2E.Visible = false;
			}

			// The discount amount starts at "0" only before the stored entry is loaded; later
			// entries keep what was typed.
			if (m_isFirst == true)
			{
				this.keAmountdcE.Text = "0";
			}

			if (m_iSqlMode == 2)
			{
				// Set in edit mode on every entry, not just the first.
				m_isNotSearchPopup = true;

				if (m_isFirst == true)
				{
					Books books = (Books)MyGlobal.booksList[MyGlobal.index_booksList];
					Books m = getBooksInfo(books.getUid());

					this.kdIljaE.Value = MyFunc.getDate(m.getIlja());
					this.keNameE.Text = m.getName();

					this.keAmountE.Text = MyFunc.formatMoneyM(m.getAmount());

					this.kcAssetsE.SelectedItem = m.getAssetsoutname();
					m_iAssetsE = m.getAssetsout_id();

					// Only card entries ("C") show the installment, discount and discount amount
					// controls and load the stored discount.
					if (m.getFgcard().Equals("C"))
					{
						// 카드일 경우
						this.kcInstallmentE.Visible = true;

						// The stored month count becomes the index, e.g. 6 months gives index 5.
						this.kcInstallmentE.SelectedIndex = m.getInstallment() - 1;
						m_iInstallmentE = this.kcInstallmentE.SelectedIndex;

						this.kcReqdcE.Visible = true;
						this.keAmountdcE.Visible = true;
						this.keAmountdcE.Text = Convert.ToString(m.getAmountdc());

						// 청구할인 코드 읽기
						MyFunc.isDbUsedCheck();
						MyGlobal.isDbUse = true;

						SQLiteCommand command = MyGlobal.db.CreateCommand();
						// The stored percent is used directly as the kcReqdcE index, matching the
						// heading-first layout.
						command.CommandText = "select * from mbpBooksDc where userid=@userid and books_id=@books_id";
						command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
						command.Parameters.AddWithValue("@books_id", m.getUid());

						SQLiteDataReader dr = command.ExecuteReader();
						if (dr.Read())
						{
							this.kcReqdcE.SelectedIndex = Convert.ToInt32(dr["percent"]);
							m_iReqdcE = this.kcReqdcE.SelectedIndex;
						}
						dr.Close();

						MyGlobal.isDbUse = false;
					}

					// 품목 선택, 품목상세 내역
					int index1 = -1;
					// After the loop index2 equals m_itemList.Count; a stored item not in the list
					// is appended to klItemE and selected at that index.
					int index2 = 0;

					MyGlobal.items = m.getItems();

					foreach (Item item in m_itemList)
					{
						if (item.getName().Equals(Convert.ToString(m.getItem())))
						{
							index1 = index2;
						}
						index2++;
					}

					if (index1 == -1)
					{
						this.klItemE.Items.Add(Convert.ToString(m.getItem()));
						this.klItemE.SelectedIndex = index2;
					}
					else
					{
						this.klItemE.SelectedIndex = index1;
					}

					// MyGlobal.items now holds the stored sub-item, so displayItems(true) selects
					// it or appends it if absent.
					displayItems(true);

					this.klItemE.SelectedItem = m.getItem();
					this.klItemsE.SelectedItem = m.getItems();

					// 메모
					this.krMemoE.Text = m.getMemo();

					// 결제자
					this.kcUser2E.SelectedItem = m.getUser2();

					// Cleared here so later tabs and re-entries do not overwrite what the user
					// edited.
					m_isFirst = false;
				}
			}
			else
			{
				this.keAmountE.Text = "0";
			}

			this.keNameE.Focus();

			m_isLoad = false;
		}

		//신용카드 지출결제를 위해 Tab index추가
		private void tpIncome_Enter(object sender, EventArgs e)
		{
			if (m_iEnterTab == 0) return;
			m_iEnterTab = 0;

			m_isLoad = true;

			m_iTabIndex = 0;

			m_tempColor = this.keNameI.StateActive.Border.Color1;

			this.klSearchI.Width = 0;
			this.klSearchI.Height = 0;

			MyGlobal.items = "";

			readSearch();

			readAssetsIn(0);

			if (m_iSqlMode == 2)
			{
				Books books = (Books)MyGlobal.booksList[MyGlobal.index_booksList];
				Books m = getBooksInfo(books.getUid());

				m_iUser2Id = m.getUser2id();

				// A stored deposit account missing from m_assetsInList is added so the combo can
				// show it.
				bool isIn = false;
				foreach (Assets m2 in m_assetsInList)
				{
					if (m2.getUid() == m.getAssetsin_id())
					{
						isIn = true;
						break;
					}
				}
				if (isIn == false)
				{
					Assets ma = new Assets();
					ma.setUid(m.getAssetsin_id());
					ma.setName(m.getAssetsinname());
					ma.setAssetskind_id(0);
					ma.setIcon_id(0);
					m_assetsInList.Add(ma);
				}
			}

			// 입금 계좌
			this.kcAssetsI.Items.Clear();

			int index = 0;
			int iCount = 0;
			foreach (Assets m2 in m_assetsInList)
			{
				this.kcAssetsI.Items.Add(m2.getName());

				if (m2.getUid() == m_iAssetsI)
				{
					index = iCount;
				}
				iCount++;
			}

			// 손목 TV에서 kcAssetsE.SelectedItem = kcAssetsE.SelectedItem;이 작동되지 않음
			this.kcAssetsI.SelectedIndex = index;

			// m_iAssetsI follows the selection, so it falls back to the first account when nothing
			// matched.
			Assets assets = (Assets)m_assetsInList[this.kcAssetsI.SelectedIndex];
			m_iAssetsI = assets.getUid();

			// 품목
			readItem();

			// 결제자
			kcUser2I.Items.Clear();

			index = 0;
			int i1 = 0;
			foreach (User user in MyGlobal.user2List)
			{
				kcUser2I.Items.Add(user.getUsername());

				if (user.getUid() == m_iUser2Id)
				{
					i1 = index;
				}
				index++;
			}
			this.kcUser2I.SelectedIndex = i1;

			// 결제자가 없으면
			if (MyGlobal.user2List.Count < 2)
			{
				lUser2I.Visible = false;
				kcUser2I.Visible = false;
			}

			if (m_iSqlMode == 2)
			{
				m_isNotSearchPopup = true;

				if (m_isFirst == true)
				{
					Books books = (Books)MyGlobal.booksList[MyGlobal.index_booksList];
					Books m = getBooksInfo(books.getUid());

					this.kdIljaI.Value = MyFunc.getDate(m.getIlja());
					this.keNameI.Text = m.getName();

					this.keAmountI.Text = MyFunc.formatMoneyM(m.getAmount());

					this.kcAssetsI.SelectedItem = m.getAssetsinname();
					m_iAssetsI = m.getAssetsin_id();

					// 품목 선택, 품목상세 내역
					int index1 = -1;
					int index2 = 0;

					// Set before displayItems(true) so the stored sub-item is found or appended.
					MyGlobal.items = m.getItems();

					foreach (Item item in m_itemList)
					{
						if (item.getName().Equals(Convert.ToString(m.getItem())))
						{
							index1 = index2;
						}
						index2++;
					}

					if (index1 == -1)
					{
						// index2 here equals m_itemList.Count, so the appended stored item gets
						// that row.
						this.klItemI.Items.Add(Convert.ToString(m.getItem()));
						this.klItemI.SelectedIndex = index2;
					}
					else
					{
						this.klItemI.SelectedIndex = index1;
					}

					displayItems(true);

					this.klItemI.SelectedItem = m.getItem();
					this.klItemsI.SelectedItem = m.getItems();

					// 메모
					this.krMemoI.Text = m.getMemo();

					// 결제자
					this.kcUser2I.SelectedItem = m.getUser2();

					m_isFirst = false;
				}
			}
			else
			{
				this.keAmountI.Text = "0";
			}

			this.keNameI.Focus();

			m_isLoad = false;
		}

		private void keNameE_Leave(object sender, EventArgs e)
		{
			// Restores the border colour taken on tab entry.
			this.keNameE.StateActive.Border.Color1 = m_tempColor;

			this.klSearchE.Width = 0;
			this.klSearchE.Height = 0;

			// Enter Leave 충돌 관계로 인하여, 직접 Set Check함 - 2014.04.27
			if (m_isItemESet == false)
			{
				exitNameE();
			}
		}

		/// <summary>
		/// Refills the sub-item list of the current tab's pair: income (0), expense (1), or the
		/// shared S pair for every other tab.
		/// </summary>
		public void displayItems(bool isAdd)
		{
			KryptonListBox klItem;
			KryptonListBox klItems;

			if (m_iTabIndex == 0)
			{
				klItem = klItemI;
                klItems = klItemsI;
			}
			else if (m_iTabIndex == 1)
			{
                klItem = klItemE;
                klItems = klItemsE;
			}
			else // 이체와 카드정산
			{
                klItem = klItemS;
                klItems = klItemsS;
			}

			// The list is rebuilt each time, so selections made before this call are lost.
			klItems.Items.Clear();

			long iItem_Id = 0;

			// A selected row past the known items gives item id 0 and leaves m_sItem unchanged.
			if (klItem.SelectedIndex < m_itemList.Count)
			{
				Item item = (Item)m_itemList[klItem.SelectedIndex];
				iItem_Id = item.getUid();
				m_sItem = item.name;
			}
			else
			{
				iItem_Id = 0;
			}

			MyFunc.isDbUsedCheck();
			MyGlobal.isDbUse = true;

			SQLiteCommand command = MyGlobal.db.CreateCommand();
			command.CommandText = "select * from mbpItems where userid=@userid and item_id=@item_id order by iorder";
			command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
			command.Parameters.AddWithValue("@item_id", iItem_Id);

			SQLiteDataReader dr = command.ExecuteReader();
			// Row 0 is always the no-sub-item row, so database rows start at index 1.
			klItems.Items.Add("소분류 없음");

			// i ends one past the last database row; with three rows it ends at 4, which is where
			// an appended name would land.
			int i = 1;
			int index = -1;
			while (dr.Read())
			{
				klItems.Items.Add(Convert.ToString(dr["name"]));

				if (MyGlobal.items.Equals(Convert.ToString(dr["name"])))
				{
					index = i;
				}
				i++;
			}

			dr.Close();
			MyGlobal.isDbUse = false;

			// With no match, isAdd true appends a non-empty MyGlobal.items and selects it;
			// otherwise row 0 is chosen.
			if (index == -1)
			{
				if (isAdd)
				{
					if (MyGlobal.items.Length == 0)
					{
						if (m_iTabIndex == 0)
						{
							// Each branch clears the tab's click flag before setting
							// SelectedIndex, so the resulting event does not set m_isItemESet;
							// tabs other than 0 clear the expense flag.
							m_isItemsIClick = false;
						}
						else
						{
							m_isItemsEClick = false;
						}
						klItems.SelectedIndex = 0;
					}
					else
					{
						klItems.Items.Add(MyGlobal.items);

						if (m_iTabIndex == 0)
						{
							m_isItemsIClick = false;
						}
						else
						{
							m_isItemsEClick = false;
						}
						klItems.SelectedIndex = i;
					}
				}
				else
				{
					if (m_iTabIndex == 0)
					{
						m_isItemsIClick = false;
					}
					else
					{
						m_isItemsEClick = false;
					}
					klItems.SelectedIndex = 0;
				}
			}
			else
			{
				if (m_iTabIndex == 0)
				{
					m_isItemsIClick = false;
				}
				else
				{
					m_isItemsEClick = false;
				}
				klItems.SelectedIndex = index;
			}
		}

		/// <summary>
		/// Fires after keNameE_Leave; only the second and later selections set m_isItemESet.
		/// </summary>
		private void klItemE_SelectedIndexChanged(object sender, EventArgs e)
		{
			// 2014.07.23 : 두번째 품목으로 자동으로 넘어가는 것을 고침
			// Leave -> SelectedIndexChanged 순서로 진행됨
            if (m_isItemEClick)
            {
                m_isItemESet = true;
            }
            m_isItemEClick = true;

			// isAdd false: the sub-item resets to row 0 unless MyGlobal.items matches a row of the
			// new item.
			displayItems(false);
        }

		private void klItemsE_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_isItemsEClick)
			{
				m_isItemESet = true;
			}
            m_isItemsEClick = true;

			// Row 0 keeps MyGlobal.items unchanged; any other row stores its name for displayItems
			// to find again.
			if (klItemsE.SelectedIndex > 0)
			{
				MyGlobal.items = (string)this.klItemsE.SelectedItem;
			}
		}

		// 2014.07.09 : 추가 : 출금계좌

		private void kcAssetsE_Leave(object sender, EventArgs e)
		{
			this.kcAssetsE.StateActive.ComboBox.Border.Color1 = m_tempColor;
		}

		/// <summary>
		/// The fill done during loading returns early and leaves the flag false, so the first user
		/// change only arms it and later changes move focus to the item list.
		/// </summary>
		private void kcInstallmentE_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_isLoad)
			{
				return;
			}

			if (m_isInstallmentEClick)
			{
				klItemE.Focus();
			}
            m_isInstallmentEClick = true;
        }

        // 2014.08.02 : 입금일
        private void kdIljaE_ValueChanged(object sender, EventArgs e)
        {
            // Copies the date to every tab before returning focus to the name box.
            kdIljaSet(this.kdIljaE.Value);

            keNameE.Focus();
        }

        // 기타 함수는 뒷 부분에 작성함 - 2014.07.06
        #region 청구할인관련함수, 기타함수
        private void keAmountdcE_TextChanged(object sender, EventArgs e)
		{
			MyFunc.inputMoney(this.keAmountdcE);
		}

		private void keAmountdcE_KeyPress(object sender, KeyPressEventArgs e)
		{
			MyFunc.keyAmountPress(e);
		}

		private void keAmountdcE_Enter(object sender, EventArgs e)
		{
			this.keAmountdcE.SelectAll();
		}

		private void keAmountdcE_Leave(object sender, EventArgs e)
		{
			// Strips commas and treats empty as 0; "1,500" becomes "1500" and is shown again as
			// formatMoneyM(1500).
			m_amount = this.keAmountdcE.Text.Replace(",", "");

			if (m_amount.Equals(""))
			{
				m_amount = "0";
			}

			this.keAmountdcE.Text = MyFunc.formatMoneyM(Convert.ToDouble(m_amount));
		}

		private void kcReqdcE_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignores the selections made while the tab loads and changes while the discount combo
			// is hidden.
			if (m_isLoad == true)
			{
				return;
			}

			if (kcReqdcE.Visible == false)
			{
				return;
			}

			// With no base amount, choosing a percent warns and resets to 0; the reset re-enters
			// this handler with index 0, which shows no message.
			if (keAmountE.Text.Length == 0 || Convert.ToDouble(keAmountE.Text) == 0)
			{
				if (kcReqdcE.SelectedIndex > 0)
				{
					MessageBox.Show("청구할인의 기준이 되는 금액을 입력하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				keAmountE.Focus();

				kcReqdcE.SelectedIndex = 0;

				return;
			}

			m_amount = this.keAmountE.Text.Replace(",", "");

			// The discount is amount × percent / 100; card id 4 rounds and other cards floor, e.g.
			// 12,360 at 3% is 370.8, giving 371 or 370.
			if (kcReqdcE.SelectedIndex > 0)
			{
				if (MyFunc.getCard_id(m_iAssetsE) == 4) // 신한카드
				{
					this.keAmountdcE.Text = MyFunc.formatMoneyM(Math.Round(Convert.ToDouble(m_amount) * kcReqdcE.SelectedIndex / 100.0));
				}
				else
				{
					this.keAmountdcE.Text = MyFunc.formatMoneyM(Math.Floor(Convert.ToDouble(m_amount) * kcReqdcE.SelectedIndex / 100.0));
				}
			}
			else
			{
				this.keAmountdcE.Text = "0";
			}

			this.keAmountdcE.Focus();
		}

		/// <summary>
		/// Checks only that required text is non-empty, not that it is non-zero, and focuses the
		/// first empty field.
		/// </summary>
		private bool isCheckInput()
		{
			if (m_iTabIndex == 0)
			{
				if (keNameI.Text.Length == 0)
				{
					MessageBox.Show("내역은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					keNameI.Focus();
					return false;
				}

				if (keAmountI.Text.Length == 0)
				{
					MessageBox.Show("금액은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					keAmountI.Focus();
					return false;
				}
			}
			else if (m_iTabIndex == 1)
			{
				if (keNameE.Text.Length == 0)
				{
					MessageBox.Show("내역은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					keNameE.Focus();
					return false;
				}

				if (keAmountE.Text.Length == 0)
				{
					MessageBox.Show("금액은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					keAmountE.Focus();
					return false;
				}
			}
			else if (m_iTabIndex == 2)
			{
				if (keAmountS.Text.Length == 0)
				{
					MessageBox.Show("금액은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					keAmountS.Focus();
					return false;
				}
			}
			else if (m_iTabIndex == 3)
			{
				if (keAmountT.Text.Length == 0)
				{
					MessageBox.Show("금액은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					keAmountT.Focus();
					return false;
				}
			}
			else if (m_iTabIndex == 4)
			{
				// Card payment and prepayment need a deposit-side account.
				if (m_assetsInList.Count == 0)
				{
					MessageBox.Show("카드대금 납부할 카드를 선택해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				if (keAmountTC.Text.Length == 0)
				{
					MessageBox.Show("금액은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					keAmountTC.Focus();
					return false;
				}
			}
			else if (m_iTabIndex == 5)
			{
				if (m_assetsInList.Count == 0)
				{
					MessageBox.Show("선결제할 카드를 선택해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				if (keAmountTS.Text.Length == 0)
				{
					MessageBox.Show("금액은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					keAmountTS.Focus();
					return false;
				}
			}
			else
			{
				// Every index not handled above, 6 and also 8, is checked as cash service: it
				// needs a withdrawal account and keAmountTH.
				if (m_assetsOutList.Count == 0)
				{
					MessageBox.Show("현금서비스 받을 카드를 선택해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				if (keAmountTH.Text.Length == 0)
				{
					MessageBox.Show("금액은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					keAmountTH.Focus();
					return false;
				}
			}

			return true;
		}
		#endregion

		/// <summary>
		/// Reads one mbpBooks row into a Books; a missing row gives an empty Books with uid 0.
		/// </summary>
		public Books getBooksInfo(long iUid)
		{
			// When no row matches, the new Books is returned unfilled.
			Books books = new Books();

			SQLiteCommand command = MyGlobal.db.CreateCommand();
			command.CommandText = "select * from mbpBooks where id=@id";
			command.Parameters.AddWithValue("@id", iUid);

			SQLiteDataReader dr = command.ExecuteReader();
			if (dr.Read())
			{
				books.setUid(Convert.ToInt64(dr["id"]));
				books.setIlja(Convert.ToString(dr["ilja"]));
				books.setFgkind(Convert.ToString(dr["fgkind"]));
				books.setFgcard(Convert.ToString(dr["fgcard"]));
				books.setName(Convert.ToString(dr["name"]));
				books.setItem(Convert.ToString(dr["item"]));
				books.setItems(Convert.ToString(dr["items"]));
				books.setAssetsinname(Convert.ToString(dr["assetsinname"]));
				books.setAssetsoutname(Convert.ToString(dr["assetsoutname"]));
				books.setAssetsin_id(Convert.ToInt64(dr["assetsin_id"]));
				books.setAssetsout_id(Convert.ToInt64(dr["assetsout_id"]));
				books.setAmount(Convert.ToDouble(dr["amount"]));
				books.setAmountdc(Convert.ToDouble(dr["amountdc"]));
				books.setInstallment(Convert.ToInt32(dr["installment"]));
				books.setIorder(Convert.ToInt64(dr["iorder"]));
				books.setUser2id(Convert.ToInt64(dr["user2id"]));
				// The tabs select the payer by this name (kcUser2*.SelectedItem), the first user too.
				books.setUser2(MyFunc.EZ_getUser2Name(Convert.ToInt64(dr["user2id"])));
				books.setMemo(Convert.ToString(dr["memo"]));
			}
			dr.Close();

			return books;
		}

		/// <summary>
		/// Fills m_searchList with the names written before on this tab's kind (mbpBooksQuick),
		/// the most used first; keName*_TextChanged picks the suggestions from it.
		/// </summary>
		private void readSearch()
		{
			m_searchList = new ArrayList();
			m_searchSortList = new ArrayList();

			MyFunc.isDbUsedCheck();
			MyGlobal.isDbUse = true;

			SQLiteCommand command = MyGlobal.db.CreateCommand();
			command.CommandText = "select * from mbpBooksQuick where userid=@userid and fgkind=@fgkind order by irefer desc";
			command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
			// Tab 0 reads income names ("I"); every other tab reads expense names ("E").
			command.Parameters.AddWithValue("@fgkind", (m_iTabIndex == 0) ? "I" : "E");

			SQLiteDataReader dr = command.ExecuteReader();
			while (dr.Read())
			{
				m_searchList.Add(Convert.ToString(dr["name"]));
			}
			dr.Close();

			MyGlobal.isDbUse = false;
		}

		/// <summary>
		/// Every tab shows the same date, so a tab change keeps the day being written.
		/// </summary>
		public void kdIljaSet(DateTime dt)
		{
			this.kdIljaI.Value = dt;
			this.kdIljaE.Value = dt;
			this.kdIljaS.Value = dt;
			this.kdIljaT.Value = dt;
			this.kdIljaTC.Value = dt;
			this.kdIljaTS.Value = dt;
			this.kdIljaTH.Value = dt;
		}

		// 입금(in)과 출금(out) 계좌를 모든 탭에 설정
		private void setAssetsIds(long iInId, long iOutId)
		{
			// In-ids go to income and every transfer-like tab's deposit side; out-ids go to
			// expense and every withdrawal side.
			m_iAssetsI = m_iAssetsSI = m_iAssetsTI = m_iAssetsTCI = m_iAssetsTSI = m_iAssetsTHI = iInId;
			m_iAssetsE = m_iAssetsSO = m_iAssetsTO = m_iAssetsTCO = m_iAssetsTSO = m_iAssetsTHO = iOutId;
		}

		// 내역의 탭: 수입 0, 지출 1, 저축 2, 이체 3, 카드대금 4, 선결제 5, 현금서비스 6
		private int getTabIndex(Books m)
		{
			// The kind letter is checked first; remaining entries are told apart by their sub-item
			// name, and any other name is a transfer (3).
			if (m.getFgkind().Equals("I")) return 0;
			if (m.getFgkind().Equals("E")) return 1;
			if (m.getFgkind().Equals("S")) return 2;
			if (m.getItems().Equals("카드대금")) return 4;
			if (m.getItems().Equals("선결제")) return 5;
			if (m.getItems().Equals("현금서비스")) return 6;
			return 3;
		}

		// The edited entry, read only on the first tab entry (m_isFirst), as on the E and I tabs.
		private Books getEditBooks()
		{
			// Null for a new entry and after the first load, so only the first tab entered in edit
			// mode copies the stored values.
			if (m_iSqlMode != 2 || m_isFirst == false) return null;

			Books books = (Books)MyGlobal.booksList[MyGlobal.index_booksList];
			return getBooksInfo(books.getUid());
		}

		// 할부: index 0 is 일시불 and index n-1 is n months, as on the E tab.
		private void setInstallment(KryptonComboBox kcInstallment, int index)
		{
			kcInstallment.Items.Clear();
			kcInstallment.Items.Add("일시불");
			for (int i = 2; i <= 60; i++)
			{
				kcInstallment.Items.Add(string.Format("{0}개월 할부", i));
			}
			// An index outside 0–59 falls back to 일시불; m_iInstallmentE 2 selects "3개월 할부".
			kcInstallment.SelectedIndex = (index >= 0 && index < 60) ? index : 0;
		}

		// 결제자, as on the E tab
		private void setUser2(KryptonComboBox kcUser2, Label lUser2)
		{
			// Same selection rule as the expense tab: the uid equal to m_iUser2Id, or the first
			// payer.
			kcUser2.Items.Clear();

			int index = 0;
			int i1 = 0;
			foreach (User user in MyGlobal.user2List)
			{
				kcUser2.Items.Add(user.getUsername());

				if (user.getUid() == m_iUser2Id)
				{
					i1 = index;
				}
				index++;
			}
			kcUser2.SelectedIndex = i1;

			// 결제자가 없으면
			if (MyGlobal.user2List.Count < 2)
			{
				lUser2.Visible = false;
				kcUser2.Visible = false;
			}
		}

		/// <summary>
		/// Fills the saving tab; the stored sub-item is shown through the shared S item pair.
		/// </summary>
		private void tpSaving_Enter(object sender, EventArgs e)
		{
			if (m_iEnterTab == 2) return;
			m_iEnterTab = 2;

			m_isLoad = true;

			m_iTabIndex = 2;

			m_tempColor = this.keAmountS.StateActive.Border.Color1;

			MyGlobal.items = "";

			Books m = getEditBooks();

			readAssets();

			setInstallment(this.kcInstallmentSO, m_iInstallmentE);

			// 품목
			readItem();

			setUser2(this.kcUser2S, this.lUser2S);

			if (m != null)
			{
				this.kdIljaS.Value = MyFunc.getDate(m.getIlja());
				this.keAmountS.Text = MyFunc.formatMoneyM(m.getAmount());

				// The stored sub-item is set before displayItems(true) so it is selected or
				// appended.
				MyGlobal.items = m.getItems();
				displayItems(true);

				this.krMemoS.Text = m.getMemo();

				m_isFirst = false;
			}
			else if (m_iSqlMode != 2)
			{
				// Edit mode after the first load keeps whatever the amount box already holds.
				this.keAmountS.Text = "0";
			}

			this.kcAssetsSO.Focus();

			m_isLoad = false;
		}

		/// <summary>
		/// Fills the transfer tab; it has no item lists, so only date, amount and memo come from
		/// the stored entry.
		/// </summary>
		private void tpTransfer_Enter(object sender, EventArgs e)
		{
			if (m_iEnterTab == 3) return;
			m_iEnterTab = 3;

			m_isLoad = true;

			m_iTabIndex = 3;

			m_tempColor = this.keAmountT.StateActive.Border.Color1;

			Books m = getEditBooks();

			readAssets();

			setInstallment(this.kcInstallmentTO, m_iInstallmentE);

			setUser2(this.kcUser2T, this.lUser2T);

			if (m != null)
			{
				this.kdIljaT.Value = MyFunc.getDate(m.getIlja());
				this.keAmountT.Text = MyFunc.formatMoneyM(m.getAmount());
				this.krMemoT.Text = m.getMemo();

				m_isFirst = false;
			}
			else if (m_iSqlMode != 2)
			{
				this.keAmountT.Text = "0";
			}

			this.kcAssetsTO.Focus();

			m_isLoad = false;
		}

		/// <summary>
		/// Fills the card payment tab; in edit mode the billing month and revolving amount come
		/// from their own tables.
		/// </summary>
		private void tpPayment_Enter(object sender, EventArgs e)
		{
			if (m_iEnterTab == 4) return;
			m_iEnterTab = 4;

			m_isLoad = true;

			m_iTabIndex = 4;

			m_tempColor = this.keAmountTC.StateActive.Border.Color1;

			Books m = getEditBooks();

			if (m != null)
			{
				// 청구년월과 리볼빙 금액은 mbpBooksPayment, mbpBooksInst(fggubun 2)에 있음
				MyFunc.isDbUsedCheck();
				MyGlobal.isDbUse = true;

				SQLiteCommand command = MyGlobal.db.CreateCommand();
				command.CommandText = "select * from mbpBooksPayment where userid=@userid and books_id=@books_id";
				command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
				command.Parameters.AddWithValue("@books_id", m.getUid());

				SQLiteDataReader dr = command.ExecuteReader();
				if (dr.Read())
				{
					m_iReqYearTC = Convert.ToInt32(dr["reqyear"]);
					m_iReqMonthTC = Convert.ToInt32(dr["reqmonth"]);
				}
				dr.Close();

				command = MyGlobal.db.CreateCommand();
				command.CommandText = "select * from mbpBooksInst where userid=@userid and books_id=@books_id and fggubun='2'";
				command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
				command.Parameters.AddWithValue("@books_id", m.getUid());

				dr = command.ExecuteReader();
				if (dr.Read())
				{
					// Only the first revolving row (fggubun 2) of the entry is shown.
					this.keAmountRev.Text = MyFunc.formatMoneyM(Convert.ToDouble(dr["amount"]));
				}
				dr.Close();

				MyGlobal.isDbUse = false;
			}

			// 청구년월: 처음에는 일자의 년월
			if (m_iReqYearTC == 0)
			{
				m_iReqYearTC = this.kdIljaTC.Value.Year;
				m_iReqMonthTC = this.kdIljaTC.Value.Month;
			}

			readAssets();

			setInstallment(this.kcInstallmentTCO, 0);

			setUser2(this.kcUser2TC, this.lUser2TC);

			// Day 1 is used only to carry the billing year and month.
			this.kdReqTC.Value = new DateTime(m_iReqYearTC, m_iReqMonthTC, 1);
			// Runs while m_isLoad is true, so it only fills keAmountReq; the new-entry branch
			// below copies that amount into keAmountTC.
			setReqAmountTC();

			if (m != null)
			{
				this.kdIljaTC.Value = MyFunc.getDate(m.getIlja());
				this.keAmountTC.Text = MyFunc.formatMoneyM(m.getAmount());
				this.krMemoTC.Text = m.getMemo();

				m_isFirst = false;
			}
			else if (m_iSqlMode != 2)
			{
				this.keAmountTC.Text = this.keAmountReq.Text;
			}

			this.kcAssetsTCI.Focus();

			m_isLoad = false;
		}

		/// <summary>
		/// Shows what the chosen card bills for m_iReqYearTC/m_iReqMonthTC, the amount the automatic
		/// card payment (MyFunc.AutoProcess.cs) books; a new entry pays that amount unless the user changes it.
		/// </summary>
		private void setReqAmountTC()
		{
			MyFunc.isDbUsedCheck();
			MyGlobal.isDbUse = true;

			double amount = MyFunc.getReqAmountWithSettle(m_iAssetsTCI, m_iReqYearTC, m_iReqMonthTC);

			MyGlobal.isDbUse = false;

			this.keAmountReq.Text = MyFunc.formatMoneyM(amount);

			// Outside loading and only for new entries, a billing change also replaces the amount
			// to pay.
			if (m_isLoad == false && m_iSqlMode != 2)
			{
				this.keAmountTC.Text = this.keAmountReq.Text;
			}
		}

		/// <summary>
		/// Fills the prepayment tab; its amount is not set here but derived from the ticked
		/// installments in drawSettleList.
		/// </summary>
		private void tpSettle_Enter(object sender, EventArgs e)
		{
			if (m_iEnterTab == 5) return;
			m_iEnterTab = 5;

			m_isLoad = true;

			m_iTabIndex = 5;

			// The date picker's border colour is the one saved for this tab.
			m_tempColor = this.kdIljaTS.StateActive.Border.Color1;

			Books m = getEditBooks();

			readAssets();

			setInstallment(this.kcInstallmentTSO, 0);

			setUser2(this.kcUser2TS, this.lUser2TS);

			if (m != null)
			{
				this.kdIljaTS.Value = MyFunc.getDate(m.getIlja());
				this.krMemoTS.Text = m.getMemo();

				m_isFirst = false;
			}

			drawSettleList();

			this.kcAssetsTSI.Focus();

			m_isLoad = false;
		}

		/// <summary>
		/// Lists the card's installments (fggubun 0) that no prepayment holds and whose billing month
		/// has no card payment (mbpBooksPayment) yet; in edit mode the rows this entry settled are
		/// listed ticked. The amount is the sum of the ticked rows.
		/// </summary>
		private void drawSettleList()
		{
			// Rebuilt on every call, so ticks not yet saved are dropped when the list is redrawn.
			m_booksInstSettleList = new ArrayList();
			Hashtable booksNames = new Hashtable();

			long settleId = 0;
			if (m_iSqlMode == 2)
			{
				settleId = ((Books)MyGlobal.booksList[MyGlobal.index_booksList]).getUid();
			}

			MyFunc.isDbUsedCheck();
			MyGlobal.isDbUse = true;

			ArrayList paidList = new ArrayList();
			SQLiteCommand command = MyGlobal.db.CreateCommand();
			command.CommandText = "select * from mbpBooksPayment where userid=@userid and assets_id=@assets_id";
			command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
			command.Parameters.AddWithValue("@assets_id", m_iAssetsTSI);

			SQLiteDataReader dr = command.ExecuteReader();
			while (dr.Read())
			{
				// Paid months are kept as year and month zero-padded to four and two digits, the
				// same key built for each installment below.
				paidList.Add(string.Format("{0:0000}{1:00}", Convert.ToInt32(dr["reqyear"]), Convert.ToInt32(dr["reqmonth"])));
			}
			dr.Close();

			command = MyGlobal.db.CreateCommand();
			command.CommandText = "select i.*, b.ilja as books_ilja, b.iorder as books_iorder, b.name as books_name, b.installment as books_installment from mbpBooksInst i, mbpBooks b where i.books_id=b.id and i.userid=@userid and i.assets_id=@assets_id and i.fggubun='0' and (i.settle_books_id=0 or i.settle_books_id=@settle_books_id)";
			command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
			command.Parameters.AddWithValue("@assets_id", m_iAssetsTSI);
			command.Parameters.AddWithValue("@settle_books_id", settleId);

			dr = command.ExecuteReader();
			while (dr.Read())
			{
				BooksInst booksInst = new BooksInst();
				booksInst.uid = Convert.ToInt64(dr["id"]);
				booksInst.ilja = Convert.ToString(dr["ilja"]);
				booksInst.books_id = Convert.ToInt64(dr["books_id"]);
				booksInst.books_ilja = Convert.ToString(dr["books_ilja"]);
				booksInst.books_iorder = Convert.ToInt64(dr["books_iorder"]);
				booksInst.ino = Convert.ToInt32(dr["ino"]);
				booksInst.amount = Convert.ToDouble(dr["amount"]);
				booksInst.amountcharge = Convert.ToDouble(dr["amountcharge"]);
				booksInst.reqyear = Convert.ToInt32(dr["reqyear"]);
				booksInst.reqmonth = Convert.ToInt32(dr["reqmonth"]);
				// A row is ticked only when this edited entry is the one that settled it.
				booksInst.isSel = (settleId != 0 && Convert.ToInt64(dr["settle_books_id"]) == settleId);

				// Rows without a stored billing year get their month from MyFunc.getReqYM using
				// the card and the installment date.
				string reqYM = (booksInst.reqyear > 0) ? string.Format("{0:0000}{1:00}", booksInst.reqyear, booksInst.reqmonth) : MyFunc.getReqYM(m_iAssetsTSI, booksInst.ilja);
				// Unticked rows whose billing month is already paid are skipped; ticked rows stay
				// even then.
				if (!booksInst.isSel && paidList.Contains(reqYM)) continue;

				m_booksInstSettleList.Add(booksInst);
				// The parent entry's name and installment count, keyed by books_id, for the name
				// and progress cells.
				booksNames[booksInst.books_id] = new string[] { Convert.ToString(dr["books_name"]), Convert.ToString(dr["books_installment"]) };
			}
			dr.Close();

			MyGlobal.isDbUse = false;

			// The list is sorted before drawing, so rows follow m_booksInstSettleList order.
			m_booksInstSettleList.Sort(new SortBooksInstList());

			this.tlvBooksTS.DataSource = null;
			this.tlvBooksTS.Rows.Clear();

			foreach (BooksInst booksInst in m_booksInstSettleList)
			{
				string[] names = (string[])booksNames[booksInst.books_id];

				TreeListRow row = new TreeListRow(this.tlvBooksTS);
				row.Cells.Add(new TreeListCell(""));
				row.Cells.Add(new TreeListCell(booksInst.isSel));
				row.Cells.Add(new TreeListCell(booksInst.ilja));
				row.Cells.Add(new TreeListCell(names[0]));
				row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(booksInst.amount + booksInst.amountcharge)));
				// A one-payment entry shows nothing here; otherwise e.g. payment 2 of 6 shows
				// "2/6".
				row.Cells.Add(new TreeListCell(names[1].Equals("1") ? "" : string.Format("{0}/{1}", booksInst.ino, names[1])));
				this.tlvBooksTS.Rows.Add(row);
			}

			setSettleAmount();
		}

		// 선결제 금액: 선택한 할부 내역의 합
		private void setSettleAmount()
		{
			// Sums principal and charge of the ticked rows only; 10,000 + 500 and 20,000 + 0 give
			// 30,500, and no ticks give 0.
			double amount = 0;
			foreach (BooksInst booksInst in m_booksInstSettleList)
			{
				if (booksInst.isSel) amount += booksInst.amount + booksInst.amountcharge;
			}
			this.keAmountTS.Text = MyFunc.formatMoneyM(amount);
		}

		/// <summary>
		/// Fills the cash service tab the same way as the transfer tab, focusing the withdrawal
		/// card.
		/// </summary>
		private void tpCash_Enter(object sender, EventArgs e)
		{
			if (m_iEnterTab == 6) return;
			m_iEnterTab = 6;

			m_isLoad = true;

			m_iTabIndex = 6;

			m_tempColor = this.keAmountTH.StateActive.Border.Color1;

			Books m = getEditBooks();

			readAssets();

			setInstallment(this.kcInstallmentTHO, m_iInstallmentE);

			setUser2(this.kcUser2TH, this.lUser2TH);

			if (m != null)
			{
				this.kdIljaTH.Value = MyFunc.getDate(m.getIlja());
				this.keAmountTH.Text = MyFunc.formatMoneyM(m.getAmount());
				this.krMemoTH.Text = m.getMemo();

				m_isFirst = false;
			}
			else if (m_iSqlMode != 2)
			{
				this.keAmountTH.Text = "0";
			}

			this.kcAssetsTHO.Focus();

			m_isLoad = false;
		}
	}
}
