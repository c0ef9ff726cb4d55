/*
 * Sets and clears a favorite on a box within an evneRio node. It does so through two calls that
 * build the same path and differ only in HTTP verb, POST or DELETE. Both methods null-check both
 * ids, and when both are null the exception names evneRioNodeId, because it is checked first. Each
 * call goes to the stored ApiClient's invokeAPI with empty Accept and content-type lists and a
 * null return type, and whatever invokeAPI returns is discarded. The client is set by the
 * constructor, taken from Configuration.getDefaultApiClient, or replaced later through
 * setApiClient.
 */
using System;
using System.Collections.Generic;
using ch.talrinex.core.evnerio.io.swagger.client;
using ch.talrinex.core.evnerio.io.swagger.client.model;

namespace ch.talrinex.core.evnerio.io.swagger.client.api
{
    public class FavoriteRestControllerApi
    {
        /// <summary>
        /// Used by both methods when they run, so swapping it through setApiClient affects only
        /// later calls.
        /// </summary>
        private ApiClient apiClient;

        public FavoriteRestControllerApi(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        public FavoriteRestControllerApi()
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
        public virtual void createBoxFavorite(string evneRioNodeId, string boxNodeId)
        {
            // verify the required parameter 'evneRioNodeId' is set
            if (evneRioNodeId == null)
                throw new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling createBoxFavorite");
            // verify the required parameter 'boxNodeId' is set
            if (boxNodeId == null)
                throw new ApiException(400, "Missing the required parameter 'boxNodeId' when calling createBoxFavorite");

            // create path and map variables
            var localVarPath = "/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}/favorites".Replace("{" + "evneRioNodeId" + "}", apiClient.escapeString(evneRioNodeId.ToString())).Replace("{" + "boxNodeId" + "}", apiClient.escapeString(boxNodeId.ToString()));

            // query params
            java.util.List localVarQueryParams = new java.util.ArrayList();
            // Nothing is added to the query list or the header and form maps. The two ids in the
            // path are the whole request.
            java.util.Map localVarHeaderParams = new java.util.HashMap();
            java.util.Map localVarFormParams = new java.util.HashMap();

            // No Accept candidates are given, which matches the null return type passed below.
            // What an empty list yields is left to selectHeaderAccept.
            string[] localVarHttpHeaderAccepts = new string[] {  };
            string localVarHttpHeaderAccept = apiClient.selectHeaderAccept(localVarHttpHeaderAccepts);

            string[] localVarHttpHeaderContentTypes = new string[] {  };
            string localVarHttpHeaderContentType = apiClient.selectHeaderContentType(localVarHttpHeaderContentTypes);

            // authentication setting, if any
            String[] localVarAuthNames = new String[] {  "token"  };

            // make the HTTP request
            apiClient.invokeAPI(localVarPath, "POST", localVarQueryParams, null, localVarHeaderParams, localVarFormParams, localVarHttpHeaderAccept, localVarHttpHeaderContentType, localVarAuthNames, null);

        }

        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        public virtual void deleteBoxFavorite(string evneRioNodeId, string boxNodeId)
        {
            // verify the required parameter 'evneRioNodeId' is set
            if (evneRioNodeId == null)
                throw new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling deleteBoxFavorite");
            // verify the required parameter 'boxNodeId' is set
            if (boxNodeId == null)
                throw new ApiException(400, "Missing the required parameter 'boxNodeId' when calling deleteBoxFavorite");

            // create path and map variables
            var localVarPath = "/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}/favorites".Replace("{" + "evneRioNodeId" + "}", apiClient.escapeString(evneRioNodeId.ToString())).Replace("{" + "boxNodeId" + "}", apiClient.escapeString(boxNodeId.ToString()));

            // query params
            java.util.List localVarQueryParams = new java.util.ArrayList();
            // Built exactly as in createBoxFavorite, with only the verb below differing, so a
            // change to the path template has to be made in both methods.
            java.util.Map localVarHeaderParams = new java.util.HashMap();
            java.util.Map localVarFormParams = new java.util.HashMap();

            // Empty Accept and content-type lists, as in createBoxFavorite, since this DELETE
            // sends no body and asks for no result type.
            string[] localVarHttpHeaderAccepts = new string[] {  };
            string localVarHttpHeaderAccept = apiClient.selectHeaderAccept(localVarHttpHeaderAccepts);

            string[] localVarHttpHeaderContentTypes = new string[] {  };
            string localVarHttpHeaderContentType = apiClient.selectHeaderContentType(localVarHttpHeaderContentTypes);

            // authentication setting, if any
            String[] localVarAuthNames = new String[] {  "token"  };

            // make the HTTP request
            apiClient.invokeAPI(localVarPath, "DELETE", localVarQueryParams, null, localVarHeaderParams, localVarFormParams, localVarHttpHeaderAccept, localVarHttpHeaderContentType, localVarAuthNames, null);

        }
    }
}
