/*
 * Exposes Kotlin's array helpers none, reduce, reduceIndexed, reduceIndexedOrNull, reduceOrNull,
 * reduceRight and reduceRightIndexed as static members of ArraysKt. There are overloads for
 * object, byte, short, int, long, float, double, bool and char arrays. Each overload passes its
 * arguments unchanged to the same-named static method on the base class ArraysKt___ArraysKt and
 * returns that result as is. No state is kept and calls may come in any order. The IKVM attributes
 * hide each forwarder from the Java side and tie it to a Java name and JVM descriptor.
 */
using IKVM.Attributes;

namespace kotlin.collections
{
    public sealed partial class ArraysKt : global::kotlin.collections.ArraysKt___ArraysKt
    {
        /// <summary>
        /// HideFromJava with the Reflection, StackWalk and StackTrace flags keeps this forwarder
        /// out of Java reflection listings, stack walks and stack traces, so a Java-side trace
        /// skips this frame. NameSig records the Java name none and the descriptor
        /// ([Ljava.lang.Object;)Z, which means one Object array in and a boolean out.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>967|none", "([Ljava.lang.Object;)Z")]
        public static bool none(object[] a)
        {
            // With no predicate, none is true exactly when the array has length 0. A null array
            // element still counts as an element, so {null} gives false.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>968|none", "([B)Z")]
        public static bool none(byte[] a)
        {
            // Only the length matters here, never the values: {0} gives false and an empty byte
            // array gives true.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>969|none", "([S)Z")]
        public static bool none(short[] a)
        {
            // The descriptor letter S marks a Java short array; the result is the same length-only
            // test.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>970|none", "([I)Z")]
        public static bool none(int[] a)
        {
            // For an int array, {} gives true and {0, 0} gives false.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>971|none", "([J)Z")]
        public static bool none(long[] a)
        {
            // J is the JVM descriptor letter for long, so ([J)Z reads as long array in, boolean
            // out.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>972|none", "([F)Z")]
        public static bool none(float[] a)
        {
            // Float contents, NaN included, never affect the result, because none without a
            // predicate reads only the length.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>973|none", "([D)Z")]
        public static bool none(double[] a)
        {
            // D in the descriptor is double; the base method still decides only by whether the
            // array is empty.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>974|none", "([Z)Z")]
        public static bool none(bool[] a)
        {
            // Z marks boolean in JVM descriptors, both for the bool array taken here and for the
            // result; {false} still gives false because it holds one element.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>975|none", "([C)Z")]
        public static bool none(char[] a)
        {
            // A char array holding only '\0' is not empty, so it gives false.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a);
        }

        /// <summary>
        /// The second descriptor parameter, Lkotlin.jvm.functions.Function1;, is the predicate; the
        /// boolean result letter Z is unchanged from the one-argument overloads.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>976|none", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Z")]
        public static bool none(object[] a, global::kotlin.jvm.functions.Function1 b)
        {
            // The predicate is called on the elements in index order. none answers false as soon
            // as it returns true, so later elements are not tested. For {1, 5, 9} with x > 4, the
            // call on 5 returns true and 9 is never checked. An empty array gives true without
            // calling the predicate at all.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>977|none", "([BLkotlin.jvm.functions.Function1;)Z")]
        public static bool none(byte[] a, global::kotlin.jvm.functions.Function1 b)
        {
            // Function1.invoke takes an object, so each byte reaches the predicate boxed as
            // java.lang.Byte, and the predicate's result is read back as a Boolean.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>978|none", "([SLkotlin.jvm.functions.Function1;)Z")]
        public static bool none(short[] a, global::kotlin.jvm.functions.Function1 b)
        {
            // Each short is boxed before the predicate sees it. For {-1, 2} with x < 0, the first
            // call already decides the result: false.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>979|none", "([ILkotlin.jvm.functions.Function1;)Z")]
        public static bool none(int[] a, global::kotlin.jvm.functions.Function1 b)
        {
            // For {2, 4, 6} with an odd-number test, all three calls return false, so the result
            // is true.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>980|none", "([JLkotlin.jvm.functions.Function1;)Z")]
        public static bool none(long[] a, global::kotlin.jvm.functions.Function1 b)
        {
            // Longs are boxed as java.lang.Long per call. A predicate that compares by value
            // therefore behaves the same for large values as for small ones.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>981|none", "([FLkotlin.jvm.functions.Function1;)Z")]
        public static bool none(float[] a, global::kotlin.jvm.functions.Function1 b)
        {
            // For float arrays the predicate sees each NaN as an ordinary boxed element. A test
            // such as x > 0 returns false on NaN, which keeps none true unless another element
            // passes.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>982|none", "([DLkotlin.jvm.functions.Function1;)Z")]
        public static bool none(double[] a, global::kotlin.jvm.functions.Function1 b)
        {
            // Double elements are checked the same way as float ones. {0.0, -0.0} with x == 0.0
            // returns false at the first element.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>983|none", "([ZLkotlin.jvm.functions.Function1;)Z")]
        public static bool none(bool[] a, global::kotlin.jvm.functions.Function1 b)
        {
            // For bool arrays the predicate gets boxed Booleans. With the identity predicate, none
            // is true only when every element is false or the array is empty.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>984|none", "([CLkotlin.jvm.functions.Function1;)Z")]
        public static bool none(char[] a, global::kotlin.jvm.functions.Function1 b)
        {
            // For {'a', 'B'} with an upper-case test, the call on 'B' returns true, so the result
            // is false.
            return global::kotlin.collections.ArraysKt___ArraysKt.none(a, b);
        }

        /// <summary>
        /// Function2 in the descriptor is the two-argument combining function. The Object return
        /// means the fold result comes back untyped, and the caller must cast it.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>985|reduce", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
        public static object reduce(object[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // reduce starts the accumulator at element 0 and folds in each later element left to
            // right, calling the function as (accumulator, element). For {"a", "b", "c"} with
            // concatenation, the accumulator goes "ab" then "abc". A one-element array returns
            // that element without calling the function. An empty array throws
            // UnsupportedOperationException, since there is no first element to start from.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduce(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>986|reduce", "([BLkotlin.jvm.functions.Function2;)B")]
        public static byte reduce(byte[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // The byte return means the function's boxed result is unboxed back to byte at each
            // step. For {1, 2, 3} with addition, the accumulator goes 3 then 6.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduce(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>987|reduce", "([SLkotlin.jvm.functions.Function2;)S")]
        public static short reduce(short[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For a short array {10, 20, 30} with subtraction, the left-to-right order gives 10-20
            // = -10, then -10-30 = -40.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduce(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>988|reduce", "([ILkotlin.jvm.functions.Function2;)I")]
        public static int reduce(int[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For {2, 3, 4} with multiplication, the accumulator is 6 after one call and 24 after
            // two; a length-n array always makes n-1 calls.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduce(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>989|reduce", "([JLkotlin.jvm.functions.Function2;)J")]
        public static long reduce(long[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // With a larger-of-two function, {4, 9, 2} gives 9 and then stays 9, so the result is
            // the array's maximum.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduce(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>990|reduce", "([FLkotlin.jvm.functions.Function2;)F")]
        public static float reduce(float[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For {1.5, 2.5} with addition, the function runs once and returns 4.0. Rounding
            // follows whatever arithmetic the function itself does.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduce(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>991|reduce", "([DLkotlin.jvm.functions.Function2;)D")]
        public static double reduce(double[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // Left-to-right order matters for non-associative functions: {8.0, 2.0, 2.0} with
            // division gives 4.0, then 2.0.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduce(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>992|reduce", "([ZLkotlin.jvm.functions.Function2;)Z")]
        public static bool reduce(bool[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For {true, false, true} with logical and, the accumulator goes false then false. The
            // last element is still folded in, because reduce never stops early.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduce(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>993|reduce", "([CLkotlin.jvm.functions.Function2;)C")]
        public static char reduce(char[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // With a function returning the larger char, {'b', 'a', 'd'} gives 'b' then 'd'.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduce(a, b);
        }

        /// <summary>
        /// Function3 marks a three-argument function. The extra argument is the element's position,
        /// passed before the accumulator and the element.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>994|reduceIndexed", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
        public static object reduceIndexed(object[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // The function is called as (index, accumulator, element), where index is the position
            // of the element being folded in, so it starts at 1, not 0. For {10, 20, 30} with acc
            // + i*x, the steps are 10+1*20 = 30, then 30+2*30 = 90. An empty array throws as with
            // reduce.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>995|reduceIndexed", "([BLkotlin.jvm.functions.Function3;)B")]
        public static byte reduceIndexed(byte[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // The index arrives boxed as an Integer, and the accumulator and element arrive boxed
            // as Bytes. The final value is unboxed to byte.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>996|reduceIndexed", "([SLkotlin.jvm.functions.Function3;)S")]
        public static short reduceIndexed(short[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // For {5, 5, 5} with acc + i, the indices seen are 1 and 2, so the result is 5+1+2 =
            // 8.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>997|reduceIndexed", "([ILkotlin.jvm.functions.Function3;)I")]
        public static int reduceIndexed(int[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // An index-only function such as (i, acc, x) -> i returns the last index, length-1.
            // For {7, 7, 7, 7} that is 3.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>998|reduceIndexed", "([JLkotlin.jvm.functions.Function3;)J")]
        public static long reduceIndexed(long[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // A one-element long array returns its element with no call, so the index argument is
            // never seen.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>999|reduceIndexed", "([FLkotlin.jvm.functions.Function3;)F")]
        public static float reduceIndexed(float[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // For {1.0, 2.0, 4.0} with acc + x/i, the steps are 1+2/1 = 3.0, then 3+4/2 = 5.0.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1000|reduceIndexed", "([DLkotlin.jvm.functions.Function3;)D")]
        public static double reduceIndexed(double[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // The index counts positions in the double array, not the number of calls made so far;
            // the two only differ by one, since folding begins at position 1.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1001|reduceIndexed", "([ZLkotlin.jvm.functions.Function3;)Z")]
        public static bool reduceIndexed(bool[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // For bool arrays, a function such as (i, acc, x) -> i % 2 == 0 ? acc : x lets the
            // index pick which value survives. For {true, false, false} this gives false, then
            // false.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1002|reduceIndexed", "([CLkotlin.jvm.functions.Function3;)C")]
        public static char reduceIndexed(char[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // For {'a', 'b', 'c'}, a function returning x when i equals 1 and acc otherwise yields
            // 'b'.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexed(a, b);
        }

        /// <summary>
        /// The descriptor for this overload matches reduceIndexed, but the empty-array rule
        /// differs: a null return takes the place of the exception.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1003|reduceIndexedOrNull", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
        public static object reduceIndexedOrNull(object[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // This is the same indexed fold as reduceIndexed, except that an empty array returns
            // null instead of throwing. A null result can therefore mean either an empty array or
            // a fold that produced null.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexedOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1004|reduceIndexedOrNull", "([BLkotlin.jvm.functions.Function3;)Ljava.lang.Byte;")]
        public static global::java.lang.Byte reduceIndexedOrNull(byte[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // The return type widens from byte to java.lang.Byte so that null can stand for an
            // empty array. Callers must check for null before unboxing.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexedOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1005|reduceIndexedOrNull", "([SLkotlin.jvm.functions.Function3;)Ljava.lang.Short;")]
        public static global::java.lang.Short reduceIndexedOrNull(short[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // For {3, 4} with acc * i + x, the result is boxed 3*1+4 = 7; for {} it is null and
            // the function is never called.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexedOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1006|reduceIndexedOrNull", "([ILkotlin.jvm.functions.Function3;)Ljava.lang.Integer;")]
        public static global::java.lang.Integer reduceIndexedOrNull(int[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // For a non-empty int array, the boxed Integer holds the same value reduceIndexed
            // would return; only length 0 behaves differently.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexedOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1007|reduceIndexedOrNull", "([JLkotlin.jvm.functions.Function3;)Ljava.lang.Long;")]
        public static global::java.lang.Long reduceIndexedOrNull(long[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // A one-element long array returns that element boxed as a java.lang.Long, with no
            // function call.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexedOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1008|reduceIndexedOrNull", "([FLkotlin.jvm.functions.Function3;)Ljava.lang.Float;")]
        public static global::java.lang.Float reduceIndexedOrNull(float[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // The Float result is null only for an empty array. A fold that reaches NaN still
            // returns a non-null boxed NaN.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexedOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1009|reduceIndexedOrNull", "([DLkotlin.jvm.functions.Function3;)Ljava.lang.Double;")]
        public static global::java.lang.Double reduceIndexedOrNull(double[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // For {2.0, 3.0} with acc + i*x, the function is called once with index 1, giving a
            // boxed 5.0.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexedOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1010|reduceIndexedOrNull", "([ZLkotlin.jvm.functions.Function3;)Ljava.lang.Boolean;")]
        public static global::java.lang.Boolean reduceIndexedOrNull(bool[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // The Boolean result is tri-state here: null for an empty array, or a boxed true or
            // false from the fold.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexedOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1011|reduceIndexedOrNull", "([CLkotlin.jvm.functions.Function3;)Ljava.lang.Character;")]
        public static global::java.lang.Character reduceIndexedOrNull(char[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // For {'x'} the result is a boxed 'x'; for an empty char array it is null.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceIndexedOrNull(a, b);
        }

        /// <summary>
        /// Function2 again, as for reduce; the Object return type already allows null, so only the
        /// behavior on an empty array changes.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1012|reduceOrNull", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
        public static object reduceOrNull(object[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // This is the same left-to-right fold as reduce, but an empty array returns null
            // instead of throwing UnsupportedOperationException. For {7} it returns 7 without
            // calling the function.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1013|reduceOrNull", "([BLkotlin.jvm.functions.Function2;)Ljava.lang.Byte;")]
        public static global::java.lang.Byte reduceOrNull(byte[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // The boxed java.lang.Byte return lets null mark an empty array; {1, 2} with addition
            // returns a boxed 3.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1014|reduceOrNull", "([SLkotlin.jvm.functions.Function2;)Ljava.lang.Short;")]
        public static global::java.lang.Short reduceOrNull(short[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For {100, -100} with addition, the result is a boxed 0, which is non-null and
            // distinct from the null returned for an empty array.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1015|reduceOrNull", "([ILkotlin.jvm.functions.Function2;)Ljava.lang.Integer;")]
        public static global::java.lang.Integer reduceOrNull(int[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For {1, 2, 3, 4} with addition, the accumulator goes 3, 6, 10, and a boxed 10 is
            // returned.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1016|reduceOrNull", "([JLkotlin.jvm.functions.Function2;)Ljava.lang.Long;")]
        public static global::java.lang.Long reduceOrNull(long[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // This is a safe way to fold a long array that may be empty: test the boxed result for
            // null before unboxing it.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1017|reduceOrNull", "([FLkotlin.jvm.functions.Function2;)Ljava.lang.Float;")]
        public static global::java.lang.Float reduceOrNull(float[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For a float array, {0.5} returns a boxed 0.5 with no call, and {} returns null.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1018|reduceOrNull", "([DLkotlin.jvm.functions.Function2;)Ljava.lang.Double;")]
        public static global::java.lang.Double reduceOrNull(double[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For {9.0, 3.0} with division, the result is a boxed 3.0.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1019|reduceOrNull", "([ZLkotlin.jvm.functions.Function2;)Ljava.lang.Boolean;")]
        public static global::java.lang.Boolean reduceOrNull(bool[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For {false, true} with logical or, the result is a boxed true; an empty array gives
            // null, never false.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceOrNull(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1020|reduceOrNull", "([CLkotlin.jvm.functions.Function2;)Ljava.lang.Character;")]
        public static global::java.lang.Character reduceOrNull(char[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For {'q', 'a'} with a smaller-of-two function, the result is a boxed 'a'.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceOrNull(a, b);
        }

        /// <summary>
        /// This overload has the same signature shape as reduce; only the fold direction differs.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1021|reduceRight", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
        public static object reduceRight(object[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // reduceRight folds from the last element toward the first. The function is called as
            // (element, accumulator), with the accumulator starting at the last element. For {1,
            // 2, 3} with subtraction, the steps are 2-3 = -1, then 1-(-1) = 2; reduce would
            // instead give (1-2)-3 = -4. An empty array throws UnsupportedOperationException.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRight(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1022|reduceRight", "([BLkotlin.jvm.functions.Function2;)B")]
        public static byte reduceRight(byte[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // Note the argument order: the element comes first and the accumulator second, the
            // reverse of reduce. For {1, 2, 3} with addition the result is still 6.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRight(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1023|reduceRight", "([SLkotlin.jvm.functions.Function2;)S")]
        public static short reduceRight(short[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For {2, 3, 4} with x - acc: start at 4, then 3-4 = -1, then 2-(-1) = 3.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRight(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1024|reduceRight", "([ILkotlin.jvm.functions.Function2;)I")]
        public static int reduceRight(int[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For {100, 10, 2} with division, the right-to-left fold gives 10/2 = 5, then 100/5 =
            // 20.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRight(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1025|reduceRight", "([JLkotlin.jvm.functions.Function2;)J")]
        public static long reduceRight(long[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // A one-element long array returns that element unchanged, and the function is not
            // called.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRight(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1026|reduceRight", "([FLkotlin.jvm.functions.Function2;)F")]
        public static float reduceRight(float[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For {1.0, 2.0, 3.0} with x / acc, the steps are 2/3, then 1/(2/3) = 1.5.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRight(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1027|reduceRight", "([DLkotlin.jvm.functions.Function2;)D")]
        public static double reduceRight(double[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // Double folds run in the same right-to-left order. Swapping this call for reduce
            // changes the result for any function where order matters, such as subtraction or
            // division.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRight(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1028|reduceRight", "([ZLkotlin.jvm.functions.Function2;)Z")]
        public static bool reduceRight(bool[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For {true, false} with an implication test (x implies acc), the single call checks
            // true implies false, which gives false.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRight(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1029|reduceRight", "([CLkotlin.jvm.functions.Function2;)C")]
        public static char reduceRight(char[] a, global::kotlin.jvm.functions.Function2 b)
        {
            // For {'a', 'b', 'c'} with a function returning x, the last step folds in element 0,
            // so the result is 'a'.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRight(a, b);
        }

        /// <summary>
        /// This is the right-to-left form of reduceIndexed: a Function3 receives the index as its
        /// first argument.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1030|reduceRightIndexed", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
        public static object reduceRightIndexed(object[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // The function is called as (index, element, accumulator), with index counting down
            // from length-2 to 0. For {1, 2, 3} with acc + i*x: start at 3, then 3+1*2 = 5, then
            // 5+0*1 = 5. An empty array throws UnsupportedOperationException.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRightIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1031|reduceRightIndexed", "([BLkotlin.jvm.functions.Function3;)B")]
        public static byte reduceRightIndexed(byte[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // For a two-element byte array, the function is called exactly once, with index 0.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRightIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1032|reduceRightIndexed", "([SLkotlin.jvm.functions.Function3;)S")]
        public static short reduceRightIndexed(short[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // For {4, 5, 6} with a function returning i, the indices seen are 1 then 0, so the
            // result is 0.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRightIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1033|reduceRightIndexed", "([ILkotlin.jvm.functions.Function3;)I")]
        public static int reduceRightIndexed(int[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // The accumulator comes last in the argument list here, whereas reduceIndexed passes
            // it second; mixing up the two orders silently swaps the element and the accumulator.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRightIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1034|reduceRightIndexed", "([JLkotlin.jvm.functions.Function3;)J")]
        public static long reduceRightIndexed(long[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // For {10, 20, 30} with acc - i*x: start at 30, then 30-1*20 = 10, then 10-0*10 = 10.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRightIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1035|reduceRightIndexed", "([FLkotlin.jvm.functions.Function3;)F")]
        public static float reduceRightIndexed(float[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // A one-element float array returns its element with no call, so the index never
            // reaches the function.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRightIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1036|reduceRightIndexed", "([DLkotlin.jvm.functions.Function3;)D")]
        public static double reduceRightIndexed(double[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // For {1.0, 2.0, 4.0} with acc / x + i: start at 4.0, then 4/2+1 = 3.0, then 3/1+0 =
            // 3.0.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRightIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1037|reduceRightIndexed", "([ZLkotlin.jvm.functions.Function3;)Z")]
        public static bool reduceRightIndexed(bool[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // For bool arrays, (i, x, acc) -> i == 0 ? x : acc keeps the accumulator until index
            // 0, so the result is element 0.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRightIndexed(a, b);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>1038|reduceRightIndexed", "([CLkotlin.jvm.functions.Function3;)C")]
        public static char reduceRightIndexed(char[] a, global::kotlin.jvm.functions.Function3 b)
        {
            // For {'m', 'n', 'o'}, a function returning x when i is 1 and acc otherwise gives 'n'
            // at index 1, which then survives the call at index 0.
            return global::kotlin.collections.ArraysKt___ArraysKt.reduceRightIndexed(a, b);
        }
    }
}
