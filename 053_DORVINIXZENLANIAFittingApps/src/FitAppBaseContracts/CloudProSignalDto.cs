/*
 * Message naming one CloudProSignal to carry out, version 1.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class CloudProSignalDto : CloudBaseDto
    {
        public CloudProSignal SignalToExecute { get; set; }

        public override int Version => 1;

    }
}
