/*
 * Signs and verifies messages with the SM9 identity-based scheme over a pairing-friendly curve.
 * Message bytes collect in a buffer through update. generateSignature or verifySignature then
 * reads the buffer and clears it. init must run first: it unwraps an optional ID and random-source
 * wrapper, stores the keys, and precomputes g, the pairing of P1 with the master public G2 point,
 * which both paths share. A signature is a 32-byte h followed by the uncompressed encoding of
 * point S.
 */
using System;
using System.Runtime.CompilerServices;
using org.bouncycastle.crypto;
using org.bouncycastle.crypto.generators;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.math.ec;
using org.bouncycastle.math.ec.sm9;
using org.bouncycastle.util;
using BigInteger = java.math.BigInteger;

namespace org.bouncycastle.crypto.signers
{
    public class SM9Signer : object, Signer
    {
        private readonly DSAKCalculator kCalculator;

        private readonly global::java.io.ByteArrayOutputStream buffer;

        private bool forSigning;

        private SM9SigPrivateKeyParameters signKey;

        private SM9SigMasterPublicKeyParameters verifyKey;

        private byte[] identity;

        private Fp12 g;

        private static byte[] encodeSignature(BigInteger h, ECPoint s)
        {
            return Arrays.concatenate(BigIntegers.asUnsignedByteArray(32, h), s.getEncoded(false));
        }

        public SM9Signer()
            : base()
        {
            kCalculator = new RandomDSAKCalculator();
            buffer = new global::java.io.ByteArrayOutputStream();
        }

        public virtual void init(bool signing, CipherParameters parameters)
        {
            forSigning = signing;
            // Cleared so an identity from an earlier init does not carry over when the new
            // parameters lack one.
            identity = null;
            CipherParameters keyParameters = parameters;
            if (keyParameters is ParametersWithID)
            {
                identity = ((ParametersWithID)keyParameters).getID();
                keyParameters = ((ParametersWithID)keyParameters).getParameters();
            }
            // The random wrapper is unwrapped only for signing, and only when it sits inside any
            // ID wrapper.
            if (signing)
            {
                global::java.security.SecureRandom secureRandom = null;
                if (keyParameters is ParametersWithRandom)
                {
                    secureRandom = ((ParametersWithRandom)keyParameters).getRandom();
                    keyParameters = ((ParametersWithRandom)keyParameters).getParameters();
                }
                signKey = (SM9SigPrivateKeyParameters)keyParameters;
                verifyKey = signKey.getMasterPublicKey();
                kCalculator.init(SM9Curve.N, CryptoServicesRegistrar.getSecureRandom(secureRandom));
            }
            else
            {
                verifyKey = (SM9SigMasterPublicKeyParameters)keyParameters;
                // Only verification reads identity; signing relies on the private point alone.
                if (identity == null)
                {
                    throw new global::java.lang.IllegalArgumentException("SM9 verification requires the signer identity (ParametersWithID)");
                }
            }
            // Computed once per init and reused by every later sign or verify until the next init.
            g = SM9Pairing.pairing(SM9Curve.P1, verifyKey.getPointG2());
            buffer.reset();
        }

        public virtual void update(byte input)
        {
            buffer.write((sbyte)input);
        }

        public virtual void update(byte[] input, int offset, int length)
        {
            buffer.write(input, offset, length);
        }

        [global::IKVM.Attributes.Throws(new string[] { "org.bouncycastle.crypto.CryptoException" })]
        public virtual byte[] generateSignature()
        {
            if (!forSigning)
            {
                throw new global::java.lang.IllegalStateException("SM9Signer not initialised for signing");
            }
            byte[] message = buffer.toByteArray();
            // Clearing here means the next message starts empty whatever happens below.
            buffer.reset();
            BigInteger n = SM9Curve.N;
            BigInteger r;
            Fp12 w;
            BigInteger h;
            BigInteger l;
            // Computes w = g^r, h = H2(message || w) and l = (r − h) mod n. If r happens to equal
            // h, then l is 0, S would be the point at infinity, and a fresh r is drawn.
            do
            {
                r = kCalculator.nextK();
                w = g.powSecure(r);
                h = SM9Sm3.h2(Arrays.concatenate(message, SM9Pairing.toBytes(w)), n);
                l = r.subtract(h).mod(n);
            } while (l.signum() == 0);
            // Normalized so that getEncoded produces affine coordinates.
            ECPoint s = SM9Curve.multiplySecure(signKey.getPrivatePoint(), l).normalize();
            return encodeSignature(h, s);
        }

        public virtual bool verifySignature(byte[] signature)
        {
            if (forSigning)
            {
                throw new global::java.lang.IllegalStateException("SM9Signer not initialised for verification");
            }
            byte[] message = buffer.toByteArray();
            buffer.reset();
            try
            {
                BigInteger n = SM9Curve.N;
                BigInteger h = new BigInteger(1, Arrays.copyOfRange(signature, 0, 32));
                // h must lie in [1, n−1]; a value outside that range is rejected before any
                // pairing work.
                if (h.compareTo(global::org.bouncycastle.math.ec.ECConstants.ONE) < 0 || h.compareTo(n.subtract(global::org.bouncycastle.math.ec.ECConstants.ONE)) > 0)
                {
                    return false;
                }
                ECPoint s = SM9Curve.G1.decodePoint(Arrays.copyOfRange(signature, 32, signature.Length));
                // Rejects the identity point and points that fail curve validation.
                if (s.isInfinity() || !s.isValid())
                {
                    return false;
                }
                Fp12 t = g.pow(h);
                // Rebuilds the signer's public point from the identity with byte 1 appended,
                // hashed with H1, as h1·P2 + Ppub.
                BigInteger h1 = SM9Sm3.h1(Arrays.append(identity, (byte)1), n);
                SM9G2Point pointG = SM9Curve.P2.multiply(h1).add(verifyKey.getPointG2());
                Fp12 u = SM9Pairing.pairing(s, pointG);
                // For a genuine signature, e(S, h1·P2 + Ppub)·g^h equals the signer's w, so
                // recomputing H2 reproduces h.
                Fp12 w = u.multiply(t);
                BigInteger h2 = SM9Sm3.h2(Arrays.concatenate(message, SM9Pairing.toBytes(w)), n);
                return h2.equals(h);
            }
            catch (global::System.Exception ex)
            {
                // Java-mapped exceptions, such as a malformed point encoding, fall through to
                // return false; other exceptions are rethrown.
                if (global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, (global::IKVM.Runtime.ByteCodeHelper.MapFlags)0) == null)
                {
                    throw;
                }
            }
            return false;
        }

        public virtual void reset()
        {
            // Clears only the pending message; the keys, identity and g stay set.
            buffer.reset();
        }
    }
}
