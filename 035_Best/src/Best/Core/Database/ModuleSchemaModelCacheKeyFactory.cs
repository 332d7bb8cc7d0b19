using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Best.Core.Database;

/// <summary>
/// Keeps the model cache apart for contexts that differ only in the schema they asked
/// for.
/// </summary>
public sealed class ModuleSchemaModelCacheKeyFactory : IModelCacheKeyFactory
{
    /// <summary>
    /// Schema is part of the key, so the same context type gets one model per schema, and another
    /// for design time.
    /// </summary>
    public object Create(DbContext context, bool designTime) =>
        (context.GetType(), ModuleSchema.SchemaOf(context), designTime);
}
