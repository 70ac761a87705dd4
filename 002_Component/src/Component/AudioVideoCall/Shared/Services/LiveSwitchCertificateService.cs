/*
 * Starts generating a DTLS certificate on a LiveSwitch managed thread and publishes a promise for
 * it in the static CertificatePromise at once, before the certificate exists. Each call to
 * LoadLiveSwitchCertificate replaces the previous promise.
 */
using FM.LiveSwitch;
using FmLiveSwitchDtlsCertificate = FM.LiveSwitch.DtlsCertificate;

namespace Component.AudioVideoCall.Shared.Services
{
    public class LiveSwitchCertificateService : ILiveSwitchCertificateService
    {
        public static Future<FmLiveSwitchDtlsCertificate> CertificatePromise { get; private set; }

        public void LoadLiveSwitchCertificate()
        {
            GenerateCertificate();
        }

        private void GenerateCertificate()
        {
            var p = new Promise<FmLiveSwitchDtlsCertificate>();
            CertificatePromise = p;

            ManagedThread.Dispatch(() =>
            {
                p.Resolve(FmLiveSwitchDtlsCertificate.GenerateCertificate());
            });
        }
    }
}
