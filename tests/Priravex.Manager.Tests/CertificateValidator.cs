using System.Security.Cryptography.X509Certificates;

namespace Priravex.Manager.Tests
{
    /// <summary>
    /// The site's certificate validator that App.config names: "1-" and the certificate's
    /// subject name while it is in force, "0-" once it has expired.
    /// </summary>
    public static class CertificateValidator
    {
        public static string ValidateCertificate(byte[] certificate)
        {
            var cert = new X509Certificate2(certificate);
            return (cert.NotAfter > System.DateTime.Now ? "1-" : "0-") + cert.GetNameInfo(X509NameType.SimpleName, false);
        }
    }
}
