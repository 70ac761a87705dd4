// Stand-in for the maker's FAPI request contract (FapiRequest and its frame encoding), written from its callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FapiAccessLayer;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>How the device keeps what a request writes: not at all, until power-off, or in its fitting.</summary>
    public enum FapiAccessMode : byte
    {
        ReadOnly,
        Temporary,
        Permanent,
    }

    public enum FapiOperation : byte
    {
        Read = 1,
        Write = 2,
        Command = 3,
    }

    /// <summary>One read, write or command of a request, and the device's answer to it.</summary>
    public sealed class FapiRequestEntry
    {
        public FapiOperation Operation { get; init; }

        /// <summary>For a command, the parameter number is the command ID and the type is Command.</summary>
        public NumericFapiParameterID ParameterID { get; init; }

        /// <summary>Bits per element.</summary>
        public int BitLength { get; init; }

        public int? Program { get; init; }

        /// <summary>Set when one element of a vector is addressed.</summary>
        public uint? VectorIndex { get; init; }

        /// <summary>Elements of the vector; 0 for a scalar.</summary>
        public uint VectorLength { get; init; }

        /// <summary>Raw values to write.</summary>
        public uint[] Values { get; init; } = [];

        /// <summary>Packed command arguments.</summary>
        public byte[] Arguments { get; init; } = [];

        /// <summary>The device's error code for this entry, 0 on success, null while unanswered.</summary>
        public int? ErrorCode { get; internal set; }

        /// <summary>Raw values the device answered.</summary>
        public uint[] ResponseValues { get; internal set; } = [];
    }

    /// <summary>
    /// The reads, writes and commands that go to a device in one message, and their answers once the
    /// message has been exchanged.
    /// <para>Request frame: access mode, entry count, then per entry: operation, service, parameter,
    /// parameter type, program (0xFF for none), bits per element, vector length and vector index
    /// (0xFFFF for none) as little-endian 16-bit numbers, payload length (16 bits) and payload (written
    /// values packed least significant bit first, or the command arguments).</para>
    /// <para>Response frame: entry count, then per entry: error code, value count (16 bits) and the
    /// values packed at the entry's bits per element.</para>
    /// </summary>
    public sealed class FapiRequest
    {
        private const byte None = 0xFF;
        private readonly List<FapiRequestEntry> _entries = new();

        public FapiAccessMode AccessMode { get; set; }

        public IReadOnlyList<FapiRequestEntry> Entries => _entries;

        public void Add(FapiRequestEntry entry) => _entries.Add(entry);

        /// <summary>The last entry for the parameter, in the given program when one is named.</summary>
        public FapiRequestEntry Find(NumericFapiParameterID id, int? program = null) =>
            _entries.LastOrDefault(e => e.ParameterID == id && (program == null || e.Program == program));

        public byte[] ToFrame()
        {
            using var stream = new MemoryStream();
            using var writer = new BinaryWriter(stream);
            writer.Write((byte)AccessMode);
            writer.Write(ToByte(_entries.Count, "entries"));
            foreach (var entry in _entries)
            {
                var id = entry.ParameterID;
                writer.Write((byte)entry.Operation);
                writer.Write(ToByte(id.ServiceID, "service"));
                writer.Write(ToByte(id.ParameterID, "parameter"));
                writer.Write((byte)id.ParameterType);
                writer.Write(entry.Program is { } program ? ToByte(program, "program") : None);
                writer.Write(ToByte(entry.BitLength, "bit length"));
                writer.Write(checked((ushort)entry.VectorLength));
                writer.Write(entry.VectorIndex is { } index ? checked((ushort)index) : ushort.MaxValue);
                var payload = entry.Operation == FapiOperation.Command
                    ? entry.Arguments
                    : BitPacker.Pack(entry.Values.Select(v => (v, entry.BitLength)));
                writer.Write(checked((ushort)payload.Length));
                writer.Write(payload);
            }

            return stream.ToArray();
        }

        /// <summary>Stores the device's answer in the entries, in the order they were sent.</summary>
        public void ReadResponseFrame(byte[] frame)
        {
            try
            {
                using var reader = new BinaryReader(new MemoryStream(frame));
                if (reader.ReadByte() != _entries.Count)
                {
                    throw new InvalidDataException("The response does not answer every entry of the request.");
                }

                foreach (var entry in _entries)
                {
                    var errorCode = reader.ReadByte();
                    int count = reader.ReadUInt16();
                    var length = (count * entry.BitLength + 7) / 8;
                    var bytes = reader.ReadBytes(length);
                    if (bytes.Length < length)
                    {
                        throw new EndOfStreamException();
                    }

                    entry.ErrorCode = errorCode;
                    entry.ResponseValues = BitPacker.Unpack(bytes, 0, entry.BitLength, count);
                }
            }
            catch (EndOfStreamException e)
            {
                throw new InvalidDataException("The response frame ends early.", e);
            }
        }

        private static byte ToByte(long value, string what) =>
            value is >= 0 and < None ? (byte)value : throw new ArgumentOutOfRangeException(what, value, $"The {what} does not fit the request frame.");
    }
}
