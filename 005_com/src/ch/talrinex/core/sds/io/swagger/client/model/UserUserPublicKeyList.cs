/*
 * Wraps a list of user public key entries under the JSON name "items". The constructor creates an
 * empty ArrayList, addItemsItem appends to the current list, and items or setItems replace that
 * list with the caller's own list, by reference. equals, hashCode and toString depend only on that
 * one list.
 */
using java.lang;
using java.util;
using com.fasterxml.jackson.annotation;
using io.swagger.v3.oas.annotations.media;

namespace ch.talrinex.core.sds.io.swagger.client.model {

    [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "List of user public keys"})]
    public class UserUserPublicKeyList : Object {
        // After items or setItems this is the caller's list itself, so later appends here also
        // show in the caller's reference, and the reverse is also true.
        [IKVM.Attributes.Signature("Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/UserUserPublicKey;>;")]
        [JsonProperty("items")]
        private List _items;

        private string toIndentedString(object o) {
            if (o == null) {
                return "null";
            } else {
                return Object.instancehelper_toString(o).Replace("\n", "\n    ");
            }
        }

        public UserUserPublicKeyList() {
            _items = new ArrayList();
        }

        [IKVM.Attributes.Signature("(Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/UserUserPublicKey;>;)Lch/talrinex/core/sds/io/swagger/client/model/UserUserPublicKeyList;")]
        public virtual UserUserPublicKeyList items(List items) {
            _items = items;
            return this;
        }

        public virtual UserUserPublicKeyList addItemsItem(UserUserPublicKey itemsItem) {
            // Appends to whatever list is current, so the call fails if the list was set to null.
            _items.add((object)itemsItem);
            return this;
        }

        [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "required", true, "description", "List of user public keys"})]
        [IKVM.Attributes.Signature("()Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/UserUserPublicKey;>;")]
        public virtual List getItems() {
            return _items;
        }

        [IKVM.Attributes.Signature("(Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/UserUserPublicKey;>;)V")]
        public virtual void setItems(List items) {
            _items = items;
        }

        public override bool equals(object o) {
            if ((object)this == o) {
                return true;
            } else if (o == null || (object)this.GetType() != (object)o.GetType()) {
                return false;
            } else {
                var userUserPublicKeyList = (UserUserPublicKeyList)o;
                // Two wrappers match only when their lists hold equal entries in the same order;
                // two null lists also match.
                return Objects.equals((object)_items, (object)userUserPublicKeyList._items);
            }
        }

        // A single-field hash is 31 plus the list's hash, so an empty ArrayList, whose hash is 1,
        // gives 32 and a null list gives 31.
        public override int hashCode() {
            return Objects.hash(new object[]{_items});
        }

        // Prints the whole list on one line after its label, unless an entry's own text contains
        // newlines.
        public override string toString() {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.append("class UserUserPublicKeyList {\n");
            stringBuilder.append("    items: ").append(toIndentedString(_items)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
