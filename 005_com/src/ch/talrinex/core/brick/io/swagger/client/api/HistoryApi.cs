/*
 * Queries a remote REST service for lists of recorded actions: for the whole site, for one file,
 * for one folder, for one user, or for logins only. Each public method follows the same steps. It
 * checks the one required argument, if there is one, and fills any path placeholder with an
 * escaped value. It then turns every optional argument into query pairs through the shared
 * ApiClient and asks invokeAPI for a JSON GET response. A separate GenericType subclass per method
 * tells invokeAPI to decode the body as a List of ActionEntity, which the method casts and
 * returns. All calls depend on the apiClient field, which can be replaced at any time with
 * setApiClient.
 */
namespace ch.talrinex.core.brick.io.swagger.client.api
{
	public class HistoryApi : System.Object
	{
		/// <summary>
		/// Type token given to invokeAPI by list so the site-wide response is decoded as a List of
		/// ActionEntity; a new instance is made on each call.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[IKVM.Attributes.EnclosingMethodAttribute((string) null, "list", "(Lorg.joda.time.DateTime;Lorg.joda.time.DateTime;Ljava.lang.String;Ljava.lang.String;Ljava.lang.Integer;Ljava.lang.Object;Ljava.lang.Object;Ljava.lang.Object;Ljava.lang.Object;Ljava.lang.Object;Ljava.lang.Object;Ljava.lang.Object;)Ljava.util.List;")]
		[IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/ActionEntity;>;>;")]
		internal class HistoryListType : javax.ws.rs.core.GenericType
		{
			/// <summary>
			/// Holds the HistoryApi instance that created this token; nothing in this file reads
			/// it.
			/// </summary>
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
			internal readonly HistoryApi outer;
			
			[IKVM.Attributes.LineNumberTable((ushort) 91)]
			internal HistoryListType(HistoryApi outer)
			{
				this.outer = outer;
			}
		}
		
		/// <summary>
		/// Token used by listForFile; it targets the same List of ActionEntity as the other tokens
		/// here, but each method creates its own class.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[IKVM.Attributes.EnclosingMethodAttribute((string) null, "listForFile", "(Ljava.lang.String;Lorg.joda.time.DateTime;Lorg.joda.time.DateTime;Ljava.lang.String;Ljava.lang.String;Ljava.lang.Integer;Ljava.lang.Object;)Ljava.util.List;")]
		[IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/ActionEntity;>;>;")]
		internal class FileHistoryListType : javax.ws.rs.core.GenericType
		{
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
			internal readonly HistoryApi outer;
			
			[IKVM.Attributes.LineNumberTable((ushort) 142)]
			internal FileHistoryListType(HistoryApi outer)
			{
				this.outer = outer;
			}
		}
		
		/// <summary>
		/// Token used by listForFolder to decode the folder history response as a List of
		/// ActionEntity.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[IKVM.Attributes.EnclosingMethodAttribute((string) null, "listForFolder", "(Ljava.lang.String;Lorg.joda.time.DateTime;Lorg.joda.time.DateTime;Ljava.lang.String;Ljava.lang.String;Ljava.lang.Integer;Ljava.lang.Object;)Ljava.util.List;")]
		[IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/ActionEntity;>;>;")]
		internal class FolderHistoryListType : javax.ws.rs.core.GenericType
		{
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
			internal readonly HistoryApi outer;
			
			[IKVM.Attributes.LineNumberTable((ushort) 193)]
			internal FolderHistoryListType(HistoryApi outer)
			{
				this.outer = outer;
			}
		}
		
		/// <summary>
		/// Token used by listForUser, decoding the per-user history as a List of ActionEntity.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[IKVM.Attributes.EnclosingMethodAttribute((string) null, "listForUser", "(Ljava.lang.Integer;Lorg.joda.time.DateTime;Lorg.joda.time.DateTime;Ljava.lang.String;Ljava.lang.String;Ljava.lang.Integer;Ljava.lang.Object;)Ljava.util.List;")]
		[IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/ActionEntity;>;>;")]
		internal class UserHistoryListType : javax.ws.rs.core.GenericType
		{
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
			internal readonly HistoryApi outer;
			
			[IKVM.Attributes.LineNumberTable((ushort) 244)]
			internal UserHistoryListType(HistoryApi outer)
			{
				this.outer = outer;
			}
		}
		
		/// <summary>
		/// Token used by listLogins, decoding the login history as a List of ActionEntity.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[IKVM.Attributes.EnclosingMethodAttribute((string) null, "listLogins", "(Lorg.joda.time.DateTime;Lorg.joda.time.DateTime;Ljava.lang.String;Ljava.lang.String;Ljava.lang.Integer;Ljava.lang.Object;)Ljava.util.List;")]
		[IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/ActionEntity;>;>;")]
		internal class LoginHistoryListType : javax.ws.rs.core.GenericType
		{
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
			internal readonly HistoryApi outer;
			
			[IKVM.Attributes.LineNumberTable((ushort) 289)]
			internal LoginHistoryListType(HistoryApi outer)
			{
				this.outer = outer;
			}
		}
		
		/// <summary>
		/// Each of the five query methods reads this client for escaping, parameter conversion,
		/// header selection and the request itself.
		/// </summary>
		private ch.talrinex.core.brick.io.swagger.client.ApiClient apiClient;
		
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 136, 98, 105, 104 })]
		public HistoryApi(ch.talrinex.core.brick.io.swagger.client.ApiClient apiClient)
		{
			this.apiClient = apiClient;
		}
		
		/// <summary>
		/// Uses the client returned by Configuration.getDefaultApiClient, so this instance works
		/// with whatever client that call provides.
		/// </summary>
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 137, 130, 110 })]
		public HistoryApi() : this(ch.talrinex.core.brick.io.swagger.client.Configuration.getDefaultApiClient())
		{
			
		}
		
		[IKVM.Attributes.LineNumberTable(30)]
		public virtual ch.talrinex.core.brick.io.swagger.client.ApiClient getApiClient()
		{
			return this.apiClient;
		}
		
		/// <summary>
		/// Replaces the client for all later calls made through this instance.
		/// </summary>
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 134, 130, 104 })]
		public virtual void setApiClient(ch.talrinex.core.brick.io.swagger.client.ApiClient apiClient)
		{
			this.apiClient = apiClient;
		}
		
		// List actions for the whole site.
		
		// <param name="startAt">Only return events that occurred after this date/time. (optional)</param>
		
		// <param name="endAt">Only return events that occurred before this date/time. (optional)</param>
		
		// <param name="display">Enables grouping results. (optional)</param>
		
		// <param name="cursor">Used for pagination. (optional)</param>
		
		// <param name="perPage">Number of actions returned per page (optional)</param>
		
		// <param name="sortBy">Specifies the sort order of actions returned. (optional)</param>
		
		// <param name="filter">filter actions by type (optional)</param>
		
		// <param name="filterGt"> (optional)</param>
		
		// <param name="filterGteq"> (optional)</param>
		
		// <param name="filterLike"> (optional)</param>
		
		// <param name="filterLt"> (optional)</param>
		
		// <param name="filterLteq"> (optional)</param>
		
		// <returns>List&lt;ActionEntity&gt;</returns>
		[IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.brick.io.swagger.client.ApiException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 128, 66, 131, 167, 103, 103, 135, 126, 126, 126, 127, 0, 127, 0, 127, 0, 127, 0, 127, 0, 127, 0, 127, 0, 127, 0, 191, 0, 177, 144, 169, 144, 137, 105 })]
		[IKVM.Attributes.Signature("(Lorg/joda/time/DateTime;Lorg/joda/time/DateTime;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/ActionEntity;>;")]
		public virtual java.util.List list(org.joda.time.DateTime startAt, org.joda.time.DateTime endAt, string display, string cursor, java.lang.Integer perPage, object sortBy, object filter, object filterGt, object filterGteq, object filterLike, object filterLt, object filterLteq)
		{
			
			// Every argument is optional, so nothing is checked and the request always goes to the
			// fixed /history path.
			string path = "/history";
			java.util.List queryParams = new java.util.ArrayList();
			java.util.Map headerParams = new java.util.HashMap();
			java.util.Map formParams = new java.util.HashMap();
			// startAt and endAt are Joda DateTime values; how they are written as text is left to
			// parameterToPairs.
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "start_at", startAt));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "end_at", endAt));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "display", display));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "cursor", cursor));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "per_page", perPage));
			// sortBy and the filter arguments are typed as object, so any value can be passed and
			// parameterToPairs decides how it becomes query pairs.
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "sort_by", sortBy));
			// The five filter variants go out under their own names (filter_gt, filter_gteq,
			// filter_like, filter_lt, filter_lteq), so several comparisons can be sent in one
			// request.
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "filter", filter));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "filter_gt", filterGt));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "filter_gteq", filterGteq));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "filter_like", filterLike));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "filter_lt", filterLt));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "filter_lteq", filterLteq));
			// Only JSON is accepted back; no content type is offered because a GET here sends no
			// body.
			string[] accepts = new string[]
			{
				"application/json"
			};
			string accept = this.apiClient.selectHeaderAccept(accepts);
			string[] contentTypes = new string[0];
			string contentType = this.apiClient.selectHeaderContentType(contentTypes);
			// An empty authNames array is passed, so this method names no authentication scheme
			// for invokeAPI to apply.
			string[] authNames = new string[0];
			javax.ws.rs.core.GenericType genericType = new HistoryApi.HistoryListType(this);
			// A null body is passed for the GET, and the result is cast to the list decoded
			// through HistoryListType.
			return (java.util.List)this.apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, genericType);
		}
		
		// List actions for a file.
		
		// <param name="path">Full path. (required)</param>
		
		// <param name="startAt">Only return events that occurred after this date/time. (optional)</param>
		
		// <param name="endAt">Only return events that occurred before this date/time. (optional)</param>
		
		// <param name="display">Enables grouping results. (optional)</param>
		
		// <param name="cursor">Used for pagination. (optional)</param>
		
		// <param name="perPage">Number of actions returned per page (optional)</param>
		
		// <param name="sortBy">Specifies the sort order of actions returned. (optional)</param>
		
		// <returns>List&lt;ActionEntity&gt;</returns>
		[IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.brick.io.swagger.client.ApiException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 115, 66, 131, 103, 182, 114, 177, 103, 103, 135, 126, 126, 127, 0, 127, 0, 127, 0, 191, 0, 177, 144, 169, 144, 137, 105 })]
		[IKVM.Attributes.Signature("(Ljava/lang/String;Lorg/joda/time/DateTime;Lorg/joda/time/DateTime;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Object;)Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/ActionEntity;>;")]
		public virtual java.util.List listForFile(string path, org.joda.time.DateTime startAt, org.joda.time.DateTime endAt, string display, string cursor, java.lang.Integer perPage, object sortBy)
		{
			
			// Only path is required; a null path throws ApiException 400 before any query pairs
			// are built.
			if (path == null)
			{
				throw new ch.talrinex.core.brick.io.swagger.client.ApiException(400, "Missing the required parameter \'path\' when calling listForFile");
			}
			// The local is named localVarPath because the parameter already uses the name path.
			string localVarPath = "/history/files/{path}";
			// Convert.ToString returns the string as it is, so the full file path is escaped by
			// escapeString and put in place of the placeholder; the braces in the pattern are
			// escaped because replaceAll takes a regular expression.
			localVarPath = java.lang.String.instancehelper_replaceAll(localVarPath, "\\{path\\}", this.apiClient.escapeString(System.Convert.ToString(path)));
			java.util.List queryParams = new java.util.ArrayList();
			java.util.Map headerParams = new java.util.HashMap();
			java.util.Map formParams = new java.util.HashMap();
			// The optional arguments become query pairs in the order start_at, end_at, display,
			// cursor, per_page, sort_by, the same order used by the folder, user and login
			// queries.
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "start_at", startAt));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "end_at", endAt));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "display", display));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "cursor", cursor));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "per_page", perPage));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "sort_by", sortBy));
			string[] accepts = new string[]
			{
				"application/json"
			};
			string accept = this.apiClient.selectHeaderAccept(accepts);
			string[] contentTypes = new string[0];
			string contentType = this.apiClient.selectHeaderContentType(contentTypes);
			string[] authNames = new string[0];
			// Uses FileHistoryListType so the response is decoded as a List of ActionEntity.
			javax.ws.rs.core.GenericType genericType = new HistoryApi.FileHistoryListType(this);
			// Sends a GET to the filled-in file path with a null body, and casts the decoded
			// result to a list.
			return (java.util.List)this.apiClient.invokeAPI(localVarPath, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, genericType);
		}
		
		// List actions for a folder and its descendants.
		
		// <param name="path">The path to the folder. (required)</param>
		
		// <param name="startAt">Only return events that occurred after this date/time. (optional)</param>
		
		// <param name="endAt">Only return events that occurred before this date/time. (optional)</param>
		
		// <param name="display">Enables grouping results. (optional)</param>
		
		// <param name="cursor">Used for pagination. (optional)</param>
		
		// <param name="perPage">Number of actions returned per page (optional)</param>
		
		// <param name="sortBy">Specifies the sort order of actions returned. (optional)</param>
		
		// <returns>List&lt;ActionEntity&gt;</returns>
		[IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.brick.io.swagger.client.ApiException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 103, 162, 131, 103, 182, 114, 177, 103, 103, 135, 126, 126, 127, 0, 127, 0, 127, 0, 191, 0, 177, 144, 169, 144, 137, 105 })]
		[IKVM.Attributes.Signature("(Ljava/lang/String;Lorg/joda/time/DateTime;Lorg/joda/time/DateTime;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Object;)Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/ActionEntity;>;")]
		public virtual java.util.List listForFolder(string path, org.joda.time.DateTime startAt, org.joda.time.DateTime endAt, string display, string cursor, java.lang.Integer perPage, object sortBy)
		{
			
			// Same rule as listForFile: a null folder path throws ApiException 400 before any
			// request is built.
			if (path == null)
			{
				throw new ch.talrinex.core.brick.io.swagger.client.ApiException(400, "Missing the required parameter \'path\' when calling listForFolder");
			}
			// Differs from listForFile only in the path prefix /history/folders/; the argument
			// handling that follows is the same.
			string localVarPath = "/history/folders/{path}";
			// The whole folder path is escaped by escapeString before it replaces the placeholder.
			localVarPath = java.lang.String.instancehelper_replaceAll(localVarPath, "\\{path\\}", this.apiClient.escapeString(System.Convert.ToString(path)));
			java.util.List queryParams = new java.util.ArrayList();
			java.util.Map headerParams = new java.util.HashMap();
			java.util.Map formParams = new java.util.HashMap();
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "start_at", startAt));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "end_at", endAt));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "display", display));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "cursor", cursor));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "per_page", perPage));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "sort_by", sortBy));
			string[] accepts = new string[]
			{
				"application/json"
			};
			string accept = this.apiClient.selectHeaderAccept(accepts);
			string[] contentTypes = new string[0];
			string contentType = this.apiClient.selectHeaderContentType(contentTypes);
			string[] authNames = new string[0];
			// FolderHistoryListType gives the decoding target for this folder query.
			javax.ws.rs.core.GenericType genericType = new HistoryApi.FolderHistoryListType(this);
			// Sends a GET with a null body and returns the decoded list cast to java.util.List.
			return (java.util.List)this.apiClient.invokeAPI(localVarPath, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, genericType);
		}
		
		// List actions for a user.
		
		// <param name="userId">ID of user for which we will return all the activity. (required)</param>
		
		// <param name="startAt">Only return events that occurred after this date/time. (optional)</param>
		
		// <param name="endAt">Only return events that occurred before this date/time. (optional)</param>
		
		// <param name="display">Enables grouping results. (optional)</param>
		
		// <param name="cursor">Used for pagination. (optional)</param>
		
		// <param name="perPage">Number of actions returned per page (optional)</param>
		
		// <param name="sortBy">Specifies the sort order of actions returned. (optional)</param>
		
		// <returns>List&lt;ActionEntity&gt;</returns>
		[IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.brick.io.swagger.client.ApiException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 90, 130, 131, 103, 182, 114, 177, 103, 103, 135, 126, 126, 127, 0, 127, 0, 127, 0, 191, 0, 177, 144, 169, 144, 137, 105 })]
		[IKVM.Attributes.Signature("(Ljava/lang/Integer;Lorg/joda/time/DateTime;Lorg/joda/time/DateTime;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Object;)Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/ActionEntity;>;")]
		public virtual java.util.List listForUser(java.lang.Integer userId, org.joda.time.DateTime startAt, org.joda.time.DateTime endAt, string display, string cursor, java.lang.Integer perPage, object sortBy)
		{
			
			// userId is the only required argument; a null value throws ApiException 400 naming
			// userId.
			if (object.ReferenceEquals(userId, null))
			{
				throw new ch.talrinex.core.brick.io.swagger.client.ApiException(400, "Missing the required parameter \'userId\' when calling listForUser");
			}
			string path = "/history/users/{user_id}";
			// The placeholder here is {user_id}, not {id}, so the pattern must match it exactly;
			// the escaped text of userId replaces it, so user 7 yields /history/users/ followed by
			// the escaped form of 7.
			path = java.lang.String.instancehelper_replaceAll(path, "\\{user_id\\}", this.apiClient.escapeString(userId.toString()));
			java.util.List queryParams = new java.util.ArrayList();
			java.util.Map headerParams = new java.util.HashMap();
			java.util.Map formParams = new java.util.HashMap();
			// Apart from the path, the query pairs match the file and folder queries.
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "start_at", startAt));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "end_at", endAt));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "display", display));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "cursor", cursor));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "per_page", perPage));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "sort_by", sortBy));
			string[] accepts = new string[]
			{
				"application/json"
			};
			string accept = this.apiClient.selectHeaderAccept(accepts);
			string[] contentTypes = new string[0];
			string contentType = this.apiClient.selectHeaderContentType(contentTypes);
			string[] authNames = new string[0];
			// UserHistoryListType makes invokeAPI decode the per-user response as a List of
			// ActionEntity.
			javax.ws.rs.core.GenericType genericType = new HistoryApi.UserHistoryListType(this);
			// Sends a GET with no body and returns the decoded list.
			return (java.util.List)this.apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, genericType);
		}
		
		// List login actions.
		
		// <param name="startAt">Only return events that occurred after this date/time. (optional)</param>
		
		// <param name="endAt">Only return events that occurred before this date/time. (optional)</param>
		
		// <param name="display">Enables grouping results. (optional)</param>
		
		// <param name="cursor">Used for pagination. (optional)</param>
		
		// <param name="perPage">Number of actions returned per page (optional)</param>
		
		// <param name="sortBy">Specifies the sort order of actions returned. (optional)</param>
		
		// <returns>List&lt;ActionEntity&gt;</returns>
		[IKVM.Attributes.Throws(new string[] { "ch.talrinex.core.brick.io.swagger.client.ApiException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 77, 66, 131, 167, 103, 103, 135, 126, 126, 126, 127, 0, 127, 0, 191, 0, 177, 144, 169, 144, 137, 105 })]
		[IKVM.Attributes.Signature("(Lorg/joda/time/DateTime;Lorg/joda/time/DateTime;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Object;)Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/ActionEntity;>;")]
		public virtual java.util.List listLogins(org.joda.time.DateTime startAt, org.joda.time.DateTime endAt, string display, string cursor, java.lang.Integer perPage, object sortBy)
		{
			
			// No required argument, so the request always goes to /history/login without any
			// checks.
			string path = "/history/login";
			java.util.List queryParams = new java.util.ArrayList();
			java.util.Map headerParams = new java.util.HashMap();
			java.util.Map formParams = new java.util.HashMap();
			// Takes the same six optional query pairs as the file, folder and user queries, but
			// none of the filter pairs accepted by list.
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "start_at", startAt));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "end_at", endAt));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "display", display));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "cursor", cursor));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "per_page", perPage));
			queryParams.addAll(this.apiClient.parameterToPairs(string.Empty, "sort_by", sortBy));
			string[] accepts = new string[]
			{
				"application/json"
			};
			string accept = this.apiClient.selectHeaderAccept(accepts);
			string[] contentTypes = new string[0];
			string contentType = this.apiClient.selectHeaderContentType(contentTypes);
			string[] authNames = new string[0];
			// LoginHistoryListType supplies the decoding target for the login list.
			javax.ws.rs.core.GenericType genericType = new HistoryApi.LoginHistoryListType(this);
			// Sends a GET with a null body and casts the result to the list decoded by invokeAPI.
			return (java.util.List)this.apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, genericType);
		}
	}
}
