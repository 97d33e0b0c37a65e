/*
 * Fills in empty parameter values of a device's objects from their declared default values,
 * resolving node-relative defaults of the form "$NODEID+offset" against the device's node ID.
 * SetParameterValueToDefault walks each top-level object and then its direct sub-objects, passing
 * each one to ApplyDefaultValue. ApplyDefaultValue writes a value only when a default exists and
 * no value is already set, so values that are already configured are kept. GetDefaultValue does
 * the resolution. A FormatException from it propagates out of the walk, and any objects already
 * filled before the failure keep their new values.
 */
using GsdmlComposer.DeviceConfiguration.Enums;
using GsdmlComposer.DeviceConfiguration.Interfaces;
using GsdmlComposer.DeviceConfiguration.Util;
using System;

namespace GsdmlComposer.DeviceConfiguration.Configuration
{
    public static class CanConfigurator
    {
        public static void SetParameterValueToDefault(IDevice device)
        {
            foreach (IObjectEntity obj in device.AllObjects)
            {
                ApplyDefaultValue(device, obj);

                foreach (IObjectEntity subObj in obj.SubObjects)
                {
                    ApplyDefaultValue(device, subObj);
                }
            }
            return;
        }


        /// <summary>
        /// The two guard clauses make this idempotent: an object that has been filled once is
        /// skipped on later calls, so running the walk again never overwrites it.
        /// </summary>
        private static void ApplyDefaultValue(IDevice device, IObjectEntity objectEntity)
        {
            if (string.IsNullOrEmpty(objectEntity.DefaultValue))
            return;

            if (!string.IsNullOrEmpty(objectEntity.ParameterValue))
            return;

            var defaultValue = GetDefaultValue(device, objectEntity);
            objectEntity.ParameterValue = defaultValue;
            return;
        }

        /// <summary>
        /// Public so callers can resolve a default without assigning it. It assumes DefaultValue is
        /// not null, because the method dereferences it directly.
        /// </summary>
        public static string GetDefaultValue(IDevice device, IObjectEntity objectEntity)
        {
            {
                string defaultValue = objectEntity.DefaultValue;
                // The prefix match ignores case, so "$nodeid+2" is also treated as node-relative.
                if (defaultValue.StartsWith("$NODEID", StringComparison.InvariantCultureIgnoreCase))
                {
                    string[] splitted = defaultValue.Split('+');
                    // Exactly one '+' is accepted, so a bare "$NODEID" or "$NODEID+1+2" falls
                    // through to the exception.
                    if (splitted.Length == 2)
                    {
                        // The data type picks the parser. If unsigned parsing fails, the signed
                        // branch below is skipped and the method throws. For example, with NodeId
                        // 5 and an offset that parses to 128, the value 133 is formatted as hex.
                        if (DataType.IsUnsigned(objectEntity))
                        {
                            ulong valueU;
                            bool successU = EdsValueParser.TryParseUnsignedInteger64(splitted[1], out valueU);
                            if (successU)
                            {
                                return EdsValueFormatter.IntToStringHex(valueU + (uint)device.NodeId);
                            }
                        }

                        if (!DataType.IsUnsigned(objectEntity))
                        {
                            long valueI;
                            bool successI = EdsValueParser.TryParseSignedInteger64(splitted[1], out valueI);
                            if (successI)
                            {
                                return EdsValueFormatter.IntToStringHex(valueI + (uint)device.NodeId);
                            }
                        }


                    }
                    throw new FormatException(string.Format("Node-ID '{0}' could not be added to object '{1}'. Default value does not contain $NODEID", device.NodeId, objectEntity.Name));
                }
                return defaultValue;
            }
        }
    }
}
