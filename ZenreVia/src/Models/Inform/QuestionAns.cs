/*
 * Plain record of one answer, holding a question id, an AnswerTo value and an Answer value.
 */
namespace ZenreVia.Models.Inform
{
    /// <summary>
    /// 题目答案
    /// </summary>
    public class QuestionAns
    {
        public long QuestionID { set; get; }
        public int AnswerTo { set; get; }
        public int Answer { set; get; }
    }
}
