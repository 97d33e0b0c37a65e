using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;

namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    /// <summary>
    /// The [FileInfo] section of an EDS/DCF file.
    /// </summary>
    internal class EdsFileInfo : EdsSection, IFileInfo
    {
        public EdsFileInfo(string sectionName, SectionCollection sectionCollection)
            : base(sectionName, sectionCollection)
        {
        }

        public EdsFileInfo(string sectionName, SectionCollection sectionCollection, IFileInfo fileInfo)
            : base(sectionName, sectionCollection, fileInfo)
        {
            CanEntityCopier.CopyValues(fileInfo, this);
        }

        public string CreatedBy
        {
            get { return GetValue("CreatedBy"); }
            set { SetValue("CreatedBy", value); }
        }

        public string CreationDate
        {
            get { return GetValue("CreationDate"); }
            set { SetValue("CreationDate", value); }
        }

        public string CreationTime
        {
            get { return GetValue("CreationTime"); }
            set { SetValue("CreationTime", value); }
        }

        public string Description
        {
            get { return GetValue("Description"); }
            set { SetValue("Description", value); }
        }

        public string EDSVersion
        {
            get { return GetValue("EDSVersion"); }
            set { SetValue("EDSVersion", value); }
        }

        public string FileName
        {
            get { return GetValue("FileName"); }
            set { SetValue("FileName", value); }
        }

        public string FileRevision
        {
            get { return GetValue("FileRevision"); }
            set { SetValue("FileRevision", value); }
        }

        public string FileVersion
        {
            get { return GetValue("FileVersion"); }
            set { SetValue("FileVersion", value); }
        }

        public string ModificationDate
        {
            get { return GetValue("ModificationDate"); }
            set { SetValue("ModificationDate", value); }
        }

        public string ModificationTime
        {
            get { return GetValue("ModificationTime"); }
            set { SetValue("ModificationTime", value); }
        }

        public string ModifiedBy
        {
            get { return GetValue("ModifiedBy"); }
            set { SetValue("ModifiedBy", value); }
        }
    }
}
