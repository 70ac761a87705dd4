/*
 * Contract that composes an email message without split-screen presentation.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Utilities
{
    public interface IEmailService
    {
        Task ComposeWithoutSplitScreen(EmailMessage email);
    }
}
