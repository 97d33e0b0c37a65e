/*
 * Rewrites a GSDML XML file in place. It patches endpoint IDs, can append a default access point
 * item to each access point list, re-indents the document, and then replaces everything above the
 * first <DeviceIdentity line with the matching lines of a template file. ConvertFile runs these
 * steps in order through a temporary file, because the header merge works on text lines after the
 * XML has been saved. Any failure is logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using GsdmlComposer.Utilities;

namespace XmlDocumentTools
{
    internal static class XmlDocumentFixer
    {
        private static void ApplyFixes(XmlDocument document, XmlNamespaceManager namespaceManager, bool addAccessPointItems)
        {
            // Matches by qualified tag name. In each ID, "::" becomes ":0000:", so "a::b" becomes
            // "a:0000:b".
            foreach (XmlNode node in document.GetElementsByTagName("EndPointV2Dot1Dot10"))
            {
                XmlNode attribute = node.Attributes["ID"];
                if (attribute != null)
                {
                    attribute.Value = attribute.Value.Replace("::", ":0000:");
                }
            }
            if (addAccessPointItems)
            {
                // Depends on the pnio prefix that ConvertFile registers. Each list gets one new
                // item with an empty ModuleInfo child, placed after its existing children.
                XmlNodeList accessPointLists = document.DocumentElement.SelectNodes("//pnio:DeviceAccessPointList", namespaceManager);
                foreach (XmlNode accessPointList in accessPointLists)
                {
                    XmlElement item = document.CreateElement("pnio:DeviceAccessPointItem", namespaceManager.LookupNamespace("pnio"));
                    item.Attributes.Append(document.CreateAttribute("ID")).Value = "v2dot4";
                    item.Attributes.Append(document.CreateAttribute("PNIO_Version")).Value = "V2.4";
                    XmlElement moduleInfo = document.CreateElement("pnio:ModuleInfo", namespaceManager.LookupNamespace("pnio"));
                    item.AppendChild(moduleInfo);
                    accessPointList.AppendChild(item);
                }
            }
        }

        private static void MergeHeaderLines(ref List<string> lines, string templatePath)
        {
            int found = 0;
            string[] templateLines = File.ReadAllLines(templatePath);
            // Starts at 1, so the output's first line stays as saved. Each template line is
            // inserted at its own index, which pushes the output's header lines down.
            for (int index = 1; index < templateLines.Length; index++)
            {
                string line = templateLines[index];
                if (line.TrimStart().StartsWith("<DeviceIdentity"))
                {
                    while (!lines[index].TrimStart().StartsWith("<DeviceIdentity")) lines.RemoveAt(index);
                    found = 1;
                    break;
                }
                lines.Insert(index, templateLines[index]);
            }
            // This is reached only when the template has no <DeviceIdentity line.
            if (found == 0)
            {
                throw new System.Exception("Could not locate <ApplicationProcess> section header.");
            }
        }

        internal static void ConvertFile(string filePath, string templatePath, bool addAccessPointItems)
        {
            try
            {
                // For "dev.xml" this gives "dev.temp_gsdml.xml" in the same folder.
                string tempPath = Path.ChangeExtension(filePath, ".temp_gsdml.xml");
                XmlDocument document = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities.
                document.XmlResolver = null;
                document.Load(filePath);
                XmlNamespaceManager namespaceManager = new XmlNamespaceManager(document.NameTable);
                namespaceManager.AddNamespace("pnio", "http://www.profibus.com/GSDML/2003/11/DeviceProfile");
                ApplyFixes(document, namespaceManager, addAccessPointItems);
                string outputPath = tempPath;
                XmlWriter writer;
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.NewLineOnAttributes = false;
                settings.IndentChars = "    ";
                settings.Indent = true;
                settings.Encoding = Encoding.UTF8;
                writer = XmlWriter.Create(outputPath, settings);
                document.Save(writer);
                writer.Flush();
                writer.Close();
                // The saved XML is read back as text so the header can be spliced in line by line.
                List<string> lines = File.ReadAllLines(tempPath).ToList();
                MergeHeaderLines(ref lines, templatePath);
                File.WriteAllLines(tempPath, lines.ToArray(), Encoding.UTF8);
                // The original is moved aside first because File.Move fails when the target
                // exists. It is deleted only after the new file holds its name.
                File.Move(filePath, Path.ChangeExtension(filePath, ".temp_renamed_gsdml.xml"));
                File.Move(tempPath, filePath);
                File.Delete(Path.ChangeExtension(filePath, ".temp_renamed_gsdml.xml"));
            }
            catch (Exception ex)
            {
                IxnedexLogger.AddError("Exception: " + ex.ToString(),null);
            }
        }
    }
}
