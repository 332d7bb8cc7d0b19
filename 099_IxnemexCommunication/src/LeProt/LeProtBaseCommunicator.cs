/*
 * Builds LeProt communicators for a transport configuration and holds the state its subclasses
 * share: one LeProtMaster per communicator, the transport stream and a response timeout. Serial
 * configurations get a LeProtCommunicator directly, and any other configuration goes to providers
 * registered through Add. Subclasses create and open TransportStream in Open. Close shuts the
 * master before the stream.
 */
using System;
using System.Diagnostics;
using Ixnemex.Core.Data;
using System.IO;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Communication.LeProt
{
	public abstract class LeProtBaseCommunicator : Communicator
	{
		protected const int DefaultResponseTimeout = 1000;

		private int _responseTimeout = DefaultResponseTimeout;
		internal readonly LeProtMaster LeProtMaster;

		protected readonly ITransportConfig TransportConfig;
		protected Stream TransportStream;

		public static LeProtBaseCommunicator CreateCommunicator(ITransportConfig transportConfig)
		{
			if (transportConfig is TransportConfigCom)
				return new LeProtCommunicator(transportConfig);
			// Only the first non-null provider result counts; if it is not a
			// LeProtBaseCommunicator, the call throws below.
			if (CreateByProvider(transportConfig) is LeProtBaseCommunicator communicator)
				return communicator;

			throw new Exception("Transport not supported");
		}

		public static LeProtBaseCommunicator CreateCommunicator(ITransportConfig transportConfig, int fallbackBaudRate)
		{
			// The fallback rate reaches serial communicators only; provider-made ones are built
			// without it.
			if (transportConfig is TransportConfigCom)
				return new LeProtCommunicator(transportConfig, fallbackBaudRate);
			if (CreateByProvider(transportConfig) is LeProtBaseCommunicator communicator)
				return communicator;

			throw new Exception("Transport not supported");
		}

		private static readonly List<ICommunicatorProvider> Providers = new List<ICommunicatorProvider>();

		/// <summary>
		/// Registers the communicator of another transport (TransportConfigBt registers the
		/// Bluetooth one), which CreateCommunicator asks for configs other than serial.
		/// </summary>
		public static void Add(ICommunicatorProvider provider)
		{
			lock (Providers)
			{
				// The first provider registered under a name wins, and later ones with that name
				// are dropped.
				if (!Providers.Exists(p => p.Name == provider.Name))
					Providers.Add(provider);
			}
		}

		private static Communicator CreateByProvider(ITransportConfig transportConfig)
		{
			lock (Providers)
				return Providers.Select(p => p.CreateCommunicator(transportConfig)).FirstOrDefault(c => c != null);
		}

		protected LeProtBaseCommunicator(ITransportConfig transportConfig)
		{
			TransportConfig = transportConfig;
			LeProtMaster = new LeProtMaster();
		}

		public override int ResponseTimeout
		{
			get => _responseTimeout;
			set
			{
				if (value < 0)
					throw new ArgumentOutOfRangeException("Invalid timeout value.");

				// Before Open there is no stream, so the value is only stored, and subclasses
				// apply it when they open the port.
				if (TransportStream != null && TransportStream.CanTimeout)
					TransportStream.ReadTimeout = value;

				_responseTimeout = value;
			}
		}

		public override bool IsOpen => LeProtMaster.IsOpen;

		public override Device CreateDevice(string address, ValueInfo[] valueInfos)
		{
			// Every device shares this communicator's single master; valueInfos is not used.
			return new LeProtDevice(address, LeProtMaster);
		}

		public override void Close()
		{
			Trace.WriteLine("Closing " + TransportConfig.Port);
			LeProtMaster.Close();
			TransportStream?.Close();
		}
	}
}
