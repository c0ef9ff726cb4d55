/*
 * Reads the shares of the current caller with a GET on the fixed path /share and returns them as a
 * UserSharesModel. The single request method needs no path parameter, so it has no
 * required-argument check. It adds the optional "option" query value and cookie header, then calls
 * the stored ApiClient. The constructors or setApiClient supply that client. A per-call ReturnType
 * names the model for the response.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;

namespace ch.talrinex.core.eue.io.swagger.client.api
{
    public class GetUserSharesApi : global::java.lang.Object
    {
        /// <summary>
        /// Both arguments are optional; the method passes them on without any null check of its
        /// own.
        /// </summary>
        [Throws(new string[] { "ch.talrinex.core.eue.io.swagger.client.ApiException" })]
        [LineNumberTable(new byte[] { 159, 131, 98, 131, 167, 103, 103, 135, 158, 103, 153, 177, 144, 169, 144, 145, 105 })]
        public virtual global::ch.talrinex.core.eue.io.swagger.client.model.UserSharesModel shareGet(string cookie, string option)
        {
            // The path has no placeholder, so no substitution or escaping is done.
            string path = "/share";
            // New collections on each call keep requests separate; formParams is never filled.
            global::java.util.List queryParams = new global::java.util.ArrayList();
            global::java.util.Map headerParams = new global::java.util.HashMap();
            global::java.util.Map formParams = new global::java.util.HashMap();
            // The only query value, passed with an empty collection-format argument as a single
            // value.
            queryParams.addAll(this.apiClient.parameterToPairs("", "option", option));
            // A null cookie leaves the header out.
            if (cookie != null)
            {
                headerParams.put("cookie", this.apiClient.parameterToString(cookie));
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
            global::System.String[] authNames = new global::System.String[]
            {
                "bearerAuth"
            };
            // Names UserSharesModel as the generic result type.
            ReturnType returnType = new ReturnType(this);
            // The body is null for this GET; the result is cast to the type carried by returnType,
            // and client failures surface as ApiException.
            return (global::ch.talrinex.core.eue.io.swagger.client.model.UserSharesModel)this.apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
        }

        /// <summary>
        /// Stores the client unchecked; a null one fails at the first shareGet call.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 136, 66, 105, 104 })]
        public GetUserSharesApi(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Uses Configuration's default client.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 137, 98, 110 })]
        public GetUserSharesApi() : this(Configuration.getDefaultApiClient())
        {
        }

        [LineNumberTable(29)]
        public virtual global::ch.talrinex.core.eue.io.swagger.client.ApiClient getApiClient()
        {
            return this.apiClient;
        }

        [LineNumberTable(new byte[] { 159, 134, 98, 104 })]
        public virtual void setApiClient(global::ch.talrinex.core.eue.io.swagger.client.ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        private global::ch.talrinex.core.eue.io.swagger.client.ApiClient apiClient;

        /// <summary>
        /// GenericType subclass fixed to UserSharesModel so the type argument is available at run
        /// time when the response is read.
        /// </summary>
        [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/eue/io/swagger/client/model/UserSharesModel;>;")]
        [SpecialName]
        [EnclosingMethod(null, "shareGet", "(Ljava.lang.String;Ljava.lang.String;)Lch.talrinex.core.eue.io.swagger.client.model.UserSharesModel;")]
        internal class ReturnType : global::javax.ws.rs.core.GenericType
        {
            [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
            internal readonly global::ch.talrinex.core.eue.io.swagger.client.api.GetUserSharesApi api;

            [LineNumberTable(71)]
            internal ReturnType(global::ch.talrinex.core.eue.io.swagger.client.api.GetUserSharesApi api)
            {
                this.api = api;
            }
        }
    }
}
