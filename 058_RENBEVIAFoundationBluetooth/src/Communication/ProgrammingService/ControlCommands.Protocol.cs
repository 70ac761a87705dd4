/*
 * Builds control-channel command frames. Each frame is the command ID as its first byte, followed
 * by any payload bytes, so a request's wire form is fixed when it is constructed. The static
 * members supply ready-made requests, and each property access creates a new instance.
 */
using System;

namespace RENBEVIA.Foundation.Bluetooth.Communication.ProgrammingService
{
    internal class ControlCommands
    {
        /// <summary>
        /// These values become the first byte of every frame, so each must fit in a byte.
        /// </summary>
        internal enum CommandId
        {
            StartProgramming = 0,
            StopProgramming = 2,
            StartHighPerformanceMode = 4,
            StopHighPerformanceMode = 6,
            ConnectionParameterUpdate = 8,
            ConnectionPriority = 10,
            VersionInfo = 12,
        }

        private readonly CommandId _commandId;
        private readonly byte[] _rawValue;

        /// <summary>
        /// Sent as the single payload byte of a ConnectionPriority command.
        /// </summary>
        private enum ConnectionPriority
        {
            High = 0,
            Low = 1
        }

        /// <summary>
        /// Gives the two-byte frame {10, 0}: the ConnectionPriority ID followed by High.
        /// </summary>
        protected internal static ControlCommands ConnectionPriorityUpdateHighRequest => ConnectionPriorityUpdateRequest(ConnectionPriority.High);

        protected internal static ControlCommands StartHighPerformanceModeRequest => new ControlCommands(CommandId.StartHighPerformanceMode);

        protected internal static ControlCommands StopHighPerformanceModeRequest => new ControlCommands(CommandId.StopHighPerformanceMode);

        protected internal static ControlCommands StopProgrammingModeRequest => new ControlCommands(CommandId.StopProgramming);

        protected internal static ControlCommands VersionInfoRequest => new ControlCommands(CommandId.VersionInfo);


        /// <summary>
        /// Copies the payload behind the ID byte. For example, StartProgramming with id {0x12,
        /// 0x34} yields {0x00, 0x12, 0x34}.
        /// </summary>
        public ControlCommands(CommandId commandId, params byte[] payload)
        {
            _commandId = commandId;
            _rawValue = new byte[payload.Length + 1];
            _rawValue[0] = (byte)commandId;
            Array.Copy(payload, 0, _rawValue, 1, payload.Length);
        }

        private ControlCommands(CommandId commandId)
        {
            _commandId = commandId;
            _rawValue = new[] { (byte)commandId };
        }

        public override string ToString() => $"CommandId: {_commandId}, RawValue: {BitConverter.ToString(_rawValue)}";

        protected internal CommandId GetCommandId() => _commandId;

        protected internal static ControlCommands StartProgrammingModeRequest(byte[] id) => new ControlCommands(CommandId.StartProgramming, id);

        /// <summary>
        /// Returns the stored array itself, not a copy, so changing it changes this command.
        /// </summary>
        protected internal byte[] ToBytes() => _rawValue;

        private static ControlCommands ConnectionPriorityUpdateRequest(ConnectionPriority connectionPriority) => new ControlCommands(CommandId.ConnectionPriority, new[] { (byte)connectionPriority });
    }
}
