/*
 * SqLiteConnectionWrapper implements ISqLiteConnection and holds no fields or state.
 */
namespace DRALADEX.Core.Services.DBManager
{
    public class SqLiteConnectionWrapper : ISqLiteConnection
    {
    }
}
