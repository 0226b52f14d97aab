/**
  * 항목설정 화면
******************************************************/
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Drawing;
using CG.Controls.Grid;					//TreeListView
using CG.Controls.Grid.Data;			//TreeListRow
using CG.Controls.Common;

namespace synoVo
{
	/// <summary>
	/// Description of ItemMain.
	/// </summary>
	public partial class ItemMain : Form
	{
		/// <summary>
		/// Top-level items for the checked kind, filled by readItemList in iorder order. Handlers
		/// index it with a tlvMain row's SelectionIndex, so its order has to match the order
		/// drawItemList adds rows.
		/// </summary>
		private ArrayList m_itemList;
		/// <summary>
		/// Sub-items of the top-level item at m_iSelIndex. readItemsList rebuilds it each time that
		/// selection changes.
		/// </summary>
		public ArrayList m_itemsList;
		/// <summary>
		/// Static, so every ItemMain instance shares it. It is the index into m_itemList of the
		/// selected top-level item, and readItemsList uses it to pick the parent.
		/// </summary>
		private static int m_iSelIndex;
		/// <summary>
		/// Index into m_itemsList of the selected sub-item. The Enter-key handler for tlvItems
		/// reads it.
		/// </summary>
		private static int m_iSelIndex2;

		/// <summary>
		/// Id to reselect when the grids are redrawn. With 0, drawItemList selects the first row;
		/// otherwise it selects the row whose uid matches. m_iSelItemsId plays the same role for
		/// tlvItems.
		/// </summary>
		public long m_iSelItemId;
		public long m_iSelItemsId;
		/// <summary>
		/// Set while a grid is being rebuilt, so the AfterSelectionChange handlers ignore the
		/// selections that SelectElement raises.
		/// </summary>
		private bool m_isLoad;

		public ItemMain()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// The private font, when loaded, replaces the designer font on the kind buttons
			// (through kpButton) and on the header label.
			if (MyGlobal.privateFont != null)
			{
				kpButton.Common.StateCommon.Content.ShortText.Font = new Font(MyGlobal.privateFont.Families[0].Name, MyGlobal.fontSize);;
			}
			if (MyGlobal.privateFont != null)
			{
				lHeader.Font  = new System.Drawing.Font(MyGlobal.privateFont.Families[0].Name, 11);
			}
			m_iSelItemId = 0;
			m_iSelItemsId = 0;
			m_isLoad = false;
		}
		private void readItemList()
		{
			m_itemList = new ArrayList();
			string sKind;
			// Kind code from the check set: kcbKind1 gives "I", kcbKind3 gives "S", anything else
			// gives "E" (kcbKind2, checked by default). kbAdd_Click, tlvMain_DoubleClickElement
			// and tlvMain_KeyPress repeat the same mapping.
			if (kcbKind1.Checked == true) {
				sKind = "I";
			}else if (kcbKind3.Checked == true) {
				sKind = "S";
			}else {
				sKind = "E";
			}
			//----- 반환값 처리가 가능한 검색 부분
			MyFunc.isDbUsedCheck();
			// isDbUse is raised for the length of the query and lowered once the reader is closed.
			MyGlobal.isDbUse = true;
			SQLiteCommand cmd = MyGlobal.db.CreateCommand();
			cmd.CommandText = "select * from mbpItem where userid=@userid and fgkind=@fgkind order by iorder";
			cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
			cmd.Parameters.AddWithValue("@fgkind", sKind);
			SQLiteDataReader reader = cmd.ExecuteReader();
			while (reader.Read())  
			{
				Item O = new Item();
				O.setUid(Convert.ToInt64(reader["id"]));
				O.setName(Convert.ToString(reader["name"]));
				O.setIorder(Convert.ToInt64(reader["iorder"]));	
				m_itemList.Add(O);
			}
			reader.Close();
			MyGlobal.isDbUse = false;
		}
		public void drawItemList()
		{
			m_isLoad = true;
			readItemList();
			tlvMain.DataSource = null;
			tlvMain.Rows.Clear();

			//make
			int		i=0;
			// Selection rule, traced: with ids 5, 9, 12 and m_iSelItemId = 9, only i = 1 matches.
			// m_iSelIndex becomes 1 and the sub-items of id 9 are drawn. If no uid matches, no row
			// is selected and tlvItems keeps its previous rows.
			foreach (Item o in m_itemList)
			{
				TreeListRow row = new TreeListRow(tlvMain);		//수입, 지출
				if (kcbKind1.Checked == true) {
					row.Cells.Add(new TreeListCell("수입"));
				}else if (kcbKind3.Checked == true) {
					row.Cells.Add(new TreeListCell("저축"));
				}else {
					row.Cells.Add(new TreeListCell("지출"));
				}
				row.Cells.Add(new TreeListCell(o.getName()));
				row.Cells.Add(new TreeListCell(""));
				// Cells are looked up by column name, so "colMemo" must stay equal to the column's
				// Name.
				row.Cells["colMemo"].ForeColor = Color.FromArgb(128, 128, 128);
				row.Height = 30;
				tlvMain.Rows.Add(row);
				//Select
				if (m_iSelItemId == 0)
				{
					if (i == 0)
					{
						m_iSelIndex = i;
						tlvMain.SelectElement(row);
						drawItemsList();
					}
				}
				else if (o.uid == m_iSelItemId)
				{
					m_iSelIndex = i;
					tlvMain.SelectElement(row);
					drawItemsList();
				}
				i++;
			}
			//group
			var groupBy = new List<TreeListColumn>();
			// Every row's first cell holds the same kind label, so grouping by colGroup puts all
			// rows under one header. tlvMain_GroupCollapsed keeps that header open.
			groupBy.Add(colGroup);
			tlvMain.GroupByColumns(groupBy);
			tlvMain.Focus();
			m_isLoad = false;
		}
		//----- Sub ------------------------
		//하부항목
		private void readItemsList()
		{
			m_itemsList = new ArrayList();
			//대항목
			Item i = (Item)m_itemList[m_iSelIndex];
			//----- 반환값 처리가 가능한 검색 부분
			MyFunc.isDbUsedCheck();
			MyGlobal.isDbUse = true;
			SQLiteCommand cmd = MyGlobal.db.CreateCommand();
			cmd.CommandText = "select * from mbpItems where userid=@userid and item_id=@item_id order by iorder";
			cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
			cmd.Parameters.AddWithValue("@item_id", i.uid);
			SQLiteDataReader reader = cmd.ExecuteReader();
			while (reader.Read())  
			{
				Item O = new Item();
				O.setUid(Convert.ToInt64(reader["id"]));
				O.setName(Convert.ToString(reader["name"]));
				O.setIorder(Convert.ToInt64(reader["iorder"]));	
				m_itemsList.Add(O);
			}
			reader.Close();
			MyGlobal.isDbUse = false;
		}
		/// <summary>
		/// Each row repeats the parent's name in its first cell. Grouping on colitemsGroup then
		/// shows the sub-items under one header titled with the parent. The selection follows the
		/// same rule as drawItemList, using m_iSelItemsId.
		/// </summary>
		public void drawItemsList()
		{
			m_isLoad =true;
			readItemsList();
			//대항목
			Item obj = (Item)m_itemList[m_iSelIndex];
			tlvItems.DataSource = null;
			tlvItems.Rows.Clear();
			//make
			int		i=0;
			foreach (Item o in m_itemsList)
			{
				TreeListRow row = new TreeListRow(tlvItems);
				row.Cells.Add(new TreeListCell(obj.getName()));		//대항목
				row.Cells.Add(new TreeListCell(o.getName()));		//하위항목
				row.Cells.Add(new TreeListCell(""));				//메모
				row.Cells["colitemsMemo"].ForeColor = Color.FromArgb(128, 128, 128);
				row.Height = 30;
				tlvItems.Rows.Add(row);
				//Select
				if (m_iSelItemsId == 0)
				{
					if (i == 0)
					{
						m_iSelIndex2 = i;
						tlvItems.SelectElement(row);
					}
				}
				else if (o.uid == m_iSelItemsId)
				{
					m_iSelIndex2 = i;
					tlvItems.SelectElement(row);
				}
				i++;
			}
			//group
			var groupBy = new List<TreeListColumn>();
			groupBy.Add(colitemsGroup);
			tlvItems.GroupByColumns(groupBy);
			m_isLoad = false;
		}

		// The lists are read when focus first enters the page (Mono raises Enter again on every move
		// inside it).
		void panelRight_Enter(object sender, EventArgs e)
		{
			// m_itemList stays null until the first drawItemList, so later Enter events don't
			// reload.
			if (m_itemList == null) drawItemList();
		}
		// 종류
		void kcsKind_CheckedButtonChanged(object sender, EventArgs e)
		{
			// Switching kind re-reads from the database. m_iSelItemId is left as it is, so a
			// nonzero id that belongs to another kind selects no row.
			drawItemList();
		}
		// 그룹 열려있게...
		void tlvMain_GroupCollapsed(object sender, CG.Controls.Grid.Events.GroupEventArgs e)
		{
			e.Group.IsExpanded = true;
		}

		//----- Item : 클릭 - 선택 바뀔때
		void tlvMain_AfterSelectionChange(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
		{
			if (m_isLoad) {
				return;
			}
			// The row's SelectionIndex is used directly as the index into m_itemList.
			m_iSelIndex = e.RelatedElement.SelectionIndex;
			drawItemsList();
		}
		void tlvItems_GroupCollapsed(object sender, CG.Controls.Grid.Events.GroupEventArgs e)
		{
			e.Group.IsExpanded = true;
		}

		// 스크롤 Bar Top
		public void scrollItemTop()
		{
			tlvMain.ScrollToFirstRow();
		}
		// 스크롤 Bar Bottom
		public void scrollItemBottom()
		{
			tlvMain.ScrollToLastRow();
		}
		// 스크롤 Bar Top
		public void scrollItemsTop()
		{
			tlvItems.ScrollToFirstRow();
		}
		// 스크롤 Bar Bottom
		public void scrollItemsBottom()
		{
			tlvItems.ScrollToLastRow();
		}

		//====================================
		// 항목 추가
		void kbAdd_Click(object sender, EventArgs e)
		{
			// ItemEdit gets 1 and id 0 here, while the double-click and Enter handlers pass 2 and
			// the selected item's uid. The dialog is modal, so this handler returns only after it
			// closes.
			tlvMain.Focus();
			string sKind;
			if (kcbKind1.Checked == true) {
				sKind = "I";
			}else if (kcbKind3.Checked == true) {
				sKind = "S";
			}else {
				sKind = "E";
			}
			MyGlobal.itemCaller = "ItemMain";
			Form form2 = new ItemEdit(1, 0, sKind);
			form2.ShowInTaskbar = false;
			form2.ShowDialog();
		}
		void tlvMain_DoubleClickElement(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
		{
			if (e.RelatedElement is TreeListRow)
			{
				if (tlvMain.Rows.Count > 0)
				{
					TreeListRow row = (TreeListRow)e.RelatedElement;
					// Index of the clicked row, used to pick its Item from m_itemList.
					int iIdx = row.SelectionIndex;
					row.IsSelected = true;
					//대항목
					Item o = (Item)m_itemList[iIdx];
					string sKind;
					if (kcbKind1.Checked == true) {
						sKind = "I";
					}else if (kcbKind3.Checked == true) {
						sKind = "S";
					}else {
						sKind = "E";
					}
					MyGlobal.itemCaller = "ItemMain";
					Form form2 = new ItemEdit(2, o.uid, sKind);
					form2.ShowInTaskbar = false;
					form2.ShowDialog();
				}
			}
		}
		void tlvMain_KeyPress(object sender, KeyPressEventArgs e)
		{
			// '\r' is the Enter key. The bounds check keeps a stale m_iSelIndex from indexing past
			// a shorter list.
			if (e.KeyChar == '\r' && m_itemList != null && m_iSelIndex < m_itemList.Count)	{
				Item obj = (Item)m_itemList[m_iSelIndex];
				string sKind;
				if (kcbKind1.Checked == true) {
					sKind = "I";
				}else if (kcbKind3.Checked == true) {
					sKind = "S";
				}else {
					sKind = "E";
				}
				MyGlobal.itemCaller = "ItemMain";
				Form form2 = new ItemEdit(2, obj.uid, sKind);
				form2.ShowInTaskbar = false;
				form2.ShowDialog();
			}
		}

		//----- Items : 클릭 - 선택 바뀔때
		void tlvItems_AfterSelectionChange(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
		{
			if (m_isLoad) {
				return;
			}
			m_iSelIndex2 = e.RelatedElement.SelectionIndex;
		}
		void kbItemsAdd_Click(object sender, EventArgs e)
		{
			tlvItems.Focus();
			// With no list loaded, or an index out of range, no parent can be chosen, so the
			// dialog isn't opened.
			if (m_itemList == null || m_iSelIndex >= m_itemList.Count) {
				return;
			}
			//대항목
			Item obj = (Item)m_itemList[m_iSelIndex];
			MyGlobal.itemCaller = "ItemMain";
			Form form2 = new ItemsEdit(1, 0, obj.uid);
			form2.ShowInTaskbar = false;
			form2.ShowDialog();
		}
		void tlvItems_DoubleClickElement(object sender, CG.Controls.Grid.Events.TreeListElementEventArgs e)
		{
			if (e.RelatedElement is TreeListRow)
			{
				if (tlvItems.Rows.Count > 0)
				{
					TreeListRow row = (TreeListRow)e.RelatedElement;
					int iIdx = row.SelectionIndex;
					row.IsSelected = true;
					// The parent comes from the current top-level selection and the child from the
					// clicked row's index. Both uids go to ItemsEdit.
					Item m = (Item)m_itemList[m_iSelIndex];
					Item o = (Item)m_itemsList[iIdx];
					MyGlobal.itemCaller = "ItemMain";
					Form form2 = new ItemsEdit(2, o.uid, m.uid);
					form2.ShowInTaskbar = false;
					form2.ShowDialog();
				}
			}
		}
		void tlvItems_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Same as the double-click path, except the child index is the last one stored by
			// tlvItems_AfterSelectionChange.
			if (e.KeyChar == '\r' && m_itemsList != null && m_iSelIndex2 < m_itemsList.Count)	{
				Item m = (Item)m_itemList[m_iSelIndex];
				Item o = (Item)m_itemsList[m_iSelIndex2];
				MyGlobal.itemCaller = "ItemMain";
				Form form2 = new ItemsEdit(2, o.uid, m.uid);
				form2.ShowInTaskbar = false;
				form2.ShowDialog();
			}
		}

		//====================================
		// 항목순서변경
		void kbItemSub_Click(object sender, EventArgs e)
		{
			tlvMain.Focus();
			// Kind index: kcbKind1 gives 0, kcbKind2 gives 1 and kcbKind3 gives 2. This follows
			// the order the buttons were added to kcsKind.
			int iKindIdx;
			if (kcbKind1.Checked == true) {
				iKindIdx = 0;
			}else if (kcbKind3.Checked == true) {
				iKindIdx = 2;
			}else {
				iKindIdx = 1;
			}
			MyGlobal.itemSubCaller = "ItemMain";
			Form form2 = new ItemSub(iKindIdx);
			form2.ShowInTaskbar = false;
			form2.ShowDialog();
		}
		
	}
}
