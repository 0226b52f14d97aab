/*
 * Runs the app with a BooksMain form as its main window, after setting visual styles and text
 * rendering, which must precede creating any form.
 */
namespace synoVo
{
    using System;
    using System.Windows.Forms;

    internal static class ProgramBooksMain
    {
        /// <summary>
        ///   해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BooksMain());
        }
    }
}
