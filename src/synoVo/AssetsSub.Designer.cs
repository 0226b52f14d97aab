namespace synoVo
{
    partial class AssetsSub
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            CG.Controls.Grid.Render.MetroTreeListRenderer metroTreeListRenderer1 = new CG.Controls.Grid.Render.MetroTreeListRenderer();
            this.tlvAssets = new CG.Controls.Grid.TreeListView();
            this.colGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colName = new CG.Controls.Grid.Data.TreeListColumn();
            this.kbAssetsAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbCardAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbEdit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbSelect = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // tlvAssets
            // 
            this.tlvAssets.AllowDrag = false;
            this.tlvAssets.AllowResizeRows = false;
            this.tlvAssets.AllowSort = false;
            this.tlvAssets.BackColorContent = System.Drawing.Color.White;
            this.tlvAssets.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvAssets.Columns.Add(this.colGroup);
            this.tlvAssets.Columns.Add(this.colName);
            this.tlvAssets.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlvAssets.ForeColor = System.Drawing.Color.Black;
            this.tlvAssets.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvAssets.GroupHeight = 40;
            this.tlvAssets.HotTracking = true;
            this.tlvAssets.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvAssets.Location = new System.Drawing.Point(6, 6);
            this.tlvAssets.MultiSelect = false;
            this.tlvAssets.Name = "tlvAssets";
            metroTreeListRenderer1.UseSelectionBackColor = true;
            this.tlvAssets.Renderer = metroTreeListRenderer1;
            this.tlvAssets.RenderType = CG.Controls.Common.EnRenderType.Metro;
            this.tlvAssets.RowHeight = 22;
            this.tlvAssets.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvAssets.SelectionForeColor = System.Drawing.Color.Black;
            this.tlvAssets.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvAssets.ShowBorder = true;
            this.tlvAssets.ShowColumnHeaders = false;
            this.tlvAssets.ShowGroupBox = false;
            this.tlvAssets.ShowRowHeaders = false;
            this.tlvAssets.ShowSelection = true;
            this.tlvAssets.Size = new System.Drawing.Size(348, 400);
            this.tlvAssets.TabIndex = 0;
            this.tlvAssets.TreeColumn = this.colGroup;
            this.tlvAssets.TreeMode = false;
            this.tlvAssets.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvAssets_AfterSelectionChange);
            this.tlvAssets.DoubleClickElement += new CG.Controls.Grid.Events.DoubleClickEventHandler(this.tlvAssets_DoubleClickElement);
            this.tlvAssets.GroupCollapsed += new System.EventHandler<CG.Controls.Grid.Events.GroupEventArgs>(this.tlvAssets_GroupCollapsed);
            // 
            // colGroup
            // 
            this.colGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colGroup.AllowEdit = false;
            this.colGroup.Grouped = true;
            this.colGroup.Name = "colGroup";
            this.colGroup.Text = "종류";
            this.colGroup.Width = 1;
            // 
            // colName
            // 
            this.colName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colName.AllowEdit = false;
            this.colName.Name = "colName";
            this.colName.Text = "계좌";
            this.colName.Width = 320;
            // 
            // kbAssetsAdd
            // 
            this.kbAssetsAdd.Location = new System.Drawing.Point(6, 414);
            this.kbAssetsAdd.Name = "kbAssetsAdd";
            this.kbAssetsAdd.Size = new System.Drawing.Size(68, 25);
            this.kbAssetsAdd.TabIndex = 1;
            this.kbAssetsAdd.TabStop = false;
            this.kbAssetsAdd.Values.Text = "자산추가";
            this.kbAssetsAdd.Click += new System.EventHandler(this.kbAssetsAdd_Click);
            // 
            // kbCardAdd
            // 
            this.kbCardAdd.Location = new System.Drawing.Point(76, 414);
            this.kbCardAdd.Name = "kbCardAdd";
            this.kbCardAdd.Size = new System.Drawing.Size(68, 25);
            this.kbCardAdd.TabIndex = 2;
            this.kbCardAdd.TabStop = false;
            this.kbCardAdd.Values.Text = "카드추가";
            this.kbCardAdd.Click += new System.EventHandler(this.kbCardAdd_Click);
            // 
            // kbEdit
            // 
            this.kbEdit.Location = new System.Drawing.Point(146, 414);
            this.kbEdit.Name = "kbEdit";
            this.kbEdit.Size = new System.Drawing.Size(60, 25);
            this.kbEdit.TabIndex = 3;
            this.kbEdit.TabStop = false;
            this.kbEdit.Values.Text = "편집";
            this.kbEdit.Click += new System.EventHandler(this.kbEdit_Click);
            // 
            // kbSelect
            // 
            this.kbSelect.Location = new System.Drawing.Point(230, 414);
            this.kbSelect.Name = "kbSelect";
            this.kbSelect.Size = new System.Drawing.Size(60, 25);
            this.kbSelect.TabIndex = 4;
            this.kbSelect.Values.Text = "선택";
            this.kbSelect.Click += new System.EventHandler(this.kbSelect_Click);
            // 
            // kbCancel
            // 
            this.kbCancel.Location = new System.Drawing.Point(294, 414);
            this.kbCancel.Name = "kbCancel";
            this.kbCancel.Size = new System.Drawing.Size(60, 25);
            this.kbCancel.TabIndex = 5;
            this.kbCancel.Values.Text = "취소";
            this.kbCancel.Click += new System.EventHandler(this.kbCancel_Click);
            // 
            // AssetsSub
            // 
            this.AcceptButton = this.kbSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(360, 446);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.kbSelect);
            this.Controls.Add(this.kbEdit);
            this.Controls.Add(this.kbCardAdd);
            this.Controls.Add(this.kbAssetsAdd);
            this.Controls.Add(this.tlvAssets);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssetsSub";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "계좌 선택";
            this.Load += new System.EventHandler(this.AssetsSub_Load);
            this.ResumeLayout(false);

        }

        private CG.Controls.Grid.TreeListView tlvAssets;
        private CG.Controls.Grid.Data.TreeListColumn colGroup;
        private CG.Controls.Grid.Data.TreeListColumn colName;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbAssetsAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCardAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbEdit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSelect;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCancel;
    }
}
