using ch.talrinex.core.brick.io.swagger.client;
using ch.talrinex.core.brick.io.swagger.client.model;

namespace ch.talrinex.core.brick.io.swagger.client.api
{
    /// <summary>
    /// A read-only listing of the account's settings-change history through /settings_changes.
    /// </summary>
    public class SettingsChangesApi : java.lang.Object
    {
        private ApiClient apiClient;
        
        public SettingsChangesApi(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }
        
        /// <summary>
        /// Shares the default client from Configuration.
        /// </summary>
        public SettingsChangesApi()
            : this(Configuration.getDefaultApiClient())
        {
        }
        
        public virtual ApiClient getApiClient()
        {
            return apiClient;
        }
        
        /// <summary>
        /// Only calls made after this use the new client.
        /// </summary>
        public virtual void setApiClient(ApiClient apiClient)
        {
            this.apiClient = apiClient;
        }
        
        /// <summary>
        /// List all settings changes. 
        /// </summary>
        /// <param name="cursor">Used for pagination. If there are more results than can fit on one page, you'll find an object called &#x60;next_cursor&#x60; at the bottom of the response. To get the next page, simply pass the same request along with this &#x60;cursor&#x60; parameter. Repeat until &#x60;next_cursor&#x60; is null. (optional)</param>
        /// <param name="perPage">Number of results returned per page - max 30 (optional, default to 10)</param>
        /// <param name="sortBy">The resource attribute to sort by. One of &#x60;changed_at&#x60;, &#x60;changed_by_object_id&#x60;, &#x60;new_value&#x60;, &#x60;old_value&#x60;, &#x60;setting_type&#x60; (optional)</param>
        /// <param name="filter">Search conditions (&#x60;eq&#x60;) Available keys:&lt;ul&gt;&lt;li&gt;&lt;tt&gt;setting_type&lt;/tt&gt; &lt;&#x2F;li&gt;&lt;li&gt;&lt;tt&gt;new_value&lt;/tt&gt; &lt;&#x2F;li&gt;&lt;li&gt;&lt;tt&gt;old_value&lt;/tt&gt; &lt;&#x2F;li&gt;&lt;li&gt;&lt;tt&gt;changed_at&lt;/tt&gt; &lt;&#x2F;li&gt;&lt;li&gt;&lt;tt&gt;changed_by_object&lt;/tt&gt; &lt;&#x2F;li&gt;&lt;&#x2F;ul&gt;  You cannot filter on&lt;ul&gt;&lt;li&gt;&lt;tt&gt;setting&lt;/tt&gt; &lt;&#x2F;li&gt;&lt;li&gt;&lt;tt&gt;changed_by_object_id&lt;/tt&gt; &lt;&#x2F;li&gt;&lt;&#x2F;ul&gt; (optional)</param>
        /// <param name="filterGt">Search conditions (&#x60;gt&#x60;) (optional)</param>
        /// <param name="filterGteq">Search conditions (&#x60;gte&#x60;) (optional)</param>
        /// <param name="filterLike">Search conditions (&#x60;like&#x60;) (optional)</param>
        /// <param name="filterLt">Search conditions (&#x60;lt&#x60;) (optional)</param>
        /// <param name="filterLteq">Search conditions (&#x60;lte&#x60;) (optional)</param>
        /// <returns>List&lt;SettingsChangeEntity&gt;</returns>
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Object;Ljava/lang/Object;Ljav" +
            "a/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/" +
            "Object;)Ljava/util/List<Lch/talrinex/core/brick/io/swagger/client/model/Settin" +
            "gsChangeEntity;>;")]
        public virtual java.util.List getSettingsChanges(string cursor, java.lang.Integer perPage, object sortBy, object filter, object filterGt, object filterGteq, object filterLike, object filterLt, object filterLteq)
        {
            
            // create path and map variables
            var path = "/settings_changes";
            
            // query params
            var queryParams = new java.util.ArrayList();
            // All nine arguments are optional. None is checked for null before it is handed to
            // parameterToPairs.
            var headerParams = new java.util.HashMap();
            var formParams = new java.util.HashMap();
            
            // Paging works through cursor: pass the next_cursor from the previous reply and repeat
            // until it comes back null.
            queryParams.addAll(apiClient.parameterToPairs("", "cursor", cursor));
            // The docs cap per_page at 30 here, not 100, with a default of 10. So 75 changes take
            // three pages at per_page 30.
            queryParams.addAll(apiClient.parameterToPairs("", "per_page", perPage));
            // The documented sort keys are changed_at, changed_by_object_id, new_value, old_value
            // and setting_type.
            queryParams.addAll(apiClient.parameterToPairs("", "sort_by", sortBy));
            // filter matches by equality. The docs list setting_type, new_value, old_value,
            // changed_at and changed_by_object as usable keys, and not setting or
            // changed_by_object_id.
            queryParams.addAll(apiClient.parameterToPairs("", "filter", filter));
            // Each comparison family has its own wire name: filter_gt, filter_gteq, filter_like,
            // filter_lt and filter_lteq. Renaming any of them changes which condition the server
            // applies.
            queryParams.addAll(apiClient.parameterToPairs("", "filter_gt", filterGt));
            // The parameter is named filterGteq but goes out as filter_gteq, while the docs label
            // the condition gte.
            queryParams.addAll(apiClient.parameterToPairs("", "filter_gteq", filterGteq));
            queryParams.addAll(apiClient.parameterToPairs("", "filter_like", filterLike));
            queryParams.addAll(apiClient.parameterToPairs("", "filter_lt", filterLt));
            queryParams.addAll(apiClient.parameterToPairs("", "filter_lteq", filterLteq));
            
            // JSON is the only Accept type offered. The list of SettingsChangeEntity is rebuilt
            // through the type token below.
            string[] accepts = {
                "application/json"
            };
            string accept = apiClient.selectHeaderAccept(accepts);
            
            // This is a GET, so the content-type list is empty and null is passed as the body.
            string[] contentTypes = {
            };
            string contentType = apiClient.selectHeaderContentType(contentTypes);
            
            string[] authNames = {};

            // make the HTTP request
            object response = (object) apiClient.invokeAPI(path, "GET", queryParams, null, headerParams, formParams, accept, contentType, authNames, new getSettingsChanges84Response(this));
            // The cast holds because getSettingsChanges84Response declares
            // List<SettingsChangeEntity>.
            return (java.util.List) response;
        }
        
        /// <summary>
        /// A type token whose SignatureAttribute keeps the List&lt;SettingsChangeEntity&gt; element
        /// type for deserialization. It must change along with the return type.
        /// </summary>
        [IKVM.Attributes.EnclosingMethodAttribute((string)null, "getSettingsChanges", "(Ljava.lang.String;Ljava.lang.Integer;Ljava.lang.Object;Ljava.lang.Ob" +
            "ject;Ljava.lang.Object;Ljava.lang.Object;Ljava.lang.Object;Ljava.lang.Object;Lja" +
            "va.lang.Object;)Ljava.util.List;")]
        [IKVM.Attributes.SignatureAttribute("Ljavax/ws/rs/core/GenericType<Ljava/util/List<Lch/talrinex/core/brick/io/swagg" +
            "er/client/model/SettingsChangeEntity;>;>;")]
        internal class getSettingsChanges84Response : javax.ws.rs.core.GenericType
        {
            internal readonly SettingsChangesApi outer;
            
            internal getSettingsChanges84Response(SettingsChangesApi outer)
            {
                this.outer = outer;
            }
        }
    }
    
}
