/*
 * ITokenInformationService is the contract TokenInformationService implements; it declares no
 * members.
 */
namespace DRALADEX.Core.Services.Backend
{
    public interface ITokenInformationService
    {
    }
}
