/*
 * Models the MTCProof structure and converts it to and from its wire form. That form is a
 * length-prefixed extensions block, 48-bit start and end, a length-prefixed inclusion proof, and a
 * length-prefixed list of cosigner signatures. The byte-array constructor parses and checks the
 * wire form, and the other public constructors lead to the list-based one, with no extensions.
 * Both paths require extensions in strictly ascending type order and signatures in strictly
 * ascending order by compareCosignerIds. The extensions are kept both as a list and as their
 * encoded bytes, which encode writes back unchanged.
 */
using java.io;
using java.lang;
using java.util;

namespace org.bouncycastle.cert.plants
{
    public class MTCProof : Object
    {
        public const long UINT48_MAX = 281474976710655L;

        private readonly List extensions;

        /// <summary>
        /// Holds the uint16 length prefix plus the extension body, exactly as parsed or built, so
        /// encode does not need to serialize the list again.
        /// </summary>
        private readonly byte[] extensionsWire;

        private readonly long start;

        private readonly long end;

        private readonly byte[] inclusionProof;

        private readonly List signatures;

        /// <summary>
        /// The output order is extensionsWire, then start and end as uint48, then a uint16 length
        /// and the inclusion proof. Last come a uint16 total length and the signature entries, each
        /// a one-byte ID length, the ID, a uint16 signature length and the signature.
        /// </summary>
        public virtual byte[] encode()
        {
            ByteArrayOutputStream output = new ByteArrayOutputStream();
            ((OutputStream)output).write(extensionsWire);
            MTCEncoding.writeUint48(output, start);
            MTCEncoding.writeUint48(output, end);
            // writeUint16 would keep only the low 16 bits, so any over-long field has to be caught
            // before it is written.
            if (inclusionProof.Length > 65535)
            {
                throw new IOException("inclusion_proof too long: " + inclusionProof.Length);
            }

            MTCEncoding.writeUint16(output, inclusionProof.Length);
            ((OutputStream)output).write(inclusionProof);
            // Signatures go to a separate buffer first, because their total length must be written
            // ahead of them.
            ByteArrayOutputStream sigsOut = new ByteArrayOutputStream();
            Iterator iterator = signatures.iterator();
            while (iterator.hasNext())
            {
                MTCSignature sig = (MTCSignature)iterator.next();
                byte[] cosignerId = sig.getCosignerId();
                byte[] signature = sig.getSignature();
                if (cosignerId.Length < 1 || cosignerId.Length > 255)
                {
                    throw new IOException("Invalid cosigner_id length: " + cosignerId.Length);
                }

                if (signature.Length > 65535)
                {
                    throw new IOException("Signature too long: " + signature.Length);
                }

                sigsOut.write(cosignerId.Length);
                ((OutputStream)sigsOut).write(cosignerId);
                MTCEncoding.writeUint16(sigsOut, signature.Length);
                ((OutputStream)sigsOut).write(signature);
            }

            byte[] sigsBytes = sigsOut.toByteArray();
            if (sigsBytes.Length > 65535)
            {
                throw new IOException("signatures total length too long: " + sigsBytes.Length);
            }

            MTCEncoding.writeUint16(output, sigsBytes.Length);
            ((OutputStream)output).write(sigsBytes);
            return output.toByteArray();
        }

        public MTCProof(long startIndex, long endIndex, byte[] proofBytes, List sigs)
          : this(Collections.emptyList(), startIndex, endIndex, proofBytes, sigs)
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
            return (byte[])extensionsWire.Clone();
        }

        /// <summary>
        /// Reads the fields in wire order. Each length-prefixed field must be fully present, and no
        /// bytes may follow the signatures block.
        /// </summary>
        public MTCProof(byte[] data)
        {
            ByteArrayInputStream input = new ByteArrayInputStream(data);
            int extensionsLen = MTCEncoding.readUint16(input);
            byte[] extensionsData = new byte[extensionsLen];
            if (readFully(input, extensionsData) != extensionsLen)
            {
                throw new IOException("Truncated extensions");
            }

            extensions = Collections.unmodifiableList(parseExtensions(extensionsData));
            // Rebuilds the wire form from the bytes just read, so extensionsWire matches the input
            // exactly.
            ByteArrayOutputStream extWireOut = new ByteArrayOutputStream();
            MTCEncoding.writeUint16(extWireOut, extensionsLen);
            ((OutputStream)extWireOut).write(extensionsData);
            extensionsWire = extWireOut.toByteArray();
            start = MTCEncoding.readUint48(input);
            end = MTCEncoding.readUint48(input);
            int inclLen = MTCEncoding.readUint16(input);
            inclusionProof = new byte[inclLen];
            if (readFully(input, inclusionProof) != inclLen)
            {
                throw new IOException("Truncated inclusion_proof");
            }

            int sigsLen = MTCEncoding.readUint16(input);
            byte[] sigsData = new byte[sigsLen];
            if (readFully(input, sigsData) != sigsLen)
            {
                throw new IOException("Truncated signatures data");
            }

            // Any bytes after the signatures block make the whole input invalid.
            if (input.available() != 0)
            {
                throw new IOException("Trailing bytes after MTCProof");
            }

            ArrayList sigList = new ArrayList();
            ByteArrayInputStream sigsIn = new ByteArrayInputStream(sigsData);
            byte[] prevCosignerId = null;
            while (sigsIn.available() > 0)
            {
                // An ID length of 0 is rejected; a single byte can hold at most 255.
                int idLen = sigsIn.read();
                if (idLen < 1)
                {
                    throw new IOException("Invalid cosigner_id length: " + idLen);
                }

                byte[] cosignerId = new byte[idLen];
                if (readFully(sigsIn, cosignerId) != idLen)
                {
                    throw new IOException("Truncated cosigner_id");
                }

                if (sigsIn.available() < 2)
                {
                    throw new IOException("Truncated signature length");
                }

                // At least two bytes are known to remain, so neither read returns −1.
                int sigLen = sigsIn.read() << 8 | sigsIn.read();
                byte[] signature = new byte[sigLen];
                if (readFully(sigsIn, signature) != sigLen)
                {
                    throw new IOException("Truncated signature");
                }

                // Each ID must sort strictly after the one before it, which also rules out
                // duplicates.
                if (prevCosignerId != null)
                {
                    int cmp = compareCosignerIds(prevCosignerId, cosignerId);
                    if (cmp == 0)
                    {
                        throw new IOException("Duplicate cosigner_id in MTCProof.signatures");
                    }

                    if (cmp > 0)
                    {
                        throw new IOException("MTCProof.signatures not in canonical order");
                    }
                }

                sigList.add(new MTCSignature(cosignerId, signature));
                prevCosignerId = cosignerId;
            }

            signatures = Collections.unmodifiableList(sigList);
        }

        public virtual List getSignatures()
        {
            return signatures;
        }

        /// <summary>
        /// Splits the flat proof into consecutive hashSize-byte hashes, kept in order; for example,
        /// 96 bytes with hashSize 32 yield three 32-byte arrays.
        /// </summary>
        public virtual List getHashList(int hashSize)
        {
            if (inclusionProof.Length % hashSize != 0)
            {
                throw new IllegalArgumentException("Inclusion proof length not a multiple of hash size");
            }

            ArrayList list = new ArrayList(inclusionProof.Length / hashSize);
            int j = 0;
            while (j < inclusionProof.Length)
            {
                byte[] hash = new byte[hashSize];
                java.lang.System.arraycopy(inclusionProof, j, hash, 0, hashSize);
                list.add(hash);
                j += hashSize;
            }

            return list;
        }

        public MTCProof(MTCLog log, byte[] proofBytes, params MTCSignature[] sigs)
          : this(log.getStart(), log.getEnd(), proofBytes, sigs)
        {
        }

        /// <summary>
        /// Orders IDs by length first, shorter first, and then byte by byte. {9} sorts before {1,
        /// 0}, and {1, 2} compared with {1, 3} gives −1. Only the sign of the result carries
        /// meaning.
        /// </summary>
        public static int compareCosignerIds(byte[] id1, byte[] id2)
        {
            if (id1.Length != id2.Length)
            {
                return (id1.Length >= id2.Length) ? 1 : (-1);
            }

            int i = 0;
            while (i < id1.Length)
            {
                int diff = id1[i] - id2[i];
                if (diff != 0)
                {
                    return diff;
                }

                i++;
            }

            return 0;
        }

        /// <summary>
        /// Loops because a single read may return fewer bytes than requested. It returns the count
        /// actually read, which falls short only when the stream ends.
        /// </summary>
        private static int readFully(ByteArrayInputStream input, byte[] buffer)
        {
            int offset = 0;
            int remaining = buffer.Length;
            while (remaining > 0)
            {
                int count = input.read(buffer, offset, remaining);
                if (count < 0)
                {
                    return offset;
                }

                offset += count;
                remaining -= count;
            }

            return offset;
        }

        /// <summary>
        /// prevType starts at −1, so any first type of 0 or more passes; each later type must be
        /// strictly larger than the one before.
        /// </summary>
        private static void checkExtensionOrder(List exts)
        {
            int prevType = -1;
            Iterator iterator = exts.iterator();
            while (iterator.hasNext())
            {
                MerkleTreeCertEntryExtension ext = (MerkleTreeCertEntryExtension)iterator.next();
                int type = ext.getExtensionType();
                if (type == prevType)
                {
                    throw new IllegalArgumentException("Duplicate extension_type in MTCProof.extensions: " + type);
                }

                if (type < prevType)
                {
                    throw new IllegalArgumentException("MTCProof.extensions not in ascending order by extension_type");
                }

                prevType = type;
            }
        }

        private static void checkSignatureOrder(List sigs)
        {
            byte[] prev = null;
            Iterator iterator = sigs.iterator();
            while (iterator.hasNext())
            {
                MTCSignature sig = (MTCSignature)iterator.next();
                byte[] cosignerId = sig.getCosignerId();
                if (prev != null)
                {
                    int cmp = compareCosignerIds(prev, cosignerId);
                    if (cmp == 0)
                    {
                        throw new IllegalArgumentException("Duplicate cosigner_id in MTCProof.signatures");
                    }

                    if (cmp > 0)
                    {
                        throw new IllegalArgumentException("MTCProof.signatures not in canonical order");
                    }
                }

                prev = cosignerId;
            }
        }

        /// <summary>
        /// Each extension is a uint16 type, a uint16 data length and the data, and the whole body
        /// gets its own uint16 length prefix.
        /// </summary>
        private static byte[] encodeExtensionsWire(List exts)
        {
            ByteArrayOutputStream body = new ByteArrayOutputStream();
            Iterator iterator = exts.iterator();
            while (iterator.hasNext())
            {
                MerkleTreeCertEntryExtension ext = (MerkleTreeCertEntryExtension)iterator.next();
                MTCEncoding.writeUint16(body, ext.getExtensionType());
                byte[] extensionData = ext.getExtensionData();
                MTCEncoding.writeUint16(body, extensionData.Length);
                ((OutputStream)body).write(extensionData);
            }

            byte[] bodyBytes = body.toByteArray();
            if (bodyBytes.Length > 65535)
            {
                throw new IOException("extensions total length too long: " + bodyBytes.Length);
            }

            ByteArrayOutputStream wire = new ByteArrayOutputStream();
            MTCEncoding.writeUint16(wire, bodyBytes.Length);
            ((OutputStream)wire).write(bodyBytes);
            return wire.toByteArray();
        }

        /// <summary>
        /// Applies the same ordering rule as checkExtensionOrder, but reports failures as
        /// IOException because they come from malformed input.
        /// </summary>
        private static List parseExtensions(byte[] data)
        {
            ByteArrayInputStream input = new ByteArrayInputStream(data);
            ArrayList exts = new ArrayList();
            int prevType = -1;
            while (input.available() > 0)
            {
                if (input.available() < 4)
                {
                    throw new IOException("Truncated MerkleTreeCertEntryExtension header");
                }

                int extType = MTCEncoding.readUint16(input);
                int extDataLen = MTCEncoding.readUint16(input);
                byte[] extData = new byte[extDataLen];
                if (readFully(input, extData) != extDataLen)
                {
                    throw new IOException("Truncated extension_data");
                }

                if (extType == prevType)
                {
                    throw new IOException("Duplicate extension_type in MTCProof.extensions: " + extType);
                }

                if (extType < prevType)
                {
                    throw new IOException("MTCProof.extensions not in ascending order by extension_type");
                }

                exts.add(new MerkleTreeCertEntryExtension(extType, extData));
                prevType = extType;
            }

            return exts;
        }

        public MTCProof(long startIndex, long endIndex, byte[] proofBytes, params MTCSignature[] sigs)
          : this(startIndex, endIndex, proofBytes, Arrays.asList(sigs))
        {
        }

        /// <summary>
        /// The main constructor checks ranges and orders before any field is set, and it turns a
        /// failure to encode the extensions into IllegalStateException.
        /// </summary>
        public MTCProof(List exts, long startIndex, long endIndex, byte[] proofBytes, List sigs)
        {
            if (startIndex < 0 || startIndex > 281474976710655L)
            {
                throw new IllegalArgumentException("start out of uint48 range: " + startIndex);
            }
            if (endIndex < 0 || endIndex > 281474976710655L)
            {
                throw new IllegalArgumentException("end out of uint48 range: " + endIndex);
            }

            checkExtensionOrder(exts);
            checkSignatureOrder(sigs);
            extensions = Collections.unmodifiableList(new ArrayList(exts));
            try
            {
                extensionsWire = encodeExtensionsWire(extensions);
            }
            catch (IOException ex)
            {
                throw new IllegalStateException("unable to encode extensions: " + ex.getMessage(), ex);
            }
            start = startIndex;
            end = endIndex;
            // Copied so that later changes to the caller's array do not alter this proof.
            inclusionProof = (byte[])proofBytes.Clone();
            signatures = Collections.unmodifiableList(new ArrayList(sigs));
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
