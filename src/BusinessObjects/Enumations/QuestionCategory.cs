/*
 * Numbering starts at 1, so default(QuestionCategory) is 0 and matches no member.
 */
namespace Questionnaire.BusinessObjects.Enumations
{
    public enum QuestionCategory
    {
        GameInfo = 1,
        SnsInfo = 2,
        OtherInfo = 3
    }
}
