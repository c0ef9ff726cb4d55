/*
 * Tests a reader that decodes an Arrow IPC stream of a blob listing into batches of typed columns
 * plus schema metadata. BlobList builds a three-row listing with Apache.Arrow, optionally with
 * extra columns and in legacy framing, and BytesIn hands those bytes to the reader as a
 * java.io.InputStream through Read. One theory checks each column's values and nulls and the
 * NextMarker schema entry under both framings. The other feeds streams with an unsupported column
 * type, an unsupported timestamp unit, a corrupted length or no schema, and expects a parse
 * exception with a fixed message prefix followed by the case's reason.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Apache.Arrow;
using Apache.Arrow.Ipc;
using Apache.Arrow.Types;
using com.azure.storage.blob.implementation.models;
using com.azure.storage.blob.implementation.util;
using Xunit;
using Reader = com.azure.storage.blob.implementation.util.BlobListArrowStreamReader;

namespace Tests
{
    public class ArrowBlobListTests
    {
        // A java.io.InputStream over the bytes written by Apache.Arrow.
        private sealed class BytesIn : java.io.InputStream
        {
            private readonly byte[] b;
            private int pos;

            public BytesIn(byte[] b) => this.b = b;

            /// <summary>
            /// C# bytes are unsigned, so each byte comes back as 0 to 255 and can never be mistaken
            /// for the -1 that signals the end of the data; pos stops advancing once it reaches
            /// b.Length.
            /// </summary>
            public override int read() => pos < b.Length ? b[pos++] : -1;
        }

        private static readonly DateTimeOffset Modified = new DateTimeOffset(2024, 1, 2, 3, 4, 5, TimeSpan.Zero);

        // Three blobs: names, lengths (one null, one above 2^31), modified times in seconds, deleted flags, metadata maps.
        private static byte[] BlobList(bool legacyFraming = false, params (Field field, IArrowArray array)[] extra)
        {
            var mapType = new MapType(StringType.Default, StringType.Default);
            var keys = new StringArray.Builder().Append("k1").Append("k2").Build();
            var values = new StringArray.Builder().Append("v1").Append("v2").Build();
            // Two key-value entries in all, with an empty validity buffer so neither is null; the
            // offsets below assign both to the first row.
            var entries = new StructArray(mapType.KeyValueType, 2, new IArrowArray[] { keys, values }, ArrowBuffer.Empty);
            // Four offsets bound three rows: row 0 spans entries 0 to 2, and rows 1 and 2 both
            // span 2 to 2, so they hold no entries.
            var offsets = new ArrowBuffer.Builder<int>().Append(0).Append(2).Append(2).Append(2).Build();
            // The validity bitmap true, true, false with a null count of 1 makes row 1 an empty
            // but present map and row 2 a null map, the two cases the test tells apart with get(1)
            // and isNull(2).
            var metadata = new MapArray(mapType, 3, offsets, entries, new ArrowBuffer.BitmapBuilder().Append(true).Append(true).Append(false).Build(), 1);
            // Second precision with no time zone is the unit the reader accepts; Refused shows a
            // millisecond column being rejected.
            var timestampType = new TimestampType(TimeUnit.Second, (string)null);
            var columns = new List<(Field, IArrowArray)>
            {
                (new Field("Name", StringType.Default, false), new StringArray.Builder().Append("a.txt").Append("dir/b.bin").Append("c").Build()),
                (new Field("Content-Length", Int64Type.Default, true), new Int64Array.Builder().Append(5).AppendNull().Append(3_000_000_000L).Build()),
                (new Field("Last-Modified", timestampType, true), new TimestampArray.Builder(timestampType).Append(Modified).AppendNull().Append(Modified.AddDays(1)).Build()),
                (new Field("Deleted", BooleanType.Default, true), new BooleanArray.Builder().Append(false).Append(true).Append(false).Build()),
                (new Field("Metadata", mapType, true), metadata),
            };
            // Extra columns go after the five standard ones, so in the refused streams the
            // offending field comes last.
            columns.AddRange(extra);
            // NextMarker is schema-level metadata rather than a column; the first theory reads it
            // back through getSchemaMetadata.
            var schema = new Schema(columns.Select(c => c.Item1), new Dictionary<string, string> { ["NextMarker"] = "marker-2" });
            // Every column, extra ones included, must hold exactly three values to match the row
            // count given here.
            var batch = new RecordBatch(schema, columns.Select(c => c.Item2), 3);
            using var ms = new MemoryStream();
            // Legacy framing leaves out the 0xFFFFFFFF continuation marker before each message
            // length, so the reader has to handle both prefixes. The writer is disposed in its own
            // block, with leaveOpen true, so everything is flushed into ms before ToArray copies
            // it.
            using (var writer = new ArrowStreamWriter(ms, schema, true, new IpcOptions { WriteLegacyIpcFormat = legacyFraming }))
            {
                writer.WriteRecordBatch(batch);
                // WriteEnd adds the end-of-stream marker after the single batch.
                writer.WriteEnd();
            }
            return ms.ToArray();
        }

        private static Reader.DecodedArrowStream Read(byte[] bytes) => Reader.read(new BytesIn(bytes));

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ReadsBlobItemsWithNamesAndProperties(bool legacyFraming)
        {
            Reader.DecodedArrowStream decoded = Read(BlobList(legacyFraming));
            Assert.Equal("marker-2", decoded.getSchemaMetadata().get("NextMarker"));
            Assert.Equal(1, decoded.getBatches().size());
            var batch = (Reader.Batch)decoded.getBatches().get(0);
            Assert.Equal(3, batch.getRowCount());
            Assert.Equal(new[] { "Name", "Content-Length", "Last-Modified", "Deleted", "Metadata" }, batch.getColumnNames().toArray());

            // getBatches and getColumn return untyped values, so each result is cast to the column
            // class the field's Arrow type should map to; a different mapping fails here as an
            // InvalidCastException.
            var names = (Reader.StringColumn)batch.getColumn("Name");
            Assert.Equal(new[] { "a.txt", "dir/b.bin", "c" }, Enumerable.Range(0, 3).Select(names.get));
            var lengths = (Reader.IntColumn)batch.getColumn("Content-Length");
            Assert.Equal(5L, lengths.get(0));
            Assert.True(lengths.isNull(1));
            Assert.Equal(3_000_000_000L, lengths.get(2));
            var modified = (Reader.TimestampColumn)batch.getColumn("Last-Modified");
            // The column exposes raw epoch seconds, compared with the same instant converted by
            // ToUnixTimeSeconds.
            Assert.Equal(Modified.ToUnixTimeSeconds(), modified.getEpochSeconds(0));
            Assert.True(modified.isNull(1));
            Assert.Equal(Modified.AddDays(1).ToUnixTimeSeconds(), modified.getEpochSeconds(2));
            var deleted = (Reader.BoolColumn)batch.getColumn("Deleted");
            Assert.Equal(new[] { false, true, false }, Enumerable.Range(0, 3).Select(deleted.get));
            var metadata = (Reader.MapColumn)batch.getColumn("Metadata");
            var first = metadata.get(0);
            Assert.Equal(2, first.size());
            Assert.Equal("v1", first.get("k1"));
            Assert.Equal("v2", first.get("k2"));
            Assert.Null(metadata.get(1)); // an empty map reads as null
            Assert.True(metadata.isNull(2));
        }

        /// <summary>
        /// Each case pairs a stream with the reason text that follows the shared prefix checked
        /// below; the first two append a column of a type or unit the reader rejects, the last two
        /// damage the framing.
        /// </summary>
        public static IEnumerable<object[]> Refused()
        {
            yield return new object[] { BlobList(false, (new Field("Score", DoubleType.Default, true), new DoubleArray.Builder().Append(1).Append(2).Append(3).Build())), "field 'Score' has unsupported Arrow type 'FloatingPoint'." };
            var millis = new TimestampType(TimeUnit.Millisecond, (string)null);
            yield return new object[] { BlobList(false, (new Field("Created", millis, true), new TimestampArray.Builder(millis).Append(Modified).Append(Modified).Append(Modified).Build())), "field 'Created' uses an unsupported timestamp unit 'MILLISECOND'." };
            // Writing the whole stream's own length into that slot asks for more metadata than can
            // follow the eight-byte prefix, e.g. a 900-byte stream would claim 900 bytes with only
            // 892 left.
            byte[] badLength = BlobList();
            BitConverter.GetBytes(badLength.Length).CopyTo(badLength, 4); // the schema message's metadata length, after the continuation marker
            yield return new object[] { badLength, "message metadata length is out of bounds." };
            // A continuation marker followed by a zero length ends an Arrow stream, so this one
            // ends before any schema message arrives.
            yield return new object[] { new byte[] { 0xff, 0xff, 0xff, 0xff, 0, 0, 0, 0 }, "stream contained no schema." };
        }

        [Theory]
        [MemberData(nameof(Refused))]
        public void UnsupportedColumnOrBadHeaderIsRefused(byte[] stream, string reason)
        {
            // Each refusal here surfaces as the same exception type, whose message is the fixed
            // prefix plus the case's reason.
            var ex = Assert.Throws<BlobListArrowParseException>(() => Read(stream));
            Assert.Equal("ListBlobs Arrow parse failure: " + reason, ex.getMessage());
        }
    }
}
