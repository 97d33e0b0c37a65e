/*
 * Reads the consumer heartbeat object 0x1016 from a device and exposes each of its sub-entries as
 * an editable pair of node id and heartbeat time. ConsumerHeartbeatRecord looks the object up
 * once. It then wraps every sub-entry except sub-index 0 in a ConsumerHeartbeat, which unpacks the
 * entry's 32-bit value. Setting either field packs both fields back into the entry and calls the
 * DataChanged callback.
 */
namespace GsdmlComposer.DeviceConfiguration.ComplexDataTypes
{
    using Interfaces;
    using Util;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ConsumerHeartbeatRecord
    {
        private readonly IObjectEntity _object;
        private readonly IObjectCollection _data;
        public Action DataChanged;

        public ConsumerHeartbeatRecord(IDevice device)
        {
            _object = device[0x1016];
            // The device may lack object 0x1016, and then _data stays null and Available is false.
            if (_object != null)
                _data = _object.ObjectCollection;
        }

        public static ushort ObjectIndex
        {
            get { return 0x1016; }
        }

        public bool Available
        {
            get
            {
                return _data != null;
            }
        }

        public IEnumerable<ConsumerHeartbeat> Consumer
        {
            get
            {
                if (!Available)
                    return Enumerable.Empty<ConsumerHeartbeat>();
                // Every enumeration builds new wrappers, and each takes DataChanged as it is at
                // that moment, so a handler assigned later does not reach wrappers already made.
                return _data.Where(a => a.SubIndex > 0).Select(a => new ConsumerHeartbeat(a, DataChanged));
            }
        }
    }

    public class ConsumerHeartbeat
    {
        private readonly IObjectEntity _object;
        private MyUInt32 _data;
        private Action _dataChanged;

        public ConsumerHeartbeat(IObjectEntity entry, Action dataChanged)
        {
            _object = entry;
            _dataChanged = dataChanged;
            _data = new MyUInt32(entry.GetUInt32());
        }

        public int NodeId
        {
            get { return _data.NodeId; }
            set
            {
                // An unchanged value returns early, so the entry is not written and no change is
                // reported.
                if (NodeId == value)
                    return;
                // A value the entry rejects is stored as node id 0.
                _data.NodeId = _object.IsValidValue(value) ? (byte)value : (byte)0;
                Field_NodeId();
                if (_dataChanged != null)
                    _dataChanged();
            }
        }

        public ushort HeartbeatTime
        {
            get { return _data.Time; }
            set
            {
                if (HeartbeatTime == value)
                    return;
                _data.Time = value;
                // The helper writes the whole packed value, so this call also stores the time.
                Field_NodeId();
                if (_dataChanged != null)
                    _dataChanged();
            }
        }

        private void Field_NodeId()
        {
            _object.SetValue(_data.ParameterValue);
        }

        struct MyUInt32
        {
            private byte nodeId;
            private ushort time;

            public MyUInt32(uint value)
            {
                // The low 16 bits are the time, bits 16 to 23 the node id, and bits 24 to 31 are
                // dropped; for example, 0x00050064 gives node 5 and time 100.
                time = (ushort)(value & 0xFFFF);
                nodeId = (byte)((value >> 16) & 0xFF);
            }

            public MyUInt32(byte nid, ushort t)
            {
                nodeId = nid;
                time = t;
            }

            public ushort Time
            {
                get { return time; }
                set { time = value; }
            }

            public byte NodeId
            {
                get { return nodeId; }
                set { nodeId = value; }
            }

            public uint ParameterValue
            {
                get
                {
                    // This is the inverse of the uint constructor: node 5 and time 100 pack to
                    // 0x00050064.
                    return (((uint)nodeId) << 16) | (uint)time;
                }
            }
        }
    }
}
