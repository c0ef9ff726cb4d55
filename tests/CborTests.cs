/*
 * Checks the library's CBOR encoder and decoder against the RFC 8949 Appendix A examples, in both
 * directions where a reader exists. It also checks the integer range limits, the rejection of
 * cut-short or trailing input, and the rejection of encodings that are not in deterministic form.
 * Each encoding goes through the Encode helper, which gives the writer callback a fresh encoder.
 * Each decoding builds a CBORDecoder straight over the expected bytes.
 */
using System;
using org.bouncycastle.cbor;
using Xunit;

// Expected bytes are the examples of RFC 8949, Appendix A.
public class CborTests
{
	/// <summary>
	/// Gives the callback a new encoder over an empty in-memory Java stream and returns everything
	/// it wrote, so calls never share output.
	/// </summary>
	private static byte[] Encode(Action<CBOREncoder> write)
	{
		var output = new java.io.ByteArrayOutputStream();
		write(new CBOREncoder(output));
		return output.toByteArray();
	}

	/// <summary>
	/// Turns an expected hex string into bytes for comparison with the encoder's output.
	/// </summary>
	private static byte[] Hex(string hex) => Convert.FromHexString(hex);

	[Theory]
	[InlineData(23L, "17")]
	[InlineData(24L, "1818")]
	[InlineData(1000L, "1903e8")]
	[InlineData(1000000L, "1a000f4240")]
	[InlineData(1000000000000L, "1b000000e8d4a51000")]
	[InlineData(-1L, "20")]
	[InlineData(-1000L, "3903e7")]
	public void IntegersMatchAppendixA(long value, string hex)
	{
		// The encoder must pick the shortest argument form. For 1000 the first byte 0x19 is major
		// type 0 with additional info 25, meaning a two-byte argument, followed by 0x03E8. For
		// -1000 the first byte 0x39 is major type 1, whose argument 0x03E7 = 999 is -1 minus the
		// value.
		Assert.Equal(Hex(hex), Encode(e => e.writeInteger(value)));
		// Decoding the same bytes must give back the original long.
		Assert.Equal(value, new CBORDecoder(Hex(hex)).readInteger());
	}

	[Theory]
	[InlineData("18446744073709551615", "1bffffffffffffffff")]
	[InlineData("-18446744073709551616", "3bffffffffffffffff")]
	public void SixtyFourBitIntegersGoThroughBigInteger(string value, string hex)
	{
		// These values, 2^64 - 1 and -2^64, are the extremes of CBOR's 64-bit argument and lie
		// outside a long, so they go through Java BigInteger.
		var big = new java.math.BigInteger(value);
		// big.add(big) doubles the value past 64 bits.
		Assert.Equal(Hex(hex), Encode(e => e.writeInteger(big)));
		Assert.Equal(value, new CBORDecoder(Hex(hex)).readBigInteger().toString());
		// Beyond 64 bits CBOR needs a bignum tag, which this encoder refuses.
		Assert.Throws<java.lang.IllegalArgumentException>(() => Encode(e => e.writeInteger(big.add(big))));
		// A long cannot hold these values.
		Assert.Throws<java.io.IOException>(() => new CBORDecoder(Hex(hex)).readInteger());
	}

	[Fact]
	public void StringsMatchAppendixA()
	{
		Assert.Equal(Hex("4401020304"), Encode(e => e.writeByteString(new byte[] { 1, 2, 3, 4 })));
		Assert.Equal(Hex("6449455446"), Encode(e => e.writeTextString("IETF")));
		Assert.Equal(Hex("63e6b0b4"), Encode(e => e.writeTextString("\u6c34")));
		Assert.Equal(new byte[] { 1, 2, 3, 4 }, new CBORDecoder(Hex("4401020304")).readByteString());
		Assert.Equal("\u6c34", new CBORDecoder(Hex("63e6b0b4")).readTextString());
	}

	[Fact]
	public void ArraysMapsTagsAndSimpleValuesMatchAppendixA()
	{
		// [1, [2, 3], [4, 5]]
		byte[] nested = Encode(e =>
		{
			// The header counts items, not bytes, so each nested array counts as one item of the
			// outer three.
			e.writeArrayHeader(3);
			e.writeInteger(1);
			e.writeArrayHeader(2);
			e.writeInteger(2);
			e.writeInteger(3);
			e.writeArrayHeader(2);
			e.writeInteger(4);
			e.writeInteger(5);
		});
		Assert.Equal(Hex("8301820203820405"), nested);

		// {"a": 1, "b": [2, 3]}
		byte[] map = Encode(e =>
		{
			// A map header counts pairs, so 2 here means four items follow: key, value, key,
			// value.
			e.writeMapHeader(2);
			e.writeTextString("a");
			e.writeInteger(1);
			e.writeTextString("b");
			e.writeArrayHeader(2);
			e.writeInteger(2);
			e.writeInteger(3);
		});
		Assert.Equal(Hex("a26161016162820203"), map);

		// 1(1363896240) and 32("http://www.example.com")
		Assert.Equal(Hex("c11a514b67b0"), Encode(e => { e.writeTag(1); e.writeInteger(1363896240L); }));
		// A tag number of 32 is too large for the first byte, so it takes a one-byte argument (d8
		// 20), and the tagged text string follows.
		Assert.Equal(Hex("d82076687474703a2f2f7777772e6578616d706c652e636f6d"), Encode(e => { e.writeTag(32); e.writeTextString("http://www.example.com"); }));
		// The four simple values come out as the single bytes f4 to f7.
		Assert.Equal(Hex("f4f5f6f7"), Encode(e => { e.writeBoolean(false); e.writeBoolean(true); e.writeNull(); e.writeUndefined(); }));

		// The decoder reads items in sequence. readEncodedItem returns the raw bytes of the whole
		// nested array without decoding its contents, and expectEnd then confirms no input is
		// left.
		var d = new CBORDecoder(Hex("a26161016162820203"));
		Assert.Equal(2, d.readMapHeader());
		Assert.Equal("a", d.readTextString());
		Assert.Equal(1, d.readInt());
		Assert.Equal("b", d.readTextString());
		Assert.Equal(Hex("820203"), d.readEncodedItem());
		d.expectEnd();

		// One decoder reads several top-level items in a row. The tag is read apart from the
		// integer it wraps, and nextIsNull and nextIsUndefined only peek, so readNull and
		// readUndefined are still needed to consume those items.
		var t = new CBORDecoder(Hex("c11a514b67b0f4f5f6f7"));
		Assert.Equal(1L, t.readTag());
		Assert.Equal(1363896240L, t.readUnsignedInteger());
		Assert.False(t.readBoolean());
		Assert.True(t.readBoolean());
		Assert.True(t.nextIsNull());
		t.readNull();
		Assert.True(t.nextIsUndefined());
		t.readUndefined();
		Assert.False(t.hasNext());
	}

	[Theory]
	[InlineData("1a000f42")] // integer cut short
	[InlineData("644945")] // "IETF" header with two of its four bytes
	[InlineData("8301")] // array of three with one item
	[InlineData("0001")] // a complete item, then trailing data
	public void TruncatedOrTrailingInputIsRejected(string hex)
	{
		// For the first three inputs readEncodedItem fails because the item is incomplete. For
		// "0001" the item 0 reads fine and expectEnd fails on the leftover byte.
		var d = new CBORDecoder(Hex(hex));
		Assert.Throws<java.io.IOException>(() =>
		{
			d.readEncodedItem();
			d.expectEnd();
		});
	}

	[Theory]
	[InlineData("1817")] // 23 written in two bytes: not the shortest form
	[InlineData("5f")] // indefinite-length byte string
	[InlineData("a2616201616101")] // map keys out of order
	public void NonDeterministicEncodingsAreRejected(string hex)
	{
		// Each input is well-formed CBOR but not deterministic: 23 fits in the first byte,
		// indefinite length is not allowed, and key "b" (0x62) is placed before "a" (0x61)
		// although keys must be in bytewise order.
		Assert.Throws<java.io.IOException>(() => new CBORDecoder(Hex(hex)).readEncodedItem());
	}
}
