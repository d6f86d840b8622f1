using System;
using System.Threading;
using System.Windows.Forms;

namespace Pelmevia.Tests
{
    // One UI thread for every test that shows a window: Mono's WinForms posts all awaits' continuations to the first
    // thread that ran a message loop, so a window on any later thread would never see them.
    static class FormsUiThread
    {
        static readonly Lazy<Control> Host = new Lazy<Control>(() =>
        {
            Control host = null;
            Exception error = null;
            var ready = new ManualResetEventSlim();
            var ui = new Thread(() =>
            {
                try
                {
                    host = new Control();
                    host.CreateControl();
                }
                catch (Exception e) { error = e; } // e.g. no display: run the tests under xvfb-run -a
                ready.Set();
                if (error == null) Application.Run();
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.Wait();
            if (error != null) throw new InvalidOperationException("No window can be shown", error);
            return host;
        });

        // Runs the action on the UI thread and returns its result.
        public static T Run<T>(Func<T> action) => (T)Host.Value.Invoke(action);
    }
}
