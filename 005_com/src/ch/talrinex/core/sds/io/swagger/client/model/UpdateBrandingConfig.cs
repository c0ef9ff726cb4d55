/*
 * Carries a branding update request as four nullable fields, mapped to the JSON keys
 * brandingProviderUrl, brandingQualifier, resetBrandingProviderUrl and resetBrandingQualifier.
 * Each field has a chaining setter that returns this, a plain setter and a getter, and a new
 * instance leaves all four null. The two reset flags are boxed Booleans, so each can be true,
 * false or unset. equals, hashCode and toString cover the same four fields in one order, so any
 * added field belongs in all three.
 */
using System;

namespace ch.talrinex.core.sds.io.swagger.client.model
{
    /// <summary>
    /// The Swagger metadata describes the whole model as deprecated and marks none of its
    /// properties as required. Nothing in the class enforces any value or combination of values.
    /// </summary>
    [global::io.swagger.annotations.ApiModelAttribute(new object[]{(byte)64, "Lio/swagger/annotations/ApiModel;", "description", "DEPRECATED"})]
    public class UpdateBrandingConfig : global::java.lang.Object
    {
        // Plain string; nothing here checks that it holds a well-formed URL.
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "brandingProviderUrl"})]
        private string brandingProviderUrlValue;
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "brandingQualifier"})]
        private string brandingQualifierValue;
        // Boxed Boolean, so null, meaning the flag is not set, stays distinct from false.
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resetBrandingProviderUrl"})]
        private global::java.lang.Boolean resetBrandingProviderUrlValue;
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resetBrandingQualifier"})]
        private global::java.lang.Boolean resetBrandingQualifierValue;

        // Null becomes the text "null"; other values print through toString with four spaces added
        // after each line break. For these single-line strings and booleans, that leaves the text
        // unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]{105, 99, 134})]
        private string toIndentedString(object o)
        {
            if (o == null)
            {
                return "null";
            }
            return global::java.lang.@Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }

        /// <summary>
        /// Create an instance of UpdateBrandingConfig
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]{159, 169, 104, 167, 167, 167})]
        public UpdateBrandingConfig()
        {
            // The explicit nulls match the field defaults, so every property starts unset,
            // including both reset flags.
            brandingProviderUrlValue = null;
            brandingQualifierValue = null;
            resetBrandingProviderUrlValue = null;
            resetBrandingQualifierValue = null;
        }

        /// <summary>
        /// Set brandingProviderUrl
        /// </summary>
        /// <param name="brandingProviderUrl"></param>
        /// <returns>UpdateBrandingConfig</returns>
        public virtual global::ch.talrinex.core.sds.io.swagger.client.model.UpdateBrandingConfig brandingProviderUrl(string brandingProviderUrl)
        {
            // Fluent form of setBrandingProviderUrl: it writes the same field and returns this, so
            // a whole request can be built in one chained expression.
            this.brandingProviderUrlValue = brandingProviderUrl;
            return this;
        }

        /// <summary>
        /// Access URL to to the Branding Portal
        /// </summary>
        /// <returns>string</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(new object[]{(byte)64, "Lio/swagger/annotations/ApiModelProperty;", "example", "https://www.random-url.com", "value", "Access URL to to the Branding Portal"})]
        public virtual string getBrandingProviderUrl()
        {
            return brandingProviderUrlValue;
        }

        public virtual void setBrandingProviderUrl(string brandingProviderUrl)
        {
            this.brandingProviderUrlValue = brandingProviderUrl;
        }

        /// <summary>
        /// Set brandingQualifier
        /// </summary>
        /// <param name="brandingQualifier"></param>
        /// <returns>UpdateBrandingConfig</returns>
        public virtual global::ch.talrinex.core.sds.io.swagger.client.model.UpdateBrandingConfig brandingQualifier(string brandingQualifier)
        {
            this.brandingQualifierValue = brandingQualifier;
            return this;
        }

        /// <summary>
        /// Branding UUID
        /// </summary>
        /// <returns>string</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(new object[]{(byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "Branding UUID"})]
        public virtual string getBrandingQualifier()
        {
            return brandingQualifierValue;
        }

        public virtual void setBrandingQualifier(string brandingQualifier)
        {
            this.brandingQualifierValue = brandingQualifier;
        }

        /// <summary>
        /// Set resetBrandingProviderUrl
        /// </summary>
        /// <param name="resetBrandingProviderUrl"></param>
        /// <returns>UpdateBrandingConfig</returns>
        public virtual global::ch.talrinex.core.sds.io.swagger.client.model.UpdateBrandingConfig resetBrandingProviderUrl(global::java.lang.Boolean resetBrandingProviderUrl)
        {
            // Setting this flag does not clear brandingProviderUrl. The two fields are independent
            // here, so one request can carry both a new URL and a reset flag.
            this.resetBrandingProviderUrlValue = resetBrandingProviderUrl;
            return this;
        }

        /// <summary>
        /// Set `true` to reset `brandingProviderUrl`.
        /// </summary>
        /// <returns>boolean</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(new object[]{(byte)64, "Lio/swagger/annotations/ApiModelProperty;", "example", "false", "value", "Set `true` to reset `brandingProviderUrl`."})]
        public virtual global::java.lang.Boolean isResetBrandingProviderUrl()
        {
            // The getter uses the boolean "is" prefix but returns the boxed value, which may be
            // null. A caller must check for null before reading booleanValue().
            return resetBrandingProviderUrlValue;
        }

        public virtual void setResetBrandingProviderUrl(global::java.lang.Boolean resetBrandingProviderUrl)
        {
            this.resetBrandingProviderUrlValue = resetBrandingProviderUrl;
        }

        /// <summary>
        /// Set resetBrandingQualifier
        /// </summary>
        /// <param name="resetBrandingQualifier"></param>
        /// <returns>UpdateBrandingConfig</returns>
        public virtual global::ch.talrinex.core.sds.io.swagger.client.model.UpdateBrandingConfig resetBrandingQualifier(global::java.lang.Boolean resetBrandingQualifier)
        {
            this.resetBrandingQualifierValue = resetBrandingQualifier;
            return this;
        }

        /// <summary>
        /// Set `true` to reset `brandingQualifier`.
        /// </summary>
        /// <returns>boolean</returns>
        [global::io.swagger.annotations.ApiModelPropertyAttribute(new object[]{(byte)64, "Lio/swagger/annotations/ApiModelProperty;", "example", "false", "value", "Set `true` to reset `brandingQualifier`."})]
        public virtual global::java.lang.Boolean isResetBrandingQualifier()
        {
            return resetBrandingQualifierValue;
        }

        public virtual void setResetBrandingQualifier(global::java.lang.Boolean resetBrandingQualifier)
        {
            this.resetBrandingQualifierValue = resetBrandingQualifier;
        }


        // Value equality over all four fields.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]{69, 100, 130, 113, 130, 103, 127, 0, 115, 115, 235, 61})]
        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }
            // Requires the exact same runtime type, so a subclass instance never equals a plain
            // UpdateBrandingConfig.
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }
            global::ch.talrinex.core.sds.io.swagger.client.model.UpdateBrandingConfig updateBrandingConfig = (global::ch.talrinex.core.sds.io.swagger.client.model.UpdateBrandingConfig)o;
            // Compares field by field with Objects.equals, where two nulls count as equal. For
            // example, a flag set to false differs from one left null.
            return global::java.util.Objects.equals(brandingProviderUrlValue, updateBrandingConfig.brandingProviderUrlValue) && global::java.util.Objects.equals(brandingQualifierValue, updateBrandingConfig.brandingQualifierValue) && global::java.util.Objects.equals(resetBrandingProviderUrlValue, updateBrandingConfig.resetBrandingProviderUrlValue) && global::java.util.Objects.equals(resetBrandingQualifierValue, updateBrandingConfig.resetBrandingQualifierValue); 
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(134)]
        public override int hashCode()
        {
            // Hashes the same four fields that equals compares, so equal requests give equal hash
            // codes; null entries are allowed.
            return global::java.util.Objects.hash(new object[]{brandingProviderUrlValue, brandingQualifierValue, resetBrandingProviderUrlValue, resetBrandingQualifierValue});
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]{90, 102, 140, 127, 8, 127, 8, 127, 8, 127, 8, 108})]
        public override string toString()
        {
            global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
            stringBuilder.append("class UpdateBrandingConfig {\n");
            // Each line reads "name: value" after four leading spaces, and unset fields print as
            // null, as in "    resetBrandingQualifier: null".
            stringBuilder.append("    brandingProviderUrl: ").append(toIndentedString(brandingProviderUrlValue)).append("\n");
            stringBuilder.append("    brandingQualifier: ").append(toIndentedString(brandingQualifierValue)).append("\n");
            stringBuilder.append("    resetBrandingProviderUrl: ").append(toIndentedString(resetBrandingProviderUrlValue)).append("\n");
            stringBuilder.append("    resetBrandingQualifier: ").append(toIndentedString(resetBrandingQualifierValue)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        } 
    }
}
