/*
 * Implements the device abstraction by handing calls on. Parameter reads and writes go to the
 * supplied parameter abstraction, and each file-transfer call goes unchanged to the supplied
 * file-transfer abstraction. ParameterInfos and Upload2s are read through from the parameter
 * abstraction. DeviceLog, the log filter and the batch counters are plain settable properties with
 * no behaviour. Subclasses such as DefaultDeviceAbstraction choose the concrete parts.
 */
namespace Ixnemex.Comm.LeProt.DeviceAbstraction
{
	using System.Collections.Generic;
	using System.Collections.Immutable;
	using System;

	public class ParameterizedDeviceAbstraction : ILeProtDeviceAbstraction
	{
		public ParameterizedDeviceAbstraction(IEnumerable<LeProtParameterInfo> parameters, IDictionary<int, string> ixnemexInfo, ILeProtParameterAbstraction parameterAbstraction, ILeProtFileTransferAbstraction fileTransferAbstraction)
		{
			IxnemexInfo = ixnemexInfo;
			// Both parts are required because the members below dereference them. The info
			// dictionary is stored as given, and null is accepted.
			ParameterAbstraction = parameterAbstraction ?? throw new ArgumentNullException("parameterAbstraction");
			FileTransferAbstraction = fileTransferAbstraction ?? throw new ArgumentNullException("fileTransferAbstraction");
		}

        public byte[] DeviceLog { get; set; }
        /// <summary>
        /// Read from the parameter abstraction on each access, not cached at construction.
        /// </summary>
        public IDictionary<string, LeProtParameterInfo> ParameterInfos => ParameterAbstraction.ParameterInfos;

		public void SetParameterValue(LeProtParameterInfo parameterInfo, byte[] value)
		{
			ParameterAbstraction.SetParameterValue(parameterInfo, value);
		}

		public byte[] GetParameterValue(LeProtParameterInfo parameterInfo)
		{
			return ParameterAbstraction.GetParameterValue(parameterInfo);
		}

		public bool BeginFileTransfer(string fileName, uint fileSize, uint crc32)
		{
			// With the default handler, true means the file content must still be sent, and false
			// means an identical file is already present.
			return FileTransferAbstraction.BeginFileTransfer(fileName, fileSize, crc32);
		}

		public uint ReceiveFileChunk(byte[] chunk, uint fileOffset)
		{
			return FileTransferAbstraction.ReceiveFileChunk(chunk, fileOffset);
		}

		public byte[] RequestFile(string fileName)
		{
			return FileTransferAbstraction.RequestFile(fileName);
		}

		public byte[] TransferFileChunk(uint fileOffset, uint chunkSize)
		{
			return FileTransferAbstraction.TransferFileChunk(fileOffset, chunkSize);
		}

		public void FileRequestAbort()
		{
			FileTransferAbstraction.FileRequestAbort();
		}

		public void FileTransferAbort()
		{
			FileTransferAbstraction.FileTransferAbort();
		}

		public void FileTransferComplete()
		{
			FileTransferAbstraction.FileTransferComplete();
		}

		public void FileRequestComplete()
		{
			FileTransferAbstraction.FileRequestComplete();
		}

		public IDictionary<int, string> IxnemexInfo { get; }

        public Lazy<ImmutableArray<Upload2>> Upload2s => ParameterAbstraction.Upload2s;
        public LeProtLogFilterSpec LogFilterSpec { get; set; }
        public ushort LogBatchCurrent { get; set; }
        public ushort LogBatchTotal { get; set; }

        #region ILeProtBaudRateAbstraction

        public void ChangeBaud(int baudRate)
		{
		}

		#endregion

		public ILeProtParameterAbstraction ParameterAbstraction { get; }
		public ILeProtFileTransferAbstraction FileTransferAbstraction { get; }
    }
}
