using System;
using System.Runtime.CompilerServices;
using Priravex.Manager.SupportClasses;
using Priravex.Manager.Utils;
using Xunit;

namespace Priravex.Manager.Tests
{
    /// <summary>
    /// CertificateData reading FNMT and DNIe client certificates, and asking the configured validator.
    /// </summary>
    public class CertificateTests
    {
        // DER certificates made for these tests (EC P-256, signed with a throwaway key) under the
        // issuer names CertificateData knows, with their subjects in those issuers' formats.
        // Valid 2026-01-01 to 2046-01-01; the last one expired in 2021.
        internal static readonly byte[] Fnmt = Convert.FromBase64String(
            "MIIBjTCCATOgAwIBAgICA+kwCgYIKoZIzj0EAwIwNjELMAkGA1UEBhMCRVMxDTALBgNVBAoMBEZOTVQxGDAWBgNVBAsMD0ZO"
            + "TVQgQ2xhc2UgMiBDQTAeFw0yNjAxMDEwMDAwMDBaFw00NjAxMDEwMDAwMDBaMGkxCzAJBgNVBAYTAkVTMQ0wCwYDVQQKDARG"
            + "Tk1UMRgwFgYDVQQLDA9GTk1UIENsYXNlIDIgQ0ExMTAvBgNVBAMMKE5PTUJSRSBHQVJDSUEgTE9QRVogSlVBTiAtIE5JRiAx"
            + "MjM0NTY3OFowWTATBgcqhkjOPQIBBggqhkjOPQMBBwNCAASVfX4PcraCoW00V4QCBg7ZMWUize8xc216pG/aogZbcEC+VgR5"
            + "ONvTEJwPwIklARW28an+bBpzf2cdm35ZZL7RMAoGCCqGSM49BAMCA0gAMEUCIBZXo1VQvKJ3+2VrRGy3oSRP4acxK4+zDBYr"
            + "0Gjwe1QrAiEA3pmV4VYNrQvnAerAB66Q4YZmYj42qyt96GxA657ocMg=");
        internal static readonly byte[] Dnie = Convert.FromBase64String(
            "MIIBsjCCAVmgAwIBAgICA+owCgYIKoZIzj0EAwIwXDELMAkGA1UEBhMCRVMxKDAmBgNVBAoMH0RJUkVDQ0lPTiBHRU5FUkFM"
            + "IERFIExBIFBPTElDSUExDTALBgNVBAsMBEROSUUxFDASBgNVBAMMC0FDIEROSUUgMDAyMB4XDTI2MDEwMTAwMDAwMFoXDTQ2"
            + "MDEwMTAwMDAwMFowaTELMAkGA1UEBhMCRVMxEjAQBgNVBAUTCTg3NjU0MzIxWDEOMAwGA1UEBAwFUEVSRVoxDDAKBgNVBCoM"
            + "A0FOQTEoMCYGA1UEAwwfUEVSRVogUlVJWiwgQU5BIChBVVRFTlRJQ0FDSU9OKTBZMBMGByqGSM49AgEGCCqGSM49AwEHA0IA"
            + "BJV9fg9ytoKhbTRXhAIGDtkxZSLN7zFzbXqkb9qiBltwQL5WBHk429MQnA/AiSUBFbbxqf5sGnN/Zx2bfllkvtEwCgYIKoZI"
            + "zj0EAwIDRwAwRAIgN9Zlx0XE8Xgn3+A8Tj8ecLJKOFXECT4utVeeF5xFuFECIEN47Zah6QOi5tvQgEx+IT2HYJG+HwEcxjtP"
            + "HwGKe9cM");
        internal static readonly byte[] Expired = Convert.FromBase64String(
            "MIIBNTCB3KADAgECAgID6zAKBggqhkjOPQQDAjA2MQswCQYDVQQGEwJFUzENMAsGA1UECgwERk5NVDEYMBYGA1UECwwPRk5N"
            + "VCBDbGFzZSAyIENBMB4XDTE2MDEwMTAwMDAwMFoXDTIxMDEwMTAwMDAwMFowEjEQMA4GA1UEAwwHZXhwaXJlZDBZMBMGByqG"
            + "SM49AgEGCCqGSM49AwEHA0IABJV9fg9ytoKhbTRXhAIGDtkxZSLN7zFzbXqkb9qiBltwQL5WBHk429MQnA/AiSUBFbbxqf5s"
            + "GnN/Zx2bfllkvtEwCgYIKoZIzj0EAwIDSAAwRQIhAJ+BMpNrFnsTCYDcVXo5neMIzjABzMq7zDrke8K/NyBYAiARuml3ireU"
            + "STyv71Ot+V9OoZ1PzLdWmCj+p13toE0tmg==");

        public CertificateTests()
        {
            TestDatabase.EnsureSeeded();
        }

        [Fact]
        public void FnmtCertificateGivesNifNameAndValidity()
        {
            var certificate = new CertificateData(Fnmt);

            Assert.Equal("12345678Z", certificate.Nif);
            Assert.Equal("GARCIA LOPEZ JUAN", certificate.NombreCompleto);
            Assert.Equal(new DateTime(2026, 1, 1), certificate.ValidFrom.ToUniversalTime());
            Assert.Equal(new DateTime(2046, 1, 1), certificate.ValidUntil.ToUniversalTime());
            Assert.True(certificate.IsValid);
        }

        [Fact]
        public void DnieCertificateGivesNifNamesAndValidity()
        {
            var certificate = new CertificateData(Dnie);

            Assert.Equal("87654321X", certificate.Nif);
            Assert.Equal("ANA", certificate.NombreResponsable);
            Assert.Equal("PEREZ", certificate.ApellidosResponsable);
            Assert.Equal("PEREZ RUIZ, ANA", certificate.NombreCompleto);
            Assert.Equal(new DateTime(2046, 1, 1), certificate.ValidUntil.ToUniversalTime());
            Assert.True(certificate.IsValid);
        }

        [Fact]
        public void ValidateCertificateAsksTheConfiguredValidator()
        {
            // SecurityUtils' start-up binds validateCertificateClassQualifiedName's method.
            RuntimeHelpers.RunClassConstructor(typeof(SecurityUtils).TypeHandle);

            ICertificate certificate = CertificateData.ValidateCertificate(Dnie);

            // The test validator answers "1-" and the subject's name, where the certificate holds the NIF.
            Assert.True(certificate.IsValid);
            Assert.Equal("PEREZ RUIZ, ANA (AUTENTICACION)", certificate.Identificator);
        }
    }
}
