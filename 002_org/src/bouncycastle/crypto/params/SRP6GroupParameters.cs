/*
 * Holds an SRP-6 group's modulus N and generator g exactly as given, without validation; nothing
 * changes them after construction.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.bouncycastle.crypto.@params
{
	[SourceFile(null)]
	public class SRP6GroupParameters : java.lang.Object
	{
		private java.math.BigInteger N;

		private java.math.BigInteger g;

		public virtual java.math.BigInteger getG()
		{
			return g;
		}

		public virtual java.math.BigInteger getN()
		{
			return N;
		}

		public SRP6GroupParameters(java.math.BigInteger modulus, java.math.BigInteger generator)
		{
			N = modulus;
			g = generator;
		}
	}
}
