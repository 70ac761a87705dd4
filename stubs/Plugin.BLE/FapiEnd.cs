// Stand-in for a hearing aid's FAPI end (the aid's side of a FAPI session over its request and response
// characteristics): it joins the request packages into a message, answers the session query with its transaction
// counter and services, and answers a request frame from its parameter values (a program's own, where it has one),
// storing what is written, doing what follows a write and the commands it knows.
namespace RENBEVIA.Plugin.BLE;

/// <summary>One read, write or command of a request frame that reached the aid.</summary>
public sealed record FapiEntry(int AccessMode, int Operation, uint Service, uint Parameter, int Type, int Bits, uint[] Values, byte[] Arguments);

public sealed class FapiEnd
{
    private const int Write = 2, Command = 3;
    private readonly List<byte> _message = new();
    private readonly Characteristic _response;

    public FapiEnd(Characteristic request, Characteristic response)
    {
        _response = response;
        request.OnWrite = Receive;
    }

    public int TransactionCounter { get; set; } = 1;

    /// <summary>The aid rejects every write on its request characteristic, as when the request is lost.</summary>
    public bool RefusesRequests { get; set; }

    /// <summary>The services the aid offers, with their versions.</summary>
    public List<(uint Service, Version Version)> Contracts { get; } = new();

    public Dictionary<(uint Service, uint Parameter, int Type), uint[]> Values { get; } = new();

    /// <summary>A program's own value of a parameter (a request names the program); the others take Values.</summary>
    public Dictionary<(uint Service, uint Parameter, int Type, int Program), uint[]> ProgramValues { get; } = new();

    /// <summary>What the aid does after a parameter is written, given the value it took.</summary>
    public Dictionary<(uint Service, uint Parameter, int Type), Action<uint[]>> OnWritten { get; } = new();

    /// <summary>The error code the aid answers for a parameter or command instead of doing it.</summary>
    public Dictionary<(uint Service, uint Parameter, int Type), byte> Errors { get; } = new();

    /// <summary>What the aid does on a command of a service, given its arguments.</summary>
    public Dictionary<(uint Service, uint Command), Action<byte[]>> Commands { get; } = new();

    /// <summary>Raised once a request frame that wrote a parameter or ran a command is applied.</summary>
    public event Action Applied;

    /// <summary>Every request frame received, oldest first.</summary>
    public List<byte[]> Frames { get; } = new();

    public List<FapiEntry> Entries { get; } = new();

    public FapiEnd With(uint service, int major, int minor)
    {
        Contracts.Add((service, new Version(major, minor)));
        return this;
    }

    public FapiEnd Set(uint service, uint parameter, Enum type, params uint[] values)
    {
        Values[(service, parameter, Convert.ToInt32(type))] = values;
        return this;
    }

    public uint[] Get(uint service, uint parameter, Enum type) => Values[(service, parameter, Convert.ToInt32(type))];

    public FapiEnd Fail(uint service, uint parameter, Enum type, byte error)
    {
        Errors[(service, parameter, Convert.ToInt32(type))] = error;
        return this;
    }

    /// <summary>A package: its index, bit 7 set on the last; the message: client ID (4), transaction, kind and body.</summary>
    private byte[] Receive(byte[] package)
    {
        if (RefusesRequests)
            throw new Abstractions.Exceptions.PluginBleException("The aid rejected the write.");
        _message.AddRange(package.Skip(1));
        if ((package[0] & 0x80) == 0)
            return null;
        var message = _message.ToArray();
        _message.Clear();
        var body = message[6..];
        byte[] answer;
        // One frame at a time, as the aid applies them; the aid's owner takes the same lock to read its state whole.
        lock (this)
            answer = message[5] == 1 ? Session() : Answer(body);
        // The whole answer goes back in one package: index 0, marked as the last; it arrives as the radio delivers a
        // notification, on another thread than the write's.
        Task.Run(() => _response.Notify([0x80, .. message[..5], .. answer]));
        return null;
    }

    /// <summary>The transaction counter (16 bits), the number of services and each one's ID, major and minor version.</summary>
    private byte[] Session() =>
        [(byte)TransactionCounter, (byte)(TransactionCounter >> 8), (byte)Contracts.Count,
            .. Contracts.SelectMany(c => new[] { (byte)c.Service, (byte)c.Version.Major, (byte)c.Version.Minor })];

    /// <summary>
    /// Request frame: access mode, entry count, then per entry operation, service, parameter, type, program, bits per
    /// element, vector length and index (16 bits each), payload length (16 bits) and payload. The answer: entry count,
    /// then per entry error code, value count (16 bits) and the values packed at the entry's bits per element.
    /// </summary>
    private byte[] Answer(byte[] frame)
    {
        Frames.Add(frame);
        using var reader = new BinaryReader(new MemoryStream(frame));
        int accessMode = reader.ReadByte(), count = reader.ReadByte();
        // What follows the writes runs once the whole frame is applied, as the aid applies a request, then reports.
        var written = new Dictionary<Action<uint[]>, uint[]>();
        var answer = new List<byte> { (byte)count };
        for (var n = 0; n < count; n++)
        {
            int operation = reader.ReadByte(), service = reader.ReadByte(), parameter = reader.ReadByte(), type = reader.ReadByte();
            int program = reader.ReadByte();
            int bits = reader.ReadByte(), length = reader.ReadUInt16(), index = reader.ReadUInt16();
            var payload = reader.ReadBytes(reader.ReadUInt16());
            var key = ((uint)service, (uint)parameter, type);
            var values = operation == Write ? Unpack(payload, bits, index != ushort.MaxValue ? 1 : Math.Max(1, length)) : [];
            Entries.Add(new FapiEntry(accessMode, operation, key.Item1, key.Item2, type, bits, values, operation == Command ? payload : []));
            var error = Errors.GetValueOrDefault(key);
            var own = (key.Item1, key.Item2, key.type, program);
            if (error == 0 && operation == Write)
            {
                if (ProgramValues.ContainsKey(own))
                    ProgramValues[own] = values;
                else
                    Values[key] = values;
                if (OnWritten.GetValueOrDefault(key) is { } then)
                    written[then] = values;
            }
            if (error == 0 && operation == Command)
                Commands.GetValueOrDefault((key.Item1, key.Item2))?.Invoke(payload);
            // A read is answered with the value, a write with the value the aid took.
            var read = error == 0 && operation != Command ? ProgramValues.GetValueOrDefault(own) ?? Values.GetValueOrDefault(key, []) : [];
            answer.Add(error);
            answer.AddRange(BitConverter.GetBytes((ushort)read.Length));
            answer.AddRange(Pack(read, bits));
        }

        foreach (var (then, values) in written)
            then(values);
        if (Entries.Skip(Entries.Count - count).Any(entry => entry.Operation is Write or Command))
            Applied?.Invoke();
        return answer.ToArray();
    }

    private static uint[] Unpack(byte[] bytes, int bits, int count) =>
        Enumerable.Range(0, count).Select(n => Enumerable.Range(0, Math.Min(bits, 32))
            .Aggregate(0u, (value, i) => (bytes[(n * bits + i) / 8] >> ((n * bits + i) % 8) & 1) != 0 ? value | 1u << i : value)).ToArray();

    private static byte[] Pack(uint[] values, int bits)
    {
        var bytes = new byte[(values.Length * bits + 7) / 8];
        for (var bit = 0; bit < values.Length * bits; bit++)
            if (bit % bits < 32 && (values[bit / bits] >> (bit % bits) & 1) != 0)
                bytes[bit / 8] |= (byte)(1 << (bit % 8));
        return bytes;
    }
}
