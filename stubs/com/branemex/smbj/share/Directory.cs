// Stand-in for com.branemex.smbj.share.Directory: an open directory on a disk share; its changes can be watched.
namespace com.branemex.smbj.share
{
	public class Directory : DiskEntry
	{
		internal Directory(DiskShare share, object handle, string fileName)
			: base(share, handle, fileName)
		{
		}

		// One CHANGE_NOTIFY on this directory for names of files and directories; the future completes with
		// the list of FileNotifyInformation records when the server reports a change.
		public virtual global::java.util.concurrent.Future watchAsync(bool recursive)
		{
			global::System.Threading.Tasks.TaskCompletionSource<global::java.util.List> done = new global::System.Threading.Tasks.TaskCompletionSource<global::java.util.List>(global::System.Threading.Tasks.TaskCreationOptions.RunContinuationsAsynchronously);
			global::SMBLibrary.NTStatus status;
			object ioRequest;
			lock (share.getLock())
			{
				status = share.getStore().NotifyChange(out ioRequest, handle, global::SMBLibrary.NotifyChangeFilter.FileName | global::SMBLibrary.NotifyChangeFilter.DirName, recursive, 4096, (result, buffer, context) =>
				{
					if (result != global::SMBLibrary.NTStatus.STATUS_SUCCESS)
					{
						done.TrySetException(new global::com.branemex.mssmb2.SMBApiException((long)(uint)result, "Watch ended for " + getFileName()));
						return;
					}
					global::java.util.ArrayList list = new global::java.util.ArrayList();
					foreach (global::SMBLibrary.FileNotifyInformation record in global::SMBLibrary.FileNotifyInformation.ReadList(buffer, 0))
					{
						list.add(new global::com.branemex.msfscc.directory.FileNotifyInformation(global::com.branemex.msfscc.FileNotifyAction.valueOf((long)record.Action), record.FileName));
					}
					done.TrySetResult(list);
				}, null);
			}
			if (status != global::SMBLibrary.NTStatus.STATUS_PENDING)
			{
				DiskShare.check(status, "Watch failed for " + getFileName());
			}
			return new NotifyFuture(this, done.Task, ioRequest);
		}

		private sealed class NotifyFuture : global::java.lang.Object, global::java.util.concurrent.Future
		{
			private readonly Directory directory;

			private readonly global::System.Threading.Tasks.Task<global::java.util.List> task;

			private readonly object ioRequest;

			internal NotifyFuture(Directory directory, global::System.Threading.Tasks.Task<global::java.util.List> task, object ioRequest)
			{
				this.directory = directory;
				this.task = task;
				this.ioRequest = ioRequest;
			}

			public bool isDone() => task.IsCompleted;

			public object get()
			{
				try
				{
					return task.GetAwaiter().GetResult();
				}
				catch (global::com.branemex.mssmb2.SMBApiException e)
				{
					throw new global::java.util.concurrent.ExecutionException(e);
				}
			}

			// Asks the server to cancel the pending notification.
			public bool cancel(bool mayInterruptIfRunning)
			{
				if (task.IsCompleted)
				{
					return false;
				}
				lock (directory.share.getLock())
				{
					directory.share.getStore().Cancel(ioRequest);
				}
				return true;
			}
		}
	}
}
