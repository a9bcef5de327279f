/*
 * Starts the Windows Forms application with visual styles and runs the message loop on
 * LanguageSelectForm as the first window.
 */
using System;
using System.Windows.Forms;

namespace TordaTo
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LanguageSelectForm());
        }
    }
}
