/*
 * Reads and writes text or bytes in files named relative to Unity's persistent data folder; every
 * public method resolves its name through FullPath first.
 */
using UnityEngine;
using System;
using System.IO;

namespace GGUnityUtilWP
{
    public class GGFileIOWP{

        /// <summary>
        /// The filename is appended unchanged after a slash, so any subfolder in it must already
        /// exist before writing.
        /// </summary>
        protected static string FullPath(string filename) {
            return Application.persistentDataPath + "/" + filename;
        }

        public static void Write(string path, string text) {
            File.WriteAllText(FullPath(path),text);
        }

        public static void Write(string path, byte[] bytes) {
            File.WriteAllBytes(FullPath(path), bytes);
        }

        public static string ReadText(string path) {
            return File.ReadAllText(FullPath(path));
        }

        public static byte[] Read(string path) {
            return File.ReadAllBytes(FullPath (path) );
        }

        public static bool FileExists(string path) {
            FileInfo file = new FileInfo(FullPath(path));
            return file != null && file.Exists;  
        }

        public static DateTime LastWriteTimeUTC(string path) {
            FileInfo file = new FileInfo(FullPath(path));
            if(file != null && file.Exists) {
                return file.LastWriteTimeUtc;
            }
            // A missing file yields the current time, so callers cannot tell it from a file just
            // written.
            return DateTime.UtcNow;
        }
    }
}
