/*
 * Holds a user's private and public key containers as one JSON-mapped value, with each field bound
 * to the JSON name in the attribute above it. Values come in through void setters or through
 * fluent methods that assign a field and return the same instance, so calls can be chained. equals
 * and hashCode read the same two fields, so two containers match only when both pairs match, with
 * nulls counting as equal. toString prints both fields as an indented block.
 */
using java.lang;
using java.util;
using com.fasterxml.jackson.annotation;
using io.swagger.v3.oas.annotations.media;

namespace ch.talrinex.core.sds.io.swagger.client.model {

    [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Key pair container"})]
    public class UserKeyPairContainer : Object {
        // Starts null and stays null until a setter, a fluent method or the JSON mapper assigns
        // it; toString then prints "null".
        [JsonProperty("privateKeyContainer")]
        private PrivateKeyContainer _privateKeyContainer = null;
        [JsonProperty("publicKeyContainer")]
        private PublicKeyContainer _publicKeyContainer = null;

        public UserKeyPairContainer() {
        }

        public virtual void setPrivateKeyContainer(PrivateKeyContainer privateKeyContainer) {
            _privateKeyContainer = privateKeyContainer;
        }

        public virtual void setPublicKeyContainer(PublicKeyContainer publicKeyContainer) {
            _publicKeyContainer = publicKeyContainer;
        }

        [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "required", true, "description", ""})]
        public virtual PrivateKeyContainer getPrivateKeyContainer() {
            return _privateKeyContainer;
        }

        [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "required", true, "description", ""})]
        public virtual PublicKeyContainer getPublicKeyContainer() {
            return _publicKeyContainer;
        }

        // Needs the exact same runtime type, so a subclass instance never equals a base instance
        // even when its fields are equal.
        public override bool equals(object o) {
            if ((object)this == o) {
                return true;
            } else if (o == null || (object)this.GetType() != (object)o.GetType()) {
                return false;
            } else {
                UserKeyPairContainer userKeyPairContainer = (UserKeyPairContainer)o;
                return (Objects.equals((object)_privateKeyContainer, (object)userKeyPairContainer._privateKeyContainer) && Objects.equals((object)_publicKeyContainer, (object)userKeyPairContainer._publicKeyContainer));
            }
        }

        // Puts four spaces after every newline so a nested multi-line toString lines up under its
        // label; for example "a {\n  x\n}" becomes "a {\n      x\n    }".
        private string toIndentedString(object o) {
            if (o == null) {
                return "null";
            } else {
                return Object.instancehelper_toString(o).Replace("\n", "\n    ");
            }
        }

        public virtual UserKeyPairContainer privateKeyContainer(PrivateKeyContainer privateKeyContainer) {
            _privateKeyContainer = privateKeyContainer;
            return this;
        }

        public virtual UserKeyPairContainer publicKeyContainer(PublicKeyContainer publicKeyContainer) {
            _publicKeyContainer = publicKeyContainer;
            return this;
        }

        // Hashes the same fields that equals compares, so equal containers give equal codes; with
        // both fields null the result is 31 * 31 = 961.
        public override int hashCode() {
            return Objects.hash(new object[]{_privateKeyContainer, _publicKeyContainer});
        }

        public override string toString() {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.append("class UserKeyPairContainer {\n");
            stringBuilder.append("    privateKeyContainer: ").append(toIndentedString(_privateKeyContainer)).append("\n");
            stringBuilder.append("    publicKeyContainer: ").append(toIndentedString(_publicKeyContainer)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
