/*
 * Pairs a string identifier with an untyped value. Neither is checked for null, and neither can be
 * reassigned after construction.
 */
namespace Ixnemex.Best.Common.Datalog
{
    public class ValueInfo
    {
        private readonly string mId;

        private readonly object mValue;

        public ValueInfo(string id, object value)
        {
            mId = id;
            mValue = value;
        }

        public string Id
        {
            get
            {
                return mId;
            }
        }

        public object Value
        {
            get
            {
                return mValue;
            }
        }
    }
}
