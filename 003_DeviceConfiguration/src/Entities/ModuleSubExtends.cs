/*
 * Keeps a module number together with its own list of sub-extend entries. Entries assigned through
 * SubExtends are wrapped in new ObjectEntity copies, and every read returns a fresh list, so the
 * internal list is never handed out. Serialization stores the list and the number under fixed keys
 * that the protected constructor reads back.
 */
namespace GsdmlComposer.DeviceConfiguration.Entities
{
    using Interfaces;
    using Util;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    [Serializable]
    public class ModuleSubExtends : ConfigSection, IModuleSubExtends, ISerializable
    {
        private readonly List<IObjectEntity> _subExtends;

        protected ModuleSubExtends(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _subExtends = new List<IObjectEntity>();
            ModuleNumber = info.GetString("ModuleProperty");
            // This replaces the empty list created above with the deserialized one, and its key
            // must match the one written in GetObjectData.
            _subExtends = (List<IObjectEntity>)info.GetValue("SubExtend", typeof(List<IObjectEntity>));
        }

        public ModuleSubExtends(IModuleSubExtends moduleSubExtends)
            : base(moduleSubExtends)
        {
            _subExtends = new List<IObjectEntity>();
            SubExtends = moduleSubExtends.SubExtends;
            ModuleNumber = moduleSubExtends.ModuleNumber;
        }

        public string NrOfEntries
        {
            get
            {
                // The count is returned as text, so three entries give "3".
                return _subExtends.Count.ToString();
            }
        }

        public virtual IEnumerable<IObjectEntity> SubExtends
        {
            get
            {
                return new List<IObjectEntity>(_subExtends);
            }
            set
            {
                //Ensure that entries will not be referenced.
                _subExtends.Clear();
                _subExtends.AddRange(value.Select(a => new ObjectEntity(a)).Cast<IObjectEntity>());
            }
        }

        private string _moduleNumber;

        public string ModuleNumber
        {
            get
            {
                return _moduleNumber;
            }
            set
            {
                _moduleNumber = value;
            }
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base section data is written first, then this class's two values.
            base.GetObjectData(info, context);
            info.AddValue("SubExtend", _subExtends);
            info.AddValue("ModuleProperty", ModuleNumber);
        }
    }
}
