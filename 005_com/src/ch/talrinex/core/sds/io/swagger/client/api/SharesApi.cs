/*
 * Wraps the v4 share endpoints for download shares and upload shares as synchronous methods, and
 * each method makes exactly one invokeAPI call on the ApiClient stored in the apiClient field.
 * Every method follows the same path. It rejects a null required argument with ApiException code
 * 400, fills the share ID into the path template, and collects query parameters and headers. It
 * then takes Accept and Content-Type from fixed lists and calls invokeAPI with the HTTP verb, the
 * body, the auth name oauth2 and, for calls that return data, a GenericType token whose result is
 * cast to the model type. All calls share two pieces of state: the client, which setApiClient can
 * replace, and an optional header-override map, set through setHeadersOverrides, that is merged
 * into every request's headers last.
 */
using IKVM.Attributes;
namespace ch.talrinex.core.sds.io.swagger.client.api {
	using java;
	using java.lang;
	using java.util;
	using ch.talrinex.core.sds.io.swagger.client;
	using javax.ws.rs;
	using javax.ws.rs.core;
	using ch.talrinex.core.sds.io.swagger.client.model;


	/// <summary>
	/// Every method reads apiClient and headers at the moment it runs, so changing either field
	/// through its setter affects only calls made afterwards.
	/// </summary>
	public class SharesApi : object {
    
    /// <summary>
    /// Type token for createDownloadShare. Its Signature attribute declares it as a GenericType of
    /// DownloadShare, which matches the cast that createDownloadShare applies to the result of
    /// invokeAPI.
    /// </summary>
    [SourceFile("SharesApi.java")]
    [EnclosingMethod(null, "createDownloadShare", "(Lch.talrinex.core.sds.io.swagger.client.model.CreateDownloadShareRequest;Ljava.lang.String;)Lch.talrinex.core.sds.io.swagger.client.model.DownloadShare;")]
    [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/sds/io/swagger/client/model/DownloadShare;>;")]
    internal sealed class CreateDownloadShareType : GenericType {
        /// <summary>
        /// Holds the SharesApi instance whose method created this token, as passed to the
        /// constructor.
        /// </summary>
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal readonly SharesApi outer;
        /// <summary>
        /// Takes only the creating SharesApi, so every instance of this token is interchangeable
        /// apart from that reference.
        /// </summary>
        [LineNumberTable(95)]
        internal CreateDownloadShareType(SharesApi api) {
            outer = api;
        }
    }

    /// <summary>
    /// Type token for updateUploadShare, declared as a GenericType of UploadShare. It is created
    /// fresh on each PUT to a single upload share.
    /// </summary>
    [SourceFile("SharesApi.java")]
    [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/sds/io/swagger/client/model/UploadShare;>;")]
    [EnclosingMethod(null, "updateUploadShare", "(Lch.talrinex.core.sds.io.swagger.client.model.UpdateUploadShareRequest;Ljava.lang.Long;Ljava.lang.String;)Lch.talrinex.core.sds.io.swagger.client.model.UploadShare;")]
    internal sealed class UpdateUploadShareType : GenericType {
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal readonly SharesApi outer;
        [LineNumberTable(832)]
        internal UpdateUploadShareType(SharesApi api) {
            outer = api;
        }
    }

    /// <summary>
    /// Type token for createUploadShare, declared as a GenericType of UploadShare. It has the same
    /// declared type as the two upload-share read tokens but is a separate class, created by the
    /// POST method.
    /// </summary>
    [SourceFile("SharesApi.java")]
    [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/sds/io/swagger/client/model/UploadShare;>;")]
    [EnclosingMethod(null, "createUploadShare", "(Lch.talrinex.core.sds.io.swagger.client.model.CreateUploadShareRequest;Ljava.lang.String;)Lch.talrinex.core.sds.io.swagger.client.model.UploadShare;")]
    internal sealed class CreateUploadShareType : GenericType {
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal readonly SharesApi outer;
        [LineNumberTable(141)]
        internal CreateUploadShareType(SharesApi api) {
            outer = api;
        }
    }

    /// <summary>
    /// Type token for requestDownloadShare, declared as a GenericType of DownloadShare. It matches
    /// the cast on the GET result for a single share.
    /// </summary>
    [SourceFile("SharesApi.java")]
    [EnclosingMethod(null, "requestDownloadShare", "(Ljava.lang.Long;Ljava.lang.String;)Lch.talrinex.core.sds.io.swagger.client.model.DownloadShare;")]
    [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/sds/io/swagger/client/model/DownloadShare;>;")]
    internal sealed class RequestDownloadShareType : GenericType {
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal readonly SharesApi outer;
        [LineNumberTable(354)]
        internal RequestDownloadShareType(SharesApi api) {
            outer = api;
        }
    }

    /// <summary>
    /// Type token for requestDownloadShareQr. The QR endpoint returns the same DownloadShare model
    /// as the plain read, so this token declares the same type argument as
    /// RequestDownloadShareType.
    /// </summary>
    [SourceFile("SharesApi.java")]
    [EnclosingMethod(null, "requestDownloadShareQr", "(Ljava.lang.Long;Ljava.lang.String;)Lch.talrinex.core.sds.io.swagger.client.model.DownloadShare;")]
    [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/sds/io/swagger/client/model/DownloadShare;>;")]
    internal sealed class RequestDownloadShareQrType : GenericType {
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal readonly SharesApi outer;
        [LineNumberTable(401)]
        internal RequestDownloadShareQrType(SharesApi api) {
            outer = api;
        }
    }

    /// <summary>
    /// Type token for requestDownloadShares, declared as a GenericType of DownloadShareList. It is
    /// the list type, not the single-share type, because that GET targets the collection path.
    /// </summary>
    [SourceFile("SharesApi.java")]
    [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/sds/io/swagger/client/model/DownloadShareList;>;")]
    [EnclosingMethod(null, "requestDownloadShares", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.Integer;Ljava.lang.Integer;)Lch.talrinex.core.sds.io.swagger.client.model.DownloadShareList;")]
    internal sealed class RequestDownloadSharesType : GenericType {
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal readonly SharesApi outer;
        [LineNumberTable(450)]
        internal RequestDownloadSharesType(SharesApi api) {
            outer = api;
        }
    }

    /// <summary>
    /// Type token for requestUploadShare, declared as a GenericType of UploadShare.
    /// </summary>
    [SourceFile("SharesApi.java")]
    [EnclosingMethod(null, "requestUploadShare", "(Ljava.lang.Long;Ljava.lang.String;)Lch.talrinex.core.sds.io.swagger.client.model.UploadShare;")]
    [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/sds/io/swagger/client/model/UploadShare;>;")]
    internal sealed class RequestUploadShareType : GenericType {
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal readonly SharesApi outer;
        [LineNumberTable(497)]
        internal RequestUploadShareType(SharesApi api) {
            outer = api;
        }
    }

    /// <summary>
    /// Type token for requestUploadShareQr. It declares UploadShare, just as the non-QR upload read
    /// does.
    /// </summary>
    [SourceFile("SharesApi.java")]
    [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/sds/io/swagger/client/model/UploadShare;>;")]
    [EnclosingMethod(null, "requestUploadShareQr", "(Ljava.lang.Long;Ljava.lang.String;)Lch.talrinex.core.sds.io.swagger.client.model.UploadShare;")]
    internal sealed class RequestUploadShareQrType : GenericType {
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal readonly SharesApi outer;
        [LineNumberTable(544)]
        internal RequestUploadShareQrType(SharesApi api) {
            outer = api;
        }
    }

    /// <summary>
    /// Type token for requestUploadShares, declared as a GenericType of UploadShareList to match
    /// the cast on the collection GET.
    /// </summary>
    [SourceFile("SharesApi.java")]
    [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/sds/io/swagger/client/model/UploadShareList;>;")]
    [EnclosingMethod(null, "requestUploadShares", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.Integer;Ljava.lang.Integer;)Lch.talrinex.core.sds.io.swagger.client.model.UploadShareList;")]
    internal sealed class RequestUploadSharesType : GenericType {
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal readonly SharesApi outer;
        [LineNumberTable(593)]
        internal RequestUploadSharesType(SharesApi api) {
            outer = api;
        }
    }

    /// <summary>
    /// Type token for updateDownloadShare, declared as a GenericType of DownloadShare. The bulk
    /// updateDownloadShares has no such token because it returns nothing.
    /// </summary>
    [SourceFile("SharesApi.java")]
    [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/sds/io/swagger/client/model/DownloadShare;>;")]
    [EnclosingMethod(null, "updateDownloadShare", "(Lch.talrinex.core.sds.io.swagger.client.model.UpdateDownloadShareRequest;Ljava.lang.Long;Ljava.lang.String;)Lch.talrinex.core.sds.io.swagger.client.model.DownloadShare;")]
    internal sealed class UpdateDownloadShareType : GenericType {
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal readonly SharesApi outer;
        [LineNumberTable(739)]
        internal UpdateDownloadShareType(SharesApi api) {
            outer = api;
        }
    }
    

    /// <summary>
    /// Client that every request goes through, set by either constructor or by setApiClient.
    /// Nothing here checks it for null, so a null client only fails when a method first calls a
    /// member on it, such as selectHeaderAccept or escapeString.
    /// </summary>
    private ApiClient apiClient;

    /// <summary>
    /// Optional extra headers for every call, null until setHeadersOverrides is called. Each method
    /// copies these entries after adding its own headers, so an override with the key
    /// X-Sds-Date-Format replaces the value derived from the xSdsDateFormat argument.
    /// </summary>
    [Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
    private Map headers;

    /// <summary>
    /// Uses the given client for all later calls until setApiClient replaces it. headers stays
    /// null, so no overrides apply yet.
    /// </summary>
    [LineNumberTable(new byte[] {
        159, 132, 98, 105, 104
    })]
    public SharesApi(ApiClient apiClient) {
        this.apiClient = apiClient;
    }

    /// <summary>
    /// Creates a new download share Required permissions: manage_downloads </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="body">Request data</param>
    /// <param name="xSdsDateFormat">Response header &#39;X-Sds-Date-Format&#39;. Allowed values: &#39;iso8601&#39; OR &#39;rfc1123&#39;. Default: &#39;iso8601&#39;</param>
    /// <returns>DownloadShare</returns>
    [LineNumberTable(new byte[] {
        159, 126, 130, 131, 103, 182, 167, 103, 103, 168,
        103, 153, 177, 144, 177, 144, 145, 137, 108, 173
    })]
    public virtual DownloadShare createDownloadShare(CreateDownloadShareRequest body, string xSdsDateFormat)
    {
        // The request object is passed to invokeAPI as the body without changes. A null body is
        // rejected before any path, header or client work, so no request is attempted.
        CreateDownloadShareRequest postBody = body;
        if (postBody == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'body' when calling createDownloadShare");
        }

        // This collection path is shared with deleteDownloadShares (DELETE), requestDownloadShares
        // (GET) and updateDownloadShares (PUT), so only the verb tells these operations apart.
        string path = "/v4/shares/downloads";
        // queryParams and formParams stay empty for this call but are still passed to invokeAPI in
        // their argument positions.
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        // The date-format header is added only when an argument is given. With null, no value
        // comes from this argument, though a header override can still supply one.
        if (xSdsDateFormat != null)
            headerParams.put("X-Sds-Date-Format", apiClient.parameterToString(xSdsDateFormat));

        // JSON is the only response type listed. The Accept value is whatever selectHeaderAccept
        // returns for this one-element list.
        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        // The body is declared as JSON, and the Content-Type comes from selectHeaderContentType
        // applied to this list.
        string[] contentTypes = new string[]
        {
            "application/json"
        };
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        // oauth2 is the only auth name given, and every method in this class passes this same
        // one-element list.
        string[] authNames = new string[]
        {
            "oauth2"
        };
        // A new token is created on every call and handed to invokeAPI. Its declared DownloadShare
        // type matches the cast below.
        GenericType returnType = new CreateDownloadShareType(this);
        // Overrides are merged last, so HashMap.putAll replaces any entry with the same key. For
        // example, overrides {X-Sds-Date-Format: rfc1123} together with xSdsDateFormat iso8601
        // send rfc1123.
        if (headers != null)
            headerParams.putAll(headers);
        // POST with the body. A null result passes the cast, but any other non-DownloadShare
        // object makes the cast throw InvalidCastException.
        return (DownloadShare)apiClient.invokeAPI(path, "POST", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Creates a new upload share. Required permissions: manage_upload_shares </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="body">Request data</param>
    /// <param name="xSdsDateFormat">Response header &#39;X-Sds-Date-Format&#39;. Allowed values: &#39;iso8601&#39; OR &#39;rfc1123&#39;. Default: &#39;iso8601&#39;</param>
    /// <returns>UploadShare</returns>
    [LineNumberTable(new byte[] {
        159, 114, 66, 131, 103, 182, 167, 103, 103, 168,
        103, 153, 177, 144, 177, 144, 145, 137, 108, 173
    })]
    public virtual UploadShare createUploadShare(CreateUploadShareRequest body, string xSdsDateFormat)
    {
        // Mirrors createDownloadShare with the upload request type. A null body again stops the
        // call with code 400 before the path is built.
        CreateUploadShareRequest postBody = body;
        if (postBody == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'body' when calling createUploadShare");
        }

        // The upload collection path, which deleteUploadShares, requestUploadShares and
        // updateUploadShares also use with other verbs.
        string path = "/v4/shares/uploads";
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        // The header is skipped when the argument is null, just as in the download variant.
        if (xSdsDateFormat != null)
            headerParams.put("X-Sds-Date-Format", apiClient.parameterToString(xSdsDateFormat));

        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        string[] contentTypes = new string[]
        {
            "application/json"
        };
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        // The UploadShare token here pairs with the UploadShare cast in the return statement, so
        // changing one without the other breaks the result type.
        GenericType returnType = new CreateUploadShareType(this);
        if (headers != null)
            headerParams.putAll(headers);
        // POST to the upload collection. The result is cast to UploadShare.
        return (UploadShare)apiClient.invokeAPI(path, "POST", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Falls back to the client returned by Configuration.getDefaultApiClient() at construction
    /// time. A different default set later does not reach this instance unless setApiClient is
    /// called.
    /// </summary>
    [LineNumberTable(new byte[] {
        159, 133, 130, 110
    })]
    public SharesApi()
        : this(Configuration.getDefaultApiClient())
    {
    }

    [LineNumberTable(46)]
    public virtual ApiClient getApiClient()
    {
        // Returns the same object the methods use, not a copy, so changes made through it apply to
        // this instance's later calls.
        return apiClient;
    }

    [LineNumberTable(new byte[] {
        159, 130, 130, 104
    })]
    public virtual void setApiClient(ApiClient apiClient)
    {
        // Replaces the client for every later call. A null value is stored as-is, and the next
        // method then fails at its first use of apiClient.
        this.apiClient = apiClient;
    }

    [Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
    [LineNumberTable(new byte[] {
        159, 129, 130, 104
    })]
    public virtual void setHeadersOverrides(Map headers)
    {
        // The map reference is stored directly, so later edits to the caller's map appear in later
        // requests. Passing null turns overrides off, because each method merges them only when
        // headers is non-null.
        this.headers = headers;
    }

    /// <summary>
    /// Deletes a list of download shares. Required permissions: manage_downloads </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="body">Request data</param>
    [LineNumberTable(new byte[] {
        159, 103, 66, 131, 103, 182, 167, 103, 103, 200,
        177, 144, 177, 144, 177, 108, 173, 127, 2
    })]
    public virtual void deleteDownloadShares(DeleteDownloadSharesRequest body)
    {
        // A bulk delete carries the shares to remove in the request body, which is why a body is
        // required even though the verb is DELETE.
        DeleteDownloadSharesRequest postBody = body;
        if (postBody == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'body' when calling deleteDownloadShares");
        }

        // Same path as createDownloadShare. The DELETE verb makes this a removal of the shares
        // listed in the body.
        string path = "/v4/shares/downloads";
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        // A JSON content type is declared because this DELETE sends a body.
        string[] contentTypes = new string[]
        {
            "application/json"
        };
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        // No date-format argument exists here, so the overrides are the only extra headers.
        if (headers != null)
            headerParams.putAll(headers);
        // The null return type and the void result mean this method gives the caller nothing back.
        // Problems show up only as exceptions raised by invokeAPI.
        apiClient.invokeAPI(path, "DELETE", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, null);
    }

    /// <summary>
    /// Deletes a list of upload shares. Required permissions: manage_upload_shares </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="body">Request data</param>
    [LineNumberTable(new byte[] {
        159, 93, 98, 131, 103, 182, 167, 103, 103, 200,
        177, 144, 177, 144, 177, 108, 173, 127, 2
    })]
    public virtual void deleteUploadShares(DeleteUploadSharesRequest body)
    {
        // Same rule as deleteDownloadShares: the body names the upload shares to delete and must
        // not be null.
        DeleteUploadSharesRequest postBody = body;
        if (postBody == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'body' when calling deleteUploadShares");
        }

        // Upload collection path. With DELETE, the body determines which shares are affected.
        string path = "/v4/shares/uploads";
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        string[] contentTypes = new string[]
        {
            "application/json"
        };
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        if (headers != null)
            headerParams.putAll(headers);
        // No token is passed and nothing is returned, in line with the other bodyless-result
        // calls.
        apiClient.invokeAPI(path, "DELETE", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, null);
    }

    /// <summary>
    /// Deletes a download share. Required permissions: manage_downloads </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="shareId">Share ID</param>
    [LineNumberTable(new byte[] {
        159, 83, 130, 131, 103, 182, 114, 177, 103, 103,
        199, 177, 144, 169, 144, 177, 108, 173, 127, 1
    })]
    public virtual void removeDownloadShare(Long shareId)
    {
        // The share ID is the only input. A null ID is rejected before the path template is
        // expanded, since shareId.ToString() would otherwise be called on null.
        if (shareId == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'shareId' when calling removeDownloadShare");
        }

        // The ID is converted to its decimal text and passed through escapeString before replacing
        // {share_id}. For example, shareId 42 yields /v4/shares/downloads/ followed by the escaped
        // form of "42".
        string path =
            "/v4/shares/downloads/{share_id}".Replace("{share_id}", apiClient.escapeString(shareId.ToString()));
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        // The content-type list is empty because this DELETE sends no body. null is passed as the
        // body below.
        string[] contentTypes = new string[0];
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        if (headers != null)
            headerParams.putAll(headers);
        // DELETE on the single-share path, with a null body and a null return type.
        apiClient.invokeAPI(path, "DELETE", queryParams, null, headerParams, formParams, accept, contentType, authNames, null);
    }

    /// <summary>
    /// Deletes an upload share. Required permissions: manage_upload_shares </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="shareId">Share ID</param>
    [LineNumberTable(new byte[] {
        159, 72, 66, 131, 103, 182, 114, 177, 103, 103,
        199, 177, 144, 169, 144, 177, 108, 173, 127, 1
    })]
    public virtual void removeUploadShare(Long shareId)
    {
        // Mirrors removeDownloadShare for upload shares. A null ID throws with code 400.
        if (shareId == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'shareId' when calling removeUploadShare");
        }

        // {share_id} is replaced by the escaped decimal text of the ID under the uploads path.
        string path =
            "/v4/shares/uploads/{share_id}".Replace("{share_id}", apiClient.escapeString(shareId.ToString()));
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        // No body is sent, so no content type is listed.
        string[] contentTypes = new string[0];
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        if (headers != null)
            headerParams.putAll(headers);
        // DELETE with no body and no result.
        apiClient.invokeAPI(path, "DELETE", queryParams, null, headerParams, formParams, accept, contentType, authNames, null);
    }

    /// <summary>
    /// Retrieves details of a download share. Required permissions: manage_downloads </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="shareId">Share ID</param>
    /// <param name="xSdsDateFormat">Response header &#39;X-Sds-Date-Format&#39;. Allowed values: &#39;iso8601&#39; OR &#39;rfc1123&#39;. Default: &#39;iso8601&#39;</param>
    /// <returns>DownloadShare</returns>
    [LineNumberTable(new byte[] {
        159, 61, 66, 131, 103, 182, 114, 177, 103, 103,
        167, 103, 153, 177, 144, 169, 144, 145, 137, 108, 173
    })]
    public virtual DownloadShare requestDownloadShare(Long shareId, string xSdsDateFormat)
    {
        // The ID must be present. xSdsDateFormat is optional and only affects the headers.
        if (shareId == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'shareId' when calling requestDownloadShare");
        }

        // Single-share path built from the escaped ID, the same path that removeDownloadShare and
        // updateDownloadShare use with other verbs.
        string path =
            "/v4/shares/downloads/{share_id}".Replace("{share_id}", apiClient.escapeString(shareId.ToString()));
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        // The header is only set when a value is given. The allowed values are left to the server,
        // and nothing is checked here.
        if (xSdsDateFormat != null)
            headerParams.put("X-Sds-Date-Format", apiClient.parameterToString(xSdsDateFormat));

        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        // A GET has no body, so the content-type list is empty.
        string[] contentTypes = new string[0];
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        // A token declaring DownloadShare, matching the cast in the return statement.
        GenericType returnType = new RequestDownloadShareType(this);
        if (headers != null)
            headerParams.putAll(headers);
        // GET with a null body. The result is cast to DownloadShare.
        return (DownloadShare)apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Retrieves details and QR code for a download share. Required permissions: manage_downloads </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="shareId">Share ID</param>
    /// <param name="xSdsDateFormat">Response header &#39;X-Sds-Date-Format&#39;. Allowed values: &#39;iso8601&#39; OR &#39;rfc1123&#39;. Default: &#39;iso8601&#39;</param>
    /// <returns>DownloadShare</returns>
    [LineNumberTable(new byte[] {
        159, 50, 162, 131, 103, 182, 114, 177, 103, 103,
        167, 103, 153, 177, 144, 169, 144, 145, 137, 108, 173
    })]
    public virtual DownloadShare requestDownloadShareQr(Long shareId, string xSdsDateFormat)
    {
        // Requires the ID just like the plain read. Only the path differs.
        if (shareId == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'shareId' when calling requestDownloadShareQr");
        }

        // Same template as requestDownloadShare with /qr appended. For example, shareId 7 gives
        // /v4/shares/downloads/, the escaped "7", then /qr.
        string path =
            "/v4/shares/downloads/{share_id}/qr".Replace("{share_id}", apiClient.escapeString(shareId.ToString()));
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        if (xSdsDateFormat != null)
            headerParams.put("X-Sds-Date-Format", apiClient.parameterToString(xSdsDateFormat));

        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        // No body for this GET, so the content-type list is empty.
        string[] contentTypes = new string[0];
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        // Uses its own token class, but the declared type is the same DownloadShare, so the caller
        // receives the same model type as from the plain read.
        GenericType returnType = new RequestDownloadShareQrType(this);
        if (headers != null)
            headerParams.putAll(headers);
        // GET on the /qr path. The result is cast to DownloadShare.
        return (DownloadShare)apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Retrieves a list of download shares. Required permissions: manage_downloads </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="xSdsDateFormat">Response header &#39;X-Sds-Date-Format&#39;. Allowed values: &#39;iso8601&#39; OR &#39;rfc1123&#39;. Default: &#39;iso8601&#39;</param>
    /// <param name="filter">Filter (review only active ones with filter &#39;status:active&#39;). Filter fields [dateAdded, dateExpire, downloadShareId, name, ownerId, status, title]. Filter Ooperators [cn, eq, gt, le, sw, not]. Examples &quot;filter&#x3D;downloadShareId:eq:1|name:cn:foo|ownerId:eq:10|status:eq:expired&quot;&quot;. (optional)</param>
    /// <param name="sort">Sorting. Sort fields [name]. Examples: &#39;sort&#x3D;name:asc&#39;. (optional)</param>
    /// <param name="offset">Starts with 0. Result is entries &#x3D; entries.slice(offset * limit, limit). (optional)</param>
    /// <param name="limit">Page size, max 500. Result is entries &#x3D; entries.slice(offset * limit, limit). (optional)</param>
    /// <returns>DownloadShareList</returns>
    [LineNumberTable(new byte[] {
        159, 37, 98, 131, 167, 103, 103, 135, 126, 126,
        127, 0, 159, 0, 103, 153, 177, 144, 169, 144, 145, 137, 108, 173
    })]
    public virtual DownloadShareList requestDownloadShares(string xSdsDateFormat, string filter, string sort, Integer offset, Integer limit)
    {
        // No argument is checked because all five are optional. Any of them may be null, and the
        // collection path never has a placeholder.
        string path = "/v4/shares/downloads";
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        // Query pairs are appended in a fixed order: filter, sort, offset, limit. Each value, null
        // or not, goes straight to parameterToPairs, which decides what a missing value
        // contributes.
        queryParams.addAll(apiClient.parameterToPairs("", "filter", filter));
        queryParams.addAll(apiClient.parameterToPairs("", "sort", sort));
        // offset and limit are Integer objects, so null (not given) is distinct from 0. For
        // example, offset 0 with limit 100 still passes both values to parameterToPairs.
        queryParams.addAll(apiClient.parameterToPairs("", "offset", offset));
        queryParams.addAll(apiClient.parameterToPairs("", "limit", limit));
        // The date-format header is added only when given, after the query pairs have been
        // collected.
        if (xSdsDateFormat != null)
            headerParams.put("X-Sds-Date-Format", apiClient.parameterToString(xSdsDateFormat));

        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        string[] contentTypes = new string[0];
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        // This token declares DownloadShareList, not DownloadShare, because the GET targets the
        // whole collection.
        GenericType returnType = new RequestDownloadSharesType(this);
        if (headers != null)
            headerParams.putAll(headers);
        // GET on the collection with the built query list. The result is cast to
        // DownloadShareList.
        return (DownloadShareList)apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Retrieves details of an upload share. Required permissions: manage_upload_shares </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="shareId">Share ID</param>
    /// <param name="xSdsDateFormat">Response header &#39;X-Sds-Date-Format&#39;. Allowed values: &#39;iso8601&#39; OR &#39;rfc1123&#39;. Default: &#39;iso8601&#39;</param>
    /// <returns>UploadShare</returns>
    [LineNumberTable(new byte[] {
        159, 26, 162, 131, 103, 182, 114, 177, 103, 103,
        167, 103, 153, 177, 144, 169, 144, 145, 137, 108, 173
    })]
    public virtual UploadShare requestUploadShare(Long shareId, string xSdsDateFormat)
    {
        // A null ID stops the call with code 400 before the uploads path is built.
        if (shareId == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'shareId' when calling requestUploadShare");
        }

        // Single upload-share path, also used by removeUploadShare (DELETE) and updateUploadShare
        // (PUT).
        string path =
            "/v4/shares/uploads/{share_id}".Replace("{share_id}", apiClient.escapeString(shareId.ToString()));
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        if (xSdsDateFormat != null)
            headerParams.put("X-Sds-Date-Format", apiClient.parameterToString(xSdsDateFormat));

        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        // The content-type list is empty because no body is sent.
        string[] contentTypes = new string[0];
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        // An UploadShare token paired with the UploadShare cast below.
        GenericType returnType = new RequestUploadShareType(this);
        if (headers != null)
            headerParams.putAll(headers);
        // GET with a null body. The result is cast to UploadShare.
        return (UploadShare)apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Retrieves details and QR code of an upload share. Required permissions: manage_upload_shares </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="shareId">Share ID</param>
    /// <param name="xSdsDateFormat">Response header &#39;X-Sds-Date-Format&#39;. Allowed values: &#39;iso8601&#39; OR &#39;rfc1123&#39;. Default: &#39;iso8601&#39;</param>
    /// <returns>UploadShare</returns>
    [LineNumberTable(new byte[] {
        159, 14, 130, 131, 103, 182, 114, 177, 103, 103,
        167, 103, 153, 177, 144, 169, 144, 145, 137, 108, 173
    })]
    public virtual UploadShare requestUploadShareQr(Long shareId, string xSdsDateFormat)
    {
        // The ID is required. The date format remains optional.
        if (shareId == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'shareId' when calling requestUploadShareQr");
        }

        // The uploads single-share template with /qr appended after the escaped ID.
        string path =
            "/v4/shares/uploads/{share_id}/qr".Replace("{share_id}", apiClient.escapeString(shareId.ToString()));
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        if (xSdsDateFormat != null)
            headerParams.put("X-Sds-Date-Format", apiClient.parameterToString(xSdsDateFormat));

        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        string[] contentTypes = new string[0];
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        // This token declares the same UploadShare type as requestUploadShare, so callers get the
        // same model from both reads.
        GenericType returnType = new RequestUploadShareQrType(this);
        if (headers != null)
            headerParams.putAll(headers);
        // GET on the upload /qr path. The result is cast to UploadShare.
        return (UploadShare)apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Retrieves a list of upload shares. Required permissions: manage_upload_shares </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="xSdsDateFormat">Response header &#39;X-Sds-Date-Format&#39;. Allowed values: &#39;iso8601&#39; OR &#39;rfc1123&#39;. Default: &#39;iso8601&#39;</param>
    /// <param name="filter">Filter (review only active ones with filter &#39;status:active&#39;). Filter fields [dateAdded, dateExpire, uploadShareId, name, ownerId, status, title]. Filter Ooperators [cn, eq, gt, le, sw, not]. Examples &quot;filter&#x3D;uploadShareId:eq:1|title:cn:foo|ownerId:eq:10|status:eq:expired&quot;&quot;. (optional)</param>
    /// <param name="sort">Sorting. Sort fields [name]. Examples: &#39;sort&#x3D;name:asc&#39;. (optional)</param>
    /// <param name="offset">Starts with 0. Result is entries &#x3D; entries.slice(offset * limit, limit). (optional)</param>
    /// <param name="limit">Page size, max 500. Result is entries &#x3D; entries.slice(offset * limit, limit). (optional)</param>
    /// <returns>UploadShareList</returns>
    [LineNumberTable(new byte[] {
        159, 1, 66, 131, 167, 103, 103, 135, 126, 126,
        127, 0, 159, 0, 103, 153, 177, 144, 169, 144, 145, 137, 108, 173
    })]
    public virtual UploadShareList requestUploadShares(string xSdsDateFormat, string filter, string sort, Integer offset, Integer limit)
    {
        // All arguments are optional. The path is the upload collection with no placeholder.
        string path = "/v4/shares/uploads";
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        // The same four query names in the same order as requestDownloadShares, each handed to
        // parameterToPairs with the same empty first argument.
        queryParams.addAll(apiClient.parameterToPairs("", "filter", filter));
        queryParams.addAll(apiClient.parameterToPairs("", "sort", sort));
        // Integer values are passed as objects, so null for offset or limit is handed on as null
        // rather than being turned into 0.
        queryParams.addAll(apiClient.parameterToPairs("", "offset", offset));
        queryParams.addAll(apiClient.parameterToPairs("", "limit", limit));
        if (xSdsDateFormat != null)
            headerParams.put("X-Sds-Date-Format", apiClient.parameterToString(xSdsDateFormat));

        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        string[] contentTypes = new string[0];
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        // This token declares UploadShareList to match the cast on the collection result.
        GenericType returnType = new RequestUploadSharesType(this);
        if (headers != null)
            headerParams.putAll(headers);
        // GET on the upload collection with the query list. The result is cast to UploadShareList.
        return (UploadShareList)apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Send download share link via email. Required permissions: manage_downloads_email_send </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="body">Request data</param>
    /// <param name="shareId">Share ID</param>
    [LineNumberTable(new byte[] {
        158, 246, 98, 131, 103, 182, 103, 182, 114, 177,
        103, 103, 200, 177, 144, 177, 144, 177, 108, 173, 127, 2
    })]
    public virtual void sendDownloadShareLinkViaEmail(DownloadShareLinkEmail body, Long shareId)
    {
        // There are two required inputs, and body is checked first, so when both are null the
        // exception names body.
        DownloadShareLinkEmail postBody = body;
        if (postBody == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'body' when calling sendDownloadShareLinkViaEmail");
        }

        // The ID is checked only after the body has passed.
        if (shareId == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'shareId' when calling sendDownloadShareLinkViaEmail");
        }

        // The single-share path with /email appended. For example, shareId 5 gives
        // /v4/shares/downloads/, the escaped "5", then /email.
        string path =
            "/v4/shares/downloads/{share_id}/email".Replace("{share_id}", apiClient.escapeString(shareId.ToString()));
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        // The body is sent as JSON, so a content type is declared.
        string[] contentTypes = new string[]
        {
            "application/json"
        };
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        // This method takes no date-format argument, so the overrides are the only extra headers.
        if (headers != null)
            headerParams.putAll(headers);
        // POST with a body but a null return type, so the caller gets nothing back on success.
        apiClient.invokeAPI(path, "POST", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, null);
    }

    /// <summary>
    /// Send upload share link via email. Required permissions: manage_upload_shares_email_send </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="body">Request data</param>
    /// <param name="shareId">Share ID</param>
    [LineNumberTable(new byte[] {
        158, 234, 66, 131, 103, 182, 103, 182, 114, 177,
        103, 103, 200, 177, 144, 177, 144, 177, 108, 173, 127, 2
    })]
    public virtual void sendUploadShareLinkViaEmail(UploadShareLinkEmail body, Long shareId)
    {
        // Mirrors the download email method. The body is checked before the ID, with code 400 on
        // either null.
        UploadShareLinkEmail postBody = body;
        if (postBody == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'body' when calling sendUploadShareLinkViaEmail");
        }

        // A null ID fails here, after the body check.
        if (shareId == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'shareId' when calling sendUploadShareLinkViaEmail");
        }

        // /email appended to the single upload-share path built from the escaped ID.
        string path =
            "/v4/shares/uploads/{share_id}/email".Replace("{share_id}", apiClient.escapeString(shareId.ToString()));
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        string[] contentTypes = new string[]
        {
            "application/json"
        };
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        if (headers != null)
            headerParams.putAll(headers);
        // POST with a JSON body and no result token.
        apiClient.invokeAPI(path, "POST", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, null);
    }

    /// <summary>
    /// Updates a download share Required permissions: manage_downloads </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="body">Request data</param>
    /// <param name="shareId">Share ID</param>
    /// <param name="xSdsDateFormat">Response header &#39;X-Sds-Date-Format&#39;. Allowed values: &#39;iso8601&#39; OR &#39;rfc1123&#39;. Default: &#39;iso8601&#39;</param>
    /// <returns>DownloadShare</returns>
    [LineNumberTable(new byte[] {
        158, 222, 98, 131, 103, 182, 103, 182, 114, 177,
        103, 103, 168, 103, 153, 177, 144, 177, 144, 145, 137, 108, 173
    })]
    public virtual DownloadShare updateDownloadShare(UpdateDownloadShareRequest body, Long shareId, string xSdsDateFormat)
    {
        // Both the body and the ID are required, checked in that order. The date format is
        // optional.
        UpdateDownloadShareRequest postBody = body;
        if (postBody == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'body' when calling updateDownloadShare");
        }

        // A null ID throws only once the body is known to be non-null.
        if (shareId == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'shareId' when calling updateDownloadShare");
        }

        // The same single-share path as requestDownloadShare and removeDownloadShare. The verb PUT
        // makes this an update.
        string path =
            "/v4/shares/downloads/{share_id}".Replace("{share_id}", apiClient.escapeString(shareId.ToString()));
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        // Optional header, set before the overrides are merged so that an override can still
        // replace it.
        if (xSdsDateFormat != null)
            headerParams.put("X-Sds-Date-Format", apiClient.parameterToString(xSdsDateFormat));

        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        // The body is JSON, so a content type is declared, unlike the bodyless reads.
        string[] contentTypes = new string[]
        {
            "application/json"
        };
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        // A DownloadShare token, paired with the cast on the PUT result.
        GenericType returnType = new UpdateDownloadShareType(this);
        if (headers != null)
            headerParams.putAll(headers);
        // PUT with the body. The result is cast to DownloadShare.
        return (DownloadShare)apiClient.invokeAPI(path, "PUT", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Updates a list of downloadShares Required permissions: manage_downloads </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="body">Request data</param>
    [LineNumberTable(new byte[] {
        158, 210, 130, 131, 103, 182, 167, 103, 103, 200,
        177, 144, 177, 144, 177, 108, 173, 127, 2
    })]
    public virtual void updateDownloadShares(UpdateDownloadSharesBulkRequest body)
    {
        // The bulk update needs only a body. No ID or date-format argument exists on this method.
        UpdateDownloadSharesBulkRequest postBody = body;
        if (postBody == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'body' when calling updateDownloadShares");
        }

        // Collection path. PUT here is the bulk form, while PUT on the single-share path is
        // updateDownloadShare.
        string path = "/v4/shares/downloads";
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        string[] accepts = new string[]
        {
            "*/*"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        string[] contentTypes = new string[]
        {
            "application/json"
        };
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        // Overrides are still merged even though this method sets no headers of its own.
        if (headers != null)
            headerParams.putAll(headers);
        // PUT with a null return type. Nothing is returned to the caller.
        apiClient.invokeAPI(path, "PUT", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, null);
    }

    /// <summary>
    /// Updates an upload share Required permissions: manage_upload_shares </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="body">Request data</param>
    /// <param name="shareId">Share ID</param>
    /// <param name="xSdsDateFormat">Response header &#39;X-Sds-Date-Format&#39;. Allowed values: &#39;iso8601&#39; OR &#39;rfc1123&#39;. Default: &#39;iso8601&#39;</param>
    /// <returns>UploadShare</returns>
    [LineNumberTable(new byte[] {
        158, 199, 130, 131, 103, 182, 103, 182, 114, 177,
        103, 103, 168, 103, 153, 177, 144, 177, 144, 145, 137, 108, 173
    })]
    public virtual UploadShare updateUploadShare(UpdateUploadShareRequest body, Long shareId, string xSdsDateFormat)
    {
        // The body and the ID are both required, checked body first. Either null throws with code
        // 400.
        UpdateUploadShareRequest postBody = body;
        if (postBody == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'body' when calling updateUploadShare");
        }

        // The ID is checked after the body.
        if (shareId == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'shareId' when calling updateUploadShare");
        }

        // Single upload-share path built from the escaped ID.
        string path =
            "/v4/shares/uploads/{share_id}".Replace("{share_id}", apiClient.escapeString(shareId.ToString()));
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        // The date-format header is added only if given, and an override with the same key
        // replaces it.
        if (xSdsDateFormat != null)
            headerParams.put("X-Sds-Date-Format", apiClient.parameterToString(xSdsDateFormat));

        string[] accepts = new string[]
        {
            "application/json"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        string[] contentTypes = new string[]
        {
            "application/json"
        };
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        // An UploadShare token paired with the cast in the return statement.
        GenericType returnType = new UpdateUploadShareType(this);
        if (headers != null)
            headerParams.putAll(headers);
        // PUT with the body. The result is cast to UploadShare.
        return (UploadShare)apiClient.invokeAPI(path, "PUT", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Updates a list of uploadShares Required permissions: manage_upload_shares </summary>
    /// <exception cref="ch.talrinex.core.sds.io.swagger.client.ApiException">if fails to make API call</exception>
    /// <param name="body">Request data</param>
    /// <param name="xSdsDateFormat">Response header &#39;X-Sds-Date-Format&#39;. Allowed values: &#39;iso8601&#39; OR &#39;rfc1123&#39;. Default: &#39;iso8601&#39;</param>
    [LineNumberTable(new byte[] {
        158, 186, 66, 131, 103, 182, 167, 103, 103, 168,
        103, 153, 177, 144, 177, 144, 177, 108, 173, 127, 2
    })]
    public virtual void updateUploadShares(UpdateUploadSharesBulkRequest body, string xSdsDateFormat)
    {
        // The bulk update requires a body. The date-format argument is optional.
        UpdateUploadSharesBulkRequest postBody = body;
        if (postBody == null)
        {
            throw new ch.talrinex.core.sds.io.swagger.client.ApiException(400, "Missing the required parameter 'body' when calling updateUploadShares");
        }

        // Upload collection path. PUT here is the bulk form, while the single-share PUT is
        // updateUploadShare.
        string path = "/v4/shares/uploads";
        List queryParams = new ArrayList();
        Map headerParams = new HashMap();
        Map formParams = new HashMap();
        // The date-format header is sent when given, even though this method returns nothing to
        // the caller.
        if (xSdsDateFormat != null)
            headerParams.put("X-Sds-Date-Format", apiClient.parameterToString(xSdsDateFormat));

        string[] accepts = new string[]
        {
            "*/*"
        };
        string accept = apiClient.selectHeaderAccept(accepts);
        string[] contentTypes = new string[]
        {
            "application/json"
        };
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[]
        {
            "oauth2"
        };
        // Overrides are merged after the date-format header, so an override with the same key
        // wins.
        if (headers != null)
            headerParams.putAll(headers);
        // PUT with a null return type. Success yields no value, and failures surface as exceptions
        // from invokeAPI.
        apiClient.invokeAPI(path, "PUT", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, null);
    }
}
}
