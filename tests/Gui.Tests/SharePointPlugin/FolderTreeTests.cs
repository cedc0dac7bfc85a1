/*
 * Checks how the SharePoint plugin builds its folder tree. The constructor writes a library's
 * items as list XML into a temporary folder and points SHAREPOINT_SITE_FOLDER at it, and
 * Configuration maps the plugin's field names onto the XML attributes. Each test initializes a
 * plugin, takes the library's single root folder and asks getFolderData for the tree under it,
 * while the last test calls FillTreeRecursively directly. Dispose clears the variable and removes
 * the folder, so tests do not see each other's libraries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PluginContract;
using Xunit;

namespace Gui.Tests.SharePointPlugin
{
    public class FolderTreeTests : IDisposable
    {
        private const string Root = "5a1c0e2b-0001-4c1d-9a00-000000000001";
        private readonly string _site = Path.Combine(Path.GetTempPath(), "x4b_site_" + Guid.NewGuid().ToString("N"));

        public FolderTreeTests()
        {
            // The SharePoint stand-in answers from this folder: one asset library.
            Directory.CreateDirectory(_site);
            File.WriteAllText(Path.Combine(_site, "Lib.xml"),
                "<List RootFolder='/s/Lib'>" +
                Item(1, "1", "Course", null, "/s/Lib/Course", "/s/Lib", "0001", "9999", null) +
                Item(2, "0", "Late.pdf", "pdf", "/s/Lib/Course/Late.pdf", "/s/Lib/Course", "0002", "0001", "10") +
                Item(3, "0", "Early.pdf", "pdf", "/s/Lib/Course/Early.pdf", "/s/Lib/Course", "0003", "0001", "9") +
                Item(4, "1", "Clip", null, "/s/Lib/Course/Clip", "/s/Lib/Course", "0004", "0001", "1") +
                Item(5, "0", "Clip.mp4", "mp4", "/s/Lib/Course/Clip/Clip.mp4", "/s/Lib/Course/Clip", "0005", "0004", null) +
                Item(6, "0", "Clip.wmv", "wmv", "/s/Lib/Course/Clip/Clip.wmv", "/s/Lib/Course/Clip", "0006", "0004", null) +
                Item(7, "0", "Notes.txt", "txt", "/s/Lib/Course/Notes.txt", "/s/Lib/Course", "0007", "0001", "2") +
                "</List>");
            Environment.SetEnvironmentVariable("SHAREPOINT_SITE_FOLDER", _site);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SHAREPOINT_SITE_FOLDER", null);
            Directory.Delete(_site, true);
        }

        /// <summary>
        /// FSObjType 1 marks a folder and 0 a file. UniqueId is written in lower case without
        /// braces but ParentUniqueId in upper case inside braces ({{ and }} are literal braces), so
        /// nesting works only if the plugin reconciles the two forms. Type and view URL are added
        /// only when type is given, and SortOrder only when sortOrder is.
        /// </summary>
        private static string Item(int id, string folder, string name, string type, string fileRef, string dirRef, string unique, string parent, string sortOrder)
        {
            return string.Format("<Item ID='{0}' FSObjType='{1}' FileLeafRef='{2}' FileRef='{3}' FileDirRef='{4}' UniqueId='5a1c0e2b-{5}-4c1d-9a00-00000000{5}' ParentUniqueId='{{5A1C0E2B-{6}-4C1D-9A00-00000000{6}}}'{7}{8}/>",
                id, folder, name, fileRef, dirRef, unique, parent,
                type == null ? "" : " File_x0020_Type='" + type + "' ServerRedirectedEmbedUrl='http://127.0.0.1/view/" + name + "'",
                sortOrder == null ? "" : " SortOrder='" + sortOrder + "'");
        }

        private static List<KeyValuePair<string, string>> Configuration()
        {
            var pairs = new Dictionary<string, string>
            {
                ["SiteUrl"] = "http://127.0.0.1/s", ["DomainUrl"] = "http://127.0.0.1", ["LibraryType"] = "AssetLibrary",
                ["Title"] = "Title", ["FileLeafRef"] = "FileLeafRef", ["RelativeUrl"] = "FileRef", ["FileDirectory"] = "FileDirRef",
                ["FileType"] = "File_x0020_Type", ["UniqueId"] = "UniqueId", ["ParentUniqueId"] = "ParentUniqueId",
                ["ModuleDescription"] = "ModuleDescription", ["SortOrder"] = "SortOrder", ["ServerRedirectUrl"] = "ServerRedirectedEmbedUrl",
                ["SharePointSupportedDoc"] = "pdf", ["SharePointSupportedVideo"] = "mp4,wmv",
            };
            // Initialize takes a list of pairs. Only pdf counts as a document and mp4 or wmv as
            // video, which is why Notes.txt is left out of the tree.
            return pairs.ToList();
        }

        [Fact]
        public void LibraryFolderTreeIsSortedWithVideosInPlaceOfTheirFolders()
        {
            IPluginCA plugin = new global::SharePointPlugin.Plugin();
            plugin.Initialize(Configuration());

            // Single also checks that the library has exactly one root folder, the Course item.
            CAProperties course = plugin.GetRootFolderList("Lib").Single();
            List<TreeItem> tree = plugin.getFolderData(null, "Lib", course.Title, course.Url, course.UniqueId);

            // Sorted by the sort order as a number (9 before 10); the clip takes its folder's place
            // at the course's level with no sort order of its own (last); the text file is not
            // offered and the .wmv copy is dropped.
            Assert.Equal(new[] { "Early.pdf", "Late.pdf", "Clip.mp4" }, tree.Select(t => t.Title).ToArray());
            // The tree URL is DomainUrl followed by the item's FileRef, while data.Url below is
            // its ServerRedirectedEmbedUrl.
            Assert.Equal("http://127.0.0.1/s/Lib/Course/Clip/Clip.mp4", tree[2].Url);
            Assert.Equal("http://127.0.0.1/view/Early.pdf", tree[0].data.Url);
        }

        [Fact]
        public void AVideoDirectlyInTheRequestedFolderStaysInTheTree()
        {
            // Adds a second library to the same folder, chosen by the name passed to
            // GetRootFolderList.
            File.WriteAllText(Path.Combine(_site, "Videos.xml"),
                "<List RootFolder='/s/Videos'>" +
                Item(1, "1", "Course", null, "/s/Videos/Course", "/s/Videos", "0001", "9999", null) +
                Item(2, "0", "Intro.mp4", "mp4", "/s/Videos/Course/Intro.mp4", "/s/Videos/Course", "0002", "0001", "1") +
                Item(3, "0", "Guide.pdf", "pdf", "/s/Videos/Course/Guide.pdf", "/s/Videos/Course", "0003", "0001", "2") +
                "</List>");
            IPluginCA plugin = new global::SharePointPlugin.Plugin();
            plugin.Initialize(Configuration());

            CAProperties course = plugin.GetRootFolderList("Videos").Single();
            List<TreeItem> tree = plugin.getFolderData(null, "Videos", course.Title, course.Url, course.UniqueId);

            // Intro.mp4 sits directly in the course, not in its own folder, so it keeps sort order
            // 1 and comes before Guide.pdf at 2.
            Assert.Equal(new[] { "Intro.mp4", "Guide.pdf" }, tree.Select(t => t.Title).ToArray());
        }

        [Fact]
        public void FillTreeRecursivelyNestsByParentAndNeedsThePlainRootId()
        {
            var items = new List<TreeItem>
            {
                new TreeItem { Title = "a", UniqueId = "1", ParentUniqueId = "root" },
                new TreeItem { Title = "a1", UniqueId = "2", ParentUniqueId = "1" },
                new TreeItem { Title = "a1x", UniqueId = "3", ParentUniqueId = "2" },
                new TreeItem { Title = "b", UniqueId = "4", ParentUniqueId = "root" },
                new TreeItem { Title = "orphan", UniqueId = "5", ParentUniqueId = "gone" },
            };

            // Items whose ParentUniqueId equals the given id become roots, each nesting the items
            // whose parent is its UniqueId, and so on down; the orphan's parent "gone" is no
            // item's id, so it appears nowhere.
            List<TreeItem> tree = global::SharePointPlugin.Plugin.FillTreeRecursively(items, "root");

            Assert.Equal(new[] { "a", "b" }, tree.Select(t => t.Title).ToArray());
            Assert.Equal("a1x", tree[0].children.Single().children.Single().Title);
            Assert.Empty(tree[1].children);
            // The id is compared as given, so the braced "{root}" matches no item and the result
            // is empty.
            Assert.Empty(global::SharePointPlugin.Plugin.FillTreeRecursively(items, "{root}"));
        }
    }
}
