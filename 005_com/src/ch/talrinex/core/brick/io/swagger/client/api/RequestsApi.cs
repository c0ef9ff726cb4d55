using ch.talrinex.core.brick.io.swagger.client;
using ch.talrinex.core.brick.io.swagger.client.model;

namespace ch.talrinex.core.brick.io.swagger.client.api
{
    /// <summary>
    /// Typed wrapper over ApiClient for the /requests endpoints. Each call reads the apiClient
    /// field when it runs, so setApiClient affects every later call on this instance.
    /// </summary>
    public class RequestsApi : java.lang.Object
    {
        private ApiClient apiClient;
        
        public RequestsApi(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }
        
        /// <summary>
        /// Uses the shared default client from Configuration. Every instance built this way shares
        /// that client and its settings.
        /// </summary>
        public RequestsApi()
            : this(Configuration.getDefaultApiClient())
        {
        }
        
        public virtual ApiClient getApiClient()
        {
            return apiClient;
        }
        
        /// <summary>
        /// Replaces the client used by later calls on this instance. Calls already in progress keep
        /// the client they read.
        /// </summary>
        public virtual void setApiClient(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }
        
        /// <summary>
        /// Cancel a Request 
        /// </summary>
        /// <param name="id">ID for Request</param>
        public virtual void deleteRequestsId(java.lang.Integer id)
        {
            // verify the required parameter 'id' is set
            if (id == null)
                throw new ApiException(400, "Missing the required parameter 'id' when calling deleteRequestsId");
            
            // create path and map variables
            var path = "/requests/{id}".Replace("{id}", apiClient.escapeString(id.toString()));
            
            // query params
            var queryParams = new java.util.ArrayList();
            // Nothing is added to the header or form maps, so only the client's own defaults and
            // the chosen Accept and Content-Type go out with this call.
            var headerParams = new java.util.HashMap();
            var formParams = new java.util.HashMap();
            
            // An empty accept list is passed, because a DELETE here has no response body to
            // negotiate.
            string[] accepts = {};
            string accept = apiClient.selectHeaderAccept(accepts);
            
            string[] contentTypes = {};
            string contentType = apiClient.selectHeaderContentType(contentTypes);
            
            // No per-call auth names are given. Any credentials must come from how apiClient
            // itself is set up.
            string[] authNames = {};

            // make the HTTP request
            apiClient.invokeAPI(path, "DELETE", queryParams, null, headerParams, formParams, accept, contentType, authNames, null);
        }
        
        /// <summary>
        /// Get all requests 
        /// </summary>
        /// <param name="cursor">Used for pagination. If there are more results than can fit on one page, you'll find an object called &#x60;next_cursor&#x60; at the bottom of the response. To get the next page, simply pass the same request along with this &#x60;cursor&#x60; parameter. Repeat until &#x60;next_cursor&#x60; is null.</param>
        /// <param name="perPage">Number of results returned per page - max 100 (optional, default to 10)</param>
        /// <param name="sortBy">The resource attribute to sort by.  One of &#x60;name&#x60;, &#x60;inode&#x60;, &#x60;modified&#x60;, &#x60;type&#x60;, &#x60;size&#x60;, &#x60;download_requests_count&#x60;, &#x60;file_requests_count&#x60;, &#x60;expires_never&#x60; (optional)</param>
        /// <param name="mine">Boolean. Return shared files created by me. Set to false to return (optional)</param>
        /// <param name="path">Path to get shared files/folders and file requests associated. (optional, default to /)</param>
        /// <returns>List&lt;RequestEntity&gt;</returns>
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Object;Ljava/lang/Boolean;Ljava/lang/S" +
            "tring;)Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/Request" +
            "Entity;>;")]
        public virtual java.util.List getRequests(string cursor, java.lang.Integer perPage, object sortBy, java.lang.Boolean mine, string path)
        {
            
            // create path and map variables
            var apiPath = "/requests";
            
            // query params
            var queryParams = new java.util.ArrayList();
            // The query list keeps insertion order, so parameters are sent in the order they are
            // added below.
            var headerParams = new java.util.HashMap();
            var formParams = new java.util.HashMap();
            
            // Every argument is optional here, with no null check. Each is handed to
            // parameterToPairs as given under its snake_case wire name, such as per_page and
            // sort_by.
            queryParams.addAll(apiClient.parameterToPairs("", "cursor", cursor));
            // Per the docs the server caps this at 100 and uses 10 by default. For example, 250
            // results at per_page 100 take three calls, with the cursor from each reply passed
            // into the next.
            queryParams.addAll(apiClient.parameterToPairs("", "per_page", perPage));
            // sortBy is typed object, so the caller picks its shape. It goes to parameterToPairs
            // unchanged.
            queryParams.addAll(apiClient.parameterToPairs("", "sort_by", sortBy));
            queryParams.addAll(apiClient.parameterToPairs("", "mine", mine));
            // The path filter goes in the query string here. getRequestsFoldersPath instead puts
            // it into the URL path.
            queryParams.addAll(apiClient.parameterToPairs("", "path", path));
            
            // Only JSON is offered as an Accept type, and the reply is read as JSON into the list
            // type described by the type token.
            string[] accepts = {
                "application/json"
            };
            string accept = apiClient.selectHeaderAccept(accepts);
            
            // The content-type list is empty because a GET sends no body, so null is passed as the
            // body.
            string[] contentTypes = {
            };
            string contentType = apiClient.selectHeaderContentType(contentTypes);
            
            string[] authNames = {};

            // make the HTTP request
            object response = (object) apiClient.invokeAPI(apiPath, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, new getRequests208Response(this));
            // The cast holds because invokeAPI deserializes to the type carried by
            // getRequests208Response, which is List<RequestEntity>.
            return (java.util.List) response;
        }
        
        /// <summary>
        /// A JAX-RS GenericType type token. Its generic superclass signature,
        /// List&lt;RequestEntity&gt;, is kept in the SignatureAttribute, and that is what lets the
        /// reader rebuild the element type that erasure would otherwise lose.
        /// </summary>
        [IKVM.Attributes.EnclosingMethodAttribute((string)null, "getRequests", "(Ljava.lang.String;Ljava.lang.Integer;Ljava.lang.Object;Ljava.lang.Boolean;Ljava.lang.S" +
            "tring;)Ljava.util.List;")]
        [IKVM.Attributes.SignatureAttribute("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/brick/io/swagg" +
            "er/client/model/RequestEntity;>;>;")]
        internal class getRequests208Response : javax.ws.rs.core.GenericType
        {
            /// <summary>
            /// Holds the enclosing RequestsApi, as any inner class instance does. The type token
            /// itself never uses it.
            /// </summary>
            internal readonly RequestsApi outer;
            
            internal getRequests208Response(RequestsApi outer)
            {
                this.outer = outer;
            }
        }
        
        /// <summary>
        /// Get all requests within a shared folder including a shared folder parent 
        /// </summary>
        /// <param name="path">Path to get shared files/folders and file requests associated.</param>
        /// <param name="cursor">Used for pagination. If there are more results than can fit on one page, you'll find an object called &#x60;next_cursor&#x60; at the bottom of the response. To get the next page, simply pass the same request along with this &#x60;cursor&#x60; parameter. Repeat until &#x60;next_cursor&#x60; is null. (optional)</param>
        /// <param name="perPage">Number of results returned per page - max 100 (optional, default to 10)</param>
        /// <param name="sortBy">The resource attribute to sort by.  One of &#x60;name&#x60;, &#x60;inode&#x60;, &#x60;modified&#x60;, &#x60;type&#x60;, &#x60;size&#x60;, &#x60;download_requests_count&#x60;, &#x60;file_requests_count&#x60;, &#x60;expires_never&#x60; (optional)</param>
        /// <param name="mine">Boolean. Return shared files created by me. Set to false to return (optional)</param>
        /// <returns>List&lt;RequestEntity&gt;</returns>
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Object;Ljava/" +
            "lang/Boolean;)Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/Req" +
            "uestEntity;>;")]
        public virtual java.util.List getRequestsFoldersPath(string path, string cursor, java.lang.Integer perPage, object sortBy, java.lang.Boolean mine)
        {
            // verify the required parameter 'path' is set
            if (path == null)
                throw new ApiException(400, "Missing the required parameter 'path' when calling getRequestsFoldersPath");
            
            // create path and map variables
            var apiPath = "/requests/folders/{path}".Replace("{path}", apiClient.escapeString(path.ToString()));
            
            // query params
            var queryParams = new java.util.ArrayList();
            // Unlike getRequests, path is required here. The null check above throws
            // ApiException(400) on the client side before any HTTP call is made.
            var headerParams = new java.util.HashMap();
            var formParams = new java.util.HashMap();
            
            // These are the same paging and sorting query parameters as getRequests, minus path,
            // which is already part of the URL.
            queryParams.addAll(apiClient.parameterToPairs("", "cursor", cursor));
            // The docs cap this at 100, with a default of 10.
            queryParams.addAll(apiClient.parameterToPairs("", "per_page", perPage));
            queryParams.addAll(apiClient.parameterToPairs("", "sort_by", sortBy));
            queryParams.addAll(apiClient.parameterToPairs("", "mine", mine));
            
            string[] accepts = {
                "application/json"
            };
            string accept = apiClient.selectHeaderAccept(accepts);
            
            string[] contentTypes = {
            };
            string contentType = apiClient.selectHeaderContentType(contentTypes);
            
            string[] authNames = {};

            // make the HTTP request
            object response = (object) apiClient.invokeAPI(apiPath, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, new getRequestsFoldersPath235Response(this));
            // The cast relies on getRequestsFoldersPath235Response declaring List<RequestEntity>.
            return (java.util.List) response;
        }
        
        /// <summary>
        /// A type token for List&lt;RequestEntity&gt;, matching getRequests. Keep the
        /// SignatureAttribute in step with the declared return type.
        /// </summary>
        [IKVM.Attributes.EnclosingMethodAttribute((string)null, "getRequestsFoldersPath", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.Integer;Ljava.lang.Object;Ljava.lang" +
            ".Boolean;)Ljava.util.List;")]
        [IKVM.Attributes.SignatureAttribute("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/brick/io/swagg" +
            "er/client/model/RequestEntity;>;>;")]
        internal class getRequestsFoldersPath235Response : javax.ws.rs.core.GenericType
        {
            internal readonly RequestsApi outer;
            
            internal getRequestsFoldersPath235Response(RequestsApi outer)
            {
                this.outer = outer;
            }
        }
        
        /// <summary>
        /// Make a new Request 
        /// </summary>
        /// <param name="body">Request to make for a file</param>
        /// <returns>RequestEntity</returns>
        public virtual ch.talrinex.core.brick.io.swagger.client.model.RequestEntity postRequests(ch.talrinex.core.brick.io.swagger.client.model.RequestsBody body)
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new ApiException(400, "Missing the required parameter 'body' when calling postRequests");
            
            // create path and map variables
            var path = "/requests";
            
            // query params
            var queryParams = new java.util.ArrayList();
            // The body is the only payload. No query, header or form values are set for creating a
            // request.
            var headerParams = new java.util.HashMap();
            var formParams = new java.util.HashMap();
            
            // JSON is both sent and accepted. The RequestsBody is serialized with the selected
            // content type.
            string[] accepts = {"application/json" };
            string accept = apiClient.selectHeaderAccept(accepts);
            
            string[] contentTypes = {
                "application/json"
            };
            string contentType = apiClient.selectHeaderContentType(contentTypes);
            
            string[] authNames = {};

            // make the HTTP request
            object response = (object) apiClient.invokeAPI(path, "POST", queryParams, body, headerParams, formParams, accept, contentType, authNames, new postRequests286Response(this));
            // The reply is one RequestEntity, not a list, and postRequests286Response declares
            // exactly that.
            return (ch.talrinex.core.brick.io.swagger.client.model.RequestEntity) response;
        }
        
        /// <summary>
        /// A type token for a single RequestEntity. A mismatch with the cast above would fail when
        /// the cast runs.
        /// </summary>
        [IKVM.Attributes.EnclosingMethodAttribute((string)null, "postRequests", "(Lch.talrinex.core.brick.io.swagger.client.model.RequestsBody;)Lc" +
            "h.talrinex.core.brick.io.swagger.client.model.RequestEntity;")]
        [IKVM.Attributes.SignatureAttribute("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/brick/io/swagger/client/model/" +
            "RequestEntity;>;")]
        internal class postRequests286Response : javax.ws.rs.core.GenericType
        {
            internal readonly RequestsApi outer;
            
            internal postRequests286Response(RequestsApi outer)
            {
                this.outer = outer;
            }
        }
    }
    
}
