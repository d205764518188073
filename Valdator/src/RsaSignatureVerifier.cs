/*
 * Checks RSA signatures over UTF-8 JSON text, using SHA-256 with PKCS#1 v1.5 padding and a public
 * key read from XML at construction. If the key cannot be read, the object still works but every
 * check returns false. The instance owns its RSA object, and Dispose releases it.
 */
using System;
using System.Security.Cryptography;
using System.Text;

[Priority(19)]
internal sealed class RsaSignatureVerifier : IStringComparer, IDisposable
{
	private readonly RSA rsa;
	/// <summary>
	/// Without a readable public key no signature verifies.
	/// </summary>
	private readonly bool hasKey;
	public int FormatVersion = 261;

	public RsaSignatureVerifier(string rsaPublicKeyXml)
	{
		this.rsa = RSA.Create(2048);
		try
		{
			// A null key throws before the try can help, while the two filtered exception types
			// leave hasKey false.
			this.rsa.FromXmlString(rsaPublicKeyXml ?? throw new ArgumentNullException(nameof(rsaPublicKeyXml)));
			this.hasKey = true;
		}
		catch (Exception ex) when (ex is CryptographicException || ex is System.Xml.XmlException)
		{
		}
	}

	public bool AreEqualIgnoreCase(string payloadJson, string signature)
	{
		payloadJson = payloadJson ?? throw new ArgumentNullException(nameof(payloadJson));
		signature = signature ?? throw new ArgumentNullException(nameof(signature));
		if (!this.hasKey)
		{
			return false;
		}
		byte[] data = Encoding.UTF8.GetBytes(payloadJson);
		// Text that is not valid base64 throws FormatException here rather than returning false.
		byte[] sig = Convert.FromBase64String(signature);
		return this.rsa.VerifyData(data, sig, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
	}

	public void Dispose()
	{
		this.rsa.Dispose();
	}
}
