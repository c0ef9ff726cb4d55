/*
 * Holds one sale-package product as a plain data object whose private fields Jackson reads and
 * writes under the JSON keys named in their JsonProperty attributes. Every field starts as null,
 * so a value missing from the JSON stays null rather than taking a default. Callers set fields
 * either through the chaining methods, which return the same instance, or through the void
 * setters. equals, hashCode and toString all go over the same eight fields in the same order.
 * toString sends each field through toIndentedString, so nested objects print one level deeper.
 */
#pragma warning disable 109

namespace ch.talrinex.core.storegate.io.swagger.client.model
{
	[global::io.swagger.annotations.ApiModelAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModel;", "description", "" })]
	public class SalepackageSingleProduct : global::java.lang.Object
	{
		
		// Each field uses a boxed Java type or a reference type instead of a primitive, so null
		// can mean "not set". The JsonProperty value is the JSON key, so renaming a field does not
		// change the wire format, but changing the attribute string does.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "active" })]
		private global::java.lang.Boolean activeValue;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locked" })]
		private global::java.lang.Boolean lockedValue;
		
		// A Joda DateTime holds the expiry with its own chronology and zone, and Joda's equality
		// checks both of these along with the instant.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "expires" })]
		private global::org.joda.time.DateTime expiresValue;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "id" })]
		private string idValue;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "name" })]
		private string nameValue;
		
	    // The two fees are boxed doubles that are stored exactly as given; nothing here checks
	    // their sign, range or currency.
	    [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startFee" })]
		private global::java.lang.Double startFeeValue;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "monthlyFee" })]
		private global::java.lang.Double monthlyFeeValue;
		
		// The nested CampaignPrice is kept by reference, so later changes made to that object
		// through another reference show up here as well, including in equals, hashCode and
		// toString.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "campaignPrice" })]
		private global::ch.talrinex.core.storegate.io.swagger.client.model.CampaignPrice campaignPriceValue;
		
		
		// Turns a field value into text for toString, and prints null as the literal "null" so
		// that a null field cannot cause an exception. Every newline in the value's Java toString
		// gets four spaces added after it, so a nested object's later lines sit under the field
		// label: "a\nb" becomes "a\n    b".
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 80, 66, 103, 135 })]
		private string toIndentedString(object o)
		{
			if (o == null)
			{
				return "null";
			}
			return global::java.lang.Object.instancehelper_toString(o).Replace("\n", "\n    ");
		}
		
		// Sets all eight fields to null on purpose, so a fresh instance compares equal to any
		// other fresh instance.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 135, 162, 105, 168, 168, 168, 168, 168, 168, 168 })]
		public SalepackageSingleProduct()
		{
			this.activeValue = null;
			this.lockedValue = null;
			this.expiresValue = null;
			this.idValue = null;
			this.nameValue = null;
			this.startFeeValue = null;
			this.monthlyFeeValue = null;
			this.campaignPriceValue = null;
		}
		
		// Sets active and returns this same instance, so calls can be chained, for example new
		// SalepackageSingleProduct().active(x).locked(y).id(z).
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 128, 98, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.SalepackageSingleProduct active(global::java.lang.Boolean active)
		{
			this.activeValue = active;
			return this;
		}
		
		// Returns the boxed Boolean as it is stored, which is null when the value was never set or
		// was absent from the JSON, so a caller that unboxes it must check for null first.
		[global::IKVM.Attributes.LineNumberTableAttribute(67)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "" })]
		public virtual global::java.lang.Boolean isActive()
		{
			return this.activeValue;
		}
		
		// Does the same as active() but returns nothing, which fits code that expects void
		// setters.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 125, 162, 104 })]
		public virtual void setActive(global::java.lang.Boolean active)
		{
			this.activeValue = active;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 124, 162, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.SalepackageSingleProduct locked(global::java.lang.Boolean locked)
		{
			this.lockedValue = locked;
			return this;
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(85)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "" })]
		public virtual global::java.lang.Boolean isLocked()
		{
			return this.lockedValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 120, 98, 104 })]
		public virtual void setLocked(global::java.lang.Boolean locked)
		{
			this.lockedValue = locked;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 119, 98, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.SalepackageSingleProduct expires(global::org.joda.time.DateTime expires)
		{
			this.expiresValue = expires;
			return this;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(103)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "" })]
		public virtual global::org.joda.time.DateTime getExpires()
		{
			return this.expiresValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 116, 162, 104 })]
		public virtual void setExpires(global::org.joda.time.DateTime expires)
		{
			this.expiresValue = expires;
		}
		
		// The id is only one field among eight: two products with the same id but different fees
		// are still unequal under equals.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 115, 162, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.SalepackageSingleProduct id(string id)
		{
			this.idValue = id;
			return this;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(121)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "" })]
		public virtual string getId()
		{
			return this.idValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 111, 98, 104 })]
		public virtual void setId(string id)
		{
			this.idValue = id;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 110, 98, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.SalepackageSingleProduct name(string name)
		{
			this.nameValue = name;
			return this;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(139)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "" })]
		public virtual string getName()
		{
			return this.nameValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 107, 162, 104 })]
		public virtual void setName(string name)
		{
			this.nameValue = name;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 106, 162, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.SalepackageSingleProduct startFee(global::java.lang.Double startFee)
		{
			this.startFeeValue = startFee;
			return this;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(157)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "" })]
		public virtual global::java.lang.Double getStartFee()
		{
			return this.startFeeValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 102, 98, 104 })]
		public virtual void setStartFee(global::java.lang.Double startFee)
		{
			this.startFeeValue = startFee;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 101, 98, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.SalepackageSingleProduct monthlyFee(global::java.lang.Double monthlyFee)
		{
			this.monthlyFeeValue = monthlyFee;
			return this;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(175)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "" })]
		public virtual global::java.lang.Double getMonthlyFee()
		{
			return this.monthlyFeeValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 98, 162, 104 })]
		public virtual void setMonthlyFee(global::java.lang.Double monthlyFee)
		{
			this.monthlyFeeValue = monthlyFee;
		}
		
		// Stores the caller's object itself and makes no copy.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 97, 162, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.SalepackageSingleProduct campaignPrice(global::ch.talrinex.core.storegate.io.swagger.client.model.CampaignPrice campaignPrice)
		{
			this.campaignPriceValue = campaignPrice;
			return this;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(193)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "" })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.CampaignPrice getCampaignPrice()
		{
			return this.campaignPriceValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 93, 98, 104 })]
		public virtual void setCampaignPrice(global::ch.talrinex.core.storegate.io.swagger.client.model.CampaignPrice campaignPrice)
		{
			this.campaignPriceValue = campaignPrice;
		}
		
		// Value equality across all eight fields; two products are equal only when every field
		// matches, with null matching only null.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 92, 162, 104, 131, 120, 131, 104, 127, 4, 119, 119, 119, 119, 119, 119, 242, 57 })]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			// Compares exact runtime types, so an instance of a subclass never equals an instance
			// of this class, even when every field matches.
			if (o == null || this.GetType() != o.GetType())
			{
				return false;
			}
			global::ch.talrinex.core.storegate.io.swagger.client.model.SalepackageSingleProduct other = (global::ch.talrinex.core.storegate.io.swagger.client.model.SalepackageSingleProduct)o;
			// The !(!a || !b || ...) form means a && b && ..., so the check stops at the first
			// field that differs. Objects.equals counts two nulls as equal and otherwise calls the
			// field's own equals.
			return !global::System.Convert.ToBoolean(!global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.activeValue, other.activeValue)) || !global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.lockedValue, other.lockedValue)) || !global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.expiresValue, other.expiresValue)) || !global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.idValue, other.idValue)) || !global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.nameValue, other.nameValue)) || !global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.startFeeValue, other.startFeeValue)) || !global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.monthlyFeeValue, other.monthlyFeeValue)) || !global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.campaignPriceValue, other.campaignPriceValue)));
		}
		
		// Hashes the same fields in the same order that equals compares, so equal objects give
		// equal hash codes. The hash changes whenever a field changes, so an instance should not
		// be changed while it sits in a hash-based set or serves as a map key.
		[global::IKVM.Attributes.LineNumberTableAttribute(222)]
		public override int hashCode()
		{
			return global::java.util.Objects.hash(new object[]
			{
				this.activeValue,
				this.lockedValue,
				this.expiresValue,
				this.idValue,
				this.nameValue,
				this.startFeeValue,
				this.monthlyFeeValue,
				this.campaignPriceValue
			});
		}
		
		// Builds a multi-line text form: a header line, one indented "name: value" line per field
		// in declaration order, then a closing brace. Unset fields show as "null".
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 85, 66, 103, 141, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 109 })]
		public override string toString()
		{
			global::java.lang.StringBuilder builder = new global::java.lang.StringBuilder();
			builder.append("class SalepackageSingleProduct {\n");
			builder.append("    active: ").append(this.toIndentedString(this.activeValue)).append("\n");
			builder.append("    locked: ").append(this.toIndentedString(this.lockedValue)).append("\n");
			builder.append("    expires: ").append(this.toIndentedString(this.expiresValue)).append("\n");
			builder.append("    id: ").append(this.toIndentedString(this.idValue)).append("\n");
			builder.append("    name: ").append(this.toIndentedString(this.nameValue)).append("\n");
			builder.append("    startFee: ").append(this.toIndentedString(this.startFeeValue)).append("\n");
			builder.append("    monthlyFee: ").append(this.toIndentedString(this.monthlyFeeValue)).append("\n");
			// The nested campaign price goes through toIndentedString, so its own lines after the
			// first are shifted four more spaces to stay inside this block.
			builder.append("    campaignPrice: ").append(this.toIndentedString(this.campaignPriceValue)).append("\n");
			builder.append("}");
			return builder.toString();
		}
	}
}
