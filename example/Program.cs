/*
 * Writes a map header with its pair count, then each key and its value in turn. The reads must
 * follow exactly that order, since the decoder hands out items one by one from the start of the
 * bytes.
 */
using System;
using org.bouncycastle.cbor;

// Encodes {"a": 1, "b": [2, 3]} as deterministic CBOR, prints it, and reads it back.
public static class Program
{
	public static void Main()
	{
		var output = new java.io.ByteArrayOutputStream();
		var encoder = new CBOREncoder(output);
		encoder.writeMapHeader(2);
		encoder.writeTextString("a");
		encoder.writeInteger(1);
		encoder.writeTextString("b");
		encoder.writeArrayHeader(2);
		encoder.writeInteger(2);
		encoder.writeInteger(3);
		byte[] encoded = output.toByteArray();
		Console.WriteLine("CBOR: " + Convert.ToHexString(encoded).ToLowerInvariant());

		var decoder = new CBORDecoder(encoded);
		int pairs = decoder.readMapHeader();
		string a = decoder.readTextString();
		int one = decoder.readInt();
		string b = decoder.readTextString();
		int items = decoder.readArrayHeader();
		// The two readInt calls run left to right inside the interpolated string, yielding 2 then
		// 3.
		Console.WriteLine($"read back: {pairs} pairs, {a}={one}, {b}=[{decoder.readInt()}, {decoder.readInt()}] ({items} items)");
	}
}
