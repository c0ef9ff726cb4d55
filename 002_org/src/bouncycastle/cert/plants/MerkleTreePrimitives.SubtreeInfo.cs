/*
 * Holds an immutable pair of long bounds with value equality, so two instances are equal and hash
 * alike when both start and end match; toString renders the pair as a half-open interval such as
 * [4, 8).
 */
#pragma warning disable CS0108
using System;
namespace org.bouncycastle.cert.plants
{
	public partial class MerkleTreePrimitives : global::java.lang.Object
	{
		[global::IKVM.Attributes.SourceFile(null)]
		public class SubtreeInfo : global::java.lang.Object
		{
			private readonly long start;

			private readonly long end;

			public virtual long getEnd()
			{
				return end;
			}

			public virtual long getStart()
			{
				return start;
			}

			public SubtreeInfo(long start, long end)
			{
				this.start = start;
				this.end = end;
			}

			public override bool equals(object obj)
			{
				if (this == obj)
				{
					return true;
				}
				if (!(obj is SubtreeInfo))
				{
					return false;
				}
				SubtreeInfo other = (SubtreeInfo)obj;
				return start == other.start && end == other.end;
			}

			public override int hashCode()
			{
				// Each long is folded to an int by XOR-ing its high 32 bits into its low 32 bits,
				// then the two folded values are combined as 31 * start + end.
				int startHash = (int)(start ^ (int)((ulong)start >> 32));
				return 31 * startHash + (int)(end ^ (int)((ulong)end >> 32));
			}

			public override string toString()
			{
				return new global::java.lang.StringBuilder().append("[").append(start).append(", ")
					.append(end)
					.append(")")
					.toString();
			}
		}
	}
}
