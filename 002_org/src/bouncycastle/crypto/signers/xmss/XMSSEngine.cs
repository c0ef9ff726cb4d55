/*
 * Implements XMSS and multi-tree XMSS^MT key generation, signing and verification as static
 * helpers over parameter objects, BDS traversal state and WOTS+ instances. Key generation draws
 * three digest-sized random arrays (secret seed, PRF key, public seed), builds the top tree's BDS
 * to obtain the root, and packs everything into private and public key parameters. Signing locks
 * the private key, checks usage and state, derives per-index randomness, hashes the message under
 * a key from hMsgKey, signs with WOTS+ and attaches BDS authentication paths, then marks the state
 * used and rolls the key. Verification rebuilds the same message hash, climbs from the signature
 * to a root and compares it in constant time with the public root. The other members forward to
 * DigestUtil, XMSSUtil and the OID tables.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using j = java;
using org.bouncycastle.asn1;
using org.bouncycastle.crypto.digests;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.util;

namespace org.bouncycastle.crypto.signers.xmss
{
	[SourceFile(null)]
	public sealed class XMSSEngine : j.lang.Object
	{
		public static ASN1ObjectIdentifier getDigestOID(string str)
		{
			return DigestUtil.getDigestOID(str);
		}

		/// <summary>
		/// Multi-tree key generation: only the top layer's tree is built now, because its root is
		/// the public key root; lower layers are filled in lazily by signing.
		/// </summary>
		public static AsymmetricCipherKeyPair generateMTKeyPair(XMSSMTParameters xmssmtp, java.security.SecureRandom sr)
		{
			XMSSParameters parameters = xmssmtp.getXMSSParameters();
			var treeDigestSize = xmssmtp.getTreeDigestSize();
			var array1 = new byte[treeDigestSize];
			sr.nextBytes(array1);
			var array2 = new byte[treeDigestSize];
			sr.nextBytes(array2);
			var array3 = new byte[treeDigestSize];
			sr.nextBytes(array3);
			// The map is sized by the last index of the whole key; for a total height of 10 that
			// is 1023.
			var bdsstateMap = new BDSStateMap((1L << xmssmtp.getHeight()) - 1L);
			// The top layer number, used both in the OTS address of tree 0 and as the map key
			// under which its BDS is stored.
			var num = xmssmtp.getLayers() - 1;
			var address = XMSSAddress.otsHashAddress(num, 0L, 0);
			// Arguments go public seed first, then secret seed, matching every other BDS
			// construction in this class.
			var bds = new BDS(parameters, array3, array1, address);
			var value = bds.getRoot().getValue();
			bdsstateMap.put(num, bds);
			var privateKey = new XMSSMTPrivateKeyParameters.Builder(xmssmtp).withSecretKeySeed(array1).withSecretKeyPRF(array2).withPublicSeed(array3).withRoot(value).withBDSState(bdsstateMap).build();
			var publicKey = new XMSSMTPublicKeyParameters.Builder(xmssmtp).withRoot(value).withPublicSeed(array3).build();
			return new AsymmetricCipherKeyPair(publicKey, privateKey);
		}

		/// <summary>
		/// Rejects a request for fewer than one key or for more than the remaining usages l; for
		/// example, i=5 with l=3 throws, and so does i=0.
		/// </summary>
		public static void validateShardSize(int i, long l)
		{
			if (i < 1)
				throw new j.lang.IllegalArgumentException("cannot ask for a shard with 0 keys");
			if (i > l)
				throw new j.lang.IllegalArgumentException("usageCount exceeds usages remaining");
		}

		public static byte[] validateOrAllocate(byte[] barr, int i, string str)
		{
			return XMSSUtil.validateOrAllocate(barr, i, str);
		}

		public static void clearSecrets(BDSStateMap bdssm)
		{
			bdssm.clearSecrets();
		}

		[Throws(new[] { "java.io.IOException" })]
		public static byte[] getEncodedBDSState(BDSStateMap bdssm, byte[] barr)
		{
			return XMSSUtil.serialize(bdssm, barr);
		}

		[Throws(new[] { "java.io.IOException", "java.lang.ClassNotFoundException" })]
		public static BDSStateMap getBDSStateMapFromEncoding(byte[] barr1, byte[] barr2)
		{
			// Deserialises barr1 with barr2 passed alongside, giving XMSSUtil the expected class,
			// then casts the result.
			return (BDSStateMap)XMSSUtil.deserialize(barr1, (j.lang.Class)(object)ClassLiteral<BDSStateMap>.Value, barr2);
		}

		/// <summary>
		/// Rebuilds multi-tree traversal state for a stored index l after range-checking it with
		/// isStoredIndexValid.
		/// </summary>
		public static BDSStateMap createBDSStateMap(XMSSMTParameters xmssmtp, byte[] barr1, byte[] barr2, long l)
		{
			var height = xmssmtp.getHeight();
			if (!isStoredIndexValid(height, l))
				throw new j.lang.IllegalArgumentException("index out of bounds");
			// Example with height 4: num is 15, so l from 0 to 15 regenerates state from the
			// seeds, l=16 (a fully used key) gets a map built only from the maximum index, and
			// l=17 was already rejected.
			var num = (1L << height) - 1L;
			if (l > num)
				return new BDSStateMap(num);
			return new BDSStateMap(xmssmtp, l, barr1, barr2);
		}

		public static BDSStateMap getNextBDSStateMap(BDSStateMap bdssm, XMSSMTParameters xmssmtp, long l, byte[] barr1, byte[] barr2)
		{
			return bdssm.getNextState(xmssmtp, l, barr1, barr2);
		}

		public static void clearSecrets(BDS bds)
		{
			bds.clearSecrets();
		}

		[Throws(new[] { "java.io.IOException" })]
		public static byte[] getEncodedBDSState(BDS bds, byte[] barr)
		{
			return XMSSUtil.serialize(bds, barr);
		}

		[Throws(new[] { "java.io.IOException", "java.lang.ClassNotFoundException" })]
		public static BDS getBDSFromEncoding(byte[] barr1, byte[] barr2)
		{
			return (BDS)XMSSUtil.deserialize(barr1, (j.lang.Class)(object)ClassLiteral<BDS>.Value, barr2);
		}

		/// <summary>
		/// Single-tree counterpart of createBDSStateMap, using int arithmetic for the bound.
		/// </summary>
		public static BDS createBDS(XMSSParameters xmssp, byte[] barr1, byte[] barr2, int i)
		{
			var height = xmssp.getHeight();
			if (!isStoredIndexValid(height, i))
				throw new j.lang.IllegalArgumentException("index out of bounds");
			// For height 10, num is 1023; i=1024 takes the BDS(xmssp, num, i) branch without
			// seeds, while smaller i rebuild from the seeds at the layer-0 tree-0 address.
			var num = (1 << height) - 1;
			if (i > num)
				return new BDS(xmssp, num, i);
			return new BDS(xmssp, barr1, barr2, XMSSAddress.otsHashAddress(0, 0L, 0), i);
		}

		public static BDS getNextBDSState(BDS bds, byte[] barr1, byte[] barr2)
		{
			// Single-tree XMSS has only layer 0, tree 0, so the next state is always advanced at
			// that address.
			return bds.getNextState(barr1, barr2, XMSSAddress.otsHashAddress(0, 0L, 0));
		}

		/// <summary>
		/// Returns 0 when no OID matches the parameter set, so callers must treat 0 as not found.
		/// </summary>
		public static int lookupXMSSMTOid(string str, int i1, int i2, int i3, int i4, int i5)
		{
			var defaultXMSSMtoid = DefaultXMSSMTOid.lookup(str, i1, i2, i3, i4, i5);
			if (defaultXMSSMtoid == null)
				return 0;
			return defaultXMSSMtoid.getOid();
		}

		/// <summary>
		/// Valid stored indices run from 0 to 2^i inclusive, the top value meaning every index is
		/// spent; with i=2, the values 0 to 4 pass, while -1 and 5 fail.
		/// </summary>
		public static bool isStoredIndexValid(int i, long l)
		{
			return l >= 0L && l <= 1L << i;
		}

		/// <summary>
		/// Builds the 3n-byte key for HMsg: randomness, then root, then the index big-endian in the
		/// last min(n, 8) bytes, with zeros in between. For n=32: bytes 0-31 hold the randomness,
		/// 32-63 the root, 64-87 stay zero, and 88-95 hold the index.
		/// </summary>
		private static byte[] hMsgKey(byte[] barr1, byte[] barr2, long l, int i)
		{
			var destinationArray = new byte[3 * i];
			j.lang.System.arraycopy(barr1, 0, destinationArray, 0, i);
			j.lang.System.arraycopy(barr2, 0, destinationArray, i, i);
			var num = j.lang.Math.min(i, 8);
			Pack.longToBigEndian_Low(l, destinationArray, 3 * i - num, num);
			return destinationArray;
		}

		/// <summary>
		/// Multi-tree state counts as present when the BDS state map holds any entry.
		/// </summary>
		public static bool hasTraversalState(XMSSMTPrivateKeyParameters xmssmtpkp)
		{
			return !xmssmtpkp.getBDSState().isEmpty();
		}

		/// <summary>
		/// All precondition checks sit before the BDS lock and its finally block, so a rejected
		/// call leaves the index unchanged.
		/// </summary>
		private static byte[] doGenerateMTSignature(XMSSMTPrivateKeyParameters xmssmtpkp, byte[] barr)
		{
			var parameters = xmssmtpkp.getParameters();
			var xmssParameters = parameters.getXMSSParameters();
			var wotsPlus = newWOTSPlus(parameters);
			if (xmssmtpkp.getUsagesRemaining() <= 0L)
				throw new ExhaustedPrivateKeyException("no usages of private key remaining");
			if (!hasTraversalState(xmssmtpkp))
				throw new j.lang.IllegalStateException("not initialized");
			// The used check is skipped at leaf 0 of a bottom tree, where the layer-0 BDS is
			// rebuilt further down.
			if (XMSSUtil.getLeafIndex(xmssmtpkp.getIndex(), xmssParameters.getHeight()) != 0 && xmssmtpkp.getBDSState().isUsed())
				throw new j.lang.IllegalStateException(new j.lang.StringBuilder().append("one time key at index ").append(xmssmtpkp.getIndex()).append(" has already signed").toString());
			xmssmtpkp.getBDSState().validateIndex(parameters, xmssmtpkp.getIndex());
			if (xmssmtpkp.isDestroyed())
				throw new j.lang.IllegalStateException("key destroyed");
			var bdsState = xmssmtpkp.getBDSState();
			// This lock nests inside the key lock taken by generateMTSignature.
			lock (bdsState)
			{
				try
				{
					var publicSeed = xmssmtpkp.getPublicSeed();
					var secretKeySeed = xmssmtpkp.getSecretKeySeed();
					var index = xmssmtpkp.getIndex();
					var treeHeight = xmssParameters.getHeight();
					// Per-signature randomness is the PRF of the secret PRF key over the index as
					// 32 big-endian bytes, so a given index always yields the same value.
					var random = wotsPlus.getKhf().PRF(xmssmtpkp.getSecretKeyPRF(), XMSSUtil.toBytesBigEndian(index, 32));
					// Signer and verifier build this key identically from randomness, root and
					// index, so they get the same message digest.
					var messageKey = hMsgKey(random, xmssmtpkp.getRoot(), index, parameters.getTreeDigestSize());
					var messageDigest = wotsPlus.getKhf().HMsg(messageKey, barr);
					var xmssmtSignature = new XMSSMTSignatureBuilder(parameters).withIndex(index).withRandom(random).build();
					// Splits the global index into the bottom tree number and the leaf within it;
					// the loop repeats the split to walk up the layers.
					var treeIndex = XMSSUtil.getTreeIndex(index, treeHeight);
					var leafIndex = XMSSUtil.getLeafIndex(index, treeHeight);
					// Loads the public seed into the WOTS+ instance before any signing.
					wotsPlus.importKeys(new byte[parameters.getTreeDigestSize()], publicSeed);
					var otsHashAddress = XMSSAddress.otsHashAddress(0, treeIndex, leafIndex);
					// Layer 0 gets a new BDS when the entry is missing or a new bottom tree starts
					// at leaf 0.
					if (bdsState.get(0) == null || leafIndex == 0)
						bdsState.put(0, new BDS(xmssParameters, publicSeed, secretKeySeed, otsHashAddress));
					var wotsPlusSignature = wotsSign(wotsPlus, secretKeySeed, publicSeed, messageDigest, otsHashAddress);
					var reducedSignature = new XMSSReducedSignature.Builder(xmssParameters).withWOTSPlusSignature(wotsPlusSignature).withAuthPath(bdsState.get(0).getAuthenticationPath()).build();
					xmssmtSignature.getReducedSignatures().add(reducedSignature);
					// Each higher layer signs the root of the tree below with WOTS+ and adds its
					// own authentication path, giving one reduced signature per layer, ordered
					// from the bottom up.
					for (var layer = 1; layer < parameters.getLayers(); ++layer)
					{
						// Reads the lower layer's root before this layer's BDS may be replaced,
						// since the stored entry for layer-1 was possibly just rebuilt.
						var root = bdsState.get(layer - 1).getRoot();
						var layerLeafIndex = XMSSUtil.getLeafIndex(treeIndex, treeHeight);
						treeIndex = XMSSUtil.getTreeIndex(treeIndex, treeHeight);
						var layerAddress = XMSSAddress.otsHashAddress(layer, treeIndex, layerLeafIndex);
						var layerWotsPlusSignature = wotsSign(wotsPlus, secretKeySeed, publicSeed, root.getValue(), layerAddress);
						// Replaces this layer's BDS when it is missing or when isNewBDSInitNeeded
						// reports that the index begins a new tree at this layer.
						if (bdsState.get(layer) == null || XMSSUtil.isNewBDSInitNeeded(index, treeHeight, layer))
							bdsState.put(layer, new BDS(xmssParameters, publicSeed, secretKeySeed, layerAddress));
						var layerReducedSignature = new XMSSReducedSignature.Builder(xmssParameters).withWOTSPlusSignature(layerWotsPlusSignature).withAuthPath(bdsState.get(layer).getAuthenticationPath()).build();
						xmssmtSignature.getReducedSignatures().add(layerReducedSignature);
					}

					return xmssmtSignature.toByteArray();
				}
				finally
				{
					// Runs on success and on failure alike, so any attempt that gets past the
					// checks consumes the index.
					bdsState.markUsed();
					xmssmtpkp.rollKey();
				}
			}
		}

		/// <summary>
		/// Signers are serialised on the key object so that reading the index, signing and rolling
		/// the key happen as one step.
		/// </summary>
		public static byte[] generateMTSignature(XMSSMTPrivateKeyParameters xmssmtpkp, byte[] barr)
		{
			lock (xmssmtpkp)
				return doGenerateMTSignature(xmssmtpkp, barr);
		}

		/// <summary>
		/// Returns false for a signature that fails to parse with a runtime exception; other
		/// exceptions propagate.
		/// </summary>
		public static bool verifyMTSignature(XMSSMTPublicKeyParameters xmssmtpkp, byte[] barr1, byte[] barr2)
		{
			if (!(barr2 is object))
				throw new j.lang.NullPointerException("signature == null");
			var parameters = xmssmtpkp.getParameters();
			var xmssParameters = parameters.getXMSSParameters();
			var wotsPlus = newWOTSPlus(parameters);
			XMSSMTSignature xmssmtSignature = null;
			try
			{
				xmssmtSignature = new XMSSMTSignatureBuilder(parameters).withSignature(barr2).build();
			}
			catch (Exception ex)
			{
				// IKVM maps the .NET exception to a Java RuntimeException, or to null if it is
				// another kind; that other kind is rethrown unchanged.
				var exception = ByteCodeHelper.MapException<j.lang.RuntimeException>(ex, ByteCodeHelper.MapFlags.None);
				if (!(exception is object))
					throw;
				return false;
			}

			var idx = xmssmtSignature.getIndex();
			var array1 = xmssmtpkp.getRoot();
			var array2 = hMsgKey(xmssmtSignature.getRandom(), array1, xmssmtSignature.getIndex(), parameters.getTreeDigestSize());
			var array3 = wotsPlus.getKhf().HMsg(array2, barr1);
			var treeHeight = xmssParameters.getHeight();
			var num = XMSSUtil.getTreeIndex(idx, treeHeight);
			var leafIndex1 = XMSSUtil.getLeafIndex(idx, treeHeight);
			wotsPlus.importKeys(new byte[parameters.getTreeDigestSize()], xmssmtpkp.getPublicSeed());
			var dstOtsHash1 = XMSSAddress.otsHashAddress(0, num, leafIndex1);
			var xmssSignature = (XMSSReducedSignature)xmssmtSignature.getReducedSignatures().get(0);
			var xmssNode = XMSSVerifierUtil.getRootNodeFromSignature(wotsPlus, treeHeight, array3, xmssSignature, dstOtsHash1, leafIndex1);
			// Each reduced signature turns the previous layer's computed root into the next one,
			// repeating the same index split as signing; after the top layer, the result must
			// equal the public root.
			for (var layerAddress = 1; layerAddress < parameters.getLayers(); ++layerAddress)
			{
				var signature = (XMSSReducedSignature)xmssmtSignature.getReducedSignatures().get(layerAddress);
				var leafIndex2 = XMSSUtil.getLeafIndex(num, treeHeight);
				num = XMSSUtil.getTreeIndex(num, treeHeight);
				var dstOtsHash2 = XMSSAddress.otsHashAddress(layerAddress, num, leafIndex2);
				xmssNode = XMSSVerifierUtil.getRootNodeFromSignature(wotsPlus, treeHeight, xmssNode.getValue(), signature, dstOtsHash2, leafIndex2);
			}

			// The comparison runs in constant time, so its timing does not depend on where the two
			// roots first differ.
			return Arrays.constantTimeAreEqual(xmssNode.getValue(), array1);
		}

		/// <summary>
		/// Derives the WOTS+ secret key from the secret seed and the OTS address, loads it with the
		/// public seed, and signs a digest that must be exactly the tree digest size; the instance
		/// keeps that key afterwards.
		/// </summary>
		private static byte[][] wotsSign(WOTSPlus wotsp, byte[] barr1, byte[] barr2, byte[] barr3, byte[] barr4)
		{
			if (barr3.Length != wotsp.getParams().getTreeDigestSize())
				throw new j.lang.IllegalArgumentException("size of messageDigest needs to be equal to size of digest");
			var wotsPlusSecretKey = wotsp.getWOTSPlusSecretKey(barr1, barr4);
			wotsp.importKeys(wotsPlusSecretKey, barr2);
			return wotsp.sign(barr3, barr4);
		}

		internal static WOTSPlus newWOTSPlus(XMSSMTParameters xmssmtp)
		{
			return newWOTSPlus(xmssmtp.getXMSSParameters());
		}

		/// <summary>
		/// Each call returns a new instance, which wotsSign then changes through importKeys.
		/// </summary>
		internal static WOTSPlus newWOTSPlus(XMSSParameters xmssp)
		{
			return new WOTSPlus(newWOTSPlusParameters(xmssp));
		}

		internal static WOTSPlusParameters newWOTSPlusParameters(XMSSParameters xmssp)
		{
			return new WOTSPlusParameters(xmssp.getTreeDigestOID(), xmssp.getTreeDigestSize());
		}

		public static string getDigestName(ASN1ObjectIdentifier asnoi)
		{
			return DigestUtil.getDigestName(asnoi);
		}

		public static int getDigestSize(ASN1ObjectIdentifier asnoi)
		{
			return DigestUtil.getDigest(asnoi).getDigestSize();
		}

		public static Digest getDigest(ASN1ObjectIdentifier asnoi)
		{
			return DigestUtil.getDigest(asnoi);
		}

		/// <summary>
		/// Computes the WOTS+ chain count for a digest OID and size using a temporary parameters
		/// object.
		/// </summary>
		public static int getWOTSPlusLen(ASN1ObjectIdentifier asnoi, int i)
		{
			return new WOTSPlusParameters(asnoi, i).getLen();
		}

		/// <summary>
		/// Uses the same rule as lookupXMSSMTOid: 0 means no match.
		/// </summary>
		public static int lookupXMSSOid(string str, int i1, int i2, int i3, int i4)
		{
			var defaultXmssOid = DefaultXMSSOid.lookup(str, i1, i2, i3, i4);
			if (defaultXmssOid == null)
				return 0;
			return defaultXmssOid.getOid();
		}

		/// <summary>
		/// Single-tree key generation: the same three random arrays, and one BDS at layer 0, tree
		/// 0, whose root becomes the public root.
		/// </summary>
		public static AsymmetricCipherKeyPair generateKeyPair(XMSSParameters xmssp, java.security.SecureRandom sr)
		{
			var treeDigestSize = xmssp.getTreeDigestSize();
			var array1 = new byte[treeDigestSize];
			sr.nextBytes(array1);
			var array2 = new byte[treeDigestSize];
			sr.nextBytes(array2);
			var array3 = new byte[treeDigestSize];
			sr.nextBytes(array3);
			var b = new BDS(xmssp, array3, array1, XMSSAddress.otsHashAddress(0, 0L, 0));
			var value = b.getRoot().getValue();
			var privateKey = new XMSSPrivateKeyParameters.Builder(xmssp).withSecretKeySeed(array1).withSecretKeyPRF(array2).withPublicSeed(array3).withRoot(value).withBDSState(b).build();
			var publicKey = new XMSSPublicKeyParameters.Builder(xmssp).withRoot(value).withPublicSeed(array3).build();
			return new AsymmetricCipherKeyPair(publicKey, privateKey);
		}

		/// <summary>
		/// Locks the key so the index read, signing and key rolling act as one unit.
		/// </summary>
		public static byte[] generateSignature(XMSSPrivateKeyParameters xmsspkp, byte[] barr)
		{
			lock (xmsspkp)
				return doGenerateSignature(xmsspkp, barr);
		}

		/// <summary>
		/// Single-tree verification; as in the multi-tree case, a signature that fails to parse
		/// with a runtime exception yields false.
		/// </summary>
		public static bool verifySignature(XMSSPublicKeyParameters xmsspkp, byte[] barr1, byte[] barr2)
		{
			if (barr2 == null)
				throw new j.lang.NullPointerException("signature == null");
			var parameters = xmsspkp.getParameters();
			var wotsPlus = newWOTSPlus(parameters);
			var keyedHashFunctions = wotsPlus.getKhf();
			XMSSSignature xmssSignature = null;
			try
			{
				xmssSignature = new XMSSSignatureBuilder(parameters).withSignature(barr2).build();
			}
			catch (Exception ex2)
			{
				var ex = ByteCodeHelper.MapException<j.lang.RuntimeException>(ex2, ByteCodeHelper.MapFlags.None);
				if (!(ex is object))
					throw;
				return false;
			}

			var num1 = xmssSignature.getIndex();
			wotsPlus.importKeys(new byte[parameters.getTreeDigestSize()], xmsspkp.getPublicSeed());
			var root = xmsspkp.getRoot();
			var array1 = hMsgKey(xmssSignature.getRandom(), root, num1, parameters.getTreeDigestSize());
			var array2 = keyedHashFunctions.HMsg(array1, barr1);
			var height = parameters.getHeight();
			var leafIndex = XMSSUtil.getLeafIndex(num1, height);
			// With only tree 0, the full index serves as the OTS number in the address, while the
			// leaf index for the authentication path comes from getLeafIndex.
			var dstOtsHash = XMSSAddress.otsHashAddress(0, 0L, num1);
			var rootNodeFromSignature = XMSSVerifierUtil.getRootNodeFromSignature(wotsPlus, height, array2, xmssSignature, dstOtsHash, leafIndex);
			return Arrays.constantTimeAreEqual(rootNodeFromSignature.getValue(), root);
		}

		/// <summary>
		/// Unlike the multi-tree path, a used state is always rejected, because a single tree has
		/// no case where a new BDS replaces it.
		/// </summary>
		private static byte[] doGenerateSignature(XMSSPrivateKeyParameters xmsspkp, byte[] barr)
		{
			var parameters = xmsspkp.getParameters();
			var wotsPlus = newWOTSPlus(parameters);
			var khf = wotsPlus.getKhf();
			if (xmsspkp.getUsagesRemaining() <= 0L)
				throw new ExhaustedPrivateKeyException("no usages of private key remaining");
			if (!hasTraversalState(xmsspkp))
				throw new j.lang.IllegalStateException("not initialized");
			if (xmsspkp.getBDSState().isUsed())
				throw new j.lang.IllegalStateException(new j.lang.StringBuilder().append("one time key at index ").append(xmsspkp.getIndex()).append(" has already signed").toString());
			if (xmsspkp.isDestroyed())
				throw new j.lang.IllegalStateException("key destroyed");
			// flag records success: the finally block marks and rolls the key only on failure, and
			// the lines after the try do so on success, so each attempt that reaches the try
			// consumes exactly one index.
			var flag = false;
			int theIndex;
			byte[] array1;
			byte[] array2;
			byte[][] array3;
			byte[] array4;
			try
			{
				theIndex = xmsspkp.getIndex();
				array1 = khf.PRF(xmsspkp.getSecretKeyPRF(), XMSSUtil.toBytesBigEndian(theIndex, 32));
				array2 = hMsgKey(array1, xmsspkp.getRoot(), theIndex, parameters.getTreeDigestSize());
				var array5 = khf.HMsg(array2, barr);
				var dstOtsHash = XMSSAddress.otsHashAddress(0, 0L, theIndex);
				array3 = wotsSign(wotsPlus, xmsspkp.getSecretKeySeed(), xmsspkp.getPublicSeed(), array5, dstOtsHash);
				// The authentication path is read before markUsed and rollKey advance the state.
				array4 = new XMSSSignatureBuilder(parameters).withIndex(theIndex).withRandom(array1).withWOTSPlusSignature(array3).withAuthPath(xmsspkp.getBDSState().getAuthenticationPath()).build().toByteArray();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					xmsspkp.getBDSState().markUsed();
					xmsspkp.rollKey();
				}
			}

			xmsspkp.getBDSState().markUsed();
			xmsspkp.rollKey();
			return array4;
		}

		/// <summary>
		/// Single-tree state counts as present when the BDS authentication path is non-empty.
		/// </summary>
		public static bool hasTraversalState(XMSSPrivateKeyParameters xmsspkp)
		{
			return !xmsspkp.getBDSState().isAuthenticationPathEmpty();
		}

		/// <summary>
		/// Private constructor; every member is static, so the class is never instantiated.
		/// </summary>
		private XMSSEngine()
		{
		}
	}
}
