/*
 * An unchecked exception raised when an smb URI has no host or no share segment. Its message is
 * the full URI text, and the protected constructor rebuilds it from .NET serialization data.
 */
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace com.branemex.smbfs
{
	[Serializable]
	public class InvalidShareException : java.lang.RuntimeException
	{
		private const long serialVersionUID = 1L;

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 136, 130, 106 })]
		internal InvalidShareException(string message)
			: base(message)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		protected InvalidShareException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
