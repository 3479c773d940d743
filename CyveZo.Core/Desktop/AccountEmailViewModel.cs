/*
 * Holds the e-mail address typed into a sign-in or sign-up form. Only a change to UserEmail is
 * validated, by whether EmailAddress can parse it, and the result is also stored in
 * ValidationError.
 */
using System.Threading.Tasks;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// The e-mail address of the account to sign in to or to create.
    /// </summary>
    public class AccountEmailViewModel : ViewModelBase
    {
        public string UserEmail
        {
            get { return GetProperty<string>(nameof(UserEmail)) ?? string.Empty; }
            set { SetProperty(nameof(UserEmail), value ?? string.Empty); }
        }

        protected override Task<bool> ValidateAsync(string columnName)
        {
            if (columnName != nameof(UserEmail))
            {
                return Task.FromResult(true);
            }
            bool isValid = EmailAddress.TryParse(UserEmail, out _);
            // Inside the class the simple name ValidationError binds to the int property, so the
            // enum is written with its namespace and cast to int to store it.
            ValidationError = (int)(isValid ? UI.ViewModel.ValidationError.None : UI.ViewModel.ValidationError.InvalidEmail);
            return Task.FromResult(isValid);
        }
    }
}
