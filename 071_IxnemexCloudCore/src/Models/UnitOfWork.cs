/*
 * Collects the entities added, updated and removed within one unit of work, and
 * protobuf-serializes the four lists from their private fields as tags 1 to 4. The add, update and
 * remove methods keep an entity in one kind of change only: each scans the other lists with
 * List.Contains, which uses the entity's Equals, and throws ArgumentException on a conflict. An
 * update takes two calls, BeforeUpdateEntity filling UpdatedOldEntities and AfterUpdateEntity
 * filling UpdatedNewEntities.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Cloud.Core.Protobuf;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models
{
    [ProtoContract]
    /// <summary>
    /// Denne klasse kan indeholde et unit of work, det vil sige flere ændringer der tilsammen udgøres som et arbejdslys.
    /// </summary>
    public class UnitOfWork : RedisObject
    {
        #region methods
        [ProtoMember(1)]
        private List<RedisObject> _AddedEntities = new List<RedisObject>();
        [ProtoMember(2)]
        private List<RedisObject> _UpdatedOldEntities = new List<RedisObject>();
        [ProtoMember(3)]
        private List<RedisObject> _UpdatedNewEntities = new List<RedisObject>();
        [ProtoMember(4)]
        private List<RedisObject> _RemovedEntities = new List<RedisObject>();


        /// <summary>
        /// The properties return the live lists, so callers can change them directly and bypass the
        /// checks in the methods below.
        /// </summary>
        public List<RedisObject> AddedEntities { get { return _AddedEntities; } }

        public List<RedisObject> UpdatedOldEntities { get { return _UpdatedOldEntities; } }
        public List<RedisObject> UpdatedNewEntities { get { return _UpdatedNewEntities; } }

        public List<RedisObject> RemovedEntities { get { return _RemovedEntities; } }

        /// <summary>
        /// Adding the same entity twice is a no-op, so it appears once in AddedEntities.
        /// </summary>
        public void AddEntity(RedisObject entity)
        {
            if (_AddedEntities.Contains(entity))
            {
                // Allerede tilføjet sidste gang
                return;
            }
            if (_UpdatedOldEntities.Contains(entity))
            {
                throw new ArgumentException(nameof(entity) + " is added after been modified");
            }
            if (_UpdatedNewEntities.Contains(entity))
            {
                throw new ArgumentException(nameof(entity) + " is added after been modified");
            }
            if (_RemovedEntities.Contains(entity))
            {
                throw new ArgumentException(nameof(entity) + " is both removed and added");
            }

            _AddedEntities.Add(entity);
        }
        /// <summary>
        /// Must come before AfterUpdateEntity for the same entity, because once the entity is in
        /// UpdatedNewEntities this throws. There is no duplicate check, so two calls put the entity
        /// in UpdatedOldEntities twice.
        /// </summary>
        public void BeforeUpdateEntity(RedisObject entity)
        {
            if (_AddedEntities.Contains(entity))
            {
                throw new ArgumentException(nameof(UnitOfWork)+" does not support updates while being created. Add the new values before inserting into " + nameof(UnitOfWork));
            }
            if (_RemovedEntities.Contains(entity))
            {
                throw new ArgumentException(nameof(entity) + " is both removed and modified");
            }
            if (_UpdatedNewEntities.Contains(entity))
            {
                throw new ArgumentException(nameof(entity) + " is added after been modified");
            }

            _UpdatedOldEntities.Add(entity);

        }
        /// <summary>
        /// UpdatedOldEntities is not checked, so this succeeds without a prior BeforeUpdateEntity,
        /// and repeated calls add duplicates.
        /// </summary>
        public void AfterUpdateEntity(RedisObject entity)
        {
            if (_AddedEntities.Contains(entity))
            {
                throw new ArgumentException(nameof(UnitOfWork) + " does not support updates while being created. Add the new values before inserting into " + nameof(UnitOfWork));
            }
            if (_RemovedEntities.Contains(entity))
            {
                throw new ArgumentException(nameof(entity) + " is both removed and modified");
            }
            _UpdatedNewEntities.Add(entity);

        }
        /// <summary>
        /// Throws if the entity was added or updated in this unit; removing it twice lists it
        /// twice.
        /// </summary>
        public void RemoveEntity(RedisObject entity)
        {
            if (_AddedEntities.Contains(entity))
            {
                throw new ArgumentException(nameof(UnitOfWork) + " does not support updates while being created. Add the new values before inserting into " + nameof(UnitOfWork));
            }
            if (_UpdatedOldEntities.Contains(entity))
            {
                throw new ArgumentException(nameof(entity) + " is added after been modified");
            }
            if (_UpdatedNewEntities.Contains(entity))
            {
                throw new ArgumentException(nameof(entity) + " is added after been modified");
            }
            _RemovedEntities.Add(entity);
        }

        #endregion
    }
}
