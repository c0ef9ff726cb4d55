/*
 * Exposes array operations on the sealed class ArraysKt by re-declaring static methods of its base
 * class ArraysKt___ArraysKt. Each method passes its arguments unchanged to the base method of the
 * same name and returns that result as is. Most operations have one overload per array type
 * (object, byte, short, int, long, float, double, bool, char). flatMap, flatMapSequence,
 * flatMapSequenceTo, groupingBy and mapIndexed cover only some of these types here. No state is
 * held and no call order is required, so behaviour on empty arrays, nulls or throwing functions is
 * decided by the base method.
 */
namespace kotlin.collections
{
    public sealed partial class ArraysKt : ArraysKt___ArraysKt
    {
        /// <summary>
        /// The new modifier marks that this static method hides the base-class method with the same
        /// signature, so a call written as ArraysKt.flatMap with a bool[] binds here. The base
        /// version stays callable through its own class name. Only bool[] and char[] forms of
        /// flatMap are declared in this class, so a call with another array type finds no
        /// applicable overload here and resolves against the base class's members instead.
        /// </summary>
        public static new java.util.List flatMap(bool[] a, global::kotlin.jvm.functions.Function1 b)
        {
            // The call is qualified with ArraysKt___ArraysKt on purpose. An unqualified flatMap(a,
            // b) inside this class would bind to this same overload and recurse until the stack
            // overflows.
            return ArraysKt___ArraysKt.flatMap(a, b);
        }

        /// <summary>
        /// Same forwarding as the bool[] form, with a char[] argument binding here. The function b
        /// is handed over without being invoked or checked.
        /// </summary>
        public static new java.util.List flatMap(char[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.flatMap(a, b);
        }

        /// <summary>
        /// Only an object[] form of flatMapSequence is declared here. Its result is a
        /// java.util.List with no type arguments, so callers get elements back as object and must
        /// cast them.
        /// </summary>
        public static new global::java.util.List flatMapSequence(object[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.flatMapSequence(a, b);
        }

        /// <summary>
        /// Passes the caller's destination collection b by reference, not as a copy, and returns
        /// the base method's value unchanged. Whether that value is the same object as b is decided
        /// by the base method.
        /// </summary>
        public static new global::java.util.Collection flatMapTo(object[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.flatMapTo(a, b, c);
        }

        public static new global::java.util.Collection flatMapTo(byte[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.flatMapTo(a, b, c);
        }

        public static new global::java.util.Collection flatMapTo(short[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.flatMapTo(a, b, c);
        }

        /// <summary>
        /// The int[] goes to the base as the same array object. This forwarder does no boxing or
        /// conversion to object[].
        /// </summary>
        public static new global::java.util.Collection flatMapTo(int[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.flatMapTo(a, b, c);
        }

        public static new global::java.util.Collection flatMapTo(long[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.flatMapTo(a, b, c);
        }

        public static new global::java.util.Collection flatMapTo(float[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.flatMapTo(a, b, c);
        }

        public static new global::java.util.Collection flatMapTo(double[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.flatMapTo(a, b, c);
        }

        public static new java.util.Collection flatMapTo(bool[] a, java.util.Collection b, kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.flatMapTo(a, b, c);
        }

        public static new global::java.util.Collection flatMapTo(char[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.flatMapTo(a, b, c);
        }

        /// <summary>
        /// Arguments follow the order used by every To method here: source array, destination
        /// collection, then function. Swapping b and c would not compile, because their types
        /// differ.
        /// </summary>
        public static new global::java.util.Collection flatMapSequenceTo(object[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.flatMapSequenceTo(a, b, c);
        }

        /// <summary>
        /// Single-function groupBy forwards the selector b as is. The returned Map carries no type
        /// arguments, so keys and values come back as object.
        /// </summary>
        public static new global::java.util.Map groupBy(object[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.groupBy(a, b);
        }

        public static new global::java.util.Map groupBy(byte[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.groupBy(a, b);
        }

        public static new global::java.util.Map groupBy(short[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.groupBy(a, b);
        }

        public static new global::java.util.Map groupBy(int[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.groupBy(a, b);
        }

        public static new global::java.util.Map groupBy(long[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.groupBy(a, b);
        }

        public static new global::java.util.Map groupBy(float[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.groupBy(a, b);
        }

        public static new global::java.util.Map groupBy(double[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.groupBy(a, b);
        }

        public static new java.util.Map groupBy(bool[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.groupBy(a, b);
        }

        public static new global::java.util.Map groupBy(char[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.groupBy(a, b);
        }

        /// <summary>
        /// The two-function groupBy overloads pass b and c to the base in the same positions, so
        /// the base method fixes the role of each. Both are Function1, so the compiler cannot catch
        /// a swap of b and c here, and a swap would silently change what the base receives.
        /// </summary>
        public static new global::java.util.Map groupBy(object[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupBy(a, b, c);
        }

        public static new global::java.util.Map groupBy(byte[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupBy(a, b, c);
        }

        public static new global::java.util.Map groupBy(short[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupBy(a, b, c);
        }

        public static new global::java.util.Map groupBy(int[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupBy(a, b, c);
        }

        public static new global::java.util.Map groupBy(long[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupBy(a, b, c);
        }

        public static new global::java.util.Map groupBy(float[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupBy(a, b, c);
        }

        public static new global::java.util.Map groupBy(double[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupBy(a, b, c);
        }

        public static new global::java.util.Map groupBy(bool[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupBy(a, b, c);
        }

        public static new global::java.util.Map groupBy(char[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupBy(a, b, c);
        }

        /// <summary>
        /// groupByTo takes the destination map b before the selector c, matching the base
        /// signature. It hands b over by reference, so the caller still holds the same map object
        /// after the call.
        /// </summary>
        public static new global::java.util.Map groupByTo(object[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c);
        }

        public static new global::java.util.Map groupByTo(byte[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c);
        }

        public static new global::java.util.Map groupByTo(short[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c);
        }

        public static new global::java.util.Map groupByTo(int[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c);
        }

        public static new global::java.util.Map groupByTo(long[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c);
        }

        public static new global::java.util.Map groupByTo(float[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c);
        }

        public static new global::java.util.Map groupByTo(double[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c);
        }

        public static new global::java.util.Map groupByTo(bool[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c);
        }

        public static new global::java.util.Map groupByTo(char[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c);
        }

        /// <summary>
        /// In the four-argument form, b is the destination map and c and d are both Function1,
        /// forwarded in that order. As with two-function groupBy, only this order keeps each
        /// function in the role the base expects.
        /// </summary>
        public static new global::java.util.Map groupByTo(object[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c, d);
        }

        public static new global::java.util.Map groupByTo(byte[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c, d);
        }

        public static new global::java.util.Map groupByTo(short[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c, d);
        }

        public static new global::java.util.Map groupByTo(int[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c, d);
        }

        public static new global::java.util.Map groupByTo(long[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c, d);
        }

        public static new global::java.util.Map groupByTo(float[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c, d);
        }

        public static new global::java.util.Map groupByTo(double[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c, d);
        }

        public static new global::java.util.Map groupByTo(bool[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c, d);
        }

        public static new global::java.util.Map groupByTo(char[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
        {
            return ArraysKt___ArraysKt.groupByTo(a, b, c, d);
        }

        /// <summary>
        /// groupingBy is declared only for object[] in this class. It returns a
        /// kotlin.collections.Grouping from the base rather than a Map, and nothing in this method
        /// invokes b.
        /// </summary>
        public static new global::kotlin.collections.Grouping groupingBy(object[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.groupingBy(a, b);
        }

        /// <summary>
        /// The map overloads differ only in array type, and C# picks one at compile time from the
        /// argument's static type. An int[] cannot bind to the object[] overload, because array
        /// covariance applies only to reference element types, so each primitive array needs its
        /// own overload.
        /// </summary>
        public static new global::java.util.List map(object[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.map(a, b);
        }

        public static new global::java.util.List map(byte[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.map(a, b);
        }

        public static new global::java.util.List map(short[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.map(a, b);
        }

        public static new global::java.util.List map(int[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.map(a, b);
        }

        public static new global::java.util.List map(long[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.map(a, b);
        }

        public static new global::java.util.List map(float[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.map(a, b);
        }

        public static new global::java.util.List map(double[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.map(a, b);
        }

        public static new global::java.util.List map(bool[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.map(a, b);
        }

        public static new global::java.util.List map(char[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.map(a, b);
        }

        /// <summary>
        /// mapIndexed takes a Function2 rather than a Function1, so b must be a two-parameter
        /// function object. Only object[], byte[] and short[] forms are declared here.
        /// </summary>
        public static new global::java.util.List mapIndexed(object[] a, global::kotlin.jvm.functions.Function2 b)
        {
            return ArraysKt___ArraysKt.mapIndexed(a, b);
        }

        public static new global::java.util.List mapIndexed(byte[] a, global::kotlin.jvm.functions.Function2 b)
        {
            return ArraysKt___ArraysKt.mapIndexed(a, b);
        }

        /// <summary>
        /// Like every other member of this class, this forwarder adds no checks of its own. A null
        /// a or b reaches the base method untouched.
        /// </summary>
        public static new global::java.util.List mapIndexed(short[] a, global::kotlin.jvm.functions.Function2 b)
        {
            return ArraysKt___ArraysKt.mapIndexed(a, b);
        }
    }
}
