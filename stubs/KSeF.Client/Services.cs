// Stand-in for the KSeF client library (KSeF.Client) and the KSeF service: the cryptography and XML
// signature services, the HTTP handler that answers the stand-in's export-part URLs, and the
// registration extension that Program calls.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using KSeF.Client.Api.Rest;
using KSeF.Client.Api.Services;
using KSeF.Client.Api.Services.Models;
using KSeF.Client.Clients;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Interfaces.Services;
using KSeF.Client.Core.Models.Certificates;
using KSeF.Client.Core.Models.Sessions;

namespace KSeF.Client.Api.Services
{
    /// <summary>AES-256-CBC (PKCS7), SHA-256, RSA-OAEP key wrapping under the server's key, and RSA CSRs.</summary>
    public class CryptographyService(InMemoryKsefServer server) : ICryptographyService
    {
        public EncryptionData GetEncryptionData()
        {
            var key = RandomNumberGenerator.GetBytes(32);
            var iv = RandomNumberGenerator.GetBytes(16);
            using var publicKey = RSA.Create(server.EncryptionKey.ExportParameters(false));
            return new EncryptionData
            {
                CipherKey = key,
                CipherIv = iv,
                EncryptionInfo = new EncryptionInfo
                {
                    EncryptedSymmetricKey = Convert.ToBase64String(publicKey.Encrypt(key, RSAEncryptionPadding.OaepSHA256)),
                    InitializationVector = Convert.ToBase64String(iv),
                },
            };
        }

        public byte[] EncryptBytesWithAES256(byte[] content, byte[] key, byte[] iv)
        {
            using var aes = Aes.Create();
            aes.Key = key;
            return aes.EncryptCbc(content, iv);
        }

        public void DecryptStreamWithAES256(Stream input, Stream output, byte[] key, byte[] iv)
        {
            using var aes = Aes.Create();
            using var decrypted = new CryptoStream(input, aes.CreateDecryptor(key, iv), CryptoStreamMode.Read, leaveOpen: true);
            decrypted.CopyTo(output);
        }

        public FileMetadata GetMetaData(byte[] file) => new() { HashSHA = Convert.ToBase64String(SHA256.HashData(file)), FileSize = file.LongLength };

        public (string Csr, string PrivateKey) GenerateCsrWithRsa(CertificateEnrollmentsInfoResponse info)
        {
            using var rsa = RSA.Create(2048);
            var name = new X500DistinguishedNameBuilder();
            name.AddCommonName(info.CommonName);
            if (!string.IsNullOrEmpty(info.GivenName)) name.Add("2.5.4.42", info.GivenName);
            if (!string.IsNullOrEmpty(info.Surname)) name.Add("2.5.4.4", info.Surname);
            if (!string.IsNullOrEmpty(info.OrganizationName)) name.AddOrganizationName(info.OrganizationName);
            if (info.CountryName?.Length == 2) name.AddCountryOrRegion(info.CountryName);
            var request = new CertificateRequest(name.Build(), rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            return (Convert.ToBase64String(request.CreateSigningRequest()), rsa.ExportPkcs8PrivateKeyPem());
        }
    }

    /// <summary>Enveloped XML-DSig (RSA-SHA256, exclusive C14N) over the whole document, with the certificate in KeyInfo.</summary>
    public class SignatureService : ISignatureService
    {
        /// <summary>
        /// Writes a bare enveloped XML-DSig with no XAdES qualifying properties such as signing
        /// time or a signing-certificate digest, unlike the KSeF client library, whose signature
        /// service signs the authentication request as XAdES.
        /// </summary>
        public string Sign(string unsignedXml, X509Certificate2 certificate)
        {
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(unsignedXml);
            var signed = new SignedXml(document)
            {
                SigningKey = certificate.GetRSAPrivateKey() ?? throw new NotSupportedException("The certificate has no RSA private key."),
            };
            signed.SignedInfo!.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            signed.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;
            var reference = new Reference("") { DigestMethod = SignedXml.XmlDsigSHA256Url };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            reference.AddTransform(new XmlDsigExcC14NTransform());
            signed.AddReference(reference);
            signed.KeyInfo = new KeyInfo();
            signed.KeyInfo.AddClause(new KeyInfoX509Data(certificate));
            signed.ComputeSignature();
            document.DocumentElement!.AppendChild(document.ImportNode(signed.GetXml(), true));
            return document.OuterXml;
        }
    }
}

namespace KSeF.Client.Api.Rest
{
    /// <summary>Answers requests to the stand-in's host (export parts, UPO) from the server; passes on the rest.</summary>
    public class ExportPartHandler(InMemoryKsefServer server) : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (!string.Equals(request.RequestUri?.Host, InMemoryKsefServer.Host, StringComparison.OrdinalIgnoreCase))
                return base.SendAsync(request, cancellationToken);
            var body = request.Method == HttpMethod.Get ? server.GetResource(request.RequestUri!.AbsolutePath) : null;
            return Task.FromResult(body is null
                ? new HttpResponseMessage(HttpStatusCode.NotFound) { RequestMessage = request }
                : new HttpResponseMessage(HttpStatusCode.OK) { RequestMessage = request, Content = new ByteArrayContent(body) });
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class KSeFClientStandInServiceCollectionExtensions
    {
        /// <summary>Registers the in-memory KSeF server as IKSeFClient (singleton), the cryptography and
        /// signature services, and the handler on every HttpClient that answers the server's URLs.</summary>
        public static IServiceCollection AddKSeFClientStandIn(this IServiceCollection services)
        {
            services.AddSingleton<InMemoryKsefServer>();
            services.AddSingleton<IKSeFClient>(sp => sp.GetRequiredService<InMemoryKsefServer>());
            services.AddSingleton<ICryptographyService, CryptographyService>();
            services.AddSingleton<ISignatureService, SignatureService>();
            services.AddHttpClient();
            services.ConfigureHttpClientDefaults(builder => builder.AddHttpMessageHandler(sp => new ExportPartHandler(sp.GetRequiredService<InMemoryKsefServer>())));
            return services;
        }
    }
}
