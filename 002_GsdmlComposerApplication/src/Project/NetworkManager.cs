using System.Collections.Generic;
using System.Linq;

namespace GsdmlComposer.Application.Project
{
    /// <summary>
    /// The network of a project: its groups, and the devices they hold.
    /// </summary>
    public class NetworkManager
    {
        private readonly List<Group> _groups;

        /// <summary>A new network with one empty group.</summary>
        public NetworkManager()
            : this(new[] { new Group(0, 0, "Devices") })
        {
        }

        public NetworkManager(IEnumerable<Group> groups)
        {
            _groups = groups.ToList();
        }

        public IEnumerable<Group> Groups
        {
            get { return _groups; }
        }

        /// <summary>The devices of all groups, group by group.</summary>
        public IList<GroupItem> Devices
        {
            get { return _groups.SelectMany(g => g.Devices).ToList(); }
        }
    }
}
