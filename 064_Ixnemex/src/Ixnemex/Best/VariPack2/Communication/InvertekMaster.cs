/*
 * Wraps a DriveSupport instance that talks to an Invertek drive over the port named in the
 * transport configuration. CreateDriveSupport builds that instance once, from an XML drive
 * description embedded in the assembly. Close disables the instance's communication and clears the
 * open flag, while Open and IsOpen deal only with that flag.
 */
using System;
using System.ComponentModel.Composition;
using System.IO.Ports;
using System.Reflection;
using System.IO;

using Ixnemex.Communication;
using Ixnemex.Core.Data;
using Ixnemex.Common.Communication;
namespace Ixnemex.Best.VariPack2.Communication
{
    public class InvertekMaster
    {
        public DriveSupport.DriveSupport _driveSupport;
        public readonly ITransportConfig _transportConfig;
        private bool _isOpen;
        public InvertekMaster(ITransportConfig transportConfig)
        {
            _transportConfig = transportConfig;
        }

        public bool IsOpen => _isOpen;

        public void Open(string port)
        {
            _isOpen = true;
        }

        public void Close()
        {
            // Skips disabling if CreateDriveSupport has never succeeded, since the field is still null.
            _driveSupport?.DisableCommunication();
            _isOpen = false;
        }

        /// <summary>
        /// Returns false and does nothing when an instance already exists, and true after building
        /// a new one; a non-default error code from the constructor becomes a
        /// CommunicationException.
        /// </summary>
        public bool CreateDriveSupport()
        {
            if (_driveSupport != null)
            {
                return false;
            }

            DriveSupport.DriveSupport.ErrCodeIndex errorCode = default(DriveSupport.DriveSupport.ErrCodeIndex);

            try
            {
                _driveSupport = new DriveSupport.DriveSupport(LoadDriveFile(), _transportConfig.Port, ref errorCode);
                if (errorCode != default(DriveSupport.DriveSupport.ErrCodeIndex))
                {
                    throw new CommunicationException($"Error ({errorCode}) occurred while initializing drive support.");
                }
            }
            catch
            {
                // Clearing the field on any failure lets a later call try again, instead of
                // returning false because a half-built instance is still stored.
                _driveSupport = null;
                GC.Collect();
                throw;
            }
            return true;
        }

        private string LoadDriveFile()
        {
            using (System.IO.Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixnemex.Best.VariPack2.Properties.Additional XML.xml"))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd()?.Trim();
            }
        }
    }
}
