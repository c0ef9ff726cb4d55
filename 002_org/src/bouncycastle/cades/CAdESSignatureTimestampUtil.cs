/*
 * Reads, adds and checks signature time-stamp tokens kept in a CMS signer's unsigned attributes
 * under id-aa-signatureTimeStampToken. applySignatureTimestamp finds the signers that match a
 * SignerId and passes them to CAdESSigners.replaceMatched with a SignatureTimestampUpgrade. That
 * upgrade's apply calls addSignatureTimestamp, which appends the token and rebuilds the unsigned
 * attribute table. getSignatureTimestamps parses each attribute value into a TimeStampToken.
 * validateSignatureTimestamps compares each token's message imprint with a digest of the signer's
 * signature value, computed by computeSignatureImprint.
 */
using java.io;
using java.lang;
using java.util;
using org.bouncycastle.asn1;
using org.bouncycastle.asn1.cms;
using org.bouncycastle.asn1.pkcs;
using org.bouncycastle.asn1.x509;
using org.bouncycastle.cms;
using org.bouncycastle.tsp;
using @operator = org.bouncycastle.@operator;
using Attribute = org.bouncycastle.asn1.cms.Attribute;

namespace org.bouncycastle.cades
{
	public sealed class CAdESSignatureTimestampUtil : Object
	{
		/// <summary>
		/// Returns the parsed tokens as an unmodifiable list, in attribute-value order. A signer
		/// with no unsigned attributes, or with no time-stamp attribute, gives an empty list rather
		/// than an error. The first value that fails to parse ends the whole call with a
		/// CAdESException naming that value's index.
		/// </summary>
		public static List getSignatureTimestamps(SignerInformation si)
		{
			if (si == null)
			{
				throw new NullPointerException("signer");
			}
			var attributeTable = si.getUnsignedAttributes();
			if (attributeTable == null)
			{
				return Collections.EMPTY_LIST;
			}
			var a = attributeTable.@get(PKCSObjectIdentifiers.id_aa_signatureTimeStampToken);
			if (a == null)
			{
				return Collections.EMPTY_LIST;
			}
			var attrValues = a.getAttrValues();
			var arrayList = new ArrayList(attrValues.size());
			var num = 0;
			while (num != attrValues.size())
			{
				try
				{
					// Each value is read as a ContentInfo and then wrapped as a TimeStampToken, so
					// both a structural and a TSP-level failure are reported under the same
					// message prefix.
					var instance = ContentInfo.getInstance(attrValues.getObjectAt(num));
					arrayList.add(new TimeStampToken(instance));
				}
				catch (IOException ex)
				{
					string text2 = new StringBuilder().append("unable to parse id-aa-signatureTimeStampToken value at index ").append(num).append(": ").append(ex.getMessage()).toString();
					throw new CAdESException(text2, ex);
				}
				catch (TSPException ex)
				{
					string text3 = new StringBuilder().append("unable to parse id-aa-signatureTimeStampToken value at index ").append(num).append(": ").append(ex.getMessage()).toString();
					throw new CAdESException(text3, ex);
				}
				num += 1;
			}
			return Collections.unmodifiableList(arrayList);
		}

		/// <summary>
		/// Builds a new SignerInformation through replaceUnsignedAttributes instead of editing si.
		/// Existing time-stamp values are copied first and the new token is appended after them. A
		/// failure to encode the token is raised as an illegal-state exception, not a
		/// CAdESException.
		/// </summary>
		private static SignerInformation addSignatureTimestamp(SignerInformation si, TimeStampToken tst)
		{
			var attributeTable = si.getUnsignedAttributes();
			ContentInfo instance;
			try
			{
				// The token is re-parsed from its encoding so that it can be stored as a
				// ContentInfo attribute value.
				instance = ContentInfo.getInstance(ASN1Primitive.fromByteArray(tst.getEncoded()));
			}
			catch (IOException ex)
			{
				throw org.bouncycastle.util.Exceptions.illegalStateException(new StringBuilder().append("unable to encode TimeStampToken: ").append(ex.getMessage()).toString(), ex);
			}
			var attribute = attributeTable != null ? attributeTable.@get(PKCSObjectIdentifiers.id_aa_signatureTimeStampToken) : null;
			var aSN1EncodableVector = new ASN1EncodableVector();
			if (attribute != null)
			{
				var attrValues = attribute.getAttrValues();
				var i = 0;
				while (i != attrValues.size())
				{
					aSN1EncodableVector.@add(attrValues.getObjectAt(i));
					i++;
				}
			}
			aSN1EncodableVector.@add(instance);
			var attribute2 = new Attribute(PKCSObjectIdentifiers.id_aa_signatureTimeStampToken, new DERSet(aSN1EncodableVector));
			AttributeTable attributeTable2;
			if (attributeTable == null)
			{
				attributeTable2 = new AttributeTable(attribute2);
			}
			else
			{
				// The old attribute is removed before the rebuilt one is added, so the table holds
				// a single id-aa-signatureTimeStampToken attribute carrying every value, placed
				// after the other unsigned attributes.
				var attributeTable3 = attributeTable.@remove(PKCSObjectIdentifiers.id_aa_signatureTimeStampToken);
				var aSN1EncodableVector2 = attributeTable3.toASN1EncodableVector();
				aSN1EncodableVector2.@add(attribute2);
				attributeTable2 = new AttributeTable(aSN1EncodableVector2);
			}
			return SignerInformation.replaceUnsignedAttributes(si, attributeTable2);
		}

		/// <summary>
		/// Feeds the raw signature octets of si through the digest for ai obtained from dcp. The
		/// result is the imprint a signature time-stamp must carry. Exceptions from the provider
		/// lookup or the stream are not caught here.
		/// </summary>
		public static byte[] computeSignatureImprint(SignerInformation si, AlgorithmIdentifier ai, @operator.DigestCalculatorProvider dcp)
		{
			if (si == null)
			{
				throw new NullPointerException("signer");
			}
			if (ai == null)
			{
				throw new NullPointerException("digestAlg");
			}
			var digestCalculator = dcp.@get(ai);
			var outputStream = digestCalculator.getOutputStream();
			outputStream.write(si.getSignature());
			outputStream.close();
			return digestCalculator.getDigest();
		}

		private CAdESSignatureTimestampUtil()
		{
		}

		/// <summary>
		/// Only signers whose SignerId matches si get the token; all other signers pass through
		/// unchanged. When no signer matches, a CAdESException is thrown instead of returning the
		/// input.
		/// </summary>
		public static CMSSignedData applySignatureTimestamp(CMSSignedData cmssd, SignerId si, TimeStampToken tst)
		{
			if (cmssd == null)
			{
				throw new NullPointerException("signedData");
			}
			if (si == null)
			{
				throw new NullPointerException("signerId");
			}
			if (tst == null)
			{
				throw new NullPointerException("token");
			}
			var token = tst;
			var signerInfos = cmssd.getSignerInfos();
			var signers = signerInfos.getSigners(si);
			if (signers.isEmpty())
			{
				throw new CAdESException("no signer matched in CMSSignedData");
			}
			return CAdESSigners.replaceMatched(cmssd, signerInfos, signers, new SignatureTimestampUpgrade(token));
		}

		/// <summary>
		/// Throws when there are no tokens. Each token is checked with its own hash algorithm, so
		/// tokens using different algorithms are each recomputed separately. The first mismatch
		/// stops validation and reports its index.
		/// </summary>
		public static void validateSignatureTimestamps(SignerInformation si, @operator.DigestCalculatorProvider dcp)
		{
			var signatureTimestamps = getSignatureTimestamps(si);
			if (signatureTimestamps.isEmpty())
			{
				throw new CAdESException("id-aa-signatureTimeStampToken attribute is missing");
			}
			var num = 0;
			while (num != signatureTimestamps.size())
			{
				var timeStampToken = (TimeStampToken)signatureTimestamps.@get(num);
				var hashAlgorithm = timeStampToken.getTimeStampInfo().getHashAlgorithm();
				var messageImprintDigest = timeStampToken.getTimeStampInfo().getMessageImprintDigest();
				var other = computeSignatureImprint(si, hashAlgorithm, dcp);
				// A constant-time comparison is used so the time taken does not depend on where
				// the digests first differ.
				if (!org.bouncycastle.util.Arrays.constantTimeAreEqual(messageImprintDigest, other))
				{
					var text2 = new StringBuilder().append("id-aa-signatureTimeStampToken imprint mismatch at index ").append(num).toString();
					throw new CAdESException(text2);
				}
				num++;
			}
		}

		/// <summary>
		/// Carries one token and adds it to every signer that replaceMatched hands to apply.
		/// </summary>
		internal class SignatureTimestampUpgrade : Object, CAdESSigners.Upgrade
		{
			internal readonly TimeStampToken token;

			internal SignatureTimestampUpgrade(TimeStampToken tst)
			{
				token = tst;
			}

			public virtual SignerInformation apply(SignerInformation si)
			{
				return addSignatureTimestamp(si, token);
			}
		}
	}
}
