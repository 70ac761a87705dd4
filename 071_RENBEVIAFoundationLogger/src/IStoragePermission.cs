/*
 * Storage permission check and request that LogHelper.Export awaits before writing.
 */
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;

namespace RENBEVIA.Foundation.Logger
{
    internal interface IStoragePermission
    {
        Task<PermissionStatus> CheckStatusAsync();

        Task<PermissionStatus> RequestAsync();
    }
}
