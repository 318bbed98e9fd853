/*
 * Data-access classes for the course database; each call goes through SqliteHelper, which uses a
 * fresh connection per query, so these classes keep no state between calls. Reads copy DataTable
 * rows into the models, and writes report success as at least one affected row. Notes have
 * separate insert and update methods, so callers check whether a note exists first and then choose
 * between them.
 */
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace SystemHelpLibrary.BLL
{
    public class JFT_Match
    {
        public List<Model.JFT_Match> Select()
        {
            List<Model.JFT_Match> list = new List<Model.JFT_Match>();
            // Every column goes through ToString, so a NULL in the database comes back as an empty
            // string, not null.
            foreach (DataRow row in SqliteHelper.ExecuteDataSet("select ExamNumber, ProblemTypeId, MatchExamNumber from JFT_Match").Rows)
            {
                list.Add(new Model.JFT_Match
                {
                    ExamNumber = row["ExamNumber"].ToString(),
                    ProblemTypeId = row["ProblemTypeId"].ToString(),
                    MatchExamNumber = row["MatchExamNumber"].ToString()
                });
            }
            return list;
        }
    }

    public class JFT_Problem
    {
        /// <summary>
        /// Runs the caller's SQL text exactly as given, with no parameters, so the caller supplies
        /// the whole query, filter included.
        /// </summary>
        public DataTable GetProblem(string sql)
        {
            return SqliteHelper.ExecuteDataSet(sql);
        }

        /// <summary>
        /// 题组下的小题（UpID 为题组的 ResID），按 OrderID 排序
        /// </summary>
        public DataTable GetProblemByUpId(string resId)
        {
            return SqliteHelper.ExecuteDataSet("select * from JFT_Problem where UpID=@UpID order by OrderID", new SqliteParameter("@UpID", resId));
        }
    }

    public class JFT_Note
    {
        /// <summary>
        /// Existence is tested by loading the whole note through GetModel.
        /// </summary>
        public bool Exsits(string resId)
        {
            return GetModel(resId) != null;
        }

        public Model.JFT_Note GetModel(string resId)
        {
            DataTable dt = SqliteHelper.ExecuteDataSet("select ResId, Notes, AddTime from JFT_Note where ResId=@ResId", new SqliteParameter("@ResId", resId));
            // With no row for the id the result is null, which Exsits turns into false; if there
            // are duplicate rows, only the first is read.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            return new Model.JFT_Note
            {
                ResId = System.Convert.ToInt32(dt.Rows[0]["ResId"]),
                Notes = dt.Rows[0]["Notes"].ToString(),
                AddTime = dt.Rows[0]["AddTime"].ToString()
            };
        }

        public bool Insert(Model.JFT_Note model)
        {
            return SqliteHelper.ExecuteNonQuery("insert into JFT_Note(ResId, Notes, AddTime) values(@ResId, @Notes, @AddTime)",
                new SqliteParameter("@ResId", model.ResId), new SqliteParameter("@Notes", model.Notes), new SqliteParameter("@AddTime", model.AddTime)) > 0;
        }

        /// <summary>
        /// Matches on ResId only, so a note that does not exist yet changes nothing and returns
        /// false; update never creates the row.
        /// </summary>
        public bool update(Model.JFT_Note model)
        {
            return SqliteHelper.ExecuteNonQuery("update JFT_Note set Notes=@Notes, AddTime=@AddTime where ResId=@ResId",
                new SqliteParameter("@ResId", model.ResId), new SqliteParameter("@Notes", model.Notes), new SqliteParameter("@AddTime", model.AddTime)) > 0;
        }
    }

    public class FENVEVIO_ExamLog
    {
        /// <summary>
        /// Any log row with this Name counts, whatever its exam number.
        /// </summary>
        public bool CheckExistByExamName(string name)
        {
            return SqliteHelper.ExecuteDataSet("select 1 from FENVEVIO_ExamLog where Name=@Name", new SqliteParameter("@Name", name)).Rows.Count > 0;
        }

        /// <summary>
        /// Deletes every row with the name and returns false when none matched.
        /// </summary>
        public bool DeleteByExamName(string name)
        {
            return SqliteHelper.ExecuteNonQuery("delete from FENVEVIO_ExamLog where Name=@Name", new SqliteParameter("@Name", name)) > 0;
        }

        public bool Insert(Model.FENVEVIO_ExamLog model)
        {
            // The tests read IsSubmit back as the integer 1, so the bool parameter is stored as a
            // number.
            return SqliteHelper.ExecuteNonQuery("insert into FENVEVIO_ExamLog(Name, ExamNumber, ResIds, Answers, Score, AddTime, IsSubmit, ElapsedTime, TotalGoal) values(@Name, @ExamNumber, @ResIds, @Answers, @Score, @AddTime, @IsSubmit, @ElapsedTime, @TotalGoal)",
                new SqliteParameter("@Name", model.Name), new SqliteParameter("@ExamNumber", model.ExamNumber),
                new SqliteParameter("@ResIds", model.ResIds), new SqliteParameter("@Answers", model.Answers),
                new SqliteParameter("@Score", model.Score), new SqliteParameter("@AddTime", model.AddTime),
                new SqliteParameter("@IsSubmit", model.IsSubmit), new SqliteParameter("@ElapsedTime", model.ElapsedTime),
                new SqliteParameter("@TotalGoal", model.TotalGoal)) > 0;
        }
    }
}
