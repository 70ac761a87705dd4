/*
 * TokenInformationService implements ITokenInformationService and keeps no fields or state.
 */
namespace DRALADEX.Core.Services.Backend
{
    public class TokenInformationService : ITokenInformationService
    {
    }
}
