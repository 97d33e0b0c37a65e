/*
 * Turns a line-based text stream of bracketed section headers and key=value lines into a
 * SectionCollection. GetSections starts one pass over the remaining lines. Each trimmed line goes
 * to ParseLine, which either opens a new Section or adds a pair to the section opened most
 * recently. ParseEdsStream closes the reader when the pass ends.
 */
using System.IO;
using GsdmlComposer.DeviceConfiguration.EDSDocument;

namespace GsdmlComposer.DeviceConfiguration.IniFile
{
    public class IniParser
    {

        private readonly StreamReader _reader;
        private readonly SectionCollection _sections;
        /// <summary>
        /// Section that key=value lines are added to; it is replaced at each header, so every pair
        /// belongs to the nearest header above it.
        /// </summary>
        private Section _currentSection;


        public IniParser( StreamReader reader )
        {
            _reader     = reader;
            _sections   = new SectionCollection();
        }

        /// <summary>
        /// Finalizer that closes the reader in case parsing never ran. ObjectDisposedException and
        /// IOException from Close are swallowed so neither escapes on the finalizer thread.
        /// </summary>
        ~IniParser()
        {
            try
            {
                _reader.Close();
            }
            catch ( System.ObjectDisposedException )
            {
                // already closed is OK - the purpose of calling Close() here is to ensure the StreamReader is closed.                
            }
            catch ( IOException ) { }
        }


        public SectionCollection GetSections()
        {
            if ( !_reader.EndOfStream )
            {
                ParseEdsStream();
            }

            return _sections;
        }


        private void ParseEdsStream()
        {
            while ( !_reader.EndOfStream )
            {
                var line = _reader.ReadLine().Trim();
                ParseLine( line );
            }

            _reader.Close();
        }


        private static bool IsSectionHeader( string line )
        {
            return line.Length >= 3 && line[0] == '[' && line[line.Length - 1] == ']';
        }

        private static bool IsKeyValue( string line )
        {
            return line.Contains( "=" );
        }

        private static bool IsComment( string line )
        {
            return line.StartsWith( ";", System.StringComparison.InvariantCultureIgnoreCase );
        }

        private void ParseLine( string line )
        {
            if ( string.IsNullOrEmpty( line ) )
            {
                return;
            }

            if ( IsComment( line ) )
            {
                return;
            }

            if ( IsSectionHeader( line ) )
            {
                // Strips the brackets: "[Device]" gives "Device", which is stored under the
                // lowercase, interned key "device", so headers differing only in case produce the
                // same key.
                var sectionName = line.Substring( 1, line.Length - 2 );
                _currentSection = new Section();
                sectionName = string.Intern(sectionName.ToLowerInvariant());
                _sections.Add( sectionName.ToLowerInvariant(), _currentSection );
            }
            else if ( IsKeyValue( line ) )
            {
                // A split limit of 2 cuts only at the first '=', so "a = b=c" gives key "a" and
                // value "b=c". Lines that are neither a header, a comment nor a pair fall through
                // and are dropped.
                var pair = line.Split( new[] { '=' }, 2 );
                var key = string.Intern(pair[0].Trim());
                var value = pair[1].Trim();
                _currentSection.Add( key, value );
            }
        }
    }
}
