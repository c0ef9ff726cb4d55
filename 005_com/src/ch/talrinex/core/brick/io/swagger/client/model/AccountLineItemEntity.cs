using System;
using System.Runtime.Serialization;
using System.Text;

namespace ch.talrinex.core.brick.io.swagger.client.model
{
    /// <summary>
    /// List Payments
    /// </summary>
    [DataContract]
    public class AccountLineItemEntity
    {
        /// <summary>
        /// EmitDefaultValue=false drops this member from the payload when it is null, so a consumer
        /// cannot tell "explicitly null" from "never set". The Name values are the wire keys and
        /// must stay in snake_case to match the remote schema.
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        private int? _id;

        [DataMember(Name="amount", EmitDefaultValue=false)]
        private double? _amount;

        [DataMember(Name="balance", EmitDefaultValue=false)]
        private double? _balance;

        [DataMember(Name="created_at", EmitDefaultValue=false)]
        private DateTime? _createdAt;

        [DataMember(Name="currency", EmitDefaultValue=false)]
        private string _currency;

        [DataMember(Name="download_uri", EmitDefaultValue=false)]
        private string _downloadUri;

        [DataMember(Name="invoice_line_items", EmitDefaultValue=false)]
        private InvoiceLineItemEntity _invoiceLineItems;

        [DataMember(Name="method", EmitDefaultValue=false)]
        private string _method;

        [DataMember(Name="payment_line_items", EmitDefaultValue=false)]
        private PaymentLineItemEntity _paymentLineItems;

        [DataMember(Name="payment_reversed_at", EmitDefaultValue=false)]
        private DateTime? _paymentReversedAt;

        [DataMember(Name="payment_type", EmitDefaultValue=false)]
        private string _paymentType;

        [DataMember(Name="site_name", EmitDefaultValue=false)]
        private string _siteName;

        [DataMember(Name="type", EmitDefaultValue=false)]
        private string _type;

        [DataMember(Name="updated_at", EmitDefaultValue=false)]
        private DateTime? _updatedAt;

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountLineItemEntity" /> class.
        /// </summary>
        public AccountLineItemEntity()
        {
            // Explicit nulls mean every field starts unset. Because each DataMember uses
            // EmitDefaultValue=false, unset fields are left out of serialized output entirely
            // rather than written as null.
            this._id = null;
            this._amount = null;
            this._balance = null;
            this._createdAt = null;
            this._currency = null;
            this._downloadUri = null;
            this._invoiceLineItems = null;
            this._method = null;
            this._paymentLineItems = null;
            this._paymentReversedAt = null;
            this._paymentType = null;
            this._siteName = null;
            this._type = null;
            this._updatedAt = null;
        }

        /// <summary>
        /// Sets the line item Id and returns this instance
        /// </summary>
        public virtual AccountLineItemEntity id(int? id)
        {
            // Fluent setters return the same instance rather than a copy, so a chained call
            // mutates the original object.
            this._id = id;
            return this;
        }

        /// <summary>
        /// Line item Id
        /// </summary>
        /// <value>Line item Id</value>
        /// <example>1</example>
        public virtual int? getId()
        {
            return _id;
        }

        /// <summary>
        /// The plain setter and the fluent method write the same field; either one can be used
        /// interchangeably.
        /// </summary>
        public virtual void setId(int? id)
        {
            this._id = id;
        }

        /// <summary>
        /// Sets the line item amount and returns this instance
        /// </summary>
        public virtual AccountLineItemEntity amount(double? amount)
        {
            // A nullable double is used so that an absent amount stays distinguishable from 0.
            this._amount = amount;
            return this;
        }

        /// <summary>
        /// Line item amount
        /// </summary>
        /// <value>Line item amount</value>
        /// <example>1</example>
        public virtual double? getAmount()
        {
            return _amount;
        }

        public virtual void setAmount(double? amount)
        {
            this._amount = amount;
        }

        /// <summary>
        /// Sets the line item balance and returns this instance
        /// </summary>
        public virtual AccountLineItemEntity balance(double? balance)
        {
            this._balance = balance;
            return this;
        }

        /// <summary>
        /// Line item balance
        /// </summary>
        /// <value>Line item balance</value>
        /// <example>1</example>
        public virtual double? getBalance()
        {
            return _balance;
        }

        public virtual void setBalance(double? balance)
        {
            this._balance = balance;
        }

        /// <summary>
        /// Sets the line item creation time and returns this instance
        /// </summary>
        public virtual AccountLineItemEntity createdAt(DateTime? createdAt)
        {
            this._createdAt = createdAt;
            return this;
        }

        /// <summary>
        /// Line item created at
        /// </summary>
        /// <value>Line item created at</value>
        public virtual DateTime? getCreatedAt()
        {
            return _createdAt;
        }

        public virtual void setCreatedAt(DateTime? createdAt)
        {
            this._createdAt = createdAt;
        }

        /// <summary>
        /// Sets the line item currency and returns this instance
        /// </summary>
        public virtual AccountLineItemEntity currency(string currency)
        {
            this._currency = currency;
            return this;
        }

        /// <summary>
        /// Line item currency
        /// </summary>
        /// <value>Line item currency</value>
        /// <example>USD</example>
        public virtual string getCurrency()
        {
            return _currency;
        }

        public virtual void setCurrency(string currency)
        {
            this._currency = currency;
        }

        /// <summary>
        /// Sets the line item download uri and returns this instance
        /// </summary>
        public virtual AccountLineItemEntity downloadUri(string downloadUri)
        {
            this._downloadUri = downloadUri;
            return this;
        }

        /// <summary>
        /// Line item download uri
        /// </summary>
        /// <value>Line item download uri</value>
        /// <example>https://url...</example>
        public virtual string getDownloadUri()
        {
            return _downloadUri;
        }

        public virtual void setDownloadUri(string downloadUri)
        {
            this._downloadUri = downloadUri;
        }

        /// <summary>
        /// Sets InvoiceLineItems and returns this instance
        /// </summary>
        public virtual AccountLineItemEntity invoiceLineItems(InvoiceLineItemEntity invoiceLineItems)
        {
            this._invoiceLineItems = invoiceLineItems;
            return this;
        }

        /// <summary>
        /// Gets InvoiceLineItems
        /// </summary>
        public virtual InvoiceLineItemEntity getInvoiceLineItems()
        {
            return _invoiceLineItems;
        }

        public virtual void setInvoiceLineItems(InvoiceLineItemEntity invoiceLineItems)
        {
            this._invoiceLineItems = invoiceLineItems;
        }

        /// <summary>
        /// Sets the line item payment method and returns this instance
        /// </summary>
        public virtual AccountLineItemEntity method(string method)
        {
            this._method = method;
            return this;
        }

        /// <summary>
        /// Line item payment method
        /// </summary>
        /// <value>Line item payment method</value>
        /// <example>paypal</example>
        public virtual string getMethod()
        {
            return _method;
        }

        public virtual void setMethod(string method)
        {
            this._method = method;
        }

        /// <summary>
        /// Sets PaymentLineItems and returns this instance
        /// </summary>
        public virtual AccountLineItemEntity paymentLineItems(PaymentLineItemEntity paymentLineItems)
        {
            this._paymentLineItems = paymentLineItems;
            return this;
        }

        /// <summary>
        /// Gets PaymentLineItems
        /// </summary>
        public virtual PaymentLineItemEntity getPaymentLineItems()
        {
            return _paymentLineItems;
        }

        public virtual void setPaymentLineItems(PaymentLineItemEntity paymentLineItems)
        {
            this._paymentLineItems = paymentLineItems;
        }

        /// <summary>
        /// Sets the payment reversal time and returns this instance
        /// </summary>
        public virtual AccountLineItemEntity paymentReversedAt(DateTime? paymentReversedAt)
        {
            this._paymentReversedAt = paymentReversedAt;
            return this;
        }

        /// <summary>
        /// Date/time payment was reversed if applicable
        /// </summary>
        /// <value>Date/time payment was reversed if applicable</value>
        public virtual DateTime? getPaymentReversedAt()
        {
            return _paymentReversedAt;
        }

        public virtual void setPaymentReversedAt(DateTime? paymentReversedAt)
        {
            this._paymentReversedAt = paymentReversedAt;
        }

        /// <summary>
        /// Sets the payment type and returns this instance
        /// </summary>
        public virtual AccountLineItemEntity paymentType(string paymentType)
        {
            this._paymentType = paymentType;
            return this;
        }

        /// <summary>
        /// Type of payment if applicable
        /// </summary>
        /// <value>Type of payment if applicable</value>
        public virtual string getPaymentType()
        {
            return _paymentType;
        }

        public virtual void setPaymentType(string paymentType)
        {
            this._paymentType = paymentType;
        }

        /// <summary>
        /// Sets the site name and returns this instance
        /// </summary>
        public virtual AccountLineItemEntity siteName(string siteName)
        {
            this._siteName = siteName;
            return this;
        }

        /// <summary>
        /// Site name this line item is for
        /// </summary>
        /// <value>Site name this line item is for</value>
        /// <example>My Site</example>
        public virtual string getSiteName()
        {
            return _siteName;
        }

        public virtual void setSiteName(string siteName)
        {
            this._siteName = siteName;
        }

        /// <summary>
        /// Sets the line item type and returns this instance
        /// </summary>
        public virtual AccountLineItemEntity type(string type)
        {
            this._type = type;
            return this;
        }

        /// <summary>
        /// Type of line item, either payment or invoice
        /// </summary>
        /// <value>Type of line item, either payment or invoice</value>
        /// <example>invoice</example>
        public virtual string getType()
        {
            return _type;
        }

        public virtual void setType(string type)
        {
            this._type = type;
        }

        /// <summary>
        /// Sets the line item update time and returns this instance
        /// </summary>
        public virtual AccountLineItemEntity updatedAt(DateTime? updatedAt)
        {
            this._updatedAt = updatedAt;
            return this;
        }

        /// <summary>
        /// Line item updated at
        /// </summary>
        /// <value>Line item updated at</value>
        public virtual DateTime? getUpdatedAt()
        {
            return _updatedAt;
        }

        public virtual void setUpdatedAt(DateTime? updatedAt)
        {
            this._updatedAt = updatedAt;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // A reference match short-circuits the field-by-field comparison, so comparing an
            // instance with itself never reaches the field checks.
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match, not just assignability, so a subclass instance is
            // never equal to a base instance even when every field agrees. This keeps Equals
            // symmetric across the hierarchy.
            if (obj == null || GetType() != obj.GetType()) return false;
            var other = (AccountLineItemEntity)obj;

            // Every field takes part, and each uses static object.Equals, which treats two nulls
            // as equal and never calls a method on a null field. The nested entities compare
            // through their own Equals. Any field added to the class must be added here and in
            // GetHashCode together, or equal objects could hash differently.
            return
                Equals(_id, other._id) &&
                Equals(_amount, other._amount) &&
                Equals(_balance, other._balance) &&
                Equals(_createdAt, other._createdAt) &&
                Equals(_currency, other._currency) &&
                Equals(_downloadUri, other._downloadUri) &&
                Equals(_invoiceLineItems, other._invoiceLineItems) &&
                Equals(_method, other._method) &&
                Equals(_paymentLineItems, other._paymentLineItems) &&
                Equals(_paymentReversedAt, other._paymentReversedAt) &&
                Equals(_paymentType, other._paymentType) &&
                Equals(_siteName, other._siteName) &&
                Equals(_type, other._type) &&
                Equals(_updatedAt, other._updatedAt);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Multiplying by 31 fourteen times exceeds the int range for almost any input, so
            // wrapping is required. Under a checked build context the first overflow would throw
            // instead.
            unchecked // Overflow is fine, just wrap
            {
                // Starting at 1 rather than 0 makes leading null fields still shift the result, so
                // a record with only a late field set differs from one with only an early field
                // set. For example, with only _id set to 5 the first step gives 1*31+5 = 36.
                int hashCode = 1;
                // A null field contributes 0, matching the null-tolerant comparison in Equals.
                // This keeps equal objects producing equal hash codes when fields are unset.
                hashCode = hashCode * 31 + (_id == null ? 0 : _id.GetHashCode());
                hashCode = hashCode * 31 + (_amount == null ? 0 : _amount.GetHashCode());
                hashCode = hashCode * 31 + (_balance == null ? 0 : _balance.GetHashCode());
                hashCode = hashCode * 31 + (_createdAt == null ? 0 : _createdAt.GetHashCode());
                // String hash codes are not stable across processes on newer runtimes, so this
                // value should not be persisted or sent elsewhere.
                hashCode = hashCode * 31 + (_currency == null ? 0 : _currency.GetHashCode());
                hashCode = hashCode * 31 + (_downloadUri == null ? 0 : _downloadUri.GetHashCode());
                // The nested entity supplies its own hash code. If that class does not override
                // GetHashCode consistently with its Equals, equal records here could hash
                // differently.
                hashCode = hashCode * 31 + (_invoiceLineItems == null ? 0 : _invoiceLineItems.GetHashCode());
                hashCode = hashCode * 31 + (_method == null ? 0 : _method.GetHashCode());
                hashCode = hashCode * 31 + (_paymentLineItems == null ? 0 : _paymentLineItems.GetHashCode());
                hashCode = hashCode * 31 + (_paymentReversedAt == null ? 0 : _paymentReversedAt.GetHashCode());
                hashCode = hashCode * 31 + (_paymentType == null ? 0 : _paymentType.GetHashCode());
                hashCode = hashCode * 31 + (_siteName == null ? 0 : _siteName.GetHashCode());
                hashCode = hashCode * 31 + (_type == null ? 0 : _type.GetHashCode());
                hashCode = hashCode * 31 + (_updatedAt == null ? 0 : _updatedAt.GetHashCode());
                return hashCode;
            }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AccountLineItemEntity {\n");
            // Each value passes through toIndentedString, so a null field prints as the word null
            // instead of throwing. Nested objects that print over several lines stay aligned under
            // their label.
            sb.Append("    id: ").Append(toIndentedString(_id)).Append("\n");
            sb.Append("    amount: ").Append(toIndentedString(_amount)).Append("\n");
            sb.Append("    balance: ").Append(toIndentedString(_balance)).Append("\n");
            // DateTime values print through their default ToString, which depends on the current
            // culture, so this output is meant for display and not for parsing.
            sb.Append("    createdAt: ").Append(toIndentedString(_createdAt)).Append("\n");
            sb.Append("    currency: ").Append(toIndentedString(_currency)).Append("\n");
            sb.Append("    downloadUri: ").Append(toIndentedString(_downloadUri)).Append("\n");
            // Nested entities rely on their own ToString. Without an override they would print
            // only a type name.
            sb.Append("    invoiceLineItems: ").Append(toIndentedString(_invoiceLineItems)).Append("\n");
            sb.Append("    method: ").Append(toIndentedString(_method)).Append("\n");
            sb.Append("    paymentLineItems: ").Append(toIndentedString(_paymentLineItems)).Append("\n");
            sb.Append("    paymentReversedAt: ").Append(toIndentedString(_paymentReversedAt)).Append("\n");
            sb.Append("    paymentType: ").Append(toIndentedString(_paymentType)).Append("\n");
            sb.Append("    siteName: ").Append(toIndentedString(_siteName)).Append("\n");
            sb.Append("    type: ").Append(toIndentedString(_type)).Append("\n");
            sb.Append("    updatedAt: ").Append(toIndentedString(_updatedAt)).Append("\n");
            // No trailing newline is written after the closing brace, so an outer toIndentedString
            // call does not leave a dangling indented blank line.
            sb.Append("}");
            return sb.ToString();
        }

        /// <summary>
        /// Converts the given object to a string with each line indented by 4 spaces
        /// (except the first line).
        /// </summary>
        private string toIndentedString(object o)
        {
            // Handling null here keeps every caller in ToString free of its own null checks.
            if (o == null)
            {
                return "null";
            }
            // Only line feeds are indented. Carriage returns in a value pass through unchanged,
            // and the first line gets no indent because it follows the label on the same line. For
            // example, "a\nb" becomes "a\n    b".
            return o.ToString().Replace("\n", "\n    ");
        }
    }
}
