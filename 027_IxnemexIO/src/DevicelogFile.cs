/*
 * Reads and writes a chunked binary container made of a 1024-byte header region of NUL-terminated
 * ASCII key=value fields, then a one-byte sub stream count, then one little-endian Int32 length
 * per sub stream, then the sub stream bytes back to back in the same order. Create parses that
 * layout into headers and in-memory sub streams. Input that does not start with the product id key
 * is wrapped whole as a single sub stream. The public constructor seeds the headers for writing,
 * and CopyTo, Generate and WriteTo emit the same layout. The instance owns every sub stream it
 * holds and disposes them with itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ixnemex.IO
{
    public class DevicelogFile : IDisposable
    {
        #region Constructors

        /// <summary>
        /// Used only by Create, so the parsed headers are not preceded by the default product id
        /// and version entries.
        /// </summary>
        private DevicelogFile()
        {
        }

        /// <summary>
        /// The product id field goes first because Create recognises the chunked format by finding
        /// "$ProductId" in the first bytes.
        /// </summary>
        public DevicelogFile(string productName)
        {
            _headerList.Add((HeaderKeyProductId, productName));
            _headerList.Add((HeaderKeyVersion, HeaderVersion1Value));
        }

        #endregion Constructors

        #region Properties

        public IEnumerable<Stream> SubStreams => _subStreamList;

        public IEnumerable<(string Key, string Value)> Header => _headerList;

        /// <summary>
        /// True once at least one non-empty sub stream has been added. AddSubStream drops empty
        /// streams, so an empty legacy input leaves this false.
        /// </summary>
        public bool IsValid => _subStreamList.Count > 0;

        #endregion Properties

        #region Public Methods

        public void AddHeader(string key, string value)
        {
            _headerList.Add((key, value));
        }

        public static DevicelogFile Create(Stream sourceStream)
        {
            var DevicelogFile = new DevicelogFile();
            try
            {
                // The source is read to its end into memory, so the parser can seek and use Length
                // whatever the source stream supports.
                var streamClone = new MemoryStream();
                sourceStream.CopyTo(streamClone);
                streamClone.Seek(0, SeekOrigin.Begin);
                using var br = new BinaryReader(streamClone, Encoding.ASCII);
                // Compares the first 10 bytes, the length of "$ProductId", with that key. A stream
                // shorter than 10 bytes yields a shorter string and takes the legacy branch.
                if (Encoding.ASCII.GetString(br.ReadBytes(HeaderKeyProductId.Length)).Equals(HeaderKeyProductId))
                {
                    // The reader works on the clone, so the clone is rewound here to read the
                    // header from its start.
                    streamClone.Seek(0, SeekOrigin.Begin);
                    // Each field ends at a NUL byte. An empty field ends the loop, which happens
                    // at the extra 0 byte that CopyTo writes after the last field or in the zero
                    // padding. A stream with no NUL left makes ReadByte throw.
                    while (true)
                    {
                        var list = new List<byte>();
                        byte b;
                        do
                        {
                            b = br.ReadByte();
                            if (b != 0)
                            {
                                list.Add(b);
                            }
                        } while (b != 0);
                        if (list.Count == 0)
                        {
                            break;
                        }

                        var HeaderStr = Encoding.ASCII.GetString(list.ToArray());
                        // Only the parts before and after the first '=' are kept, so "a=b=c"
                        // stores "a" with value "b". A field without '=' is dropped.
                        var strArrary = HeaderStr.Split(new char[] { '=' });
                        if (strArrary.Length > 1)
                        {
                            DevicelogFile.AddHeader(strArrary[0], strArrary[1]);
                        }
                    }
                    // Skips the padding up to offset 1024, where the sub stream count sits. If the
                    // fields ran past 1024, nothing is skipped and the count is read where parsing
                    // stopped.
                    while (streamClone.Position < HeaderMaxSize)
                    {
                        _ = br.ReadByte();
                    }

                    // The count is one byte, the same width that CopyTo writes, so it ranges from
                    // 0 to 255.
                    var subCount = br.ReadByte();
                    var sizes = new List<int>();
                    for (var i = 0; i < subCount; i++)
                    {
                        sizes.Add(br.ReadInt32());
                    }

                    foreach (var subSize in sizes)
                    {
                        if (subSize < 0)
                        {
                            throw new InvalidDataException("Invalid sub stream size");
                        }
                        // A declared size larger than the data left is cut to what remains. For
                        // example, a size of 500 with 200 bytes left gives a 200-byte sub stream.
                        // A zero-length result is dropped by AddSubStream.
                        var remaining = br.BaseStream.Length - br.BaseStream.Position;
                        var subStreamContentData = br.ReadBytes((int)Math.Min(subSize, remaining));
                        streamClone = new MemoryStream(subStreamContentData);
                        DevicelogFile.AddSubStream(streamClone);
                    }
                }
                else
                {
                    //LEGACY loading old non chunked format
                    streamClone.Seek(0, SeekOrigin.Begin);
                    // The whole input becomes one sub stream. For empty input nothing is added.
                    var rawMemoryStream = new MemoryStream();
                    streamClone.CopyTo(rawMemoryStream);
                    _ = rawMemoryStream.Seek(0, SeekOrigin.Begin);
                    DevicelogFile.AddSubStream(rawMemoryStream);
                }
            }
            catch (Exception)
            {
                // A file that cannot be read is reported to the caller, not returned half loaded.
                throw;
            }
            return (DevicelogFile);
        }

        /// <summary>
        /// The stream itself is stored, not copied, and is disposed with this instance. CopyTo
        /// seeks it, so it must be seekable.
        /// </summary>
        public void AddSubStream(Stream stream)
        {
            if (stream.Length > 0)
            {
                _subStreamList.Add(stream);
            }
        }

        /// <summary>
        /// The returned stream is left positioned at its end, so a reader has to seek to 0 first.
        /// </summary>
        public Stream Generate()
        {
            var fs = new MemoryStream();
            CopyTo(fs);
            return fs;
        }

        public void CopyTo(Stream targetStream)
        {
            // The MemoryStream wraps a fixed, zeroed 1024-byte array, so it cannot grow. Its
            // unwritten bytes are the zero padding, and the header region is always exactly
            // HeaderMaxSize bytes.
            using (var HeaderStream = new MemoryStream(new byte[HeaderMaxSize]))
            {
                var n = 0;
                foreach (var head in _headerList)
                {
                    var headerContent = Encoding.ASCII.GetBytes($"{head.Key}{HeaderDataSeperator}{head.Value}{HeaderFieldSeperator}");
                    // Stops before a field would end at or past offset 1023, which keeps room for
                    // the closing 0 byte. For example, n = 1000 with a 30-byte field gives 1030 >=
                    // 1023, and that field and all later ones are left out.
                    if ((n + headerContent.Length) >= (HeaderMaxSize - 1))
                    {
                        break;
                    }
                    HeaderStream.Write(headerContent, 0, headerContent.Length);
                    n += headerContent.Length;
                }
                HeaderStream.WriteByte(0);
                _ = HeaderStream.Seek(0, SeekOrigin.Begin);
                // Copies all 1024 bytes, because the stream's length is the full array and not
                // just the bytes written.
                HeaderStream.CopyTo(targetStream);
            }

            // The writer is not disposed, because disposing a BinaryWriter closes its underlying
            // stream, which belongs to the caller.
            var wr = new BinaryWriter(targetStream, Encoding.ASCII);
            wr.Write((byte)_subStreamList.Count);
            foreach (var subStream in _subStreamList)
            {
                // All lengths are written before any data, in list order. The data follows in the
                // same order, so Create can split it by these sizes.
                wr.Write((int)subStream.Length);
            }

            foreach (var subStream in _subStreamList)
            {
                // Each sub stream is rewound so its whole content is written even if it was read
                // before.
                _ = subStream.Seek(0, SeekOrigin.Begin);
                subStream.CopyTo(wr.BaseStream);
            }
        }

        /// <summary>
        /// File.Create truncates an existing file of that name.
        /// </summary>
        public void WriteTo(string fileName)
        {
            using var fs = File.Create(fileName);
            CopyTo(fs);
        }

        #endregion Public Methods

        #region Constants

        private const string HeaderKeyProductId = "$ProductId";
        private const string HeaderKeyVersion = "$Version";
        private const string HeaderVersion1Value = "1.0";
        private const string HeaderDataSeperator = "=";
        private const string HeaderFieldSeperator = "\0";

        /// <summary>
        /// Size of the header region, used both for padding on write and for skipping on read.
        /// </summary>
        private const int HeaderMaxSize = 1024;

        #endregion Constants

        #region Fields

        private readonly List<Stream> _subStreamList = new List<Stream>();
        private readonly List<(string Key, string Value)> _headerList = new List<(string Key, string Value)>();
        private bool disposedValue;

        #endregion Fields

        #region IDisposable

        /// <summary>
        /// Disposes every held sub stream, including those the caller passed to AddSubStream.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    _subStreamList.ForEach(x => x.Dispose());
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable
    }
}
