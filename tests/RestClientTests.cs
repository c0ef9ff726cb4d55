using System;
using System.IO;
using box = ch.talrinex.core.box.io.swagger.client;
using brick = ch.talrinex.core.brick.io.swagger.client;
using eue = ch.talrinex.core.eue.io.swagger.client;
using evnerio = ch.talrinex.core.evnerio.io.swagger.client;
using sds = ch.talrinex.core.sds.io.swagger.client;
using storegate = ch.talrinex.core.storegate.io.swagger.client;
using Xunit;

// The six generated REST clients against the in-memory JSON resource server (stubs/servers):
// what a call stores is what a later call reads back.
public class RestClientTests : IDisposable
{
	/// <summary>
	/// xUnit builds a new class instance for each test, so each test gets its own server, and
	/// resources stored in one test are never seen by another.
	/// </summary>
	private readonly servers.JsonResourceServer server = new servers.JsonResourceServer();

	/// <summary>
	/// xUnit calls this after each test, which passes disposal on to that test's server.
	/// </summary>
	public void Dispose() => server.Dispose();

	/// <summary>
	/// The new() constraint lets this one helper build any client type; the base path has to be set
	/// here, before an API object sends its first request.
	/// </summary>
	private T client<T>() where T : ch.talrinex.core.swagger.client.ApiClientBase, new()
	{
		T apiClient = new T();
		apiClient.setBasePath(server.getBaseUrl());
		return apiClient;
	}

	private static java.lang.Integer I(int i) => java.lang.Integer.valueOf(i);

	[Fact]
	public void BoxFileAndFolderSharedLinkReadAddUpdateRemove()
	{
		// The file and folder are seeded first, because the first calls in this test update
		// existing resources rather than create them.
		server.put("/files/7", "{\"id\":\"7\",\"name\":\"a.txt\",\"size\":12,\"created_at\":\"2024-01-02T03:04:05.000Z\"}");
		server.put("/folders/9", "{\"id\":\"9\",\"name\":\"docs\"}");
		box.api.SharedLinksFilesApi files = new box.api.SharedLinksFilesApi(client<box.ApiClient>());
		box.model.FileSharedLink link = new box.model.FileSharedLink();
		link.setVanityName("report");
		link.setAccess(box.model.FileSharedLink.AccessEnum.OPEN);
		box.model.FilesFileIdaddSharedLinkBody add = new box.model.FilesFileIdaddSharedLinkBody();
		add.setSharedLink(link);
		// The add call returns the updated file, so this vanity name is read back from the JSON
		// the server stored.
		Assert.Equal("report", files.putFilesIdAddSharedLink("shared_link", "7", add).getSharedLink().getVanityName());
		// The enum goes over the wire in its lowercase form "open", not as the C# member name.
		Assert.Contains("\"access\":\"open\"", server.get("/files/7"));
		// The same link object is changed and reused for the update and later for the folder, so
		// each body carries the latest vanity name.
		link.setVanityName("report-2");
		box.model.FilesFileIdupdateSharedLinkBody update = new box.model.FilesFileIdupdateSharedLinkBody();
		update.setSharedLink(link);
		files.putFilesIdUpdateSharedLink("shared_link", "7", update);
		box.model.File file = files.getFilesIdGetSharedLink("7", "shared_link");
		Assert.Equal("report-2", file.getSharedLink().getVanityName());
		// Assert.Same passes because the "open" string in the response is mapped back to the
		// single OPEN enum constant.
		Assert.Same(box.model.FileSharedLink.AccessEnum.OPEN, file.getSharedLink().getAccess());
		// Size and creation time come from the seed and were touched by no call, so they survive
		// the updates; the timestamp text round-trips unchanged.
		Assert.Equal(12L, file.getSize().longValue());
		Assert.Equal("2024-01-02T03:04:05.000Z", file.getCreatedAt().toString());
		// The remove call sends an empty body, and the file it returns has no shared link left.
		Assert.Null(files.putFilesIdRemoveSharedLink("shared_link", "7", new box.model.FilesFileIdremoveSharedLinkBody()).getSharedLink());

		box.api.SharedLinksFoldersApi folders = new box.api.SharedLinksFoldersApi(client<box.ApiClient>());
		box.model.FoldersFolderIdaddSharedLinkBody folderAdd = new box.model.FoldersFolderIdaddSharedLinkBody();
		folderAdd.setSharedLink(link);
		folders.putFoldersIdAddSharedLink("shared_link", "9", folderAdd);
		box.model.FoldersFolderIdupdateSharedLinkBody folderUpdate = new box.model.FoldersFolderIdupdateSharedLinkBody();
		link.setVanityName("docs-link");
		folderUpdate.setSharedLink(link);
		folders.putFoldersIdUpdateSharedLink("shared_link", "9", folderUpdate);
		box.model.Folder folder = folders.getFoldersIdGetSharedLink("9", "shared_link");
		// The folder name comes from the seed, which shows that the link updates were merged into
		// the seeded JSON rather than replacing it.
		Assert.Equal("docs", folder.getName());
		Assert.Equal("docs-link", folder.getSharedLink().getVanityName());
		Assert.Null(folders.putFoldersIdRemoveSharedLink("shared_link", "9", new box.model.FoldersFolderIdremoveSharedLinkBody()).getSharedLink());
	}

	[Fact]
	public void BrickClickwrapsCreateReadPatchListDelete()
	{
		brick.api.ClickwrapsApi api = new brick.api.ClickwrapsApi(client<brick.ApiClient>());
		brick.model.ClickwrapsBody body = new brick.model.ClickwrapsBody();
		body.setName("Terms");
		body.setBody("Be nice.");
		// The server assigns the id on create; every later call in this test addresses the entity
		// by that id.
		brick.model.ClickwrapEntity created = api.postClickwraps(body);
		Assert.Equal("Terms", api.getClickwrapsId(created.getId()).getName());
		brick.model.ClickwrapsIdBody patch = new brick.model.ClickwrapsIdBody();
		patch.setBody("Be very nice.");
		Assert.Equal("Be very nice.", api.patchClickwrapsId(created.getId(), patch).getBody());
		// A field the update does not set keeps its value on the server.
		Assert.Equal("Terms", api.getClickwrapsId(created.getId()).getName());
		// With one entity created the list holds exactly that one, even with a limit of 10.
		java.util.List all = api.getClickwraps(null, I(10));
		Assert.Equal(1, all.size());
		Assert.Equal(created.getId(), ((brick.model.ClickwrapEntity)all.get(0)).getId());
		api.deleteClickwrapsId(created.getId());
		// After the delete, a read by the same id fails, and brick.ApiException carries the 404
		// status.
		Assert.Equal(404, Assert.Throws<brick.ApiException>(() => api.getClickwrapsId(created.getId())).getCode());
	}

	[Fact]
	public void BrickDnsRecordsList()
	{
		server.put("/dns_records/1", "{\"id\":1,\"domain\":\"files.example.com\",\"rrtype\":\"A\",\"value\":\"192.0.2.1\"}");
		java.util.List records = new brick.api.DnsRecordsApi(client<brick.ApiClient>()).getDnsRecords(null, null);
		// The listing yields maps rather than model objects, so values keep raw Java types: the
		// JSON number 1 comes back as an Integer.
		java.util.Map record = (java.util.Map)records.get(0);
		Assert.Equal("files.example.com", record.get("domain"));
		Assert.Equal(I(1), record.get("id"));
	}

	[Fact]
	public void BrickExternalEventsCreateReadList()
	{
		brick.api.ExternalEventsApi api = new brick.api.ExternalEventsApi(client<brick.ApiClient>());
		// An empty body is enough to create an event; the server assigns the id, and the read
		// echoes it back.
		brick.model.ExternalEventEntity created = api.postExternalEvents(new brick.model.ExternalEventsBody());
		Assert.Equal(created.getId(), api.getExternalEventsId(created.getId()).getId());
		// All nine filters are null and left out, so the list holds only the one created event.
		Assert.Equal(1, api.getExternalEvents(null, null, null, null, null, null, null, null, null).size());
	}

	[Fact]
	public void BrickGroupUsersCreatePatchListDelete()
	{
		brick.api.GroupUsersApi api = new brick.api.GroupUsersApi(client<brick.ApiClient>());
		brick.model.GroupUsersBody body = new brick.model.GroupUsersBody();
		body.setGroupId(I(3));
		body.setUserId(I(5));
		brick.model.GroupUserEntity created = api.postGroupUsers(body);
		brick.model.GroupUsersIdBody patch = new brick.model.GroupUsersIdBody();
		patch.setGroupId(I(4));
		patch.setUserId(I(5));
		// patchGroupUsersId takes the body first and the id second, which is the reverse of the
		// clickwraps patch.
		Assert.Equal(I(4), api.patchGroupUsersId(patch, created.getId()).getGroupId());
		brick.model.GroupUserEntity listed = (brick.model.GroupUserEntity)api.getGroupUsers(null, null, null, null).get(0);
		Assert.Equal(I(4), listed.getGroupId());
		// Delete is given the patched group id 4 and user id 5 along with the entity id.
		api.deleteGroupUsersId(created.getId(), I(4), I(5));
		// Once the only entry is gone, the listing answers 404 rather than returning an empty
		// list.
		Assert.Equal(404, Assert.Throws<brick.ApiException>(() => api.getGroupUsers(null, null, null, null)).getCode());
	}

	[Fact]
	public void BrickHistoryLists()
	{
		// A path argument is escaped into one segment: "docs/a.txt" is stored under "docs%2Fa.txt".
		server.put("/history/files/docs%2Fa.txt/1", "{\"id\":1}");
		// Two entries under the same escaped file path give the file listing its count of 2.
		server.put("/history/files/docs%2Fa.txt/2", "{\"id\":2}");
		// A folder argument with no slash needs no escaping, so it is seeded as plain text.
		server.put("/history/folders/docs/3", "{\"id\":3}");
		server.put("/history/users/5/4", "{\"id\":4}");
		server.put("/history/login/5", "{\"id\":5}");
		brick.api.HistoryApi api = new brick.api.HistoryApi(client<brick.ApiClient>());
		// Only the escaped form "docs%2Fa.txt" reaches the two seeded entries, so this count of 2
		// depends on the slash in the argument being encoded.
		Assert.Equal(2, api.listForFile("docs/a.txt", null, null, null, null, null, null).size());
		Assert.Equal(1, api.listForFolder("docs", null, null, null, null, null, null).size());
		Assert.Equal(1, api.listForUser(I(5), null, null, null, null, null, null).size());
		// Login history entries are typed as ActionEntity, not as maps.
		Assert.IsType<brick.model.ActionEntity>(api.listLogins(null, null, null, null, null, null).get(0));
		// The plain list call finds nothing at its own path and fails with 404.
		Assert.Equal(404, Assert.Throws<brick.ApiException>(() => api.list(null, null, null, null, null, null, null, null, null, null, null, null)).getCode());
	}

	[Fact]
	public void BrickRequestsUserRequestsAndSettingsChanges()
	{
		brick.api.RequestsApi requests = new brick.api.RequestsApi(client<brick.ApiClient>());
		brick.model.RequestsBody body = new brick.model.RequestsBody();
		body.setPath("inbox");
		brick.model.RequestEntity request = requests.postRequests(body);
		// The path set in the create body comes back in the listing.
		Assert.Equal("inbox", ((brick.model.RequestEntity)requests.getRequests(null, null, null, null, null).get(0)).getPath());
		requests.deleteRequestsId(request.getId());
		// Deleting the only request makes the listing answer 404, as with group users.
		Assert.Equal(404, Assert.Throws<brick.ApiException>(() => requests.getRequests(null, null, null, null, null)).getCode());

		brick.api.UserRequestsApi userRequests = new brick.api.UserRequestsApi(client<brick.ApiClient>());
		// An empty body creates a user request, and the server assigns its id.
		brick.model.UserRequestEntity userRequest = userRequests.postUserRequests(new brick.model.UserRequestsBody());
		Assert.Equal(userRequest.getId(), userRequests.getUserRequestsId(userRequest.getId()).getId());
		Assert.Equal(1, userRequests.getUserRequests(null, null).size());
		userRequests.deleteUserRequestsId(userRequest.getId());
		Assert.Equal(404, Assert.Throws<brick.ApiException>(() => userRequests.getUserRequestsId(userRequest.getId())).getCode());

		server.put("/settings_changes/1", "{\"id\":1}");
		// Settings changes are only seeded, never created through a call, and they are read back
		// as SettingsChangeEntity.
		Assert.IsType<brick.model.SettingsChangeEntity>(new brick.api.SettingsChangesApi(client<brick.ApiClient>()).getSettingsChanges(null, null, null, null, null, null, null, null, null).get(0));
	}

	[Fact]
	public void BrickSessionLoginLogout()
	{
		brick.api.SessionsApi api = new brick.api.SessionsApi(client<brick.ApiClient>());
		// postSessions takes an empty body; deleteSessions then removes the stored session, so a
		// second delete finds nothing and gets 404.
		Assert.NotNull(api.postSessions(new brick.model.SessionsBody()));
		api.deleteSessions();
		Assert.Equal(404, Assert.Throws<brick.ApiException>(() => api.deleteSessions()).getCode());
	}

	[Fact]
	public void EueListResourceByIdAndAlias()
	{
		// Resources by id and by alias sit under different path prefixes, so each one is seeded
		// separately.
		server.put("/resource/r1", "{\"id\":\"r1\"}");
		server.put("/resourceAlias/home", "{\"id\":\"home\"}");
		Assert.NotNull(new eue.api.ListResourceApi(client<eue.ApiClient>()).resourceResourceIdGet("r1", null, null, null, null, null, null, null, null));
		Assert.NotNull(new eue.api.ListResourceAliasApi(client<eue.ApiClient>()).resourceAliasAliasGet("home", null, null, null, null, null, null, null, null));
	}

	[Fact]
	public void EueCopyChildrenCreateShareDeleteAndUserShares()
	{
		// One entries list serves as the body of all three POST calls below.
		java.util.List entries = new java.util.ArrayList();
		entries.add("c1");
		Assert.NotNull(new eue.api.CopyChildrenApi(client<eue.ApiClient>()).resourceResourceIdChildrenCopyPost("r1", entries, null, null, null, null, null));
		// The first copy is stored under a numbered child of the copy path, here 1, and its JSON
		// holds the posted list.
		Assert.Contains("[\"c1\"]", server.get("/resource/r1/children/copy/1"));
		Assert.NotNull(new eue.api.CopyChildrenForAliasApiApi(client<eue.ApiClient>()).resourceAliasAliasChildrenCopyPost("home", entries, null, null, null, null, null));
		// getLastRequest records the method and path of the latest call, which is the only
		// evidence the alias copy used the alias path.
		Assert.Equal("POST /resourceAlias/home/children/copy", server.getLastRequest());
		Assert.NotNull(new eue.api.CreateShareApi(client<eue.ApiClient>()).resourceResourceIdSharePost("r1", entries, null, null));
		Assert.Equal("POST /resource/r1/share", server.getLastRequest());
		// The user-shares path is seeded before the call, so the client has a resource to read.
		server.put("/share", "{\"shares\":[]}");
		Assert.NotNull(new eue.api.GetUserSharesApi(client<eue.ApiClient>()).shareGet(null, null));

		new eue.api.DeleteResourceApi(client<eue.ApiClient>()).resourceResourceIdDelete("r1", null, null);
		// After the delete, the same read of r1 that succeeded at the start of the test now fails
		// with 404.
		Assert.Equal(404, Assert.Throws<eue.ApiException>(() => new eue.api.ListResourceApi(client<eue.ApiClient>()).resourceResourceIdGet("r1", null, null, null, null, null, null, null, null)).getCode());
	}

	[Fact]
	public void EvnerioAccessesListUpdateDelete()
	{
		// The seed holds two arrays, and the client turns each element into its own model type:
		// Access for accesses and Permission for available permissions.
		server.put("/api/v1/nodes/n1/accesses", "{\"accesses\":[{\"id\":\"a1\"}],\"availablePermissions\":[{\"id\":\"read\"},{\"id\":\"write\"}]}");
		evnerio.api.AccessRestControllerApi api = new evnerio.api.AccessRestControllerApi(client<evnerio.ApiClient>());
		evnerio.model.AccessData data = api.listAccesses("n1");
		Assert.IsType<evnerio.model.Access>(data.getAccesses().get(0));
		Assert.IsType<evnerio.model.Permission>(data.getAvailablePermissions().get(1));
		evnerio.model.AccessUpdate update = new evnerio.model.AccessUpdate();
		update.setPermissionId("read");
		// updateAccess takes the body, then the node id, then the access id; nothing was stored at
		// this path before, so the stored JSON is just the body, holding only the field that was
		// set.
		api.updateAccess(update, "n1", "a1");
		Assert.Equal("{\"permissionId\":\"read\"}", server.get("/api/v1/nodes/n1/accesses/a1"));
		server.put("/api/v1/accesses/a1", "{\"id\":\"a1\"}");
		api.deleteAccess("a1");
		// For a path with no stored resource, server.get returns null rather than throwing.
		Assert.Null(server.get("/api/v1/accesses/a1"));
	}

	[Fact]
	public void EvnerioAddressesCreateUpdateReadDelete()
	{
		evnerio.api.AddressRestControllerApi api = new evnerio.api.AddressRestControllerApi(client<evnerio.ApiClient>());
		// The server assigns an id even when AddressAdd is empty, and the create goes out as a
		// POST under the node.
		Assert.NotNull(api.createAddress("n1", new evnerio.model.AddressAdd()).getId());
		Assert.Equal("POST /api/v1/nodes/n1/addresses", server.getLastRequest());
		server.put("/api/v1/addresses/ad1", "{\"id\":\"ad1\"}");
		// updateAddress takes the body first; the id in the response comes from the seeded JSON.
		Assert.Equal("ad1", api.updateAddress(new evnerio.model.AddressUpdate(), "ad1").getId());
		Assert.Equal("ad1", api.getAddress("ad1").getId());
		api.deleteAddress("ad1");
		Assert.Equal(404, Assert.Throws<evnerio.ApiException>(() => api.getAddress("ad1")).getCode());
	}

	[Fact]
	public void EvnerioBoxesTrashAndMultipartQueueUpload()
	{
		server.put("/api/v1/evneRioes/e1/boxes/b1", "{\"id\":\"b1\",\"name\":\"Inbox\"}");
		server.put("/api/v1/evneRioes/e1/boxes/b1/trash", "{\"items\":[]}");
		evnerio.api.BoxRestControllerApi api = new evnerio.api.BoxRestControllerApi(client<evnerio.ApiClient>());
		Assert.Equal("Inbox", api.getBox("e1", "b1").getName());
		Assert.NotNull(api.listTrash("e1", "b1", null, null, null));
		// Emptying the trash removes the seeded trash resource, so listing the trash again gives
		// 404.
		api.emptyTrash("e1", "b1");
		Assert.Equal(404, Assert.Throws<evnerio.ApiException>(() => api.listTrash("e1", "b1", null, null, null)).getCode());

		// A unique temporary name keeps test runs apart, and the finally block deletes the file
		// even when an assertion fails.
		string path = Path.Combine(Path.GetTempPath(), "queue-" + Guid.NewGuid() + ".txt");
		File.WriteAllText(path, "hello queue");
		try
		{
			java.util.List files = new java.util.ArrayList();
			files.add(new java.io.File(path));
			java.util.List analyze = new java.util.ArrayList();
			analyze.add("ocr");
			// addQueue sends a multipart body with the file part and the text fields; the node it
			// returns is named after the file without its directory.
			java.util.List nodes = api.addQueue(files, "{}", "tag1", analyze, "e1", "b1");
			Assert.Equal(Path.GetFileName(path), ((evnerio.model.Node)nodes.get(0)).getName());
			// The server keeps what the multipart body carried: the file's byte count and the text fields.
			string stored = server.get("/api/v1/evneRioes/e1/boxes/b1/queue/" + ((evnerio.model.Node)nodes.get(0)).getId());
			// WriteAllText writes UTF-8 without a byte-order mark, so "hello queue" takes 11 bytes
			// and the stored size is 11.
			Assert.Contains("\"size\":" + new FileInfo(path).Length, stored);
			Assert.Contains("\"fileTags\":\"tag1\"", stored);
		}
		finally
		{
			File.Delete(path);
		}
	}

	[Fact]
	public void EvnerioDownloadEditAndFavourite()
	{
		evnerio.api.DownloadRestControllerApi downloads = new evnerio.api.DownloadRestControllerApi(client<evnerio.ApiClient>());
		// requestDownload returns an id assigned by the server, and the status is seeded under
		// that id because it lives at its own path.
		evnerio.model.Download download = downloads.requestDownload(new evnerio.model.DownloadAdd());
		server.put("/api/v1/downloads/" + download.getId() + "/status", "{\"id\":\"" + download.getId() + "\"}");
		Assert.Equal(download.getId(), downloads.downloadStatus(download.getId(), null).getId());
		server.put("/api/v1/nodes/n1/downloadUrl", "\"https://files.example.com/d/1\"");
		// The seeded body is a bare JSON string, and downloadUrl returns it as a plain string
		// without the quotes.
		Assert.Equal("https://files.example.com/d/1", downloads.downloadUrl("n1", null));

		Assert.NotNull(new evnerio.api.EditRestControllerApi(client<evnerio.ApiClient>()).createEdit("n1"));
		// createEdit goes out as PUT, while the favourite create below uses POST.
		Assert.Equal("PUT /api/v1/nodes/n1/edit", server.getLastRequest());

		evnerio.api.FavoriteRestControllerApi favorites = new evnerio.api.FavoriteRestControllerApi(client<evnerio.ApiClient>());
		favorites.createBoxFavorite("e1", "b1");
		Assert.Equal("POST /api/v1/evneRioes/e1/boxes/b1/favorites", server.getLastRequest());
		favorites.deleteBoxFavorite("e1", "b1");
		// The first delete removes the favourite, so a second one finds nothing and fails with
		// 404.
		Assert.Equal(404, Assert.Throws<evnerio.ApiException>(() => favorites.deleteBoxFavorite("e1", "b1")).getCode());
	}

	[Fact]
	public void SdsDownloadAndUploadShares()
	{
		sds.api.SharesApi api = new sds.api.SharesApi(client<sds.ApiClient>());
		// Download shares and upload shares below go through the same create, read, update and
		// remove cycle, and each read fails with 404 once the share is removed.
		sds.model.DownloadShare download = api.createDownloadShare(new sds.model.CreateDownloadShareRequest(), "iso8601");
		Assert.Equal(download.getId(), api.requestDownloadShare(download.getId(), null).getId());
		Assert.Equal(download.getId(), api.updateDownloadShare(new sds.model.UpdateDownloadShareRequest(), download.getId(), null).getId());
		api.removeDownloadShare(download.getId());
		Assert.Equal(404, Assert.Throws<sds.ApiException>(() => api.requestDownloadShare(download.getId(), null)).getCode());

		sds.model.UploadShare upload = api.createUploadShare(new sds.model.CreateUploadShareRequest(), null);
		Assert.Equal(upload.getId(), api.requestUploadShare(upload.getId(), null).getId());
		Assert.Equal(upload.getId(), api.updateUploadShare(new sds.model.UpdateUploadShareRequest(), upload.getId(), null).getId());
		api.removeUploadShare(upload.getId());
		Assert.Equal(404, Assert.Throws<sds.ApiException>(() => api.requestUploadShare(upload.getId(), null)).getCode());
	}

	[Fact]
	public void StoregatePublicShares()
	{
		// Each part of the share is seeded at its own path, because each API method reads a
		// separate path.
		server.put("/v4.2/publicshares/s1", "{\"id\":\"s1\"}");
		server.put("/v4.2/publicshares/s1/file", "{\"name\":\"a.txt\"}");
		server.put("/v4.2/publicshares/s1/files", "{\"files\":[]}");
		server.put("/v4.2/publicshares/s1/media", "{\"items\":[]}");
		storegate.api.PublicSharesApi api = new storegate.api.PublicSharesApi(client<storegate.ApiClient>());
		Assert.Equal("s1", api.publicSharesGetPublicShare("s1").getId());
		Assert.NotNull(api.publicSharesGetPublicFileShareFile("s1"));
		// The seeded resource is still found even with paging, sort and flag arguments, so these
		// extra arguments do not stop the lookup by path.
		Assert.NotNull(api.publicSharesGetPublicFileShareContents("s1", "/", I(0), I(10), "name", I(0), java.lang.Boolean.valueOf(false)));
		Assert.NotNull(api.publicSharesGetPublicMediaShareContents("s1", I(0), I(10), "name", java.lang.Boolean.valueOf(false)));
		// The notification returns nothing, so the request log is the only way to check that it
		// went out as a POST.
		api.publicSharesSendUploadNotification("s1");
		Assert.Equal("POST /v4.2/publicshares/s1/uploadnotification", server.getLastRequest());
	}

	[Fact]
	public void RequiredArgumentLeftNullFailsWith400BeforeSending()
	{
		// No server listens at this base path: a call that sent anything would fail with an HTTP error instead.
		brick.ApiClient unreachable = new brick.ApiClient();
		unreachable.setBasePath("http://127.0.0.1:9");
		// The generated method rejects the null required path argument itself and throws
		// ApiException with code 400 and a message that names both the parameter and the method.
		brick.ApiException e = Assert.Throws<brick.ApiException>(() => new brick.api.ClickwrapsApi(unreachable).getClickwrapsId(null));
		Assert.Equal(400, e.getCode());
		Assert.Equal("Missing the required parameter 'id' when calling getClickwrapsId", e.Message);
	}

	[Fact]
	public void ServerNotFoundReachesCallerWithBody()
	{
		// Nothing is seeded, so id 42 is missing; the 404 keeps the server's JSON error body.
		sds.ApiException e = Assert.Throws<sds.ApiException>(() => new sds.api.SharesApi(client<sds.ApiClient>()).requestDownloadShare(java.lang.Long.valueOf(42), null));
		Assert.Equal(404, e.getCode());
		Assert.Equal("{\"status\":404,\"message\":\"No resource at /v4/shares/downloads/42\"}", e.getResponseBody());
		// Response headers come as a java.util.Map from each name to a List of values, so the
		// first element is the content type.
		Assert.Equal("application/json", ((java.util.List)e.getResponseHeaders().get("Content-Type")).get(0));
	}

	[Fact]
	public void QueryCollectionCookieHeaderAndBearerTokenReachTheServer()
	{
		// The seed key already holds the encoded "%20", which matches how the client escapes the
		// space in "r 1".
		server.put("/resource/r%201", "{}");
		eue.ApiClient apiClient = client<eue.ApiClient>();
		apiClient.setAccessToken("t0k");
		java.util.List option = new java.util.ArrayList();
		option.add("a");
		option.add("b");
		// The arguments supply a cookie, an If-None-Match value, a fields list, a length and a
		// repeated option; each null is left out of the request entirely.
		new eue.api.ListResourceApi(apiClient).resourceResourceIdGet("r 1", "session=s1", "\"e1\"", null, "id,name", I(5), null, option, null);
		// RFC 3986 percent-encoding: a space as %20, a comma as %2C; "multi" repeats the key.
		Assert.Equal("GET /resource/r%201?fields=id%2Cname&length=5&option=a&option=b", server.getLastRequest());
		// The access token set on this client goes out with the call as a Bearer Authorization
		// header.
		Assert.Equal("Bearer t0k", server.getLastHeader("Authorization"));
		Assert.Equal("session=s1", server.getLastHeader("Cookie"));
		Assert.Equal("\"e1\"", server.getLastHeader("If-None-Match"));
	}

	[Fact]
	public void DateQueryParameterGoesOutInIsoForm()
	{
		server.put("/history/login/1", "{\"id\":1}");
		// Only the start time is set, and the other five filters are null, so the query holds a
		// single key.
		new brick.api.HistoryApi(client<brick.ApiClient>()).listLogins(org.joda.time.DateTime.parse("2024-01-02T03:04:05Z"), null, null, null, null, null);
		// ISO 8601 with milliseconds, as Joda-Time prints a UTC DateTime; ':' escaped as %3A.
		Assert.Equal("GET /history/login?start_at=2024-01-02T03%3A04%3A05.000Z", server.getLastRequest());
	}
}
