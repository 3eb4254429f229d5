// Stand-in: part of a small working replacement for the support-ticket (GCSS) service proxy,
// which is outside code that can't be had. Only the members the client library calls. The
// "server" is the store's Files folder, one sub-folder per conversation or record ID.
using System;
using System.IO;
using System.Linq;

namespace Evtaren.GSGCSSInterface.Proxy.FileTransfer
{
    /// <summary>
    /// Like the file-transfer proxy it stands for, a failure is never thrown to the caller: it
    /// shows as no output, a null list or a status other than SUCCESS.
    /// </summary>
    public class clsGCSSFileTransfer
    {
        public void ExportintoServer(string userID, string password, string authenticationType, string filename, string directory)
        {
            string stringStatus;
            string[] stringFileNames;
            ExportintoServer(userID, password, authenticationType, filename, directory, out stringStatus, out stringFileNames);
        }

        /// <summary>
        /// Copies the file into the directory's folder under its bare name; stringFileNames
        /// holds the files the folder has afterwards.
        /// </summary>
        public void ExportintoServer(string userID, string password, string authenticationType, string filename, string directory, out string stringStatus, out string[] stringFileNames)
        {
            try
            {
                string stringFolder = Evtaren.GSGCSSInterface.Proxy.GCSSStore.FilesPath(directory);
                Directory.CreateDirectory(stringFolder);
                File.Copy(filename, Path.Combine(stringFolder, Path.GetFileName(filename)), true);
                stringFileNames = ListFiles(userID, password, authenticationType, directory);
                stringStatus = "SUCCESS";
            }
            catch (Exception)
            {
                stringFileNames = null;
                stringStatus = "FAILED ";
            }
        }

        public void ExportPictureintoServer(string userID, string password, string authenticationType, string filename, string directory)
        {
            ExportintoServer(userID, password, authenticationType, filename, directory);
        }

        /// <summary>
        /// filename is "directory\file"; an existing local file is replaced.
        /// </summary>
        public void DownloadFromServer(string userID, string password, string authenticationType, string filename, string filepath)
        {
            try
            {
                File.Copy(Evtaren.GSGCSSInterface.Proxy.GCSSStore.FilesPath(filename), filepath, true);
            }
            catch (Exception)
            {
            }
        }

        public void DeleteFiles(string userID, string password, string authenticationType, string DirectoryName, string FileName)
        {
            try
            {
                File.Delete(Path.Combine(Evtaren.GSGCSSInterface.Proxy.GCSSStore.FilesPath(DirectoryName), FileName));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bare names of the files in the directory's folder; empty when it has none, null on a
        /// failure.
        /// </summary>
        public string[] ListFiles(string userID, string password, string authenticationType, string DirectoryName)
        {
            try
            {
                string stringFolder = Evtaren.GSGCSSInterface.Proxy.GCSSStore.FilesPath(DirectoryName);
                if (!Directory.Exists(stringFolder))
                {
                    return new string[0];
                }
                return Directory.GetFiles(stringFolder).Select(stringFile => Path.GetFileName(stringFile)).ToArray();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
