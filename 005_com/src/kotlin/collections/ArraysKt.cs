/*
 * Exposes, as static members of ArraysKt, overloads named after array filtering and slicing
 * operations, each forwarding its arguments unchanged to the method with the same name and
 * parameter types in the base class ArraysKt___ArraysKt and returning that method's result as is.
 * The overloads repeat for object arrays and for each primitive array type (byte, short, int,
 * long, float, double, bool, char), so the compiler binds a call to the one matching the array's
 * static type. No state is kept and no call order is needed. Null, empty or out-of-range input
 * gets no checks here and is left entirely to the base methods.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace kotlin.collections {
	public sealed partial class ArraysKt : ArraysKt___ArraysKt {
		/// <summary>
		/// The call names ArraysKt___ArraysKt explicitly on purpose. An unqualified
		/// filterIndexedTo(a, b, c) would bind to this same ArraysKt overload, because C# overload
		/// resolution prefers the most derived type's applicable methods, and the method would then
		/// recurse until the stack overflows. The same holds for every forwarder below. Here c is a
		/// Function2, a two-argument function object, unlike the Function1 taken by the non-indexed
		/// overloads.
		/// </summary>
		public static java.util.Collection filterIndexedTo(byte[] a, java.util.Collection b, kotlin.jvm.functions.Function2 c) { return ArraysKt___ArraysKt.filterIndexedTo(a, b, c); }
		public static java.util.Collection filterIndexedTo(short[] a, java.util.Collection b, kotlin.jvm.functions.Function2 c) { return ArraysKt___ArraysKt.filterIndexedTo(a, b, c); }
		public static java.util.Collection filterIndexedTo(int[] a, java.util.Collection b, kotlin.jvm.functions.Function2 c) { return ArraysKt___ArraysKt.filterIndexedTo(a, b, c); }
		public static java.util.Collection filterIndexedTo(long[] a, java.util.Collection b, kotlin.jvm.functions.Function2 c) { return ArraysKt___ArraysKt.filterIndexedTo(a, b, c); }
		public static java.util.Collection filterIndexedTo(float[] a, java.util.Collection b, kotlin.jvm.functions.Function2 c) { return ArraysKt___ArraysKt.filterIndexedTo(a, b, c); }
		public static java.util.Collection filterIndexedTo(double[] a, java.util.Collection b, kotlin.jvm.functions.Function2 c) { return ArraysKt___ArraysKt.filterIndexedTo(a, b, c); }
		/// <summary>
		/// The bool[] and char[] overloads follow the same pattern as the numeric ones, so a bool[]
		/// or char[] argument resolves here rather than to the object[] or other primitive
		/// overloads.
		/// </summary>
		public static java.util.Collection filterIndexedTo(bool[] a, java.util.Collection b, kotlin.jvm.functions.Function2 c) { return ArraysKt___ArraysKt.filterIndexedTo(a, b, c); }
		public static java.util.Collection filterIndexedTo(char[] a, java.util.Collection b, kotlin.jvm.functions.Function2 c) { return ArraysKt___ArraysKt.filterIndexedTo(a, b, c); }
		/// <summary>
		/// Only the array is passed, with no type or class argument. Which elements are kept is
		/// therefore decided inside the base method, not by anything supplied at this call site.
		/// </summary>
		public static java.util.List filterIsInstance(object[] a) { return ArraysKt___ArraysKt.filterIsInstance(a); }
		/// <summary>
		/// The destination b is handed over by reference without copying or checking. Anything the
		/// base method does to it is visible to the caller through the same reference.
		/// </summary>
		public static java.util.Collection filterIsInstanceTo(object[] a, java.util.Collection b) { return ArraysKt___ArraysKt.filterIsInstanceTo(a, b); }
		/// <summary>
		/// This starts the nine filterNot overloads, one for object[] and one per primitive array
		/// type. Each takes a single-argument Function1 and returns a java.util.List rather than an
		/// array of the input's element type.
		/// </summary>
		public static java.util.List filterNot(object[] a, kotlin.jvm.functions.Function1 b) { return ArraysKt___ArraysKt.filterNot(a, b); }
		public static java.util.List filterNot(byte[] a, kotlin.jvm.functions.Function1 b) { return ArraysKt___ArraysKt.filterNot(a, b); }
		public static java.util.List filterNot(short[] a, kotlin.jvm.functions.Function1 b) { return ArraysKt___ArraysKt.filterNot(a, b); }
		public static java.util.List filterNot(int[] a, kotlin.jvm.functions.Function1 b) { return ArraysKt___ArraysKt.filterNot(a, b); }
		public static java.util.List filterNot(long[] a, kotlin.jvm.functions.Function1 b) { return ArraysKt___ArraysKt.filterNot(a, b); }
		public static java.util.List filterNot(float[] a, kotlin.jvm.functions.Function1 b) { return ArraysKt___ArraysKt.filterNot(a, b); }
		public static java.util.List filterNot(double[] a, kotlin.jvm.functions.Function1 b) { return ArraysKt___ArraysKt.filterNot(a, b); }
		public static java.util.List filterNot(bool[] a, kotlin.jvm.functions.Function1 b) { return ArraysKt___ArraysKt.filterNot(a, b); }
		public static java.util.List filterNot(char[] a, kotlin.jvm.functions.Function1 b) { return ArraysKt___ArraysKt.filterNot(a, b); }
		/// <summary>
		/// filterNotNull and filterNotNullTo exist only for object[]. Primitive C# arrays cannot
		/// hold null, so no primitive overloads would apply.
		/// </summary>
		public static java.util.List filterNotNull(object[] a) { return ArraysKt___ArraysKt.filterNotNull(a); }
		public static java.util.Collection filterNotNullTo(object[] a, java.util.Collection b) { return ArraysKt___ArraysKt.filterNotNullTo(a, b); }
		/// <summary>
		/// The argument order array, destination, predicate is kept exactly when forwarding.
		/// Swapping b and c would not compile against the base signature, since they have different
		/// types.
		/// </summary>
		public static java.util.Collection filterNotTo(object[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterNotTo(a, b, c); }
		public static java.util.Collection filterNotTo(byte[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterNotTo(a, b, c); }
		public static java.util.Collection filterNotTo(short[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterNotTo(a, b, c); }
		public static java.util.Collection filterNotTo(int[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterNotTo(a, b, c); }
		public static java.util.Collection filterNotTo(long[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterNotTo(a, b, c); }
		public static java.util.Collection filterNotTo(float[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterNotTo(a, b, c); }
		public static java.util.Collection filterNotTo(double[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterNotTo(a, b, c); }
		public static java.util.Collection filterNotTo(bool[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterNotTo(a, b, c); }
		public static java.util.Collection filterNotTo(char[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterNotTo(a, b, c); }
		/// <summary>
		/// filterTo overloads mirror filterNotTo one for one: same array types, same destination
		/// and Function1 parameters, same Collection return type.
		/// </summary>
		public static java.util.Collection filterTo(object[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterTo(a, b, c); }
		public static java.util.Collection filterTo(byte[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterTo(a, b, c); }
		public static java.util.Collection filterTo(short[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterTo(a, b, c); }
		public static java.util.Collection filterTo(int[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterTo(a, b, c); }
		public static java.util.Collection filterTo(long[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterTo(a, b, c); }
		public static java.util.Collection filterTo(float[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterTo(a, b, c); }
		public static java.util.Collection filterTo(double[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterTo(a, b, c); }
		public static java.util.Collection filterTo(bool[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterTo(a, b, c); }
		public static java.util.Collection filterTo(char[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c) { return ArraysKt___ArraysKt.filterTo(a, b, c); }
		/// <summary>
		/// The slice overloads taking an IntRange return a java.util.List for every element type,
		/// including primitive arrays. Callers needing an array of the original element type use
		/// sliceArray instead.
		/// </summary>
		public static java.util.List slice(object[] a, kotlin.ranges.IntRange b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(byte[] a, kotlin.ranges.IntRange b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(short[] a, kotlin.ranges.IntRange b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(int[] a, kotlin.ranges.IntRange b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(long[] a, kotlin.ranges.IntRange b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(float[] a, kotlin.ranges.IntRange b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(double[] a, kotlin.ranges.IntRange b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(bool[] a, kotlin.ranges.IntRange b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(char[] a, kotlin.ranges.IntRange b) { return ArraysKt___ArraysKt.slice(a, b); }
		/// <summary>
		/// This second slice family takes any java.lang.Iterable as b instead of an IntRange.
		/// Overload resolution picks between the two families by b's static type; when b's static
		/// type could match both, the compiler reports an ambiguity.
		/// </summary>
		public static java.util.List slice(object[] a, java.lang.Iterable b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(byte[] a, java.lang.Iterable b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(short[] a, java.lang.Iterable b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(int[] a, java.lang.Iterable b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(long[] a, java.lang.Iterable b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(float[] a, java.lang.Iterable b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(double[] a, java.lang.Iterable b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(bool[] a, java.lang.Iterable b) { return ArraysKt___ArraysKt.slice(a, b); }
		public static java.util.List slice(char[] a, java.lang.Iterable b) { return ArraysKt___ArraysKt.slice(a, b); }
		/// <summary>
		/// sliceArray returns an array of the same element type as a, so byte[] in gives byte[]
		/// out. The index source here is a java.util.Collection, a narrower parameter type than the
		/// Iterable taken by slice.
		/// </summary>
		public static object[] sliceArray(object[] a, java.util.Collection b) { return ArraysKt___ArraysKt.sliceArray(a, b); }
		public static byte[] sliceArray(byte[] a, java.util.Collection b) { return ArraysKt___ArraysKt.sliceArray(a, b); }
		public static short[] sliceArray(short[] a, java.util.Collection b) { return ArraysKt___ArraysKt.sliceArray(a, b); }
		public static int[] sliceArray(int[] a, java.util.Collection b) { return ArraysKt___ArraysKt.sliceArray(a, b); }
		public static long[] sliceArray(long[] a, java.util.Collection b) { return ArraysKt___ArraysKt.sliceArray(a, b); }
		public static float[] sliceArray(float[] a, java.util.Collection b) { return ArraysKt___ArraysKt.sliceArray(a, b); }
		public static double[] sliceArray(double[] a, java.util.Collection b) { return ArraysKt___ArraysKt.sliceArray(a, b); }
		public static bool[] sliceArray(bool[] a, java.util.Collection b) { return ArraysKt___ArraysKt.sliceArray(a, b); }
		public static char[] sliceArray(char[] a, java.util.Collection b) { return ArraysKt___ArraysKt.sliceArray(a, b); }
		/// <summary>
		/// In this class, the IntRange form of sliceArray is declared for object[] and byte[] only.
		/// Other array types with an IntRange resolve only to whatever overloads the base class
		/// itself offers.
		/// </summary>
		public static object[] sliceArray(object[] a, kotlin.ranges.IntRange b) { return ArraysKt___ArraysKt.sliceArray(a, b); }
		public static byte[] sliceArray(byte[] a, kotlin.ranges.IntRange b) { return ArraysKt___ArraysKt.sliceArray(a, b); }
	}
}
