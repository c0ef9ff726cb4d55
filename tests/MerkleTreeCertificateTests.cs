/*
 * Tests the library's Merkle Tree Certificate code against values the test computes on its own.
 * Subtree hashes and proofs are checked against the recursive Mth tree, wire forms against
 * hand-written bytes, and names and CA info against DER from BouncyCastle.Cryptography.
 * Cosignatures are checked against that library's Ed25519 and against .NET ECDsa. The library
 * under test is reached through lower-case Java-style namespaces, while Bc and Org.BouncyCastle
 * name BouncyCastle.Cryptography, and values cross between the two as DER bytes or decimal
 * strings. The validation tests issue entry 3 of a six-entry log, then change one input at a time
 * and expect validation to fail.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using Xunit;
using Bc = Org.BouncyCastle.Asn1;
using org.bouncycastle.cert.plants;
using org.bouncycastle.cert.plants.bc;

// Merkle Tree Certificates (draft-ietf-plants-merkle-tree-certs): subtree proofs, the MTC wire forms, cosigning and
// certificate validation. Expected hashes come from the test's own SHA-256 Merkle tree (RFC 9162 section 2.1: leaf
// HASH(0x00 || d), node HASH(0x01 || l || r)), expected DER from BouncyCastle.Cryptography, signatures from its Ed25519.
public class MerkleTreeCertificateTests
{
	/// <summary>
	/// Passed to every library call that hashes, so its results can be compared with Leaf, Node and
	/// Mth.
	/// </summary>
	private static readonly MerkleTreeHash Sha256 = new BcSha256MerkleTreeHash();

	private static byte[] Leaf(byte[] d) => SHA256.HashData([0x00, .. d]);

	private static byte[] Node(byte[] l, byte[] r) => SHA256.HashData([0x01, .. l, .. r]);

	// MTH(D[start:end]): split at the largest power of two below the size.
	private static byte[] Mth(byte[][] d, long start, long end)
	{
		long n = end - start;
		// A one-entry range is a leaf. Callers only pass ranges with end > start, so n is never 0
		// here.
		if (n == 1)
		{
			return Leaf(d[start]);
		}
		// k ends as the largest power of two strictly below n. For n = 6 it goes 1, 2, 4 and stops
		// because 8 is not below 6, so the split is 4 + 2. For n = 2 it stays at 1.
		long k = 1;
		while (k * 2 < n)
		{
			k *= 2;
		}
		// Both halves are hashed recursively over absolute indices into d, so subranges that do
		// not start at 0 work too.
		return Node(Mth(d, start, start + k), Mth(d, start + k, end));
	}

	// The draft's rule: a subtree [start, end) is valid when start is a multiple of BIT_CEIL(end - start).
	private static bool Valid(long start, long end)
	{
		// p becomes the smallest power of two not below the size. [4, 7) has size 3, so p = 4 and
		// 4 % 4 == 0: valid. [2, 5) also gives p = 4, but 2 % 4 != 0: invalid.
		long p = 1;
		while (p < end - start)
		{
			p *= 2;
		}
		// The end > start test rejects empty and reversed ranges; p stays 1 for them and the
		// modulus alone would accept them.
		return end > start && start % p == 0;
	}

	/// <summary>
	/// Entry i is the bytes i, the low byte of i * 7, and 0x5A. The first byte differs for each i,
	/// so all leaves differ for the sizes used here.
	/// </summary>
	private static byte[][] Entries(int n) => Enumerable.Range(0, n).Select(i => new byte[] { (byte)i, (byte)(i * 7), 0x5A }).ToArray();

	/// <summary>
	/// The library's Merkle functions take Java lists, so the arrays are added one by one to a
	/// java.util.ArrayList.
	/// </summary>
	private static java.util.ArrayList JavaList(params byte[][] items)
	{
		var list = new java.util.ArrayList();
		foreach (byte[] b in items)
		{
			list.add(b);
		}
		return list;
	}

	/// <summary>
	/// Spaces are removed first so that wire bytes can be written in readable groups.
	/// </summary>
	private static byte[] Hex(string s) => Convert.FromHexString(s.Replace(" ", ""));

	/// <summary>
	/// Works on a copy, so the caller's array stays unchanged, and toggles the lowest bit of byte
	/// i.
	/// </summary>
	private static byte[] Flip(byte[] b, int i)
	{
		byte[] c = (byte[])b.Clone();
		c[i] ^= 0x01;
		return c;
	}

	// --- MerkleTreePrimitives ---

	[Fact]
	public void SubtreeInclusionProofsFoldToTheSubtreeRoot()
	{
		// Covers every range of every tree with 1 to 9 leaves, so sizes that are and are not
		// powers of two, and every leaf position, all occur.
		for (int n = 1; n <= 9; n++)
		{
			byte[][] d = Entries(n);
			for (long start = 0; start < n; start++)
			{
				for (long end = start + 1; end <= n; end++)
				{
					// The library's validity check must agree with the test's rule on every range,
					// including the invalid ones, before those are skipped.
					Assert.Equal(Valid(start, end), MerkleTreePrimitives.isValidSubtree(start, end));
					if (!Valid(start, end))
					{
						continue;
					}
					byte[] root = Mth(d, start, end);
					// The library's subtree hash must equal the independently computed one.
					Assert.Equal(root, MerkleTreePrimitives.computeMerkleTreeHash(JavaList(d), start, end, Sha256));
					for (long m = start; m < end; m++)
					{
						// For each leaf in the range, the generated proof must evaluate to the
						// subtree root and verify against it.
						java.util.List proof = MerkleTreePrimitives.generateSubtreeInclusionProof(m, start, end, JavaList(d), Sha256);
						Assert.Equal(root, MerkleTreePrimitives.evaluateSubtreeInclusionProof(m, start, end, Leaf(d[m]), proof, Sha256));
						Assert.True(MerkleTreePrimitives.verifySubtreeInclusionProof(m, start, end, Leaf(d[m]), root, proof, Sha256));
					}
				}
			}
		}
	}

	[Fact]
	public void SubtreeConsistencyProofsLinkSubtreeAndTree()
	{
		for (int n = 1; n <= 9; n++)
		{
			byte[][] d = Entries(n);
			for (long start = 0; start < n; start++)
			{
				for (long end = start + 1; end <= n; end++)
				{
					if (!Valid(start, end))
					{
						continue;
					}
					// The proof must link the subtree hash to the hash of the whole n-leaf tree.
					// The message names the failing range.
					java.util.List proof = MerkleTreePrimitives.generateSubtreeConsistencyProof(start, end, n, JavaList(d), Sha256);
					Assert.True(MerkleTreePrimitives.verifySubtreeConsistencyProof(start, end, n, Mth(d, start, end), Mth(d, 0, n), proof, Sha256), $"[{start}, {end}) in {n}");
				}
			}
		}
	}

	[Fact]
	public void ChangedOrMisplacedProofsAreRefused()
	{
		// In a seven-leaf tree, leaf 5 lies in [4, 7), which is valid because its size 3 rounds up
		// to 4 and 4 divides 4.
		byte[][] d = Entries(7);
		java.util.List inclusion = MerkleTreePrimitives.generateSubtreeInclusionProof(5, 4, 7, JavaList(d), Sha256);
		byte[] root = Mth(d, 4, 7);
		for (int i = 0; i < inclusion.size(); i++)
		{
			// Each hash in turn gets byte 3 flipped while the others are kept, so every position
			// of the proof is shown to matter.
			java.util.ArrayList changed = JavaList(Enumerable.Range(0, inclusion.size()).Select(j => j == i ? Flip((byte[])inclusion.get(j), 3) : (byte[])inclusion.get(j)).ToArray());
			Assert.False(MerkleTreePrimitives.verifySubtreeInclusionProof(5, 4, 7, Leaf(d[5]), root, changed, Sha256));
		}
		// The same hashes against [4, 6), with that range's own correct root, still fail, so the
		// claimed range takes part in verification and not only the hashes.
		Assert.False(MerkleTreePrimitives.verifySubtreeInclusionProof(5, 4, 6, Leaf(d[5]), Mth(d, 4, 6), inclusion, Sha256));
		// The right proof against a different root, here the whole tree's, fails.
		Assert.False(MerkleTreePrimitives.verifySubtreeInclusionProof(5, 4, 7, Leaf(d[5]), Mth(d, 0, 7), inclusion, Sha256));
		// Leaf 5's hash claimed at index 6 folds in the wrong order and fails.
		Assert.False(MerkleTreePrimitives.verifySubtreeInclusionProof(6, 4, 7, Leaf(d[5]), root, inclusion, Sha256));

		java.util.List consistency = MerkleTreePrimitives.generateSubtreeConsistencyProof(4, 6, 7, JavaList(d), Sha256);
		// Only the first hash is flipped; the rest are copied unchanged.
		java.util.ArrayList changedConsistency = JavaList(Flip((byte[])consistency.get(0), 0));
		for (int j = 1; j < consistency.size(); j++)
		{
			changedConsistency.add(consistency.get(j));
		}
		Assert.False(MerkleTreePrimitives.verifySubtreeConsistencyProof(4, 6, 7, Mth(d, 4, 6), Mth(d, 0, 7), changedConsistency, Sha256));
		// The subtree hash of [4, 7) is given where [4, 6) is claimed.
		Assert.False(MerkleTreePrimitives.verifySubtreeConsistencyProof(4, 6, 7, Mth(d, 4, 7), Mth(d, 0, 7), consistency, Sha256));
		// The hash of a six-leaf tree is given for a claimed tree size of 7.
		Assert.False(MerkleTreePrimitives.verifySubtreeConsistencyProof(4, 6, 7, Mth(d, 4, 6), Mth(d, 0, 6), consistency, Sha256));
	}

	[Fact]
	public void InvalidSubtreeRangesAreRefused()
	{
		byte[][] d = Entries(8);
		var empty = new java.util.ArrayList();
		// [2, 5) has size 3, which rounds up to 4, and 2 is not a multiple of 4.
		Assert.Throws<InvalidProofException>(() => MerkleTreePrimitives.evaluateSubtreeInclusionProof(3, 2, 5, Leaf(d[3]), empty, Sha256));
		// Index 4 lies outside [0, 4).
		Assert.Throws<InvalidProofException>(() => MerkleTreePrimitives.evaluateSubtreeInclusionProof(4, 0, 4, Leaf(d[4]), empty, Sha256));
		// [0, 2) is valid, but leaf 0 needs its sibling's hash and the proof is empty.
		Assert.Throws<InvalidProofException>(() => MerkleTreePrimitives.evaluateSubtreeInclusionProof(0, 0, 2, Leaf(d[0]), empty, Sha256));
		// Generation reports an invalid range as IllegalArgumentException rather than
		// InvalidProofException.
		Assert.Throws<java.lang.IllegalArgumentException>(() => MerkleTreePrimitives.generateSubtreeInclusionProof(3, 2, 5, JavaList(d), Sha256));
		// The subtree end 8 lies beyond the tree size 7.
		Assert.Throws<java.lang.IllegalArgumentException>(() => MerkleTreePrimitives.generateSubtreeConsistencyProof(0, 8, 7, JavaList(d), Sha256));
		// End 9 lies beyond the 8 entries given.
		Assert.Throws<java.lang.IllegalArgumentException>(() => MerkleTreePrimitives.computeMerkleTreeHash(JavaList(d), 0, 9, Sha256));
		// Verification answers false for the invalid range [2, 5) instead of throwing.
		Assert.False(MerkleTreePrimitives.verifySubtreeConsistencyProof(2, 5, 8, Mth(d, 2, 5), Mth(d, 0, 8), empty, Sha256));
	}

	// --- wire forms ---

	[Fact]
	public void ProofEncodesAndParsesBack()
	{
		// One extension: type 2 with the single data byte AA.
		var ext = new java.util.ArrayList();
		ext.add(new MerkleTreeCertEntryExtension(2, new byte[] { 0xAA }));
		var sigs = new java.util.ArrayList();
		// Id {05} comes before {01, 01}, matching the canonical order that
		// MalformedProofsAreRefused expects.
		sigs.add(new MTCSignature(new byte[] { 0x05 }, new byte[] { 0x01, 0x02 }));
		sigs.add(new MTCSignature(new byte[] { 0x01, 0x01 }, new byte[0]));
		var proof = new MTCProof(ext, 4, 8, new byte[] { 0x11, 0x22 }, sigs);
		// extensions<0..2^16-1> (type 2, data AA), uint48 start, uint48 end, inclusion_proof<0..2^16-1>,
		// signatures<0..2^16-1> of { opaque cosigner_id<1..255>; opaque signature<0..2^16-1> }.
		byte[] wire = Hex("0005 0002 0001 AA 000000000004 000000000008 0002 1122 000B 01 05 0002 0102 02 0101 0000");
		// Length arithmetic: 0005 = 2 bytes of type + 2 of length + 1 of data. 000B = 11 = (1 + 1
		// + 2 + 2) for the first signature plus (1 + 2 + 2) for the second.
		Assert.Equal(wire, proof.encode());

		var parsed = new MTCProof(wire);
		Assert.Equal(4, parsed.getStart());
		Assert.Equal(8, parsed.getEnd());
		Assert.Equal(new byte[] { 0x11, 0x22 }, parsed.getInclusionProof());
		// The extensions come back as raw wire, including their two-byte length prefix.
		Assert.Equal(Hex("0005 0002 0001 AA"), parsed.getExtensionsWire());
		Assert.Equal(2, ((MerkleTreeCertEntryExtension)parsed.getExtensions().get(0)).getExtensionType());
		Assert.Equal(new byte[] { 0x01, 0x01 }, ((MTCSignature)parsed.getSignatures().get(1)).getCosignerId());
		// Re-encoding the parsed proof must give exactly the bytes it came from.
		Assert.Equal(wire, parsed.encode());
	}

	[Fact]
	public void MalformedProofsAreRefused()
	{
		// The smallest well-formed proof: no extensions, range [0, 2), an empty inclusion proof
		// and no signatures. Each case below changes it.
		byte[] wire = Hex("0000 000000000000 000000000002 0000 0000");
		// One byte short of the last length field.
		Assert.Throws<java.io.IOException>(() => new MTCProof(wire[..^1]));
		// One byte left over after a complete proof.
		Assert.Throws<java.io.IOException>(() => new MTCProof([.. wire, 0x00]));
		// signatures out of canonical order (longer id first), and a repeated id
		Assert.Throws<java.io.IOException>(() => new MTCProof(Hex("0000 000000000000 000000000002 0000 0009 02 0101 0000 01 05 0000")));
		// Length 0008 holds two 4-byte entries with the same id 05.
		Assert.Throws<java.io.IOException>(() => new MTCProof(Hex("0000 000000000000 000000000002 0000 0008 01 05 0000 01 05 0000")));
		// An end of 2^48 does not fit in a uint48.
		Assert.Throws<java.lang.IllegalArgumentException>(() => new MTCProof(0, 1L << 48, new byte[0], new MTCSignature[0]));
		// Cosigner ids must be 1 to 255 bytes long, so 0 bytes and then 256 bytes are refused.
		Assert.Throws<java.lang.IllegalArgumentException>(() => new MTCSignature(new byte[0], new byte[0]));
		Assert.Throws<java.lang.IllegalArgumentException>(() => new MTCSignature(new byte[256], new byte[0]));
		// A 32-byte inclusion proof cannot be split into 31-byte hashes.
		Assert.Throws<java.lang.IllegalArgumentException>(() => new MTCProof(0, 2, new byte[32], new MTCSignature[0]).getHashList(31));
	}

	private static byte[] Ascii(string s) => System.Text.Encoding.ASCII.GetBytes(s);

	/// <summary>
	/// Writes a one-byte length and then the bytes. The cast keeps only the low byte of the length,
	/// so callers pass arrays under 256 bytes.
	/// </summary>
	private static byte[] Opaque8(byte[] b) => [(byte)b.Length, .. b];

	/// <summary>
	/// Reverses BitConverter's host-order bytes, which gives big-endian order on a little-endian
	/// host.
	/// </summary>
	private static byte[] Uint64(long v) => BitConverter.GetBytes(v).Reverse().ToArray();

	// "subtree/v1\n\0", cosigner name, uint64 0, log name, uint64 start, uint64 end, subtree hash; names are
	// "oid/1.3.6.1.4.1." and the dotted trust anchor ID.
	private static byte[] CosignedMessage(string cosigner, string log, long start, long end, byte[] hash) =>
		[.. Ascii("subtree/v1\n\0"), .. Opaque8(Ascii("oid/1.3.6.1.4.1." + cosigner)), .. Uint64(0),
			.. Opaque8(Ascii("oid/1.3.6.1.4.1." + log)), .. Uint64(start), .. Uint64(end), .. hash];

	[Fact]
	public void CosignedMessageLayout()
	{
		// The log ID is the CA ID 32473.1, then marker 0 and log number 2, the layout
		// TrustAnchorIDs.logId produces below.
		byte[] logId = TrustAnchorIDs.fromDottedDecimal("32473.1.0.2");
		byte[] cosignerId = TrustAnchorIDs.fromDottedDecimal("32473.9");
		byte[] hash = SHA256.HashData(new byte[] { 1 });
		byte[] expected = CosignedMessage("32473.9", "32473.1.0.2", 8, 16, hash);
		// Built from the raw log ID, the range [8, 16), the subtree hash and the cosigner ID.
		Assert.Equal(expected, MTCCosignedMessage.encode(logId, 8, 16, hash, cosignerId));
		// An MTCLog of log number 2 over [8, 16) supplies the log ID and the range itself, so the
		// second encode must produce the same message.
		var log = new MTCLog(new MTCCertAuth(TrustAnchorIDs.fromDottedDecimal("32473.1"), Sha256), 2, 8, 16);
		Assert.Equal(expected, MTCCosignedMessage.encode(log, hash, cosignerId));
	}

	// --- trust anchor IDs, CA and log ---

	[Fact]
	public void TrustAnchorIdsEncodeAndParseBack()
	{
		// X.690 8.20: base-128 arcs, high bit on all but the last byte; 32473 = 1*128^2 + 125*128 + 89.
		Assert.Equal(Hex("822C"), TrustAnchorIDs.encodeComponent(300));
		// Zero still takes one byte.
		Assert.Equal(Hex("00"), TrustAnchorIDs.encodeComponent(0));
		// 32473 becomes 81 FD 59 as worked above, and 1 becomes 01.
		Assert.Equal(Hex("81FD59 01"), TrustAnchorIDs.fromDottedDecimal("32473.1"));
		Assert.Equal("32473.1", TrustAnchorIDs.toDottedDecimal(Hex("81FD5901")));
		// A log ID appends marker 00 and the log number.
		Assert.Equal(Hex("81FD5901 00 03"), TrustAnchorIDs.logId(Hex("81FD5901"), 3));
		// A landmark ID uses marker 01, log 3 and landmark 300 encoded as 82 2C.
		Assert.Equal(Hex("81FD5901 01 03 822C"), TrustAnchorIDs.landmarkId(Hex("81FD5901"), 3, 300));
		// A landmark group ID uses marker 02, then the log and the group numbers.
		Assert.Equal(Hex("81FD5901 02 03 05"), TrustAnchorIDs.landmarkGroupId(Hex("81FD5901"), 3, 5));
		// The serial is log number * 2^48 + index: 1 * 281474976710656 + 5.
		Assert.Equal(new java.math.BigInteger("281474976710661"), TrustAnchorIDs.certSerial(1, 5));
		// Log number 0 is refused.
		Assert.Throws<java.lang.IllegalArgumentException>(() => TrustAnchorIDs.logId(Hex("81FD5901"), 0));
		// A 254-byte CA ID is refused; its log ID would be 256 bytes long.
		Assert.Throws<java.lang.IllegalArgumentException>(() => TrustAnchorIDs.logId(new byte[254], 1));
		// Index 2^48 does not fit in the 48 bits the serial leaves for it.
		Assert.Throws<java.lang.IllegalArgumentException>(() => TrustAnchorIDs.certSerial(1, 1L << 48));
	}

	[Fact]
	public void LogAndIssuerNameAsBuiltFromTheCa()
	{
		var ca = new MTCCertAuth(TrustAnchorIDs.fromDottedDecimal("32473.1"), Sha256);
		var log = new MTCLog(ca, 2, 0, 8);
		// The log takes its ID from the CA: CA ID, marker 00, log number 2.
		Assert.Equal(Hex("81FD5901 00 02"), log.getLogId());
		// Log number 0 and an end of 2^48 are refused, as with TrustAnchorIDs.
		Assert.Throws<java.lang.IllegalArgumentException>(() => new MTCLog(ca, 0, 0, 8));
		Assert.Throws<java.lang.IllegalArgumentException>(() => new MTCLog(ca, 1, 0, 1L << 48));

		// Name ::= SEQUENCE { SET { SEQUENCE { 1.3.6.1.4.1.44363.47.1, UTF8String "32473.1" } } } (the draft's
		// experimental form of id-rdna-trustAnchorID).
		var issuer = TrustAnchorIDs.issuerName(ca.getDottedCaId());
		// Built by BouncyCastle.Cryptography, so the library's DER is checked against an outside
		// encoder.
		byte[] expected = new Bc.DerSequence(new Bc.DerSet(new Bc.DerSequence(new Bc.DerObjectIdentifier("1.3.6.1.4.1.44363.47.1"), new Bc.DerUtf8String("32473.1")))).GetEncoded();
		Assert.Equal(expected, issuer.getEncoded());
		// Extraction reverses issuerName: the dotted text goes back to the CA ID bytes.
		Assert.Equal(ca.getCaId(), MerkleTreeCertificateValidator.extractCaIdFromIssuer(issuer));
	}

	/// <summary>
	/// Builds an X500Name of rdns copies of one attribute with the given OID and value, encoded by
	/// BouncyCastle.Cryptography and reparsed by the library under test.
	/// </summary>
	private static org.bouncycastle.asn1.x500.X500Name Name(Bc.Asn1Encodable value, string oid = "1.3.6.1.4.1.44363.47.1", int rdns = 1) =>
		org.bouncycastle.asn1.x500.X500Name.getInstance(new Bc.DerSequence(Enumerable.Repeat<Bc.Asn1Encodable>(new Bc.DerSet(new Bc.DerSequence(new Bc.DerObjectIdentifier(oid), value)), rdns).ToArray()).GetEncoded());

	[Fact]
	public void CaIdFromIssuerValueKinds()
	{
		// A relative OID value yields its encoded arcs.
		Assert.Equal(Hex("81FD5901"), MerkleTreeCertificateValidator.extractCaIdFromIssuer(Name(new Bc.Asn1RelativeOid("32473.1"))));
		// A PrintableString in dotted form gives the same bytes.
		Assert.Equal(Hex("81FD5901"), MerkleTreeCertificateValidator.extractCaIdFromIssuer(Name(new Bc.DerPrintableString("32473.1"))));
		// An OCTET STRING value is taken as the raw ID bytes.
		Assert.Equal(Hex("0102"), MerkleTreeCertificateValidator.extractCaIdFromIssuer(Name(new Bc.DerOctetString(Hex("0102")))));
		// Two RDNs are refused even when both are identical.
		Assert.Throws<java.io.IOException>(() => MerkleTreeCertificateValidator.extractCaIdFromIssuer(Name(new Bc.DerUtf8String("32473.1"), rdns: 2)));
		// The commonName OID is refused in place of the trust anchor attribute.
		Assert.Throws<java.io.IOException>(() => MerkleTreeCertificateValidator.extractCaIdFromIssuer(Name(new Bc.DerUtf8String("32473.1"), "2.5.4.3")));
		// An INTEGER value is of no accepted kind.
		Assert.Throws<java.io.IOException>(() => MerkleTreeCertificateValidator.extractCaIdFromIssuer(Name(Bc.DerInteger.One)));
	}

	[Fact]
	public void CertificationAuthorityInfoEncodesAndParsesBack()
	{
		var sha256 = new org.bouncycastle.asn1.ASN1ObjectIdentifier("2.16.840.1.101.3.4.2.1");
		var ed25519 = new org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.101.112");
		// The minimum serial 2^48 is log 1, index 0. The maximum is MAX_SERIAL.
		var auth = new org.bouncycastle.asn1.x509.MTCCertificationAuthority(sha256, ed25519, java.math.BigInteger.valueOf(1L << 48), org.bouncycastle.asn1.x509.MTCCertificationAuthority.MAX_SERIAL);
		// Expected DER: two AlgorithmIdentifiers and two INTEGERs, with MAX_SERIAL written as 2^64
		// - 1.
		byte[] expected = new Bc.DerSequence(new Bc.X509.AlgorithmIdentifier(new Bc.DerObjectIdentifier("2.16.840.1.101.3.4.2.1")), new Bc.X509.AlgorithmIdentifier(new Bc.DerObjectIdentifier("1.3.101.112")),
			new Bc.DerInteger(1L << 48), new Bc.DerInteger(new Org.BouncyCastle.Math.BigInteger("18446744073709551615"))).GetEncoded();
		Assert.Equal(expected, auth.getEncoded());
		// Parsing the independent DER must give back the same algorithms and bounds.
		var parsed = org.bouncycastle.asn1.x509.MTCCertificationAuthority.getInstance(expected);
		Assert.Equal("1.3.101.112", parsed.getSigAlg().getAlgorithm().getId());
		Assert.Equal("281474976710656", parsed.getMinSerial().toString());
		Assert.Equal("18446744073709551615", parsed.getMaxSerial().toString());
		// A minimum above the maximum is refused.
		Assert.Throws<java.lang.IllegalArgumentException>(() => new org.bouncycastle.asn1.x509.MTCCertificationAuthority(sha256, ed25519, java.math.BigInteger.valueOf(5), java.math.BigInteger.valueOf(4)));
		// A maximum of 2^64 is refused, one above MAX_SERIAL.
		Assert.Throws<java.lang.IllegalArgumentException>(() => new org.bouncycastle.asn1.x509.MTCCertificationAuthority(sha256, ed25519, java.math.BigInteger.ZERO, java.math.BigInteger.ONE.shiftLeft(64)));
		// A sequence of three INTEGERs is refused where the structure is expected.
		Assert.Throws<java.lang.IllegalArgumentException>(() => org.bouncycastle.asn1.x509.MTCCertificationAuthority.getInstance(new Bc.DerSequence(new Bc.DerInteger(1), new Bc.DerInteger(2), new Bc.DerInteger(3)).GetEncoded()));
	}

	// --- cosigning ---

	private static (org.bouncycastle.crypto.@params.Ed25519PrivateKeyParameters, Org.BouncyCastle.Crypto.Parameters.Ed25519PrivateKeyParameters) NewKey()
	{
		// The same seed builds the Ed25519 key of both libraries. Ed25519 signing is
		// deterministic, so the test can recompute the library's signature independently.
		byte[] seed = RandomNumberGenerator.GetBytes(32);
		return (new org.bouncycastle.crypto.@params.Ed25519PrivateKeyParameters(seed), new Org.BouncyCastle.Crypto.Parameters.Ed25519PrivateKeyParameters(seed));
	}

	private static byte[] Write(org.bouncycastle.@operator.ContentVerifier v, byte[] data)
	{
		// Streams the data into the verifier and closes the stream; verify is called afterwards.
		java.io.OutputStream os = v.getOutputStream();
		os.write(data);
		os.close();
		return data;
	}

	[Fact]
	public void CosignatureIsEd25519OverTheCosignedMessageAndChecksOnlyWithItsKey()
	{
		var (key, bcKey) = NewKey();
		byte[] cosignerId = TrustAnchorIDs.fromDottedDecimal("32473.9");
		var log = new MTCLog(new MTCCertAuth(TrustAnchorIDs.fromDottedDecimal("32473.1"), Sha256), 1, 0, 8);
		byte[] hash = SHA256.HashData(new byte[] { 7 });
		// Cosigns the hash as the subtree [0, 8) of log 1.
		MTCSignature sig = new BcMTCCosigner(cosignerId, key).cosignSubtree(log, hash);

		// The expected message, built by hand, names log ID 32473.1.0.1.
		byte[] message = CosignedMessage("32473.9", "32473.1.0.1", 0, 8, hash);
		var signer = new Org.BouncyCastle.Crypto.Signers.Ed25519Signer();
		signer.Init(true, bcKey);
		signer.BlockUpdate(message, 0, message.Length);
		// The signatures match byte for byte because Ed25519 is deterministic.
		Assert.Equal(signer.GenerateSignature(), sig.getSignature());
		Assert.Equal(cosignerId, sig.getCosignerId());

		var verifier = new BcMTCSignatureVerifier("Ed25519", key.generatePublicKey());
		Assert.True(verifier.verify(message, sig.getSignature()));
		// Flipping the message's last byte, which lies in the hash, makes verification fail.
		Assert.False(verifier.verify(Flip(message, message.Length - 1), sig.getSignature()));

		// The provider maps one cosigner ID to its public key and returns a verifier fed through
		// an output stream.
		MTCCosignerVerifier provided = BcMTCCosignerVerifierProvider.singleCosigner(cosignerId, key.generatePublicKey()).get(cosignerId);
		Write(provided, message);
		Assert.True(provided.verify(sig.getSignature()));
		Write(provided, Flip(message, 20));
		Assert.False(provided.verify(sig.getSignature()));
		// An ID the provider does not hold gives null rather than a verifier.
		Assert.Null(BcMTCCosignerVerifierProvider.singleCosigner(cosignerId, key.generatePublicKey()).get(Hex("01")));
		// A private key, or a key of no supported kind, is refused as a verifier key.
		Assert.Throws<java.lang.IllegalArgumentException>(() => new BcMTCSignatureVerifier("Ed25519", key));
		// A bare AsymmetricKeyParameter marked public has no concrete key kind.
		Assert.Throws<java.lang.IllegalArgumentException>(() => BcMTCCosignerVerifierProvider.singleCosigner(Hex("01"), new org.bouncycastle.crypto.@params.AsymmetricKeyParameter(false)));
	}

	[Fact]
	public void EcdsaP256CosignatureFromDotNetVerifies()
	{
		// Key, curve and P1363 r || s signature from .NET's own ECDsa.
		using ECDsa ec = ECDsa.Create(ECCurve.NamedCurves.nistP256);
		// Exported explicitly, so that the prime, coefficients, generator, order and cofactor can
		// be rebuilt in the library's EC types.
		ECParameters p = ec.ExportExplicitParameters(false);
		// Reads the bytes as an unsigned big-endian magnitude; signum 1 keeps values with a high
		// top bit positive.
		static java.math.BigInteger J(byte[] b) => new java.math.BigInteger(1, b);
		var curve = new org.bouncycastle.math.ec.ECCurve.Fp(J(p.Curve.Prime), J(p.Curve.A), J(p.Curve.B), J(p.Curve.Order), J(p.Curve.Cofactor));
		var domain = new org.bouncycastle.crypto.@params.ECDomainParameters(curve, curve.createPoint(J(p.Curve.G.X), J(p.Curve.G.Y)), J(p.Curve.Order), J(p.Curve.Cofactor));
		var key = new org.bouncycastle.crypto.@params.ECPublicKeyParameters(curve.createPoint(J(p.Q.X), J(p.Q.Y)), domain);
		byte[] cosignerId = TrustAnchorIDs.fromDottedDecimal("32473.9");
		var log = new MTCLog(new MTCCertAuth(TrustAnchorIDs.fromDottedDecimal("32473.1"), Sha256), 1, 0, 8);
		// The message comes from the library, and .NET signs it with SHA-256.
		byte[] message = MTCCosignedMessage.encode(log, SHA256.HashData(new byte[] { 7 }), cosignerId);
		byte[] signature = ec.SignData(message, HashAlgorithmName.SHA256);

		// The P-256 key given to the provider must accept .NET's signature and refuse it once the
		// message changes.
		MTCCosignerVerifier provided = BcMTCCosignerVerifierProvider.singleCosigner(cosignerId, key).get(cosignerId);
		Write(provided, message);
		Assert.True(provided.verify(signature));
		Write(provided, Flip(message, 20));
		Assert.False(provided.verify(signature));
	}

	// --- certificate validation ---

	private static readonly byte[] CaId = TrustAnchorIDs.fromDottedDecimal("32473.1");

	/// <summary>
	/// Six entries give the split 4 + 2, and [0, 6) is still valid: 6 rounds up to 8 and 0 % 8 ==
	/// 0.
	/// </summary>
	private const int LogSize = 6;

	private static Bc.Asn1Sequence Tbs(long index, string subject)
	{
		// The key bits are the SHA-256 of the subject text, so each entry differs.
		var spki = new Bc.DerSequence(new Bc.X509.AlgorithmIdentifier(new Bc.DerObjectIdentifier("1.3.101.112")), new Bc.DerBitString(SHA256.HashData(Ascii(subject))));
		// Fields in TBSCertificate order: explicit [0] version 2 (v3), a serial from log 1 and the
		// index, the MTC signature algorithm, the issuer from the library, validity, the subject
		// CN and the key info. Entry depends on these positions.
		return new Bc.DerSequence(
			new Bc.DerTaggedObject(true, 0, Bc.DerInteger.ValueOf(2)),
			new Bc.DerInteger(new Org.BouncyCastle.Math.BigInteger(TrustAnchorIDs.certSerial(1, index).toString())),
			new Bc.X509.AlgorithmIdentifier(new Bc.DerObjectIdentifier("1.3.6.1.4.1.44363.47.0")),
			Bc.Asn1Object.FromByteArray(TrustAnchorIDs.issuerName("32473.1").getEncoded()),
			new Bc.DerSequence(new Bc.DerUtcTime("260101000000Z"), new Bc.DerUtcTime("260201000000Z")),
			new Bc.DerSequence(new Bc.DerSet(new Bc.DerSequence(new Bc.DerObjectIdentifier("2.5.4.3"), new Bc.DerUtf8String(subject)))),
			spki);
	}

	// The log entry of a TBSCertificate, laid out independently: empty extensions (0x0000), entry type 0x0001, then
	// the fields less serialNumber and signature, with subjectPublicKeyInfo as its algorithm and the OCTET STRING of
	// its SHA-256.
	private static byte[] Entry(Bc.Asn1Sequence tbs)
	{
		// tbs[6] is the subjectPublicKeyInfo.
		var spki = Bc.X509.SubjectPublicKeyInfo.GetInstance(tbs[6]);
		// tbs[1] (serial) and tbs[2] (signature algorithm) are skipped, and the key bits are
		// replaced by the hash of the whole SPKI DER.
		return [0x00, 0x00, 0x00, 0x01, .. tbs[0].GetDerEncoded(), .. tbs[3].GetDerEncoded(), .. tbs[4].GetDerEncoded(), .. tbs[5].GetDerEncoded(),
			.. spki.Algorithm.GetDerEncoded(), .. new Bc.DerOctetString(SHA256.HashData(spki.GetDerEncoded())).GetEncoded()];
	}

	/// <summary>
	/// The MTC proof is carried as the certificate's signature BIT STRING.
	/// </summary>
	private static byte[] Certificate(Bc.Asn1Sequence tbs, byte[] proof) =>
		new Bc.DerSequence(tbs, new Bc.X509.AlgorithmIdentifier(new Bc.DerObjectIdentifier("1.3.6.1.4.1.44363.47.0")), new Bc.DerBitString(proof)).GetEncoded();

	// Issues certificate 3 of a log of LogSize entries through MTCContentSigner, cosigned by the CA (cosigner ID = CA ID).
	private static (byte[] cert, Bc.Asn1Sequence tbs, byte[] root, byte[] proof) Issue(MTCCosigner cosigner)
	{
		// Six TBS certificates; entry i has serial index i and subject "host" + i.
		Bc.Asn1Sequence[] tbs = Enumerable.Range(0, LogSize).Select(i => Tbs(i, "host" + i)).ToArray();
		byte[][] entries = tbs.Select(Entry).ToArray();
		// Log 1 over [0, LogSize) is both the subtree that gets cosigned and the range in the
		// proof.
		var log = new MTCLog(new MTCCertAuth(CaId, Sha256), 1, 0, LogSize);
		// The path for leaf 3 within the whole log.
		java.util.List path = MerkleTreePrimitives.generateSubtreeInclusionProof(3, 0, LogSize, JavaList(entries), Sha256);
		// The path's hashes are joined into the flat byte field that MTCProof holds.
		byte[] inclusion = Enumerable.Range(0, path.size()).SelectMany(i => (byte[])path.get(i)).ToArray();
		var contentSigner = new MTCContentSigner(log, inclusion, cosigner);
		// The signer receives the DER of tbs[3], and getSignature then returns the MTCProof wire
		// bytes.
		contentSigner.getOutputStream().write(tbs[3].GetEncoded());
		byte[] proof = contentSigner.getSignature();
		// The root is computed independently for the trusted-subtree and tampering tests.
		return (Certificate(tbs[3], proof), tbs[3], Mth(entries, 0, LogSize), proof);
	}

	/// <summary>
	/// The last argument holds the CA's serial bounds, the place where
	/// SerialOutsideTheCaBoundsOrNotAnMtcFails passes them; null gives none.
	/// </summary>
	private static MerkleTreeCertificateValidator.ValidationParams Trusting(org.bouncycastle.crypto.@params.AsymmetricKeyParameter publicKey) =>
		new MerkleTreeCertificateValidator.ValidationParams(BcMTCCosignerVerifierProvider.singleCosigner(CaId, publicKey), Sha256, 1, null);

	[Fact]
	public void CertificateInACosignedSubtreeValidates()
	{
		var (key, _) = NewKey();
		var (cert, _, root, proof) = Issue(new BcMTCCosigner(CaId, key));
		var holder = new org.bouncycastle.cert.X509CertificateHolder(cert);
		// Validation must accept the certificate when the CA's own key is the trusted cosigner.
		Assert.True(MerkleTreeCertificateValidator.validateCertificate(holder, Trusting(key.generatePublicKey())));

		// The proof covers the whole six-entry log and carries exactly one cosignature.
		var parsed = new MTCProof(proof);
		Assert.Equal(0, parsed.getStart());
		Assert.Equal(LogSize, parsed.getEnd());
		Assert.Equal(1, parsed.getSignatures().size());
		// The same subtree trusted by hash needs no cosignature.
		var trusted = new java.util.ArrayList();
		// Trusts log 1, range [0, LogSize) by its root hash.
		trusted.add(new MerkleTreeCertificateValidator.TrustedSubtree(1, 0, LogSize, root));
		var noCosigners = new BcMTCCosignerVerifierProvider.Builder().build();
		// With an empty cosigner provider, the trusted hash alone must be enough.
		Assert.True(MerkleTreeCertificateValidator.validateCertificate(holder, new MerkleTreeCertificateValidator.ValidationParams(noCosigners, Sha256, trusted, java.util.Collections.emptyList(), 1)));
	}

	[Fact]
	public void ChangedCertificatesOrUntrustedCosignersFail()
	{
		var (key, _) = NewKey();
		var (other, _) = NewKey();
		var (cert, tbs, root, proof) = Issue(new BcMTCCosigner(CaId, key));
		var trust = Trusting(key.generatePublicKey());

		// a changed TBS field (the subject)
		Bc.Asn1Sequence changed = Tbs(3, "host3-changed");
		// A changed subject changes the leaf hash, so the proof no longer folds to the cosigned
		// root.
		Assert.Throws<java.lang.SecurityException>(() => MerkleTreeCertificateValidator.validateCertificate(new org.bouncycastle.cert.X509CertificateHolder(Certificate(changed, proof)), trust));

		// a wrong inclusion proof: one byte of the first hash changed (uint16 extensions, two uint48, uint16 length)
		byte[] badProof = Flip(proof, 2 + 6 + 6 + 2);
		// Offset 2 + 6 + 6 + 2 = 16 is the first byte of the first hash.
		Assert.Throws<java.lang.SecurityException>(() => MerkleTreeCertificateValidator.validateCertificate(new org.bouncycastle.cert.X509CertificateHolder(Certificate(tbs, badProof)), trust));

		var holder = new org.bouncycastle.cert.X509CertificateHolder(cert);
		// a cosigner whose key is not the trusted one, and a cosigner the provider does not know
		Assert.Throws<java.lang.SecurityException>(() => MerkleTreeCertificateValidator.validateCertificate(holder, Trusting(other.generatePublicKey())));
		// The provider knows only ID 01, not the CA ID that cosigned.
		var stranger = new MerkleTreeCertificateValidator.ValidationParams(BcMTCCosignerVerifierProvider.singleCosigner(Hex("01"), key.generatePublicKey()), Sha256, 1, null);
		Assert.Throws<java.lang.SecurityException>(() => MerkleTreeCertificateValidator.validateCertificate(holder, stranger));

		// a trusted subtree with another hash decides alone, and a revoked serial fails first
		var wrongTrusted = new java.util.ArrayList();
		// A trusted root for the same range with its first byte flipped.
		wrongTrusted.add(new MerkleTreeCertificateValidator.TrustedSubtree(1, 0, LogSize, Flip(root, 0)));
		// It fails although the valid cosignature would pass on its own.
		Assert.Throws<java.lang.SecurityException>(() => MerkleTreeCertificateValidator.validateCertificate(holder, new MerkleTreeCertificateValidator.ValidationParams(trust.getCosignerVerifierProvider(), Sha256, wrongTrusted, java.util.Collections.emptyList(), 1)));
		var revoked = new java.util.ArrayList();
		// Indices 2 to 4 of log 1 cover the certificate's index 3.
		revoked.add(MerkleTreeCertificateValidator.RevokedRange.ofIndices(1, 2, 4));
		Assert.Throws<java.lang.SecurityException>(() => MerkleTreeCertificateValidator.validateCertificate(holder, new MerkleTreeCertificateValidator.ValidationParams(trust.getCosignerVerifierProvider(), Sha256, java.util.Collections.emptyList(), revoked, 1)));
	}

	[Fact]
	public void SerialOutsideTheCaBoundsOrNotAnMtcFails()
	{
		var (key, _) = NewKey();
		var (cert, tbs, _, proof) = Issue(new BcMTCCosigner(CaId, key));
		var holder = new org.bouncycastle.cert.X509CertificateHolder(cert);
		// The minimum serial, log 1 index 4, lies above this certificate's index 3.
		var auth = new org.bouncycastle.asn1.x509.MTCCertificationAuthority(new org.bouncycastle.asn1.ASN1ObjectIdentifier("2.16.840.1.101.3.4.2.1"), new org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.101.112"),
			TrustAnchorIDs.certSerial(1, 4), org.bouncycastle.asn1.x509.MTCCertificationAuthority.MAX_SERIAL);
		var bounded = new MerkleTreeCertificateValidator.ValidationParams(BcMTCCosignerVerifierProvider.singleCosigner(CaId, key.generatePublicKey()), Sha256, 1, auth);
		Assert.Throws<java.lang.SecurityException>(() => MerkleTreeCertificateValidator.validateCertificate(holder, bounded));

		// The same TBS and proof, but with the ECDSA-with-SHA256 OID as the signature algorithm.
		byte[] ecdsa = new Bc.DerSequence(tbs, new Bc.X509.AlgorithmIdentifier(new Bc.DerObjectIdentifier("1.2.840.10045.4.3.2")), new Bc.DerBitString(proof)).GetEncoded();
		// A certificate that is not an MTC is refused with IllegalArgumentException rather than
		// SecurityException.
		Assert.Throws<java.lang.IllegalArgumentException>(() => MerkleTreeCertificateValidator.validateCertificate(new org.bouncycastle.cert.X509CertificateHolder(ecdsa), Trusting(key.generatePublicKey())));
	}
}
