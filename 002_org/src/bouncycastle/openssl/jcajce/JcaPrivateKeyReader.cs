/*
 * Reads one private key from raw DER bytes or PEM text, taken as a byte array, stream, file or
 * character reader, and decrypts it with an optional password if needed. The byte, stream and file
 * overloads all end in readKey(byte[]), which sends the data either to readDER or, as text, to
 * readKey(Reader) and its PEMParser. Each path turns a key structure into a PrivateKeyInfo and
 * hands it to the shared keyConverter. Encrypted forms go through requirePassword, so a missing
 * password only matters once an encrypted key is met. setProvider swaps keyConverter, so it
 * affects only keys read after it is called.
 */
using System;

#pragma warning disable 1591

namespace org.bouncycastle.openssl.jcajce
{
	[global::IKVM.Attributes.SourceFile("org/bouncycastle/openssl/jcajce/JcaPrivateKeyReader.java")]
	public class JcaPrivateKeyReader : java.lang.Object
	{
		/// <summary>
		/// Not readonly because setProvider reassigns it with the converter that setProvider
		/// returns.
		/// </summary>
		private global::org.bouncycastle.openssl.jcajce.JcaPEMKeyConverter keyConverter;
		/// <summary>
		/// May be null, as with the no-argument constructor; it is read only on the decryption
		/// paths.
		/// </summary>
		private readonly char[] password;

		/// <summary>
		/// Gives the password to the two decryption paths and throws a PEMException if none was
		/// supplied, so unencrypted keys can still be read without one.
		/// </summary>
		[global::IKVM.Attributes.Throws("org.bouncycastle.openssl.PEMException")]
		private char[] requirePassword()
		{
			if (password == null)
			{
				global::java.lang.Throwable.suppressFillInStackTrace();
				throw new PEMException("encrypted private key but no password supplied");
			}
			return password;
		}

		/// <summary>
		/// The array reference is stored as given, so changes the caller makes to it later are seen
		/// when a key is decrypted.
		/// </summary>
		public JcaPrivateKeyReader(char[] charr)
		{
			keyConverter = new global::org.bouncycastle.openssl.jcajce.JcaPEMKeyConverter();
			password = charr;
		}

		[global::IKVM.Attributes.Throws("java.io.IOException")]
		private global::java.security.PrivateKey readDER(byte[] barr)
		{
			// Parses barr as exactly one DER object and then picks one of three key layouts from
			// its shape.
			global::org.bouncycastle.asn1.ASN1InputStream aSN1InputStream = new global::org.bouncycastle.asn1.ASN1InputStream(barr);
			bool flag = false;
			global::org.bouncycastle.asn1.ASN1Primitive aSN1Primitive;
			try
			{
				aSN1Primitive = aSN1InputStream.readObject();
				// A second non-null object means trailing bytes after the key, which are rejected
				// instead of ignored.
				if (aSN1InputStream.readObject() != null)
				{
					global::java.lang.Throwable.suppressFillInStackTrace();
					throw new PEMException("extra data after private key");
				}
				// The flag marks normal completion: the finally block closes the stream only on
				// failure, and the close after it handles success.
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					aSN1InputStream.close();
				}
			}
			aSN1InputStream.close();
			if (!(aSN1Primitive is global::org.bouncycastle.asn1.ASN1Sequence))
			{
				global::java.lang.Throwable.suppressFillInStackTrace();
				throw new PEMException("DER private key is not a SEQUENCE");
			}
			global::org.bouncycastle.asn1.ASN1Sequence aSN1Sequence = (global::org.bouncycastle.asn1.ASN1Sequence)aSN1Primitive;
			// Both branches below inspect elements 0 and 1, so fewer than two elements cannot be
			// classified.
			if (aSN1Sequence.size() < 2)
			{
				global::java.lang.Throwable.suppressFillInStackTrace();
				throw new PEMException("DER private key SEQUENCE too short");
			}
			try
			{
				global::org.bouncycastle.asn1.ASN1Encodable aSN1Encodable = aSN1Sequence.getObjectAt(0);
				// An INTEGER followed by a SEQUENCE is a PKCS#8 PrivateKeyInfo (version,
				// algorithm). An INTEGER followed by anything else is taken as a PKCS#1
				// RSAPrivateKey (version, modulus, ...). Any other first element is treated as an
				// encrypted PKCS#8 structure.
				if (aSN1Encodable is global::org.bouncycastle.asn1.ASN1Integer)
				{
					if (aSN1Sequence.getObjectAt(1) is global::org.bouncycastle.asn1.ASN1Sequence)
					{
						return keyConverter.getPrivateKey(global::org.bouncycastle.asn1.pkcs.PrivateKeyInfo.getInstance(aSN1Sequence));
					}
					return keyConverter.getPrivateKey(wrapPKCS1(global::org.bouncycastle.asn1.pkcs.RSAPrivateKey.getInstance(aSN1Sequence)));
				}
				// The encrypted structure is rebuilt from the original bytes, not from the parsed
				// sequence.
				return decryptPKCS8(new global::org.bouncycastle.pkcs.PKCS8EncryptedPrivateKeyInfo(barr));
			}
			catch (global::java.io.IOException ex)
			{
				// IOExceptions pass through unchanged; any other failure during conversion is
				// wrapped in a PEMException whose message starts with "problem parsing private
				// key: ".
				throw global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.io.IOException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
			}
			catch (global::System.Exception ex2)
			{
				global::java.lang.Exception ex3 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex2, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (ex3 != null)
				{
					global::java.lang.Exception ex4 = ex3;
					string msg = new global::java.lang.StringBuilder().append("problem parsing private key: ").append(global::java.lang.Throwable.instancehelper_toString((global::System.Exception)ex4)).toString();
					global::java.lang.Exception cause = ex4;
					global::java.lang.Throwable.suppressFillInStackTrace();
					throw new PEMException(msg, cause);
				}
				throw;
			}
		}

		[global::IKVM.Attributes.Throws("java.io.IOException")]
		public virtual global::java.security.PrivateKey readKey(byte[] barr)
		{
			// An empty array is rejected before element 0 is read.
			if (barr.Length == 0)
			{
				global::java.lang.Throwable.suppressFillInStackTrace();
				throw new PEMException("no key data found");
			}
			// A first byte of 48 sends the data to the DER parser; any other first byte makes it
			// be read as PEM text with the platform's default charset.
			if (barr[0] == 48)
			{
				return readDER(barr);
			}
			return readKey(new global::java.io.InputStreamReader(new global::java.io.ByteArrayInputStream(barr)));
		}

		[global::IKVM.Attributes.Throws("java.io.IOException")]
		public virtual global::java.security.PrivateKey readKey(global::java.io.Reader r)
		{
			// Only the first PEM object is read; anything after it in the reader is ignored.
			object obj = new global::org.bouncycastle.openssl.PEMParser(r).readObject();
			if (obj == null)
			{
				global::java.lang.Throwable.suppressFillInStackTrace();
				throw new PEMException("no PEM object found");
			}
			// The unencrypted forms come first and need no password; only the two encrypted forms
			// call requirePassword.
			if (obj is global::org.bouncycastle.openssl.PEMKeyPair)
			{
				return keyConverter.getPrivateKey(((global::org.bouncycastle.openssl.PEMKeyPair)obj).getPrivateKeyInfo());
			}
			if (obj is global::org.bouncycastle.asn1.pkcs.PrivateKeyInfo)
			{
				return keyConverter.getPrivateKey((global::org.bouncycastle.asn1.pkcs.PrivateKeyInfo)obj);
			}
			if (obj is global::org.bouncycastle.openssl.PEMEncryptedKeyPair)
			{
				global::org.bouncycastle.openssl.PEMKeyPair pEMKeyPair = ((global::org.bouncycastle.openssl.PEMEncryptedKeyPair)obj).decryptKeyPair(new global::org.bouncycastle.openssl.jcajce.JcePEMDecryptorProviderBuilder().build(requirePassword()));
				return keyConverter.getPrivateKey(pEMKeyPair.getPrivateKeyInfo());
			}
			if (obj is global::org.bouncycastle.pkcs.PKCS8EncryptedPrivateKeyInfo)
			{
				return decryptPKCS8((global::org.bouncycastle.pkcs.PKCS8EncryptedPrivateKeyInfo)obj);
			}
			global::java.lang.Throwable.suppressFillInStackTrace();
			// Any other parsed object, such as a certificate or public key, is rejected with its
			// class name in the message.
			throw new PEMException(new global::java.lang.StringBuilder().append("unrecognised private key object: ").append(global::java.lang.Object.instancehelper_getClass(obj).getName()).toString());
		}

		[global::IKVM.Attributes.Throws("java.io.IOException")]
		private global::java.security.PrivateKey decryptPKCS8(global::org.bouncycastle.pkcs.PKCS8EncryptedPrivateKeyInfo pkcsepki)
		{
			try
			{
				// A new decryptor provider is built from the password on each call; failure to
				// build it and failure to decrypt are reported as separate PEMExceptions.
				global::org.bouncycastle.@operator.InputDecryptorProvider inputDecryptorProvider = new global::org.bouncycastle.openssl.jcajce.JceOpenSSLPKCS8DecryptorProviderBuilder().build(requirePassword());
				return keyConverter.getPrivateKey(pkcsepki.decryptPrivateKeyInfo(inputDecryptorProvider));
			}
			catch (global::org.bouncycastle.@operator.OperatorCreationException ex)
			{
				string msg = new global::java.lang.StringBuilder().append("unable to create PKCS#8 decryptor: ").append(global::java.lang.Throwable.instancehelper_getMessage(ex)).toString();
				global::java.lang.Throwable.suppressFillInStackTrace();
				throw new PEMException(msg, ex);
			}
			catch (global::org.bouncycastle.pkcs.PKCSException ex2)
			{
				string msg2 = new global::java.lang.StringBuilder().append("unable to decrypt private key: ").append(global::java.lang.Throwable.instancehelper_getMessage(ex2)).toString();
				global::java.lang.Throwable.suppressFillInStackTrace();
				throw new PEMException(msg2, ex2);
			}
		}

		[global::IKVM.Attributes.Throws("java.io.IOException")]
		private static global::org.bouncycastle.asn1.pkcs.PrivateKeyInfo wrapPKCS1(global::org.bouncycastle.asn1.pkcs.RSAPrivateKey rsapk)
		{
			// Wraps a bare PKCS#1 RSA key in a PrivateKeyInfo with the rsaEncryption identifier
			// and NULL parameters, because keyConverter only accepts PrivateKeyInfo.
			return new global::org.bouncycastle.asn1.pkcs.PrivateKeyInfo(new global::org.bouncycastle.asn1.x509.AlgorithmIdentifier(global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.rsaEncryption, global::org.bouncycastle.asn1.DERNull.INSTANCE), rsapk);
		}

		/// <summary>
		/// Creates a reader with no password, so encrypted keys fail in requirePassword.
		/// </summary>
		public JcaPrivateKeyReader()
			: this(null)
		{
		}

		/// <summary>
		/// Returns this so calls can be chained, for example new
		/// JcaPrivateKeyReader(pw).setProvider(p).readKey(f).
		/// </summary>
		public virtual global::org.bouncycastle.openssl.jcajce.JcaPrivateKeyReader setProvider(global::java.security.Provider p)
		{
			keyConverter = keyConverter.setProvider(p);
			return this;
		}

		public virtual global::org.bouncycastle.openssl.jcajce.JcaPrivateKeyReader setProvider(string str)
		{
			keyConverter = keyConverter.setProvider(str);
			return this;
		}

		[global::IKVM.Attributes.Throws("java.io.IOException")]
		public virtual global::java.security.PrivateKey readKey(global::java.io.File f)
		{
			global::java.io.FileInputStream fileInputStream;
			// Checking before opening gives distinct errors: a missing file raises
			// FileNotFoundException, and an existing but unreadable file raises a plain
			// IOException.
			if (!f.canRead())
			{
				if (!f.exists())
				{
					global::java.lang.Throwable.suppressFillInStackTrace();
					throw new global::java.io.FileNotFoundException(new global::java.lang.StringBuilder().append("Unable to open ").append(f.getPath()).append(": it does not exist.").toString());
				}
				global::java.lang.Throwable.suppressFillInStackTrace();
				throw new global::java.io.IOException(new global::java.lang.StringBuilder().append("Unable to open file ").append(f.getPath()).append(" for reading.").toString());
			}
			fileInputStream = new global::java.io.FileInputStream(f);
			bool flag = false;
			global::java.security.PrivateKey result;
			try
			{
				// The whole file is read into memory and goes through the byte-array overload, so
				// a file may hold either DER or PEM.
				result = readKey(global::org.bouncycastle.util.io.Streams.readAll(fileInputStream));
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					fileInputStream.close();
				}
			}
			fileInputStream.close();
			return result;
		}

		[global::IKVM.Attributes.Throws("java.io.IOException")]
		public virtual global::java.security.PrivateKey readKey(global::java.io.InputStream @is)
		{
			// Reads the stream to its end but leaves closing it to the caller.
			return readKey(global::org.bouncycastle.util.io.Streams.readAll(@is));
		}
	}
}
