/*
 * Builds a scratch database with one card asset and one expense charged to that card, draws the
 * card screen, and checks that the card's row shows the expense amount for the chosen month. The
 * screen's kind list is a private field, so the test reads it by reflection. Exec runs raw SQL on
 * the shared connection and binds its values as @p0, @p1 and onward.
 */
using System;
using System.Data.SQLite;
using System.Reflection;
using CG.Controls.Grid;
using synoVo;
using Xunit;

/// <summary>CardMain, the card screen.</summary>
public class CardTests
{
    static void Exec(string sql, params object[] values)
    {
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = sql;
        // Each value is bound as @p plus its position, so the SQL must name its values @p0, @p1
        // and so on, in the order they are passed.
        for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
        cmd.ExecuteNonQuery();
    }

    [Fact]
    public void CardWithAnEntryShowsItsUseForTheMonth()
    {
        using (new TestDb())
        {
            MyGlobal.privateFont = null;    // no font file loaded: the forms keep their designer fonts
            new Main();                     // the screens reach the main window through MyGlobal.main
            MyGlobal.iCardYear = 2024;
            MyGlobal.iCardMonth = 5;
            MyGlobal.iCardTab = 0;
            Exec("insert into mbpAssets (id,userid,assetskind_id,name,fguse,iorder,amount,settle_assets_id,ilja,memo) values (9001,@p0,2,'테스트카드','Y',1,0,0,'','')", MyGlobal.iUserId);
            // The expense's date comes from getUseIlja1 for the same year and month set above. Its
            // assetsout_id 9001 ties it to the card inserted just before, which is why the card's
            // row should show 12000.
            Exec("insert into mbpBooks (id,userid,ilja,fgkind,name,amount,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,iorder)"
                + " values (9002,@p0,@p1,'E','점심',12000,'식비','','테스트카드','',9001,0,0,'','C',1)", MyGlobal.iUserId, MyFunc.getUseIlja1(2024, 5));

            CardMain card = new CardMain();
            card.cardMainRedraw();

            TreeListView tlvKind = (TreeListView)typeof(CardMain).GetField("tlvKind", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(card);
            Assert.Equal(1, tlvKind.Rows.Count);
            Assert.Equal("테스트카드", tlvKind.Rows[0].Cells[1].Value);
            Assert.Equal(MyFunc.formatMoneyM(12000), tlvKind.Rows[0].Cells[2].Value);
        }
    }
}
