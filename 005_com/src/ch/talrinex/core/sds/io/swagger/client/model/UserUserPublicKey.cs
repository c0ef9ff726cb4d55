/*
 * Pairs a numeric id with a public key container as one JSON-mapped value. Both fields start null
 * and are set through void setters or through fluent methods that return the instance. Equality,
 * hashing and printing use the id and the container together, so two objects with the same id but
 * different containers are unequal.
 */
using java.lang;
using java.util;
using com.fasterxml.jackson.annotation;
using io.swagger.v3.oas.annotations.media;

namespace ch.talrinex.core.sds.io.swagger.client.model {

    [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Public key information"})]
    public class UserUserPublicKey : Object {
        // Boxed Long, so it is null when unset; equals compares it by value through
        // Objects.equals, not by reference.
        [JsonProperty("id")]
        private Long _id = null;
        [JsonProperty("publicKeyContainer")]
        private PublicKeyContainer _publicKeyContainer = null;

        [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", ""})]
        public virtual PublicKeyContainer getPublicKeyContainer() {
            return _publicKeyContainer;
        }

        [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Unique identifier for the user"})]
        public virtual Long getId() {
            return _id;
        }

        private string toIndentedString(object o) {
            if (o == null) {
                return "null";
            } else {
                return Object.instancehelper_toString(o).Replace("\n", "\n    ");
            }
        }

        public UserUserPublicKey() {
        }

        public virtual UserUserPublicKey id(Long id) {
            _id = id;
            return this;
        }

        public virtual void setId(Long id) {
            _id = id;
        }

        public virtual UserUserPublicKey publicKeyContainer(PublicKeyContainer publicKeyContainer) {
            _publicKeyContainer = publicKeyContainer;
            return this;
        }

        public virtual void setPublicKeyContainer(PublicKeyContainer publicKeyContainer) {
            _publicKeyContainer = publicKeyContainer;
        }

        // Needs the exact same runtime type; once that holds, both the id and the container must
        // match, with two nulls counting as equal.
        public override bool equals(object o) {
            if ((object)this == o) {
                return true;
            } else if (o == null || (object)this.GetType() != (object)o.GetType()) {
                return false;
            } else {
                UserUserPublicKey userUserPublicKey = (UserUserPublicKey)o;
                return (Objects.equals((object)_id, (object)userUserPublicKey._id) && Objects.equals((object)_publicKeyContainer, (object)userUserPublicKey._publicKeyContainer));
            }
        }

        // A Long hashes to its own value when the value is small, so id 5 with a null container
        // gives (31 + 5) * 31 = 1116.
        public override int hashCode() {
            return Objects.hash(new object[]{_id, _publicKeyContainer});
        }

        // Prints the id and then the container, and a nested container's extra lines are indented
        // under their label.
        public override string toString() {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.append("class UserUserPublicKey {\n");
            stringBuilder.append("    id: ").append(toIndentedString(_id)).append("\n");
            stringBuilder.append("    publicKeyContainer: ").append(toIndentedString(_publicKeyContainer)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
