using System.Text;
using org.bouncycastle.asn1.gm;
using org.bouncycastle.crypto;
using org.bouncycastle.crypto.agreement;
using org.bouncycastle.crypto.engines;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.crypto.signers;
using org.bouncycastle.math.ec;
using org.bouncycastle.math.ec.sm9;
using Xunit;
using Bc = Org.BouncyCastle.Asn1;
using BigInteger = java.math.BigInteger;
using Hex = Org.BouncyCastle.Utilities.Encoders.Hex;

// SM9 (GM/T 0044-2016) signature, encryption, key exchange and their ASN.1 forms; values from ../shared/vectors.md.
public class SM9Tests
{
	// Annex A (signature) and Annex D (encryption) inputs.
	private const string Ks = "0130E78459D78545CB54C587E02CF480CE0B66340F319F348A1D5B1F2DC5F4";
	private const string SignR = "033C8616B06704813203DFD00965022ED15975C662337AED648835DC4B1CBE";
	private const string Ke = "01EDEE3778F441F8DEA3D9FA0ACC4E07EE36C93F9A08618AF4AD85CEDE1C22";
	private const string EncR = "AAC0541779C8FC45E3E2CB25C12B5D2576B2129AE8BB5EE2CBE5EC9E785C";

	private static readonly byte[] Alice = Encoding.ASCII.GetBytes("Alice");
	private static readonly byte[] Bob = Encoding.ASCII.GetBytes("Bob");
	private static readonly byte[] SignMessage = Encoding.ASCII.GetBytes("Chinese IBS standard");
	private static readonly byte[] EncMessage = Encoding.ASCII.GetBytes("Chinese IBE standard");

	// A random source that yields one fixed value (the annexes' r) as 32 big-endian bytes.
	private sealed class FixedRandom : java.security.SecureRandom
	{
		private readonly byte[] value;

		public FixedRandom(string hex)
		{
			// The hex constants drop their leading zeros, so padding to 64 digits gives 32 bytes.
			// Every call hands back the same leading bytes, and a request for more than 32 bytes
			// makes Array.Copy throw.
			value = Hex.Decode(hex.PadLeft(64, '0'));
		}

		public override void nextBytes(byte[] bytes)
		{
			System.Array.Copy(value, 0, bytes, 0, bytes.Length);
		}
	}

	private static SM9SigMasterPrivateKeyParameters SignMaster() => new SM9SigMasterPrivateKeyParameters(new BigInteger(Ks, 16));

	private static SM9EncMasterPrivateKeyParameters EncMaster() => new SM9EncMasterPrivateKeyParameters(new BigInteger(Ke, 16));

	private static bool Verify(SM9SigMasterPublicKeyParameters pub, byte[] id, byte[] message, byte[] signature)
	{
		SM9Signer verifier = new SM9Signer();
		// The verifier needs the signer's identity through ParametersWithID; a bare public key is
		// refused, as shown further down.
		verifier.init(false, new ParametersWithID(pub, id));
		verifier.update(message, 0, message.Length);
		return verifier.verifySignature(signature);
	}

	[Fact]
	public void SignatureMatchesAnnexAAndVerifies()
	{
		SM9SigMasterPrivateKeyParameters master = SignMaster();
		SM9Signer signer = new SM9Signer();
		// The fixed r makes the signature deterministic, so it can be compared with the annex
		// output.
		signer.init(true, new ParametersWithRandom(master.generateUserKey(Alice), new FixedRandom(SignR)));
		signer.update(SignMessage, 0, SignMessage.Length);
		byte[] signature = signer.generateSignature();

		// The signature is h (32 bytes) followed by S (65 bytes: 04, then x and y of 32 bytes
		// each), 97 bytes in total.
		Assert.Equal("823C4B21E4BD2DFE1ED92C606653E996668563152FC33F55D7BFBB9BD9705ADB", Hex.ToHexString(signature, 0, 32).ToUpperInvariant());
		Assert.Equal("04" + "73BF96923CE58B6AD0E13E9643A406D8EB98417C50EF1B29CEF9ADB48B6D598C" + "856712F1C2E0968AB7769F42A99586AED139D5B8B3E15891827CC2ACED9BAA05", Hex.ToHexString(signature, 32, 65).ToUpperInvariant());
		Assert.True(Verify(master.getPublicKeyParameters(), Alice, SignMessage, signature));
	}

	[Fact]
	public void SignatureFailsForChangedMessageOrHash()
	{
		SM9SigMasterPrivateKeyParameters master = SignMaster();
		SM9Signer signer = new SM9Signer();
		// No fixed random here, so the signature changes between runs; only rejection is checked
		// against it.
		signer.init(true, master.generateUserKey(Alice));
		signer.update(SignMessage, 0, SignMessage.Length);
		byte[] signature = signer.generateSignature();
		SM9SigMasterPublicKeyParameters pub = master.getPublicKeyParameters();

		byte[] otherMessage = Encoding.ASCII.GetBytes("Chinese IBS standarD");
		Assert.False(Verify(pub, Alice, otherMessage, signature));
		byte[] changedH = (byte[])signature.Clone();
		// Flips the lowest bit of the last byte of h.
		changedH[31] ^= 1;
		Assert.False(Verify(pub, Alice, SignMessage, changedH));
		// h = 0 lies outside [1, N-1].
		byte[] zeroH = (byte[])signature.Clone();
		// Clears all 32 bytes of h.
		System.Array.Clear(zeroH, 0, 32);
		Assert.False(Verify(pub, Alice, SignMessage, zeroH));
		// Verification without the signer's identity is refused.
		Assert.Throws<java.lang.IllegalArgumentException>(() => new SM9Signer().init(false, pub));
	}

	[Fact]
	public void UserKeysDeriveAndRoundTripThroughTheirEncodings()
	{
		SM9SigMasterPrivateKeyParameters signMaster = SignMaster();
		SM9SigPrivateKeyParameters signKey = signMaster.generateUserKey(Alice);
		SM9SigMasterPublicKeyParameters signPub = SM9SigMasterPublicKeyParameters.fromEncoded(signMaster.getPublicKeyParameters().getEncoded());
		Assert.Equal(signMaster.getPublicKeyParameters().getEncoded(), signPub.getEncoded());
		// A user signing key decodes only together with the master public key and the identity.
		SM9SigPrivateKeyParameters signKey2 = SM9SigPrivateKeyParameters.fromEncoded(signKey.getEncoded(), signPub, Alice);
		Assert.Equal(signKey.getEncoded(), signKey2.getEncoded());
		// The master private key encodes to 32 bytes, so the constant is padded to 64 hex digits
		// to compare.
		Assert.Equal(Ks.PadLeft(64, '0'), Hex.ToHexString(SM9SigMasterPrivateKeyParameters.fromEncoded(signMaster.getEncoded()).getEncoded()).ToUpperInvariant());

		SM9EncMasterPrivateKeyParameters encMaster = EncMaster();
		SM9EncPrivateKeyParameters encKey = encMaster.generateUserKey(Bob, SM9EncMasterPrivateKeyParameters.HID);
		SM9EncMasterPublicKeyParameters encPub = SM9EncMasterPublicKeyParameters.fromEncoded(encMaster.getPublicKeyParameters().getEncoded());
		Assert.Equal(encMaster.getPublicKeyParameters().getEncoded(), encPub.getEncoded());
		SM9EncPrivateKeyParameters encKey2 = SM9EncPrivateKeyParameters.fromEncoded(encKey.getEncoded(), encPub, Bob, SM9EncMasterPrivateKeyParameters.HID);
		Assert.Equal(encKey.getEncoded(), encKey2.getEncoded());
		// The key-exchange key (hid 2) of the same identity is another key.
		Assert.NotEqual(encKey.getEncoded(), encMaster.generateExchangeKey(Bob).getEncoded());
	}

	[Fact]
	public void KeyEncodingsRejectBadInput()
	{
		byte[] g2 = SignMaster().getPublicKeyParameters().getEncoded();
		g2[128] ^= 1;
		// Flipping one bit of the encoded public point is enough for fromEncoded to refuse it, and
		// so is 128 zero bytes.
		Assert.Throws<java.lang.IllegalArgumentException>(() => SM9SigMasterPublicKeyParameters.fromEncoded(g2));
		Assert.Throws<java.lang.IllegalArgumentException>(() => SM9SigMasterPublicKeyParameters.fromEncoded(new byte[128]));
		byte[] g1 = EncMaster().getPublicKeyParameters().getEncoded();
		g1[64] ^= 1;
		Assert.Throws<java.lang.IllegalArgumentException>(() => SM9EncMasterPublicKeyParameters.fromEncoded(g1));
		// A master key equal to the group order N is refused.
		Assert.Throws<java.lang.IllegalArgumentException>(() => new SM9EncMasterPrivateKeyParameters(SM9Curve.N));
		// An encryption user key with hid 1 is refused.
		Assert.Throws<java.lang.IllegalArgumentException>(() => EncMaster().generateUserKey(Bob, 1));
	}

	/// <summary>
	/// 96 is the 64-byte C1 plus the 32-byte C3. The 20-byte message stays 20 bytes in stream mode
	/// and is padded to two 16-byte blocks, 32 bytes, with SM4.
	/// </summary>
	[Theory]
	[InlineData(false, 96 + 20)]
	[InlineData(true, 96 + 32)]
	public void EncryptionRoundTripsAndRejectsChangedC2OrC3(bool sm4, int expectedLength)
	{
		SM9EncMasterPrivateKeyParameters master = EncMaster();
		SM9Engine.Mode mode = sm4 ? SM9Engine.Mode.SM4 : SM9Engine.Mode.STREAM;
		SM9Engine encryptor = new SM9Engine(mode);
		encryptor.init(true, new ParametersWithRandom(master.getPublicKeyParameters().getUserPublicKey(Bob), new FixedRandom(EncR)));
		byte[] ciphertext = encryptor.processBlock(EncMessage, 0, EncMessage.Length);
		Assert.Equal(expectedLength, ciphertext.Length);
		Assert.Equal(expectedLength, encryptor.getOutputSize(EncMessage.Length));

		SM9Engine decryptor = new SM9Engine(mode);
		decryptor.init(false, master.generateUserKey(Bob, SM9EncMasterPrivateKeyParameters.HID));
		Assert.Equal(EncMessage, decryptor.processBlock(ciphertext, 0, ciphertext.Length));

		// Byte 64 is the first byte after C1, in C3, and the last byte lies in C2; both changes
		// must fail.
		foreach (int index in new[] { 64, ciphertext.Length - 1 })
		{
			byte[] changed = (byte[])ciphertext.Clone();
			changed[index] ^= 1;
			Assert.Throws<InvalidCipherTextException>(() => decryptor.processBlock(changed, 0, changed.Length));
		}
	}

	[Fact]
	public void EncryptionRefusesWrongKeysAndShortInput()
	{
		SM9EncMasterPrivateKeyParameters master = EncMaster();
		SM9Engine engine = new SM9Engine();
		// A key-exchange key cannot be used for decryption.
		Assert.Throws<java.lang.IllegalArgumentException>(() => engine.init(false, master.generateExchangeKey(Bob)));
		engine.init(false, master.generateUserKey(Bob, SM9EncMasterPrivateKeyParameters.HID));
		// 95 bytes is one short of C1 and C3 together.
		Assert.Throws<InvalidCipherTextException>(() => engine.processBlock(new byte[95], 0, 95));
		SM9Engine stream = new SM9Engine(SM9Engine.Mode.STREAM);
		stream.init(true, master.getPublicKeyParameters().getUserPublicKey(Bob));
		// Stream mode refuses an empty message.
		Assert.Throws<InvalidCipherTextException>(() => stream.processBlock(new byte[0], 0, 0));
	}

	[Fact]
	public void KeyExchangeAgreesAndConfirmsOnlyWithTheNamedPeer()
	{
		SM9EncMasterPrivateKeyParameters master = EncMaster();
		SM9EncPrivateKeyParameters aliceKey = master.generateExchangeKey(Alice);
		SM9EncPrivateKeyParameters bobKey = master.generateExchangeKey(Bob);

		SM9KeyExchange initiator = new SM9KeyExchange(aliceKey, Bob, true);
		SM9KeyExchange responder = new SM9KeyExchange(bobKey, Alice, false);
		ECPoint ra = initiator.generateEphemeral(null);
		ECPoint rb = responder.generateEphemeral(null);
		// 128 bits gives a 16-byte key.
		byte[] keyB = responder.calculateKey(128, ra);
		byte[] keyA = initiator.calculateKey(128, rb);
		Assert.Equal(16, keyA.Length);
		Assert.Equal(keyA, keyB);
		// Each side computes both confirmations, which match across the two sides but differ from
		// each other.
		Assert.Equal(initiator.getResponderConfirmation(), responder.getResponderConfirmation());
		Assert.Equal(initiator.getInitiatorConfirmation(), responder.getInitiatorConfirmation());
		Assert.NotEqual(initiator.getInitiatorConfirmation(), initiator.getResponderConfirmation());

		// An initiator that names Carol aims its ephemeral point at Carol, so Bob derives another key.
		SM9KeyExchange wrongPeer = new SM9KeyExchange(aliceKey, Encoding.ASCII.GetBytes("Carol"), true);
		SM9KeyExchange responder2 = new SM9KeyExchange(bobKey, Alice, false);
		ECPoint ra2 = wrongPeer.generateEphemeral(null);
		ECPoint rb2 = responder2.generateEphemeral(null);
		Assert.NotEqual(responder2.calculateKey(128, ra2), wrongPeer.calculateKey(128, rb2));
		Assert.NotEqual(responder2.getResponderConfirmation(), wrongPeer.getResponderConfirmation());
	}

	[Fact]
	public void KeyExchangeRefusesMisuse()
	{
		SM9EncMasterPrivateKeyParameters master = EncMaster();
		Assert.Throws<java.lang.IllegalArgumentException>(() => new SM9KeyExchange(master.generateUserKey(Alice, SM9EncMasterPrivateKeyParameters.HID), Bob, true));
		SM9KeyExchange exchange = new SM9KeyExchange(master.generateExchangeKey(Alice), Bob, true);
		// Before generateEphemeral, both key calculation and confirmation throw
		// IllegalStateException.
		Assert.Throws<java.lang.IllegalStateException>(() => exchange.calculateKey(128, SM9Curve.P1));
		Assert.Throws<java.lang.IllegalStateException>(() => exchange.getInitiatorConfirmation());
		exchange.generateEphemeral(null);
		// The point at infinity is refused as the peer's ephemeral point.
		Assert.Throws<java.lang.IllegalArgumentException>(() => exchange.calculateKey(128, SM9Curve.G1.getInfinity()));
	}

	[Fact]
	public void SignatureAndCipherEncodeToDerAndParseBack()
	{
		byte[] h = Hex.Decode("823C4B21E4BD2DFE1ED92C606653E996668563152FC33F55D7BFBB9BD9705ADB");
		// Only the shape of a 65-byte uncompressed point is needed here, a leading 04; it need not
		// be a valid point.
		byte[] s = new byte[65];
		s[0] = 4;
		byte[] signatureDer = new SM9Signature(h, s).getEncoded();
		// Independent encoding: BouncyCastle.Cryptography's DER SEQUENCE { OCTET STRING h, BIT STRING S }.
		Assert.Equal(new Bc.DerSequence(new Bc.DerOctetString(h), new Bc.DerBitString(s)).GetEncoded(), signatureDer);
		SM9Signature signature = SM9Signature.getInstance(signatureDer);
		Assert.Equal(h, signature.getH());
		Assert.Equal(s, signature.getS());

		byte[] c1 = new byte[64], c3 = new byte[32], c2 = Encoding.ASCII.GetBytes("c2");
		c1[0] = 1;
		c3[0] = 3;
		// EN_TYPE_SM4 encodes as INTEGER 1, in the order type, C1 as a BIT STRING, then C3 and C2
		// as OCTET STRINGs.
		byte[] cipherDer = new SM9Cipher(SM9Cipher.EN_TYPE_SM4, c1, c3, c2).getEncoded();
		Assert.Equal(new Bc.DerSequence(new Bc.DerInteger(1), new Bc.DerBitString(c1), new Bc.DerOctetString(c3), new Bc.DerOctetString(c2)).GetEncoded(), cipherDer);
		SM9Cipher cipher = SM9Cipher.getInstance(cipherDer);
		Assert.Equal(SM9Cipher.EN_TYPE_SM4, cipher.getEnType());
		Assert.Equal(c1, cipher.getC1());
		Assert.Equal(c3, cipher.getC3());
		Assert.Equal(c2, cipher.getC2());
	}

	[Fact]
	public void AsnParsingRejectsUnknownTypeSizeAndPadBits()
	{
		byte[] c1 = new byte[64], c3 = new byte[32], c2 = new byte[1];
		byte[] typeTwo = new Bc.DerSequence(new Bc.DerInteger(2), new Bc.DerBitString(c1), new Bc.DerOctetString(c3), new Bc.DerOctetString(c2)).GetEncoded();
		// An unknown type 2 is refused.
		Assert.Throws<java.lang.IllegalArgumentException>(() => SM9Cipher.getInstance(typeTwo));
		byte[] threeParts = new Bc.DerSequence(new Bc.DerInteger(0), new Bc.DerBitString(c1), new Bc.DerOctetString(c3)).GetEncoded();
		// A sequence without C2 is refused.
		Assert.Throws<java.lang.IllegalArgumentException>(() => SM9Cipher.getInstance(threeParts));
		byte[] padded = new Bc.DerSequence(new Bc.DerOctetString(c3), new Bc.DerBitString(c1, 1)).GetEncoded();
		// A BIT STRING with one unused pad bit is refused.
		Assert.Throws<java.lang.IllegalArgumentException>(() => SM9Signature.getInstance(padded));
	}
}
