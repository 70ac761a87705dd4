// Stand-in for a D13 hearing aid in the phone's surroundings (the device side of the Plugin.BLE stand-in): its
// advertisement, the GATT services the app talks to (its device information with serial and firmware revision), its
// FAPI end (with the assistant's state and data logging when asked) and, when given one, its program configuration,
// or, as the newer model asked for, its configuration, modes and streaming in FAPI services and characteristics; the
// start program and the tests put such aids within the radio's reach. It applies the control writes to its state and
// reports them, can keep its state in a file across restarts, and logs what its wearer does.
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

namespace RENBEVIA.Plugin.BLE;

/// <summary>
/// A D13 hearing aid as the phone's radio (the Plugin.BLE stand-in) sees it: its advertisement (side, a serial of its
/// own and the binaural id it shares with its partner), the GATT services 058 talks to and its FAPI end. With a
/// configuration file, the aid gives its checksum and sends the file on request, frame by frame.
/// </summary>
public sealed class HearingAid
{
    private const string Letters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ ";
    // The assistant's FAPI service and the parameter types of its inputs and outputs; the signal routing service.
    private const uint Assistant = 62, SignalRouting = 29;
    private const int Input = 0, Output = 2;
    // The newer model's FAPI services: program handling, the baby boomer modes (boost, relax, mask) and the temporary
    // settings of My Mode; the parameter types they answer with.
    private const uint ProgramHandling = 35, BabyBoomer = 50, TemporaryHiSettings = 57, DataLogging = 7, UserControl = 36, Indicators = 18, SystemConfiguration = 15;
    // The four-band equalizer, the tinnitus therapy's noiser, the IntelliZoom (directional hearing) and the own voice
    // detection services.
    private const uint FourBandEqualizer = 82, TinnitusTherapy = 33, IntelliZoom = 84, OwnVoiceDetection = 23;
    private const int ClientInput = 0, ClientOutput = 1, ClientOutputStatus = 2, ProductInput = 3;
    // D13's streaming source code of the TV streamer.
    private const byte TvStreamer = 4;
    // The fields of the active program info (versions 2 to 8: first bit, width) that a control write sets, by the
    // advanced control command's classifier: volume, sound balance, program, tinnitus volume, IntelliZoom, CROS volume;
    // the basic control command's opcodes 4 to 8 name volume, program, sound balance, tinnitus and CROS volume.
    private static readonly Dictionary<int, (int Bit, int Width)> Controls = new() { [1] = (0, 4), [2] = (8, 4), [3] = (4, 3), [4] = (14, 4), [5] = (18, 4), [6] = (72, 4) };
    private static readonly int[] BasicControls = [0, 0, 0, 0, 1, 3, 2, 4, 6];
    // The advanced control command's side look / narrow focus ids, at the index of the state the aid reports (bits 24-27).
    private static readonly byte[] SlnfIds = [2, 5, 7, 6, 8];
    // The battery levels (%) from which the battery codes 1 to 7 of the active program info stand; below 10 code 0.
    private static readonly int[] BatteryLevels = [10, 20, 40, 60, 80, 90, 100];
    private static int _count, _pairs;
    private readonly Service _bonding;
    private readonly List<byte[]> _tvBoxes = new();
    private string _stateFile;
    // The bit of the receiver mute and the byte of the battery code (bits 0-2) and settings (battery interval, power-on
    // delay) in the active program info: version 2's, else version 7's.
    private int _muteBit = 23, _settingsByte = 4;
    // What the aid logged, a package a minute worn (steps, mobility class, own voice); each 15 make a fit packet.
    private readonly List<uint[]> _minutes = new();

    public HearingAid(bool left = false, int? binauralId = null, byte[] configuration = null)
    {
        var number = Interlocked.Increment(ref _count);
        Serial = $"AB12CD{number:D4}";
        // Ten letters of six bits each, the first in the highest bits, sent little-endian.
        var serial = BitConverter.GetBytes(Serial.Select((c, i) => (long)Letters.IndexOf(c) << (54 - 6 * i)).Sum());
        // The top two bits of byte 20 are the side (0 left, 1 right); a pair shares its binaural id.
        var id = binauralId ?? number;
        byte[] manufacturerData = [0x95, 0x02, 0x10, 20, 0, 0, 0, 0, 0, 0, 0, .. serial, 0, left ? (byte)0x20 : (byte)0x60, (byte)(id >> 8), (byte)id];
        // The radio's id of a device is its address in the last six bytes.
        Radio = new Device(new Guid([.. new byte[10], 0x00, 0x11, 0x22, 0x33, (byte)(number >> 8), (byte)number]), "HA",
            new AdvertisementRecord(AdvertisementRecordType.ManufacturerSpecificData, manufacturerData),
            new AdvertisementRecord(AdvertisementRecordType.CompleteLocalName, "HA"u8.ToArray()));
        var hi = Radio.AddService(Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49"));
        BasicControl = hi.AddCharacteristic(Guid.Parse("c8f747ac-21b2-45b8-87f8-bd49a13eff49"), CharacteristicPropertyType.Write);
        // Active program info, version 2 (20 bytes); byte 4, bits 0-2: the battery code, 7 (full); byte 6 is the
        // streaming source.
        ActiveProgramInfo = hi.AddCharacteristic(Guid.Parse("c8f7fac0-21b2-45b8-87f8-bd49a13eff49"), CharacteristicPropertyType.Read | CharacteristicPropertyType.Notify, [0, 0, 0, 0, 7, .. new byte[15]]);
        // What the phone reads when it reconnects a bonded aid without its advertisement: side, own and partner id,
        // identifiers (firmware and hardware system id of a D13, type, brand) and serial.
        hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010001"), CharacteristicPropertyType.Read, [left ? (byte)0 : (byte)1]);
        hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010002"), CharacteristicPropertyType.Read, System.Text.Encoding.UTF8.GetBytes($"{(left ? 'L' : 'R')}{id:X5}"));
        hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010003"), CharacteristicPropertyType.Read, System.Text.Encoding.UTF8.GetBytes($"{(left ? 'R' : 'L')}{id:X5}"));
        hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-00000001000c"), CharacteristicPropertyType.Read, [2, 20, 0, 0, 0, 0, 0, 0, 0, 0]);
        // Device information: the serial number, the firmware revision and the model number.
        var deviceInformation = Radio.AddService(Guid.Parse("0000180a-0000-1000-8000-00805f9b34fb"));
        deviceInformation.AddCharacteristic(Guid.Parse("00002a25-0000-1000-8000-00805f9b34fb"), CharacteristicPropertyType.Read, System.Text.Encoding.UTF8.GetBytes(Serial));
        deviceInformation.AddCharacteristic(Guid.Parse("00002a26-0000-1000-8000-00805f9b34fb"), CharacteristicPropertyType.Read, System.Text.Encoding.UTF8.GetBytes(FirmwareRevision));
        deviceInformation.AddCharacteristic(Guid.Parse("00002a24-0000-1000-8000-00805f9b34fb"), CharacteristicPropertyType.Read, System.Text.Encoding.UTF8.GetBytes(ModelNumber));
        _bonding = Radio.AddService(Guid.Parse("0a23ae62-c4c2-43d1-87b1-e8c83839a063"));
        // The two further services of its GATT layout (generation 9 with this active program info), which it offers
        // empty here.
        Radio.AddService(Guid.Parse("c8f7a831-21b2-45b8-87f8-bd49a13eff49"));
        Radio.AddService(Guid.Parse("56772eaf-2153-4f74-acf3-4368d99fbf5a"));
        var fapi = Radio.AddService(Guid.Parse("d1d4dc2a-215f-44d2-b44c-0f4de3c91af2"));
        FapiRequest = fapi.AddCharacteristic(Guid.Parse("c8f723da-21b2-45b8-87f8-bd49a13eff49"), CharacteristicPropertyType.Write);
        FapiResponse = fapi.AddCharacteristic(Guid.Parse("c8f7690c-21b2-45b8-87f8-bd49a13eff49"), CharacteristicPropertyType.Notify);
        Fapi = new FapiEnd(FapiRequest, FapiResponse);
        Fapi.Applied += Save;
        // A write of the basic control command (opcode, value) is applied as a change made on the aid.
        BasicControl.OnWrite = command =>
        {
            if (command is [>= 4 and <= 8 and var opcode, var value])
                Report(Controls[BasicControls[opcode]], value);
            return null;
        };
        AssistantId = new Guid(id, 0x4441, 0, new byte[8]);
        var programming = Radio.AddService(Guid.Parse("00000000-0000-4000-8000-000000020000"));
        ControlRequest = programming.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000020001"), CharacteristicPropertyType.Write);
        ControlResponse = programming.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000020002"), CharacteristicPropertyType.Notify);
        DataRequest = programming.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000020003"), CharacteristicPropertyType.Write);
        DataResponse = programming.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000020004"), CharacteristicPropertyType.Notify);
        // Programming: each control command is answered with its id and Success (10), the version query (12) with 1.2;
        // each I2C frame is answered with the frame (the stand-in has no I2C memory of its own).
        ControlRequest.OnWrite = command =>
        {
            ControlResponse.Notify(command[0] == 12 ? [12, 10, 1, 2] : [command[0], 10]);
            return null;
        };
        DataRequest.OnWrite = frame =>
        {
            DataResponse.Notify(frame);
            return null;
        };
        if (configuration == null)
            return;
        // The checksum (first three bytes of the file, read back to front), then the file in frames of 19 bytes.
        hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010005"), CharacteristicPropertyType.Read, [0, configuration[2], configuration[1], configuration[0]]);
        var file = hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010008"), CharacteristicPropertyType.Notify);
        hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010007"), CharacteristicPropertyType.Write).OnWrite = command =>
        {
            if (command is [0x27, 0x08, 0, 0, var frame])
                file.Notify([frame, .. configuration.Skip(frame * 19).Take(19)]);
            return null;
        };
    }

    public string Serial { get; }
    public string FirmwareRevision => "4.7.0";
    public string ModelNumber => "RIE D13";
    public Guid AssistantId { get; }
    public Device Radio { get; }
    public FapiEnd Fapi { get; }
    public Characteristic BasicControl { get; }
    public Characteristic ActiveProgramInfo { get; private set; }
    public Characteristic AdvancedControl { get; private set; }
    public Characteristic ObleVolume { get; private set; }
    public Characteristic FapiRequest { get; }
    public Characteristic FapiResponse { get; }
    public Characteristic ControlRequest { get; }
    public Characteristic ControlResponse { get; }
    public Characteristic DataRequest { get; }
    public Characteristic DataResponse { get; }

    /// <summary>
    /// An aid model with the assistant: available and enabled, with the id its pair shares, company code 7 and nothing
    /// streamed; its user settings as fitted, which the reset command restores; its two programs. (An aid that offers
    /// FAPI services is read by the app differently from one that offers none, so only the aids asked for carry it.)
    /// </summary>
    public HearingAid WithAssistant()
    {
        // A D13 aid's receiver is muted and unmuted around a volume change; without the advanced control command this
        // model takes it in its signal routing service (29: command 0 mutes, 1 unmutes, and it reports the state).
        Fapi.With(Assistant, 1, 0).With(SignalRouting, 9, 2);
        Fapi.Commands[(SignalRouting, 0)] = _ => Mute(true);
        Fapi.Commands[(SignalRouting, 1)] = _ => Mute(false);
        // Like every aid that offers FAPI services, it reports its programs through the program handling service (35,
        // read for the configuration when no configuration file is offered): two, Universal and Music.
        WithPrograms();
        // Its four-band equalizer (82, 4.0): command 0 sets the current program's four 5-bit bands, which the active
        // program info reports from bit 104 on in the same order.
        Fapi.With(FourBandEqualizer, 4, 0).Commands[(FourBandEqualizer, 0)] = bands => Report((104, 20), bands[0] | bands[1] << 8 | (bands[2] & 0x0F) << 16);
        foreach (var (parameter, value) in new (uint, uint)[] { (0, 1), (2, 7), (3, 0), (4, 0), (5, 0) })
            Fapi.Values[(Assistant, parameter, Output)] = [value];
        Fapi.Values[(Assistant, 1, Output)] = AssistantId.ToByteArray().Select(b => (uint)b).ToArray();
        Fapi.Values[(Assistant, 0, Input)] = [1];
        Fapi.Values[(Assistant, 1, Input)] = [0];
        FitAssistant();
        Fapi.Commands[(Assistant, 0)] = _ => FitAssistant();
        return this;
    }

    /// <summary>
    /// The newer aid model, whose configuration is in its FAPI services instead of a configuration file (the app takes
    /// an aid with such a file for another platform, whose streaming sources it cannot read): two programs, each with
    /// the boost, relax and mask modes and My Mode's temporary settings; its headset mode; active program info version 7
    /// (every mode off, one TV box bonded); the advanced control command, on which it starts or stops streaming from the
    /// TV, the OBLE streaming volume and the bonding table with its TV box.
    /// </summary>
    public HearingAid WithModesAndStreaming()
    {
        WithPrograms();
        // Its Universal program offers tinnitus control (the tinnitus therapy service's noiser, 4.0) and directional
        // hearing (the IntelliZoom service, 1.0, whose zoom the app offers in the first program).
        Fapi.With(TinnitusTherapy, 4, 0).With(IntelliZoom, 1, 0).Values[(TinnitusTherapy, 0, ClientInput)] = [0];
        Fapi.ProgramValues[(TinnitusTherapy, 0, ClientInput, 0)] = [1];
        Fapi.Values[(IntelliZoom, 0, ClientInput)] = [1];
        Fapi.With(BabyBoomer, 3, 0).With(TemporaryHiSettings, 1, 0);
        for (uint mode = 0; mode < 3; mode++)
            Fapi.Values[(BabyBoomer, mode, ClientOutputStatus)] = [1];
        Fapi.Values[(TemporaryHiSettings, 0, ClientOutput)] = [1];
        // Its headset mode (the FAPI headset mode service, 1.3): available (HsmAvailable yes) and off (HsmEnable).
        const uint HeadsetMode = 60;
        Fapi.With(HeadsetMode, 1, 3).Values[(HeadsetMode, 0, ClientOutputStatus)] = [1];
        Fapi.Values[(HeadsetMode, 0, ClientInput)] = [0];
        var hi = (Service)ActiveProgramInfo.Service;
        hi.Characteristics.Remove(ActiveProgramInfo);
        // Byte 2, bits 2 to 5: IntelliZoom step 5; byte 3: its direction to the front (side look / narrow focus 1,
        // bits 0 to 3) and, bits 5 and 6, no baby boomer or mask mode; byte 5, bits 0 to 2: a full battery (code 7);
        // byte 17: the bonded TV boxes.
        var info = new byte[20];
        info[2] = 5 << 2;
        info[3] = 0x61;
        info[5] = 7;
        info[17] = 1;
        ActiveProgramInfo = hi.AddCharacteristic(Guid.Parse("f9252eea-7236-4cc4-a9e0-bd72724dc7d6"), CharacteristicPropertyType.Read | CharacteristicPropertyType.Notify, info);
        AdvancedControl = hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010007"), CharacteristicPropertyType.Write);
        // A write of the advanced control command (classifier, command, two zeros, value) is applied as a change made on
        // the aid: it starts or stops streaming from the TV, mutes or unmutes its receiver (command 1 or 2), takes a side
        // look / narrow focus direction (by its id) or sets a control's field.
        AdvancedControl.OnWrite = command =>
        {
            if (command is [0x14, 0x01, 0, 0, var start])
                StreamFromTv(start == 1);
            else if (command is [0x0B, var mute, ..])
                Mute(mute == 1);
            else if (command is [0x07, var slnf, ..] && Array.IndexOf(SlnfIds, slnf) is >= 0 and var direction)
                Report((24, 4), direction);
            else if (command is [var control, _, _, _, var value] && Controls.TryGetValue(control, out var field))
                Report(field, value);
            return null;
        };
        (_muteBit, _settingsByte) = (22, 5);
        ObleVolume = hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010004"), CharacteristicPropertyType.Read | CharacteristicPropertyType.Write | CharacteristicPropertyType.Notify, [0, 0]);
        ObleVolume.OnWrite = _ =>
        {
            Save();
            return null;
        };
        // Its bonding table holds the TV box (handle 5, type 3: a TV streamer, then its address): command 1 reads it out,
        // an entry a notification and a single 0 at the end; command 2 clears the entry of a handle, and the active
        // program info no longer counts it.
        _tvBoxes.Add([5, 3, 0xA1, 0xB2, 0xC3, 0xD4, 0xE5, 0xF6]);
        var bonded = _bonding.AddCharacteristic(Guid.Parse("34dfc7cb-5252-430b-ba6d-df2fe87914e7"), CharacteristicPropertyType.Notify);
        _bonding.AddCharacteristic(Guid.Parse("6efab52e-3002-4764-9430-016cef4dfc87"), CharacteristicPropertyType.Write).OnWrite = command =>
        {
            if (command is [2, var handle])
            {
                _tvBoxes.RemoveAll(entry => entry[0] == handle);
                Report((136, 4), _tvBoxes.Count);
            }
            else if (command is [1, _])
            {
                _tvBoxes.ForEach(bonded.Notify);
                bonded.Notify([0]);
            }
            return null;
        };
        return this;
    }

    /// <summary>
    /// The aid logs wellbeing data (the data logging service, 9.9), with logging switched on and nothing logged yet:
    /// its snapshot of the six mobility classes, its step counter and its operation time counter (the system
    /// configuration service, 4.0) are zero. Its own voice detection (3.0) is available (2, yes) and on.
    /// </summary>
    public HearingAid WithDataLogging()
    {
        Fapi.With(DataLogging, 9, 9).With(SystemConfiguration, 4, 0).With(OwnVoiceDetection, 3, 0).Values[(DataLogging, 0, ClientInput)] = [1];
        Fapi.Values[(OwnVoiceDetection, 0, ClientOutput)] = [2];
        Fapi.Values[(OwnVoiceDetection, 1, ClientInput)] = [1];
        Fapi.Values[(DataLogging, 35, ClientOutputStatus)] = new uint[6];
        Fapi.Values[(DataLogging, 86, ClientOutputStatus)] = [0];
        Fapi.Values[(SystemConfiguration, 0, ClientOutputStatus)] = [0];
        // Command 2 puts the fit packet at an offset (24 bits; 0 is the newest) into the fit packet parameters.
        Fapi.Commands[(DataLogging, 2)] = offset => ShowFitPacket(offset[0] | offset[1] << 8 | offset[2] << 16);
        return this;
    }

    /// <summary>
    /// The wearer wears the aid for some minutes, walking the given steps (spread evenly over them) or talking: it logs
    /// each minute as a package of its data logging, with its mobility class (at 120 steps a minute or more sports, 4;
    /// walking more slowly more active, 3; else relaxing, 1) and own voice (1 while talking). Its snapshot of the six
    /// classes (seconds each) and its step counter follow; each 15 minutes make a fit packet, which its operation time
    /// counter counts (the system configuration service and its active program info, bytes 10 to 12).
    /// </summary>
    public void Wear(int minutes, int steps = 0, bool talking = false)
    {
        int packets;
        lock (Fapi)
        {
            for (var minute = 0; minute < minutes; minute++)
                _minutes.Add([(uint)(steps * (minute + 1) / minutes - steps * minute / minutes), steps >= 120 * minutes ? 4u : steps > 0 ? 3u : 1u, talking ? 1u : 0]);
            var snapshot = new uint[6];
            _minutes.ForEach(package => snapshot[package[1]] += 60);
            Fapi.Values[(DataLogging, 35, ClientOutputStatus)] = snapshot;
            Fapi.Values[(DataLogging, 86, ClientOutputStatus)] = [(uint)_minutes.Sum(package => package[0])];
            Fapi.Values[(SystemConfiguration, 0, ClientOutputStatus)] = [(uint)(packets = _minutes.Count / 15)];
        }

        Report((80, 24), packets);
    }

    /// <summary>
    /// The fit packet at the offset (none past the oldest): its number (counted from 1, the first it logged), and per
    /// package its sound classes (a minute worn), program, levels, mobility class, own voice, wind and steps.
    /// </summary>
    private void ShowFitPacket(int offset)
    {
        var index = _minutes.Count / 15 - 1 - offset;
        var packages = index >= 0 ? _minutes.GetRange(index * 15, 15) : Enumerable.Repeat(new uint[3], 15).ToList();
        uint[] Each(Func<uint[], uint> value) => packages.Select(value).ToArray();
        Fapi.Values[(DataLogging, 13, ClientOutputStatus)] = [index >= 0 ? (uint)(index % 255 + 1) : 0];
        Fapi.Values[(DataLogging, 74, ClientOutputStatus)] = [(uint)(_minutes.Count % 15)];
        foreach (var (parameter, value) in new (uint, Func<uint[], uint>)[]
                 {
                     (18, _ => index >= 0 ? 1u : 0), (14, _ => 0), (19, _ => 0), (15, package => package[1]), (17, package => package[2]),
                     (16, _ => 0), (76, package => package[0])
                 })
            Fapi.Values[(DataLogging, parameter, ClientOutputStatus)] = Each(value);
    }

    /// <summary>
    /// The aid keeps its state in the file, as an aid keeps its settings and what it logged while switched off: read
    /// back now when there is one (its active program info, FAPI values, bonded TV boxes, logged minutes and OBLE
    /// streaming volume), written at each change.
    /// </summary>
    public HearingAid KeepsStateIn(string file)
    {
        if (File.Exists(file))
        {
            var state = System.Text.Json.JsonSerializer.Deserialize<State>(File.ReadAllText(file));
            ActiveProgramInfo.Value = state.Info;
            foreach (var (key, values) in state.Values)
            {
                var at = key.Split('.').Select(int.Parse).ToArray();
                if (at.Length == 3)
                    Fapi.Values[((uint)at[0], (uint)at[1], at[2])] = values;
                else
                    Fapi.ProgramValues[((uint)at[0], (uint)at[1], at[2], at[3])] = values;
            }

            _tvBoxes.Clear();
            _tvBoxes.AddRange(state.TvBoxes);
            _minutes.AddRange(state.Minutes);
            if (state.Oble != null && ObleVolume != null)
                ObleVolume.Value = state.Oble;
        }

        _stateFile = file;
        return this;
    }

    private sealed record State(byte[] Info, Dictionary<string, uint[]> Values, List<byte[]> TvBoxes, List<uint[]> Minutes, byte[] Oble);

    private void Save()
    {
        if (_stateFile == null)
            return;
        lock (Fapi)
        {
            var values = Fapi.Values.ToDictionary(value => $"{value.Key.Service}.{value.Key.Parameter}.{value.Key.Type}", value => value.Value);
            foreach (var (key, value) in Fapi.ProgramValues)
                values[$"{key.Service}.{key.Parameter}.{key.Type}.{key.Program}"] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(_stateFile)!);
            File.WriteAllText(_stateFile, System.Text.Json.JsonSerializer.Serialize(new State(ActiveProgramInfo.Value, values, _tvBoxes, _minutes, ObleVolume?.Value)));
        }
    }

    /// <summary>
    /// The user's settings of the aid: call control by tapping (user control 7.0: available to the app, tapping off,
    /// power-on delay off) and the indicators (3.2: battery interval 0, call control indicator off, low battery
    /// indicator on). As an aid reports its state, its active program info follows a written power-on delay (byte 4,
    /// bits 5-7: off, else the delay plus one) and battery interval (byte 4, bits 3-4).
    /// </summary>
    public HearingAid WithUserControls()
    {
        Fapi.With(UserControl, 7, 0).With(Indicators, 3, 2);
        foreach (var (service, parameter, type, value) in new (uint, uint, int, uint)[]
                 {
                     (UserControl, 3, ClientOutput, 1), (UserControl, 1, ClientOutput, 2), (UserControl, 17, ClientInput, 0),
                     (UserControl, 12, ClientInput, 0), (UserControl, 13, ClientInput, 0),
                     (Indicators, 0, ClientInput, 0), (Indicators, 2, ClientInput, 0), (Indicators, 3, ClientInput, 1)
                 })
            Fapi.Values[(service, parameter, type)] = [value];
        void PowerOnDelay(uint[] _)
        {
            var delay = Fapi.Values[(UserControl, 13, ClientInput)][0] == 0 ? 0 : Fapi.Values[(UserControl, 12, ClientInput)][0] + 1;
            Report((_settingsByte * 8 + 5, 3), (int)delay);
        }
        Fapi.OnWritten[(UserControl, 12, ClientInput)] = PowerOnDelay;
        Fapi.OnWritten[(UserControl, 13, ClientInput)] = PowerOnDelay;
        Fapi.OnWritten[(Indicators, 0, ClientInput)] = interval => Report((_settingsByte * 8 + 3, 2), (int)interval[0]);
        return this;
    }

    /// <summary>The aid's volume is changed on the aid (its button): its active program info reports the new position.</summary>
    public void ChangeVolume(int position) => Report(Controls[1], position);

    /// <summary>
    /// The aid's battery is at the percent: its active program info reports the code of the highest level at or below it
    /// (0, 10, 20, 40, 60, 80, 90 or 100 %: 50 reports 40).
    /// </summary>
    public void ChangeBattery(int percent) => Report((_settingsByte * 8, 3), BatteryLevels.Count(level => level <= percent));

    /// <summary>
    /// The aid mutes or unmutes its receiver and reports it: bit 23, the volume's mute bit of version 2, or, in the newer
    /// model's version 7, bit 22, its receiver state.
    /// </summary>
    private void Mute(bool muted)
    {
        Fapi.Values[(SignalRouting, 1, ClientOutputStatus)] = [muted ? 1u : 0];
        Report((_muteBit, 1), muted ? 1 : 0);
    }

    /// <summary>
    /// The aid reports its active program info with one field changed (its first bit and width, counted from bit 0 of
    /// byte 0, least significant bit first), and keeps its state.
    /// </summary>
    private void Report((int Bit, int Width) field, int value)
    {
        byte[] info;
        lock (ActiveProgramInfo)
        {
            info = ActiveProgramInfo.Value.ToArray();
            for (var i = 0; i < field.Width; i++)
            {
                var bit = field.Bit + i;
                info[bit / 8] = (byte)(info[bit / 8] & ~(1 << bit % 8) | (value >> i & 1) << bit % 8);
            }

            ActiveProgramInfo.Value = info;
        }

        ActiveProgramInfo.Notify(info);
        Save();
    }

    /// <summary>
    /// Two programs in the program handling service (4.0): the number of programs less one; the name labels, Universal
    /// (1) and Music (6).
    /// </summary>
    private void WithPrograms()
    {
        Fapi.With(ProgramHandling, 4, 0).Values[(ProgramHandling, 0, ProductInput)] = [1];
        Fapi.Values[(ProgramHandling, 7, ProductInput)] = [1];
        Fapi.ProgramValues[(ProgramHandling, 7, ProductInput, 1)] = [6];
    }

    /// <summary>The aid starts or stops streaming from the TV and reports its new source (byte 6).</summary>
    public void StreamFromTv(bool start) => Report((48, 8), start ? TvStreamer : 0);

    /// <summary>The assistant's user settings as fitted: strengths 1, SBSS off, no class-based offsets.</summary>
    private void FitAssistant()
    {
        foreach (var (parameter, value) in new (uint, uint)[] { (2, 1), (3, 1), (4, 0) })
            Fapi.Values[(Assistant, parameter, Input)] = [value];
        for (uint offsets = 5; offsets < 17; offsets++)
            Fapi.Values[(Assistant, offsets, Input)] = new uint[8];
    }

    /// <summary>A left and a right aid of one binaural system.</summary>
    public static HearingAid[] Pair(byte[] configuration = null)
    {
        var id = 0x4000 + Interlocked.Increment(ref _pairs);
        return [new(left: true, id, configuration), new(left: false, id, configuration)];
    }

    /// <summary>The aid comes within the phone's radio reach and advertises.</summary>
    public void ComeIntoReach() => ((BluetoothLE)CrossBluetoothLE.Current).Adapter.AddDevice(Radio);

    /// <summary>The aid leaves the radio's reach: it is no longer advertised or reached, and a link to it is lost.</summary>
    public void LeaveReach() => ((BluetoothLE)CrossBluetoothLE.Current).Adapter.RemoveDevice(Radio);
}
