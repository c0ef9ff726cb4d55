/*
 * Wraps the public-share endpoints of a REST service under /v4.2/publicshares. Each
 * ...WithHttpInfo method checks its required arguments for null and builds the path from the
 * escaped id. It then adds query pairs, picks the Accept and Content-Type headers through the
 * ApiClient, and hands everything to ApiClient.invokeAPI with the auth name oauth2. The
 * plain-named methods call their WithHttpInfo twin and cast getData() to the model type, so both
 * layers always share the same validation and request building. The nested GenericType subclasses
 * tell invokeAPI which model type to deserialize the response into, and every request goes through
 * the single client held in the apiClient field.
 */
using java.lang;
using java.util;

using javax.ws.rs.core;
using ch.talrinex.core.storegate.io.swagger.client.model;

namespace ch.talrinex.core.storegate.io.swagger.client.api
{
    public class PublicSharesApi : Object
    {
        /// <summary>
        /// The client each request method reads when it runs; it supplies id escaping, query
        /// pairing, header selection and the HTTP call itself.
        /// </summary>
        private ApiClient apiClient;

        /// <summary>
        /// Stores the given client as is; a null client is not rejected here and would only fail
        /// once a request method dereferences it after its argument checks.
        /// </summary>
        public PublicSharesApi(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Chains to the other constructor with whatever Configuration.getDefaultApiClient()
        /// returns, so instances built this way use that client until setApiClient replaces it.
        /// </summary>
        public PublicSharesApi() : this(Configuration.getDefaultApiClient())
        {
        }

        public virtual ApiClient getApiClient()
        {
            return this.apiClient;
        }

        /// <summary>
        /// Calls made after this on the same instance use the new client; nothing about it is
        /// checked here.
        /// </summary>
        public virtual void setApiClient(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Performs GET /v4.2/publicshares/{id}/files and returns the whole ApiResponse, with its
        /// data deserialized as FileContents. All seven arguments are required. The checks run in
        /// parameter order, so a null in several of them reports only the first, and the
        /// ApiException with status 400 is raised locally before any request is sent.
        /// </summary>
        public virtual ApiResponse publicSharesGetPublicFileShareContentsWithHttpInfo(string id, string path, Integer pageIndex, Integer pageSize, string sortExpression, Integer filter, Boolean includeParent)
        {
            if (id == null)
            {
                throw new ApiException(400, "Missing the required parameter 'id' when calling publicSharesGetPublicFileShareContents");
            }
            if (path == null)
            {
                throw new ApiException(400, "Missing the required parameter 'path' when calling publicSharesGetPublicFileShareContents");
            }
            // The cast to object tests the boxed reference itself, so a value of 0 or false passes
            // and only an absent value is rejected.
            if ((object)pageIndex == null)
            {
                throw new ApiException(400, "Missing the required parameter 'pageIndex' when calling publicSharesGetPublicFileShareContents");
            }
            if ((object)pageSize == null)
            {
                throw new ApiException(400, "Missing the required parameter 'pageSize' when calling publicSharesGetPublicFileShareContents");
            }
            if (sortExpression == null)
            {
                throw new ApiException(400, "Missing the required parameter 'sortExpression' when calling publicSharesGetPublicFileShareContents");
            }
            if ((object)filter == null)
            {
                throw new ApiException(400, "Missing the required parameter 'filter' when calling publicSharesGetPublicFileShareContents");
            }
            if ((object)includeParent == null)
            {
                throw new ApiException(400, "Missing the required parameter 'includeParent' when calling publicSharesGetPublicFileShareContents");
            }
            // Only the id goes into the path: for id x the result is /v4.2/publicshares/ followed
            // by escapeString(x) and /files. String.valueOf never sees null here because of the
            // check above.
            string localVarPath = "/v4.2/publicshares/{id}/files".Replace("{id}", this.apiClient.escapeString(String.valueOf(id)));
            // headerParams and formParams stay empty for this call; they are built only because
            // invokeAPI takes them as arguments.
            List queryParams = new ArrayList();
            HashMap headerParams = new HashMap();
            HashMap formParams = new HashMap();
            // Query pairs are appended in a fixed order: path, pageIndex, pageSize,
            // sortExpression, filter, includeParent. The empty first argument is the
            // collection-format string handed to parameterToPairs.
            queryParams.addAll(this.apiClient.parameterToPairs("", "path", path));
            queryParams.addAll(this.apiClient.parameterToPairs("", "pageIndex", pageIndex));
            queryParams.addAll(this.apiClient.parameterToPairs("", "pageSize", pageSize));
            queryParams.addAll(this.apiClient.parameterToPairs("", "sortExpression", sortExpression));
            queryParams.addAll(this.apiClient.parameterToPairs("", "filter", filter));
            queryParams.addAll(this.apiClient.parameterToPairs("", "includeParent", includeParent));
            // selectHeaderAccept picks the Accept header from these two JSON media types.
            string[] accepts = new string[]
            {
                "application/json",
                "text/json"
            };
            string accept = this.apiClient.selectHeaderAccept(accepts);
            // The list is empty because a GET here carries no body (null is passed as the body
            // below); the ApiClient decides what Content-Type, if any, that produces.
            string[] contentTypes = new string[0];
            string contentType = this.apiClient.selectHeaderContentType(contentTypes);
            // Asks invokeAPI to apply the auth setting named oauth2 to this request.
            string[] authNames = new string[]
            {
                "oauth2"
            };
            // Carries FileContents as the target type, so invokeAPI deserializes the JSON response
            // into that model.
            GenericType returnType = new PublicSharesApi.FileContentsType(this);
            return this.apiClient.invokeAPI(localVarPath, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
        }

        /// <summary>
        /// GET /v4.2/publicshares/{id}/file. Only the id is required, no query parameters are sent,
        /// and the response data is deserialized as the model File.
        /// </summary>
        public virtual ApiResponse publicSharesGetPublicFileShareFileWithHttpInfo(string id)
        {
            if (id == null)
            {
                throw new ApiException(400, "Missing the required parameter 'id' when calling publicSharesGetPublicFileShareFile");
            }
            string path = "/v4.2/publicshares/{id}/file".Replace("{id}", this.apiClient.escapeString(String.valueOf(id)));
            List queryParams = new ArrayList();
            HashMap headerParams = new HashMap();
            HashMap formParams = new HashMap();
            string[] accepts = new string[]
            {
                "application/json",
                "text/json"
            };
            string accept = this.apiClient.selectHeaderAccept(accepts);
            string[] contentTypes = new string[0];
            string contentType = this.apiClient.selectHeaderContentType(contentTypes);
            string[] authNames = new string[]
            {
                "oauth2"
            };
            GenericType returnType = new PublicSharesApi.FileType(this);
            return this.apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
        }

        /// <summary>
        /// Runs the same validation and request as the WithHttpInfo variant, returning only
        /// getData() cast to FileContents and dropping the rest of the ApiResponse.
        /// </summary>
        public virtual FileContents publicSharesGetPublicFileShareContents(string id, string path, Integer pageIndex, Integer pageSize, string sortExpression, Integer filter, Boolean includeParent)
        {
            return (FileContents)this.publicSharesGetPublicFileShareContentsWithHttpInfo(id, path, pageIndex, pageSize, sortExpression, filter, includeParent).getData();
        }

        /// <summary>
        /// GET /v4.2/publicshares/{id}/media. It follows the file-share listing but has no path or
        /// filter, so five arguments are checked and four become query pairs, in the order
        /// pageIndex, pageSize, sortExpression, includeParent.
        /// </summary>
        public virtual ApiResponse publicSharesGetPublicMediaShareContentsWithHttpInfo(string id, Integer pageIndex, Integer pageSize, string sortExpression, Boolean includeParent)
        {
            if (id == null)
            {
                throw new ApiException(400, "Missing the required parameter 'id' when calling publicSharesGetPublicMediaShareContents");
            }
            if ((object)pageIndex == null)
            {
                throw new ApiException(400, "Missing the required parameter 'pageIndex' when calling publicSharesGetPublicMediaShareContents");
            }
            if ((object)pageSize == null)
            {
                throw new ApiException(400, "Missing the required parameter 'pageSize' when calling publicSharesGetPublicMediaShareContents");
            }
            if (sortExpression == null)
            {
                throw new ApiException(400, "Missing the required parameter 'sortExpression' when calling publicSharesGetPublicMediaShareContents");
            }
            if ((object)includeParent == null)
            {
                throw new ApiException(400, "Missing the required parameter 'includeParent' when calling publicSharesGetPublicMediaShareContents");
            }
            string path = "/v4.2/publicshares/{id}/media".Replace("{id}", this.apiClient.escapeString(String.valueOf(id)));
            List queryParams = new ArrayList();
            HashMap headerParams = new HashMap();
            HashMap formParams = new HashMap();
            queryParams.addAll(this.apiClient.parameterToPairs("", "pageIndex", pageIndex));
            queryParams.addAll(this.apiClient.parameterToPairs("", "pageSize", pageSize));
            queryParams.addAll(this.apiClient.parameterToPairs("", "sortExpression", sortExpression));
            queryParams.addAll(this.apiClient.parameterToPairs("", "includeParent", includeParent));
            string[] accepts = new string[]
            {
                "application/json",
                "text/json"
            };
            string accept = this.apiClient.selectHeaderAccept(accepts);
            string[] contentTypes = new string[0];
            string contentType = this.apiClient.selectHeaderContentType(contentTypes);
            string[] authNames = new string[]
            {
                "oauth2"
            };
            // The response is deserialized as MediaItemContents instead of FileContents.
            GenericType returnType = new PublicSharesApi.MediaItemContentsType(this);
            return this.apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
        }

        /// <summary>
        /// GET /v4.2/publicshares/{id} with no query parameters; the share details come back as
        /// PublicShareInfo.
        /// </summary>
        public virtual ApiResponse publicSharesGetPublicShareWithHttpInfo(string id)
        {
            if (id == null)
            {
                throw new ApiException(400, "Missing the required parameter 'id' when calling publicSharesGetPublicShare");
            }
            string path = "/v4.2/publicshares/{id}".Replace("{id}", this.apiClient.escapeString(String.valueOf(id)));
            List queryParams = new ArrayList();
            HashMap headerParams = new HashMap();
            HashMap formParams = new HashMap();
            string[] accepts = new string[]
            {
                "application/json",
                "text/json"
            };
            string accept = this.apiClient.selectHeaderAccept(accepts);
            string[] contentTypes = new string[0];
            string contentType = this.apiClient.selectHeaderContentType(contentTypes);
            string[] authNames = new string[]
            {
                "oauth2"
            };
            GenericType returnType = new PublicSharesApi.PublicShareInfoType(this);
            return this.apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
        }

        /// <summary>
        /// POST /v4.2/publicshares/{id}/uploadnotification with no body, no query parameters and an
        /// empty Accept list. Passing null as the return type leaves invokeAPI no model to
        /// deserialize into.
        /// </summary>
        public virtual ApiResponse publicSharesSendUploadNotificationWithHttpInfo(string id)
        {
            if (id == null)
            {
                throw new ApiException(400, "Missing the required parameter 'id' when calling publicSharesSendUploadNotification");
            }
            string path = "/v4.2/publicshares/{id}/uploadnotification".Replace("{id}", this.apiClient.escapeString(String.valueOf(id)));
            List queryParams = new ArrayList();
            HashMap headerParams = new HashMap();
            HashMap formParams = new HashMap();
            string[] accepts = new string[0];
            string accept = this.apiClient.selectHeaderAccept(accepts);
            string[] contentTypes = new string[0];
            string contentType = this.apiClient.selectHeaderContentType(contentTypes);
            string[] authNames = new string[]
            {
                "oauth2"
            };
            return this.apiClient.invokeAPI(path, "POST", queryParams, null, headerParams, formParams, accept, contentType, authNames, null);
        }

        /// <summary>
        /// Sends the notification and discards the ApiResponse; any exception from the WithHttpInfo
        /// call propagates unchanged.
        /// </summary>
        public virtual void publicSharesSendUploadNotification(string id)
        {
            this.publicSharesSendUploadNotificationWithHttpInfo(id);
        }

        /// <summary>
        /// Casts getData() to the model File; status and headers are not returned.
        /// </summary>
        public virtual File publicSharesGetPublicFileShareFile(string id)
        {
            return (File)this.publicSharesGetPublicFileShareFileWithHttpInfo(id).getData();
        }

        /// <summary>
        /// Casts getData() to MediaItemContents after the same five-argument validation as its
        /// WithHttpInfo twin.
        /// </summary>
        public virtual MediaItemContents publicSharesGetPublicMediaShareContents(string id, Integer pageIndex, Integer pageSize, string sortExpression, Boolean includeParent)
        {
            return (MediaItemContents)this.publicSharesGetPublicMediaShareContentsWithHttpInfo(id, pageIndex, pageSize, sortExpression, includeParent).getData();
        }

        /// <summary>
        /// Casts getData() to PublicShareInfo.
        /// </summary>
        public virtual PublicShareInfo publicSharesGetPublicShare(string id)
        {
            return (PublicShareInfo)this.publicSharesGetPublicShareWithHttpInfo(id).getData();
        }

        /// <summary>
        /// Returns the server's answer by casting getData() to Boolean.
        /// </summary>
        public virtual Boolean publicSharesVerifyPassword(string id, string password)
        {
            return (Boolean)this.publicSharesVerifyPasswordWithHttpInfo(id, password).getData();
        }

        /// <summary>
        /// POST /v4.2/publicshares/{id}/password with the password string itself as the request
        /// body. It is the only call here that sends a body, so it is also the only one that offers
        /// JSON content types. The response is read as a Boolean.
        /// </summary>
        public virtual ApiResponse publicSharesVerifyPasswordWithHttpInfo(string id, string password)
        {
            // body is taken before the null checks, but a null password still throws below before
            // body is used.
            string body = password;
            if (id == null)
            {
                throw new ApiException(400, "Missing the required parameter 'id' when calling publicSharesVerifyPassword");
            }
            if (password == null)
            {
                throw new ApiException(400, "Missing the required parameter 'password' when calling publicSharesVerifyPassword");
            }
            string path = "/v4.2/publicshares/{id}/password".Replace("{id}", this.apiClient.escapeString(String.valueOf(id)));
            List queryParams = new ArrayList();
            HashMap headerParams = new HashMap();
            HashMap formParams = new HashMap();
            string[] accepts = new string[]
            {
                "application/json",
                "text/json"
            };
            string accept = this.apiClient.selectHeaderAccept(accepts);
            string[] contentTypes = new string[]
            {
                "application/json",
                "text/json"
            };
            string contentType = this.apiClient.selectHeaderContentType(contentTypes);
            string[] authNames = new string[]
            {
                "oauth2"
            };
            GenericType returnType = new PublicSharesApi.BooleanType(this);
            // Unlike the other calls, body is passed in the request-body position instead of null.
            return this.apiClient.invokeAPI(path, "POST", queryParams, body, headerParams, formParams, accept, contentType, authNames, returnType);
        }

        /// <summary>
        /// GenericType subclass whose Signature attribute gives the Java generic type
        /// GenericType&lt;FileContents&gt;. A fresh instance is created per request and passed as
        /// returnType.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/storegate/io/swagger/client/model/FileContents;>;")]
        internal class FileContentsType : GenericType
        {
            /// <summary>
            /// Reference to the PublicSharesApi that created this instance, set once in the
            /// constructor.
            /// </summary>
            internal readonly PublicSharesApi outer;

            internal FileContentsType(PublicSharesApi outer)
            {
                this.outer = outer;
            }
        }

        /// <summary>
        /// Same pattern, with the signature naming the model File; used by
        /// publicSharesGetPublicFileShareFileWithHttpInfo.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/storegate/io/swagger/client/model/File;>;")]
        internal class FileType : GenericType
        {
            internal readonly PublicSharesApi outer;

            internal FileType(PublicSharesApi outer)
            {
                this.outer = outer;
            }
        }

        /// <summary>
        /// Same pattern, with the signature naming MediaItemContents; used by the media listing
        /// request.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/storegate/io/swagger/client/model/MediaItemContents;>;")]
        internal class MediaItemContentsType : GenericType
        {
            internal readonly PublicSharesApi outer;

            internal MediaItemContentsType(PublicSharesApi outer)
            {
                this.outer = outer;
            }
        }

        /// <summary>
        /// Same pattern, with the signature naming PublicShareInfo; used by
        /// publicSharesGetPublicShareWithHttpInfo.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/storegate/io/swagger/client/model/PublicShareInfo;>;")]
        internal class PublicShareInfoType : GenericType
        {
            internal readonly PublicSharesApi outer;

            internal PublicShareInfoType(PublicSharesApi outer)
            {
                this.outer = outer;
            }
        }

        /// <summary>
        /// Same pattern, with the signature naming java.lang.Boolean; used by the password check,
        /// whose plain-named method casts the result to Boolean.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/lang/Boolean;>;")]
        internal class BooleanType : GenericType
        {
            internal readonly PublicSharesApi outer;

            internal BooleanType(PublicSharesApi outer)
            {
                this.outer = outer;
            }
        }
    }
}
