namespace ch.talrinex.core.evnerio.io.swagger.client.api
{
	using System;
	using ApiClient = ch.talrinex.core.evnerio.io.swagger.client.ApiClient;
	using Configuration = ch.talrinex.core.evnerio.io.swagger.client.Configuration;
	using ApiException = ch.talrinex.core.evnerio.io.swagger.client.ApiException;
	using BoxNodeIdFilesBody = ch.talrinex.core.evnerio.io.swagger.client.model.BoxNodeIdFilesBody;
	using Box = ch.talrinex.core.evnerio.io.swagger.client.model.Box;
	using Boxes = ch.talrinex.core.evnerio.io.swagger.client.model.Boxes;
	using EvneRio = ch.talrinex.core.evnerio.io.swagger.client.model.EvneRio;
	using EvneRioes = ch.talrinex.core.evnerio.io.swagger.client.model.EvneRioes;
	using FilesNodeIdBody = ch.talrinex.core.evnerio.io.swagger.client.model.FilesNodeIdBody;
	using Node = ch.talrinex.core.evnerio.io.swagger.client.model.Node;
	using NodeContent = ch.talrinex.core.evnerio.io.swagger.client.model.NodeContent;
	using java.io;
	using java.lang;
	using java.util;
	using javax.ws.rs.core;

	public class BoxRestControllerApi
	{
		/// <summary>
		/// Used for escaping, header selection, authentication and sending. It is read on every
		/// call rather than captured, so setApiClient takes effect immediately.
		/// </summary>
		private ApiClient apiClient;

		/// <summary>
		/// Every instance built this way shares the process-wide default client from Configuration,
		/// so settings changed on that client affect all of these instances.
		/// </summary>
		public BoxRestControllerApi() : this(Configuration.getDefaultApiClient())
		{
		}

		public BoxRestControllerApi(ApiClient apiClient)
		{
			this.apiClient = apiClient;
		}

		/// <summary>
		/// listContentInTrash </summary>
		/// <param name="evneRioNodeId"> (required)</param>
		/// <param name="boxNodeId"> (required)</param>
		/// <param name="offset"> (optional)</param>
		/// <param name="limit"> (optional)</param>
		/// <param name="order"> (optional)</param>
		/// <returns> NodeContent </returns>
		/// <exception cref="ApiException"> if fails to make API call </exception>
		public virtual NodeContent listTrash(string evneRioNodeId, string boxNodeId, Integer offset, Integer limit, string order)
		{
			// verify the required parameter 'evneRioNodeId' is set
			if (evneRioNodeId == null)
			{
				// These checks run before any request is built, so a missing id fails locally with
				// status 400 and nothing is sent. An empty string is not null and passes through
				// to the server.
				throw new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling listTrash");
			}
			// verify the required parameter 'boxNodeId' is set
			if (boxNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'boxNodeId' when calling listTrash");
			}
			// create path and map variables
			string path = "/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}/trash".Replace("{evneRioNodeId}", apiClient.escapeString(evneRioNodeId.ToString())).Replace("{boxNodeId}", apiClient.escapeString(boxNodeId.ToString()));

			// query params
			List queryParams = new ArrayList();
			Map headerParams = new HashMap();
			Map formParams = new HashMap();

			// Optional paging and sorting values are added in the order offset, limit, order. How
			// a null value is encoded is up to the client's parameterToPairs.
			queryParams.addAll(apiClient.parameterToPairs("", "offset", offset));
			queryParams.addAll(apiClient.parameterToPairs("", "limit", limit));
			queryParams.addAll(apiClient.parameterToPairs("", "order", order));

			string[] accepts = new string[] {"*/*"};
			string accept = apiClient.selectHeaderAccept(accepts);

			// A GET sends no body, so no content types are offered.
			string[] contentTypes = new string[] {};
			string contentType = apiClient.selectHeaderContentType(contentTypes);

			// "token" names the authentication scheme the client applies to the request. All
			// methods in this class use the same scheme.
			string[] authNames = new string[] {"token"};

			// A new response type token is created per call and handed to invokeAPI for
			// deserialising the body.
			GenericType localVarReturnType = new GenericTypeAnonymousInnerClassHelper(this);
			// The result is cast to the documented type. If the client returns another runtime
			// type, the cast throws instead of returning a wrong object.
			return (NodeContent) apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, localVarReturnType);
		}
		/// <summary>
		/// Response type token for listTrash. It keeps a reference to the creating API instance but
		/// reads nothing from it.
		/// </summary>
		[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/evnerio/io/swagger/client/model/NodeContent;>;")]
		private class GenericTypeAnonymousInnerClassHelper : GenericType
		{
			private readonly BoxRestControllerApi outerInstance;

			public GenericTypeAnonymousInnerClassHelper(BoxRestControllerApi outerInstance)
			{
				this.outerInstance = outerInstance;
			}

		}

		/// <summary>
		/// listBoxesInEvneRio </summary>
		/// <param name="evneRioNodeId"> (required)</param>
		/// <param name="offset"> (optional)</param>
		/// <param name="limit"> (optional)</param>
		/// <param name="order"> (optional)</param>
		/// <param name="q"> (optional)</param>
		/// <returns> Boxes </returns>
		/// <exception cref="ApiException"> if fails to make API call </exception>
		public virtual Boxes listBoxes(string evneRioNodeId, Integer offset, Integer limit, string order, string q)
		{
			// verify the required parameter 'evneRioNodeId' is set
			if (evneRioNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling listBoxes");
			}
			// create path and map variables
			string path = "/api/v1/evneRioes/{evneRioNodeId}/boxes".Replace("{evneRioNodeId}", apiClient.escapeString(evneRioNodeId.ToString()));

			// query params
			List queryParams = new ArrayList();
			Map headerParams = new HashMap();
			Map formParams = new HashMap();

			queryParams.addAll(apiClient.parameterToPairs("", "offset", offset));
			queryParams.addAll(apiClient.parameterToPairs("", "limit", limit));
			queryParams.addAll(apiClient.parameterToPairs("", "order", order));
			queryParams.addAll(apiClient.parameterToPairs("", "q", q));

			string[] accepts = new string[] {"*/*"};
			string accept = apiClient.selectHeaderAccept(accepts);

			string[] contentTypes = new string[] {};
			string contentType = apiClient.selectHeaderContentType(contentTypes);

			string[] authNames = new string[] {"token"};

			GenericType localVarReturnType = new GenericTypeAnonymousInnerClassHelper2(this);
			return (Boxes) apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, localVarReturnType);
		}
		/// <summary>
		/// Response type token for listBoxes. Each helper class below pairs with exactly one
		/// method, in the order the methods appear.
		/// </summary>
		[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/evnerio/io/swagger/client/model/Boxes;>;")]
		private class GenericTypeAnonymousInnerClassHelper2 : GenericType
		{
			private readonly BoxRestControllerApi outerInstance;

			public GenericTypeAnonymousInnerClassHelper2(BoxRestControllerApi outerInstance)
			{
				this.outerInstance = outerInstance;
			}

		}

		/// <summary>
		/// listContentInTrash </summary>
		/// <param name="evneRioNodeId"> (required)</param>
		/// <param name="boxNodeId"> (required)</param>
		/// <param name="nodeId"> (required)</param>
		/// <param name="offset"> (optional)</param>
		/// <param name="limit"> (optional)</param>
		/// <param name="order"> (optional)</param>
		/// <returns> NodeContent </returns>
		/// <exception cref="ApiException"> if fails to make API call </exception>
		public virtual NodeContent listTrash1(string evneRioNodeId, string boxNodeId, string nodeId, Integer offset, Integer limit, string order)
		{
			// verify the required parameter 'evneRioNodeId' is set
			if (evneRioNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling listTrash1");
			}
			// verify the required parameter 'boxNodeId' is set
			if (boxNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'boxNodeId' when calling listTrash1");
			}
			// verify the required parameter 'nodeId' is set
			if (nodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'nodeId' when calling listTrash1");
			}
			// create path and map variables
			string path = "/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}/trash/{nodeId}".Replace("{evneRioNodeId}", apiClient.escapeString(evneRioNodeId.ToString())).Replace("{boxNodeId}", apiClient.escapeString(boxNodeId.ToString())).Replace("{nodeId}", apiClient.escapeString(nodeId.ToString()));

			// query params
			List queryParams = new ArrayList();
			Map headerParams = new HashMap();
			Map formParams = new HashMap();

			queryParams.addAll(apiClient.parameterToPairs("", "offset", offset));
			queryParams.addAll(apiClient.parameterToPairs("", "limit", limit));
			queryParams.addAll(apiClient.parameterToPairs("", "order", order));

			string[] accepts = new string[] {"*/*"};
			string accept = apiClient.selectHeaderAccept(accepts);

			string[] contentTypes = new string[] {};
			string contentType = apiClient.selectHeaderContentType(contentTypes);

			string[] authNames = new string[] {"token"};

			GenericType localVarReturnType = new GenericTypeAnonymousInnerClassHelper3(this);
			return (NodeContent) apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, localVarReturnType);
		}
		[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/evnerio/io/swagger/client/model/NodeContent;>;")]
		private class GenericTypeAnonymousInnerClassHelper3 : GenericType
		{
			private readonly BoxRestControllerApi outerInstance;

			public GenericTypeAnonymousInnerClassHelper3(BoxRestControllerApi outerInstance)
			{
				this.outerInstance = outerInstance;
			}

		}

		/// <summary>
		/// listContentInQueue </summary>
		/// <param name="evneRioNodeId"> (required)</param>
		/// <param name="boxNodeId"> (required)</param>
		/// <param name="t"> (optional)</param>
		/// <param name="offset"> (optional)</param>
		/// <param name="limit"> (optional)</param>
		/// <param name="order"> (optional)</param>
		/// <returns> NodeContent </returns>
		/// <exception cref="ApiException"> if fails to make API call </exception>
		public virtual NodeContent listQueue(string evneRioNodeId, string boxNodeId, List t, Integer offset, Integer limit, string order)
		{
			// verify the required parameter 'evneRioNodeId' is set
			if (evneRioNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling listQueue");
			}
			// verify the required parameter 'boxNodeId' is set
			if (boxNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'boxNodeId' when calling listQueue");
			}
			// create path and map variables
			string path = "/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}/queue".Replace("{evneRioNodeId}", apiClient.escapeString(evneRioNodeId.ToString())).Replace("{boxNodeId}", apiClient.escapeString(boxNodeId.ToString()));

			// query params
			List queryParams = new ArrayList();
			Map headerParams = new HashMap();
			Map formParams = new HashMap();

			// The "multi" collection format sends one t pair per list element rather than a single
			// joined value. For example, a list of two values gives t=a&t=b.
			queryParams.addAll(apiClient.parameterToPairs("multi", "t", t));
			queryParams.addAll(apiClient.parameterToPairs("", "offset", offset));
			queryParams.addAll(apiClient.parameterToPairs("", "limit", limit));
			queryParams.addAll(apiClient.parameterToPairs("", "order", order));

			string[] accepts = new string[] {"*/*"};
			string accept = apiClient.selectHeaderAccept(accepts);

			string[] contentTypes = new string[] {};
			string contentType = apiClient.selectHeaderContentType(contentTypes);

			string[] authNames = new string[] {"token"};

			GenericType localVarReturnType = new GenericTypeAnonymousInnerClassHelper4(this);
			return (NodeContent) apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, localVarReturnType);
		}
		[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/evnerio/io/swagger/client/model/NodeContent;>;")]
		private class GenericTypeAnonymousInnerClassHelper4 : GenericType
		{
			private readonly BoxRestControllerApi outerInstance;

			public GenericTypeAnonymousInnerClassHelper4(BoxRestControllerApi outerInstance)
			{
				this.outerInstance = outerInstance;
			}

		}

		/// <summary>
		/// listFiles </summary>
		/// <param name="evneRioNodeId"> (required)</param>
		/// <param name="boxNodeId"> (required)</param>
		/// <param name="nodeId"> (required)</param>
		/// <param name="offset"> (optional)</param>
		/// <param name="limit"> (optional)</param>
		/// <param name="order"> (optional)</param>
		/// <returns> NodeContent </returns>
		/// <exception cref="ApiException"> if fails to make API call </exception>
		public virtual NodeContent listFiles1(string evneRioNodeId, string boxNodeId, string nodeId, Integer offset, Integer limit, string order)
		{
			// verify the required parameter 'evneRioNodeId' is set
			if (evneRioNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling listFiles1");
			}
			// verify the required parameter 'boxNodeId' is set
			if (boxNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'boxNodeId' when calling listFiles1");
			}
			// verify the required parameter 'nodeId' is set
			if (nodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'nodeId' when calling listFiles1");
			}
			// create path and map variables
			string path = "/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}/files/{nodeId}".Replace("{evneRioNodeId}", apiClient.escapeString(evneRioNodeId.ToString())).Replace("{boxNodeId}", apiClient.escapeString(boxNodeId.ToString())).Replace("{nodeId}", apiClient.escapeString(nodeId.ToString()));

			// query params
			List queryParams = new ArrayList();
			Map headerParams = new HashMap();
			Map formParams = new HashMap();

			queryParams.addAll(apiClient.parameterToPairs("", "offset", offset));
			queryParams.addAll(apiClient.parameterToPairs("", "limit", limit));
			queryParams.addAll(apiClient.parameterToPairs("", "order", order));

			string[] accepts = new string[] {"*/*"};
			string accept = apiClient.selectHeaderAccept(accepts);

			string[] contentTypes = new string[] {};
			string contentType = apiClient.selectHeaderContentType(contentTypes);

			string[] authNames = new string[] {"token"};

			GenericType localVarReturnType = new GenericTypeAnonymousInnerClassHelper5(this);
			return (NodeContent) apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, localVarReturnType);
		}
		[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/evnerio/io/swagger/client/model/NodeContent;>;")]
		private class GenericTypeAnonymousInnerClassHelper5 : GenericType
		{
			private readonly BoxRestControllerApi outerInstance;

			public GenericTypeAnonymousInnerClassHelper5(BoxRestControllerApi outerInstance)
			{
				this.outerInstance = outerInstance;
			}

		}

		/// <summary>
		/// get a evnerio </summary>
		/// <param name="evneRioNodeId"> (required)</param>
		/// <returns> EvneRio </returns>
		/// <exception cref="ApiException"> if fails to make API call </exception>
		public virtual EvneRio getEvneRio(string evneRioNodeId)
		{
			// verify the required parameter 'evneRioNodeId' is set
			if (evneRioNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling getEvneRio");
			}
			// create path and map variables
			string path = "/api/v1/evneRioes/{evneRioNodeId}".Replace("{evneRioNodeId}", apiClient.escapeString(evneRioNodeId.ToString()));

			// query params
			List queryParams = new ArrayList();
			Map headerParams = new HashMap();
			Map formParams = new HashMap();

			string[] accepts = new string[] {"*/*"};
			string accept = apiClient.selectHeaderAccept(accepts);

			string[] contentTypes = new string[] {};
			string contentType = apiClient.selectHeaderContentType(contentTypes);

			string[] authNames = new string[] {"token"};

			GenericType localVarReturnType = new GenericTypeAnonymousInnerClassHelper6(this);
			return (EvneRio) apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, localVarReturnType);
		}
		[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/evnerio/io/swagger/client/model/EvneRio;>;")]
		private class GenericTypeAnonymousInnerClassHelper6 : GenericType
		{
			private readonly BoxRestControllerApi outerInstance;

			public GenericTypeAnonymousInnerClassHelper6(BoxRestControllerApi outerInstance)
			{
				this.outerInstance = outerInstance;
			}

		}

		/// <summary>
		/// get a {@link Box} by evnerio NodeId and boxNodeId
		/// </summary>
		/// <param name="evneRioNodeId"> NodeId of EvneRio</param>
		/// <param name="boxNodeId"> NodeId of Box</param>
		/// <returns> Box </returns>
		/// <exception cref="ApiException"> if fails to make API call </exception>
		public virtual Box getBox(string evneRioNodeId, string boxNodeId)
		{
			// verify the required parameter 'evneRioNodeId' is set
			if (evneRioNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling getBox");
			}
			// verify the required parameter 'boxNodeId' is set
			if (boxNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'boxNodeId' when calling getBox");
			}
			// create path and map variables
			string path = "/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}".Replace("{evneRioNodeId}", apiClient.escapeString(evneRioNodeId.ToString())).Replace("{boxNodeId}", apiClient.escapeString(boxNodeId.ToString()));

			// query params
			List queryParams = new ArrayList();
			Map headerParams = new HashMap();
			Map formParams = new HashMap();

			string[] accepts = new string[] {"*/*"};
			string accept = apiClient.selectHeaderAccept(accepts);

			string[] contentTypes = new string[] {};
			string contentType = apiClient.selectHeaderContentType(contentTypes);

			string[] authNames = new string[] {"token"};

			GenericType localVarReturnType = new GenericTypeAnonymousInnerClassHelper7(this);
			return (Box) apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, localVarReturnType);
		}
		[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/evnerio/io/swagger/client/model/Box;>;")]
		private class GenericTypeAnonymousInnerClassHelper7 : GenericType
		{
			private readonly BoxRestControllerApi outerInstance;

			public GenericTypeAnonymousInnerClassHelper7(BoxRestControllerApi outerInstance)
			{
				this.outerInstance = outerInstance;
			}
		}


		/// <returns> ApiClient </returns>
		public virtual ApiClient getApiClient()
		{
			// Returns the live client instance, not a copy, so changes made through it affect this
			// API.
			return apiClient;
		}

		/// <summary>
		/// Replaces the client used by every later call on this instance, including the escaping of
		/// path segments. Calls already in progress keep the client they read.
		/// </summary>
		public virtual void setApiClient(ApiClient apiClient)
		{
			this.apiClient = apiClient;
		}


		/// <summary>
		/// add content to profile
		/// </summary>
		/// <param name="evneRioNodeId"> NodeId of EvneRio</param>
		/// <param name="boxNodeId"> NodeId of Box</param>
		/// <param name="body"> body (optional)</param>
		/// <returns> List&lt;Node&gt; </returns>
		/// <exception cref="ApiException"> if fails to make API call </exception>
		public virtual List addContent(string evneRioNodeId, string boxNodeId, BoxNodeIdFilesBody body)
		{
			// The body is optional and is passed as-is. A null body is handed to the client
			// without a check here.
			BoxNodeIdFilesBody localVarBody = body;

			// verify the required parameter 'evneRioNodeId' is set
			if (evneRioNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling addContent");
			}
			// verify the required parameter 'boxNodeId' is set
			if (boxNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'boxNodeId' when calling addContent");
			}
			// create path and map variables
			string path = "/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}/files".Replace("{evneRioNodeId}", apiClient.escapeString(evneRioNodeId.ToString())).Replace("{boxNodeId}", apiClient.escapeString(boxNodeId.ToString()));

			// query params
			List queryParams = new ArrayList();
			Map headerParams = new HashMap();
			Map formParams = new HashMap();

			string[] accepts = new string[] {"*/*"};
			string accept = apiClient.selectHeaderAccept(accepts);

			// The body is sent as JSON, which is why contentTypes names application/json while the
			// other POST uses multipart.
			string[] contentTypes = new string[] {"application/json"};
			string contentType = apiClient.selectHeaderContentType(contentTypes);

			string[] authNames = new string[] {"token"};

			GenericType localVarReturnType = new GenericTypeAnonymousInnerClassHelper8(this);
			// The documented element type is Node, but the returned List is untyped. Callers cast
			// the elements themselves.
			return (List) apiClient.invokeAPI(path, "POST", queryParams, localVarBody, headerParams, formParams, accept, contentType, authNames, localVarReturnType);
		}
		/// <summary>
		/// Response type token for addContent's list of nodes.
		/// </summary>
		[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Node;>;>;")]
		private class GenericTypeAnonymousInnerClassHelper8 : GenericType
		{
			private readonly BoxRestControllerApi outerInstance;

			public GenericTypeAnonymousInnerClassHelper8(BoxRestControllerApi outerInstance)
			{
				this.outerInstance = outerInstance;
			}

		}

		/// <summary>
		/// add content to profile into preselected queue folder
		/// </summary>
		/// <param name="evneRioNodeId"> NodeId of EvneRio</param>
		/// <param name="boxNodeId"> NodeId of Box</param>
		/// <param name="nodeId"> NodeId of node</param>
		/// <param name="body"> body (optional)</param>
		/// <returns> List&lt;Node&gt; </returns>
		/// <exception cref="ApiException"> if fails to make API call </exception>
		public virtual List addContent1(string evneRioNodeId, string boxNodeId, string nodeId, FilesNodeIdBody body)
		{
			FilesNodeIdBody localVarBody = body;

			// verify the required parameter 'evneRioNodeId' is set
			if (evneRioNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling addContent1");
			}
			// verify the required parameter 'boxNodeId' is set
			if (boxNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'boxNodeId' when calling addContent1");
			}
			// verify the required parameter 'nodeId' is set
			if (nodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'nodeId' when calling addContent1");
			}
			// create path and map variables
			string path = "/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}/files/{nodeId}".Replace("{evneRioNodeId}", apiClient.escapeString(evneRioNodeId.ToString())).Replace("{boxNodeId}", apiClient.escapeString(boxNodeId.ToString())).Replace("{nodeId}", apiClient.escapeString(nodeId.ToString()));

			// query params
			List queryParams = new ArrayList();
			Map headerParams = new HashMap();
			Map formParams = new HashMap();

			string[] accepts = new string[] {"*/*"};
			string accept = apiClient.selectHeaderAccept(accepts);

			string[] contentTypes = new string[] {"application/json"};
			string contentType = apiClient.selectHeaderContentType(contentTypes);

			string[] authNames = new string[] {"token"};

			GenericType localVarReturnType = new GenericTypeAnonymousInnerClassHelper9(this);
			return (List) apiClient.invokeAPI(path, "POST", queryParams, localVarBody, headerParams, formParams, accept, contentType, authNames, localVarReturnType);
		}
		[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Node;>;>;")]
		private class GenericTypeAnonymousInnerClassHelper9 : GenericType
		{
			private readonly BoxRestControllerApi outerInstance;

			public GenericTypeAnonymousInnerClassHelper9(BoxRestControllerApi outerInstance)
			{
				this.outerInstance = outerInstance;
			}

		}

		/// <summary>
		/// add content to queue
		/// </summary>
		/// <param name="files"> list of file objects (required)</param>
		/// <param name="fileAttributes"> (required)</param>
		/// <param name="fileTags"> (required)</param>
		/// <param name="additionalAnalyzeData"> list of file objects (required)</param>
		/// <param name="evneRioNodeId"> NodeId of EvneRio</param>
		/// <param name="boxNodeId"> NodeId of Box</param>
		/// <returns> List&lt;Node&gt; </returns>
		/// <exception cref="ApiException"> if fails to make API call </exception>
		public virtual List addQueue(List files, string fileAttributes, string fileTags, List additionalAnalyzeData, string evneRioNodeId, string boxNodeId)
		{
			// verify the required parameter 'files' is set
			if (files == null)
			{
				throw new ApiException(400, "Missing the required parameter 'files' when calling addQueue");
			}
			// verify the required parameter 'fileAttributes' is set
			if (fileAttributes == null)
			{
				throw new ApiException(400, "Missing the required parameter 'fileAttributes' when calling addQueue");
			}
			// verify the required parameter 'fileTags' is set
			if (fileTags == null)
			{
				throw new ApiException(400, "Missing the required parameter 'fileTags' when calling addQueue");
			}
			// verify the required parameter 'additionalAnalyzeData' is set
			if (additionalAnalyzeData == null)
			{
				throw new ApiException(400, "Missing the required parameter 'additionalAnalyzeData' when calling addQueue");
			}
			// verify the required parameter 'evneRioNodeId' is set
			if (evneRioNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling addQueue");
			}
			// verify the required parameter 'boxNodeId' is set
			if (boxNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'boxNodeId' when calling addQueue");
			}
			// create path and map variables
			string path = "/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}/queue".Replace("{evneRioNodeId}", apiClient.escapeString(evneRioNodeId.ToString())).Replace("{boxNodeId}", apiClient.escapeString(boxNodeId.ToString()));

			// query params
			List queryParams = new ArrayList();
			Map headerParams = new HashMap();
			Map formParams = new HashMap();

			// Every form value is non-null at this point because nulls were rejected above, so all
			// four fields are always added to the form.
			if (files != null)
			{
				formParams.put("files", files);
			}
			if (fileAttributes != null)
			{
				formParams.put("fileAttributes", fileAttributes);
			}
			if (fileTags != null)
			{
				formParams.put("fileTags", fileTags);
			}
			if (additionalAnalyzeData != null)
			{
				formParams.put("additionalAnalyzeData", additionalAnalyzeData);
			}

			string[] accepts = new string[] {"*/*"};
			string accept = apiClient.selectHeaderAccept(accepts);

			// Form fields travel as multipart/form-data, so the files list goes as file parts
			// rather than in a JSON body.
			string[] contentTypes = new string[] {"multipart/form-data"};
			string contentType = apiClient.selectHeaderContentType(contentTypes);

			string[] authNames = new string[] {"token"};

			GenericType localVarReturnType = new GenericTypeAnonymousInnerClassHelper10(this);
			// No body object is passed; the whole payload is in formParams.
			return (List) apiClient.invokeAPI(path, "POST", queryParams, null, headerParams, formParams, accept, contentType, authNames, localVarReturnType);
		}
		/// <summary>
		/// Response type token for addQueue's list of nodes.
		/// </summary>
		[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Node;>;>;")]
		private class GenericTypeAnonymousInnerClassHelper10 : GenericType
		{
			private readonly BoxRestControllerApi outerInstance;

			public GenericTypeAnonymousInnerClassHelper10(BoxRestControllerApi outerInstance)
			{
				this.outerInstance = outerInstance;
			}

		}

		/// <summary>
		/// emptyTrash </summary>
		/// <param name="evneRioNodeId"> (required)</param>
		/// <param name="boxNodeId"> (required)</param>
		/// <exception cref="ApiException"> if fails to make API call </exception>
		public virtual void emptyTrash(string evneRioNodeId, string boxNodeId)
		{
			// verify the required parameter 'evneRioNodeId' is set
			if (evneRioNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling emptyTrash");
			}
			// verify the required parameter 'boxNodeId' is set
			if (boxNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'boxNodeId' when calling emptyTrash");
			}
			// create path and map variables
			string path = "/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}/trash".Replace("{evneRioNodeId}", apiClient.escapeString(evneRioNodeId.ToString())).Replace("{boxNodeId}", apiClient.escapeString(boxNodeId.ToString()));

			// query params
			List queryParams = new ArrayList();
			Map headerParams = new HashMap();
			Map formParams = new HashMap();

			// No response is read, so no accept types are offered.
			string[] accepts = new string[] {};
			string accept = apiClient.selectHeaderAccept(accepts);

			string[] contentTypes = new string[] {};
			string contentType = apiClient.selectHeaderContentType(contentTypes);

			string[] authNames = new string[] {"token"};

			// A null return type means no response body is deserialised, and the method returns
			// nothing on success. A failed call is reported by invokeAPI throwing ApiException.
			apiClient.invokeAPI(path, "DELETE", queryParams, null, headerParams, formParams, accept, contentType, authNames, null);
		}
		/// <summary>
		/// listEvneRioes </summary>
		/// <param name="offset"> (optional)</param>
		/// <param name="limit"> (optional)</param>
		/// <param name="order"> (optional)</param>
		/// <param name="filterBoxType"> (optional)</param>
		/// <returns> EvneRioes </returns>
		/// <exception cref="ApiException"> if fails to make API call </exception>
		public virtual EvneRioes listEvneRioes(Integer offset, Integer limit, string order, string filterBoxType)
		{
			// create path and map variables
			string path = "/api/v1/evneRioes";

			// query params
			List queryParams = new ArrayList();
			Map headerParams = new HashMap();
			Map formParams = new HashMap();

			queryParams.addAll(apiClient.parameterToPairs("", "offset", offset));
			queryParams.addAll(apiClient.parameterToPairs("", "limit", limit));
			queryParams.addAll(apiClient.parameterToPairs("", "order", order));
			// filterBoxType is sent as a plain string. This class does not check its values
			// against any fixed list.
			queryParams.addAll(apiClient.parameterToPairs("", "filterBoxType", filterBoxType));

			string[] accepts = new string[] {"*/*"};
			string accept = apiClient.selectHeaderAccept(accepts);

			string[] contentTypes = new string[] {};
			string contentType = apiClient.selectHeaderContentType(contentTypes);

			string[] authNames = new string[] {"token"};

			GenericType localVarReturnType = new GenericTypeAnonymousInnerClassHelper11(this);
			return (EvneRioes) apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, localVarReturnType);
		}
		/// <summary>
		/// Response type token for listEvneRioes.
		/// </summary>
		[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/evnerio/io/swagger/client/model/EvneRioes;>;")]
		private class GenericTypeAnonymousInnerClassHelper11 : GenericType
		{
			private readonly BoxRestControllerApi outerInstance;

			public GenericTypeAnonymousInnerClassHelper11(BoxRestControllerApi outerInstance)
			{
				this.outerInstance = outerInstance;
			}

		}

		/// <summary>
		/// listFiles </summary>
		/// <param name="evneRioNodeId"> (required)</param>
		/// <param name="boxNodeId"> (required)</param>
		/// <param name="offset"> (optional)</param>
		/// <param name="limit"> (optional)</param>
		/// <param name="order"> (optional)</param>
		/// <returns> NodeContent </returns>
		/// <exception cref="ApiException"> if fails to make API call </exception>
		public virtual NodeContent listFiles(string evneRioNodeId, string boxNodeId, Integer offset, Integer limit, string order)
		{
			// verify the required parameter 'evneRioNodeId' is set
			if (evneRioNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'evneRioNodeId' when calling listFiles");
			}
			// verify the required parameter 'boxNodeId' is set
			if (boxNodeId == null)
			{
				throw new ApiException(400, "Missing the required parameter 'boxNodeId' when calling listFiles");
			}
			// create path and map variables
			string path = "/api/v1/evneRioes/{evneRioNodeId}/boxes/{boxNodeId}/files".Replace("{evneRioNodeId}", apiClient.escapeString(evneRioNodeId.ToString())).Replace("{boxNodeId}", apiClient.escapeString(boxNodeId.ToString()));

			// query params
			List queryParams = new ArrayList();
			Map headerParams = new HashMap();
			Map formParams = new HashMap();

			queryParams.addAll(apiClient.parameterToPairs("", "offset", offset));
			queryParams.addAll(apiClient.parameterToPairs("", "limit", limit));
			queryParams.addAll(apiClient.parameterToPairs("", "order", order));

			string[] accepts = new string[] {"*/*"};
			string accept = apiClient.selectHeaderAccept(accepts);

			string[] contentTypes = new string[] {};
			string contentType = apiClient.selectHeaderContentType(contentTypes);

			string[] authNames = new string[] {"token"};

			GenericType localVarReturnType = new GenericTypeAnonymousInnerClassHelper12(this);
			return (NodeContent) apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, localVarReturnType);
		}
		/// <summary>
		/// Response type token for listFiles.
		/// </summary>
		[global::IKVM.Attributes.Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/evnerio/io/swagger/client/model/NodeContent;>;")]
		private class GenericTypeAnonymousInnerClassHelper12 : GenericType
		{
			private readonly BoxRestControllerApi outerInstance;

			public GenericTypeAnonymousInnerClassHelper12(BoxRestControllerApi outerInstance)
			{
				this.outerInstance = outerInstance;
			}

		}

		}

}
