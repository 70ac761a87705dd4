/*
 * Implements the empty validator interface and holds no members or state.
 */
namespace DRALADEX.Core.DataSender
{
    public class DataSenderConstraintValidator : DRALADEX.Core.DataSender.Contracts.IDataSenderConstraintValidator
    {
    }
}
