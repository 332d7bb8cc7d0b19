using System;
using System.Globalization;
using System.Linq;
using Ixnemex.Core.Mapping;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Base class of the mapping libraries. A library maps device registers to parameters
    /// (MapParameter_ methods) and parameters back to registers (MapRegister_ methods); it reads
    /// values through the <see cref="Register"/>, <see cref="Parameter"/> and
    /// <see cref="Property"/> accessors given to its constructor.
    /// </summary>
    public abstract class MappingLibrary
    {
        protected MappingLibrary(IProperty property, IRegister register, IParameter parameter)
        {
            Property = property;
            Register = register;
            Parameter = parameter;
        }

        /// <summary>
        /// Raised when a mapping method fails.
        /// </summary>
        public event EventHandler<MappingErrorEventArgs> MappingError;

        /// <summary>
        /// Raised when a wrapper around the library has been created.
        /// </summary>
        public event EventHandler OnWrapCreatedEvent;

        public IProperty Property { get; }

        public IRegister Register { get; }

        public IParameter Parameter { get; }

        /// <summary>
        /// The factory the library was created by, when set by the provisioning.
        /// </summary>
        public RuntimeMappingLibraryFactory RuntimeFactory { get; set; }

        /// <summary>
        /// The mapping dependencies of the library, when set by the provisioning.
        /// </summary>
        public object MappingDependencies { get; set; }

        /// <summary>
        /// True while the library maps items directly (register to parameter unconverted).
        /// </summary>
        public bool Direct { get; set; }

        protected void OnMappingError(MappingErrorEventArgs e) => MappingError?.Invoke(this, e);

        protected void OnWrapCreated() => OnWrapCreatedEvent?.Invoke(this, EventArgs.Empty);

        #region Helpers

        public static double BooleanDouble(bool value) => value ? 1.0 : 0.0;

        public static string BooleanString(bool value) => value ? "1" : "0";

        /// <summary>True for any number other than 0 and NaN.</summary>
        public static bool IsDoubleTrue(double value) => !double.IsNaN(value) && value != 0.0;

        /// <summary>True for "1", "true" (any case) and any other nonzero number.</summary>
        public static bool IsStringTrue(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return false;
            if (bool.TryParse(value.Trim(), out var b)) return b;
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) && IsDoubleTrue(d);
        }

        /// <summary>
        /// The most restrictive lower limit: the largest of the values that are not NaN; NaN when all are.
        /// </summary>
        public static double MostRestrictiveMin(params double[] values) => MostRestrictiveMin(out _, values);

        /// <summary>
        /// The most restrictive upper limit: the smallest of the values that are not NaN; NaN when all are.
        /// </summary>
        public static double MostRestrictiveMax(params double[] values) => MostRestrictiveMax(out _, values);

        /// <summary>
        /// As <see cref="MostRestrictiveMin(double[])"/>; <paramref name="index"/> tells which value won (null when all are NaN).
        /// </summary>
        public static double MostRestrictiveMin(out int? index, params double[] values) => Select(out index, values, (a, b) => a > b);

        public static double MostRestrictiveMax(out int? index, params double[] values) => Select(out index, values, (a, b) => a < b);

        private static double Select(out int? index, double[] values, Func<double, double, bool> better)
        {
            index = null;
            var result = double.NaN;
            for (var i = 0; i < (values?.Length ?? 0); i++)
            {
                if (double.IsNaN(values[i])) continue;
                if (index == null || better(values[i], result))
                {
                    result = values[i];
                    index = i;
                }
            }
            return result;
        }

        public static double DateTimeToUnixTimestamp(DateTime dateTime)
            => (dateTime.ToUniversalTime() - DateTime.UnixEpoch).TotalSeconds;

        public static DateTime UnixTimestampToDateTime(double unixTimestamp)
            => DateTime.UnixEpoch.AddSeconds(unixTimestamp).ToLocalTime();

        /// <summary>
        /// Passes a register value unconverted to a parameter.
        /// </summary>
        [MappingHelperMethod]
        public double MapParameterValueNumericDirect(double value) => value;

        [MappingHelperMethod]
        public string MapParameterValueTextDirect(string value) => value;

        /// <summary>
        /// Converts a parameter value back to its register form with the parameter's display format.
        /// </summary>
        [MappingHelperMethod]
        public double MapRegisterValueNumericDirect(double value, string displayFormat) => Ixnemex.Core.Models.ValueFormConverter.EncodeRegister(value, displayFormat) ?? double.NaN;

        [MappingHelperMethod]
        public string MapRegisterValueTextDirect(string value) => value;

        #endregion

        #region Direct mappings

        /// <summary>
        /// Maps the current property of the register <paramref name="registerId"/> unconverted to a parameter.
        /// </summary>
        public double MapParameterNumericDirect(string registerId)
        {
            switch (Property.Current)
            {
                case ItemProperty.DefaultValue: return Register.GetDefault(registerId);
                case ItemProperty.ActualValue: return Register.GetActual(registerId);
                case ItemProperty.UserValue: return Register.GetUser(registerId);
                case ItemProperty.MinimumValue: return Register.GetMinimum(registerId);
                case ItemProperty.MaximumValue: return Register.GetMaximum(registerId);
                case ItemProperty.ReadOnly: return BooleanDouble(Register.ReadOnly(registerId));
                case ItemProperty.UserValueCombinationValid: return BooleanDouble(Register.UserValueCombinationValid(registerId));
                case ItemProperty.FunctionEnabled: return BooleanDouble(Register.FunctionEnabled(registerId));
                case ItemProperty.Active: return BooleanDouble(Register.Active(registerId));
                default: return Register.Get(registerId);
            }
        }

        public string MapParameterTextDirect(string registerId)
        {
            switch (Property.Current)
            {
                case ItemProperty.DefaultValue: return Register.GetDefaultAsString(registerId);
                case ItemProperty.ActualValue: return Register.GetActualAsString(registerId);
                case ItemProperty.UserValue: return Register.GetUserAsString(registerId);
                case ItemProperty.ReadOnly: return BooleanString(Register.ReadOnly(registerId));
                case ItemProperty.UserValueCombinationValid: return BooleanString(Register.UserValueCombinationValid(registerId));
                case ItemProperty.FunctionEnabled: return BooleanString(Register.FunctionEnabled(registerId));
                case ItemProperty.Active: return BooleanString(Register.Active(registerId));
                default: return Register.GetAsString(registerId);
            }
        }

        /// <summary>
        /// Maps the current property of the parameter <paramref name="parameterId"/> unconverted to a register.
        /// </summary>
        public double MapRegisterNumericDirect(string parameterId)
        {
            switch (Property.Current)
            {
                case ItemProperty.DefaultValue: return Parameter.GetDefault(parameterId);
                case ItemProperty.ActualValue: return Parameter.GetActual(parameterId);
                case ItemProperty.UserValue: return Parameter.GetUser(parameterId);
                case ItemProperty.MinimumValue: return Parameter.GetMinimum(parameterId);
                case ItemProperty.MaximumValue: return Parameter.GetMaximum(parameterId);
                default: return Parameter.Get(parameterId);
            }
        }

        public string MapRegisterTextDirect(string parameterId)
        {
            switch (Property.Current)
            {
                case ItemProperty.DefaultValue: return Parameter.GetDefaultAsString(parameterId);
                case ItemProperty.ActualValue: return Parameter.GetActualAsString(parameterId);
                case ItemProperty.UserValue: return Parameter.GetUserAsString(parameterId);
                default: return Parameter.GetAsString(parameterId);
            }
        }

        #endregion
    }
}
