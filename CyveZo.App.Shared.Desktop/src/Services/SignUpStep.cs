/*
 * Sign-up steps in declaration order: email, code, password, then done.
 */
namespace CyveZo.App.Shared.Desktop.Services
{
    public enum SignUpStep
    {
        Email,
        Code,
        Password,
        Done,
    }
}
