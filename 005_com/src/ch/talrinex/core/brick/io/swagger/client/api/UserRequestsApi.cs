/*
 * Wraps the REST endpoints under /user_requests so callers can list, fetch, create and delete user
 * requests. Each method builds a path, query pairs and Accept and Content-Type choices, then
 * passes them to the ApiClient's invokeAPI, which sends the request. The GenericType subclasses at
 * the end tell invokeAPI which type to build from the JSON response. Every request reads the
 * single ApiClient field, so calling setApiClient changes the client used by all later calls.
 */
using System;
using ch.talrinex.core.brick.io.swagger.client;
using ch.talrinex.core.brick.io.swagger.client.model;


using javax.ws.rs.core;
using java.util;


namespace ch.talrinex.core.brick.io.swagger.client.api {

    public class UserRequestsApi  
    {

            /// <summary>
            /// Every request method reads this field and none of them checks it for null, so a
            /// usable client must be set before any call.
            /// </summary>
            private ApiClient apiClient;

            public UserRequestsApi(ApiClient apiClient) {
                
                this.apiClient=apiClient;
            }

            /// <summary>
            /// Uses whatever client Configuration.getDefaultApiClient returns at construction time.
            /// The field is read on every call, so setApiClient can still replace it afterwards.
            /// </summary>
            public UserRequestsApi() {
                
                this.apiClient=Configuration.getDefaultApiClient();
            }

            public virtual ApiClient getApiClient() {
                
                return apiClient;
            }

            public virtual void setApiClient(ApiClient apiClient) {
                
                this.apiClient=apiClient;
            }

            /// <summary>
            /// Sends a DELETE request to /user_requests/{id}. The id is turned into text and
            /// escaped before it is put into the path, so an id of 42 gives /user_requests/42. A
            /// null id throws an ApiException with code 400 before anything is built.
            /// </summary>
            public virtual void deleteUserRequestsId(java.lang.Integer id) {
                
                // verify the required parameter 'id' is set
                if(id==null) throw new ApiException(400, "Missing the required parameter 'id' when calling deleteUserRequestsId");
                // create path and map variables
                string path="/user_requests/{id}".Replace("{id}",apiClient.escapeString(id.toString()));

                // query params
                List queryParams=new ArrayList();

                Map headerParams=new HashMap();
                Map formParams=new HashMap();
                // No media types are offered here because this call reads no response body. The
                // empty array leaves the Accept value up to selectHeaderAccept.
                string[] localVarAccepts=new string[0];
                string localVarHeaderAccept=apiClient.selectHeaderAccept(localVarAccepts);

                // header params
                string[] localVarContentTypes=new string[0];
                string localVarHeaderContentType=apiClient.selectHeaderContentType(localVarContentTypes);

                // authentication setting, if any
                String[] authNames = new String[] {  };


                // Passing null for both the body and the return type means nothing is serialized
                // or deserialized, which matches the void result.
                apiClient.invokeAPI(path, "DELETE", queryParams, null, headerParams, formParams, localVarHeaderAccept, localVarHeaderContentType, authNames, null);
            }

            /// <summary>
            /// Lists user requests one page at a time. The cursor and per_page values go into the
            /// query string through parameterToPairs, and neither one is checked here.
            /// </summary>
            public virtual List getUserRequests (string cursor, java.lang.Integer perPage) {
                string path="/user_requests";
                
                // query params
                List queryParams=new ArrayList();
                Map headerParams=new HashMap();
                Map formParams=new HashMap();
 queryParams.addAll(apiClient.parameterToPairs("", "cursor", cursor));

 queryParams.addAll(apiClient.parameterToPairs("", "per_page", perPage));

                string[] localVarAccepts=new string[]
                {
"application/json"                };
                string localVarHeaderAccept=apiClient.selectHeaderAccept(localVarAccepts);

                // header params
                string[] localVarContentTypes=new string[0];
                string localVarHeaderContentType=apiClient.selectHeaderContentType(localVarContentTypes);

                // authentication setting, if any
                String[] authNames = new String[] {  };

      // UserRequestListType sets the element type, so invokeAPI deserializes the JSON array into
      // UserRequestEntity items. The cast to the raw List type then returns that list without its
      // element type.
      GenericType localVarReturnType = new UserRequestListType();
                    return (List) apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, localVarHeaderAccept, localVarHeaderContentType, authNames, localVarReturnType);
            }

            /// <summary>
            /// Builds the path and checks for null the same way as deleteUserRequestsId, but it
            /// asks for JSON and reads a single UserRequestEntity from the response.
            /// </summary>
            public virtual UserRequestEntity getUserRequestsId (java.lang.Integer id) {
                
                // verify the required parameter 'id' is set
                if (id == null) throw new ApiException(400, "Missing the required parameter 'id' when calling getUserRequestsId");
                // create path and map variables
                string path = "/user_requests/{id}".Replace("{id}", apiClient.escapeString(id.toString()));

                    // query params
                    List queryParams = new ArrayList();
                        Map headerParams=new HashMap();
                        Map formParams=new HashMap();
 
                    string[] localVarAccepts=new string[]
                    {
"application/json"                    };
                    string localVarHeaderAccept=apiClient.selectHeaderAccept(localVarAccepts);

                    // header params
                    string[] localVarContentTypes=new string[0];
                    string localVarHeaderContentType=apiClient.selectHeaderContentType(localVarContentTypes);

                    // authentication setting, if any
                    String[] authNames = new String[] {  };

      GenericType localVarReturnType = new UserRequestEntityType();
                        return (UserRequestEntity) apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, localVarHeaderAccept, localVarHeaderContentType, authNames, localVarReturnType);
            }

            /// <summary>
            /// The body is sent as the request payload. Because the Content-Type list below offers
            /// only application/json, it is serialized as JSON. It is assigned before the null
            /// check, but nothing is sent until invokeAPI runs.
            /// </summary>
            public virtual UserRequestEntity postUserRequests (UserRequestsBody body) {
                object postBody=body;

                // verify the required parameter 'body' is set
                if (body == null) throw new ApiException(400, "Missing the required parameter 'body' when calling postUserRequests");
                // create path and map variables
                string path = "/user_requests";

                    // query params
                    List queryParams = new ArrayList();
                        Map headerParams=new HashMap();
                        Map formParams=new HashMap();
 
                    string[] localVarAccepts=new string[]
                    {
"application/json"                    };
                    string localVarHeaderAccept=apiClient.selectHeaderAccept(localVarAccepts);

                    // header params
                    string[] localVarContentTypes=new string[]
                    {
"application/json"                    };
                    string localVarHeaderContentType=apiClient.selectHeaderContentType(localVarContentTypes);

                    // authentication setting, if any
                    String[] authNames = new String[] {  };

      // The created resource is read back as a UserRequestEntity, the same target type that
      // getUserRequestsId uses.
      GenericType localVarReturnType = new CreatedUserRequestEntityType();
                        return (UserRequestEntity) apiClient.invokeAPI(path, "POST", queryParams, postBody, headerParams, formParams, localVarHeaderAccept, localVarHeaderContentType, authNames, localVarReturnType);
            }

            /// <summary>
            /// The Signature attribute records the full generic supertype, a GenericType of a List
            /// of UserRequestEntity. That is where the response type comes from, since the class
            /// body itself is empty.
            /// </summary>
            [IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/UserRequestEntity;>;>;")]
            internal class UserRequestListType : GenericType
            {
                internal UserRequestListType() {
                }
            }

            /// <summary>
            /// Same pattern for a single UserRequestEntity, used by getUserRequestsId.
            /// </summary>
            [IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/brick/io/swagger/client/model/UserRequestEntity;>;")]
            internal class UserRequestEntityType : GenericType
            {
                internal UserRequestEntityType() {
                }
            }

            /// <summary>
            /// Declares the same type as UserRequestEntityType and is used only by
            /// postUserRequests.
            /// </summary>
            [IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/brick/io/swagger/client/model/UserRequestEntity;>;")]
            internal class CreatedUserRequestEntityType : GenericType
            {
                internal CreatedUserRequestEntityType() {
                }
            }
    }
}
