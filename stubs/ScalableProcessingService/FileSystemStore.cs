// Stand-in for the scalable processing cloud service: its virtual file system at "{base}/filesys".
// Drives, folders and files are kept in memory; each drive is a blob container named by its id and
// each file a block blob named by its id, written and read by the client through SAS links.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.WindowsAzure.Storage.Blob;
using Newtonsoft.Json.Linq;

namespace ScalableProcessingService
{
    internal class FileSystemStore
    {
        private const string G = @"[0-9a-fA-F-]{36}";

        // filesys[(drive)][/Folders(folder)][/Files|/Folders[(id)]][/sps.Operation[(arguments)]]
        private static readonly Regex Route_ = new Regex($@"^filesys(\((?<drive>{G})\))?(/Folders\((?<folder>{G})\))?(/(?<kind>Files|Folders)(\((?<id>{G})\))?)?(/sps\.(?<op>\w+)(\((?<args>[^)]*)\))?)?$");

        private readonly CloudBlobClient _blobs;
        private readonly Dictionary<Guid, JObject> _drives = new Dictionary<Guid, JObject>();
        private readonly Dictionary<Guid, JObject> _entries = new Dictionary<Guid, JObject>();

        public FileSystemStore(CloudBlobClient blobs)
        {
            _blobs = blobs;
        }

        public (int, JToken) Route(string method, string path, NameValueCollection query, JObject body)
        {
            var m = Route_.Match(path);
            if (!m.Success)
            {
                throw new ServiceError(404, "NotFound", "No such resource: " + path);
            }

            Guid? drive = Id(m.Groups["drive"]), folder = Id(m.Groups["folder"]), id = Id(m.Groups["id"]);
            string kind = m.Groups["kind"].Value;
            var args = m.Groups["args"].Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(a => a.Split('=')).ToDictionary(a => a[0], a => a.Length > 1 ? a[1] : "");
            switch (method + " " + (m.Groups["op"].Success ? m.Groups["op"].Value : kind + (id.HasValue ? "()" : "")))
            {
                case "GET ":
                    return folder.HasValue ? (200, Folder(folder.Value)) : drive.HasValue ? (200, Drive(drive.Value)) : (200, Page(_drives.Values, query));
                case "POST ":
                    return CreateDrive(body, IsTrue(query["returnErrorIfExists"]));
                case "DELETE ":
                    return folder.HasValue ? DeleteFolder(folder.Value, IsTrue(query["forced"])) : DeleteDrive(drive ?? Guid.Empty, IsTrue(query["forced"]));
                case "GET Files":
                    return (200, Page(Children(Parent(drive, folder, body), false).Where(e => !(bool)e["IsDirectory"] && (IsTrue(query["showHidden"]) || !((string)e["Name"]).StartsWith("."))), query));
                case "POST Files":
                    return CreateFile(Parent(drive, folder, body), body, IsTrue(query["overwrite"]));
                case "GET Files()":
                    return (200, WithSas(File(id.Value), false, 1));
                case "PUT Files()":
                    return (200, UpdateFile(File(id.Value), body));
                case "DELETE Files()":
                    Remove(File(id.Value));
                    return (204, null);
                case "POST CopyTo":
                case "POST MoveTo":
                    return (200, CopyOrMove(File(id.Value), body, m.Groups["op"].Value == "MoveTo"));
                case "GET Folders":
                    return (200, Page(Children(Parent(drive, folder, body), IsTrue(query["recursive"])).Where(e => (bool)e["IsDirectory"]), query));
                case "POST Folders":
                    return CreateFolder(Parent(drive, folder, body), body, IsTrue(query["returnErrorIfExists"]));
                case "GET Folders()":
                    return (200, Folder(id.Value));
                case "DELETE Folders()":
                    return DeleteFolder(id.Value, IsTrue(query["forced"]));
                case "GET GetFileSystemEntities":
                    return (200, Page(Children(Parent(drive, new Guid(args["folderId"]), body), IsTrue(args["recursive"])), query));
                case "GET GetSharedAccessKey":
                case "GET GetVariableSharedAccessKey":
                case "GET GetAzureBlobSharedAccessKey":
                    var file = File(new Guid(args["fileId"]));
                    int hours = args.TryGetValue("validHours", out string valid) ? int.Parse(valid) : 1;
                    return (200, new JObject { ["value"] = Sas(Blob(file), IsTrue(args["readwrite"]), hours) });
                default:
                    throw new ServiceError(404, "NotFound", $"No {method} at {path}");
            }
        }

        /// <summary>
        /// The text of a stored file.
        /// </summary>
        public string ReadText(Guid driveId, Guid fileId)
        {
            Drive(driveId);
            return Blob(File(fileId)).DownloadText();
        }

        public CloudBlockBlob JobBlob(Guid jobId)
        {
            var container = _blobs.GetContainerReference("jobs");
            container.CreateIfNotExists();
            return container.GetBlockBlobReference(jobId + ".json");
        }

        public static string Sas(CloudBlockBlob blob, bool write, int validHours)
        {
            var permissions = SharedAccessBlobPermissions.Read | (write ? SharedAccessBlobPermissions.Write | SharedAccessBlobPermissions.Create : 0);
            return blob.Uri + blob.GetSharedAccessSignature(new SharedAccessBlobPolicy
            {
                Permissions = permissions,
                SharedAccessStartTime = DateTimeOffset.UtcNow.AddMinutes(-5),
                SharedAccessExpiryTime = DateTimeOffset.UtcNow.AddHours(validHours)
            });
        }

        private static Guid? Id(Group group)
        {
            return group.Success ? new Guid(group.Value) : (Guid?)null;
        }

        private static bool IsTrue(string value)
        {
            return string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The items that pass the attribfilter (held by one of their attributes) and the $filter.
        /// </summary>
        private static JObject Page(IEnumerable<JObject> items, NameValueCollection query)
        {
            string attribFilter = query["attribfilter"];
            // Only attribfilter and $filter are applied here. Other OData query options such as
            // $top, $skip and $orderby are ignored, so every matching item comes back in a single
            // response, although the OData standard defines those options.
            return SpsServer.Page(items.Where(i => string.IsNullOrWhiteSpace(attribFilter) || i["Attributes"].Children<JObject>().Any(a => ODataFilter.Matches(a, attribFilter))), query);
        }

        private JObject Drive(Guid id)
        {
            return _drives.TryGetValue(id, out JObject drive) ? drive : throw new ServiceError(404, "DriveNotFound", $"No drive with id {id}.");
        }

        private JObject Entry(Guid id, bool directory)
        {
            if (_entries.TryGetValue(id, out JObject entry) && (bool)entry["IsDirectory"] == directory)
            {
                return entry;
            }

            throw new ServiceError(404, directory ? "FolderNotFound" : "FileNotFound", $"No {(directory ? "folder" : "file")} with id {id}.");
        }

        private JObject File(Guid id)
        {
            return Entry(id, false);
        }

        private JObject Folder(Guid id)
        {
            return Entry(id, true);
        }

        /// <summary>
        /// The drive or folder the call is about: the route's, else the body's. A missing, empty or
        /// drive-equal folder means the drive root, whose id is the drive's.
        /// </summary>
        private Guid Parent(Guid? drive, Guid? folder, JObject body)
        {
            Guid driveId = drive ?? (Guid)body["DriveId"];
            Guid parent = folder ?? (body["ParentId"] != null ? (Guid)body["ParentId"] : Guid.Empty);
            Drive(driveId);
            if (parent == Guid.Empty || parent == driveId)
            {
                return driveId;
            }

            if ((Guid)Folder(parent)["DriveId"] != driveId)
            {
                throw new ServiceError(400, "FolderNotInDrive", $"Folder {parent} is not in drive {driveId}.");
            }

            return parent;
        }

        private Guid DriveOf(Guid parent)
        {
            return _drives.ContainsKey(parent) ? parent : (Guid)Folder(parent)["DriveId"];
        }

        private IEnumerable<JObject> Children(Guid parent, bool recursive)
        {
            foreach (var entry in _entries.Values.Where(e => (Guid)e["ParentId"] == parent).ToList())
            {
                yield return entry;
                if (recursive && (bool)entry["IsDirectory"])
                {
                    foreach (var below in Children((Guid)entry["Id"], true))
                    {
                        yield return below;
                    }
                }
            }
        }

        /// <summary>
        /// The path of the folder an entry is in, "" at the drive root (e.g. "a/b").
        /// </summary>
        private string RelativePath(Guid parent)
        {
            if (_drives.ContainsKey(parent))
            {
                return "";
            }

            var folder = Folder(parent);
            string above = (string)folder["RelativePath"];
            return above.Length == 0 ? (string)folder["Name"] : above + "/" + (string)folder["Name"];
        }

        private JObject Sibling(Guid parent, string name, bool directory)
        {
            return Children(parent, false).FirstOrDefault(e => (string)e["Name"] == name && (bool)e["IsDirectory"] == directory);
        }

        private CloudBlockBlob Blob(JObject file)
        {
            return _blobs.GetContainerReference((string)file["DriveContainerName"]).GetBlockBlobReference((string)file["Id"]);
        }

        private JObject WithSas(JObject file, bool write, int validHours)
        {
            var copy = (JObject)file.DeepClone();
            copy["SharedAccessKey"] = Sas(Blob(file), write, validHours);
            return copy;
        }

        private static string Name(JObject body)
        {
            string name = (string)body["Name"];
            return string.IsNullOrWhiteSpace(name) ? throw new ServiceError(400, "InvalidName", "A name is required.") : name;
        }

        /// <summary>
        /// The id the client chose, where it chose one that is free.
        /// </summary>
        private Guid NewId(JObject body)
        {
            Guid id = body["Id"] != null && body["Id"].Type != JTokenType.Null ? (Guid)body["Id"] : Guid.Empty;
            return id == Guid.Empty || _entries.ContainsKey(id) || _drives.ContainsKey(id) ? Guid.NewGuid() : id;
        }

        private (int, JToken) CreateDrive(JObject body, bool returnErrorIfExists)
        {
            string name = Name(body);
            var existing = _drives.Values.FirstOrDefault(d => (string)d["Name"] == name);
            if (existing != null)
            {
                return returnErrorIfExists ? throw new ServiceError(409, "DriveExists", $"A drive named {name} exists.") : (200, existing);
            }

            Guid id = NewId(body);
            _blobs.GetContainerReference(id.ToString()).CreateIfNotExists();
            var drive = new JObject
            {
                ["Id"] = id,
                ["Name"] = name,
                ["DrivePrefix"] = body["DrivePrefix"],
                ["UserDrive"] = body["UserDrive"] ?? false,
                ["Attributes"] = body["Attributes"] ?? new JArray(),
                ["FileSystemType"] = "AzureBlob",
                ["ContainerName"] = id.ToString(),
                ["LastUpdateTime"] = DateTimeOffset.UtcNow
            };
            _drives[id] = drive;
            return (201, drive);
        }

        private (int, JToken) DeleteDrive(Guid id, bool forced)
        {
            Drive(id);
            if (!forced && Children(id, false).Any())
            {
                throw new ServiceError(409, "DriveNotEmpty", $"Drive {id} is not empty.");
            }

            foreach (var entry in _entries.Values.Where(e => (Guid)e["DriveId"] == id).ToList())
            {
                _entries.Remove((Guid)entry["Id"]);
            }

            _blobs.GetContainerReference(id.ToString()).DeleteIfExists();
            _drives.Remove(id);
            return (204, null);
        }

        private JObject NewEntry(Guid id, Guid parent, JObject body, bool directory)
        {
            Guid driveId = DriveOf(parent);
            return new JObject
            {
                ["Id"] = id,
                ["DriveId"] = driveId,
                ["ParentId"] = parent,
                ["Name"] = Name(body),
                ["Description"] = body["Description"] ?? "",
                ["Attributes"] = body["Attributes"] ?? new JArray(),
                ["RelativePath"] = RelativePath(parent),
                ["IsDirectory"] = directory,
                ["DriveContainerName"] = driveId.ToString(),
                ["FileSystemType"] = "AzureBlob",
                ["LastUpdateTime"] = DateTimeOffset.UtcNow
            };
        }

        private (int, JToken) CreateFolder(Guid parent, JObject body, bool returnErrorIfExists)
        {
            var existing = Sibling(parent, Name(body), true);
            if (existing != null)
            {
                return returnErrorIfExists ? throw new ServiceError(409, "FolderExists", $"A folder named {existing["Name"]} exists here.") : (200, existing);
            }

            var folder = NewEntry(NewId(body), parent, body, true);
            _entries[(Guid)folder["Id"]] = folder;
            return (201, folder);
        }

        private (int, JToken) DeleteFolder(Guid id, bool forced)
        {
            Folder(id);
            if (!forced && Children(id, false).Any())
            {
                throw new ServiceError(409, "FolderNotEmpty", $"Folder {id} is not empty.");
            }

            foreach (var entry in Children(id, true).ToList())
            {
                Remove(entry);
            }

            _entries.Remove(id);
            return (204, null);
        }

        private (int, JToken) CreateFile(Guid parent, JObject body, bool overwrite)
        {
            var existing = Sibling(parent, Name(body), false);
            if (existing != null)
            {
                if (!overwrite)
                {
                    throw new ServiceError(409, "FileExists", $"A file named {existing["Name"]} exists here.");
                }

                Remove(existing);
            }

            var file = NewEntry(NewId(body), parent, body, false);
            file["Extension"] = Path.GetExtension((string)file["Name"]);
            file["Size"] = 0;
            file["Md5"] = null;
            file["ContentType"] = "application/octet-stream";
            file["IsPermanent"] = false;
            file["AutoCompress"] = false;
            file["BlobPath"] = file["DriveContainerName"] + "/" + file["Id"];
            _entries[(Guid)file["Id"]] = file;
            return (201, WithSas(file, true, 1));
        }

        /// <summary>
        /// Sets the metadata the body carries. Where it gives no size and no MD5, the stored blob's
        /// are recorded.
        /// </summary>
        private JObject UpdateFile(JObject file, JObject body)
        {
            foreach (var name in new[] { "ContentType", "Description", "Attributes", "Md5", "Size", "IsPermanent", "AutoCompress" })
            {
                if (body[name] != null)
                {
                    file[name] = body[name];
                }
            }

            var blob = Blob(file);
            if ((long)file["Size"] == 0 && string.IsNullOrEmpty((string)file["Md5"]) && blob.Exists())
            {
                blob.FetchAttributes();
                file["Size"] = blob.Properties.Length;
                file["Md5"] = blob.Properties.ContentMD5;
            }

            file["LastUpdateTime"] = DateTimeOffset.UtcNow;
            return file;
        }

        private void Remove(JObject entry)
        {
            if (!(bool)entry["IsDirectory"])
            {
                Blob(entry).DeleteIfExists();
            }

            _entries.Remove((Guid)entry["Id"]);
        }

        /// <summary>
        /// Copies or moves a file to {toDriveId, toFolderId}; with overwrite a file of the same name
        /// there is replaced. A move within its drive keeps its blob.
        /// </summary>
        private JObject CopyOrMove(JObject file, JObject body, bool move)
        {
            Guid parent = Parent((Guid)body["toDriveId"], body["toFolderId"].Type == JTokenType.Null ? Guid.Empty : (Guid)body["toFolderId"], body);
            var existing = Sibling(parent, (string)file["Name"], false);
            if (existing != null && existing != file)
            {
                if (!(bool)body["overwrite"])
                {
                    throw new ServiceError(409, "FileExists", $"A file named {existing["Name"]} exists there.");
                }

                Remove(existing);
            }

            Guid driveId = DriveOf(parent);
            var target = (JObject)file.DeepClone();
            target["Id"] = move ? (Guid)file["Id"] : Guid.NewGuid();
            target["DriveId"] = driveId;
            target["ParentId"] = parent;
            target["RelativePath"] = RelativePath(parent);
            target["DriveContainerName"] = driveId.ToString();
            target["BlobPath"] = target["DriveContainerName"] + "/" + target["Id"];
            target["LastUpdateTime"] = DateTimeOffset.UtcNow;
            if (!(move && driveId == (Guid)file["DriveId"]) && Blob(file).Exists())
            {
                using (var content = new MemoryStream())
                {
                    Blob(file).DownloadToStream(content);
                    content.Position = 0;
                    Blob(target).UploadFromStream(content);
                }

                if (move)
                {
                    Blob(file).DeleteIfExists();
                }
            }

            _entries[(Guid)target["Id"]] = target;
            return target;
        }
    }
}
