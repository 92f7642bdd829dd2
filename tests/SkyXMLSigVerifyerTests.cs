/*
 * Tests the verifier by producing an enveloped XML signature with a PFX from the test data folder.
 * The tests check that the untouched document verifies, that an edited one loads but fails, and
 * that malformed XML fails to load and leaves an error text. SignedDocument first puts the signer
 * certificate in the current user's Root store, so the user trusts the signer.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using WebClientNET;
using Xunit;

namespace BackEnd.Tests
{
    public class SkyXMLSigVerifyerTests
    {
        /// <summary>A document signed (enveloped, with its certificate) by the test's signer, which this user trusts.</summary>
        private static string SignedDocument(string xml)
        {
            X509Certificate2 cert = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "signer.pfx"), "test");
            X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            // The copy is built from RawData, so only the public certificate goes into the Root
            // store, without the private key.
            store.Add(new X509Certificate2(cert.RawData));
            store.Close();

            // Keeping whitespace nodes brings them under the digest.
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(xml);
            SignedXml signed = new SignedXml(doc) { SigningKey = cert.PrivateKey };
            // The empty URI refers to the whole document. The enveloped transform leaves the
            // Signature element out of the digest, so appending it below does not invalidate the
            // signature.
            Reference reference = new Reference("");
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signed.AddReference(reference);
            signed.KeyInfo = new KeyInfo();
            signed.KeyInfo.AddClause(new KeyInfoX509Data(cert));
            signed.ComputeSignature();
            doc.DocumentElement.AppendChild(doc.ImportNode(signed.GetXml(), true));
            return doc.OuterXml;
        }

        [Fact]
        public void SignedDocumentVerifiesAndAChangedOneDoesNot()
        {
            string xml = SignedDocument("<order><item>book</item><price>10</price></order>");
            SkyXMLSigVerifyer verifyer = new SkyXMLSigVerifyer();

            Assert.True(verifyer.LoadXML(xml));
            Assert.True(verifyer.Verify());

            // The edited text still parses, so LoadXML succeeds and only Verify catches the
            // changed price.
            Assert.True(verifyer.LoadXML(xml.Replace("<price>10</price>", "<price>99</price>")));
            Assert.False(verifyer.Verify());

            // whitespace between the elements is part of what was signed
            Assert.True(verifyer.LoadXML(SignedDocument("<order>\n  <item>book</item>\n  <price>10</price>\n</order>")));
            Assert.True(verifyer.Verify());
        }

        [Fact]
        public void MalformedXmlDoesNotLoad()
        {
            SkyXMLSigVerifyer verifyer = new SkyXMLSigVerifyer();

            Assert.False(verifyer.LoadXML("<order><item>"));
            Assert.NotEqual("", verifyer.GetLastError());
        }
    }
}
