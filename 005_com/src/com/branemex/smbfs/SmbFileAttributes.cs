/*
 * Adapts an SMB all-information record to Java's BasicFileAttributes, reading from it on every
 * call. The three timestamps come from its basic-information part through FileTimes.fromSmb. The
 * directory flag and size come from its standard-information part.
 */
using com.branemex.msfscc.fileinformation;
using java.lang;
using java.nio.@file.attribute;
namespace com.branemex.smbfs
{
	internal class SmbFileAttributes : Object, BasicFileAttributes
	{
		private readonly FileAllInformation fileInformation;
		internal SmbFileAttributes(FileAllInformation fileInformation)
		{
			this.fileInformation = fileInformation;
		}
		public virtual FileTime lastModifiedTime()
		{
			return FileTimes.fromSmb(fileInformation.getBasicInformation().getLastWriteTime());
		}
		public virtual FileTime lastAccessTime()
		{
			return FileTimes.fromSmb(fileInformation.getBasicInformation().getLastAccessTime());
		}
		public virtual FileTime creationTime()
		{
			return FileTimes.fromSmb(fileInformation.getBasicInformation().getCreationTime());
		}
		public virtual bool isRegularFile()
		{
			// Anything not flagged as a directory counts as a regular file, because symbolic links
			// and other kinds are always reported false.
			return !fileInformation.getStandardInformation().isDirectory();
		}
		public virtual bool isDirectory()
		{
			return fileInformation.getStandardInformation().isDirectory();
		}
		public virtual bool isSymbolicLink()
		{
			return false;
		}
		public virtual bool isOther()
		{
			return false;
		}
		public virtual long size()
		{
			// Size is the end-of-file offset of the standard information.
			return fileInformation.getStandardInformation().getEndOfFile();
		}
		public virtual object fileKey()
		{
			return null;
		}
	}
}
