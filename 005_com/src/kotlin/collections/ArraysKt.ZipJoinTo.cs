/*
 * Provides static zip and joinTo overloads on ArraysKt, each of which passes its arguments in the
 * same order to the overload with the same parameter types on the base class ArraysKt___ArraysKt
 * and returns that result unchanged. None of these methods keeps state, checks arguments or
 * catches exceptions, so what happens on null, empty or unequal-length inputs is decided entirely
 * by the base methods. Each wrapper carries a NameSig attribute that pairs a JVM-style name with a
 * type descriptor for the same parameter list, plus a HideFromJava attribute whose flags name
 * reflection, stack walks and stack traces. The overloads vary only in which arrays, Iterables and
 * function objects they accept.
 */
using System;
using IKVM.Attributes;

namespace kotlin.collections
{
	public sealed partial class ArraysKt : ArraysKt___ArraysKt
	{
		/// <summary>
		/// Wrapper for a bool array paired with an object array and a Function2. Its descriptor
		/// "([Z[Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.util.List;" lists the same
		/// three types as the C# signature, in the same order, so the attribute and the signature
		/// have to be edited together. The number after "&lt;accessstub&gt;" goes up by one with
		/// each wrapper, from 1107 here to 1160 at the last joinTo.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1107|zip", "([Z[Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static java.util.List zip(bool[] a, object[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// The base class is named explicitly because an unqualified zip(a, b, c) inside
			// ArraysKt would bind to this method. C# keeps only the most derived applicable
			// candidates, and this method matches exactly, so the call would recurse until the
			// stack overflows.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Same shape as the bool overload above. Only the first element type differs, which is why
		/// the descriptor starts with "[C" for the char array.
		/// </summary>
		[NameSig("<accessstub>1108|zip", "([C[Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List zip(char[] a, object[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// The base result is handed back as is. No length comparison or null check is done
			// here before forwarding.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// First of the two-argument overloads, which pair an array with an Iterable and take no
		/// Function2. The descriptor "([Ljava.lang.Object;Ljava.lang.Iterable;)Ljava.util.List;"
		/// therefore has no function type before the closing parenthesis.
		/// </summary>
		[NameSig("<accessstub>1109|zip", "([Ljava.lang.Object;Ljava.lang.Iterable;)Ljava.util.List;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List zip(object[] a, global::java.lang.Iterable b)
		{
			// Which base zip runs depends on the static types of the arguments. If a parameter
			// type here were changed and another base overload matched the new type, the call
			// would move to that overload without any compile error.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// In the descriptor "[B" stands for the byte[] parameter and "Ljava.lang.Iterable;" for
		/// the second one. Class types are written with an L prefix and end with a semicolon.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1110|zip", "([BLjava.lang.Iterable;)Ljava.util.List;")]
		public static java.util.List zip(byte[] a, global::java.lang.Iterable b)
		{
			// Passes the byte array and the Iterable through unchanged and returns the base
			// method's List.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// "[S" marks the short[] parameter. Apart from that letter, the descriptor is identical to
		/// the byte overload's.
		/// </summary>
		[NameSig("<accessstub>1111|zip", "([SLjava.lang.Iterable;)Ljava.util.List;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List zip(short[] a, global::java.lang.Iterable b)
		{
			// Forwards to the base zip that takes (short[], Iterable), which overload resolution
			// selects from the declared parameter types.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// "[I" marks the int[] parameter in this Iterable pairing.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1112|zip", "([ILjava.lang.Iterable;)Ljava.util.List;")]
		public static java.util.List zip(int[] a, global::java.lang.Iterable b)
		{
			// The List returned comes straight from the base method, and this wrapper never
			// touches its contents.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// long[] is written "[J" rather than "[L", because L already introduces class types such
		/// as "Ljava.lang.Iterable;".
		/// </summary>
		[NameSig("<accessstub>1113|zip", "([JLjava.lang.Iterable;)Ljava.util.List;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List zip(long[] a, global::java.lang.Iterable b)
		{
			// Forwards to the (long[], Iterable) base overload and returns its List.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// "[F" marks the float[] parameter.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1114|zip", "([FLjava.lang.Iterable;)Ljava.util.List;")]
		public static java.util.List zip(float[] a, global::java.lang.Iterable b)
		{
			// Passes the float array and the Iterable through in declared order.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// "[D" marks the double[] parameter.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1115|zip", "([DLjava.lang.Iterable;)Ljava.util.List;")]
		public static java.util.List zip(double[] a, global::java.lang.Iterable b)
		{
			// Returns whatever the (double[], Iterable) base overload produces, including any
			// exception it throws.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// bool[] is written "[Z" because "[B" is already used for byte[].
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1116|zip", "([ZLjava.lang.Iterable;)Ljava.util.List;")]
		public static java.util.List zip(bool[] a, global::java.lang.Iterable b)
		{
			// Forwards to the (bool[], Iterable) base overload.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// With "[C" for char[], this is the last array-with-Iterable pairing. The group covers an
		/// object array and all eight primitive element types: byte, short, int, long, float,
		/// double, bool and char.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1117|zip", "([CLjava.lang.Iterable;)Ljava.util.List;")]
		public static java.util.List zip(char[] a, global::java.lang.Iterable b)
		{
			// Forwards to the (char[], Iterable) base overload and returns its List.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// Same receivers as the previous group, with a Function2 added as a third parameter. The
		/// descriptor gains "Lkotlin.jvm.functions.Function2;" just before the closing parenthesis.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1118|zip", "([Ljava.lang.Object;Ljava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static java.util.List zip(object[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			// Passes all three arguments in declared order. The Function2 is handed over without
			// being called or checked here.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Byte array, Iterable and Function2, matching
		/// "([BLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)".
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1119|zip", "([BLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static java.util.List zip(byte[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			// Forwards to the base zip with the same three parameter types.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Short-array counterpart of the byte overload above.
		/// </summary>
		[NameSig("<accessstub>1120|zip", "([SLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List zip(short[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			// Returns the base List unchanged.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Int-array version. The descriptor starts with "[I".
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1121|zip", "([ILjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static java.util.List zip(int[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			// Forwards all three arguments to the matching base overload.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Long-array version. The descriptor starts with "[J".
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1122|zip", "([JLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static java.util.List zip(long[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			// Returns the base result directly.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Float-array version. The descriptor starts with "[F".
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1123|zip", "([FLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static java.util.List zip(float[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			// Forwards to the (float[], Iterable, Function2) base overload.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Double-array version. The descriptor starts with "[D".
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1124|zip", "([DLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static java.util.List zip(double[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			// Passes all three arguments through in declared order.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Bool-array version. The descriptor starts with "[Z".
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1125|zip", "([ZLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static java.util.List zip(bool[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			// Forwards to the (bool[], Iterable, Function2) base overload.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Char-array version, the last of the Iterable-with-Function2 group.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1126|zip", "([CLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static java.util.List zip(char[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			// Returns the base List unchanged.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Start of the same-type pairings, where both parameters are arrays of one primitive
		/// element type and there is no function argument. For example, "([B[B)Ljava.util.List;"
		/// describes two byte arrays returning a List.
		/// </summary>
		[NameSig("<accessstub>1127|zip", "([B[B)Ljava.util.List;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List zip(byte[] a, byte[] b)
		{
			// Any handling of two arrays of different lengths happens in the base zip, because no
			// lengths are compared here.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// Two short arrays, written "([S[S)".
		/// </summary>
		[NameSig("<accessstub>1128|zip", "([S[S)Ljava.util.List;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List zip(short[] a, short[] b)
		{
			// Forwards both short arrays in the same order.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// Two int arrays, written "([I[I)".
		/// </summary>
		[NameSig("<accessstub>1129|zip", "([I[I)Ljava.util.List;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List zip(int[] a, int[] b)
		{
			// Swapping the arguments would still compile, since both have the same type, so the
			// order here must stay as it is to keep the result's pairing order.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// Two long arrays, written "([J[J)".
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1130|zip", "([J[J)Ljava.util.List;")]
		public static java.util.List zip(long[] a, long[] b)
		{
			// Forwards to the (long[], long[]) base overload.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// Two float arrays, written "([F[F)".
		/// </summary>
		[NameSig("<accessstub>1131|zip", "([F[F)Ljava.util.List;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List zip(float[] a, float[] b)
		{
			// Returns the base List directly.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// Two double arrays, written "([D[D)".
		/// </summary>
		[NameSig("<accessstub>1132|zip", "([D[D)Ljava.util.List;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List zip(double[] a, double[] b)
		{
			// Forwards both double arrays in declared order.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// Two bool arrays, written "([Z[Z)".
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1133|zip", "([Z[Z)Ljava.util.List;")]
		public static java.util.List zip(bool[] a, bool[] b)
		{
			// Forwards to the (bool[], bool[]) base overload.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// Two char arrays, written "([C[C)". This ends the two-argument same-type group.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1134|zip", "([C[C)Ljava.util.List;")]
		public static java.util.List zip(char[] a, char[] b)
		{
			// Returns the base List unchanged.
			return ArraysKt___ArraysKt.zip(a, b);
		}

		/// <summary>
		/// Same-type pairs again, now with a Function2. For example,
		/// "([B[BLkotlin.jvm.functions.Function2;)" describes two byte arrays and a Function2.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1135|zip", "([B[BLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static java.util.List zip(byte[] a, byte[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// All three arguments go to the base in declared order, and nothing is evaluated here.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Short-array pair with a Function2.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1136|zip", "([S[SLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static java.util.List zip(short[] a, short[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// Forwards to the (short[], short[], Function2) base overload.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Int-array pair with a Function2.
		/// </summary>
		[NameSig("<accessstub>1137|zip", "([I[ILkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List zip(int[] a, int[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// Returns the base List as produced.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Long-array pair with a Function2.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1138|zip", "([J[JLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static java.util.List zip(long[] a, long[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// Forwards all three arguments unchanged.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Float-array pair with a Function2.
		/// </summary>
		[NameSig("<accessstub>1139|zip", "([F[FLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List zip(float[] a, float[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// Forwards to the (float[], float[], Function2) base overload.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Double-array pair with a Function2.
		/// </summary>
		[NameSig("<accessstub>1140|zip", "([D[DLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List zip(double[] a, double[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// Returns the base result directly.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Bool-array pair with a Function2.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1141|zip", "([Z[ZLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static java.util.List zip(bool[] a, bool[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// Forwards to the (bool[], bool[], Function2) base overload.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// Char-array pair with a Function2, the last zip in the class.
		/// </summary>
		[NameSig("<accessstub>1142|zip", "([C[CLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List zip(char[] a, char[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// Returns the base List unchanged.
			return ArraysKt___ArraysKt.zip(a, b, c);
		}

		/// <summary>
		/// First joinTo wrapper, for an object array. The descriptor lists the array, an
		/// Appendable, three CharSequence values, an int, another CharSequence and a Function1, and
		/// it returns an Appendable. Because four parameters share the CharSequence type,
		/// reordering them would still compile, so their positions must match the base method
		/// exactly.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1143|joinTo", "([Ljava.lang.Object;Ljava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		public static global::java.lang.Appendable joinTo(object[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h)
		{
			// The Appendable returned is the one the base method returns. This wrapper neither
			// creates nor copies one.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h);
		}

		/// <summary>
		/// On the JVM side this name ends in "$default", while the C# name is plain joinTo. The two
		/// C# joinTo overloads for object arrays are therefore told apart only by the trailing int
		/// and object parameters.
		/// </summary>
		[NameSig("<accessstub>1144|joinTo$default", "([Ljava.lang.Object;Ljava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static global::java.lang.Appendable joinTo(object[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h, int i, object j)
		{
			// All ten arguments are forwarded in declared order, and the trailing int and object
			// reach the base without being examined.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h, i, j);
		}

		/// <summary>
		/// Byte-array joinTo. Its descriptor is the object-array one with "[B" as the first type.
		/// </summary>
		[NameSig("<accessstub>1145|joinTo", "([BLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static global::java.lang.Appendable joinTo(byte[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h)
		{
			// Forwards the eight arguments to the matching base joinTo.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h);
		}

		/// <summary>
		/// Byte-array variant with the "$default" JVM name and the two extra trailing parameters.
		/// </summary>
		[NameSig("<accessstub>1146|joinTo$default", "([BLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static global::java.lang.Appendable joinTo(byte[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h, int i, object j)
		{
			// Passes all ten arguments through unchanged.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h, i, j);
		}

		/// <summary>
		/// Short-array joinTo. The descriptor starts with "[S".
		/// </summary>
		[NameSig("<accessstub>1147|joinTo", "([SLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static global::java.lang.Appendable joinTo(short[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h)
		{
			// Returns the base Appendable directly.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h);
		}

		/// <summary>
		/// Short-array variant with the "$default" JVM name and the trailing int and object.
		/// </summary>
		[NameSig("<accessstub>1148|joinTo$default", "([SLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static global::java.lang.Appendable joinTo(short[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h, int i, object j)
		{
			// Forwards to the ten-parameter base joinTo for short arrays.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h, i, j);
		}

		/// <summary>
		/// Int-array joinTo. The descriptor starts with "[I", and the int that follows the three
		/// CharSequence values is a separate parameter, not part of the array type.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1149|joinTo", "([ILjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		public static global::java.lang.Appendable joinTo(int[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h)
		{
			// Forwards the eight arguments in declared order.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h);
		}

		/// <summary>
		/// Int-array variant with the "$default" JVM name.
		/// </summary>
		[NameSig("<accessstub>1150|joinTo$default", "([ILjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static global::java.lang.Appendable joinTo(int[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h, int i, object j)
		{
			// Passes all ten arguments to the base joinTo.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h, i, j);
		}

		/// <summary>
		/// Long-array joinTo. The descriptor starts with "[J".
		/// </summary>
		[NameSig("<accessstub>1151|joinTo", "([JLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static global::java.lang.Appendable joinTo(long[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h)
		{
			// Returns the base Appendable unchanged.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h);
		}

		/// <summary>
		/// Long-array variant with the "$default" JVM name and two extra trailing parameters.
		/// </summary>
		[NameSig("<accessstub>1152|joinTo$default", "([JLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static global::java.lang.Appendable joinTo(long[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h, int i, object j)
		{
			// Forwards to the matching ten-parameter base overload.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h, i, j);
		}

		/// <summary>
		/// Float-array joinTo. The descriptor starts with "[F".
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1153|joinTo", "([FLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		public static global::java.lang.Appendable joinTo(float[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h)
		{
			// Forwards the eight arguments to the base joinTo.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h);
		}

		/// <summary>
		/// Float-array variant with the "$default" JVM name.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1154|joinTo$default", "([FLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		public static global::java.lang.Appendable joinTo(float[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h, int i, object j)
		{
			// Passes all ten arguments through in declared order.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h, i, j);
		}

		/// <summary>
		/// Double-array joinTo. The descriptor starts with "[D".
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1155|joinTo", "([DLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		public static global::java.lang.Appendable joinTo(double[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h)
		{
			// Returns the base Appendable directly.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h);
		}

		/// <summary>
		/// Double-array variant with the "$default" JVM name.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1156|joinTo$default", "([DLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		public static global::java.lang.Appendable joinTo(double[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h, int i, object j)
		{
			// Forwards to the ten-parameter base joinTo for double arrays.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h, i, j);
		}

		/// <summary>
		/// Bool-array joinTo. The descriptor starts with "[Z".
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1157|joinTo", "([ZLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		public static global::java.lang.Appendable joinTo(bool[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h)
		{
			// Forwards the eight arguments unchanged.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h);
		}

		/// <summary>
		/// Bool-array variant with the "$default" JVM name and the trailing int and object.
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1158|joinTo$default", "([ZLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		public static global::java.lang.Appendable joinTo(bool[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h, int i, object j)
		{
			// Passes all ten arguments to the base joinTo.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h, i, j);
		}

		/// <summary>
		/// Char-array joinTo. The descriptor starts with "[C".
		/// </summary>
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1159|joinTo", "([CLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		public static global::java.lang.Appendable joinTo(char[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h)
		{
			// Returns the base Appendable as produced.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h);
		}

		/// <summary>
		/// Char-array variant with the "$default" JVM name, the last wrapper in the class.
		/// </summary>
		[NameSig("<accessstub>1160|joinTo$default", "([CLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		[HideFromJava(Flags=HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static global::java.lang.Appendable joinTo(char[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence g, global::kotlin.jvm.functions.Function1 h, int i, object j)
		{
			// Forwards all ten arguments in declared order to the matching base overload and
			// returns its Appendable.
			return ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, g, h, i, j);
		}
	}
}
