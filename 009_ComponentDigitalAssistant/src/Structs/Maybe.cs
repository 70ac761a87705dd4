/*
 * Pairs a value with a validity flag; the implicit bool conversion lets callers test it directly.
 * CreateNonValid, like default, gives a default value flagged invalid.
 */
namespace Component.DigitalAssistant.Structs;

public struct Maybe<TWrapped>
{
    public TWrapped Object { get; }
    public bool IsValid { get; }

    public Maybe(TWrapped wrapped, bool isValid)
    {
        Object = wrapped;
        IsValid = isValid;
    }

    public static implicit operator bool(Maybe<TWrapped> maybe)
    {
        return maybe.IsValid;
    }

    public static Maybe<TWrapped> CreateNonValid()
    {
        return new Maybe<TWrapped>(default, false);
    }
}
