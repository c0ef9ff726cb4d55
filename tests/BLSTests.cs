/*
 * Exercises the BLS12-381 signature code end to end: hashing to G2 against a published vector, key
 * generation against a recomputation with .NET's HKDF, signing and verifying under the basic,
 * message-augmentation and proof-of-possession schemes, aggregation, point compression, the
 * streaming signer and pairing bilinearity. Three secret keys are derived once from seeded key
 * material and held in static fields, so every test shares the same keys. Published encodings
 * anchor the fixed expectations; the remaining checks pair a success with a one-change failure or
 * a round trip.
 */
using System;
using System.Text;
using java.math;
using org.bouncycastle.crypto.bls;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.crypto.signers;
using org.bouncycastle.math.ec;
using Xunit;

public class BLSTests
{
	/// <summary>
	/// These initialisers run keyGen when the class is first used; if one throws, every test fails
	/// with a type initialisation error rather than one test failing on its own.
	/// </summary>
	private static readonly BigInteger Sk1 = BLS12_381BasicScheme.keyGen(Ikm(1), null);

	private static readonly BigInteger Sk2 = BLS12_381BasicScheme.keyGen(Ikm(2), null);

	private static readonly BigInteger Sk3 = BLS12_381BasicScheme.keyGen(Ikm(3), null);

	/// <summary>
	/// Thirty-two bytes, which keyGen accepts while the 31-byte call below is refused. Only the
	/// first byte varies, so seeds 1, 2 and 3 give three distinct keys.
	/// </summary>
	private static byte[] Ikm(int seed) => new byte[32] { (byte)seed, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31 };

	private static byte[] Msg(string s) => Encoding.UTF8.GetBytes(s);

	/// <summary>
	/// Lowercased so it compares directly with the lowercase literal encodings below.
	/// </summary>
	private static string Hex(byte[] b) => Convert.ToHexString(b).ToLowerInvariant();

	// RFC 9380 appendix J.10.1, suite BLS12381G2_XMD:SHA-256_SSWU_RO_, msg = "".
	[Fact]
	public void HashToG2MatchesRfc9380Vector()
	{
		// The constructor argument is the domain tag for this suite's test vectors. c0 and c1 are
		// the two Fp parts of each Fp2 coordinate, checked one by one.
		BLS12_381G2Point p = new BLS12_381G2HashToCurve(Msg("QUUX-V01-CS02-with-BLS12381G2_XMD:SHA-256_SSWU_RO_")).hashToCurve(new byte[0]);
		Assert.Equal(new BigInteger("0141ebfbdca40eb85b87142e130ab689c673cf60f1a3e98d69335266f30d9b8d4ac44c1038e9dcdd5393faf5c41fb78a", 16), p.x().c0());
		Assert.Equal(new BigInteger("05cb8437535e20ecffaef7752baddf98034139c38452458baeefab379ba13dff5bf5dd71b72418717047f5b0f37da03d", 16), p.x().c1());
		Assert.Equal(new BigInteger("0503921d7f6a12805e72940b963c0cf3471c7b2a524950ca195d11062ee75ec076daf2d4bc358c4b190c0c98064fdd92", 16), p.y().c0());
		Assert.Equal(new BigInteger("12424ac32561493f3fe3c260708a12b7c620e7be00099a974e259ddc7d1f6395c3c811cdd19f1e8dbf3e9ecfdcbab8d6", 16), p.y().c1());
		// A mapped point before clearing lies outside G2; times the G2 cofactor it falls into the order-r subgroup.
		BLS12_381G2Point mapped = new BLS12_381G2HashToCurve(Msg("QUUX-V01-CS02-with-BLS12381G2_XMD:SHA-256_SSWU_RO_")).mapToCurveAndIso3(Fp2Element.ONE);
		// Multiplying by ORDER alone must not give infinity, which shows the mapped point is not
		// yet in G2 and the cofactor step is needed.
		Assert.False(mapped.multiply(BLS12_381G2.ORDER).isInfinity());
		Assert.True(mapped.multiply(BLS12_381G2.COFACTOR).multiply(BLS12_381G2.ORDER).isInfinity());
	}

	// draft-irtf-cfrg-bls-signature-05 section 2.3 KeyGen recomputed with .NET's SHA256 and HKDF:
	// salt = H("BLS-SIG-KEYGEN-SALT-"), IKM || 0x00, info = key_info || I2OSP(48, 2), OS2IP(OKM) mod r.
	[Fact]
	public void KeyGenFollowsTheDraftKeyGen()
	{
		// The collection expression [.. Ikm(1), 0] builds IKM followed by a zero byte. keyGen gets
		// null key_info, so info reduces to the two length bytes { 0, 48 }, and 48 bytes of output
		// are taken.
		byte[] okm = System.Security.Cryptography.HKDF.DeriveKey(System.Security.Cryptography.HashAlgorithmName.SHA256, [.. Ikm(1), 0], 48, System.Security.Cryptography.SHA256.HashData(Msg("BLS-SIG-KEYGEN-SALT-")), new byte[] { 0, 48 });
		// new BigInteger(1, okm) reads the bytes as an unsigned big-endian number, the same
		// reading as OS2IP, before reducing modulo the group order.
		Assert.Equal(new BigInteger(1, okm).mod(BLS12_381G1.ORDER), Sk1);
		Assert.True(Sk1.signum() > 0 && Sk1.compareTo(BLS12_381G1.ORDER) < 0);
		// The 31-byte input is rejected, so keyGen enforces at least 32 bytes of input key
		// material.
		Assert.Throws<java.lang.IllegalArgumentException>(() => BLS12_381BasicScheme.keyGen(new byte[31], null));
	}

	[Fact]
	public void BasicSchemeSignsAndVerifies()
	{
		ECPoint pk = BLS12_381BasicScheme.skToPk(Sk1);
		BLS12_381G2Point sig = BLS12_381BasicScheme.sign(Sk1, Msg("hello"));
		Assert.True(BLS12_381BasicScheme.verify(pk, Msg("hello"), sig));
		// The message differs from the signed one in a single letter, and the next line uses
		// another signer's key; verify must fail in both cases.
		Assert.False(BLS12_381BasicScheme.verify(pk, Msg("hellO"), sig));
		Assert.False(BLS12_381BasicScheme.verify(BLS12_381BasicScheme.skToPk(Sk2), Msg("hello"), sig));
	}

	// (0, 2) lies on y² = x³ + 4 but has order 3, outside the prime-order subgroup.
	[Fact]
	public void KeyValidateRefusesInfinityAndPointsOutsideG1()
	{
		ECCurve curve = BLS12_381G1.createCurve();
		Assert.False(BLS12_381BasicScheme.keyValidate(curve.getInfinity()));
		// keyValidate must reject this point even though it satisfies the curve equation, so the
		// test depends on a subgroup check rather than an on-curve check.
		Assert.False(BLS12_381BasicScheme.keyValidate(curve.createPoint(BigInteger.ZERO, BigInteger.valueOf(2))));
		Assert.True(BLS12_381BasicScheme.keyValidate(BLS12_381G1.getGenerator(curve)));
	}

	[Fact]
	public void AggregateVerifiesThreeSignersAndFailsWithASwappedOrRepeatedMessage()
	{
		ECPoint[] pks = { BLS12_381BasicScheme.skToPk(Sk1), BLS12_381BasicScheme.skToPk(Sk2), BLS12_381BasicScheme.skToPk(Sk3) };
		byte[][] msgs = { Msg("one"), Msg("two"), Msg("three") };
		BLS12_381G2Point agg = BLS12_381Aggregation.aggregate(new[] { BLS12_381BasicScheme.sign(Sk1, msgs[0]), BLS12_381BasicScheme.sign(Sk2, msgs[1]), BLS12_381BasicScheme.sign(Sk3, msgs[2]) });
		Assert.True(BLS12_381BasicScheme.aggregateVerify(pks, msgs, agg));
		// Replacing only the middle message makes the whole aggregate fail, even though the other
		// two message-key pairs are unchanged.
		Assert.False(BLS12_381BasicScheme.aggregateVerify(pks, new[] { msgs[0], Msg("four"), msgs[2] }, agg));
		// The basic scheme refuses repeated messages, even with a valid aggregate over them.
		BLS12_381G2Point same = BLS12_381Aggregation.aggregate(new[] { BLS12_381BasicScheme.sign(Sk1, Msg("same")), BLS12_381BasicScheme.sign(Sk2, Msg("same")) });
		Assert.False(BLS12_381BasicScheme.aggregateVerify(new[] { pks[0], pks[1] }, new[] { Msg("same"), Msg("same") }, same));
	}

	[Fact]
	public void MessageAugmentationSignsAndVerifies()
	{
		ECPoint pk = BLS12_381BasicScheme.skToPk(Sk1);
		BLS12_381G2Point sig = BLS12_381MessageAugmentation.sign(Sk1, Msg("aug"));
		Assert.True(BLS12_381MessageAugmentation.verify(pk, Msg("aug"), sig));
		Assert.False(BLS12_381MessageAugmentation.verify(BLS12_381BasicScheme.skToPk(Sk2), Msg("aug"), sig));
	}

	[Fact]
	public void ProofOfPossessionAndFastAggregateVerify()
	{
		ECPoint pk1 = BLS12_381BasicScheme.skToPk(Sk1), pk2 = BLS12_381BasicScheme.skToPk(Sk2);
		// A proof made with Sk1 must fail for pk2, so each proof is bound to its own key pair.
		Assert.True(BLS12_381ProofOfPossession.popVerify(pk1, BLS12_381ProofOfPossession.popProve(Sk1)));
		Assert.False(BLS12_381ProofOfPossession.popVerify(pk2, BLS12_381ProofOfPossession.popProve(Sk1)));
		BLS12_381G2Point sig1 = BLS12_381ProofOfPossession.sign(Sk1, Msg("pop"));
		Assert.True(BLS12_381ProofOfPossession.verify(pk1, Msg("pop"), sig1));
		BLS12_381G2Point agg = BLS12_381Aggregation.aggregate(new[] { sig1, BLS12_381ProofOfPossession.sign(Sk2, Msg("pop")) });
		// One message is shared by all signers here, and both signatures cover "pop". A change of
		// case in a single letter makes the aggregate fail.
		Assert.True(BLS12_381ProofOfPossession.fastAggregateVerify(new[] { pk1, pk2 }, Msg("pop"), agg));
		Assert.False(BLS12_381ProofOfPossession.fastAggregateVerify(new[] { pk1, pk2 }, Msg("pOp"), agg));
	}

	// The compressed generators as published with the BLS12-381 curve (ZCash serialization format,
	// draft-irtf-cfrg-pairing-friendly-curves).
	[Fact]
	public void GeneratorsCompressToPublishedEncodings()
	{
		Assert.Equal("97f1d3a73197d7942695638c4fa9ac0fc3688c4f9774b905a14e3a3f171bac586c55e83ff97a1aeffb3af00adb22c6bb",
			Hex(BLS12_381Serialization.compressG1(BLS12_381G1.getGenerator(BLS12_381G1.createCurve()))));
		Assert.Equal("93e02b6052719f607dacd3a088274f65596bd0d09920b61ab5da61bbdc7f5049334cf11213945d57e5ac7d055d042b7e"
			+ "024aa2b2f08f0a91260805272dc51051c6e47ad4fa403b02b4510b647ae3d1770bac0326a805bbefd48056c8c121bdb8",
			Hex(BLS12_381Serialization.compressG2(BLS12_381G2.getGenerator())));
	}

	[Fact]
	public void CompressedPointsRoundTrip()
	{
		ECCurve curve = BLS12_381G1.createCurve();
		ECPoint pk = BLS12_381BasicScheme.skToPk(Sk1);
		Assert.True(pk.equals(BLS12_381Serialization.decompressG1(BLS12_381Serialization.compressG1(pk), curve)));
		Assert.True(BLS12_381Serialization.decompressG1(BLS12_381Serialization.compressG1(curve.getInfinity()), curve).isInfinity());
		// Negating switches to the other of the two y values for the same x. The round trip then
		// holds only if the encoding's sign flag records which y to rebuild. The scalar 12345 is
		// arbitrary.
		BLS12_381G2Point q = BLS12_381G2.getGenerator().multiply(BigInteger.valueOf(12345)).negate();
		Assert.Equal(q, BLS12_381Serialization.decompressG2(BLS12_381Serialization.compressG2(q)));
		Assert.True(BLS12_381Serialization.decompressG2(BLS12_381Serialization.compressG2(BLS12_381G2Point.INFINITY)).isInfinity());
	}

	[Fact]
	public void EncodingsWithWrongFlagBitsAreRejected()
	{
		ECCurve curve = BLS12_381G1.createCurve();
		byte[] g1 = BLS12_381Serialization.compressG1(BLS12_381G1.getGenerator(curve));
		byte[] g2 = BLS12_381Serialization.compressG2(BLS12_381G2.getGenerator());
		// Clearing the top bit removes the compression flag, which both decompressors must demand.
		g1[0] &= 0x7f;
		g2[0] &= 0x7f;
		Assert.Throws<java.lang.IllegalArgumentException>(() => BLS12_381Serialization.decompressG1(g1, curve));
		Assert.Throws<java.lang.IllegalArgumentException>(() => BLS12_381Serialization.decompressG2(g2));
		byte[] infinityWithSign = new byte[48];
		// 0xe0 sets the compression, infinity and sign bits together. An infinity encoding that
		// also carries a sign must be refused.
		infinityWithSign[0] = 0xe0;
		Assert.Throws<java.lang.IllegalArgumentException>(() => BLS12_381Serialization.decompressG1(infinityWithSign, curve));
	}

	[Fact]
	public void BlsSignerSignsAndVerifies()
	{
		byte[] msg = Msg("streamed message");
		BLSSigner signer = new BLSSigner();
		signer.init(true, new BLSPrivateKeyParameters(Sk1));
		// Splitting the input at offset 8 across two updates checks that the signer signs the
		// concatenation, not only the last chunk.
		signer.update(msg, 0, 8);
		signer.update(msg, 8, msg.Length - 8);
		byte[] sig = signer.generateSignature();
		// Ninety-six bytes is the compressed G2 size, twice the 48 bytes of a compressed G1 point.
		Assert.Equal(96, sig.Length);
		signer.init(false, new BLSPublicKeyParameters(BLS12_381BasicScheme.skToPk(Sk1)));
		signer.update(msg, 0, msg.Length);
		Assert.True(signer.verifySignature(sig));
		// The message is fed again, short by its last byte, so verification must fail.
		signer.update(msg, 0, msg.Length - 1);
		Assert.False(signer.verifySignature(sig));
	}

	[Fact]
	public void PairingIsBilinear()
	{
		ECPoint p = BLS12_381G1.getGenerator(BLS12_381G1.createCurve());
		BLS12_381G2Point q = BLS12_381G2.getGenerator();
		Fp12Element e = BLS12_381Pairing.pair(p, q);
		// A pairing of the two generators that equals one would make the bilinearity check below
		// pass trivially.
		Assert.False(e.equals(Fp12Element.ONE));
		// Bilinearity moves both scalars into the exponent: e(5P, 7Q) = e(P, Q)^(5×7) = e(P,
		// Q)^35.
		Assert.True(BLS12_381Pairing.pair(p.multiply(BigInteger.valueOf(5)), q.multiply(BigInteger.valueOf(7))).equals(e.modPow(BigInteger.valueOf(35))));
	}
}
