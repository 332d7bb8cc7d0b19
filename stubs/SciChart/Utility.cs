// A stand-in for the SciChart WPF library (not the real library): small utilities (delayed calls,
// mouse arguments, debug log) the parts call.
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Input;

namespace SciChart.Core.Utility
{
    /// <summary>Runs an action once after a delay, unless disposed first.</summary>
    public sealed class TimedMethod : IDisposable
    {
        private readonly Action action;
        private int delayMilliseconds;
        private Timer timer;

        private TimedMethod(Action action)
        {
            this.action = action;
        }

        public static TimedMethod Invoke(Action action)
        {
            return new TimedMethod(action);
        }

        public TimedMethod After(int milliseconds)
        {
            delayMilliseconds = milliseconds;
            return this;
        }

        public TimedMethod Go()
        {
            timer = new Timer(_ =>
            {
                var dispatcher = Application.Current?.Dispatcher;
                if (dispatcher != null)
                {
                    dispatcher.BeginInvoke(action);
                }
                else
                {
                    action();
                }
            }, null, delayMilliseconds, Timeout.Infinite);
            return this;
        }

        public void Dispose()
        {
            timer?.Dispose();
            timer = null;
        }
    }

    public sealed class SciChartDebugLogger
    {
        public static SciChartDebugLogger Instance { get; } = new SciChartDebugLogger();

        public void WriteLine(string format, params object[] args)
        {
            Debug.WriteLine(string.Format(format, args));
        }
    }
}

namespace SciChart.Core.Utility.Mouse
{
    public class ModifierMouseArgs : EventArgs
    {
        public ModifierMouseArgs(Point mousePoint, MouseButtons mouseButtons, ModifierKeys modifier, int delta, bool isMaster)
        {
            MousePoint = mousePoint;
            MouseButtons = mouseButtons;
            Modifier = modifier;
            Delta = delta;
            IsMaster = isMaster;
        }

        public Point MousePoint { get; set; }

        public MouseButtons MouseButtons { get; set; }

        public ModifierKeys Modifier { get; set; }

        public int Delta { get; set; }

        public bool IsMaster { get; set; }

        public bool Handled { get; set; }
    }

    [Flags]
    public enum MouseButtons
    {
        None = 0,
        Left = 1,
        Middle = 2,
        Right = 4,
    }
}
