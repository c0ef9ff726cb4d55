/*
 * Carries a payment status update as three strings (transaction id, status and order reference),
 * which Jackson reads and writes under the keys in the JsonProperty attributes. Every field starts
 * as null, and callers fill the fields with the chaining methods or the void setters. equals and
 * hashCode use all three fields in the same order, and toString prints one line per field.
 */
#pragma warning disable 109

namespace ch.talrinex.core.storegate.io.swagger.client.model
{
	[global::io.swagger.annotations.ApiModelAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModel;", "description", "" })]
	public class SetPaymentStatusRequest : global::java.lang.Object
	{
		
		// All three fields are plain strings and are stored exactly as given; nothing here trims,
		// checks or requires them.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "transactionId" })]
		private string transactionIdValue;
		
		// The status is free text: no set of allowed values is enforced here, so any string,
		// including an empty one, is kept.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "status" })]
		private string statusValue;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "orderRef" })]
		private string orderRefValue;
		
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 110, 162, 103, 135 })]
		private string toIndentedString(object o)
		{
			if (o == null)
			{
				return "null";
			}
			return global::java.lang.Object.instancehelper_toString(o).Replace("\n", "\n    ");
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 135, 98, 105, 168, 168 })]
		public SetPaymentStatusRequest()
		{
			this.transactionIdValue = null;
			this.statusValue = null;
			this.orderRefValue = null;
		}
		
		// Sets the transaction id and returns this instance, so a request can be built in one
		// expression such as new SetPaymentStatusRequest().transactionId(t).status(s).orderRef(r).
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 132, 66, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.SetPaymentStatusRequest transactionId(string transactionId)
		{
			this.transactionIdValue = transactionId;
			return this;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(50)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "Transaction Id" })]
		public virtual string getTransactionId()
		{
			return this.transactionIdValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 129, 130, 104 })]
		public virtual void setTransactionId(string transactionId)
		{
			this.transactionIdValue = transactionId;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 128, 130, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.SetPaymentStatusRequest status(string status)
		{
			this.statusValue = status;
			return this;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(68)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "Status of the payment" })]
		public virtual string getStatus()
		{
			return this.statusValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 124, 66, 104 })]
		public virtual void setStatus(string status)
		{
			this.statusValue = status;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 123, 66, 104 })]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.SetPaymentStatusRequest orderRef(string orderRef)
		{
			this.orderRefValue = orderRef;
			return this;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(86)]
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] { (byte)64, "Lio/swagger/annotations/ApiModelProperty;", "value", "The Order reference" })]
		public virtual string getOrderRef()
		{
			return this.orderRefValue;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 120, 130, 104 })]
		public virtual void setOrderRef(string orderRef)
		{
			this.orderRefValue = orderRef;
		}
		
		// Two requests are equal only when all three strings match, with null matching only null.
		// Requests that differ only in status are unequal.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 118, 66, 104, 131, 120, 131, 104, 127, 4, 119, 18 })]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			// Requires the exact same runtime type, so subclass instances never compare equal to
			// this class.
			if (o == null || this.GetType() != o.GetType())
			{
				return false;
			}
			global::ch.talrinex.core.storegate.io.swagger.client.model.SetPaymentStatusRequest other = (global::ch.talrinex.core.storegate.io.swagger.client.model.SetPaymentStatusRequest)o;
			// The !(!a || !b || !c) form is the same as a && b && c, so the comparison stops at
			// the first field that differs.
			return !global::System.Convert.ToBoolean(!global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.transactionIdValue, other.transactionIdValue)) || !global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.statusValue, other.statusValue)) || !global::System.Convert.ToBoolean(global::java.util.Objects.equals(this.orderRefValue, other.orderRefValue)));
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(110)]
		public override int hashCode()
		{
			// Combines the three fields in the same order that equals uses. For a fresh request
			// with every field null, the steps are 1 → 31 → 961 → 29791.
			return global::java.util.Objects.hash(new object[]
			{
				this.transactionIdValue,
				this.statusValue,
				this.orderRefValue
			});
		}
		
		// Lists the fields in declaration order, one per line with four spaces of indent. A value
		// that holds "a\nb" prints its second line as "    b", so it stays aligned with the block.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 113, 66, 103, 141, 127, 9, 127, 9, 127, 9, 109 })]
		public override string toString()
		{
			global::java.lang.StringBuilder builder = new global::java.lang.StringBuilder();
			builder.append("class SetPaymentStatusRequest {\n");
			builder.append("    transactionId: ").append(this.toIndentedString(this.transactionIdValue)).append("\n");
			builder.append("    status: ").append(this.toIndentedString(this.statusValue)).append("\n");
			builder.append("    orderRef: ").append(this.toIndentedString(this.orderRefValue)).append("\n");
			builder.append("}");
			return builder.toString();
		}
	}
}
