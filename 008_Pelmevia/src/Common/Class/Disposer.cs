using System;
using System.Collections.Generic;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Runs DisposeAction once when disposed, so a using block can undo or finish something.
    /// </summary>
    public class Disposer : IDisposable
    {
        public Disposer() { }
        public Disposer(Action disposeAction) { this.DisposeAction = disposeAction; }

        public Action DisposeAction { get; set; }

        public void Dispose()
        {
            var action = DisposeAction;
            DisposeAction = null;
            action?.Invoke();
        }
    }

    /// <summary>
    /// A Disposer that carries a value for its user.
    /// </summary>
    public class Disposer<T> : Disposer
    {
        public T UserData { get; set; }
    }

    /// <summary>
    /// Disposes what was added to it, the last added first.
    /// </summary>
    public class DisposerList : IDisposable
    {
        private readonly List<IDisposable> _items = new List<IDisposable>();

        public T Add<T>(T item) where T : IDisposable
        {
            if (item != null) _items.Add(item);
            return item;
        }

        /// <summary>
        /// Takes anything; it is disposed only if it is IDisposable.
        /// </summary>
        public T AddWhatever<T>(T item)
        {
            if (item is IDisposable disposable) _items.Add(disposable);
            return item;
        }

        public void Dispose()
        {
            for (int i = _items.Count - 1; i >= 0; i--)
            {
                _items[i].Dispose();
            }
            _items.Clear();
        }
    }
}
