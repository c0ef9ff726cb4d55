/*
 * Fetches a resource by id with a GET on /resource/{resourceId} and returns a UiFsModel. It
 * follows the same flow as the alias lookup but addresses the resource by id. The request method
 * rejects a null id and fills the path. It then adds six optional query values and two optional
 * headers before calling invokeAPI on the stored ApiClient. That client comes from one of the
 * constructors or setApiClient. A ReturnType built per call names the result model.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;

namespace ch.talrinex.core.eue.io.swagger.client.api
{
    public class ListResourceApi : global::java.lang.Object
    {
        /// <summary>
        /// Only resourceId is required. length and offset are nullable Integers, and this method
        /// checks none of the optional arguments itself.
        /// </summary>
        [Signature("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/util/List<Ljava/lang/String;>;Ljava/lang/String;)Lch/talrinex/core/eue/io/swagger/client/model/UiFsModel;")]
        [LineNumberTable(new byte[]
        {
            159, 129, 66, 131, 103, 182, 114, 177, 103, 103, 135, 127, 0, 127, 0, 127,
            0, 127, 0, 127, 0, 159, 0, 103, 121, 103, 153, 177, 144, 169, 144, 145,
            105
        })]
        [Throws(new string[] { "ch.talrinex.core.eue.io.swagger.client.ApiException" })]
        public virtual global::ch.talrinex.core.eue.io.swagger.client.model.UiFsModel resourceResourceIdGet(string resourceId, string cookie, string ifNoneMatch, string downloadURIValidity, string fields, global::java.lang.Integer length, global::java.lang.Integer offset, global::java.util.List option, string sort)
        {
            if (resourceId == null)
            {
                // A null id is rejected locally with status 400, so no request is sent.
                throw new global::ch.talrinex.core.eue.io.swagger.client.ApiException(400, "Missing the required parameter \'resourceId\' when calling resourceResourceIdGet");
            }
            // The regex-escaped placeholder is replaced by the escaped id. For example, an escaped
            // id "r1" gives "/resource/r1".
            string path = global::java.lang.String.instancehelper_replaceAll("/resource/{resourceId}", "\\{resourceId\\}", this.apiClient.escapeString(global::java.lang.String.instancehelper_toString(resourceId)));
            // Fresh collections per call; formParams is never filled but is still required by
            // invokeAPI.
            global::java.util.List queryParams = new global::java.util.ArrayList();
            global::java.util.Map headerParams = new global::java.util.HashMap();
            global::java.util.Map formParams = new global::java.util.HashMap();
            // Order of query pairs: downloadURIValidity, fields, length, offset, option, sort.
            queryParams.addAll(this.apiClient.parameterToPairs("", "downloadURIValidity", downloadURIValidity));
            queryParams.addAll(this.apiClient.parameterToPairs("", "fields", fields));
            queryParams.addAll(this.apiClient.parameterToPairs("", "length", length));
            queryParams.addAll(this.apiClient.parameterToPairs("", "offset", offset));
            // The option list goes with the "multi" collection format, unlike the single values
            // around it, which use the empty format string.
            queryParams.addAll(this.apiClient.parameterToPairs("multi", "option", option));
            queryParams.addAll(this.apiClient.parameterToPairs("", "sort", sort));
            // Headers appear only when their argument is non-null.
            if (cookie != null)
            {
                headerParams.put("cookie", this.apiClient.parameterToString(cookie));
            }
            if (ifNoneMatch != null)
            {
                // Sends the caller's If-None-Match value after parameterToString conversion.
                headerParams.put("If-None-Match", this.apiClient.parameterToString(ifNoneMatch));
            }
            // UTF-8 JSON is the only Accept type offered.
            global::System.String[] accepts = new global::System.String[]
            {
                "application/json;charset=utf-8"
            };
            global::System.String accept = this.apiClient.selectHeaderAccept(accepts);
            // No Content-Type candidates, because no body is sent.
            global::System.String[] contentTypes = new global::System.String[0];
            global::System.String contentType = this.apiClient.selectHeaderContentType(contentTypes);
            // bearerAuth is the sole authentication scheme listed.
            global::System.String[] authNames = new global::System.String[]
            {
                "bearerAuth"
            };
            // Carries UiFsModel as the generic result type for invokeAPI.
            ReturnType returnType = new ReturnType(this);
            // The body is null for this GET; the result is cast to UiFsModel, and client-side
            // failures surface as ApiException.
            return (global::ch.talrinex.core.eue.io.swagger.client.model.UiFsModel)this.apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
        }

        /// <summary>
        /// Chains to the client-taking constructor with Configuration's default client.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 137, 98, 110 })]
        public ListResourceApi() : this(Configuration.getDefaultApiClient())
        {
        }

        [LineNumberTable(29)]
        public virtual global::ch.talrinex.core.eue.io.swagger.client.ApiClient getApiClient()
        {
            return this.apiClient;
        }

        /// <summary>
        /// Replacing the client redirects every later request from this instance.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 134, 98, 104 })]
        public virtual void setApiClient(global::ch.talrinex.core.eue.io.swagger.client.ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Stores the client without a null check; a null one fails at the first
        /// resourceResourceIdGet call.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 136, 66, 105, 104 })]
        public ListResourceApi(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        private global::ch.talrinex.core.eue.io.swagger.client.ApiClient apiClient;

        /// <summary>
        /// GenericType subclass fixed to UiFsModel so the client can see the target type at run
        /// time.
        /// </summary>
        [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/eue/io/swagger/client/model/UiFsModel;>;")]
        [SpecialName]
        [EnclosingMethod(null, "resourceResourceIdGet", "(Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;Ljava.lang.Integer;Ljava.lang.Integer;Ljava.util.List;Ljava.lang.String;)Lch.talrinex.core.eue.io.swagger.client.model.UiFsModel;")]
        internal class ReturnType : global::javax.ws.rs.core.GenericType
        {
            /// <summary>
            /// Reference to the enclosing API instance set by the constructor.
            /// </summary>
            [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
            internal readonly global::ch.talrinex.core.eue.io.swagger.client.api.ListResourceApi api;

            [LineNumberTable(90)]
            internal ReturnType(global::ch.talrinex.core.eue.io.swagger.client.api.ListResourceApi api)
            {
                this.api = api;
            }
        }
    }
}
