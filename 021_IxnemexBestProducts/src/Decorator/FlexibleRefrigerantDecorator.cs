using System;
using System.Linq;
using System.Threading;
using Ixnemex.Communication;
using Ixnemex.Communication.DeviceDecorator;
using Ixnemex.Communication.LeProt;
using Ixnemex.Core.Data;
using Ixnemex.Data.Refrigerant;
using Wire = Ixnemex.Comm.LeProt;

namespace Ixnemex.Best.Products.Decorator
{
	/// <summary>
	/// Wraps a LeProt device of a unit that supports flexible refrigerants: writing the refrigerant type clears
	/// the refrigerant checksum (Refrigerant.Id = 0), sends the refrigerant file into <see cref="RefrigerantDirectory"/>
	/// on the unit, and writes Refrigerant.Id until the unit reports the file's checksum and the type.
	/// All other reads and writes pass through.
	/// </summary>
	public class FlexibleRefrigerantDecorator<TDevice> : DeviceDecorator<TDevice>
		where TDevice : IDevice
	{
		private const string REFID_CONST = "Refrigerant.Id";
		private const string REFCHECKSUM_CONST = "Refrigerant.Checksum";

		private readonly string _refTypeId;

		public FlexibleRefrigerantDecorator(string refType, TDevice decorateDevice) : base(decorateDevice)
		{
			_refTypeId = refType;
		}

		/// <summary>
		/// Directory on the unit the refrigerant files go to (ends with its separator).
		/// </summary>
		public string RefrigerantDirectory { get; set; }

		public override void WriteValues(Value[] values, Ixnemex.Communication.Device.ProgressCallback progressCallback)
		{
			var refTypeValue = values.FirstOrDefault(v => v.Information.Id == _refTypeId);
			var refIdInfo = FindValueInfo(REFID_CONST);
			// Writes that do not touch the refrigerant type pass straight through.
			if (refTypeValue == null || refIdInfo == null)
			{
				base.WriteValues(values, progressCallback);
				return;
			}

			var refrigerantId = (uint)(refTypeValue.Content is double d ? d : 0);
			if (refrigerantId == 0)
				throw new CommunicationException("Ref id is zero");
			if (!RefrigerantStore.Index.TryGetValue(refrigerantId, out var refrigerant))
				throw new CommunicationException("Refrigerant file doesn't exist");

			// Clear checksum: the type is dropped and Refrigerant.Id forced to 0
			var writeValues = values.Where(v => v != refTypeValue).Concat(new[] { CreateValueObject(refIdInfo, 0d) }).ToArray();
			base.WriteValues(writeValues, progressCallback);
			WaitFor(REFCHECKSUM_CONST, c => c is double x && x == 0, 50, 250, "Checksum was not cleared");

			// Send file
			var leProtDevice = TryResolveDevice<LeProtDevice>() ?? throw new NotSupportedException("The device has no LeProt file transfer.");
			byte[] bytes = Ixnemex.Data.Refrigerant.Protobuf.RefrigerantEncoder.Encode(refrigerant, false);
			uint crc = Wire.Crc32.ComputeCrc32(bytes, 0, bytes.Length, 0);
			using (var ms = new System.IO.MemoryStream(bytes))
			{
				var result = leProtDevice.UploadFile($"{RefrigerantDirectory}Rfg{refrigerant.Id}", ms, progressCallback);
				if (result.Status != LeProtResultStatus.Ok)
					throw new CommunicationException("Refrigerant file upload failed", result.Exception);
			}

			// Write Ref.Id until it sticks, then wait for the checksum and the type
			WaitFor(REFID_CONST, c => c.Equals((double)refrigerantId), 300, 100, "Failed to write to Ref.Id",
				() => base.WriteValues(new[] { CreateValueObject(refIdInfo, (double)refrigerantId) }, null));
			WaitFor(REFCHECKSUM_CONST, c => c is double x && x == crc, 300, 250, $"Checksum = {crc}");
			WaitFor(_refTypeId, c => c != null, 300, 250, $"Unable to read {_refTypeId}");
		}

		private void WaitFor(string id, Func<object, bool> condition, int tries, int delayMs, string message, Action before = null)
		{
			var info = FindValueInfo(id) ?? throw new CommunicationException($"Unable to read {id}");
			for (var i = 0; i < tries; i++)
			{
				before?.Invoke();
				var content = ReadValues(new[] { info }, true).FirstOrDefault()?.Content;
				if (condition(content))
					return;
				Thread.Sleep(delayMs);
			}
			throw new CommunicationException(message);
		}
	}
}
