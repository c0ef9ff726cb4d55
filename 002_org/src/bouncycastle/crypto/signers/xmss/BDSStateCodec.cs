/*
 * Serializes BDS traversal state, and maps of such states keyed by layer, to a versioned byte
 * format, and parses it back with strict bounds checks. Encoding writes a magic number and version
 * 1, then the state fields through writeBDS, then a 32-byte SHA-256 checksum over an optional
 * extra byte array followed by the body. Decoding first verifies that checksum and then reads only
 * the body before it, rejecting any out-of-range field, and finally requires that no body bytes
 * remain. One NodeBudget per decode call caps the total number of nodes read and makes every node
 * value the same length. writeBDS and readBDS must keep the same field order.
 */
using IKVM.Attributes;
using org.bouncycastle.crypto.digests;
using org.bouncycastle.util;
using java.io;
using java.util;
using java.lang;

namespace org.bouncycastle.crypto.signers.xmss
{
	/// <summary>
	/// Holds static methods only; the private constructor prevents instances.
	/// </summary>
	[SourceFile("BDSStateCodec.java")]
	internal sealed class BDSStateCodec : java.lang.Object
	{
		/// <summary>
		/// Limits for one decode call. decodeBDS and decodeBDSStateMap each create one and pass it
		/// to every readNode, so all layers of a state map share the 4096-node limit.
		/// </summary>
		[SourceFile("BDSStateCodec.java")]
		[InnerClass(null, Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		internal sealed class NodeBudget : java.lang.Object
		{
			private int remainingNodes;

			/// <summary>
			/// Zero means no node has been read yet; the first node fixes the size.
			/// </summary>
			private int digestSize;

			private NodeBudget()
			{
				remainingNodes = 4096;
			}

			[Modifiers(Modifiers.Synthetic)]
			internal NodeBudget(BDSStateCodec.SyntheticAccess access) : this()
			{
			}

			internal int remaining()
			{
				return remainingNodes;
			}

			[ThrowsAttribute(new string[] { "java.io.IOException" })]
			internal void consume()
			{
				// The check runs before a node's bytes are read, so the 4097th node of a decode
				// fails here.
				if (remainingNodes == 0)
				{
					throw new java.io.IOException("too many XMSS nodes in BDS state");
				}
				remainingNodes--;
			}

			[ThrowsAttribute(new string[] { "java.io.IOException" })]
			internal void setDigestSize(int i)
			{
				// readNode only passes lengths from 1 to 64, so 0 never matches a real size. For
				// example, a first node of 32 bytes fixes 32, and a later 64-byte node throws.
				if (digestSize == 0)
				{
					digestSize = i;
				}
				else if (digestSize != i)
				{
					throw new java.io.IOException("inconsistent XMSS node value sizes");
				}
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		[SourceFile("BDSStateCodec.java")]
		[EnclosingMethod(null, null, null)]
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		[Modifiers(Modifiers.Super | Modifiers.Synthetic)]
		internal class SyntheticAccess : java.lang.Object
		{
			internal SyntheticAccess()
			{
				throw null;
			}
		}

		/// <summary>
		/// hasMagic and readHeader compare both magics as big-endian ints at offset 0.
		/// </summary>
		public const int BDS_STATE_MAGIC = 1111773952;

		public const int BDS_STATE_MAP_MAGIC = 1111772416;

		/// <summary>
		/// Reserves the 32 checksum bytes at the end of an encoding; withChecksum then overwrites
		/// them in place with the digest.
		/// </summary>
		private static readonly byte[] CHECKSUM_PLACEHOLDER;

		static BDSStateCodec()
		{
			CHECKSUM_PLACEHOLDER = new byte[32];
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		public static void checkEncodingSize(byte[] barr)
		{
			// The lower bound of 8 covers the magic and version ints. The upper bound of 4194304
			// bytes applies both to encoded output and to decoder input.
			if (barr == null || barr.Length < 8 || barr.Length > 4194304)
			{
				throw new java.io.IOException("BDS state encoding size out of bounds");
			}
		}

		/// <summary>
		/// Looks only at the first four bytes and verifies neither the checksum nor the structure,
		/// so decodeBDS can still fail after a match.
		/// </summary>
		public static bool isBDSStateEncoding(byte[] barr)
		{
			return hasMagic(barr, BDS_STATE_MAGIC);
		}

		public static bool isBDSStateMapEncoding(byte[] barr)
		{
			return hasMagic(barr, BDS_STATE_MAP_MAGIC);
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		public static byte[] encode(BDS bds, byte[] barr)
		{
			ByteArrayOutputStream buffer = new ByteArrayOutputStream();
			DataOutputStream output = new DataOutputStream((OutputStream)buffer);
			output.writeInt(BDS_STATE_MAGIC);
			output.writeInt(1);
			writeBDS(output, bds);
			output.flush();
			// The size bound is checked after the checksum is appended, so the 32 checksum bytes
			// count toward it.
			return checkedEncoding(withChecksum(buffer, barr));
		}

		/// <summary>
		/// The second array must be the same bytes, or null, as were passed to encode, because it
		/// is hashed ahead of the body; anything else fails the checksum.
		/// </summary>
		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		public static BDS decodeBDS(byte[] barr1, byte[] barr2)
		{
			checkEncodingSize(barr1);
			// The stream ends at the body length, so the trailing checksum is never parsed and
			// checkFinished does not count it.
			ByteArrayInputStream bytes = new ByteArrayInputStream(barr1, 0, checkedBodyLength(barr1, barr2));
			DataInputStream input = new DataInputStream((InputStream)bytes);
			readHeader(input, BDS_STATE_MAGIC);
			BDSStateCodec.NodeBudget bdsscnb = new BDSStateCodec.NodeBudget((BDSStateCodec.SyntheticAccess)null);
			BDS result = readBDS(input, bdsscnb);
			checkFinished(input);
			return result;
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		public static byte[] encode(BDSStateMap bdssm, byte[] barr)
		{
			ByteArrayOutputStream buffer = new ByteArrayOutputStream();
			DataOutputStream output = new DataOutputStream((OutputStream)buffer);
			output.writeInt(BDS_STATE_MAP_MAGIC);
			output.writeInt(1);
			// Writes the map's maxIndex as a long; decodeBDSStateMap rejects a negative value.
			output.writeLong(bdssm.getMaxIndex());
			Map stateMap = bdssm.getStateMap();
			// This limit of 64 is the same one decodeBDSStateMap enforces through readCount.
			if (stateMap.size() > 64)
			{
				throw new java.io.IOException("too many BDS states");
			}
			output.writeInt(stateMap.size());
			// Layers are written in the map's key iteration order. The decoder rejects any layer
			// that is not strictly greater than the one before it, so the output decodes only if
			// that order is ascending.
			Iterator iterator = stateMap.keySet().iterator();
			while (iterator.hasNext())
			{
				Integer layer = (Integer)iterator.next();
				output.writeInt(layer.intValue());
				writeBDS(output, (BDS)stateMap.@get(layer));
			}
			output.flush();
			return checkedEncoding(withChecksum(buffer, barr));
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		public static BDSStateMap decodeBDSStateMap(byte[] barr1, byte[] barr2)
		{
			checkEncodingSize(barr1);
			int i = checkedBodyLength(barr1, barr2);
			ByteArrayInputStream bytes = new ByteArrayInputStream(barr1, 0, i);
			DataInputStream input = new DataInputStream((InputStream)bytes);
			readHeader(input, BDS_STATE_MAP_MAGIC);
			long maxIndex = input.readLong();
			if (maxIndex < 0L)
			{
				throw new java.io.IOException("negative BDS state map maxIndex");
			}
			int j = readCount(input, 64, "BDS state map");
			BDSStateMap stateMap = new BDSStateMap(maxIndex);
			// A single budget is shared across every layer in this map.
			BDSStateCodec.NodeBudget budget = new BDSStateCodec.NodeBudget((BDSStateCodec.SyntheticAccess)null);
			// Starting at -1 means the first layer must be at least 0; layers 0, 2, 5 are
			// accepted, but 0, 2, 2 is rejected.
			int k = -1;
			int l = 0;
			while (l < j)
			{
				int m = input.readInt();
				if (m <= k)
				{
					throw new java.io.IOException("invalid BDS state map layer");
				}
				BDS bds = readBDS(input, budget);
				stateMap.put(m, bds);
				k = m;
				l++;
			}
			checkFinished(input);
			return stateMap;
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		private static byte[] checkedEncoding(byte[] barr)
		{
			checkEncodingSize(barr);
			return barr;
		}

		private static bool hasMagic(byte[] barr, int i)
		{
			if (barr == null || barr.Length < 4)
			{
				return false;
			}
			return Pack.bigEndianToInt(barr, 0) == i;
		}

		/// <summary>
		/// Hashes barr2 when it is non-null, then the first i1 bytes of barr1, and writes the
		/// 32-byte digest into barr3 at i2. The digest may be written into barr1 past i1, which
		/// withChecksum relies on.
		/// </summary>
		private static void checksumTo(byte[] barr1, int i1, byte[] barr2, byte[] barr3, int i2)
		{
			SHA256Digest digest = new SHA256Digest();
			if (barr2 != null)
			{
				((Digest)digest).update(barr2, 0, barr2.Length);
			}
			((Digest)digest).update(barr1, 0, i1);
			((Digest)digest).doFinal(barr3, i2);
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		private static int checkedBodyLength(byte[] barr1, byte[] barr2)
		{
			// 40 is the 8 header bytes plus the 32 checksum bytes, so an encoding with no room for
			// a header is refused before hashing.
			if (barr1.Length < 40)
			{
				throw new java.io.IOException("BDS state encoding size out of bounds");
			}
			// For a 100-byte input, bytes 0 to 67 are hashed and compared with bytes 68 to 99.
			int i = barr1.Length - 32;
			byte[] checksum = new byte[32];
			checksumTo(barr1, i, barr2, checksum, 0);
			if (!org.bouncycastle.util.Arrays.areEqual(checksum, 0, 32, barr1, i, barr1.Length))
			{
				throw new java.io.IOException("BDS state checksum does not match");
			}
			return i;
		}

		private static byte[] withChecksum(ByteArrayOutputStream baos, byte[] barr)
		{
			// i is the body length before the placeholder is appended; only those bytes are
			// hashed, and the digest replaces the placeholder in the copied array.
			int i = baos.size();
			baos.write(CHECKSUM_PLACEHOLDER, 0, 32);
			byte[] encoding = baos.toByteArray();
			checksumTo(encoding, i, barr, encoding, i);
			return encoding;
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		private static void checkFinished(DataInputStream dis)
		{
			// For this bounded ByteArrayInputStream, available() counts the unread body bytes, so
			// any leftover byte fails here.
			if (((FilterInputStream)dis).available() != 0)
			{
				throw new java.io.IOException("unexpected data at end of BDS state");
			}
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		private static bool readBoolean(DataInputStream dis)
		{
			// Only 0 and 1 are accepted; any byte value from 2 to 255 throws.
			int i = dis.readUnsignedByte();
			if (i > 1)
			{
				throw new java.io.IOException("invalid boolean in BDS state");
			}
			return i == 1;
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		private static void readHeader(DataInputStream dis, int i)
		{
			if (dis.readInt() != i)
			{
				throw new java.io.IOException("unexpected BDS state magic");
			}
			if (dis.readInt() != 1)
			{
				throw new java.io.IOException("unsupported BDS state version");
			}
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		private static void writeBoolean(DataOutputStream dos, bool b)
		{
			dos.writeByte(b ? 1 : 0);
		}

		private static java.io.IOException invalidState(IllegalStateException ise)
		{
			// Turns validation or constructor failures into the IOException that callers of this
			// codec declare, keeping the original as the cause.
			return Exceptions.ioException("invalid BDS state", ise);
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		[Signature("(Ljava/io/DataOutputStream;Ljava/lang/Iterable<Lorg/bouncycastle/crypto/signers/xmss/XMSSNode;>;I)V")]
		private static void writeNodes(DataOutputStream dos, java.lang.Iterable i1, int i2)
		{
			Iterator iterator = i1.iterator();
			while (iterator.hasNext())
			{
				XMSSNode node = (XMSSNode)iterator.next();
				writeNode(dos, node, i2);
			}
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		private static int readCount(DataInputStream dis, int i, string str)
		{
			// Accepts 0 through i inclusive; for example, readCount(dis, 64, ...) rejects 65 and
			// any negative int.
			int i2 = dis.readInt();
			if (i2 < 0 || i2 > i)
			{
				string msg = new java.lang.StringBuilder().append(str).append(" size out of bounds").toString();
				throw new java.io.IOException(msg);
			}
			return i2;
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		private static void writeBDS(DataOutputStream dos, BDS bds)
		{
			try
			{
				// Validation runs before any field of this state is written.
				bds.validate();
			}
			catch (IllegalStateException ise)
			{
				throw invalidState(ise);
			}
			// Field order must match readBDS exactly: four header ints, the used flag, the root,
			// the authentication path, the retain map, the stack, the tree hashes, and the keep
			// map. treeHeight is also the upper height bound for every node written.
			int treeHeight = bds.getTreeHeight();
			dos.writeInt(treeHeight);
			dos.writeInt(bds.getK());
			dos.writeInt(bds.getMaxIndex());
			dos.writeInt(bds.getIndex());
			writeBoolean(dos, bds.isUsed());
			writeOptionalNode(dos, bds.getRoot(), treeHeight);
			List liveAuthenticationPath = bds.getLiveAuthenticationPath();
			dos.writeInt(liveAuthenticationPath.size());
			for (int i = 0; i < liveAuthenticationPath.size(); i++)
			{
				writeNode(dos, (XMSSNode)liveAuthenticationPath.@get(i), treeHeight);
			}
			Map liveRetain = bds.getLiveRetain();
			dos.writeInt(liveRetain.size());
			Iterator iterator = liveRetain.keySet().iterator();
			while (iterator.hasNext())
			{
				Integer height = (Integer)iterator.next();
				List list = (List)liveRetain.@get(height);
				// Each retain entry is its height, then its queue length, then the nodes; readBDS
				// reads them in that order.
				dos.writeInt(height.intValue());
				dos.writeInt(list.size());
				writeNodes(dos, list, treeHeight);
			}
			Stack liveStack = bds.getLiveStack();
			dos.writeInt(((java.util.Vector)liveStack).size());
			writeNodes(dos, liveStack, treeHeight);
			List liveTreeHashInstances = bds.getLiveTreeHashInstances();
			dos.writeInt(liveTreeHashInstances.size());
			Iterator iterator2 = liveTreeHashInstances.iterator();
			while (iterator2.hasNext())
			{
				BDSTreeHash treeHash = (BDSTreeHash)iterator2.next();
				dos.writeInt(treeHash.getInitialHeight());
				// Read back as height, which readBDS requires to be between 0 and the initial
				// height.
				dos.writeInt(treeHash.getRawHeight());
				dos.writeInt(treeHash.getIndexLeaf());
				writeBoolean(dos, treeHash.isInitialized());
				writeBoolean(dos, treeHash.isFinished());
				writeOptionalNode(dos, treeHash.getTailNode(), treeHeight);
			}
			Map liveKeep = bds.getLiveKeep();
			dos.writeInt(liveKeep.size());
			Iterator iterator3 = liveKeep.keySet().iterator();
			while (iterator3.hasNext())
			{
				Integer height = (Integer)iterator3.next();
				dos.writeInt(height.intValue());
				writeNode(dos, (XMSSNode)liveKeep.@get(height), treeHeight);
			}
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		private static void writeNode(DataOutputStream dos, XMSSNode node, int treeHeight)
		{
			if (node == null)
			{
				throw new java.io.IOException("null XMSS node");
			}
			int valueLength = node.getValueLength();
			// These bounds mirror those readNode enforces, so a node written here passes its range
			// checks on read.
			if ((node.getHeight() < 0) || (node.getHeight() > treeHeight) || (valueLength < 1) || (valueLength > 64))
			{
				throw new java.io.IOException("XMSS node out of bounds");
			}
			dos.writeInt(node.getHeight());
			dos.writeInt(valueLength);
			// readNode reads exactly valueLength bytes after the length, so encodeTo must write
			// that many.
			node.encodeTo((OutputStream)dos);
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		private static void writeOptionalNode(DataOutputStream dos, XMSSNode node, int treeHeight)
		{
			// A one-byte presence flag comes before the node; readOptionalNode returns null when
			// the flag is 0.
			bool b = node != null;
			writeBoolean(dos, b);
			if (b)
			{
				writeNode(dos, node, treeHeight);
			}
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		private static BDS readBDS(DataInputStream dis, BDSStateCodec.NodeBudget bdsscnb)
		{
			int treeHeight = dis.readInt();
			int k = dis.readInt();
			int maxIndex = dis.readInt();
			int index = dis.readInt();
			bool used = readBoolean(dis);
			// Limiting the height to 2..30 keeps 1 << treeHeight within an int.
			if (treeHeight < 2 || treeHeight > 30)
			{
				throw new java.io.IOException("BDS tree height out of bounds");
			}
			// With treeHeight 10, k may be 2, 4, 6, 8 or 10; k 3 fails because 10 - 3 is odd.
			if (k < 2 || k > treeHeight || (((treeHeight - k) & 1) != 0))
			{
				throw new java.io.IOException("BDS k out of bounds");
			}
			// For treeHeight 10, maxLeaf is 1023. index may equal maxIndex + 1, one past maxIndex.
			int maxLeaf = (1 << treeHeight) - 1;
			if (maxIndex < 0 || maxIndex > maxLeaf || index < 0 || index > maxIndex + 1)
			{
				throw new java.io.IOException("BDS index out of bounds");
			}
			XMSSNode root = readOptionalNode(dis, treeHeight, bdsscnb);
			if (root != null && root.getHeight() != treeHeight)
			{
				throw new java.io.IOException("BDS root has wrong height");
			}
			int authCount = readCount(dis, treeHeight, "BDS authentication path");
			// The path is either empty or has exactly one node per level.
			if (authCount != 0 && authCount != treeHeight)
			{
				throw new java.io.IOException("BDS authentication path has wrong size");
			}
			List authPath = new ArrayList(authCount);
			for (int i = 0; i < authCount; i++)
			{
				// Entry i of the path must sit at height exactly i.
				authPath.add(readNode(dis, i, i, bdsscnb));
			}
			if ((root == null) != authPath.isEmpty())
			{
				throw new java.io.IOException("inconsistent BDS root and authentication path");
			}
			int retainCount = readCount(dis, k - 1, "BDS retain map");
			TreeMap retain = new TreeMap();
			// Retain heights must rise strictly, starting above treeHeight - k - 1 and ending at
			// treeHeight - 2. With treeHeight 10 and k 2, only height 8 fits, and retainCount is
			// at most k - 1 = 1.
			int lastRetainHeight = treeHeight - k - 1;
			for (int j = 0; j < retainCount; j++)
			{
				int retainHeight = dis.readInt();
				if (retainHeight <= lastRetainHeight || retainHeight > treeHeight - 2)
				{
					throw new java.io.IOException("invalid BDS retain height");
				}
				// Subtraction binds tighter than the shift, so for treeHeight 10 and height 8 this
				// is (1 << 1) - 1 = 1. Taking the minimum with remaining() turns a count beyond
				// the budget into a size error before any node is read.
				int maxQueueSize = (1 << treeHeight - retainHeight - 1) - 1;
				int queueSize = readCount(dis, java.lang.Math.min(maxQueueSize, bdsscnb.remaining()), "BDS retain queue");
				LinkedList queue = new LinkedList();
				for (int q = 0; q < queueSize; q++)
				{
					queue.add(readNode(dis, retainHeight, retainHeight, bdsscnb));
				}
				retain.put(Integers.valueOf(retainHeight), queue);
				lastRetainHeight = retainHeight;
			}
			// The stack holds at most treeHeight nodes, each of any height from 0 to treeHeight.
			int stackSize = readCount(dis, java.lang.Math.min(treeHeight, bdsscnb.remaining()), "BDS stack");
			Stack stack = new Stack();
			for (int l = 0; l < stackSize; l++)
			{
				stack.push(readNode(dis, 0, treeHeight, bdsscnb));
			}
			// There must be exactly treeHeight - k instances, and entry m must have initial height
			// m; for 10 and 2, heights 0 through 7 appear in order.
			int expectedTreeHashCount = treeHeight - k;
			int treeHashCount = readCount(dis, expectedTreeHashCount, "BDS tree hash");
			if (treeHashCount != expectedTreeHashCount)
			{
				throw new java.io.IOException("BDS tree hash has wrong size");
			}
			List treeHashes = new ArrayList(treeHashCount);
			for (int m = 0; m < treeHashCount; m++)
			{
				int initialHeight = dis.readInt();
				int height = dis.readInt();
				int indexLeaf = dis.readInt();
				bool initialized = readBoolean(dis);
				bool finished = readBoolean(dis);
				if (initialHeight != m || height < 0 || height > initialHeight || indexLeaf < 0 || indexLeaf > maxLeaf)
				{
					throw new java.io.IOException("invalid BDS tree hash state");
				}
				XMSSNode tailNode = readOptionalNode(dis, treeHeight, bdsscnb);
				// The tail node may not be higher than its instance's initial height.
				if (tailNode != null && tailNode.getHeight() > initialHeight)
				{
					throw new java.io.IOException("BDS tree hash tail has wrong height");
				}
				treeHashes.add(new BDSTreeHash(initialHeight, height, indexLeaf, initialized, finished, tailNode));
			}
			int keepCount = readCount(dis, java.lang.Math.min(treeHeight, bdsscnb.remaining()), "BDS keep map");
			TreeMap keep = new TreeMap();
			// Keep heights must rise strictly from 0 up to at most treeHeight - 2.
			int lastKeepHeight = -1;
			for (int n = 0; n < keepCount; n++)
			{
				int keepHeight = dis.readInt();
				if (keepHeight <= lastKeepHeight || keepHeight > treeHeight - 2)
				{
					throw new java.io.IOException("invalid BDS keep height");
				}
				keep.put(Integers.valueOf(keepHeight), readNode(dis, keepHeight, keepHeight, bdsscnb));
				lastKeepHeight = keepHeight;
			}
			try
			{
				// The constructor can still reject combinations that pass the checks above;
				// invalidState converts that rejection.
				return new BDS(treeHeight, k, maxIndex, index, used, root, authPath, retain, stack, treeHashes, keep);
			}
			catch (IllegalStateException ise)
			{
				throw invalidState(ise);
			}
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		private static XMSSNode readNode(DataInputStream dis, int i1, int i2, BDSStateCodec.NodeBudget bdsscnb)
		{
			// The budget is charged before any bytes are read, so an over-long node list stops at
			// the limit.
			bdsscnb.consume();
			int height = dis.readInt();
			int valueLength = dis.readInt();
			if (height < i1 || height > i2)
			{
				throw new java.io.IOException("XMSS node height out of bounds");
			}
			if (valueLength < 1 || valueLength > 64)
			{
				throw new java.io.IOException("XMSS node value size out of bounds");
			}
			// The size is recorded only after the range check, so the value 0 stays reserved for
			// an unset size.
			bdsscnb.setDigestSize(valueLength);
			byte[] array = new byte[valueLength];
			dis.readFully(array);
			return new XMSSNode(height, array);
		}

		[ThrowsAttribute(new string[] { "java.io.IOException" })]
		private static XMSSNode readOptionalNode(DataInputStream dis, int i, BDSStateCodec.NodeBudget bdsscnb)
		{
			if (!readBoolean(dis))
			{
				return null;
			}
			// An optional node may have any height from 0 to i; callers check tighter bounds
			// afterwards where needed.
			return readNode(dis, 0, i, bdsscnb);
		}

		private BDSStateCodec()
		{
		}
	}
}
