/*
 * Tracks a device connection to decide whether a lost link should be retried automatically and for
 * how long. Callers report each event as it happens: a connect attempt, a success, an active
 * disconnect or a lost connection. A loss after a successful connect enters auto-reconnect and
 * opens a window of AutoReconnectTimeout seconds. Further losses inside that window keep
 * reconnecting, and one after it resets to Disconnected. While Enabled is false, the properties
 * report no reconnect activity and a lost connection resets the handler.
 */
using System;

namespace Ixnemex.Best.Core.Managers.Project
{
    public class ReconnectHandler
    {
        /// <summary>
        /// In seconds: 10 * 60 / 5 = 120, a two-minute reconnect window.
        /// </summary>
        private const int AutoReconnectTimeout = 10 * 60 / 5;

        private enum ConnectionState
        {
            Disconnected,
            Connecting,
            Connected,
            AutoReconnecting
        }

        private ConnectionState _status;
        /// <summary>
        /// Start of the current auto-reconnect window. It is set only on entering AutoReconnecting
        /// and is cleared by Reset and by a successful connect.
        /// </summary>
        private DateTime? _reconnectStart;

        private bool _disableReconnectOnNextDisconnect;
        private bool _enabled = true;

        public ReconnectHandler()
        {
            Reset();
        }

        /// <summary>
        /// Every timing check reads the clock here, so a subclass can override it to supply its own
        /// time.
        /// </summary>
        protected virtual DateTime DateTimeNowUtc => DateTime.UtcNow;

        public bool Enabled
        {
            get => _enabled;
            set { _enabled = value; }
        }

        /// <summary>
        /// True only while enabled and after a lost connection inside the window, or a forced
        /// attempt, set the flag. A success or Reset clears it.
        /// </summary>
        public bool WillReconnectNowOnDisconnect
        {
            get
            {
                if (!Enabled)
                {
                    return false;
                }
                return _disableReconnectOnNextDisconnect;
            }
        }

        public TimeSpan ReconnectTimeLeft
        {
            get
            {
                if (!Enabled || _reconnectStart == null)
                {
                    return TimeSpan.Zero;
                }
                // Example: a window that started 30 seconds ago gives 120 - 30 = 90 seconds left.
                // Past 120 seconds the difference is negative, and zero is returned.
                var timeLeft = _reconnectStart.Value.AddSeconds(AutoReconnectTimeout) - DateTimeNowUtc;
                if (timeLeft.TotalSeconds > 0)
                {
                    return timeLeft;
                }
                return TimeSpan.Zero;
            }
        }

        public bool IsReconnecting => Enabled && _status == ConnectionState.AutoReconnecting;

        /// <summary>
        /// Reset handler, use on active disconnect or when auto-reconnect did not succeed within the timespan.
        /// </summary>
        public void Reset()
        {
            _status = ConnectionState.Disconnected;
            _reconnectStart = null;
            _disableReconnectOnNextDisconnect = false;
        }

        public void HandleDeviceConnectAttempt(bool forceWithReconnect = false)
        {
            // Forces auto-reconnect whatever the current state. The recursive call then starts the
            // window if none is running, and the flag set afterwards makes
            // WillReconnectNowOnDisconnect true.
            if (forceWithReconnect)
            {
                _status = ConnectionState.AutoReconnecting;
                HandleDeviceConnectAttempt();
                _disableReconnectOnNextDisconnect = true;
                return;
            }
            switch (_status)
            {
                // A first attempt moves to Connecting. A repeated attempt while Connecting changes
                // nothing, and this method does not check Enabled.
                case ConnectionState.Disconnected:
                    _status = ConnectionState.Connecting;
                    break;
                case ConnectionState.Connected:
                case ConnectionState.AutoReconnecting:
                    _status = ConnectionState.AutoReconnecting;
                    // Keeps the original start, so repeated attempts do not stretch the window.
                    if (_reconnectStart == null)
                    {
                        _reconnectStart = DateTimeNowUtc;
                    }
                    break;
                case ConnectionState.Connecting:
                default:
                    break;
            }
        }

        public void HandleDeviceConnectSuccess()
        {
            _status = ConnectionState.Connected;
            _reconnectStart = null;
            _disableReconnectOnNextDisconnect = false;
        }

        public void HandleActiveDisconnect()
        {
            // Resets everything so it is not a auto disconnect.
            Reset();
        }

        public void HandleConnectionLost()
        {
            if (!Enabled)
            {
                Reset();
                return;
            }
            switch (_status)
            {
                case ConnectionState.Disconnected:
                case ConnectionState.Connecting:
                    // A connection that never succeeded is not retried, and the handler falls back
                    // to Disconnected.
                    _status = ConnectionState.Disconnected;
                    _reconnectStart = null;
                    _disableReconnectOnNextDisconnect = false;
                    break;
                case ConnectionState.Connected:
                case ConnectionState.AutoReconnecting:
                    _status = ConnectionState.AutoReconnecting;
                    var connectTime = DateTimeNowUtc;
                    if (_reconnectStart == null)
                    {
                        _reconnectStart = connectTime;
                    }
                    // Reset after 2 minutes.
                    if ((connectTime - _reconnectStart.Value) > TimeSpan.FromSeconds(AutoReconnectTimeout))
                    {
                        // Example: if the window started 130 seconds ago, 130 > 120 and
                        // reconnecting stops. At exactly 120 seconds the loss still counts as
                        // inside the window.
                        Reset();
                        break;
                    }

                    _disableReconnectOnNextDisconnect = true;
                    break;
                default:
                    break;
            }
        }
    }
}
