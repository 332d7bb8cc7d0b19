/*
 * Registers creation delegates under string ids, checks whether an id is registered, and creates
 * data log items by id and name.
 */
namespace Ixnemex.Best.Common;

using System;
using Ixnemex.Best.Common.Datalog;

public interface IDataLogItemFactory
{
    bool RegisterCreateMethod(string id, Func<string, IDataLogItem> createMethod);

    IDataLogItem Create(string id, string name);

    bool IsRegistered(string id);
}
