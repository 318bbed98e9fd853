/*
 * Static access to a single SQLite file. ConStr must be set to the file's path before any call.
 * Each call builds its connection string from that path, runs on its own connection and disposes
 * it, so no connection outlives a call.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace SystemHelpLibrary
{
    /// <summary>
    /// 课程题库（SQLite）的访问
    /// </summary>
    public class SqliteHelper
    {
        /// <summary>
        /// 数据库文件的路径
        /// </summary>
        public static string ConStr;

        public static DataTable ExecuteDataSet(string sql, params SqliteParameter[] parameters)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + ConStr + ";Version=3"))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                DataTable dt = new DataTable();
                // The data adapter opens and closes the closed connection itself, so this method
                // needs no Open, unlike ExecuteNonQuery.
                new SqliteDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        public static int ExecuteNonQuery(string sql, params SqliteParameter[] parameters)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + ConStr + ";Version=3"))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                conn.Open();
                // Returns the affected-row count, which the BLL write methods compare with zero.
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
