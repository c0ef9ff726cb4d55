/*
 * Describes the lockout rule for failed logins: whether lockout is on, how many failures are
 * allowed and how long the wait lasts, each mapped to and from JSON by name. Each of the three
 * settings has a getter, a void setter and a fluent method that assigns the value and returns the
 * instance for chaining. The settings use boxed types, so any of them can be null, meaning not
 * given. Nothing here checks ranges or links the values, so a negative period, or a period set
 * while lockout is off, is stored as given. equals, hashCode and toString all work over the same
 * three fields.
 */
using java.lang;
using java.util;
using com.fasterxml.jackson.annotation;
using io.swagger.v3.oas.annotations.media;

namespace ch.talrinex.core.sds.io.swagger.client.model {

    [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "User lockout information"})]
    public class UserLockout : Object {
        // Boxed so that JSON can leave it out; a caller that turns isEnabled() into a plain bool
        // must check for null first.
        [JsonProperty("enabled")]
        private Boolean _enabled = null;
        [JsonProperty("maxNumberOfLoginFailures")]
        private Integer _maxNumberOfLoginFailures = null;
        [JsonProperty("lockoutPeriod")]
        private Integer _lockoutPeriod = null;

        private string toIndentedString(object o) {
            if (o == null) {
                return "null";
            } else {
                return Object.instancehelper_toString(o).Replace("\n", "\n    ");
            }
        }

        public UserLockout() {
        }

        public virtual UserLockout enabled(Boolean enabled) {
            _enabled = enabled;
            return this;
        }

        [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "required", true, "description", "Determines whether user lockout is enabled"})]
        public virtual Boolean isEnabled() {
            return _enabled;
        }

        public virtual void setEnabled(Boolean enabled) {
            _enabled = enabled;
        }

        public virtual UserLockout maxNumberOfLoginFailures(Integer maxNumberOfLoginFailures) {
            _maxNumberOfLoginFailures = maxNumberOfLoginFailures;
            return this;
        }

        [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Maximum allowed number of failed login attempts"})]
        public virtual Integer getMaxNumberOfLoginFailures() {
            return _maxNumberOfLoginFailures;
        }

        public virtual void setMaxNumberOfLoginFailures(Integer maxNumberOfLoginFailures) {
            _maxNumberOfLoginFailures = maxNumberOfLoginFailures;
        }

        public virtual UserLockout lockoutPeriod(Integer lockoutPeriod) {
            _lockoutPeriod = lockoutPeriod;
            return this;
        }

        [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Amount of minutes a user has to wait to make another login attempt after `maxNumberOfLoginFailures` has been exceeded"})]
        public virtual Integer getLockoutPeriod() {
            return _lockoutPeriod;
        }

        public virtual void setLockoutPeriod(Integer lockoutPeriod) {
            _lockoutPeriod = lockoutPeriod;
        }

        public override bool equals(object o) {
            if ((object)this == o) {
                return true;
            } else if (o == null || (object)this.GetType() != (object)o.GetType()) {
                return false;
            } else {
                // Compares the fields in declaration order and stops at the first mismatch; null
                // on both sides counts as a match.
                UserLockout userLockout = (UserLockout)o;
                return (Objects.equals((object)_enabled, (object)userLockout._enabled) && Objects.equals((object)_maxNumberOfLoginFailures, (object)userLockout._maxNumberOfLoginFailures) && Objects.equals((object)_lockoutPeriod, (object)userLockout._lockoutPeriod));
            }
        }

        // Integer values hash to their int value; with enabled null, 3 failures and a period of 10
        // the result is (31 * 31 + 3) * 31 + 10 = 29894, and with all three null it is 31 * 31 *
        // 31 = 29791.
        public override int hashCode() {
            return Objects.hash(new object[]{_enabled, _maxNumberOfLoginFailures, _lockoutPeriod});
        }

        // Puts each setting on its own indented line, and an unset value shows as "null".
        public override string toString() {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.append("class UserLockout {\n");
            stringBuilder.append("    enabled: ").append(toIndentedString(_enabled)).append("\n");
            stringBuilder.append("    maxNumberOfLoginFailures: ").append(toIndentedString(_maxNumberOfLoginFailures)).append("\n");
            stringBuilder.append("    lockoutPeriod: ").append(toIndentedString(_lockoutPeriod)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
