/*
 * Declares per-side queries for which protocols and services a side supports, plus version reads,
 * and a ProtocolState enum with three states and one alias.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols
{
    internal interface IProtocolsExtension
    {
        public Task<Version> GetActiveProgramInfoVersion(Side side);
        
        Task<bool> SupportsAdvancedControlProtocol(Side side, CancellationToken cancellationToken);
        Task<bool> SupportsConfigFileProtocol(Side side, CancellationToken cancellationToken);
        bool SupportsFapiProtocol(Side side);
        Task<bool> SupportsFitBitProtocol(Side side, CancellationToken cancellationToken);
        Task<bool> SupportsHiState(Side side, CancellationToken cancellationToken);
        bool SupportsProgrammingService(Side side);
        Task<bool> SupportsObleProtocol(Side side, CancellationToken cancellationToken);
        Task<Version> GetBasicControlCommandInfoVersion(Side side, CancellationToken cancellationToken);
    }

    /// <summary>
    /// Unknown is the first member, so default(ProtocolState) and any field left unset are Unknown.
    /// </summary>
    internal enum ProtocolState
    {
        Unknown,
        Supported,
        /// <summary>
        /// Because Unsupported shares this value, a switch cannot list both as cases, and ToString
        /// on this value may return either name.
        /// </summary>
        NotSupported,

        // Other names the callers use for the values above.
        Unsupported = NotSupported
    }
}
