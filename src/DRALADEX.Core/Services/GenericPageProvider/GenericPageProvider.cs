/*
 * GenericPageProvider implements IGenericPageProvider and keeps no fields or state.
 */
namespace DRALADEX.Core.Services.GenericPageProvider
{
    public class GenericPageProvider : IGenericPageProvider
    {
    }
}
