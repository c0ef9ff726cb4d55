using System;
using com.fasterxml.jackson.annotation;
using Enum = java.lang.Enum;

namespace ch.talrinex.core.brick.io.swagger.client.model
{
	
	/// <summary> List Automations</summary>
	[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(description = "List Automations")]
	public class AutomationEntity : System.Object
	{
		
		/// <summary> Automation ID</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "id")]
		private java.lang.Integer _id;
		
		
		/// <summary> Automation type</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "automation")]
		private AutomationEntity.AutomationEnum _automation;
		
		
		/// <summary> How this automation is triggered to run. One of: `realtime`, `daily`, `custom_schedule`, `webhook`, `email`, or `action`.</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "trigger")]
		private AutomationEntity.TriggerEnum _trigger;
		
		
		/// <summary> If trigger is `daily`, this specifies how often to run this automation.  One of: `day`, `week`, `week_end`, `month`, `month_end`, `quarter`, `quarter_end`, `year`, `year_end`</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "interval")]
		private System.String _interval;
		
		
		/// <summary> If trigger is `daily`, date this automation will next run.</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "next_process_on")]
		private System.String _nextProcessOn;
		
		
		/// <summary> If trigger is `custom_schedule`, Custom schedule description for when the automation should be run.</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "schedule")]
		private System.Object _schedule;
		
		
		/// <summary> Source Path</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "source")]
		private System.String _source;
		
		
		/// <summary> Destination Path</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "destinations")]
		private System.String _destinations;
		
		
		/// <summary> If set, this string in the destination path will be replaced with the value in `destination_replace_to`.</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "destination_replace_from")]
		private System.String _destinationReplaceFrom;
		
		
		/// <summary> If set, this string will replace the value `destination_replace_from` in the destination filename. You can use special patterns here.</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "destination_replace_to")]
		private System.String _destinationReplaceTo;
		
		
		/// <summary> Path on which this Automation runs.  Supports globs.</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "path")]
		private System.String _path;
		
		
		/// <summary> User ID of the Automation&apos;s creator.</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "user_id")]
		private java.lang.Integer _userId;
		
		
		/// <summary> IDs of Users for the Automation (i.e. who to Request File from)</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "user_ids")]
		private java.util.List _userIds;
		
		
		/// <summary> IDs of Groups for the Automation (i.e. who to Request File from)</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "group_ids")]
		private java.util.List _groupIds;
		
		
		/// <summary> If trigger is `webhook`, this is the URL of the webhook to trigger the Automation.</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "webhook_url")]
		private System.String _webhookUrl;
		
		
		/// <summary> If trigger is `action`, this is the list of action types on which to trigger the automation. Valid actions are create, read, update, destroy, move, copy</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "trigger_actions")]
		private System.String _triggerActions;
		
		
		/// <summary> If trigger is `action`, this is the path to watch for the specified trigger actions.</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "trigger_action_path")]
		private System.String _triggerActionPath;
		
		
		/// <summary> A Hash of attributes specific to the automation type.</summary>
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "value")]
		private System.Object _value;
		
		
		
		/// <summary>
		/// This indents continuation lines by four spaces so that a nested object's multi-line
		/// ToString stays aligned inside this block. A null value prints as the text "null".
		/// </summary>
		private System.String toIndentedString(System.Object o)
		{
			if (o == null)
			{
				return "null";
			}
			return o.ToString().Replace("\n", "\n    ");
		}
		
		/// <summary>
		/// Every field starts null, meaning absent. No defaults are filled in, and a null field is
		/// distinct from an empty string or list.
		/// </summary>
		public AutomationEntity()
			: base()
		{
			this._id = null;
			this._automation = null;
			this._trigger = null;
			this._interval = null;
			this._nextProcessOn = null;
			this._schedule = null;
			this._source = null;
			this._destinations = null;
			this._destinationReplaceFrom = null;
			this._destinationReplaceTo = null;
			this._path = null;
			this._userId = null;
			this._userIds = null;
			this._groupIds = null;
			this._webhookUrl = null;
			this._triggerActions = null;
			this._triggerActionPath = null;
			this._value = null;
		}
		
		
		/// <summary>
		/// Fluent setters return this so calls can be chained. They perform no validation.
		/// </summary>
		public virtual AutomationEntity id(java.lang.Integer id)
		{
			this._id = id;
			return this;
		}
		
		
		/// <summary> Automation ID</summary>
		/// <returns> id</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(example = "1", description = "Automation ID")]
		public virtual java.lang.Integer getId()
		{
			return _id;
		}
		
		public virtual void setId(java.lang.Integer id)
		{
			this._id = id;
		}
		
		
		
		public virtual AutomationEntity automation(AutomationEntity.AutomationEnum automation)
		{
			this._automation = automation;
			return this;
		}
		
		
		/// <summary> Automation type</summary>
		/// <returns> automation</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(example = "create_folder", description = "Automation type")]
		public virtual AutomationEntity.AutomationEnum getAutomation()
		{
			return _automation;
		}
		
		public virtual void setAutomation(AutomationEntity.AutomationEnum automation)
		{
			this._automation = automation;
		}
		
		
		
		public virtual AutomationEntity trigger(AutomationEntity.TriggerEnum trigger)
		{
			this._trigger = trigger;
			return this;
		}
		
		
		/// <summary> How this automation is triggered to run. One of: `realtime`, `daily`, `custom_schedule`, `webhook`, `email`, or `action`.</summary>
		/// <returns> trigger</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(example = "realtime", description = "How this automation is triggered to run. One of: `realtime`, `daily`, `custom_schedule`, `webhook`, `email`, or `action`.")]
		public virtual AutomationEntity.TriggerEnum getTrigger()
		{
			return _trigger;
		}
		
		public virtual void setTrigger(AutomationEntity.TriggerEnum trigger)
		{
			this._trigger = trigger;
		}
		
		
		
		/// <summary>
		/// The interval is a free string, not an enum, so values outside the documented list are
		/// accepted without complaint.
		/// </summary>
		public virtual AutomationEntity interval(System.String interval)
		{
			this._interval = interval;
			return this;
		}
		
		
		/// <summary> If trigger is `daily`, this specifies how often to run this automation.  One of: `day`, `week`, `week_end`, `month`, `month_end`, `quarter`, `quarter_end`, `year`, `year_end`</summary>
		/// <returns> interval</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(example = "week", description = "If trigger is `daily`, this specifies how often to run this automation.  One of: `day`, `week`, `week_end`, `month`, `month_end`, `quarter`, `quarter_end`, `year`, `year_end`")]
		public virtual System.String getInterval()
		{
			return _interval;
		}
		
		public virtual void setInterval(System.String interval)
		{
			this._interval = interval;
		}
		
		
		
		/// <summary>
		/// The date is kept as a string with no parsing or format check.
		/// </summary>
		public virtual AutomationEntity nextProcessOn(System.String nextProcessOn)
		{
			this._nextProcessOn = nextProcessOn;
			return this;
		}
		
		
		/// <summary> If trigger is `daily`, date this automation will next run.</summary>
		/// <returns> nextProcessOn</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(example = "{}", description = "If trigger is `daily`, date this automation will next run.")]
		public virtual System.String getNextProcessOn()
		{
			return _nextProcessOn;
		}
		
		public virtual void setNextProcessOn(System.String nextProcessOn)
		{
			this._nextProcessOn = nextProcessOn;
		}
		
		
		
		/// <summary>
		/// The value is held as an untyped object because the schedule is a nested JSON structure.
		/// Its shape is not checked here.
		/// </summary>
		public virtual AutomationEntity schedule(System.Object schedule)
		{
			this._schedule = schedule;
			return this;
		}
		
		
		/// <summary> If trigger is `custom_schedule`, Custom schedule description for when the automation should be run.</summary>
		/// <returns> schedule</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(example = "{\"days_of_week\":[0,2,4],\"times_of_day\":[390,870],\"time_zone\":\"Eastern Time (US & Canada)\"}", description = "If trigger is `custom_schedule`, Custom schedule description for when the automation should be run.")]
		public virtual System.Object getSchedule()
		{
			return _schedule;
		}
		
		public virtual void setSchedule(System.Object schedule)
		{
			this._schedule = schedule;
		}
		
		
		
		public virtual AutomationEntity source(System.String source)
		{
			this._source = source;
			return this;
		}
		
		
		/// <summary> Source Path</summary>
		/// <returns> source</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(description = "Source Path")]
		public virtual System.String getSource()
		{
			return _source;
		}
		
		public virtual void setSource(System.String source)
		{
			this._source = source;
		}
		
		
		
		public virtual AutomationEntity destinations(System.String destinations)
		{
			this._destinations = destinations;
			return this;
		}
		
		
		/// <summary> Destination Path</summary>
		/// <returns> destinations</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(description = "Destination Path")]
		public virtual System.String getDestinations()
		{
			return _destinations;
		}
		
		public virtual void setDestinations(System.String destinations)
		{
			this._destinations = destinations;
		}
		
		
		
		public virtual AutomationEntity destinationReplaceFrom(System.String destinationReplaceFrom)
		{
			this._destinationReplaceFrom = destinationReplaceFrom;
			return this;
		}
		
		
		/// <summary> If set, this string in the destination path will be replaced with the value in `destination_replace_to`.</summary>
		/// <returns> destinationReplaceFrom</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(description = "If set, this string in the destination path will be replaced with the value in `destination_replace_to`.")]
		public virtual System.String getDestinationReplaceFrom()
		{
			return _destinationReplaceFrom;
		}
		
		public virtual void setDestinationReplaceFrom(System.String destinationReplaceFrom)
		{
			this._destinationReplaceFrom = destinationReplaceFrom;
		}
		
		
		
		public virtual AutomationEntity destinationReplaceTo(System.String destinationReplaceTo)
		{
			this._destinationReplaceTo = destinationReplaceTo;
			return this;
		}
		
		
		/// <summary> If set, this string will replace the value `destination_replace_from` in the destination filename. You can use special patterns here.</summary>
		/// <returns> destinationReplaceTo</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(description = "If set, this string will replace the value `destination_replace_from` in the destination filename. You can use special patterns here.")]
		public virtual System.String getDestinationReplaceTo()
		{
			return _destinationReplaceTo;
		}
		
		public virtual void setDestinationReplaceTo(System.String destinationReplaceTo)
		{
			this._destinationReplaceTo = destinationReplaceTo;
		}
		
		
		
		public virtual AutomationEntity path(System.String path)
		{
			this._path = path;
			return this;
		}
		
		
		/// <summary> Path on which this Automation runs.  Supports globs.</summary>
		/// <returns> path</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(description = "Path on which this Automation runs.  Supports globs.")]
		public virtual System.String getPath()
		{
			return _path;
		}
		
		public virtual void setPath(System.String path)
		{
			this._path = path;
		}
		
		
		
		public virtual AutomationEntity userId(java.lang.Integer userId)
		{
			this._userId = userId;
			return this;
		}
		
		
		/// <summary> User ID of the Automation&apos;s creator.</summary>
		/// <returns> userId</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(example = "1", description = "User ID of the Automation's creator.")]
		public virtual java.lang.Integer getUserId()
		{
			return _userId;
		}
		
		public virtual void setUserId(java.lang.Integer userId)
		{
			this._userId = userId;
		}
		
		
		
		/// <summary>
		/// This stores the given list reference itself rather than a copy. Later changes made
		/// through either side are visible to both.
		/// </summary>
		public virtual AutomationEntity userIds(java.util.List userIds)
		{
			this._userIds = userIds;
			return this;
		}
		
		
		
		/// <summary>
		/// The list is created on first use, so a fresh entity reports null until an item is added.
		/// If a caller's list was passed to userIds or setUserIds, the item is added to that same
		/// list object.
		/// </summary>
		public virtual AutomationEntity addUserIdsItem(java.lang.Integer userIdsItem)
		{
			if (this._userIds == null)
			{
				this._userIds = new java.util.ArrayList();
			}
			this._userIds.add(userIdsItem);
			return this;
		}
		
		
		/// <summary> IDs of Users for the Automation (i.e. who to Request File from)</summary>
		/// <returns> userIds</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(example = "[1,2]", description = "IDs of Users for the Automation (i.e. who to Request File from)")]
		public virtual java.util.List getUserIds()
		{
			return _userIds;
		}
		
		public virtual void setUserIds(java.util.List userIds)
		{
			this._userIds = userIds;
		}
		
		
		
		/// <summary>
		/// The reference is kept as given, so the caller and this entity share one list.
		/// </summary>
		public virtual AutomationEntity groupIds(java.util.List groupIds)
		{
			this._groupIds = groupIds;
			return this;
		}
		
		
		
		/// <summary>
		/// The list is created lazily, as with addUserIdsItem. Adding to a list supplied through
		/// groupIds or setGroupIds changes the caller's list too.
		/// </summary>
		public virtual AutomationEntity addGroupIdsItem(java.lang.Integer groupIdsItem)
		{
			if (this._groupIds == null)
			{
				this._groupIds = new java.util.ArrayList();
			}
			this._groupIds.add(groupIdsItem);
			return this;
		}
		
		
		/// <summary> IDs of Groups for the Automation (i.e. who to Request File from)</summary>
		/// <returns> groupIds</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(example = "[1,2]", description = "IDs of Groups for the Automation (i.e. who to Request File from)")]
		public virtual java.util.List getGroupIds()
		{
			return _groupIds;
		}
		
		public virtual void setGroupIds(java.util.List groupIds)
		{
			this._groupIds = groupIds;
		}
		
		
		
		public virtual AutomationEntity webhookUrl(System.String webhookUrl)
		{
			this._webhookUrl = webhookUrl;
			return this;
		}
		
		
		/// <summary> If trigger is `webhook`, this is the URL of the webhook to trigger the Automation.</summary>
		/// <returns> webhookUrl</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(example = "https://app.files.com/api/webhooks/abc123", description = "If trigger is `webhook`, this is the URL of the webhook to trigger the Automation.")]
		public virtual System.String getWebhookUrl()
		{
			return _webhookUrl;
		}
		
		public virtual void setWebhookUrl(System.String webhookUrl)
		{
			this._webhookUrl = webhookUrl;
		}
		
		
		
		/// <summary>
		/// The field is a plain string even though the documented example is a JSON array. Whatever
		/// text is set is stored unchanged.
		/// </summary>
		public virtual AutomationEntity triggerActions(System.String triggerActions)
		{
			this._triggerActions = triggerActions;
			return this;
		}
		
		
		/// <summary> If trigger is `action`, this is the list of action types on which to trigger the automation. Valid actions are create, read, update, destroy, move, copy</summary>
		/// <returns> triggerActions</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(example = "[ \"create\" ]", description = "If trigger is `action`, this is the list of action types on which to trigger the automation. Valid actions are create, read, update, destroy, move, copy")]
		public virtual System.String getTriggerActions()
		{
			return _triggerActions;
		}
		
		public virtual void setTriggerActions(System.String triggerActions)
		{
			this._triggerActions = triggerActions;
		}
		
		
		
		public virtual AutomationEntity triggerActionPath(System.String triggerActionPath)
		{
			this._triggerActionPath = triggerActionPath;
			return this;
		}
		
		
		/// <summary> If trigger is `action`, this is the path to watch for the specified trigger actions.</summary>
		/// <returns> triggerActionPath</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(example = "path/to/file/or/folder", description = "If trigger is `action`, this is the path to watch for the specified trigger actions.")]
		public virtual System.String getTriggerActionPath()
		{
			return _triggerActionPath;
		}
		
		public virtual void setTriggerActionPath(System.String triggerActionPath)
		{
			this._triggerActionPath = triggerActionPath;
		}
		
		
		
		/// <summary>
		/// This accepts any object for the type-specific attributes. Its contents depend on the
		/// automation type and are not validated here.
		/// </summary>
		public virtual AutomationEntity value(System.Object value)
		{
			this._value = value;
			return this;
		}
		
		
		/// <summary> A Hash of attributes specific to the automation type.</summary>
		/// <returns> value</returns>
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(example = "{\"limit\": \"1\"}", description = "A Hash of attributes specific to the automation type.")]
		public virtual System.Object getValue()
		{
			return _value;
		}
		
		public virtual void setValue(System.Object value)
		{
			this._value = value;
		}
		
		
		/// <summary>
		/// Two entities are equal only if they are of exactly the same runtime type and every one
		/// of the eighteen fields is equal. A subclass instance never equals a base instance. A
		/// null list is not equal to an empty list.
		/// </summary>
		public  override bool Equals(System.Object o)
		{
			if (this == o)
			{
				return true;
			}
			if (o == null || GetType() != o.GetType())
			{
				return false;
			}
			AutomationEntity automationEntity = (AutomationEntity) o;
			// Lists and the untyped schedule and value objects are compared with their own Equals.
			// Any field added to the class must be added here, in GetHashCode and in ToString, or
			// equal objects can hash differently.
			return System.Object.Equals(this._id, automationEntity._id) && System.Object.Equals(this._automation, automationEntity._automation) && System.Object.Equals(this._trigger, automationEntity._trigger) && System.Object.Equals(this._interval, automationEntity._interval) && System.Object.Equals(this._nextProcessOn, automationEntity._nextProcessOn) && System.Object.Equals(_schedule, automationEntity._schedule) && System.Object.Equals(this._source, automationEntity._source) && System.Object.Equals(this._destinations, automationEntity._destinations) && System.Object.Equals(this._destinationReplaceFrom, automationEntity._destinationReplaceFrom) && System.Object.Equals(this._destinationReplaceTo, automationEntity._destinationReplaceTo) && System.Object.Equals(this._path, automationEntity._path) && System.Object.Equals(this._userId, automationEntity._userId) && System.Object.Equals(this._userIds, automationEntity._userIds) && System.Object.Equals(this._groupIds, automationEntity._groupIds) && System.Object.Equals(this._webhookUrl, automationEntity._webhookUrl) && System.Object.Equals(this._triggerActions, automationEntity._triggerActions) && System.Object.Equals(this._triggerActionPath, automationEntity._triggerActionPath) && System.Object.Equals(_value, automationEntity._value);
		}
		
		/// <summary>
		/// This uses the same fields as Equals, and null fields are allowed. All fields are
		/// mutable, so changing one after the object is placed in a hashed collection will leave it
		/// unreachable there.
		/// </summary>
		public  override int GetHashCode()
		{
			return java.util.Objects.hash(new object[] { this._id, this._automation, this._trigger, this._interval, this._nextProcessOn, _schedule, this._source, this._destinations, this._destinationReplaceFrom, this._destinationReplaceTo, this._path, this._userId, this._userIds, this._groupIds, this._webhookUrl, this._triggerActions, this._triggerActionPath, _value });
		}
		
		
		/// <summary>
		/// The output is for logging only. Every field is printed as-is, including the webhook URL.
		/// </summary>
		public  override System.String ToString()
		{
			java.lang.StringBuilder sb = new java.lang.StringBuilder();
			sb.append("class AutomationEntity {\n");
			sb.append("    id: " + toIndentedString(this._id) + "\n");
			sb.append("    automation: " + toIndentedString(this._automation) + "\n");
			sb.append("    trigger: " + toIndentedString(this._trigger) + "\n");
			sb.append("    interval: " + toIndentedString(this._interval) + "\n");
			sb.append("    nextProcessOn: " + toIndentedString(this._nextProcessOn) + "\n");
			sb.append("    schedule: " + toIndentedString(_schedule) + "\n");
			sb.append("    source: " + toIndentedString(this._source) + "\n");
			sb.append("    destinations: " + toIndentedString(this._destinations) + "\n");
			sb.append("    destinationReplaceFrom: " + toIndentedString(this._destinationReplaceFrom) + "\n");
			sb.append("    destinationReplaceTo: " + toIndentedString(this._destinationReplaceTo) + "\n");
			sb.append("    path: " + toIndentedString(this._path) + "\n");
			sb.append("    userId: " + toIndentedString(this._userId) + "\n");
			sb.append("    userIds: " + toIndentedString(this._userIds) + "\n");
			sb.append("    groupIds: " + toIndentedString(this._groupIds) + "\n");
			sb.append("    webhookUrl: " + toIndentedString(this._webhookUrl) + "\n");
			sb.append("    triggerActions: " + toIndentedString(this._triggerActions) + "\n");
			sb.append("    triggerActionPath: " + toIndentedString(this._triggerActionPath) + "\n");
			sb.append("    value: " + toIndentedString(_value) + "\n");
			sb.append("}");
			return sb.toString();
		}
		
		/// <summary>
		/// Each constant pairs a Java-style name (the first argument) with the lowercase string
		/// used on the wire (the third argument). Only the wire string is ever written to or read
		/// from JSON.
		/// </summary>
		public sealed class AutomationEnum:Enum
		{
			private static AutomationEnum[] Instances()
			{
				return new AutomationEnum[]{ CREATE_FOLDER, REQUEST_FILE, REQUEST_MOVE, COPY_NEWEST_FILE, DELETE_FILE, COPY_FILE, MOVE_FILE };
			}
			
			/// <summary>
			/// Every constant must be assigned before Instances() runs. Otherwise the Enumerator
			/// array would capture null entries. The ordinals passed here must equal each
			/// constant's position in Instances().
			/// </summary>
			static AutomationEnum()
			{
				CREATE_FOLDER = new AutomationEnum("CREATE_FOLDER", 0, "create_folder");
				REQUEST_FILE = new AutomationEnum("REQUEST_FILE", 1, "request_file");
				REQUEST_MOVE = new AutomationEnum("REQUEST_MOVE", 2, "request_move");
				COPY_NEWEST_FILE = new AutomationEnum("COPY_NEWEST_FILE", 3, "copy_newest_file");
				DELETE_FILE = new AutomationEnum("DELETE_FILE", 4, "delete_file");
				COPY_FILE = new AutomationEnum("COPY_FILE", 5, "copy_file");
				MOVE_FILE = new AutomationEnum("MOVE_FILE", 6, "move_file");
				Enumerator = Instances();
			}
			
			public static readonly AutomationEnum CREATE_FOLDER;
			

			public static readonly AutomationEnum REQUEST_FILE;
			

			public static readonly AutomationEnum REQUEST_MOVE;
			

			public static readonly AutomationEnum COPY_NEWEST_FILE;
			

			public static readonly AutomationEnum DELETE_FILE;
			

			public static readonly AutomationEnum COPY_FILE;
			

			public static readonly AutomationEnum MOVE_FILE;
			
			private System.String value;
			
			private static readonly AutomationEnum[] Enumerator;
			
			/// <summary>
			/// This returns a copy, so callers cannot reorder or overwrite the shared Enumerator
			/// array that fromValue scans.
			/// </summary>
			public static AutomationEnum[] values()
			{
				return (AutomationEnum[]) Enumerator.Clone();
			}
			
			private AutomationEnum(System.String name, int ordinal, System.String value):base(name, ordinal)
			{
				this.value = value;
			}
			
			/// <summary>
			/// This matches the constant name, not the wire value. For example,
			/// valueOf("CREATE_FOLDER") works but valueOf("create_folder") throws. Use fromValue to
			/// parse API text.
			/// </summary>
			public static AutomationEnum valueOf(System.String name)
			{
				return (AutomationEnum) Enum.valueOf(IKVM.Runtime.ClassLiteral<AutomationEnum>.Value, name);
			}
			
			/// <summary>
			/// This makes Jackson serialize the constant as its wire string, for example
			/// "copy_newest_file", rather than its name.
			/// </summary>
			[JsonValue()]
			public System.String getValue()
			{
				return this.value;
			}
			
			/// <summary>
			/// This returns the wire string, so ToString of the owning entity prints
			/// "create_folder" rather than "CREATE_FOLDER".
			/// </summary>
			public  override System.String ToString()
			{
				return java.lang.String.valueOf((object)this.value);
			}
			
			/// <summary>
			/// Jackson calls this to turn a JSON string into a constant. It matches the wire value
			/// exactly and case-sensitively, so "create_folder" matches but "CREATE_FOLDER" does
			/// not. Any unknown text returns null instead of throwing, so a new automation type
			/// from the service leaves the field null rather than failing the whole object. A null
			/// input also returns null.
			/// </summary>
			[JsonCreator()]
			public static AutomationEnum fromValue(System.String text)
			{
				AutomationEnum[] constants = values();
				int length = constants.Length;
				for (int i = 0; i < length; i++)
				{
					AutomationEnum automationEnum = constants[i];
					if (java.lang.String.valueOf((object)automationEnum.value).Equals(text))
					{
						return automationEnum;
					}
				}
				return null;
			}
		}
		
		/// <summary>
		/// This follows the same name, ordinal and wire-string scheme as AutomationEnum.
		/// </summary>
		public sealed class TriggerEnum:Enum
		{
			private static TriggerEnum[] Instances()
			{
				return new TriggerEnum[]{ REALTIME, DAILY, CUSTOM_SCHEDULE, WEBHOOK, EMAIL, ACTION };
			}
			
			/// <summary>
			/// Constants must be created before Instances() captures them. Each ordinal equals the
			/// constant's index in that array.
			/// </summary>
			static TriggerEnum()
			{
				REALTIME = new TriggerEnum("REALTIME", 0, "realtime");
				DAILY = new TriggerEnum("DAILY", 1, "daily");
				CUSTOM_SCHEDULE = new TriggerEnum("CUSTOM_SCHEDULE", 2, "custom_schedule");
				WEBHOOK = new TriggerEnum("WEBHOOK", 3, "webhook");
				EMAIL = new TriggerEnum("EMAIL", 4, "email");
				ACTION = new TriggerEnum("ACTION", 5, "action");
				Enumerator = Instances();
			}
			
			public static readonly TriggerEnum REALTIME;
			

			public static readonly TriggerEnum DAILY;
			

			public static readonly TriggerEnum CUSTOM_SCHEDULE;
			

			public static readonly TriggerEnum WEBHOOK;
			

			public static readonly TriggerEnum EMAIL;
			

			public static readonly TriggerEnum ACTION;
			
			private System.String value;
			
			private static readonly TriggerEnum[] Enumerator;
			
			public static TriggerEnum[] values()
			{
				return (TriggerEnum[]) Enumerator.Clone();
			}
			
			private TriggerEnum(System.String name, int ordinal, System.String value):base(name, ordinal)
			{
				this.value = value;
			}
			
			/// <summary>
			/// This expects the constant name, for example "CUSTOM_SCHEDULE", not
			/// "custom_schedule".
			/// </summary>
			public static TriggerEnum valueOf(System.String name)
			{
				return (TriggerEnum) Enum.valueOf(IKVM.Runtime.ClassLiteral<TriggerEnum>.Value, name);
			}
			
			/// <summary>
			/// This serializes as the lowercase wire value, for example "webhook".
			/// </summary>
			[JsonValue()]
			public System.String getValue()
			{
				return this.value;
			}
			
			public  override System.String ToString()
			{
				return java.lang.String.valueOf((object)this.value);
			}
			
			/// <summary>
			/// Parsing rules match AutomationEnum.fromValue. An unrecognised trigger string
			/// deserializes to null.
			/// </summary>
			[JsonCreator()]
			public static TriggerEnum fromValue(System.String text)
			{
				TriggerEnum[] constants = values();
				int length = constants.Length;
				for (int i = 0; i < length; i++)
				{
					TriggerEnum triggerEnum = constants[i];
					if (java.lang.String.valueOf((object)triggerEnum.value).Equals(text))
					{
						return triggerEnum;
					}
				}
				return null;
			}
		}
	}
}
