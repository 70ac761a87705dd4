/*
 * Holds one CloudProgrammerOptions created with its defaults; every reader of Options shares and
 * can change that instance.
 */
using Component.CloudProMobile.CloudProgrammer.Models;

namespace Component.CloudProMobile.CloudProgrammer.Services;

public class CloudProgrammerOptionsProvider : ICloudProgrammerOptionsProvider
{
    public CloudProgrammerOptionsProvider()
    {
        Options = new CloudProgrammerOptions();
    }

    public CloudProgrammerOptions Options { get; }
}
