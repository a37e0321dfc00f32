using System.Collections;

namespace NCoverBrowser
{
    /// <summary>
    /// Represents a collection of SnippetInfo objects.
    /// </summary>
    public class SnippetInfoCollection : CollectionBase
    {
        /// <summary>
        /// Adds a Snippet object to the collection.
        /// </summary>
        /// <param name="snippetInfo">The object to add to the collection.</param>
        public int Add(SnippetInfo snippetInfo)
        {
            // Returns the stored index; going through InnerList skips the CollectionBase
            // validation hooks, and null and duplicates are accepted.
            return this.InnerList.Add(snippetInfo);
        }
        
        /// <summary>
        /// Gets the Snippet at the specified index.
        /// </summary>
        /// <param name="index">The zero based index of the Snippet to get.</param>
        public SnippetInfo this[int index]
        {
            // Read-only; an out-of-range index throws from the underlying list.
            get{ return (SnippetInfo)this.InnerList[index]; }
        }
    }
}
