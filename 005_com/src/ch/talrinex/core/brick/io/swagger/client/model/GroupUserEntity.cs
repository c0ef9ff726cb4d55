/*
 * Jackson-bound group membership record of three boxed Integers, each null when its JSON key is
 * missing.
 */
namespace ch.talrinex.core.brick.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo: the id, group id and user id the calls take.
	/// </summary>
	public class GroupUserEntity : global::java.lang.Object
	{
		/// <summary>
		/// The record's own id, separate from group_id and user_id; GroupUsersBody carries only
		/// that latter pair.
		/// </summary>
		[global::com.fasterxml.jackson.annotation.JsonProperty("id")]
		private global::java.lang.Integer idValue;

		[global::com.fasterxml.jackson.annotation.JsonProperty("group_id")]
		private global::java.lang.Integer groupIdValue;

		[global::com.fasterxml.jackson.annotation.JsonProperty("user_id")]
		private global::java.lang.Integer userIdValue;

		public virtual global::java.lang.Integer getId() => idValue;

		public virtual void setId(global::java.lang.Integer id)
		{
			this.idValue = id;
		}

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
