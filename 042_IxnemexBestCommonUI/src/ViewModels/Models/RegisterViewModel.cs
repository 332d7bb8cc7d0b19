/*
 * Presents one register of a device parameter as a row: its identity, Modbus address and register
 * count, unit, help, enumerated toggle values, and its current value both formatted and in raw
 * register units. The value strings are built on demand from the register and its parameter view
 * model. Changes on either object are relayed as property change notifications, so bindings
 * re-read the computed strings. The owning group is only held so it can be exposed through Group.
 */
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using Ixnemex.Data.Refrigerant;
using System;
using System.ComponentModel;
using System.Linq;

namespace Ixnemex.Best.Common.UI.ViewModels.Models
{
    public class RegisterViewModel : ViewModelBase
    {
        private const string DATATYPE_STRING = "string";

        private readonly Register register;

        private readonly RegisterGroupViewModel groupViewModel;
        private const string RFGTYPE_CONST = "Config.RfgType";

        private readonly string unit;
        private ParameterViewModel parameterViewModel;
        /// <summary>
        /// Subscribes to both the register and the parameter view model; both are dereferenced
        /// here, so neither may be null.
        /// </summary>
        public RegisterViewModel(Register register, RegisterGroupViewModel groupViewModel, ParameterViewModel parameterViewModel, string unit)
        {

            this.register = register;
            this.register.PropertyChanged += this.RegisterOnPropertyChanged;
            this.parameterViewModel = parameterViewModel;
            this.parameterViewModel.PropertyChanged += this.ParameterViewModelOnPropertyChanged;
            this.groupViewModel = groupViewModel;
            this.unit = unit;
            ShowHelpCommand = new RelayCommand(ShowHelp);
        }

        public RelayCommand ShowHelpCommand { get; private set; }
        public RegisterGroupViewModel Group => groupViewModel;
        public string Name => parameterViewModel.Name;
        public string Id => register.Id;
        public System.Collections.ObjectModel.ObservableCollection<EnumValueViewModel>? Toggles => parameterViewModel.ValidValues;
        public string ToggleText
        {
            get
            {
                if (this.Toggles != null)
                {
                    string text = string.Empty;
                    string suffix = string.Empty;

                    // Fewer than 30 toggles are listed one per line; longer lists run together,
                    // separated by spaces.
                    if (Toggles.Count < 30)
                    {
                        suffix = "\n";
                    }
                    else
                    {
                        suffix = " ";
                    }

                    foreach (var toggle in this.Toggles)
                    {
                        // Entries with an empty Value or Name are left out.
                        if (!string.IsNullOrEmpty(toggle.Value))
                        {
                            if (!string.IsNullOrEmpty(toggle.Name))
                            {
                                text =
                                    text + toggle.Value + ":" + toggle.Name + suffix;
                            }
                        }
                    }

                    text = text.TrimEnd(' ');
                    text = text.TrimEnd(',');

                    return text;
                }

                return string.Empty;
            }
        }

        public string ToggleAsString
        {
            get
            {
                if (Toggles != null)
                {
                    string text = string.Empty;
                    foreach (var toggle in Toggles)
                    {
                        if (!string.IsNullOrEmpty(toggle.Value))
                        {
                            if (!string.IsNullOrEmpty(toggle.Name))
                            {
                                text =
                                    text + toggle.Value + ":" + toggle.Name + "\n";
                            }
                        }
                    }

                    text = text.TrimEnd(' ');
                    text = text.TrimEnd(',');
                    // Trailing line breaks are trimmed as well, so toggles 0:Off and 1:On give
                    // "0:Off\n1:On".
                    text = text.TrimEnd('\n');
                    text = text.TrimEnd('\r');
                    return text;
                }

                return string.Empty;
            }
        }

        public string? ActualValue
        {
            get
            {
                // A numeric register is formatted with the parameter's display format and mask
                // when the parameter is numeric, otherwise with the default double text, and shows
                // empty when it has no value. Any other register shows its raw object's text, or
                // null.
                if (this.register is RegisterNumeric myResult && myResult != null)
                {
                    if (myResult.ActualValue.HasValue)
                    {
                        ParameterNumeric pn = this.parameterViewModel._parameter as ParameterNumeric;

                        var value = myResult.ActualValue.Value;

                        if (pn != null)
                        {
                            return ValueFormConverter.ValueToString(value,
                                pn.DisplayFormat,
                                pn.DisplayMask, null, false);
                        }
                        else
                        {
                            return value.ToString();
                        }

                    }

                    return string.Empty;
                }


                return this.register.ActualValueObj?.ToString();
            }
        }

        public string? ActualValueRaw
        {
            get
            {
                if (this.register is RegisterNumeric myResult && myResult != null)
                {
                    if (myResult.ActualValue.HasValue)
                    {
                        // this conversion is needed to cover the case when float value is ending e.g. up as 
                        //value 299999
                        double value = (myResult.ActualValue.Value * this.ModbusScaling);
                        // Decimal holds neither NaN nor values beyond about 7.9e28; those keep the
                        // double product.
                        if (Math.Abs(value) < 1e28 && Math.Abs(myResult.ActualValue.Value) < 1e28 && Math.Abs(this.ModbusScaling) < 1e28)
                        {
                            // Example: an actual value of 3 with scaling 0.1 gives
                            // 0.30000000000000004 as a double product, but exactly 0.3 through
                            // decimal.
                            value = (double)((decimal)myResult.ActualValue.Value * (decimal)this.ModbusScaling);
                        }
                        // For pFanOverride with the FanOverride.Option metadata flag set, the raw
                        // object value is cast to uint and looked up in the legacy table. When a
                        // match is found, the legacy id replaces the scaled value without any
                        // scaling.
                        if (register.Id == "pFanOverride")
                        {
                            var v = register.ActualValueObj;
                            if (v is double fanOverride)
                            {
                                var converted = register.GetCustomMetadata<bool>("FanOverride.Option");
                                // EXV-53295 og EXV-55815 konverter den dårlige værdi til den gamle legacy-værdi
                                if (converted)
                                {
                                    if (LegacyRefrigerantConverter.ToLegacyId.TryGetValue((uint)fanOverride, out uint legacy))
                                    {
                                        fanOverride = legacy;
                                        value = fanOverride;
                                    }
                                }
                            }
                        }

                        // Integer types are floored before conversion, so -2.5 as Int16 gives
                        // "-3". A floored value outside the target type's range makes Convert
                        // throw OverflowException. Every other data type keeps the full double
                        // text.
                        switch (register.DataType)
                        {
                            case Ixnemex.Core.Models.DataType.Int16:
                            case Ixnemex.Core.Models.DataType.Discreet:
                                return Convert.ToInt16(Math.Floor(value)).ToString();
                            case Ixnemex.Core.Models.DataType.UInt16:
                            case Ixnemex.Core.Models.DataType.Bitmask:
                                return Convert.ToUInt16(Math.Floor(value)).ToString();
                            case Ixnemex.Core.Models.DataType.Int32:
                                return Convert.ToInt32(Math.Floor(value)).ToString();
                            case Ixnemex.Core.Models.DataType.UInt32:
                                return Convert.ToUInt32(Math.Floor(value)).ToString();
                            default:
                                return value.ToString();
                        }
                    }

                    return string.Empty;
                }


                return this.register.ActualValueObj?.ToString();
            }
        }

        /// <summary>
        /// String registers report the lowercase "string"; every other type uses its enum name.
        /// </summary>
        public string DataType =>
            register.DataType == Ixnemex.Core.Models.DataType.String
                ? DATATYPE_STRING
                : register.DataType.ToString();

        /// <summary>
        /// Uses the scaling of the first Modbus item, and falls back to the register's own
        /// ScalingFactor when the register has no Modbus items.
        /// </summary>
        public double ModbusScaling => this.register.ModbusItems.FirstOrDefault()?.Scaling ?? this.register.ScalingFactor;

        public string Unit => this.unit;


        /// <summary>
        /// Joins the address text, an "h " suffix and the register kind. Every address type other
        /// than Holding is shown as (Input), and a null address leaves only "h " and the kind.
        /// </summary>
        public string ModbusAddress =>
            this.register.Address?.ToString()
            + "h "
            + (this.register.AddressType == Ixnemex.Core.Models.AddressType.Holding ? "(Holding)" : "(Input)");


        public string ModbusRegisterCount => this.register.RegisterCount.ToString();

        public bool Visible
        {
            get { return true; }
        }

        public string HelpText => this.parameterViewModel.HelpText;

        public bool HelpTextAvailable
        {
            get { return !string.IsNullOrEmpty(this.HelpText); }
        }

        public bool ToggleAvailable
        {
            // A null toggle collection makes the comparison null > 0, which is false.
            get { return this.Toggles?.Count() > 0; }
        }

        /// <summary>
        /// Only a HelpText change is relayed, raised under this object's HelpText name.
        /// </summary>
        private void ParameterViewModelOnPropertyChanged(
            object? sender,
            System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender != this.parameterViewModel)
            {
                return;
            }

            if (e.PropertyName == nameof(this.parameterViewModel.HelpText))
            {
                this.RaisePropertyChanged(nameof(this.HelpText));
            }
        }

        private void RegisterOnPropertyChanged(
          object? sender,
          System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender != this.register)
            {
                return;
            }

            // A register ActualValue change is announced for this object's formatted ActualValue.
            // Every register change, that one included, is then forwarded under its own name, so
            // same-named properties here refresh.
            if (e.PropertyName == nameof(RegisterNumeric.ActualValue))
            {
                this.RaisePropertyChanged(nameof(this.ActualValue));
            }

            this.RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Runs through ShowHelpCommand and hands the current help text to the parameter view
        /// model's ShowHelp.
        /// </summary>
        private void ShowHelp()
        {
            this.parameterViewModel.ShowHelp(this.HelpText);
        }
    }
}
