/*
 * Asks Google Play to show its in-app review dialog. LaunchReview requests a review flow, and
 * InAppReviewListener receives the completed request, reads the ReviewInfo from it and launches
 * the review with the main activity. Failures are caught and ignored or only written to the
 * console, so a review that cannot be shown never stops the app.
 */
namespace CyveZo.App.Mobile.Platforms.Android.Implementation
{
    public class InAppReview : CyveZo.App.Shared.Mobile.Core.IInAppReview
    {
        public void LaunchReview()
        {
            var manager = Com.Google.Android.Play.Core.Review.ReviewManagerFactory.Create(MainActivity.MainContext);
            var reviewRequest = manager.RequestReviewFlow();
            // The listener keeps the manager because launching the flow later needs it.
            reviewRequest.AddOnCompleteListener(new InAppReviewListener(manager));
        }
    }

    public class InAppReviewListener : Java.Lang.Object, Com.Google.Android.Play.Core.Tasks.IOnCompleteListener
    {
        Com.Google.Android.Play.Core.Review.IReviewManager _reviewManager;
        public InAppReviewListener(Com.Google.Android.Play.Core.Review.IReviewManager reviewManager)
        {
            _reviewManager = reviewManager;
        }

        /// <summary>
        /// This method also handles completion of the launch task, since the same listener type is
        /// attached there; unsuccessful tasks are ignored.
        /// </summary>
        void Com.Google.Android.Play.Core.Tasks.IOnCompleteListener.OnComplete(Com.Google.Android.Play.Core.Tasks.Task p0)
        {
            if (p0.IsSuccessful)
            {
                try
                {
                    LaunchReview(p0);
                }
                catch (Exception)
                {
                    // App should ignore exception if failing to launch
                }
            }
        }

        private void LaunchReview(Com.Google.Android.Play.Core.Tasks.Task p0)
        {
            try
            {
                // The task result is read as ReviewInfo; a null result ends the attempt without
                // launching.
                var result = p0.GetResult(Java.Lang.Class.FromType(typeof(Com.Google.Android.Play.Core.Review.ReviewInfo)));
                if (result == null)
                {
                    Console.WriteLine("ReviewInfo is null, skipping launch");
                    return;
                }
                var reviewInfo = (Com.Google.Android.Play.Core.Review.ReviewInfo)result;
                // Launching needs the ReviewInfo from the request step and the main activity
                // context.
                _reviewManager.LaunchReviewFlow(MainActivity.MainContext, reviewInfo).AddOnCompleteListener(new InAppReviewListener(_reviewManager));
            }
            catch (Java.Lang.Exception ex)
            {
                Console.WriteLine($"Exception while launching review: {ex.Message}");
            }
        }
    }
}
