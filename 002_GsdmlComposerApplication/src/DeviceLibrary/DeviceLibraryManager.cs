using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.DeviceConfiguration.Entities;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.Utilities;
using Localization = GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Application.DeviceLibrary
{
  public class DeviceLibraryManager
  {
    private const string LibraryFileName = "deviceLibrary.xml";
    public static readonly string DefaultLibraryFilePath;
    private readonly Dictionary<Guid, IDevice> _deviceCache = new Dictionary<Guid, IDevice>();
    private readonly EntryImporter _entryImporter = new EntryImporter();
    private readonly List<DeviceLibraryEntry> _entries = new List<DeviceLibraryEntry>();
    private readonly string _folderPath;


    //These lists of files and dirs should be physically deleted when the Save() method is finished
    private List<string> _directoriesToBeDeleted = new List<string>();
    private List<string> _filesToBeDeleted = new List<string>();

    public DeviceLibraryManager(string folderPath)
    {
      _folderPath = folderPath;

      // Get the device information of the current library file.
      LoadFromXmlFile();
    }
    /// <summary>
    /// Returns the image data of the device entry with the specified GUID. 
    /// If the device entry is not found it returns null
    /// </summary>
    /// <param name="guid">The GUID of the device entry of which the image data should be returned</param>
    /// <returns></returns>
    public string GetImageDataFromGuid(Guid guid)
    {
      var e = _entries.SingleOrDefault(x => x.Guid == guid);
      if (e == null)
      {
        return null;
      }
      return e.ImageData;

    }
    private string PathOfLibraryFile()
    {
      return Path.Combine(this._folderPath, LibraryFileName);
    }

    public IEnumerable<DeviceLibraryEntry> GetDevices()
    {
      return _entries;
    }

    public IDevice GetDevice(DeviceLibraryEntry entry)
    {
      IDevice cachedDevice;
      if (!_deviceCache.TryGetValue(entry.Guid, out cachedDevice))
      {
        string fullFilename = GetEdsFullFilename(entry);
        var eds = EdsDeviceConfig.CreateFromFile(fullFilename);
        DcfValidator.ValidateDeviceConfigStructure(eds);
        cachedDevice = new Device(eds);
        _deviceCache.Add(entry.Guid, cachedDevice);
      }
      return cachedDevice;
    }
    #region Read/Save the device library
    /// <summary>
    /// Reads the file deviceLibrary.xml in the specified folder
    /// </summary>
    private void LoadFromXmlFile()
    {
      if (!File.Exists(PathOfLibraryFile()))
      {
        return;
      }
      var doc = XDocument.Load(PathOfLibraryFile());
      foreach (var deviceElement in doc.Descendants("device"))
      {
        var entry = DeviceLibraryEntry.CreateFromXml(this, deviceElement);
        _entries.Add(entry);
      }
    }
    /// <summary>
    /// Writes the device library to a deviceLibrary.xml file in the specified folder 
    /// </summary>
    public void SaveToXml()
    {
      //First we need to check whether if there was any new device that should be imported in the device library
      _entries.ForEach(Import);

      //write the device data as a xml document
      XDocument doc = new XDocument(new XElement("device-library", _entries.Select(e => e.ToXml())));
      Directory.CreateDirectory(_folderPath);
      doc.Save(PathOfLibraryFile());

      //Right now the deleted devices should be physically deleted
      //First delete the deleted files:
      foreach (var itemFile in _filesToBeDeleted)
      {
        try
        {
          if (Directory.Exists(Path.GetDirectoryName(itemFile)))
          {
            if (File.Exists(itemFile))
            {
              File.Delete(itemFile);
            }
          }
        }
        catch (Exception excp)
        {
          IxnedexLogger.AddError(excp.ToString());
        }
      }
      //Then delete the deleted directories
      foreach (var itemDir in _directoriesToBeDeleted)
      {
        try
        {
          if (Directory.Exists(itemDir))
          {
            Directory.Delete(itemDir);
          }
        }
        catch (Exception excp)
        {
          IxnedexLogger.AddError(excp.ToString());
        }
      }
      //Finally after saving the xml document and also deleteions we need to verify the device persistence:
      foreach (var item in _entries)
      {
        try
        {
          var folderOfEdsFile = Path.GetDirectoryName(item.EdsFullFilename);
          if (!(Directory.Exists(folderOfEdsFile) && File.Exists(item.EdsFullFilename)))
          {
            MessageBox.Show(String.Format(Localization.Main.DeviceLibraryManager_VerifySlaveFailed, item.DeviceName) +
                            Environment.NewLine + Localization.Main.DeviceLibraryManager_VerifySlaveHint,
              Localization.Main.errorMessage_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
        catch (Exception excp)
        {
          MessageBox.Show(
            String.Format(Localization.Main.DeviceLibraryManager_VerifySlaveException, item.DeviceName) + Environment.NewLine +
            Localization.Main.DeviceLibraryManager_VerifySlaveHint + Environment.NewLine + excp.ToString(),
            Localization.Main.errorMessage_Caption, MessageBoxButtons.OK,
            MessageBoxIcon.Error);
        }
      }
      //Check th physical folder existence in terms of library entries:
      var dirs = Directory.GetDirectories(_folderPath, "????????-????-????-????-????????????");
      foreach (var directory in dirs)
      {
        var exists = false;
        var folderName = Path.GetFileName(directory);
        foreach (var item in _entries)
        {
          if (item.Guid.ToString().Equals(folderName, StringComparison.InvariantCultureIgnoreCase))
          {
            exists = true;
            break;
          }
        }
        if (!exists)
        {
          try
          {
            Directory.Delete(directory);
          }
          catch (Exception)
          {
            MessageBox.Show(string.Format(Localization.Main.DeviceLibraryManager_VerifyFolderFailed, folderName) + Environment.NewLine +
                            directory, Localization.Main.errorMessage_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
    }
    /// <summary>
    /// Adds a device library entry.
    /// </summary>
    /// <param name="newEntry">The entry which should be added.</param>
    public void Add(DeviceLibraryEntry newEntry)
    {
      _entries.Add(newEntry);
    }
    /// <summary>
    /// Removes a deviceLibraryEntry
    /// </summary>
    /// <param name="entry"></param>
    public void Remove(DeviceLibraryEntry entry)
    {
      _entries.Remove(entry);
      // only the copy in the library is removed, never the file the entry was made from
      var edsFullFilename = GetEdsFullFilename(entry);

      // the file and folder should be physically removed in SaveToXml() method.
      //So here just add them to a "deleted" queue! Nothing else.
      if (File.Exists(edsFullFilename))
      {
        _filesToBeDeleted.Add(edsFullFilename);
      }
      if (Directory.Exists(Path.GetDirectoryName(edsFullFilename)))
      {
        _directoriesToBeDeleted.Add(Path.GetDirectoryName(edsFullFilename));
      }
    }

    /// <summary>
    /// Tries to delete the device library file and the device library folder with its content.
    /// </summary>
    public static void DeleteAll()
    {
      try
      {
        File.Delete(Path.Combine(DefaultLibraryFilePath, LibraryFileName));
      }
      catch (Exception)
      {
        // ignored
      }

      // Try to delete all files in every sub folder
      // This is not a problem, as long as we can delete/overwrite the subfolders when a device is imported
      try
      {
        var subdirs = Directory.GetDirectories(DefaultLibraryFilePath, "????????-????-????-????-????????????");
        foreach (var dir in subdirs)
        {
          var subDirFilesEds = Directory.GetFiles(dir).Where(f => Path.GetExtension(f).Equals(".eds", StringComparison.OrdinalIgnoreCase));
          foreach (var subDirFileEds in subDirFilesEds)
          {
            if (Path.GetExtension(subDirFileEds).Length == 4)
            {
              try
              {
                File.Delete(subDirFileEds);
              }
              catch (Exception)
              {
                // ignored
              }
            }
          }
          try
          {
            Directory.Delete(dir);
          }
          catch (Exception)
          {
            // ignored
          }
        }
      }
      catch (Exception)
      {
        // ignored
      }

      // This will fail, as soon as one folder is in use. 
      // This is ok: We just leave an empty folder.
      try
      {
        Directory.Delete(DefaultLibraryFilePath);
      }
      catch (Exception)
      {
        // ignored
      }

    }


    public static DeviceLibraryManager Create()
    {
      return new DeviceLibraryManager(DefaultLibraryFilePath);
    }

    public void Import(DeviceLibraryEntry deviceLibraryEntry)
    {
      _entryImporter.ImportEntry(deviceLibraryEntry);
    }

    /// <summary>
    /// Returns the full path of the EDS file of the entry inside its folder of the device library.
    /// </summary>
    /// <param name="deviceLibraryEntry"></param>
    /// <returns></returns>
    public static string GetEdsFullFilename(DeviceLibraryEntry deviceLibraryEntry)
    {
      var resolver = new EdsPathResolver(deviceLibraryEntry);
      return resolver.ResolveEdsFullFilename();
    }
    #endregion
    static DeviceLibraryManager()
    {
      DefaultLibraryFilePath = MySettings.DefaultLibraryFilePath;
    }

    private class EdsPathResolver
    {
      private readonly DeviceLibraryEntry _deviceLibraryEntry;

      public EdsPathResolver(DeviceLibraryEntry deviceLibraryEntry)
      {
        _deviceLibraryEntry = deviceLibraryEntry;
      }

      public string GetFolderPath()
      {
        return Path.Combine(_deviceLibraryEntry.Manager._folderPath, _deviceLibraryEntry.Guid.ToString());
      }

      public string ResolveEdsFullFilename()
      {
        return Path.Combine(GetFolderPath(), _deviceLibraryEntry.EdsFilename);
      }
    }

    private class EntryImporter
    {
      private DeviceLibraryEntry _deviceLibraryEntry;
      /// <summary>
      /// Copies the EDS file of the entry into its folder of the device library and updates the path of the entry.
      /// </summary>
      public void ImportEntry(DeviceLibraryEntry deviceLibraryEntry)
      {
        _deviceLibraryEntry = deviceLibraryEntry;
        CreateTargetFolder();
        CopyEdsFile(_deviceLibraryEntry.EdsFullFilename, TargetPath());
      }

      /// <summary>
      /// Copies the eds file to the target path unless it exists there already.
      /// </summary>
      /// <param name="edsFullFilename">source path of the eds file</param>
      /// <param name="targetPath">target path of the eds file</param>
      private void CopyEdsFile(string edsFullFilename, string targetPath)
      {
        if (!File.Exists(targetPath))
        {
          File.Copy(edsFullFilename, targetPath, true);

          // Need to remove potentially set readonly attributes
          var attributes = File.GetAttributes(targetPath);
          if ((attributes & FileAttributes.ReadOnly) != 0)
          {
            File.SetAttributes(targetPath, attributes & ~FileAttributes.ReadOnly);
          }
          IxnedexLogger.RewriteFileWithCRLF(targetPath);
        }
        _deviceLibraryEntry.EdsFullFilename = targetPath;
      }

      private void CreateTargetFolder()
      {
        var targetFolder = TargetFolder();
        if (!Directory.Exists(targetFolder))
        {
          Directory.CreateDirectory(targetFolder);
        }
      }

      private string TargetFolder()
      {
        return Path.Combine(_deviceLibraryEntry.Manager._folderPath, _deviceLibraryEntry.Guid.ToString());
      }

      private String TargetPath()
      {
        return Path.Combine(TargetFolder(), _deviceLibraryEntry.EdsFilename);
      }
    }
  }

}
