/*
 * Holds one history export record as a mutable bean with twenty-three nullable fields, each tied
 * by a Jackson JsonProperty annotation to a snake_case JSON key so a mapper can fill it or write
 * it out. Swagger Schema annotations describe the type and each getter for the API document. Each
 * field has three accessors that touch only that field: a chaining method that sets it and returns
 * the same instance, a getter, and a void setter. equals and hashCode walk the same twenty-three
 * fields in the same order, so records that compare equal also hash alike. toString prints every
 * field on its own indented line through toIndentedString. Nothing in the class checks values, so
 * any string or number can be stored, including ones outside the valid lists named in the schema
 * text.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using io.swagger.v3.oas.annotations.media;
using com.fasterxml.jackson.annotation;

namespace ch.talrinex.core.brick.io.swagger.client.model
{
    /// <summary>
    /// Class-level Schema metadata only describes the type for API documentation; no method below
    /// reads it, and it has no bearing on equality, hashing or printing.
    /// </summary>
    [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "List History Export Results" })]
    public class HistoryExportResultEntity : Object
    {
        // Every field is a boxed Integer, a Boolean or a string, so null can stand for a key that
        // was absent or null in the JSON. The JSON key comes from the annotation string, not from
        // the C# field name, so editing that string changes the wire format.
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "id" })] private Integer idValue;
        // Held as a boxed 32-bit signed Integer like the id fields, so a JSON number outside that
        // range does not fit this field's type; no conversion to a date or time happens anywhere
        // in this class.
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "created_at" })] private Integer createdAtValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "user_id" })] private Integer userIdValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "file_id" })] private Integer fileIdValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "parent_id" })] private Integer parentIdValue;
        // Path, folder, src and destination are independent strings; setting one never updates
        // another, and none are normalized or trimmed before storage.
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "path" })] private string pathValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "folder" })] private string folderValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "src" })] private string srcValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "destination" })] private string destinationValue;
        // Kept as plain text rather than a parsed address, so any string is accepted and later
        // compared character for character in equals.
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "ip" })] private string ipValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "username" })] private string usernameValue;
        // Free text; the schema lists the allowed action names, but every accessor stores whatever
        // string it is given.
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "action" })] private string actionValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "failure_type" })] private string failureTypeValue;
        // The JSON key interface is a reserved word in C# and Java, so the accessors are named
        // _interface, getInterface and setInterface while this annotation keeps the plain key.
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "interface" })] private string interfaceValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "target_id" })] private Integer targetIdValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "target_name" })] private string targetNameValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "target_permission" })] private string targetPermissionValue;
        // The only Boolean field; being boxed, it has three states: true, false, and null while
        // unset.
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "target_recursive" })] private Boolean targetRecursiveValue;
        // Another boxed Integer, so it shares the 32-bit range and the null-when-unset rule of the
        // id fields.
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "target_expires_at" })] private Integer targetExpiresAtValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "target_permission_set" })] private string targetPermissionSetValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "target_platform" })] private string targetPlatformValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "target_username" })] private string targetUsernameValue;
        [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "target_user_id" })] private Integer targetUserIdValue;

        // Formats one field value for toString: null becomes the text null, and any other value is
        // turned into text with its toString, then four spaces are inserted after every line
        // break. For example, a value that prints as a, newline, b comes back as a, newline, four
        // spaces, b, so continuation lines stay inside the block.
        [LineNumberTable(new byte[] {158, 251, 66, 103, 135})]
        private string toIndentedString(object o)
        {
            // Checked first because calling toString on a null reference would throw; the literal
            // also keeps unset fields visible in the output instead of dropping them.
            if (o == null)
                return "null";
            // Only the newline character is matched, so a carriage return before it stays in
            // place, and a value with no line break is returned exactly as printed.
            return Object.instancehelper_toString(o).Replace("\n", "\n    ");
        }

        [LineNumberTable(new byte[] {159, 136, 130, 105, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168, 168})]
        public HistoryExportResultEntity()
        {
            // Every field starts as null, so each getter returns null until something is set, and
            // two freshly built instances compare equal and share one hash code.
            this.idValue   = null;
            this.createdAtValue   = null;
            this.userIdValue   = null;
            this.fileIdValue   = null;
            this.parentIdValue   = null;
            this.pathValue   = null;
            this.folderValue   = null;
            this.srcValue   = null;
            this.destinationValue   = null;
            this.ipValue   = null;
            this.usernameValue   = null;
            this.actionValue   = null;
            this.failureTypeValue   = null;
            this.interfaceValue   = null;
            this.targetIdValue   = null;
            this.targetNameValue   = null;
            this.targetPermissionValue   = null;
            this.targetRecursiveValue   = null;
            this.targetExpiresAtValue   = null;
            this.targetPermissionSetValue   = null;
            this.targetPlatformValue   = null;
            this.targetUsernameValue   = null;
            this.targetUserIdValue   = null;
        }

        [LineNumberTable(new byte[] {159, 118, 98, 104})]
        
        public virtual HistoryExportResultEntity id(Integer id)
        {
            // Chaining form: writes the field and returns this same instance, not a new one, so a
            // series of chained calls fills in a single object step by step.
            this.idValue = id;
            return this;
        }

        [LineNumberTable(107)]
        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "1", "description", "Action ID" })]
        
        public virtual Integer getId()
        {
            // Returns the stored boxed value, which may be null; calling intValue on a null result
            // fails, so callers must check before unboxing.
            return this.idValue;
        }

        [LineNumberTable(new byte[] {159, 115, 162, 104})]
        
        public virtual void setId(Integer id)
        {
            // Void counterpart of id(Integer); both write the same field, so whichever of the two
            // runs last decides the value.
            this.idValue = id;
        }

        [LineNumberTable(new byte[] {159, 114, 162, 104})]
        
        public virtual HistoryExportResultEntity createdAt(Integer createdAt)
        {
            // Passing null clears the field; nothing here rejects null, zero or negative numbers.
            this.createdAtValue = createdAt;
            return this;
        }

        [LineNumberTable(125)]
        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "1", "description", "When the action happened" })]
        
        public virtual Integer getCreatedAt()
        {
            // The Schema example only documents the type; this getter adds no conversion, so
            // callers receive the raw number exactly as stored.
            return this.createdAtValue;
        }

        [LineNumberTable(new byte[] {159, 110, 98, 104})]
        
        public virtual void setCreatedAt(Integer createdAt)
        {
            // Plain overwrite with no return value, so it cannot be chained like
            // createdAt(Integer).
            this.createdAtValue = createdAt;
        }

        [LineNumberTable(new byte[] {159, 109, 98, 104})]
        
        public virtual HistoryExportResultEntity userId(Integer userId)
        {
            // Same pattern as id(Integer): stores the argument unchecked and returns this for
            // chaining.
            this.userIdValue = userId;
            return this;
        }

        [LineNumberTable(143)]
        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "1", "description", "User ID" })]
        
        public virtual Integer getUserId()
        {
            // May return null when the key was missing, so user lookups based on it need a null
            // check.
            return this.userIdValue;
        }

        [LineNumberTable(new byte[] {159, 106, 162, 104})]
        
        public virtual void setUserId(Integer userId)
        {
            this.userIdValue = userId;
        }

        [LineNumberTable(new byte[] {159, 105, 162, 104})]
        
        public virtual HistoryExportResultEntity fileId(Integer fileId)
        {
            // Stores the argument unchecked, null included, and returns this same instance.
            this.fileIdValue = fileId;
            return this;
        }

        [LineNumberTable(161)]
        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "1", "description", "File ID related to the action" })]
        
        public virtual Integer getFileId()
        {
            // Returns null until a value is set, because the constructor leaves every field null.
            return this.fileIdValue;
        }

        [LineNumberTable(new byte[] {159, 101, 98, 104})]
        
        public virtual void setFileId(Integer fileId)
        {
            this.fileIdValue = fileId;
        }

        [LineNumberTable(new byte[] {159, 100, 98, 104})]
        
        public virtual HistoryExportResultEntity parentId(Integer parentId)
        {
            // Stores the argument unchecked and returns this for chaining; no check ties it to
            // fileId or any other field.
            this.parentIdValue = parentId;
            return this;
        }

        [LineNumberTable(179)]
        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "1", "description", "ID of the parent folder" })]
        
        public virtual Integer getParentId()
        {
            return this.parentIdValue;
        }

        [LineNumberTable(new byte[] {159, 97, 162, 104})]
        
        public virtual void setParentId(Integer parentId)
        {
            // Overwrites any earlier value, including one set through parentId(Integer).
            this.parentIdValue = parentId;
        }

        [LineNumberTable(new byte[] {159, 96, 162, 104})]
        
        public virtual HistoryExportResultEntity path(string path)
        {
            // The string is stored as given, with no trimming or path normalization, so two paths
            // that differ only in spelling make the records unequal.
            this.pathValue = path;
            return this;
        }

        [LineNumberTable(197)]
        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "MyFile.txt", "description", "Path of the related action" })]
        
        public virtual string getPath()
        {
            // Returns the same string reference that was stored; strings are immutable, so callers
            // cannot change the field through it.
            return this.pathValue;
        }

        [LineNumberTable(new byte[] {159, 92, 98, 104})]
        
        public virtual void setPath(string path)
        {
            this.pathValue = path;
        }

        [LineNumberTable(new byte[] {159, 91, 98, 104})]
        
        public virtual HistoryExportResultEntity folder(string folder)
        {
            // Stores the folder text unchecked and returns this same instance.
            this.folderValue = folder;
            return this;
        }

        [LineNumberTable(215)]
        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "Folder", "description", "Folder in which the action occurred" })]
        
        public virtual string getFolder()
        {
            return this.folderValue;
        }

        [LineNumberTable(new byte[] {159, 88, 162, 104})]
        
        public virtual void setFolder(string folder)
        {
            this.folderValue = folder;
        }

        [LineNumberTable(new byte[] {159, 87, 162, 104})]
        
        public virtual HistoryExportResultEntity src(string src)
        {
            // Sets only the source field; destination keeps whatever value it had before.
            this.srcValue = src;
            return this;
        }

        [LineNumberTable(233)]
        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "SrcFolder", "description", "File move originated from this path" })]
        
        public virtual string getSrc()
        {
            return this.srcValue;
        }

        [LineNumberTable(new byte[] {159, 83, 98, 104})]
        
        public virtual void setSrc(string src)
        {
            // Overwrites the source field; null is accepted and later prints as null in toString.
            this.srcValue = src;
        }

        [LineNumberTable(new byte[] {159, 82, 98, 104})]
        
        public virtual HistoryExportResultEntity destination(string destination)
        {
            // Sets only the destination field and returns this; it never touches src.
            this.destinationValue = destination;
            return this;
        }

        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "DestFolder", "description", "File moved to this destination folder" })]
        [LineNumberTable(251)]
        
        public virtual string getDestination()
        {
            return this.destinationValue;
        }

        [LineNumberTable(new byte[] {159, 79, 162, 104})]
        
        public virtual void setDestination(string destination)
        {
            this.destinationValue = destination;
        }

        [LineNumberTable(new byte[] {159, 78, 162, 104})]
        
        public virtual HistoryExportResultEntity ip(string ip)
        {
            // Stores any string, empty or malformed included, and returns this.
            this.ipValue = ip;
            return this;
        }

        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "127.0.0.1", "description", "Client IP that performed the action" })]
        [LineNumberTable(269)]
        
        public virtual string getIp()
        {
            return this.ipValue;
        }

        [LineNumberTable(new byte[] {159, 74, 98, 104})]
        
        public virtual void setIp(string ip)
        {
            // Overwrites the stored text with no address parsing or checks.
            this.ipValue = ip;
        }

        [LineNumberTable(new byte[] {159, 73, 98, 104})]
        
        public virtual HistoryExportResultEntity username(string username)
        {
            // Stores the acting user's name unchecked and returns this same instance.
            this.usernameValue = username;
            return this;
        }

        [LineNumberTable(287)]
        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "jerry", "description", "Username of the user that performed the action" })]
        
        public virtual string getUsername()
        {
            // Returns the name as stored, or null when unset.
            return this.usernameValue;
        }

        [LineNumberTable(new byte[] {159, 70, 162, 104})]
        
        public virtual void setUsername(string username)
        {
            this.usernameValue = username;
        }

        [LineNumberTable(new byte[] {159, 69, 162, 104})]
        
        public virtual HistoryExportResultEntity action(string action)
        {
            // Accepts any string, not only the action names listed in the schema, and returns
            // this.
            this.actionValue = action;
            return this;
        }

        // The valid-value list in this Schema text is documentation only; nothing in the class
        // checks a stored action against it.
        [LineNumberTable(305)]
        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "read", "description", "What action was taken. Valid values: `create`, `read`, `update`, `destroy`, `move`, `login`, `failedlogin`, `copy`, `user_create`, `user_update`, `user_destroy`, `group_create`, `group_update`, `group_destroy`, `permission_create`, `permission_destroy`, `api_key_create`, `api_key_update`, `api_key_destroy`" })]
        
        public virtual string getAction()
        {
            return this.actionValue;
        }

        [LineNumberTable(new byte[] {159, 65, 98, 104})]
        
        public virtual void setAction(string action)
        {
            // Overwrites the action with no check against the documented list.
            this.actionValue = action;
        }

        [LineNumberTable(new byte[] {159, 64, 98, 104})]
        
        public virtual HistoryExportResultEntity failureType(string failureType)
        {
            // Stores the failure type unchecked; the listed valid values are documentation only,
            // and the value is simply kept as text.
            this.failureTypeValue = failureType;
            return this;
        }

        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "bad_password", "description", "The type of login failure, if applicable.  Valid values: `expired_trial`, `account_overdue`, `locked_out`, `ip_mismatch`, `password_mismatch`, `site_mismatch`, `username_not_found`, `none`, `no_ftp_permission`, `no_web_permission`, `no_directory`, `errno_enoent`, `no_sftp_permission`, `no_dav_permission`, `no_restapi_permission`, `key_mismatch`, `region_mismatch`, `expired_access`, `desktop_ip_mismatch`, `desktop_api_key_not_used_quickly_enough`, `disabled`, `country_mismatch`" })]
        [LineNumberTable(323)]
        
        public virtual string getFailureType()
        {
            // Returns whatever string was stored, or null when no failure type was set.
            return this.failureTypeValue;
        }

        [LineNumberTable(new byte[] {159, 61, 162, 104})]
        
        public virtual void setFailureType(string failureType)
        {
            this.failureTypeValue = failureType;
        }

        [LineNumberTable(new byte[] {159, 60, 162, 104})]
        
        public virtual HistoryExportResultEntity _interface(string _interface)
        {
            // Leading underscore because interface is a reserved word; it writes the field bound
            // to the JSON key interface and returns this.
            this.interfaceValue = _interface;
            return this;
        }

        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "ftp", "description", "Inteface through which the action was taken. Valid values: `web`, `ftp`, `robot`, `jsapi`, `webdesktopapi`, `sftp`, `dav`, `desktop`, `restapi`, `scim`, `office`" })]
        [LineNumberTable(341)]
        
        public virtual string getInterface()
        {
            // Returns the stored interface name, or null; the schema's list of valid values is not
            // checked.
            return this.interfaceValue;
        }

        [LineNumberTable(new byte[] {159, 56, 98, 104})]
        
        public virtual void setInterface(string _interface)
        {
            // Parameter is named _interface for the same reserved-word reason; it overwrites the
            // same field as _interface(string).
            this.interfaceValue = _interface;
        }

        [LineNumberTable(new byte[] {159, 55, 98, 104})]
        
        public virtual HistoryExportResultEntity targetId(Integer targetId)
        {
            // Stores the target object id unchecked and returns this for chaining.
            this.targetIdValue = targetId;
            return this;
        }

        [LineNumberTable(359)]
        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "1", "description", "ID of the object (such as Users, or API Keys) on which the action was taken" })]
        
        public virtual Integer getTargetId()
        {
            // Returns null when no target id was set, just as for the other boxed numbers.
            return this.targetIdValue;
        }

        [LineNumberTable(new byte[] {159, 52, 162, 104})]
        
        public virtual void setTargetId(Integer targetId)
        {
            this.targetIdValue = targetId;
        }

        [LineNumberTable(new byte[] {159, 51, 162, 104})]
        
        public virtual HistoryExportResultEntity targetName(string targetName)
        {
            // Stores the target name unchecked and returns this same instance.
            this.targetNameValue = targetName;
            return this;
        }

        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "full", "description", "Name of the User, Group or other object with a name related to this action" })]
        [LineNumberTable(377)]
        
        public virtual string getTargetName()
        {
            return this.targetNameValue;
        }

        [LineNumberTable(new byte[] {159, 47, 98, 104})]
        public virtual void setTargetName(string targetName)
        {
            this.targetNameValue = targetName;
        }

        [LineNumberTable(new byte[] {159, 46, 98, 104})]
        
        public virtual HistoryExportResultEntity targetPermission(string targetPermission)
        {
            // Stores the permission text unchecked; nothing ties it to targetPermissionSet.
            this.targetPermissionValue = targetPermission;
            return this;
        }

        [LineNumberTable(395)]
        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "full", "description", "Permission level of the action" })]
        
        public virtual string getTargetPermission()
        {
            return this.targetPermissionValue;
        }

        [LineNumberTable(new byte[] {159, 43, 162, 104})]
        
        public virtual void setTargetPermission(string targetPermission)
        {
            // Overwrites the permission text; null is accepted.
            this.targetPermissionValue = targetPermission;
        }

        [LineNumberTable(new byte[] {159, 42, 162, 104})]
        
        public virtual HistoryExportResultEntity targetRecursive(Boolean targetRecursive)
        {
            // Takes a boxed Boolean, so null is a valid argument that returns the field to its
            // unset state.
            this.targetRecursiveValue = targetRecursive;
            return this;
        }

        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "true", "description", "Whether or not the action was recursive" })]
        [LineNumberTable(413)]
        
        public virtual Boolean isTargetRecursive()
        {
            // Uses the is prefix but still returns the boxed Boolean, so a caller testing it in a
            // condition must handle null first, since booleanValue on null fails.
            return this.targetRecursiveValue;
        }

        [LineNumberTable(new byte[] {159, 38, 98, 104})]
        
        public virtual void setTargetRecursive(Boolean targetRecursive)
        {
            // Overwrites the Boolean; passing null clears it again.
            this.targetRecursiveValue = targetRecursive;
        }

        [LineNumberTable(new byte[] {159, 37, 98, 104})]
        
        public virtual HistoryExportResultEntity targetExpiresAt(Integer targetExpiresAt)
        {
            // Stores the expiry number unchecked, null included, and returns this.
            this.targetExpiresAtValue = targetExpiresAt;
            return this;
        }

        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "1", "description", "If searching for Histories about API keys, this is when the API key will expire" })]
        [LineNumberTable(431)]
        
        public virtual Integer getTargetExpiresAt()
        {
            // Returns the raw stored number with no conversion, or null when unset.
            return this.targetExpiresAtValue;
        }

        [LineNumberTable(new byte[] {159, 34, 162, 104})]
        
        public virtual void setTargetExpiresAt(Integer targetExpiresAt)
        {
            this.targetExpiresAtValue = targetExpiresAt;
        }

        [LineNumberTable(new byte[] {159, 33, 162, 104})]
        
        public virtual HistoryExportResultEntity targetPermissionSet(string targetPermissionSet)
        {
            // Stores the permission set name unchecked and returns this.
            this.targetPermissionSetValue = targetPermissionSet;
            return this;
        }

        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "desktop_app", "description", "If searching for Histories about API keys, this represents the permission set of the associated  API key" })]
        [LineNumberTable(449)]
        
        public virtual string getTargetPermissionSet()
        {
            return this.targetPermissionSetValue;
        }

        [LineNumberTable(new byte[] {159, 29, 98, 104})]
        
        public virtual void setTargetPermissionSet(string targetPermissionSet)
        {
            this.targetPermissionSetValue = targetPermissionSet;
        }

        [LineNumberTable(new byte[] {159, 28, 98, 104})]
        
        public virtual HistoryExportResultEntity targetPlatform(string targetPlatform)
        {
            // Stores the platform text unchecked and returns this same instance.
            this.targetPlatformValue = targetPlatform;
            return this;
        }

        [LineNumberTable(467)]
        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "windows", "description", "If searching for Histories about API keys, this is the platform on which the action was taken" })]
        
        public virtual string getTargetPlatform()
        {
            return this.targetPlatformValue;
        }

        [LineNumberTable(new byte[] {159, 25, 162, 104})]
        
        public virtual void setTargetPlatform(string targetPlatform)
        {
            this.targetPlatformValue = targetPlatform;
        }

        [LineNumberTable(new byte[] {159, 24, 162, 104})]
        
        public virtual HistoryExportResultEntity targetUsername(string targetUsername)
        {
            // Stores the target user name unchecked; it is separate from username, which holds the
            // acting user.
            this.targetUsernameValue = targetUsername;
            return this;
        }

        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "jerry", "description", "If searching for Histories about API keys, this is the username on which the action was taken" })]
        [LineNumberTable(485)]
        
        public virtual string getTargetUsername()
        {
            return this.targetUsernameValue;
        }

        [LineNumberTable(new byte[] {159, 20, 98, 104})]
        public virtual void setTargetUsername(string targetUsername)
        {
            // Overwrites only the target user name; username stays as it was.
            this.targetUsernameValue = targetUsername;
        }

        [LineNumberTable(new byte[] {159, 19, 98, 104})]
        
        public virtual HistoryExportResultEntity targetUserId(Integer targetUserId)
        {
            // Stores the target user id unchecked and returns this; no check ties it to userId or
            // targetId.
            this.targetUserIdValue = targetUserId;
            return this;
        }

        [LineNumberTable(503)]
        [SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "example", "1", "description", "If searching for Histories about API keys, this is the User ID on which the action was taken" })]
        
        public virtual Integer getTargetUserId()
        {
            return this.targetUserIdValue;
        }

        [LineNumberTable(new byte[] {159, 16, 162, 104})]
        public virtual void setTargetUserId(Integer targetUserId)
        {
            // Last field accessor; like every setter here it performs a plain overwrite with no
            // validation.
            this.targetUserIdValue = targetUserId;
        }

        [LineNumberTable(new byte[]
                         {
                           159, 14, 98, 104, 131, 120, 131, 104, 127, 4, 119, 119, 119, 119, 119, 119, 119, 119, 119,
                           119, 119, 119, 119, 119, 119, 119, 119, 119, 119, 119, 119, 242, 42
                         })]
        public override bool equals(object o)
        {
            // Same reference is equal at once, which keeps equals reflexive without reading any
            // field.
            if ((object)this == o)
                return true;
            // GetType compares exact runtime types, so a subclass instance never equals a plain
            // HistoryExportResultEntity even with identical fields, and null is never equal.
            if (o == null || this.GetType() != o.GetType())
                return false;
            // This cast cannot fail because the exact-type check above has already passed.
            HistoryExportResultEntity other = (HistoryExportResultEntity)o;
            // Objects.equals treats two nulls as equal and a null against a value as unequal, and
            // the chain stops at the first field that differs; two records that differ only in ip
            // are compared through the nine fields before it, then stop. The field list here must
            // stay in step with hashCode and toString, or equal records could hash differently.
            return Objects.equals(this.idValue, other.idValue) && Objects.equals(this.createdAtValue, other.createdAtValue) && Objects.equals(this.userIdValue, other.userIdValue) && Objects.equals(this.fileIdValue, other.fileIdValue) && Objects.equals(this.parentIdValue, other.parentIdValue) && Objects.equals(this.pathValue, other.pathValue) && Objects.equals(this.folderValue, other.folderValue) && Objects.equals(this.srcValue, other.srcValue) && Objects.equals(this.destinationValue, other.destinationValue) && Objects.equals(this.ipValue, other.ipValue) && Objects.equals(this.usernameValue, other.usernameValue) && Objects.equals(this.actionValue, other.actionValue) && Objects.equals(this.failureTypeValue, other.failureTypeValue) && Objects.equals(this.interfaceValue, other.interfaceValue) && Objects.equals(this.targetIdValue, other.targetIdValue) && Objects.equals(this.targetNameValue, other.targetNameValue) && Objects.equals(this.targetPermissionValue, other.targetPermissionValue) && Objects.equals(this.targetRecursiveValue, other.targetRecursiveValue) && Objects.equals(this.targetExpiresAtValue, other.targetExpiresAtValue) && Objects.equals(this.targetPermissionSetValue, other.targetPermissionSetValue) && Objects.equals(this.targetPlatformValue, other.targetPlatformValue) && Objects.equals(this.targetUsernameValue, other.targetUsernameValue) && Objects.equals(this.targetUserIdValue, other.targetUserIdValue);
        }

        [LineNumberTable(547)]
        public override int hashCode()
        {
            // Objects.hash passes these twenty-three values in this order to Arrays.hashCode,
            // which starts at 1 and, for each value, multiplies by 31 and adds that value's hash,
            // or 0 for null, wrapping on int overflow. Field order therefore matters, and an
            // all-null record hashes to 31 to the 23rd power cut to 32 bits. The fields are
            // mutable, so changing one after the object is put in a hash-based set or map changes
            // this result.
            return Objects.hash(new object[] { this.idValue, this.createdAtValue, this.userIdValue, this.fileIdValue, this.parentIdValue, this.pathValue, this.folderValue, this.srcValue, this.destinationValue, this.ipValue, this.usernameValue, this.actionValue, this.failureTypeValue, this.interfaceValue, this.targetIdValue, this.targetNameValue, this.targetPermissionValue, this.targetRecursiveValue, this.targetExpiresAtValue, this.targetPermissionSetValue, this.targetPlatformValue, this.targetUsernameValue, this.targetUserIdValue });
        }

        [LineNumberTable(new byte[] {159, 4, 98, 103, 141, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 127, 9, 109})]
        
        public override string toString()
        {
            // Builds a brace-delimited block: a header line, then one line per field made of four
            // spaces, the label, a colon and the value, then a closing brace. For example, with
            // only id set to 5, the second line reads id: 5 after its indent, and every other
            // field shows null.
            StringBuilder builder = new StringBuilder();
            builder.append("class HistoryExportResultEntity {\n");
            builder.append("    id: ");
            // One local is reused for every field; each value goes through toIndentedString, so
            // nulls print as null and multi-line values stay indented inside the block.
            string indented = this.toIndentedString(this.idValue);
            builder.append(indented).append("\n");
            builder.append("    createdAt: ");
            indented = this.toIndentedString(this.createdAtValue);
            builder.append(indented).append("\n");
            builder.append("    userId: ");
            indented = this.toIndentedString(this.userIdValue);
            builder.append(indented).append("\n");
            builder.append("    fileId: ");
            indented = this.toIndentedString(this.fileIdValue);
            builder.append(indented).append("\n");
            builder.append("    parentId: ");
            indented = this.toIndentedString(this.parentIdValue);
            builder.append(indented).append("\n");
            builder.append("    path: ");
            indented = this.toIndentedString(this.pathValue);
            builder.append(indented).append("\n");
            builder.append("    folder: ");
            indented = this.toIndentedString(this.folderValue);
            builder.append(indented).append("\n");
            builder.append("    src: ");
            indented = this.toIndentedString(this.srcValue);
            builder.append(indented).append("\n");
            builder.append("    destination: ");
            indented = this.toIndentedString(this.destinationValue);
            builder.append(indented).append("\n");
            builder.append("    ip: ");
            indented = this.toIndentedString(this.ipValue);
            builder.append(indented).append("\n");
            builder.append("    username: ");
            indented = this.toIndentedString(this.usernameValue);
            builder.append(indented).append("\n");
            builder.append("    action: ");
            indented = this.toIndentedString(this.actionValue);
            builder.append(indented).append("\n");
            builder.append("    failureType: ");
            indented = this.toIndentedString(this.failureTypeValue);
            builder.append(indented).append("\n");
            // The label is _interface, matching the accessor name rather than the JSON key
            // interface, so this text does not mirror the JSON key names.
            builder.append("    _interface: ");
            indented = this.toIndentedString(this.interfaceValue);
            builder.append(indented).append("\n");
            builder.append("    targetId: ");
            indented = this.toIndentedString(this.targetIdValue);
            builder.append(indented).append("\n");
            builder.append("    targetName: ");
            indented = this.toIndentedString(this.targetNameValue);
            builder.append(indented).append("\n");
            builder.append("    targetPermission: ");
            indented = this.toIndentedString(this.targetPermissionValue);
            builder.append(indented).append("\n");
            builder.append("    targetRecursive: ");
            // A set Boolean prints as true or false through its toString; an unset one prints as
            // null.
            indented = this.toIndentedString(this.targetRecursiveValue);
            builder.append(indented).append("\n");
            builder.append("    targetExpiresAt: ");
            indented = this.toIndentedString(this.targetExpiresAtValue);
            builder.append(indented).append("\n");
            builder.append("    targetPermissionSet: ");
            indented = this.toIndentedString(this.targetPermissionSetValue);
            builder.append(indented).append("\n");
            builder.append("    targetPlatform: ");
            indented = this.toIndentedString(this.targetPlatformValue);
            builder.append(indented).append("\n");
            builder.append("    targetUsername: ");
            indented = this.toIndentedString(this.targetUsernameValue);
            builder.append(indented).append("\n");
            builder.append("    targetUserId: ");
            indented = this.toIndentedString(this.targetUserIdValue);
            builder.append(indented).append("\n");
            // The closing brace has no newline after it, so text appended later by a caller
            // continues on the same line.
            builder.append("}");
            // Returns a new string on each call; the builder is local, so nothing is cached
            // between calls and later field changes show up the next time.
            return builder.toString();
        }
    }
}
