/*
 * Holds a public key as a fixed-length byte array bound to its parameter set. The length is
 * checked once at construction, and every getter returns a copy, so callers can't alter the stored
 * bytes. The key is read as two back-to-back parts: the first getOwfInputSize bytes form the input
 * block and the remaining bytes form the output block. FaestSigner reads these two parts
 * separately when verifying.
 */
using IKVM.Attributes;
using java.lang;
using System.Resources;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.util;
namespace org.bouncycastle.pqc.crypto.faest;


public class FaestPublicKeyParameters : AsymmetricKeyParameter
{
    public FaestPublicKeyParameters(FaestParameters fp, byte[] barr)
      : base(false)
    {
        // A length mismatch throws before any field is assigned.
        if (barr.Length != fp.getPkSize())
        {
            throw new IllegalArgumentException(new StringBuilder().append("public key length must be ").append(fp.getPkSize()).append(", got ").append(barr.Length).toString());
        }
        this.parameters = fp;
        this.publicKey = Arrays.clone(barr);
    }

    public virtual byte[] getPublicKey()
    {
        return Arrays.clone(this.publicKey);
    }

    public virtual byte[] getEncoded()
    {
        return Arrays.clone(this.publicKey);
    }

    public virtual FaestParameters getParameters()
    {
        return this.parameters;
    }

    internal virtual byte[] getOwfInput()
    {
        return Arrays.copyOfRange(this.publicKey, 0, this.parameters.getOwfInputSize());
    }

    internal virtual byte[] getOwfOutput()
    {
        return Arrays.copyOfRange(this.publicKey, this.parameters.getOwfInputSize(), this.publicKey.Length);
    }

    private readonly FaestParameters parameters;

    private readonly byte[] publicKey;
}
