/*
 * Mounts a filesystem once the inherited mount step has found a path. run passes the session to
 * the base worker, then mounts the returned path with the current options. Options start as none
 * and can be replaced fluently before run. Equality and hashing depend only on the wrapped
 * filesystem.
 */
using ikvm.@internal;

namespace ch.talrinex.fs
{
	
	public class FilesystemWorker : global::ch.talrinex.core.worker.MountWorker
	{
		
		static FilesystemWorker()
		{
			log = org.apache.log4j.Logger.getLogger(ClassLiteral<FilesystemWorker>.Value);
		}

		
		private static global::org.apache.log4j.Logger log;

		
		private global::ch.talrinex.fs.Filesystem fs;

		
		private global::ch.talrinex.fs.Filesystem.Options options;

		
		/// <summary>
		/// Listing progress goes to a disabled listener, so none is reported.
		/// </summary>
		public FilesystemWorker(global::ch.talrinex.fs.Filesystem fs, global::ch.talrinex.core.Cache cache) : 
			this(fs, cache, new global::ch.talrinex.core.DisabledListProgressListener())
		{
		}

		public FilesystemWorker(global::ch.talrinex.fs.Filesystem fs, global::ch.talrinex.core.Cache cache, global::ch.talrinex.core.ListProgressListener listener) : base(fs.getHost(), cache, listener)
		{
			// The none default lets run mount even if withOptions is never called.
			this.options = global::ch.talrinex.fs.Filesystem.Options.none;
			this.fs = fs;
		}

		
		public override global::ch.talrinex.core.Path run(global::ch.talrinex.core.Session session)
		{
			global::ch.talrinex.core.Path path = base.run(session);
			// If base.run throws, mount is never reached.
			this.fs.mount(path, this.options);
			return path;
		}

		
		public FilesystemWorker(global::ch.talrinex.fs.Filesystem fs) : 
			this(fs, global::ch.talrinex.core.PathCache.empty())
		{
		}

		
		public virtual global::ch.talrinex.fs.FilesystemWorker withOptions(global::ch.talrinex.fs.Filesystem.Options options)
		{
			this.options = options;
			return this;
		}

		
		public override bool equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			if (!(o is global::ch.talrinex.fs.FilesystemWorker))
			{
				return false;
			}
			global::ch.talrinex.fs.FilesystemWorker filesystemWorker = (global::ch.talrinex.fs.FilesystemWorker)o;
			// Workers over the same filesystem are equal even when their caches, listeners or
			// options differ.
			return global::java.util.Objects.equals(this.fs, filesystemWorker.fs);
		}

		
		public override int hashCode()
		{
			return global::java.util.Objects.hash(new object[]
			{
				this.fs
			});
		}
	}
}
