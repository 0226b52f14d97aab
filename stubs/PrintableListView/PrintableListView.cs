// Stand-in for PrintableListView (a printable ListView), which is not served here.
using System.Windows.Forms;

namespace PrintableListView
{
    public class PrintableListView : ListView { }
}
