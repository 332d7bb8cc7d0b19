/*
 * Carries the schema name inside the DbContext options so it can be read back from them. It
 * registers and validates nothing, and only adds the schema to the options' log fragment and debug
 * information.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.DependencyInjection;

namespace Best.Core.Database;

/// <summary>
/// Remembers the schema a DbContext asked for; read back through ModuleSchema.SchemaOf.
/// </summary>
public sealed class ModuleSchemaExtension : IDbContextOptionsExtension
{
    public ModuleSchemaExtension(string schema)
    {
        Schema = schema;
    }

    public string Schema { get; }

    public DbContextOptionsExtensionInfo Info => new ExtensionInfo(this);

    public void ApplyServices(IServiceCollection services)
    {
        // Nothing to register.
    }

    public void Validate(IDbContextOptions options)
    {
        // Nothing to validate.
    }

    sealed class ExtensionInfo : DbContextOptionsExtensionInfo
    {
        public ExtensionInfo(ModuleSchemaExtension extension) : base(extension)
        {
        }

        ModuleSchemaExtension Owner => (ModuleSchemaExtension)Extension;

        public override bool IsDatabaseProvider => false;

        public override string LogFragment => $"ModuleSchema={Owner.Schema} ";

        /// <summary>
        /// Every instance hashes to zero and matches any other of this type, so contexts that
        /// differ only in schema share one internal service provider. The schema is kept apart in
        /// the model cache key instead.
        /// </summary>
        public override int GetServiceProviderHashCode() => 0;

        public override bool ShouldUseSameServiceProvider(DbContextOptionsExtensionInfo other) =>
            other is ExtensionInfo;

        public override void PopulateDebugInfo(IDictionary<string, string> debugInfo)
        {
            debugInfo["Best.Core:ModuleSchema"] = Owner.Schema;
        }
    }
}
