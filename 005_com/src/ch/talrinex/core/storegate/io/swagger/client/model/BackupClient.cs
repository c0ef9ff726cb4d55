/*
 * Holds four plain data classes for a backup REST API: a backup client, a list of clients with
 * license counts, a client's alert and report switches, and report settings with an interval and a
 * list of email receivers. Each class keeps private fields whose Jackson attributes name their
 * JSON keys, so a JSON mapper can fill and read them directly. Each field has a chainable setter
 * that returns the instance, a getter, and a void setter, and each list field also has an add
 * method that creates the list when it is first needed. Equality, hashing and the text dump all
 * use the same full field set, so two objects with equal fields are equal and hash alike. Nothing
 * is validated; every field starts as null and any value, including null, is accepted.
 */
namespace ch.talrinex.core.storegate.io.swagger.client.model {
	/// <summary>
	/// One backup client record: identity strings, three Joda DateTime timestamps and a nested
	/// BackupClientSettings. It is built empty and filled by the JSON mapper or by the setters.
	/// </summary>
	[global::io.swagger.annotations.ApiModelAttribute(new object[] {
        (byte) 64, 
        "Lio/swagger/annotations/ApiModel;", 
        "description", 
        "Contains information about a backup client"})]
	public class BackupClient : global::java.lang.Object {
		
		// JSON key "removed". It stays null unless the payload or a setter provides it, so callers
		// must treat null as "not given".
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "removed"})]
		private global::org.joda.time.DateTime _removed;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "folderId"})]
		private global::System.String _folderId;
		
		// Holds a reference to a nested settings object, not a copy. Later changes to that object
		// show up in this client's equals, hashCode and toString.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "settings"})]
		private global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClientSettings _settings;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "created"})]
		private global::org.joda.time.DateTime _created;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "userId"})]
		private global::System.String _userId;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "lastConnect"})]
		private global::org.joda.time.DateTime _lastConnect;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "version"})]
		private global::System.String _version;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "id"})]
		private global::System.String _id;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "name"})]
		private global::System.String _name;
		
		
		// Turns a value into text for toString and puts four spaces after each newline, so a
		// nested object's lines line up under its parent field. A null value prints as the word
		// null.
		private global::System.String toIndentedString(global::System.Object o) {
			if (o == null) {
				return "null";
			}
			return java.lang.String.instancehelper_replace(java.lang.Object.instancehelper_toString(o), (java.lang.CharSequence) "\n", (java.lang.CharSequence) "\n    ");
		}
		
		// Sets every field to null explicitly. A new instance therefore equals any other new
		// instance and prints null for each field.
		public BackupClient() {
			_removed = default(org.joda.time.DateTime);
			_folderId = default(global::System.String);
			_settings = default(io.swagger.client.model.BackupClientSettings);
			_created = default(org.joda.time.DateTime);
			_userId = default(global::System.String);
			_lastConnect = default(org.joda.time.DateTime);
			_version = default(global::System.String);
			_id = default(global::System.String);
			_name = default(global::System.String);
		}
		
		// Chainable form of setRemoved. It returns this, so a caller can write new
		// BackupClient().id(x).name(y) in one expression.
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClient removed(global::org.joda.time.DateTime removed) {
			this._removed = removed;
			return this;
		}
		
		// Returns the stored value as it is, which may be null.
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            ""})]
		public virtual global::org.joda.time.DateTime getRemoved() {
			return _removed;
		}
		
		// Same assignment as the chainable removed method, but returns nothing. Use it where a
		// void setter is expected.
		public virtual void setRemoved(global::org.joda.time.DateTime removed) {
			this._removed = removed;
		}
		
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClient folderId(global::System.String folderId) {
			this._folderId = folderId;
			return this;
		}
		
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            ""})]
		public virtual global::System.String getFolderId() {
			return _folderId;
		}
		
		public virtual void setFolderId(global::System.String folderId) {
			this._folderId = folderId;
		}
		
		// Stores the caller's settings object itself. Passing null clears the nested settings.
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClient settings(global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClientSettings settings) {
			this._settings = settings;
			return this;
		}
		
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            ""})]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClientSettings getSettings() {
			return _settings;
		}
		
		public virtual void setSettings(global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClientSettings settings) {
			this._settings = settings;
		}
		
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClient created(global::org.joda.time.DateTime created) {
			this._created = created;
			return this;
		}
		
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            ""})]
		public virtual global::org.joda.time.DateTime getCreated() {
			return _created;
		}
		
		public virtual void setCreated(global::org.joda.time.DateTime created) {
			this._created = created;
		}
		
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClient userId(global::System.String userId) {
			this._userId = userId;
			return this;
		}
		
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            ""})]
		public virtual global::System.String getUserId() {
			return _userId;
		}
		
		public virtual void setUserId(global::System.String userId) {
			this._userId = userId;
		}
		
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClient lastConnect(global::org.joda.time.DateTime lastConnect) {
			this._lastConnect = lastConnect;
			return this;
		}
		
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            ""})]
		public virtual global::org.joda.time.DateTime getLastConnect() {
			return _lastConnect;
		}
		
		public virtual void setLastConnect(global::org.joda.time.DateTime lastConnect) {
			this._lastConnect = lastConnect;
		}
		
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClient version(global::System.String version) {
			this._version = version;
			return this;
		}
		
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            ""})]
		public virtual global::System.String getVersion() {
			return _version;
		}
		
		public virtual void setVersion(global::System.String version) {
			this._version = version;
		}
		
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClient id(global::System.String id) {
			this._id = id;
			return this;
		}
		
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            ""})]
		public virtual global::System.String getId() {
			return _id;
		}
		
		public virtual void setId(global::System.String id) {
			this._id = id;
		}
		
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClient name(global::System.String name) {
			this._name = name;
			return this;
		}
		
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            ""})]
		public virtual global::System.String getName() {
			return _name;
		}
		
		public virtual void setName(global::System.String name) {
			this._name = name;
		}
		
		// Compares with a reference check first, then an exact runtime type check, then each of
		// the nine fields in turn, stopping at the first difference.
		public override bool equals(global::System.Object o) {
			if (global::System.Object.ReferenceEquals(this, o)) {
				return true;
			}
			// Uses exact GetType rather than a type test, so an instance of a subclass is never
			// equal to a plain BackupClient, even when every field matches. A null argument
			// returns false.
			if ((o == null) || (this.GetType() != o.GetType())) {
				return default(bool);
			}
			var other = (global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClient) o;
			// Static Object.Equals counts two nulls as equal and compares non-null values with
			// their own Equals. So a null timestamp matches only another null timestamp.
			return ((((((((global::System.Object.Equals(this._removed, other._removed) && global::System.Object.Equals(this._folderId, other._folderId)) && global::System.Object.Equals(this._settings, other._settings)) && global::System.Object.Equals(this._created, other._created)) && global::System.Object.Equals(this._userId, other._userId)) && global::System.Object.Equals(this._lastConnect, other._lastConnect)) && global::System.Object.Equals(this._version, other._version)) && global::System.Object.Equals(this._id, other._id)) && global::System.Object.Equals(this._name, other._name));
		}
		
		// Hashes the same nine fields that equals compares, in the same order, which keeps equal
		// objects at equal hash codes. Objects.hash allows null entries.
		public override int hashCode() {
			return java.util.Objects.hash(new object[] {this._removed, this._folderId, this._settings, this._created, this._userId, this._lastConnect, this._version, this._id, this._name});
		}
		
		// Builds a multi-line dump: a header line, one indented "name: value" line per field in
		// declaration order, then a closing brace.
		public override global::System.String toString() {
			var sb = new java.lang.StringBuilder();
			sb.append("class BackupClient {\n");
			sb.append("    removed: ").append(toIndentedString(this._removed)).append("\n");
			sb.append("    folderId: ").append(toIndentedString(this._folderId)).append("\n");
			// A nested settings object prints across several lines. toIndentedString pushes its
			// inner lines four more spaces to the right, so they sit under this field.
			sb.append("    settings: ").append(toIndentedString(this._settings)).append("\n");
			sb.append("    created: ").append(toIndentedString(this._created)).append("\n");
			sb.append("    userId: ").append(toIndentedString(this._userId)).append("\n");
			sb.append("    lastConnect: ").append(toIndentedString(this._lastConnect)).append("\n");
			sb.append("    version: ").append(toIndentedString(this._version)).append("\n");
			sb.append("    id: ").append(toIndentedString(this._id)).append("\n");
			sb.append("    name: ").append(toIndentedString(this._name)).append("\n");
			sb.append("}");
			return sb.toString();
		}
	}
	
	/// <summary>
	/// Wraps a list of BackupClient entries together with two license counts. The class does not
	/// check that the counts agree with the list size or with each other.
	/// </summary>
	[global::io.swagger.annotations.ApiModelAttribute(new object[] {
        (byte) 64, 
        "Lio/swagger/annotations/ApiModel;", 
        "description", 
        ""})]
	public class BackupClients : global::java.lang.Object {
		
		// JSON key "clients". The field is declared as a raw list, and the Signature attribute
		// records the element type as BackupClient.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "clients"})]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lch/talrinex/core/storegate/io/swagger/client/model/BackupClient;>;")]
		private global::java.util.List _clients;
		
		// A boxed Integer, so null (not given) stays distinct from zero.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "numberOfLicenses"})]
		private global::java.lang.Integer _numberOfLicenses;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "availableLicenses"})]
		private global::java.lang.Integer _availableLicenses;
		
		
		private global::System.String toIndentedString(global::System.Object o) {
			if (o == null) {
				return "null";
			}
			return java.lang.String.instancehelper_replace(java.lang.Object.instancehelper_toString(o), (java.lang.CharSequence) "\n", (java.lang.CharSequence) "\n    ");
		}
		
		// Leaves the client list null instead of empty. getClients returns null until a list is
		// set or addClientsItem is called.
		public BackupClients() {
			_clients = default(global::java.util.List);
			_numberOfLicenses = default(global::java.lang.Integer);
			_availableLicenses = default(global::java.lang.Integer);
		}
		
		// Keeps the caller's list object itself. Later additions through addClientsItem therefore
		// change that same list.
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lch/talrinex/core/storegate/io/swagger/client/model/BackupClient;>;)Lch/talrinex/core/storegate/io/swagger/client/model/BackupClients;")]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClients clients(global::java.util.List clients) {
			this._clients = clients;
			return this;
		}
		
		// Appends one client and returns this for chaining. Starting from a new instance, two
		// calls leave a two-entry list.
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClients addClientsItem(global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClient clientsItem) {
			// Creates an ArrayList the first time an item is added, so callers need not call
			// setClients first. An existing list, including one the caller supplied, is reused.
			if (this._clients == null) {
				this._clients = new java.util.ArrayList();
			}
			_clients.add(clientsItem);
			return this;
		}
		
		// Returns the live list and not a copy, so changes through the result change this object's
		// state and its equality.
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            "List of used clients"})]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lch/talrinex/core/storegate/io/swagger/client/model/BackupClient;>;")]
		public virtual global::java.util.List getClients() {
			return _clients;
		}
		
		// Replaces the list reference. Passing null makes the next addClientsItem start a fresh
		// list.
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lch/talrinex/core/storegate/io/swagger/client/model/BackupClient;>;)V")]
		public virtual void setClients(global::java.util.List clients) {
			this._clients = clients;
		}
		
		// Sets the total license count with no range check. Negative or null values are stored as
		// given.
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClients numberOfLicenses(global::java.lang.Integer numberOfLicenses) {
			this._numberOfLicenses = numberOfLicenses;
			return this;
		}
		
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            "Number of licenses"})]
		public virtual global::java.lang.Integer getNumberOfLicenses() {
			return _numberOfLicenses;
		}
		
		public virtual void setNumberOfLicenses(global::java.lang.Integer numberOfLicenses) {
			this._numberOfLicenses = numberOfLicenses;
		}
		
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClients availableLicenses(global::java.lang.Integer availableLicenses) {
			this._availableLicenses = availableLicenses;
			return this;
		}
		
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            "Number of available licenses"})]
		public virtual global::java.lang.Integer getAvailableLicenses() {
			return _availableLicenses;
		}
		
		public virtual void setAvailableLicenses(global::java.lang.Integer availableLicenses) {
			this._availableLicenses = availableLicenses;
		}
		
		// Same pattern as BackupClient.equals over three fields. The client lists are compared
		// through the list's own equality, not by reference.
		public override bool equals(global::System.Object o) {
			if (global::System.Object.ReferenceEquals(this, o)) {
				return true;
			}
			if ((o == null) || (this.GetType() != o.GetType())) {
				return default(bool);
			}
			var other = (global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClients) o;
			return ((global::System.Object.Equals(this._clients, other._clients) && global::System.Object.Equals(this._numberOfLicenses, other._numberOfLicenses)) && global::System.Object.Equals(this._availableLicenses, other._availableLicenses));
		}
		
		// Hashes the list and both counts in equals order, so objects that are equal always hash
		// alike.
		public override int hashCode() {
			return java.util.Objects.hash(new object[] {this._clients, this._numberOfLicenses, this._availableLicenses});
		}
		
		// The client list prints through its own toString. toIndentedString then indents every
		// newline in that text by four spaces.
		public override global::System.String toString() {
			var sb = new java.lang.StringBuilder();
			sb.append("class BackupClients {\n");
			sb.append("    clients: ").append(toIndentedString(this._clients)).append("\n");
			sb.append("    numberOfLicenses: ").append(toIndentedString(this._numberOfLicenses)).append("\n");
			sb.append("    availableLicenses: ").append(toIndentedString(this._availableLicenses)).append("\n");
			sb.append("}");
			return sb.toString();
		}
	}
	
	/// <summary>
	/// Two boxed Boolean switches for one backup client. It is reached through BackupClient's
	/// settings field.
	/// </summary>
	[global::io.swagger.annotations.ApiModelAttribute(new object[] {
        (byte) 64, 
        "Lio/swagger/annotations/ApiModel;", 
        "description", 
        "Contains setttings for a backup client."})]
	public class BackupClientSettings : global::java.lang.Object {
		
		// Boxed Boolean, so it has three states: true, false, or null when the value was never
		// given.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "alertsEnabled"})]
		private global::java.lang.Boolean _alertsEnabled;
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "reportsEnabled"})]
		private global::java.lang.Boolean _reportsEnabled;
		
		
		private global::System.String toIndentedString(global::System.Object o) {
			if (o == null) {
				return "null";
			}
			return java.lang.String.instancehelper_replace(java.lang.Object.instancehelper_toString(o), (java.lang.CharSequence) "\n", (java.lang.CharSequence) "\n    ");
		}
		
		// Both switches start null, not false, so a new instance does not claim either feature is
		// off.
		public BackupClientSettings() {
			_alertsEnabled = default(global::java.lang.Boolean);
			_reportsEnabled = default(global::java.lang.Boolean);
		}
		
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClientSettings alertsEnabled(global::java.lang.Boolean alertsEnabled) {
			this._alertsEnabled = alertsEnabled;
			return this;
		}
		
		// Getter named with "is" but returning a nullable Boolean. A caller that needs a plain
		// true or false must handle null first.
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            ""})]
		public virtual global::java.lang.Boolean isAlertsEnabled() {
			return _alertsEnabled;
		}
		
		public virtual void setAlertsEnabled(global::java.lang.Boolean alertsEnabled) {
			this._alertsEnabled = alertsEnabled;
		}
		
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClientSettings reportsEnabled(global::java.lang.Boolean reportsEnabled) {
			this._reportsEnabled = reportsEnabled;
			return this;
		}
		
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            ""})]
		public virtual global::java.lang.Boolean isReportsEnabled() {
			return _reportsEnabled;
		}
		
		public virtual void setReportsEnabled(global::java.lang.Boolean reportsEnabled) {
			this._reportsEnabled = reportsEnabled;
		}
		
		// Equal only to another BackupClientSettings of the exact same runtime type whose two
		// switches both match, with null matching only null.
		public override bool equals(global::System.Object o) {
			if (global::System.Object.ReferenceEquals(this, o)) {
				return true;
			}
			if ((o == null) || (this.GetType() != o.GetType())) {
				return default(bool);
			}
			var other = (global::ch.talrinex.core.storegate.io.swagger.client.model.BackupClientSettings) o;
			return (global::System.Object.Equals(this._alertsEnabled, other._alertsEnabled) && global::System.Object.Equals(this._reportsEnabled, other._reportsEnabled));
		}
		
		// Objects.hash combines the values as 31*(31*1+h1)+h2. With both switches null, each hash
		// is 0, giving 31*31 = 961.
		public override int hashCode() {
			return java.util.Objects.hash(new object[] {this._alertsEnabled, this._reportsEnabled});
		}
		
		// Prints both switches on their own indented lines. A null switch prints as null, not
		// false.
		public override global::System.String toString() {
			var sb = new java.lang.StringBuilder();
			sb.append("class BackupClientSettings {\n");
			sb.append("    alertsEnabled: ").append(toIndentedString(this._alertsEnabled)).append("\n");
			sb.append("    reportsEnabled: ").append(toIndentedString(this._reportsEnabled)).append("\n");
			sb.append("}");
			return sb.toString();
		}
	}
	
	/// <summary>
	/// Report settings: a free-form interval string and a list of receiver email addresses.
	/// </summary>
	[global::io.swagger.annotations.ApiModelAttribute(new object[] {
        (byte) 64, 
        "Lio/swagger/annotations/ApiModel;", 
        "description", 
        ""})]
	public class BackupReportSettings : global::java.lang.Object {
		
		// Kept as plain text and never parsed or checked against any set of allowed values.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "interval"})]
		private global::System.String _interval;
		
		// JSON key "emails". The Signature attribute records the element type as String, and the
		// list stays null until it is set or first added to.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte) 64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "emails"})]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private global::java.util.List _emails;
		
		
		private global::System.String toIndentedString(global::System.Object o) {
			if (o == null) {
				return "null";
			}
			return java.lang.String.instancehelper_replace(java.lang.Object.instancehelper_toString(o), (java.lang.CharSequence) "\n", (java.lang.CharSequence) "\n    ");
		}
		
		public BackupReportSettings() {
			_interval = default(global::System.String);
			_emails = default(global::java.util.List);
		}
		
		// Stores any string, including null or empty, and returns this for chaining.
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupReportSettings interval(global::System.String interval) {
			this._interval = interval;
			return this;
		}
		
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            "Report how often"})]
		public virtual global::System.String getInterval() {
			return _interval;
		}
		
		public virtual void setInterval(global::System.String interval) {
			this._interval = interval;
		}
		
		// Keeps the caller's list object itself, so later addEmailsItem calls append to that same
		// list.
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/String;>;)Lch/talrinex/core/storegate/io/swagger/client/model/BackupReportSettings;")]
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupReportSettings emails(global::java.util.List emails) {
			this._emails = emails;
			return this;
		}
		
		// Adds one receiver and returns this. Duplicate and null addresses are appended as given,
		// with no checks.
		public virtual global::ch.talrinex.core.storegate.io.swagger.client.model.BackupReportSettings addEmailsItem(global::System.String emailsItem) {
			if (this._emails == null) {
				// Creates the list only when the first item is added, so an object that was never
				// given emails reports null rather than an empty list.
				this._emails = new java.util.ArrayList();
			}
			_emails.add(emailsItem);
			return this;
		}
		
		[global::io.swagger.annotations.ApiModelPropertyAttribute(new object[] {
            (byte) 64, 
            "Lio/swagger/annotations/ApiModelProperty;", 
            "value", 
            "List of receivers"})]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual global::java.util.List getEmails() {
			return _emails;
		}
		
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public virtual void setEmails(global::java.util.List emails) {
			this._emails = emails;
		}
		
		// Matches only when both the interval strings and the email lists are equal. Lists with
		// the same addresses in a different order therefore count as different.
		public override bool equals(global::System.Object o) {
			if (global::System.Object.ReferenceEquals(this, o)) {
				return true;
			}
			if ((o == null) || (this.GetType() != o.GetType())) {
				return default(bool);
			}
			var other = (global::ch.talrinex.core.storegate.io.swagger.client.model.BackupReportSettings) o;
			return (global::System.Object.Equals(this._interval, other._interval) && global::System.Object.Equals(this._emails, other._emails));
		}
		
		// Hashes interval and emails in the same order equals compares them.
		public override int hashCode() {
			return java.util.Objects.hash(new object[] {this._interval, this._emails});
		}
		
		// Prints the interval and the email list on indented lines. The list appears in its own
		// toString form.
		public override global::System.String toString() {
			var sb = new java.lang.StringBuilder();
			sb.append("class BackupReportSettings {\n");
			sb.append("    interval: ").append(toIndentedString(this._interval)).append("\n");
			sb.append("    emails: ").append(toIndentedString(this._emails)).append("\n");
			sb.append("}");
			return sb.toString();
		}
	}
}
