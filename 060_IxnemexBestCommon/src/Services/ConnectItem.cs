// using Ixnemex.Core.SetupVariants.Options.Connect; (namespace declared nowhere in the suite)

namespace Ixnemex.Best.Common.Services
{
    public struct ConnectItem
    {
        /// <summary>
        /// NodeAddress always starts at 1. The address field is shown only when maxNodeAddress
        /// exceeds 1, so the default of 1, and also 0 or negatives, hide it.
        /// </summary>
        public ConnectItem(string id, string name, string description, string image, int maxNodeAddress = 1)
        {
            this.Id = id;
            this.Name = name;
            this.Description = description;
            this.Image = image;
            NodeAddressVisible = maxNodeAddress > 1;
            NodeAddress = 1;
            MaxNodeAddress = maxNodeAddress;
        }


        public string Id { get; }

        public string Name { get; }

        public string Description { get; }

        public string Image { get; }

        public bool NodeAddressVisible { get; }

        public int NodeAddress { get; set; }

        /// <summary>
        /// NodeAddressVisible is fixed in the constructor, so raising MaxNodeAddress later does not
        /// make the field visible.
        /// </summary>
        public int MaxNodeAddress { get; set; }

    }
}
