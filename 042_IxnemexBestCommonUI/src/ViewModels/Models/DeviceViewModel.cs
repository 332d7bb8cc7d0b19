/*
 * Describes a device reached by an address, with an optional display name. Equality and hashing
 * rest on the address alone, so two instances with the same address count as one in sets and
 * lookups.
 */
using System;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Common.UI.ViewModels.Models
{
    [System.Diagnostics.DebuggerDisplay("{Name}")]
    public class DeviceViewModel : ViewModelBase, IEquatable<DeviceViewModel>
    {
        private string name;
        private readonly string address;
        private readonly bool isManualAddress;

        private bool isPaired;
        private bool cannotConnect;

        /// <summary>
        /// A null address throws before any field is set, so Address is never null afterwards.
        /// </summary>
        public DeviceViewModel(string address, bool isManualAddress)
        {
            if (address == null)
                throw new NullReferenceException(nameof(address));

            this.address = address;
            this.isManualAddress = isManualAddress;
        }

        /// <summary>
        /// An unset or empty name falls back to the address, e.g. after Name = "" the device shows
        /// its address. Setting a value raises the Name change.
        /// </summary>
        public string Name
        {
            get
            {
                if (!string.IsNullOrEmpty(name))
                {
                    return name;
                }

                return this.Address;
            }
            set
            {
                this.name = value;
                this.RaisePropertyChanged("Name");
            }
        }

        public string Address => address;

        public bool IsManualAddress => isManualAddress;

        public bool IsPaired { get => isPaired; set => isPaired = value; }

        public bool CannotConnect { get => cannotConnect; set => cannotConnect = value; }

        /// <summary>
        /// Enabled only while the static user level is above 20; it is read anew on each get.
        /// </summary>
        public bool ToolTipEnabled => Ixnemex.Core.Models.Parameter.UserLevel > 20;

        public bool Equals(DeviceViewModel other)
        {
            // string.Equals here is ordinal and case-sensitive, so addresses that differ only in
            // letter case are different devices.
            return this.Address.Equals(other.Address);
        }

        public override bool Equals(object obj)
        {
            if (obj is DeviceViewModel deviceViewModel)
            {
                return Equals(deviceViewModel);
            }

            return false;
        }

        public override int GetHashCode()
        {
            // The hash uses the address alone, matching Equals.
            return Address.GetHashCode();
        }
    }
}
