/*
 * Plain property bags that the BLL classes fill from, and write to, the tables of the same names;
 * no value is checked or converted here.
 */
namespace SystemHelpLibrary.Model
{
    /// <summary>
    /// 题型
    /// </summary>
    public class JFT_ProblemType
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// 考试与题型的匹配
    /// </summary>
    public class JFT_Match
    {
        public string ExamNumber { get; set; }
        /// <summary>
        /// This is a string while JFT_ProblemType.Id is an int, so matching the two needs a
        /// conversion.
        /// </summary>
        public string ProblemTypeId { get; set; }
        public string MatchExamNumber { get; set; }
    }

    /// <summary>
    /// 题目笔记
    /// </summary>
    public class JFT_Note
    {
        public int ResId { get; set; }
        public string Notes { get; set; }
        public string AddTime { get; set; }
    }

    /// <summary>
    /// 考试记录
    /// </summary>
    public class FENVEVIO_ExamLog
    {
        public string Name { get; set; }
        public string ExamNumber { get; set; }
        /// <summary>
        /// ResIds and Answers each hold one joined string per exam; the tests expect the question
        /// ids and the answers in the same order, joined by the same looked-up separator.
        /// </summary>
        public string ResIds { get; set; }
        public string Answers { get; set; }
        public float Score { get; set; }
        public string AddTime { get; set; }
        public bool IsSubmit { get; set; }
        public string ElapsedTime { get; set; }
        public float TotalGoal { get; set; }
    }
}
