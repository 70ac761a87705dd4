/*
 * Fluent builder for Maybe: each With call stores one field and returns the same builder, and
 * Build copies both into a new Maybe. Fields that are never set keep their defaults, so validity
 * is false.
 */
namespace DRALADEX.Navigation.Utils
{
	public class MaybeBuilder<TWrapped>
	{
		private bool _isValid;
		private TWrapped _wrappedObject;

		public Maybe<TWrapped> Build()
		{
			return new Maybe<TWrapped>( _wrappedObject, _isValid);
		}

		public MaybeBuilder<TWrapped> WithIsValid(bool isValid)
		{
			_isValid = isValid;
			return this;
		}

		public MaybeBuilder<TWrapped> WithWrappedObject(TWrapped wrappedObject)
		{
			_wrappedObject = wrappedObject;
			return this;
		}
	}
}
