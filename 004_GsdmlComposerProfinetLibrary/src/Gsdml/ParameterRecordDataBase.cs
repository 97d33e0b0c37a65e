/*
 * Base of the parameter-record wrappers. It keeps the record and builds one ConstEntry from its
 * first Const element, which every derived entry shares, and it binds the GSDML version entry.
 * Derived constructors call GetRefFromTextId with RecordStructure plus a field name to find the
 * Ref that each typed entry reads and writes.
 */
using System.ComponentModel;
using System.Linq;
using GsdmlComposer.ProfinetLibrary.Gsdml.DeviceProfile.V220;

namespace GsdmlComposer.ProfinetLibrary.Gsdml
{
    public class ParameterRecordDataBase
    {
        private readonly ParameterRecordDataT _parameterRecord;
        protected readonly ConstEntry ConstData;
        private readonly RefEntryUnsigned8 _gsdmlVersion;
        /// <summary>
        /// TextId prefix that derived classes put before every field name.
        /// </summary>
        protected const string RecordStructure = "ParameterRecordDataItem.ParameterRecordDataStructure.";

        public ParameterRecordDataBase(ParameterRecordDataT parameterRecord)
        {
            _parameterRecord = parameterRecord;
            // Only the first Const element is used. All entries of the wrapper read and write
            // through this one ConstEntry.
            ConstData = new ConstEntry(parameterRecord.Const[0]);
            // This TextId is looked up without the RecordStructure prefix.
            _gsdmlVersion = new RefEntryUnsigned8(GetRefFromTextId("IDP_Param_GSDMLversion"), ConstData);
        }

        /// <summary>
        /// Returns null when the record has no Refs. Otherwise it returns the one Ref with a TextId
        /// equal to textId, ignoring case under the invariant culture, or null if none matches. Two
        /// matches make SingleOrDefault throw, so a duplicated TextId needs the indexed overload.
        /// </summary>
        protected ParameterRecordDataTRef GetRefFromTextId(string textId)
        {
            if (!_parameterRecord.RefSpecified)
                return null;

            return _parameterRecord.Ref.SingleOrDefault(s => s.TextIdSpecified &&
                                                             0 == string.Compare(s.TextId, textId,
                                                                 System.Globalization.CultureInfo.InvariantCulture,
                                                                 System.Globalization.CompareOptions.IgnoreCase));
        }

        /// <summary>
        /// Returns the index-th match, counted from zero in Ref order. An index past the last match
        /// yields the default instead of throwing.
        /// </summary>
        protected ParameterRecordDataTRef GetRefFromTextId(string textId, int index)
        {
            if (!_parameterRecord.RefSpecified)
                return null;

            return _parameterRecord.Ref.Where(s => s.TextIdSpecified &&
                                                   0 == string.Compare(s.TextId, textId,
                                                       System.Globalization.CultureInfo.InvariantCulture,
                                                       System.Globalization.CompareOptions.IgnoreCase))
                .ElementAtOrDefault(index);
        }

        [Browsable(false)]
        public byte GsdmlVersion
        {
            get { return _gsdmlVersion.Value; }
            set { _gsdmlVersion.Value = value; }
        }
    }
}
