using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Sunny.UI;

namespace Obsalin
{
    /// <summary>
    /// The base of every tool window: UI-thread calls whose results can be awaited, the session
    /// save that each tool overrides, and the state the menu program reads.
    /// </summary>
    public class FrmWithCallBack : UIForm
    {
        public bool IsCriticalLoopRunning { get; set; }
        public bool FrmPressed { get; set; }

        public virtual void SaveSession(bool SaveData = false)
        {
        }

        public void ResetAccount()
        {
            IsCriticalLoopRunning = false;
            FrmPressed = false;
        }

        public void Invoke(Action action)
        {
            if (InvokeRequired) base.Invoke(action);
            else action();
        }

        public CallBackResult<T> Invoke<T>(Func<T> func)
        {
            return new CallBackResult<T>(InvokeRequired ? (T)base.Invoke(func) : func());
        }

        public Task<string> InvokeScriptAsync(string script)
        {
            return Task.FromResult("null");
        }
    }

    /// <summary>
    /// What a UI-thread call answered: awaited, cast, or taken as a task.
    /// </summary>
    public class CallBackResult<T>
    {
        private readonly T Value;

        public CallBackResult(T value)
        {
            Value = value;
        }

        public TaskAwaiter<T> GetAwaiter() => Task.FromResult(Value).GetAwaiter();

        public static explicit operator T(CallBackResult<T> result) => result.Value;

        public static implicit operator Task<T>(CallBackResult<T> result) => Task.FromResult(result.Value);
    }
}
