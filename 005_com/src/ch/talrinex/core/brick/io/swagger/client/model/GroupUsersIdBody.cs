namespace ch.talrinex.core.brick.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the group id and user id the calls take.
	/// </summary>
	public class GroupUsersIdBody : global::java.lang.Object
	{
		[global::com.fasterxml.jackson.annotation.JsonProperty("group_id")]
		private global::java.lang.Integer groupIdValue;

		[global::com.fasterxml.jackson.annotation.JsonProperty("user_id")]
		private global::java.lang.Integer userIdValue;

		public virtual global::java.lang.Integer getGroupId() => groupIdValue;

		public virtual void setGroupId(global::java.lang.Integer groupId)
		{
			this.groupIdValue = groupId;
		}

		public virtual global::java.lang.Integer getUserId() => userIdValue;

		public virtual void setUserId(global::java.lang.Integer userId)
		{
			this.userIdValue = userId;
		}
	}
}
