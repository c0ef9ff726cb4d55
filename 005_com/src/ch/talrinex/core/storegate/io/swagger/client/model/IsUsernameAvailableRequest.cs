/*
 * Holds the partner id, retailer id and username of a request that checks a username, as three
 * nullable strings that start out null. Each field can be read with its getter, written with a
 * void setter, or written with a same-named method that returns the instance, so calls chain as in
 * new IsUsernameAvailableRequest().partnerId("p").username("u"). The JSON property attributes map
 * each field to its request key. equals, hashCode and toString all read the same three fields, so
 * adding a field means updating all three.
 */
using System;
using System.Text;
using io.swagger.annotations;
using java.util;

namespace ch.talrinex.core.storegate.io.swagger.client.model
{
    [global::io.swagger.annotations.ApiModel(description="")]
    public class IsUsernameAvailableRequest : java.lang.Object
    {
        /// <summary>The partnerId</summary>
        
        [global::com.fasterxml.jackson.annotation.JsonProperty("partnerId")]
        private string _partnerId = null;
        
        /// <summary>The retailerId</summary>
        
        [global::com.fasterxml.jackson.annotation.JsonProperty("retailerId")]
        private string _retailerId = null;
        
        /// <summary>The username to check</summary>
        
        [global::com.fasterxml.jackson.annotation.JsonProperty("username")]
        private string _username = null;
        
    /// <summary>
    /// Convert the given object to string with each line indented by 4 spaces (except the first line).
    /// </summary>
    private string toIndentedString(object o) {
        // A null value prints as the word null instead of failing, so toString works on a fresh
        // instance.
        if (o == null) {
            return "null";
        }
        // Each newline gets four spaces after it, so a value's later lines line up under its
        // field; "a\nb" becomes "a\n    b".
        return o.ToString().Replace("\n", "\n    ");
    }

        
        /// <summary>
        /// Get partnerId
        /// </summary>
        /// <returns>partnerId</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(value="The partnerId")]
        public virtual string getPartnerId() {
            return _partnerId;
        }

        
        /// <summary>
        /// Set partnerId
        /// </summary>
        /// <param name="partnerId">partnerId</param>
        public virtual void setPartnerId(string partnerId) {
            this._partnerId = partnerId;
        }

        /// <summary>
        /// <paramref name="partnerId"/>
        /// </summary>
        /// <param name="partnerId"></param>
        /// <returns></returns>
        public virtual IsUsernameAvailableRequest partnerId(string partnerId) {
            // Does the same assignment as the setter, but returning this lets several fields be
            // set in one expression.
            this._partnerId = partnerId;
            return this;
        }

        

        
        /// <summary>
        /// Get retailerId
        /// </summary>
        /// <returns>retailerId</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(value="The retailerId")]
        public virtual string getRetailerId() {
            return _retailerId;
        }

        
        /// <summary>
        /// Set retailerId
        /// </summary>
        /// <param name="retailerId">retailerId</param>
        public virtual void setRetailerId(string retailerId) {
            this._retailerId = retailerId;
        }

        /// <summary>
        /// <paramref name="retailerId"/>
        /// </summary>
        /// <param name="retailerId"></param>
        /// <returns></returns>
        public virtual IsUsernameAvailableRequest retailerId(string retailerId) {
            this._retailerId = retailerId;
            return this;
        }

        

        
        /// <summary>
        /// Get username
        /// </summary>
        /// <returns>username</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(value="The username to check")]
        public virtual string getUsername() {
            return _username;
        }

        
        /// <summary>
        /// Set username
        /// </summary>
        /// <param name="username">username</param>
        public virtual void setUsername(string username) {
            this._username = username;
        }

        /// <summary>
        /// <paramref name="username"/>
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public virtual IsUsernameAvailableRequest username(string username) {
            this._username = username;
            return this;
        }

        

        public override bool equals(object o) {
            // The same reference is equal at once, without comparing fields.
            if ((object)this == o) {
                return true;
            }
            // Runtime types must match exactly, so an instance of a subclass never equals a plain
            // instance, even with identical fields.
            if (o == null || this.GetType() != o.GetType()) {
                return false;
            }
            IsUsernameAvailableRequest isUsernameAvailableRequest = (IsUsernameAvailableRequest) o;
            // Objects.equals treats two nulls as equal and otherwise calls equals, so two fresh
            // requests are equal.
            return Objects.equals(this._partnerId, isUsernameAvailableRequest._partnerId) &&
                Objects.equals(this._retailerId, isUsernameAvailableRequest._retailerId) &&
                Objects.equals(this._username, isUsernameAvailableRequest._username);
        }

        public override int hashCode() {
            // Hashes the same three fields that equals compares, in a fixed order, so equal
            // objects get equal hashes; with all three null, Arrays.hashCode folds 1 by 31 three
            // times and gives 29791.
            return Objects.hash(new object[] { _partnerId, _retailerId, _username });
        }

        public override string toString() {
          StringBuilder sb = new StringBuilder();
          sb.Append("class IsUsernameAvailableRequest {\n");
          
          // With only partnerId "p" set, the result is the header, then "    partnerId: p", "
          // retailerId: null" and "    username: null" each on its own line, then the closing
          // brace.
          sb.Append("    partnerId: ").Append(toIndentedString(_partnerId)).Append("\n");
          sb.Append("    retailerId: ").Append(toIndentedString(_retailerId)).Append("\n");
          sb.Append("    username: ").Append(toIndentedString(_username)).Append("\n");
          sb.Append("}");
          return sb.ToString();
        }
    }
}
