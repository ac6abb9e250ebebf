// Stand-in for the Android views and their MvvmCross presenter: keeps the shown view models as a
// back stack (a "ClearStack" bundle empties it first, as the Android presenter clears the task),
// calls the view lifecycle as an activity does (created, appeared; disappeared; destroy) and marks the screen changed so that the console shows the view model in
// front. Close takes a view model off the stack: closing the front one goes back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MomApp.ConsoleHost
{
    public class ConsolePresenter : IMvxViewPresenter
    {
        private readonly List<IMvxViewModel> _stack = new List<IMvxViewModel>();
        private volatile bool _changed;

        public IMvxViewModel Front
        {
            get
            {
                lock (_stack)
                {
                    return _stack.LastOrDefault();
                }
            }
        }

        public bool TakeChanged()
        {
            var changed = _changed;
            _changed = false;
            return changed;
        }

        public Task Show(IMvxViewModel viewModel, IMvxBundle presentationBundle)
        {
            IMvxViewModel below;
            List<IMvxViewModel> cleared;
            lock (_stack)
            {
                below = _stack.LastOrDefault();
                cleared = presentationBundle?.Data.ContainsKey("ClearStack") == true ? _stack.ToList() : new List<IMvxViewModel>();
                _stack.RemoveAll(cleared.Contains);
                _stack.Add(viewModel);
            }

            Console.WriteLine($"-> {viewModel.GetType().Name}");
            if (below != null)
            {
                Lifecycle(below, m => m.ViewDisappeared());
            }

            cleared.ForEach(m => Lifecycle(m, v => v.ViewDestroy()));

            // What a view shows for the view model's own events (e.g. a toast).
            foreach (var e in viewModel.GetType().GetEvents().Where(e => e.EventHandlerType == typeof(Action)))
            {
                e.AddEventHandler(viewModel, new Action(() => Console.WriteLine($"[view] {viewModel.GetType().Name}.{e.Name}")));
            }

            Lifecycle(viewModel, m => m.ViewCreated(), m => m.ViewAppeared());
            _changed = true;
            return Task.CompletedTask;
        }

        public Task<bool> Close(IMvxViewModel viewModel)
        {
            IMvxViewModel front;
            bool wasFront;
            lock (_stack)
            {
                var index = _stack.IndexOf(viewModel);
                if (index < 0)
                {
                    return Task.FromResult(false);
                }

                wasFront = index == _stack.Count - 1;
                _stack.RemoveAt(index);
                front = wasFront ? _stack.LastOrDefault() : null;
            }

            Console.WriteLine($"<- {viewModel.GetType().Name} closed");
            if (wasFront)
            {
                Lifecycle(viewModel, m => m.ViewDisappeared());
            }

            Lifecycle(viewModel, m => m.ViewDestroy());
            if (front != null)
            {
                Lifecycle(front, m => m.ViewAppeared());
            }

            _changed = wasFront || _changed;
            return Task.FromResult(true);
        }

        // The app comes back to the front (e.g. from the system settings).
        public void Reappear()
        {
            var front = Front;
            if (front != null)
            {
                Lifecycle(front, m => m.ViewDisappeared(), m => m.ViewAppeared());
            }
        }

        // A view model's lifecycle method that throws would end an Android app; here it is reported.
        private static void Lifecycle(IMvxViewModel viewModel, params Action<IMvxViewModel>[] steps)
        {
            foreach (var step in steps)
            {
                try
                {
                    step(viewModel);
                }
                catch (Exception e)
                {
                    Console.WriteLine($"! {viewModel.GetType().Name} lifecycle: {e.GetType().Name}: {e.Message}");
                }
            }

            Terminal.Touch();
        }
    }
}
