/*
 * Holds a pair of key strings, privateKey and publicKey, in a Jackson-mapped model. Both start
 * null; each can be set through a chaining method that returns this or a plain setter, and neither
 * checks its input. Equality and hashing cover both strings, and toString prints both values
 * through toIndentedString.
 */
using System;
using System.Text;
using com.fasterxml.jackson.annotation;
using java.lang;
using java.util;
using io.swagger.annotations;
using Object = java.lang.Object;
using Integer = java.lang.Integer;
using Long = java.lang.Long;
using Double = java.lang.Double;
using String = java.lang.String;
using Boolean = java.lang.Boolean;


namespace ch.talrinex.core.sds.io.swagger.client.model{
    public class UserKeys : Object
    {
        /// <summary>
        /// Serialized under the JSON key privateKey.
        /// </summary>
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "privateKey" })]
        private string _privateKey;
        
        /// <summary>
        /// Serialized under the JSON key publicKey.
        /// </summary>
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "publicKey" })]
        private string _publicKey;
        
        /// <summary>
        /// Null prints as the word null; a string with newlines has each following line indented by
        /// four spaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 56, 99, 134 })]
        private string toIndentedString(object o)
        {
            if (o == null)
            {
                return "null";
            }
            return Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 169, 104, 167 })]
        public UserKeys()
        {
            // Both keys start null, so a fresh instance prints both as null and equals any other
            // fresh instance.
            this._privateKey = null;
            this._publicKey = null;
        }
        
        /// <summary>
        /// Stores the value and returns this so both keys can be set in one chain, for example new
        /// UserKeys().privateKey(a).publicKey(b).
        /// </summary>
        public virtual UserKeys privateKey(string privateKey)
        {
            this._privateKey = privateKey;
            return this;
        }
        
        [ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "required", true, "value", "Public key" })]
        public virtual string getPrivateKey()
        {
            return this._privateKey;
        }
        
        /// <summary>
        /// Stores the value as given, with no null or format check.
        /// </summary>
        public virtual void setPrivateKey(string privateKey)
        {
            this._privateKey = privateKey;
        }
        
        /// <summary>
        /// Chaining counterpart of setPublicKey; it returns this after storing the value.
        /// </summary>
        public virtual UserKeys publicKey(string publicKey)
        {
            this._publicKey = publicKey;
            return this;
        }
        
        [ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "required", true, "value", "Private key" })]
        public virtual string getPublicKey()
        {
            return this._publicKey;
        }
        
        public virtual void setPublicKey(string publicKey)
        {
            this._publicKey = publicKey;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 23, 100, 130, 113, 130, 103, 127, 0, 43 })]
        public override bool equals(object o)
        {
            if ((object) this == o)
            {
                return true;
            }
            // The exact type check means a subclass instance never equals a plain UserKeys.
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }
            UserKeys other = (UserKeys) o;
            // Both strings must match exactly and null-safely; swapping the two values between the
            // fields gives an unequal object.
            return (Objects.equals(this._privateKey, (object) other._privateKey) && Objects.equals(this._publicKey, (object) other._publicKey));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(86)]
        public override int hashCode()
        {
            // Combines privateKey first, then publicKey, so an instance with both keys null hashes
            // to 961 and swapped values usually hash differently.
            return Objects.hash(this._privateKey, this._publicKey);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 42, 102, 140, 127, 8, 127, 8, 108 })]
        public override string toString()
        {
            var sb = new global::java.lang.StringBuilder();
            sb.append("class UserKeys {\n");
            // A key string containing newlines is printed with its later lines indented four
            // spaces by toIndentedString.
            sb.append("    privateKey: ").append(this.toIndentedString(this._privateKey)).append("\n");
            sb.append("    publicKey: ").append(this.toIndentedString(this._publicKey)).append("\n");
            sb.append("}");
            return sb.toString();
        }
    }

}
