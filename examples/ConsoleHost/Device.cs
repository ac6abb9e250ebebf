// Device stand-ins for the platform services the core leaves to its host (the Android front end's
// Android* services). Each class says what it stands in for; dialogs are numbered choices read
// from the console (Terminal.Ask), the rest prints what it is given.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MomApp.Core;
using MomApp.Core.Common;
using MomApp.Core.Model;
using MomApp.Core.Services;
using Plugin.Settings;

namespace MomApp.ConsoleHost
{
    // Stand-in for the device's platform: this host plays an Android phone.
    public class PlatformStandIn : IPlatform
    {
        public OS OS => OS.Android;
    }

    // Stand-in for the device's connectivity: a switch the user flips ("network off" / "network on").
    public class NetworkStandIn : INetworkChecker
    {
        public event Action<NetworkState> NetworkStatusChanged;

        public bool NetworkIsAvailable { get; private set; } = true;

        public void Switch(bool on)
        {
            NetworkIsAvailable = on;
            NetworkStatusChanged?.Invoke(on ? NetworkState.ConnectedWifi : NetworkState.Disconnected);
        }
    }

    // Stand-in for the device's location: the permission prompt is a console choice (kept in the
    // settings file, as Android keeps a granted permission); the position is central Moscow until the
    // user sets another ("geo <latitude> <longitude>").
    public class GeoStandIn : IGeoLocationManager
    {
        private const string GrantedKey = "ConsoleHost.LocationGranted";

        private bool _asking;

        public event Action<bool> PermissionResultRequested;

        public Location Position { get; set; } = new Location { Latitude = 55.7558, Longitude = 37.6173 };

        public bool IsGeoPermissionRequestBanned { get; private set; }

        private static bool Granted
        {
            get => CrossSettings.Current.GetValueOrDefault(GrantedKey, false);
            set => CrossSettings.Current.AddOrUpdateValue(GrantedKey, value);
        }

        public bool GeoPermissionIsGranted() => Granted;

        // As on Android, a permission already granted or refused for good is answered without a prompt,
        // and a request while the prompt is up gets no second prompt.
        public void RequestPermission()
        {
            if (Granted || IsGeoPermissionRequestBanned)
            {
                Terminal.Run(() => Task.Run(() => PermissionResultRequested?.Invoke(Granted)));
                return;
            }

            if (_asking)
            {
                return;
            }

            _asking = true;
            Terminal.Ask("[permission] Allow MomApp to access this device's location?", new[] { "Allow", "Deny", "Deny, don't ask again" }, i =>
            {
                _asking = false;
                Granted = i == 0;
                IsGeoPermissionRequestBanned = i == 2;
                PermissionResultRequested?.Invoke(Granted);
            }, () =>
            {
                _asking = false;
                PermissionResultRequested?.Invoke(false);
            });
        }

        public void OpenApplicationSettings()
        {
            Terminal.Ask("[settings] MomApp: location permission", new[] { "Allow", "Leave off" }, i =>
            {
                Granted = i == 0;
                Program.Presenter.Reappear();
            });
        }

        public void LoadUserLocation()
        {
        }

        public Location GetUserLocation() => Position;
    }

    // Stand-in for the Android alert dialogs: a plain alert is printed, one with buttons is a choice.
    public class AlertStandIn : IAlertManager
    {
        public void Show(string title, string message)
        {
            Console.WriteLine($"[alert] {title}: {message}");
        }

        public void Show(string title, string message, string button1, Action action1, string button2, Action action2, string button3, Action action3)
        {
            var buttons = new[] { (button1, action1), (button2, action2), (button3, action3) }.Where(b => b.Item1 != null).ToArray();
            Terminal.Ask($"[alert] {title}: {message}", buttons.Select(b => b.Item1).ToArray(), i => buttons[i].Item2?.Invoke());
        }
    }

    // Stand-in for the Android notification and report dialogs.
    public class NotificationStandIn : INotificationService
    {
        private static readonly string[] ReportReasons = { "Спам или реклама", "Оскорбления", "Неприемлемые фото", "Фейковый профиль" };

        public void ShowNotificationDialog()
        {
            Terminal.Ask("[dialog] Включите уведомления, чтобы не пропустить новые совпадения и сообщения", new[] { "Настройки", "Не сейчас" },
                i => Console.WriteLine(i == 0 ? "[settings] (the app's notification settings open)" : "[dialog] closed"));
        }

        public void SendReportFromChat(string userId, string chatId, Action<string> complainAndDelete, Action delete)
        {
            Terminal.Ask($"[dialog] Пожаловаться на {userId}", ReportReasons.Concat(new[] { "Удалить чат", "Отмена" }).ToArray(), i =>
            {
                if (i < ReportReasons.Length)
                {
                    complainAndDelete(ReportReasons[i]);
                }
                else if (i == ReportReasons.Length)
                {
                    delete();
                }
            });
        }

        public void SendReportFromProfile(string userId, bool isMatchExists, Action<string> action)
        {
            var title = isMatchExists ? "Пожаловаться и удалить из совпадений" : "Пожаловаться";
            Terminal.Ask($"[dialog] {title}: {userId}", ReportReasons.Concat(new[] { "Отмена" }).ToArray(), i =>
            {
                if (i < ReportReasons.Length)
                {
                    action(ReportReasons[i]);
                }
            });
        }
    }

    // Stand-in for the analytics service: prints each event.
    public class AnalyticsStandIn : IAnalytics
    {
        public void SendEvent(string eventName)
        {
            Console.WriteLine($"[analytics] {eventName}");
        }

        public void SendEventWithParams(string eventName, Dictionary<string, string> parameters)
        {
            Console.WriteLine($"[analytics] {eventName} {string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value))}");
        }
    }

    // Stand-in for the push notification service: prints the subscription and its tags.
    public class PushStandIn : IPushNotificationManager
    {
        public void Subscribe() => Console.WriteLine("[push] subscribed");

        public void SendTags(string key, string value) => Console.WriteLine($"[push] tag {key}={value}");

        public void Unsubscribe() => Console.WriteLine("[push] unsubscribed");
    }

    // Stand-in for the device's mail app: prints the mail it would open.
    public class EmailStandIn : IEmailSender
    {
        public void SendDeleteReason() => Print("Причина удаления профиля", string.Empty);

        public void SendFeedback(string appVersion, string userId) => Print("Отзыв о приложении", $"Версия: {appVersion}\nUserId: {userId}");

        private static void Print(string subject, string text)
        {
            Console.WriteLine($"[mail] To: support@momapp.example\n[mail] Subject: {subject}\n[mail] {text.Replace("\n", "\n[mail] ")}");
        }
    }

    // Stand-in for the store rating prompt: the dialog is a choice; the store is not opened.
    public class RateAppStandIn : IRateAppService
    {
        public void ShowRateUsDialog()
        {
            Terminal.Ask("[dialog] Вам нравится приложение? Оцените его", new[] { "Оценить", "Позже" },
                i => Console.WriteLine(i == 0 ? "[store] (the app's store page opens)" : "[dialog] closed"));
        }

        public void ShowRateUsDialogIfNeeded() => Console.WriteLine("[rate] no rating prompt due");
    }

    // Stand-in for the installed package's version: the core assembly's version.
    public class AppInfoStandIn : IAppInfo
    {
        public string GetAppVersion() => typeof(App).Assembly.GetName().Version.ToString();
    }
}
