/*
 * Creates the two application databases on first run. For each connection string in the settings,
 * it checks the file named by the connection's DataSource. If that file is missing, it creates an
 * empty SQL Server Compact database and runs the matching .sql script from the executable's folder
 * into it, one statement at a time. An existing file is returned from at once and left as it is,
 * even if its tables differ from the script.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;

namespace EQ2LootManager
{
    /// <summary>
    /// データベースのスキーマです。プログラムの横にある .sql ファイルから、無いデータベースを作ります。
    /// </summary>
    public static class DatabaseSchema
    {
        /// <summary>
        /// 接続文字列のデータベースファイルが無ければ、作ってテーブルを用意します。
        /// </summary>
        public static void createDatabasesIfMissing()
        {
            createDatabaseIfMissing(Properties.Settings.Default.EQ2LootManagerDBConnectionString, "EQ2LootManagerDB.sql");
            createDatabaseIfMissing(Properties.Settings.Default.EQ2LootManagerChatDBConnectionString, "EQ2LootManagerChatDB.sql");
        }

        private static void createDatabaseIfMissing(string connectionString, string sqlFileName)
        {
            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                if (File.Exists(connection.DataSource))
                {
                    return;
                }
                // The engine creates the file before the connection is opened, because opening a
                // connection to a database file that does not exist fails.
                new SqlCeEngine(connectionString).CreateDatabase();
                connection.Open();
                //SQL ファイルの文を ; で区切って一つずつ実行します
                foreach (string statement in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sqlFileName)).Split(';'))
                {
                    // Splitting on ';' leaves a blank piece after the last statement, and between
                    // doubled separators; these are skipped so no empty command runs. The split
                    // also means a ';' inside a string literal in the script would cut that
                    // statement in two.
                    if (statement.Trim() != string.Empty)
                    {
                        using (SqlCeCommand command = new SqlCeCommand(statement, connection))
                        {
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
        }
    }
}
