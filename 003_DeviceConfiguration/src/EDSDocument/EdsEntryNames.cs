/*
 * Exposes the inherited listing's entries as the name sequence required by IEntryNamesListing.
 */
using System.Collections.Generic;
using GsdmlComposer.DeviceConfiguration.Interfaces;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
  internal class EdsEntryNames : EdsEntryListing, IEntryNamesListing
  {
    public IEnumerable<string> Names { get {  return Entries; } }
  }
}
