/*
 * Posts a list of strings as the JSON body to /resourceAlias/{alias}/children/copy and returns a
 * ResourceCopyResponseEntries. It follows the same flow as the id-based copy, except that the
 * target is addressed by alias. The request method rejects a null alias and builds the path, query
 * pairs and optional headers. It then delegates the call to the ApiClient field, which the
 * constructors or setApiClient supply. A per-call ReturnType tells the client which model type to
 * deserialize.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;

namespace ch.talrinex.core.eue.io.swagger.client.api
{
    public class CopyChildrenForAliasApiApi : global::java.lang.Object
    {
        /// <summary>
        /// Stores the given client as is; no null check happens here, so a null client surfaces at
        /// the first request.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 137, 130, 105, 104 })]
        public CopyChildrenForAliasApiApi(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Required: alias. All other arguments may be left null by the caller as far as this
        /// method is concerned; it does not inspect them itself.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 130, 66, 131, 103, 182, 114, 177, 103, 103, 136, 127, 0, 127, 0, 159, 0, 103, 121, 104, 154, 177, 144, 177, 144, 145, 105 })]
        [Signature("(Ljava/lang/String;Ljava/util/List<Ljava/lang/String;>;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;)Lch/talrinex/core/eue/io/swagger/client/model/ResourceCopyResponseEntries;")]
        [Throws(new string[] { "ch.talrinex.core.eue.io.swagger.client.ApiException" })]
        public virtual global::ch.talrinex.core.eue.io.swagger.client.model.ResourceCopyResponseEntries resourceAliasAliasChildrenCopyPost(string alias, global::java.util.List body, string cookie, string ifMatch, global::java.lang.Boolean autoRename, string conflictResolution, string lockToken)
        {
            global::java.util.List postBody = body;
            if (alias == null)
            {
                // Raised locally with status 400 before anything is sent, so no request is made
                // for a null alias.
                throw new global::ch.talrinex.core.eue.io.swagger.client.ApiException(400, "Missing the required parameter \'alias\' when calling resourceAliasAliasChildrenCopyPost");
            }
            // The pattern argument of replaceAll is a regex, hence the escaped braces; the alias
            // is escaped by the client before insertion. For example, an escaped alias "docs"
            // gives "/resourceAlias/docs/children/copy".
            string path = global::java.lang.String.instancehelper_replaceAll("/resourceAlias/{alias}/children/copy", "\\{alias\\}", this.apiClient.escapeString(global::java.lang.String.instancehelper_toString(alias)));
            // New collections per call keep requests independent; formParams is never filled but
            // invokeAPI takes it as an argument.
            global::java.util.List queryParams = new global::java.util.ArrayList();
            global::java.util.Map headerParams = new global::java.util.HashMap();
            global::java.util.Map formParams = new global::java.util.HashMap();
            // Query pairs are appended in the order autoRename, conflictResolution, lockToken,
            // each with an empty collection-format argument because they are single values.
            queryParams.addAll(this.apiClient.parameterToPairs("", "autoRename", autoRename));
            queryParams.addAll(this.apiClient.parameterToPairs("", "conflictResolution", conflictResolution));
            queryParams.addAll(this.apiClient.parameterToPairs("", "lockToken", lockToken));
            // Each header is added only for a non-null argument; a null leaves the header out
            // rather than sending an empty value.
            if (cookie != null)
            {
                headerParams.put("cookie", this.apiClient.parameterToString(cookie));
            }
            if (ifMatch != null)
            {
                // If-Match carries the caller's value unchanged apart from parameterToString
                // conversion.
                headerParams.put("If-Match", this.apiClient.parameterToString(ifMatch));
            }
            // The only Accept type offered is UTF-8 JSON.
            global::System.String[] accepts = new global::System.String[]
            {
                "application/json;charset=utf-8"
            };
            global::System.String accept = this.apiClient.selectHeaderAccept(accepts);
            // The body list is sent as JSON.
            global::System.String[] contentTypes = new global::System.String[]
            {
                "application/json"
            };
            global::System.String contentType = this.apiClient.selectHeaderContentType(contentTypes);
            // bearerAuth is the sole authentication scheme named for this call.
            global::System.String[] authNames = new global::System.String[]
            {
                "bearerAuth"
            };
            ReturnType returnType = new ReturnType(this);
            // The POST result is cast to ResourceCopyResponseEntries, matching the type carried by
            // returnType; client-side failures propagate as ApiException.
            return (global::ch.talrinex.core.eue.io.swagger.client.model.ResourceCopyResponseEntries)this.apiClient.invokeAPI(path, "POST", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, returnType);
        }

        /// <summary>
        /// Uses the default client from Configuration when none is given.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 138, 162, 110 })]
        public CopyChildrenForAliasApiApi() : this(Configuration.getDefaultApiClient())
        {
        }

        [LineNumberTable(27)]
        public virtual global::ch.talrinex.core.eue.io.swagger.client.ApiClient getApiClient()
        {
            return this.apiClient;
        }

        /// <summary>
        /// Every request made after this call uses the new client.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 135, 162, 104 })]
        public virtual void setApiClient(global::ch.talrinex.core.eue.io.swagger.client.ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        private global::ch.talrinex.core.eue.io.swagger.client.ApiClient apiClient;

        /// <summary>
        /// GenericType subclass fixed to ResourceCopyResponseEntries, so the generic argument
        /// survives to run time and the client can pick the target model.
        /// </summary>
        [SpecialName]
        [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/eue/io/swagger/client/model/ResourceCopyResponseEntries;>;")]
        [EnclosingMethod(null, "resourceAliasAliasChildrenCopyPost", "(Ljava.lang.String;Ljava.util.List;Ljava.lang.String;Ljava.lang.String;Ljava.lang.Boolean;Ljava.lang.String;Ljava.lang.String;)Lch.talrinex.core.eue.io.swagger.client.model.ResourceCopyResponseEntries;")]
        internal class ReturnType : global::javax.ws.rs.core.GenericType
        {
            /// <summary>
            /// Reference to the enclosing API instance, set by the constructor.
            /// </summary>
            [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
            internal readonly global::ch.talrinex.core.eue.io.swagger.client.api.CopyChildrenForAliasApiApi api;

            [LineNumberTable(83)]
            internal ReturnType(global::ch.talrinex.core.eue.io.swagger.client.api.CopyChildrenForAliasApiApi api)
            {
                this.api = api;
            }
        }
    }
}
