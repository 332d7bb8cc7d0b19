/*
 * Base implementation of ITriggerInputResolverInfo that resolves registers and parameters through
 * lookup delegates given to the constructor. Every register id and both custom serial-number
 * delegates default to null. The Get...ValueStr methods default to the value's ToString, so a
 * subclass overrides only what its device needs. GetRegister and GetParameter forward an id to the
 * matching delegate and return its result.
 */
using System;
using Ixnemex.Core.Models;

namespace Ixnemex.Core.SetupVariants.Generations
{
    public abstract class TriggerInputResolverInfoBase : ITriggerInputResolverInfo
    {
        #region Fields

        /// <summary>
        /// Either lookup may be null, in which case the matching Get method returns null instead of
        /// throwing; subclasses may reassign both delegates.
        /// </summary>
        protected Func<string, Register> _registerLookup;
        protected Func<string, Parameter> _parameterLookup;

        #endregion

        #region Constructors

        public TriggerInputResolverInfoBase(Func<string, Register> registerLookup, Func<string, Parameter> parameterLookup, string deviceName)
        {
            _registerLookup = registerLookup;
            _parameterLookup = parameterLookup;

            DeviceName = deviceName;
        }

        #endregion

        #region ITriggerInputResolverInfo

        public string DeviceName { get; protected set; }

        /// <summary>
        /// Null by default; subclasses override this and the other register ids below to supply a
        /// real id.
        /// </summary>
        public virtual string ProductRegisterId { get { return null; } }

        public virtual string SerialRegisterId { get { return null; } }

        public virtual string FallbackSerialRegisterId { get { return null; } }

        public virtual string FirmwareRegisterId { get { return null; } }

        public virtual SerialNumberComparerDelegate CustomSerialNumberComparer { get { return null; } }

        public virtual SerialNumberMatchCheckerDelegate CustomSerialNumberMatchChecker { get { return null; } }

        #endregion

        #region Methods

        /// <summary>
        /// A null lookup yields null; for any id, whatever the delegate returns, including null, is
        /// passed through unchanged.
        /// </summary>
        public virtual Register GetRegister(string registerId)
        {
            return _registerLookup?.Invoke(registerId);
        }

        public virtual Parameter GetParameter(string parameterId)
        {
            return _parameterLookup?.Invoke(parameterId);
        }

        /// <summary>
        /// A null value gives null rather than an empty string; for example, the int 42 gives "42".
        /// </summary>
        public virtual string GetProductValueStr(object value)
        {
            return value?.ToString();
        }

        public virtual string GetSerialValueStr(object value)
        {
            return value?.ToString();
        }

        public virtual string GetFirmwareValueStr(object value)
        {
            return value?.ToString();
        }

        #endregion
    }
}
