/*
 * Wraps three download-related HTTP endpoints. Each method checks its required argument for null,
 * fills a path template, collects query parameters and header choices, and passes them all to one
 * ApiClient.invokeAPI call. The ApiClient comes from the constructor or from
 * Configuration.getDefaultApiClient. It can be replaced through setApiClient, so each later call
 * uses whichever client is stored at that moment. Each method passes a nested GenericType subclass
 * naming the expected result, casts what invokeAPI returns to that type, and asks for the "token"
 * authentication name.
 */
using System;
using System.Collections.Generic;
using ch.talrinex.core.evnerio.io.swagger.client;
using ch.talrinex.core.evnerio.io.swagger.client.model;

namespace ch.talrinex.core.evnerio.io.swagger.client.api
{
    public class DownloadRestControllerApi
    {
        /// <summary>
        /// Shared by every endpoint method and read when each call runs, so replacing it changes
        /// only the calls made after the replacement.
        /// </summary>
        private ApiClient apiClient;

        public DownloadRestControllerApi(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// The client is fetched once here. If Configuration later hands out a different default,
        /// this instance keeps the one it fetched until setApiClient is called.
        /// </summary>
        public DownloadRestControllerApi()
        {
            this.apiClient = Configuration.getDefaultApiClient();
        }

        public virtual ApiClient getApiClient()
        {
            return apiClient;
        }

        /// <summary>
        /// No null check is made, so a null client passed here will fail at the next endpoint call,
        /// when apiClient is first used.
        /// </summary>
        public virtual void setApiClient(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <returns>Download</returns>
        public virtual Download downloadStatus(string downloadId, string acceptMessageIds)
        {
            // verify the required parameter 'downloadId' is set
            if (downloadId == null)
                throw new ApiException(400, "Missing the required parameter 'downloadId' when calling downloadStatus");

            // create path and map variables
            var localVarPath = "/api/v1/downloads/{downloadId}/status".Replace("{" + "downloadId" + "}", apiClient.escapeString(downloadId.ToString()));

            // query params
            java.util.List localVarQueryParams = new java.util.ArrayList();
            // The header and form maps stay empty in this method but are still passed, because
            // invokeAPI takes every collection positionally.
            java.util.Map localVarHeaderParams = new java.util.HashMap();
            java.util.Map localVarFormParams = new java.util.HashMap();

            // Unlike downloadId, acceptMessageIds is not null-checked. parameterToPairs decides
            // which pairs, if any, it yields, and all of them are appended to the query list.
            localVarQueryParams.addAll(apiClient.parameterToPairs("", "acceptMessageIds", acceptMessageIds));

            // A single wildcard entry is the only Accept candidate, so selectHeaderAccept picks
            // from a list that allows any response media type.
            string[] localVarHttpHeaderAccepts = new string[] { "*/*" };
            string localVarHttpHeaderAccept = apiClient.selectHeaderAccept(localVarHttpHeaderAccepts);

            // A GET sends no body, so the content-type candidate list is empty and the outcome is
            // left to selectHeaderContentType.
            string[] localVarHttpHeaderContentTypes = new string[] { };
            string localVarHttpHeaderContentType = apiClient.selectHeaderContentType(localVarHttpHeaderContentTypes);

            // authentication setting, if any
            String[] localVarAuthNames = new String[] {  "token"  };

            // make the HTTP request
            var localVarResponse = (Download) apiClient.invokeAPI(localVarPath, "GET", localVarQueryParams, null, localVarHeaderParams, localVarFormParams, localVarHttpHeaderAccept, localVarHttpHeaderContentType, localVarAuthNames, new DownloadRestControllerApi.DownloadStatusReturnType());

            // The cast to Download throws InvalidCastException if invokeAPI returns an object of
            // some other type.
            return localVarResponse;
        }

        /// <summary>
        /// Carries the Download type into invokeAPI as a JAX-RS GenericType. The IKVM helper turns
        /// the .NET type handle into the java.lang.Class that the base constructor takes.
        /// </summary>
        internal class DownloadStatusReturnType : javax.ws.rs.core.GenericType
        {
            internal DownloadStatusReturnType() : base(ikvm.runtime.Util.getClassFromTypeHandle(typeof(Download).TypeHandle))
            {
            }
        }

        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <returns>String</returns>
        public virtual string downloadUrl(string nodeId, string acceptMessageIds)
        {
            // verify the required parameter 'nodeId' is set
            if (nodeId == null)
                throw new ApiException(400, "Missing the required parameter 'nodeId' when calling downloadUrl");

            // create path and map variables
            var localVarPath = "/api/v1/nodes/{nodeId}/downloadUrl".Replace("{" + "nodeId" + "}", apiClient.escapeString(nodeId.ToString()));

            // query params
            java.util.List localVarQueryParams = new java.util.ArrayList();
            java.util.Map localVarHeaderParams = new java.util.HashMap();
            java.util.Map localVarFormParams = new java.util.HashMap();

            // Query handling is the same as in downloadStatus. Here the node id, not a download
            // id, fills the path.
            localVarQueryParams.addAll(apiClient.parameterToPairs("", "acceptMessageIds", acceptMessageIds));

            string[] localVarHttpHeaderAccepts = new string[] { "*/*" };
            string localVarHttpHeaderAccept = apiClient.selectHeaderAccept(localVarHttpHeaderAccepts);

            string[] localVarHttpHeaderContentTypes = new string[] { };
            string localVarHttpHeaderContentType = apiClient.selectHeaderContentType(localVarHttpHeaderContentTypes);

            // authentication setting, if any
            String[] localVarAuthNames = new String[] {  "token"  };

            // make the HTTP request
            var localVarResponse = (string) apiClient.invokeAPI(localVarPath, "GET", localVarQueryParams, null, localVarHeaderParams, localVarFormParams, localVarHttpHeaderAccept, localVarHttpHeaderContentType, localVarAuthNames, new DownloadRestControllerApi.DownloadUrlReturnType());

            // A null result from invokeAPI passes the string cast and is returned to the caller as
            // null.
            return localVarResponse;
        }

        internal class DownloadUrlReturnType : javax.ws.rs.core.GenericType
        {
            /// <summary>
            /// Uses the same bridging as DownloadStatusReturnType, but names string as the result
            /// type.
            /// </summary>
            internal DownloadUrlReturnType() : base(ikvm.runtime.Util.getClassFromTypeHandle(typeof(string).TypeHandle))
            {
            }
        }

        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <returns>Download</returns>
        public virtual Download requestDownload(DownloadAdd body)
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new ApiException(400, "Missing the required parameter 'body' when calling requestDownload");

            // create path and map variables
            var localVarPath = "/api/v1/downloads";

            // query params
            java.util.List localVarQueryParams = new java.util.ArrayList();
            // No query parameters are added for this call, so all three collections go to
            // invokeAPI empty.
            java.util.Map localVarHeaderParams = new java.util.HashMap();
            java.util.Map localVarFormParams = new java.util.HashMap();

            string[] localVarHttpHeaderAccepts = new string[] { "*/*" };
            string localVarHttpHeaderAccept = apiClient.selectHeaderAccept(localVarHttpHeaderAccepts);

            // This is the only method in the class that sends a body, and so the only one offering
            // application/json as a content type.
            string[] localVarHttpHeaderContentTypes = new string[] { "application/json" };
            string localVarHttpHeaderContentType = apiClient.selectHeaderContentType(localVarHttpHeaderContentTypes);

            // authentication setting, if any
            String[] localVarAuthNames = new String[] {  "token"  };

            // make the HTTP request
            var localVarResponse = (Download) apiClient.invokeAPI(localVarPath, "POST", localVarQueryParams, body, localVarHeaderParams, localVarFormParams, localVarHttpHeaderAccept, localVarHttpHeaderContentType, localVarAuthNames, new DownloadRestControllerApi.RequestDownloadReturnType());

            // body is the fourth invokeAPI argument and is non-null only in this method of the
            // class. The result is cast to Download, as in downloadStatus.
            return localVarResponse;
        }

        internal class RequestDownloadReturnType : javax.ws.rs.core.GenericType
        {
            internal RequestDownloadReturnType() : base(ikvm.runtime.Util.getClassFromTypeHandle(typeof(Download).TypeHandle))
            {
            }
        }

    }
}
