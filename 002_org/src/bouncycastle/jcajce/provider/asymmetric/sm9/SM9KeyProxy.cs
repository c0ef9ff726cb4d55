/*
 * Stands in for an SM9 key during serialization, holding only a public or private flag and the
 * key's encoded bytes. On deserialization it rebuilds a real key with KeyFactorySpi, decoding the
 * bytes as PKCS#8 for a private key and as X.509 for a public key. On the .NET side, GetObjectData
 * and the protected constructor write and read these fields. GetRealObject then swaps the proxy
 * for the rebuilt key.
 */
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9;

#pragma warning disable CS8669 // The annotation for nullable reference types should only be used in code within a '#nullable' context

[global::System.Serializable]
[Implements(new[] {"java.io.Serializable"})]
[SourceFile(null)]
internal class SM9KeyProxy : java.lang.Object, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable, global::System.Runtime.Serialization.IObjectReference
{
	private const long serialVersionUID = 1L;

	private readonly bool isPrivate;

	// Stored as given, by reference, and decoded in readResolve according to isPrivate.
	private readonly byte[] encoded;

	internal SM9KeyProxy(bool @private, byte[] encoded)
		: base()
	{
		isPrivate = @private;
		this.encoded = encoded;
	}

	[Throws(new[] {"java.io.ObjectStreamException"})]
	private object readResolve()
	{
		try
		{
			KeyFactorySpi keyFactorySpi = new KeyFactorySpi();
			if (isPrivate)
			{
				return keyFactorySpi.engineGeneratePrivate((java.security.spec.KeySpec)new java.security.spec.PKCS8EncodedKeySpec(encoded));
			}
			return keyFactorySpi.engineGeneratePublic((java.security.spec.KeySpec)new java.security.spec.X509EncodedKeySpec(encoded));
		}
		catch (global::System.Exception exception)
		{
			// A caught .NET exception that maps to no Java exception is rethrown unchanged. Any
			// other is reported as an InvalidObjectException carrying the original message.
			java.lang.Exception ex = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
			if (ex == null)
			{
				throw;
			}
			throw new java.io.InvalidObjectException("unable to reconstruct SM9 key: " + java.lang.Throwable.instancehelper_getMessage(ex));
		}
	}

	[HideFromJava]
	[global::System.Security.SecurityCritical]
	protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		ikvm.@internal.Serialization.writeObject(this, info);
	}

	void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
	{
		GetObjectData(p0, p1);
	}

	[HideFromJava]
	protected SM9KeyProxy(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
	{
		ikvm.@internal.Serialization.readObject(this, info);
	}

	[HideFromJava]
	[global::System.Security.SecurityCritical]
	object global::System.Runtime.Serialization.IObjectReference.GetRealObject(global::System.Runtime.Serialization.StreamingContext context)
	{
		// Only an instance of exactly this type is resolved to a key; an instance of a subclass is
		// returned as itself.
		if (((object)this).GetType() != typeof(SM9KeyProxy))
		{
			return this;
		}
		return readResolve();
	}
}
