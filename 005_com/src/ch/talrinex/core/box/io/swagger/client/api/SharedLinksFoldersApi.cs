/*
 * Wraps four shared-link operations on a single folder as HTTP calls sent through one held
 * ApiClient. Each method checks that both the folder id and the fields string are present,
 * throwing an ApiException of status 400 if either is null. It then builds a
 * "/folders/{id}#operation" path with the escaped id and attaches fields as a query parameter. It
 * selects JSON headers and passes the request to invokeAPI along with a nested GenericType marker
 * naming Folder. The client reference is the only state shared by the methods, set by a
 * constructor or by setApiClient.
 */
using System;
using System.Collections.Generic;

using ch.talrinex.core.box.io.swagger.client.model;
using ch.talrinex.core.box.io.swagger.client;

namespace ch.talrinex.core.box.io.swagger.client.api {
    public class SharedLinksFoldersApi : java.lang.Object {
    

    /// <summary>
    /// Read by every request method without a null check; a null client fails inside the first call
    /// that uses it.
    /// </summary>
    private ApiClient apiClient;

    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 135, 66, 105, 104})]
    public SharedLinksFoldersApi(ApiClient apiClient)
    {
        this.apiClient = apiClient;
    }

    /// <summary>
    /// Chains to the one-argument constructor with the client that
    /// Configuration.getDefaultApiClient returns at that moment.
    /// </summary>
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 136, 98, 110})]
    public SharedLinksFoldersApi()
        : this(Configuration.getDefaultApiClient())
    {
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(33)]
    public virtual ApiClient getApiClient()
    {
        return apiClient;
    }

    /// <summary>
    /// Later requests go through the new client; nothing else in this instance is reset.
    /// </summary>
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 133, 98, 104})]
    public virtual void setApiClient(ApiClient apiClient)
    {
        this.apiClient = apiClient;
    }

    /// <summary>
    /// Parameters come as folderId, fields, whereas the PUT methods take fields first; passing them
    /// in the wrong order still compiles because both are strings.
    /// </summary>
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 130, 98, 131, 103, 182, 103, 182, 114, 177,
        103, 103, 135, 190, 177, 144, 169, 144, 137, 105})]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ch.talrinex.core.box.io.swagger.client.ApiException"})]
    public virtual ch.talrinex.core.box.io.swagger.client.model.Folder getFoldersIdGetSharedLink(string folderId, string fields)
    {
        // Validation happens before any path or parameter list is built, so a missing id never
        // reaches the client.
        if (folderId == null)
        {
            throw new ApiException(400, "Missing the required parameter 'folderId' when calling getFoldersIdGetSharedLink");
        }
        if (fields == null)
        {
            throw new ApiException(400, "Missing the required parameter 'fields' when calling getFoldersIdGetSharedLink");
        }
        // For folderId "42" the path becomes "/folders/42#get_shared_link"; the id goes through
        // escapeString before substitution, and the '#' suffix is kept as written.
        string path = "/folders/{folder_id}#get_shared_link".Replace("{folder_id}", apiClient.escapeString(folderId.ToString()));
        java.util.List queryParameters = new java.util.ArrayList();
        java.util.Map headerParams = new java.util.HashMap();
        java.util.Map formParams = new java.util.HashMap();
        // fields is the only query parameter; the header and form maps stay empty and are passed
        // along unchanged.
        queryParameters.addAll(apiClient.parameterToPairs("", "fields", fields));
        string[] accepts = {
                "application/json"
            };
        string accept = apiClient.selectHeaderAccept(accepts);
        // No content types are offered because this GET sends a null body.
        string[] contentTypes = new string[0];
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[0];
        GetSharedLinkReturnType returnType = new GetSharedLinkReturnType();
        // The result of invokeAPI is cast to Folder, matching the type argument carried by
        // GetSharedLinkReturnType.
        return (ch.talrinex.core.box.io.swagger.client.model.Folder)apiClient.invokeAPI(path, "GET", queryParameters, null, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// The body argument is not validated; a null body is forwarded to invokeAPI as a null PUT
    /// payload.
    /// </summary>
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 119, 162, 131, 103, 182, 103, 182, 114, 177,
        103, 103, 136, 190, 177, 144, 177, 144, 137, 105})]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ch.talrinex.core.box.io.swagger.client.ApiException"})]
    public virtual ch.talrinex.core.box.io.swagger.client.model.Folder putFoldersIdAddSharedLink(string fields, string folderId, ch.talrinex.core.box.io.swagger.client.model.FoldersFolderIdaddSharedLinkBody body)
    {
        object postBody = body;
        // fields is checked first, so a call missing both values reports fields rather than
        // folderId.
        if (fields == null)
        {
            throw new ApiException(400, "Missing the required parameter 'fields' when calling putFoldersIdAddSharedLink");
        }
        if (folderId == null)
        {
            throw new ApiException(400, "Missing the required parameter 'folderId' when calling putFoldersIdAddSharedLink");
        }
        // All three PUT operations send a PUT with the same "/folders/{folder_id}" base; the
        // suffix after '#' is the only part of the path that tells them apart.
        string path = "/folders/{folder_id}#add_shared_link".Replace("{folder_id}", apiClient.escapeString(folderId.ToString()));
        java.util.List queryParameters = new java.util.ArrayList();
        java.util.Map headerParams = new java.util.HashMap();
        java.util.Map formParams = new java.util.HashMap();
        queryParameters.addAll(apiClient.parameterToPairs("", "fields", fields));
        string[] accepts = {
                "application/json"
            };
        string accept = apiClient.selectHeaderAccept(accepts);
        // A JSON content type is offered here because, unlike the GET, this request carries the
        // body object.
        string[] contentTypes = {
                "application/json"
            };
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[0];
        AddSharedLinkReturnType returnType = new AddSharedLinkReturnType();
        return (ch.talrinex.core.box.io.swagger.client.model.Folder)apiClient.invokeAPI(path, "PUT", queryParameters, postBody, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Same sequence as putFoldersIdAddSharedLink, with the remove body type, the
    /// '#remove_shared_link' suffix and its own return-type marker.
    /// </summary>
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 107, 98, 131, 103, 182, 103, 182, 114, 177,
        103, 103, 136, 190, 177, 144, 177, 144, 137, 105})]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ch.talrinex.core.box.io.swagger.client.ApiException"})]
    public virtual ch.talrinex.core.box.io.swagger.client.model.Folder putFoldersIdRemoveSharedLink(string fields, string folderId, ch.talrinex.core.box.io.swagger.client.model.FoldersFolderIdremoveSharedLinkBody body)
    {
        object postBody = body;
        if (fields == null)
        {
            throw new ApiException(400, "Missing the required parameter 'fields' when calling putFoldersIdRemoveSharedLink");
        }
        if (folderId == null)
        {
            throw new ApiException(400, "Missing the required parameter 'folderId' when calling putFoldersIdRemoveSharedLink");
        }
        string path = "/folders/{folder_id}#remove_shared_link".Replace("{folder_id}", apiClient.escapeString(folderId.ToString()));
        java.util.List queryParameters = new java.util.ArrayList();
        java.util.Map headerParams = new java.util.HashMap();
        java.util.Map formParams = new java.util.HashMap();
        queryParameters.addAll(apiClient.parameterToPairs("", "fields", fields));
        string[] accepts = {
                "application/json"
            };
        string accept = apiClient.selectHeaderAccept(accepts);
        string[] contentTypes = {
                "application/json"
            };
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[0];
        RemoveSharedLinkReturnType returnType = new RemoveSharedLinkReturnType();
        return (ch.talrinex.core.box.io.swagger.client.model.Folder)apiClient.invokeAPI(path, "PUT", queryParameters, postBody, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Same sequence again for updating, with its own body type and path suffix.
    /// </summary>
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 96, 162, 131, 103, 182, 103, 182, 114, 177,
        103, 103, 136, 190, 177, 144, 177, 144, 137, 105})]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ch.talrinex.core.box.io.swagger.client.ApiException"})]
    public virtual ch.talrinex.core.box.io.swagger.client.model.Folder putFoldersIdUpdateSharedLink(string fields, string folderId, ch.talrinex.core.box.io.swagger.client.model.FoldersFolderIdupdateSharedLinkBody body)
    {
        object postBody = body;
        if (fields == null)
        {
            throw new ApiException(400, "Missing the required parameter 'fields' when calling putFoldersIdUpdateSharedLink");
        }
        if (folderId == null)
        {
            throw new ApiException(400, "Missing the required parameter 'folderId' when calling putFoldersIdUpdateSharedLink");
        }
        string path = "/folders/{folder_id}#update_shared_link".Replace("{folder_id}", apiClient.escapeString(folderId.ToString()));
        java.util.List queryParameters = new java.util.ArrayList();
        java.util.Map headerParams = new java.util.HashMap();
        java.util.Map formParams = new java.util.HashMap();
        queryParameters.addAll(apiClient.parameterToPairs("", "fields", fields));
        string[] accepts = {
                "application/json"
            };
        string accept = apiClient.selectHeaderAccept(accepts);
        string[] contentTypes = {
                "application/json"
            };
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[0];
        UpdateSharedLinkReturnType returnType = new UpdateSharedLinkReturnType();
        // Returns the Folder read from the response; an exception from invokeAPI passes straight
        // to the caller.
        return (ch.talrinex.core.box.io.swagger.client.model.Folder)apiClient.invokeAPI(path, "PUT", queryParameters, postBody, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// An empty subclass of GenericType whose recorded generic superclass names Folder; passing an
    /// instance tells invokeAPI which type to read the response into. Each operation has its own
    /// marker, though all four name Folder.
    /// </summary>
    [global::IKVM.Attributes.SignatureAttribute("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/box/io/swagger/client/model/Folder;>;")]
    internal class GetSharedLinkReturnType : javax.ws.rs.core.GenericType {
        internal GetSharedLinkReturnType()
        {
        }
    }

    [global::IKVM.Attributes.SignatureAttribute("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/box/io/swagger/client/model/Folder;>;")]
    internal class AddSharedLinkReturnType : javax.ws.rs.core.GenericType {
        internal AddSharedLinkReturnType()
        {
        }
    }

    [global::IKVM.Attributes.SignatureAttribute("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/box/io/swagger/client/model/Folder;>;")]
    internal class RemoveSharedLinkReturnType : javax.ws.rs.core.GenericType {
        internal RemoveSharedLinkReturnType()
        {
        }
    }

    /// <summary>
    /// Shares its name with the marker in SharedLinksFilesApi, but nested scoping keeps the two
    /// distinct, and this one names Folder instead of File.
    /// </summary>
    [global::IKVM.Attributes.SignatureAttribute("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/box/io/swagger/client/model/Folder;>;")]
    internal class UpdateSharedLinkReturnType : javax.ws.rs.core.GenericType {
        internal UpdateSharedLinkReturnType()
        {
        }
    }
}
}
