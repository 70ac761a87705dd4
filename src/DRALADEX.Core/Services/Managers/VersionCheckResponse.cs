/*
 * VersionCheckResponse is a plain class with no base type or members.
 */
namespace DRALADEX.Core.Services.Managers
{
    public class VersionCheckResponse
    {
    }
}
