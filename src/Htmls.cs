/*
 * Builds the HTML pages shown in the browser controls, wrapping a row's Title column in a minimal
 * UTF-8 page.
 */
using System.Data;

namespace VBExam
{
    /// <summary>
    /// 生成题目页面
    /// </summary>
    public class Htmls
    {
        /// <summary>
        /// 操作题页面：题目、标记按钮（choice，内容为题号，样式带标记状态 isCollected）和交卷按钮（lbSunmit）
        /// </summary>
        public string Create(DataRow row, int position, string isCollected)
        {
            // isCollected is spliced into the background-image value of the mark span, and
            // position is that span's text, so 3 shows as 3.
            return Page(row["Title"].ToString()
                + "<p><span id=\"choice\" style=\"cursor:pointer;background-image:url(<I" + isCollected + "&)\">" + position + "</span>"
                + " <span id=\"lbSunmit\" style=\"cursor:pointer\">交  卷</span></p>");
        }

        /// <summary>
        /// 选择题页面
        /// </summary>
        public string GroupTitelChioce(DataRow row)
        {
            return Page(row["Title"].ToString());
        }

        private string Page(string body)
        {
            return "<html><head><meta charset=\"utf-8\" /></head><body>" + body + "</body></html>";
        }
    }
}
