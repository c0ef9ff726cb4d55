/*
 * Builds and sends the two session calls to the remote API through one shared ApiClient.
 * deleteSessions sends DELETE /sessions with no body and passes no return type, so nothing from
 * the response is read. postSessions sends its body to POST /sessions as JSON and asks for JSON
 * back. It passes a GenericType subclass to invokeAPI and casts the result to SessionEntity.
 */
using ch.talrinex.core.brick.io.swagger.client;
using ch.talrinex.core.brick.io.swagger.client.model;

namespace ch.talrinex.core.brick.io.swagger.client.api
{
    public class SessionsApi : java.lang.Object
    {
        /// <summary>
        /// Every request in this class goes through this client, so calls made after setApiClient
        /// use the replacement.
        /// </summary>
        private ApiClient apiClient;
        
        public SessionsApi(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }
        
        /// <summary>
        /// Uses the client from Configuration.getDefaultApiClient, so instances built this way
        /// share that client's settings.
        /// </summary>
        public SessionsApi()
            : this(Configuration.getDefaultApiClient())
        {
        }
        
        public virtual ApiClient getApiClient()
        {
            return apiClient;
        }
        
        public virtual void setApiClient(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }
        
        /// <summary>
        /// Deletes the current session 
        /// </summary>
        public virtual void deleteSessions()
        {
            
            // create path and map variables
            var path = "/sessions";
            
            // query params
            var queryParams = new java.util.ArrayList();
            // Header and form maps stay empty here; they are passed only to fill invokeAPI's
            // parameters.
            var headerParams = new java.util.HashMap();
            var formParams = new java.util.HashMap();
            
            string[] accepts = {};
            string accept = apiClient.selectHeaderAccept(accepts);
            
            string[] contentTypes = {};
            string contentType = apiClient.selectHeaderContentType(contentTypes);
            
            // An empty list names no authentication scheme for this call.
            string[] authNames = {};

            // make the HTTP request
            apiClient.invokeAPI(path, "DELETE", queryParams, null, headerParams, formParams, accept, contentType, authNames, null);
        }
        
        /// <summary>
        /// Create a new session 
        /// </summary>
        /// <param name="body">Authenticate an App User</param>
        /// <returns>SessionEntity</returns>
        public virtual ch.talrinex.core.brick.io.swagger.client.model.SessionEntity postSessions(ch.talrinex.core.brick.io.swagger.client.model.SessionsBody body)
        {
            
            // create path and map variables
            var path = "/sessions";
            
            // query params
            var queryParams = new java.util.ArrayList();
            var headerParams = new java.util.HashMap();
            var formParams = new java.util.HashMap();
            
            // The body is sent as JSON, and the JSON reply is turned into a SessionEntity.
            string[] accepts = {"application/json" };
            string accept = apiClient.selectHeaderAccept(accepts);
            
            string[] contentTypes = {
                "application/json"
            };
            string contentType = apiClient.selectHeaderContentType(contentTypes);
            
            string[] authNames = {};

            // make the HTTP request
            object response = (object) apiClient.invokeAPI(path, "POST", queryParams, body, headerParams, formParams, accept, contentType, authNames, new postSessions99Response(this));
            // The cast depends on the GenericType argument telling invokeAPI to build a
            // SessionEntity; any other result type would make this cast throw.
            return (ch.talrinex.core.brick.io.swagger.client.model.SessionEntity) response;
        }
        
        /// <summary>
        /// The empty subclass carries, in its signature attribute, the SessionEntity target type
        /// that invokeAPI uses to read the response.
        /// </summary>
        [IKVM.Attributes.EnclosingMethodAttribute((string)null, "postSessions", "(Lch.talrinex.core.brick.io.swagger.client.model.SessionsBody;)Lch.cyber" +
            "duck.core.brick.io.swagger.client.model.SessionEntity;")]
        [IKVM.Attributes.SignatureAttribute("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/brick/io/swagger/client/model/" +
            "SessionEntity;>;")]
        internal class postSessions99Response : javax.ws.rs.core.GenericType
        {
            internal readonly SessionsApi outer;
            
            internal postSessions99Response(SessionsApi outer)
            {
                this.outer = outer;
            }
        }
    }
    
}
