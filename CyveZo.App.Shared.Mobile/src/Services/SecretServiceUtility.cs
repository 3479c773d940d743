/*
 * Holds the current secret type and the last save's success flag, which SetSuccess sets.
 */
using CyveZo.Api.Model.Secret;

namespace CyveZo.App.Shared.Mobile.Services;

public class SecretServiceUtility
{
    public SecretType CurrentSecretType { get; set; }

    public bool SaveSuccess { get; set; }

    public void SetSuccess(bool success)
    {
        SaveSuccess = success;
    }
}
