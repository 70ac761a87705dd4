/*
 * Checks round trips through ISharedPreference for string lists, byte arrays and integers. Missing
 * or cleared keys must read as an empty collection or false.
 */
using RENBEVIA.Foundation.General;

namespace RENBEVIA.Foundation.Persistency.Tests;

public class SharedPreferenceTests
{
    private readonly ISharedPreference _preferences = Foundation.Resolve<ISharedPreference>();

    [Fact]
    public void StoredValuesAreReadBackInOrder()
    {
        // The JSON-like element checks that braces and quotes survive storage, and "b" before "a"
        // checks that the list is not reordered.
        _preferences.SetStringList("list", new List<string> { "b", "a", "{\"x\":1}" });
        _preferences.SetByteArray("bytes", new byte[] { 0, 255, 7 });
        _preferences.SetInteger("int", 42);

        Assert.Equal(new[] { "b", "a", "{\"x\":1}" }, _preferences.GetStringList("list"));
        Assert.Equal(new byte[] { 0, 255, 7 }, _preferences.GetByteArray("bytes"));
        Assert.Equal(42, _preferences.GetInteger("int"));
    }

    [Fact]
    public void MissingOrClearedValuesReadAsEmpty()
    {
        _preferences.SetStringList("cleared", new List<string> { "a" });
        // ClearValue removes the key, so the read below behaves like one for a key that was never
        // set.
        _preferences.ClearValue("cleared");

        Assert.Empty(_preferences.GetStringList("cleared"));
        Assert.Empty(_preferences.GetStringList("never-set"));
        Assert.Empty(_preferences.GetByteArray("never-set"));
        Assert.False(_preferences.GetBoolean("never-set"));
    }
}
