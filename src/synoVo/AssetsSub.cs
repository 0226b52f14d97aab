using System;
using System.Collections;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using CG.Controls.Grid.Data;
using CG.Controls.Grid.Events;

namespace synoVo
{
    /// <summary>
    /// 계좌 선택: the asset picker that BooksEdit's account buttons open, as ItemSub is the item
    /// picker. It lists the user's assets grouped by kind, in the order BooksEdit lists them, and
    /// adds or edits one through AssetsEdit or CardEdit (assetsCaller "AssetsSub", which redraw it
    /// through drawAssetsList). The caller opens it with its current account and reads the choice:
    ///     AssetsSub frm = new AssetsSub(0, m_iAssetsE) { ShowInTaskbar = false };
    ///     if (frm.ShowDialog() == DialogResult.OK) { m_iAssetsE = frm.m_iSelAssetsId; readAssets(); }
    /// iMode is that of BooksEdit.readAssetsIn/readAssetsOut: 0 every kind, 1 credit cards only.
    /// </summary>
    public partial class AssetsSub : KryptonForm
    {
        private ArrayList m_assetsList = new ArrayList();
        private int m_iMode;
        private int m_iSelIndex = -1;
        /// <summary>The chosen asset once the dialog returns DialogResult.OK.</summary>
        public long m_iSelAssetsId;
        public string m_sSelAssetsName = "";

        public AssetsSub(int iMode, long iAssetsId)
        {
            InitializeComponent();
            // Registered globally so that AssetsEdit and CardEdit can redraw it after a change.
            MyGlobal.assetsSub = this;
            m_iMode = iMode;
            m_iSelAssetsId = iAssetsId;
            kbAssetsAdd.Visible = (iMode == 0);
            tlvAssets.Font = new Font(MyGlobal.font2Name, (float)MyGlobal.fontSize);
        }

        private void AssetsSub_Load(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(239, 234, 230);
            drawAssetsList(true);
        }

        private void readAssetsList()
        {
            m_assetsList = new ArrayList();
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            // Kinds 1, 2 and 3 first, then the others by fgkind, fgassets and iorder, as BooksEdit.
            if (m_iMode == 0) cmd.CommandText = "select * from mbpAssetsKind order by case when id<=3 then id else 4 end,fgkind,fgassets,iorder";
            else cmd.CommandText = "select * from mbpAssetsKind where id=2";
            SQLiteDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
                cmd2.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id order by iorder";
                cmd2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd2.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(rd["id"]));
                SQLiteDataReader rd2 = cmd2.ExecuteReader();
                while (rd2.Read())
                {
                    Assets ast = new Assets();
                    ast.setUid(Convert.ToInt64(rd2["id"]));
                    ast.setName(Convert.ToString(rd2["name"]));
                    ast.setAssetskind_id(Convert.ToInt64(rd2["assetskind_id"]));
                    ast.setAssetskindname(Convert.ToString(rd["name"]));
                    m_assetsList.Add(ast);
                }
                rd2.Close();
            }
            rd.Close();
            MyGlobal.isDbUse = false;
        }

        /// <summary>
        /// Rebuilds the list and selects m_iSelAssetsId, or the first asset when it is not listed.
        /// </summary>
        public void drawAssetsList(bool isRead)
        {
            if (isRead) readAssetsList();

            tlvAssets.DataSource = null;
            tlvAssets.Rows.Clear();
            m_iSelIndex = -1;

            int iFinal = 0;
            for (int i1 = 0; i1 < m_assetsList.Count; i1++)
            {
                if (((Assets)m_assetsList[i1]).getUid() == m_iSelAssetsId) { iFinal = i1; break; }
            }

            int i = 0;
            foreach (Assets ast in m_assetsList)
            {
                TreeListRow row = new TreeListRow(tlvAssets);
                row.Cells.Add(new TreeListCell("\n" + ast.getAssetskindname()));
                row.Cells.Add(new TreeListCell(ast.getName()));
                row.Height = 30;
                tlvAssets.Rows.Add(row);
                if (i == iFinal)
                {
                    tlvAssets.SelectElement(row);
                    m_iSelIndex = i;
                }
                i++;
            }

            System.Collections.Generic.List<TreeListColumn> groupByColumns = new System.Collections.Generic.List<TreeListColumn>();
            groupByColumns.Add(colGroup);
            tlvAssets.GroupByColumns(groupByColumns);
            tlvAssets.Focus();
        }

        private void tlvAssets_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            // SelectionIndex is the position in m_assetsList, the order the rows were added.
            if (e.RelatedElement.SelectionIndex < 0) return;
            m_iSelIndex = e.RelatedElement.SelectionIndex;
            m_iSelAssetsId = ((Assets)m_assetsList[m_iSelIndex]).getUid();
        }

        private void tlvAssets_DoubleClickElement(object sender, TreeListElementEventArgs e)
        {
            if (e.RelatedElement is TreeListRow && e.RelatedElement.SelectionIndex >= 0)
            {
                m_iSelIndex = e.RelatedElement.SelectionIndex;
                kbSelect_Click(sender, e);
            }
        }

        private void tlvAssets_GroupCollapsed(object sender, GroupEventArgs e)
        {
            e.Group.IsExpanded = true;
        }

        // 선택
        private void kbSelect_Click(object sender, EventArgs e)
        {
            if (m_iSelIndex < 0) return;
            Assets ast = (Assets)m_assetsList[m_iSelIndex];
            m_iSelAssetsId = ast.getUid();
            m_sSelAssetsName = ast.getName();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void kbCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        // 자산추가
        private void kbAssetsAdd_Click(object sender, EventArgs e)
        {
            MyGlobal.assetsCaller = "AssetsSub";
            Form frm = new AssetsEdit(1, 0) { ShowInTaskbar = false };
            frm.ShowDialog();
        }

        // 카드추가
        private void kbCardAdd_Click(object sender, EventArgs e)
        {
            MyGlobal.assetsCaller = "AssetsSub";
            Form frm = new CardEdit(1, 0) { ShowInTaskbar = false };
            frm.ShowDialog();
        }

        // 편집: cards (kinds 2 and 3) in CardEdit, the other assets in AssetsEdit
        private void kbEdit_Click(object sender, EventArgs e)
        {
            if (m_iSelIndex < 0) return;
            Assets ast = (Assets)m_assetsList[m_iSelIndex];
            MyGlobal.assetsCaller = "AssetsSub";
            Form frm;
            if (ast.getAssetskind_id() == 2 || ast.getAssetskind_id() == 3) frm = new CardEdit(2, ast.getUid()) { ShowInTaskbar = false };
            else frm = new AssetsEdit(2, ast.getUid()) { ShowInTaskbar = false };
            frm.ShowDialog();
        }
    }
}
