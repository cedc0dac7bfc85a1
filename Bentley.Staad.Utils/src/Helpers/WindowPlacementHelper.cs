using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Interop;
using System.Xml;
using System.Xml.Serialization;
using Bentley.Staad.Utils.Win32;

namespace Bentley.Staad.Utils.Helpers
{
    /// <summary>
    /// Helper class to save and restore a window placement
    /// </summary>
    public static class WindowPlacementHelper
    {
        /// <summary>
        /// Win32 show-state values. Only these two are needed to turn a saved minimized state into
        /// a normal one.
        /// </summary>
        private const int SW_SHOWNORMAL = 1;
        private const int SW_SHOWMINIMIZED = 2;

        /// <summary>
        /// Cache for serializer to prevent memory leaks
        /// </summary>
        private static readonly Dictionary<Type, XmlSerializer> s_XmlSerializerCache = new Dictionary<Type, XmlSerializer>();

        /// <summary>
        /// UTF-8 encoding that emits no byte order mark
        /// </summary>
        private static readonly Encoding s_Encoding = new UTF8Encoding(false);

        /// <summary>
        /// XML serializer for the WINDOWPLACEMENT structure
        /// </summary>
        private static readonly XmlSerializer s_Serializer = CreateDefaultXmlSerializer(typeof(WINDOWPLACEMENT));

        /// <summary>
        /// Creates a serializer with extra types, works around problems for serializing classes with XmlRootAttribute.
        /// </summary>
        /// <param name="type">The type of the class to create the serializer for</param>
        /// <returns>The XmlSerializer</returns>
        private static XmlSerializer CreateDefaultXmlSerializer(Type type)
        {
            // This is called only from the static field initializer, which the runtime runs once,
            // so the unsynchronized dictionary is never touched by two threads.
            if (s_XmlSerializerCache.TryGetValue(type, out var serializer))
                return serializer;
            var xmlReflectionImporter = new XmlReflectionImporter();
            // The XmlSerializer constructor that takes a type mapping builds a new serialization
            // assembly on every call, and the framework does not cache it. The dictionary reuses
            // one instance per type instead.
            serializer = new XmlSerializer(xmlReflectionImporter.ImportTypeMapping(type, null, null));
            return s_XmlSerializerCache[type] = serializer;
        }

        /// <summary>
        /// Sets the window placement.
        /// </summary>
        /// <param name="placementInfoXml">The window placement information XML.</param>
        /// <param name="window">The window.</param>
        public static void SetWindowPlacement(string placementInfoXml, Window window)
        {
            // An empty string is what GetWindowPlacementString returns on failure, so a failed
            // save restores nothing.
            if (string.IsNullOrEmpty(placementInfoXml)) return;
            var bytes = s_Encoding.GetBytes(placementInfoXml);
            try
            {
                WINDOWPLACEMENT placement;
                using (var memoryStream = new MemoryStream(bytes))
                {
                    placement = (WINDOWPLACEMENT)s_Serializer.Deserialize(memoryStream);
                }
                // Win32 requires length to equal the struct size, whatever value the XML carried.
                placement.length = Marshal.SizeOf(typeof(WINDOWPLACEMENT));
                // Stored flags are dropped so that min-position and restore-to-maximized options
                // from the last session are not reapplied.
                placement.flags = 0;
                // A window saved while minimized reopens in its normal state rather than
                // minimized.
                placement.showCmd = (placement.showCmd == SW_SHOWMINIMIZED ? SW_SHOWNORMAL : placement.showCmd);
                // The window must already have a handle, for example from SourceInitialized
                // onward. Before that, Handle is IntPtr.Zero.
                var hwnd = new WindowInteropHelper(window).Handle;
                User.SetWindowPlacement(hwnd, ref placement);
            }
            catch (InvalidOperationException) { }
        }

        /// <summary>
        /// Gets the window placement.
        /// </summary>
        /// <param name="window">The window.</param>
        /// <returns></returns>
        public static string GetWindowPlacementString(Window window)
        {
            try
            {
                var placement = default(WINDOWPLACEMENT);
                var hwnd = new WindowInteropHelper(window).Handle;
                User.GetWindowPlacement(hwnd, ref placement);
                using (var memoryStream = new MemoryStream())
                {
                    using (var xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8))
                    {
                        s_Serializer.Serialize(xmlTextWriter, placement);
                        var xmlBytes = memoryStream.ToArray();
                        return s_Encoding.GetString(xmlBytes);
                    }
                }
            }
            catch (Exception) { }
            // Any failure yields an empty string, never null.
            return string.Empty;
        }
    }
}
