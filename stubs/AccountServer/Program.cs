// Stands in for the account server that cannot be had: starts the local stand-in.
// dotnet run --project stubs/AccountServer -- --urls http://127.0.0.1:5080 [--DataFile accounts.json]
AccountServer.AccountServerApp.Build(args).Run();
