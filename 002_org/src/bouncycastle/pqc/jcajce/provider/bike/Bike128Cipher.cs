/*
 * Binds BIKECipherSpi to the bike128 parameter set through its constructor and adds no other
 * behavior.
 */
using IKVM.Attributes;

namespace org.bouncycastle.pqc.jcajce.provider.bike
{
	[NonNestedOuterClass("org.bouncycastle.pqc.jcajce.provider.bike.BIKECipherSpi")]
	public class Bike128Cipher : BIKECipherSpi
	{

		public Bike128Cipher()
			: base(global::org.bouncycastle.pqc.legacy.bike.BIKEParameters.bike128)
		{
		}
	}
}
