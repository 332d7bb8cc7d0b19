/*
 * Holds a signed-in user's profile and OpenID Connect tokens as a protobuf record. Members 1 to 8
 * are wire tags, and renumbering them breaks reading data serialized under the old tags. Token and
 * time setters are internal.
 */
using pb = global::ProtoBuf;
using System;

namespace Ixnemex.Best.Cloud.Model
{
    [pb::ProtoContract()]
    public class UserIdentity
    {

        [pb::ProtoMember(1)]
        public string Name { get; set; }

        [pb::ProtoMember(2)]
        public string Email { get; set; }

        [pb::ProtoMember(3)]
        public string UserId { get; set; }

        [pb::ProtoMember(4)]
        public string AccessToken { get; internal set; }

        [pb::ProtoMember(5)]
        public string IdentityToken { get; internal set; }

        [pb::ProtoMember(6)]
        public string RefreshToken { get; internal set; }

        [pb::ProtoMember(7)]
        public DateTime AccessTokenExpiration { get; internal set; }

        [pb::ProtoMember(8)]
        public DateTime AuthenticationTime { get; internal set; }
    }
}
