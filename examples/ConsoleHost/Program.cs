// Console host of the core: does the Android host's part (the front end's Setup and views).
// It registers the device and sign-in stand-ins (Device.cs, SignIn.cs) for the platform interfaces
// the core leaves to its host, calls App.Initialize and shows the app start, SplashViewModel,
// through the navigation service's presenter (ConsolePresenter.cs). The view model in front is
// shown as text; typed commands run its commands, set its properties, call its methods and
// navigate, all by reflection ("help" lists them).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using MomApp.Core;
using MomApp.Core.Common;
using MomApp.Core.Model;
using MomApp.Core.Model.DataManager;
using MomApp.Core.Model.Social;
using MomApp.Core.Services;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Core;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace MomApp.ConsoleHost
{
    /// <summary>
    /// Registers the host services, starts the app, then runs a read-and-execute loop; every
    /// reflection helper below resolves its path against Presenter.Front.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Printed as it stands by the help verb; its examples follow the parsing rules of Execute,
        /// Walk and Parse.
        /// </summary>
        private const string Help = @"Commands (on the view model in front):
  show                            show it again
  <Command> [value]               run a command, e.g. DoneCommand, OnCardExitedCommand false
  <List>[i].<Command> [value]     run a list item's command, e.g. Children[0].GoToEditChildCommand
  set <Property> <value>          set a property, e.g. set TestUserId 10000000-0000-0000-0000-000000000003
  call <Method> [values]          call a method the Android views call, e.g. call LoadMessages;
                                  a byte[] value is a file's path: call UploadAvatar a.jpg a.jpg a.jpg
  open <ViewModel> [value]        open a view model through the navigation service (the main
                                  screen's tabs and toolbar), e.g. open ChatsViewModel
  back                            close the view model in front
  network off|on                  switch the device's network
  geo <latitude> <longitude>      set the device's position
  log                             the app's last log entries
  quit
Values: text as typed, numbers, true/false, enum names, dates (2015-03-01), JSON for objects, null.
A dialog shows numbered choices: type the number; any other line dismisses it and runs as a command.";

        /// <summary>
        /// Kept as fields as well as registered, so the network and geo verbs drive the same
        /// instances the core resolves.
        /// </summary>
        private static readonly NetworkStandIn Network = new NetworkStandIn();
        private static readonly GeoStandIn Geo = new GeoStandIn();
        /// <summary>
        /// Count of log entries already printed; PrintLog only prints entries past it, and the log
        /// verb moves it back by up to 30.
        /// </summary>
        private static int _logSeen;

        /// <summary>
        /// Also reached from outside this class: GeoStandIn calls Reappear on it after the settings
        /// choice.
        /// </summary>
        public static ConsolePresenter Presenter { get; } = new ConsolePresenter();

        public static void Main()
        {
            Terminal.Start();
            // Presenter is passed in here, and every registration below is made before
            // App.Initialize runs and before the app start is resolved.
            MvxCoreSetup.RegisterServices(Presenter);
            var ioc = Mvx.IoCProvider;
            ioc.RegisterSingleton<IPlatform>(new PlatformStandIn());
            ioc.RegisterSingleton<INetworkChecker>(Network);
            ioc.RegisterSingleton<IGeoLocationManager>(Geo);
            ioc.RegisterSingleton<IAlertManager>(new AlertStandIn());
            ioc.RegisterSingleton<INotificationService>(new NotificationStandIn());
            ioc.RegisterSingleton<IAnalytics>(new AnalyticsStandIn());
            ioc.RegisterSingleton<IPushNotificationManager>(new PushStandIn());
            ioc.RegisterSingleton<IEmailSender>(new EmailStandIn());
            ioc.RegisterSingleton<IRateAppService>(new RateAppStandIn());
            ioc.RegisterSingleton<IAppInfo>(new AppInfoStandIn());
            // RegisterType with a factory builds a new SignInStandIn on each resolve, whereas the
            // services above are single shared instances.
            ioc.RegisterType<IFacebookManager>(() => new SignInStandIn("Facebook", ioc.Resolve<IInternalAuthDataManager>()));
            ioc.RegisterType<IVkManager>(() => new SignInStandIn("Vk", ioc.Resolve<IInternalAuthDataManager>()));
            ioc.RegisterType<IOkManager>(() => new SignInStandIn("Ok", ioc.Resolve<IInternalAuthDataManager>()));
            ioc.RegisterType<IGoogleManager>(() => new SignInStandIn("Google", ioc.Resolve<IInternalAuthDataManager>()));
            ioc.RegisterType<IFakeSocialManager, TestLoginStandIn>();

            new App().Initialize();
            Console.WriteLine("MomApp console host; 'help' lists the commands.");
            // The app start runs through Terminal.Run, as every asynchronous action below does,
            // instead of being awaited here.
            Terminal.Run(() => ioc.Resolve<IMvxAppStart>().StartAsync());

            while (!Terminal.InputClosed)
            {
                Terminal.WaitQuiet();
                // Each round prints only new error entries, then the front view model if the
                // presenter marked a change.
                PrintLog(entry => entry.Category == LogCategory.Error);
                // TakeChanged clears the flag, so a screen is printed once per change rather than
                // every round.
                if (Presenter.TakeChanged())
                {
                    Print(Presenter.Front);
                }

                // When asked is false no dialog took the line, so the normal prompt reads it.
                var line = Terminal.AskNext(out var asked);
                if (!asked)
                {
                    line = Terminal.ReadLine("> ");
                }

                // A null line (input ended) passes both checks untouched, as null?.Trim() is null.
                if (line?.Trim() == "quit")
                {
                    break;
                }

                if (!string.IsNullOrWhiteSpace(line))
                {
                    Execute(line.Trim());
                }
            }

            // Environment.Exit ends the process even if tasks started through Terminal.Run are
            // still running.
            Environment.Exit(0);
        }

        private static void Execute(string line)
        {
            // Any first word that isn't a known verb is taken as a command path, e.g.
            // Children[0].GoToEditChildCommand.
            var verb = FirstWord(line, out var rest);
            var navigation = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            try
            {
                switch (verb)
                {
                    case "help":
                        Console.WriteLine(Help);
                        break;
                    case "show":
                        Print(Presenter.Front);
                        break;
                    case "back":
                        // With an empty stack this throws, and the catch below prints the message.
                        var front = Presenter.Front ?? throw new InvalidOperationException("no view model is shown");
                        Terminal.Run(() => navigation.Close(front));
                        break;
                    case "open":
                        Open(navigation, rest);
                        break;
                    case "set":
                        Set(rest);
                        break;
                    case "call":
                        Call(rest);
                        break;
                    case "network":
                        // The core's NetworkManager waits a second before it shows NoInternetViewModel.
                        Terminal.Run(async () =>
                        {
                            // Anything but exactly "on" switches the network off; "network On"
                            // turns it off.
                            Network.Switch(rest == "on");
                            // 1200 ms, a little longer than the second noted above.
                            await Task.Delay(1200);
                        });
                        break;
                    case "geo":
                        // Parsed with the invariant culture, so "55.75" works under any locale;
                        // fewer than two numbers throws IndexOutOfRangeException, reported below.
                        var position = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                        Geo.Position = new Location { Latitude = position[0], Longitude = position[1] };
                        break;
                    case "log":
                        // Steps back up to 30 entries, never below 0, so PrintLog reprints them
                        // whole together with any new ones.
                        _logSeen = Math.Max(0, _logSeen - 30);
                        PrintLog(entry => true, true);
                        break;
                    default:
                        RunCommand(verb, rest);
                        break;
                }
            }
            catch (Exception e)
            {
                // Synchronous failures of every verb, parse and reflection errors included, are
                // printed here and the loop goes on.
                Console.WriteLine($"! {e.GetType().Name}: {e.Message}");
            }
        }

        private static void RunCommand(string path, string text)
        {
            // Walk resolves all but the last segment, and Get reads the last, so a trailing index
            // such as Items[2] still applies.
            var owner = Walk(path, out var member);
            if (!(Get(owner, member) is ICommand command))
            {
                throw new ArgumentException($"{path} is not a command; 'help' lists the commands");
            }

            // For IMvxCommand<T> the text is parsed as T; with no text a value-type T gets its
            // default (false for bool) and anything else gets null. An untyped command receives
            // the text as a string.
            var type = ParameterType(command);
            var parameter = text.Length == 0 ? (type != null && type.IsValueType ? Activator.CreateInstance(type) : null) : Parse(text, type ?? typeof(string));
            // CanExecute is asked with the same parameter the command will receive.
            if (!command.CanExecute(parameter))
            {
                Console.WriteLine($"({path} can't run now)");
                return;
            }

            Terminal.Run(async () =>
            {
                // Async commands go through ExecuteAsync, so Terminal.Run receives the command's
                // own task.
                if (command is IMvxAsyncCommand asyncCommand)
                {
                    await asyncCommand.ExecuteAsync(parameter);
                }
                else
                {
                    command.Execute(parameter);
                }
            });
        }

        private static void Set(string text)
        {
            // The first word is the property path and the rest is the value text; the last segment
            // may not carry an index here.
            var owner = Walk(FirstWord(text, out var value), out var member);
            var property = Property(owner, member);
            property.SetValue(owner, Parse(value, property.PropertyType));
        }

        private static void Call(string text)
        {
            var owner = Walk(FirstWord(text, out var values), out var member);
            // Overloads are tried from fewest parameters up, and the first whose required
            // parameters are covered wins. With overloads of one and three parameters, values "a b
            // c" pick the one-parameter overload, because Split(values, 1) yields the single
            // string "a b c".
            var method = owner.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == member)
                .OrderBy(m => m.GetParameters().Length)
                .FirstOrDefault(m => Split(values, m.GetParameters().Length).Length >= m.GetParameters().Count(p => !p.IsOptional))
                ?? throw new ArgumentException($"{owner.GetType().Name} has no method {member} for these values");
            var parameters = method.GetParameters();
            var texts = Split(values, parameters.Length);
            // Missing trailing values take the parameters' defaults; the last parameter gets the
            // rest of the line, spaces included.
            var arguments = parameters.Select((p, i) => i < texts.Length ? Parse(texts[i], p.ParameterType) : p.DefaultValue).ToArray();
            Terminal.Run(async () =>
            {
                // DoNotWrapExceptions lets a throwing method surface its own exception instead of
                // a TargetInvocationException.
                var result = method.Invoke(owner, BindingFlags.DoNotWrapExceptions, null, arguments, null);
                if (result is Task task)
                {
                    await task;
                    // Only Task<T> has a Result worth printing, read by reflection because T isn't
                    // known here; a plain Task yields nothing.
                    result = method.ReturnType.IsGenericType ? task.GetType().GetProperty("Result").GetValue(task) : null;
                }

                if (result != null)
                {
                    Console.WriteLine($"= {Text(result, 0)}");
                }
            });
        }

        private static void Open(IMvxNavigationService navigation, string text)
        {
            var name = FirstWord(text, out var value);
            // Looked up by simple name in the core assembly, skipping abstract types.
            var type = typeof(App).Assembly.GetTypes().FirstOrDefault(t => t.Name == name && !t.IsAbstract && typeof(IMvxViewModel).IsAssignableFrom(t))
                ?? throw new ArgumentException($"no view model {name}");
            var parameterType = GenericArgument(type, typeof(IMvxViewModel<>));
            var navigate = typeof(IMvxNavigationService).GetMethods().Where(m => m.Name == nameof(IMvxNavigationService.Navigate));
            // With a value and a typed parameter, the first Navigate overload with two generic
            // arguments is called with the parsed value and a null second argument. Otherwise the
            // one-generic overload is called with null, so a value given to an untyped view model
            // is ignored.
            var task = value.Length > 0 && parameterType != null && parameterType != typeof(object)
                ? navigate.First(m => m.GetGenericArguments().Length == 2).MakeGenericMethod(type, parameterType)
                    .Invoke(navigation, new[] { Parse(value, parameterType), null })
                : navigate.First(m => m.GetGenericArguments().Length == 1).MakeGenericMethod(type).Invoke(navigation, new object[] { null });
            Terminal.Run(() => (Task)task);
        }

        // Follows "A.B[2].C" from the view model in front (a leading view model name is skipped) to
        // the owner of the last member.
        private static object Walk(string path, out string member)
        {
            var parts = path.Split('.');
            object owner = Presenter.Front ?? throw new InvalidOperationException("no view model is shown");
            // Starts at 1 when the first part names the front view model's type, so
            // "ChatsViewModel.Items[0].X" and "Items[0].X" reach the same owner; a one-part path
            // never skips.
            for (var i = parts.Length > 1 && parts[0] == owner.GetType().Name ? 1 : 0; i < parts.Length - 1; i++)
            {
                // A null along the path stops the walk and names the segment.
                owner = Get(owner, parts[i]) ?? throw new InvalidOperationException($"{parts[i]} is null");
            }

            member = parts[parts.Length - 1];
            return owner;
        }

        private static object Get(object owner, string segment)
        {
            // A segment is a name with an optional non-negative index, e.g. Children[0]; spaces or
            // a minus sign fail the match.
            var match = Regex.Match(segment, @"^(\w+)(?:\[(\d+)\])?$");
            if (!match.Success)
            {
                throw new ArgumentException($"can't read {segment}");
            }

            var value = Property(owner, match.Groups[1].Value).GetValue(owner);
            // ElementAt walks any IEnumerable; an index past the end throws
            // ArgumentOutOfRangeException.
            return match.Groups[2].Success ? ((IEnumerable)value).Cast<object>().ElementAt(int.Parse(match.Groups[2].Value)) : value;
        }

        /// <summary>
        /// The match is exact and case-sensitive.
        /// </summary>
        private static PropertyInfo Property(object owner, string name) =>
            owner.GetType().GetProperties().FirstOrDefault(p => p.Name == name)
            ?? throw new ArgumentException($"{owner.GetType().Name} has no property {name}");

        /// <summary>
        /// count caps the pieces: Split("a b c", 2) gives "a" and "b c".
        /// </summary>
        private static string[] Split(string values, int count) =>
            count == 0 ? new string[0] : values.Split(' ', count, StringSplitOptions.RemoveEmptyEntries);

        private static Type ParameterType(ICommand command) => GenericArgument(command.GetType(), typeof(IMvxCommand<>));

        // T of the interface definition<T> the type implements, or null.
        private static Type GenericArgument(Type type, Type definition) => type.GetInterfaces()
            .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == definition)?.GetGenericArguments()[0];

        // The first word of a line; rest is what follows it.
        private static string FirstWord(string text, out string rest)
        {
            // "set X 1" gives "set" with rest "X 1"; a line without a space gives an empty rest.
            var word = text.Split(' ')[0];
            rest = text.Substring(word.Length).Trim();
            return word;
        }

        private static object Parse(string text, Type type)
        {
            // The word null yields null for every type, so a string can't be set to the text
            // "null".
            if (text == "null")
            {
                return null;
            }

            if (type == typeof(byte[]))
            {
                // A byte[] value is a file path relative to the working directory, read whole; a
                // missing file throws FileNotFoundException.
                return File.ReadAllBytes(text);
            }

            if (type == typeof(string) || type == typeof(object))
            {
                return text;
            }

            var converter = TypeDescriptor.GetConverter(type);
            // Types with a string TypeConverter (numbers, bool, enums, DateTime, Guid) parse in
            // invariant culture, e.g. 2015-03-01; all others are read as JSON.
            return converter.CanConvertFrom(typeof(string)) ? converter.ConvertFromInvariantString(text) : JsonConvert.DeserializeObject(text, type);
        }

        // The view model as text: its properties, commands, methods, and its lists' items with their commands.
        private static void Print(object viewModel)
        {
            if (viewModel == null)
            {
                Console.WriteLine("(no view model is shown)");
                return;
            }

            var text = new StringBuilder($"=== {viewModel.GetType().Name} ===\n");
            var lists = new List<(string, IEnumerable)>();
            // Lists other than strings and byte arrays are set aside and printed after the
            // scalars, each item with its own commands.
            foreach (var property in Properties(viewModel.GetType()).Where(p => !IsCommand(p)))
            {
                var value = Read(property, viewModel);
                if (value is IEnumerable list && !(value is string) && !(value is byte[]))
                {
                    lists.Add((property.Name, list));
                }
                else
                {
                    text.AppendLine($"  {property.Name} = {Text(value, 0)}");
                }
            }

            var commands = Commands(viewModel);
            // Lists public instance methods declared in the core assembly whose base definition is
            // in it too, leaving out framework overrides, accessors and event methods.
            var methods = string.Join(", ", viewModel.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => !m.IsSpecialName && m.DeclaringType.Assembly == typeof(App).Assembly && m.GetBaseDefinition().DeclaringType.Assembly == typeof(App).Assembly)
                .Select(m => $"{m.Name}({string.Join(", ", m.GetParameters().Select(p => p.ParameterType.Name + " " + p.Name))})"));
            text.Append(commands.Length > 0 ? $"  commands: {commands}\n" : string.Empty);
            text.Append(methods.Length > 0 ? $"  methods: {methods}\n" : string.Empty);
            foreach (var (name, list) in lists)
            {
                var items = list.Cast<object>().ToList();
                text.AppendLine($"  {name}: {items.Count} items");
                for (var i = 0; i < items.Count; i++)
                {
                    var item = Text(items[i], 0);
                    var itemCommands = items[i] == null ? string.Empty : Commands(items[i]);
                    // Items are cut to 200 characters so one long object can't flood the screen.
                    item = item.Length > 200 ? item.Substring(0, 200) + "…" : item;
                    text.AppendLine($"    [{i}] {item}{(itemCommands.Length > 0 ? " | commands: " + itemCommands : string.Empty)}");
                }
            }

            Console.Write(text.ToString());
        }

        private static string Commands(object owner) => string.Join(", ", Properties(owner.GetType()).Where(IsCommand).Select(p =>
        {
            var command = Read(p, owner) as ICommand;
            var type = command == null ? null : ParameterType(command);
            // A typed command shows its parameter type, e.g. Name(Boolean); an untyped one whose
            // CanExecute(null) is false is marked "(off)".
            return type != null ? $"{p.Name}({type.Name})" : command?.CanExecute(null) == false ? p.Name + " (off)" : p.Name;
        }));

        // Public properties; services behind interfaces (sign-in managers, the text source) are left out.
        private static IEnumerable<PropertyInfo> Properties(Type type) => type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.GetIndexParameters().Length == 0
                && (!p.PropertyType.IsInterface || IsCommand(p) || typeof(IEnumerable).IsAssignableFrom(p.PropertyType)));

        private static bool IsCommand(PropertyInfo property) => typeof(ICommand).IsAssignableFrom(property.PropertyType);

        private static object Read(PropertyInfo property, object owner)
        {
            try
            {
                return property.GetValue(owner);
            }
            catch (TargetInvocationException e)
            {
                // A throwing getter shows as "!" plus the inner exception's type name instead of
                // stopping the whole print.
                return $"!{e.InnerException?.GetType().Name}";
            }
        }

        private static string Text(object value, int depth)
        {
            switch (value)
            {
                case null:
                    return "null";
                case string text:
                    text = text.Replace("\n", " ");
                    // Newlines are flattened and the text is cut to 50 characters.
                    return text.Length > 50 ? text.Substring(0, 50) + "…" : text;
                case byte[] bytes:
                    return $"byte[{bytes.Length}]";
                case IEnumerable list:
                    return $"[{list.Cast<object>().Count()}]";
            }

            var type = value.GetType();
            // Primitives, enums and IFormattable values such as DateTime or Guid print in the
            // invariant culture.
            if (type.IsPrimitive || type.IsEnum || value is IFormattable)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }

            // Objects expand two levels deep; at depth 2 only the type name shows, which also ends
            // recursion on cyclic references.
            if (depth >= 2)
            {
                return type.Name;
            }

            var properties = Properties(type).Where(p => !IsCommand(p))
                .Select(p => (p.Name, Value: Read(p, value)))
                .Where(p => p.Value != null)
                .Select(p => $"{p.Name}={Text(p.Value, depth + 1)}");
            return "{" + string.Join(", ", properties) + "}";
        }

        private static void PrintLog(Func<LogEntry, bool> filter, bool whole = false)
        {
            LogEntry[] entries;
            try
            {
                entries = Mvx.IoCProvider.Resolve<ILogger>().GetAll().ToArray();
            }
            catch (Exception)
            {
                // If the logger can't be resolved or read, nothing is printed and _logSeen stays
                // as it was.
                return;
            }

            foreach (var entry in entries.Skip(_logSeen).Where(filter))
            {
                var prefix = entry.Category == LogCategory.Error ? "! log" : "  log";
                // Without whole, only the first line of each message is shown.
                Console.WriteLine($"{prefix} {entry.Timestamp:HH:mm:ss} {entry.Category}: {(whole ? entry.Message : entry.Message.Split('\n')[0])}");
            }

            // The mark moves past every entry read, matched or not, so the loop's error-only pass
            // also uses up the other entries; only the log verb brings them back.
            _logSeen = Math.Max(_logSeen, entries.Length);
        }
    }
}
