/*
 * Per-record flags kept on a record's UserData, not its bytes.
 */
namespace GsdmlComposer.ProfinetLibrary.Gsdml.DeviceProfile.V220
{
    public class CanOpenManagerParameterUserData
    {
        public bool LoadedFromProject;
        public bool PNCompatibilityMode;
    }
}
