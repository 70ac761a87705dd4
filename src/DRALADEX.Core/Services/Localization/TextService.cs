/*
 * TextService implements ITextService and holds no fields or state.
 */
namespace DRALADEX.Core.Services.Localization
{
    public class TextService : ITextService
    {
    }
}
