/*
 * Orders BooksInst items by books_ilja, then ilja, then books_iorder, then books_id, with each key
 * consulted only when all earlier keys compare equal. The object overload casts and forwards to
 * the typed one, so both generic and non-generic sorts get the same order.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace synoVo
{
    public partial class BooksEdit : KryptonForm
    {
        public class SortBooksInstList : IComparer, IComparer<BooksInst>
        {
            public int Compare(BooksInst x, BooksInst y)
            {
                if (x.books_ilja.CompareTo(y.books_ilja) == 0)
                {
                    if (x.ilja.CompareTo(y.ilja) == 0)
                    {
                        // Numeric keys are compared by hand. For example, iorder 3 against 5 skips
                        // both branches and returns -1 at the end.
                        if (x.books_iorder > y.books_iorder)
                        {
                            return 1;
                        }

                        if (x.books_iorder == y.books_iorder)
                        {
                            // Equal iorder falls back to books_id, so only items matching on all
                            // four keys compare as 0.
                            if (x.books_id > y.books_id)
                            {
                                return 1;
                            }

                            if (x.books_id == y.books_id)
                            {
                                return 0;
                            }

                            return -1;
                        }

                        return -1;
                    }
                    else
                    {
                        return x.ilja.CompareTo(y.ilja);
                    }
                }
                else
                {
                    return x.books_ilja.CompareTo(y.books_ilja);
                }
            }

            public int Compare(object x, object y)
            {
                // A non-BooksInst argument makes the cast throw InvalidCastException.
                return Compare((BooksInst)x, (BooksInst)y);
            }
        }
    }
}
