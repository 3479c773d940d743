/*
 * Holds the token set returned when a cloud drive account is authorized: access and refresh
 * tokens, token type, lifetime in seconds, scope, state and the user and account ids. Each
 * property maps to a snake_case JSON key through Newtonsoft.Json. Opt-in serialization means only
 * the attributed properties are written or read.
 */
using System;
using Newtonsoft.Json;
using CyveZo.Abstractions;

namespace CyveZo.App.Shared.Mobile.Providers;

[JsonObject(MemberSerialization.OptIn)]
public class DropBoxAccessInfo
{
    [JsonPropertyAttribute("created_datetime_utc")]
    public DateTime CreatedDateTimeUtc { get; private set; } = TypeResolve.New<INow>().Utc;

    public DropBoxAccessInfo(string accessToken, long? expiresInSeconds, string refreshToken, string scope, string tokenType, string state, string userId, string accountId)
    {
        AccessToken = accessToken;
        // A missing lifetime is stored as 0, so ExpiresInSeconds never holds null.
        ExpiresInSeconds = expiresInSeconds ?? 0L;
        RefreshToken = refreshToken;
        Scope = scope;
        TokenType = tokenType;
        // Reads the clock again the same way the initializer did, so the value reflects the moment
        // of construction.
        CreatedDateTimeUtc = TypeResolve.New<INow>().Utc;
        State = state;
        UserId = userId;
        AccountId = accountId;
    }

    [JsonPropertyAttribute("access_token")]
    public string AccessToken { get; private set; }

    [JsonPropertyAttribute("refresh_token")]
    public string RefreshToken { get; private set; }

    [JsonPropertyAttribute("token_type")]
    public string TokenType { get; private set; }

    [JsonPropertyAttribute("expires_in")]
    public long ExpiresInSeconds { get; private set; }

    [JsonPropertyAttribute("scope")]
    public string Scope { get; set; }

    [JsonPropertyAttribute("account_id")]
    public string? AccountId { get; private set; }

    [JsonPropertyAttribute("uid")]
    public string? UserId { get; private set; }

    [JsonPropertyAttribute("state")]
    public string? State { get; private set; }
}
