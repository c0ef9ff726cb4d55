/*
 * Posts a list of ShareCreationRequestEntry objects as JSON to /resource/{resourceId}/share and
 * returns a ShareCreationResponseModel. The one request method validates the id, fills the path,
 * adds the optional "option" query value and cookie header, then calls invokeAPI on the stored
 * ApiClient. The client is chosen by a constructor or replaced by setApiClient, and must be set
 * before a request. A ReturnType created per call names the model to deserialize.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;

namespace ch.talrinex.core.eue.io.swagger.client.api
{
    public class CreateShareApi : global::java.lang.Object
    {
        /// <summary>
        /// The client every request from this instance goes through; it is replaced wholesale by
        /// setApiClient.
        /// </summary>
        private global::ch.talrinex.core.eue.io.swagger.client.ApiClient apiClient;

        /// <summary>
        /// No null check is made on the supplied client; a null one only fails when
        /// resourceResourceIdSharePost runs.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 136, 98, 105, 104 })]
        public CreateShareApi(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Delegates to the other constructor with Configuration's default client.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 137, 130, 110 })]
        public CreateShareApi() : this(Configuration.getDefaultApiClient())
        {
        }

        [LineNumberTable(30)]
        public virtual global::ch.talrinex.core.eue.io.swagger.client.ApiClient getApiClient()
        {
            return this.apiClient;
        }

        [LineNumberTable(new byte[] { 159, 134, 130, 104 })]
        public virtual void setApiClient(global::ch.talrinex.core.eue.io.swagger.client.ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Only resourceId is validated; body, cookie and option are forwarded without checks by
        /// this method. Unlike the copy calls, this one sends no If-Match header.
        /// </summary>
        [Signature("(Ljava/lang/String;Ljava/util/List<Lch/talrinex/core/eue/io/swagger/client/model/ShareCreationRequestEntry;>;Ljava/lang/String;Ljava/lang/String;)Lch/talrinex/core/eue/io/swagger/client/model/ShareCreationResponseModel;")]
        [LineNumberTable(new byte[] { 159, 130, 66, 131, 103, 182, 114, 177, 103, 103, 136, 159, 0, 103, 153, 177, 144, 177, 144, 145, 105 })]
        [Throws(new string[] { "ch.talrinex.core.eue.io.swagger.client.ApiException" })]
        public virtual global::ch.talrinex.core.eue.io.swagger.client.model.ShareCreationResponseModel resourceResourceIdSharePost(string resourceId, global::java.util.List body, string cookie, string option)
        {
            global::java.util.List postBody = body;
            if (resourceId == null)
            {
                // Thrown with a local 400 status before any request is built, so the server is
                // never contacted for a null id.
                throw new global::ch.talrinex.core.eue.io.swagger.client.ApiException(400, "Missing the required parameter \'resourceId\' when calling resourceResourceIdSharePost");
            }
            // Braces are escaped because replaceAll reads its pattern as a regex. For example, an
            // escaped id "r1" yields "/resource/r1/share".
            string path = global::java.lang.String.instancehelper_replaceAll("/resource/{resourceId}/share", "\\{resourceId\\}", this.apiClient.escapeString(global::java.lang.String.instancehelper_toString(resourceId)));
            // Fresh per-call containers; formParams stays empty but is a required argument of
            // invokeAPI.
            global::java.util.List queryParams = new global::java.util.ArrayList();
            global::java.util.Map headerParams = new global::java.util.HashMap();
            global::java.util.Map formParams = new global::java.util.HashMap();
            // The only query value; the empty first argument is the collection format for a single
            // value.
            queryParams.addAll(this.apiClient.parameterToPairs("", "option", option));
            // The cookie header is added only when a cookie is given.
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
            // The share entries are sent as a JSON body.
            global::System.String[] contentTypes = new global::System.String[]
            {
                "application/json"
            };
            global::System.String contentType = this.apiClient.selectHeaderContentType(contentTypes);
            global::System.String[] authNames = new global::System.String[]
            {
                "bearerAuth"
            };
            // Carries ShareCreationResponseModel as the generic result type for invokeAPI.
            ReturnType returnType = new ReturnType(this);
            // Cast to the type named by returnType; errors from the client reach the caller as
            // ApiException.
            return (global::ch.talrinex.core.eue.io.swagger.client.model.ShareCreationResponseModel)this.apiClient.invokeAPI(path, "POST", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, returnType);
        }

        /// <summary>
        /// GenericType subclass fixed to ShareCreationResponseModel, which keeps the type argument
        /// available at run time for deserializing the response.
        /// </summary>
        [Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/eue/io/swagger/client/model/ShareCreationResponseModel;>;")]
        [SpecialName]
        [EnclosingMethod(null, "resourceResourceIdSharePost", "(Ljava.lang.String;Ljava.util.List;Ljava.lang.String;Ljava.lang.String;)Lch.talrinex.core.eue.io.swagger.client.model.ShareCreationResponseModel;")]
        internal class ReturnType : global::javax.ws.rs.core.GenericType
        {
            [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
            internal readonly global::ch.talrinex.core.eue.io.swagger.client.api.CreateShareApi api;

            [LineNumberTable(79)]
            internal ReturnType(global::ch.talrinex.core.eue.io.swagger.client.api.CreateShareApi api)
            {
                this.api = api;
            }
        }
    }
}
