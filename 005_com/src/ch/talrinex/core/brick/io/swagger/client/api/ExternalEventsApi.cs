/*
 * Wraps the /external_events endpoints: a filtered, sorted, paged list, a fetch by id, and a
 * create. Each method assembles the path, query pairs, empty header and form maps, Accept and
 * Content-Type choices and an empty auth-name list, then passes them to invokeAPI on the apiClient
 * field, which setApiClient can replace between calls. The nested GenericType descriptors tell
 * invokeAPI what to return, and each method casts that result to its declared type. The id of the
 * fetch and the body of the create are checked first, and a null value throws a 400 ApiException
 * before any request is built.
 */
using System;
using System.Collections.Generic;
using java.lang;
using java.util;
using javax.ws.rs.core;
using ch.talrinex.core.brick.io.swagger.client.model;

namespace ch.talrinex.core.brick.io.swagger.client.api {
    public class ExternalEventsApi {
        private ApiClient apiClient;

        public ExternalEventsApi(ApiClient apiClient) {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Chains to the other constructor with the client returned by
        /// Configuration.getDefaultApiClient() at construction time.
        /// </summary>
        public ExternalEventsApi() : this(Configuration.getDefaultApiClient()) {
            
        }

        public virtual ApiClient getApiClient() {
            return apiClient;
        }

        public virtual void setApiClient(ApiClient apiClient) {
            this.apiClient = apiClient;
        }
        
        /// <summary>
        /// Lists external events with GET /external_events. Besides cursor and per_page, it
        /// forwards a sort and six filter variants as query parameters. The sort and filter
        /// arguments are typed as plain objects, so how they become query text is left to
        /// parameterToPairs. None of the arguments is required.
        /// </summary>
        public virtual java.util.List getExternalEvents(string cursor, Integer perPage, System.Object sortBy, System.Object filter, System.Object filterGt, System.Object filterGteq, System.Object filterLike, System.Object filterLt, System.Object filterLteq) {
            
                // create path and map variables
                string localVarPath = "/external_events";

                // query params
                java.util.List localVarQueryParams = new java.util.ArrayList();

		// Pairs are appended in the fixed order cursor, per_page, sort_by, filter, filter_gt,
		// filter_gteq, filter_like, filter_lt, filter_lteq. The wire names are snake_case forms of
		// the argument names, so filterGteq becomes filter_gteq.
		localVarQueryParams.addAll(apiClient.parameterToPairs("", "cursor", cursor));
	        localVarQueryParams.addAll(apiClient.parameterToPairs("", "per_page", perPage));
	        localVarQueryParams.addAll(apiClient.parameterToPairs("", "sort_by", sortBy));
	        localVarQueryParams.addAll(apiClient.parameterToPairs("", "filter", filter));
	        localVarQueryParams.addAll(apiClient.parameterToPairs("", "filter_gt", filterGt));
	        localVarQueryParams.addAll(apiClient.parameterToPairs("", "filter_gteq", filterGteq));
	        localVarQueryParams.addAll(apiClient.parameterToPairs("", "filter_like", filterLike));
	        localVarQueryParams.addAll(apiClient.parameterToPairs("", "filter_lt", filterLt));
	        localVarQueryParams.addAll(apiClient.parameterToPairs("", "filter_lteq", filterLteq));

                // header params
                java.util.Map localVarHeaderParams = new java.util.HashMap();
                // form params
                java.util.Map localVarFormParams = new java.util.HashMap();

                   // JSON is the only response type offered; selectHeaderAccept turns this list
                   // into the Accept value.
                   string[] localVarAccepts = {
                "application/json"
                };
                   string localVarAccept = apiClient.selectHeaderAccept(localVarAccepts);

                   string[] localVarContentTypes = {
                    
                    };
                   string localVarContentType = apiClient.selectHeaderContentType(localVarContentTypes);

                   // No auth names are listed, so invokeAPI is given no authentication scheme for
                   // any call in this class.
                   string[] localVarAuthNames = new string[] {  };

                // A null body means nothing is serialized into this GET request.
                object localVarPostBody = null;

		//Generic Type for Method Return Type
		var localVarReturnType = new ExternalEventListType(this);

                // A null result passes through the cast, and a result that is not a java.util.List
                // throws InvalidCastException.
                return (java.util.List) apiClient.invokeAPI(localVarPath, "GET", localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarAccept, localVarContentType, localVarAuthNames, localVarReturnType);
            
        }

        /// <summary>
        /// Fetches one external event with GET /external_events/{id}. For id 7, {id} is replaced by
        /// escapeString applied to the text "7".
        /// </summary>
        public virtual ExternalEventEntity getExternalEventsId(Integer id) {
            
                // verify the required parameter 'id' is set
                if(id == null)
                    throw new ApiException(400, "Missing the required parameter 'id' when calling getExternalEventsId");

                // create path and map variables
                string localVarPath = "/external_events/{id}".Replace("{id}", apiClient.escapeString(id.toString()));

                // query params
                java.util.List localVarQueryParams = new java.util.ArrayList();

                // header params
                java.util.Map localVarHeaderParams = new java.util.HashMap();
                // form params
                java.util.Map localVarFormParams = new java.util.HashMap();

                   string[] localVarAccepts = {
                "application/json"
                };
                   string localVarAccept = apiClient.selectHeaderAccept(localVarAccepts);

                   string[] localVarContentTypes = {
                    
                    };
                   string localVarContentType = apiClient.selectHeaderContentType(localVarContentTypes);

                   string[] localVarAuthNames = new string[] {  };

                object localVarPostBody = null;

		//Generic Type for Method Return Type
		var localVarReturnType = new GetExternalEventType(this);

                // The cast to ExternalEventEntity lets null through and throws
                // InvalidCastException for any other type.
                return (ExternalEventEntity) apiClient.invokeAPI(localVarPath, "GET", localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarAccept, localVarContentType, localVarAuthNames, localVarReturnType);
            
        }

        /// <summary>
        /// Creates an external event with POST /external_events, sending body as JSON and returning
        /// the ExternalEventEntity built from the response.
        /// </summary>
        public virtual ExternalEventEntity postExternalEvents(ExternalEventsBody body) {
	    // The body is taken first but sent only after the null check below. Unlike postClickwraps,
	    // a null body here throws a 400 ApiException and no request is made.
	    var localVarPostBody = body;
            
                // verify the required parameter 'body' is set
                if(body == null)
                    throw new ApiException(400, "Missing the required parameter 'body' when calling postExternalEvents");

                // create path and map variables
                string localVarPath = "/external_events";

                // query params
                java.util.List localVarQueryParams = new java.util.ArrayList();

                // header params
                java.util.Map localVarHeaderParams = new java.util.HashMap();
                // form params
                java.util.Map localVarFormParams = new java.util.HashMap();

                   string[] localVarAccepts = {
                "application/json"
                };
                   string localVarAccept = apiClient.selectHeaderAccept(localVarAccepts);

                   // JSON is declared as the request Content-Type because this call sends a body.
                   string[] localVarContentTypes = {
                    "application/json"
                    };
                   string localVarContentType = apiClient.selectHeaderContentType(localVarContentTypes);

                   string[] localVarAuthNames = new string[] {  };

		//Generic Type for Method Return Type
		var localVarReturnType = new PostExternalEventType(this);

                // The created entity is returned after the same cast as in getExternalEventsId.
                return (ExternalEventEntity) apiClient.invokeAPI(localVarPath, "POST", localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarAccept, localVarContentType, localVarAuthNames, localVarReturnType);
            
        }

	/// <summary>
	/// These descriptors extend the non-generic GenericType base and state their type argument in
	/// the Signature attribute. The list descriptor names a List of ExternalEventEntity, and the
	/// get and post descriptors each name a single ExternalEventEntity. Each keeps the
	/// ExternalEventsApi that created it in api.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/ExternalEventEntity;>;>;")]
	internal class ExternalEventListType : javax.ws.rs.core.GenericType { internal readonly ExternalEventsApi api; internal ExternalEventListType(ExternalEventsApi owner) { api = owner; } }
	[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/brick/io/swagger/client/model/ExternalEventEntity;>;")]
	internal class GetExternalEventType : javax.ws.rs.core.GenericType { internal readonly ExternalEventsApi api; internal GetExternalEventType(ExternalEventsApi owner) { api = owner; } }
	[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/brick/io/swagger/client/model/ExternalEventEntity;>;")]
	internal class PostExternalEventType : javax.ws.rs.core.GenericType { internal readonly ExternalEventsApi api; internal PostExternalEventType(ExternalEventsApi owner) { api = owner; } }
    }
}
