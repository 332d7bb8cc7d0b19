/*
 * Defines the contract for a device session. It covers connecting with progress and
 * device-information callbacks, finding value metadata by id, reading and writing values in
 * batches, and settings for caching, keep-alive and connect timeouts. Values are described by
 * ValueInfo entries, and the device holds a swappable update strategy and an application feature
 * set.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.Communication
{
   using ApplicationFeatures;
   using Behavior;
   using Ixnemex.Core.Data;

   public interface IDevice
    {
      event EventHandler<EventArgs> ValueChanged;
      event EventHandler<ResponseTimeoutEventArgs> ResponseTimeout;

      string Address { get; }

      int AddressAsInt { get; }
     bool IsCaching { get; }
      bool IsKeepingAliveOrCaching { get; }

      bool IsConnected { get; }
      int CachingIntervalMs { get; set; }
      int KeepAliveIntervalMs { get; set; }
      IEnumerable<ValueInfo> ValueInfoList { get; }
      bool ReadAfterWrite { get; set; }
      int ConnectTimeOutMs { get; set; }

      /// <summary>
      /// Interface for retreiving available application features.
      /// </summary>
      IDeviceApplicationFeatures ApplicationFeatures { get; set; }

      /// <summary>
      /// Both callback types are nested in the Device class.
      /// </summary>
      void Connect(Device.ProgressCallback progressCallback, Device.DeviceInformationCheckCallback deviceInformationCheckCallback);

      void ConnectCancel();

      ValueInfo FindValueInfo(string id);

      bool CheckValueInfoExist(string id);

      /// <summary>
      /// forceRead is passed with each batch; progressCallback defaults to null here, unlike in
      /// WriteValues.
      /// </summary>
      Value[] ReadValues(IEnumerable<ValueInfo> valueInfos, bool forceRead, Device.ProgressCallback progressCallback = null);

      void WriteValues(Value[] values, Device.ProgressCallback progressCallback);

      IParameterValueUpdateStrategy ValueUpdateStrategy { get; set; }

      Value CreateValueObject(ValueInfo valueInfo, object value);

      void Disconnect();
   }
}
