/*
 * Decides whether commissioning setup values on the current project differ from the device, and on
 * request hands them to a device update dialog through the CommunityToolkit weak-reference
 * messenger. TransferCommissioningData first checks the main module firmware against the versions
 * listed by the firmware-info extension point, then gathers the user values. While the dialog
 * message is sent, it clears the user values of dependent numeric parameters and restores them
 * afterwards. The cold plate valve type comes from a user value, or else is derived from firmware,
 * board hardware ID and motor designation.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.LFC100.Properties;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC100;
using Ixnemex.LFC100.DeviceUpdate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using CommunityToolkit.Mvvm.Messaging;
using static Ixnemex.LFC100.DeviceUpdate.LFC100SystemInfo;
using Resources = Ixnemex.Best.LFC100.Properties.Resources;

namespace Extensions
{
    internal class CommissioningDataTransferHandler : ICommissioningDataTransferHandler
    {
        /// <summary>
        /// Used only to fetch the firmware-info extension point for the project's ExtensionGuid in
        /// IsFirmwareConfigSupported.
        /// </summary>
        private IExtensionManager ExtensionManager { get; set; }

        public CommissioningDataTransferHandler(IExtensionManager extensionManager){
            ExtensionManager = extensionManager;
        }

        /// <summary>
        /// Returns None when any of the four parameters is missing from the project. Otherwise it
        /// returns PendingCommissionChange as soon as one of them has a user value that differs
        /// from its actual value. Example: KGN6006KSH with user value 3 and actual value 2 gives
        /// PendingCommissionChange even if the other three match.
        /// </summary>
        public PendingSetupVariantChange GetPendingSetupVariantChange(IProjectContext projectContext)
        {
            ParameterText motorDesignationParameter = projectContext.CurrentProject.SafeGetParameter<ParameterText>("KGW6008KSH");
            ParameterText communicationBoardHardwareIdParameter = projectContext.CurrentProject.SafeGetParameter<ParameterText>("KGW6013KSH");
            ParameterNumeric coldPlateValveControlParameter = projectContext.CurrentProject.SafeGetParameter<ParameterNumeric>("KGN6003KSH");
            ParameterNumeric compressorRangeLevelParameter = projectContext.CurrentProject.SafeGetParameter<ParameterNumeric>("KGN6006KSH");
            if (motorDesignationParameter == null || communicationBoardHardwareIdParameter == null || coldPlateValveControlParameter == null || compressorRangeLevelParameter == null)
            {
                return PendingSetupVariantChange.None;
            } else
            {
                // Each clause holds when the parameter has no user value or its user value equals
                // the actual value (text as strings, numbers by value), and only all four holding
                // means nothing is pending.
                if ((!motorDesignationParameter.HasUserValue || !(motorDesignationParameter.UserValueAsString != motorDesignationParameter.ActualValueAsString))
                    && (!communicationBoardHardwareIdParameter.HasUserValue || !(communicationBoardHardwareIdParameter.UserValueAsString != communicationBoardHardwareIdParameter.ActualValueAsString))
                    && (!coldPlateValveControlParameter.HasUserValue || coldPlateValveControlParameter.UserValue == coldPlateValveControlParameter.ActualValue)
                    && (!compressorRangeLevelParameter.HasUserValue || compressorRangeLevelParameter.UserValue == compressorRangeLevelParameter.ActualValue))
                {
                    return PendingSetupVariantChange.None;
                }
                else
                {
                    return PendingSetupVariantChange.PendingCommissionChange;
                }
            }
        }

        /// <summary>
        /// Returns false without opening the dialog in two cases: the firmware check fails, after
        /// an error message, or a needed parameter or the resolved valve type is missing. Otherwise
        /// it returns the UpdateSuccess that the handling recipient set on the dialog message.
        /// </summary>
        public bool TransferCommissioningData(IProjectContext projectContext)
        {
            // The false for useActualValue is passed on to the firmware lookup; the out string is
            // the formatted main module version or fallback text, shown in the error dialog.
            if (!IsFirmwareConfigSupported(projectContext, false, out string firmwareVersionForError))
            {
                // Sending with a token reaches only recipients registered on
                // CommunicationBoardHandlingErrorMessage.
                WeakReferenceMessenger.Default.Send(new MessageDialogMessage(Resources.UnhandledFirmwareVersionConfigDialogTitle, string.Format(Resources.UnhandledFirmwareVersionConfigFormatStr, firmwareVersionForError), MessageBoxButton.OK, null), "CommunicationBoardHandlingErrorMessage");
                return false;
            }

            ParameterText motorDesignationParameter = projectContext.CurrentProject.SafeGetParameter<ParameterText>("KGW6008KSH");
            ParameterText communicationBoardHardwareIdParameter = projectContext.CurrentProject.SafeGetParameter<ParameterText>("KGW6041K1");
            ParameterText mainModuleMotorTypeParameter = projectContext.CurrentProject.SafeGetParameter<ParameterText>("KGW6013KSH");
            ParameterNumeric coldPlateValveControlParameter = projectContext.CurrentProject.SafeGetParameter<ParameterNumeric>("KGN6003KSH");
            ColdPlateValveType? coldPlateValveTypeActualValue = GetActualValueColdPlateValveTypeWithProjectContext(projectContext);
            // A null valve type means there was neither a user value nor a single unambiguous
            // derived type, and that aborts the transfer.
            if (motorDesignationParameter == null
                || communicationBoardHardwareIdParameter == null
                || mainModuleMotorTypeParameter == null
                || coldPlateValveControlParameter == null
                || coldPlateValveTypeActualValue == null)
            {
                return false;
            }

            // Null when there is no user value, so the dialog gets no explicit valve control
            // value.
            string coldPlateValveControlUnits = coldPlateValveControlParameter.HasUserValue ? coldPlateValveControlParameter.UserValueAsString : null;

            // Dependent parameters are looked up only when the motor designation has a user value
            // that differs from its actual value. The lookup uses the user value of KGN6050K or
            // the actual value of KGW6039K; otherwise the result is null and nothing is reverted.
            IEnumerable<Parameter> dependentParameters = motorDesignationParameter.HasUserValue && motorDesignationParameter.UserValue != motorDesignationParameter.ActualValue ?
                projectContext.GetParametersDependingOnEitherRegister(ItemProperty.Path, ("KGN6050K", ItemProperty.UserValue), ("KGW6039K", ItemProperty.ActualValue)) :
                null;

            // Captures the numeric dependents that hold a user value, paired with that value, then
            // clears them so the dialog runs without those overrides.
            List<(Parameter parameter, object value)> userValuesToBeReverted = dependentParameters?.Where(parameter => parameter is ParameterNumeric parameterNumeric && parameterNumeric.HasUserValue).Cast<ParameterNumeric>().Select(parameter => ((Parameter)parameter, (object)parameter.UserValue)).ToList();
            userValuesToBeReverted?.ForEach(parameterTuple => parameterTuple.parameter.ClearUserValue());

            string userMotorDesignation = motorDesignationParameter.UserValue;
            string userCommunicationBoardHardwareId = communicationBoardHardwareIdParameter.UserValue;
            string userMainModulMotorType = mainModuleMotorTypeParameter.UserValue;
            string coldPlateValveControlUserValue = coldPlateValveControlUnits;
            ColdPlateValveType? coldPlateValveTypeUserValue = coldPlateValveTypeActualValue;

            // Send returns the same message instance, so the recipient's result is read from it
            // after the call.
            DeviceUpdateDialogMessage deviceUpdateViewRequestMessage = WeakReferenceMessenger.Default.Send(new DeviceUpdateDialogMessage(userMotorDesignation, userCommunicationBoardHardwareId, userMainModulMotorType, coldPlateValveControlUserValue, (int?)coldPlateValveTypeUserValue), "CommunicationBoardHandlingErrorMessage");

            // Restores each captured user value after the dialog returns, whether or not the
            // update succeeded, assigning by the parameter's numeric or text type.
            userValuesToBeReverted?.ForEach(parameterTuple =>
            {
                if (parameterTuple.parameter is ParameterNumeric parameterNumeric)
                {
                    parameterNumeric.UserValue = Convert.ToDouble(parameterTuple.value);
                }
                else if (parameterTuple.parameter is ParameterText parameterText)
                {
                    parameterText.UserValue = parameterTuple.value as string;
                }
            });

            return deviceUpdateViewRequestMessage.UpdateSuccess;
        }

        /// <summary>
        /// Resolution order: a user value on KGN6003KSH wins outright. Otherwise a type is derived
        /// only when three things are available: the main module firmware from KB0015, the
        /// communication board hardware ID from KGW6041K1, and a motor designation from KGW6013KSH,
        /// with the user value taken before the actual value. Every other case returns null.
        /// </summary>
        private ColdPlateValveType? GetActualValueColdPlateValveTypeWithProjectContext(IProjectContext projectContext)
        {
            ParameterNumeric coldPlateValveControlParameter = projectContext.CurrentProject.SafeGetParameter<ParameterNumeric>("KGN6003KSH");
            if (coldPlateValveControlParameter != null && coldPlateValveControlParameter.HasUserValue)
            {
                return (ColdPlateValveType)coldPlateValveControlParameter.UserValue;
            }

            ParameterText motorDesignationParameter = projectContext.CurrentProject.SafeGetParameter<ParameterText>("KGW6013KSH");
            string motorDesignation = motorDesignationParameter?.UserValue ?? motorDesignationParameter?.ActualValue;

            // A missing register or a NaN value leaves the version null, so no FirmwareVersion is
            // parsed.
            string firmwareVersion = projectContext.CurrentProject?.SafeGetRegister<RegisterNumeric>("KB0015")?.ActualValue is double ActualValueIdentifierNumeric && !double.IsNaN(ActualValueIdentifierNumeric)
                ? LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(ActualValueIdentifierNumeric) : null;
            FirmwareVersion parsedMainModuleFW = string.IsNullOrWhiteSpace(firmwareVersion) ? null : new FirmwareVersion(firmwareVersion);

            double? actualValueCommunicationBoardHwid = projectContext.CurrentProject?.SafeGetRegister<RegisterNumeric>("KGW6041K1")?.ActualValue;

            // On firmware for which IsFirmwareSupportingEEV returns false, a missing board ID is
            // treated as 0 so derivation can go on. A NaN value is not replaced, because ??= only
            // fills null.
            if (parsedMainModuleFW != null)
            {
                if (!IsFirmwareSupportingEEV(parsedMainModuleFW.Major, parsedMainModuleFW.Minor))
                {
                    actualValueCommunicationBoardHwid ??= 0;
                }
            }
            // The board ID is turned into a version-style string by the same formatter as the
            // firmware, so its major and minor parts can be read.
            string actualValueCommunicationBoardHardwareId = actualValueCommunicationBoardHwid is double actualValueCommunicationHardwareIdParameterNumDouble && !double.IsNaN(actualValueCommunicationHardwareIdParameterNumDouble)
                ? LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(actualValueCommunicationHardwareIdParameterNumDouble) : null;
            FirmwareVersion parsedCommunicationBoardActualHardwareId = string.IsNullOrWhiteSpace(actualValueCommunicationBoardHardwareId) ? null : new FirmwareVersion(actualValueCommunicationBoardHardwareId);

            if (parsedMainModuleFW != null)
            {
                if (parsedCommunicationBoardActualHardwareId != null)
                {
                    if (!string.IsNullOrWhiteSpace(motorDesignation))
                    {
                        // A single candidate is returned directly. With several, the device's
                        // actual KGN6003KSH value is accepted only when the parameter has one, is
                        // visible and the value is among the candidates. No candidates falls
                        // through to null.
                        ColdPlateValveType[] possibleColdPlateValveTypes = GetPossibleColdPlateValveTypes(IsFirmwareSupportingEEV(parsedMainModuleFW.Major, parsedMainModuleFW.Minor), GetExtensionBoardGeneration(parsedCommunicationBoardActualHardwareId.Major, parsedCommunicationBoardActualHardwareId.Minor), motorDesignation);
                        if (possibleColdPlateValveTypes.Length == 1)
                        {
                            return possibleColdPlateValveTypes[0];
                        }
                        else if (possibleColdPlateValveTypes.Length > 1)
                        {
                            if (coldPlateValveControlParameter != null
                                && coldPlateValveControlParameter.HasActualValue
                                && coldPlateValveControlParameter.Visible
                                && possibleColdPlateValveTypes.Contains((ColdPlateValveType)coldPlateValveControlParameter.ActualValue))
                            {
                                return (ColdPlateValveType)coldPlateValveControlParameter.ActualValue;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Checks whether the main module firmware version string is among the versions listed as
        /// possible for two inputs: the CPU type of the communication board hardware ID, and the
        /// motor type derived from the KGW6039K designation. Missing registers become NaN, so
        /// missing firmware gives the text "No FW found" and a missing board ID becomes 0.
        /// </summary>
        private bool IsFirmwareConfigSupported(IProjectContext projectContext, bool useActualValue, out string firmwareVersionForError)
        {
            RegisterNumeric mainModuleFwHardwareIdRegister = projectContext.CurrentProject?.SafeGetRegister<RegisterNumeric>("KB0015");
            RegisterNumeric communicationBoardFwHardwareIdRegister = projectContext.CurrentProject?.SafeGetRegister<RegisterNumeric>("KGW6041K1");
            RegisterText motorDesignationRegister = projectContext.CurrentProject?.SafeGetRegister<RegisterText>("KGW6039K");
            double mainModuleFwHardwareId = mainModuleFwHardwareIdRegister?.ActualValue ?? double.NaN;
            double communicationBoardFwHardwareId = communicationBoardFwHardwareIdRegister?.ActualValue ?? double.NaN;

            firmwareVersionForError = !double.IsNaN(mainModuleFwHardwareId) ?
                LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(mainModuleFwHardwareId) :
                "No FW found";
           
            // Convert.ToInt32 rounds to the nearest integer and sends halves to the even
            // neighbour, so 12.5 becomes 12 and 13.5 becomes 14.
            int communicationBoardHwId = !double.IsNaN(communicationBoardFwHardwareId) ?
                Convert.ToInt32(communicationBoardFwHardwareId) :
                0;
 
           
            string motorDesignation = motorDesignationRegister?.ActualValue;

            // The cast to LfcFirmwareInfoExtensionPoint throws InvalidCastException if the
            // extension manager returns a different implementation.
            string mainModuleMotorTypeCSV = ((Ixnemex.Best.LFC.DeviceUpdate.LfcFirmwareInfoExtensionPoint)ExtensionManager.GetFirmwareInfoExtensionPoint(projectContext.ExtensionGuid)).LFCSystemInfo.Value.GetCPUTypeFromHardwareId(communicationBoardHwId);
            LFCSystemInfo.MotorType expectedMotorType = GetCSVMotorType(motorDesignation);

            // A null version list is replaced by an empty array, so the check then returns false.
            return (((Ixnemex.Best.LFC.DeviceUpdate.LfcFirmwareInfoExtensionPoint)ExtensionManager.GetFirmwareInfoExtensionPoint(projectContext.ExtensionGuid)).LFCFirmwareData.Value
                .GetPossibleMainModuleFirmwareVersions(mainModuleMotorTypeCSV, expectedMotorType, useActualValue, false, null, false) ?? new string[0])
                .Contains(firmwareVersionForError);
        }
    }
}
