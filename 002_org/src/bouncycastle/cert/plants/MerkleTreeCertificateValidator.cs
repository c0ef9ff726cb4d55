using System;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable CS0626
#pragma warning disable CS1591

namespace org.bouncycastle.cert.plants
{
	[SourceFile(null)]
	public class MerkleTreeCertificateValidator : java.lang.Object
	{
		public static readonly string ID_ALG_MTC_PROOF = org.bouncycastle.asn1.plants.MTCObjectIdentifiers.id_alg_mtcProof.getId();

		/// <summary>
		/// Wire form of an empty extensions list: a two-byte zero length.
		/// </summary>
		private static readonly byte[] EMPTY_EXTENSIONS_WIRE = {0x00, 0x00};

		/**
		 * Extract the CA ID from an MTC certificate's issuer Name.
		 *
		 * <p>The issuer must hold exactly one RDN with exactly one attribute of type
		 * id-rdna-trustAnchorID:</p>
		 *
		 * <pre>
		 * Name      ::= SEQUENCE OF RelativeDistinguishedName -- (size 1)
		 * RelativeDistinguishedName ::= SET SIZE (1) OF
		 *     AttributeTypeAndValue
		 * AttributeTypeAndValue ::= SEQUENCE {
		 *     type   id-rdna-trustAnchorID,
		 *     value  RELATIVE-OID
		 * }
		 * </pre>
		 *
		 * <p>This method also accepts string values, decoding them as dot-notated OID strings,
		 * and OCTET STRING values, returned as they are.</p>
		 */
		[Throws(new string[] { "java.io.IOException" })]
		public static byte[] extractCaIdFromIssuer(org.bouncycastle.asn1.x500.X500Name issuer)
		{
			// Exactly one RDN with exactly one attribute is required; any other issuer shape is
			// refused instead of picking one attribute.
			org.bouncycastle.asn1.x500.RDN[] rDNs = issuer.getRDNs();
			if(rDNs.Length != 1)
			{
				throw new java.io.IOException("Issuer must have exactly one RDN");
			}

			org.bouncycastle.asn1.x500.AttributeTypeAndValue[] tvs = rDNs[0].getTypesAndValues();
			if(tvs.Length != 1)
			{
				throw new java.io.IOException("RDN must have exactly one attribute");
			}

			org.bouncycastle.asn1.ASN1ObjectIdentifier oid = tvs[0].getType();
			if (!org.bouncycastle.asn1.plants.MTCObjectIdentifiers.id_rdna_trustAnchorID.equals((org.bouncycastle.asn1.ASN1Primitive)oid))
			{
				throw new java.io.IOException("Issuer attribute is not id-rdna-trustAnchorID");
			}

			org.bouncycastle.asn1.ASN1Encodable caIdEncoded = tvs[0].getValue();
			org.bouncycastle.asn1.ASN1Primitive val = caIdEncoded.toASN1Primitive();
			if (val is org.bouncycastle.asn1.ASN1RelativeOID) /* RELATIVE-OID as value */
			{
				string dotted = ((org.bouncycastle.asn1.ASN1RelativeOID)val).getId();
				return TrustAnchorIDs.fromDottedDecimal(dotted);
			}
			else if(val is org.bouncycastle.asn1.ASN1String) /* PrintableString or UTF8String */
			{
				string dotted = ((org.bouncycastle.asn1.ASN1String)val).getString();
				return TrustAnchorIDs.fromDottedDecimal(dotted);
			}
			else if (val is org.bouncycastle.asn1.ASN1OctetString) /* OCTET STRING */
			{
				return ((org.bouncycastle.asn1.ASN1OctetString)val).getOctets();
			}

			throw new java.io.IOException("Unsupported attribute value type: " + val.getClass().getName());
		}

		/**
		 * Compute the Merkle tree leaf hash from an MTC-cert's TBSCertificate
		 * (i.e. the TBSCertificate sans signatureValue) and the MTC Proof Extensions.
		 *
		 * @param tbsBytes the DER encoded TBSCertificate, <bold>minus the signatureValue field</bold>
		 * @param extWire the detached x509_entry_extensions wire encoding, or {0x00, 0x00} for empty
		 * @param mth the Merkle Tree Hash function for this certificate
		 * @return the raw hash node representing the leaf node  (e.g. SHA-256 - 32 bytes)
		 *
		 * @throws IOException if the TBSCertificate encoding fails
		 */
		[Throws(new string[] { "java.io.IOException" })]
		public static byte[] computeEntryHash(byte[] tbsBytes, byte[] extWire, MerkleTreeHash mth)
		{
			// Stream is closed even if writing or hashing throws.
			java.io.ByteArrayOutputStream type_entry = new java.io.ByteArrayOutputStream();
			try{
				writeEntryHashInput(tbsBytes, extWire, mth, type_entry);
				return mth.hashLeaf(type_entry.toByteArray());
			} finally{type_entry.close();}
		}

		/**
		 * Write the entry bytes for MTC-certs to output stream in preparation for leaf-hash.
		 *
		 * <p>Writes the extensions wire encoding and the entry type, then the TBSCertificate fields
		 * with the following modifications:</p>
		 * <ul>
		 *   <li>serialNumber and signature are skipped</li>
		 *   <li>subjectPublicKeyInfo is replaced by its algorithm identifier followed by
		 *       the DER encoded octet string of its hash</li>
		 * </ul>
		 *
		 * @param tbsBytes the DER encoded TBSCertificate sans signatureValue
		 * @param extWire the detached x509_entry_extensions wire encoding
		 * @param mth the Merkle Tree Hash function for this certificate
		 * @param os output stream for writing
		 * @throws IOException if the TBSCertificate encoding fails
		 *
		 * @see #computeEntryHash(byte[],byte[],MerkleTreeHash)
		 */
		[Throws(new string[] { "java.io.IOException" })]
		public static void writeEntryHashInput(byte[] tbsBytes, byte[] extWire, MerkleTreeHash mth, java.io.OutputStream os)
		{
			org.bouncycastle.asn1.ASN1Sequence seq = org.bouncycastle.asn1.ASN1Sequence.getInstance(tbsBytes);
			// The hash input starts with the detached extensions wire bytes and then the two-byte
			// entry type 0x0001, before any TBSCertificate field; the order must match what the
			// log hashed.
			os.write(extWire);
			os.write(0);
			os.write(1);
			int seq_size = seq.size();
			int seq_i = 0;
			// The version field is optional and only appears as context tag [0]; when absent the
			// first element is the serial number and nothing is written here.
			if(seq_i < seq_size){
				org.bouncycastle.asn1.ASN1Encodable elem = seq.getObjectAt(seq_i);
				org.bouncycastle.asn1.ASN1Primitive prim = elem.toASN1Primitive();
				if (prim is org.bouncycastle.asn1.ASN1TaggedObject)
				{
					org.bouncycastle.asn1.ASN1TaggedObject tag_obj = (org.bouncycastle.asn1.ASN1TaggedObject)prim;
					if (tag_obj.getTagNo() == 0)
					{
						os.write(tag_obj.getEncoded("DER"));
						seq_i++;
					}
				}
			}
			// Position advances past serialNumber and signature whether or not a version field was
			// present, so the issuer is always taken from the third or fourth element. Changing
			// this order changes every leaf hash.
			seq_i += 2; // skip serial number and signature
			// Issuer, validity, subject and subjectPublicKeyInfo must all follow; anything after
			// them (unique IDs, extensions) is copied as is.
			if(seq_i+4 > seq_size){
				 throw new java.io.IOException("TBSCertificate is missing required fields");
			}
			/* Write issuer */ os.write(seq.getObjectAt(seq_i++).toASN1Primitive().getEncoded("DER"));
			/* Write validity */ os.write(seq.getObjectAt(seq_i++).toASN1Primitive().getEncoded("DER"));
			/* Write subject */ os.write(seq.getObjectAt(seq_i++).toASN1Primitive().getEncoded("DER"));

			/* Write subjectPublicKeyInfo */ {
				org.bouncycastle.asn1.ASN1Encodable elem = seq.getObjectAt(seq_i++);
				org.bouncycastle.asn1.x509.SubjectPublicKeyInfo spki;
				spki = org.bouncycastle.asn1.x509.SubjectPublicKeyInfo.getInstance(elem);
				byte[] raw = spki.getEncoded("DER");
				// Only the algorithm identifier stays in clear; the full SubjectPublicKeyInfo is
				// replaced by its hash, so the key itself never enters the leaf input.
				os.write(spki.getAlgorithm().getEncoded("DER"));
				byte[] spki_hashed = mth.hashRaw(raw);
				// The octet string below must use the one-byte short-form length, so a hash longer
				// than 127 bytes is refused rather than written with a long-form length.
				if (spki_hashed.Length > 127)
				{
					throw new java.io.IOException("Hash size exceeds DER short-form length: " + spki_hashed.Length);
				}
				os.write(new org.bouncycastle.asn1.DEROctetString(spki_hashed).getEncoded("DER"));
			}
			/* Write remaining elements
			 */ while(seq_i < seq_size){
				os.write(seq.getObjectAt(seq_i++).toASN1Primitive().getEncoded("DER"));
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		public static byte[] computeEntryHash(org.bouncycastle.asn1.x509.TBSCertificate tbsc, byte[] extWire, MerkleTreeHash mth)
		{
			return computeEntryHash(tbsc.getEncoded("DER"), extWire, mth);
		}

		[Throws(new string[] { "java.io.IOException" })]
		public static byte[] computeEntryHash(X509CertificateHolder cert, byte[] extWire, MerkleTreeHash mth)
		{
			return computeEntryHash(cert.getTBSCertificate(), extWire, mth);
		}

		[Throws(new string[] { "java.io.IOException" })]
		public static void writeEntryHashInput(org.bouncycastle.asn1.x509.TBSCertificate tbsc, byte[] extWire, MerkleTreeHash mth, java.io.OutputStream os)
		{
			writeEntryHashInput(tbsc.getEncoded("DER"), extWire, mth, os);
		}

		/**
		 * Validate an MTC certificate.
		 *
		 * <p>Validation checks the following conditions:</p>
		 * <ul>
		 *     <li>The signature algorithm is id-alg-mtcProof with absent parameters.</li>
		 *     <li>The serial number is positive, fits in 64 bits, lies within the CA's serial bounds and isn't revoked.</li>
		 *     <li>The inclusion proof evaluates to a subtree hash.</li>
		 *     <li>The subtree hash matches a trusted subtree, or enough valid cosignatures cover it.</li>
		 * </ul>
		 *
		 * @param cert the X509CertificateHolder to validate
		 * @param validationParams parameters and context for validation (e.g. trusted subtrees, minimum cosignatures)
		 * @return true it succeeds, otherwise an exception is thrown
		 *
		 * @throws IOException if an I/O error occurs or TBSCertificate can't be extracted
		 * @throws SecurityException if any validation requirement fails
		 * @throws IllegalArgumentException if the certificate is not a Merkle Tree certificate
		 */
		[Throws(new string[] { "java.io.IOException" })]
		public static bool validateCertificate(X509CertificateHolder cert, ValidationParams validationParams)
		{
			if(!org.bouncycastle.asn1.plants.MTCObjectIdentifiers.id_alg_mtcProof.equals((org.bouncycastle.asn1.ASN1Primitive)cert.getSignatureAlgorithm().getAlgorithm()))
			{
				throw new java.lang.IllegalArgumentException("Not a Merkle Tree certificate: expected id-alg-mtcProof");
			}

			if(cert.getSignatureAlgorithm().getParameters() != null)
			{
				throw new java.lang.IllegalArgumentException("id-alg-mtcProof must have absent parameters");
			}

			org.bouncycastle.asn1.x509.MTCCertificationAuthority authority = validationParams.getAuthorityInfo();

			// With CA information present, the configured hash must be the CA's log hash, or the
			// computed entry and subtree hashes would not match the log.
			if(authority != null && !authority.getLogHash().getAlgorithm().equals((org.bouncycastle.asn1.ASN1Primitive)validationParams.getHashFunction().getAlgorithmIdentifier().getAlgorithm()))
			{
				throw new java.lang.SecurityException("hash function " + validationParams.getHashFunction().getAlgorithmIdentifier().getAlgorithm() + " does not match CA logHash " + authority.getLogHash().getAlgorithm());
			}

			org.bouncycastle.asn1.ASN1BitString sig_oct_bitstr = cert.toASN1Structure().getSignature();
			// The proof is read from the whole bytes of signatureValue, so a bit string with
			// unused pad bits cannot be parsed as one.
			if(sig_oct_bitstr.getPadBits() != 0)
			{
				throw new java.lang.SecurityException("signatureValue is not a multiple of 8 bits");
			}

			MTCProof proof = new MTCProof(cert.getSignature()); // Parse the signatureValue bytes into an MTCProof
			java.math.BigInteger ser_num = cert.getSerialNumber();
			if(ser_num.signum() <= 0)
			{
				throw new java.lang.SecurityException("Serial number must be positive");
			}
			if(ser_num.bitLength() > 64)
			{
				throw new java.lang.SecurityException("Serial number exceeds uint64");
			}
			/* Validate that the certificate isn't revoked
			 */
			if((authority != null) && ser_num.compareTo(authority.getMinSerial()) < 0)
			{
				throw new java.lang.SecurityException("Serial number " + ser_num + " is below CA minSerial " + authority.getMinSerial());
			}
			if((authority != null) && ser_num.compareTo(authority.getMaxSerial()) > 0)
			{
				throw new java.lang.SecurityException("Serial number " + ser_num + " is above CA maxSerial " + authority.getMaxSerial());
			}
			java.util.Iterator it = validationParams.getRevokedRanges().iterator();
			while(it.hasNext()){
				RevokedRange revr = (RevokedRange)it.next();
				if(revr.contains(ser_num))
				{
					throw new java.lang.SecurityException("Serial number " + ser_num + " is in a revoked range");
				}
			}
			// The low 48 bits are the entry's index in the log and the bits above them are the log
			// number; e.g. serial 0x0001_0000_0000_0005 gives index 5 in log 1. The 64-bit bound
			// checked above keeps the log number within 16 bits.
			long log_idx = (ser_num.and(java.math.BigInteger.valueOf(0xFFFFFFFFFFFFL)).longValue()); // log_id is 16 bits; index is remaining 48 bits
			// Log number zero is rejected below, so a serial below 2^48 can never name a valid log
			// even though it passed the positivity check.
			long log_id = org.bouncycastle.util.BigIntegers.longValueExact(ser_num.shiftRight(48));
			if(log_id < 1 || log_id > 0xFFFF){
				 throw new java.lang.SecurityException("Invalid log_number " + log_id + " in serial");
			}
			byte[] entry = computeEntryHash(cert, proof.getExtensionsWire(), validationParams.getHashFunction());
			java.util.List proofs;
			try{
				// A malformed hash list is reported as a security failure like any other proof
				// error, so callers see one exception type for a bad proof.
				proofs = proof.getHashList(validationParams.getHashFunction().getHashSize());
			}catch(java.lang.IllegalArgumentException ex){
				throw new java.lang.SecurityException("Invalid inclusion proof: " + ex.getMessage(), ex);
			}
			byte[] subtreeHash;
			try{
				subtreeHash = MerkleTreePrimitives.evaluateSubtreeInclusionProof(log_idx, proof.getStart(), proof.getEnd(), entry, proofs, validationParams.getHashFunction());
			}catch(InvalidProofException ex){
				throw new java.lang.SecurityException("Invalid inclusion proof: " + ex.getMessage(), ex);
			}
			// A trusted subtree matching this log and range decides the outcome alone: a hash
			// mismatch fails at once and cosignatures are never consulted for that range.
			it = validationParams.getTrustedSubtrees().iterator();
			while(it.hasNext()){
				TrustedSubtree ts = (TrustedSubtree)it.next();
				/* If a matching TrustedSubtree is held and the subtree hash matches it,
				 * the check for cosignatures is omitted.
				 */
				if(ts.matches(log_id, proof.getStart(), proof.getEnd()))
				{
					// The first matching subtree ends the search, so a second entry for the same
					// log and range is never checked.
					if(ts.matchesHash(subtreeHash)){
						return true;
					}else{
						throw new java.lang.SecurityException("Inclusion proof produced a hash that does not match the trusted subtree");
					}
				}
			}
			// Extract the CA ID from the issuer field
			byte[] extr_ca_id = extractCaIdFromIssuer(cert.getIssuer());
			byte[] log_id_from_b128 = TrustAnchorIDs.logId(extr_ca_id, log_id);
			// Counts distinct cosigners whose signatures verified.
			int good_cosigs = 0;
			java.util.List counted_cosigners = new java.util.ArrayList();
			it = proof.getSignatures().iterator();
			while(it.hasNext()){
				MTCSignature sig = (MTCSignature)it.next();
				byte[] cosigner_id = sig.getCosignerId();
				// Signatures from cosigners the provider does not know are ignored instead of
				// failing validation, so extra signatures never hurt.
				MTCCosignerVerifier verif = validationParams.getCosignerVerifierProvider().get(cosigner_id);
				if(verif == null){
					continue; // Unknown cosigner — skip silently
				}
				// Counting a cosigner only once stops repeated signatures from one key from
				// reaching the minimum; a cosigner is recorded only after a signature verifies, so
				// a later valid one from it still counts.
				if(containsCosignerId(counted_cosigners, cosigner_id)){
					continue; // Each cosigner is counted at most once
				}
				// The cosigned message binds the log ID, the subtree range, the computed subtree
				// hash and this cosigner's own ID, so a signature cannot be reused for another
				// range or cosigner.
				byte[] cosig_msg = MTCCosignedMessage.encode(log_id_from_b128, proof.getStart(), proof.getEnd(), subtreeHash, cosigner_id);
				java.io.OutputStream os = verif.getOutputStream();
				os.write(cosig_msg);
				os.close();
				if(verif.verify(sig.getSignature())){good_cosigs ++; counted_cosigners.add(cosigner_id); }

			}
			// With a minimum of zero, a certificate with no matching trusted subtree passes as
			// soon as its inclusion proof evaluates.
			if(good_cosigs < validationParams.getMinCosignatures())
			{ throw new java.lang.SecurityException("Insufficient valid cosignatures: " + good_cosigs + " < " + validationParams.getMinCosignatures()); }
			return true;
		}

		private static bool containsCosignerId(java.util.List ids, byte[] id)
		{
			java.util.Iterator iter = ids.iterator();
			while(iter.hasNext()){
				if(org.bouncycastle.util.Arrays.areEqual((byte[])iter.next(), id)){
					return true;
				}
			}
			return false;
		}

		[Throws(new string[] { "java.io.IOException" })]
		public static byte[] computeEntryHash(X509CertificateHolder cert, MerkleTreeHash mth)
		{
			return computeEntryHash(cert, EMPTY_EXTENSIONS_WIRE, mth);
		}

		[Throws(new string[] { "java.io.IOException" })]
		public static byte[] computeEntryHash(org.bouncycastle.asn1.x509.TBSCertificate tbsc, MerkleTreeHash mth)
		{
			return computeEntryHash(tbsc, EMPTY_EXTENSIONS_WIRE, mth);
		}

		[Throws(new string[] { "java.io.IOException" })]
		public static byte[] computeEntryHash(byte[] tbsBytes, MerkleTreeHash mth)
		{
			return computeEntryHash(tbsBytes, EMPTY_EXTENSIONS_WIRE, mth);
		}

		/**
		 * Hash the leaf hash of the given TBSCertificate (with empty extensions) together with
		 * a second node into a parent node.
		 *
		 * @param tbsBytes the DER encoded TBSCertificate, <bold>minus the signatureValue field</bold>
		 * @param rightNode the right-hand node hash
		 * @param mth the Merkle Tree Hash function for this certificate
		 * @return the raw parent node hash  (e.g. SHA-256 - 32 bytes)
		 * @throws IOException if the TBSCertificate encoding fails
		 */
		[Throws(new string[] { "java.io.IOException" })]
		public static byte[] computeSubtreeHash(byte[] tbsBytes, byte[] rightNode, MerkleTreeHash mth)
		{
			// The left child is a leaf hashed with empty extensions, so this applies only to
			// entries that carried none.
			return mth.hashNode(computeEntryHash(tbsBytes, EMPTY_EXTENSIONS_WIRE, mth), rightNode);
		}

		[Throws(new string[] { "java.io.IOException" })]
		public static void writeEntryHashInput(X509CertificateHolder cert, byte[] extWire, MerkleTreeHash mth, java.io.OutputStream os)
		{
			writeEntryHashInput(cert.getTBSCertificate(), extWire, mth, os);
		}

		/**
		 * Parameters and context for MTC certificate validation.
		 *
		 * <p>Contains the CosignerVerifierProvider (for looking up cosigners
		 * by their ID), the hash function, trusted subtrees, revoked ranges,
		 * the minimum number of cosignatures and optional CA information.</p>
		 */
		[SourceFile(null)]
		public class ValidationParams : java.lang.Object
		{
			private readonly MTCCosignerVerifierProvider cosignerVerifierProvider;
			[Signature("Ljava/util/List<Lorg/bouncycastle/cert/plants/MerkleTreeCertificateValidator$TrustedSubtree;>;")]
			private readonly java.util.List trustedSubtrees;
			[Signature("Ljava/util/List<Lorg/bouncycastle/cert/plants/MerkleTreeCertificateValidator$RevokedRange;>;")]
			private readonly java.util.List revokedRanges;
			private readonly int minCosignatures;
			private readonly MerkleTreeHash hashFunction;
			private readonly org.bouncycastle.asn1.x509.MTCCertificationAuthority authorityInfo;

			[Signature("(Lorg/bouncycastle/cert/plants/MTCCosignerVerifierProvider;Ljava/util/List<Lorg/bouncycastle/cert/plants/MerkleTreeCertificateValidator$TrustedSubtree;>;Ljava/util/List<Lorg/bouncycastle/cert/plants/MerkleTreeCertificateValidator$RevokedRange;>;ILorg/bouncycastle/cert/plants/MerkleTreeHash;Lorg/bouncycastle/asn1/x509/MTCCertificationAuthority;)V")]
			public ValidationParams(MTCCosignerVerifierProvider verifierProvider, java.util.List subtrees, java.util.List ranges, int minimum, MerkleTreeHash hashFunc, org.bouncycastle.asn1.x509.MTCCertificationAuthority authority)
			{
				cosignerVerifierProvider = verifierProvider;
				trustedSubtrees = subtrees;
				revokedRanges = ranges;
				minCosignatures = minimum;
				hashFunction = hashFunc;
				authorityInfo = authority;
			}

			[Signature("(Lorg/bouncycastle/cert/plants/MTCCosignerVerifierProvider;Lorg/bouncycastle/cert/plants/MerkleTreeHash;Ljava/util/List<Lorg/bouncycastle/cert/plants/MerkleTreeCertificateValidator$TrustedSubtree;>;Ljava/util/List<Lorg/bouncycastle/cert/plants/MerkleTreeCertificateValidator$RevokedRange;>;I)V")]
			public ValidationParams(MTCCosignerVerifierProvider verifierProvider, MerkleTreeHash hashFunc, java.util.List subtrees, java.util.List ranges, int minimum)
				: this(verifierProvider, subtrees, ranges, minimum, hashFunc, (org.bouncycastle.asn1.x509.MTCCertificationAuthority)null)
			{
			}

			/// <summary>
			/// No trusted subtrees and no revoked ranges, so only cosignatures can accept a
			/// certificate.
			/// </summary>
			public ValidationParams(MTCCosignerVerifierProvider verifierProvider, MerkleTreeHash hashFunc, int minimum, org.bouncycastle.asn1.x509.MTCCertificationAuthority authority)
				: this(verifierProvider, java.util.Collections.emptyList(), java.util.Collections.emptyList(), minimum, hashFunc, authority)
			{
			}

			public virtual MTCCosignerVerifierProvider getCosignerVerifierProvider()
			{
				return cosignerVerifierProvider;
			}

			[Signature("()Ljava/util/List<Lorg/bouncycastle/cert/plants/MerkleTreeCertificateValidator$TrustedSubtree;>;")]
			public virtual java.util.List getTrustedSubtrees()
			{
				return trustedSubtrees;
			}

			[Signature("()Ljava/util/List<Lorg/bouncycastle/cert/plants/MerkleTreeCertificateValidator$RevokedRange;>;")]
			public virtual java.util.List getRevokedRanges()
			{
				return revokedRanges;
			}

			public virtual int getMinCosignatures()
			{
				return minCosignatures;
			}

			public virtual MerkleTreeHash getHashFunction()
			{
				return hashFunction;
			}

			public virtual org.bouncycastle.asn1.x509.MTCCertificationAuthority getAuthorityInfo()
			{
				return authorityInfo;
			}
		}

		[SourceFile(null)]
		public class RevokedRange : java.lang.Object
		{
			private static readonly java.math.BigInteger TWO_POW_64 = java.math.BigInteger.ONE.shiftLeft(64);
			private readonly java.math.BigInteger start;
			private readonly java.math.BigInteger end;

			/// <summary>
			/// The range is half-open: start is inside, end is not. A range from 5 to 8 covers
			/// serials 5, 6 and 7.
			/// </summary>
			public virtual bool contains(java.math.BigInteger serial)
			{
				return (serial.compareTo(start) < 0 || serial.compareTo(end) >= 0) ? false : true;
			}

			private static void checkLogNumber(long logNumber)
			{
				if (logNumber < 1 || logNumber > 65535)
				{
					throw new java.lang.IllegalArgumentException("log_number out of range [1, 65535]: " + logNumber);
				}
			}

			public RevokedRange(java.math.BigInteger rangeStart, java.math.BigInteger rangeEnd)
			{
				if (rangeStart.signum() < 0)
				{
					throw new java.lang.IllegalArgumentException("range start must be non-negative");
				}
				if (rangeEnd.compareTo(rangeStart) <= 0)
				{
					throw new java.lang.IllegalArgumentException("range end must be greater than range start");
				}
				// End may equal 2^64 itself so that a range can cover the largest uint64 serial
				// under the half-open rule.
				if (rangeEnd.compareTo(TWO_POW_64) > 0)
				{
					throw new java.lang.IllegalArgumentException("range end must not exceed 2^64");
				}
				start = rangeStart;
				end = rangeEnd;
			}

			public static MerkleTreeCertificateValidator.RevokedRange before(java.math.BigInteger endSerial)
			{
				return new MerkleTreeCertificateValidator.RevokedRange(java.math.BigInteger.ZERO, endSerial);
			}

			public static MerkleTreeCertificateValidator.RevokedRange from(java.math.BigInteger startSerial)
			{
				return new MerkleTreeCertificateValidator.RevokedRange(startSerial, TWO_POW_64);
			}

			public static MerkleTreeCertificateValidator.RevokedRange ofLog(long logNumber)
			{
				checkLogNumber(logNumber);
				// Covers every index of one log: log 2 gives [2·2^48, 3·2^48).
				return new MerkleTreeCertificateValidator.RevokedRange(java.math.BigInteger.valueOf(logNumber).shiftLeft(48), java.math.BigInteger.valueOf(logNumber + 1).shiftLeft(48));
			}

			public static MerkleTreeCertificateValidator.RevokedRange ofIndices(long logNumber, long startIndex, long endIndex)
			{
				checkLogNumber(logNumber);
				if (startIndex < 0 || startIndex > 281474976710655L)
				{
					throw new java.lang.IllegalArgumentException("startIndex out of uint48 range: " + startIndex);
				}
				// End index is exclusive, so its upper limit is 2^48, one past the largest 48-bit
				// index 2^48 − 1.
				if (endIndex <= startIndex || endIndex > 281474976710656L)
				{
					throw new java.lang.IllegalArgumentException("endIndex out of range: " + endIndex);
				}
				java.math.BigInteger logBase = java.math.BigInteger.valueOf(logNumber).shiftLeft(48);
				return new MerkleTreeCertificateValidator.RevokedRange(logBase.add(java.math.BigInteger.valueOf(startIndex)), logBase.add(java.math.BigInteger.valueOf(endIndex)));
			}

			public static MerkleTreeCertificateValidator.RevokedRange single(java.math.BigInteger serial)
			{
				return new MerkleTreeCertificateValidator.RevokedRange(serial, serial.add(java.math.BigInteger.ONE));
			}

			public virtual java.math.BigInteger getStart()
			{
				return start;
			}

			public virtual java.math.BigInteger getEnd()
			{
				return end;
			}
		}

		[SourceFile(null)]
		public class TrustedSubtree : java.lang.Object
		{
			private readonly long logNumber;
			private readonly long start;
			private readonly long end;
			private readonly byte[] hash;

			internal virtual bool matches(long number, long startIndex, long endIndex)
			{
				return (logNumber == number && start == startIndex && end == endIndex) ? true : false;
			}

			internal virtual bool matchesHash(byte[] subtreeHash)
			{
				return org.bouncycastle.util.Arrays.areEqual(hash, subtreeHash);
			}

			public TrustedSubtree(long number, long startIndex, long endIndex, byte[] subtreeHash)
			{
				if (number < 1 || number > 65535)
				{
					throw new java.lang.IllegalArgumentException("log_number out of range [1, 65535]: " + number);
				}
				logNumber = number;
				start = startIndex;
				end = endIndex;
				// The hash is copied in and out so later changes to the caller's array cannot
				// change what is trusted.
				hash = (byte[])subtreeHash.Clone();
			}

			public TrustedSubtree(MTCLog log, byte[] subtreeHash)
				: this(log.getLogNumber(), log.getStart(), log.getEnd(), subtreeHash)
			{
			}

			public virtual long getLogNumber()
			{
				return logNumber;
			}

			public virtual long getStart()
			{
				return start;
			}

			public virtual long getEnd()
			{
				return end;
			}

			public virtual byte[] getHash()
			{
				return (byte[])hash.Clone();
			}
		}
	}
}
