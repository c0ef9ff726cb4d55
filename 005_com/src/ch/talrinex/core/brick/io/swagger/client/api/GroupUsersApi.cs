/*
 * Wraps the group-user membership endpoints of a remote REST service: deleting, listing, updating
 * and creating group-user records. Each public method checks its required arguments, builds the
 * request path, the query pairs, an empty header map and an empty form map, and picks Accept and
 * Content-Type values. It then hands everything to the shared ApiClient's invokeAPI call. When a
 * response must be decoded, the method passes a small GenericType subclass naming the expected
 * result type, and casts what comes back. All methods depend on the apiClient field, so it must be
 * set before any of them run.
 */
namespace ch.talrinex.core.brick.io.swagger.client.api
{
	public class GroupUsersApi : System.Object
	{
		/// <summary>
		/// Passed to invokeAPI by getGroupUsers so the response is decoded as a List of
		/// GroupUserEntity rather than as an untyped object; a fresh instance is built on each
		/// call.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[IKVM.Attributes.EnclosingMethodAttribute((string) null, "getGroupUsers", "(Ljava.lang.Integer;Ljava.lang.String;Ljava.lang.Integer;Ljava.lang.Integer;)Ljava.util.List;")]
		[IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/GroupUserEntity;>;>;")]
		internal class GroupUserListType : javax.ws.rs.core.GenericType
		{
			/// <summary>
			/// Keeps the GroupUsersApi instance that created this type token; nothing in this file
			/// reads it.
			/// </summary>
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
			internal readonly GroupUsersApi outer;
			
			[IKVM.Attributes.LineNumberTable((ushort) 125)]
			internal GroupUserListType(GroupUsersApi outer)
			{
				this.outer = outer;
			}
		}
		
		/// <summary>
		/// Type token for patchGroupUsersId, telling invokeAPI to decode the response body as a
		/// single GroupUserEntity.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[IKVM.Attributes.EnclosingMethodAttribute((string) null, "patchGroupUsersId", "(Lch.talrinex.core.brick.io.swagger.client.model.GroupUsersIdBody;Ljava.lang.Integer;)Lch.talrinex.core.brick.io.swagger.client.model.GroupUserEntity;")]
		[IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/brick/io/swagger/client/model/GroupUserEntity;>;")]
		internal class PatchGroupUserType : javax.ws.rs.core.GenericType
		{
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
			internal readonly GroupUsersApi outer;
			
			[IKVM.Attributes.LineNumberTable((ushort) 169)]
			internal PatchGroupUserType(GroupUsersApi outer)
			{
				this.outer = outer;
			}
		}
		
		/// <summary>
		/// Same target type as PatchGroupUserType, but kept as its own class so that postGroupUsers
		/// has its own token.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[IKVM.Attributes.EnclosingMethodAttribute((string) null, "postGroupUsers", "(Lch.talrinex.core.brick.io.swagger.client.model.GroupUsersBody;)Lch.talrinex.core.brick.io.swagger.client.model.GroupUserEntity;")]
		[IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/brick/io/swagger/client/model/GroupUserEntity;>;")]
		internal class PostGroupUserType : javax.ws.rs.core.GenericType
		{
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
			internal readonly GroupUsersApi outer;
			
			[IKVM.Attributes.LineNumberTable((ushort) 207)]
			internal PostGroupUserType(GroupUsersApi outer)
			{
				this.outer = outer;
			}
		}
		
		/// <summary>
		/// Every request in this class goes through this client; replacing it with setApiClient
		/// affects every call made afterwards.
		/// </summary>
		private ch.talrinex.core.brick.io.swagger.client.ApiClient apiClient;
		
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 136, 130, 105, 104 })]
		public GroupUsersApi(ch.talrinex.core.brick.io.swagger.client.ApiClient apiClient)
		{
			this.apiClient = apiClient;
		}
		
		/// <summary>
		/// Falls back to the client returned by Configuration.getDefaultApiClient, so instances
		/// built this way use whatever client that call provides.
		/// </summary>
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 137, 162, 110 })]
		public GroupUsersApi() : this(ch.talrinex.core.brick.io.swagger.client.Configuration.getDefaultApiClient())
		{
			
		}
		
		[IKVM.Attributes.LineNumberTable(31)]
		public virtual ch.talrinex.core.brick.io.swagger.client.ApiClient getApiClient()
		{
			return this.apiClient;
		}
		
		/// <summary>
		/// Swaps the client used by later calls; a request already inside invokeAPI keeps the
		/// client it read at its start.
		/// </summary>
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 134, 162, 104 })]
		public virtual void setApiClient(ch.talrinex.core.brick.io.swagger.client.ApiClient apiClient)
		{
			this.apiClient = apiClient;
		}
		
		// Deletes a single group user record using its id.
		
		// <param name="id">Group user ID (required)</param>
		
		// <param name="groupId">ID of the group. (required)</param>
		
		// <param name="userId">ID of the user. (required)</param>
		
		// <returns>void</returns>
		[IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.brick.io.swagger.client.ApiException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 131, 162, 131, 103, 182, 103, 182, 103, 182, 114, 177, 103, 103, 135, 126, 190, 169, 144, 169, 144, 137, 127, 1 })]
		public virtual void deleteGroupUsersId(java.lang.Integer id, java.lang.Integer groupId, java.lang.Integer userId)
		{
			
			// The checks run in the order id, groupId, userId, so when several arguments are null
			// the message names the first one. Each throws ApiException with code 400 before any
			// request is built.
			if (object.ReferenceEquals(id, null))
			{
				throw new ch.talrinex.core.brick.io.swagger.client.ApiException(400, "Missing the required parameter \'id\' when calling deleteGroupUsersId");
			}
			if (object.ReferenceEquals(groupId, null))
			{
				throw new ch.talrinex.core.brick.io.swagger.client.ApiException(400, "Missing the required parameter \'groupId\' when calling deleteGroupUsersId");
			}
			if (object.ReferenceEquals(userId, null))
			{
				throw new ch.talrinex.core.brick.io.swagger.client.ApiException(400, "Missing the required parameter \'userId\' when calling deleteGroupUsersId");
			}
			string path = "/group_users/{id}";
			// The braces are escaped because replaceAll takes a regular expression; the escaped
			// text of id replaces the placeholder, so id 42 yields /group_users/ followed by the
			// escaped form of 42.
			path = java.lang.String.instancehelper_replaceAll(path, "\\{id\\}", this.apiClient.escapeString(id.toString()));
			java.util.List queryParams = new java.util.ArrayList();
			java.util.Map headerParams = new java.util.HashMap();
			java.util.Map formParams = new java.util.HashMap();
			// groupId and userId go out as query pairs, not as path segments, even though they are
			// required; only id is placed in the path.
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "group_id", groupId));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "user_id", userId));
			// Empty accept and content-type lists are passed because this call neither reads a
			// response body nor sends a request body.
			string[] accepts = new string[0];
			string accept = this.apiClient.selectHeaderAccept(accepts);
			string[] contentTypes = new string[0];
			string contentType = this.apiClient.selectHeaderContentType(contentTypes);
			string[] authNames = new string[0];
			// A null body and a null return type are passed, so invokeAPI gets nothing to decode
			// and the method returns nothing.
			this.apiClient.invokeAPI(path, "DELETE", queryParams, null, headerParams, formParams, accept, contentType, authNames, null);
		}
		
		// List a group&#39;s users.
		
		// <param name="userId">List only memberships of this user. (optional)</param>
		
		// <param name="cursor">Used for pagination. (optional)</param>
		
		// <param name="perPage">Number of objects returned per page (optional)</param>
		
		// <param name="groupId">List only memberships of this group. (optional)</param>
		
		// <returns>List&lt;GroupUserEntity&gt;</returns>
		[IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.brick.io.swagger.client.ApiException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 118, 130, 131, 167, 103, 103, 135, 126, 126, 126, 191, 0, 177, 144, 169, 144, 137, 105 })]
		[IKVM.Attributes.Signature("(Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;)Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/GroupUserEntity;>;")]
		public virtual java.util.List getGroupUsers(java.lang.Integer userId, string cursor, java.lang.Integer perPage, java.lang.Integer groupId)
		{
			
			// Every filter here is optional, so there are no null checks; each argument, null or
			// not, goes through parameterToPairs.
			string path = "/group_users";
			java.util.List queryParams = new java.util.ArrayList();
			java.util.Map headerParams = new java.util.HashMap();
			java.util.Map formParams = new java.util.HashMap();
			// Pairs are appended in the order user_id, cursor, per_page, group_id, and that order
			// is kept in the list handed to invokeAPI.
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "user_id", userId));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "cursor", cursor));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "per_page", perPage));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "group_id", groupId));
			string[] accepts = new string[]
			{
				"application/json"
			};
			string accept = this.apiClient.selectHeaderAccept(accepts);
			string[] contentTypes = new string[0];
			string contentType = this.apiClient.selectHeaderContentType(contentTypes);
			string[] authNames = new string[0];
			javax.ws.rs.core.GenericType genericType = new GroupUsersApi.GroupUserListType(this);
			// The cast relies on invokeAPI returning the list decoded by GroupUserListType.
			return (java.util.List)this.apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, genericType);
		}
		
		// Updates the access level a user has been granted for the group. 
		
		// <param name="body"> (required)</param>
		
		// <param name="id">The group user to update (required)</param>
		
		// <returns>GroupUserEntity</returns>
		[IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.brick.io.swagger.client.ApiException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 108, 98, 131, 103, 182, 103, 182, 114, 177, 103, 103, 200, 177, 144, 177, 144, 137, 105 })]
		public virtual ch.talrinex.core.brick.io.swagger.client.model.GroupUserEntity patchGroupUsersId(ch.talrinex.core.brick.io.swagger.client.model.GroupUsersIdBody body, java.lang.Integer id)
		{
			
			// The body is checked before id, so if both are null the error names body.
			object postBody = body;
			if (object.ReferenceEquals(postBody, null))
			{
				throw new ch.talrinex.core.brick.io.swagger.client.ApiException(400, "Missing the required parameter \'body\' when calling patchGroupUsersId");
			}
			if (object.ReferenceEquals(id, null))
			{
				throw new ch.talrinex.core.brick.io.swagger.client.ApiException(400, "Missing the required parameter \'id\' when calling patchGroupUsersId");
			}
			string path = "/group_users/{id}";
			// Only the id is placed in the path; the entity to change is picked by the path, not
			// by the body.
			path = java.lang.String.instancehelper_replaceAll(path, "\\{id\\}", this.apiClient.escapeString(id.toString()));
			java.util.List queryParams = new java.util.ArrayList();
			java.util.Map headerParams = new java.util.HashMap();
			java.util.Map formParams = new java.util.HashMap();
			string[] accepts = new string[]
			{
				"application/json"
			};
			string accept = this.apiClient.selectHeaderAccept(accepts);
			// The body is sent as JSON, and a JSON GroupUserEntity is expected back.
			string[] contentTypes = new string[]
			{
				"application/json"
			};
			string contentType = this.apiClient.selectHeaderContentType(contentTypes);
			string[] authNames = new string[0];
			javax.ws.rs.core.GenericType genericType = new GroupUsersApi.PatchGroupUserType(this);
			// PATCH sends postBody as the request content, and the result is cast to the entity
			// decoded through PatchGroupUserType.
			return (ch.talrinex.core.brick.io.swagger.client.model.GroupUserEntity)this.apiClient.invokeAPI(path, "PATCH", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, genericType);
		}
		
		// Grant access of a group to a user.
		
		// <param name="body"> (required)</param>
		
		// <returns>GroupUserEntity</returns>
		[IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.brick.io.swagger.client.ApiException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 97, 66, 131, 103, 182, 167, 103, 103, 200, 177, 144, 177, 144, 137, 105 })]
		public virtual ch.talrinex.core.brick.io.swagger.client.model.GroupUserEntity postGroupUsers(ch.talrinex.core.brick.io.swagger.client.model.GroupUsersBody body)
		{
			
			// body is the only argument, so a null body throws ApiException 400 before any request
			// is built.
			object postBody = body;
			if (object.ReferenceEquals(postBody, null))
			{
				throw new ch.talrinex.core.brick.io.swagger.client.ApiException(400, "Missing the required parameter \'body\' when calling postGroupUsers");
			}
			// No id goes in the path: the new record is described entirely by the JSON body.
			string path = "/group_users";
			java.util.List queryParams = new java.util.ArrayList();
			java.util.Map headerParams = new java.util.HashMap();
			java.util.Map formParams = new java.util.HashMap();
			string[] accepts = new string[]
			{
				"application/json"
			};
			string accept = this.apiClient.selectHeaderAccept(accepts);
			string[] contentTypes = new string[]
			{
				"application/json"
			};
			string contentType = this.apiClient.selectHeaderContentType(contentTypes);
			string[] authNames = new string[0];
			javax.ws.rs.core.GenericType genericType = new GroupUsersApi.PostGroupUserType(this);
			// POST to the collection path, with the created GroupUserEntity decoded through
			// PostGroupUserType and returned.
			return (ch.talrinex.core.brick.io.swagger.client.model.GroupUserEntity)this.apiClient.invokeAPI(path, "POST", queryParams, postBody, headerParams, formParams, accept, contentType, authNames, genericType);
		}
	}
}
