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
            var ready = new ManualResetEventSlim();
            var ui = new Thread(() =>
            {
                host = new Control();
                host.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.Wait();
            return host;
        });

        // Runs the action on the UI thread and returns its result.
        public static T Run<T>(Func<T> action) => (T)Host.Value.Invoke(action);
    }
}
