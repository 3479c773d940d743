namespace CyveZo.App.Mobile.Platforms.Android.Implementation;

/// <summary>
/// This event handler returns results resulting from the intent rezult an Activity.
/// </summary>

public class ActivityResultEventArgs : EventArgs
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ActivityResultEventArgs"/> class.
    /// </summary>
    public ActivityResultEventArgs(int requestCode, global::Android.App.Result resultStatus, global::Android.Content.Intent data)
    {
        // Values are stored as given and the private setters keep them fixed. Data may be null
        // when the activity returns no intent, so handlers must check it.
        RequestCode = requestCode;
        ResultStatus = resultStatus;
        Data = data;
    }

    /// <summary>
    /// Gets the request code. You need to give a code when the intent launch.
    /// </summary>
    public int RequestCode { get; private set; }

    /// <summary>
    /// Gets the result code. Equals RESULT_OK if everything is all right, RESULT_CANCELED is the operation is aborted for whatever reason.
    /// </summary>
    public global::Android.App.Result ResultStatus { get; private set; }

    /// <summary>
    /// Gets the data returnd by the intent.
    /// </summary>
    public global::Android.Content.Intent Data { get; private set; }
}
