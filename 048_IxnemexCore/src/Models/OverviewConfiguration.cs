/*
 * Maps overview positions to client view ids, each position holding one view.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Core.Models
{
	public class OverviewConfiguration : ModelBase
	{
		public OverviewConfiguration()
		{

		}

		public void AddClientView(OverviewPosition position, ViewId clientViewId)
		{
			// Dictionary.Add throws if the position is already taken.
			_posClientIdRelation.Add(position, clientViewId);
		}

		public ViewId GetClientViewId(OverviewPosition position)
		{
			ViewId clientViewId = ViewId.None;
			if (_posClientIdRelation.TryGetValue(position, out clientViewId))
			{
				return clientViewId;
			}

			return ViewId.None;
		}

		/// <summary>
		/// Reverse lookup scans pairs in dictionary order; for an unknown view id it returns
		/// default(OverviewPosition).
		/// </summary>
		public OverviewPosition GetOverviewPosition(ViewId clientViewId)
		{
			return _posClientIdRelation.FirstOrDefault(x => x.Value == clientViewId).Key;
		}

		private Dictionary<OverviewPosition, ViewId> _posClientIdRelation = new Dictionary<OverviewPosition, ViewId>();
	}
}
