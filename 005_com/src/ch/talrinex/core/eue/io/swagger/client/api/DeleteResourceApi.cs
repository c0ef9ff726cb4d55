/*
 * Sends an HTTP DELETE to /resource/{resourceId}, with optional cookie and If-Match headers, and
 * returns nothing. The request goes through the stored ApiClient, set by a constructor or
 * setApiClient, without a body or result type.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;

namespace ch.talrinex.core.eue.io.swagger.client.api
{
    public class DeleteResourceApi : global::java.lang.Object
    {
        /// <summary>
        /// The client is stored without a null check; a null client fails only when a delete is
        /// attempted.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 137, 162, 105, 104 })]
        public DeleteResourceApi(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Uses Configuration's default client.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 137, 66, 110 })]
        public DeleteResourceApi() : this(Configuration.getDefaultApiClient())
        {
        }

        [LineNumberTable(28)]
        public virtual global::ch.talrinex.core.eue.io.swagger.client.ApiClient getApiClient()
        {
            return this.apiClient;
        }

        [LineNumberTable(new byte[] { 159, 134, 66, 104 })]
        public virtual void setApiClient(global::ch.talrinex.core.eue.io.swagger.client.ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Any failure reported by the client propagates as ApiException; a normal return means
        /// invokeAPI completed without throwing.
        /// </summary>
        [Throws(new string[] { "ch.talrinex.core.eue.io.swagger.client.ApiException" })]
        [LineNumberTable(new byte[] { 159, 131, 66, 131, 103, 182, 114, 177, 103, 103, 167, 103, 121, 103, 153, 169, 144, 169, 144, 145, 127, 1 })]
        public virtual void resourceResourceIdDelete(string resourceId, string cookie, string ifMatch)
        {
            if (resourceId == null)
            {
                // A null id is rejected locally with status 400 before any request is built.
                throw new global::ch.talrinex.core.eue.io.swagger.client.ApiException(400, "Missing the required parameter \'resourceId\' when calling resourceResourceIdDelete");
            }
            // The id is escaped and substituted for the regex-escaped placeholder. For example, an
            // escaped id "r1" gives "/resource/r1".
            string path = global::java.lang.String.instancehelper_replaceAll("/resource/{resourceId}", "\\{resourceId\\}", this.apiClient.escapeString(global::java.lang.String.instancehelper_toString(resourceId)));
            global::java.util.List queryParams = new global::java.util.ArrayList();
            global::java.util.Map headerParams = new global::java.util.HashMap();
            global::java.util.Map formParams = new global::java.util.HashMap();
            // Headers are sent only for non-null values.
            if (cookie != null)
            {
                headerParams.put("cookie", this.apiClient.parameterToString(cookie));
            }
            if (ifMatch != null)
            {
                headerParams.put("If-Match", this.apiClient.parameterToString(ifMatch));
            }
            // No media types are offered for Accept or Content-Type because this call neither
            // reads nor sends a body.
            global::System.String[] accepts = new global::System.String[0];
            global::System.String accept = this.apiClient.selectHeaderAccept(accepts);
            global::System.String[] contentTypes = new global::System.String[0];
            global::System.String contentType = this.apiClient.selectHeaderContentType(contentTypes);
            global::System.String[] authNames = new global::System.String[]
            {
                "bearerAuth"
            };
            // The body and the return type are both null, and whatever invokeAPI returns is
            // discarded.
            this.apiClient.invokeAPI(path, "DELETE", queryParams, null, headerParams, formParams, accept, contentType, authNames, null);
        }

        private global::ch.talrinex.core.eue.io.swagger.client.ApiClient apiClient;
    }
}
