/*
 * Defines a serial port abstraction covering its settings, opening and closing, byte-level reads
 * and writes, and a data-received event.
 */
using System;

namespace Ixnemex.Communication.IO
{
   public delegate void DataRecivedEventHandler(object sender, EventArgs e);

   public interface ISerialPort
   {
      int ReadTimeout { get; set; }
      string PortName { get; set; }
      bool RtsEnable { get; set; }
      int BaudRate { get; set; }

      void Open();

      void Close();

      bool IsOpen { get; }

      int ReadByte();

      int Read(byte[] buffer, int offset, int count);

      int BytesToRead { get; }

      void Write(byte[] buffer, int offset, int count);

      void Flush();

      /// <summary>
      /// The event carries plain EventArgs with no data, so handlers read through BytesToRead and
      /// Read.
      /// </summary>
      event DataRecivedEventHandler DataReceived;
   }
}
