// Stands in for Google Play's in-app review: a review flow is always available, and showing it does nothing.
using Android.App;
using Android.Content;

namespace Com.Google.Android.Play.Core.Tasks
{
    public interface IOnCompleteListener
    {
        void OnComplete(Task p0);
    }

    /// <summary>A task that is already complete; listeners are called at once.</summary>
    public class Task(bool isSuccessful, Java.Lang.Object? result) : Java.Lang.Object
    {
        public bool IsSuccessful { get; } = isSuccessful;

        public Java.Lang.Object? GetResult(Java.Lang.Class exceptionType) => result;

        public Task AddOnCompleteListener(IOnCompleteListener listener)
        {
            listener.OnComplete(this);
            return this;
        }
    }
}

namespace Com.Google.Android.Play.Core.Review
{
    using Com.Google.Android.Play.Core.Tasks;

    public class ReviewInfo : Java.Lang.Object
    {
    }

    public interface IReviewManager
    {
        Task RequestReviewFlow();

        Task LaunchReviewFlow(Activity activity, ReviewInfo reviewInfo);
    }

    public static class ReviewManagerFactory
    {
        public static IReviewManager Create(Context context) => new ReviewManager();

        private sealed class ReviewManager : IReviewManager
        {
            public Task RequestReviewFlow() => new(true, new ReviewInfo());

            public Task LaunchReviewFlow(Activity activity, ReviewInfo reviewInfo) => new(true, null);
        }
    }
}
