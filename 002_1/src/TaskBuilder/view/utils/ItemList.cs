/*
 * Names List<object> as its own type, adding no members of its own.
 */
using System.Collections.Generic;

namespace TaskBuilder.view.utils {
    public class ItemList : List<object> {
        public ItemList() {
        }
    }
}
