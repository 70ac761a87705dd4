/*
 * DraladexUseCaseApiService implements IDraladexUseCaseApiService and keeps no fields or state.
 */
namespace DRALADEX.Core.Services.Backend
{
    public class DraladexUseCaseApiService : IDraladexUseCaseApiService
    {
    }
}
