/*
 * Builds two lists of SDO parameter records from a device when constructed, one for the client SDO
 * object range and one for the server range. Each ID in a range is looked up through the device
 * indexer, null results are dropped, and each remaining entity is wrapped in a record.
 */
using System.Linq;
using System.Collections.Generic;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;

namespace GsdmlComposer.DeviceConfiguration.Configuration
{
  public class SdoConfiguration
  {
    readonly IDevice device;
    private readonly List<SdoParameterRecord> clientSDOs;
    private readonly List<SdoParameterRecord> serverSDO;

    public SdoConfiguration(IDevice device)
    {
      this.device = device;
      var clientSdoRange = this.getObjectEntity(ObjectIdRanges.ClientSdoParameter);
      var clientSdoList = clientSdoRange.Select(e=> new SdoParameterRecord(e));
      var serverSdoRange = this.getObjectEntity(ObjectIdRanges.ServerSdoParameter);
      var serverSdoList = serverSdoRange.Select(e => new SdoParameterRecord(e));
      // The Select queries are lazy, so copying them into lists here fixes the records once
      // instead of re-querying the device on every enumeration.
      this.clientSDOs = new List<SdoParameterRecord>(clientSdoList);
      this.serverSDO = new List<SdoParameterRecord>(serverSdoList);
    }

    private IEnumerable<IObjectEntity> getObjectEntity(ObjectIdRanges range)
    {
      return
        range.Items
          .Select(i => this.device[(ushort) i])
          .Where(e => e != null);

    }

    /// <summary>
    /// ToList returns a new list on each call, so callers changing it leave the stored list
    /// untouched.
    /// </summary>
    public IEnumerable<SdoParameterRecord> ClientSdoParameter { get { return this.clientSDOs.ToList(); } }
    public IEnumerable<SdoParameterRecord> ServerSdoParameter { get { return this.serverSDO.ToList(); } }
  }
}
