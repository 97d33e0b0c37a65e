/*
 * Maps comment lines onto an EDS section, where each line is a numbered key and the line total is
 * held under a separate key. Without a module name the section is "Comments", otherwise a name
 * built from the module. The copying constructor fills the new section from another IComments
 * through CanEntityCopier. The other constructor only attaches to the section by name.
 */
namespace GsdmlComposer.DeviceConfiguration.EDSDocument
{
    using Util;
    using System.Linq;
    using Interfaces;

    internal class EdsComments : EdsSection, IComments
    {
        public EdsComments(SectionCollection sectionCollection, IComments comments, string moduleName)
            : base(SectionName(moduleName), sectionCollection, comments)
        {
            CanEntityCopier.CopyValues(comments, this);
        }

        public EdsComments(SectionCollection sectionCollection, string moduleName)
            : base(SectionName(moduleName), sectionCollection)
        {
        }

        private static string SectionName(string moduleName)
        {
            return string.IsNullOrEmpty(moduleName) ? "Comments" : EdsValueFormatter.ModuleSectionName(moduleName, "Comments");
        }

        /// <summary>
        /// Gets or sets the lines number.
        /// </summary>
        /// <value>The lines number.</value>
        public string LineCount
        {
            get
            {
                return GetValue(EdsLiterals.CommentLines);
            }
            set
            {
                SetValue(EdsLiterals.CommentLines, value);
            }
        }

        /// <summary>
        /// Gets or sets the lines.
        /// </summary>
        /// <value>The lines.</value>
        public System.Collections.Generic.IEnumerable<string> Lines
        {
            get
            {
                if (Attributes != null)
                {
                    // Ordering by key length first and then by text gives numeric order without
                    // parsing: with prefix P, P2 comes before P10, which plain string order would
                    // put first.
                    return Attributes.Where(a => Matcher.IsStringFollowedByNumber(a.Key, EdsLiterals.Comment))
                          .OrderBy(a => a.Key.Length)
                          .ThenBy(a => a.Key)
                          .Select(a => a.Value);
                }
                // A section without attributes yields an empty sequence rather than null.
                return new string[] { };
            }
            set
            {
                // Setting removes every attribute in the section, not only the comment keys, then
                // numbers the lines from 1 and rewrites the count.
                Attributes.Clear();
                for (int i = 1; i <= value.Count(); i++)
                    Attributes.Add(EdsLiterals.Comment + i, value.ElementAt(i - 1));
                LineCount = value.Count().ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
