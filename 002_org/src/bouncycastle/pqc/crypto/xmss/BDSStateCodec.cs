/*
 * Serializes BDS tree-traversal state, and maps of such states keyed by layer, into a versioned
 * binary format, and parses that format back with strict bounds checks. Encoding writes a
 * four-byte magic and version 1, then the fields through DataOutputStream, and appends a SHA-256
 * digest taken over an optional key followed by the body. Decoding works in this order: it checks
 * the overall size, recomputes and compares that trailing digest, parses only the body bytes, and
 * rejects any bytes left over. A single NodeBudget is shared by every BDS read in one decode call,
 * so node count and node value length are limited across the whole encoding.
 */
using java.io;
using java.lang;
using java.util;
using IKVM.Attributes;
using org.bouncycastle.crypto;
using org.bouncycastle.crypto.digests;
using org.bouncycastle.util;

namespace org.bouncycastle.pqc.crypto.xmss
{
	[SourceFile(null)]
	internal sealed class BDSStateCodec : Object
	{
		/// <summary>
		/// Holds the limits for one decode: a countdown of nodes that may still be read, and the
		/// first node value length seen, which every later node must match.
		/// </summary>
		internal sealed class NodeBudget : Object
		{
			private int nodesLeft;

			/// <summary>
			/// Zero means no length has been recorded yet; readNode only passes sizes from 1 to 64,
			/// so zero is never stored as a real length.
			/// </summary>
			private int digestSize;

			internal NodeBudget()
				: base()
			{
				nodesLeft = 4096;
			}

			internal int remaining()
			{
				return nodesLeft;
			}

			[Throws(new string[] { "java.io.IOException" })]
			internal void consume()
			{
				// Checked before decrementing, so the 4097th node fails and nodesLeft never goes
				// below zero.
				if (nodesLeft == 0)
				{
					throw new IOException("too many XMSS nodes in BDS state");
				}
				nodesLeft--;
			}

			[Throws(new string[] { "java.io.IOException" })]
			internal void setDigestSize(int newSize)
			{
				// Example: a first call with 32 stores 32, a later call with 32 does nothing, and
				// a later call with 64 throws.
				if (digestSize == 0)
				{
					digestSize = newSize;
				}
				else
				{
					if (digestSize != newSize)
					{
						throw new IOException("inconsistent XMSS node value sizes");
					}
				}
			}
		}

		/// <summary>
		/// Written as the first int of an encoding and compared by hasMagic and readHeader, so a
		/// single-state encoding and a map encoding cannot be mistaken for each other.
		/// </summary>
		internal const int BDS_STATE_MAGIC = 1111773952;

		internal const int BDS_STATE_MAP_MAGIC = 1111772416;

		[Throws(new string[] { "java.io.IOException" })]
		internal static void checkEncodingSize(byte[] barr)
		{
			// The lower bound of 8 covers the magic and version ints; the upper bound caps any
			// encoding at 4194304 bytes.
			if (barr == null || barr.Length < 8 || barr.Length > 4194304)
			{
				throw new IOException("BDS state encoding size out of bounds");
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static byte[] checkedEncoding(byte[] encoding)
		{
			checkEncodingSize(encoding);
			return encoding;
		}

		private static bool hasMagic(byte[] value, int magic)
		{
			// Compares the first four bytes with the magic in big-endian order, the layout
			// DataOutputStream.writeInt produces; the unsigned shift keeps the top byte in 0..255.
			return value != null && value.Length >= 4 && value[0] == (int)((uint)magic >> 24) && value[1] == ((magic >> 16) & 0xFF) && value[2] == ((magic >> 8) & 0xFF) && value[3] == (magic & 0xFF);
		}

		/// <summary>
		/// Hashes the key bytes first when a key is given, then the first bodyLength bytes; with a
		/// null key the result is a plain SHA-256 of the body, always 32 bytes.
		/// </summary>
		private static byte[] checksum(byte[] body, int bodyLength, byte[] key)
		{
			SHA256Digest digest = new SHA256Digest();
			if (key != null)
			{
				((Digest)digest).update(key, 0, key.Length);
			}
			((Digest)digest).update(body, 0, bodyLength);
			byte[] hash = new byte[((Digest)digest).getDigestSize()];
			((Digest)digest).doFinal(hash, 0);
			return hash;
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static int checkedBodyLength(byte[] encoding, byte[] key)
		{
			// 40 is the 8-byte header plus the 32-byte digest; a shorter encoding cannot hold
			// both.
			if (encoding.Length < 40)
			{
				throw new IOException("BDS state encoding size out of bounds");
			}
			// Example: a 140-byte encoding has a 108-byte body, and bytes 108 to 139 must equal
			// the digest recomputed over bytes 0 to 107.
			int bodyLength = encoding.Length - 32;
			byte[] expected = checksum(encoding, bodyLength, key);
			for (int i = 0; i != 32; i++)
			{
				if (expected[i] != encoding[bodyLength + i])
				{
					throw new IOException("BDS state checksum does not match");
				}
			}
			return bodyLength;
		}

		private static byte[] withChecksum(byte[] body, byte[] key)
		{
			return org.bouncycastle.util.Arrays.concatenate(body, checksum(body, body.Length, key));
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static void checkFinished(DataInputStream dis)
		{
			// The stream wraps only the body, so any bytes still available mean the body held more
			// than the parsed structure.
			if (dis.available() != 0)
			{
				throw new IOException("unexpected data at end of BDS state");
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static bool readBoolean(DataInputStream dis)
		{
			int value = dis.readUnsignedByte();
			// Only 0 and 1 are accepted, so each boolean has exactly one valid byte.
			if (value > 1)
			{
				throw new IOException("invalid boolean in BDS state");
			}
			return value == 1;
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static void readHeader(DataInputStream dis, int magic)
		{
			if (dis.readInt() != magic)
			{
				throw new IOException("unexpected BDS state magic");
			}
			// Only version 1 is understood, which is the value both encode overloads write.
			if (dis.readInt() != 1)
			{
				throw new IOException("unsupported BDS state version");
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static void writeBoolean(DataOutputStream dos, bool value)
		{
			dos.writeByte(value ? 1 : 0);
		}

		private static IOException invalidState(IllegalStateException ise)
		{
			// Wraps a validation failure so callers only ever see IOException.
			return Exceptions.ioException("invalid BDS state", ise);
		}

		[Signature("(Ljava/io/DataOutputStream;Ljava/lang/Iterable<Lorg/bouncycastle/pqc/crypto/xmss/XMSSNode;>;I)V")]
		[Throws(new string[] { "java.io.IOException" })]
		private static void writeNodes(DataOutputStream dos, Iterable nodes, int height)
		{
			Iterator iterator = nodes.iterator();
			while (iterator.hasNext())
			{
				writeNode(dos, (XMSSNode)iterator.next(), height);
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static int readCount(DataInputStream dis, int max, string name)
		{
			// Reads a signed int and accepts 0 through max inclusive; name is used only in the
			// error text.
			int count = dis.readInt();
			if (count < 0 || count > max)
			{
				string cause = new StringBuilder().append(name).append(" size out of bounds").toString();
				throw new IOException(cause);
			}
			return count;
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static void writeBDS(DataOutputStream dos, BDS bds)
		{
			try
			{
				bds.validate();
			}
			catch (IllegalStateException ise)
			{
				throw invalidState(ise);
			}
			int treeHeight = bds.getTreeHeight();
			dos.writeInt(treeHeight);
			dos.writeInt(bds.getK());
			dos.writeInt(bds.getMaxIndex());
			dos.writeInt(bds.getIndex());
			writeBoolean(dos, bds.isUsed());
			writeOptionalNode(dos, bds.getRoot(), treeHeight);
			List authenticationPath = bds.getAuthenticationPath();
			dos.writeInt(authenticationPath.size());
			for (int i = 0; i < authenticationPath.size(); i++)
			{
				writeNode(dos, (XMSSNode)authenticationPath.get(i), treeHeight);
			}
			Map retain = bds.getRetain();
			// Each retain entry is written as height, node count, then nodes. The reader rejects
			// heights that do not strictly increase, so a decodable result depends on this map
			// iterating its keys in ascending order.
			dos.writeInt(retain.size());
			Iterator iterator = retain.keySet().iterator();
			while (iterator.hasNext())
			{
				Integer height = (Integer)iterator.next();
				List nodes = (List)retain.get(height);
				dos.writeInt(height.intValue());
				dos.writeInt(nodes.size());
				writeNodes(dos, nodes, treeHeight);
			}
			Stack stack = bds.getStack();
			dos.writeInt(stack.size());
			writeNodes(dos, stack, treeHeight);
			List treeHashInstances = bds.getTreeHashInstances();
			dos.writeInt(treeHashInstances.size());
			Iterator iterator2 = treeHashInstances.iterator();
			while (iterator2.hasNext())
			{
				BDSTreeHash treeHash = (BDSTreeHash)iterator2.next();
				dos.writeInt(treeHash.getInitialHeight());
				dos.writeInt(treeHash.getRawHeight());
				dos.writeInt(treeHash.getIndexLeaf());
				writeBoolean(dos, treeHash.isInitialized());
				writeBoolean(dos, treeHash.isFinished());
				// The tail node gets a presence flag because it may be null, unlike the nodes
				// written through writeNode.
				writeOptionalNode(dos, treeHash.getTailNode(), treeHeight);
			}
			Map keep = bds.getKeep();
			dos.writeInt(keep.size());
			Iterator iterator3 = keep.keySet().iterator();
			while (iterator3.hasNext())
			{
				Integer height = (Integer)iterator3.next();
				dos.writeInt(height.intValue());
				writeNode(dos, (XMSSNode)keep.get(height), treeHeight);
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static void writeNode(DataOutputStream dos, XMSSNode xmssn, int maxHeight)
		{
			// Writes height, value length and the raw value. Heights outside 0..maxHeight and
			// lengths outside 1..64 are refused; this is the same length range that readNode
			// accepts.
			if (xmssn == null)
			{
				throw new IOException("null XMSS node");
			}
			byte[] value = xmssn.getValue();
			if (xmssn.getHeight() < 0 || xmssn.getHeight() > maxHeight || value.Length < 1 || value.Length > 64)
			{
				throw new IOException("XMSS node out of bounds");
			}
			dos.writeInt(xmssn.getHeight());
			dos.writeInt(value.Length);
			dos.write(value);
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static void writeOptionalNode(DataOutputStream dos, XMSSNode xmssn, int maxHeight)
		{
			writeBoolean(dos, xmssn != null);
			if (xmssn != null)
			{
				writeNode(dos, xmssn, maxHeight);
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static BDS readBDS(DataInputStream dis, NodeBudget totalBudget)
		{
			int treeHeight = dis.readInt();
			int k = dis.readInt();
			int maxIndex = dis.readInt();
			int index = dis.readInt();
			bool used = readBoolean(dis);
			if (treeHeight < 2 || treeHeight > 30)
			{
				throw new IOException("BDS tree height out of bounds");
			}
			// Example: treeHeight 10 allows k of 2, 4, 6, 8 or 10, because treeHeight minus k must
			// be even.
			if (k < 2 || k > treeHeight || ((treeHeight - k) & 1) != 0)
			{
				throw new IOException("BDS k out of bounds");
			}
			// For treeHeight 10 this is 1023. index may equal maxIndex + 1, one past maxIndex.
			int maxLeafIndex = (1 << treeHeight) - 1;
			if (maxIndex < 0 || maxIndex > maxLeafIndex || index < 0 || index > maxIndex + 1)
			{
				throw new IOException("BDS index out of bounds");
			}
			XMSSNode root = readOptionalNode(dis, treeHeight, totalBudget);
			if (root != null && root.getHeight() != treeHeight)
			{
				throw new IOException("BDS root has wrong height");
			}
			// The path is either empty or holds one node per level, and node i must have height
			// exactly i.
			int authPathSize = readCount(dis, treeHeight, "BDS authentication path");
			if (authPathSize != 0 && authPathSize != treeHeight)
			{
				throw new IOException("BDS authentication path has wrong size");
			}
			ArrayList authenticationPath = new ArrayList(authPathSize);
			for (int i = 0; i < authPathSize; i++)
			{
				authenticationPath.add(readNode(dis, i, i, totalBudget));
			}
			// The root and the authentication path must be present together or absent together.
			if ((root == null) != authenticationPath.isEmpty())
			{
				throw new IOException("inconsistent BDS root and authentication path");
			}
			int retainSize = readCount(dis, k - 1, "BDS retain map");
			TreeMap retain = new TreeMap();
			// Starting one below treeHeight - k lets the first retain height be treeHeight - k;
			// each later height must then be strictly greater than the one before.
			int lastRetainHeight = treeHeight - k - 1;
			for (int j = 0; j < retainSize; j++)
			{
				int retainHeight = dis.readInt();
				if (retainHeight <= lastRetainHeight || retainHeight < treeHeight - k || retainHeight > treeHeight - 2)
				{
					throw new IOException("invalid BDS retain height");
				}
				// Example: treeHeight 10 and retainHeight 7 give (1 << 2) - 1 = 3, so at most 3
				// nodes may be queued at that height.
				int maximum = (1 << treeHeight - retainHeight - 1) - 1;
				// The budget's remaining count also caps the queue size, so an oversized count
				// fails here before any of its nodes are read.
				int queueSize = readCount(dis, Math.min(maximum, totalBudget.remaining()), "BDS retain queue");
				LinkedList queue = new LinkedList();
				for (int q = 0; q < queueSize; q++)
				{
					queue.add(readNode(dis, retainHeight, retainHeight, totalBudget));
				}
				retain.put(Integers.valueOf(retainHeight), queue);
				lastRetainHeight = retainHeight;
			}
			// Stack nodes may have any height from 0 to treeHeight.
			int stackSize = readCount(dis, Math.min(treeHeight, totalBudget.remaining()), "BDS stack");
			Stack stack = new Stack();
			for (int l = 0; l < stackSize; l++)
			{
				stack.push(readNode(dis, 0, treeHeight, totalBudget));
			}
			// There must be exactly one tree-hash instance per height below treeHeight - k, and
			// instance m must have initial height m.
			int expectedTreeHashSize = treeHeight - k;
			int treeHashSize = readCount(dis, expectedTreeHashSize, "BDS tree hash");
			if (treeHashSize != expectedTreeHashSize)
			{
				throw new IOException("BDS tree hash has wrong size");
			}
			ArrayList treeHashInstances = new ArrayList(treeHashSize);
			for (int m = 0; m < treeHashSize; m++)
			{
				int initialHeight = dis.readInt();
				int rawHeight = dis.readInt();
				int indexLeaf = dis.readInt();
				bool initialized = readBoolean(dis);
				bool finished = readBoolean(dis);
				if (initialHeight != m || rawHeight < 0 || rawHeight > initialHeight || indexLeaf < 0 || indexLeaf > maxLeafIndex)
				{
					throw new IOException("invalid BDS tree hash state");
				}
				// A tail node may sit at any height up to the instance's initial height.
				XMSSNode tailNode = readOptionalNode(dis, treeHeight, totalBudget);
				if (tailNode != null && tailNode.getHeight() > initialHeight)
				{
					throw new IOException("BDS tree hash tail has wrong height");
				}
				treeHashInstances.add(new BDSTreeHash(initialHeight, rawHeight, indexLeaf, initialized, finished, tailNode));
			}
			// Keep heights must strictly increase, starting at 0 or above and ending at treeHeight
			// - 2 at most.
			int keepSize = readCount(dis, Math.min(treeHeight, totalBudget.remaining()), "BDS keep map");
			TreeMap keep = new TreeMap();
			int lastKeepHeight = -1;
			for (int n = 0; n < keepSize; n++)
			{
				int keepHeight = dis.readInt();
				if (keepHeight <= lastKeepHeight || keepHeight < 0 || keepHeight > treeHeight - 2)
				{
					throw new IOException("invalid BDS keep height");
				}
				keep.put(Integers.valueOf(keepHeight), readNode(dis, keepHeight, keepHeight, totalBudget));
				lastKeepHeight = keepHeight;
			}
			// The catch turns an IllegalStateException from the BDS constructor into an
			// IOException.
			try
			{
				return new BDS(treeHeight, k, maxIndex, index, used, root, authenticationPath, retain, stack, treeHashInstances, keep);
			}
			catch (IllegalStateException ise)
			{
				throw invalidState(ise);
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static XMSSNode readNode(DataInputStream dis, int minHeight, int maxHeight, NodeBudget totalBudget)
		{
			// The budget is charged before any bytes are read, so exceeding 4096 nodes fails
			// immediately.
			totalBudget.consume();
			int height = dis.readInt();
			int size = dis.readInt();
			if (height < minHeight || height > maxHeight)
			{
				throw new IOException("XMSS node height out of bounds");
			}
			if (size < 1 || size > 64)
			{
				throw new IOException("XMSS node value size out of bounds");
			}
			// The length is checked against earlier nodes before the value buffer is allocated.
			totalBudget.setDigestSize(size);
			byte[] value = new byte[size];
			// readFully throws if the body ends before size bytes are available.
			dis.readFully(value);
			return new XMSSNode(height, value);
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static XMSSNode readOptionalNode(DataInputStream dis, int maxHeight, NodeBudget totalBudget)
		{
			if (!readBoolean(dis))
			{
				return null;
			}
			return readNode(dis, 0, maxHeight, totalBudget);
		}

		private BDSStateCodec()
			: base()
		{
		}

		internal static bool isBDSStateEncoding(byte[] value)
		{
			// Checks only the leading magic, not the size or the checksum.
			return hasMagic(value, BDS_STATE_MAGIC);
		}

		internal static bool isBDSStateMapEncoding(byte[] value)
		{
			return hasMagic(value, BDS_STATE_MAP_MAGIC);
		}

		[Throws(new string[] { "java.io.IOException" })]
		internal static byte[] encode(BDS bds, byte[] key)
		{
			ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
			DataOutputStream dataOutputStream = new DataOutputStream(byteArrayOutputStream);
			dataOutputStream.writeInt(BDS_STATE_MAGIC);
			dataOutputStream.writeInt(1);
			writeBDS(dataOutputStream, bds);
			dataOutputStream.flush();
			return checkedEncoding(withChecksum(byteArrayOutputStream.toByteArray(), key));
		}

		[Throws(new string[] { "java.io.IOException" })]
		internal static byte[] encode(BDSStateMap bdsStateMap, byte[] key)
		{
			ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
			DataOutputStream dataOutputStream = new DataOutputStream(byteArrayOutputStream);
			dataOutputStream.writeInt(BDS_STATE_MAP_MAGIC);
			dataOutputStream.writeInt(1);
			// maxIndex is stored as an 8-byte long, unlike the int fields inside each BDS.
			dataOutputStream.writeLong(bdsStateMap.getMaxIndex());
			Map stateMap = bdsStateMap.getStateMap();
			// 64 matches the count limit that decodeBDSStateMap enforces.
			if (stateMap.size() > 64)
			{
				throw new IOException("too many BDS states");
			}
			dataOutputStream.writeInt(stateMap.size());
			Iterator iterator = stateMap.keySet().iterator();
			while (iterator.hasNext())
			{
				Integer layer = (Integer)iterator.next();
				dataOutputStream.writeInt(layer.intValue());
				writeBDS(dataOutputStream, (BDS)stateMap.get(layer));
			}
			dataOutputStream.flush();
			return checkedEncoding(withChecksum(byteArrayOutputStream.toByteArray(), key));
		}

		[Throws(new string[] { "java.io.IOException" })]
		internal static BDS decodeBDS(byte[] encoding, byte[] key)
		{
			checkEncodingSize(encoding);
			int bodyLength = checkedBodyLength(encoding, key);
			DataInputStream dataInputStream = new DataInputStream(new ByteArrayInputStream(encoding, 0, bodyLength));
			readHeader(dataInputStream, BDS_STATE_MAGIC);
			BDS result = readBDS(dataInputStream, new NodeBudget());
			checkFinished(dataInputStream);
			return result;
		}

		[Throws(new string[] { "java.io.IOException" })]
		internal static BDSStateMap decodeBDSStateMap(byte[] encoding, byte[] key)
		{
			checkEncodingSize(encoding);
			int bodyLength = checkedBodyLength(encoding, key);
			DataInputStream dataInputStream = new DataInputStream(new ByteArrayInputStream(encoding, 0, bodyLength));
			readHeader(dataInputStream, BDS_STATE_MAP_MAGIC);
			// A negative maxIndex is rejected before the map is built.
			long maxIndex = dataInputStream.readLong();
			if (maxIndex < 0)
			{
				throw new IOException("negative BDS state map maxIndex");
			}
			int count = readCount(dataInputStream, 64, "BDS state map");
			BDSStateMap stateMap = new BDSStateMap(maxIndex);
			// One budget serves every layer, so the 4096-node cap and the single value length
			// apply across the whole map.
			NodeBudget totalBudget = new NodeBudget();
			int lastLayer = -1;
			for (int i = 0; i < count; i++)
			{
				int layer = dataInputStream.readInt();
				// Layers must be non-negative and strictly increasing, which also rules out
				// duplicate layers.
				if (layer < 0 || layer <= lastLayer)
				{
					throw new IOException("invalid BDS state map layer");
				}
				stateMap.put(layer, readBDS(dataInputStream, totalBudget));
				lastLayer = layer;
			}
			checkFinished(dataInputStream);
			return stateMap;
		}
	}
}
