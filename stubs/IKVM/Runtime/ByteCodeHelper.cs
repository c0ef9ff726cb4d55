// Stand-in for IKVM's ByteCodeHelper: the helpers that compiled Java bytecode calls (array copies, exception mapping, numeric casts).
namespace IKVM.Runtime
{
	public static class ByteCodeHelper
	{
		public enum MapFlags
		{
			None = 0,
			NoRemapping = 1,
			Unused = 2
		}

		public static void arraycopy_primitive_1(global::System.Array src, int srcPos, global::System.Array dest, int destPos, int length)
		{
			arraycopy(src, srcPos, dest, destPos, length);
		}

		public static void arraycopy_primitive_4(global::System.Array src, int srcPos, global::System.Array dest, int destPos, int length)
		{
			arraycopy(src, srcPos, dest, destPos, length);
		}

		public static void arraycopy_primitive_8(global::System.Array src, int srcPos, global::System.Array dest, int destPos, int length)
		{
			arraycopy(src, srcPos, dest, destPos, length);
		}

		// System.arraycopy's checks: a null array, or a range outside either array, is refused before anything is copied.
		public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
		{
			if (src == null || dest == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			global::System.Array s = (global::System.Array)src;
			global::System.Array d = (global::System.Array)dest;
			if (srcPos < 0 || destPos < 0 || length < 0 || srcPos > s.Length - length || destPos > d.Length - length)
			{
				throw new global::java.lang.IndexOutOfBoundsException("arraycopy: last source index " + (srcPos + length) + " out of bounds for length " + s.Length);
			}
			global::System.Array.Copy(s, srcPos, d, destPos, length);
		}

		// Java's (long) cast of a double: NaN is 0, out-of-range values saturate.
		public static long d2l(double d)
		{
			if (double.IsNaN(d))
			{
				return 0L;
			}
			if (d >= long.MaxValue)
			{
				return long.MaxValue;
			}
			if (d <= long.MinValue)
			{
				return long.MinValue;
			}
			return (long)d;
		}

		// new T[d0][d1]...: every level but the last filled with arrays of the next length.
		public static object multianewarray(global::System.RuntimeTypeHandle typeHandle, params int[] lengths)
		{
			return newArray(global::System.Type.GetTypeFromHandle(typeHandle), lengths, 0);
		}

		private static global::System.Array newArray(global::System.Type arrayType, int[] lengths, int level)
		{
			if (lengths[level] < 0)
			{
				throw new global::java.lang.RuntimeException("NegativeArraySizeException: " + lengths[level]);
			}
			global::System.Type element = arrayType.GetElementType();
			global::System.Array array = global::System.Array.CreateInstance(element, lengths[level]);
			if (level + 1 < lengths.Length)
			{
				for (int i = 0; i < array.Length; i++)
				{
					array.SetValue(newArray(element, lengths, level + 1), i);
				}
			}
			return array;
		}

		// The Java view of a caught exception: .NET's own faults map to their Java forms; null when it is no T.
		public static T MapException<T>(global::System.Exception x, MapFlags mode) where T : global::System.Exception
		{
			global::System.Exception mapped = x;
			if (mode != MapFlags.NoRemapping && !(x is global::java.lang.Throwable))
			{
				switch (x)
				{
					case global::System.NullReferenceException:
						mapped = new global::java.lang.NullPointerException(null, x);
						break;
					case global::System.IndexOutOfRangeException:
					case global::System.ArgumentOutOfRangeException:
						mapped = new global::java.lang.IndexOutOfBoundsException(x.Message, x);
						break;
					case global::System.DivideByZeroException:
						mapped = new global::java.lang.ArithmeticException("/ by zero", x);
						break;
					case global::System.OutOfMemoryException:
						mapped = new global::java.lang.OutOfMemoryError(x.Message, x);
						break;
				}
			}
			return mapped as T;
		}
	}
}
