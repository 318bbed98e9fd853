using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using JFTUtility;
using SystemControls;
using SystemHelpLibrary;
using SystemHelpLibrary.Model;
using SystemHelpLibrary.BLL;


namespace VBExam
{
    /// <summary>
    /// 课程
    /// </summary>
    public class Course
    {
        /// <summary>
        /// Plain data holder for the current course; every field defaults to null or false.
        /// </summary>
        public string Name;
        public string Sign;
        public bool IsActive;
        public string ParentName;
        public string Status;
        public string Sn;
        public string List;
        public string Css;
    }

    /// <summary>
    /// 题目信息辅助类
    /// </summary>
    public class TiMuInfo
    {
        /// <summary>
        /// Answers starts empty and isTag false so an unanswered question compares as an empty
        /// string rather than null.
        /// </summary>
        public TiMuInfo()
        {
            Answers = "";
            isTag = false;
        }

        /// <summary>
        /// 用户选择的答案
        /// </summary>
        public string Answers;
        /// <summary>
        /// 是否标记题目
        /// </summary>
        public bool isTag;
        /// <summary>
        /// 题目类型ID
        /// </summary>
        public int ProblemTypeId;
        /// <summary>
        /// 父类题型ID
        /// </summary>
        public int ParentProblemTypeID;
        /// <summary>
        /// 标准问题编号
        /// </summary>
        public string ResID;
        /// <summary>
        /// 题目是否已经选择答案
        /// </summary>
        public bool isAnswered;
        /// <summary>
        /// 题目分数
        /// </summary>
        public double Score;
        /// <summary>
        /// 父类的id
        /// </summary>
        public int ParentID;
        /// <summary>
        /// 题目考点
        /// </summary>
        public string kaodian;
    }

    /// <summary>
    /// 得分信息辅助类
    /// </summary>
    public class DeFenInfo
    {
        /// <summary>
        /// Per-question-type score tally; counts and scores start at zero and rate is left null
        /// until set.
        /// </summary>
        public int num;
        public int dadui;
        public int dacuo;
        public int yida;
        public int weida;
        public double fenshu;
        public double zongfen;
        public int ProblemTypeID;
        public string ProblemName;
        public string rate;
        public int ParentID;
        public int ParentProblemTypeID;
    }

    /// <summary>
    /// 常用变量，保存常量
    /// </summary>
    public class Comon
    {
        /// <summary>
        /// 当前课程
        /// </summary>
        public static Course CurrentCourse = new Course();

        /// <summary>
        /// Shared static exam state for the whole process; every window reads and writes these
        /// fields, so values persist between exams unless reset.
        /// </summary>
        public static string ExamNumber;
        /// <summary>
        /// 考试剩余时间
        /// </summary>
        public static int TestTimeleft;
        /// <summary>
        /// 保存要操作的文件
        /// </summary>
        public static string operFile;
        /// <summary>
        /// 根文件卷标
        /// </summary>
        public static string Volume = AppDomain.CurrentDomain.BaseDirectory.Substring(0, 1);
        /// <summary>
        /// 用户选择的答案
        /// </summary>
        public static List<TiMuInfo> UserAnswer = null;
        /// <summary>
        /// 答案
        /// </summary>
        public static List<TiMuInfo> TestAnswer = null;
        /// <summary>
        /// 操作手的答案
        /// </summary>
        public static List<TiMuInfo> OperAnswer = null;
        /// <summary>
        /// 记录位置,用于日志信息
        /// </summary>
        public static List<int> Target = null;
        /// <summary>
        /// 主窗体接口,用来操作主窗体的属性和方法
        /// </summary>
        public static Form MainFrm = null;
        /// <summary>
        /// 存储题型数据
        /// </summary>
        public static List<JFT_ProblemType> ProblemTypeS = null;

        /// <summary>
        /// 返回考试准考证
        /// </summary>
        public static string zhunkaozheng;
        /// <summary>
        /// 返回考试身份证
        /// </summary>
        public static string shenfenzheng = "";
        /// <summary>
        /// 题号
        /// </summary>
        public static int tihao;
        /// <summary>
        /// 考题总数
        /// </summary>
        public static int total;

        /// <summary>
        /// Type keys compared against question type names; changing a value breaks matching
        /// wherever it is used.
        /// </summary>
        public static string danxuanti = "danxuanti";// 单选题
        public static string duoxuanti = "duoxuanti";// 多选题
        public static string panduanti = "panduanti";// 判断题
        /// <summary>
        /// 考生得分
        /// </summary>
        public static double Defen;
        /// <summary>
        /// 考试总分
        /// </summary>
        public static double Zongfen;

        /// <summary>
        /// 设置考试终端
        /// </summary>
        public static int iTerminal = -1; // 0 实操考试  

        /// <summary>
        /// 初始化练习答案标志
        /// </summary>
        public static bool Practice = false;

        /// <summary>
        /// 是否已进入首次练习
        /// </summary>
        public static bool entryChoice = false;
    }

    /// <summary>
    /// when you want to controll other control's SetTime method
    /// then you can use this event
    /// </summary>
    public class SetTime
    {
        /// <summary>
        /// Static event so any window can broadcast the remaining-time text without holding a
        /// reference to the timer owner.
        /// </summary>
        public delegate void SetTimeEventHandler(string text);

        public static event SetTimeEventHandler SetTimeEvent;

        /// <summary>
        /// Does nothing when no handler is attached; handlers run on the caller's thread, so a
        /// timer thread must marshal to the UI itself.
        /// </summary>
        public static void OnTimeChange(string text)
        {
            if (SetTimeEvent != null) SetTimeEvent(text);
        }
    }
}
