/*
 * Wraps a REST resource of access entries on the client side. Each request method checks its
 * required arguments for null and fills the id placeholders of a fixed path template. It then
 * hands the path, HTTP method, body, header choices and the auth name "token" to the shared
 * ApiClient's invokeAPI. The ApiClient field is the only state: the constructors or setApiClient
 * set it, and every request reads it, so replacing it redirects all later calls. Calls that return
 * data pass a GenericType subclass so the response is read as a list of Access or as AccessData;
 * the PUT and DELETE calls pass null and return nothing.
 */
using ch.talrinex.core.evnerio.io.swagger.client.model;
using java.lang;
using java.util;
using javax.ws.rs.core;

namespace ch.talrinex.core.evnerio.io.swagger.client.api
{
    public class AccessRestControllerApi : Object
    {
        /// <summary>
        /// Shared by all request methods. The null! initializer only quiets the nullable check, so
        /// a null given to a constructor or setApiClient shows up as a NullReferenceException at
        /// the first apiClient use inside a request method, after the argument checks pass.
        /// </summary>
        private ApiClient apiClient = null!;

        public AccessRestControllerApi(ApiClient apiClient) : base()
        {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Stores whatever Configuration.getDefaultApiClient returns at construction, so a later
        /// replacement of that default does not reach this instance unless setApiClient is called.
        /// </summary>
        public AccessRestControllerApi() : this(Configuration.getDefaultApiClient())
        {
        }

        public virtual ApiClient getApiClient()
        {
            return apiClient;
        }

        /// <summary>
        /// Applies to every request started afterwards, since each method reads the field while
        /// building its path.
        /// </summary>
        public virtual void setApiClient(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        [global::IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.evnerio.io.swagger.client.ApiException" })]
        [global::IKVM.Attributes.Signature("(Lch/talrinex/core/evnerio/io/swagger/client/model/AccessAdd;Ljava/lang/String;)Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Access;>;")]
        public virtual List addAccesses(AccessAdd body, string nodeId)
        {
            // The checks run in parameter order and only test for null, so an empty string passes
            // and leaves an empty path segment. The 400 ApiException is thrown locally before any
            // request is made.
            if (body == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'body' when calling addAccesses");
                throw exception;
            }
            if (nodeId == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'nodeId' when calling addAccesses");
                throw exception;
            }
            // The braces are regex-escaped so replaceAll matches the literal {nodeId} text. For
            // example, nodeId "n1" gives /api/v1/nodes/n1/accesses when escaping leaves "n1"
            // unchanged.
            string path = String.instancehelper_replaceAll("/api/v1/nodes/{nodeId}/accesses", "\\{nodeId\\}", apiClient.escapeString(String.valueOf(nodeId)));
            // The query, header and form collections stay empty for this call; they are still
            // passed because invokeAPI takes them positionally.
            var queryParams = new ArrayList();
            var headerParams = new HashMap();
            var formParams = new HashMap();
            string[] accepts = new string[]{
                "*/*"
            };
            string header = apiClient.selectHeaderAccept(accepts);
            string[] contentTypes = new string[]{
                "application/json"
            };
            // JSON is the only content type offered for the AccessAdd body.
            string header2 = apiClient.selectHeaderContentType(contentTypes);
            // "token" names the authentication setting that apiClient is asked to apply to this
            // request.
            string[] names = new string[]{
                "token"
            };
            // Tells invokeAPI to read the response as a list of Access; the cast below only
            // restores the declared return type.
            AccessListType returnType = new AccessListType(this);
            // POST to the same path that listAccesses reads with GET.
            return (List)apiClient.invokeAPI(path, "POST", queryParams, body, headerParams, formParams, header, header2, names, returnType);
        }

        /// <summary>
        /// Grants access on a box, which is addressed through its parent evneRio node.
        /// </summary>
        [global::IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.evnerio.io.swagger.client.ApiException" })]
        [global::IKVM.Attributes.Signature("(Lch/talrinex/core/evnerio/io/swagger/client/model/AccessAdd;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Access;>;")]
        public virtual List addBoxAccesses(AccessAdd body, string evneRioNodeId, string boxNodeId)
        {
            if (body == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'body' when calling addBoxAccesses");
                throw exception;
            }
            if (evneRioNodeId == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling addBoxAccesses");
                throw exception;
            }
            if (boxNodeId == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'boxNodeId' when calling addBoxAccesses");
                throw exception;
            }
            // The placeholders are replaced from the inside out: evneRioNodeId first, then
            // boxNodeId. Each id is escaped on its own before it is inserted.
            string path = String.instancehelper_replaceAll(String.instancehelper_replaceAll("/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}/accesses", "\\{evneRioNodeId\\}", apiClient.escapeString(String.valueOf(evneRioNodeId))), "\\{boxNodeId\\}", apiClient.escapeString(String.valueOf(boxNodeId)));
            var queryParams = new ArrayList();
            var headerParams = new HashMap();
            var formParams = new HashMap();
            string[] accepts = new string[]{
                "*/*"
            };
            string header = apiClient.selectHeaderAccept(accepts);
            string[] contentTypes = new string[]{
                "application/json"
            };
            string header2 = apiClient.selectHeaderContentType(contentTypes);
            string[] names = new string[]{
                "token"
            };
            // Same List-of-Access shape as AccessListType, kept as its own nested class.
            BoxAccessListType returnType = new BoxAccessListType(this);
            return (List)apiClient.invokeAPI(path, "POST", queryParams, body, headerParams, formParams, header, header2, names, returnType);
        }

        [global::IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.evnerio.io.swagger.client.ApiException" })]
        public virtual void deleteAccess(string accessId)
        {
            if (accessId == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'accessId' when calling deleteAccess");
                throw exception;
            }
            // Unlike the other calls, the access is addressed by its own id alone, with no node
            // segment in the path.
            string path = String.instancehelper_replaceAll("/api/v1/accesses/{accessId}", "\\{accessId\\}", apiClient.escapeString(String.valueOf(accessId)));
            ArrayList queryParams = new ArrayList();
            HashMap headerParams = new HashMap();
            HashMap formParams = new HashMap();
            // The Accept and Content-Type lists are empty, since the DELETE sends no body and
            // reads no result.
            string[] accepts = new string[0];
            string header = apiClient.selectHeaderAccept(accepts);
            string[] contentTypes = new string[0];
            string header2 = apiClient.selectHeaderContentType(contentTypes);
            string[] authNames = new string[]
            {
                "token"
            };

            // With a null body and a null return type, nothing is sent and nothing is handed back
            // to the caller.
            apiClient.invokeAPI(path, "DELETE", queryParams, null, headerParams, formParams, header, header2, authNames, null);
        }

        [global::IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.evnerio.io.swagger.client.ApiException" })]
        public virtual AccessData listAccesses(string nodeId)
        {
            if (nodeId == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'nodeId' when calling listAccesses");
                throw exception;
            }
            // Same path as addAccesses, but here it is a GET with no body, so no content type is
            // offered.
            string path = String.instancehelper_replaceAll("/api/v1/nodes/{nodeId}/accesses", "\\{nodeId\\}", apiClient.escapeString(String.valueOf(nodeId)));
            ArrayList queryParams = new ArrayList();
            HashMap headerParams = new HashMap();
            HashMap formParams = new HashMap();
            string[] accepts = new string[]
            {
                "*/*"
            };
            string header = apiClient.selectHeaderAccept(accepts);
            string[] contentTypes = new string[0];
            string header2 = apiClient.selectHeaderContentType(contentTypes);
            string[] authNames = new string[]
            {
                "token"
            };
            // Reads the response as a single AccessData object rather than a list.
            AccessDataType collectionType = new AccessDataType(this);
            return (AccessData)apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, header, header2, authNames, collectionType);
        }

        [global::IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.evnerio.io.swagger.client.ApiException" })]
        public virtual AccessData listAllBoxAccesses(string evneRioNodeId, string boxNodeId)
        {
            // Both ids are required; the first null one decides the message of the 400
            // ApiException.
            if (evneRioNodeId == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling listAllBoxAccesses");
                throw exception;
            }
            if (boxNodeId == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'boxNodeId' when calling listAllBoxAccesses");
                throw exception;
            }
            // The trailing /all segment is the only path difference from addBoxAccesses. For
            // example, ids e1 and b1 give /api/v1/evneRioes/e1/boxes/b1/accesses/all when escaping
            // leaves them unchanged.
            string path = String.instancehelper_replaceAll(String.instancehelper_replaceAll("/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}/accesses/all", "\\{evneRioNodeId\\}", apiClient.escapeString(String.valueOf(evneRioNodeId))), "\\{boxNodeId\\}", apiClient.escapeString(String.valueOf(boxNodeId)));
            ArrayList queryParams = new ArrayList();
            HashMap headerParams = new HashMap();
            HashMap formParams = new HashMap();
            string[] accepts = new string[]
            {
                "*/*"
            };
            string header = apiClient.selectHeaderAccept(accepts);
            string[] contentTypes = new string[0];
            // The GET carries no body, so no content type is offered.
            string header2 = apiClient.selectHeaderContentType(contentTypes);
            string[] authNames = new string[]
            {
                "token"
            };
            // Reads the response as one AccessData, the same shape listAccesses returns.
            AllBoxAccessDataType collectionType = new AllBoxAccessDataType(this);
            return (AccessData)apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, header, header2, authNames, collectionType);
        }

        [global::IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.evnerio.io.swagger.client.ApiException" })]
        public virtual void updateAccess(AccessUpdate body, string nodeId, string accessId)
        {
            // The three null checks run in parameter order, so the body is reported before either
            // id.
            if (body == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'body' when calling updateAccess");
                throw exception;
            }
            if (nodeId == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'nodeId' when calling updateAccess");
                throw exception;
            }
            if (accessId == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'accessId' when calling updateAccess");
                throw exception;
            }
            // Here the access is addressed under its node, while deleteAccess addresses it by
            // accessId alone; nodeId is filled before accessId.
            string path = String.instancehelper_replaceAll(String.instancehelper_replaceAll("/api/v1/nodes/{nodeId}/accesses/{accessId}", "\\{nodeId\\}", apiClient.escapeString(String.valueOf(nodeId))), "\\{accessId\\}", apiClient.escapeString(String.valueOf(accessId)));
            ArrayList queryParams = new ArrayList();
            HashMap headerParams = new HashMap();
            HashMap formParams = new HashMap();
            // No Accept types are offered because the PUT returns nothing to the caller; the JSON
            // content type below covers the AccessUpdate body.
            string[] accepts = new string[0];
            string header = apiClient.selectHeaderAccept(accepts);
            string[] contentTypes = new string[]
            {
                "application/json"
            };
            string header2 = apiClient.selectHeaderContentType(contentTypes);
            string[] authNames = new string[]
            {
                "token"
            };

            // The null return type means any response body is not read into a result.
            apiClient.invokeAPI(path, "PUT", queryParams, body, headerParams, formParams, header, header2, authNames, null);
        }

        [global::IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.evnerio.io.swagger.client.ApiException" })]
        public virtual void updateBoxAccess(AccessUpdate body, string evneRioNodeId, string boxNodeId, string accessId)
        {
            // The four null checks run in parameter order; the first null argument decides which
            // message the 400 ApiException carries.
            if (body == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'body' when calling updateBoxAccess");
                throw exception;
            }
            if (evneRioNodeId == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling updateBoxAccess");
                throw exception;
            }
            if (boxNodeId == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'boxNodeId' when calling updateBoxAccess");
                throw exception;
            }
            if (accessId == null)
            {
                var exception = new ApiException(400, "Missing the required parameter 'accessId' when calling updateBoxAccess");
                throw exception;
            }
            // The three placeholders are filled in order: evneRioNodeId, then boxNodeId, then
            // accessId.
            string path = String.instancehelper_replaceAll(String.instancehelper_replaceAll(String.instancehelper_replaceAll("/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}/accesses/{accessId}", "\\{evneRioNodeId\\}", apiClient.escapeString(String.valueOf(evneRioNodeId))), "\\{boxNodeId\\}", apiClient.escapeString(String.valueOf(boxNodeId))), "\\{accessId\\}", apiClient.escapeString(String.valueOf(accessId)));
            ArrayList queryParams = new ArrayList();
            HashMap headerParams = new HashMap();
            HashMap formParams = new HashMap();
            // The result is discarded, so no Accept types are offered.
            string[] accepts = new string[0];
            string header = apiClient.selectHeaderAccept(accepts);
            string[] contentTypes = new string[]
            {
                "application/json"
            };
            string header2 = apiClient.selectHeaderContentType(contentTypes);
            string[] authNames = new string[]
            {
                "token"
            };

            // A PUT with the AccessUpdate body and no return type, like updateAccess but on the
            // box path.
            apiClient.invokeAPI(path, "PUT", queryParams, body, headerParams, formParams, header, header2, authNames, null);
        }

        /// <summary>
        /// GenericType takes its type argument from the generic superclass that this attribute
        /// declares, List of Access. Each addAccesses call builds a new instance.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Access;>;>;")]
        internal class AccessListType : GenericType
        {
            internal AccessListType(AccessRestControllerApi accessRestControllerApi) : base()
            {
                this.outer = accessRestControllerApi;
            }

            /// <summary>
            /// Holds the API instance that created this type marker.
            /// </summary>
            internal readonly AccessRestControllerApi outer; /* synthetic field */
        }

        /// <summary>
        /// Declares the same List-of-Access type argument as AccessListType; addBoxAccesses uses
        /// it.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Access;>;>;")]
        internal class BoxAccessListType : GenericType
        {
            internal BoxAccessListType(AccessRestControllerApi accessRestControllerApi) : base()
            {
                this.outer = accessRestControllerApi;
            }

            internal readonly AccessRestControllerApi outer; /* synthetic field */
        }

        /// <summary>
        /// Same pattern with AccessData as the type argument, used by listAccesses.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/evnerio/io/swagger/client/model/AccessData;>;")]
        internal class AccessDataType : GenericType
        {
            internal AccessDataType(AccessRestControllerApi accessRestControllerApi) : base()
            {
                this.outer = accessRestControllerApi;
            }

            internal readonly AccessRestControllerApi outer; /* synthetic field */
        }

        /// <summary>
        /// Same declaration as AccessDataType; listAllBoxAccesses uses it for the /all response.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/evnerio/io/swagger/client/model/AccessData;>;")]
        internal class AllBoxAccessDataType : GenericType
        {
            internal AllBoxAccessDataType(AccessRestControllerApi accessRestControllerApi) : base()
            {
                this.outer = accessRestControllerApi;
            }

            internal readonly AccessRestControllerApi outer; /* synthetic field */
        }
    }
}
