/*
 * Reports whether multi-factor authentication is enforced for a user, together with a list of the
 * user's second-factor setups, both mapped to JSON names. The setups list starts as an empty
 * ArrayList, so addMfaSetupsItem works on a new instance. mfaSetups and setMfaSetups put the
 * caller's list in place by reference. The fluent methods return the same instance for chaining,
 * and equals, hashCode and toString all cover both fields.
 */
using java.lang;
using java.util;
using com.fasterxml.jackson.annotation;
using io.swagger.v3.oas.annotations.media;

namespace ch.talrinex.core.sds.io.swagger.client.model {

    [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Contains information about the user's MFA status"})]
    public class UserMfaStatusResponse : Object {
        // Boxed, so it is null when unset or missing from the JSON, and isMfaEnforced returns that
        // null unchanged.
        [JsonProperty("mfaEnforced")]
        private Boolean _mfaEnforced = null;
        // Shared by reference with whoever passed it in or read it through getMfaSetups, so a
        // change made on either side shows on both.
        [IKVM.Attributes.Signature("Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/MfaSetupStatus;>;")]
        [JsonProperty("mfaSetups")]
        private List _mfaSetups;

        private string toIndentedString(object o) {
            if (o == null) {
                return "null";
            } else {
                return Object.instancehelper_toString(o).Replace("\n", "\n    ");
            }
        }

        public UserMfaStatusResponse() {
            _mfaSetups = new ArrayList();
        }

        public virtual UserMfaStatusResponse mfaEnforced(Boolean mfaEnforced) {
            _mfaEnforced = mfaEnforced;
            return this;
        }

        [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "required", true, "description", "Determines whether multi-factor authentication is enforced"})]
        public virtual Boolean isMfaEnforced() {
            return _mfaEnforced;
        }

        public virtual void setMfaEnforced(Boolean mfaEnforced) {
            _mfaEnforced = mfaEnforced;
        }

        [IKVM.Attributes.Signature("(Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/MfaSetupStatus;>;)Lch/talrinex/core/sds/io/swagger/client/model/UserMfaStatusResponse;")]
        public virtual UserMfaStatusResponse mfaSetups(List mfaSetups) {
            _mfaSetups = mfaSetups;
            return this;
        }

        // Appends in call order; fails if the list was replaced with null through mfaSetups or
        // setMfaSetups.
        public virtual UserMfaStatusResponse addMfaSetupsItem(MfaSetupStatus mfaSetupsItem) {
            _mfaSetups.add((object)mfaSetupsItem);
            return this;
        }

        [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "required", true, "description", "Information about the second factor authentication method setup by the user"})]
        [IKVM.Attributes.Signature("()Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/MfaSetupStatus;>;")]
        public virtual List getMfaSetups() {
            return _mfaSetups;
        }

        [IKVM.Attributes.Signature("(Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/MfaSetupStatus;>;)V")]
        public virtual void setMfaSetups(List mfaSetups) {
            _mfaSetups = mfaSetups;
        }

        // Both the enforcement flag and the setups list must match; list equality follows element
        // order, so the same setups in a different order count as different.
        public override bool equals(object o) {
            if ((object)this == o) {
                return true;
            } else if (o == null || (object)this.GetType() != (object)o.GetType()) {
                return false;
            } else {
                var userMfaStatusResponse = (UserMfaStatusResponse)o;
                return (Objects.equals((object)_mfaEnforced, (object)userMfaStatusResponse._mfaEnforced) && Objects.equals((object)_mfaSetups, (object)userMfaStatusResponse._mfaSetups));
            }
        }

        // A fresh instance, with a null flag and an empty list, hashes to 31 * 31 + 1 = 962.
        public override int hashCode() {
            return Objects.hash(new object[]{_mfaEnforced, _mfaSetups});
        }

        // Prints the setups list on the same line as its label, in its bracketed list form.
        public override string toString() {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.append("class UserMfaStatusResponse {\n");
            stringBuilder.append("    mfaEnforced: ").append(toIndentedString(_mfaEnforced)).append("\n");
            stringBuilder.append("    mfaSetups: ").append(toIndentedString(_mfaSetups)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
