/*
 * Builds the four ETSI long-term validation attributes (certificate references, certificate
 * values, revocation references and revocation values), attaches them as unsigned attributes of a
 * chosen CMS signer, and later decodes and checks them. applyLongTermValues fills in defaults,
 * builds all four attributes with one digest calculator, and hands them to
 * CAdESSigners.replaceMatched wrapped in a LongTermValuesUpgrade, whose apply merges them into a
 * signer's existing unsigned attributes. validateLongTermValues reads the four attributes back and
 * requires each certificate, CRL and OCSP value to hash to the value in its reference. The three
 * public getters decode the value attributes into holder objects for both callers and the
 * validation step. All encoding and digest I/O failures surface as CAdESException.
 */
using System;
using java.io;
using java.util;
using org.bouncycastle.asn1;
using org.bouncycastle.asn1.cms;
using org.bouncycastle.asn1.esf;
using org.bouncycastle.asn1.ess;
using org.bouncycastle.asn1.nist;
using org.bouncycastle.asn1.oiw;
using org.bouncycastle.cert;
using org.bouncycastle.cert.ocsp;
using org.bouncycastle.cms;
using org.bouncycastle.@operator;

namespace org.bouncycastle.cades
{

	/// <summary>
	/// Utilities around the ETSI long-term validation attributes of a CAdES signature.
	/// <para>
	/// "Long-term values" extends a CAdES signature with a self-contained copy of the validation
	/// material -- certificate references, certificate values, revocation references and revocation
	/// values -- as unsigned attributes, so the signature remains verifiable after intermediate CA
	/// certificates expire or CRLs disappear from the network.
	/// </para>
	/// <para>
	/// Unless another digest algorithm is given, the references use SHA-256.
	/// </para>
	/// </summary>
	public sealed class CAdESLongTermValuesUtil : global::java.lang.Object
	{
		/// <summary>
		/// The private constructor stops instantiation, since every member is static.
		/// </summary>
		private CAdESLongTermValuesUtil()
		{
		}
		
		
		/// <summary>
		/// Each encode overload returns the DER bytes that the references hash, turning an
		/// IOException into a CAdESException that keeps the cause and prefixes the message with the
		/// kind of object that failed.
		/// </summary>
		private static byte[] encode(global::org.bouncycastle.cert.X509CRLHolder xcrlh)
		{
			try
			{
				return xcrlh.getEncoded();
			}
			catch (global::java.io.IOException e)
			{
				string message = "cannot encode CRL: " + e.getMessage();
				throw new global::org.bouncycastle.cades.CAdESException(message, e);
			}
		}
		
		
		private static byte[] encode(global::org.bouncycastle.cert.X509CertificateHolder xch)
		{
			try
			{
				return xch.getEncoded();
			}
			catch (global::java.io.IOException e)
			{
				string message = "cannot encode certificate: " + e.getMessage();
				throw new global::org.bouncycastle.cades.CAdESException(message, e);
			}
		}
		
		
		private static byte[] encode(global::org.bouncycastle.cert.ocsp.BasicOCSPResp bocspr)
		{
			try
			{
				return bocspr.getEncoded();
			}
			catch (global::java.io.IOException e)
			{
				string message = "cannot encode OCSP response: " + e.getMessage();
				throw new global::org.bouncycastle.cades.CAdESException(message, e);
			}
		}
		
		
		/// <summary>
		/// Streams the whole array into the given calculator, closes the stream and returns its
		/// digest. The build methods call this repeatedly with the single calculator that
		/// applyLongTermValues obtains once.
		/// </summary>
		private static byte[] digestBytes(global::org.bouncycastle.@operator.DigestCalculator dc, byte[] barr)
		{
			try
			{
				global::java.io.OutputStream outStr = dc.getOutputStream();
				outStr.write(barr);
				outStr.close();
				return dc.getDigest();
			}
			catch (global::java.io.IOException e)
			{
				string message = "digest failed: " + e.getMessage();
				throw new global::org.bouncycastle.cades.CAdESException(message, e);
			}
		}
		
		
		/// <summary>
		/// Returns the CRLs in the revocationValues attribute as X509CRLHolder objects, in stored
		/// order. An absent attribute, or one with no CRL entries, yields Collections.emptyList(),
		/// which is immutable, so callers must not add to the result.
		/// </summary>
		public static global::java.util.List getCertificateRevocationLists(global::org.bouncycastle.cms.SignerInformation si)
		{
			global::org.bouncycastle.asn1.cms.Attribute a = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.unsignedAttribute(si, global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_revocationValues);
			if (a == null)
			{
				return global::java.util.Collections.emptyList();
			}
			// Only the first value of the attribute is decoded; any further values in the
			// attribute's set are ignored.
			global::org.bouncycastle.asn1.esf.RevocationValues revVals = global::org.bouncycastle.asn1.esf.RevocationValues.getInstance(a.getAttrValues().getObjectAt(0));
			global::org.bouncycastle.asn1.x509.CertificateList[] ocrl = revVals.getCrlVals();
			// The CRL part of RevocationValues is optional, so a null array means no CRLs were
			// stored, which buildRevocationValues writes whenever its CRL list is empty.
			if (ocrl == null || ocrl.Length == 0)
			{
				return global::java.util.Collections.emptyList();
			}
			// The list is pre-sized to the array length and filled in array order, which
			// validateCrlRefs depends on because it pairs CRLs with references by position.
			global::java.util.ArrayList l = new global::java.util.ArrayList(ocrl.Length);
			int i = 0;
			while (true)
			{
				if (!(i != ocrl.Length))
				{
					break;
				}
				l.@add(new global::org.bouncycastle.cert.X509CRLHolder(ocrl[i]));
				i++;
			}
			return l;
		}
		
		
		/// <summary>
		/// Returns the certificates in the certValues attribute as X509CertificateHolder objects,
		/// in stored order, or an immutable empty list when the attribute is absent.
		/// </summary>
		public static global::java.util.List getCertificateValues(global::org.bouncycastle.cms.SignerInformation si)
		{
			global::org.bouncycastle.asn1.cms.Attribute a = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.unsignedAttribute(si, global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_certValues);
			if (a == null)
			{
				return global::java.util.Collections.emptyList();
			}
			// The first attribute value must be the SEQUENCE written by buildCertificateValues;
			// any other ASN.1 type makes this cast throw.
			global::org.bouncycastle.asn1.ASN1Sequence seq = (global::org.bouncycastle.asn1.ASN1Sequence) (object) a.getAttrValues().getObjectAt(0);
			global::java.util.ArrayList l = new global::java.util.ArrayList(seq.size());
			int i = 0;
			while (true)
			{
				if (!(i != seq.size()))
				{
					break;
				}
				// Each element goes through Certificate.getInstance, so an element that is not a
				// certificate structure fails here rather than later.
				l.@add(new global::org.bouncycastle.cert.X509CertificateHolder(global::org.bouncycastle.asn1.x509.Certificate.getInstance((object) seq.getObjectAt(i))));
				i++;
			}
			return l;
		}
		
		
		/// <summary>
		/// OCSP responses held in the revocationValues attribute. Returns an empty collection when no revocationValues attribute is present.
		/// </summary>
		public static global::java.util.List getOcspResponses(global::org.bouncycastle.cms.SignerInformation si)
		{
			global::org.bouncycastle.asn1.cms.Attribute a = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.unsignedAttribute(si, global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_revocationValues);
			if (a == null)
			{
				return global::java.util.Collections.emptyList();
			}
			// Same decoding as getCertificateRevocationLists, but reading the OCSP array. A null
			// array, written when no OCSP responses were supplied, gives an empty list.
			global::org.bouncycastle.asn1.esf.RevocationValues revVals = global::org.bouncycastle.asn1.esf.RevocationValues.getInstance(a.getAttrValues().getObjectAt(0));
			global::org.bouncycastle.asn1.ocsp.BasicOCSPResponse[] oocsp = revVals.getOcspVals();
			if (oocsp == null || oocsp.Length == 0)
			{
				return global::java.util.Collections.emptyList();
			}
			global::java.util.ArrayList l = new global::java.util.ArrayList(oocsp.Length);
			int i = 0;
			while (true)
			{
				if (!(i != oocsp.Length))
				{
					break;
				}
				l.@add(new global::org.bouncycastle.cert.ocsp.BasicOCSPResp(oocsp[i]));
				i++;
			}
			return l;
		}
		
		
		/// <summary>
		/// Wraps every certificate's ASN.1 structure, in list order, in one SEQUENCE and stores it
		/// as the single value of a certValues attribute. Every element of the list must be an
		/// X509CertificateHolder or the cast throws.
		/// </summary>
		private static global::org.bouncycastle.asn1.cms.Attribute buildCertificateValues(global::java.util.List l)
		{
			global::org.bouncycastle.asn1.ASN1EncodableVector v = new global::org.bouncycastle.asn1.ASN1EncodableVector();
			global::java.util.Iterator iter = l.iterator();
			while (iter.hasNext())
			{
				global::org.bouncycastle.cert.X509CertificateHolder c = (global::org.bouncycastle.cert.X509CertificateHolder) iter.next();
				v.@add(c.toASN1Structure());
			}

			global::org.bouncycastle.asn1.ASN1ObjectIdentifier attrType = global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_certValues;
			// An empty list still produces the attribute, holding an empty SEQUENCE, so
			// validateLongTermValues later finds it present.
			return new global::org.bouncycastle.asn1.cms.Attribute(attrType, new global::org.bouncycastle.asn1.DERSet(new global::org.bouncycastle.asn1.DERSequence(v)));
		}
		
		
		/// <summary>
		/// Copies the vector into a typed array for the CrlListID constructor; every element must
		/// already be a CrlValidatedID.
		/// </summary>
		private static global::org.bouncycastle.asn1.esf.CrlValidatedID[] toCrlValidatedIDArray(global::org.bouncycastle.asn1.ASN1EncodableVector asnev)
		{
			global::org.bouncycastle.asn1.esf.CrlValidatedID[] crlv = new global::org.bouncycastle.asn1.esf.CrlValidatedID[asnev.size()];
			int i = 0;
			while (true)
			{
				if (!(i != crlv.Length))
				{
					break;
				}
				crlv[i] = (global::org.bouncycastle.asn1.esf.CrlValidatedID) asnev.@get(i);
				i++;
			}
			return crlv;
		}
		
		
		/// <summary>
		/// Picks the hash encoding: a SHA-1 hash is stored in the bare form that carries only the
		/// bytes, while any other algorithm, including the SHA-256 default, is stored with its
		/// algorithm identifier so a verifier knows how to recompute it.
		/// </summary>
		private static global::org.bouncycastle.asn1.esf.OtherHash toOtherHash(byte[] barr, global::org.bouncycastle.asn1.x509.AlgorithmIdentifier ai)
		{
			if (global::org.bouncycastle.asn1.oiw.OIWObjectIdentifiers.idSHA1.equals(ai.getAlgorithm()))
			{
				return new global::org.bouncycastle.asn1.esf.OtherHash(barr);
			}
			else
			{
				return new global::org.bouncycastle.asn1.esf.OtherHash(new global::org.bouncycastle.asn1.esf.OtherHashAlgAndValue(ai, new global::org.bouncycastle.asn1.DEROctetString(barr)));
			}
		}
		
		
		/// <summary>
		/// Unlike digestBytes, this asks the provider for a calculator matching the given
		/// algorithm, so validation can hash each value with whatever algorithm its reference
		/// records.
		/// </summary>
		private static byte[] digest(global::org.bouncycastle.@operator.DigestCalculatorProvider dcp, global::org.bouncycastle.asn1.x509.AlgorithmIdentifier ai, byte[] barr)
		{
			global::org.bouncycastle.@operator.DigestCalculator dc = dcp.@get(ai);
			try
			{
				global::java.io.OutputStream outStr = dc.getOutputStream();
				outStr.write(barr);
				outStr.close();
				return dc.getDigest();
			}
			catch (global::java.io.IOException e)
			{
				string message = "digest failed: " + e.getMessage();
				throw new global::org.bouncycastle.cades.CAdESException(message, e);
			}
		}
		
		
		/// <summary>
		/// Returns a new vector holding every attribute whose type differs from the given
		/// identifier, in original order. The input vector is left as it was.
		/// </summary>
		private static global::org.bouncycastle.asn1.ASN1EncodableVector removeOid(global::org.bouncycastle.asn1.ASN1EncodableVector asnev, global::org.bouncycastle.asn1.ASN1ObjectIdentifier asnoi)
		{
			global::org.bouncycastle.asn1.ASN1EncodableVector removed = new global::org.bouncycastle.asn1.ASN1EncodableVector();
			int i = 0;
			while (true)
			{
				if (!(i != asnev.size()))
				{
					break;
				}
				global::org.bouncycastle.asn1.cms.Attribute orig = global::org.bouncycastle.asn1.cms.Attribute.getInstance(asnev.@get(i));
				// Every entry in the vector must decode as an Attribute; a vector holding anything
				// else makes Attribute.getInstance throw.
				if (!orig.getAttrType().equals(asnoi))
				{
					removed.@add(orig);
				}
				++i;
			}
			return removed;
		}
		
		
		/// <summary>
		/// Builds the revocationValues attribute from CRLs (first list) and OCSP responses (second
		/// list). An empty list leaves its array null, so that part is left out of the encoding
		/// instead of being stored as an empty array.
		/// </summary>
		private static global::org.bouncycastle.asn1.cms.Attribute buildRevocationValues(global::java.util.List l1, global::java.util.List l2)
		{
			global::org.bouncycastle.asn1.x509.CertificateList[] ocrl = null;
			if (!l1.isEmpty())
			{
				ocrl = new global::org.bouncycastle.asn1.x509.CertificateList[l1.size()];
				int i = 0;
				while (true)
				{
					if (!(i != ocrl.Length))
					{
						break;
					}
					// Each entry of the first list must be an X509CRLHolder; positions are kept so
					// CRL i here is CRL i in the revocation references.
					ocrl[i] = ((global::org.bouncycastle.cert.X509CRLHolder) l1.@get(i)).toASN1Structure();
					i++;
				}
			}

			global::org.bouncycastle.asn1.ocsp.BasicOCSPResponse[] oocsp = null;
			if (!l2.isEmpty())
			{
				oocsp = new global::org.bouncycastle.asn1.ocsp.BasicOCSPResponse[l2.size()];
				int i = 0;
				while (true)
				{
					if (!(i != oocsp.Length))
					{
						break;
					}
					try
					{
						// The OCSP response is converted by encoding it and parsing the bytes back
						// as an ASN.1 BasicOCSPResponse; an encoding or parse IOException becomes
						// a CAdESException.
						oocsp[i] = global::org.bouncycastle.asn1.ocsp.BasicOCSPResponse.getInstance((object) global::org.bouncycastle.asn1.ASN1Primitive.fromByteArray(((global::org.bouncycastle.cert.ocsp.BasicOCSPResp) l2.@get(i)).getEncoded()));
					}
					catch (global::java.io.IOException e)
					{
						string message = "cannot encode OCSP response: " + e.getMessage();
						throw new global::org.bouncycastle.cades.CAdESException(message, e);
					}
					
					i++;
				}
			}
			
			// The other revocation values slot is always null; only CRLs and OCSP responses are
			// carried.
			global::org.bouncycastle.asn1.esf.RevocationValues rpv = new global::org.bouncycastle.asn1.esf.RevocationValues(ocrl, oocsp, (global::org.bouncycastle.asn1.esf.OtherRevVals) null);
			return new global::org.bouncycastle.asn1.cms.Attribute(global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_revocationValues, new global::org.bouncycastle.asn1.DERSet(rpv));
		}
		
		
		/// <summary>
		/// Returns null both when the signer has no unsigned attributes at all and when the
		/// attribute type is absent, so callers need only one null check.
		/// </summary>
		private static global::org.bouncycastle.asn1.cms.Attribute unsignedAttribute(global::org.bouncycastle.cms.SignerInformation si, global::org.bouncycastle.asn1.ASN1ObjectIdentifier asnoi)
		{
			global::org.bouncycastle.asn1.cms.AttributeTable unsigned = si.getUnsignedAttributes();
			return unsigned != null ? unsigned.@get(asnoi) : null;
		}
		
		
		/// <summary>
		/// Finds the reference whose OcspIdentifier has the same responder ID and the same
		/// producedAt time as the response. This is the pairing that buildRevocationRefs writes, so
		/// OCSP references are matched by identity rather than position. Returns null when none
		/// matches.
		/// </summary>
		private static global::org.bouncycastle.asn1.esf.OcspResponsesID findOcspRefByIdentifier(global::org.bouncycastle.asn1.esf.OcspResponsesID[] oridarr, global::org.bouncycastle.cert.ocsp.BasicOCSPResp bocspr)
		{
			global::org.bouncycastle.asn1.ocsp.ResponderID rid = bocspr.getResponderId().toASN1Primitive();
			// producedAt is wrapped in a GeneralizedTime, as buildRevocationRefs does, so both
			// sides of the comparison have the same ASN.1 type.
			global::org.bouncycastle.asn1.ASN1GeneralizedTime pat = new global::org.bouncycastle.asn1.ASN1GeneralizedTime(bocspr.getProducedAt());
			int i = 0;
			while (true)
			{
				if (!(i != oridarr.Length))
				{
					break;
				}
				global::org.bouncycastle.asn1.esf.OcspIdentifier oi = oridarr[i].getOcspIdentifier();
				// References without an OcspIdentifier are skipped rather than treated as errors.
				if (oi != null && oi.getOcspResponderID().equals((object) rid) && oi.getProducedAt().equals(pat))
				{
					return oridarr[i];
				}
				i++;
			}
			return null;
		}
		
		
		/// <summary>
		/// Finds the certificate reference whose IssuerSerial names this certificate, or null.
		/// References without an IssuerSerial are skipped, and the first match wins.
		/// </summary>
		private static global::org.bouncycastle.asn1.ess.OtherCertID findCertRefByIssuerSerial(global::org.bouncycastle.asn1.ASN1Sequence asns, global::org.bouncycastle.cert.X509CertificateHolder xch)
		{
			int i = 0;
			while (true)
			{
				if (!(i != asns.size()))
				{
					break;
				}
				global::org.bouncycastle.asn1.ess.OtherCertID ocid = global::org.bouncycastle.asn1.ess.OtherCertID.getInstance(asns.getObjectAt(i));
				global::org.bouncycastle.asn1.x509.IssuerSerial isrs = ocid.getIssuerSerial();
				// The issuer is rebuilt as GeneralNames holding one directory name, exactly as
				// buildCertificateRefs stores it, so a reference whose issuer was written in
				// another GeneralNames shape will not match.
				if (isrs != null && isrs.getIssuer().equals((object) new global::org.bouncycastle.asn1.x509.GeneralNames(new global::org.bouncycastle.asn1.x509.GeneralName(xch.getIssuer()))) && isrs.getSerial().getValue().equals((object) xch.getSerialNumber()))
				{
					return ocid;
				}
				i++;
			}
			return null;
		}
		
		
		/// <summary>
		/// Merges attributes into the signer's unsigned attributes and returns a new
		/// SignerInformation. For each new attribute, any existing attribute of the same type is
		/// dropped first, so applying long-term values twice replaces the earlier set instead of
		/// duplicating it.
		/// </summary>
		private static global::org.bouncycastle.cms.SignerInformation attach(global::org.bouncycastle.cms.SignerInformation si, params global::org.bouncycastle.asn1.cms.Attribute[] aarr)
		{
			global::org.bouncycastle.asn1.cms.AttributeTable existing = si.getUnsignedAttributes();
			// A signer with no unsigned attributes starts from an empty vector, so the result then
			// holds only the new attributes.
			global::org.bouncycastle.asn1.ASN1EncodableVector asnev = (existing != null) ? existing.toASN1EncodableVector() : new global::org.bouncycastle.asn1.ASN1EncodableVector();
			int i = 0;
			while (true)
			{
				if (!(i != aarr.Length))
				{
					break;
				}
				global::org.bouncycastle.asn1.cms.Attribute a = aarr[i];
				// Removal runs before each add, so if two attributes in the array share a type,
				// only the later one survives.
				asnev = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.removeOid(asnev, a.getAttrType());
				asnev.@add(a);
				++i;
			}
			// Other existing attributes keep their order, and the new ones follow in argument
			// order.
			return global::org.bouncycastle.cms.SignerInformation.replaceUnsignedAttributes(si, new global::org.bouncycastle.asn1.cms.AttributeTable(asnev));
		}
		
		
		/// <summary>
		/// Checks certificate references against certValues. The counts must match first, then each
		/// certificate needs a reference with its issuer and serial whose hash, recomputed with
		/// that reference's own algorithm over the certificate's encoding, equals the stored hash.
		/// The first failure throws.
		/// </summary>
		private static void validateCertRefs(global::org.bouncycastle.asn1.cms.Attribute a, global::java.util.List l, global::org.bouncycastle.@operator.DigestCalculatorProvider dcp)
		{
			global::org.bouncycastle.asn1.ASN1Sequence seq = (global::org.bouncycastle.asn1.ASN1Sequence) (object) a.getAttrValues().getObjectAt(0);
			// Example: two references but three certificates throws here with "2 refs vs 3 values"
			// before any hashing is done.
			if (seq.size() != l.size())
			{
				string message = "certificateRefs / certValues size mismatch: " + seq.size() + " refs vs " + l.size() + " values";
				throw new global::org.bouncycastle.cades.CAdESException(message);
			}

			global::java.util.Iterator iter = l.iterator();
			while (iter.hasNext())
			{
				global::org.bouncycastle.cert.X509CertificateHolder xch = (global::org.bouncycastle.cert.X509CertificateHolder) iter.next();
				// Matching is by issuer and serial, so certificate order in certValues need not
				// follow reference order.
				global::org.bouncycastle.asn1.ess.OtherCertID ref_ = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.findCertRefByIssuerSerial(seq, xch);
				if (ref_ == null)
				{
					string message = "no certificateRefs entry matches certValues cert " + xch.getSubject();
					throw new global::org.bouncycastle.cades.CAdESException(message);
				}
				// The reference's algorithm is used rather than a caller-supplied one, so
				// signatures upgraded with different algorithms validate with the same call.
				byte[] h = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.digest(dcp, ref_.getAlgorithmHash(), global::org.bouncycastle.cades.CAdESLongTermValuesUtil.encode(xch));
				if (!global::org.bouncycastle.util.Arrays.areEqual(ref_.getCertHash(), h))
				{
					string message = "certificateRefs hash mismatch for cert " + xch.getSubject();
					throw new global::org.bouncycastle.cades.CAdESException(message);
				}
			}
		}
		
		
		/// <summary>
		/// Checks CRL references against CRL values by position: reference i must hash CRL i.
		/// Position is the only possible pairing because buildRevocationRefs stores each
		/// CrlValidatedID with a hash and nothing that identifies the CRL.
		/// </summary>
		private static void validateCrlRefs(global::org.bouncycastle.asn1.esf.CrlListID clid, global::java.util.List l, global::org.bouncycastle.@operator.DigestCalculatorProvider dcp)
		{
			// A missing CrlListID counts as zero references, so it is accepted only when
			// revocationValues also holds no CRLs, which is how buildRevocationRefs writes an
			// empty CRL list.
			global::org.bouncycastle.asn1.esf.CrlValidatedID[] refs_ = clid != null ? clid.getCrls() : new global::org.bouncycastle.asn1.esf.CrlValidatedID[0];
			if (refs_.Length != l.size())
			{
				string message = "revocationRefs CrlListID / revocationValues CRL size mismatch: " + refs_.Length + " refs vs " + l.size() + " values";
				throw new global::org.bouncycastle.cades.CAdESException(message);
			}
			int i = 0;
			while (true)
			{
				if (!(i != refs_.Length))
				{
					break;
				}
				// Each hash is recomputed with the algorithm read from that reference's OtherHash.
				global::org.bouncycastle.asn1.esf.OtherHash oh = refs_[i].getCrlHash();
				byte[] h = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.digest(dcp, oh.getHashAlgorithm(), global::org.bouncycastle.cades.CAdESLongTermValuesUtil.encode((global::org.bouncycastle.cert.X509CRLHolder) l.@get(i)));
				if (!global::org.bouncycastle.util.Arrays.areEqual(oh.getHashValue(), h))
				{
					string message = "revocationRefs CRL hash mismatch at position " + i;
					throw new global::org.bouncycastle.cades.CAdESException(message);
				}
				i++;
			}
		}
		
		
		/// <summary>
		/// Checks OCSP references against OCSP values. Like the CRL check it first requires equal
		/// counts, with a missing OcspListID counting as zero, but it then pairs each response with
		/// its reference by responder ID and producedAt before comparing hashes.
		/// </summary>
		private static void validateOcspRefs(global::org.bouncycastle.asn1.esf.OcspListID olid, global::java.util.List l, global::org.bouncycastle.@operator.DigestCalculatorProvider dcp)
		{
			global::org.bouncycastle.asn1.esf.OcspResponsesID[] refs_ = olid != null ? olid.getOcspResponses() : new global::org.bouncycastle.asn1.esf.OcspResponsesID[0];
			if (refs_.Length != l.size())
			{
				string message = "revocationRefs OcspListID / revocationValues OCSP size mismatch: " + refs_.Length + " refs vs " + l.size() + " values";
				throw new global::org.bouncycastle.cades.CAdESException(message);
			}

			global::java.util.Iterator iter = l.iterator();
			while (iter.hasNext())
			{
				global::org.bouncycastle.cert.ocsp.BasicOCSPResp bocspr = (global::org.bouncycastle.cert.ocsp.BasicOCSPResp) iter.next();
				// The error names producedAt because that time, together with the responder ID, is
				// what failed to match.
				global::org.bouncycastle.asn1.esf.OcspResponsesID ref_ = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.findOcspRefByIdentifier(refs_, bocspr);
				if (ref_ == null)
				{
					string message = "no revocationRefs OcspResponsesID entry matches a producedAt " + bocspr.getProducedAt();
					throw new global::org.bouncycastle.cades.CAdESException(message);
				}
				global::org.bouncycastle.asn1.esf.OtherHash oh = ref_.getOcspRepHash();
				// The response is encoded again and hashed with the reference's algorithm; a
				// differing encoding of the same response gives a hash mismatch.
				byte[] h = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.digest(dcp, oh.getHashAlgorithm(), global::org.bouncycastle.cades.CAdESLongTermValuesUtil.encode(bocspr));
				if (!global::org.bouncycastle.util.Arrays.areEqual(oh.getHashValue(), h))
				{
					string message = "revocationRefs OCSP hash mismatch for producedAt " + bocspr.getProducedAt();
					throw new global::org.bouncycastle.cades.CAdESException(message);
				}
			}
		}
		
		
		/// <summary>
		/// Builds certificateRefs: one OtherCertID per certificate, in list order, holding the
		/// given algorithm, the hash of the certificate's DER encoding, and its issuer and serial
		/// for later lookup.
		/// </summary>
		private static global::org.bouncycastle.asn1.cms.Attribute buildCertificateRefs(global::java.util.List l, global::org.bouncycastle.asn1.x509.AlgorithmIdentifier ai, global::org.bouncycastle.@operator.DigestCalculator dc)
		{
			global::org.bouncycastle.asn1.ASN1EncodableVector v3 = new global::org.bouncycastle.asn1.ASN1EncodableVector();

			global::java.util.Iterator iter = l.iterator();
			while (iter.hasNext())
			{
				global::org.bouncycastle.cert.X509CertificateHolder c = (global::org.bouncycastle.cert.X509CertificateHolder) iter.next();
				byte[] h = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.digestBytes(dc, global::org.bouncycastle.cades.CAdESLongTermValuesUtil.encode(c));
				// The issuer name is wrapped in a single directory-name GeneralName, the same form
				// findCertRefByIssuerSerial rebuilds when matching.
				global::org.bouncycastle.asn1.x509.GeneralNames gn = new global::org.bouncycastle.asn1.x509.GeneralNames(new global::org.bouncycastle.asn1.x509.GeneralName(c.getIssuer()));
				global::org.bouncycastle.asn1.x509.IssuerSerial isrs = new global::org.bouncycastle.asn1.x509.IssuerSerial(gn, new global::org.bouncycastle.asn1.ASN1Integer(c.getSerialNumber()));
				v3.@add(new global::org.bouncycastle.asn1.ess.OtherCertID(ai, h, isrs));
			}

			global::org.bouncycastle.asn1.ASN1ObjectIdentifier attrType = global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_certificateRefs;
			return new global::org.bouncycastle.asn1.cms.Attribute(attrType, new global::org.bouncycastle.asn1.DERSet(new global::org.bouncycastle.asn1.DERSequence(v3)));
		}
		
		
		/// <summary>
		/// Builds revocationRefs from CRLs (first list) and OCSP responses (second list), hashing
		/// each with the shared calculator. The result always holds exactly one CrlOcspRef, which
		/// is what validateLongTermValues requires.
		/// </summary>
		private static global::org.bouncycastle.asn1.cms.Attribute buildRevocationRefs(global::java.util.List l1, global::java.util.List l2, global::org.bouncycastle.asn1.x509.AlgorithmIdentifier ai, global::org.bouncycastle.@operator.DigestCalculator dc)
		{
			global::org.bouncycastle.asn1.ASN1EncodableVector v3 = new global::org.bouncycastle.asn1.ASN1EncodableVector();

			global::java.util.Iterator iter = l1.iterator();
			while (iter.hasNext())
			{
				global::org.bouncycastle.cert.X509CRLHolder c = (global::org.bouncycastle.cert.X509CRLHolder) iter.next();
				byte[] h = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.digestBytes(dc, global::org.bouncycastle.cades.CAdESLongTermValuesUtil.encode(c));
				// CRL references carry only the hash, in list order, which is why validateCrlRefs
				// pairs them by position.
				v3.@add(new global::org.bouncycastle.asn1.esf.CrlValidatedID(global::org.bouncycastle.cades.CAdESLongTermValuesUtil.toOtherHash(h, ai)));
			}

			// An empty CRL list leaves the CRL ID list null rather than empty, matching the null
			// array buildRevocationValues writes.
			global::org.bouncycastle.asn1.esf.CrlListID clids = l1.isEmpty() ? null : new global::org.bouncycastle.asn1.esf.CrlListID(global::org.bouncycastle.cades.CAdESLongTermValuesUtil.toCrlValidatedIDArray(v3));
			global::org.bouncycastle.asn1.esf.OcspListID olids = null;
			if (!l2.isEmpty())
			{
				global::org.bouncycastle.asn1.esf.OcspResponsesID[] oids = new global::org.bouncycastle.asn1.esf.OcspResponsesID[l2.size()];
				int i = 0;
				while (true)
				{
					if (!(i != oids.Length))
					{
						break;
					}
					global::org.bouncycastle.cert.ocsp.BasicOCSPResp r = (global::org.bouncycastle.cert.ocsp.BasicOCSPResp) l2.@get(i);
					// The responder ID and producedAt stored here are the keys
					// findOcspRefByIdentifier matches on during validation.
					global::org.bouncycastle.asn1.ocsp.ResponderID t = r.getResponderId().toASN1Primitive();
					global::org.bouncycastle.asn1.ASN1GeneralizedTime time = new global::org.bouncycastle.asn1.ASN1GeneralizedTime(r.getProducedAt());
					global::org.bouncycastle.asn1.esf.OcspIdentifier oi = new global::org.bouncycastle.asn1.esf.OcspIdentifier(t, time);
					byte[] h = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.digestBytes(dc, global::org.bouncycastle.cades.CAdESLongTermValuesUtil.encode(r));
					global::org.bouncycastle.asn1.esf.OtherHash ohash = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.toOtherHash(h, ai);
					oids[i] = new global::org.bouncycastle.asn1.esf.OcspResponsesID(oi, ohash);
					++i;
				}
				olids = new global::org.bouncycastle.asn1.esf.OcspListID(oids);
			}

			// Example: one CRL and no OCSP responses gives a single CrlOcspRef with a one-entry
			// CRL ID list and no OCSP list; with both lists empty, both parts are null but the
			// attribute is still written.
			global::org.bouncycastle.asn1.esf.CrlOcspRef cor = new global::org.bouncycastle.asn1.esf.CrlOcspRef(clids, olids, (global::org.bouncycastle.asn1.esf.OtherRevRefs) null);
			global::org.bouncycastle.asn1.esf.CompleteRevocationRefs crvs = new global::org.bouncycastle.asn1.esf.CompleteRevocationRefs(new global::org.bouncycastle.asn1.esf.CrlOcspRef[]{cor});
			return new global::org.bouncycastle.asn1.cms.Attribute(global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_revocationRefs, new global::org.bouncycastle.asn1.DERSet(crvs));
		}
		
		
		/// <summary>
		/// Upgrades the matched signer: the first list holds certificates, the second CRLs and the
		/// third OCSP responses, all hashed with the given algorithm. A null signed data or signer
		/// ID throws a NullPointerException, and no matching signer throws a CAdESException.
		/// Returns new signed data from CAdESSigners.replaceMatched.
		/// </summary>
		public static global::org.bouncycastle.cms.CMSSignedData applyLongTermValues(global::org.bouncycastle.cms.CMSSignedData cmssd, global::org.bouncycastle.cms.SignerId si, global::java.util.List l1, global::java.util.List l2, global::java.util.List l3, global::org.bouncycastle.asn1.x509.AlgorithmIdentifier ai, global::org.bouncycastle.@operator.DigestCalculatorProvider dcp)
		{
			if (cmssd == null)
			{
				throw new global::java.lang.NullPointerException("signed");
			}
			if (si == null)
			{
				throw new global::java.lang.NullPointerException("signerId");
			}
			// A null list is treated as empty, so the attributes are still built, just with no
			// entries.
			if (l1 == null)
			{
				l1 = global::java.util.Collections.emptyList();
			}
			if (l2 == null)
			{
				l2 = global::java.util.Collections.emptyList();
			}
			if (l3 == null)
			{
				l3 = global::java.util.Collections.emptyList();
			}
			// Example: passing null for the algorithm hashes every reference with SHA-256, which
			// toOtherHash stores with its algorithm identifier.
			if (ai == null)
			{
				ai = new global::org.bouncycastle.asn1.x509.AlgorithmIdentifier(global::org.bouncycastle.asn1.nist.NISTObjectIdentifiers.id_sha256);
			}
			global::org.bouncycastle.cms.SignerInformationStore storeIn = cmssd.getSignerInfos();
			global::java.util.Collection matches = storeIn.getSigners(si);
			if (matches.isEmpty())
			{
				throw new global::org.bouncycastle.cades.CAdESException("no signer matched in CMSSignedData");
			}
			// One calculator serves every reference hash built below.
			global::org.bouncycastle.@operator.DigestCalculator dc = dcp.@get(ai);
			global::org.bouncycastle.asn1.cms.Attribute cfs = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.buildCertificateRefs(l1, ai, dc);
			global::org.bouncycastle.asn1.cms.Attribute cvs = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.buildCertificateValues(l1);
			global::org.bouncycastle.asn1.cms.Attribute rfs = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.buildRevocationRefs(l2, l3, ai, dc);
			global::org.bouncycastle.asn1.cms.Attribute rvs = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.buildRevocationValues(l2, l3);
			// All four attributes are built before any signer is touched, so an encoding or digest
			// failure above leaves the input signed data unchanged.
			return global::org.bouncycastle.cades.CAdESSigners.replaceMatched(cmssd, storeIn, matches, new global::org.bouncycastle.cades.CAdESLongTermValuesUtil.LongTermValuesUpgrade(cfs, rfs, cvs, rvs));
		}
		
		
		/// <summary>
		/// Same as the full overload with no OCSP responses, so the revocation attributes carry
		/// CRLs only.
		/// </summary>
		public static global::org.bouncycastle.cms.CMSSignedData applyLongTermValues(global::org.bouncycastle.cms.CMSSignedData cmssd, global::org.bouncycastle.cms.SignerId si, global::java.util.List l1, global::java.util.List l2, global::org.bouncycastle.asn1.x509.AlgorithmIdentifier ai, global::org.bouncycastle.@operator.DigestCalculatorProvider dcp)
		{
			return global::org.bouncycastle.cades.CAdESLongTermValuesUtil.applyLongTermValues(cmssd, si, l1, l2, global::java.util.Collections.emptyList(), ai, dcp);
		}
		
		
		/// <summary>
		/// Verifies that the certificate and revocation values of a signer match their references.
		/// </summary>
		public static void validateLongTermValues(global::org.bouncycastle.cms.SignerInformation si, global::org.bouncycastle.@operator.DigestCalculatorProvider dcp)
		{
			// All four attributes are read up front, and any absent one fails before any hashing
			// starts.
			global::org.bouncycastle.asn1.cms.Attribute certRefsAttr = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.unsignedAttribute(si, global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_certificateRefs);
			global::org.bouncycastle.asn1.cms.Attribute certValsAttr = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.unsignedAttribute(si, global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_certValues);
			global::org.bouncycastle.asn1.cms.Attribute refsAttr = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.unsignedAttribute(si, global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_revocationRefs);
			global::org.bouncycastle.asn1.cms.Attribute revValsAttr = global::org.bouncycastle.cades.CAdESLongTermValuesUtil.unsignedAttribute(si, global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_revocationValues);
			if (certRefsAttr == null)
			{
				throw new global::org.bouncycastle.cades.CAdESException("id-aa-ets-certificateRefs attribute is missing");
			}
			if (certValsAttr == null)
			{
				throw new global::org.bouncycastle.cades.CAdESException("id-aa-ets-certValues attribute is missing");
			}
			if (refsAttr == null)
			{
				throw new global::org.bouncycastle.cades.CAdESException("id-aa-ets-revocationRefs attribute is missing");
			}
			if (revValsAttr == null)
			{
				throw new global::org.bouncycastle.cades.CAdESException("id-aa-ets-revocationValues attribute is missing");
			}
			// Certificate checks run first; a certificate failure stops validation before any
			// revocation check.
			global::org.bouncycastle.cades.CAdESLongTermValuesUtil.validateCertRefs(certRefsAttr, global::org.bouncycastle.cades.CAdESLongTermValuesUtil.getCertificateValues(si), dcp);
			global::org.bouncycastle.asn1.esf.CompleteRevocationRefs crvs = global::org.bouncycastle.asn1.esf.CompleteRevocationRefs.getInstance(refsAttr.getAttrValues().getObjectAt(0));
			global::org.bouncycastle.asn1.esf.CrlOcspRef[] refs_ = crvs.getCrlOcspRefs();
			// Exactly one CrlOcspRef is required, the shape buildRevocationRefs always writes;
			// zero or several throw here.
			if (refs_.Length != 1)
			{
				string message = "revocationRefs must contain exactly one CrlOcspRef, found " + refs_.Length;
				throw new global::org.bouncycastle.cades.CAdESException(message);
			}
			// CRL and OCSP checks both read the single CrlOcspRef, each treating its missing half
			// as zero references.
			global::org.bouncycastle.cades.CAdESLongTermValuesUtil.validateCrlRefs(refs_[0].getCrlids(), global::org.bouncycastle.cades.CAdESLongTermValuesUtil.getCertificateRevocationLists(si), dcp);
			global::org.bouncycastle.cades.CAdESLongTermValuesUtil.validateOcspRefs(refs_[0].getOcspids(), global::org.bouncycastle.cades.CAdESLongTermValuesUtil.getOcspResponses(si), dcp);
		}
		
		
		/// <summary>
		/// Holds the four prebuilt attributes and attaches them to whatever signer apply receives,
		/// so the same attribute instances are reused for each call.
		/// </summary>
		private sealed class LongTermValuesUpgrade : global::java.lang.Object, global::org.bouncycastle.cades.CAdESSigners.Upgrade
		{
			private readonly global::org.bouncycastle.asn1.cms.Attribute certificateRefs;
			private readonly global::org.bouncycastle.asn1.cms.Attribute revocationRefs;
			private readonly global::org.bouncycastle.asn1.cms.Attribute certificateValues;
			private readonly global::org.bouncycastle.asn1.cms.Attribute revocationValues;
			
			/// <summary>
			/// Constructor order is certificate refs, revocation refs, certificate values,
			/// revocation values, which differs from the order applyLongTermValues builds them in,
			/// so arguments must be passed by this order.
			/// </summary>
			internal LongTermValuesUpgrade(global::org.bouncycastle.asn1.cms.Attribute certificateRefs, global::org.bouncycastle.asn1.cms.Attribute revocationRefs, global::org.bouncycastle.asn1.cms.Attribute certificateValues, global::org.bouncycastle.asn1.cms.Attribute revocationValues)
			{
				this.certificateRefs = certificateRefs;
				this.revocationRefs = revocationRefs;
				this.certificateValues = certificateValues;
				this.revocationValues = revocationValues;
			}
			
			/// <summary>
			/// Attaches refs before values, so the signer's new unsigned attributes end in the
			/// order certificateRefs, revocationRefs, certValues, revocationValues.
			/// </summary>
			public global::org.bouncycastle.cms.SignerInformation apply(global::org.bouncycastle.cms.SignerInformation si)
			{
				return global::org.bouncycastle.cades.CAdESLongTermValuesUtil.attach(si, certificateRefs, revocationRefs, certificateValues, revocationValues);
			}
		}
		
	}
}
