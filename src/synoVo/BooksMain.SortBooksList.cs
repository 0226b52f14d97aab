/*
 * Declares static calendar state on BooksMain and a nested comparer that orders Books entries by
 * ilja, then iorder, then uid, so it can be used through both the generic and non-generic comparer
 * interfaces.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Data.SQLite;
using CG;
using CG.Data;

namespace synoVo
{
    public partial class BooksMain : Form
    {
        // ==================================================
        // 변수
        // ==================================================
        #region [ 변수 ]

        private static string[] m_calday = new string[6 * 7];
        private static string m_calMemo = "";
        private static bool m_isInsert = false;


        #endregion

        #region [ Class ]
        // 리스트박스 비교 정렬
        public class SortBooksList : IComparer, IComparer<Books>
        {
            public int Compare(Books x, Books y)
            {
                // Entries with equal ilja fall through to iorder and then uid; for example, equal
                // ilja with iorder 2 versus 1 returns 1 whatever the uids are.
                if (x.ilja.CompareTo(y.ilja) == 0)
                {
                    if (x.iorder > y.iorder)
                        return 1;
                    else if (x.iorder == y.iorder)
                    {
                        // uid is the last tie-breaker, so 0 comes back only when all three keys
                        // match.
                        if (x.uid > y.uid) return 1;
                        else if (x.uid == y.uid) return 0;
                        else return -1;
                    }
                    else
                        return -1;
                }
                else
                    return x.ilja.CompareTo(y.ilja);
            }

            public int Compare(object x, object y)
            {
                // The casts make any argument that is not a Books throw InvalidCastException
                // instead of being compared.
                return Compare((Books)x, (Books)y);
            }
        }



        #endregion
    }
}
