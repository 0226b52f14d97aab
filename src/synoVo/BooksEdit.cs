/*
 * Drives part of a tabbed book-entry edit form. It loads asset and item lists from the shared
 * SQLite connection into Krypton combo and list boxes. readAssets uses the current tab index to
 * choose which of readAssetsIn and readAssetsOut to run, and in which mode, then fills that tab's
 * combo boxes and restores each selection from a stored asset uid. readItem fills the item list
 * for the tab's kind, while exitNameI and exitNameE copy the item and item details of the newest
 * book that has the typed name. Each method that queries calls MyFunc.isDbUsedCheck, raises
 * MyGlobal.isDbUse and lowers it when done; the expense name box also offers a search popup whose
 * picks feed exitNameE.
 */
namespace synoVo
{
    using System;
    using System.Collections;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;

    public partial class BooksEdit : KryptonForm
    {
        /// <summary>
        /// Fills the combo boxes of the tab in m_iTabIndex; a tab index outside 0 to 6 does
        /// nothing. For each box, the stored uid field (for example m_iAssetsI) picks the selected
        /// row, and for most boxes the uid of the row that ends up selected is written back. A uid
        /// that is no longer in the list therefore falls back to the first row, and the field is
        /// updated to that row's uid.
        /// </summary>
        public void readAssets()
        {
            if (this.m_iTabIndex == 0)
            {
                // Mode 0 loads assets of every kind, so the income tab offers all of them.
                this.readAssetsIn(0);
                this.kcAssetsI.Items.Clear();
                int num = 0;
                int num2 = 0;
                // The index of the matching uid is remembered while names are added. If several
                // rows share the uid the last one wins, and with no match num stays 0. Example:
                // uids 5, 9, 12 with m_iAssetsI 9 give index 1.
                foreach (Assets assets in this.m_assetsInList)
                {
                    this.kcAssetsI.Items.Add(assets.getName());
                    if (assets.getUid() == this.m_iAssetsI)
                    {
                        num = num2;
                    }
                    num2++;
                }
                // The list and the box hold rows in the same order, so the box's SelectedIndex
                // addresses the same asset in m_assetsInList; reading it back keeps the box and
                // m_iAssetsI in step.
                this.kcAssetsI.SelectedIndex = num;
                Assets assets2 = (Assets) this.m_assetsInList[this.kcAssetsI.SelectedIndex];
                this.m_iAssetsI = assets2.getUid();
            }
            else if (this.m_iTabIndex == 1)
            {
                // The expense tab reads the out list in mode 0, which loads the same kinds in the
                // same order as readAssetsIn(0).
                this.readAssetsOut(0);
                this.kcAssetsE.Items.Clear();
                int num3 = 0;
                int num4 = 0;
                foreach (Assets assets3 in this.m_assetsOutList)
                {
                    this.kcAssetsE.Items.Add(assets3.getName());
                    if (assets3.getUid() == this.m_iAssetsE)
                    {
                        num3 = num4;
                    }
                    num4++;
                }
                this.kcAssetsE.SelectedIndex = num3;
                Assets assets4 = (Assets) this.m_assetsOutList[this.kcAssetsE.SelectedIndex];
                this.m_iAssetsE = assets4.getUid();
            }
            else if (this.m_iTabIndex == 2)
            {
                // Both lists are needed here: the SO box is filled from the out list and the SI
                // box from the in list.
                this.readAssetsOut(0);
                this.readAssetsIn(0);
                this.kcAssetsSO.Items.Clear();
                int num5 = 0;
                int num6 = 0;
                foreach (Assets assets5 in this.m_assetsOutList)
                {
                    this.kcAssetsSO.Items.Add(assets5.getName());
                    if (assets5.getUid() == this.m_iAssetsSO)
                    {
                        num5 = num6;
                    }
                    num6++;
                }
                this.kcAssetsSO.SelectedIndex = num5;
                Assets assets6 = (Assets) this.m_assetsOutList[this.kcAssetsSO.SelectedIndex];
                this.m_iAssetsSO = assets6.getUid();
                this.kcAssetsSI.Items.Clear();
                // The counters are reset so that the second box's search starts from its own first
                // row.
                num5 = 0;
                num6 = 0;
                foreach (Assets assets7 in this.m_assetsInList)
                {
                    this.kcAssetsSI.Items.Add(assets7.getName());
                    if (assets7.getUid() == this.m_iAssetsSI)
                    {
                        num5 = num6;
                    }
                    num6++;
                }
                this.kcAssetsSI.SelectedIndex = num5;
                assets6 = (Assets) this.m_assetsInList[this.kcAssetsSI.SelectedIndex];
                this.m_iAssetsSI = assets6.getUid();
            }
            else if (this.m_iTabIndex == 3)
            {
                // Same pairing as tab 2, using the TO and TI boxes and their stored uids.
                this.readAssetsOut(0);
                this.readAssetsIn(0);
                this.kcAssetsTO.Items.Clear();
                int num7 = 0;
                int num8 = 0;
                foreach (Assets assets8 in this.m_assetsOutList)
                {
                    this.kcAssetsTO.Items.Add(assets8.getName());
                    if (assets8.getUid() == this.m_iAssetsTO)
                    {
                        num7 = num8;
                    }
                    num8++;
                }
                this.kcAssetsTO.SelectedIndex = num7;
                Assets assets9 = (Assets) this.m_assetsOutList[this.kcAssetsTO.SelectedIndex];
                this.m_iAssetsTO = assets9.getUid();
                this.kcAssetsTI.Items.Clear();
                num7 = 0;
                num8 = 0;
                foreach (Assets assets10 in this.m_assetsInList)
                {
                    this.kcAssetsTI.Items.Add(assets10.getName());
                    if (assets10.getUid() == this.m_iAssetsTI)
                    {
                        num7 = num8;
                    }
                    num8++;
                }
                this.kcAssetsTI.SelectedIndex = num7;
                assets9 = (Assets) this.m_assetsInList[this.kcAssetsTI.SelectedIndex];
                this.m_iAssetsTI = assets9.getUid();
            }
            else if (this.m_iTabIndex == 4)
            {
                // In mode 1, readAssetsIn loads only assets of kind 2, so the TCI box may be
                // empty; the out list still holds every kind.
                this.readAssetsOut(0);
                this.readAssetsIn(1);
                this.kcAssetsTCI.Items.Clear();
                int num9 = 0;
                int num10 = 0;
                foreach (Assets assets11 in this.m_assetsInList)
                {
                    this.kcAssetsTCI.Items.Add(assets11.getName());
                    if (assets11.getUid() == this.m_iAssetsTCI)
                    {
                        num9 = num10;
                    }
                    num10++;
                }
                // Guards against an empty in list: without rows there is no selection to set and
                // no uid to read, so m_iAssetsTCI keeps its old value.
                if (this.m_assetsInList.Count > 0)
                {
                    this.kcAssetsTCI.SelectedIndex = num9;
                    Assets assets12 = (Assets) this.m_assetsInList[this.kcAssetsTCI.SelectedIndex];
                    this.m_iAssetsTCI = assets12.getUid();
                    // When no TCO asset has been chosen yet (0), the selected TCI asset's
                    // settle_assets_id becomes the default, so the TCO box below opens on that
                    // asset.
                    if (this.m_iAssetsTCO == 0L)
                    {
                        this.m_iAssetsTCO = assets12.getSettle_assets_id();
                    }
                }
                // The TCO box is only selected, not read back, so m_iAssetsTCO keeps the stored or
                // defaulted uid.
                this.kcAssetsTCO.Items.Clear();
                num9 = 0;
                num10 = 0;
                foreach (Assets assets13 in this.m_assetsOutList)
                {
                    this.kcAssetsTCO.Items.Add(assets13.getName());
                    if (assets13.getUid() == this.m_iAssetsTCO)
                    {
                        num9 = num10;
                    }
                    num10++;
                }
                this.kcAssetsTCO.SelectedIndex = num9;
            }
            else if (this.m_iTabIndex == 5)
            {
                // Same layout as tab 4, for the TSI and TSO boxes, with the same default taken
                // from settle_assets_id.
                this.readAssetsOut(0);
                this.readAssetsIn(1);
                this.kcAssetsTSI.Items.Clear();
                int num11 = 0;
                int num12 = 0;
                foreach (Assets assets14 in this.m_assetsInList)
                {
                    this.kcAssetsTSI.Items.Add(assets14.getName());
                    if (assets14.getUid() == this.m_iAssetsTSI)
                    {
                        num11 = num12;
                    }
                    num12++;
                }
                // Same empty-list guard as tab 4; without rows m_iAssetsTSI and m_iAssetsTSO are
                // left unchanged.
                if (this.m_assetsInList.Count > 0)
                {
                    this.kcAssetsTSI.SelectedIndex = num11;
                    Assets assets15 = (Assets) this.m_assetsInList[this.kcAssetsTSI.SelectedIndex];
                    this.m_iAssetsTSI = assets15.getUid();
                    // Example: a selected TSI asset whose settle_assets_id is 7 makes 7 the uid
                    // that the TSO loop below looks for, but only while m_iAssetsTSO is still 0.
                    if (this.m_iAssetsTSO == 0L)
                    {
                        this.m_iAssetsTSO = assets15.getSettle_assets_id();
                    }
                }
                this.kcAssetsTSO.Items.Clear();
                num11 = 0;
                num12 = 0;
                foreach (Assets assets16 in this.m_assetsOutList)
                {
                    this.kcAssetsTSO.Items.Add(assets16.getName());
                    if (assets16.getUid() == this.m_iAssetsTSO)
                    {
                        num11 = num12;
                    }
                    num12++;
                }
                // As with TCO, the TSO selection is not written back to m_iAssetsTSO.
                this.kcAssetsTSO.SelectedIndex = num11;
            }
            else if (this.m_iTabIndex == 6)
            {
                // Here the out list is the one limited to kind 2 by mode 1, while the in list
                // holds all kinds, so the guard moves to the THO box.
                this.readAssetsOut(1);
                this.readAssetsIn(0);
                this.kcAssetsTHO.Items.Clear();
                int num13 = 0;
                int num14 = 0;
                foreach (Assets assets17 in this.m_assetsOutList)
                {
                    this.kcAssetsTHO.Items.Add(assets17.getName());
                    if (assets17.getUid() == this.m_iAssetsTHO)
                    {
                        num13 = num14;
                    }
                    num14++;
                }
                if (this.m_assetsOutList.Count > 0)
                {
                    this.kcAssetsTHO.SelectedIndex = num13;
                    Assets assets18 = (Assets) this.m_assetsOutList[this.kcAssetsTHO.SelectedIndex];
                    this.m_iAssetsTHO = assets18.getUid();
                }
                // The THI box is filled from the full in list and its selected uid is stored back.
                this.kcAssetsTHI.Items.Clear();
                num13 = 0;
                num14 = 0;
                foreach (Assets assets19 in this.m_assetsInList)
                {
                    this.kcAssetsTHI.Items.Add(assets19.getName());
                    if (assets19.getUid() == this.m_iAssetsTHI)
                    {
                        num13 = num14;
                    }
                    num14++;
                }
                this.kcAssetsTHI.SelectedIndex = num13;
                Assets assets20 = (Assets) this.m_assetsInList[this.kcAssetsTHI.SelectedIndex];
                this.m_iAssetsTHI = assets20.getUid();
            }
        }

        /// <summary>
        /// Rebuilds m_assetsInList from the current user's mbpAssets rows, grouped by asset kind:
        /// kind 1, then kind 2, then kind 3, then kinds above 3, with each kind's rows ordered by
        /// iorder. Mode 0 reads all four groups; any other mode reads only kind 2. Only kind 2 rows
        /// take their icon id from card_id; the other rows get 0.
        /// </summary>
        private void readAssetsIn(int iMode)
        {
            // A new list replaces the old one, so assets from an earlier call do not remain.
            this.m_assetsInList = new ArrayList();
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            if (iMode == 0)
            {
                SQLiteCommand command = MyGlobal.db.CreateCommand();
                // Each kind row found opens a nested query for that user's assets of that kind.
                // Both readers are open together on MyGlobal.db until the inner one is closed.
                command.CommandText = "select * from mbpAssetsKind where id=1 order by fgkind,fgassets,iorder";
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // A fresh command is created for the inner query; the outer reader keeps
                    // reading from the command it was created by.
                    command = MyGlobal.db.CreateCommand();
                    command.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id order by iorder";
                    command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    command.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(reader["id"]));
                    SQLiteDataReader reader2 = command.ExecuteReader();
                    while (reader2.Read())
                    {
                        Assets assets = new Assets();
                        assets.setUid(Convert.ToInt64(reader2["id"]));
                        assets.setName(Convert.ToString(reader2["name"]));
                        assets.setAssetskind_id(Convert.ToInt64(reader2["assetskind_id"]));
                        assets.setSettle_assets_id(Convert.ToInt64(reader2["settle_assets_id"]));
                        assets.setIcon_id(0L);
                        this.m_assetsInList.Add(assets);
                    }
                    reader2.Close();
                }
                reader.Close();
            }
            // Kind 2 is read in every mode, which is why this block has no mode check.
            SQLiteCommand command2 = MyGlobal.db.CreateCommand();
            command2.CommandText = "select * from mbpAssetsKind where id=2 order by fgkind,fgassets,iorder";
            SQLiteDataReader reader3 = command2.ExecuteReader();
            while (reader3.Read())
            {
                command2 = MyGlobal.db.CreateCommand();
                command2.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id order by iorder";
                command2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                command2.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(reader3["id"]));
                SQLiteDataReader reader4 = command2.ExecuteReader();
                while (reader4.Read())
                {
                    Assets assets2 = new Assets();
                    assets2.setUid(Convert.ToInt64(reader4["id"]));
                    assets2.setName(Convert.ToString(reader4["name"]));
                    assets2.setAssetskind_id(Convert.ToInt64(reader4["assetskind_id"]));
                    assets2.setSettle_assets_id(Convert.ToInt64(reader4["settle_assets_id"]));
                    // Kind 2 rows carry card_id into the icon id.
                    assets2.setIcon_id(Convert.ToInt64(reader4["card_id"]));
                    this.m_assetsInList.Add(assets2);
                }
                reader4.Close();
            }
            reader3.Close();
            // Kind 3 is read only in mode 0.
            if (iMode == 0)
            {
                SQLiteCommand command3 = MyGlobal.db.CreateCommand();
                command3.CommandText = "select * from mbpAssetsKind where id=3 order by fgkind,fgassets,iorder";
                SQLiteDataReader reader5 = command3.ExecuteReader();
                while (reader5.Read())
                {
                    command3 = MyGlobal.db.CreateCommand();
                    command3.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id order by iorder";
                    command3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    command3.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(reader5["id"]));
                    SQLiteDataReader reader6 = command3.ExecuteReader();
                    while (reader6.Read())
                    {
                        Assets assets3 = new Assets();
                        assets3.setUid(Convert.ToInt64(reader6["id"]));
                        assets3.setName(Convert.ToString(reader6["name"]));
                        assets3.setAssetskind_id(Convert.ToInt64(reader6["assetskind_id"]));
                        assets3.setSettle_assets_id(Convert.ToInt64(reader6["settle_assets_id"]));
                        assets3.setIcon_id(0L);
                        this.m_assetsInList.Add(assets3);
                    }
                    reader6.Close();
                }
                reader5.Close();
            }
            if (iMode == 0)
            {
                SQLiteCommand command4 = MyGlobal.db.CreateCommand();
                // Kinds above 3 follow in the fgkind, fgassets, iorder order of mbpAssetsKind, and
                // within each kind by the assets' iorder.
                command4.CommandText = "select * from mbpAssetsKind where id>3 order by fgkind,fgassets,iorder";
                SQLiteDataReader reader7 = command4.ExecuteReader();
                while (reader7.Read())
                {
                    command4 = MyGlobal.db.CreateCommand();
                    command4.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id order by iorder";
                    command4.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    command4.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(reader7["id"]));
                    SQLiteDataReader reader8 = command4.ExecuteReader();
                    while (reader8.Read())
                    {
                        Assets assets4 = new Assets();
                        assets4.setUid(Convert.ToInt64(reader8["id"]));
                        assets4.setName(Convert.ToString(reader8["name"]));
                        assets4.setAssetskind_id(Convert.ToInt64(reader8["assetskind_id"]));
                        assets4.setSettle_assets_id(Convert.ToInt64(reader8["settle_assets_id"]));
                        assets4.setIcon_id(0L);
                        this.m_assetsInList.Add(assets4);
                    }
                    reader8.Close();
                }
                reader7.Close();
            }
            // The flag is lowered only after every reader has been closed.
            MyGlobal.isDbUse = false;
        }

        /// <summary>
        /// Runs the same queries in the same order as readAssetsIn but fills m_assetsOutList
        /// instead. Callers choose the mode for each list separately, so one list can be limited to
        /// kind 2 while the other holds every kind.
        /// </summary>
        private void readAssetsOut(int iMode)
        {
            // A new list replaces the previous out list.
            this.m_assetsOutList = new ArrayList();
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            if (iMode == 0)
            {
                SQLiteCommand command = MyGlobal.db.CreateCommand();
                command.CommandText = "select * from mbpAssetsKind where id=1 order by fgkind,fgassets,iorder";
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    command = MyGlobal.db.CreateCommand();
                    command.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id order by iorder";
                    command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    command.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(reader["id"]));
                    SQLiteDataReader reader2 = command.ExecuteReader();
                    while (reader2.Read())
                    {
                        Assets assets = new Assets();
                        assets.setUid(Convert.ToInt64(reader2["id"]));
                        assets.setName(Convert.ToString(reader2["name"]));
                        assets.setAssetskind_id(Convert.ToInt64(reader2["assetskind_id"]));
                        assets.setSettle_assets_id(Convert.ToInt64(reader2["settle_assets_id"]));
                        assets.setIcon_id(0L);
                        this.m_assetsOutList.Add(assets);
                    }
                    reader2.Close();
                }
                reader.Close();
            }
            // Kind 2 is read in every mode, as in readAssetsIn, and takes its icon id from
            // card_id.
            SQLiteCommand command2 = MyGlobal.db.CreateCommand();
            command2.CommandText = "select * from mbpAssetsKind where id=2 order by fgkind,fgassets,iorder";
            SQLiteDataReader reader3 = command2.ExecuteReader();
            while (reader3.Read())
            {
                command2 = MyGlobal.db.CreateCommand();
                command2.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id order by iorder";
                command2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                command2.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(reader3["id"]));
                SQLiteDataReader reader4 = command2.ExecuteReader();
                while (reader4.Read())
                {
                    Assets assets2 = new Assets();
                    assets2.setUid(Convert.ToInt64(reader4["id"]));
                    assets2.setName(Convert.ToString(reader4["name"]));
                    assets2.setAssetskind_id(Convert.ToInt64(reader4["assetskind_id"]));
                    assets2.setSettle_assets_id(Convert.ToInt64(reader4["settle_assets_id"]));
                    assets2.setIcon_id(Convert.ToInt64(reader4["card_id"]));
                    this.m_assetsOutList.Add(assets2);
                }
                reader4.Close();
            }
            reader3.Close();
            // Kind 3 and the kinds above 3 are added only in mode 0.
            if (iMode == 0)
            {
                SQLiteCommand command3 = MyGlobal.db.CreateCommand();
                command3.CommandText = "select * from mbpAssetsKind where id=3 order by fgkind,fgassets,iorder";
                SQLiteDataReader reader5 = command3.ExecuteReader();
                while (reader5.Read())
                {
                    command3 = MyGlobal.db.CreateCommand();
                    command3.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id order by iorder";
                    command3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    command3.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(reader5["id"]));
                    SQLiteDataReader reader6 = command3.ExecuteReader();
                    while (reader6.Read())
                    {
                        Assets assets3 = new Assets();
                        assets3.setUid(Convert.ToInt64(reader6["id"]));
                        assets3.setName(Convert.ToString(reader6["name"]));
                        assets3.setAssetskind_id(Convert.ToInt64(reader6["assetskind_id"]));
                        assets3.setSettle_assets_id(Convert.ToInt64(reader6["settle_assets_id"]));
                        assets3.setIcon_id(0L);
                        this.m_assetsOutList.Add(assets3);
                    }
                    reader6.Close();
                }
                reader5.Close();
            }
            if (iMode == 0)
            {
                SQLiteCommand command4 = MyGlobal.db.CreateCommand();
                command4.CommandText = "select * from mbpAssetsKind where id>3 order by fgkind,fgassets,iorder";
                SQLiteDataReader reader7 = command4.ExecuteReader();
                while (reader7.Read())
                {
                    command4 = MyGlobal.db.CreateCommand();
                    command4.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id order by iorder";
                    command4.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    command4.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(reader7["id"]));
                    SQLiteDataReader reader8 = command4.ExecuteReader();
                    while (reader8.Read())
                    {
                        Assets assets4 = new Assets();
                        assets4.setUid(Convert.ToInt64(reader8["id"]));
                        assets4.setName(Convert.ToString(reader8["name"]));
                        assets4.setAssetskind_id(Convert.ToInt64(reader8["assetskind_id"]));
                        assets4.setSettle_assets_id(Convert.ToInt64(reader8["settle_assets_id"]));
                        assets4.setIcon_id(0L);
                        this.m_assetsOutList.Add(assets4);
                    }
                    reader8.Close();
                }
                reader7.Close();
            }
            MyGlobal.isDbUse = false;
        }

        /// <summary>
        /// Fills the tab's item list box with the user's mbpItem rows of one kind, ordered by
        /// iorder. It keeps the rows as Item objects in m_itemList and selects the row whose name
        /// equals m_sItem.
        /// </summary>
        public void readItem()
        {
            KryptonListBox kryptonilst_name;
            string sItem = this.m_sItem;
            if (this.m_iTabIndex == 0)
            {
                kryptonilst_name = this.klItemI;
            }
            else if (this.m_iTabIndex == 1)
            {
                kryptonilst_name = this.klItemE;
            }
            else
            {
                kryptonilst_name = this.klItemS;
            }
            kryptonilst_name.Items.Clear();
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteCommand command = MyGlobal.db.CreateCommand();
            if (this.m_iTabIndex == 0)
            {
                command.CommandText = "select * from mbpItem where userid=@userid and fgkind='I' order by iorder";
            }
            else if (this.m_iTabIndex == 1)
            {
                command.CommandText = "select * from mbpItem where userid=@userid and fgkind='E' order by iorder";
            }
            else
            {
                command.CommandText = "select * from mbpItem where userid=@userid and fgkind='S' order by iorder";
            }
            command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            SQLiteDataReader reader = command.ExecuteReader();
            // m_itemList and the list box receive rows in the same order, so an index in one
            // addresses the same item in the other.
            this.m_itemList = new ArrayList();
            int count = 0;
            int num2 = 0;
            while (reader.Read())
            {
                Item item = new Item();
                item.setUid(Convert.ToInt64(reader["id"]));
                item.setName(Convert.ToString(reader["name"]));
                this.m_itemList.Add(item);
                // The last row whose name equals sItem wins, and with no match the first row is
                // chosen. Example: names Food, Rent, Pay with sItem Rent give index 1.
                if (item.name.Equals(sItem))
                {
                    count = num2;
                }
                kryptonilst_name.Items.Add(Convert.ToString(reader["name"]));
                num2++;
            }
            reader.Close();
            MyGlobal.isDbUse = false;
            // With an empty list no selection is set.
            if (kryptonilst_name.Items.Count > 0)
            {
                if (this.m_iTabIndex == 0)
                {
                    this.m_isItemIClick = false;
                }
                else
                {
                    this.m_isItemEClick = false;
                }
                kryptonilst_name.SelectedIndex = count;
            }
        }

        private void exitNameI()
        {
            MyGlobal.items = "";
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteCommand command = MyGlobal.db.CreateCommand();
            command.CommandText = "select * from mbpBooks where userid=@userid and name=@name and fgkind='I' order by ilja desc";
            command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            command.Parameters.AddWithValue("@name", this.keNameI.Text);
            SQLiteDataReader reader = command.ExecuteReader();
            int num = -1;
            int num2 = 0;
            // Only the first row, the newest book with this name, is used.
            if (reader.Read())
            {
                MyGlobal.items = Convert.ToString(reader["items"]);
                // Searches m_itemList, which readItem filled for the current tab, for the book's
                // item name; the last match wins.
                foreach (Item item in this.m_itemList)
                {
                    if (item.getName().Equals(Convert.ToString(reader["item"])))
                    {
                        num = num2;
                    }
                    num2++;
                }
                // An item name that is not in the list is appended to the list box and selected at
                // num2. num2 is the count of m_itemList, which is the new row's index while the
                // box and m_itemList have the same length.
                if (num == -1)
                {
                    // The flag is lowered before the list box changes, so code run by the
                    // selection change does not find it still raised while this reader is open.
                    MyGlobal.isDbUse = false;
                    this.klItemI.Items.Add(Convert.ToString(reader["item"]));
                    this.m_isItemIClick = false;
                    this.klItemI.SelectedIndex = num2;
                }
                else if (this.klItemI.SelectedIndex == num)
                {
                    MyGlobal.isDbUse = false;
                    this.displayItems(false);
                }
                else
                {
                    MyGlobal.isDbUse = false;
                    this.m_isItemIClick = false;
                    this.klItemI.SelectedIndex = num;
                }
            }
            reader.Close();
            // Also reached when no book matched, so the flag is lowered on every path.
            MyGlobal.isDbUse = false;
        }

        /// <summary>
        /// Performs the same lookup as exitNameI for kind E books, using keNameE, klItemE and
        /// m_isItemEClick.
        /// </summary>
        private void exitNameE()
        {
            MyGlobal.items = "";
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteCommand command = MyGlobal.db.CreateCommand();
            command.CommandText = "select * from mbpBooks where userid=@userid and name=@name and fgkind='E' order by ilja desc";
            command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            command.Parameters.AddWithValue("@name", this.keNameE.Text);
            SQLiteDataReader reader = command.ExecuteReader();
            int num = -1;
            int num2 = 0;
            if (reader.Read())
            {
                MyGlobal.items = Convert.ToString(reader["items"]);
                foreach (Item item in this.m_itemList)
                {
                    if (item.getName().Equals(Convert.ToString(reader["item"])))
                    {
                        num = num2;
                    }
                    num2++;
                }
                // Same three cases as exitNameI: an unknown item is appended and selected, an
                // already selected item redisplays its details, and any other item is selected by
                // index.
                if (num == -1)
                {
                    MyGlobal.isDbUse = false;
                    this.klItemE.Items.Add(Convert.ToString(reader["item"]));
                    this.m_isItemEClick = false;
                    this.klItemE.SelectedIndex = num2;
                }
                else if (this.klItemE.SelectedIndex == num)
                {
                    MyGlobal.isDbUse = false;
                    this.displayItems(false);
                }
                else
                {
                    MyGlobal.isDbUse = false;
                    this.m_isItemEClick = false;
                    this.klItemE.SelectedIndex = num;
                }
            }
            reader.Close();
            MyGlobal.isDbUse = false;
        }

        /// <summary>
        /// Sets the form's background and its starting state: no amount text, the Set flags
        /// lowered, the Click flags raised, and the search popup allowed.
        /// </summary>
        private void BooksEdit_Load(object sender, EventArgs e)
        {
            Color color = Color.FromArgb(0xef, 0xea, 230);
            this.BackColor = color;
            this.m_amount = "";
            this.m_isItemISet = false;
            this.m_isItemIClick = true;
            this.m_isItemsIClick = true;
            this.m_isItemESet = false;
            this.m_isItemEClick = true;
            this.m_isItemsEClick = true;
            this.m_isInstallmentEClick = true;
            this.m_isNotSearchPopup = false;
        }

        private void kbEditCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// A black border marks the focused box, and all text is selected so typing replaces the
        /// amount.
        /// </summary>
        private void keAmountE_Enter(object sender, EventArgs e)
        {
            this.keAmountE.StateActive.Border.Color1 = Color.Black;
            this.keAmountE.SelectAll();
        }

        private void keAmountE_Leave(object sender, EventArgs e)
        {
            this.keAmountE.StateActive.Border.Color1 = this.m_tempColor;
            this.m_amount = this.keAmountE.Text.Replace(",", "");
            if (this.m_amount.Equals("") || this.m_amount.Equals("-"))
            {
                this.m_amount = "0";
            }
            this.keAmountE.Text = MyFunc.formatMoneyM(Convert.ToDouble(this.m_amount));
        }

        /// <summary>
        /// Formatting while typing is left to MyFunc.inputMoneyM.
        /// </summary>
        private void keAmountE_TextChanged(object sender, EventArgs e)
        {
            MyFunc.inputMoneyM(this.keAmountE);
        }

        /// <summary>
        /// Keystrokes are passed to MyFunc.keyAmountMPress, which can handle or filter them through
        /// the event args.
        /// </summary>
        private void keAmountE_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyFunc.keyAmountMPress(e);
        }

        private void keNameE_Enter(object sender, EventArgs e)
        {
            this.keNameE.StateActive.Border.Color1 = Color.Black;
            this.keNameE.SelectAll();
        }

        /// <summary>
        /// Rebuilds the suggestion popup under the expense name box from m_searchList.
        /// </summary>
        private void keNameE_TextChanged(object sender, EventArgs e)
        {
            // A text change caused by picking a suggestion hides the popup instead of searching
            // again. The flag is consumed here, so the next typed change searches normally.
            if (this.m_isNotSearchPopup)
            {
                this.klSearchE.Width = 0;
                this.klSearchE.Height = 0;
                this.m_isNotSearchPopup = false;
            }
            else
            {
                this.klSearchE.Items.Clear();
                // With an empty name the suggestions are cleared, but the popup size is left as it
                // is.
                if (this.keNameE.Text.Length != 0)
                {
                    // A fresh sorted list is built on each change, so earlier matches do not carry
                    // over.
                    this.m_searchSortList = new ArrayList();
                    if ((this.m_searchList != null) && (this.m_searchList.Count > 0))
                    {
                        // Matching is case-insensitive through ToUpper. Names that start with the
                        // typed text come first, then names that contain it later on, each group
                        // in m_searchList order. Example: typing "ca" over Cafe, Pizza Cart, Snack
                        // gives Cafe, then Pizza Cart, and Snack is left out.
                        foreach (string stringToCheck in this.m_searchList)
                        {
                            if (stringToCheck.ToUpper().IndexOf(this.keNameE.Text.ToUpper()) == 0)
                            {
                                this.m_searchSortList.Add(stringToCheck);
                            }
                        }
                        foreach (string str2 in this.m_searchList)
                        {
                            if (str2.ToUpper().IndexOf(this.keNameE.Text.ToUpper()) > 0)
                            {
                                this.m_searchSortList.Add(str2);
                            }
                        }
                    }
                    // strBuf keeps the first suggestion.
                    string strBuf = "";
                    int num = 0;
                    foreach (string str3 in this.m_searchSortList)
                    {
                        this.klSearchE.Items.Add(str3);
                        if (num == 0)
                        {
                            strBuf = str3;
                        }
                        num++;
                    }
                    // The popup is shown by giving it a fixed size and hidden by setting its size
                    // to zero; any suggestion at all shows it.
                    if (this.klSearchE.Items.Count >= 1)
                    {
                        this.klSearchE.Width = 0xb2;
                        this.klSearchE.Height = 0x10b;
                    }
                    else if ((this.klSearchE.Items.Count == 1) && !this.keNameE.Text.ToUpper().Equals(strBuf))
                    {
                        this.klSearchE.Width = 0xb2;
                        this.klSearchE.Height = 0x10b;
                    }
                    else
                    {
                        this.klSearchE.Width = 0;
                        this.klSearchE.Height = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Handles a picked suggestion: the flag makes the coming text change hide the popup, the
        /// name box gets the picked text, and the popup's selection is cleared.
        /// </summary>
        private void klSearchE_SelectedValueChanged(object sender, EventArgs e)
        {
            this.m_isNotSearchPopup = true;
            this.keNameE.Text = (string) this.klSearchE.SelectedItem;
            this.klSearchE.SelectedItem = "";
            // Unless m_isItemESet is raised, exitNameE fills in the item and items of the newest
            // book with that name.
            if (!this.m_isItemESet)
            {
                this.exitNameE();
            }
            // Focus moves to the amount so that entry continues there.
            this.keAmountE.Focus();
        }
    }
}
