// The console side of the host: one reader of the input lines, the dialogs the device stand-ins
// put to the user (numbered choices or a typed answer), and a wait until the app's async work
// (the core's async void handlers, its HTTP calls, navigation) has settled before the next prompt.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace MomApp.ConsoleHost
{
    public static class Terminal
    {
        /// <summary>
        /// Pending dialogs, kept in arrival order; AskNext takes one per call, so dialogs queued
        /// together are put one after another.
        /// </summary>
        private static readonly ConcurrentQueue<Question> Questions = new ConcurrentQueue<Question>();
        /// <summary>
        /// HTTP requests sent and not yet answered, keyed by their logging id; while it holds any
        /// entry, WaitQuiet counts the app as busy.
        /// </summary>
        private static readonly ConcurrentDictionary<object, Uri> Requests = new ConcurrentDictionary<object, Uri>();
        /// <summary>
        /// Tick count of the last activity; it is a 64-bit value, so it is written with
        /// Interlocked.Exchange and read with Interlocked.Read.
        /// </summary>
        private static long _lastActivity = Environment.TickCount64;
        private static int _running;

        /// <summary>
        /// A null Choices marks a typed-answer dialog served by OnText; otherwise OnChoice gets the
        /// picked index and OnDismiss runs on any other line.
        /// </summary>
        private class Question
        {
            public string Text;
            public string[] Choices;
            public Action<int> OnChoice;
            public Action OnDismiss;
            public Func<string, Task> OnText;
        }

        // Console output and HTTP calls (bar SignalR's long polls, which stay open) count as activity.
        public static void Start()
        {
            Console.OutputEncoding = Encoding.UTF8;
            // Every write through Console now refreshes the activity time, and Synchronized
            // serialises writes made at the same moment from pool threads.
            Console.SetOut(TextWriter.Synchronized(new ActivityWriter(Console.Out)));
            // AllListeners reports each DiagnosticListener, whether it exists now or is created
            // later; only the HTTP handler's listener is subscribed to, and only for its request
            // and response events.
            DiagnosticListener.AllListeners.Subscribe(new Observer<DiagnosticListener>(listener =>
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                {
                    listener.Subscribe(new Observer<KeyValuePair<string, object>>(OnHttpEvent),
                        name => name == "System.Net.Http.Request" || name == "System.Net.Http.Response");
                }
            }));
        }

        public static bool InputClosed { get; private set; }

        public static void Touch() => Interlocked.Exchange(ref _lastActivity, Environment.TickCount64);

        // A dialog with numbered choices; a line that is no choice dismisses it.
        public static void Ask(string text, string[] choices, Action<int> onChoice, Action onDismiss = null)
        {
            Questions.Enqueue(new Question { Text = text, Choices = choices, OnChoice = onChoice, OnDismiss = onDismiss });
            // Restarts the quiet period, so a WaitQuiet that is running returns no sooner than 500
            // ms after the dialog was queued.
            Touch();
        }

        // A dialog that takes a typed answer; an empty line cancels it.
        public static void AskText(string text, Func<string, Task> onText)
        {
            Questions.Enqueue(new Question { Text = text, OnText = onText });
            Touch();
        }

        // Runs app work off the input thread, as a platform's UI events do, and reports its failure.
        public static void Run(Func<Task> work)
        {
            // Counted before the task is queued, so WaitQuiet never sees a moment when the work
            // exists but is not yet counted.
            Interlocked.Increment(ref _running);
            Task.Run(async () =>
            {
                try
                {
                    await work();
                }
                catch (Exception e)
                {
                    // The failure is printed, not rethrown, so the unawaited task never ends
                    // faulted.
                    Console.WriteLine($"! {e.GetType().Name}: {e.Message}");
                }
                finally
                {
                    Interlocked.Decrement(ref _running);
                    // Touching after the decrement makes WaitQuiet wait a further 500 ms after the
                    // last work item ends.
                    Touch();
                }
            });
        }

        /// <summary>
        /// Checks every 50 ms and returns once 500 ms pass with no activity, if no work or request
        /// is pending or a dialog waits; e.g. a Run task awaiting a reply plus a dialog queued at t
        /// returns at about t+500 ms, and otherwise it gives up after maxMilliseconds.
        /// </summary>
        public static void WaitQuiet(int maxMilliseconds = 20000)
        {
            var start = Environment.TickCount64;
            while (Environment.TickCount64 - start < maxMilliseconds)
            {
                Thread.Sleep(50);
                var idle = Environment.TickCount64 - Interlocked.Read(ref _lastActivity);
                var busy = Volatile.Read(ref _running) > 0 || !Requests.IsEmpty;
                if (idle >= 500 && (!busy || !Questions.IsEmpty))
                {
                    return;
                }
            }

            Console.WriteLine("(the app is still busy; going on)");
        }

        // Puts the next dialog to the user, if any (asked); returns the line the dialog did not take.
        public static string AskNext(out bool asked)
        {
            asked = Questions.TryDequeue(out var question);
            if (!asked)
            {
                return null;
            }

            Console.WriteLine(question.Text);
            for (var i = 0; question.Choices != null && i < question.Choices.Length; i++)
            {
                Console.WriteLine($"  {i + 1}) {question.Choices[i]}");
            }

            // At end of input the dialog is dropped, and none of its callbacks runs.
            var line = ReadLine("? ");
            if (line == null)
            {
                return null;
            }

            if (question.Choices == null)
            {
                // A blank line cancels without calling OnText; an answer is trimmed before it is
                // passed on.
                if (line.Trim().Length > 0)
                {
                    Run(() => question.OnText(line.Trim()));
                }

                return null;
            }

            // The shown numbers start at 1 and the callback gets a 0-based index: typing "2" calls
            // OnChoice(1).
            if (int.TryParse(line.Trim(), out var choice) && choice >= 1 && choice <= question.Choices.Length)
            {
                // The inner Task.Run turns the synchronous callback into the task Run expects, so
                // its failure is printed like any other.
                Run(() => Task.Run(() => question.OnChoice(choice - 1)));
                return null;
            }

            // Any other line, such as "0", "9" with two choices, text or an empty line, dismisses
            // the dialog and goes back to the caller.
            Console.WriteLine("(dialog dismissed)");
            if (question.OnDismiss != null)
            {
                Run(() => Task.Run(question.OnDismiss));
            }

            return line;
        }

        // Piped input is echoed so that the transcript reads as typed.
        public static string ReadLine(string prompt)
        {
            Console.Write(prompt);
            var line = Console.ReadLine();
            InputClosed = line == null;
            if (Console.IsInputRedirected)
            {
                // The echo keeps each line next to its prompt in a transcript; closed input echoes
                // an empty line.
                Console.WriteLine(line ?? string.Empty);
            }

            Touch();
            return line;
        }

        private static void OnHttpEvent(KeyValuePair<string, object> e)
        {
            // Payloads are read by reflection, and those without a LoggingRequestId are ignored;
            // that id pairs each response with its request.
            var id = e.Value.GetType().GetProperty("LoggingRequestId")?.GetValue(e.Value);
            if (id == null)
            {
                return;
            }

            if (e.Key == "System.Net.Http.Request")
            {
                var uri = (e.Value.GetType().GetProperty("Request")?.GetValue(e.Value) as HttpRequestMessage)?.RequestUri;
                // Poll requests are never recorded, while a request whose URI cannot be read is
                // still recorded, under a null URI.
                if (uri == null || !uri.AbsolutePath.EndsWith("/poll"))
                {
                    Requests[id] = uri;
                }
            }
            else
            {
                Requests.TryRemove(id, out _);
            }

            Touch();
        }

        private class Observer<T> : IObserver<T>
        {
            private readonly Action<T> _onNext;

            public Observer(Action<T> onNext)
            {
                _onNext = onNext;
            }

            public void OnNext(T value) => _onNext(value);

            public void OnError(Exception error)
            {
            }

            public void OnCompleted()
            {
            }
        }

        /// <summary>
        /// Only three writes are overridden, but the base TextWriter's other overloads end in
        /// Write(char) or Write(string), so their text counts as activity too.
        /// </summary>
        private class ActivityWriter : TextWriter
        {
            private readonly TextWriter _inner;

            public ActivityWriter(TextWriter inner)
            {
                _inner = inner;
            }

            public override Encoding Encoding => _inner.Encoding;

            public override void Write(char value)
            {
                Touch();
                _inner.Write(value);
            }

            public override void Write(string value)
            {
                Touch();
                _inner.Write(value);
            }

            public override void WriteLine(string value)
            {
                Touch();
                _inner.WriteLine(value);
            }

            public override void Flush() => _inner.Flush();
        }
    }
}
