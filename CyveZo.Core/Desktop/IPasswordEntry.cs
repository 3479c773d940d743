using System;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// Validation by property name: the indexer gives an error text, empty when the property is
    /// valid, and ValidationError the error of the last failed validation.
    /// </summary>
    public interface IDataErrorInfo
    {
        string this[string columnName] { get; }

        int ValidationError { get; }
    }

    /// <summary>
    /// A form with a password field that can be shown in clear.
    /// </summary>
    public interface IPasswordEntry : IDataErrorInfo
    {
        string PasswordText { get; set; }

        bool ShowPassword { get; set; }

        void BindPropertyChanged<T>(string name, Action<T> action);
    }

    /// <summary>
    /// A form that sets a new password: typed twice, the second time in Verification.
    /// </summary>
    public interface INewPassword : IPasswordEntry
    {
        string Verification { get; set; }
    }
}
