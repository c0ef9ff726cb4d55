/*
 * Decodes a ListBlobs response encoded as an Apache Arrow IPC stream into schema metadata plus a
 * list of column batches that read values lazily from the buffered bytes. read drains the input
 * stream into one little-endian buffer. It then walks length-prefixed messages, keeping the latest
 * schema's fields and turning each record batch into a Batch through buildBatch and buildColumn. A
 * shared BatchCursor hands out field nodes and buffers in the depth-first order of the schema's
 * fields, so column construction order must match field order. Every decoding failure surfaces as
 * BlobListArrowParseException.
 */
using com.azure.storage.blob.implementation.models;
using com.azure.storage.blob.implementation.util.apachearrow;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.nio;
using java.nio.charset;
using java.util;
using Buffer = com.azure.storage.blob.implementation.util.apachearrow.Buffer;
using Field = com.azure.storage.blob.implementation.util.apachearrow.Field;
using Int = com.azure.storage.blob.implementation.util.apachearrow.Int;

namespace com.azure.storage.blob.implementation.util {
    /// <summary>
    /// Static-only decoder; its nested column types keep a reference to the whole stream buffer and
    /// resolve values on each get call instead of copying them out.
    /// </summary>
    internal sealed class BlobListArrowStreamReader : Object {
        /// <summary>
        /// Drains the stream in 8192-byte chunks until read returns -1, so the whole response is
        /// held in memory before any parsing starts.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 60, 130, 103, 140, 112, 143 })]
        [Throws(new string[] { "java.io.IOException" })]
        private static byte[] readAll(InputStream stream) {
            ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
            byte[] chunk = new byte[8192];
            while (true) {
                int count;
                if ((count = stream.read(chunk)) == -1) {
                    break;
                }
                byteArrayOutputStream.write(chunk, 0, count);
            }
            return byteArrayOutputStream.toByteArray();
        }

        /// <summary>
        /// True when a 4-byte int can still be read at pos; for example pos 8 with length 12
        /// passes, pos 9 does not.
        /// </summary>
        [LineNumberTable(208)]
        private static bool atLeastFourBytesRemaining(int pos, int length) {
            return pos + 4 <= length;
        }

        /// <summary>
        /// A marker of -1 means a separate 4-byte metadata length follows; any other value is
        /// itself the metadata length.
        /// </summary>
        [LineNumberTable(204)]
        private static bool isModernStream(int marker) {
            return marker == -1;
        }

        /// <summary>
        /// The sum is taken in long, so a huge bodyLength cannot wrap past the check; negative
        /// lengths count as out of bounds. Example: pos 100, length 120, bodyLength 24 gives 124
        /// &gt; 120, so true.
        /// </summary>
        [LineNumberTable(200)]
        private static bool isMessageOutOfBounds(long bodyLength, int pos, int length) {
            return (bodyLength >= 0L && pos + bodyLength <= length ? 0 : 1) != 0;
        }

        /// <summary>
        /// Returns the header unchanged, or throws a parse exception naming the description, so a
        /// missing header fails here rather than as a null dereference later.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 89, 66, 103, 191, 17 })]
        [Signature("<T:Ljava/lang/Object;>(TT;Ljava/lang/String;)TT;")]
        private static object requireHeader(object header, string description) {
            if (header == null) {
                string msg =
                    new StringBuilder().append("ListBlobs Arrow parse failure: ").append(description)
                        .append(" message header is missing.")
                        .toString();
                throw new BlobListArrowParseException(msg);
            }

            return header;
        }

        /// <summary>
        /// Copies the schema's custom key/value pairs into a new map; with duplicate keys the later
        /// entry wins, and an empty schema yields an empty mutable map.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159, 63, 98, 104, 103, 137, 103, 106, 105, 20,
            202
        })]
        [Signature(
             "(Lcom/azure/storage/blob/implementation/util/apachearrow/Schema;)Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;"
         )]
        private static Map readKeyValueMetadata(Schema schema) {
            int count = schema.customMetadataLength();
            if (count == 0) {
                return new HashMap();
            }

            var hashMap = new HashMap();
            for (int i = 0; i < count; i++) {
                KeyValue keyValue = schema.customMetadata(i);
                hashMap.put(keyValue.key(), keyValue.value());
            }

            return hashMap;
        }

        /// <summary>
        /// Converts every top-level schema field in order; that order later decides which field
        /// nodes and buffers each column consumes.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159, 72, 66, 104, 104, 106, 52,
            170
        })]
        [Signature(
             "(Lcom/azure/storage/blob/implementation/util/apachearrow/Schema;)Ljava/util/List<Lcom/azure/storage/blob/implementation/util/BlobListArrowStreamReader$ArrowField;>;"
         )]
        private static List readFields(Schema schema) {
            int count = schema.fieldsLength();
            var fields = new ArrayList(count);
            for (int i = 0; i < count; i++) {
                ((List)fields).add(readField(schema.fields(i)));
            }

            return fields;
        }

        /// <summary>
        /// Builds one column per top-level field with a single cursor, so nodes and buffers are
        /// consumed in schema order; the LinkedHashMap keeps that order for getColumnNames. Row
        /// count comes from the record batch length.
        /// </summary>
        [Signature(
             "(Ljava/util/List<Lcom/azure/storage/blob/implementation/util/BlobListArrowStreamReader$ArrowField;>;Lcom/azure/storage/blob/implementation/util/apachearrow/RecordBatch;Ljava/nio/ByteBuffer;I)Lcom/azure/storage/blob/implementation/util/BlobListArrowStreamReader$Batch;"
         )]
        [LineNumberTable(new byte[]
        {
            159, 87, 66, 106, 103, 127, 0, 117,
            102
        })]
        private static Batch buildBatch(List fields, RecordBatch recordBatch, ByteBuffer body, int bodyStart) {
            var batchCursor = new BatchCursor(recordBatch, body, bodyStart);
            var linkedHashMap = new LinkedHashMap();
            Iterator iterator = fields.iterator();
            while (iterator.hasNext()) {
                ArrowField arrowField = (ArrowField)iterator.next();
                linkedHashMap.put(arrowField.name, buildColumn(arrowField, batchCursor));
            }

            return new Batch((int)recordBatch.length(), linkedHashMap);
        }

        /// <summary>
        /// Consumes exactly one field node, then the buffers its type needs, recursing for nested
        /// types so the cursor stays aligned with the depth-first layout of the batch.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159, 85, 98, 104, 137, 191, 53, 117,
            51, 194, 117, 45, 194, 123, 51, 194,
            117, 45, 194, 104, 136, 116, 112, 117,
            117, 121, 191, 22, 115, 51, 194, 104,
            120, 127, 9, 113, 102, 171, 127, 7
        })]
        private static Column buildColumn(ArrowField field, BatchCursor cursor) {
            // The node is consumed before any buffer for every type, including the unsupported
            // ones that throw below.
            FieldNode fieldNode = cursor.nextNode();
            int valueCount = (int)fieldNode.length();
            switch (field.typeType) {
                // Tags 4 and 5 are both read as strings: validity, offsets, then data buffer, in
                // that order.
                case 4:
                case 5: {
                    BufferRegion validityBuffer = cursor.nextBuffer();
                    BufferRegion offsetsBuffer = cursor.nextBuffer();
                    BufferRegion dataBuffer = cursor.nextBuffer();
                    return new StringColumn(valueCount, validityBuffer, offsetsBuffer, dataBuffer,
                                            cursor.body, cursor.bodyStart);
                }
                // Boolean, integer and timestamp columns each take a validity buffer followed by a
                // single data buffer.
                case 6: {
                    BufferRegion validityBuffer = cursor.nextBuffer();
                    BufferRegion dataBuffer = cursor.nextBuffer();
                    return new BoolColumn(valueCount, validityBuffer, dataBuffer, cursor.body, cursor.bodyStart);
                }
                case 2: {
                    BufferRegion validityBuffer = cursor.nextBuffer();
                    BufferRegion dataBuffer = cursor.nextBuffer();
                    return new IntColumn(valueCount, validityBuffer, dataBuffer, field.bitWidth, field.signed,
                                         cursor.body, cursor.bodyStart);
                }
                case 10: {
                    BufferRegion validityBuffer = cursor.nextBuffer();
                    BufferRegion dataBuffer = cursor.nextBuffer();
                    return new TimestampColumn(valueCount, validityBuffer, dataBuffer, cursor.body,
                                               cursor.bodyStart);
                }
                // Map columns take their own validity and offsets buffers first; the single child
                // is then built recursively and consumes its own node and buffers.
                case 17: {
                    BufferRegion validityBuffer = cursor.nextBuffer();
                    BufferRegion offsetsBuffer = cursor.nextBuffer();
                    ArrowField entriesField = (ArrowField)field.children.get(0);
                    // The child is cast to StructColumn, so its first two children are treated as
                    // key and value columns indexed by entry position across the whole batch.
                    var entries = (StructColumn)buildColumn(entriesField, cursor);
                    Column keyColumn = (Column)entries.children.get(0);
                    Column valueColumn = (Column)entries.children.get(1);
                    if (!(keyColumn is StringColumn) || !(valueColumn is StringColumn)) {
                        string msg =
                            new StringBuilder().append("ListBlobs Arrow parse failure: field '")
                                .append(field.name)
                                .append("' map entries must be string keys and values.")
                                .toString();
                        throw new BlobListArrowParseException(msg);
                    }

                    return new MapColumn(valueCount, validityBuffer, offsetsBuffer, (StringColumn)keyColumn,
                                         (StringColumn)valueColumn, cursor.body, cursor.bodyStart);
                }
                // The struct's buffer is consumed only to keep the cursor aligned; it is
                // discarded, and StructColumn passes a null validity, so isNull on a struct always
                // reports false.
                case 13: {
                    cursor.nextBuffer();
                    var children = new ArrayList(field.children.size());
                    Iterator iterator = field.children.iterator();
                    while (iterator.hasNext()) {
                        ArrowField childField = (ArrowField)iterator.next();
                        ((List)children).add(buildColumn(childField, cursor));
                    }

                    return new StructColumn(children);
                }
                // Any other type tag stops decoding of the whole stream; Type.name supplies the
                // readable type name for the message.
                default: {
                    string msg =
                        new StringBuilder().append("ListBlobs Arrow parse failure: field '").append(field.name)
                            .append("' has unsupported Arrow type '")
                            .append(Type.name(field.typeType))
                            .append("'.")
                            .toString();
                    throw new BlobListArrowParseException(msg);
                }
            }
        }

        /// <summary>
        /// Only integer fields get a bit width and signedness, and only timestamp fields get a unit
        /// check; other types keep width 0 and unsigned. If the integer type table is absent, width
        /// stays 0 and IntColumn.get throws on first access.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159, 70, 98, 104, 105, 99, 131, 104,
            115, 104, 105, 137, 110, 115, 116, 127,
            3, 223, 11, 105, 106, 109, 54, 172
        })]
        private static ArrowField readField(Field field) {
            string name = field.name();
            int typeType = field.typeType();
            int bitWidth = 0;
            int signed = 0;
            switch (typeType) {
                case 2: {
                    Int @int = (Int)(object)field.type(new Int());
                    if (@int != null) {
                        bitWidth = @int.bitWidth();
                        signed = (@int.isSigned() ? 1 : 0);
                    }

                    break;
                }
                case 10: {
                    Timestamp timestamp = (Timestamp)(object)field.type(new Timestamp());
                    // Any nonzero timestamp unit is rejected here at schema time, before any batch
                    // is decoded.
                    if (timestamp != null && timestamp.unit() != 0) {
                        string msg =
                            new StringBuilder().append("ListBlobs Arrow parse failure: field '").append(name)
                                .append("' uses an unsupported timestamp unit '")
                                .append(TimeUnit.name((int)timestamp.unit()))
                                .append("'.")
                                .toString();
                        throw new BlobListArrowParseException(msg);
                    }

                    break;
                }
            }

            // Children are converted recursively, which is how map entries and struct members
            // reach buildColumn.
            int childCount = field.childrenLength();
            var children = new ArrayList(childCount);
            for (int i = 0; i < childCount; i++) {
                ((List)children).add(readField(field.children(i)));
            }

            return new ArrowField(name, (byte)typeType, bitWidth, signed != 0, children);
        }

        /// <summary>
        /// Private constructor; the class is used only through its static read method.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 130, 162, 105 })]
        private BlobListArrowStreamReader() {
        }

        /// <summary>
        /// Parses the whole IPC stream and returns its metadata and batches, throwing
        /// BlobListArrowParseException on read errors, bounds violations, unsupported features or a
        /// missing schema.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159, 115, 130, 191, 22, 6, 98, 178,
            146, 100, 100, 136, 100, 101, 111, 107,
            167, 109, 108, 134, 107, 172, 165, 136,
            134, 114, 209, 102, 119, 106, 136, 106,
            113, 177, 101, 137, 107, 105, 127, 4,
            109, 177, 106, 106, 110, 104, 177, 104,
            124, 109, 177, 117, 110, 241, 70, 134,
            104, 177, 118
        })]
        internal static DecodedArrowStream read(InputStream stream) {
            byte[] bytes;
            // An I/O failure is wrapped so callers only handle the parse exception type, with the
            // original exception kept as the cause.
            try {
                bytes = readAll(stream);
            } catch (IOException ex) {
                string msg =
                    "ListBlobs Arrow parse failure: unable to read IPC stream.";
                IOException cause = ex;
                throw new BlobListArrowParseException(msg, cause);
            }

            // All ints and longs in the stream are read little-endian, which matches the
            // endianness check on the schema below.
            ByteBuffer buffer = ByteBuffer.wrap(bytes).order(ByteOrder.LITTLE_ENDIAN);
            Map metadata = null;
            List fields = null;
            var batches = new ArrayList();
            // pos is the absolute read offset into bytes, advanced past each prefix, metadata
            // block and body in turn.
            int pos = 0;
            int length = bytes.Length;
            // Trailing data shorter than four bytes is ignored rather than reported.
            while (atLeastFourBytesRemaining(pos, length)) {
                int marker = buffer.getInt(pos);
                pos += 4;
                int metadataLength;
                if (isModernStream(marker)) {
                    // A -1 marker with no room left for its length stops parsing quietly instead
                    // of throwing.
                    if (pos + 4 > length) {
                        break;
                    }

                    metadataLength = buffer.getInt(pos);
                    pos += 4;
                } else {
                    metadataLength = marker;
                }

                // A zero metadata length ends reading; any bytes after it are not examined.
                if (metadataLength == 0) {
                    break;
                }

                if (isMessageOutOfBounds(metadataLength, pos, length)) {
                    string msg =
                        "ListBlobs Arrow parse failure: message metadata length is out of bounds.";
                    throw new BlobListArrowParseException(msg);
                }

                // slice makes the message buffer start at offset 0, so the flatbuffer root is read
                // relative to the metadata block; order is set again because slice does not keep
                // the byte order.
                ByteBuffer messageBuffer = ByteBuffer.wrap(bytes, pos, metadataLength).slice()
                                                     .order(ByteOrder.LITTLE_ENDIAN);
                Message rootAsMessage = Message.getRootAsMessage(messageBuffer);
                pos += metadataLength;
                long bodyLength = rootAsMessage.bodyLength();
                if (isMessageOutOfBounds(bodyLength, pos, length)) {
                    string msg =
                        "ListBlobs Arrow parse failure: message body length is out of bounds.";
                    throw new BlobListArrowParseException(msg);
                }

                // Absolute start of this message's body; buffer offsets in the record batch are
                // relative to it.
                int startAbs = pos;
                // The body is skipped before the header type is checked, so messages with other
                // header types are passed over without error.
                pos += (int)bodyLength;
                int headerType = rootAsMessage.headerType();
                // Header type 1 is handled as a schema; its body is ignored.
                if (headerType == 1) {
                    Schema schema =
                        (Schema)requireHeader(
                            rootAsMessage.header(new Schema()),
                            "schema");
                    // Any endianness other than 0 is rejected, since the whole buffer was set to
                    // little-endian above.
                    if (schema.endianness() != 0) {
                        string msg =
                            "ListBlobs Arrow parse failure: only little-endian streams are supported.";
                        throw new BlobListArrowParseException(msg);
                    }

                    // A later schema replaces the earlier metadata and fields; batches already
                    // built keep the columns they were built with.
                    metadata = readKeyValueMetadata(schema);
                    fields = readFields(schema);
                    continue;
                }

                RecordBatch recordBatch;
                // Header type 3 is handled as a record batch and needs fields from an earlier
                // schema message.
                if (headerType == 3) {
                    if (fields == null) {
                        string msg =
                            "ListBlobs Arrow parse failure: record batch encountered before schema.";
                        throw new BlobListArrowParseException(msg);
                    }

                    recordBatch = (RecordBatch)requireHeader(
                        rootAsMessage.header(new RecordBatch()),
                        "record batch");
                    // Any compression table at all is rejected, since columns read raw bytes
                    // straight from the body.
                    if (recordBatch.compression() != null) {
                        string msg =
                            "ListBlobs Arrow parse failure: compressed record batches are not supported.";
                        throw new BlobListArrowParseException(msg);
                    }

                    ((List)batches).add(buildBatch(fields, recordBatch, buffer, startAbs));
                    continue;
                }

                // Header type 2 is refused, while any other unknown header type falls through and
                // is skipped.
                if (headerType == 2) {
                    string msg =
                        "ListBlobs Arrow parse failure: dictionary-encoded streams are not supported.";
                    throw new BlobListArrowParseException(msg);
                }
            }

            // A stream with only batch messages, or with nothing at all, fails here even if no
            // other error occurred.
            if (fields == null) {
                string msg =
                    "ListBlobs Arrow parse failure: stream contained no schema.";
                throw new BlobListArrowParseException(msg);
            }

            // metadata is set together with fields, so after the check above it is normally
            // non-null; the fallback still guarantees a non-null map.
            Map schemaMetadata = metadata ?? new HashMap();
            return new DecodedArrowStream(schemaMetadata, batches);
        }

        /// <summary>
        /// Fixed-width 64-bit timestamp values; the validity bitmap is handled by the base class.
        /// </summary>
        internal sealed class TimestampColumn : Column {
            private readonly BufferRegion data;

            [LineNumberTable(new byte[]
            {
                159, 12, 162, 111, 104
            })]
            internal TimestampColumn(int valueCount, BufferRegion validity, BufferRegion data, ByteBuffer body,
                                     int bodyStart) : base(valueCount, validity, body, bodyStart) {
                this.data = data;
            }

            /// <summary>
            /// Reads 8 bytes per value; index 3 reads at bodyStart + data.offset + 24. Nulls are
            /// not checked here, so callers test isNull first.
            /// </summary>
            [LineNumberTable(528)]
            internal long getEpochSeconds(int index) {
                return body.getLong(bodyStart + (int)data.offset + index * 8);
            }
        }

        /// <summary>
        /// Groups child columns in schema field order; it holds no buffers of its own, so its value
        /// count is 0 and isNull is always false.
        /// </summary>
        internal sealed class StructColumn : Column {
            [Signature("Ljava/util/List<Lcom/azure/storage/blob/implementation/util/BlobListArrowStreamReader$Column;>;"
            )]
            internal readonly List children;

            [LineNumberTable(new byte[]
            {
                159, 8, 162, 109, 104
            })]
            [Signature(
                 "(Ljava/util/List<Lcom/azure/storage/blob/implementation/util/BlobListArrowStreamReader$Column;>;)V"
             )]
            internal StructColumn(List children) : base(0, null, null, 0) {
                this.children = children;
            }
        }

        /// <summary>
        /// Integer values stored at a fixed width of 8, 16, 32 or 64 bits, widened to long on read.
        /// </summary>
        internal sealed class IntColumn : Column {
            private readonly BufferRegion data;

            private readonly int bitWidth;

            private readonly bool signed;

            [LineNumberTable(new byte[]
            {
                159, 21, 97, 68, 111, 104, 105, 104
            })]
            internal IntColumn(int valueCount, BufferRegion validity, BufferRegion data, int bitWidth, bool signed, ByteBuffer body, int bodyStart) : base(valueCount, validity
                , body, bodyStart) {
                this.data = data;
                this.bitWidth = bitWidth;
                this.signed = signed;
            }

            /// <summary>
            /// Chooses the element size from bitWidth and applies signedness to every width but 64,
            /// which is always returned as is.
            /// </summary>
            [LineNumberTable(new byte[]
            {
                159, 19, 66, 117, 159, 37, 180, 114,
                185, 114, 188, 113, 188
            })]
            internal long get(int index) {
                int start = bodyStart + (int)data.offset;
                int width = bitWidth;
                if (width == 8) {
                    // Unsigned 8-bit values are masked to 0..255, so a stored 0xFF gives 255
                    // rather than -1.
                    sbyte value = body.get(start + index);
                    return !signed ? (long)((int)value & 255) : unchecked((long)value);
                }

                if (width == 16) {
                    // A 16-bit stored value of -1 gives 65535 when unsigned and -1 when signed.
                    short value = body.getShort(start + index * 2);
                    return !signed ? (long)(value & 65535) : unchecked((long)value);
                }

                if (width == 32) {
                    int value = body.getInt(start + index * 4);
                    // Unsigned 32-bit values are masked with uint.MaxValue, so -1 becomes
                    // 4294967295.
                    return !signed ? (long)value & unchecked((long)uint.MaxValue) : unchecked((long)value);
                }

                if (width == 64) {
                    return body.getLong(start + index * 8);
                }

                // Any other width, including the 0 left by a missing integer type table, fails
                // only when a value is read.
                string msg =
                    new StringBuilder().append(
                                           "ListBlobs Arrow parse failure: unsupported integer bit width '")
                                       .append(bitWidth).append("'.")
                                       .toString();
                throw new BlobListArrowParseException(msg);
            }
        }

        /// <summary>
        /// One decoded record batch: a row count and columns keyed by top-level field name.
        /// </summary>
        internal sealed class Batch : Object {
            private readonly int rowCount;

            [Signature("Ljava/util/Map<Ljava/lang/String;Lcom/azure/storage/blob/implementation/util/BlobListArrowStreamReader$Column;>;"
            )]
            private readonly Map columns;

            [Signature(
                 "(ILjava/util/Map<Ljava/lang/String;Lcom/azure/storage/blob/implementation/util/BlobListArrowStreamReader$Column;>;)V"
             )]
            [LineNumberTable(new byte[]
            {
                159, 122, 130, 105, 104, 104
            })]
            internal Batch(int rowCount, Map columns) {
                this.rowCount = rowCount;
                this.columns = columns;
            }

            [LineNumberTable(88)]
            internal int getRowCount() {
                return rowCount;
            }

            /// <summary>
            /// Returns null for a name the schema did not declare.
            /// </summary>
            [LineNumberTable(92)]
            internal Column getColumn(string name) {
                return (Column)columns.get(name);
            }

            /// <summary>
            /// Read-only view of the column names in schema field order.
            /// </summary>
            [LineNumberTable(96)]
            [Signature("()Ljava/util/Set<Ljava/lang/String;>;")]
            internal Set getColumnNames() {
                return Collections.unmodifiableSet(columns.keySet());
            }
        }

        /// <summary>
        /// Walks one record batch's field nodes and buffers in sequence; one instance is shared
        /// across all columns of a batch so each call takes the next unused entry.
        /// </summary>
        [InnerClass(null, Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        internal sealed class BatchCursor : Object {
            private readonly RecordBatch recordBatch;

            /// <summary>
            /// Whole-stream buffer and absolute body start, passed on to every column built from
            /// this cursor.
            /// </summary>
            internal readonly ByteBuffer body;

            internal readonly int bodyStart;

            /// <summary>
            /// Index of the next field node to hand out; only increases.
            /// </summary>
            private int nodeIndex;

            /// <summary>
            /// Index of the next buffer descriptor to hand out; only increases.
            /// </summary>
            private int bufferIndex;

            [LineNumberTable(new byte[]
            {
                159, 50, 66, 105, 104, 104, 104
            })]
            internal BatchCursor(RecordBatch recordBatch, ByteBuffer body, int bodyStart) {
                this.recordBatch = recordBatch;
                this.body = body;
                this.bodyStart = bodyStart;
            }

            /// <summary>
            /// Returns the next field node, or throws if the batch declares fewer nodes than the
            /// schema's fields need.
            /// </summary>
            [LineNumberTable(new byte[]
            {
                159, 49, 162, 119, 177
            })]
            internal FieldNode nextNode() {
                if (nodeIndex >= recordBatch.nodesLength()) {
                    string msg =
                        "ListBlobs Arrow parse failure: record batch is missing expected field nodes.";
                    throw new BlobListArrowParseException(msg);
                }

                return recordBatch.nodes(nodeIndex++);
            }

            /// <summary>
            /// Returns the next buffer as a body-relative region, or throws if the batch declares
            /// fewer buffers than the column types need.
            /// </summary>
            [LineNumberTable(new byte[]
            {
                159, 47, 162, 119, 177, 127, 1
            })]
            internal BufferRegion nextBuffer() {
                if (bufferIndex >= recordBatch.buffersLength()) {
                    string msg =
                        "ListBlobs Arrow parse failure: record batch is missing expected buffers.";
                    throw new BlobListArrowParseException(msg);
                }

                Buffer buffer = recordBatch.buffers(bufferIndex++);
                return new BufferRegion(buffer.offset(), buffer.length());
            }
        }

        /// <summary>
        /// Result of read: schema custom metadata and batches in stream order.
        /// </summary>
        internal sealed class DecodedArrowStream : Object {
            [Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
            private readonly Map schemaMetadata;

            [Signature(
                 "Ljava/util/List<Lcom/azure/storage/blob/implementation/util/BlobListArrowStreamReader$Batch;>;")]
            private readonly List batches;

            [LineNumberTable(new byte[]
            {
                159, 127, 98, 105, 104, 104
            })]
            [Signature(
                 "(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;Ljava/util/List<Lcom/azure/storage/blob/implementation/util/BlobListArrowStreamReader$Batch;>;)V"
             )]
            internal DecodedArrowStream(Map schemaMetadata, List batches) {
                this.schemaMetadata = schemaMetadata;
                this.batches = batches;
            }

            [Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
            [LineNumberTable(67)]
            internal Map getSchemaMetadata() {
                return schemaMetadata;
            }

            /// <summary>
            /// Returns the list built by read itself, not a copy.
            /// </summary>
            [Signature("()Ljava/util/List<Lcom/azure/storage/blob/implementation/util/BlobListArrowStreamReader$Batch;>;")]
            [LineNumberTable(71)]
            internal List getBatches() {
                return batches;
            }
        }

        /// <summary>
        /// Map values stored as offsets into a shared key/value entry list.
        /// </summary>
        internal sealed class MapColumn : Column {
            private readonly BufferRegion offsets;

            private readonly StringColumn keys;

            private readonly StringColumn values;

            [LineNumberTable(new byte[]
            {
                159, 4, 130, 111, 104, 105, 105
            })]
            internal MapColumn(int valueCount, BufferRegion validity, BufferRegion offsets, StringColumn keys,
                               StringColumn values, ByteBuffer body,
                               int bodyStart) : base(valueCount, validity, body, bodyStart) {
                this.offsets = offsets;
                this.keys = keys;
                this.values = values;
            }

            /// <summary>
            /// Entries run from offsets[index] up to offsets[index + 1]; with offsets 3 and 5,
            /// entries 3 and 4 are collected. A later duplicate key overwrites an earlier one.
            /// </summary>
            [LineNumberTable(new byte[]
            {
                159, 2, 98, 127, 5, 127, 7, 103,
                106, 63, 1, 170
            })]
            [Signature("(I)Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
            internal Map get(int index) {
                int i = body.getInt(bodyStart + (int)offsets.offset + index * 4);
                int end = body.getInt(bodyStart + (int)offsets.offset + ((index + 1) * 4));
                var hashMap = new HashMap();
                for (; i < end; i++) {
                    hashMap.put(keys.get(i), values.get(i));
                }

                // A row with no entries returns null rather than an empty map.
                return (!hashMap.isEmpty()) ? hashMap : null;
            }
        }

        /// <summary>
        /// Shared state for every column: value count, optional validity bitmap and the location of
        /// the batch body in the stream buffer.
        /// </summary>
        internal abstract class Column : Object {
            internal readonly int valueCount;

            internal readonly BufferRegion validity;

            internal readonly ByteBuffer body;

            internal readonly int bodyStart;

            [LineNumberTable(new byte[]
            {
                159, 39, 130, 105, 104, 104, 104, 105
            })]
            internal Column(int valueCount, BufferRegion validity, ByteBuffer body, int bodyStart) {
                this.valueCount = valueCount;
                this.validity = validity;
                this.body = body;
                this.bodyStart = bodyStart;
            }

            /// <summary>
            /// A missing or zero-length validity bitmap means no value is null; otherwise bit
            /// (index mod 8) of byte (index / 8) is read, and 0 means null.
            /// </summary>
            [LineNumberTable(new byte[]
            {
                159, 37, 130, 126, 131, 121, 120
            })]
            internal virtual bool isNull(int index) {
                if (validity == null || validity.length == 0L) {
                    return false;
                }

                // Example: index 10 reads byte 1 of the bitmap and tests bit 2.
                int position = bodyStart + (int)validity.offset + (index >> 3);
                int bit = body.get(position) >> (index & 7) & 1;
                return bit == 0;
            }
        }

        /// <summary>
        /// Variable-length UTF-8 strings addressed through an offsets buffer into a data buffer.
        /// </summary>
        internal sealed class StringColumn : Column {
            private readonly BufferRegion offsets;

            private readonly BufferRegion data;

            [LineNumberTable(new byte[]
            {
                159, 32, 66, 111, 104, 105
            })]
            internal StringColumn(int valueCount, BufferRegion validity, BufferRegion offsets, BufferRegion data,
                                  ByteBuffer body,
                                  int bodyStart) : base(valueCount, validity, body, bodyStart) {
                this.offsets = offsets;
                this.data = data;
            }

            /// <summary>
            /// Value index spans data bytes offsets[index] up to offsets[index + 1]; with offsets 5
            /// and 9 that is 4 bytes starting at data byte 5.
            /// </summary>
            [LineNumberTable(new byte[]
            {
                159, 31, 130, 127, 5, 127, 7, 119,
                106, 109, 53, 172
            })]
            internal string get(int index) {
                int start = body.getInt(bodyStart + (int)offsets.offset + index * 4);
                int end = body.getInt(bodyStart + (int)offsets.offset + ((index + 1) * 4));
                // Rejects negative or reversed offsets, ends past the data buffer length, and
                // reads past the stream buffer limit before anything is copied.
                if (start < 0 || end < start || data.offset < 0L || (long)end > data.length
                    || (long)bodyStart + data.offset + end > body.limit()) {
                    string msg =
                        "ListBlobs Arrow parse failure: string value offsets are out of bounds.";
                    throw new BlobListArrowParseException(msg);
                }

                int dataStart = bodyStart + (int)data.offset + start;
                byte[] bytes = new byte[end - start];
                for (int j = 0; j < bytes.Length; j++) {
                    bytes[j] = (byte)body.get(dataStart + j);
                }

                // Bytes are decoded as UTF-8; an empty range gives an empty string.
                return java.lang.String.newhelper(bytes, StandardCharsets.UTF_8);
            }
        }

        /// <summary>
        /// Bit-packed booleans, one bit per value in the data buffer.
        /// </summary>
        internal sealed class BoolColumn : Column {
            private readonly BufferRegion data;

            [LineNumberTable(new byte[]
            {
                159, 26, 66, 111, 104
            })]
            internal BoolColumn(int valueCount, BufferRegion validity, BufferRegion data, ByteBuffer body,
                                int bodyStart) : base(valueCount, validity, body, bodyStart) {
                this.data = data;
            }

            /// <summary>
            /// Uses the same least-significant-bit-first layout as isNull: index 9 reads bit 1 of
            /// data byte 1, and a set bit means true. Nulls are not checked here.
            /// </summary>
            [LineNumberTable(new byte[]
            {
                159, 25, 98, 121, 120
            })]
            internal bool get(int index) {
                int position = bodyStart + (int)data.offset + (index >> 3);
                int bit = body.get(position) >> (index & 7) & 1;
                return bit == 1;
            }
        }

        /// <summary>
        /// Schema field reduced to what column building needs: name, type tag, integer width and
        /// signedness, and child fields.
        /// </summary>
        [InnerClass(null, Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        internal sealed class ArrowField : Object {
            internal readonly string name;

            internal readonly byte typeType;

            internal readonly int bitWidth;

            internal readonly bool signed;

            [Signature("Ljava/util/List<Lcom/azure/storage/blob/implementation/util/BlobListArrowStreamReader$ArrowField;>;"
            )]
            internal readonly List children;

            [Signature(
                 "(Ljava/lang/String;BIZLjava/util/List<Lcom/azure/storage/blob/implementation/util/BlobListArrowStreamReader$ArrowField;>;)V"
             )]
            [LineNumberTable(new byte[]
            {
                159, 55, 97, 71, 105, 104, 104, 104,
                104, 105
            })]
            internal ArrowField(string name, byte typeType, int bitWidth, bool signed, List children) {
                this.name = name;
                this.typeType = typeType;
                this.bitWidth = bitWidth;
                this.signed = signed;
                this.children = children;
            }
        }

        /// <summary>
        /// Buffer location as offset and length in bytes, relative to the start of the message body
        /// rather than the whole stream.
        /// </summary>
        [InnerClass(null, Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        internal sealed class BufferRegion : Object {
            internal readonly long offset;

            internal readonly long length;

            [LineNumberTable(new byte[]
            {
                159, 43, 162, 105, 104, 104
            })]
            internal BufferRegion(long offset, long length) {
                this.offset = offset;
                this.length = length;
            }
        }
    }
}
