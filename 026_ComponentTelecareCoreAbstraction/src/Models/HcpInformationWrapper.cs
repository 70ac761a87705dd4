/*
 * Pairs an HcpInformation result with an HttpManager result state and a message, so callers
 * receive the outcome together with the data.
 */
using Component.Http.Services;
using System.Diagnostics.CodeAnalysis;

namespace Component.Telecare.Core.Abstractions.Models
{
    [ExcludeFromCodeCoverage]
    public class HcpInformationWrapper
    {
        /// <summary>
        /// The arguments are stored as given without checks, so hcp may be null.
        /// </summary>
        public HcpInformationWrapper(HcpInformation hcp, HttpManager.HttpOperationResultState state, string msg)
        {
            this.HcpInformation = hcp;
            ResultState = state;
            Message = msg;
        }

        public HcpInformation HcpInformation { get; set; }
        public HttpManager.HttpOperationResultState ResultState { get; set; }
        public string Message { get; set; }
    }
}
