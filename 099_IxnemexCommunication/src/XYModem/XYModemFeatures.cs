/*
 * Bit flags for optional XYModem capabilities that combine; for example, Crc | OneKiloBlocks
 * equals 5.
 */
using System;

namespace Ixnemex.Communication.XYModem
{
   [Flags]
   public enum XYModemFeatures
   {
      Crc = 1 << 0
      , FileInfoBlock = 1 << 1
      , OneKiloBlocks = 1 << 2
   }
}
