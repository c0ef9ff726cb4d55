/*
 * Cipher variant that fixes the HQC parameter set to hqc128 and takes everything else from
 * HQCCipherSpi.
 */
using IKVM.Attributes;
using org.bouncycastle.pqc.crypto.hqc;
#pragma warning disable CS1591
namespace org.bouncycastle.pqc.jcajce.provider.hqc
{
    [SourceFile(null)]
    [NonNestedOuterClass("org.bouncycastle.pqc.jcajce.provider.hqc.HQCCipherSpi")]
    public class Hqc128Cipher : HQCCipherSpi
    {
        /// <summary>
        /// Takes no arguments, so callers cannot pick another parameter set through this class.
        /// </summary>
        public Hqc128Cipher()
            : base(HQCParameters.hqc128)
        {
        }
    }
}
