using java.io;
using java.lang;
using java.util;

namespace org.bouncycastle.cert.plants
{
    /// <summary>
    /// Wire form: uint16-prefixed extensions, uint48 start, uint48 end, uint16-prefixed inclusion
    /// proof, then uint16-prefixed signatures sorted by cosigner id.
    /// </summary>
    public class MTCProof : Object
    {
        public const long UINT48_MAX = 281474976710655L;

        private readonly List extensions;

        private readonly byte[] extensionsWire;

        private readonly long start;

        private readonly long end;

        private readonly byte[] inclusionProof;

        private readonly List signatures;

        public virtual byte[] encode()
        {
            ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
            ((OutputStream)byteArrayOutputStream).write(extensionsWire);
            MTCEncoding.writeUint48(byteArrayOutputStream, start);
            MTCEncoding.writeUint48(byteArrayOutputStream, end);
            if (inclusionProof.Length > 65535)
            {
                throw new IOException("inclusion_proof too long: " + inclusionProof.Length);
            }

            MTCEncoding.writeUint16(byteArrayOutputStream, inclusionProof.Length);
            ((OutputStream)byteArrayOutputStream).write(inclusionProof);
            ByteArrayOutputStream byteArrayOutputStream2 = new ByteArrayOutputStream();
            Iterator iterator = signatures.iterator();
            while (iterator.hasNext())
            {
                MTCSignature mTCSignature = (MTCSignature)iterator.next();
                byte[] cosignerId = mTCSignature.getCosignerId();
                byte[] signature = mTCSignature.getSignature();
                if (cosignerId.Length < 1 || cosignerId.Length > 255)
                {
                    throw new IOException("Invalid cosigner_id length: " + cosignerId.Length);
                }

                if (signature.Length > 65535)
                {
                    throw new IOException("Signature too long: " + signature.Length);
                }

                // A cosigner id is 1..255 bytes, so its length fits in a single byte.
                byteArrayOutputStream2.write(cosignerId.Length);
                ((OutputStream)byteArrayOutputStream2).write(cosignerId);
                MTCEncoding.writeUint16(byteArrayOutputStream2, signature.Length);
                ((OutputStream)byteArrayOutputStream2).write(signature);
            }

            byte[] array = byteArrayOutputStream2.toByteArray();
            // The per-entry limits still allow the concatenated total to go over what the uint16
            // prefix can hold.
            if (array.Length > 65535)
            {
                throw new IOException("signatures total length too long: " + array.Length);
            }

            MTCEncoding.writeUint16(byteArrayOutputStream, array.Length);
            ((OutputStream)byteArrayOutputStream).write(array);
            return byteArrayOutputStream.toByteArray();
        }

        public MTCProof(long l1, long l2, byte[] barr, List l3)
          : this(Collections.emptyList(), l1, l2, barr, l3)
        {
        }

        public virtual long getEnd()
        {
            return end;
        }

        public virtual long getStart()
        {
            return start;
        }

        public virtual byte[] getExtensionsWire()
        {
            // A copy is returned so callers cannot change the stored bytes.
            return (byte[])extensionsWire.Clone();
        }

        public MTCProof(byte[] barr)
        {
            ByteArrayInputStream byteArrayInputStream = new ByteArrayInputStream(barr);
            int num = MTCEncoding.readUint16(byteArrayInputStream);
            byte[] array = new byte[num];
            if (readFully(byteArrayInputStream, array) != num)
            {
                throw new IOException("Truncated extensions");
            }

            // Extensions are parsed first to enforce ordering. The raw bytes are then re-prefixed,
            // so encode() reproduces the input exactly.
            extensions = Collections.unmodifiableList(parseExtensions(array));
            ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
            MTCEncoding.writeUint16(byteArrayOutputStream, num);
            ((OutputStream)byteArrayOutputStream).write(array);
            extensionsWire = byteArrayOutputStream.toByteArray();
            start = MTCEncoding.readUint48(byteArrayInputStream);
            end = MTCEncoding.readUint48(byteArrayInputStream);
            int num2 = MTCEncoding.readUint16(byteArrayInputStream);
            inclusionProof = new byte[num2];
            if (readFully(byteArrayInputStream, inclusionProof) != num2)
            {
                throw new IOException("Truncated inclusion_proof");
            }

            int num3 = MTCEncoding.readUint16(byteArrayInputStream);
            byte[] array2 = new byte[num3];
            if (readFully(byteArrayInputStream, array2) != num3)
            {
                throw new IOException("Truncated signatures data");
            }

            // Trailing data is checked before the signatures are parsed, so the whole frame is
            // rejected at once.
            if (byteArrayInputStream.available() != 0)
            {
                throw new IOException("Trailing bytes after MTCProof");
            }

            ArrayList arrayList = new ArrayList();
            ByteArrayInputStream byteArrayInputStream2 = new ByteArrayInputStream(array2);
            byte[] array3 = null;
            while (byteArrayInputStream2.available() > 0)
            {
                // On an empty stream read returns -1, which this check also rejects.
                int num4 = byteArrayInputStream2.read();
                if (num4 < 1)
                {
                    throw new IOException("Invalid cosigner_id length: " + num4);
                }

                byte[] array4 = new byte[num4];
                if (readFully(byteArrayInputStream2, array4) != num4)
                {
                    throw new IOException("Truncated cosigner_id");
                }

                // A direct two-byte read would hide a truncation as -1, so the remaining bytes are
                // checked first.
                if (byteArrayInputStream2.available() < 2)
                {
                    throw new IOException("Truncated signature length");
                }

                int num5 = byteArrayInputStream2.read() << 8 | byteArrayInputStream2.read();
                byte[] array5 = new byte[num5];
                if (readFully(byteArrayInputStream2, array5) != num5)
                {
                    throw new IOException("Truncated signature");
                }

                // Strictly ascending cosigner ids: duplicates and out-of-order entries are both
                // rejected.
                if (array3 != null)
                {
                    int num6 = compareCosignerIds(array3, array4);
                    if (num6 == 0)
                    {
                        throw new IOException("Duplicate cosigner_id in MTCProof.signatures");
                    }

                    if (num6 > 0)
                    {
                        throw new IOException("MTCProof.signatures not in canonical order");
                    }
                }

                arrayList.add(new MTCSignature(array4, array5));
                array3 = array4;
            }

            signatures = Collections.unmodifiableList(arrayList);
        }

        public virtual List getSignatures()
        {
            return signatures;
        }

        public virtual List getHashList(int i)
        {
            // For example, with 32-byte hashes, 96 bytes give three hashes and 100 bytes throw.
            if (inclusionProof.Length % i != 0)
            {
                throw new IllegalArgumentException("Inclusion proof length not a multiple of hash size");
            }

            ArrayList arrayList = new ArrayList(inclusionProof.Length / i);
            int j = 0;
            while (j < inclusionProof.Length)
            {
                byte[] array = new byte[i];
                java.lang.System.arraycopy(inclusionProof, j, array, 0, i);
                arrayList.add(array);
                j += i;
            }

            return arrayList;
        }

        public MTCProof(MTCLog mtcl, byte[] barr, params MTCSignature[] mtcsarr)
          : this(mtcl.getStart(), mtcl.getEnd(), barr, mtcsarr)
        {
        }

        /// <summary>
        /// Orders ids shorter-first, then bytewise. C# bytes are unsigned, so 0x80 sorts after
        /// 0x7F.
        /// </summary>
        public static int compareCosignerIds(byte[] barr1, byte[] barr2)
        {
            if (barr1.Length != barr2.Length)
            {
                return (barr1.Length >= barr2.Length) ? 1 : (-1);
            }

            int i = 0;
            while (i < barr1.Length)
            {
                int num = barr1[i] - barr2[i];
                if (num != 0)
                {
                    return num;
                }

                i++;
            }

            return 0;
        }

        private static int readFully(ByteArrayInputStream bais, byte[] barr)
        {
            int num = 0;
            int num2 = barr.Length;
            while (num2 > 0)
            {
                // Loops until the buffer is full or the stream ends, and returns the count read so
                // callers can detect truncation.
                int num3 = bais.read(barr, num, num2);
                if (num3 < 0)
                {
                    return num;
                }

                num += num3;
                num2 -= num3;
            }

            return num;
        }

        private static void checkExtensionOrder(List l)
        {
            // Starting at -1 allows extension type 0 as the first entry.
            int extensionType = -1;
            Iterator iterator = l.iterator();
            while (iterator.hasNext())
            {
                MerkleTreeCertEntryExtension merkleTreeCertEntryExtension = (MerkleTreeCertEntryExtension)iterator.next();
                int extensionType2 = merkleTreeCertEntryExtension.getExtensionType();
                if (extensionType2 == extensionType)
                {
                    throw new IllegalArgumentException("Duplicate extension_type in MTCProof.extensions: " + extensionType2);
                }

                if (extensionType2 < extensionType)
                {
                    throw new IllegalArgumentException("MTCProof.extensions not in ascending order by extension_type");
                }

                extensionType = extensionType2;
            }
        }

        private static void checkSignatureOrder(List l)
        {
            byte[] array = null;
            Iterator iterator = l.iterator();
            while (iterator.hasNext())
            {
                MTCSignature mTCSignature = (MTCSignature)iterator.next();
                byte[] cosignerId = mTCSignature.getCosignerId();
                if (array != null)
                {
                    int num = compareCosignerIds(array, cosignerId);
                    if (num == 0)
                    {
                        throw new IllegalArgumentException("Duplicate cosigner_id in MTCProof.signatures");
                    }

                    if (num > 0)
                    {
                        throw new IllegalArgumentException("MTCProof.signatures not in canonical order");
                    }
                }

                array = cosignerId;
            }
        }

        private static byte[] encodeExtensionsWire(List l)
        {
            ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
            Iterator iterator = l.iterator();
            while (iterator.hasNext())
            {
                MerkleTreeCertEntryExtension merkleTreeCertEntryExtension = (MerkleTreeCertEntryExtension)iterator.next();
                MTCEncoding.writeUint16(byteArrayOutputStream, merkleTreeCertEntryExtension.getExtensionType());
                byte[] extensionData = merkleTreeCertEntryExtension.getExtensionData();
                MTCEncoding.writeUint16(byteArrayOutputStream, extensionData.Length);
                ((OutputStream)byteArrayOutputStream).write(extensionData);
            }

            byte[] array = byteArrayOutputStream.toByteArray();
            if (array.Length > 65535)
            {
                throw new IOException("extensions total length too long: " + array.Length);
            }

            ByteArrayOutputStream byteArrayOutputStream2 = new ByteArrayOutputStream();
            MTCEncoding.writeUint16(byteArrayOutputStream2, array.Length);
            ((OutputStream)byteArrayOutputStream2).write(array);
            return byteArrayOutputStream2.toByteArray();
        }

        private static List parseExtensions(byte[] barr)
        {
            ByteArrayInputStream byteArrayInputStream = new ByteArrayInputStream(barr);
            ArrayList arrayList = new ArrayList();
            int num = -1;
            while (byteArrayInputStream.available() > 0)
            {
                // Each entry needs at least 4 bytes for its type and length.
                if (byteArrayInputStream.available() < 4)
                {
                    throw new IOException("Truncated MerkleTreeCertEntryExtension header");
                }

                int num2 = MTCEncoding.readUint16(byteArrayInputStream);
                int num3 = MTCEncoding.readUint16(byteArrayInputStream);
                byte[] array = new byte[num3];
                if (readFully(byteArrayInputStream, array) != num3)
                {
                    throw new IOException("Truncated extension_data");
                }

                if (num2 == num)
                {
                    throw new IOException("Duplicate extension_type in MTCProof.extensions: " + num2);
                }

                if (num2 < num)
                {
                    throw new IOException("MTCProof.extensions not in ascending order by extension_type");
                }

                arrayList.add(new MerkleTreeCertEntryExtension(num2, array));
                num = num2;
            }

            return arrayList;
        }

        public MTCProof(long l1, long l2, byte[] barr, params MTCSignature[] mtcsarr)
          : this(l1, l2, barr, Arrays.asList(mtcsarr))
        {
        }

        public MTCProof(List l1, long l2, long l3, byte[] barr, List l4)
        {
            if (l2 < 0 || l2 > 281474976710655L)
            {
                throw new IllegalArgumentException("start out of uint48 range: " + l2);
            }
            if (l3 < 0 || l3 > 281474976710655L)
            {
                throw new IllegalArgumentException("end out of uint48 range: " + l3);
            }

            checkExtensionOrder(l1);
            checkSignatureOrder(l4);
            // Copies are stored so that later changes to the caller's lists cannot break the
            // ordering already checked.
            extensions = Collections.unmodifiableList(new ArrayList(l1));
            try
            {
                extensionsWire = encodeExtensionsWire(extensions);
            }
            catch (IOException ex)
            {
                throw new IllegalStateException("unable to encode extensions: " + ex.getMessage(), ex);
            }
            start = l2;
            end = l3;
            // The inclusion proof length is not checked here. encode() rejects anything over 65535
            // bytes.
            inclusionProof = (byte[])barr.Clone();
            signatures = Collections.unmodifiableList(new ArrayList(l4));
        }

        public virtual byte[] getInclusionProof()
        {
            return (byte[])inclusionProof.Clone();
        }

        public virtual List getExtensions()
        {
            return extensions;
        }

    }
}
