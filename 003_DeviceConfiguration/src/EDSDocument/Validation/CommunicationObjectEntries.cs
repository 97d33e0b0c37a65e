/*
 * Builds a fixed lookup table of object entries keyed by their numeric index, each entry holding
 * an access type, a data type, an object type and, for some, a parameter name. The static
 * constructor fills the table once from an inline array into a private static dictionary. The
 * table is shared by all code in the process. Nothing in this class changes it after construction.
 */
using System;
using System.Collections.Generic;

using GsdmlComposer.DeviceConfiguration.Entities;
using GsdmlComposer.DeviceConfiguration.Enums;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument.Validation
{
  /// <summary>
  /// Being static, the class cannot be instantiated. Its only state is the dictionary below, which
  /// is built before the class is first used.
  /// </summary>
  public static class CommunicationObjectEntries
  {
    /// <summary>
    /// Each key is an entry's ObjectIndex, so the table holds one entry per index. The values are
    /// stored as IObjectEntity, so later reads see only the interface members. Lookups are exact.
    /// For example, 0x1202 finds nothing, because that block lists only 0x1200, 0x1201 and 0x127F.
    /// </summary>
    static Dictionary<uint, Interfaces.IObjectEntity> _Dic;
    /// <summary>
    /// The runtime runs this constructor once, thread-safely, before any static member of the class
    /// is first accessed. If it throws, every later use of the class fails with a
    /// TypeInitializationException for the rest of the application domain. A bad entry in the array
    /// therefore disables the whole table rather than just that entry.
    /// </summary>
    static CommunicationObjectEntries() {
      _Dic = new Dictionary<uint, Interfaces.IObjectEntity>();

      // Each block of indices is only partly listed, not filled in. For example, the 0x1400 block
      // has 0x1400, 0x1401 and 0x15FF, and the 0x1A00 block has 0x1A00 and 0x1A01. To cover
      // another index, add it here explicitly. Entries such as 0x1010, 0x1011, 0x1018 and those
      // from 0x1200 on set no ParameterName. They keep whatever default ObjectEntity gives that
      // property. The order of the array does not affect lookups, since the dictionary is keyed by
      // index.
      foreach (var o in new [] {
        new ObjectEntity() { ObjectIndex = 0x1001, AccessType = AccessTypes.Ro, DataType = DataTypes.Unsigned8, ObjectType = ObjectTypes.Var, ParameterName = "DeviceType" },
        new ObjectEntity() { ObjectIndex = 0x1002, AccessType = AccessTypes.Ro, DataType = DataTypes.Unsigned32, ObjectType = ObjectTypes.Var, ParameterName = "ManufacturerStatusRegister" },
        new ObjectEntity() { ObjectIndex = 0x1003, AccessType = AccessTypes.Ro, DataType = DataTypes.Unsigned32, ObjectType = ObjectTypes.Array, ParameterName = "PreDefinedErrorField" },
        new ObjectEntity() { ObjectIndex = 0x1005, AccessType = AccessTypes.Rw, DataType = DataTypes.Unsigned32, ObjectType = ObjectTypes.Var, ParameterName = "COB_ID SYNC Message" },
        new ObjectEntity() { ObjectIndex = 0x1006, AccessType = AccessTypes.Rw, DataType = DataTypes.Unsigned32, ObjectType = ObjectTypes.Var, ParameterName = "Communication cycle period" },
        new ObjectEntity() { ObjectIndex = 0x1007, AccessType = AccessTypes.Rw, DataType = DataTypes.Unsigned32, ObjectType = ObjectTypes.Var, ParameterName = "Synchronous window length" },
        new ObjectEntity() { ObjectIndex = 0x1008, AccessType = AccessTypes.Const, DataType = DataTypes.VisibleString, ObjectType = ObjectTypes.Var, ParameterName = "Manufacturer device name" },
        new ObjectEntity() { ObjectIndex = 0x1009, AccessType = AccessTypes.Const, DataType = DataTypes.VisibleString, ObjectType = ObjectTypes.Var, ParameterName = "Manufacturer Harware Version" },
        new ObjectEntity() { ObjectIndex = 0x100A, AccessType = AccessTypes.Const, DataType = DataTypes.VisibleString, ObjectType = ObjectTypes.Var, ParameterName = "Manufacturer Software Version" },
        new ObjectEntity() { ObjectIndex = 0x100C, AccessType = AccessTypes.Rw, DataType = DataTypes.Unsigned16, ObjectType = ObjectTypes.Var, ParameterName = "Store Parameters" },
        new ObjectEntity() { ObjectIndex = 0x100D, AccessType = AccessTypes.Rw, DataType = DataTypes.Unsigned8, ObjectType = ObjectTypes.Var, ParameterName = "save all parameters" },
        new ObjectEntity() { ObjectIndex = 0x1010, AccessType = AccessTypes.Rw, DataType = DataTypes.Unsigned32, ObjectType = ObjectTypes.Array },
        new ObjectEntity() { ObjectIndex = 0x1011, AccessType = AccessTypes.Rw, DataType = DataTypes.Unsigned32, ObjectType = ObjectTypes.Array },
        new ObjectEntity() { ObjectIndex = 0x1012, AccessType = AccessTypes.Rw, DataType = DataTypes.Unsigned32, ObjectType = ObjectTypes.Var, ParameterName = "Time stamp" },
        new ObjectEntity() { ObjectIndex = 0x1013, AccessType = AccessTypes.Rw, DataType = DataTypes.Unsigned32, ObjectType = ObjectTypes.Var, ParameterName = "High resolution time stamp" },
        new ObjectEntity() { ObjectIndex = 0x1014, AccessType = AccessTypes.Rw, DataType = DataTypes.Unsigned32, ObjectType = ObjectTypes.Var, ParameterName = "COB_ID EMCY" },
        new ObjectEntity() { ObjectIndex = 0x1015, AccessType = AccessTypes.Rw, DataType = DataTypes.Unsigned16, ObjectType = ObjectTypes.Var, ParameterName = "Inhibit time EMCY" },
        new ObjectEntity() { ObjectIndex = 0x1016, AccessType = AccessTypes.Rw, DataType = DataTypes.Unsigned32, ObjectType = ObjectTypes.Array, ParameterName = "Consumer error heartbeat time" },
        new ObjectEntity() { ObjectIndex = 0x1017, AccessType = AccessTypes.Rw, DataType = DataTypes.Unsigned16, ObjectType = ObjectTypes.Var, ParameterName = "Production error heartbeat time" },
        new ObjectEntity() { ObjectIndex = 0x1018, AccessType = AccessTypes.Ro, DataType = DataTypes.Identity, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x1200, AccessType = AccessTypes.Ro, DataType = DataTypes.SdoParameter, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x1201, AccessType = AccessTypes.Rw, DataType = DataTypes.SdoParameter, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x127F, AccessType = AccessTypes.Rw, DataType = DataTypes.SdoParameter, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x1280, AccessType = AccessTypes.Rw, DataType = DataTypes.SdoParameter, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x1281, AccessType = AccessTypes.Rw, DataType = DataTypes.SdoParameter, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x12FF, AccessType = AccessTypes.Rw, DataType = DataTypes.SdoParameter, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x1400, AccessType = AccessTypes.Rw, DataType = DataTypes.PdoCommPar, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x1401, AccessType = AccessTypes.Rw, DataType = DataTypes.PdoCommPar, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x15FF, AccessType = AccessTypes.Rw, DataType = DataTypes.PdoCommPar, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x1600, AccessType = AccessTypes.Rw, DataType = DataTypes.PdoMapping, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x1601, AccessType = AccessTypes.Rw, DataType = DataTypes.PdoMapping, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x17FF, AccessType = AccessTypes.Rw, DataType = DataTypes.PdoMapping, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x1800, AccessType = AccessTypes.Rw, DataType = DataTypes.PdoCommPar, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x1801, AccessType = AccessTypes.Rw, DataType = DataTypes.PdoCommPar, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x19FF, AccessType = AccessTypes.Rw, DataType = DataTypes.PdoCommPar, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x1A00, AccessType = AccessTypes.Rw, DataType = DataTypes.PdoMapping, ObjectType = ObjectTypes.Record },
        new ObjectEntity() { ObjectIndex = 0x1A01, AccessType = AccessTypes.Rw, DataType = DataTypes.PdoMapping, ObjectType = ObjectTypes.Record },
      }) {
        // Dictionary.Add throws ArgumentException when a key is already present, so two array
        // items with the same ObjectIndex make the static constructor fail. The earlier item would
        // not silently win. Keep each index unique when editing the array.
        _Dic.Add(o.ObjectIndex, o);
      }
    }
  }
}
