using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CG.Controls.Grid;
using ComponentFactory.Krypton.Toolkit;
using synoVo;
using Xunit;

/// <summary>BooksSearch and BooksStats, the books screen's search and stats views.</summary>
public class BooksSearchStatsTests
{
    static void Add(long id, long userid, string ilja, string fgkind, string name, double amount, double amountdc, string item, string memo)
    {
        System.Data.SQLite.SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "insert into mbpBooks (id,userid,ilja,fgkind,name,amount,amountdc,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,iorder)"
            + " values (@id,@userid,@ilja,@fgkind,@name,@amount,@amountdc,@item,'','내지갑','내지갑',0,0,0,@memo,'',1)";
        cmd.Parameters.AddWithValue("@id", id);
        cmd.Parameters.AddWithValue("@userid", userid);
        cmd.Parameters.AddWithValue("@ilja", ilja);
        cmd.Parameters.AddWithValue("@fgkind", fgkind);
        cmd.Parameters.AddWithValue("@name", name);
        cmd.Parameters.AddWithValue("@amount", amount);
        cmd.Parameters.AddWithValue("@amountdc", amountdc);
        cmd.Parameters.AddWithValue("@item", item);
        cmd.Parameters.AddWithValue("@memo", memo);
        cmd.ExecuteNonQuery();
    }

    static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    [Fact]
    public void SearchFindsExactlyTheEntriesWhoseNameOrMemoHoldsTheWord()
    {
        using (new TestDb())
        {
            MyGlobal.privateFont = null;    // no font file loaded: the forms keep their designer fonts
            string today = MyFunc.getIlja(DateTime.Today);
            Add(1, MyGlobal.iUserId, today, "E", "점심 김밥", 5000, 0, "생활비", "");
            Add(2, MyGlobal.iUserId, today, "E", "저녁", 12000, 0, "생활비", "회사 앞 김밥집");
            Add(3, MyGlobal.iUserId, today, "I", "월급", 2500000, 0, "고정수입", "3월분");
            Add(4, MyGlobal.iUserId + 1, today, "E", "김밥", 3000, 0, "생활비", "");     // another book
            Add(5, MyGlobal.iUserId, MyFunc.getIlja(DateTime.Today.AddYears(-3)), "E", "김밥", 3000, 0, "생활비", "");   // before the period

            BooksSearch search = new BooksSearch();
            TreeListView tlvBooks = Field<TreeListView>(search, "tlvBooks");
            Field<KryptonTextBox>(search, "ktbSearch").Text = "김밥";
            search.booksSearchRedraw();
            // Entry 2 matches only through its memo. Entry 4 belongs to another user and entry 5
            // lies before the search period, so both are left out.
            Assert.Equal(new long[] { 1, 2 }, MyGlobal.booksList.Cast<Books>().Select(b => b.uid).ToArray());
            Assert.Equal(new[] { "점심 김밥", "저녁" }, tlvBooks.Rows.Select(r => (string)r.Cells["colName"].Value).ToArray());
            // 17000 = 5000 + 12000; the income entry does not match the word.
            Assert.Equal(MyFunc.formatMoneyM(17000), Field<KryptonTextBox>(search, "ktbExpense").Text);

            Field<KryptonTextBox>(search, "ktbSearch").Text = "라면";
            search.booksSearchRedraw();
            // A search with no match must also empty the list left by the previous one.
            Assert.Empty(MyGlobal.booksList);
            Assert.Equal(0, tlvBooks.Rows.Count);
        }
    }

    [Fact]
    public void StatsTotalsMatchTheEntriesOfTheMonth()
    {
        using (new TestDb())
        {
            MyGlobal.privateFont = null;
            // A fixed month keeps the literal dates valid whatever day the test runs.
            MyGlobal.iCalYear = 2024;
            MyGlobal.iCalMonth = 5;
            Add(1, MyGlobal.iUserId, "2024.05.01", "E", "장보기", 12000, 2000, "생활비", "");
            Add(2, MyGlobal.iUserId, "2024.05.20", "E", "외식", 8000, 0, "생활비", "");
            Add(3, MyGlobal.iUserId, "2024.05.31", "E", "버스", 3000, 0, "교통비", "");
            Add(4, MyGlobal.iUserId, "2024.06.01", "E", "택시", 99000, 0, "교통비", "");     // next month
            Add(5, MyGlobal.iUserId, "2024.05.25", "I", "월급", 2500000, 0, "고정수입", "");

            BooksStats stats = new BooksStats();   // MyFunc.defaultGlobal: expense tab, one month, chart
            StatsItemly[] rows = MyGlobal.statsItemlyList.Cast<StatsItemly>().ToArray();
            Assert.Equal(new[] { "지출합계", "생활비", "교통비" }, rows.Select(s => s.name).ToArray());
            // The discount is taken off the amount: 12000 - 2000 = 10000, so the total is 10000 +
            // 8000 + 3000 = 21000. The June taxi is not counted.
            Assert.Equal(new[] { 10000.0 + 8000 + 3000, 10000 + 8000, 3000 }, rows.Select(s => s.amount).ToArray());
            Assert.Equal(3, MyGlobal.booksSubList.Count);
            Assert.Equal(21000, ((StatsMonthly)MyGlobal.statsItemMonthlyList[1]).amount);
            Assert.Equal(MyFunc.formatMoneyM(2500000), Field<KryptonTextBox>(stats, "ktbIncomeSum").Text);
            // 2500000 - 21000 = 2479000, income minus the discounted expenses.
            Assert.Equal(MyFunc.formatMoneyM(2500000 - 21000), Field<KryptonTextBox>(stats, "ktbDiffSum").Text);
        }
    }
}
