/*
 * IGenericPageProvider is the contract GenericPageProvider implements; it declares no members.
 */
namespace DRALADEX.Core.Services.GenericPageProvider
{
    public interface IGenericPageProvider
    {
    }
}
