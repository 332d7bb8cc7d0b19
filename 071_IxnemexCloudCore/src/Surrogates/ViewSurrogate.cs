/*
 * Converts View models to and from a protobuf-net contract. OverviewView is routed through
 * OverviewViewSurrogate, which is declared as a subtype under tag 10. Plain views carry Id, Name
 * and their parameter groups. The conversion in each direction checks for the overview subtype
 * first.
 */
using ProtoBuf;
using Ixnemex.Core.Models;
using Ixnemex.Cloud.Core.Models.Views;

namespace Ixnemex.Cloud.Core.Surrogates
{
    /// <summary>
    /// Provides the means to serialize ViewSurrogate with protobuffer
    /// </summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(OverviewViewSurrogate))]
    public class ViewSurrogate : ModelIdSurrogate
    {
        #region Properties
        /// <summary>
        /// Serialization tagnumber #1
        /// </summary>
        [ProtoMember(1)]
        public ParameterGroup[] Groups { get; set; } = new ParameterGroup[0];
        #endregion

        #region Operators
        public static implicit operator ViewSurrogate(View source)
        {
            if (source == null) return null;

            // The overview check comes first because an OverviewView is also a View; without it,
            // an overview would be written as a plain view holding only Id, Name and Groups.
            return source is OverviewView overview 
                ? (OverviewViewSurrogate) overview 
                : new ViewSurrogate
                {
                    Id = source.Id,
                    Name = source.Name,
                    Groups = source.Groups
                };
        }

        public static implicit operator View(ViewSurrogate surrogate)

        {
            // A surrogate that arrives as the overview subtype is turned back into an
            // OverviewView, and every other surrogate becomes a plain View.
            return surrogate is OverviewViewSurrogate overview 
                ? (OverviewView) overview 
                : new View(surrogate.Id, surrogate.Name, surrogate.Groups);
        }
        #endregion
    }
}
