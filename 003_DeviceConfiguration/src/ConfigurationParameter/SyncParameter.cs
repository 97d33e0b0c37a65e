using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;
using System;
using System.Diagnostics.Contracts;

namespace GsdmlComposer.DeviceConfiguration.ConfigurationParameter
{
	/// <summary>
	/// Provides easy access to the sync parameter objects
	/// </summary>	
    public class SyncParameter
	{
		/// <summary>
		/// Each field may be null when the device lacks that object; every accessor checks the
		/// matching Has* property first, reads then yield 0 or false, and writes are ignored.
		/// </summary>
		private readonly IObjectEntity _cobId;
		private readonly IObjectEntity _communicationCyclePeriod;
		private readonly IObjectEntity _synchronousWindowLength;

		/// <summary>
		/// Bit 30 of the stored COB-ID value; set means this device produces the sync message.
		/// </summary>
		internal const uint PRODUCER_BIT = 0x40000000;
        
        /// <summary>
        /// Keeps bits 0 to 28 only, so bits 29 to 31 are never part of the CobId value.
        /// </summary>
        private const uint COBID_MASK = 0x1FFFFFFF;

        /// <summary>
        /// Initializes a new instance of the <see cref="SyncParameter"/> class.
        /// </summary>
        /// <param name="device">The device that contains the sync objects.</param>
        public SyncParameter(IDevice device)
        {
            Contract.Requires(device != null);

            _cobId = device[SyncMessageObjectIndex];
            _communicationCyclePeriod = device[CommunicationCyclePeriodObjectIndex];
            _synchronousWindowLength = device[SynchronousWindowLengthObjectIndex];
        }

        /// <summary>
        /// Read before each CobId write so that changing the identifier keeps the current producer
        /// setting.
        /// </summary>
        private uint ConfigByte
        {
            get
            {
                if (!GeneratesSyncMessage)
                {
                    return 0;
                }

                return PRODUCER_BIT;
            }
        }

        /// <summary>
        /// Gets the index of the sync message object.
        /// </summary>
        /// <value>The index of the sync message object.</value>
        public static ushort SyncMessageObjectIndex
        { get { return 0x1005; } }

        /// <summary>
        /// Gets the index of the CommunicationCyclePeriod object.
        /// </summary>
        /// <value>The index of the CommunicationCyclePeriod object.</value>
        public static ushort CommunicationCyclePeriodObjectIndex
        { get { return 0x1006; } }

        /// <summary>
        /// Gets the index of the SynchronousWindowLength object.
        /// </summary>
        /// <value>The index of the SynchronousWindowLength object.</value>
        public static ushort SynchronousWindowLengthObjectIndex
        { get { return 0x1007; } }

        /// <summary>
		/// Gets a value indicating whether this instance has a sync parameter.
		/// </summary>
		/// <value><c>true</c> if this instance has sync parameter; otherwise, <c>false</c>.</value>
		public bool HasSyncParameter
		{
			get { return _cobId != null; }
		}

        /// <summary>
        /// Gets a value indicating whether this instance has a communication cycle period.
        /// </summary>
        /// <value><c>true</c> if this instance has communication cycle period; otherwise, <c>false</c>.</value>
        public bool HasCommunicationCyclePeriod
        {
            get { return _communicationCyclePeriod != null; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a synchronous window length.
        /// </summary>
        /// <value><c>true</c> if this instance has synchronous window length; otherwise, <c>false</c>.</value>
        public bool HasSynchronousWindowLength
        {
            get { return _synchronousWindowLength != null; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance generates sync message.
        /// </summary>
        /// <value><c>true</c> if this instance generates sync message; otherwise, <c>false</c>.</value>
        public bool GeneratesSyncMessage
        {
            get
            {
                if (!HasSyncParameter)
                {
                    return false;
                }

                // An empty parameter value falls back to the default value; an unparsable default
                // counts as not producing.
                if (String.IsNullOrEmpty(_cobId.ParameterValue))
                {
                    if (EdsValueParser.TryParseUnsignedInteger32(_cobId.DefaultValue, out uint value))
                    {
                        return (value & PRODUCER_BIT) == PRODUCER_BIT;
                    }

                    return false;
                }

                return (_cobId.GetUInt32() & PRODUCER_BIT) == PRODUCER_BIT;
            }
            set
            {
                // Comparing with the current state first avoids a write when nothing would change.
                if (!HasSyncParameter || value == GeneratesSyncMessage)
                {
                    return;
                }

                if (value)
            	{
					// For example, a stored 0x00000080 becomes 0x40000080.
					_cobId.SetValue(CobId | PRODUCER_BIT);
				}
                else
				{
					// CobId is already masked, so this write clears bit 30 along with bits 29 and
					// 31: a stored 0x40000080 becomes 0x00000080.
					_cobId.SetValue(CobId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the cob identifier.
        /// </summary>
        /// <value>The cob identifier.</value>
        public uint CobId
        {
            get
            {
                if (!HasSyncParameter)
                {
                    return 0;
                }

                // Same fallback as GeneratesSyncMessage: an empty parameter value uses the default
                // value, and an unparsable default reads as 0.
                if (String.IsNullOrEmpty(_cobId.ParameterValue))
                {
                    if (EdsValueParser.TryParseUnsignedInteger32(_cobId.DefaultValue, out uint value))
                    {
                        return value & COBID_MASK;
                    }

                    return 0;
                }

                return _cobId.GetUInt32() & COBID_MASK;
            }
            set
            {
                if (HasSyncParameter)
                {
					// Bits 29 to 31 of the argument are dropped and only the producer bit is put
					// back. With the producer on, 0xC0000080 is stored as 0x40000080.
					_cobId.SetValue((value & COBID_MASK) | ConfigByte); 
				}
            }
        }

        /// <summary>
        /// Gets or sets the communication cycle period.
        /// </summary>
        /// <value>The communication cycle period.</value>
        public uint CommunicationCyclePeriod
        {
            get
            {
                if (!HasCommunicationCyclePeriod)
                {
                    return 0;
                }

                return _communicationCyclePeriod.GetUInt32();
            }
            set
            {
                if (HasCommunicationCyclePeriod)
                {
                    _communicationCyclePeriod.SetValue(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the length of the synchronous window.
        /// </summary>
        /// <value>The length of the synchronous window.</value>
        public uint SynchronousWindowLength
        {
            get
            {
                if (!HasSynchronousWindowLength)
                {
                    return 0;
                }

                return _synchronousWindowLength.GetUInt32();
            }
            set
            {
                if (HasSynchronousWindowLength)
                {
                    _synchronousWindowLength.SetValue(value);
                }
            }
        }

        /// <summary>
        /// Gets the maximum synchronous window length.
        /// </summary>
        /// <value>
        /// The maximum synchronous window length.
        /// </value>
        public uint SynchronousWindowLengthMaximum
        {
            get
            {
                if (!HasSynchronousWindowLength)
                {
                    return 0;
                }

                // Convert.ToUInt32 throws rather than truncating when the maximum lies outside the
                // uint range.
                return Convert.ToUInt32(NumericalValues.Maximum(_synchronousWindowLength));
            }
        }

        /// <summary>
        /// Gets the minimum synchronous window length.
        /// </summary>
        /// <value>
        /// The minimum synchronous window length.
        /// </value>
        public uint SynchronousWindowLengthMinimum
        {
            get
            {
                if (!HasSynchronousWindowLength)
                {
                    return 0;
                }

                // Convert.ToUInt32 throws rather than truncating when the minimum lies outside the
                // uint range.
                return Convert.ToUInt32(NumericalValues.Minimum(_synchronousWindowLength));
            }
        }

        /// <summary>
        /// Gets the minimum communication cycle period.
        /// </summary>
        /// <value>
        /// The minimum communication cycle period.
        /// </value>
        public uint CommunicationCyclePeriodMinimum
        {
            get
            {
                if (!HasCommunicationCyclePeriod)
                {
                    return 0;
                }

                return Convert.ToUInt32(NumericalValues.Minimum(_communicationCyclePeriod));
            }
        }

        /// <summary>
        /// Gets the maximum communication cycle period.
        /// </summary>
        /// <value>
        /// The maximum communication cycle period.
        /// </value>
        public uint CommunicationCyclePeriodMaximum
        {
            get
            {
                if (!HasCommunicationCyclePeriod)
                {
                    return 0;
                }

                return Convert.ToUInt32(NumericalValues.Maximum(_communicationCyclePeriod));
            }
        }
    }
}
