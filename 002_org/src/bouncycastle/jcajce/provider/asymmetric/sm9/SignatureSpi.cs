/*
 * Implements SM9 signing and verification behind the JCA Signature interface. engineInitSign and
 * engineInitVerify only record the mode and key and reset a flag. The shared signer is initialised
 * lazily by ensureInitialised on the first update, sign or verify call. Signing splits the
 * signer's raw output into h and s and DER-encodes them as an SM9Signature. Verification parses
 * that structure and rejoins h and s before handing them to the signer. Algorithm parameters are
 * not supported in either form.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using org.bouncycastle.asn1.gm;
using org.bouncycastle.crypto;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.crypto.signers;
using org.bouncycastle.jcajce.provider.util;
using org.bouncycastle.util;
using java.io;
using java.security;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9;

#pragma warning disable CS8669 // The annotation for nullable reference types should only be used in code within a '#nullable' context

[SourceFile(null)]
public class SignatureSpi : java.security.SignatureSpi
{
	/// <summary>
	/// One signer is reused across every init call and re-initialised through ensureInitialised.
	/// </summary>
	private readonly SM9Signer signer;

	private bool forSigning;

	private SM9SigPrivateKeyParameters @signKey;

	/// <summary>
	/// Kept as the full key object so ensureInitialised can pair its master public key with its
	/// identity.
	/// </summary>
	private BCSM9SigPublicKey @verifyKey;

	/// <summary>
	/// Each engineInit method resets this to false, so the next operation initialises the signer
	/// with the new key.
	/// </summary>
	private bool initialised;

	/// <summary>
	/// Creates a signature instance.  The instance signs with the user
	/// <c>BCSM9SigPrivateKey</c> supplied to <c>engineInitSign</c>, or
	/// verifies against the user <c>BCSM9SigPublicKey</c> (master public key
	/// plus identity) supplied to <c>engineInitVerify</c>.
	/// </summary>
	public SignatureSpi()
		: base()
	{
		signer = new SM9Signer();
	}

	/// <summary>
	/// Runs the signer's init once per engineInit call; later calls do nothing until the next init.
	/// Signing wraps the private key with a random source from CryptoServicesRegistrar, and
	/// verification binds the master public key to the signer's identity.
	/// </summary>
	private void ensureInitialised()
	{
		if (!initialised)
		{
			if (forSigning)
			{
				signer.init(true, new ParametersWithRandom((CipherParameters)signKey, CryptoServicesRegistrar.getSecureRandom()));
			}
			else
			{
				signer.init(false, new ParametersWithID(verifyKey.getMasterPublicKeyParameters(), verifyKey.getIdentity()));
			}
			initialised = true;
		}
	}

	[Throws(new[] {"java.security.InvalidKeyException"})]
	protected internal override void engineInitSign(PrivateKey pk)
	{
		if (!(pk is BCSM9SigPrivateKey))
		{
			throw new java.security.InvalidKeyException("SM9 signing requires the user private key from SM9SigMasterPrivateKey.generateUserKeyPair()");
		}
		forSigning = true;
		signKey = ((BCSM9SigPrivateKey)pk).getKeyParameters();
		// Clearing the other mode's key ensures ensureInitialised uses only the key from this
		// init.
		verifyKey = null;
		initialised = false;
	}

	[Throws(new[] {"java.security.InvalidKeyException"})]
	protected internal override void engineInitVerify(PublicKey pk)
	{
		if (!(pk is BCSM9SigPublicKey))
		{
			throw new java.security.InvalidKeyException("SM9 verification requires the signer's public key from SM9SigMasterPublicKey.getUserPublicKey()");
		}
		forSigning = false;
		verifyKey = (BCSM9SigPublicKey)pk;
		// Cleared for the same reason as verifyKey in engineInitSign.
		signKey = null;
		initialised = false;
	}

	[Throws(new[] {"java.security.InvalidAlgorithmParameterException"})]
	protected internal override void engineSetParameter(java.security.spec.AlgorithmParameterSpec aps)
	{
		throw new java.security.InvalidAlgorithmParameterException("SM9 takes no AlgorithmParameterSpec; the signer's identity travels in the key from SM9SigMasterPublicKey.getUserPublicKey()");
	}

	protected internal override void engineUpdate(byte b)
	{
		ensureInitialised();
		signer.update(b);
	}

	protected internal override void engineUpdate(byte[] barr, int i1, int i2)
	{
		ensureInitialised();
		signer.update(barr, i1, i2);
	}

	[Throws(new[] {"java.security.SignatureException"})]
	protected internal override byte[] engineSign()
	{
		ensureInitialised();
		try
		{
			byte[] signature = signer.generateSignature();
			// The raw signature is split at byte 32. For an n-byte output, h gets bytes 0 to 31
			// and s gets bytes 32 to n-1, then both are DER-encoded.
			return new SM9Signature(Arrays.copyOfRange(signature, 0, 32), Arrays.copyOfRange(signature, 32, signature.Length)).getEncoded("DER");
		}
		catch (CryptoException ex)
		{
			throw SecurityExceptions.signatureException("unable to create SM9 signature: " + java.lang.Throwable.instancehelper_getMessage(ex), ex);
		}
		catch (IOException ex2)
		{
			throw SecurityExceptions.signatureException("unable to encode SM9 signature: " + java.lang.Throwable.instancehelper_getMessage(ex2), ex2);
		}
	}

	[Throws(new[] {"java.security.SignatureException"})]
	protected internal override bool engineVerify(byte[] barr)
	{
		ensureInitialised();
		SM9Signature sM9Signature;
		byte[] hS;
		try
		{
			// Any Java runtime exception from parsing or rejoining a malformed signature makes
			// verification return false rather than throw; other exceptions propagate unchanged.
			sM9Signature = SM9Signature.getInstance(barr);
			hS = Arrays.concatenate(sM9Signature.getH(), sM9Signature.getS());
		}
		catch (global::System.Exception exception)
		{
			if (ByteCodeHelper.MapException<java.lang.RuntimeException>(exception, ByteCodeHelper.MapFlags.None) == null)
			{
				throw;
			}
			return false;
		}
		// The concatenation of h and s undoes the split in engineSign, giving the signer the raw
		// form it produced.
		return signer.verifySignature(hS);
	}

	protected internal override void engineSetParameter(string str, object obj)
	{
		throw new java.lang.UnsupportedOperationException("engineSetParameter unsupported");
	}

	protected internal override object engineGetParameter(string str)
	{
		throw new java.lang.UnsupportedOperationException("engineGetParameter unsupported");
	}
}
