/*
 * Bundles one update as a read-only triple of a mode, a header dictionary and a DatalogUpdateInfo
 * payload. The mode and payload are checked once in the constructor, and the getters only hand
 * back what was stored.
 */
using System.Collections.Immutable;
using System.ComponentModel;

namespace Ixnemex.Best.Common.Datalog
{
    public class DatalogUpdate
    {
        private readonly DatalogUpdateInfo mUpdateInfo;

        private readonly DatalogUpdateMode mUpdateMode;

        private readonly ImmutableDictionary<string, object> mHeaderInfo;

        public DatalogUpdate(DatalogUpdateMode updateMode, ImmutableDictionary<string, object> headerInfo, DatalogUpdateInfo info)
        {
            // Rejects any value not declared in DatalogUpdateMode, such as an arbitrary integer
            // cast to the enum.
            if (!System.Enum.IsDefined(typeof(DatalogUpdateMode), updateMode))
            {
                throw new InvalidEnumArgumentException(nameof(updateMode), (int)updateMode, typeof(DatalogUpdateMode));
            }

            if (info == null)
            {
                throw new System.ArgumentNullException(nameof(info));
            }

            mUpdateMode = updateMode;
            // headerInfo is not checked, so HeaderInfo can return null.
            mHeaderInfo = headerInfo;
            mUpdateInfo = info;
        }

        public DatalogUpdateInfo UpdateInfo
        {
            get
            {
                return mUpdateInfo;
            }
        }

        public DatalogUpdateMode UpdateMode
        {
            get
            {
                return mUpdateMode;
            }
        }

        public ImmutableDictionary<string, object> HeaderInfo
        {
            get
            {
                return mHeaderInfo;
            }
        }
    }
}
