/*
 * Checks that the patient id service reads the id the paired aids hold under FAPI value (7, 5, 0),
 * turns it into lowercase hex, verifies it against the canned backend and stores it in
 * configuration, using the shared app fixture's aids and backend.
 */
using Apps.Component.DataCollection.Contracts;
using Component.Consent.Abstraction.Services;

namespace Component.DigitalAssistant.Tests;

/// <summary>001's patient id read from the paired aids (the consent tests' app has no paired aids).</summary>
[Collection(nameof(DaApp))]
public class PatientIdTests(DaApp app)
{
    [Fact]
    public async Task ThePatientIdIsReadFromTheAidsAndKeptOnceTheBackendKnowsIt()
    {
        var id = Guid.NewGuid().ToByteArray();
        // Convert.ToHexString writes uppercase, so it is lowered: bytes 0xAB, 0x01 give "ab01", 32
        // characters for the 16 bytes; this differs from the Guid's own string because ToByteArray
        // reorders its first three groups.
        var upid = Convert.ToHexString(id).ToLowerInvariant();
        app.Backend.Answer($"GET /api/DataCollection/id/{upid}/verify", new { Exists = true });
        // Resetting first means the assertions can pass only if the id is read from the aids
        // again.
        await app.Get<IDataCollectionAdapter>().ResetUniquePatientId();
        // Each aid holds one uint per id byte.
        foreach (var aid in app.Aids)
            aid.Fapi.Values[(7, 5, 0)] = id.Select(b => (uint)b).ToArray();
        try
        {
            Assert.Equal(upid, await app.Get<IUpidService>().GetUniquePatientId("DE"));
            Assert.Equal(upid, await app.Config.GetConfiguration(Apps.Component.DataCollection.Configurations.ConfigurationKeys.UniquePatientId));
        }
        finally
        {
            // The other tests' phone has no patient id.
            foreach (var aid in app.Aids)
                aid.Fapi.Values.Remove((7, 5, 0));
            await app.Get<IDataCollectionAdapter>().ResetUniquePatientId();
        }
    }
}
