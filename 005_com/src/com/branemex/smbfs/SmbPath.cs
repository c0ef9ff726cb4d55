/*
 * Represents a path within one SMB share as a list of names plus an optional root path, and
 * implements Java's Path on top of that. The root itself has null elements and no root. An
 * absolute path refers to that root object, and a relative path has a null root. Derived paths are
 * built through the `of` factories, which reject empty names. Roots and file systems are matched
 * by reference, so paths from different roots never start with, end with or relativize against
 * each other. The explicit Path members forward to the public overloads that return SmbPath.
 */
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using java.nio.@file;
namespace com.branemex.smbfs
{
	public sealed partial class SmbPath : Object, Iterable, System.Collections.IEnumerable, Comparable, Path, Watchable
	{
		public const char SEPARATOR = '\\';
		private readonly SmbFileSystem fileSystem;
		/// <summary>
		/// Null for relative paths and for the root itself; otherwise the root SmbPath this path
		/// hangs from.
		/// </summary>
		private readonly SmbPath rootPath;
		/// <summary>
		/// Null only for the root built by root(); for other paths the names in order, stored as
		/// given and often a subList view of another path's list.
		/// </summary>
		private readonly List elements;
		public override string toString()
		{
			if (elements == null)
			{
				// The root prints as "\", an absolute path as "\a\b" and a relative one as "a\b".
				return "\\";
			}
			StringBuilder stringBuilder = new StringBuilder();
			if (isAbsolute())
			{
				stringBuilder.append('\\');
			}
			for (int i = 0; i < elements.size(); i++)
			{
				if (i > 0)
				{
					stringBuilder.append('\\');
				}
				stringBuilder.append((string)elements.get(i));
			}
			return stringBuilder.toString();
		}
		internal static SmbPath requireSmbPath(Path path)
		{
			// A null path fails in requireNonNull; a Path of another type gets
			// ProviderMismatchException.
			if (!(Objects.requireNonNull(path) is SmbPath))
			{
				throw new ProviderMismatchException();
			}
			return (SmbPath)path;
		}
		public SmbFileSystem getFileSystem()
		{
			return fileSystem;
		}
		internal static SmbPath of(SmbFileSystem fileSystem, SmbPath rootPath, List elements)
		{
			// Every name is checked and any empty one is rejected; the list itself is kept without
			// copying.
			Iterator iterator = elements.iterator();
			while (iterator.hasNext())
			{
				string element = (string)iterator.next();
				if (String.instancehelper_isEmpty(element))
				{
					throw new IllegalArgumentException();
				}
			}
			return new SmbPath(fileSystem, rootPath, elements);
		}
		private bool isRoot()
		{
			return elements == null;
		}
		public int getNameCount()
		{
			// The root has no names, so it counts 0.
			if (isChild())
			{
				return elements.size();
			}
			return 0;
		}
		private SmbPath withNoRoot(List elements)
		{
			return of(fileSystem, null, elements);
		}
		private SmbPath withSameRoot(List elements)
		{
			return of(fileSystem, this.rootPath, elements);
		}
		private bool isChild()
		{
			return elements != null;
		}
		private bool differentFileSystem(Path smbPath)
		{
			return fileSystem != smbPath.getFileSystem();
		}
		public SmbPath getRoot()
		{
			if (isRoot())
			{
				return this;
			}
			return this.rootPath;
		}
		private int numberOfMatchingElements(SmbPath other)
		{
			// Returns -1 when the roots are different objects, otherwise the length of the common
			// leading run of names; for example \a\b\c against \a\x gives 1.
			if (getRoot() != other.getRoot())
			{
				return -1;
			}
			int limit = Math.min(getNameCount(), other.getNameCount());
			for (int i = 0; i < limit; i++)
			{
				if (!String.instancehelper_equals((string)elements.get(i), other.elements.get(i)))
				{
					return i;
				}
			}
			return limit;
		}
		public bool startsWith(Path path)
		{
			if (differentFileSystem(path))
			{
				return false;
			}
			SmbPath smbPath = requireSmbPath(path);
			// A relative path never starts with an absolute one, or the reverse, since their roots
			// differ.
			if (getRoot() != smbPath.getRoot())
			{
				return false;
			}
			int nameCount = smbPath.getNameCount();
			return nameCount <= getNameCount() && numberOfMatchingElements(smbPath) == nameCount;
		}
		public bool endsWith(Path path)
		{
			if (differentFileSystem(path))
			{
				return false;
			}
			SmbPath smbPath = requireSmbPath(path);
			int nameCount = getNameCount();
			int otherNameCount = smbPath.getNameCount();
			if (otherNameCount > nameCount)
			{
				return false;
			}
			// Names are compared from the last one backwards, so \a\b ends with b and with a\b.
			for (int i = 1; i <= otherNameCount; i++)
			{
				string name = (string)this.elements.get(nameCount - i);
				string otherName = (string)smbPath.elements.get(otherNameCount - i);
				if (!String.instancehelper_equals(name, otherName))
				{
					return false;
				}
			}
			// Only a same-length absolute suffix must also share this root; a relative suffix
			// matches whatever this path's root is.
			if (otherNameCount == nameCount)
			{
				SmbPath root = smbPath.getRoot();
				if (root != null)
				{
					return root == getRoot();
				}
			}
			return true;
		}
		public bool isAbsolute()
		{
			// The root itself counts as absolute.
			return this.rootPath != null || isRoot();
		}
		private SmbPath withThisRoot(List elements)
		{
			return of(fileSystem, this, elements);
		}
		public SmbPath resolve(Path suffix)
		{
			SmbPath smbPath = requireSmbPath(suffix);
			// An absolute suffix replaces this path entirely.
			if (smbPath.isAbsolute())
			{
				return smbPath;
			}
			List names = new ArrayList();
			if (elements != null)
			{
				names.addAll(elements);
			}
			// The suffix is relative here, so its elements are not null.
			names.addAll(smbPath.elements);
			// Resolving against the root makes the root the new parent, so \ resolve a gives \a;
			// otherwise the root is kept, and it stays null for relative paths.
			if (isRoot())
			{
				return withThisRoot(names);
			}
			return withSameRoot(names);
		}
		public SmbPath getParent()
		{
			int nameCount = getNameCount();
			// \a\b gives \a, \a gives the root, and a relative single name or the root itself
			// gives null.
			if (nameCount > 1)
			{
				return withSameRoot(this.elements.subList(0, nameCount - 1));
			}
			return this.rootPath;
		}
		public SmbPath resolveSibling(Path other)
		{
			SmbPath smbPath = requireSmbPath((Path)Objects.requireNonNull(other));
			SmbPath parent = getParent();
			// A path with no parent yields the other path unchanged.
			if (parent == null)
			{
				return smbPath;
			}
			return parent.resolve(other);
		}
		public WatchKey register(WatchService watcher, WatchEvent.Kind[] events, params WatchEvent.Modifier[] modifiers)
		{
			// Only the filesystem's own watch service is accepted, and the event kinds and
			// modifiers are not passed on to it.
			if (!(watcher is SmbWatchService))
			{
				throw new ProviderMismatchException(Object.instancehelper_getClass(watcher).getName());
			}
			return ((SmbWatchService)watcher).register(this);
		}
		private SmbPath(SmbFileSystem fileSystem, SmbPath root, List elements)
		{
			this.fileSystem = fileSystem;
			this.rootPath = root;
			this.elements = elements;
		}
		public SmbPath toAbsolutePath()
		{
			if (isAbsolute())
			{
				return this;
			}
			// There is no working directory to resolve against, so a relative path cannot be made
			// absolute.
			throw new IllegalStateException("No default dir");
		}
		public SmbPath relativize(Path other)
		{
			SmbPath smbPath = requireSmbPath(other);
			int matching = numberOfMatchingElements(smbPath);
			if (matching < 0)
			{
				// Paths under different roots, including an absolute path against a relative one,
				// cannot be related.
				throw new IllegalArgumentException();
			}
			ArrayList names = new ArrayList();
			int i;
			int index;
			// One ".." goes in for each name of this path past the common prefix, and i ends equal
			// to matching. For example, \a\b\c relativize \a\x gives ..\..\x.
			for (i = getNameCount(); i > matching; i--)
			{
				names.add("..");
			}
			for (index = i; index < smbPath.getNameCount(); index++)
			{
				names.add((string)smbPath.elements.get(index));
			}
			return withNoRoot(names);
		}
		public SmbPath resolveSibling(string other)
		{
			return resolveSibling(getFileSystem().getPath(other, new string[0]));
		}
		public SmbPath resolve(string other)
		{
			return resolve(getFileSystem().getPath(other, new string[0]));
		}
		public SmbPath subpath(int beginIndex, int endIndex)
		{
			if (isRoot())
			{
				throw new IllegalArgumentException();
			}
			// Begin must be in [0, size) and end in (begin, size], so the result has at least one
			// name and no root.
			if (beginIndex < 0 || beginIndex >= elements.size())
			{
				throw new IllegalArgumentException("beginIndex");
			}
			if (endIndex <= beginIndex || endIndex > elements.size())
			{
				throw new IllegalArgumentException("endIndex");
			}
			return withNoRoot(elements.subList(beginIndex, endIndex));
		}
		public SmbPath getName(int index)
		{
			if (isRoot())
			{
				throw new IllegalArgumentException();
			}
			if (index < 0)
			{
				throw new IllegalArgumentException();
			}
			if (index >= elements.size())
			{
				throw new IllegalArgumentException();
			}
			// The single name comes back as a relative one-name path.
			return withNoRoot(elements.subList(index, index + 1));
		}
		public SmbPath getFileName()
		{
			int nameCount = getNameCount();
			if (nameCount > 0)
			{
				// The root has no file name and yields null.
				return withNoRoot(elements.subList(nameCount - 1, nameCount));
			}
			return null;
		}
		public int compareTo(Path other)
		{
			// Ordering is by the lowercased string form, so \A and \a compare equal even though
			// equals, which compares names exactly, says they differ.
			return String.instancehelper_compareTo(String.instancehelper_toLowerCase(toString()), String.instancehelper_toLowerCase(other.toString()));
		}
		private Path nameAt(int i)
		{
			return getName(i);
		}
		public bool startsWith(string other)
		{
			return startsWith(getFileSystem().getPath(other, new string[0]));
		}
		public bool endsWith(string other)
		{
			return endsWith(getFileSystem().getPath(other, new string[0]));
		}
		public java.io.File toFile()
		{
			throw new UnsupportedOperationException("Path not associated with default file system");
		}
		public WatchKey register(WatchService watcher, params WatchEvent.Kind[] events)
		{
			return register(watcher, events, new WatchEvent.Modifier[0]);
		}
		public Iterator iterator()
		{
			int nameCount = getNameCount();
			if (nameCount == 0)
			{
				return Collections.emptyIterator();
			}
			// Each item is produced as needed through NameFunction as a one-name relative path.
			return IntStream.range(0, nameCount).mapToObj(SmbPath.NameFunction.create(this)).iterator();
		}
		public override bool equals(object o)
		{
			if (o == this)
			{
				return true;
			}
			if (!(o is SmbPath))
			{
				return false;
			}
			SmbPath smbPath = (SmbPath)o;
			// Roots are compared through their own equals, and element lists by content.
			return Objects.equals(fileSystem, smbPath.fileSystem) && Objects.equals(this.rootPath, smbPath.rootPath) && Objects.equals(elements, smbPath.elements);
		}
		public override int hashCode()
		{
			return Objects.hash(new object[]
			{
				fileSystem,
				this.rootPath,
				elements
			});
		}
		internal static SmbPath root(SmbFileSystem smbFileSystem)
		{
			// Null elements is what marks a path as the root.
			return new SmbPath(smbFileSystem, null, null);
		}
		internal static SmbPath of(SmbFileSystem fileSystem, SmbPath rootPath, string element)
		{
			return of(fileSystem, rootPath, Collections.singletonList(element));
		}
		internal static SmbPath parse(SmbFileSystem fileSystem, SmbPath rootPath, string path)
		{
			// The regex matches a single backslash, so "a\b" gives [a, b]. A leading or doubled
			// separator, or an empty string, yields an empty name and is rejected by `of`.
			return of(fileSystem, rootPath, new ArrayList(Arrays.asList(String.instancehelper_split(path, "\\\\"))));
		}
		int Comparable.compareTo(object other)
		{
			return this.compareTo((Path)other);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return new ikvm.lang.IterableEnumerator(this);
		}
		FileSystem Path.getFileSystem()
		{
			return this.getFileSystem();
		}
		Path Path.getRoot()
		{
			return this.getRoot();
		}
		Path Path.getFileName()
		{
			return this.getFileName();
		}
		Path Path.getParent()
		{
			return this.getParent();
		}
		Path Path.getName(int index)
		{
			return this.getName(index);
		}
		Path Path.subpath(int beginIndex, int endIndex)
		{
			return this.subpath(beginIndex, endIndex);
		}
		Path Path.normalize()
		{
			return this.normalize();
		}
		Path Path.resolve(Path other)
		{
			return this.resolve(other);
		}
		Path Path.resolve(string other)
		{
			return this.resolve(other);
		}
		Path Path.resolveSibling(Path other)
		{
			return this.resolveSibling(other);
		}
		Path Path.resolveSibling(string other)
		{
			return this.resolveSibling(other);
		}
		Path Path.relativize(Path other)
		{
			return this.relativize(other);
		}
		Path Path.toAbsolutePath()
		{
			return this.toAbsolutePath();
		}
		Path Path.toRealPath(LinkOption[] options)
		{
			return this.toRealPath(options);
		}
		/// <summary>
		/// Drops "." names and lets ".." take away the name before it; ".." at the root of an absolute
		/// path is dropped, while leading ".." of a relative path stay.
		/// </summary>
		public SmbPath normalize()
		{
			if (isRoot())
			{
				return this;
			}
			// The first count entries of result are the names kept so far.
			ArrayList result = new ArrayList();
			int count = 0;
			for (int i = 0; i < elements.size(); i++)
			{
				string name = (string)elements.get(i);
				if (String.instancehelper_equals(name, "."))
				{
					continue;
				}
				// ".." cancels the last kept name unless that name is itself a leading ".."; for
				// example a\..\..\b becomes ..\b.
				if (String.instancehelper_equals(name, "..") && count > 0 && !String.instancehelper_equals((string)result.get(count - 1), ".."))
				{
					count--;
					continue;
				}
				// In an absolute path there is nothing above the root, so an uncancelled ".." is
				// dropped.
				if (String.instancehelper_equals(name, "..") && isAbsolute())
				{
					continue;
				}
				// Slots freed by a cancel are overwritten rather than appended; for example
				// \a\..\b puts b into slot 0.
				if (count < result.size())
				{
					result.set(count, name);
				}
				else
				{
					result.add(name);
				}
				count++;
			}
			// An absolute path whose names all cancel becomes the root, while a relative one
			// becomes an empty relative path.
			if (isAbsolute() && count == 0)
			{
				return this.rootPath;
			}
			return withSameRoot(result.subList(0, count));
		}
		/// <summary>
		/// The absolute, normalized path, once the server has confirmed that it exists.
		/// </summary>
		public SmbPath toRealPath(params LinkOption[] options)
		{
			// A relative path throws here before the server is asked.
			SmbPath smbPath = toAbsolutePath().normalize();
			fileSystem.checkAccess(smbPath);
			return smbPath;
		}
		/// <summary>
		/// smb://user@host:port/share/a/b for the absolute form of this path.
		/// </summary>
		public java.net.URI toUri()
		{
			// For \a\b on share s, the path passed on is "/s/a/b"; the root gives "/s/".
			string absolutePath = String.instancehelper_replace(toAbsolutePath().toString(), '\\', '/');
			return fileSystem.shareSource().toUri("/" + fileSystem.share() + absolutePath);
		}
		/// <summary>
		/// Maps an index to the one-name path at that position, for the iterator.
		/// </summary>
		private sealed class NameFunction : IntFunction
		{
			private readonly SmbPath path;
			internal NameFunction(SmbPath path)
			{
				this.path = path;
			}
			internal static IntFunction create(SmbPath path)
			{
				return new SmbPath.NameFunction(path);
			}
			public object apply(int i)
			{
				return this.path.nameAt(i);
			}
		}
	}
}
