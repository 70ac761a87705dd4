using FapiAccessLayer;
using Component.HearingAidConnection.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE;
using Device = RENBEVIA.Plugin.BLE.Device;
using static StartedApp;

/// <summary>The stand-in aids (stubs/Plugin.BLE) of the hearing system the app has selected, as the radio holds them.</summary>
internal static class PairedAids
{
    public static IHearingSystem Selected => Get<IBleHearingSystemProvider>().BleHearingSystem;

    public static Device Device(Side side) =>
        ((BluetoothLE)CrossBluetoothLE.Current).Adapter.Devices.Single(d => d.Id == Selected.DiscoveryInformation().GetGuid(side));

    public static Characteristic Characteristic(Side side, string id) =>
        Device(side).Services.SelectMany(s => s.Characteristics).Single(c => c.Id == Guid.Parse(id));

    /// <summary>The aid's FAPI end, which answers the requests on its FAPI characteristic.</summary>
    public static FapiEnd Fapi(Side side) => (FapiEnd)Characteristic(side, "c8f723da-21b2-45b8-87f8-bd49a13eff49").OnWrite.Target!;

    /// <summary>
    /// The aid logs wellbeing data (data-logging contract 9.9): one fit packet of the given number, steps per minute
    /// and mobility class.
    /// </summary>
    public static FapiEnd LogsFitPacket(Side side, uint number, uint steps = 100, uint mobility = 3)
    {
        const FapiParameterType output = FapiParameterType.ClientOutputStatus;
        var fapi = Fapi(side);
        if (!fapi.Contracts.Any(c => c.Service == 7))
        {
            fapi.With(7, 9, 9);
            // The app may have learnt the aid's services before: it learns them anew with the transaction counter.
            Eventually(() => Selected.Fapi().GetTransactionCounterAsync(side, default).ContinueWith(read => read.IsCompletedSuccessfully).Result).GetAwaiter().GetResult();
        }
        uint[] Each(uint value) => Enumerable.Repeat(value, 15).ToArray();
        return fapi.Set(7, 0, FapiParameterType.ClientInput, 1).Set(7, 13, output, number).Set(7, 74, output, 0)
            .Set(7, 18, output, Each(0x111111)).Set(7, 19, output, Each(0x1F2B)).Set(7, 14, output, Each(0))
            .Set(7, 15, output, Each(mobility)).Set(7, 17, output, Each(0)).Set(7, 16, output, Each(0)).Set(7, 76, output, Each(steps));
    }

    /// <summary>
    /// The aid's operation time counter as its active program info (version 2) sends it, once the app's aid has taken it.
    /// </summary>
    public static async Task OperationTime(Side side, uint counter)
    {
        var data = new byte[20];
        data[10] = (byte)counter;
        data[11] = (byte)(counter >> 8);
        data[12] = (byte)(counter >> 16);
        var info = Characteristic(side, "c8f7fac0-21b2-45b8-87f8-bd49a13eff49");
        await Eventually(() =>
        {
            // Sent again until the app's aid has taken it: a system the app has just selected may still be starting.
            info.Notify(data);
            try { return Selected.OperationTimer().GetAsync(side, default).AsTask().Result == counter; }
            catch (AggregateException) { return false; }
        });
    }

    /// <summary>
    /// Both aids answer their programming service: each control command with its id and Success (10), the version
    /// query with 1.2, and each frame with the given bytes.
    /// </summary>
    public static void AnswerProgramming(params byte[] answer)
    {
        foreach (var side in new[] { Side.Left, Side.Right })
        {
            var control = Characteristic(side, "00000000-0000-4000-8000-000000020002");
            Characteristic(side, "00000000-0000-4000-8000-000000020001").OnWrite = command =>
            {
                control.Notify(command[0] == 12 ? [12, 10, 1, 2] : [command[0], 10]);
                return null;
            };
            var data = Characteristic(side, "00000000-0000-4000-8000-000000020004");
            Characteristic(side, "00000000-0000-4000-8000-000000020003").OnWrite = _ => { data.Notify(answer); return null; };
        }
    }

    public static async Task Eventually(Func<bool> condition, int seconds = 60)
    {
        for (var i = 0; i < seconds * 10 && !condition(); i++)
            await Task.Delay(100);
        Assert.True(condition());
    }
}
