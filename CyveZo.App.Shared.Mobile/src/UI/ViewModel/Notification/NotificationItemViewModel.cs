/*
 * Turns a notification API model into the strings a list item displays: an empty title, the
 * content as given, the creation date as "Today", "Yesterday" or a long date, and an icon file
 * name picked from the event type. All values are set once in the constructor and stored through
 * the base class's GetProperty/SetProperty, with private setters so nothing outside can change
 * them.
 */
using CyveZo.Abstractions;
using CyveZo.Api.Model.Notification;
using CyveZo.Core.UI.ViewModel;
using System;

namespace CyveZo.App.Shared.Mobile.UI.ViewModel.Notification
{
    public class NotificationItemViewModel : ViewModelBase
    {
        public NotificationItemViewModel(UserNotificationApiModel model)
        {
            Title = "";
            Content = model.Content;
            // Converted to text here, so the label does not change as days pass while the item
            // stays on screen.
            CreatedDate = GetDateString(model.CreatedUtc);
            Image = GetImageByEventType(model.EventType);
        }

        public string Title
        {
            get { return GetProperty<string>(nameof(Title)); }
            private set { SetProperty(nameof(Title), value); }
        }

        public string Content
        {
            get { return GetProperty<string>(nameof(Content)); }
            private set { SetProperty(nameof(Content), value); }
        }

        public string CreatedDate
        {
            get { return GetProperty<string>(nameof(CreatedDate)); }
            private set { SetProperty(nameof(CreatedDate), value); }
        }

        public string Image
        {
            get { return GetProperty<string>(nameof(Image)); }
            private set { SetProperty(nameof(Image), value); }
        }

        private string GetDateString(DateTime createdUtc)
        {
            // Only calendar dates are compared, against the current UTC date from the resolved
            // INow; a notification created two days ago matches neither branch and falls through
            // to the formatted date.
            if (createdUtc.Date.Equals(CyveZo.Abstractions.TypeResolve.New<INow>().Utc.Date))
            {
                // Today
                return "Today";
            }
            else if (createdUtc.Date.Equals(CyveZo.Abstractions.TypeResolve.New<INow>().Utc.AddDays(-1).Date))
            {
                // Yesterday
                return "Yesterday";
            }
            else
            {
                // Full month name, two-digit day and four-digit year, using the current culture
                // because no format provider is passed; day 5 of March gives "March 05, " followed
                // by the year.
                return createdUtc.ToString("MMMM dd, yyyy");
            }
        }

        private string GetImageByEventType(string eventType)
        {
            // Matching is exact and case-sensitive, so an unlisted, differently cased or null
            // event type gets the default icon.
            switch(eventType)
            {
                case "PasswordResetInitiated":
                case "UserEmailChangeInitiated":
                    return "IcoInfOld.png";

                case "UserEmailChanged":
                case "PasswordReset":
                    return "IcoChsOptns.png";

                case "PaymentSuccessful":
                case "KeyShared":
                case "MasterKeyShared":
                case "ShareSecret":
                    return "IcoClbrtn.png";

                case "PaymentCancelled":
                case "SubscriptionExpiresSoon":
                case "SubscriptionExpired":
                    return "IcoWrn.png";

                case "PaymentFailed":
                case "SubscriptionCancelled":
                case "PaymentFailure":
                    return "IcoErrr.png";

                default:
                    return "IcoNotification.png";
            }
        }
    }
}
