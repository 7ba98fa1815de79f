/*
 * Shared base for table adapters that send SQL to the database named by one connection string.
 * Each fill or execute call creates its own connection and command, with its parameters attached
 * through createCommand, and disposes both before returning. No connection is kept open between
 * calls. Subclasses build values with parameter and pass them to either method.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace EQ2LootManager
{
    /// <summary>
    /// テーブルアダプターの共通部分です。接続文字列のデータベースに SQL を送ります。
    /// </summary>
    public abstract class TableAdapterBase
    {
        private readonly string connectionString;

        protected TableAdapterBase(string connectionString_)
        {
            connectionString = connectionString_;
            // Defaults to true, so a repeated fill replaces the table's rows instead of appending
            // to them.
            ClearBeforeFill = true;
        }

        /// <summary>
        /// Fill の前にテーブルを空にするか
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// SELECT の結果でテーブルを満たし、読んだ行数を返します。
        /// </summary>
        protected int fill(DataTable table, string sql, params SqlCeParameter[] parameters)
        {
            if (ClearBeforeFill)
            {
                table.Clear();
            }
            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            using (SqlCeCommand command = createCommand(sql, connection, parameters))
            {
                // The connection is not opened here. The data adapter opens the closed connection
                // for the fill and closes it again afterwards.
                return new SqlCeDataAdapter(command).Fill(table);
            }
        }

        /// <summary>
        /// INSERT や DELETE を実行し、変わった行数を返します。
        /// </summary>
        protected int execute(string sql, params SqlCeParameter[] parameters)
        {
            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            using (SqlCeCommand command = createCommand(sql, connection, parameters))
            {
                // ExecuteNonQuery, unlike the adapter's Fill, needs an open connection, so it is
                // opened explicitly here.
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// @name のパラメーターを作ります。null は DBNull にします。
        /// </summary>
        protected static SqlCeParameter parameter(string name, object value)
        {
            // A C# null is sent as DBNull.Value, so the column receives SQL NULL and the parameter
            // is not treated as having no value.
            return new SqlCeParameter(name, value ?? DBNull.Value);
        }

        private static SqlCeCommand createCommand(string sql, SqlCeConnection connection, SqlCeParameter[] parameters)
        {
            SqlCeCommand command = new SqlCeCommand(sql, connection);
            foreach (SqlCeParameter p in parameters)
            {
                command.Parameters.Add(p);
            }
            return command;
        }
    }
}
