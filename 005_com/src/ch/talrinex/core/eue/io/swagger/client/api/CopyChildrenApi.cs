/*
 * Posts a list of strings as the JSON body to /resource/{resourceId}/children/copy and returns the
 * reply as a ResourceCopyResponseEntries. The request method first checks the id, then fills the
 * path template and gathers optional query values and headers. It hands all of these to the
 * ApiClient held in the one field, which the constructors and the setter replace. A fresh
 * ReturnType is built on each call so invokeAPI knows which model to produce.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;

namespace ch.talrinex.core.eue.io.swagger.client.api
{
    public class CopyChildrenApi : global::java.lang.Object
    {
        /// <summary>
        /// Only resourceId is checked here; body, cookie, ifMatch and the three query values are
        /// passed on without any null check by this method.
        /// </summary>
        [Signature("(Ljava/lang/String;Ljava/util/List<Ljava/lang/String;>;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;)Lch/talrinex/core/eue/io/swagger/client/model/ResourceCopyResponseEntries;")]
        [LineNumberTable(new byte[] { 159, 130, 130, 131, 103, 182, 114, 177, 103, 103, 136, 127, 0, 127, 0, 159, 0, 103, 121, 104, 154, 177, 144, 177, 144, 145, 105 })]
        [Throws(new string[] { "ch.talrinex.core.eue.io.swagger.client.ApiException" })]
        public virtual global::ch.talrinex.core.eue.io.swagger.client.model.ResourceCopyResponseEntries resourceResourceIdChildrenCopyPost(string resourceId, global::java.util.List body, string cookie, string ifMatch, global::java.lang.Boolean autoRename, string conflictResolution, string lockToken)
        {
            global::java.util.List postBody = body;
            if (resourceId == null)
            {
                // Thrown before any path or request is built, so a missing id never reaches the
                // server; the 400 status is set locally here, not received from a response.
                throw new global::ch.talrinex.core.eue.io.swagger.client.ApiException(400, "Missing the required parameter \'resourceId\' when calling resourceResourceIdChildrenCopyPost");
            }
            // replaceAll reads its second argument as a regular expression, which is why the
            // braces are escaped; the id goes through escapeString first. For example, if
            // escapeString yields "abc", the path becomes "/resource/abc/children/copy".
            string path = global::java.lang.String.instancehelper_replaceAll("/resource/{resourceId}/children/copy", "\\{resourceId\\}", this.apiClient.escapeString(global::java.lang.String.instancehelper_toString(resourceId)));
            // The query list and both maps are created fresh on each call, so values never carry
            // over from one request to the next; formParams stays empty but is still required by
            // invokeAPI.
            global::java.util.List queryParams = new global::java.util.ArrayList();
            global::java.util.Map headerParams = new global::java.util.HashMap();
            global::java.util.Map formParams = new global::java.util.HashMap();
            // The client turns each optional value into name/value pairs, appended in the order
            // autoRename, conflictResolution, lockToken; the empty first argument is the
            // collection format passed for these single values.
            queryParams.addAll(this.apiClient.parameterToPairs("", "autoRename", autoRename));
            queryParams.addAll(this.apiClient.parameterToPairs("", "conflictResolution", conflictResolution));
            queryParams.addAll(this.apiClient.parameterToPairs("", "lockToken", lockToken));
            // Headers are put only when a value is given, so a null cookie or ifMatch leaves that
            // header out entirely.
            if (cookie != null)
            {
                headerParams.put("cookie", this.apiClient.parameterToString(cookie));
            }
            if (ifMatch != null)
            {
                headerParams.put("If-Match", this.apiClient.parameterToString(ifMatch));
            }
            // Only one response media type is offered; selectHeaderAccept chooses the Accept value
            // from this array.
            global::System.String[] accepts = new global::System.String[]
            {
                "application/json;charset=utf-8"
            };
            global::System.String accept = this.apiClient.selectHeaderAccept(accepts);
            // The request body is declared as JSON; selectHeaderContentType picks from this single
            // entry.
            global::System.String[] contentTypes = new global::System.String[]
            {
                "application/json"
            };
            global::System.String contentType = this.apiClient.selectHeaderContentType(contentTypes);
            // Lists the authentication scheme names invokeAPI should apply; bearerAuth is the only
            // one.
            global::System.String[] authNames = new global::System.String[]
            {
                "bearerAuth"
            };
            ReturnType returnType = new ReturnType(this);
            // The cast relies on invokeAPI returning the model named by returnType; failures
            // reported by the client reach the caller as ApiException, as the method declares.
            return (global::ch.talrinex.core.eue.io.swagger.client.model.ResourceCopyResponseEntries)this.apiClient.invokeAPI(path, "POST", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, returnType);
        }

        /// <summary>
        /// The given client is stored without a null check, so a null client only fails when the
        /// first request is made.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 136, 66, 105, 104 })]
        public CopyChildrenApi(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Falls back to the shared default client from Configuration.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 137, 98, 110 })]
        public CopyChildrenApi() : this(Configuration.getDefaultApiClient())
        {
        }

        [LineNumberTable(29)]
        public virtual global::ch.talrinex.core.eue.io.swagger.client.ApiClient getApiClient()
        {
            return this.apiClient;
        }

        /// <summary>
        /// Swapping the client changes where every later request on this instance is sent.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 134, 98, 104 })]
        public virtual void setApiClient(global::ch.talrinex.core.eue.io.swagger.client.ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        private global::ch.talrinex.core.eue.io.swagger.client.ApiClient apiClient;

        /// <summary>
        /// Subclass of GenericType whose type argument is ResourceCopyResponseEntries; subclassing
        /// keeps that argument available at run time, so the client can build the right model from
        /// the response.
        /// </summary>
        [SpecialName]
        [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/eue/io/swagger/client/model/ResourceCopyResponseEntries;>;")]
        [EnclosingMethod(null, "resourceResourceIdChildrenCopyPost", "(Ljava.lang.String;Ljava.util.List;Ljava.lang.String;Ljava.lang.String;Ljava.lang.Boolean;Ljava.lang.String;Ljava.lang.String;)Lch.talrinex.core.eue.io.swagger.client.model.ResourceCopyResponseEntries;")]
        internal class ReturnType : global::javax.ws.rs.core.GenericType
        {
            /// <summary>
            /// Holds the enclosing API instance passed in when the type token is created.
            /// </summary>
            [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
            internal readonly global::ch.talrinex.core.eue.io.swagger.client.api.CopyChildrenApi api;

            [LineNumberTable(85)]
            internal ReturnType(global::ch.talrinex.core.eue.io.swagger.client.api.CopyChildrenApi api)
            {
                this.api = api;
            }
        }
    }
}
