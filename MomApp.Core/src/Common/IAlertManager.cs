/*
 * Declares alerts shown by title and message, either alone or with three buttons, each paired with
 * an Action.
 */
using System;

namespace MomApp.Core.Common
{
    public interface IAlertManager
    {
        void Show(string title, string message);

        void Show(string title, string message, string button1, Action action1, string button2, Action action2, string button3, Action action3);
    }
}
