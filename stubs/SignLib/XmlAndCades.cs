// Stand-in for SignLib (the commercial signing library, which no registry serves): the members that
// new_xmlsignature calls. XML signatures go through System.Security.Cryptography.Xml, CMS (CAdES)
// files are read through BouncyCastle. The serial number is kept, never checked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;

namespace SignLib.Certificates
{
    public enum VerificationType { CheckEntireChain }

    public static class DigitalCertificate
    {
        public static X509Certificate2 LoadCertificate(string pfxPath, string password)
        {
            return new X509Certificate2(pfxPath, password, X509KeyStorageFlags.Exportable);
        }

        public static bool VerifyDigitalCertificate(X509Certificate2 certificate, VerificationType verificationType)
        {
            X509Chain chain = new X509Chain();
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            return chain.Build(certificate);
        }
    }
}

namespace SignLib
{
    public class XmlSignature
    {
        readonly string serialNumber;

        public XmlSignature(string serialNumber)
        {
            this.serialNumber = serialNumber;
        }

        public X509Certificate2 DigitalSignatureCertificate { get; set; }
        public bool IncludeKeyInfo { get; set; }
        public bool IncludeSignatureCertificate { get; set; }

        static XmlDocument Load(string path)
        {
            XmlDocument document = new XmlDocument { PreserveWhitespace = true };
            document.Load(path);
            return document;
        }

        public void ApplyDigitalSignature(string inputPath, string outputPath)
        {
            XmlDocument document = Load(inputPath);
            SignedXml signed = new SignedXml(document) { SigningKey = DigitalSignatureCertificate.GetRSAPrivateKey() };
            signed.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;
            Reference reference = new Reference("") { DigestMethod = SignedXml.XmlDsigSHA256Url };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signed.AddReference(reference);
            KeyInfo keyInfo = new KeyInfo();
            if (IncludeKeyInfo) keyInfo.AddClause(new RSAKeyValue(DigitalSignatureCertificate.GetRSAPublicKey()));
            if (IncludeSignatureCertificate) keyInfo.AddClause(new KeyInfoX509Data(DigitalSignatureCertificate));
            signed.KeyInfo = keyInfo;
            signed.ComputeSignature();
            document.DocumentElement.AppendChild(document.ImportNode(signed.GetXml(), true));
            document.Save(outputPath);
        }

        static XmlNodeList Signatures(XmlDocument document)
        {
            return document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
        }

        public int GetNumberOfSignatures(string path)
        {
            return Signatures(Load(path)).Count;
        }

        public bool VerifyDigitalSignature(string path)
        {
            XmlDocument document = Load(path);
            XmlNodeList nodes = Signatures(document);
            if (nodes.Count == 0) return false;
            foreach (XmlElement node in nodes.Cast<XmlElement>().ToList())
            {
                SignedXml signed = new SignedXml(document);
                signed.LoadXml(node);
                if (!signed.CheckSignature()) return false;
            }
            return true;
        }
    }
}

namespace SignLib.Cades
{
    public class TimestampInfo
    {
        public Oid HashAlgorithm { get; internal set; }
        public bool IsTimestampAltered { get; internal set; }
        public string SerialNumber { get; internal set; }
        public X509Certificate2 TsaCertificate { get; internal set; }
    }

    public class CadesSignatureInfo
    {
        public Oid HashAlgorithm { get; internal set; }
        public X509Certificate2 SignatureCertificate { get; internal set; }
        public bool SignatureIsValid { get; internal set; }
        public DateTime SignatureTime { get; internal set; }
        public bool SignatureIsTimestamped { get; internal set; }
        public TimestampInfo TimestampInfo { get; internal set; }
    }

    public class CadesVerify
    {
        readonly string serialNumber;

        public List<CadesSignatureInfo> Signatures { get; } = new List<CadesSignatureInfo>();

        /// <summary>Reads an attached (.p7m) CMS file, or a detached .p7s beside the file it signs.</summary>
        public CadesVerify(string path, string serialNumber)
        {
            this.serialNumber = serialNumber;
            CmsSignedData data = new CmsSignedData(File.ReadAllBytes(path));
            string content = path.EndsWith(".p7s", StringComparison.OrdinalIgnoreCase) ? path.Substring(0, path.Length - 4) : null;
            if (data.SignedContent == null && content != null && File.Exists(content))
                data = new CmsSignedData(new CmsProcessableByteArray(File.ReadAllBytes(content)), File.ReadAllBytes(path));
            var certificates = data.GetCertificates();
            foreach (SignerInformation signer in data.GetSignerInfos().GetSigners())
            {
                var certificate = certificates.EnumerateMatches(signer.SignerID).FirstOrDefault();
                CadesSignatureInfo info = new CadesSignatureInfo { HashAlgorithm = new Oid(signer.DigestAlgOid) };
                if (certificate != null) info.SignatureCertificate = new X509Certificate2(certificate.GetEncoded());
                try { info.SignatureIsValid = certificate != null && signer.Verify(certificate); }
                catch (Exception) { info.SignatureIsValid = false; }
                var signingTime = signer.SignedAttributes?[Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.Pkcs9AtSigningTime];
                if (signingTime != null) info.SignatureTime = Org.BouncyCastle.Asn1.Cms.Time.GetInstance(signingTime.AttrValues[0]).ToDateTime();
                var stamp = signer.UnsignedAttributes?[Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.IdAASignatureTimeStampToken];
                if (stamp != null)
                {
                    TimeStampToken token = new TimeStampToken(new CmsSignedData(stamp.AttrValues[0].GetEncoded()));
                    byte[] imprint = DigestUtilities.CalculateDigest(token.TimeStampInfo.MessageImprintAlgOid, signer.GetSignature());
                    var tsa = token.GetCertificates().EnumerateMatches(token.SignerID).FirstOrDefault();
                    info.SignatureIsTimestamped = true;
                    info.TimestampInfo = new TimestampInfo
                    {
                        HashAlgorithm = new Oid(token.TimeStampInfo.MessageImprintAlgOid),
                        IsTimestampAltered = !imprint.SequenceEqual(token.TimeStampInfo.GetMessageImprintDigest()),
                        SerialNumber = token.TimeStampInfo.SerialNumber.ToString(16),
                        TsaCertificate = tsa == null ? null : new X509Certificate2(tsa.GetEncoded())
                    };
                }
                Signatures.Add(info);
            }
        }
    }
}
