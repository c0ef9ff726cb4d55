/*
 * Signs and verifies messages with FAEST keys through the MessageSigner interface and hands the
 * actual work to Faest.sign and Faest.verify. init must be called first. It picks one mode, stores
 * the matching key and its parameter set, and clears the other key so that calling the wrong
 * operation throws IllegalStateException. Signing draws fresh randomness on each call and
 * recomputes the public output block from the private key.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.security;
using System.Resources;
using org.bouncycastle.crypto;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.util;
namespace org.bouncycastle.pqc.crypto.faest;


public class FaestSigner : java.lang.Object, MessageSigner
{
    public virtual byte[] generateSignature(byte[] barr)
    {
        if (this.privKey == null)
        {
            throw new IllegalStateException("FaestSigner not initialized for signing");
        }
        // Per-signature randomness of getLambdaBytes bytes, drawn from the source chosen in init.
        byte[] array = new byte[this.@params.getLambdaBytes()];
        this.random.nextBytes(array);
        byte[] array2 = new byte[this.@params.getSigSize()];
        // The output half of the public key is not kept with the private key, so it is recomputed
        // by one owf evaluation on every signature.
        Faest.sign(array2, barr, this.privKey.getOwfKey(), this.privKey.getOwfInput(), FaestSigner.pubKeyOwfOutputFromPrivate(this.privKey), array, this.@params);
        return array2;
    }

    public virtual bool verifySignature(byte[] barr1, byte[] barr2)
    {
        if (this.pubKey == null)
        {
            throw new IllegalStateException("FaestSigner not initialized for verification");
        }
        // A signature of the wrong length returns false without reaching Faest.verify. A zero
        // result from verify means the signature is accepted.
        if (barr2.Length != this.@params.getSigSize())
        {
            return false;
        }
        return Faest.verify(barr1, barr2, this.pubKey.getOwfInput(), this.pubKey.getOwfOutput(), this.@params) == 0;
    }

    public virtual void init(bool b, CipherParameters cp)
    {
        int num = b ? 1 : 0;
        if (num != 0)
        {
            this.pubKey = null;
            // A wrapped random source is used when one is given; otherwise the registrar's default
            // SecureRandom is taken.
            if (cp is ParametersWithRandom)
            {
                ParametersWithRandom parametersWithRandom = (ParametersWithRandom)cp;
                this.privKey = (FaestPrivateKeyParameters)parametersWithRandom.getParameters();
                this.random = parametersWithRandom.getRandom();
            }
            else
            {
                this.privKey = (FaestPrivateKeyParameters)cp;
                this.random = CryptoServicesRegistrar.getSecureRandom();
            }
            this.@params = this.privKey.getParameters();
            return;
        }
        // Any other parameter type makes this cast throw InvalidCastException.
        this.pubKey = (FaestPublicKeyParameters)cp;
        this.@params = this.pubKey.getParameters();
        this.privKey = null;
        this.random = null;
    }

    public FaestSigner()
    {
    }

    private static byte[] pubKeyOwfOutputFromPrivate(FaestPrivateKeyParameters fpkp)
    {
        FaestParameters parameters = fpkp.getParameters();
        byte[] array = new byte[parameters.getOwfOutputSize()];
        Faest.owf(fpkp.getOwfKey(), fpkp.getOwfInput(), array, parameters);
        return array;
    }

    private FaestParameters @params;

    private FaestPublicKeyParameters pubKey;

    private FaestPrivateKeyParameters privKey;

    private SecureRandom random;
}
