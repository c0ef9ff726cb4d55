/*
 * Exposes a single call that sends a PUT with no body to a node's edit path and returns the
 * response as an Edit. A stored ApiClient does all transport through invokeAPI; it is chosen by
 * the constructor or the configured default and can be replaced through setApiClient. A nested
 * GenericType names the result type, and nodeId must be non-null or an ApiException with code 400
 * is thrown before any request.
 */
using System;
using System.Collections.Generic;
using ch.talrinex.core.evnerio.io.swagger.client;
using ch.talrinex.core.evnerio.io.swagger.client.model;

namespace ch.talrinex.core.evnerio.io.swagger.client.api
{
    public class EditRestControllerApi
    {
        /// <summary>
        /// Read when createEdit runs, so a client set through setApiClient applies to every later
        /// call.
        /// </summary>
        private ApiClient apiClient;

        public EditRestControllerApi(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        public EditRestControllerApi()
        {
            this.apiClient = Configuration.getDefaultApiClient();
        }

        public virtual ApiClient getApiClient()
        {
            return apiClient;
        }

        public virtual void setApiClient(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <returns>Edit</returns>
        public virtual Edit createEdit(string nodeId)
        {
            // verify the required parameter 'nodeId' is set
            if (nodeId == null)
                throw new ApiException(400, "Missing the required parameter 'nodeId' when calling createEdit");

            // create path and map variables
            var localVarPath = "/api/v1/nodes/{nodeId}/edit".Replace("{" + "nodeId" + "}", apiClient.escapeString(nodeId.ToString()));

            // query params
            java.util.List localVarQueryParams = new java.util.ArrayList();
            // This PUT carries no body, so the header, form and content-type inputs are all empty
            // and only the path identifies the node.
            java.util.Map localVarHeaderParams = new java.util.HashMap();
            java.util.Map localVarFormParams = new java.util.HashMap();

            string[] localVarHttpHeaderAccepts = new string[] { "*/*" };
            string localVarHttpHeaderAccept = apiClient.selectHeaderAccept(localVarHttpHeaderAccepts);

            string[] localVarHttpHeaderContentTypes = new string[] { };
            string localVarHttpHeaderContentType = apiClient.selectHeaderContentType(localVarHttpHeaderContentTypes);

            // authentication setting, if any
            String[] localVarAuthNames = new String[] {  "token"  };

            // make the HTTP request
            var localVarResponse = (Edit) apiClient.invokeAPI(localVarPath, "PUT", localVarQueryParams, null, localVarHeaderParams, localVarFormParams, localVarHttpHeaderAccept, localVarHttpHeaderContentType, localVarAuthNames, new EditRestControllerApi.CreateEditReturnType());

            // The cast throws InvalidCastException if invokeAPI yields something other than an
            // Edit.
            return localVarResponse;
        }

        internal class CreateEditReturnType : javax.ws.rs.core.GenericType
        {
            /// <summary>
            /// Wraps the Edit type as a java.lang.Class through IKVM, so invokeAPI receives it in
            /// the JAX-RS GenericType form it takes.
            /// </summary>
            internal CreateEditReturnType() : base(ikvm.runtime.Util.getClassFromTypeHandle(typeof(Edit).TypeHandle))
            {
            }
        }
    }
}
