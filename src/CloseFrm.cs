/*
 * Two static notifiers for the invigilator tip window: callers raise CloseFrmEvent or
 * SetLabelEvent and any subscribed handlers run.
 */
namespace VBExam
{
    /// <summary>
    /// 通知监考提示窗体关闭，用法同 SetTime
    /// </summary>
    public class CloseFrm
    {
        public delegate void CloseFrmEventHandler();

        public static event CloseFrmEventHandler CloseFrmEvent;

        public static void OnCloseFrm()
        {
            // With no subscriber the call does nothing.
            if (CloseFrmEvent != null) CloseFrmEvent();
        }
    }

    /// <summary>
    /// 设置监考提示窗体的文字，用法同 SetTime
    /// </summary>
    public class SetFrmText
    {
        public delegate void SetLabelEventHandler(string text);

        public static event SetLabelEventHandler SetLabelEvent;

        public static void OnSetLabel(string text)
        {
            // The text is passed to each handler unchanged.
            if (SetLabelEvent != null) SetLabelEvent(text);
        }
    }
}
