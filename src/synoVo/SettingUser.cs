/*
 * Shows the account books in MyGlobal.userList as a grid, and lets the user make one of them
 * active or open an edit dialog for one. drawMainList fills the grid when focus first enters the
 * right panel. It marks the row whose uid equals MyGlobal.iUserId and stores that row's position
 * in both static indices. Selection changes update only m_iSelIndex. The select button compares
 * the two indices, saves the new id to mbpUserEnv, reloads that book's settings into MyGlobal and
 * redraws the grid. Row positions match userList positions, and every handler depends on this to
 * map a row back to its User.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using CG.Controls.Common;
using CG.Controls.Grid;
using CG.Controls.Grid.Cells;
using CG.Controls.Grid.Data;
using CG.Controls.Grid.Events;
using CG.Controls.Grid.Render;

namespace synoVo
{
    public class SettingUser : Form
    {
        /// <summary>
        /// Position of the highlighted row in userList. It is written by drawMainList and by every
        /// selection change, and read by kbSel_Click and the Enter key handler. It is static, so
        /// all instances of this form share it.
        /// </summary>
        private static int m_iSelIndex;
        /// <summary>
        /// Position of the active book as of the last drawMainList call. Because it is not updated
        /// on selection, it differs from m_iSelIndex only while the user has moved to another row.
        /// </summary>
        private static int m_iIndex;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelRight;
        private CG.Controls.Grid.TreeListView tlvMain;
        private CG.Controls.Grid.Data.TreeListColumn colGroup;
        private CG.Controls.Grid.Data.TreeListColumn colSel;
        private CG.Controls.Grid.Data.TreeListColumn colName;
        private CG.Controls.Grid.Data.TreeListColumn colStartil;
        private CG.Controls.Grid.Data.TreeListColumn colDotmoney;
        private CG.Controls.Grid.Data.TreeListColumn colMemo;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelBottomRight;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSel;
        private System.Windows.Forms.Panel panelBottomLeft;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Panel panelHeaderRight;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbAdd;
        private System.Windows.Forms.Panel panelHeaderLeft;
        private System.Windows.Forms.Label lHeader;

        public SettingUser()
        {
            InitializeComponent();

            // Uses the loaded private font in place of the designer font when one is available.
            if (MyGlobal.privateFont != null)
            {
                lHeader.Font = new Font(MyGlobal.privateFont.Families[0].Name, 11);
            }

            // The designer creates both buttons hidden, and they appear only once the form is
            // constructed.
            kbAdd.Visible = true;
            kbSel.Visible = true;
        }

        /// <summary>
        /// Rebuilds every row from scratch, so the list and the two indices always reflect the
        /// current userList order and active id. Example: if the third user is active, both indices
        /// become 2.
        /// </summary>
        public void drawMainList()
        {
            tlvMain.DataSource = null;
            tlvMain.Rows.Clear();

            int idx = 0;
            foreach (User user in MyGlobal.userList)
            {
                TreeListRow row = new TreeListRow(tlvMain);

                // Cells are matched to columns by order, so this blank cell fills colGroup. It
                // must come first, even though the column is only 1 pixel wide.
                row.Cells.Add(new TreeListCell(""));

                if (user.uid == MyGlobal.iUserId)
                {
                    row.Cells.Add(new TreeListCell("V"));
                    m_iIndex = idx;
                }
                else
                {
                    row.Cells.Add(new TreeListCell(""));
                }

                FontStyle st = FontStyle.Bold | FontStyle.Italic;
                Font font = new Font("굴림", (float)9, st);
                // The cell is looked up by column name, so the font can be set only after the
                // second cell has been added.
                row.Cells["colSel"].CellFont = font;

                row.Cells.Add(new TreeListCell(user.getUsername()));

                // A stored value of 29 gets its own label, and any other value is shown as the
                // number followed by a suffix.
                if (user.getStartil() == 29)
                {
                    row.Cells.Add(new TreeListCell("말일"));
                }
                else
                {
                    row.Cells.Add(new TreeListCell(user.getStartil() + "일"));
                }

                if (user.getDotmoney() == 0)
                {
                    row.Cells.Add(new TreeListCell("미사용"));
                }
                else
                {
                    row.Cells.Add(new TreeListCell("사용"));
                }

                // Line breaks are replaced with spaces so a multi-line memo stays on one grid
                // line.
                row.Cells.Add(new TreeListCell(user.getMemo().Replace("\n", " ")));
                row.Cells["colMemo"].ForeColor = Color.FromArgb(128, 128, 128);
                row.Height = 30;
                tlvMain.Rows.Add(row);

                // The row has to be added to the grid before it can be selected. This is why the
                // selection step comes after Rows.Add and not beside the earlier uid check.
                if (user.uid == MyGlobal.iUserId)
                {
                    tlvMain.SelectElement(row);
                    m_iSelIndex = idx;
                }

                idx++;
            }

            tlvMain.Focus();
        }

        /// <summary>
        /// Draws when focus first enters the panel; Mono raises Enter again on every move inside it,
        /// which would reselect the active book. The dialogs redraw the list themselves.
        /// </summary>
        private void panelRight_Enter(object sender, EventArgs e)
        {
            if (tlvMain.Rows.Count == 0) drawMainList();
        }

        private void kbSel_Click(object sender, EventArgs e)
        {
            // If the highlighted row is already the active book, only the confirmation message is
            // shown and the database is not touched.
            if (m_iIndex == m_iSelIndex)
            {
                MessageBox.Show(String.Format("{0} 선택되었습니다.", MyGlobal.username), "가계부 선택", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int sel = m_iSelIndex;
            // The global id is switched before the update runs, because the same value is then
            // bound as @user.
            MyGlobal.iUserId = ((User)MyGlobal.userList[sel]).uid;
            MyFunc.isDbUsedCheck();
            // isDbUse stays true for the whole switch and is cleared once the settings have been
            // read.
            MyGlobal.isDbUse = true;

            // DB 트랜잭션 시작
            SQLiteTransaction trans = MyGlobal.db.BeginTransaction();

            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "update mbpUserEnv set user=@user";
            cmd.Parameters.AddWithValue("@user", MyGlobal.iUserId);

            if (cmd.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return;
            }

            // DB 트랜젝션을 지금까지 작업했던 내용을 실제 DB에 반영하기
            trans.Commit();

            MyFunc.EZ_setActiveUserName();

            SQLiteCommand cmd2 = MyGlobal.db.CreateCommand();
            cmd2.CommandText = "select * from mbpUser where id=@id";
            cmd2.Parameters.AddWithValue("@id", MyGlobal.iUserId);

            SQLiteDataReader rd = cmd2.ExecuteReader();
            // Copies the chosen book's settings into MyGlobal. If no mbpUser row exists, it falls
            // back to 1 and to dotmoney off.
            if (rd.Read())
            {
                MyGlobal.startil_mbpUser = System.Convert.ToInt32(rd["startil"]);
                if (System.Convert.ToInt32(rd["dotmoney"]) == 1)
                {
                    MyGlobal.isDotMoney = true;
                }
                else
                {
                    MyGlobal.isDotMoney = false;
                }
            }
            else
            {
                MyGlobal.startil_mbpUser = 1;
                MyGlobal.isDotMoney = false;
            }

            rd.Close();
            MyGlobal.isDbUse = false;

            // Redrawing moves the marker to the new row and sets both indices equal again, so a
            // second click just shows the message.
            drawMainList();
            MessageBox.Show(String.Format("{0} 선택되었습니다.", MyGlobal.username), "가계부 선택", MessageBoxButtons.OK, MessageBoxIcon.Information);

            MyGlobal.main.drawTitle();
        }

        private void tlvMain_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            // Because rows follow userList order, the selection index can be used directly as a
            // userList position.
            m_iSelIndex = e.RelatedElement.SelectionIndex;
        }

        private void kbAdd_Click(object sender, EventArgs e)
        {
            tlvMain.Focus();
            // The add button passes 1 with id 0, while edit passes 2 with the row's uid.
            Form f = new UserEdit(1, 0);
            f.ShowInTaskbar = false;
            f.ShowDialog();
        }

        private void tlvMain_DoubleClickElement(object sender, TreeListElementEventArgs e)
        {
            if (e.RelatedElement is TreeListRow && tlvMain.Rows.Count > 0)
            {
                TreeListRow row = e.RelatedElement as TreeListRow;
                int selIdx = row.SelectionIndex;
                row.IsSelected = true;

                // Uses the index of the row that was double-clicked, not m_iSelIndex.
                User user = (User)MyGlobal.userList[selIdx];

                Form f = new UserEdit(2, user.uid);
                f.ShowInTaskbar = false;
                f.ShowDialog();
            }
        }

        private void tlvMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the Enter key code. The book opened is taken from the last tracked selection.
            if (e.KeyChar == 13)
            {
                User user = (User)MyGlobal.userList[m_iSelIndex];

                Form f = new UserEdit(2, user.uid);
                f.ShowInTaskbar = false;
                f.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a header with the add button, the six-column grid, and a footer with
        /// the select button. It also wires the panel Enter event and the grid's selection,
        /// double-click and key handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingUser));
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer2 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            this.panelRight = new System.Windows.Forms.Panel();
            this.tlvMain = new CG.Controls.Grid.TreeListView();
            this.colGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colSel = new CG.Controls.Grid.Data.TreeListColumn();
            this.colName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colStartil = new CG.Controls.Grid.Data.TreeListColumn();
            this.colDotmoney = new CG.Controls.Grid.Data.TreeListColumn();
            this.colMemo = new CG.Controls.Grid.Data.TreeListColumn();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelBottomRight = new System.Windows.Forms.Panel();
            this.kbSel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panelBottomLeft = new System.Windows.Forms.Panel();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.panelHeaderRight = new System.Windows.Forms.Panel();
            this.kbAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panelHeaderLeft = new System.Windows.Forms.Panel();
            this.lHeader = new System.Windows.Forms.Label();
            this.panelRight.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.panelHeaderRight.SuspendLayout();
            this.panelHeaderLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.tlvMain);
            this.panelRight.Controls.Add(this.panelBottom);
            this.panelRight.Controls.Add(this.panelHeader);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(0, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(796, 534);
            this.panelRight.TabIndex = 17;
            this.panelRight.Enter += new System.EventHandler(this.panelRight_Enter);
            // 
            // tlvMain
            // 
            this.tlvMain.AllowDrag = false;
            this.tlvMain.AllowReorderColumns = true;
            this.tlvMain.AllowResizeColumns = true;
            this.tlvMain.AllowResizeRows = false;
            this.tlvMain.AllowSort = false;
            this.tlvMain.AlphaBackColor = 255;
            this.tlvMain.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvMain.BackColorContent = System.Drawing.Color.White;
            this.tlvMain.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvMain.BusyWaitImage")));
            this.tlvMain.BusyWaitText = "Loading data...";
            this.tlvMain.ChildRowIndent = 18;
            this.tlvMain.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvMain.ColumnHeadersHeight = 23;
            this.tlvMain.Columns.Add(this.colGroup);
            this.tlvMain.Columns.Add(this.colSel);
            this.tlvMain.Columns.Add(this.colName);
            this.tlvMain.Columns.Add(this.colStartil);
            this.tlvMain.Columns.Add(this.colDotmoney);
            this.tlvMain.Columns.Add(this.colMemo);
            this.tlvMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlvMain.FixedColumnCount = 0;
            this.tlvMain.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvMain.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvMain.ForeColor = System.Drawing.Color.Black;
            this.tlvMain.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvMain.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvMain.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvMain.GroupBoxHeight = 35;
            this.tlvMain.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvMain.GroupHeight = 48;
            this.tlvMain.HotTracking = true;
            this.tlvMain.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvMain.Location = new System.Drawing.Point(0, 46);
            this.tlvMain.MultiSelect = false;
            this.tlvMain.Name = "tlvMain";
            this.tlvMain.RangeSelect = true;
            office2010TreeListRenderer2.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer2.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer2.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer2.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer2.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer2.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer2.SortImageDown")));
            office2010TreeListRenderer2.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer2.SortImageUp")));
            office2010TreeListRenderer2.UseSelectionBackColor = false;
            this.tlvMain.Renderer = office2010TreeListRenderer2;
            this.tlvMain.RenderType = CG.Controls.Common.EnRenderType.Office2010;
            this.tlvMain.RowHeadersWidth = 22;
            this.tlvMain.RowHeight = 22;
            this.tlvMain.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvMain.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvMain.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvMain.ShowBorder = false;
            this.tlvMain.ShowColumnHeaders = true;
            this.tlvMain.ShowFilterRow = false;
            this.tlvMain.ShowFocusRectangle = false;
            this.tlvMain.ShowGroupBox = false;
            this.tlvMain.ShowHeaderSelection = true;
            this.tlvMain.ShowRowHeaders = false;
            this.tlvMain.ShowSelection = true;
            this.tlvMain.ShowSelectionBorder = false;
            this.tlvMain.ShowSummaryRow = false;
            this.tlvMain.Size = new System.Drawing.Size(796, 442);
            this.tlvMain.SummaryRowHeight = 45;
            this.tlvMain.TabIndex = 11;
            this.tlvMain.TreeColumn = this.colGroup;
            this.tlvMain.TreeMode = false;
            this.tlvMain.WheelDelta = 120;
            this.tlvMain.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvMain_AfterSelectionChange);
            this.tlvMain.DoubleClickElement += new CG.Controls.Grid.Events.DoubleClickEventHandler(this.tlvMain_DoubleClickElement);
            this.tlvMain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tlvMain_KeyPress);
            // 
            // colGroup
            // 
            this.colGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colGroup.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colGroup.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colGroup.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colGroup.AllowEdit = false;
            this.colGroup.AllowResize = true;
            this.colGroup.ColumnImage = null;
            this.colGroup.DataPropertyName = null;
            this.colGroup.Filter = null;
            this.colGroup.FormatString = "";
            this.colGroup.Grouped = true;
            this.colGroup.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colGroup.MinWidth = 0;
            this.colGroup.Name = "colGroup";
            this.colGroup.ShowCellSelection = true;
            this.colGroup.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colGroup.Text = "그룹";
            this.colGroup.TextNonDisplay = null;
            this.colGroup.Visible = true;
            this.colGroup.Width = 1;
            this.colGroup.WordWrap = false;
            // 
            // colSel
            // 
            this.colSel.AlignCellHorizontal = System.Drawing.StringAlignment.Center;
            this.colSel.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colSel.AlignHeaderHorizontal = System.Drawing.StringAlignment.Center;
            this.colSel.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colSel.AllowEdit = false;
            this.colSel.AllowResize = true;
            this.colSel.ColumnImage = null;
            this.colSel.DataPropertyName = null;
            this.colSel.Filter = null;
            this.colSel.FormatString = "";
            this.colSel.Grouped = false;
            this.colSel.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colSel.MinWidth = 0;
            this.colSel.Name = "colSel";
            this.colSel.ShowCellSelection = true;
            this.colSel.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colSel.Text = "선택";
            this.colSel.TextNonDisplay = null;
            this.colSel.Visible = true;
            this.colSel.Width = 60;
            this.colSel.WordWrap = false;
            // 
            // colName
            // 
            this.colName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colName.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colName.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colName.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colName.AllowEdit = false;
            this.colName.AllowResize = true;
            this.colName.ColumnImage = null;
            this.colName.DataPropertyName = null;
            this.colName.Filter = null;
            this.colName.FormatString = "";
            this.colName.Grouped = false;
            this.colName.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colName.MinWidth = 0;
            this.colName.Name = "colName";
            this.colName.ShowCellSelection = true;
            this.colName.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colName.Text = "가계부명";
            this.colName.TextNonDisplay = null;
            this.colName.Visible = true;
            this.colName.Width = 200;
            this.colName.WordWrap = false;
            // 
            // colStartil
            // 
            this.colStartil.AlignCellHorizontal = System.Drawing.StringAlignment.Center;
            this.colStartil.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colStartil.AlignHeaderHorizontal = System.Drawing.StringAlignment.Center;
            this.colStartil.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colStartil.AllowEdit = false;
            this.colStartil.AllowResize = true;
            this.colStartil.ColumnImage = null;
            this.colStartil.DataPropertyName = null;
            this.colStartil.Filter = null;
            this.colStartil.FormatString = "";
            this.colStartil.Grouped = false;
            this.colStartil.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colStartil.MinWidth = 0;
            this.colStartil.Name = "colStartil";
            this.colStartil.ShowCellSelection = true;
            this.colStartil.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colStartil.Text = "월시작일";
            this.colStartil.TextNonDisplay = null;
            this.colStartil.Visible = true;
            this.colStartil.Width = 100;
            this.colStartil.WordWrap = false;
            // 
            // colDotmoney
            // 
            this.colDotmoney.AlignCellHorizontal = System.Drawing.StringAlignment.Center;
            this.colDotmoney.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colDotmoney.AlignHeaderHorizontal = System.Drawing.StringAlignment.Center;
            this.colDotmoney.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colDotmoney.AllowEdit = false;
            this.colDotmoney.AllowResize = true;
            this.colDotmoney.ColumnImage = null;
            this.colDotmoney.DataPropertyName = null;
            this.colDotmoney.Filter = null;
            this.colDotmoney.FormatString = "";
            this.colDotmoney.Grouped = false;
            this.colDotmoney.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colDotmoney.MinWidth = 0;
            this.colDotmoney.Name = "colDotmoney";
            this.colDotmoney.ShowCellSelection = true;
            this.colDotmoney.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colDotmoney.Text = "소수점금액";
            this.colDotmoney.TextNonDisplay = null;
            this.colDotmoney.Visible = true;
            this.colDotmoney.Width = 100;
            this.colDotmoney.WordWrap = false;
            // 
            // colMemo
            // 
            this.colMemo.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colMemo.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colMemo.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colMemo.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colMemo.AllowEdit = false;
            this.colMemo.AllowResize = true;
            this.colMemo.ColumnImage = null;
            this.colMemo.DataPropertyName = null;
            this.colMemo.Filter = null;
            this.colMemo.FormatString = "";
            this.colMemo.Grouped = false;
            this.colMemo.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colMemo.MinWidth = 0;
            this.colMemo.Name = "colMemo";
            this.colMemo.ShowCellSelection = true;
            this.colMemo.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colMemo.Text = "메모";
            this.colMemo.TextNonDisplay = null;
            this.colMemo.Visible = true;
            this.colMemo.Width = 370;
            this.colMemo.WordWrap = false;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelBottom.Controls.Add(this.panelBottomRight);
            this.panelBottom.Controls.Add(this.panelBottomLeft);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 488);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(796, 46);
            this.panelBottom.TabIndex = 10;
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Controls.Add(this.kbSel);
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight.Location = new System.Drawing.Point(641, 0);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(155, 46);
            this.panelBottomRight.TabIndex = 1;
            // 
            // kbSel
            // 
            this.kbSel.Location = new System.Drawing.Point(50, 11);
            this.kbSel.Name = "kbSel";
            this.kbSel.Size = new System.Drawing.Size(85, 25);
            this.kbSel.TabIndex = 3;
            this.kbSel.TabStop = false;
            this.kbSel.Values.Text = "가계부선택";
            this.kbSel.Visible = false;
            this.kbSel.Click += new System.EventHandler(this.kbSel_Click);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(315, 46);
            this.panelBottomLeft.TabIndex = 0;
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelHeader.Controls.Add(this.panelHeaderRight);
            this.panelHeader.Controls.Add(this.panelHeaderLeft);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(796, 46);
            this.panelHeader.TabIndex = 7;
            // 
            // panelHeaderRight
            // 
            this.panelHeaderRight.Controls.Add(this.kbAdd);
            this.panelHeaderRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelHeaderRight.Location = new System.Drawing.Point(641, 0);
            this.panelHeaderRight.Name = "panelHeaderRight";
            this.panelHeaderRight.Size = new System.Drawing.Size(155, 46);
            this.panelHeaderRight.TabIndex = 3;
            // 
            // kbAdd
            // 
            this.kbAdd.Location = new System.Drawing.Point(50, 11);
            this.kbAdd.Name = "kbAdd";
            this.kbAdd.Size = new System.Drawing.Size(85, 25);
            this.kbAdd.TabIndex = 0;
            this.kbAdd.TabStop = false;
            this.kbAdd.Values.Text = "가계부추가";
            this.kbAdd.Visible = false;
            this.kbAdd.Click += new System.EventHandler(this.kbAdd_Click);
            // 
            // panelHeaderLeft
            // 
            this.panelHeaderLeft.Controls.Add(this.lHeader);
            this.panelHeaderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelHeaderLeft.Location = new System.Drawing.Point(0, 0);
            this.panelHeaderLeft.Name = "panelHeaderLeft";
            this.panelHeaderLeft.Size = new System.Drawing.Size(511, 46);
            this.panelHeaderLeft.TabIndex = 5;
            // 
            // lHeader
            // 
            this.lHeader.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lHeader.Location = new System.Drawing.Point(20, 15);
            this.lHeader.Name = "lHeader";
            this.lHeader.Size = new System.Drawing.Size(437, 20);
            this.lHeader.TabIndex = 0;
            this.lHeader.Text = "가계부 설정";
            // 
            // SettingUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 534);
            this.Controls.Add(this.panelRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SettingUser";
            this.Text = "SettingUser";
            this.panelRight.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            this.panelHeaderRight.ResumeLayout(false);
            this.panelHeaderLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
