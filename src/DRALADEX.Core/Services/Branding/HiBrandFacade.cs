/*
 * HiBrandFacade implements IHiBrandFacade and carries no fields or state.
 */
namespace DRALADEX.Core.Services.Branding
{
    public class HiBrandFacade : IHiBrandFacade
    {
    }
}
