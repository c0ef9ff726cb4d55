/*
 * Exposes Kotlin's array helpers foldRight, foldRightIndexed, forEach, forEachIndexed, maxOrThrow,
 * maxByOrThrow, maxByOrNull and maxOrNull as public static overloads on ArraysKt, with one
 * overload per element type. Each overload is a single call that passes its arguments unchanged to
 * the same-named method on the base class ArraysKt___ArraysKt and returns that result. No state is
 * kept and nothing runs before or after the call, so results, callback order and exceptions all
 * come from the base method. The IKVM HideFromJava attribute keeps each method out of Java
 * reflection, stack walks and stack traces. NameSig binds each method to the Java name and
 * descriptor shown, and that descriptor's array type is what separates the overloads.
 */
namespace kotlin.collections
{
	using IKVM.Attributes;
	using global::System;
	
	
	public sealed partial class ArraysKt : kotlin.collections.ArraysKt___ArraysKt
	{
		/// <summary>
		/// Kotlin's foldRight takes b as the starting accumulator. It walks the array from the last
		/// element to the first and calls c with (element, accumulator), using each result as the
		/// next accumulator. For example, with {1, 2, 3}, b = 0 and c = (x, acc) -&gt; x - acc, the
		/// steps are 3 - 0 = 3, then 2 - 3 = -1, then 1 - (-1) = 2, so the method returns 2. An
		/// empty array returns b without calling c.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>821|foldRight", "([SLjava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
		public static object foldRight(short[] a, object b, global::kotlin.jvm.functions.Function2 c)
		{
			// The accumulator is typed as object, so a numeric result comes back boxed and the
			// caller must cast or unbox it.
			return kotlin.collections.ArraysKt___ArraysKt.foldRight(a, b, c);
		}
		
		/// <summary>
		/// Same right-to-left walk over an int array. c gets the element first and the accumulator
		/// second, which is the reverse of the argument order fold uses.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>822|foldRight", "([ILjava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
		public static object foldRight(int[] a, object b, global::kotlin.jvm.functions.Function2 c)
		{
			// The result of the last call to c is returned, or b itself when the array is empty.
			return kotlin.collections.ArraysKt___ArraysKt.foldRight(a, b, c);
		}
		
		/// <summary>
		/// Long-array overload. With {10, 20}, b = 1 and c = (x, acc) -&gt; x + acc, the steps are
		/// 20 + 1 = 21, then 10 + 21 = 31.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>823|foldRight", "([JLjava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
		public static object foldRight(long[] a, object b, global::kotlin.jvm.functions.Function2 c)
		{
			return kotlin.collections.ArraysKt___ArraysKt.foldRight(a, b, c);
		}
		
		/// <summary>
		/// Float-array overload with the same last-to-first order. Because c sees the rightmost
		/// element first, a non-associative c gives a different answer than fold would.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>824|foldRight", "([FLjava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
		public static object foldRight(float[] a, object b, global::kotlin.jvm.functions.Function2 c)
		{
			return kotlin.collections.ArraysKt___ArraysKt.foldRight(a, b, c);
		}
		
		/// <summary>
		/// Double-array overload. Only the array type in the NameSig descriptor separates it from
		/// the float version.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>825|foldRight", "([DLjava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
		public static object foldRight(double[] a, object b, global::kotlin.jvm.functions.Function2 c)
		{
			return kotlin.collections.ArraysKt___ArraysKt.foldRight(a, b, c);
		}
		
		/// <summary>
		/// Boolean-array overload. With {true, false}, b = "" and c = (x, acc) -&gt; x.toString() +
		/// acc, false is seen first and gives "false", then true gives "truefalse".
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>826|foldRight", "([ZLjava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
		public static object foldRight(bool[] a, object b, global::kotlin.jvm.functions.Function2 c)
		{
			return kotlin.collections.ArraysKt___ArraysKt.foldRight(a, b, c);
		}
		
		/// <summary>
		/// Char-array overload. With {'a', 'b', 'c'}, b = "" and c = (x, acc) -&gt; acc + x, the
		/// accumulator grows "c", "cb", "cba", so reversed text comes back.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>827|foldRight", "([CLjava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
		public static object foldRight(char[] a, object b, global::kotlin.jvm.functions.Function2 c)
		{
			return kotlin.collections.ArraysKt___ArraysKt.foldRight(a, b, c);
		}
		
		/// <summary>
		/// foldRightIndexed is like foldRight, but c receives (index, element, accumulator), with
		/// indices counting down from a.Length - 1 to 0. For example, with {"x", "y"}, b = "" and c
		/// = (i, e, acc) -&gt; acc + i + e, the first call produces "1y" and the second "1y0x". An
		/// empty array returns b without calling c.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>828|foldRightIndexed", "([Ljava.lang.Object;Ljava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
		public static object foldRightIndexed(object[] a, object b, global::kotlin.jvm.functions.Function3 c)
		{
			// The index passed to c is the element's real position in a, not a count of calls made
			// so far.
			return kotlin.collections.ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
		}
		
		/// <summary>
		/// Byte-array overload. For a three-element array, c is called with indices 2, 1, 0 in that
		/// order.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>829|foldRightIndexed", "([BLjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
		public static object foldRightIndexed(byte[] a, object b, global::kotlin.jvm.functions.Function3 c)
		{
			return kotlin.collections.ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
		}
		
		/// <summary>
		/// Short-array overload of the indexed right fold, walking from the highest index down.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>830|foldRightIndexed", "([SLjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
		public static object foldRightIndexed(short[] a, object b, global::kotlin.jvm.functions.Function3 c)
		{
			return kotlin.collections.ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
		}
		
		/// <summary>
		/// Int-array overload. With {5, 7}, b = 0 and c = (i, e, acc) -&gt; acc + i * e, the steps
		/// are 0 + 1 * 7 = 7, then 7 + 0 * 5 = 7.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>831|foldRightIndexed", "([ILjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
		public static object foldRightIndexed(int[] a, object b, global::kotlin.jvm.functions.Function3 c)
		{
			return kotlin.collections.ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
		}
		
		/// <summary>
		/// Long-array overload of the indexed right fold.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>832|foldRightIndexed", "([JLjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
		public static object foldRightIndexed(long[] a, object b, global::kotlin.jvm.functions.Function3 c)
		{
			return kotlin.collections.ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
		}
		
		/// <summary>
		/// Float-array overload of the indexed right fold.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>833|foldRightIndexed", "([FLjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
		public static object foldRightIndexed(float[] a, object b, global::kotlin.jvm.functions.Function3 c)
		{
			return kotlin.collections.ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
		}
		
		/// <summary>
		/// Double-array overload of the indexed right fold.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>834|foldRightIndexed", "([DLjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
		public static object foldRightIndexed(double[] a, object b, global::kotlin.jvm.functions.Function3 c)
		{
			return kotlin.collections.ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
		}
		
		/// <summary>
		/// Boolean-array overload. c can use the index to tell apart equal true or false values at
		/// different positions.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>835|foldRightIndexed", "([ZLjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
		public static object foldRightIndexed(bool[] a, object b, global::kotlin.jvm.functions.Function3 c)
		{
			return kotlin.collections.ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
		}
		
		/// <summary>
		/// Char-array overload of the indexed right fold, the last of this group.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>836|foldRightIndexed", "([CLjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
		public static object foldRightIndexed(char[] a, object b, global::kotlin.jvm.functions.Function3 c)
		{
			// The value returned here is the accumulator after index 0 has been processed.
			return kotlin.collections.ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
		}
		
		/// <summary>
		/// forEach calls b once per element in index order, from 0 upward, and ignores whatever b
		/// returns. An empty array means b is never called. An exception thrown by b stops the walk
		/// and propagates out of this method.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>837|forEach", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)V")]
		public static void forEach(object[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// There is no return value, so any effect must come from b itself.
			kotlin.collections.ArraysKt___ArraysKt.forEach(a, b);
		}
		
		/// <summary>
		/// Byte-array overload. With {4, 2}, b is called with 4 and then with 2.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>838|forEach", "([BLkotlin.jvm.functions.Function1;)V")]
		public static void forEach(byte[] a, global::kotlin.jvm.functions.Function1 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEach(a, b);
		}
		
		/// <summary>
		/// Short-array overload of forEach, in ascending index order.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>839|forEach", "([SLkotlin.jvm.functions.Function1;)V")]
		public static void forEach(short[] a, global::kotlin.jvm.functions.Function1 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEach(a, b);
		}
		
		/// <summary>
		/// Int-array overload of forEach.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>840|forEach", "([ILkotlin.jvm.functions.Function1;)V")]
		public static void forEach(int[] a, global::kotlin.jvm.functions.Function1 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEach(a, b);
		}
		
		/// <summary>
		/// Long-array overload of forEach.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>841|forEach", "([JLkotlin.jvm.functions.Function1;)V")]
		public static void forEach(long[] a, global::kotlin.jvm.functions.Function1 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEach(a, b);
		}
		
		/// <summary>
		/// Float-array overload of forEach.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>842|forEach", "([FLkotlin.jvm.functions.Function1;)V")]
		public static void forEach(float[] a, global::kotlin.jvm.functions.Function1 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEach(a, b);
		}
		
		/// <summary>
		/// Double-array overload of forEach.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>843|forEach", "([DLkotlin.jvm.functions.Function1;)V")]
		public static void forEach(double[] a, global::kotlin.jvm.functions.Function1 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEach(a, b);
		}
		
		/// <summary>
		/// Boolean-array overload of forEach.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>844|forEach", "([ZLkotlin.jvm.functions.Function1;)V")]
		public static void forEach(bool[] a, global::kotlin.jvm.functions.Function1 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEach(a, b);
		}
		
		/// <summary>
		/// Char-array overload of forEach, the last of this group.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>845|forEach", "([CLkotlin.jvm.functions.Function1;)V")]
		public static void forEach(char[] a, global::kotlin.jvm.functions.Function1 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEach(a, b);
		}
		
		/// <summary>
		/// forEachIndexed calls b with (index, element), with the index starting at 0 and rising by
		/// one. For example, {"p", "q"} leads to b(0, "p") and then b(1, "q"). b's return value is
		/// ignored, and an empty array makes no calls.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>846|forEachIndexed", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)V")]
		public static void forEachIndexed(object[] a, global::kotlin.jvm.functions.Function2 b)
		{
			// Unlike foldRightIndexed, the walk here runs left to right, so indices increase.
			kotlin.collections.ArraysKt___ArraysKt.forEachIndexed(a, b);
		}
		
		/// <summary>
		/// Byte-array overload of forEachIndexed.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>847|forEachIndexed", "([BLkotlin.jvm.functions.Function2;)V")]
		public static void forEachIndexed(byte[] a, global::kotlin.jvm.functions.Function2 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEachIndexed(a, b);
		}
		
		/// <summary>
		/// Short-array overload of forEachIndexed.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>848|forEachIndexed", "([SLkotlin.jvm.functions.Function2;)V")]
		public static void forEachIndexed(short[] a, global::kotlin.jvm.functions.Function2 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEachIndexed(a, b);
		}
		
		/// <summary>
		/// Int-array overload. With {9, 8, 7}, b receives (0, 9), (1, 8) and (2, 7).
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>849|forEachIndexed", "([ILkotlin.jvm.functions.Function2;)V")]
		public static void forEachIndexed(int[] a, global::kotlin.jvm.functions.Function2 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEachIndexed(a, b);
		}
		
		/// <summary>
		/// Long-array overload of forEachIndexed.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>850|forEachIndexed", "([JLkotlin.jvm.functions.Function2;)V")]
		public static void forEachIndexed(long[] a, global::kotlin.jvm.functions.Function2 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEachIndexed(a, b);
		}
		
		/// <summary>
		/// Float-array overload of forEachIndexed.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>851|forEachIndexed", "([FLkotlin.jvm.functions.Function2;)V")]
		public static void forEachIndexed(float[] a, global::kotlin.jvm.functions.Function2 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEachIndexed(a, b);
		}
		
		/// <summary>
		/// Double-array overload of forEachIndexed.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>852|forEachIndexed", "([DLkotlin.jvm.functions.Function2;)V")]
		public static void forEachIndexed(double[] a, global::kotlin.jvm.functions.Function2 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEachIndexed(a, b);
		}
		
		/// <summary>
		/// Boolean-array overload of forEachIndexed.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>853|forEachIndexed", "([ZLkotlin.jvm.functions.Function2;)V")]
		public static void forEachIndexed(bool[] a, global::kotlin.jvm.functions.Function2 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEachIndexed(a, b);
		}
		
		/// <summary>
		/// Char-array overload of forEachIndexed, the last of this group.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>854|forEachIndexed", "([CLkotlin.jvm.functions.Function2;)V")]
		public static void forEachIndexed(char[] a, global::kotlin.jvm.functions.Function2 b)
		{
			kotlin.collections.ArraysKt___ArraysKt.forEachIndexed(a, b);
		}
		
		/// <summary>
		/// maxOrThrow returns the largest element. On an empty array it throws
		/// NoSuchElementException instead of returning a value, which is the difference from the
		/// maxOrNull overloads further down. This overload takes boxed java.lang.Double elements
		/// but returns an unboxed double.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>855|maxOrThrow", "([Ljava.lang.Double;)D")]
		public static double maxOrThrow(global::java.lang.Double[] a)
		{
			// The boxed array element is turned into a plain double on return, per the descriptor
			// ending in D.
			return kotlin.collections.ArraysKt___ArraysKt.maxOrThrow(a);
		}
		
		/// <summary>
		/// Boxed java.lang.Float array in, primitive float out. An empty array throws.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>856|maxOrThrow", "([Ljava.lang.Float;)F")]
		public static float maxOrThrow(global::java.lang.Float[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrThrow(a);
		}
		
		/// <summary>
		/// Comparable overload: order is decided by each element's compareTo. java.lang.Comparable
		/// appears here as System.IComparable, as the NameSig descriptor pairs them. An empty array
		/// throws.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>857|maxOrThrow", "([Ljava.lang.Comparable;)Ljava.lang.Comparable;")]
		public static global::System.IComparable maxOrThrow(global::System.IComparable[] a)
		{
			// The element returned is one of the array's own objects, not a new value.
			return kotlin.collections.ArraysKt___ArraysKt.maxOrThrow(a);
		}
		
		/// <summary>
		/// Byte-array overload. With {3, 9, 9, 1}, 9 is returned. An empty array throws
		/// NoSuchElementException.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>858|maxOrThrow", "([B)B")]
		public static byte maxOrThrow(byte[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrThrow(a);
		}
		
		/// <summary>
		/// Short-array overload of maxOrThrow.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>859|maxOrThrow", "([S)S")]
		public static short maxOrThrow(short[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrThrow(a);
		}
		
		/// <summary>
		/// Int-array overload. With {-4, -1, -7}, -1 is returned, because comparison is numeric and
		/// not by absolute size.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>860|maxOrThrow", "([I)I")]
		public static int maxOrThrow(int[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrThrow(a);
		}
		
		/// <summary>
		/// Long-array overload of maxOrThrow.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>861|maxOrThrow", "([J)J")]
		public static long maxOrThrow(long[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrThrow(a);
		}
		
		/// <summary>
		/// Float-array overload. The result is a primitive float, so there is no null case to
		/// check.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>862|maxOrThrow", "([F)F")]
		public static float maxOrThrow(float[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrThrow(a);
		}
		
		/// <summary>
		/// Double-array overload of maxOrThrow.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>863|maxOrThrow", "([D)D")]
		public static double maxOrThrow(double[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrThrow(a);
		}
		
		/// <summary>
		/// Char-array overload. Characters compare by code value, so in {'a', 'Z'} 'a' wins.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>864|maxOrThrow", "([C)C")]
		public static char maxOrThrow(char[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrThrow(a);
		}
		
		/// <summary>
		/// maxByOrThrow applies b to each element and returns the element, not the key, whose key
		/// from b is largest. A later element replaces the current best only if its key is strictly
		/// greater, so ties keep the earliest. For example, {"aa", "b", "cc"} with a length
		/// selector returns "aa". An empty array throws NoSuchElementException.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>865|maxByOrThrow", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.lang.Object;")]
		public static object maxByOrThrow(object[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// The keys produced by b must be comparable to each other, since they are what decides
			// the winner.
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrThrow(a, b);
		}
		
		/// <summary>
		/// Byte-array overload. The winning byte is returned unboxed.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>866|maxByOrThrow", "([BLkotlin.jvm.functions.Function1;)B")]
		public static byte maxByOrThrow(byte[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrThrow(a, b);
		}
		
		/// <summary>
		/// Short-array overload of maxByOrThrow.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>867|maxByOrThrow", "([SLkotlin.jvm.functions.Function1;)S")]
		public static short maxByOrThrow(short[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrThrow(a, b);
		}
		
		/// <summary>
		/// Int-array overload. With {3, -5, 4} and selector x -&gt; |x|, -5 wins because its key 5
		/// is largest.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>868|maxByOrThrow", "([ILkotlin.jvm.functions.Function1;)I")]
		public static int maxByOrThrow(int[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrThrow(a, b);
		}
		
		/// <summary>
		/// Long-array overload of maxByOrThrow.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>869|maxByOrThrow", "([JLkotlin.jvm.functions.Function1;)J")]
		public static long maxByOrThrow(long[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrThrow(a, b);
		}
		
		/// <summary>
		/// Float-array overload of maxByOrThrow.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>870|maxByOrThrow", "([FLkotlin.jvm.functions.Function1;)F")]
		public static float maxByOrThrow(float[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrThrow(a, b);
		}
		
		/// <summary>
		/// Double-array overload of maxByOrThrow.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>871|maxByOrThrow", "([DLkotlin.jvm.functions.Function1;)D")]
		public static double maxByOrThrow(double[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrThrow(a, b);
		}
		
		/// <summary>
		/// Boolean-array overload. With a selector that maps true to 0 and false to 1, {true,
		/// false} returns false.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>872|maxByOrThrow", "([ZLkotlin.jvm.functions.Function1;)Z")]
		public static bool maxByOrThrow(bool[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrThrow(a, b);
		}
		
		/// <summary>
		/// Char-array overload of maxByOrThrow, the last of this group.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>873|maxByOrThrow", "([CLkotlin.jvm.functions.Function1;)C")]
		public static char maxByOrThrow(char[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrThrow(a, b);
		}
		
		/// <summary>
		/// maxByOrNull picks an element the same way as maxByOrThrow, with the first of tied keys
		/// winning, but returns null for an empty array instead of throwing. With object elements,
		/// a null result can also mean that a null element won, so a null return alone does not
		/// prove the array was empty.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>874|maxByOrNull", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.lang.Object;")]
		public static object maxByOrNull(object[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// The element is returned as it is, with no copy or conversion.
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrNull(a, b);
		}
		
		/// <summary>
		/// Byte-array overload. The result is a boxed java.lang.Byte so that null can mark an empty
		/// array.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>875|maxByOrNull", "([BLkotlin.jvm.functions.Function1;)Ljava.lang.Byte;")]
		public static global::java.lang.Byte maxByOrNull(byte[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrNull(a, b);
		}
		
		/// <summary>
		/// Short-array overload, returning a boxed java.lang.Short or null when the array is empty.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>876|maxByOrNull", "([SLkotlin.jvm.functions.Function1;)Ljava.lang.Short;")]
		public static global::java.lang.Short maxByOrNull(short[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrNull(a, b);
		}
		
		/// <summary>
		/// Int-array overload. {2, 6} with selector x -&gt; -x gives a boxed 2, and an empty array
		/// gives null.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>877|maxByOrNull", "([ILkotlin.jvm.functions.Function1;)Ljava.lang.Integer;")]
		public static global::java.lang.Integer maxByOrNull(int[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrNull(a, b);
		}
		
		/// <summary>
		/// Long-array overload, returning a boxed java.lang.Long or null.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>878|maxByOrNull", "([JLkotlin.jvm.functions.Function1;)Ljava.lang.Long;")]
		public static global::java.lang.Long maxByOrNull(long[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrNull(a, b);
		}
		
		/// <summary>
		/// Float-array overload, returning a boxed java.lang.Float or null.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>879|maxByOrNull", "([FLkotlin.jvm.functions.Function1;)Ljava.lang.Float;")]
		public static global::java.lang.Float maxByOrNull(float[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrNull(a, b);
		}
		
		/// <summary>
		/// Double-array overload, returning a boxed java.lang.Double or null.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>880|maxByOrNull", "([DLkotlin.jvm.functions.Function1;)Ljava.lang.Double;")]
		public static global::java.lang.Double maxByOrNull(double[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrNull(a, b);
		}
		
		/// <summary>
		/// Boolean-array overload, returning a boxed java.lang.Boolean or null when the array is
		/// empty.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>881|maxByOrNull", "([ZLkotlin.jvm.functions.Function1;)Ljava.lang.Boolean;")]
		public static global::java.lang.Boolean maxByOrNull(bool[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrNull(a, b);
		}
		
		/// <summary>
		/// Char-array overload, returning a boxed java.lang.Character or null.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>882|maxByOrNull", "([CLkotlin.jvm.functions.Function1;)Ljava.lang.Character;")]
		public static global::java.lang.Character maxByOrNull(char[] a, global::kotlin.jvm.functions.Function1 b)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxByOrNull(a, b);
		}
		
		/// <summary>
		/// maxOrNull returns the largest element, or null when the array is empty, where maxOrThrow
		/// would throw instead. This overload takes boxed java.lang.Double elements and keeps the
		/// result boxed.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>883|maxOrNull", "([Ljava.lang.Double;)Ljava.lang.Double;")]
		public static global::java.lang.Double maxOrNull(global::java.lang.Double[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrNull(a);
		}
		
		/// <summary>
		/// Boxed Float overload. An empty array gives null, and a non-empty array gives its largest
		/// element.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>884|maxOrNull", "([Ljava.lang.Float;)Ljava.lang.Float;")]
		public static global::java.lang.Float maxOrNull(global::java.lang.Float[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrNull(a);
		}
		
		/// <summary>
		/// Comparable overload, ordered by each element's compareTo. An empty array gives null.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>885|maxOrNull", "([Ljava.lang.Comparable;)Ljava.lang.Comparable;")]
		public static global::System.IComparable maxOrNull(global::System.IComparable[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrNull(a);
		}
		
		/// <summary>
		/// Byte-array overload. {} gives null and {5} gives a boxed 5, so callers must check for
		/// null before unboxing.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>886|maxOrNull", "([B)Ljava.lang.Byte;")]
		public static global::java.lang.Byte maxOrNull(byte[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrNull(a);
		}
		
		/// <summary>
		/// Short-array overload of maxOrNull.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>887|maxOrNull", "([S)Ljava.lang.Short;")]
		public static global::java.lang.Short maxOrNull(short[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrNull(a);
		}
		
		/// <summary>
		/// Int-array overload. With {1, 8, 3}, a boxed 8 is returned.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>888|maxOrNull", "([I)Ljava.lang.Integer;")]
		public static global::java.lang.Integer maxOrNull(int[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrNull(a);
		}
		
		/// <summary>
		/// Long-array overload of maxOrNull.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>889|maxOrNull", "([J)Ljava.lang.Long;")]
		public static global::java.lang.Long maxOrNull(long[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrNull(a);
		}
		
		/// <summary>
		/// Float-array overload of maxOrNull.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>890|maxOrNull", "([F)Ljava.lang.Float;")]
		public static global::java.lang.Float maxOrNull(float[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrNull(a);
		}
		
		/// <summary>
		/// Double-array overload of maxOrNull.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>891|maxOrNull", "([D)Ljava.lang.Double;")]
		public static global::java.lang.Double maxOrNull(double[] a)
		{
			return kotlin.collections.ArraysKt___ArraysKt.maxOrNull(a);
		}
		
		/// <summary>
		/// Char-array overload. Characters compare by code value, and an empty array gives null.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>892|maxOrNull", "([C)Ljava.lang.Character;")]
		public static global::java.lang.Character maxOrNull(char[] a)
		{
			// The boxed java.lang.Character returned here is null only when the array had no
			// elements.
			return kotlin.collections.ArraysKt___ArraysKt.maxOrNull(a);
		}
	}
}
