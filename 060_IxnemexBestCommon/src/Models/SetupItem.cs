using Ixnemex.Core.Models;
using System;

namespace Ixnemex.Best.Common.Models
{
    /// <summary>
    /// One step in a chain of setup choices; most display data is delegated to the wrapped
    /// description.
    /// </summary>
    public class SetupItem : ModelId
    {
        private readonly SetupItemDescription _item;

        private Guid _productSelection;

        private SetupItem _nextItem;

        private bool _legacy;

        /// <summary>
        /// item must not be null, because its id and name are read in the base call.
        /// </summary>
        /// <summary>
        /// No item: a choice handler asked for the items of the root starts at the top of its tree.
        /// </summary>
        public static readonly SetupItem RootSetupItem = null;

        public SetupItem(SetupItemDescription item, Guid productSelection, bool legacy = false)
            : base(item.Id, item.Name)
        {
            _item = item;
            ProductSelection = productSelection;
            Legacy = legacy;
        }

        /// <summary>
        /// True when a product is attached, which marks the end of a selection path; Guid.Empty
        /// means a further choice is needed.
        /// </summary>
        public bool UltimateSelection => ProductSelection != Guid.Empty;

        public Guid ProductSelection
        {
            get { return _productSelection; }
            private set { _productSelection = value; }
        }

        /// <summary>
        /// Follows NextSetupItem to the end of the chain. A cycle would recurse until the stack
        /// overflows.
        /// </summary>
        public SetupItem LastItem => NextSetupItem?.LastItem ?? this;

        public SetupItem NextSetupItem
        {
            get { return _nextItem; }
            set { _nextItem = value; }
        }

        public bool Legacy
        {
            get => _legacy;
            set => _legacy = value;
        }

        #region delegated members
        public object Image => _item.Image;

        public string ImageName => _item.ImageName;

        public string NameKey => _item.NameKey;

        public string[] NameAndInfo => _item.NameAndInfo;

        public string Description => _item.Description;

        public string SelectionTypeName => _item.SelectionTypeName;

        /// <summary>
        /// The only delegated member guarded with ?., yet _item is already dereferenced in the
        /// constructor.
        /// </summary>
        public string CustomerId => _item?.CustomerId;

        /// <summary>
        /// Counts as expert either by description type or by the ExpertOnly flag.
        /// </summary>
        public bool IsExpertSetupItem => _item is ExpertSetupItemDescription || _item.ExpertOnly;
        public bool IsSearchable => _item.IsSearchable;
        #endregion

        public string OutputKey => _item.OutputKey;
    }
}
