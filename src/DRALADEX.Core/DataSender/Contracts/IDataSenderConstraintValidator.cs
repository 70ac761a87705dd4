/*
 * Declares an empty interface, so implementing it requires nothing.
 */
namespace DRALADEX.Core.DataSender.Contracts
{
    public interface IDataSenderConstraintValidator
    {
    }
}
