// Stand-in for IKVM's ByteCodeHelper: the helpers that compiled Java bytecode calls (array copies, exception mapping).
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
