/*
 * Declares Code Contracts companion classes for IFileInfo and ISupportedModules, and
 * ContractClassFor links each one to its interface. Every interface member is implemented
 * explicitly, so it can only be reached through an interface reference. The bodies return empty
 * strings, null or zero, discard assigned values and contain no Contract calls. The one exception
 * in each class is IConfigSection.Name, which stores a value in a private field and reads it back.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using GsdmlComposer.DeviceConfiguration.Enums;
using System.Diagnostics.Contracts;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
  [ContractClassFor(typeof(IFileInfo))]
  internal abstract class FileInfoContract : IFileInfo, IConfigSection
  {
    /// <summary>
    /// Backing store for IConfigSection.Name; it stays null until Name is assigned, because nothing
    /// else writes it.
    /// </summary>
    private string nameProperty;

    #region IFileInfo Members

    /// <summary>
    /// Each IFileInfo getter below returns string.Empty whatever was assigned, because every
    /// matching setter is empty.
    /// </summary>
    string IFileInfo.CreatedBy
    {
      get
      {
        return string.Empty;

      }
      set
      {

      }
    }

    string IFileInfo.CreationDate
    {
      get
      {
        return string.Empty;

      }
      set
      {

      }
    }

    string IFileInfo.CreationTime
    {
      get
      {
        return string.Empty;

      }
      set
      {

      }
    }

    string IFileInfo.Description
    {
      get
      {
        return string.Empty;

      }
      set
      {


      }
    }

    string IFileInfo.EDSVersion
    {
      get
      {
        return string.Empty;

      }
      set
      {

      }
    }

    string IFileInfo.FileName
    {
      get
      {
        return string.Empty;

      }
      set
      {

      }
    }

    string IFileInfo.FileRevision
    {
      get
      {
        return string.Empty;
      }
      set
      {

      }
    }

    string IFileInfo.FileVersion
    {
      get
      {
        return string.Empty;

      }
      set
      {

      }
    }

    string IFileInfo.ModificationDate
    {
      get
      {
        return string.Empty;

      }
      set
      {

      }
    }

    string IFileInfo.ModificationTime
    {
      get
      {
        return string.Empty;

      }
      set
      {

      }
    }

    string IFileInfo.ModifiedBy
    {
      get
      {
        return string.Empty;

      }
      set
      {

      }
    }

    string IConfigSection.Name
    {
      get
      {
        return nameProperty;
      }
      set
      {
        nameProperty = value;
      }
    }
    #endregion
  }

  [ContractClassFor(typeof(ISupportedModules))]
  internal abstract class SupportedModulesContract : ISupportedModules, IConfigSection
  {
    private string nameProperty;

    #region ISupportedModules Members

    /// <summary>
    /// Returns null and ignores assignment, so Modules never yields a list through this class, and
    /// NrOfEntries stays 0 whatever is set here.
    /// </summary>
    IList<IModule> ISupportedModules.Modules
    {
      get
      {
        return null;
      }
      set
      {

      }
    }

    int ISupportedModules.NrOfEntries
    {
      get
      {
        return 0;
      }
    }

    #endregion

    #region IConfigSection Members

    string IConfigSection.Name
    {
      get
      {
        return nameProperty;
      }
      set
      {
        nameProperty = value;
      }
    }

    #endregion
  }
}
