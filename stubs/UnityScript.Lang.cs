// Stand-in for UnityScript's runtime library (UnityScript.Lang), which no registry serves: its
// dynamic Array, with only the members that src/ calls, written from those calls.
namespace UnityScript.Lang {
    /// <summary>
    /// UnityScript's growable list of untyped items.
    /// </summary>
    public class Array : System.Collections.IEnumerable {
        private readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();
        /// <summary>
        /// Makes an array of the given items, or an empty one.
        /// </summary>
        public Array(params object[] values) {
            items.AddRange(values);
        }
        public void Add(object value) {
            items.Add(value);
        }
        public void Push(object value) {
            items.Add(value);
        }
        /// <summary>
        /// The items as text, separator between them; a null item is empty text.
        /// </summary>
        public string Join(string separator) {
            return string.Join(separator, items);
        }
        public int length {
            get { return items.Count; }
        }
        public object this[int index] {
            get { return items[index]; }
        }
        public System.Collections.IEnumerator GetEnumerator() {
            return items.GetEnumerator();
        }
    }
}
