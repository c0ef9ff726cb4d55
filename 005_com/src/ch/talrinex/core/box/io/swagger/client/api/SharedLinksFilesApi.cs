/*
 * Wraps four shared-link operations on a single file as HTTP calls made through one held
 * ApiClient. Each method rejects a null id or fields value with an ApiException of status 400
 * before any request is built. It then puts the escaped file id into a path template, adds fields
 * to the query list, picks JSON accept and content-type headers, and hands everything to
 * invokeAPI. A nested GenericType subclass passed along names File as the result type. The client
 * reference is the only state: a constructor or setApiClient sets it, and every call reads it, so
 * replacing it affects later calls only.
 */
using System;
using System.Collections.Generic;

using ch.talrinex.core.box.io.swagger.client.model;
using ch.talrinex.core.box.io.swagger.client;

namespace ch.talrinex.core.box.io.swagger.client.api {
    public class SharedLinksFilesApi : java.lang.Object {
    

    /// <summary>
    /// Shared by all four request methods; none of them checks it for null before calling
    /// escapeString on it.
    /// </summary>
    private ApiClient apiClient;

    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 135, 66, 105, 104})]
    public SharedLinksFilesApi(ApiClient apiClient)
    {
        this.apiClient = apiClient;
    }

    /// <summary>
    /// Falls back to whatever Configuration.getDefaultApiClient returns at construction time; later
    /// changes to that default do not reach an instance already built.
    /// </summary>
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 136, 98, 110})]
    public SharedLinksFilesApi()
        : this(Configuration.getDefaultApiClient())
    {
    }

    [global::IKVM.Attributes.LineNumberTableAttribute(33)]
    public virtual ApiClient getApiClient()
    {
        return apiClient;
    }

    /// <summary>
    /// Swaps the client used by later calls; a call already inside invokeAPI keeps the client it
    /// started with.
    /// </summary>
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 133, 98, 104})]
    public virtual void setApiClient(ApiClient apiClient)
    {
        this.apiClient = apiClient;
    }

    /// <summary>
    /// Takes fileId first and fields second, the reverse of the three PUT methods below; both are
    /// strings, so a swapped call still compiles and sends the wrong values.
    /// </summary>
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 130, 98, 131, 103, 182, 103, 182, 114, 177,
        103, 103, 135, 190, 177, 144, 169, 144, 137, 105})]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ch.talrinex.core.box.io.swagger.client.ApiException"})]
    public virtual ch.talrinex.core.box.io.swagger.client.model.File getFilesIdGetSharedLink(string fileId, string fields)
    {
        if (fileId == null)
        {
            throw new ApiException(400, "Missing the required parameter 'fileId' when calling getFilesIdGetSharedLink");
        }
        // fields is required here even though it only becomes a query parameter; an empty string
        // passes this check.
        if (fields == null)
        {
            throw new ApiException(400, "Missing the required parameter 'fields' when calling getFilesIdGetSharedLink");
        }
        // Only the {file_id} placeholder is replaced, and the '#get_shared_link' suffix stays in
        // the path literal. For fileId "123" the path becomes "/files/123#get_shared_link".
        string path = "/files/{file_id}#get_shared_link".Replace("{file_id}", apiClient.escapeString(fileId.ToString()));
        java.util.List queryParameters = new java.util.ArrayList();
        java.util.Map headerParams = new java.util.HashMap();
        java.util.Map formParams = new java.util.HashMap();
        // The empty first argument is the collection format handed to parameterToPairs, which
        // turns the single fields string into the name/value pairs sent as the query string.
        queryParameters.addAll(apiClient.parameterToPairs("", "fields", fields));
        string[] accepts = {
                "application/json"
            };
        string accept = apiClient.selectHeaderAccept(accepts);
        // A GET sends no body, so an empty content-type list is offered and
        // selectHeaderContentType chooses the header value on its own.
        string[] contentTypes = new string[0];
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        // No authentication scheme names are passed, so invokeAPI is given nothing from this class
        // to apply credentials with.
        string[] authNames = new string[0];
        GetSharedLinkReturnType returnType = new GetSharedLinkReturnType();
        // The request body is null for this GET; whatever invokeAPI returns is cast to File, so a
        // response read into another type fails with a cast exception here.
        return (ch.talrinex.core.box.io.swagger.client.model.File)apiClient.invokeAPI(path, "GET", queryParameters, null, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Argument order is fields, fileId, body; body is not null-checked and goes to invokeAPI as
    /// the PUT payload as it is.
    /// </summary>
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 119, 162, 131, 103, 182, 103, 182, 114, 177,
        103, 103, 136, 190, 177, 144, 177, 144, 137, 105})]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ch.talrinex.core.box.io.swagger.client.ApiException"})]
    public virtual ch.talrinex.core.box.io.swagger.client.model.File putFilesIdAddSharedLink(string fields, string fileId, ch.talrinex.core.box.io.swagger.client.model.FilesFileIdaddSharedLinkBody body)
    {
        object postBody = body;
        // fields is checked before fileId, so when both are null the exception message names
        // fields.
        if (fields == null)
        {
            throw new ApiException(400, "Missing the required parameter 'fields' when calling putFilesIdAddSharedLink");
        }
        if (fileId == null)
        {
            throw new ApiException(400, "Missing the required parameter 'fileId' when calling putFilesIdAddSharedLink");
        }
        // Uses the same "/files/{file_id}" base as the get and the other PUT methods; only the
        // text after '#' differs between the operations.
        string path = "/files/{file_id}#add_shared_link".Replace("{file_id}", apiClient.escapeString(fileId.ToString()));
        java.util.List queryParameters = new java.util.ArrayList();
        java.util.Map headerParams = new java.util.HashMap();
        java.util.Map formParams = new java.util.HashMap();
        queryParameters.addAll(apiClient.parameterToPairs("", "fields", fields));
        string[] accepts = {
                "application/json"
            };
        string accept = apiClient.selectHeaderAccept(accepts);
        // Unlike the GET, a JSON content type is offered because this request carries the body
        // object.
        string[] contentTypes = {
                "application/json"
            };
        string contentType = apiClient.selectHeaderContentType(contentTypes);
        string[] authNames = new string[0];
        AddSharedLinkReturnType returnType = new AddSharedLinkReturnType();
        return (ch.talrinex.core.box.io.swagger.client.model.File)apiClient.invokeAPI(path, "PUT", queryParameters, postBody, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Same flow as putFilesIdAddSharedLink; only the body type, the path suffix and the
    /// return-type marker differ.
    /// </summary>
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 107, 98, 131, 103, 182, 103, 182, 114, 177,
        103, 103, 136, 190, 177, 144, 177, 144, 137, 105})]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ch.talrinex.core.box.io.swagger.client.ApiException"})]
    public virtual ch.talrinex.core.box.io.swagger.client.model.File putFilesIdRemoveSharedLink(string fields, string fileId, ch.talrinex.core.box.io.swagger.client.model.FilesFileIdremoveSharedLinkBody body)
    {
        object postBody = body;
        if (fields == null)
        {
            throw new ApiException(400, "Missing the required parameter 'fields' when calling putFilesIdRemoveSharedLink");
        }
        if (fileId == null)
        {
            throw new ApiException(400, "Missing the required parameter 'fileId' when calling putFilesIdRemoveSharedLink");
        }
        string path = "/files/{file_id}#remove_shared_link".Replace("{file_id}", apiClient.escapeString(fileId.ToString()));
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
        return (ch.talrinex.core.box.io.swagger.client.model.File)apiClient.invokeAPI(path, "PUT", queryParameters, postBody, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// Same flow again, with the '#update_shared_link' suffix and its own body type.
    /// </summary>
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 96, 162, 131, 103, 182, 103, 182, 114, 177,
        103, 103, 136, 190, 177, 144, 177, 144, 137, 105})]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "ch.talrinex.core.box.io.swagger.client.ApiException"})]
    public virtual ch.talrinex.core.box.io.swagger.client.model.File putFilesIdUpdateSharedLink(string fields, string fileId, ch.talrinex.core.box.io.swagger.client.model.FilesFileIdupdateSharedLinkBody body)
    {
        object postBody = body;
        if (fields == null)
        {
            throw new ApiException(400, "Missing the required parameter 'fields' when calling putFilesIdUpdateSharedLink");
        }
        if (fileId == null)
        {
            throw new ApiException(400, "Missing the required parameter 'fileId' when calling putFilesIdUpdateSharedLink");
        }
        string path = "/files/{file_id}#update_shared_link".Replace("{file_id}", apiClient.escapeString(fileId.ToString()));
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
        // The cast to File matches the type argument recorded on UpdateSharedLinkReturnType.
        return (ch.talrinex.core.box.io.swagger.client.model.File)apiClient.invokeAPI(path, "PUT", queryParameters, postBody, headerParams, formParams, accept, contentType, authNames, returnType);
    }

    /// <summary>
    /// An empty subclass of GenericType whose recorded generic superclass names File; an instance
    /// is passed to invokeAPI as the target type for the response. Each of the four operations has
    /// its own marker, though all name File.
    /// </summary>
    [global::IKVM.Attributes.SignatureAttribute("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/box/io/swagger/client/model/File;>;")]
    internal class GetSharedLinkReturnType : javax.ws.rs.core.GenericType {
        internal GetSharedLinkReturnType()
        {
        }
    }

    [global::IKVM.Attributes.SignatureAttribute("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/box/io/swagger/client/model/File;>;")]
    internal class AddSharedLinkReturnType : javax.ws.rs.core.GenericType {
        internal AddSharedLinkReturnType()
        {
        }
    }

    [global::IKVM.Attributes.SignatureAttribute("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/box/io/swagger/client/model/File;>;")]
    internal class RemoveSharedLinkReturnType : javax.ws.rs.core.GenericType {
        internal RemoveSharedLinkReturnType()
        {
        }
    }

    /// <summary>
    /// The name matches a nested class in SharedLinksFoldersApi, but each is scoped to its outer
    /// class, so the two do not clash.
    /// </summary>
    [global::IKVM.Attributes.SignatureAttribute("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/box/io/swagger/client/model/File;>;")]
    internal class UpdateSharedLinkReturnType : javax.ws.rs.core.GenericType {
        internal UpdateSharedLinkReturnType()
        {
        }
    }
}
}
