/*
 * Code Contracts companion class for IModule whose read-only members are each implemented
 * explicitly. Each returns null, or 0 for ModuleIndex, and states no contract conditions.
 */
using System;
using System.Xml.Serialization;
using GsdmlComposer.DeviceConfiguration.Enums;
using System.Diagnostics.Contracts;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
  [ContractClassFor(typeof(IModule))]
  internal abstract class ModuleContracts : IModule
  {
    #region IModule Members

    IModuleFixedObjects IModule.FixedObjects
    {
      get { return null; }
    }

    IComments IModule.ModuleComments
    {
      get { return null; }
    }

    IDeviceInfo IModule.ModuleInfo
    {
      get { return null; }
    }

    IModuleSubExtends IModule.ModuleSubExtends
    {
      get { return null; }
    }

    string IModule.ModuleName
    {
      get { return null; }
    }

    /// <summary>
    /// The only value-type member, so it reads as 0 rather than null.
    /// </summary>
    UInt16 IModule.ModuleIndex
    {
      get { return 0; }
    }


    #endregion
  }
}
