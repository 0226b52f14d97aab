using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using synoVo;
using Xunit;

/// <summary>BooksImport.ProcessExcel, BooksMain's Excel export and its fixed/repeat menu.</summary>
public class BooksMainTests
{
    /// <summary>
    /// Column headers of an import sheet, in the order the rows below are written.
    /// </summary>
    static readonly string[] Head = { "날짜", "계좌", "대분류", "소분류", "내용", "금액", "수입/지출", "상세내역" };

    /// <summary>
    /// For example, May 2024 and d = 3 give "2024.05.03".
    /// </summary>
    static string Day(int d) { return string.Format("{0:0000}.{1:00}.{2:00}", MyGlobal.iCalYear, MyGlobal.iCalMonth, d); }

    static void SetMonth()
    {
        MyGlobal.privateFont = null;    // no font file loaded: the forms keep their designer fonts
        // The calendar month and the selected date are both set to today's month, so imported rows
        // land in the list the forms load.
        MyGlobal.iCalYear = MyGlobal.iSelYear = DateTime.Today.Year;
        MyGlobal.iCalMonth = MyGlobal.iSelMonth = DateTime.Today.Month;
        MyGlobal.iSelDay = 1;
    }

    static string WriteXls(string name, params object[][] rows)
    {
        HSSFWorkbook book = new HSSFWorkbook();
        ISheet sheet = book.CreateSheet("가계부");
        IRow head = sheet.CreateRow(0);
        for (int j = 0; j < Head.Length; j++) head.CreateCell(j).SetCellValue(Head[j]);
        for (int i = 0; i < rows.Length; i++)
        {
            IRow r = sheet.CreateRow(i + 1);
            for (int j = 0; j < rows[i].Length; j++)
            {
                // Doubles become numeric cells and everything else text cells, so an amount is
                // tested both as 2500000.0 and as "12,000".
                if (rows[i][j] is double) r.CreateCell(j).SetCellValue((double)rows[i][j]);
                else r.CreateCell(j).SetCellValue((string)rows[i][j]);
            }
        }
        string path = Path.Combine(Directory.GetCurrentDirectory(), name);
        // FileMode.Create overwrites the file left by an earlier test.
        using (FileStream fs = new FileStream(path, FileMode.Create)) book.Write(fs);
        return path;
    }

    /// <summary>Runs the action, answering every MessageBox it shows; returns their texts.</summary>
    static List<string> Answer(DialogResult answer, Action action)
    {
        List<string> seen = new List<string>();
        Timer t = new Timer { Interval = 50 };
        t.Tick += delegate
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name != "MessageBoxForm" || f.DialogResult != DialogResult.None) continue;
                seen.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f))));
                f.DialogResult = answer;
            }
        };
        t.Start();
        try { action(); } finally { t.Stop(); t.Dispose(); }
        return seen;
    }

    static long Count(string sql)
    {
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = sql;
        return Convert.ToInt64(cmd.ExecuteScalar());
    }

    static void Import(params object[][] rows)
    {
        string path = WriteXls("import.xls", rows);
        List<string> msgs = Answer(DialogResult.OK, () => new BooksImport().ProcessExcel(path));
        // The success message carries the row count: two rows give "2건의 자료가 가계부에 추가되었습니다".
        Assert.Contains(msgs, m => m.Contains(rows.Length + "건의 자료가 가계부에 추가되었습니다"));
    }

    static void Invoke(object o, string method)
    {
        o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });
    }

    [Fact]
    public void ImportAddsTheSheetRowsAsEntriesWithLogRecords()
    {
        using (new TestDb())
        {
            SetMonth();
            long logs = Count("select count(*) from mbpLog");
            // The first amount is a numeric cell and the second is text with a thousands comma;
            // both must be stored as plain numbers.
            Import(new object[] { Day(5), "내지갑", "고정수입", "급여", "월급", 2500000.0, "수입", "3월분" },
                   new object[] { Day(10), "내지갑", "생활비", "식비", "장보기", "12,000", "지출", "" });

            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpBooks order by ilja";
            using (SQLiteDataReader r = cmd.ExecuteReader())
            {
                Assert.True(r.Read());
                Assert.Equal(new object[] { Day(5), "I", "월급", 2500000.0, "고정수입", "급여", "3월분" },
                    new object[] { r["ilja"], r["fgkind"], r["name"], Convert.ToDouble(r["amount"]), r["item"], r["items"], r["memo"] });
                Assert.True(r.Read());
                Assert.Equal(new object[] { Day(10), "E", "장보기", 12000.0, "내지갑" },
                    new object[] { r["ilja"], r["fgkind"], r["name"], Convert.ToDouble(r["amount"]), r["assetsoutname"] });
                Assert.False(r.Read());
            }
            // Each imported entry gets one asset movement and one log record.
            Assert.Equal(2, Count("select count(*) from mbpAssetsInst"));
            Assert.Equal(logs + 2, Count("select count(*) from mbpLog"));
        }
    }

    [Fact]
    public void ABadFileIsRefusedAndAddsNothing()
    {
        using (new TestDb())
        {
            SetMonth();
            string text = Path.Combine(Directory.GetCurrentDirectory(), "bad.xls");
            // This is a text file with an .xls name, so the workbook reader must fail on it.
            File.WriteAllText(text, "날짜,계좌\n");
            string unknown = WriteXls("unknown.xls",
                new object[] { Day(5), "내지갑", "생활비", "식비", "점심", 8000.0, "지출", "" },
                new object[] { Day(6), "없는계좌", "생활비", "식비", "저녁", 9000.0, "지출", "" });

            List<string> msgs = Answer(DialogResult.OK, () => new BooksImport().ProcessExcel(text));
            Assert.Contains(msgs, m => m.Contains("엑셀파일을 읽을 수 없습니다"));
            msgs = Answer(DialogResult.OK, () => new BooksImport().ProcessExcel(unknown));
            // The unknown account is in the second data row, which is row 3 of the sheet when the
            // header counts as row 1.
            Assert.Contains(msgs, m => m.Contains("3번째 줄의 [계좌]"));
            // The first row of the file is valid, yet nothing is added, so a single bad row
            // refuses the whole import.
            Assert.Equal(0, Count("select count(*) from mbpBooks"));
        }
    }

    [Fact]
    public void ExportWritesTheMonthsListThatReadsBackWithTheSameRows()
    {
        using (new TestDb())
        {
            SetMonth();
            Import(new object[] { Day(3), "내지갑", "기타수입", "이자소득", "이자", 1500.0, "수입", "" },
                   new object[] { Day(4), "내지갑", "생활비", "외식비", "저녁", 23000.0, "지출", "친구" });

            BooksMain main = new BooksMain();
            string path = Path.Combine(Directory.GetCurrentDirectory(), "export.xls");
            main.saveExcel(path);

            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                IRow head = sheet.GetRow(0);
                // Columns are found by header name, because the export's columns ("내역", "메모")
                // differ from the import's.
                List<string> cols = head.Cells.Select(c => c.StringCellValue).ToList();
                Assert.Equal("날짜", cols[0]);
                // LastRowNum is zero-based, so with a header in row 0 it equals the number of data
                // rows.
                Assert.Equal(MyGlobal.booksList.Count, sheet.LastRowNum);
                for (int i = 0; i < MyGlobal.booksList.Count; i++)
                {
                    Books b = (Books)MyGlobal.booksList[i];
                    IRow r = sheet.GetRow(i + 1);
                    Assert.Equal(b.ilja, r.GetCell(0).StringCellValue);
                    Assert.Equal(b.name, r.GetCell(cols.IndexOf("내역")).StringCellValue);
                    // Amounts are exported as formatted text, not as numeric cells.
                    Assert.Equal(MyFunc.formatMoneyM(b.amount), r.GetCell(cols.IndexOf("금액")).StringCellValue);
                    Assert.Equal(b.memo, r.GetCell(cols.IndexOf("메모")).StringCellValue);
                }
            }
            Assert.Equal(new[] { "이자", "저녁" }, MyGlobal.booksList.Cast<Books>().Select(b => b.name).ToArray());
        }
    }

    [Fact]
    public void FixedAndRepeatMenusAddTheSelectedEntryOnce()
    {
        using (new TestDb())
        {
            SetMonth();
            Import(new object[] { Day(7), "내지갑", "주거비", "월세", "월세", 500000.0, "지출", "" });
            BooksMain main = new BooksMain();
            MyGlobal.index_booksList = 0;
            // Logs are counted after the import, so only the two menu additions are expected.
            long logs = Count("select count(*) from mbpLog");

            ToolStripComboBox day = (ToolStripComboBox)typeof(BooksMain).GetField("menuFixedday", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            // The menu index is the day of the month minus one.
            day.SelectedIndex = 24;     // 매월 25일
            Answer(DialogResult.Yes, () => Invoke(main, "menuFixed1_Click"));
            Answer(DialogResult.Yes, () => Invoke(main, "menuRepeat31_Click"));

            Assert.Equal(1, Count("select count(*) from mbpBooksFixed where fixday=25 and fgday='1' and name='월세' and amount=500000"));
            Assert.Equal(1, Count("select count(*) from mbpBooksRepeat where irepeat=31 and ilja='" + Day(7) + "' and name='월세'"));
            Assert.Equal(logs + 2, Count("select count(*) from mbpLog"));

            // Adding the same entry to the repeat list a second time is refused with a message and
            // adds no row.
            List<string> msgs = Answer(DialogResult.Yes, () => Invoke(main, "menuRepeat31_Click"));
            Assert.Contains(msgs, m => m.Contains("이미 반복사용에 추가되어 있습니다"));
            Assert.Equal(1, Count("select count(*) from mbpBooksRepeat"));
        }
    }

    /// <summary>Started the day after the last run, the main window books a fixed item due today, and a second start books it no more.</summary>
    [Fact]
    public void TheStartBooksAFixedItemDueSinceTheLastRunOnce()
    {
        using (new TestDb())
        {
            SetMonth();
            Import(new object[] { Day(1), "내지갑", "주거비", "월세", "월세", 500000.0, "지출", "" });
            BooksMain books = new BooksMain();
            MyGlobal.index_booksList = 0;
            ((ToolStripComboBox)typeof(BooksMain).GetField("menuFixedday", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(books)).SelectedIndex = DateTime.Today.Day - 1;
            Answer(DialogResult.Yes, () => Invoke(books, "menuFixed0_Click"));
            // a daily repeat that starts tomorrow books nothing yet
            DateTime tomorrow = DateTime.Today.AddDays(1);
            // The calendar moves to tomorrow's month so the new BooksMain lists the entry even
            // when tomorrow falls in the next month.
            MyGlobal.iCalYear = tomorrow.Year;
            MyGlobal.iCalMonth = tomorrow.Month;
            Import(new object[] { MyFunc.getIljaWithDate(tomorrow), "내지갑", "식비", "간식", "간식", 3000.0, "지출", "" });
            books = new BooksMain();
            MyGlobal.index_booksList = MyGlobal.booksList.Cast<Books>().ToList().FindIndex(b => b.name == "간식");
            Answer(DialogResult.Yes, () => Invoke(books, "menuRepeat1_Click"));
            // The calendar goes back to today's month before the main window starts.
            SetMonth();
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "insert into mbpDate (ilja) values (@p0)";
            // Recording yesterday as the last run makes the start look for items due since then.
            cmd.Parameters.AddWithValue("@p0", MyFunc.getIljaWithDate(DateTime.Today.AddDays(-1)));
            cmd.ExecuteNonQuery();

            for (int start = 0; start < 2; start++)
            {
                Main main = new Main();
                main.Show();
                // DoEvents lets the Load work of the shown window run before it is closed.
                Application.DoEvents();
                main.Close();
            }

            // Two rows means the imported one plus exactly one booked at start; the second start
            // adds none.
            Assert.Equal(2, Count("select count(*) from mbpBooks where name='월세'"));
            // Only the imported row exists, because the daily repeat starts tomorrow.
            Assert.Equal(1, Count("select count(*) from mbpBooks where name='간식'"));
            Assert.Equal(1, Count("select count(*) from mbpAuto where fgkind='F' and ilja='" + MyFunc.getIljaWithDate(DateTime.Today) + "'"));
        }
    }
}
