/*
 * Checks an XML document's signature against an RSA key supplied as an XML key string, returning
 * whether the signature verifies.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace PELDEBEX.ServerCluster.License
{
    public static class Verify
    {
        public static bool VerifySignature(string xml, string key)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            RSACng rsaKey = new RSACng();
            rsaKey.FromXmlString(key);

            SignedXml signedXml = new SignedXml(doc);

            try
            {
                // The signature element is the first match on the looked-up name and namespace; if
                // none is found or it fails to load, the catch rethrows as ApplicationException.
                XmlNode signature = doc.GetElementsByTagName(ResourceStrings.StringLookup.wqRMamW6m(0), ResourceStrings.StringLookup.wqRMamW6m(22))[0];
                signedXml.LoadXml((XmlElement)signature);
            }
            catch
            {
                throw new ApplicationException(ResourceStrings.StringLookup.wqRMamW6m(94));
            }

            // Verification uses only the supplied key.
            return signedXml.CheckSignature(rsaKey);
        }
    }
}
