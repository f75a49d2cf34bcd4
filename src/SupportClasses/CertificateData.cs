using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace Priravex.Manager.SupportClasses
{
    /// <summary>
    /// Holds data read from a certificate. It is built either by full X.509 parsing in the
    /// constructor or, in ValidateCertificate, from the delegate's result alone.
    /// </summary>
    public class CertificateData : ICertificate
    {
        /// <summary>
        /// Static, so one assignment changes how every later ValidateCertificate call in the
        /// process works.
        /// </summary>
        internal static Func<byte[], string> ValidateCertificateMethod;

        #region Fields
        
        // El NIF del suscriptor del certificado
        string _nif = null;

        // El nombre del responsable del certificado
        string _nombreResponsable = null;

        // El número de serie del certificado en formato decimal
        string _serieDecimal = null;

        // El identificador de la entidad emisora
        string _idEmisor = null;

        // El asunto del certificado
        string _asunto = null;

        // El nombre del suscriptor del certificado
        string _nombreCompleto = null;

        // La fecha final de vigencia del certificado
        DateTime _validUntil;

        // La fecha incial de vigencia del certificado
        DateTime _validFrom;

        // El apellido del responsable del certificado
        string _apellidosResponsable = null;

        // Indicador de si el certificad es válido
        bool _isValid;

        // Certificado X.509/V3
        byte[] _certificate;
        #endregion

        static public ICertificate ValidateCertificate(byte[] certificate) 
        {
            CertificateData verCertificado;
            if (CertificateData.ValidateCertificateMethod == null)
                verCertificado = new CertificateData(certificate);
            else
            {
                // In this branch the certificate is not parsed: dates stay at default, and names
                // and serial stay null. The result must not be null.
                string strDNI = ValidateCertificateMethod(certificate);
                // Valid only when the result is longer than two characters and starts with "1".
                // The identifier is read from index 2 on. Example: "1:ABC" gives valid with Nif
                // "ABC"; "0:ABC" gives invalid with Nif "ABC".
                verCertificado = new CertificateData()
                {
                    _certificate = certificate,
                    _isValid = (strDNI.Length > 2 && strDNI.StartsWith("1")),
                    _nif = (strDNI.Length > 2 ? strDNI.Substring(2) : string.Empty)
                };
            }
            return verCertificado;
        }
        /// <summary>
        /// Used only by ValidateCertificate, where the object initializer sets the fields.
        /// </summary>
        private CertificateData() 
        {
            _certificate = null;
        }

        #region Constructor
        /// <summary>
        /// Invalid Base64 throws FormatException before any parsing.
        /// </summary>
        public CertificateData(string certificado)
            : this(Convert.FromBase64String(certificado))
        { }
        public CertificateData(byte[] certificate, string identificador = null)
        {
            // Guardamos el certificado en bruto
            _certificate = certificate;

            // Throws CryptographicException when the bytes are not a certificate.
            X509Certificate2 cert = new X509Certificate2(certificate);

            // Establecemos las fechas de validez del certificado
            _validUntil = cert.NotAfter;
            _validFrom = cert.NotBefore;

            // Establecemos el Asunto (información del suscriptor)
            // "G=<nombre>, SN=<apellido>, SERIALNUMBER=<NIF> OU=FNMT Certificado Ciudadano, O=FNMT, C=ES"
            // "CN="<nombre completo> - <NIF>", C=<codigo pais>
            _asunto = cert.Subject;

            // Establecemos el número de serie del certificado (SerialNumber lo da en hexadecimal)
            _serieDecimal = BigInteger.Parse("0" + cert.SerialNumber, NumberStyles.HexNumber).ToString();

            // Establecemos el identificador de la entidad emisora
            _idEmisor = cert.Issuer;

            // With an identifier the subject is not parsed. Name fields stay null, and validity
            // does not require a non-empty Nif.
            if (identificador != null) 
            {
                _nif = identificador;
                // NotBefore and NotAfter are local times, hence the comparison with DateTime.Now.
                // Both bounds are exclusive.
                DateTime now = DateTime.Now;
                _isValid = (_validFrom < now && now < _validUntil && IsTrusted(cert));
                return;
            }

            string[] p;
            // Only these two issuers are parsed. For any other, Nif stays null and the check below
            // always marks the certificate invalid.
            switch (cert.Issuer)
            {
                case "OU=FNMT Clase 2 CA, O=FNMT, C=ES":
                    foreach (var subject in cert.Subject.Split(','))
                    {
                        // No Trim here, so p[0] is exactly "CN" only for the first attribute;
                        // later ones keep the space after the comma.
                        p = subject.Split('=');
                        switch (p[0])
                        {
                            case "CN":
                                // El NIF va tras el último guión: el nombre puede llevar otros
                                int guion = p[1].LastIndexOf('-');
                                // Splits into the text before and after the last hyphen. The CN
                                // must contain one, or guion is -1 and Substring throws.
                                var subject_cn_split = new[] { p[1].Substring(0, guion), p[1].Substring(guion + 1) };
                                // Drops a fixed seven-character prefix and then the last
                                // character. The second part loses a fixed five-character prefix.
                                // Shorter parts make Remove throw.
                                var nombre = subject_cn_split[0].Remove(0, 7);
                                _nombreCompleto = nombre.Remove(nombre.Length - 1, 1);
                                _nif = subject_cn_split[1].Remove(0, 5);
                                break;
                        }
                    }
                    break;
                case "CN=AC DNIE 002, OU=DNIE, O=DIRECCION GENERAL DE LA POLICIA, C=ES":
                    foreach (var subject in cert.Subject.Split(','))
                    {
                        // Trimmed, so attributes that follow ", " still match.
                        switch ((p = subject.Trim().Split('='))[0])
                        {
                            case "G":
                                _nombreResponsable = p[1];
                                break;
                            case "SN":
                                _apellidosResponsable = p[1];
                                break;
                            case "SERIALNUMBER":
                                _nif = p[1];
                                break;
                        }
                    }
                    // Takes the text between the first double quote and the first '(' and drops
                    // its last character. Example: CN="A B (X) gives "A B ", then "A B". Without a
                    // quote before '(' the read at index 1 throws.
                    var cn = cert.Subject.Split('(')[0];
                    var nameSplit = cn.Split('"');
                    var nc = nameSplit[1];
                    _nombreCompleto = nc.Remove(nc.Length - 1, 1);
                    break;
            }
            DateTime actual = DateTime.Now;
            // Unlike the identifier branch, a missing Nif makes the certificate invalid.
            _isValid = (_validFrom < actual && actual < _validUntil && !string.IsNullOrEmpty(_nif) && IsTrusted(cert));
        }

        /// <summary>
        /// Indica si la cadena del certificado, con sus firmas, llega a una raíz de confianza de la máquina
        /// (sin consultar la revocación)
        /// </summary>
        private static bool IsTrusted(X509Certificate2 cert)
        {
            using (X509Chain chain = new X509Chain())
            {
                chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                // Build returns false for any chain problem, such as an untrusted root or a time
                // outside validity.
                return chain.Build(cert);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Certificado X509, lanza excepción en caso de que el certificado no sea valido
        /// </summary>
        public X509Certificate2 CertificadoX509
        {
            // Parses the stored bytes again on each call and returns a new instance. It is null
            // only when built from null bytes.
            get { return (_certificate != null ? new X509Certificate2(_certificate) : null); }
        }

        /// <summary>
        /// Identificador del certificado procesado
        /// </summary>
        public string Identificator 
        {
            get { return _nif; }
        }

        /// <summary>
        /// NIF del suscriptor del certificado
        /// </summary>
        public string Nif
        {
            get { return _nif; }
            protected set { _nif = value; }
        }
        /// <summary>
        /// Nombre del responsable del certificado
        /// </summary>
        public string NombreResponsable
        {
            get { return _nombreResponsable; }
        }

        /// <summary>
        /// Apellidos del responsable del certificado
        /// </summary>
        public string ApellidosResponsable
        {
            get { return _apellidosResponsable; }
        }

        /// <summary>
        /// Nombre completo del suscriptor del certificado
        /// </summary>
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
        }

        /// <summary>
        /// Certificado en formato BASE64
        /// </summary>
        public string Base64
        {
            get { return Convert.ToBase64String(_certificate); }
        }

        /// <summary>
        /// Número de serie del certificado en formato decimal
        /// </summary>
        public string SerieDecimal
        {
            get { return _serieDecimal; }
        }
        
        /// <summary>
        /// Número de serie del certificado en formato hexadecimal
        /// </summary>
        public string SerieHexadecimal
        {
            get
            {
                BigInteger n;
                bool isNumeric = BigInteger.TryParse(_serieDecimal, out n);
                // The constructor prefixes "0" so a high first hex digit is not read as negative:
                // "FF" parses as 255, not -1. ToString("X") gives "0FF" for 255, and TrimStart
                // removes that zero. Leading zeros in the original are lost: "00AB" comes back as
                // "AB".
                return isNumeric ? n.ToString("X").TrimStart('0') : string.Empty;
            }
        }

        /// <summary>
        /// Identificador de la entidad emisora del certificado
        /// </summary>
        public string IdEmisor
        {
            get { return _idEmisor; }
        }

        /// <summary>
        /// Asunto o información adicional
        /// </summary>
        public string Asunto
        {
            get { return _asunto; }
        }
        
        /// <summary>
        /// Indica si el certificado es válido
        /// </summary>
        public bool IsValid
        {
            get { return _isValid; }
            protected set { _isValid = value; }
        }
        
        /// <summary>
        /// Fecha final de vigencia del certificado
        /// </summary>
        public DateTime ValidUntil
        {
            get { return _validUntil; }
        }
        
        /// <summary>
        /// Start of validity. Left at default on the delegate path, like ValidUntil.
        /// </summary>
        public DateTime ValidFrom 
        {
            get { return _validFrom; }
        }
        #endregion
    }
}
