/*
 * Cipher variant that fixes the HQC parameter set to hqc192 and takes everything else from
 * HQCCipherSpi.
 */
using IKVM.Attributes;
using org.bouncycastle.pqc.crypto.hqc;
#pragma warning disable CS1591
namespace org.bouncycastle.pqc.jcajce.provider.hqc
{
    [NonNestedOuterClass("org.bouncycastle.pqc.jcajce.provider.hqc.HQCCipherSpi")]
    [SourceFile(null)]
    public class Hqc192Cipher : HQCCipherSpi
    {
        /// <summary>
        /// The only difference from the sibling classes is the parameter set passed to the base
        /// constructor.
        /// </summary>
        public Hqc192Cipher()
            : base(HQCParameters.hqc192)
        {
        }
    }
}
