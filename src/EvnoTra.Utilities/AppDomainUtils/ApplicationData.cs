/*
 * Builds and prepares file and folder paths under the user's roaming or local application data
 * folder and under caller-given folders. It also reads and writes XML objects at those paths,
 * checks write access, and keeps named library-path entries of the host application up to date.
 * The roaming paths join a product folder and usually a sub-product folder. Each starts from a
 * resource default and can be replaced by a value stored in the current AppDomain through
 * ConfigAppDomain.GetValue. The path methods create missing folders level by level. When the
 * target file already exists, they apply a FileExistsAction: delete it, or pick a free name by
 * appending 1, 2, 3 and so on before the extension.
 */
using System;
using EvnoTra.Utilities;
using EvnoTra.Utilities.GlobalSearch.SystemEnvironment;
using EvnoTra.Utilities.WebUtils;
using System.IO;
using System.Security.AccessControl;
using EvnoTra.Utilities.FileUtils;
using EvnoTra.Utilities.SerializationUtils;
using EvnoTra.Utilities.Properties;
using EvnoTra.ProgressBar;
using EvnoTra.Utilities.SystemEnvironment;
using Ac.Products;
using System.Collections.Generic;

namespace EvnoTra.Utilities.AppDomainUtils
{
    public class ApplicationData
    {
        /// <summary>
        /// Tells the path methods what to do when the target file already exists. With None, or
        /// with any value a method does not handle, the existing file's path is returned unchanged.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete, // delete existing file, and create new
            DeleteOrAddIndex, // try to delete exsting file , if failes add undex and create new 
            AddIndex // add index to filename and save new.
        }

        #region OldMethods!!!
        /// <summary>
        /// Maps true to Delete and false to None. With false, an existing file keeps its path,
        /// which is what the read methods below rely on.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Returns the roaming product\sub-product folder without creating it. Each key read later
        /// overrides the one before it, so a value under the _HACK key wins over both the resource
        /// and ApplicationData_SubProductF80. Unlike GetFileName, this method never switches to the
        /// static sub-product folder.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string userDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productFolder = Resources.ApplicationData_ProductF80;
            string subProductFolder = Resources.ApplicationData_SubProductF80;
            productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF80", productFolder);
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF80", subProductFolder);
            //sep24 hack for doc
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF80_HACK", subProductFolder);
            string addFolder = Path.Combine(productFolder, subProductFolder);
            string fullPath = Path.Combine(userDataFolder, addFolder);
            return fullPath;
        }
        /// <summary>
        /// Appends folderName to the roaming product\sub-product folder and, unless told not to,
        /// creates the result when it is missing.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string fullPath = GetApplicationDataAndToolFolder();
            fullPath = Path.Combine(fullPath, folderName);
            if (createIfNotExist)
            {
                if (!InputOutputUtilities.DirectoryExists(fullPath))
                {
                    InputOutputUtilities.CreateDirectory(fullPath);
                }
            }
            
            return fullPath;
        }

        /// <summary>
        /// Uses toolName in place of the configured sub-product folder. For example, with toolName
        /// "X" the result is AppData\&lt;product&gt;\X.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string userDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productFolder = Resources.ApplicationData_ProductF80;
            productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF80", productFolder);
            string subProductFolder = toolName;
            string addFolder = Path.Combine(productFolder, subProductFolder);
            string fullPath = Path.Combine(userDataFolder, addFolder);
            if (createIfNotExist)
            {
                if (!InputOutputUtilities.DirectoryExists(fullPath))
                {
                    InputOutputUtilities.CreateDirectory(fullPath);
                }
            }

            return fullPath;
        }

        /// <summary>
        /// Joins the two names directly under roaming AppData. It reads no configuration and
        /// creates nothing.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            string userDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string fulpPath = Path.Combine(userDataFolder, t4rName, toolWithVersionName);

            return fulpPath;
        }

        /// <summary>
        /// Returns the roaming product folder alone, without a sub-product part, and does not
        /// create it.
        /// </summary>
        public static string GetApplicationData()
        {
            string userDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productFolder = Resources.ApplicationData_ProductF80;
            productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF80", productFolder);

            string fullPath = Path.Combine(userDataFolder, productFolder);

            return fullPath;
        }

        /// <summary>
        /// Resolves FileName to a full path in the roaming product\sub-product folder and creates
        /// every missing folder on the way. It then applies fileExistsAction to any file already at
        /// that path. Most other members of this class go through here, directly or via the bool
        /// overload.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            FileName = StringUtils.PrepareFileName(FileName);

            string userDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productFolder = Resources.ApplicationData_ProductF80;
            string subProductFolder = Resources.ApplicationData_SubProductF80;
            productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF80", productFolder);
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF80", subProductFolder);
            // When ConfigAppDomain reports a CLT, OAK or DOCUMENTATION sub-product, the
            // sub-product folder comes from the StaticFolder key, falling back to the resource
            // default. This discards the value read from ApplicationData_SubProductF80 just above.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF80StaticFolder", Resources.ApplicationData_SubProductF80);
            }
            
            //sep24 hack for doc
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductF80_HACK", subProductFolder);
            // FileName is joined into the relative path before it is split again. Any subfolders
            // it carries therefore move into the folder part. For example, "Prod\Sub" plus
            // "cfg\a.xml" gives folder "Prod\Sub\cfg" and file name "a.xml".
            string addFolder = Path.Combine(productFolder, subProductFolder);
            string fullPath = Path.Combine(addFolder, FileName);
            string fileName = Path.GetFileName(fullPath);
            addFolder = Path.GetDirectoryName(fullPath);
            string done = Path.Combine(userDataFolder, addFolder);
            string result;
            if (!Directory.Exists(done))
            {
                // The relative folder is split on backslashes and each level is created in turn
                // under the roaming root, so nested product names are supported.
                string[] folders = addFolder.Split('\\');
                string path = userDataFolder;
                foreach (string folder in folders)
                {

                    path = Path.Combine(path, folder);
                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);

                }

            }
            // done already contains any subfolders taken from FileName, so only the bare file name
            // is appended here.
            result = done + "\\" + fileName;
            // If file exists -> find new file name
            // When file exists -> add index number to filename. When index is added then try again to looking new file name
            if (File.Exists(result))
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(result);
                        break;

                    // If the delete throws, for example because the file is in use, the method
                    // falls back to an indexed name. If the delete succeeds, the original path is
                    // returned.
                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(result);
                        }
                        catch (Exception)
                        {
                            // The index starts at 1 and rises until a free name is found. For
                            // example, with "a.xml" and "a1.xml" both present, the result is
                            // done\a2.xml. Only the name and extension of FileName are used, so
                            // its subfolders are not added twice.
                            int countu = 1;
                            do
                            {
                                string extendedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + countu.ToString() + System.IO.Path.GetExtension(FileName);
                                result = Path.Combine(done, extendedFileName);
                                ++countu;
                            }
                            while (File.Exists(result));
                        }
                        break;

                    // The existing file is kept and the first free indexed name is returned, found
                    // the same way as in the fallback above.
                    case ApplicationData.FileExistsAction.AddIndex:
                        int count = 1;
                        do
                        {
                            string extendedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + count.ToString() + System.IO.Path.GetExtension(FileName);
                            result = Path.Combine(done, extendedFileName);
                            ++count;
                        }
                        while (File.Exists(result));
                        break;
                }

            }
            return result;
        }

        /// <summary>
        /// Same pattern as GetFileName, but rooted at the local, non-roaming application data
        /// folder. Folder is used as given, with no product folder. Only Delete is acted on; every
        /// other action returns the existing path.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string localApplicationDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string pathFolder = Path.Combine(localApplicationDataPath, Folder);
            if (!Directory.Exists(pathFolder))
            {
                // Folder is split on backslashes and each level is created, starting at the local
                // application data root.
                string[] folders = Folder.Split('\\');
                string path = localApplicationDataPath;

                for (int i = 0; i < folders.Length; i++)
                {
                    path += "\\" + folders[i];
                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);
                }
            }

            string fullPathFile = Path.Combine(pathFolder, FileName);

            if (File.Exists(fullPathFile))
            {
                if (fileExistsAction == FileExistsAction.Delete)
                {
                    InputOutputUtilities.DeleteFile(fullPathFile);
                }
            }
            return fullPathFile;
        }

        /// <summary>
        /// Resolves FileName, which may contain subfolders, inside a caller-given Folder.
        /// Subfolders named in FileName are created only when Folder itself is missing.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            string pathFolder = Folder;
            if (!Directory.Exists(pathFolder))
            {
                string[] folders = FileName.Split('\\');
                string path = Folder;
                if (!string.IsNullOrEmpty(path))
                    Directory.CreateDirectory(path);

                // The loop stops one short of the end because the last segment of FileName is the
                // file itself, not a folder.
                for (int i = 0; i < folders.Length - 1; i++)
                {
                    path += "\\" + folders[i];
                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);
                }
            }

            // The path is built by string concatenation, so Folder should not end with a
            // backslash.
            string fullPathFile = pathFolder + "\\" + FileName;

            if (File.Exists(fullPathFile))
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fullPathFile);
                        break;

                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(fullPathFile);
                        }
                        catch (Exception)
                        {
                            int countu = 1;
                            do
                            {
                                string extendedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + countu.ToString() + System.IO.Path.GetExtension(FileName);
                                // Path.GetDirectoryName keeps FileName's subfolders. For
                                // "sub\a.xml" the second free name is Folder\sub\a2.xml. For a
                                // bare name it returns an empty string, which Path.Combine skips.
                                fullPathFile = Path.Combine(Folder, Path.GetDirectoryName(FileName), extendedFileName);
                                ++countu;
                            }
                            while (File.Exists(fullPathFile));
                        }
                        break;
                    case ApplicationData.FileExistsAction.AddIndex:
                        int count = 1;
                        do
                        {
                            string extendedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + count.ToString() + System.IO.Path.GetExtension(FileName);
                            fullPathFile = Path.Combine(Folder, Path.GetDirectoryName(FileName), extendedFileName);
                            ++count;
                        }
                        while (File.Exists(fullPathFile));
                        break;
                }
            }
            return fullPathFile;
        }
        public static string GetToolNameFolderName()
        {
            string productFolder = Resources.ApplicationData_ProductF80;
            string folderName = ConfigAppDomain.GetValue("ApplicationData_ProductF80", productFolder);
            return folderName;
        }
        /// <summary>
        /// Returns Folder\FolderName and creates every missing level of FolderName under Folder.
        /// The fileExistsAction argument is not read.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            string pathFolder = Path.Combine(Folder, FolderName);
            if (!Directory.Exists(pathFolder))
            {
                string[] folders = FolderName.Split('\\');
                string path = Folder;

                for (int i = 0; i < folders.Length; i++)
                {
                    path += "\\" + folders[i];
                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);
                }
            }
            return pathFolder;
        }

        /// <summary>
        /// Like GetFileName, but the folder is the roaming product folder only, with no sub-product
        /// part. Subfolders inside FileName are not created here.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string userDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productFolder = Resources.ApplicationData_ProductF80;
            productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductF80", productFolder);

            string toolsFolderPath = Path.Combine(userDataFolder, productFolder);

            if (!Directory.Exists(toolsFolderPath))
            {
                string[] folders = productFolder.Split('\\');
                string path = userDataFolder;

                for (int i = 0; i < folders.Length; i++)
                {
                    path += "\\" + folders[i];
                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);
                }
            }

            //  Return full path to file in isolated storage
            string fullPath = toolsFolderPath + "\\" + FileName;
            // Same existing-file handling as GetFileName. Indexed names keep any subfolders of
            // FileName.
            if (File.Exists(fullPath))
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fullPath);
                        break;

                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(fullPath);
                        }
                        catch (Exception)
                        {
                            int countu = 1;
                            do
                            {
                                string extendedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + countu.ToString() + System.IO.Path.GetExtension(FileName);
                                fullPath = Path.Combine(toolsFolderPath, Path.GetDirectoryName(FileName), extendedFileName);
                                ++countu;
                            }
                            while (File.Exists(fullPath));
                        }
                        break;

                    case ApplicationData.FileExistsAction.AddIndex:
                        int count = 1;
                        do
                        {
                            string extendedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + count.ToString() + System.IO.Path.GetExtension(FileName);
                            fullPath = Path.Combine(toolsFolderPath, Path.GetDirectoryName(FileName), extendedFileName);
                            ++count;
                        }
                        while (File.Exists(fullPath));
                        break;
                }
            }
            return fullPath;
        }

        /// <summary>
        /// The file is resolved with Delete, so any existing file is removed and the object is
        /// written to a fresh file at the same name.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            string sFileNameFullPath = GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, sFileNameFullPath);
        }
        /// <summary>
        /// Uses the caller's product and sub-product folders in place of the configured ones. It
        /// creates them level by level, then removes any existing file through GetFullPath before
        /// writing.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            string addFolder = Path.Combine(productFolder, subProductFolder);
            string userDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string fullPath = Path.Combine(userDataFolder, addFolder);

            if (!Directory.Exists(fullPath))
            {
                string[] folders = addFolder.Split('\\');
                string path = userDataFolder;
                for (int i = 0; i < folders.Length; i++)
                {

                    path += "\\" + folders[i];
                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);
                }

            }

            string path1 = GetFullPath(fullPath, sFileName, FileExistsAction.Delete);

            Serializer.SerializeXml(oSerializationObject, path1);
        }

        /// <summary>
        /// Resolves the name through GetFileName with Delete, which also creates the roaming
        /// folders when they are missing, and then deletes the file at the resulting path.
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            string sFileNameFullPath = GetFileName(sFileName, true);
            InputOutputUtilities.DeleteFile(sFileNameFullPath);
        }

        /// <summary>
        /// Resolves with None, so an existing file keeps its path. Returns null when no file is
        /// there rather than letting the serializer fail. Note that even a read creates the folder
        /// chain.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            string sFileNameFullPath = GetFileName(sFileName, false);
            if (File.Exists(sFileNameFullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, sFileNameFullPath);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Same as the overload above, but with caller-given folders. It creates no folders.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string userDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string addFolder = Path.Combine(productFolder, subProductFolder);
            string userProductFolder = Path.Combine(userDataFolder, addFolder);
            string sFileNameFullPath = GetFullPath(userProductFolder, sFileName, FileExistsAction.None);
            if (File.Exists(sFileNameFullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, sFileNameFullPath);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the path a file would have under the given product and sub-product folders. It
        /// neither creates folders nor changes files.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string userDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string addFolder = Path.Combine(productFolder, subProductFolder);
            string userProductFolder = Path.Combine(userDataFolder, addFolder);
            return GetFullPath(userProductFolder, sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Applies the existing-file rules to folder\FileName without creating any folder. The
        /// callers above create the folder first when they need it.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string result = folder + "\\" + FileName;
            // If file exists -> find new file name
            // When file exists -> add index number to filename. When index is added then try again to looking new file name
            if (File.Exists(result))
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(result);
                        break;

                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(result);
                        }
                        catch (Exception)
                        {
                            int countu = 1;
                            do
                            {
                                string extendedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + countu.ToString() + System.IO.Path.GetExtension(FileName);
                                result = Path.Combine(folder, Path.GetDirectoryName(FileName), extendedFileName);
                                ++countu;
                            }
                            while (File.Exists(result));
                        }
                        break;

                    case ApplicationData.FileExistsAction.AddIndex:
                        int count = 1;
                        do
                        {
                            string extendedFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + count.ToString() + System.IO.Path.GetExtension(FileName);
                            result = Path.Combine(folder, Path.GetDirectoryName(FileName), extendedFileName);
                            ++count;
                        }
                        while (File.Exists(result));
                        break;
                }

            }
            return result;
        }

        /// <summary>
        /// Probes write access by creating, writing and deleting a small file. Any exception counts
        /// as no access. The folder comes straight from the resources, ignoring AppDomain
        /// overrides.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string userDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productFolder = Path.Combine(Resources.ApplicationData_ProductF80, Resources.ApplicationData_SubProductF80);
            string userProductFolder = Path.Combine(userDataFolder, productFolder);
            string pathTest = userProductFolder + "\\" + "test_Permissions.txt";
            // If the product\sub-product folder exists, it is probed directly. Otherwise the
            // roaming root is probed instead, because the product folder would be created there.
            if (Directory.Exists(userProductFolder))
            {
                try
                {
                    using (var fs = new FileStream(pathTest, FileMode.Create))
                    using (TextWriter tw = new StreamWriter(fs))
                        tw.WriteLine("some text");

                    File.Delete(pathTest);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                pathTest = userDataFolder + "\\" + "test_Permissions.txt";
                try
                {
                    using (var fs = new FileStream(pathTest, FileMode.Create))
                    using (TextWriter tw = new StreamWriter(fs))
                        tw.WriteLine("sometext");

                    File.Delete(pathTest);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// Probes the given folder the same way. If the folder does not exist, the method returns
        /// true without writing anything.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            string pathTest = folder + "\\" + "test_Permissions.txt";
            if (Directory.Exists(folder))
            {
                try
                {
                    using (var fs = new FileStream(pathTest, FileMode.Create))
                    using (TextWriter tw = new StreamWriter(fs))
                        tw.WriteLine("some text");

                    File.Delete(pathTest);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same lookup as DeserializeXml, but catchExceptions decides whether failures are
        /// swallowed into null or rethrown to the caller. This covers both folder creation and
        /// deserialization.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                string sFileNameFullPath = GetFileName(sFileName, false);
                if (File.Exists(sFileNameFullPath))
                {
                    return Serializer.DeserializeXml(oSerializationClass, sFileNameFullPath);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                if (!catchExceptions)
                    throw;
                return null;
            }
        }

        /// <summary>
        /// Reads from an absolute path with no folder resolution. It returns null when the file is
        /// absent, and the optional flag is passed on to the serializer.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the resolved roaming path. Missing folders are created, but an existing file is
        /// left in place.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// Moves a file inside the roaming product folder by copying and then deleting. Any failure
        /// returns false. If the copy succeeds but the delete fails, both files remain.
        /// </summary>
        public static bool RenameFile(string pathOld, string pathNew)
        {
            try
            {
                string oldFullPath = GetFileName(pathOld, false);
                // Resolving the new name with Delete removes any file already there, so File.Copy,
                // which does not overwrite, can succeed.
                string newFullPath = GetFileName(pathNew, true);
                File.Copy(oldFullPath, newFullPath);
                File.Delete(oldFullPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Rewrites an existing XML file while keeping its creation and last-write times. If
        /// anything in that sequence throws, it writes straight to fullPath and the original times
        /// are not kept.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (File.Exists(fullPath))
            {
                try
                {
                    // The object is written to a temporary file first. That file is stamped with
                    // the original times and only then copied onto fullPath.
                    string tempFile = FileNameUtils.GetFileTempName(fullPath);
                    DateTime lastDate = FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime createDate = FileInfoUtils.GetCreationTime(fullPath);

                    Serializer.SerializeXml(oSerializationObject, tempFile);
                    FileInfoUtils.SetCreationTime(tempFile, createDate);
                    FileInfoUtils.SetLastWriteTime(tempFile, lastDate);

                    InputOutputUtilities.CopyFile(tempFile, fullPath);
                    InputOutputUtilities.DeleteFile(tempFile);
                }
                catch
                {
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }

        /// <summary>
        /// Returns the roaming path for the given product and sub-product folders without creating
        /// it.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string addFolder = Path.Combine(productFolder, subProductFolder);
            return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), addFolder);
        }

        /// <summary>
        /// Any error from the delete, including a missing folder or a locked file, is ignored.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The destination is resolved with Delete, so a previous copy is removed first. An empty
        /// string, not an exception, signals that the copy failed.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            string destinationFullFileName = GetFileName(destinationFileName, true);
            try
            {
                File.Copy(sourceFullFileName, destinationFullFileName);
                return destinationFullFileName;
            }
            catch
            {

            }
            return string.Empty;
        }
        #endregion

        /// <summary>
        /// Registers libraryPath under the key "T4B " + displayName in the host application's
        /// library paths. Older entries under the plain, "T4B " and "T4R " keys are removed first,
        /// and the list is re-read afterwards so it reflects that removal. Nothing is written when
        /// the key already maps to the same path.
        /// </summary>
        public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
            //Added cleanup of previous entries that use old Name of the candidate as Key
            RemoveFromLibraryPath(application, displayName);
            //First, get library paths
            IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();
            //T4B - Library is for all Markets into componentDisplayName
            displayName = "T4B " + displayName;
            //Checking the library is already exist
            foreach (KeyValuePair<string, string> pair in libraryPaths)
            {
                // Key comparison is ordinal and case-sensitive through string.Equals.
                if (pair.Key.Equals(displayName))
                {
                    //IF exist AND the path is different, we are updating the path BUT not renaming the Key.
                    if (!(pair.Value.Equals(libraryPath)))
                    {
                        //It should be removed from list and updated after against candidate display name
                        libraryPaths.Remove(pair);
                        // The dictionary is changed inside the foreach loop, but the method
                        // returns right after, so the enumerator is never advanced again.
                        libraryPaths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(libraryPaths);
                    }
                    return;
                }
            }
            //IF not exist
            libraryPaths.Add(displayName, libraryPath);
            // Reached only when no entry has the prefixed key. The new entry is added and the
            // whole dictionary is written back.
            application.ControlledApplication.SetLibraryPaths(libraryPaths);
        }
        public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes entries for displayName under its plain key and under the "T4B " and "T4R "
        /// prefixed keys. Any error is swallowed, so callers go on as if the removal had succeeded.
        /// </summary>
        public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
        {
            try
            {
                //First, get library paths
                IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();
                //T4B - Library is for all Markets into componentDisplayName
                string displayNameLong = "T4B " + displayName;
                bool found = false;
                if (libraryPaths.ContainsKey(displayName))
                {
                    //IF exist remove old legacy one.
                    libraryPaths.Remove(displayName);
                    found = true;
                }
                if (libraryPaths.ContainsKey(displayNameLong))
                {
                    //IF exist remove old long T^B one.
                    libraryPaths.Remove(displayNameLong);
                    found = true;
                }
                displayNameLong = "T4R " + displayName;
                if (libraryPaths.ContainsKey(displayNameLong))
                {
                    //IF exist remove old long T^R one.
                    libraryPaths.Remove(displayNameLong);
                    found = true;
                }

                // The library paths are written back only when at least one key was removed, which
                // avoids a write when nothing changed.
                if (found)
                {
                    application.ControlledApplication.SetLibraryPaths(libraryPaths);
                }
            }
            catch
            {
            }
        }
    }
}
