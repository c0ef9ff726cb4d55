using System;
using System.Linq;
using org.bouncycastle.cert.ct;
using Xunit;

// The expected bytes are laid out here by hand from RFC 6962 section 3.2: version, 32-byte log ID, 64-bit
// timestamp, extensions as opaque<0..2^16-1>, then the digitally-signed struct (hash and signature algorithm
// bytes, signature as opaque<0..2^16-1>).
public class SctTests
{
	private static readonly byte[] LogId = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();

	private static byte[] Rfc6962Layout(byte[] extensions, byte[] signature)
	{
		return new byte[] { 0 }
			.Concat(LogId)
			.Concat(new byte[] { 0x00, 0x00, 0x01, 0x7f, 0x12, 0x34, 0x56, 0x78 })
			.Concat(new byte[] { (byte)(extensions.Length >> 8), (byte)extensions.Length }).Concat(extensions)
			.Concat(new byte[] { 4, 3 }) // sha256, ecdsa
			.Concat(new byte[] { (byte)(signature.Length >> 8), (byte)signature.Length }).Concat(signature)
			.ToArray();
	}

	[Fact]
	public void V1SctEncodesToTheRfcLayoutAndParsesBack()
	{
		byte[] extensions = { 0xde, 0xad, 0xbe };
		byte[] signature = { 0x30, 0x06, 0x02, 0x01, 0x01, 0x02, 0x01, 0x02 };
		var sct = new SignedCertificateTimestamp(SignedCertificateTimestamp.VERSION_V1, LogId, 0x17f12345678L, extensions, 4, 3, signature);

		byte[] expected = Rfc6962Layout(extensions, signature);
		Assert.Equal(expected, sct.getEncoded());

		var parsed = SignedCertificateTimestamp.getInstance(expected);
		Assert.Equal(0, parsed.getSctVersion());
		Assert.Equal(LogId, parsed.getLogID());
		Assert.Equal(0x17f12345678L, parsed.getTimestamp());
		Assert.Equal(extensions, parsed.getExtensions());
		Assert.Equal(4, parsed.getHashAlgorithm());
		Assert.Equal(3, parsed.getSignatureAlgorithm());
		Assert.Equal(signature, parsed.getSignature());
	}

	[Fact]
	public void MalformedInputRaisesTheCodesErrors()
	{
		byte[] good = Rfc6962Layout(new byte[0], new byte[] { 1, 2 });

		var shortId = Assert.Throws<java.lang.IllegalArgumentException>(() => new SignedCertificateTimestamp(0, new byte[31], 0L, new byte[0], 4, 3, new byte[0]));
		Assert.Equal("logID must be 32 bytes", shortId.getMessage());

		var trailing = Assert.Throws<java.lang.IllegalArgumentException>(() => SignedCertificateTimestamp.getInstance(good.Concat(new byte[] { 0 }).ToArray()));
		Assert.Equal("trailing bytes after SignedCertificateTimestamp", trailing.getMessage());

		var truncated = Assert.Throws<java.lang.IllegalArgumentException>(() => SignedCertificateTimestamp.getInstance(good.Take(good.Length - 1).ToArray()));
		Assert.StartsWith("truncated CT structure", truncated.getMessage());
	}
}
