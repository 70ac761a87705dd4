/*
 * Wraps a value with a validity flag. The implicit bool conversion lets callers test the Maybe
 * directly in an if, and CreateNonValid returns a default value marked invalid.
 */
namespace DRALADEX.Navigation.Utils
{
	public struct Maybe<TWrapped>
	{
		public TWrapped Object { get; private set; }
		public bool IsValid { get; private set; }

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
			return new Maybe<TWrapped>(default(TWrapped), false);
		}
	}
}
