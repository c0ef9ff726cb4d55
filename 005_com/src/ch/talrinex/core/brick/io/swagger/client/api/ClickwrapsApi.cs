/*
 * Wraps the /clickwraps REST endpoints as typed method calls: list, fetch by id, create, update
 * and delete. Each method builds the same set of request parts (a path with any id substituted,
 * query pairs, empty header and form maps, Accept and Content-Type choices, an empty list of auth
 * names) and hands them to invokeAPI on the apiClient field. The GenericType descriptor built per
 * call from the nested types at the end of the class tells invokeAPI what type to return, and each
 * method casts that result to its declared type. The client can be swapped with setApiClient, and
 * each call reads the field when it runs.
 */
using System;
using System.Collections.Generic;
using java.lang;
using java.util;
using javax.ws.rs.core;
using ch.talrinex.core.brick.io.swagger.client.model;

namespace ch.talrinex.core.brick.io.swagger.client.api {
    public class ClickwrapsApi {
        /// <summary>
        /// Every request method reads this field when it runs, so replacing it through setApiClient
        /// affects only calls made afterwards; if it is null, a call fails with a
        /// NullReferenceException at its first apiClient use.
        /// </summary>
        private ApiClient apiClient;

        public ClickwrapsApi(ApiClient apiClient) {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Chains to the other constructor with the client returned by
        /// Configuration.getDefaultApiClient() at construction time.
        /// </summary>
        public ClickwrapsApi() : this(Configuration.getDefaultApiClient()) {
            
        }

        public virtual ApiClient getApiClient() {
            return apiClient;
        }

        public virtual void setApiClient(ApiClient apiClient) {
            this.apiClient = apiClient;
        }
        
        /// <summary>
        /// Sends DELETE to /clickwraps/{id}. Null is passed as both the body and the return type,
        /// and the value of invokeAPI is not used, so the method returns nothing.
        /// </summary>
        public virtual void deleteClickwrapsId(Integer id) {
            // A null id throws a 400 ApiException here, before any path is built or any request is
            // made.
            if(id == null)
	            throw new ApiException(400, "Missing the required parameter 'id' when calling deleteClickwrapsId");
	        
	        // create path and map variables
	        string localVarPath = "/clickwraps/{id}".Replace("{id}", apiClient.escapeString(id.toString()));

	        // query params
	        java.util.List localVarQueryParams = new java.util.ArrayList();

	        // header params
	        java.util.Map localVarHeaderParams = new java.util.HashMap();
	        // form params
	        java.util.Map localVarFormParams = new java.util.HashMap();

	        // Both the Accept and Content-Type lists are empty here, unlike the other methods in
	        // this class. What selectHeaderAccept and selectHeaderContentType return for an empty
	        // list is left to ApiClient.
	        string[] localVarAccepts = {  };
	        string localVarAccept = apiClient.selectHeaderAccept(localVarAccepts);

	        string[] localVarContentTypes = {  };
	        string localVarContentType = apiClient.selectHeaderContentType(localVarContentTypes);

	        // No auth names are listed, so invokeAPI is given no authentication scheme for this
	        // call; the same holds for every method in this class.
	        string[] localVarAuthNames = new string[] {  };

	        
	        // Argument order is path, HTTP method, query pairs, body, headers, form fields,
	        // Accept, Content-Type, auth names, return type; here the body and the return type are
	        // both null.
	        apiClient.invokeAPI(localVarPath, "DELETE", localVarQueryParams, null, localVarHeaderParams, localVarFormParams, localVarAccept, localVarContentType, localVarAuthNames, null);
        }

        /// <summary>
        /// Lists clickwraps with GET /clickwraps, paging through the cursor and per_page query
        /// parameters. The path has no placeholder, so there is no null check and either argument
        /// may be null; how a null value affects the query is decided by parameterToPairs.
        /// </summary>
        public virtual java.util.List getClickwraps(string cursor, Integer perPage) {
            
                // create path and map variables
                string localVarPath = "/clickwraps";

                // query params
                java.util.List localVarQueryParams = new java.util.ArrayList();

		// Each call turns one argument into query pairs and appends them, so the query keeps
		// cursor before per_page. The wire names are snake_case (per_page), not the C# parameter
		// names.
		localVarQueryParams.addAll(apiClient.parameterToPairs("", "cursor", cursor));
	        localVarQueryParams.addAll(apiClient.parameterToPairs("", "per_page", perPage));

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

                   // A GET sends no body, so no request content type is listed.
                   string[] localVarContentTypes = {
                    
                    };
                   string localVarContentType = apiClient.selectHeaderContentType(localVarContentTypes);

                   string[] localVarAuthNames = new string[] {  };

                // A null body means nothing is serialized into the request.
                object localVarPostBody = null;

		//Generic Type for Method Return Type
		var localVarReturnType = new ClickwrapListType(this);

                // The cast passes a null result through unchanged and throws InvalidCastException
                // if invokeAPI returns an object that is not a java.util.List.
                return (java.util.List) apiClient.invokeAPI(localVarPath, "GET", localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarAccept, localVarContentType, localVarAuthNames, localVarReturnType);
            
        }

        /// <summary>
        /// Fetches one clickwrap with GET /clickwraps/{id}. It follows the same request shape as
        /// the list call, except that it requires an id in the path and returns a single
        /// ClickwrapEntity. For id 42, {id} is replaced by escapeString applied to the text "42".
        /// </summary>
        public virtual ClickwrapEntity getClickwrapsId(Integer id) {
            
                // verify the required parameter 'id' is set
                if(id == null)
                    throw new ApiException(400, "Missing the required parameter 'id' when calling getClickwrapsId");

                // create path and map variables
                string localVarPath = "/clickwraps/{id}".Replace("{id}", apiClient.escapeString(id.toString()));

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
		var localVarReturnType = new GetClickwrapType(this);

                // The cast to ClickwrapEntity follows the same rule as in the list call: null
                // passes through, and a result of another type throws.
                return (ClickwrapEntity) apiClient.invokeAPI(localVarPath, "GET", localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarAccept, localVarContentType, localVarAuthNames, localVarReturnType);
            
        }

        /// <summary>
        /// Updates a clickwrap with PATCH /clickwraps/{id}, sending body as JSON and returning the
        /// ClickwrapEntity that invokeAPI builds from the response.
        /// </summary>
        public virtual ClickwrapEntity patchClickwrapsId(Integer id, ClickwrapsIdBody body) {
	    // The body is taken before the id check and is never checked itself, so a null body is
	    // passed to invokeAPI as is.
	    var localVarPostBody = body;
            
                // verify the required parameter 'id' is set
                if(id == null)
                    throw new ApiException(400, "Missing the required parameter 'id' when calling patchClickwrapsId");

                // create path and map variables
                string localVarPath = "/clickwraps/{id}".Replace("{id}", apiClient.escapeString(id.toString()));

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

                   // JSON is declared as the request Content-Type here, unlike the GET calls,
                   // because this call sends a body.
                   string[] localVarContentTypes = {
                    "application/json"
                    };
                   string localVarContentType = apiClient.selectHeaderContentType(localVarContentTypes);

                   string[] localVarAuthNames = new string[] {  };

		//Generic Type for Method Return Type
		var localVarReturnType = new PatchClickwrapType(this);

                return (ClickwrapEntity) apiClient.invokeAPI(localVarPath, "PATCH", localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarAccept, localVarContentType, localVarAuthNames, localVarReturnType);
            
        }

        /// <summary>
        /// Creates a clickwrap with POST /clickwraps, sending body as JSON. There is no path
        /// variable and no null check on body, so nothing here can throw before invokeAPI.
        /// </summary>
        public virtual ClickwrapEntity postClickwraps(ClickwrapsBody body) {
	    var localVarPostBody = body;
            
                // create path and map variables
                string localVarPath = "/clickwraps";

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
                    "application/json"
                    };
                   string localVarContentType = apiClient.selectHeaderContentType(localVarContentTypes);

                   string[] localVarAuthNames = new string[] {  };

		//Generic Type for Method Return Type
		var localVarReturnType = new PostClickwrapType(this);

                // Returns the created ClickwrapEntity after the same cast as the other
                // single-entity calls.
                return (ClickwrapEntity) apiClient.invokeAPI(localVarPath, "POST", localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarAccept, localVarContentType, localVarAuthNames, localVarReturnType);
            
        }

	/// <summary>
	/// Each nested descriptor extends the non-generic GenericType base and states its type argument
	/// only in the Signature attribute. This one names a List of ClickwrapEntity; the three below
	/// each name a single ClickwrapEntity. Each keeps the ClickwrapsApi that created it in api.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/ClickwrapEntity;>;>;")]
	internal class ClickwrapListType : javax.ws.rs.core.GenericType { internal readonly ClickwrapsApi api; internal ClickwrapListType(ClickwrapsApi owner) { api = owner; } }
	/// <summary>
	/// The Get, Patch and Post descriptors carry identical signatures but are separate classes, one
	/// per calling method.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/brick/io/swagger/client/model/ClickwrapEntity;>;")]
	internal class GetClickwrapType : javax.ws.rs.core.GenericType { internal readonly ClickwrapsApi api; internal GetClickwrapType(ClickwrapsApi owner) { api = owner; } }
	[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/brick/io/swagger/client/model/ClickwrapEntity;>;")]
	internal class PatchClickwrapType : javax.ws.rs.core.GenericType { internal readonly ClickwrapsApi api; internal PatchClickwrapType(ClickwrapsApi owner) { api = owner; } }
	[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/brick/io/swagger/client/model/ClickwrapEntity;>;")]
	internal class PostClickwrapType : javax.ws.rs.core.GenericType { internal readonly ClickwrapsApi api; internal PostClickwrapType(ClickwrapsApi owner) { api = owner; } }
    }
}
