/*
 * Checks an aggregate signature against G1 public keys paired with G2 message points that were
 * already hashed, and sums G2 signatures into one aggregate. aggregateVerifyHashed rejects a
 * missing, identity or out-of-subgroup signature and any empty or mismatched input. It then calls
 * groupAndCheckIdentity, which merges the keys of equal message points so that each distinct point
 * appears once in the pairing. The verifier pairs the negated G1 generator with the signature in
 * slot 0 and accepts only when the multi-pairing product equals one.
 */
using java.lang;
using org.bouncycastle.math.ec;

namespace org.bouncycastle.crypto.bls
{
	public class BLS12_381Aggregation : Object
	{
		/// <summary>
		/// The arrays are read without a null check. The basic scheme's aggregateVerify rejects
		/// null arrays before it calls this method.
		/// </summary>
		internal static bool aggregateVerifyHashed(ECPoint[] publicKeys, BLS12_381G2Point[] messagePoints, BLS12_381G2Point signature)
		{
			if (signature == null || signature.isInfinity())
			{
				return false;
			}
			if (!BLS12_381SubgroupCheck.isInG2Subgroup(signature))
			{
				return false;
			}
			if (publicKeys.Length != messagePoints.Length || publicKeys.Length == 0)
			{
				return false;
			}
			object[] grouped = groupAndCheckIdentity(publicKeys, messagePoints);
			if (grouped == null)
			{
				return false;
			}
			ECPoint[] groupedKeys = (ECPoint[])grouped[0];
			BLS12_381G2Point[] groupedMessages = (BLS12_381G2Point[])grouped[1];
			ECCurve curve = BLS12_381G1.createCurve();
			ECPoint negatedGenerator = BLS12_381G1.getGenerator(curve).negate();
			// The arrays have one more slot than the group count, for the generator and signature
			// pair. For example, 3 keys over 2 distinct messages give 2 groups and arrays of
			// length 3.
			ECPoint[] g1Points = new ECPoint[groupedKeys.Length + 1];
			BLS12_381G2Point[] g2Points = new BLS12_381G2Point[groupedKeys.Length + 1];
			g1Points[0] = negatedGenerator;
			g2Points[0] = signature;
			for (int i = 0; i < groupedKeys.Length; i++)
			{
				g1Points[i + 1] = groupedKeys[i];
				g2Points[i + 1] = groupedMessages[i];
			}
			// The product e(-g, sig)·Πe(pk_i, M_i) equals one exactly when e(g, sig) equals
			// Πe(pk_i, M_i).
			return Fp12Element.ONE.equals(BLS12_381Pairing.multiPair(g1Points, g2Points));
		}

		/// <summary>
		/// Returns {keys, messages} trimmed to the group count, or null. For example,
		/// (pk1,M),(pk2,N),(pk3,M) gives keys [pk1+pk3, pk2], messages [M, N] and merged [true,
		/// false]. The search is quadratic in the input length.
		/// </summary>
		private static object[] groupAndCheckIdentity(ECPoint[] publicKeys, BLS12_381G2Point[] messagePoints)
		{
			int count = publicKeys.Length;
			BLS12_381G2Point[] messages = new BLS12_381G2Point[count];
			ECPoint[] keys = new ECPoint[count];
			bool[] merged = new bool[count];
			int groupCount = 0;
			for (int i = 0; i < count; i++)
			{
				int index = -1;
				for (int j = 0; j < groupCount; j++)
				{
					if (messages[j].equals(messagePoints[i]))
					{
						index = j;
						break;
					}
				}
				if (index < 0)
				{
					messages[groupCount] = messagePoints[i];
					keys[groupCount] = publicKeys[i];
					groupCount++;
				}
				else
				{
					keys[index] = keys[index].add(publicKeys[i]);
					merged[index] = true;
				}
			}
			for (int k = 0; k < groupCount; k++)
			{
				// A merged sum that cancels to infinity would add a factor of one to the pairing,
				// so the request is refused. Unmerged keys are not checked here.
				if (merged[k] && keys[k].normalize().isInfinity())
				{
					return null;
				}
			}
			ECPoint[] groupedKeys = new ECPoint[groupCount];
			BLS12_381G2Point[] groupedMessages = new BLS12_381G2Point[groupCount];
			java.lang.System.arraycopy(keys, 0, groupedKeys, 0, groupCount);
			java.lang.System.arraycopy(messages, 0, groupedMessages, 0, groupCount);
			return new object[]
			{
				groupedKeys,
				groupedMessages
			};
		}

		private BLS12_381Aggregation()
		{
		}

		/// <summary>
		/// Adds the points left to right. It throws on a null or empty array or on any null entry.
		/// A single-element array returns that element itself. The signatures are not checked for
		/// subgroup membership.
		/// </summary>
		public static BLS12_381G2Point aggregate(BLS12_381G2Point[] signatures)
		{
			if (signatures == null || signatures.Length == 0)
			{
				throw new IllegalArgumentException("signatures must be non-empty");
			}
			for (int i = 0; i < signatures.Length; i++)
			{
				if (signatures[i] == null)
				{
					throw new IllegalArgumentException("signatures must not contain null");
				}
			}
			BLS12_381G2Point aggregated = signatures[0];
			for (int j = 1; j < signatures.Length; j++)
			{
				aggregated = aggregated.add(signatures[j]);
			}
			return aggregated;
		}
	}
}
