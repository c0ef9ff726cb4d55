// Stand-in for JAX-RS javax.ws.rs.core.GenericType: the reply type a subclass names, read (as IKVM keeps Java generics) from its Signature attribute.
namespace javax.ws.rs.core
{
	/// <summary>
	/// Unlike JAX-RS, where getRawType gives a java.lang.Class taken from the subclass's generic
	/// superclass, this stub keeps a System.Type parsed from the IKVM Signature text, and resolves
	/// class names only in the stub's own assembly.
	/// </summary>
	public class GenericType : global::java.lang.Object
	{
		private readonly global::System.Type rawType;

		private readonly GenericType[] arguments;

		// The subclass's signature is "Ljavax/ws/rs/core/GenericType<T>;": T is the type it stands for.
		protected GenericType()
		{
			foreach (global::IKVM.Attributes.SignatureAttribute attribute in GetType().GetCustomAttributes(typeof(global::IKVM.Attributes.SignatureAttribute), false))
			{
				string signature = attribute.Signature;
				int open = signature.IndexOf('<');
				int position = open + 1;
				GenericType type = parse(signature, ref position);
				rawType = type.rawType;
				arguments = type.arguments;
				return;
			}
			throw new global::java.lang.IllegalArgumentException("Type parameter T of " + GetType().FullName + " not specified");
		}

		protected GenericType(global::java.lang.Class type)
			: this(type, new GenericType[0])
		{
		}

		private GenericType(global::System.Type rawType, GenericType[] arguments)
		{
			this.rawType = rawType;
			this.arguments = arguments;
		}

		// A Java field or type signature such as "Ljava/util/List<Ljava/lang/String;>;".
		public static GenericType forSignature(string signature)
		{
			int position = 0;
			return parse(signature, ref position);
		}

		public static GenericType forType(global::System.Type type)
		{
			return new GenericType(type, new GenericType[0]);
		}

		public virtual global::System.Type getRawType() => rawType;

		public virtual GenericType[] getTypeArguments() => arguments;

		private static GenericType parse(string s, ref int i)
		{
			char tag = s[i++];
			if (tag == '[')
			{
				GenericType element = parse(s, ref i);
				return new GenericType(element.rawType.MakeArrayType(), new GenericType[0]);
			}
			if (tag != 'L')
			{
				// Tags other than Z, I, J, D and B, such as C, S and F, give object here, where
				// Java would give char, short or float.
				return forType(tag switch { 'Z' => typeof(bool), 'I' => typeof(int), 'J' => typeof(long), 'D' => typeof(double), 'B' => typeof(byte), _ => typeof(object) });
			}
			int start = i;
			while (s[i] != '<' && s[i] != ';')
			{
				i++;
			}
			string name = s.Substring(start, i - start).Replace('/', '.').Replace('$', '+');
			global::System.Collections.Generic.List<GenericType> args = new global::System.Collections.Generic.List<GenericType>();
			if (s[i] == '<')
			{
				i++;
				while (s[i] != '>')
				{
					if (s[i] == '*')
					{
						i++;
						args.Add(forType(typeof(object)));
						continue;
					}
					if (s[i] == '+' || s[i] == '-')
					{
						i++;
					}
					args.Add(parse(s, ref i));
				}
				i++;
			}
			i++;
			global::System.Type type = name switch
			{
				"java.lang.String" => typeof(string),
				"java.lang.Object" => typeof(object),
				_ => typeof(GenericType).Assembly.GetType(name) ?? throw new global::java.lang.IllegalArgumentException("No class " + name)
			};
			return new GenericType(type, args.ToArray());
		}
	}
}
