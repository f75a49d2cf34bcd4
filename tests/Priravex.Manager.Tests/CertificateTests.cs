/*
 * Checks how CertificateData reads the NIF, the names, the serial number and the validity of DER
 * client certificates, and how CertificateData.ValidateCertificate hands a certificate to the
 * validator that the configuration names. Validity depends on the certificate chaining to a
 * trusted root. So each test instance installs the two test roots in the current user's Root store
 * in its constructor and removes them in Dispose, which xUnit calls after every test. The byte
 * arrays are internal so that AuthenticationTests can present the same certificates as a request's
 * client certificate.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using Priravex.Manager.SupportClasses;
using Priravex.Manager.Utils;
using Xunit;

namespace Priravex.Manager.Tests
{
    /// <summary>
    /// CertificateData reading FNMT and DNIe client certificates, and asking the configured validator.
    /// </summary>
    public class CertificateTests : IDisposable
    {
        // DER certificates made for these tests (RSA, throwaway keys) under the issuer names CertificateData
        // knows, with their subjects in those issuers' formats: two roots with those names, which the tests
        // trust as a site's machine trusts the real ones, a certificate from each (valid 2026-01-01 to
        // 2046-01-01), and one under the FNMT name that another key signed. The last one (EC) expired in 2021.
        internal static readonly byte[] FnmtRoot = Convert.FromBase64String(
            "MIIB9zCCAWCgAwIBAgIBATANBgkqhkiG9w0BAQsFADA2MQswCQYDVQQGEwJFUzENMAsGA1UECgwERk5NVDEYMBYGA1UECwwP"
            + "Rk5NVCBDbGFzZSAyIENBMCAXDTI1MDEwMTAwMDAwMFoYDzIwNTAwMTAxMDAwMDAwWjA2MQswCQYDVQQGEwJFUzENMAsGA1UE"
            + "CgwERk5NVDEYMBYGA1UECwwPRk5NVCBDbGFzZSAyIENBMIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCjpzcDFWSNVaX5"
            + "6LXKarF+x4sjGAie8n7mPSbNtFWxqXZ/B/TKLMeMCTcGkk2ikUyWKKLL3M7A/dpwK+tZeouVwZxN6HX+AWLUcYtGVhqfL4Vi"
            + "Azs8peJH+8kAfVoHaHyfZipjfBqDPPblbMZwJVntYw/cn09O4Qg9OyDY9YWtQQIDAQABoxMwETAPBgNVHRMBAf8EBTADAQH/"
            + "MA0GCSqGSIb3DQEBCwUAA4GBAGWM0nzltaUZP6ZSzwvnqTw7zXa/51QaJL/rtAelFdhspcUi6yGmtvKwbNnuKWKoOlAF2Fy+"
            + "QpyLN5bb0qc2UxP1kW65RN4WZhHvQvem+6+iHpbBjEuRdGaX7I1fqSOTVjeDbe4ZISudvPyN7YfZtCsM3gAh4L4zjVTiam5K"
            + "b+pn");
        /// <summary>
        /// Issuer of Dnie. While it is in the Root store, Dnie can count as valid.
        /// </summary>
        internal static readonly byte[] DnieRoot = Convert.FromBase64String(
            "MIICQzCCAaygAwIBAgIBAjANBgkqhkiG9w0BAQsFADBcMQswCQYDVQQGEwJFUzEoMCYGA1UECgwfRElSRUNDSU9OIEdFTkVS"
            + "QUwgREUgTEEgUE9MSUNJQTENMAsGA1UECwwERE5JRTEUMBIGA1UEAwwLQUMgRE5JRSAwMDIwIBcNMjUwMTAxMDAwMDAwWhgP"
            + "MjA1MDAxMDEwMDAwMDBaMFwxCzAJBgNVBAYTAkVTMSgwJgYDVQQKDB9ESVJFQ0NJT04gR0VORVJBTCBERSBMQSBQT0xJQ0lB"
            + "MQ0wCwYDVQQLDARETklFMRQwEgYDVQQDDAtBQyBETklFIDAwMjCBnzANBgkqhkiG9w0BAQEFAAOBjQAwgYkCgYEArKznQ/jT"
            + "2nUrjW2g4fza7UdH4wHOPUUrYd7Td/elyqjiVy1tEN+WP471zNH79piJXY47HAI3SG0vw3vNscIQOM2OpEeGk6RO/hLfed7w"
            + "EmfR7c6S933lbgn0YszBefo1jkbBNGgHVt58aeFOvB0g6lJCS2+DO6h1exwXB+1nWbcCAwEAAaMTMBEwDwYDVR0TAQH/BAUw"
            + "AwEB/zANBgkqhkiG9w0BAQsFAAOBgQAjK5JU4T53cRayR9xkyMP93M4v7qHZBmm3Ner0tq1uOgOR/OJiFLK3bdYj1TC2krPO"
            + "N8Y3kZiZBDeuOfSCmJtwqKvc88Fwugwxci643vFx7X4L5lc8G9AXz94fzi0UaFRlsgg2u6zVG5S9fAr+A4IIKwS3H67mOQje"
            + "bTBAMRVATA==");
        /// <summary>
        /// Used both to read the FNMT subject format and, with its NIF, as the valid counterpart of
        /// SelfMade.
        /// </summary>
        internal static readonly byte[] Fnmt = Convert.FromBase64String(
            "MIICLzCCAZigAwIBAgILAJI0VniQq83vEjQwDQYJKoZIhvcNAQELBQAwNjELMAkGA1UEBhMCRVMxDTALBgNVBAoMBEZOTVQx"
            + "GDAWBgNVBAsMD0ZOTVQgQ2xhc2UgMiBDQTAeFw0yNjAxMDEwMDAwMDBaFw00NjAxMDEwMDAwMDBaMGkxCzAJBgNVBAYTAkVT"
            + "MQ0wCwYDVQQKDARGTk1UMRgwFgYDVQQLDA9GTk1UIENsYXNlIDIgQ0ExMTAvBgNVBAMMKE5PTUJSRSBHQVJDSUEtTE9QRVog"
            + "SlVBTiAtIE5JRiAxMjM0NTY3OFowgZ8wDQYJKoZIhvcNAQEBBQADgY0AMIGJAoGBAJR8rH3uj8BeDTDuCk+NMS8nVZv8dbmL"
            + "pA0sbAWvfNrI0OWUBi4vmJHD+fgf0JML3KS28cnGJut0R6ryYg2IvW9U3URGagbtqi/4bY0FxTk5DtLvSnR6tn20HAqeXZQ/"
            + "/yOF824Oph1ya7hY/l1IfwDaRMJO6WnCEEe8bCP8PEHXAgMBAAGjEDAOMAwGA1UdEwEB/wQCMAAwDQYJKoZIhvcNAQELBQAD"
            + "gYEAccsxlZe/oHjSxnXmYlp5v/iUSoBbBl28kZkzBvDxQRe+tv61GSyUZ/cccG0WtlK+dkRKcA8xIJtB1I/ezjKvOdwKVvDh"
            + "0i4xBflC025suxjJTbYXFKzgkrFvejulGeEg7kgzOfSdx1KgI081F2h0MWzIQTzS9QAfawhhv4su3WI=");
        /// <summary>
        /// Also presented by AuthenticationTests as the client certificate that wins over the
        /// Windows user.
        /// </summary>
        internal static readonly byte[] Dnie = Convert.FromBase64String(
            "MIICTDCCAbWgAwIBAgICA+owDQYJKoZIhvcNAQELBQAwXDELMAkGA1UEBhMCRVMxKDAmBgNVBAoMH0RJUkVDQ0lPTiBHRU5F"
            + "UkFMIERFIExBIFBPTElDSUExDTALBgNVBAsMBEROSUUxFDASBgNVBAMMC0FDIEROSUUgMDAyMB4XDTI2MDEwMTAwMDAwMFoX"
            + "DTQ2MDEwMTAwMDAwMFowaTELMAkGA1UEBhMCRVMxEjAQBgNVBAUTCTg3NjU0MzIxWDEOMAwGA1UEBAwFUEVSRVoxDDAKBgNV"
            + "BCoMA0FOQTEoMCYGA1UEAwwfUEVSRVogUlVJWiwgQU5BIChBVVRFTlRJQ0FDSU9OKTCBnzANBgkqhkiG9w0BAQEFAAOBjQAw"
            + "gYkCgYEAlHysfe6PwF4NMO4KT40xLydVm/x1uYukDSxsBa982sjQ5ZQGLi+YkcP5+B/QkwvcpLbxycYm63RHqvJiDYi9b1Td"
            + "REZqBu2qL/htjQXFOTkO0u9KdHq2fbQcCp5dlD//I4Xzbg6mHXJruFj+XUh/ANpEwk7pacIQR7xsI/w8QdcCAwEAAaMQMA4w"
            + "DAYDVR0TAQH/BAIwADANBgkqhkiG9w0BAQsFAAOBgQBk3F4BbrHKofFgZwk008qMEinZbF//G7UYm6hLgoQBN+ynRn1vxQcx"
            + "/QA5jTrEmQ8dWLW5AUwyjBBYLCE6Gg+/RAuOWVZjnnbn4Nf6yCaljOZknSBAK+yX1E4ViytKk4A4kLRRMIvXrzcBIQCThy0+"
            + "kBzMyLEzy5/vz9JJuzxzIg==");
        /// <summary>
        /// Holds the same subject as Fnmt, so the NIF reads alike, while validity must fail on the
        /// signature alone.
        /// </summary>
        internal static readonly byte[] SelfMade = Convert.FromBase64String(
            "MIICJjCCAY+gAwIBAgICA+swDQYJKoZIhvcNAQELBQAwNjELMAkGA1UEBhMCRVMxDTALBgNVBAoMBEZOTVQxGDAWBgNVBAsM"
            + "D0ZOTVQgQ2xhc2UgMiBDQTAeFw0yNjAxMDEwMDAwMDBaFw00NjAxMDEwMDAwMDBaMGkxCzAJBgNVBAYTAkVTMQ0wCwYDVQQK"
            + "DARGTk1UMRgwFgYDVQQLDA9GTk1UIENsYXNlIDIgQ0ExMTAvBgNVBAMMKE5PTUJSRSBHQVJDSUEtTE9QRVogSlVBTiAtIE5J"
            + "RiAxMjM0NTY3OFowgZ8wDQYJKoZIhvcNAQEBBQADgY0AMIGJAoGBAJR8rH3uj8BeDTDuCk+NMS8nVZv8dbmLpA0sbAWvfNrI"
            + "0OWUBi4vmJHD+fgf0JML3KS28cnGJut0R6ryYg2IvW9U3URGagbtqi/4bY0FxTk5DtLvSnR6tn20HAqeXZQ//yOF824Oph1y"
            + "a7hY/l1IfwDaRMJO6WnCEEe8bCP8PEHXAgMBAAGjEDAOMAwGA1UdEwEB/wQCMAAwDQYJKoZIhvcNAQELBQADgYEAaX28n1Ex"
            + "BIQTWoVF3NyzUH+IP/jN2LQ3mSaZBXEWHXvsLqfotMMHR7I6kvGne21yZHVslzyLLm02ZQwjjWabvxsTU1AoXZ1riK3SrAux"
            + "63drN/97SQV4CCiCucruIjidiI3tO8n5sZtELjjzrkBGWhrVrv7EJ6uhCeZTcbwvvsQ=");
        /// <summary>
        /// Presented by AuthenticationTests to show that an expired client certificate is refused.
        /// </summary>
        internal static readonly byte[] Expired = Convert.FromBase64String(
            "MIIBNTCB3KADAgECAgID6zAKBggqhkjOPQQDAjA2MQswCQYDVQQGEwJFUzENMAsGA1UECgwERk5NVDEYMBYGA1UECwwPRk5N"
            + "VCBDbGFzZSAyIENBMB4XDTE2MDEwMTAwMDAwMFoXDTIxMDEwMTAwMDAwMFowEjEQMA4GA1UEAwwHZXhwaXJlZDBZMBMGByqG"
            + "SM49AgEGCCqGSM49AwEHA0IABJV9fg9ytoKhbTRXhAIGDtkxZSLN7zFzbXqkb9qiBltwQL5WBHk429MQnA/AiSUBFbbxqf5s"
            + "GnN/Zx2bfllkvtEwCgYIKoZIzj0EAwIDSAAwRQIhAJ+BMpNrFnsTCYDcVXo5neMIzjABzMq7zDrke8K/NyBYAiARuml3ireU"
            + "STyv71Ot+V9OoZ1PzLdWmCj+p13toE0tmg==");

        /// <summary>
        /// The instance field is built anew for every test, and the same objects go into the Add
        /// and Remove calls.
        /// </summary>
        private readonly X509Certificate2[] roots = { new X509Certificate2(FnmtRoot), new X509Certificate2(DnieRoot) };

        /// <summary>
        /// Seeds before the roots go in, so the library's first database read finds the seed data
        /// whichever test class runs first.
        /// </summary>
        public CertificateTests()
        {
            TestDatabase.EnsureSeeded();
            UpdateTrustedRoots(store => store.AddRange(new X509Certificate2Collection(roots)));
        }

        public void Dispose()
        {
            // Takes the roots out again, so later tests and other runs do not find them trusted.
            UpdateTrustedRoots(store => store.RemoveRange(new X509Certificate2Collection(roots)));
        }

        /// <summary>
        /// Every change to the store goes through here: open it read-write, apply the change, close
        /// it.
        /// </summary>
        private static void UpdateTrustedRoots(Action<X509Store> update)
        {
            var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            update(store);
            store.Close();
        }

        [Fact]
        public void FnmtCertificateGivesNifNameAndValidity()
        {
            var certificate = new CertificateData(Fnmt);

            // The NIF follows the last hyphen; the name holds another.
            Assert.Equal("12345678Z", certificate.Nif);
            // The name keeps its own hyphen because only the part after the last hyphen is taken
            // as the NIF.
            Assert.Equal("GARCIA-LOPEZ JUAN", certificate.NombreCompleto);
            // The serial number 9234567890ABCDEF1234, longer than 64 bits.
            Assert.Equal("690430968079953133769268", certificate.SerieDecimal);
            Assert.Equal("9234567890ABCDEF1234", certificate.SerieHexadecimal);
            // Comparing in UTC keeps the result the same in any machine time zone.
            Assert.Equal(new DateTime(2026, 1, 1), certificate.ValidFrom.ToUniversalTime());
            Assert.Equal(new DateTime(2046, 1, 1), certificate.ValidUntil.ToUniversalTime());
            // True only because the constructor put FnmtRoot in the trusted store.
            Assert.True(certificate.IsValid);
        }

        [Fact]
        public void DnieCertificateGivesNifNamesAndValidity()
        {
            var certificate = new CertificateData(Dnie);

            Assert.Equal("87654321X", certificate.Nif);
            Assert.Equal("ANA", certificate.NombreResponsable);
            // Only the first surname comes back here, while the full name below carries both, so
            // the two values come from different parts of the subject.
            Assert.Equal("PEREZ", certificate.ApellidosResponsable);
            // The full name drops the "(AUTENTICACION)" suffix that the validator's identificator
            // keeps in the last test.
            Assert.Equal("PEREZ RUIZ, ANA", certificate.NombreCompleto);
            Assert.Equal(new DateTime(2046, 1, 1), certificate.ValidUntil.ToUniversalTime());
            Assert.True(certificate.IsValid);
        }

        [Fact]
        public void CertificateThatNoTrustedRootSignedIsNotValid()
        {
            // Its issuer name, subject and dates are those of a valid FNMT certificate.
            var certificate = new CertificateData(SelfMade);
            // Reading the subject works without a trusted chain, so the NIF still comes through
            // while validity fails.
            Assert.Equal("12345678Z", certificate.Nif);
            Assert.False(certificate.IsValid);

            // A matching NIF does not make up for the failed chain: SelfMade stays invalid, while
            // Fnmt with the same NIF passes.
            Assert.False(new CertificateData(SelfMade, "12345678Z").IsValid);
            Assert.True(new CertificateData(Fnmt, "12345678Z").IsValid);
        }

        [Fact]
        public void ValidateCertificateAsksTheConfiguredValidator()
        {
            // SecurityUtils' start-up binds validateCertificateClassQualifiedName's method.
            RuntimeHelpers.RunClassConstructor(typeof(SecurityUtils).TypeHandle);

            ICertificate certificate = CertificateData.ValidateCertificate(Dnie);

            // The test validator answers "1-" and the subject's name, where the certificate holds the NIF.
            Assert.True(certificate.IsValid);
            // The identificator is the validator's answer without its "1-" prefix, and that prefix
            // is what makes IsValid true.
            Assert.Equal("PEREZ RUIZ, ANA (AUTENTICACION)", certificate.Identificator);
        }
    }
}
