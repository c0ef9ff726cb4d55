/*
 * Adapts one directory change notification record from the remote share to the java.nio.file
 * WatchEvent interface. The event keeps the owning file system and the notification record.
 * context builds a path from the record's file name, and kind translates the record's action into
 * the standard create, modify or delete kind. The nested map turns each action enum value into a
 * small case number that kind switches on, and unmapped actions are treated as a modification.
 */
using System;

namespace com.branemex.smbfs
{
	[global::IKVM.Attributes.Signature("Ljava/lang/Object;Ljava/nio/file/WatchEvent<Ljava/nio/file/Path;>;")]
	internal class SmbWatchEvent : global::java.lang.Object, global::java.nio.file.WatchEvent
	{
		/// <summary>
		/// Needed so the path returned by context belongs to the same file system as the event.
		/// </summary>
		private readonly global::com.branemex.smbfs.SmbFileSystem fileSystem;

		private readonly global::com.branemex.msfscc.directory.FileNotifyInformation info;

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			134,
			162,
			105,
			104,
			104
		})]
		internal SmbWatchEvent(global::com.branemex.smbfs.SmbFileSystem fileSystem, global::com.branemex.msfscc.directory.FileNotifyInformation info)
		{
			this.fileSystem = fileSystem;
			this.info = info;
		}

		[global::IKVM.Attributes.LineNumberTable((ushort)67)]
		public virtual global::java.nio.file.Path context()
		{
			// A null root with one name element gives a relative path made of the single file name
			// in the record.
			return global::com.branemex.smbfs.SmbPath.of(this.fileSystem, null, global::java.util.Collections.singletonList(this.info.getFileName()));
		}

		[global::IKVM.Attributes.Signature("()Ljava/nio/file/WatchEvent$Kind<Ljava/nio/file/Path;>;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			132,
			130,
			191,
			28,
			135,
			199,
			231,
			69
		})]
		public virtual global::java.nio.file.WatchEvent.Kind kind()
		{
			// Looks up the action's ordinal in the case table. A renamed-to name counts as a
			// creation and a renamed-from name as a deletion, so a rename shows up as a delete
			// plus a create.
			switch (global::com.branemex.smbfs.SmbWatchEvent.ActionSwitchMap.actionOrdinals[(int)this.info.getAction().ordinal()])
			{
			case 1:
			case 2:
				return global::java.nio.file.StandardWatchEventKinds.ENTRY_CREATE;
			case 3:
				return global::java.nio.file.StandardWatchEventKinds.ENTRY_MODIFY;
			case 4:
			case 5:
			case 6:
				return global::java.nio.file.StandardWatchEventKinds.ENTRY_DELETE;
			// Slot value 0, used for any action the table does not list, falls back to a modify
			// event.
			default:
				return global::java.nio.file.StandardWatchEventKinds.ENTRY_MODIFY;
			}
		}

		[global::IKVM.Attributes.LineNumberTable((ushort)62)]
		public virtual int count()
		{
			// Each notification record is one event, so the repeat count is always 1.
			return 1;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.EnclosingMethod(null, null, null)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Super)]
		internal class ActionSwitchMap : global::java.lang.Object
		{
			/// <summary>
			/// Indexed by FileNotifyAction ordinal, it holds the case number that kind switches on;
			/// slots never set stay 0.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static readonly int[] actionOrdinals;

			[global::IKVM.Attributes.LineNumberTable((ushort)42)]
			static ActionSwitchMap()
			{
				// Sized to the current number of enum values, so any ordinal indexes inside the
				// array.
				global::com.branemex.smbfs.SmbWatchEvent.ActionSwitchMap.actionOrdinals = new int[global::com.branemex.msfscc.FileNotifyAction.values().Length];
				try
				{
					// Each assignment sits in its own guard. If the enum constant is absent at run
					// time, the NoSuchFieldError is swallowed and that slot stays 0; any other
					// exception is rethrown.
					global::com.branemex.smbfs.SmbWatchEvent.ActionSwitchMap.actionOrdinals[(int)global::com.branemex.msfscc.FileNotifyAction.FILE_ACTION_RENAMED_NEW_NAME.ordinal()] = 1;
				}
				catch (global::System.Exception ex)
				{
					global::System.Exception ex2 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.NoSuchFieldError>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					global::java.lang.NoSuchFieldError ex3;
					if ((ex3 = ex2 as global::java.lang.NoSuchFieldError) == null)
					{
						throw;
					}
				}
				try
				{
					// Case numbers 1 and 2 share the ENTRY_CREATE branch in kind.
					global::com.branemex.smbfs.SmbWatchEvent.ActionSwitchMap.actionOrdinals[(int)global::com.branemex.msfscc.FileNotifyAction.FILE_ACTION_ADDED.ordinal()] = 2;
				}
				catch (global::System.Exception ex5)
				{
					global::System.Exception ex6 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.NoSuchFieldError>(ex5, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					global::java.lang.NoSuchFieldError ex7;
					if ((ex7 = ex6 as global::java.lang.NoSuchFieldError) == null)
					{
						throw;
					}
				}
				try
				{
					global::com.branemex.smbfs.SmbWatchEvent.ActionSwitchMap.actionOrdinals[(int)global::com.branemex.msfscc.FileNotifyAction.FILE_ACTION_MODIFIED.ordinal()] = 3;
				}
				catch (global::System.Exception ex9)
				{
					global::System.Exception ex10 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.NoSuchFieldError>(ex9, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					global::java.lang.NoSuchFieldError ex11;
					if ((ex11 = ex10 as global::java.lang.NoSuchFieldError) == null)
					{
						throw;
					}
				}
				try
				{
					// Numbers 4 through 6 all lead to ENTRY_DELETE in kind.
					global::com.branemex.smbfs.SmbWatchEvent.ActionSwitchMap.actionOrdinals[(int)global::com.branemex.msfscc.FileNotifyAction.FILE_ACTION_REMOVED_BY_DELETE.ordinal()] = 4;
				}
				catch (global::System.Exception ex13)
				{
					global::System.Exception ex14 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.NoSuchFieldError>(ex13, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					global::java.lang.NoSuchFieldError ex15;
					if ((ex15 = ex14 as global::java.lang.NoSuchFieldError) == null)
					{
						throw;
					}
				}
				try
				{
					global::com.branemex.smbfs.SmbWatchEvent.ActionSwitchMap.actionOrdinals[(int)global::com.branemex.msfscc.FileNotifyAction.FILE_ACTION_RENAMED_OLD_NAME.ordinal()] = 5;
				}
				catch (global::System.Exception ex17)
				{
					global::System.Exception ex18 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.NoSuchFieldError>(ex17, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					global::java.lang.NoSuchFieldError ex19;
					if ((ex19 = ex18 as global::java.lang.NoSuchFieldError) == null)
					{
						throw;
					}
				}
				try
				{
					global::com.branemex.smbfs.SmbWatchEvent.ActionSwitchMap.actionOrdinals[(int)global::com.branemex.msfscc.FileNotifyAction.FILE_ACTION_REMOVED.ordinal()] = 6;
				}
				catch (global::System.Exception ex21)
				{
					global::System.Exception ex22 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.NoSuchFieldError>(ex21, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					global::java.lang.NoSuchFieldError ex23;
					if ((ex23 = ex22 as global::java.lang.NoSuchFieldError) == null)
					{
						throw;
					}
				}
			}
		}
	}
}
