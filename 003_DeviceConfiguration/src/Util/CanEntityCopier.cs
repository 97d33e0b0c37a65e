using System.Diagnostics.Contracts;
using System.Linq;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.Util
{
    /// <summary>
    /// Provides static methods to implement the EntityCopier.
    /// </summary>
    internal static class CanEntityCopier
    {
        /// <summary>
        /// Copies the SubExtends(subindex) and the ModuleNumber from one to another.
        /// </summary>
        public static void CopyValues(IModuleSubExtends from, IModuleSubExtends to)
        {
            to.ModuleNumber = from.ModuleNumber;
            to.SubExtends = from.SubExtends;
        }

        /// <summary>
        /// Copy values of a device commissioning.
        /// </summary>
        public static void CopyValues(IDeviceComissioning from, IDeviceComissioning to)
        {
            to.CANopenManager = from.CANopenManager;
            to.Baudrate = from.Baudrate;
            to.LSS_SerialNumber = from.LSS_SerialNumber;
            to.NetNumber = from.NetNumber;
            to.NetworkName = from.NetworkName;
            to.NodeName = from.NodeName;
            to.NodeId = from.NodeId;
        }
        /// <summary>
        /// Copies values from one entity to another.
        /// </summary>
        public static void CopyValues(IConfigSection from, IConfigSection to)
        {
            to.Name = from.Name;
        }
        /// <summary>
        /// Copies the comment lines, provided none of them is null.
        /// </summary>
        public static void CopyValues(IComments from, IComments to)
        {
            if ( Contract.ForAll(from.Lines, a => a != null) )
                to.Lines = from.Lines;
        }
        /// <summary>
        /// Copies the DeviceInfo properties of one entity into another.
        /// </summary>
        public static void CopyValues(IDeviceInfo from, IDeviceInfo to)
        {
            to.BaudRate10 = from.BaudRate10;
            to.BaudRate1000 = from.BaudRate1000;
            to.BaudRate125 = from.BaudRate125;
            to.BaudRate20 = from.BaudRate20;
            to.BaudRate250 = from.BaudRate250;
            to.BaudRate50 = from.BaudRate50;
            to.BaudRate500 = from.BaudRate500;
            to.BaudRate800 = from.BaudRate800;
            to.CompactPdo = from.CompactPdo;
            to.DynamicChannelsSupported = from.DynamicChannelsSupported;
            to.Granularity = from.Granularity;
            to.GroupMessaging = from.GroupMessaging;
            to.LssSupported = from.LssSupported;
            to.NrOfRxPdo = from.NrOfRxPdo;
            to.NrOfTxPdo = from.NrOfTxPdo;
            to.OrderCode = from.OrderCode;
            to.ProductName = from.ProductName;
            to.ProductNumber = from.ProductNumber;
            to.SimpleBootUpMaster = from.SimpleBootUpMaster;
            to.SimpleBootUpSlave = from.SimpleBootUpSlave;
            to.VendorName = from.VendorName;
            to.VendorNumber = from.VendorNumber;
            to.ProductRevision = from.ProductRevision;
        }
        /// <summary>
        /// Copies the FileInfo properties of one entity into another.
        /// </summary>
        public static void CopyValues(IFileInfo from, IFileInfo to)
        {
            to.CreatedBy = from.CreatedBy;
            to.CreationDate = from.CreationDate;
            to.CreationTime = from.CreationTime;
            to.Description = from.Description;
            to.EDSVersion = from.EDSVersion;
            to.FileName = from.FileName;
            to.FileRevision = from.FileRevision;
            to.FileVersion = from.FileVersion;
            to.ModificationDate = from.ModificationDate;
            to.ModificationTime = from.ModificationTime;
            to.ModifiedBy = from.ModifiedBy;
        }
        /// <summary>
        /// Copies the object entity properties of one entity into another.
        /// </summary>
        public static void ObjectEntityCopyValues(IObjectEntity from, IObjectEntity to)
        {
            to.AccessType = from.AccessType;
            to.Count = from.Count;
            to.DataType = from.DataType;
            to.DefaultValue = from.DefaultValue;
            to.HighLimit = from.HighLimit;
            to.LowLimit = from.LowLimit;
            to.ObjectIndex = from.ObjectIndex;
            to.ObjectType = from.ObjectType;
            to.ParameterName = from.ParameterName;
            to.ParameterValue = from.ParameterValue;
            to.PdoMapping = from.PdoMapping;
            to.SubIndex = from.SubIndex;
            if ( from.HasSubObjects )
                to.SubObjects = from.SubObjects;
        }
    }
}
