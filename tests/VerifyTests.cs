/*
 * Tests that license signature checking throws XmlException on unparsable XML and
 * ApplicationException on well-formed XML that carries no signature.
 */
using System;
using System.Security.Cryptography;
using System.Xml;
using Xunit;

namespace PELDEBEX.ServerCluster.License.Tests
{
    public class VerifyTests
    {
        [Fact]
        public void VerifySignatureRejectsMalformedAndUnsignedDocuments()
        {
            // Exports only the public half of a freshly generated RSA key.
            string key = RSA.Create().ToXmlString(false);
            Assert.Throws<XmlException>(() => Verify.VerifySignature("<license>", key));
            Assert.Throws<ApplicationException>(() => Verify.VerifySignature("<license />", key));
        }
    }
}
