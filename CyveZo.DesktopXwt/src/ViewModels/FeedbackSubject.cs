/*
 * Lists the kinds of subject a piece of user feedback can have.
 */
namespace CyveZo.DesktopXwt.ViewModels
{
    public enum FeedbackSubject
    {
        Idea,
        Question,
        Problem,
        Praise
    }
}
