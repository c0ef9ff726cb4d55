/*
 * Produces SM9-KEM shared secret keys through the JCA KeyGenerator interface, either encapsulating
 * a fresh secret for a recipient or recovering one from an encapsulation with a private key. Only
 * the parameter-spec engineInit is accepted. It resolves the random source and stores exactly one
 * of the two specs, clearing the other. engineGenerateKey then branches on which spec is set. Both
 * branches return a SecretKeyWithEncapsulation, and each disposes of the intermediate raw secret
 * in a finally block once the returned key has been built.
 */
using IKVM.Attributes;
using org.bouncycastle.crypto;
using org.bouncycastle.jcajce.spec;
using java.security;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9;

#pragma warning disable CS8669 // The annotation for nullable reference types should only be used in code within a '#nullable' context

[SourceFile(null)]
public class SM9KEMKeyGeneratorSpi : javax.crypto.KeyGeneratorSpi
{
	/// <summary>
	/// Set by a KEMGenerateSpec init; when non-null, engineGenerateKey takes the encapsulation
	/// path, and after a successful init at most one of genSpec and extSpec is non-null.
	/// </summary>
	private KEMGenerateSpec genSpec;

	private KEMExtractSpec extSpec;

	/// <summary>
	/// Only the encapsulation path reads this; the extraction path needs no randomness.
	/// </summary>
	private SecureRandom @random;

	/// <summary>
	/// Creates an SM9-KEM key generator.  The <c>engineInit</c>
	/// parameter-spec overload must be called (with a <see cref="T:org.bouncycastle.jcajce.spec.KEMGenerateSpec" />
	/// for encapsulation, or a <see cref="T:org.bouncycastle.jcajce.spec.KEMExtractSpec" /> for
	/// decapsulation) before <c>generateKey()</c>.
	/// </summary>
	public SM9KEMKeyGeneratorSpi()
		: base()
	{
	}

	/// <summary>
	/// Both size-only overloads are rejected because neither can carry the recipient key or the
	/// encapsulation that SM9-KEM needs.
	/// </summary>
	protected internal override void engineInit(SecureRandom sr)
	{
		throw new java.lang.UnsupportedOperationException("SM9-KEM requires a KEMGenerateSpec or KEMExtractSpec");
	}

	protected internal override void engineInit(int i, SecureRandom sr)
	{
		throw new java.lang.UnsupportedOperationException("SM9-KEM requires a KEMGenerateSpec or KEMExtractSpec");
	}

	/// <summary>
	/// Initialises the generator.  The algorithm parameter spec must be a
	/// <see cref="T:org.bouncycastle.jcajce.spec.KEMGenerateSpec" /> (the key is generated for the
	/// user identified by its <c>BCSM9EncPublicKey</c>) for encapsulation, or a
	/// <see cref="T:org.bouncycastle.jcajce.spec.KEMExtractSpec" /> (the key is recovered with that
	/// user's <c>BCSM9EncPrivateKey</c>) for decapsulation.
	/// </summary>
	[Throws(new[] {"java.security.InvalidAlgorithmParameterException"})]
	protected internal override void engineInit(java.security.spec.AlgorithmParameterSpec aps, SecureRandom sr)
	{
		// The random source is resolved before the spec type is checked, so it is replaced even
		// when the call goes on to throw.
		random = CryptoServicesRegistrar.getSecureRandom(sr);
		if (aps is KEMGenerateSpec)
		{
			genSpec = (KEMGenerateSpec)aps;
			// Clearing the other spec keeps the branch in engineGenerateKey unambiguous when a
			// generator is re-initialised from extraction to encapsulation.
			extSpec = null;
			if (!(genSpec.getPublicKey() is BCSM9EncPublicKey))
			{
				throw new java.security.InvalidAlgorithmParameterException("SM9-KEM encapsulation requires a BCSM9EncPublicKey (recipient master public key + identity)");
			}
		}
		else if (aps is KEMExtractSpec)
		{
			extSpec = (KEMExtractSpec)aps;
			// Cleared for the same reason as extSpec above, when switching from encapsulation to
			// extraction.
			genSpec = null;
			if (!(extSpec.getPrivateKey() is BCSM9EncPrivateKey))
			{
				throw new java.security.InvalidAlgorithmParameterException("SM9-KEM decapsulation requires a BCSM9EncPrivateKey (user decryption key)");
			}
		}
		else
		{
			throw new java.security.InvalidAlgorithmParameterException("SM9-KEM requires a KEMGenerateSpec or KEMExtractSpec");
		}
	}

	protected internal override javax.crypto.SecretKey engineGenerateKey()
	{
		// Guards against generateKey being called before a successful spec init.
		if (genSpec == null && extSpec == null)
		{
			throw new java.lang.IllegalStateException("SM9-KEM KeyGenerator not initialised - supply a KEMGenerateSpec or KEMExtractSpec");
		}
		if (genSpec != null)
		{
			BCSM9EncPublicKey bCSM9EncPublicKey = (BCSM9EncPublicKey)genSpec.getPublicKey();
			org.bouncycastle.crypto.kems.SM9KEMGenerator sM9KEMGenerator = new org.bouncycastle.crypto.kems.SM9KEMGenerator(genSpec.getKeySize(), random);
			// The generator derives a secret of the spec's key size for the public key's
			// parameters and returns it together with the encapsulation to send to the recipient.
			org.bouncycastle.crypto.SecretWithEncapsulation secretWithEncapsulation = sM9KEMGenerator.generateEncapsulated(bCSM9EncPublicKey.getKeyParameters());
			try
			{
				javax.crypto.spec.SecretKeySpec secretKey = new javax.crypto.spec.SecretKeySpec(secretWithEncapsulation.getSecret(), genSpec.getKeyAlgorithmName());
				return new SecretKeyWithEncapsulation(secretKey, secretWithEncapsulation.getEncapsulation());
			}
			finally
			{
				// Destroying the secret-and-encapsulation holder runs after the returned key is
				// constructed, and a DestroyFailedException is swallowed so the key is still
				// returned.
				try
				{
					secretWithEncapsulation.destroy();
				}
				catch (javax.security.auth.DestroyFailedException)
				{
				}
			}
		}
		// Reached only when extSpec is non-null, because the uninitialised case has already thrown
		// and the genSpec case has returned.
		BCSM9EncPrivateKey bCSM9EncPrivateKey = (BCSM9EncPrivateKey)extSpec.getPrivateKey();
		byte[] encapsulation = extSpec.getEncapsulation();
		org.bouncycastle.crypto.kems.SM9KEMExtractor sM9KEMExtractor = new org.bouncycastle.crypto.kems.SM9KEMExtractor(bCSM9EncPrivateKey.getKeyParameters(), extSpec.getKeySize());
		byte[] array = sM9KEMExtractor.extractSecret(encapsulation);
		try
		{
			javax.crypto.spec.SecretKeySpec secretKey2 = new javax.crypto.spec.SecretKeySpec(array, extSpec.getKeyAlgorithmName());
			// The caller's encapsulation bytes are returned with the key, so both modes yield the
			// same result type.
			SecretKeyWithEncapsulation result = new SecretKeyWithEncapsulation(secretKey2, encapsulation);
			return result;
		}
		finally
		{
			// The raw secret array is zeroed after the key spec has been built from it, whether or
			// not construction succeeded.
			org.bouncycastle.util.Arrays.clear(array);
		}
	}
}
