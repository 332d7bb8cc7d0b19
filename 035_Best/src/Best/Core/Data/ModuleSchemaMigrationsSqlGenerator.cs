using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Update;

namespace Best.Core.Data;

/// <summary>
/// Migrations SQL generator for a module DbContext. When the context's options carry a module schema, every
/// migration operation is rewritten to that schema before the SQL is generated. This covers schema-bearing
/// operations, data operations and table names in raw SQL.
/// </summary>
public sealed class ModuleSchemaMigrationsSqlGenerator : SqlServerMigrationsSqlGenerator
{
    private readonly string? schema;

    public ModuleSchemaMigrationsSqlGenerator(
        MigrationsSqlGeneratorDependencies dependencies,
        ICommandBatchPreparer commandBatchPreparer,
        IDbContextOptions options) : base(dependencies, commandBatchPreparer)
    {
        // A null result means no module schema, and Generate then passes operations through
        // untouched.
        schema = ModuleSchema.SchemaOf(options);
    }

    public override IReadOnlyList<MigrationCommand> Generate(
        IReadOnlyList<MigrationOperation> operations,
        IModel? model = null,
        MigrationsSqlGenerationOptions generateOptions = MigrationsSqlGenerationOptions.Default)
    {
        // Without a module schema the operations are generated unchanged.
        var toGenerate = schema is null ? operations : Rewrite(operations, model, schema);
        return base.Generate(toGenerate, model, generateOptions);
    }

    public static List<MigrationOperation> Rewrite(
        IReadOnlyList<MigrationOperation> operations,
        IModel? model,
        string schema)
    {
        // Every model-mapped table (model-wide, so seed data into a base table is qualified too).
        var modelTables = model?.GetEntityTypes()
            .Select(e => e.GetTableName())
            .Where(n => n is not null)
            .Select(n => n!)
            .Distinct()
            .ToList() ?? [];
        var rewritten = new List<MigrationOperation>();
        foreach (var operation in operations)
        {
            if (operation is SqlOperation sql)
            {
                // Raw SQL that touches usp_CleanupData is dropped from the rewritten set.
                if (sql.Sql.Contains("usp_CleanupData", StringComparison.OrdinalIgnoreCase)) continue;
                // The operation is changed in place, not copied, so callers holding the original
                // list see the rewritten SQL.
                sql.Sql = QualifyTables(sql.Sql, modelTables, schema);
                rewritten.Add(sql);
                continue;
            }

            // Column types are filled before SetSchema so the relational lookup uses the
            // operation's own schema, not the module schema.
            if (model is not null)
                FillColumnTypes(operation, model);
            SetSchema(operation, schema);
            rewritten.Add(operation);
        }

        return rewritten;
    }

    /// <summary>
    /// Qualifies a table name after FROM/JOIN/UPDATE/INTO with the schema. Longest first, so a longer name is
    /// not cut at a shorter one that starts it. [Table] is qualified too; names that already carry a prefix are left as they are.
    /// </summary>
    public static string QualifyTables(string sql, IReadOnlyCollection<string> tables, string schema)
    {
        foreach (var t in tables.OrderByDescending(t => t.Length))
        {
            // Each table name is matched only directly after the keyword and whitespace, so a name
            // already carrying a prefix such as dbo.Orders is not matched. The lookahead stops a
            // partial match, so Orders2 is untouched. With schema m, "UPDATE Orders SET" becomes
            // "UPDATE [m].[Orders] SET".
            var pattern = $@"(?<=\b(?:UPDATE|FROM|INTO|JOIN)\s+)(?:\[{Regex.Escape(t)}\]|{Regex.Escape(t)})(?![\w.\]])";
            sql = Regex.Replace(sql, pattern, $"[{schema}].[{t}]", RegexOptions.IgnoreCase);
        }
        return sql;
    }

    /// <summary>
    /// Data operations that lack column types get the store types from the model's relational mapping. No live
    /// DB connection is needed. Column types stay unset when the table or any of its columns is not mapped.
    /// </summary>
    private static void FillColumnTypes(MigrationOperation operation, IModel model)
    {
        string[]? StoreTypes(string table, string? tableSchema, string[] columns)
        {
            var dbTable = model.GetRelationalModel().FindTable(table, tableSchema);
            if (dbTable is null) return null;
            var types = columns
                .Select(c => dbTable.FindColumn(c)?.StoreType)
                .ToArray();
            // This is all or nothing. If one column has no store type, null is returned and the
            // operation keeps unset types.
            return types.All(t => t is not null) ? types! : null;
        }

        switch (operation)
        {
            case InsertDataOperation insert when insert.ColumnTypes is null:
                insert.ColumnTypes = StoreTypes(insert.Table, insert.Schema, insert.Columns);
                break;
            case UpdateDataOperation update:
                // Key types and value types are filled independently, so one can stay null while
                // the other is set.
                update.KeyColumnTypes ??= StoreTypes(update.Table, update.Schema, update.KeyColumns);
                update.ColumnTypes ??= StoreTypes(update.Table, update.Schema, update.Columns);
                break;
            case DeleteDataOperation delete when delete.KeyColumnTypes is null:
                delete.KeyColumnTypes = StoreTypes(delete.Table, delete.Schema, delete.KeyColumns);
                break;
        }
    }

    /// <summary>
    /// Migration ops are public settable members -- reflect instead of enumerating every op type. Unset
    /// Schema/PrincipalSchema become the module schema; nested operations and operation collections are walked too.
    /// </summary>
    private static void SetSchema(object operation, string schema)
    {
        foreach (var prop in operation.GetType().GetProperties())
        {
            if (prop.PropertyType == typeof(string) && prop.CanWrite
                && prop.Name is "Schema" or "PrincipalSchema")
            {
                // Only a null schema is replaced. An operation that names its own schema keeps it.
                if (prop.GetValue(operation) is null) prop.SetValue(operation, schema);
                continue;
            }
            if (typeof(MigrationOperation).IsAssignableFrom(prop.PropertyType)
                && prop.GetValue(operation) is { } child)
            {
                SetSchema(child, schema);
                continue;
            }
            // String is excluded because it is itself IEnumerable of char. Indexers are skipped
            // because GetValue would need arguments.
            if (prop.PropertyType != typeof(string)
                && typeof(System.Collections.IEnumerable).IsAssignableFrom(prop.PropertyType)
                && prop.GetIndexParameters().Length == 0
                && prop.GetValue(operation) is System.Collections.IEnumerable enumerable)
            {
                foreach (var item in enumerable)
                    if (item is MigrationOperation child_)
                        SetSchema(child_, schema);
            }
        }
    }
}
