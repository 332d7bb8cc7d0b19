/*
 * Immutable model of one numbered generation, holding four separate trigger lists for the device,
 * product, serial and firmware inputs. Each list is fixed at construction, so a Generation does
 * not change after it is built. An empty sequence is accepted for any of the four lists, but null
 * is not.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Ixnemex.Core.SetupVariants.Generations.Model
{
    public class Generation
    {
        #region Fields

        private readonly int _number;

        private readonly IImmutableList<Trigger> _deviceTriggers;

        private readonly IImmutableList<Trigger> _productTriggers;

        private readonly IImmutableList<Trigger> _serialTriggers;

        private readonly IImmutableList<Trigger> _firmwareTriggers;

        #endregion

        #region Constructors

        public Generation(int number, IEnumerable<Trigger> deviceTriggers, IEnumerable<Trigger> productTriggers, IEnumerable<Trigger> serialTriggers, IEnumerable<Trigger> firmwareTriggers)
        {
            // Number is stored as given: zero, negative values and numbers repeated across
            // generations are all accepted here.
            _number = number;
            // Each trigger sequence becomes an immutable list. Null sequences throw
            // ArgumentNullException naming the parameter, checked in the order device, product,
            // serial, firmware, so only the first null one is reported.
            _deviceTriggers = deviceTriggers?.ToImmutableList() ?? throw new ArgumentNullException(nameof(deviceTriggers));
            _productTriggers = productTriggers?.ToImmutableList()  ?? throw new ArgumentNullException(nameof(productTriggers));
            _serialTriggers= serialTriggers?.ToImmutableList()  ?? throw new ArgumentNullException(nameof(serialTriggers));
            _firmwareTriggers = firmwareTriggers?.ToImmutableList() ?? throw new ArgumentNullException(nameof(firmwareTriggers));
        }

        #endregion

        #region Properties

        public int Number { get { return _number; } }

        public IImmutableList<Trigger> DeviceTriggers { get { return _deviceTriggers; } }

        public IImmutableList<Trigger> ProductTriggers { get { return _productTriggers; } }

        public IImmutableList<Trigger> SerialTriggers { get { return _serialTriggers; } }

        public IImmutableList<Trigger> FirmwareTriggers { get { return _firmwareTriggers; } }

        #endregion
    }
}
