using System;
using System.IO;

// The SMB server the file-system tests talk to (stubs/servers/SmbFolderServer.cs) on 127.0.0.1:445, with user
// "tester" (password "pa:ss") and two shares, "share" and "other", each over a folder of a temporary directory.
// Started once for the test class, stopped after it.
public sealed class SmbServerFixture : IDisposable
{
	public const string User = "tester";

	public const string Password = "pa:ss";

	public readonly string Root = Directory.CreateTempSubdirectory("smbfs-").FullName;

	private readonly servers.SmbFolderServer server;

	public SmbServerFixture()
	{
		server = new servers.SmbFolderServer(Root, User, Password, "share", "other");
	}

	public string OnDisk(string share, string path) => Path.Combine(Root, share, path.TrimStart('\\').Replace('\\', '/'));

	public void Dispose()
	{
		server.Dispose();
		Directory.Delete(Root, true);
	}
}
