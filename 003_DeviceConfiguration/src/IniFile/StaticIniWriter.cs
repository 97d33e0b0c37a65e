using System.IO;
using System.Text;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Resources;
using System.Linq;
using GsdmlComposer.Utilities;

namespace GsdmlComposer.DeviceConfiguration.IniFile
{
    public static class StaticIniWriter
    {
        /// <summary>
        /// Sections named here are written first, in this order. All others follow afterwards,
        /// sorted by name.
        /// </summary>
        private static readonly string[] orderedKeyList = new[]
        {
            EdsSectionNames.ConfigSectionName_FileInfo,
            EdsSectionNames.ConfigSectionName_DeviceInfo,
            EdsSectionNames.ConfigSectionName_MandatoryObjects,
            EdsSectionNames.ConfigSectionName_ManufacturerObjects,
            EdsSectionNames.ConfigSectionName_OptionalObjects,
            EdsSectionNames.ConfigSectionName_SupportedModules,
            EdsSectionNames.ConfigSectionName_DummyUsage,
            EdsSectionNames.ConfigSectionName_Comments,
            EdsSectionNames.ConfigSectionName_DeviceComissioning
        };

        ///<summary>
        /// writes the complete ini file to the selected file
        ///</summary>
        ///<param name="sectionCollection">The section collection.</param>
        ///<param name="fileName">Name of the file.</param>
        public static void WriteToFile(SectionCollection sectionCollection, string fileName)
        {
            // Passing false overwrites an existing file. The encoding comes from the settings.
            using (var file = new StreamWriter(fileName, false, Encoding.GetEncoding(MySettings.EdsEncoding)))
            {
                WriteToStream(sectionCollection, file);
            }
        }

        /// <summary>
        /// Writes the specified ini file to a stream.
        /// </summary>
        public static void WriteToStream(SectionCollection sectionCollection, StreamWriter streamWriter)
        {
            //sort the sections by the desired order
            foreach (var key in orderedKeyList)
            {
                // The header is held back until the first non-empty value. A section whose values
                // are all null or empty gets no header, and its keys are never written as "key=".
                bool sectionHeaderWritten = false;

                if (sectionCollection.ContainsKey(key))
                {
                    foreach (var keyValue in sectionCollection[key])
                    {
                        if (!string.IsNullOrEmpty(keyValue.Value))
                        {
                            //write the section name if the section has any content
                            if (sectionHeaderWritten == false)
                            {
                                streamWriter.WriteLine(string.Format("[{0}]", key));
                                sectionHeaderWritten = true;
                            }


                            streamWriter.WriteLine("{0}={1}", keyValue.Key, keyValue.Value);
                        }
                    }
                    // This blank line is written even when no header was. The Remove that follows
                    // empties the caller's collection of every listed section, so the second loop
                    // sees only unlisted ones.
                    streamWriter.WriteLine();
                    //remove the section from the collection
                    sectionCollection.Remove(key);
                }
            }

            //write the remaining sections to the stream
            foreach (var kvp in sectionCollection.OrderBy(a => a.Key))
            {
                // The remaining sections are ordered by key with the default string comparer. They
                // are left in the collection after writing.
                bool sectionHeaderWritten = false;

                foreach (var keyValue in kvp.Value)
                {
                    if (!string.IsNullOrEmpty(keyValue.Value))
                    {
                        //write the section name if the section has any content
                        if (sectionHeaderWritten == false)
                        {
                            streamWriter.WriteLine(string.Format("[{0}]", kvp.Key));
                            sectionHeaderWritten = true;
                        }


                        streamWriter.WriteLine("{0}={1}", keyValue.Key, keyValue.Value);
                    }
                }
                streamWriter.WriteLine();
            }

            // The writer is flushed but not closed. The caller owns it, and WriteToFile disposes
            // it through its using block.
            streamWriter.Flush();
        }
    }
}
