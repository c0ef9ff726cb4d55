/*
 * Carries one box's data for JSON: its company, the parent node's id and name, the box's own id,
 * name and type, a queue count and a favorite flag. Each field is bound by JsonProperty to the key
 * of the same name. Every field starts null and can be filled by chained methods that return the
 * same instance or by plain setters, while getters return the stored values. equals, hashCode and
 * toString walk the same eight fields in the same order, and the nested company's text is indented
 * by toIndentedString.
 */
using IKVM.Attributes;
using com.fasterxml.jackson.annotation;
using io.swagger.v3.oas.annotations.media;

namespace ch.talrinex.core.evnerio.io.swagger.client.model {
public class BoxEntry : java.lang.Object {
	/// <summary>
	/// Nested object. Equality and hashing of this entry depend on CompanyEntry's own equals and
	/// hashCode, reached through Objects.equals and Objects.hash.
	/// </summary>
	[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "company" })]
	private CompanyEntry _company;
	/// <summary>
	/// evneRioNodeId and evneRioName describe the parent node that holds the box, while boxNodeId
	/// and boxName describe the box itself.
	/// </summary>
	[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "evneRioNodeId" })]
	private string _evneRioNodeId;
	[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "evneRioName" })]
	private string _evneRioName;
	[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "boxNodeId" })]
	private string _boxNodeId;
	[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "boxName" })]
	private string _boxName;
	/// <summary>
	/// Plain string rather than an enum, so any value is accepted as it is, unlike the variant in
	/// BoxAdd, which maps only known strings.
	/// </summary>
	[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "boxType" })]
	private string _boxType;
	/// <summary>
	/// Boxed Integer: null means the count was absent, which is distinct from 0 both in equals and
	/// in toString, where it prints as null.
	/// </summary>
	[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "queueCount" })]
	private java.lang.Integer _queueCount;
	/// <summary>
	/// Boxed Boolean with three states; isFavorite can return null, so a caller that needs a plain
	/// bool must handle that case.
	/// </summary>
	[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "favorite" })]
	private java.lang.Boolean _favorite;
	/// <summary>
	/// Puts four spaces after each line break so that the company's multi-line text lines up under
	/// its company label; null becomes the text null.
	/// </summary>
	[LineNumberTable(new byte[] { 159, 81, 98, 103, 135 })]
	private string toIndentedString(object o) {
		if (o == null) {
			return "null";
		}
		return java.lang.Object.instancehelper_toString(o).Replace("\n", "\n    ");
	}

	/// <summary>
	/// Unlike BoxAdd, no field has a default, so a fresh instance is all nulls and equals any other
	/// fresh instance.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		159, 135, 66, 105, 168, 168, 168, 168,
		168, 168, 168
	})]
	public BoxEntry() {
		_company = null;
		_evneRioNodeId = null;
		_evneRioName = null;
		_boxNodeId = null;
		_boxName = null;
		_boxType = null;
		_queueCount = null;
		_favorite = null;
	}

	/// <summary>
	/// Chained form that sets the field and returns this, so a call such as new
	/// BoxEntry().company(c).boxName(n) builds one object step by step.
	/// </summary>
	[LineNumberTable(new byte[] { 159, 129, 130, 104 })]
	public virtual BoxEntry company(CompanyEntry company) {
		_company = company;
		return this;
	}

	[LineNumberTable(64)]
	[SchemaAttribute(new object[]
	{
		(byte)64, 
		"Lio/swagger/v3/oas/annotations/media/Schema;", 
		"description", 
		""
	})]
	public virtual CompanyEntry getCompany() {
		return _company;
	}

	[LineNumberTable(new byte[] { 159, 125, 66, 104 })]
	public virtual void setCompany(CompanyEntry company) {
		_company = company;
	}

	[LineNumberTable(new byte[] { 159, 124, 66, 104 })]
	public virtual BoxEntry evneRioNodeId(string evneRioNodeId) {
		_evneRioNodeId = evneRioNodeId;
		return this;
	}

	[SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "" })]
	[LineNumberTable(82)]
	public virtual string getEvneRioNodeId() {
		return _evneRioNodeId;
	}

	[LineNumberTable(new byte[] { 159, 121, 130, 104 })]
	public virtual void setEvneRioNodeId(string evneRioNodeId) {
		_evneRioNodeId = evneRioNodeId;
	}

	[LineNumberTable(new byte[] { 159, 120, 130, 104 })]
	public virtual BoxEntry evneRioName(string evneRioName) {
		_evneRioName = evneRioName;
		return this;
	}

	[SchemaAttribute(new object[]
	{
		(byte)64, 
		"Lio/swagger/v3/oas/annotations/media/Schema;", 
		"description", 
		""
	})]
	[LineNumberTable(100)]
	public virtual string getEvneRioName() {
		return _evneRioName;
	}

	[LineNumberTable(new byte[] { 159, 116, 66, 104 })]
	public virtual void setEvneRioName(string evneRioName) {
		_evneRioName = evneRioName;
	}

	[LineNumberTable(new byte[] { 159, 115, 66, 104 })]
	public virtual BoxEntry boxNodeId(string boxNodeId) {
		_boxNodeId = boxNodeId;
		return this;
	}

	[LineNumberTable(118)]
	[SchemaAttribute(new object[]
	{
		(byte)64, 
		"Lio/swagger/v3/oas/annotations/media/Schema;", 
		"description", 
		""
	})]
	public virtual string getBoxNodeId() {
		return _boxNodeId;
	}

	[LineNumberTable(new byte[] { 159, 112, 130, 104 })]
	public virtual void setBoxNodeId(string boxNodeId) {
		_boxNodeId = boxNodeId;
	}

	[LineNumberTable(new byte[] { 159, 111, 130, 104 })]
	public virtual BoxEntry boxName(string boxName) {
		_boxName = boxName;
		return this;
	}

	[LineNumberTable(136)]
	[SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "" })]
	public virtual string getBoxName() {
		return _boxName;
	}

	[LineNumberTable(new byte[] { 159, 107, 66, 104 })]
	public virtual void setBoxName(string boxName) {
		_boxName = boxName;
	}

	[LineNumberTable(new byte[] { 159, 106, 66, 104 })]
	public virtual BoxEntry boxType(string boxType) {
		_boxType = boxType;
		return this;
	}

	[SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "" })]
	[LineNumberTable(154)]
	public virtual string getBoxType() {
		return _boxType;
	}

	[LineNumberTable(new byte[] { 159, 103, 130, 104 })]
	public virtual void setBoxType(string boxType) {
		_boxType = boxType;
	}

	/// <summary>
	/// Chained setter for the count; passing null clears it back to the absent state.
	/// </summary>
	[LineNumberTable(new byte[] { 159, 102, 130, 104 })]
	public virtual BoxEntry queueCount(java.lang.Integer queueCount) {
		_queueCount = queueCount;
		return this;
	}

	[SchemaAttribute(new object[]
	{
		(byte)64, 
		"Lio/swagger/v3/oas/annotations/media/Schema;", 
		"description", 
		""
	})]
	[LineNumberTable(172)]
	public virtual java.lang.Integer getQueueCount() {
		return _queueCount;
	}

	[LineNumberTable(new byte[] { 159, 98, 66, 104 })]
	public virtual void setQueueCount(java.lang.Integer queueCount) {
		_queueCount = queueCount;
	}

	/// <summary>
	/// Chained setter for the flag; passing null returns it to the unset third state.
	/// </summary>
	[LineNumberTable(new byte[] { 159, 97, 66, 104 })]
	public virtual BoxEntry favorite(java.lang.Boolean favorite) {
		_favorite = favorite;
		return this;
	}

	[LineNumberTable(190)]
	[SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "" })]
	public virtual java.lang.Boolean isFavorite() {
		return _favorite;
	}

	[LineNumberTable(new byte[] { 159, 94, 130, 104 })]
	public virtual void setFavorite(java.lang.Boolean favorite) {
		_favorite = favorite;
	}

	/// <summary>
	/// Requires the exact same runtime class, so a subclass instance never equals a BoxEntry. It
	/// then compares fields in declaration order and stops at the first difference. For example,
	/// two entries that differ only in favorite, null versus false, are not equal.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		159, 92, 66, 104, 131, 120, 131, 104,
		127, 4, 119, 119, 119, 119, 119, 119,
		242, 57
	})]
	public override bool equals(object o) {
		if ((object)this == o) {
			return true;
		}
		if (o == null || (object)this.GetType() != (object)o.GetType()) {
			return false;
		}
		BoxEntry that = (BoxEntry)o;
		return java.util.Objects.equals(_company, that._company) && java.util.Objects.equals(_evneRioNodeId, that._evneRioNodeId) && java.util.Objects.equals(_evneRioName, that._evneRioName) && java.util.Objects.equals(_boxNodeId, that._boxNodeId) && java.util.Objects.equals(_boxName, that._boxName) && java.util.Objects.equals(_boxType, that._boxType) && java.util.Objects.equals(_queueCount, that._queueCount) && java.util.Objects.equals(_favorite, that._favorite);
	}

	/// <summary>
	/// Objects.hash over the same eight fields as equals, so equal entries hash alike. The order of
	/// the array matters: moving a field changes the hash value.
	/// </summary>
	[LineNumberTable(219)]
	public override int hashCode() {
		return java.util.Objects.hash(new object[] { _company, _evneRioNodeId, _evneRioName, _boxNodeId, _boxName, _boxType, _queueCount, _favorite });
	}

	/// <summary>
	/// Prints one line per field between class BoxEntry { and }. For example, a null queueCount
	/// prints as queueCount: null, and the company's lines are indented a further four spaces.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		159, 86, 98, 103, 141, 127, 9, 127,
		9, 127, 9, 127, 9, 127, 9, 127,
		9, 127, 9, 127, 9, 109
	})]
	public override string toString() {
		java.lang.StringBuilder sb = new java.lang.StringBuilder();
		sb.append("class BoxEntry {\n");
		sb.append("    company: ").append(toIndentedString(_company)).append("\n");
		sb.append("    evneRioNodeId: ").append(toIndentedString(_evneRioNodeId)).append("\n");
		sb.append("    evneRioName: ").append(toIndentedString(_evneRioName)).append("\n");
		sb.append("    boxNodeId: ").append(toIndentedString(_boxNodeId)).append("\n");
		sb.append("    boxName: ").append(toIndentedString(_boxName)).append("\n");
		sb.append("    boxType: ").append(toIndentedString(_boxType)).append("\n");
		sb.append("    queueCount: ").append(toIndentedString(_queueCount)).append("\n");
		sb.append("    favorite: ").append(toIndentedString(_favorite)).append("\n");
		sb.append("}");
		return sb.toString();
	}
}
}
