/*
 * Entry point: it makes sure the databases exist before any form is created, then runs Form1 as
 * the main window on an STA thread until that window closes.
 */
using System;
using System.Windows.Forms;

namespace EQ2LootManager
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // データベースがなければ、同梱のスキーマから作る
            DatabaseSchema.createDatabasesIfMissing();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
