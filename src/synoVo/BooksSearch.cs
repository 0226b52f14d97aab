using System;
using System.Windows.Forms;

namespace synoVo
{
    public partial class BooksSearch : Form
    {
        public void booksSearchRedraw()
        {
            throw new NotImplementedException("issue 10");
        }
    }
}
