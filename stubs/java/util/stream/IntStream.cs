// Stand-in for java.util.stream.IntStream: a lazy range of ints.
namespace java.util.stream
{
	public sealed class IntStream : global::java.lang.Object
	{
		private readonly global::System.Collections.Generic.IEnumerable<int> source;

		private IntStream(global::System.Collections.Generic.IEnumerable<int> source)
		{
			this.source = source;
		}

		// [startInclusive, endExclusive); empty when end <= start.
		public static IntStream range(int startInclusive, int endExclusive)
		{
			// A span wider than int.MaxValue overflows and yields nothing here, unlike Java.
			return new IntStream(global::System.Linq.Enumerable.Range(startInclusive, global::System.Math.Max(0, endExclusive - startInclusive)));
		}

		public Stream mapToObj(global::java.util.function.IntFunction mapper)
		{
			return new Stream(global::System.Linq.Enumerable.Select(source, i => mapper.apply(i)));
		}
	}
}
