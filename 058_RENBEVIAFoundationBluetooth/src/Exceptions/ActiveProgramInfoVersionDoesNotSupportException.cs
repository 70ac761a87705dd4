/*
 * Bluetooth exception whose message says active program info of the given version lacks this
 * information.
 */
using System;
namespace RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
internal class ActiveProgramInfoVersionDoesNotSupportException : BluetoothException
{
    public ActiveProgramInfoVersionDoesNotSupportException(Version version) : base($"Active Program Info Version {version} does not have this information.")
    {
    }
}
