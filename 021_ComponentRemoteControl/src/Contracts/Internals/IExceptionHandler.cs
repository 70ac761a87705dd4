/*
 * Contract to run an action with exception handling. CallerMemberName fills methodName with the
 * calling member's name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Component.RemoteControl.Contracts.Internals
{
    internal interface IExceptionHandler
    {
        Task SafeHandleHaExceptions(Func<Task> action, [CallerMemberName] string methodName = null);
    }
}
