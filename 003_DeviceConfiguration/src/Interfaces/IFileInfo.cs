using System.Diagnostics.Contracts;

namespace GsdmlComposer.DeviceConfiguration.Interfaces
{
    /// <summary>
    /// The [FileInfo] section of an EDS/DCF file.
    /// </summary>
    [ContractClass(typeof(FileInfoContract))]
    public interface IFileInfo : IConfigSection
    {
        string CreatedBy { get; set; }
        string CreationDate { get; set; }
        string CreationTime { get; set; }
        string Description { get; set; }
        string EDSVersion { get; set; }
        string FileName { get; set; }
        string FileRevision { get; set; }
        string FileVersion { get; set; }
        string ModificationDate { get; set; }
        string ModificationTime { get; set; }
        string ModifiedBy { get; set; }
    }
}
