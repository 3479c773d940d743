/*
 * Starts the account server web app inside the test process and exposes its real address and its
 * AccountStore, so tests can call the API over HTTP and read server-side state such as sent codes.
 */
using AccountServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyveZo.Tests.Api
{
    /// <summary>
    /// Runs the account server stand-in in this process on a free port of 127.0.0.1.
    /// </summary>
    public class AccountServerFixture : IAsyncLifetime
    {
        private readonly WebApplication _app = AccountServerApp.Build(new[] { "--urls", "http://127.0.0.1:0" });

        public Uri BaseUrl { get; private set; } = null!;

        public AccountStore Store => _app.Services.GetRequiredService<AccountStore>();

        public async Task InitializeAsync()
        {
            await _app.StartAsync();
            // Port 0 lets the OS pick a free port, and the bound address is known only after
            // StartAsync, so BaseUrl stays unset until InitializeAsync finishes.
            BaseUrl = new Uri(_app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First());
        }

        public async Task DisposeAsync()
        {
            await _app.DisposeAsync();
        }
    }
}
