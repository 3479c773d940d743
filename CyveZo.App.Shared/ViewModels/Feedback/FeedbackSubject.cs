namespace CyveZo.App.Shared.Utility
{
    /// <summary>
    /// What a feedback message is about, as the user picks it.
    /// </summary>
    public enum FeedbackSubject
    {
        Idea,
        Question,
        Problem,
        Praise,
    }
}
