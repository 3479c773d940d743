/*
 * Sends and receives one-way commands between processes of the same user over a named pipe. Call
 * connects as a client, writes one JSON line with a verb and its arguments, and closes.
 * StartListening runs a background loop that accepts one caller at a time, reads its single line
 * and raises Received with the decoded command. Dispose cancels the token the loop waits on, which
 * ends listening.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace CyveZo.Core.Ipc
{
    /// <summary>
    /// Requests over a named pipe of this user, one line of JSON each.
    /// </summary>
    public class CommandService : ICommandService
    {
        private static readonly TimeSpan ConnectTimeout = TimeSpan.FromSeconds(2);

        private readonly string _pipeName;

        private readonly CancellationTokenSource _cancel = new CancellationTokenSource();

        /// <summary>
        /// The user name in the pipe name keeps each user's processes on a pipe of their own.
        /// </summary>
        public CommandService()
            : this("CyveZo.CommandService." + Environment.UserName)
        {
        }

        public CommandService(string pipeName)
        {
            _pipeName = pipeName;
        }

        public event EventHandler<CommandServiceEventArgs>? Received;

        private class Request
        {
            public CommandVerb Verb { get; set; }

            /// <summary>
            /// A JSON line without Arguments leaves this list empty rather than null.
            /// </summary>
            public List<string> Arguments { get; set; } = new List<string>();
        }

        public void StartListening()
        {
            // The loop runs on the thread pool, so Received handlers run there too, not on a UI
            // thread.
            Task.Run(() => ListenAsync(_cancel.Token));
        }

        private async Task ListenAsync(CancellationToken cancellationToken)
        {
            NamedPipeServerStream? next = null;
            while (!cancellationToken.IsCancellationRequested)
            {
                // A pipe made while the previous caller was served is used first. The limit of two
                // server instances lets that waiting pipe and the current one exist together.
                using (NamedPipeServerStream server = next ?? new NamedPipeServerStream(_pipeName, PipeDirection.In, 2, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
                {
                    next = null;
                    try
                    {
                        await server.WaitForConnectionAsync(cancellationToken).ConfigureAwait(false);
                        // The next one listens before this one closes: a caller that comes meanwhile
                        // is kept for it, not dropped with this one.
                        next = new NamedPipeServerStream(_pipeName, PipeDirection.In, 2, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                        using (StreamReader reader = new StreamReader(server))
                        {
                            // A caller that closes without writing gives a null line, and nothing
                            // is raised.
                            string? line = await reader.ReadLineAsync(cancellationToken).ConfigureAwait(false);
                            Request? request = line == null ? null : JsonConvert.DeserializeObject<Request>(line);
                            if (request != null)
                            {
                                // Handlers run inside the loop, so the next caller waits until
                                // every handler returns.
                                Received?.Invoke(this, new CommandServiceEventArgs(request.Verb, request.Arguments));
                            }
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        // Cancellation from Dispose ends the loop instead of starting another
                        // pipe.
                        break;
                    }
                    catch (Exception ex) when (ex is IOException || ex is JsonException)
                    {
                        // A caller that went away, or sent something else, is not an answer to wait for.
                    }
                }
            }
            // The pipe made for the next caller is disposed when the loop ends.
            next?.Dispose();
        }

        public bool Call(CommandVerb verb, IEnumerable<string> arguments)
        {
            using (NamedPipeClientStream client = new NamedPipeClientStream(".", _pipeName, PipeDirection.Out))
            {
                try
                {
                    // The timeout is in milliseconds: two seconds gives 2000.
                    client.Connect((int)ConnectTimeout.TotalMilliseconds);
                }
                catch (TimeoutException)
                {
                    // False means no listener accepted within the timeout, so nothing was sent.
                    return false;
                }
                using (StreamWriter writer = new StreamWriter(client))
                {
                    // The arguments are copied into a list, so a lazy sequence is read once, here.
                    writer.WriteLine(JsonConvert.SerializeObject(new Request { Verb = verb, Arguments = new List<string>(arguments) }));
                }
                // True means the line was written and the pipe closed, not that a listener acted
                // on it.
                return true;
            }
        }

        public void Dispose()
        {
            _cancel.Cancel();
            _cancel.Dispose();
        }
    }
}
