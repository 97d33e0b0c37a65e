using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GsdmlComposer.DeviceConfiguration.Entities
{
    public partial class Comments : ISerializable
    {
        private Comments()
            : base("Comments")
        {
            _lines = new List<string>();
        }
    }
}
