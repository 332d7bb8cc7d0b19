/*
 * Identifies a device, optionally within a session, and converts to and from a colon-delimited
 * string laid out as command, optional session Guid, device id and optional user id. The string
 * constructor parses that layout and GetFullToken writes it, so the two must agree on field order.
 * Equality and hashing both use SessionUniqueId alone, so command and user id play no part in
 * whether two tokens are equal.
 */
using System;
using System.Text;

namespace Ixnemex.Cloud.Core.Models
{
    /// <summary>
    /// Token for identifying stuff
    /// </summary>
    public class Token : IEquatable<Token>
    {
        public const char TOKEN_DELIMITER = ':';

        private readonly string _command;
        private readonly Guid? _sessionId;
        private readonly int _deviceId;
        private readonly string _userId;

        public Token()
        {
        }

        public Token(string fullToken)
        {
            // "set:42:u" gives command set, device 42 and user u; "set:<guid>:42" also fills the
            // session because its second part parses as a Guid. A single part throws
            // IndexOutOfRangeException, and a non-numeric device part throws FormatException.
            var splitToken = fullToken.Split(TOKEN_DELIMITER);
            int k = 0;
            _command = splitToken[k++];
            if (Guid.TryParse(splitToken[k], out Guid sessionId))
            {
                k++;
                _sessionId = sessionId;
            }

            _deviceId = Convert.ToInt32(splitToken[k++]);

            // Only the part right after the device is kept, so in "set:42:a:b" the user id is a.
            if (splitToken.Length > k)
            {
                _userId = splitToken[k];
            }
        }

        public Token(int deviceId)
        {
            if (deviceId == -1)
            {
                throw new ArgumentException("deviceId cannot be -1");
            }
            _deviceId = deviceId;
        }

        public Token(Guid? sessionId, int deviceId) : this(deviceId)
        {
            _sessionId = sessionId;
        }

        public Token(Guid? sessionId, int deviceId, string command) : this(sessionId, deviceId)
        {
            _command = command;
        }

        public Token(Guid? sessionId, int deviceId, string command, string userId) :
            this(sessionId, deviceId, command)
        {
            _userId = userId;
        }

        /// <summary>
        /// The copy keeps session, device and command but not UserId, and it still equals orig
        /// because equality ignores UserId.
        /// </summary>
        public Token(Token orig) : this(orig.SessionId, orig.DeviceId, orig.Command)
        {
        }

        #region Props
        public string Command
        {
            get
            {
                return _command;
            }
        }
        public Guid? SessionId
        {
            get
            {
                return _sessionId;
            }
        }
        public int DeviceId
        {
            get
            {
                return _deviceId;
            }
        }
        public string SessionUniqueId
        {
            get
            {
                if (SessionId == null)
                {
                    return UniqueId;
                }
                // With a session this gives "<guid>:42", without one "42"; this string is the key
                // for Equals and GetHashCode.
                return $"{SessionId.ToString()}{TOKEN_DELIMITER}{UniqueId}";
            }
        }
        /// <summary>
        /// Virtual, so a derived type can change the key that Equals and GetHashCode use.
        /// </summary>
        public virtual string UniqueId
        {
            get
            {
                return DeviceId.ToString();
            }

        }
        public string UserId
        {
            get
            {
                return _userId;
            }

        }
        #endregion


        /// <summary>
        /// Writes the command argument, not the stored Command. Token(s, 42, "x",
        /// "u").GetFullToken("set", true) gives "set:&lt;s&gt;:42:u"; with includeSession false it
        /// gives "set:42:u", which the string constructor reads back with no session.
        /// </summary>
        public string GetFullToken(string command, bool includeSession = false)
        {
            if (string.IsNullOrEmpty(command))
            {
                throw new ArgumentException(nameof(command));
            }

            StringBuilder sb = new StringBuilder();

            sb
                .Append(command)
                .Append(TOKEN_DELIMITER);
            if (includeSession)
            {
                if (SessionId != null)
                {
                    sb
                      .Append(SessionId.ToString())
                      .Append(TOKEN_DELIMITER);
                }
            }

            sb
                .Append(DeviceId);

            if (!string.IsNullOrEmpty(this.UserId))
            {
                sb
                    .Append(TOKEN_DELIMITER)
                    .Append(UserId);
            }
            return sb.ToString();
        }

        #region Overrides
        public override bool Equals(object obj)
        {
            return this.Equals(obj as Token);
        }

        public override int GetHashCode()
        {
            return SessionUniqueId.GetHashCode();
        }

        #endregion

        #region IEquatable
        public virtual bool Equals(Token other)
        {
            return other != null && SessionUniqueId.Equals(other.SessionUniqueId);
        }
        #endregion
    }
}
