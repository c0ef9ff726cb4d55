/*
 * Wraps the /dns_records listing endpoint. getDnsRecords builds a GET request with cursor and
 * per_page query pairs and passes it to invokeAPI on the apiClient field, which setApiClient can
 * replace between calls. The nested DnsRecordListType describes the response type, and the result
 * is cast to java.util.List.
 */
using System;
using System.Collections.Generic;
using java.lang;
using java.util;
using javax.ws.rs.core;
using ch.talrinex.core.brick.io.swagger.client.model;

namespace ch.talrinex.core.brick.io.swagger.client.api {
    public class DnsRecordsApi {
        private ApiClient apiClient;

        public DnsRecordsApi(ApiClient apiClient) {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Uses the client returned by Configuration.getDefaultApiClient() when the instance is
        /// constructed.
        /// </summary>
        public DnsRecordsApi() : this(Configuration.getDefaultApiClient()) {
            
        }

        public virtual ApiClient getApiClient() {
            return apiClient;
        }

        public virtual void setApiClient(ApiClient apiClient) {
            this.apiClient = apiClient;
        }
        
        /// <summary>
        /// Both arguments are optional. There is no path variable and so no null check, and a null
        /// body is passed because a GET sends nothing.
        /// </summary>
        public virtual java.util.List getDnsRecords(string cursor, Integer perPage) {
            
                // create path and map variables
                string localVarPath = "/dns_records";

                // query params
                java.util.List localVarQueryParams = new java.util.ArrayList();

		// Query order is cursor, then per_page, using the snake_case wire names.
		localVarQueryParams.addAll(apiClient.parameterToPairs("", "cursor", cursor));
	        localVarQueryParams.addAll(apiClient.parameterToPairs("", "per_page", perPage));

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
		var localVarReturnType = new DnsRecordListType(this);

                // A null result passes through the cast, and a result that is not a java.util.List
                // throws InvalidCastException.
                return (java.util.List) apiClient.invokeAPI(localVarPath, "GET", localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarAccept, localVarContentType, localVarAuthNames, localVarReturnType);
            
        }

	/// <summary>
	/// This Signature names java.util.List without an element type, whereas the list descriptors in
	/// the other API classes name their entity type.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List;>;")]
	internal class DnsRecordListType : javax.ws.rs.core.GenericType { internal readonly DnsRecordsApi api; internal DnsRecordListType(DnsRecordsApi owner) { api = owner; } }
    }
}
