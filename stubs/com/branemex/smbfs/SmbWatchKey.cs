// Stand-in for com.branemex.smbfs.SmbWatchKey: a watched directory, fed by the server's change notifications.
namespace com.branemex.smbfs
{
	internal class SmbWatchKey : global::java.lang.Object, global::java.nio.file.WatchKey
	{
		private readonly SmbWatchService service;

		private readonly global::com.branemex.smbj.share.Directory directory;

		private readonly global::java.util.ArrayList events = new global::java.util.ArrayList();

		private global::java.util.concurrent.Future pending;

		private bool signalled;

		private volatile bool valid = true;

		// Opens the directory and asks the server for its first change notification.
		internal SmbWatchKey(SmbPath path, SmbWatchService service)
		{
			this.service = service;
			directory = service.getShare().openDirectory(path.toString(), global::java.util.EnumSet.of(global::com.branemex.msdtyp.AccessMask.FILE_LIST_DIRECTORY), null, null, global::com.branemex.mssmb2.SMB2CreateDisposition.FILE_OPEN, null);
			pending = directory.watchAsync(false);
		}

		// Takes the records of a completed notification and asks for the next; a failed one cancels the key.
		private void collect()
		{
			if (!valid || !pending.isDone())
			{
				return;
			}
			try
			{
				global::java.util.Iterator it = ((global::java.util.List)pending.get()).iterator();
				while (it.hasNext())
				{
					events.add(new SmbWatchEvent(service.getFileSystem(), (global::com.branemex.msfscc.directory.FileNotifyInformation)it.next()));
				}
				pending = directory.watchAsync(false);
			}
			catch (global::java.util.concurrent.ExecutionException)
			{
				cancel();
			}
		}

		// Ready once it holds events and has not been handed out since its last reset; handing it out signals it.
		internal virtual bool isReady()
		{
			lock (events)
			{
				collect();
				if (signalled || events.isEmpty())
				{
					return false;
				}
				signalled = true;
				return true;
			}
		}

		public virtual global::java.util.List pollEvents()
		{
			lock (events)
			{
				collect();
				global::java.util.ArrayList taken = new global::java.util.ArrayList(events);
				events.clear();
				return taken;
			}
		}

		public virtual bool reset()
		{
			lock (events)
			{
				signalled = false;
				return valid;
			}
		}

		public virtual void cancel()
		{
			if (!valid)
			{
				return;
			}
			valid = false;
			pending.cancel(true);
			directory.closeSilently();
			service.unregister(this);
		}

		public virtual bool isValid() => valid;
	}
}
