/*
 * Wraps the address endpoints of a REST service as typed calls. Each method rejects a missing
 * required argument, builds the request path (or a query parameter), picks the Accept and
 * Content-Type headers, names the "token" authentication, and hands everything to the shared
 * ApiClient's invokeAPI. A GenericType subclass passed with each call tells invokeAPI what to turn
 * the response body into. The only state is the ApiClient, which comes from the constructor or
 * Configuration's default and can be swapped later with setApiClient.
 */
using IKVM.Attributes;
using java.util;
using javax.ws.rs.core;
using ch.talrinex.core.evnerio.io.swagger.client;
using ch.talrinex.core.evnerio.io.swagger.client.model;


namespace ch.talrinex.core.evnerio.io.swagger.client.api {
	public class AddressRestControllerApi : java.lang.Object {
		/// <summary>
		/// Every request goes through this client, so after a setApiClient call all later requests
		/// use the new client.
		/// </summary>
		private ApiClient apiClient;

		public AddressRestControllerApi(ApiClient apiClient) 
			: base() {
			this.apiClient = apiClient;
		}

		public AddressRestControllerApi() 
			: this(Configuration.getDefaultApiClient())
		{
		}

		public virtual ApiClient getApiClient() {
			return this.apiClient;
		}

		public virtual void setApiClient(ApiClient apiClient) {
			this.apiClient = apiClient;
		}

		[Throws(new string[] { "ch.talrinex.core.evnerio.io.swagger.client.ApiException" })]
		public virtual Address createAddress(string nodeId, AddressAdd body) {
			// The 400 is raised locally, before any request is sent, so callers see the same
			// ApiException type for a bad argument as for a server error.
			if (nodeId == null) {
				throw new ApiException(400, "Missing the required parameter 'nodeId' when calling createAddress");
			}
			// replaceAll treats its second argument as a regex, so the braces are escaped. The id
			// is passed through escapeString before insertion, so nodeId "42" gives
			// "/api/v1/nodes/42/addresses".
			string path = java.lang.String.instancehelper_replaceAll("/api/v1/nodes/{nodeId}/addresses", "\\{nodeId\\}", this.apiClient.escapeString(nodeId.ToString()));
			// These collections stay empty here but are still passed, because invokeAPI takes them
			// as arguments.
			ArrayList queryParams = new ArrayList();
			HashMap headerParams = new HashMap();
			HashMap formParams = new HashMap();
			string accept = this.apiClient.selectHeaderAccept(new string[]
			{
				"*/*"
			});
			string contentType = this.apiClient.selectHeaderContentType(new string[]
			{
				"application/json"
			});
			// Passed so the client can apply the authentication registered under "token" to this
			// request.
			string[] authNames = new string[]{
				"token"
			};
			// Tells invokeAPI to read the response body as an Address, which is what makes the
			// cast below hold.
			GenericType returnType = new CreateAddressReturnType(this);
			return (Address)this.apiClient.invokeAPI(path, "POST", queryParams, body, headerParams, formParams, accept, contentType, authNames, returnType);
		}

		[Throws(new string[] { "ch.talrinex.core.evnerio.io.swagger.client.ApiException" })]
		public virtual void deleteAddress(string addressId) {
			if (addressId == null) {
				throw new ApiException(400, "Missing the required parameter 'addressId' when calling deleteAddress");
			}
			string path = java.lang.String.instancehelper_replaceAll("/api/v1/addresses/{addressId}", "\\{addressId\\}", this.apiClient.escapeString(addressId.ToString()));
			ArrayList queryParams = new ArrayList();
			HashMap headerParams = new HashMap();
			HashMap formParams = new HashMap();
			// Empty arrays give the client no preferred Accept or Content-Type, since a delete
			// sends no body and expects none back.
			string accept = this.apiClient.selectHeaderAccept(new string[0]);
			string contentType = this.apiClient.selectHeaderContentType(new string[0]);
			string[] authNames = new string[]{
				"token"
			};
			// With a null return type the response body is not read into an object, and the method
			// returns nothing.
			this.apiClient.invokeAPI(path, "DELETE", queryParams, null, headerParams, formParams, accept, contentType, authNames, null);
		}

		[Throws(new string[] { "ch.talrinex.core.evnerio.io.swagger.client.ApiException" })]
		public virtual Address getAddress(string addressId) {
			if (addressId == null) {
				throw new ApiException(400, "Missing the required parameter 'addressId' when calling getAddress");
			}
			string path = java.lang.String.instancehelper_replaceAll("/api/v1/addresses/{addressId}", "\\{addressId\\}", this.apiClient.escapeString(addressId.ToString()));
			ArrayList queryParams = new ArrayList();
			HashMap headerParams = new HashMap();
			HashMap formParams = new HashMap();
			string accept = this.apiClient.selectHeaderAccept(new string[]
			{
				"*/*"
			});
			string contentType = this.apiClient.selectHeaderContentType(new string[0]);
			string[] authNames = new string[]{
				"token"
			};
			GenericType returnType = new GetAddressReturnType(this);
			return (Address)this.apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
		}

		[Signature("(Ljava/lang/String;)Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Address;>;")]
		[Throws(new string[] { "ch.talrinex.core.evnerio.io.swagger.client.ApiException" })]
		public virtual java.util.List listAllBoxAddresses(string boxNodeId) {
			if (boxNodeId == null) {
				throw new ApiException(400, "Missing the required parameter 'boxNodeId' when calling listAllBoxAddresses");
			}
			// The path has no placeholder, so the box id travels as a query parameter instead.
			string path = "/api/v1/addresses/all";
			ArrayList queryParams = new ArrayList();
			HashMap headerParams = new HashMap();
			HashMap formParams = new HashMap();
			((java.util.List)queryParams).addAll((Collection)this.apiClient.parameterToPairs("", "boxNodeId", boxNodeId));
			string accept = this.apiClient.selectHeaderAccept(new string[]
			{
				"*/*"
			});
			string contentType = this.apiClient.selectHeaderContentType(new string[0]);
			string[] authNames = new string[]{
				"token"
			};
			GenericType returnType = new ListAddressesReturnType(this);
			// The result is an untyped java.util.List, and its elements are Address objects per
			// ListAddressesReturnType.
			return (java.util.List)this.apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, returnType);
		}

		[Throws(new string[] { "ch.talrinex.core.evnerio.io.swagger.client.ApiException" })]
		public virtual Address updateAddress(AddressUpdate body, string addressId) {
			// The body is checked before the id, so a call missing both reports the body.
			if ((object)body == null) {
				throw new ApiException(400, "Missing the required parameter 'body' when calling updateAddress");
			}
			if (addressId == null) {
				throw new ApiException(400, "Missing the required parameter 'addressId' when calling updateAddress");
			}
			string path = java.lang.String.instancehelper_replaceAll("/api/v1/addresses/{addressId}", "\\{addressId\\}", this.apiClient.escapeString(addressId.ToString()));
			ArrayList queryParams = new ArrayList();
			HashMap headerParams = new HashMap();
			HashMap formParams = new HashMap();
			string accept = this.apiClient.selectHeaderAccept(new string[]
			{
				"*/*"
			});
			string contentType = this.apiClient.selectHeaderContentType(new string[]
			{
				"application/json"
			});
			string[] authNames = new string[]{
				"token"
			};
			GenericType returnType = new UpdateAddressReturnType(this);
			return (Address)this.apiClient.invokeAPI(path, "PUT", queryParams, body, headerParams, formParams, accept, contentType, authNames, returnType);
		}

		/// <summary>
		/// The Signature attribute carries the generic argument Address, which GenericType reads
		/// from its subclass to know the target type. The other three nested classes follow the
		/// same pattern.
		/// </summary>
		[Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/evnerio/io/swagger/client/model/Address;>;")]
		internal class CreateAddressReturnType : GenericType {
			internal readonly AddressRestControllerApi outer;

			internal CreateAddressReturnType(AddressRestControllerApi outer) {
				this.outer = outer;
			}
		}

		[Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/evnerio/io/swagger/client/model/Address;>;")]
		internal class GetAddressReturnType : GenericType {
			internal readonly AddressRestControllerApi outer;

			internal GetAddressReturnType(AddressRestControllerApi outer) {
				this.outer = outer;
			}
		}

		/// <summary>
		/// Here the Signature names List of Address, so invokeAPI builds a list rather than a
		/// single object.
		/// </summary>
		[Signature("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/evnerio/io/swagger/client/model/Address;>;>;")]
		internal class ListAddressesReturnType : GenericType {
			internal readonly AddressRestControllerApi outer;

			internal ListAddressesReturnType(AddressRestControllerApi outer) {
				this.outer = outer;
			}
		}

		[Signature("Ljavax/ws/rs/core/GenericType<Lch/talrinex/core/evnerio/io/swagger/client/model/Address;>;")]
		internal class UpdateAddressReturnType : GenericType {
			internal readonly AddressRestControllerApi outer;

			internal UpdateAddressReturnType(AddressRestControllerApi outer) {
				this.outer = outer;
			}
		}
	}
}
