/*
 * Tag on each completion item holding the name that category filters compare against and the
 * item's snippet name.
 */
using System;

namespace Bentley.Staad.Editor.FileTypes.Std.Intellisense
{
    public class StdFileCompletionItemTag
    {
        public StdFileCompletionItemTag(String filterName, String snippetName)
        {
            this.SnippetName = snippetName;
            this.FilterName = filterName;
        }

        public string SnippetName { get; set; }

        public string FilterName { get; set; }
    }
}
