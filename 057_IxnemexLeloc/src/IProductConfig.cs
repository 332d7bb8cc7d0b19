namespace Ixnemex.Leloc {
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using Ixnemex.Core.Models;
    using Ixnemex.Core.Models.Firmware;
    using Ixnemex.Core.SetupVariants;
    using Ixnemex.Core.SetupVariants.Generations;
    using Ixnemex.Leloc.DataProvider;

    /// <summary>
    /// Product specific information used during ProductDefinition deserialization.
    /// </summary>
    public interface IProductConfig : IDisposable {
        /// <summary>
        /// Gets the Product name.
        /// </summary>
        string ProductName { get; }

        /// <summary>
        /// Gets or sets the language id in use.
        /// </summary>
        string LanguageId { get; set; }

        /// <summary>
        /// Gets the units.
        /// </summary>
        ImmutableDictionary<string, Unit> Units { get; }

        /// <summary>
        /// Gets the <see cref="Ixnemex.Core.Models.Firmware.Firmware" /> used to specify min and max firmware versions.
        /// </summary>
        Firmware Firmware { get; }

        /// <summary>
        /// Gets or sets the overview configuration.
        /// </summary>
        OverviewConfiguration OverviewConfiguration { get; set; }

        /// <summary>
        /// Gets the product type.
        /// </summary>
        /// <example>"HRC" or "HWM".</example>
        string ProductType { get; }

        /// <summary>
        /// Gets the device registers.
        /// </summary>
        /// <returns>The registers.</returns>
        IEnumerable<Register> GetRegisters();

        /// <summary>
        /// Sets the setup variant to be used during serialization and parameter mapping.
        /// </summary>
        /// <param name="setupVariantId">The setup variant id.</param>
        bool SelectSetupVariant(IEnumerable<int> setupVariantId);

        /// <summary>
        /// Gets a dictionary containing all setup variants.
        /// </summary>
        /// <returns>A dictionary.</returns>
        IDictionary<int, SetupVariant> GetSetupVariants();

        /// <summary>
        /// Checks if the provided setup variant can be used.
        /// </summary>
        /// <param name="setupVariantIds">The setup variant to check.</param>
        /// <param name="customTriggerInputResolver">If present this gets used for resolving Digital inputs, otherwise default product inputs are used.</param>
        /// <param name="unsupportedFeatures">Returns a collection of unsupported feature names if not all could be found in the setup variant.</param>
        /// <returns>True if the setup variant is supported.</returns>
        bool CheckSetupVariant(IEnumerable<int> setupVariantIds, ITriggerInputResolver? customTriggerInputResolver, out IEnumerable<string> unsupportedFeatures);

        /// <summary>
        /// Gets the parameters and views.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <param name="views">The views.</param>
        void GetParametersAndViews(out Parameter[] parameters, out View[] views);

        /// <summary>
        /// Gets the alarm categories.
        /// </summary>
        IEnumerable<AlarmCategory> AlarmCategories { get; }

        /// <summary>
        /// Gets the alarm types.
        /// </summary>
        IEnumerable<AlarmType> AlarmTypes { get; }

        /// <summary>
        /// Returns the information for the specified name.
        /// </summary>
        /// <param name="infoName">The info.</param>
        /// <returns>The specified information.</returns>
        string GetDatabaseInfo(DatabaseInfo infoName);

        /// <summary>
        /// Gets the LELOC data provider.
        /// </summary>
        LelocDataProvider DataProvider { get; }

        /// <summary>
        /// Gets parameters that should be excluded when copying to a new device, table values are always excluded.
        /// </summary>
        string[] ParametersExcludedForCopy { get; }

        /// <summary>
        /// Gets the DeviceFunctions in the product relevant to a calibration process.
        /// </summary>
        IEnumerable<Ixnemex.Core.Models.DeviceFunctions.DeviceFunction> DeviceFunctions { get; }

        /// <summary>
        /// Gets the device serial based on the given register parameters.
        /// </summary>
        /// <param name="parameters">The parameters from which the register parameters will be filtered from.</param>
        /// <returns>Returns the value of the device serial parameter.</returns>
        string GetDeviceSerial(IEnumerable<Parameter> parameters);

        /// <summary>
        /// Gets the product serial based on the given register parameters.
        /// </summary>
        /// <param name="parameters">The parameters from which the register parameters will be filtered from.</param>
        /// <returns>Returns the value of the product serial parameter.</returns>
        string GetProductSerial(IEnumerable<Parameter> parameters);

        /// <summary>
        /// Checks for missing calibration data.
        /// </summary>
        /// <param name="transferringAllDefaultValues">For loading manually assigned default values, set to true suppress some messages that has no meaning for this case.</param>
        /// <param name="missingCalibrationDataDesktopMessage">Returns the missing calibration data warning message in Desktop format, or empty string.</param>
        /// <param name="missingCalibrationDataMobileMessage">Returns the missing calibration data warning message in Mobile format, or empty string.</param>
        /// <returns>True if any calibration data is zero or missing.</returns>
        bool AreCalibrationDataMissing(bool transferringAllDefaultValues, out (string Desktop, string Mobile) missingCalibrationDataDesktopMessage, out (string Desktop, string Mobile) missingCalibrationDataMobileMessage);

        /// <summary>
        /// Gets the product specific trigger input resolver.
        /// </summary>
        ITriggerInputResolver? SetupVariantTriggerInputResolver { get; }

        /// <summary>
        /// Gets a deep clone of this product configuration.
        /// </summary>
        IProductConfig Clone();
    }
}
