/*
 * Immutable bundle of an iteration count, an extremal maximal order and the quaternion algebra,
 * used as one parameter set.
 */
using java.lang;

namespace org.bouncycastle.pqc.crypto.sqisign
{
	public sealed class QuatRepresentIntegerParams : Object
	{
		public readonly int primalityTestIterations;

		public readonly QuatExtremalMaximalOrder order;

		public readonly QuatAlg algebra;

		public QuatRepresentIntegerParams(int i, QuatExtremalMaximalOrder qemo, QuatAlg qa)
			: base()
		{
			this.primalityTestIterations = i;
			this.order = qemo;
			this.algebra = qa;
		}
	}
}
