/*
 * ITextService is the contract TextService implements; it declares no members.
 */
namespace DRALADEX.Core.Services.Localization
{
    public interface ITextService
    {
    }
}
