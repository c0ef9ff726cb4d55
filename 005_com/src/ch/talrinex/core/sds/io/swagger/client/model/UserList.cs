/*
 * Carries a set of user entries plus a range object as one JSON-mapped value. The constructor
 * creates an empty items list, so addItemsItem can append at once. items and setItems replace the
 * list reference and do not copy into it. equals, hashCode and toString cover range and items.
 */
using java.lang;
using java.util;
using com.fasterxml.jackson.annotation;
using io.swagger.v3.oas.annotations.media;

namespace ch.talrinex.core.sds.io.swagger.client.model {

    [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "List of users"})]
    public class UserList : Object {
        // After items or setItems this holds the caller's own list, so appends through
        // addItemsItem and changes made through getItems all reach that same list object.
        [JsonProperty("items")]
        [IKVM.Attributes.Signature("Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/UserItem;>;")]
        private List _items;
        [JsonProperty("range")]
        private Range _range = null;

        // A list prints in its one-line bracketed form, and only newlines inside an element's own
        // text get the extra indent.
        private string toIndentedString(object o) {
            if (o == null) {
                return "null";
            } else {
                return Object.instancehelper_toString(o).Replace("\n", "\n    ");
            }
        }

        public UserList() {
            _items = new ArrayList();
        }

        public virtual UserList range(Range range) {
            _range = range;
            return this;
        }

        [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "required", true, "description", ""})]
        public virtual Range getRange() {
            return _range;
        }

        public virtual void setRange(Range range) {
            _range = range;
        }

        [IKVM.Attributes.Signature("(Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/UserItem;>;)Lch/talrinex/core/sds/io/swagger/client/model/UserList;")]
        public virtual UserList items(List items) {
            _items = items;
            return this;
        }

        // Appends to whatever list is current; after items(null) or setItems(null) there is no
        // list to add to, and the call fails.
        public virtual UserList addItemsItem(UserItem itemsItem) {
            _items.add((object)itemsItem);
            return this;
        }

        [Schema(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "required", true, "description", "List of users"})]
        [IKVM.Attributes.Signature("()Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/UserItem;>;")]
        public virtual List getItems() {
            return _items;
        }

        [IKVM.Attributes.Signature("(Ljava/util/List<Lch/talrinex/core/sds/io/swagger/client/model/UserItem;>;)V")]
        public virtual void setItems(List items) {
            _items = items;
        }

        // Items are compared with List.equals, which depends on order, so the same users in
        // another order make two lists unequal.
        public override bool equals(object o) {
            if ((object)this == o) {
                return true;
            } else if (o == null || (object)this.GetType() != (object)o.GetType()) {
                return false;
            } else {
                var userList = (UserList)o;
                return (Objects.equals((object)_range, (object)userList._range) && Objects.equals((object)_items, (object)userList._items));
            }
        }

        // Range is hashed before items; a fresh instance with a null range and an empty list
        // hashes to 31 * (31 + 0) + 1 = 962.
        public override int hashCode() {
            return Objects.hash(new object[]{_range, _items});
        }

        public override string toString() {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.append("class UserList {\n");
            stringBuilder.append("    range: ").append(toIndentedString(_range)).append("\n");
            stringBuilder.append("    items: ").append(toIndentedString(_items)).append("\n");
            stringBuilder.append("}");
            return stringBuilder.toString();
        }
    }
}
