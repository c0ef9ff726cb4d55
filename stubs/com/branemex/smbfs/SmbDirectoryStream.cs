// Stand-in for com.branemex.smbfs.SmbDirectoryStream: a directory's listed paths, iterated once.
namespace com.branemex.smbfs
{
	internal class SmbDirectoryStream : global::java.lang.Object, global::java.nio.file.DirectoryStream
	{
		private readonly global::java.util.List paths;

		private bool iterated;

		private bool closed;

		internal SmbDirectoryStream(global::java.util.List paths)
		{
			this.paths = paths;
		}

		// As DirectoryStream requires: one iterator only, and none after close.
		public virtual global::java.util.Iterator iterator()
		{
			if (closed)
			{
				throw new global::java.lang.IllegalStateException("Directory stream is closed");
			}
			if (iterated)
			{
				throw new global::java.lang.IllegalStateException("Iterator already obtained");
			}
			iterated = true;
			return paths.iterator();
		}

		public virtual void close()
		{
			closed = true;
		}
	}
}
