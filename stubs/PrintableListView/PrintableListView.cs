// Stand-in for PrintableListView (a printable ListView), which is not served here; written from its caller
// BooksMain.menuPrint_Click: a ListView with a Title whose columns and rows PrintPreview lays out on pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintableListView
{
    public class PrintableListView : ListView
    {
        int row;

        public PrintableListView() { View = View.Details; }

        public string Title { get; set; }

        // Lays the pages out on A4 (1/100 inch) and shows them in a preview window whose 인쇄 button prints them.
        // The pages are drawn here rather than by PrintPreviewDialog, which under Mono needs an installed printer.
        public void PrintPreview()
        {
            List<Bitmap> pages = new List<Bitmap>();
            Rectangle page = new Rectangle(0, 0, 827, 1169), margin = new Rectangle(60, 60, 707, 1049);
            row = 0;
            for (bool more = true; more; )
            {
                int first = row;
                Bitmap bmp = new Bitmap(page.Width, page.Height);
                bmp.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    PrintPageEventArgs e = new PrintPageEventArgs(g, margin, page, null);
                    PrintPage(this, e);
                    more = e.HasMorePages && row > first;
                }
                pages.Add(bmp);
            }
            using (Form f = new Form { Text = Title, Size = new Size(900, 800), StartPosition = FormStartPosition.CenterScreen })
            {
                PictureBox pb = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize };
                Panel view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
                view.Controls.Add(pb);
                ToolStrip bar = new ToolStrip();
                ToolStripLabel at = new ToolStripLabel();
                int cur = 0;
                Action show = delegate { pb.Image = pages[cur]; at.Text = (cur + 1) + " / " + pages.Count; };
                bar.Items.Add("인쇄", null, delegate { Print(); });
                bar.Items.Add("<", null, delegate { if (cur > 0) { cur--; show(); } });
                bar.Items.Add(at);
                bar.Items.Add(">", null, delegate { if (cur < pages.Count - 1) { cur++; show(); } });
                f.Controls.Add(view);
                f.Controls.Add(bar);
                show();
                f.ShowDialog();
            }
            foreach (Bitmap b in pages) b.Dispose();
        }

        void Print()
        {
            using (PrintDocument doc = new PrintDocument())
            {
                doc.DocumentName = Title ?? "";
                doc.BeginPrint += delegate { row = 0; };
                doc.PrintPage += PrintPage;
                try { doc.Print(); }
                catch (InvalidPrinterException ex) { MessageBox.Show(ex.Message, Title ?? ""); }
            }
        }

        // Title on every page, then the column headers and as many rows as fit; columns are scaled to the page width.
        void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            int total = 0;
            foreach (ColumnHeader c in Columns) total += Math.Max(c.Width, 0);
            float scale = total > m.Width && total > 0 ? (float)m.Width / total : 1f;
            float y = m.Top;
            using (Font titleFont = new Font(Font.FontFamily, Font.Size * 1.5f, FontStyle.Bold))
            using (Font headFont = new Font(Font, FontStyle.Bold))
            {
                if (!string.IsNullOrEmpty(Title))
                {
                    g.DrawString(Title, titleFont, Brushes.Black, m.Left, y);
                    y += titleFont.GetHeight(g) * 1.5f;
                }
                float lh = Font.GetHeight(g) + 4;
                string[] head = new string[Columns.Count];
                for (int i = 0; i < head.Length; i++) head[i] = Columns[i].Text;
                DrawRow(g, headFont, head, m.Left, y, lh, scale);
                y += lh;
                g.DrawLine(Pens.Black, m.Left, y, m.Left + total * scale, y);
                for (; row < Items.Count && y + lh <= m.Bottom; row++, y += lh)
                {
                    ListViewItem it = Items[row];
                    string[] cells = new string[Columns.Count];
                    for (int i = 0; i < cells.Length && i < it.SubItems.Count; i++) cells[i] = it.SubItems[i].Text;
                    DrawRow(g, Font, cells, m.Left, y, lh, scale);
                }
            }
            e.HasMorePages = row < Items.Count;
        }

        void DrawRow(Graphics g, Font f, string[] cells, float x, float y, float h, float scale)
        {
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
                for (int i = 0; i < cells.Length; i++)
                {
                    float w = Math.Max(Columns[i].Width, 0) * scale;
                    if (cells[i] != null) g.DrawString(cells[i], f, Brushes.Black, new RectangleF(x + 2, y + 2, Math.Max(w - 4, 0), h), sf);
                    x += w;
                }
        }
    }
}
