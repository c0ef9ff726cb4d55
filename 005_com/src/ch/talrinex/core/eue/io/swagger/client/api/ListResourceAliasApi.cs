/*
 * Fetches the resource addressed by an alias with a GET on /resourceAlias/{alias} and returns a
 * UiFsModel. The request method rejects a null alias and fills the path. It then appends six
 * optional query values and the optional cookie and If-None-Match headers. It delegates the call
 * to the ApiClient field, which the constructors and setApiClient set. A ReturnType made per call
 * tells invokeAPI which model to build.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;

namespace ch.talrinex.core.eue.io.swagger.client.api
{
    public class ListResourceAliasApi : global::java.lang.Object
    {
        /// <summary>
        /// Keeps the client given; it is not null-checked, so a null client only fails when a
        /// request runs.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 136, 66, 105, 104 })]
        public ListResourceAliasApi(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Only alias is required. length and offset are boxed Integers, so either can be null;
        /// like the other optional arguments, this method does not check them itself.
        /// </summary>
        [Signature("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/util/List<Ljava/lang/String;>;Ljava/lang/String;)Lch/talrinex/core/eue/io/swagger/client/model/UiFsModel;")]
        [Throws(new string[] { "ch.talrinex.core.eue.io.swagger.client.ApiException" })]
        [LineNumberTable(new byte[]
        {
            159, 129, 66, 131, 103, 182, 114, 177, 103, 103, 135, 127, 0, 127, 0, 127,
            0, 127, 0, 127, 0, 159, 0, 103, 121, 103, 153, 177, 144, 169, 144, 145,
            105
        })]
        public virtual global::ch.talrinex.core.eue.io.swagger.client.model.UiFsModel resourceAliasAliasGet(string alias, string cookie, string ifNoneMatch, string downloadURIValidity, string fields, global::java.lang.Integer length, global::java.lang.Integer offset, global::java.util.List option, string sort)
        {
            if (alias == null)
            {
                // Thrown with a locally chosen 400 before any request is assembled.
                throw new global::ch.talrinex.core.eue.io.swagger.client.ApiException(400, "Missing the required parameter \'alias\' when calling resourceAliasAliasGet");
            }
            // Braces in the pattern are escaped because replaceAll takes a regex; the alias is
            // escaped before insertion. For example, an escaped alias "docs" yields
            // "/resourceAlias/docs".
            string path = global::java.lang.String.instancehelper_replaceAll("/resourceAlias/{alias}", "\\{alias\\}", this.apiClient.escapeString(global::java.lang.String.instancehelper_toString(alias)));
            // Per-call containers so no values leak between requests; formParams stays empty.
            global::java.util.List queryParams = new global::java.util.ArrayList();
            global::java.util.Map headerParams = new global::java.util.HashMap();
            global::java.util.Map formParams = new global::java.util.HashMap();
            // Query pairs are appended in a fixed order: downloadURIValidity, fields, length,
            // offset, option, sort.
            queryParams.addAll(this.apiClient.parameterToPairs("", "downloadURIValidity", downloadURIValidity));
            queryParams.addAll(this.apiClient.parameterToPairs("", "fields", fields));
            queryParams.addAll(this.apiClient.parameterToPairs("", "length", length));
            queryParams.addAll(this.apiClient.parameterToPairs("", "offset", offset));
            // option is a list and is the only value passed with the "multi" collection format;
            // every other query value here uses the empty format string.
            queryParams.addAll(this.apiClient.parameterToPairs("multi", "option", option));
            queryParams.addAll(this.apiClient.parameterToPairs("", "sort", sort));
            // Each header is put only for a non-null argument.
            if (cookie != null)
            {
                headerParams.put("cookie", this.apiClient.parameterToString(cookie));
            }
            if (ifNoneMatch != null)
            {
                // If-None-Match carries the caller's value after parameterToString conversion.
                headerParams.put("If-None-Match", this.apiClient.parameterToString(ifNoneMatch));
            }
            // UTF-8 JSON is the only Accept type offered.
            global::System.String[] accepts = new global::System.String[]
            {
                "application/json;charset=utf-8"
            };
            global::System.String accept = this.apiClient.selectHeaderAccept(accepts);
            // No Content-Type candidates, since the GET sends no body.
            global::System.String[] contentTypes = new global::System.String[0];
            global::System.String contentType = this.apiClient.selectHeaderContentType(contentTypes);
            // bearerAuth is the only scheme named.
            global::System.String[] authNames = new global::System.String[]
            {
                "bearerAuth"
            };
            // Supplies UiFsModel as the generic result type.
            ReturnType returnType = new ReturnType(this);
            // The body is null for this GET; the result is cast to UiFsModel, and failures raised
            // by the client propagate as ApiException.
            return (global::ch.talrinex.core.eue.io.swagger.client.model.UiFsModel)this.apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
        }

        /// <summary>
        /// Falls back to Configuration's default client.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 137, 98, 110 })]
        public ListResourceAliasApi() : this(Configuration.getDefaultApiClient())
        {
        }

        [LineNumberTable(29)]
        public virtual global::ch.talrinex.core.eue.io.swagger.client.ApiClient getApiClient()
        {
            return this.apiClient;
        }

        /// <summary>
        /// All later requests on this instance use the new client.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 134, 98, 104 })]
        public virtual void setApiClient(global::ch.talrinex.core.eue.io.swagger.client.ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        private global::ch.talrinex.core.eue.io.swagger.client.ApiClient apiClient;

        /// <summary>
        /// GenericType subclass fixed to UiFsModel, keeping the type argument at run time so the
        /// response can be mapped to that model.
        /// </summary>
        [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/eue/io/swagger/client/model/UiFsModel;>;")]
        [EnclosingMethod(null, "resourceAliasAliasGet", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.Integer;Ljava.lang.Integer;Ljava.util.List;Ljava.lang.String;)Lch.talrinex.core.eue.io.swagger.client.model.UiFsModel;")]
        [SpecialName]
        internal class ReturnType : global::javax.ws.rs.core.GenericType
        {
            /// <summary>
            /// Holds the enclosing API instance passed to the constructor.
            /// </summary>
            [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
            internal readonly global::ch.talrinex.core.eue.io.swagger.client.api.ListResourceAliasApi api;

            [LineNumberTable(90)]
            internal ReturnType(global::ch.talrinex.core.eue.io.swagger.client.api.ListResourceAliasApi api)
            {
                this.api = api;
            }
        }
    }
}
