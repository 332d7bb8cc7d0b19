/*
 * Reads a read-only SQLite product database through Dapper and exposes its enums, units,
 * registers, parameters, client views, alarm types and setup variants as the product configuration
 * of one device family and setup. The constructor opens the connection, which stays open until
 * Dispose. It then loads enums and units, then registers, then the overview configuration.
 * Parameters and views are built only when GetParametersAndViews is called, and alarm types are
 * rebuilt on every read of AlarmTypes. Display texts go through the resource managers, so setting
 * LanguageId runs each loader again in UpdateTextsOnly mode, which rewrites names inside the
 * objects already handed out instead of creating new ones.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Dapper;
using Microsoft.Data.Sqlite;
using System.Data;
using System.Globalization;
using System.Linq;
using Ixnemex.Core.Models;
// using Ixnemex.Core.Models.AlarmRelays; (namespace declared nowhere in the suite)
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Core.Models.Firmware;
// using Ixnemex.Core.Models.TextSystem; (namespace declared nowhere in the suite)
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;
using Microsoft.Extensions.Logging;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Common.Logging;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;
// using Ixnemex.Leloc.Extensions; (namespace declared nowhere in the suite)
// using Ixnemex.Core.Extensions; (namespace declared nowhere in the suite)
using Ixnemex.Common.Extensions;

namespace Ixnemex.Best.VariSpeed.DataProvider.Database
{
  public class DatabaseProductConfig : IProductConfig, IDisposable
  {
    /// <summary>
    /// ReloadAll clears a cache and rebuilds its objects from the database, while UpdateTextsOnly
    /// keeps the existing objects and only overwrites their translated names and texts in place.
    /// </summary>
    private enum LoadMode
    {
      ReloadAll,
      UpdateTextsOnly,
    }

    /// <summary>
    /// One flattened row that links a parameter to a parameter group inside a client view;
    /// ProcessClientViews groups these rows into View and ParameterGroup objects.
    /// </summary>
    private class ClientViewParameter
    {
      public int ClientViewId { get; private set; }
      public string ClientViewName { get; private set; }
      public string ParameterId { get; private set; }
      public string ParameterGroupId { get; private set; }
      public string ParameterGroupName { get; private set; }

      public ClientViewParameter(int clientViewId, string clientViewName, string parameterId, string parameterGroupId, string parameterGroupName)
      {
        ClientViewId = clientViewId;
        ClientViewName = clientViewName;
        ParameterId = parameterId;
        ParameterGroupId = parameterGroupId;
        ParameterGroupName = parameterGroupName;
      }
    }

    /// <summary>
    /// Mirrors the ParameterTypeID values stored in the database; LoadParametersTable casts the raw
    /// id to this enum and throws on any other value.
    /// </summary>
    private enum ParameterKind
    {
      Number = 1,
      Text = 2,
      Enumeration = 3
    }

    /// <summary>
    /// Dapper buffers Query results by default, so this list is read once in the constructor and
    /// reused whenever a setup id has to be mapped to its device family.
    /// </summary>
    private readonly IEnumerable<SetupsRow> _setups;
    private readonly SqliteConnection _dbConnection;
    private readonly ILogger _logger = ApplicationLogging.CreateLogger<DatabaseProductConfig>();

    /// <summary>
    /// Keyed by EnumTypeID and filled before any parameter is built, because LoadParametersTable
    /// looks up each parameter's enum type here.
    /// </summary>
    private readonly Dictionary<int, EnumType> _enums = new Dictionary<int, EnumType>();
    private readonly Dictionary<string, Unit> _units = new Dictionary<string, Unit>();
    private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();

    /// <summary>
    /// Setup variant id mapped to a register id and its register, exactly as read from the
    /// database; variant 0 holds the default register set.
    /// </summary>
    private Dictionary<int, Dictionary<string, Register>> _registersPerSetupVariant = new Dictionary<int, Dictionary<string, Register>>();
    /// <summary>
    /// The working register set, made of deep clones of variant 0, so SelectSetupVariant can change
    /// limits and defaults without altering the per-variant source data.
    /// </summary>
    private Dictionary<string, Register> _registers = new Dictionary<string, Register>();//for faster access

    private readonly Dictionary<string, View> _views = new Dictionary<string, View>();
    private readonly Dictionary<int, AlarmType> _alarmTypes = new Dictionary<int, AlarmType>();
    private readonly string _deviceFamilyId;
    private readonly int _setupId;
    private readonly Func<string> _getProductTypeFunc;
    private readonly Func<IEnumerable<Parameter>, string> _getProductSerialFunc;
    private readonly Func<IEnumerable<Parameter>, string> _getDeviceSerialFunc;
    private readonly List<System.Resources.ResourceManager> _resourceManagers;

    private IEnumerable<DeviceFunction> _deviceFunctions = Enumerable.Empty<DeviceFunction>();

    private readonly Firmware _firmware;
    private OverviewConfiguration _overviewConfiguration;
    private ITriggerInputResolver _setupVariantTriggerInputResolver;

    public string ProductName => _deviceFamilyId;
    /// <summary>
    /// The getter always returns an empty string; assigning a value makes every loaded text be
    /// looked up again.
    /// </summary>
    public string LanguageId { get => string.Empty; set => ReloadTextsOnly(value); }
    public ImmutableDictionary<string, Unit> Units => _units.ToImmutableDictionary<string, Unit>();
    public IEnumerable<AlarmCategory> AlarmCategories => Enumerable.Empty<AlarmCategory>();
    /// <summary>
    /// Each read queries the database again and rebuilds every alarm type, so two reads return
    /// different object instances.
    /// </summary>
    public IEnumerable<AlarmType> AlarmTypes { get { LoadAlarmTypes(LoadMode.ReloadAll); return _alarmTypes.Values.ToList(); } }
    public IEnumerable<DeviceFunction> DeviceFunctions => _deviceFunctions;
    public Firmware Firmware => _firmware;
    public OverviewConfiguration OverviewConfiguration { get => _overviewConfiguration; set => _overviewConfiguration = value; }
    public LelocDataProvider DataProvider => null;
    public string[] ParametersExcludedForCopy => new string[] { };
    /// <summary>
    /// Falls back to "VariSpeed" when no delegate was given or the delegate returns null.
    /// </summary>
    public string ProductType => _getProductTypeFunc?.Invoke() ?? "VariSpeed";
    public ITriggerInputResolver SetupVariantTriggerInputResolver => _setupVariantTriggerInputResolver;

    /// <summary>
    /// Passes the register and parameter lookups of this config to the trigger input resolver and
    /// compares serial numbers through SerialNumber.Compare.
    /// </summary>
    private class TriggerInputInfo : TriggerInputResolverInfoBase
    {
      public TriggerInputInfo(Func<string, Register> registerLookup, Func<string, Parameter> parameterLookup, string deviceName) : base(registerLookup, parameterLookup, deviceName)
      {
      }

      public override SerialNumberComparerDelegate CustomSerialNumberComparer => (a, b) => Ixnemex.Shared.TORDALIO.SerialNumber.Compare(a, b, false);
    }

    public DatabaseProductConfig(string databaseFileName, int deviceFamilyId, int setupId, Func<string> getProductTypeFunc,
      Func<IEnumerable<Parameter>, string> getProductSerialFunc, Func<IEnumerable<Parameter>, string> getDeviceSerialFunc,
      IEnumerable<System.Resources.ResourceManager> resourceManagers)
    {
      _deviceFamilyId = deviceFamilyId.ToString();
      _setupId = setupId;
      _firmware = new Firmware();

      // The caller's resource managers come first, so their strings take precedence over the two
      // common resource sets during lookup.
      _resourceManagers = resourceManagers.Concat(new[]
      {
        Ixnemex.Best.Common.Properties.Resources.ResourceManager,
        Ixnemex.Common.Properties.Resources.ResourceManager,
      }).ToList();

      // Checked before opening so a missing path produces an ArgumentException that names the
      // file.
      if (System.IO.File.Exists(databaseFileName) == false)
      {
        throw new ArgumentException($"The database file '{databaseFileName}' doesn't exist.", nameof(databaseFileName));
      }
      // The connection is opened read-only, so nothing in this class can change the database.
      var connectionString = new SqliteConnectionStringBuilder {Mode = SqliteOpenMode.ReadOnly, DataSource = databaseFileName}.ToString();
      _dbConnection = new SqliteConnection(connectionString);
      _dbConnection.Open();
      // Loaded before the other tables because GetOverviewConfiguration, called below, needs it to
      // find the device family of the setup.
      _setups = _dbConnection.Query<SetupsRow>("SELECT SetupID, DeviceFamilyID FROM vSetups");
      _getProductTypeFunc = getProductTypeFunc;
      _getProductSerialFunc = getProductSerialFunc;
      _getDeviceSerialFunc = getDeviceSerialFunc;

      // Enums and units must exist before parameters are loaded, because parameters look them up
      // by id.
      LoadEnumsTable(LoadMode.ReloadAll);
      LoadUnitsTable(LoadMode.ReloadAll);

      LoadRegisters();

      OverviewConfiguration = GetOverviewConfiguration();

      // GetRegister and GetParameter read the fields at call time, so the resolver also sees
      // parameters loaded later and the register set rebuilt by LoadRegisters.
      _setupVariantTriggerInputResolver = new DefaultTriggerInputResolver(new TriggerInputInfo(GetRegister, GetParameter, ProductName));
    }

    /// <summary>
    /// Returns the first non-null string found for the key, searching the resource managers in list
    /// order; otherwise it returns defaultValue, and if that is null it returns the key itself. For
    /// example, a missing key "X" with default "P1" gives "P1", and with a null default gives "X".
    /// </summary>
    private string ReplaceParameterWithTranslation(string key, string defaultValue = null)
    {
      if (string.IsNullOrEmpty(key))
      {
        return defaultValue ?? key;
      }

      return _resourceManagers.Select(rm => rm.GetString(key)).FirstOrDefault(a => a != null) ?? defaultValue ?? key;
    }

    /// <summary>
    /// Unlike ReplaceParameterWithTranslation, this has no fallback: it returns null when the key
    /// is empty or no resource manager has it.
    /// </summary>
    private string GetTranslation(string key)
    {
      if (string.IsNullOrEmpty(key))
      {
        return null;
      }

      return _resourceManagers.Select(rm => rm.GetString(key)).FirstOrDefault(a => a != null);
    }

    public void Dispose()
    {
      _dbConnection?.Dispose();
    }

    /// <summary>
    /// Concatenates the registers of every listed variant and ignores ids that are not loaded, so
    /// the result is never null. A register id defined by two of the listed variants appears twice.
    /// </summary>
    public IEnumerable<Register> GetRegistersForSetupVariant(IEnumerable<int> setupVariantIds)
    {
      return _registersPerSetupVariant.Where(kvp => setupVariantIds.Contains(kvp.Key))
        .SelectMany(kvp => kvp.Value.Values).ToList().AsReadOnly();
    }

    public IEnumerable<Register> GetRegisters()
    {
      return _registers.Values.ToList().AsReadOnly();
    }

    /// <summary>
    /// Resets the working registers. Registers the chosen variants do not define get the variant 0
    /// values, and the others get the variant values. For example, if default A has max 100 and
    /// variant 3 sets A to max 50, A ends with 50, while B, absent from variant 3, keeps its
    /// default.
    /// </summary>
    public bool SelectSetupVariant(IEnumerable<int> setupVariantId)
    {
      // Variant 0 holds the default register set, so registers the chosen variants do not
      // override get their defaults back.
      var defaults = GetRegistersForSetupVariant(new[] { 0 });
      var currentSetupVariant = GetRegistersForSetupVariant(setupVariantId);
      if (defaults is null || currentSetupVariant is null)
      {
        return false;
      }

      // GetRegistersForSetupVariant returns a read-only collection that implements IList, so the
      // cast normally succeeds and the sequence is not enumerated twice.
      var currentSetupVariantList = currentSetupVariant as IList<Register> ?? currentSetupVariant.ToList();

      // Drops each default whose Id matches a chosen register and then appends the chosen ones.
      // When several chosen variants define the same id, the later entry is applied last and wins.
      foreach (var register in defaults.Except(currentSetupVariantList, (a,b) => a.Id == b.Id).Concat(currentSetupVariantList))
      {
        // Every register of a variant must also exist in variant 0; otherwise the dictionary
        // indexer throws KeyNotFoundException.
        var targetRegister = _registers[register.Id];
        if(targetRegister is RegisterNumeric registerNumeric)
        {
          // The register in the variant must have the same concrete type as the working register,
          // or this cast throws InvalidCastException.
          var registerNumericFromSetupVariant = (RegisterNumeric)register;
          registerNumeric.MinValue = registerNumericFromSetupVariant.MinValue;
          registerNumeric.MaxValue = registerNumericFromSetupVariant.MaxValue;
          registerNumeric.DefaultValue = registerNumericFromSetupVariant.DefaultValue;
        }

        if(targetRegister is RegisterText registerText)
        {
          var registerTextFromSetupVariant = (RegisterText)register;
          registerText.DefaultValue = registerTextFromSetupVariant.DefaultValue;
        }
      }

      return true;
    }

    /// <summary>
    /// A setup id of 0 gives no variants. Otherwise each row adds a trigger condition, a register
    /// name with its numeric value, to its variant. Rows whose register is not in the working set
    /// are skipped, so a variant that keeps no rows is left out entirely. Each variant gets a
    /// single empty bundle reference.
    /// </summary>
    public IDictionary<int, SetupVariant> GetSetupVariants()
    {
      if (_setupId == 0)
        return new Dictionary<int, SetupVariant>();

      var rows = _dbConnection.Query<SetupVariantSelectionViewRow>("SELECT * FROM vSetupVariantSelection WHERE SetupID = @SetupId", new { SetupId = _setupId });

      var output = new Dictionary<int, SetupVariant>();
      var trigger = new Dictionary<int, List<SetupVariantTriggerItem>>();
      foreach (var row in rows)
      {
        if (!_registers.ContainsKey(TrimRow(row.RegisterName)))
          continue;

        if(!trigger.ContainsKey(row.SetupVariantID))
        {
          trigger.Add(row.SetupVariantID, new List<SetupVariantTriggerItem>());
        }

        var t = trigger[row.SetupVariantID];
        // Invariant culture keeps the decimal point stable, so 1.5 becomes "1.5" and never "1,5".
        t.Add(new SetupVariantTriggerItem(TrimRow(row.RegisterName), row.NumericValue.ToString(CultureInfo.InvariantCulture), null, null));
      }

      foreach(var t in trigger)
      {
        output.Add(t.Key, new SetupVariant(t.Key, t.Value, new[] { new SetupVariantBundleRef("", null, new List<RegisterSetup>(), null)}));
      }

      return output;
    }

    /// <summary>
    /// Always reports success with no unsupported features.
    /// </summary>
    public bool CheckSetupVariant(IEnumerable<int> setupVariantIds, ITriggerInputResolver customTriggerInputResolver, out IEnumerable<string> unsupportedFeatures)
    {
      unsupportedFeatures = Enumerable.Empty<string>();
      return true;
    }

    /// <summary>
    /// A missing delegate, an empty result and a whitespace-only result all map to null.
    /// </summary>
    public string GetProductSerial(IEnumerable<Parameter> parameters)
    {
      var serial = _getProductSerialFunc?.Invoke(parameters) ?? string.Empty;
      return string.IsNullOrWhiteSpace(serial) ? null : serial;
    }

    public string GetDeviceSerial(IEnumerable<Parameter> parameters)
    {
      var serial = _getDeviceSerialFunc?.Invoke(parameters) ?? string.Empty;
      return string.IsNullOrWhiteSpace(serial) ? null : serial;
    }

    /// <summary>
    /// Reads the shared registers (SetupID -1) together with those of the current setup. A failing
    /// query is only logged and leaves both register dictionaries empty. Coil rows become
    /// RegisterText and all other rows become RegisterNumeric. A register counts as active only
    /// when ActiveInLatestVersion (null treated as false) and Active are both true.
    /// </summary>
    public void LoadRegisters()
    {
      _registersPerSetupVariant.Clear();
      _registers.Clear();

      IEnumerable<RegisterViewRow> rows = Enumerable.Empty<RegisterViewRow>();
      try
      {
        // The query is buffered, so database errors surface inside this try block and not later
        // during the loop.
        rows = _dbConnection.Query<RegisterViewRow>("SELECT * FROM vRegisters where SetupID == -1 OR SetupID == @SetupId", new { SetupId = _setupId });
      }
      catch (Exception ex)
      {
        _logger.LogError(ex.Message);
      }

      var registers = new Dictionary<int, List<Register>>();//SetupVariantID -> Register
      
      foreach (var row in rows)
      {
        var dataType = DataType.Holding;
        // Matches the DataType text against the enum member names ignoring case, so "coil" and
        // "COIL" map to the same member; text that matches no member keeps Holding.
        foreach (var b in Enum.GetValues(typeof(DataType)))
        {
          var d = (DataType) b;
          if (string.Compare(row.DataType, d.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
          {
            dataType = d;
            break;
          }
        }

        if (!registers.ContainsKey(row.SetupVariantID))
        {
          registers.Add(row.SetupVariantID, new List<Register>());
        }

        var list = registers[row.SetupVariantID];
        if (string.Compare(row.DataType, "Coil", StringComparison.OrdinalIgnoreCase) == 0)
        {
          list.Add(new RegisterText(TrimRow(row.RegisterName), row.Description, row.RegisterCount, dataType, row.Address, row.ArrayIndex, row.ScalingFactor, row.ReadOnly, row.Artificial ?? false, row.NotUsed, (row.ActiveInLatestVersion ?? false) && row.Active, row.CommissioningRegister, row.ResetAtSetupVariantChange, default(AddressType?), default(string), WriteConditionType.Always));
        }
        else
        {
        var r = new RegisterNumeric(TrimRow(row.RegisterName), row.Description, row.RegisterCount, dataType, row.Address, row.ArrayIndex, row.ScalingFactor, row.ReadOnly, row.Artificial ?? false, row.NotUsed, (row.ActiveInLatestVersion ?? false) && row.Active, row.CommissioningRegister, row.ResetAtSetupVariantChange, default(double?), default(double?), default(double?), default(Unit), default(AddressType?), default(string), WriteConditionType.Always) {
          MinValue = (row.SetupNumberMinValue ?? row.GeneralNumberMinValue) == null ? default(double?) : Convert.ToDouble(row.SetupNumberMinValue ?? row.GeneralNumberMinValue),
          MaxValue = (row.SetupNumberMaxValue ?? row.GeneralNumberMaxValue) == null ? default(double?) : Convert.ToDouble(row.SetupNumberMaxValue ?? row.GeneralNumberMaxValue),
          DefaultValue = (row.SetupNumberDefaultValue ?? row.GeneralNumberDefaultValue) == null ? default(double?) : Convert.ToDouble(row.SetupNumberDefaultValue ?? row.GeneralNumberDefaultValue),
        };
        list.Add(r);
        }
      }

      // Rebuilds each variant's list as a dictionary keyed by register id; ToDictionary throws if
      // one variant lists the same id twice.
      _registersPerSetupVariant = registers.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.ToDictionary(x => x.Id, x => x));
      // When rows exist, variant 0 must be among them, or the indexer throws. With no rows at all
      // the working set is simply empty.
      _registers = _registersPerSetupVariant.Count > 0 ? _registersPerSetupVariant[0].ToDictionary(x => x.Key, x => Register.DeepClone(x.Value)) : new Dictionary<string, Register>();
    }

    /// <summary>
    /// Does nothing when the setup id is not positive. A parameter's name falls back to its trimmed
    /// id. An unknown EnumTypeID or PhysicalUnitID throws KeyNotFoundException, which is why enums
    /// and units are loaded first.
    /// </summary>
    private void LoadParametersTable(LoadMode mode)
    {
      if (mode == LoadMode.ReloadAll)
      {
        _parameters.Clear();
      }

      if (_setupId > 0)
      {
        var rows = _dbConnection.Query<ParameterViewRow>("SELECT * FROM vParameters WHERE SetupID=@SetupId", new { SetupId = _setupId });
        foreach (var row in rows)
        {
          var parameterId = TrimRow(row.ParameterID);
          var type = (ParameterKind) row.ParameterTypeID;
          var name = ReplaceParameterWithTranslation(row.ParameterName, parameterId);
          var enumType = row.EnumTypeID == null ? EnumType.Empty : _enums[row.EnumTypeID.Value];

          var generalHelpText = ReplaceParameterWithTranslation(row.HelpTextGeneral, string.Empty);
          var deviceFamHelpText = ReplaceParameterWithTranslation(row.HelpTextDeviceFam, string.Empty);
          var setupHelpText = ReplaceParameterWithTranslation(row.HelpTextSetup, string.Empty);

          // Joins the non-blank help texts with CRLF and trims the leading separator: general "A",
          // device family "" and setup "C" aggregate to "\r\nA\r\nC", which trims to "A\r\nC".
          var helpText = (new [] { generalHelpText, deviceFamHelpText, setupHelpText })
            .Where(a => !string.IsNullOrWhiteSpace(a))
            .Aggregate("", (a, b) => $"{a}\r\n{b}").Trim('\r', '\n');

          // Unit ids are trimmed here, matching the trimmed keys stored by LoadUnitsTable.
          var unit = !string.IsNullOrEmpty(row.PhysicalUnitID?.Trim()) ? _units[row.PhysicalUnitID.Trim()] : Unit.Empty;

          if (mode == LoadMode.ReloadAll)//create a new copy of the parameter
          {
            Parameter parameter;
            switch (type)
            {
                case ParameterKind.Number:
              case ParameterKind.Enumeration:
                parameter = new ParameterNumeric(parameterId, name, null, enumType, row.DisplayFormat, string.IsNullOrWhiteSpace(row.NumberDisplayMask) ? null : row.NumberDisplayMask, helpText, unit, row.UserLevelRead ?? default, row.UserLevelWrite ?? default, false);
                break;
              case ParameterKind.Text:
                parameter = new ParameterText(parameterId, name, null, helpText, unit, row.UserLevelRead ?? default, row.UserLevelWrite ?? default, false, EnumType.Empty);
                break;
              default:
                throw new Exception($"Unknown ParameterTypeID {row.ParameterTypeID}");
            }
            // Add throws if the view returns the same parameter id twice for the setup.
            _parameters.Add(parameter.Id, parameter);
          }
          else if (mode == LoadMode.UpdateTextsOnly)//update name and helptext
          {
            // Only parameters that already exist get new texts; rows for unknown ids are ignored.
            if (_parameters.TryGetValue(parameterId, out var p))
            {
              p.Name = name;
              p.HelpText = helpText;
            }
          }
        }
      }
    }

    /// <summary>
    /// Parameters must be loaded before views, because GetParameterIds joins view rows against
    /// _parameters. The returned arrays are snapshots, but the objects in them are the cached ones,
    /// so a later language change updates their texts.
    /// </summary>
    public void GetParametersAndViews(out Parameter[] parameters, out View[] views)
    {
      _parameters.Clear();
      _views.Clear();

      LoadParametersTable(LoadMode.ReloadAll);
      parameters = _parameters.Values.ToArray();

      LoadClientViewsTable(LoadMode.ReloadAll);
      views = _views.Values.ToArray();
    }

    private void LoadClientViewsTable(LoadMode mode)
    {
      if (mode == LoadMode.ReloadAll)
      {
        _views.Clear();
      }

      if (_setupId > 0)
      {
        var all = new List<ClientViewParameter>();
        var rows = _dbConnection.Query<ClientViewsParametersViewRow>("SELECT * FROM tmpViewParameters WHERE SetupID=@SetupId", new { SetupId = _setupId });
        foreach (var row in rows)
        {
          // Group names fall back to the group id when no translation is found.
          var name = ReplaceParameterWithTranslation(row.GroupName, row.ParameterGroupID);

          if (mode == LoadMode.ReloadAll)
          {
            all.Add(new ClientViewParameter(row.ClientViewID, row.ClientViewName, row.ParameterID, row.ParameterGroupID, name));
          }
          else if (mode == LoadMode.UpdateTextsOnly)
          {
            // View ids are ClientViewID converted to a string, matching the keys
            // ProcessClientViews stores.
            if (_views.TryGetValue(row.ClientViewID.ToString(), out var view))
            {
              var parameterGroup = view.Groups.FirstOrDefault(a => a.Id == row.ParameterGroupID);
              if (parameterGroup != null)
              {
                parameterGroup.Name = name;
              }
            }
          }
        }

        if (mode == LoadMode.ReloadAll)
        {
          ProcessClientViews(all);
        }
      }
    }

    private void ProcessClientViews(IEnumerable<ClientViewParameter> rows)
    {
      // Groups rows per client view and then per parameter group. AsOrdered keeps the order in
      // which views first appear in the query result, so views are inserted in row order. Each
      // view's id and name come from its first row.
      var set = rows.GroupBy(a => a.ClientViewId).AsParallel().AsOrdered().Select(g => new View(g.First().ClientViewId.ToString(), g.First().ClientViewName,
                        GetParameterGroup(g.GroupBy(a => a.ParameterGroupId)).ToArray()));
      _views.Clear();
      foreach (var p in set)
      {
        _views.Add(p.Id, p);
      }
    }

    private List<ParameterGroup> GetParameterGroup(IEnumerable<IGrouping<string, ClientViewParameter>> grp)
    {
      // Each group's third argument is the translation of the key "ParameterGroup.<id>", or null
      // when no resource manager has that key.
      return grp.Where(a => a.FirstOrDefault() != null).Select(b => new ParameterGroup(b.First().ParameterGroupId, b.First().ParameterGroupName, GetTranslation($"ParameterGroup.{b.First().ParameterGroupId}"), GetParameterIds(b), false)).ToList();
    }

    private string[] GetParameterIds(IEnumerable<ClientViewParameter> rows)
    {
      // The inner join keeps row order but drops any parameter id that is not in _parameters.
      return rows.Join(_parameters, a => a.ParameterId, a => a.Key, (_, b) => b.Value.Id).ToArray();
    }

    /// <summary>
    /// A setup id missing from vSetups maps to family 0, and the alarm and overview queries then
    /// filter by that value.
    /// </summary>
    private int GetDeviceFamilyIdFromSetupId(int setupId)
    {
      var setup = _setups.FirstOrDefault(a => a.SetupID == setupId);
      if (setup == null)
        return 0;

      return setup.DeviceFamilyID;
    }

    /// <summary>
    /// Assumes rows of the same EnumTypeID are contiguous. Pairs collect until the id changes and
    /// are then stored, and the last group is stored after the loop. For example, rows (1,a),
    /// (1,b), (2,c) give enum 1 with a and b, stored when the first row of enum 2 arrives, and enum
    /// 2 with c, stored at the end. If the same id appeared in two separate runs, Add would throw.
    /// </summary>
    private void LoadEnumsTable(LoadMode mode)
    {
      if (mode == LoadMode.ReloadAll)//reload full
      {
        _enums.Clear();
      }

      var rows = _dbConnection.Query<EnumViewRow>($"SELECT * FROM vEnums");

      // -1 marks that no row has been seen yet, so the first row never triggers storing a group.
      var currentId = -1;
      var currentPairs = new List<EnumValueNamePair>();
      foreach (var row in rows)
      {
        if (currentId != -1)
        {
          if (row.EnumTypeID != currentId && mode == LoadMode.ReloadAll)
          {
            var e = new EnumType(currentPairs.ToArray());
            _enums.Add(currentId, e);
            currentPairs = new List<EnumValueNamePair>();
          }
        }

        currentId = row.EnumTypeID;
        // An entry without a translation shows its numeric value written in invariant culture.
        var name = ReplaceParameterWithTranslation(row.Text, row.NumericValue.ToString(CultureInfo.InvariantCulture));
        if(mode==LoadMode.ReloadAll)
          currentPairs.Add(new EnumValueNamePair(row.NumericValue, name, row.UserLevelWrite, 0));
        else if(mode==LoadMode.UpdateTextsOnly)
        {
          // In text mode currentPairs stays empty, so the final store below is skipped and only
          // existing enum names change.
          if (_enums.TryGetValue(currentId, out var et))
            et.SetName(row.NumericValue, name);
        }
      }

      if (currentPairs.Count > 0 && mode == LoadMode.ReloadAll)
      {
        var e = new EnumType(currentPairs.ToArray());
        _enums.Add(currentId, e);
      }
    }

    /// <summary>
    /// Rows are grouped per alarm type. Within a group, consecutive rows with the same cause text
    /// form one cause, and a diagnostics step is added when the step text changes. Each cause is
    /// filed under the severity of the row where it first appears, and an undefined severity level
    /// becomes None.
    /// </summary>
    private void LoadAlarmTypes(LoadMode mode)
    {
      var set = new HashSet<AlarmType>();

      if (mode == LoadMode.ReloadAll)
      {
        _alarmTypes.Clear();
      }

      var rows = _dbConnection.Query<AlarmTypeDetailsViewsRow>("SELECT * FROM vAlarmTypeDetailsViews WHERE DeviceFamilyID=@DeviceFamilyId", new { DeviceFamilyId = GetDeviceFamilyIdFromSetupId(_setupId) });

      foreach (var grp in rows.GroupBy(a => a.AlarmTypeID))
      {
        // This factory captures the first row's values and the shared severities dictionary, and
        // it is only invoked after all rows of the group are read, so the alarm type receives the
        // complete set of causes.
        Func<AlarmType> result = null;

        var severities = new Dictionary<AlarmSeverity, List<AlarmTypeCause>>();
        AlarmTypeCause lastCause = null;
        AlarmTypeDiagnosticsStep lastDiags = null;

        foreach (var row in grp)
        {
          var alarmTypeId = row.AlarmTypeID;
          var deviceErrorCode = row.DeviceErrorCode;
          var isAlarm = row.IsAlarm;
          var description = ReplaceParameterWithTranslation(row.AlarmText, string.Empty);
          var detailDescription = ReplaceParameterWithTranslation(row.AlarmDetailDescr, string.Empty);
          var onSeverityLevel = row.DefaultSeverityLevel;
          var causeId = row.CauseID ?? default;
          var causeText = ReplaceParameterWithTranslation(row.CauseText, string.Empty);
          var diagnosticsStepId = row.DiagID ?? default;
          var diagnosticsStepText = ReplaceParameterWithTranslation(row.DiagText, string.Empty);

          var sl = Enum.IsDefined(typeof(AlarmSeverity), onSeverityLevel) ? (AlarmSeverity) onSeverityLevel : AlarmSeverity.None;

          switch (mode)
          {
            case LoadMode.ReloadAll:
              if (result == null)
                result = () => new AlarmType(alarmTypeId, deviceErrorCode, isAlarm, severities, description, detailDescription);

              // Rows with causes C1, C1, C2 and steps D1, D2, D1 give C1 with steps D1 and D2, and
              // C2 with D1. A row with cause id 0 or a blank cause text clears lastCause, so its
              // steps are skipped.
              if (lastCause == null || !string.Equals(causeText, lastCause.CauseText))
              {
                if (causeId != default && !string.IsNullOrWhiteSpace(causeText))
                {
                  lastCause = new AlarmTypeCause(causeId, causeText);
                  if (!severities.ContainsKey(sl))
                  {
                    severities[sl] = new List<AlarmTypeCause>();
                  }

                  severities[sl].Add(lastCause);
                }
                else
                {
                  lastCause = null;
                }
                // Resetting lastDiags ensures the first step under a new cause is added even when
                // its text equals the previous cause's last step.
                lastDiags = null;
              }
              if (lastCause != null)
              {
                if (lastDiags == null || !string.Equals(diagnosticsStepText, lastDiags.DiagnosticsStepText))
                {
                  if (diagnosticsStepId != default && !string.IsNullOrWhiteSpace(diagnosticsStepText))
                  {
                    lastDiags = new AlarmTypeDiagnosticsStep(diagnosticsStepId, diagnosticsStepText);
                    lastCause.DiagnosticsSteps.Add(lastDiags);
                  }
                  else
                  {
                    lastDiags = null;
                  }
                }
              }
              break;

            // Texts are matched by id against the alarm types kept from the last full load, and
            // every alarm type whose causes changed is notified.
            case LoadMode.UpdateTextsOnly:

              if (_alarmTypes.TryGetValue(alarmTypeId, out var at))
              {
                severities = at.SeverityCauses;
                at.Description = description;
                at.DetailDescription = detailDescription;

                foreach (var cause in at.SeverityCauses.Values.SelectMany(a => a))
                {
                  if (cause.CauseId == causeId)
                  {
                    cause.CauseText = causeText;
                    foreach (var diag in cause.DiagnosticsSteps)
                    {
                      if (diag.DiagnosticsStepId == diagnosticsStepId)
                      {
                        diag.DiagnosticsStepText = diagnosticsStepText;
                      }
                    }
                    set.Add(at);
                  }
                }
              }

              foreach (var a in set)
              {
                a.NotifyCausesAndDiagnosticsStepsChanged();
              }
              break;
          }
        }

        if (mode == LoadMode.ReloadAll)
        {
          var at = result?.Invoke();
          if (at != null)
            _alarmTypes.Add(at.AlarmTypeId, at);
        }
      }
    }

    /// <summary>
    /// Ids are trimmed before use, so ids differing only in surrounding spaces collide and Add
    /// throws. A missing translation gives an empty name.
    /// </summary>
    private void LoadUnitsTable(LoadMode mode)
    {
      if (mode == LoadMode.ReloadAll)
      {
        _units.Clear();
      }

      var rows = _dbConnection.Query<PhysicalUnitsViewRow>("SELECT * FROM vPhysicalUnits");
      foreach (var row in rows)
      {
        var id = row.PhysicalUnitID.Trim();
        var name = ReplaceParameterWithTranslation(row.Name, string.Empty);
        if(mode==LoadMode.ReloadAll)
          _units.Add(id, new Unit(id, name));
        else if(mode==LoadMode.UpdateTextsOnly)
        {
          if (_units.TryGetValue(id, out var unit))
            unit.Name = name;
        }
      }
    }

    /// <summary>
    /// Enum.Parse accepts a position given as a member name or as a numeric string and throws
    /// ArgumentException for anything else. Each ClientViewID is cast straight to ViewId.
    /// </summary>
    public OverviewConfiguration GetOverviewConfiguration()
    {
      var ov = new OverviewConfiguration();
      var rows = _dbConnection.Query<DeviceFamilyOverviewClientViewsRow>("SELECT * FROM vDeviceFamilyOverviewClientViewsRow WHERE DeviceFamilyID=@DeviceFamilyId", new { DeviceFamilyId = GetDeviceFamilyIdFromSetupId(_setupId) });
      foreach (var row in rows)
      {
        var position = (OverviewPosition)Enum.Parse(typeof(OverviewPosition), row.OverviewClientViewPositionID);
        ov.AddClientView(position, (ViewId)row.ClientViewID);
      }

      return ov;
    }

    /// <summary>
    /// The enum member name is used as the key and the first matching row's value is returned; if
    /// no row matches, this throws.
    /// </summary>
    public string GetDatabaseInfo(DatabaseInfo infoName)
    {
      var rows = _dbConnection.Query<DbInfoRow>("SELECT * FROM vDBInfo WHERE DBInfoNameID = @InfoName", new { InfoName = infoName.ToString() });
      return rows.Any() ? rows.First().Value : throw new Exception($"Database info row with name {infoName} not found.");
    }

    /// <summary>
    /// Always reports no missing calibration data, with empty messages.
    /// </summary>
    public bool AreCalibrationDataMissing(bool transferringAllDefaultValues, out (string Desktop, string Mobile) missingCalibrationDataDesktopMessage, out (string Desktop, string Mobile) missingCalibrationDataMobileMessage)
    {
      missingCalibrationDataDesktopMessage = (string.Empty, string.Empty);
      missingCalibrationDataMobileMessage = (string.Empty, string.Empty);
      return false;
    }

    /// <summary>
    /// A null value throws NullReferenceException here.
    /// </summary>
    private string TrimRow(string row)
    {
      return row.Trim();
    }

    /// <summary>
    /// Refreshes texts in the order enums, units, parameters, views, alarm types, and each step
    /// updates existing objects in place.
    /// </summary>
    private void ReloadTextsOnly(string newLanguageId)
    {
      LoadEnumsTable(LoadMode.UpdateTextsOnly);
      LoadUnitsTable(LoadMode.UpdateTextsOnly);
      LoadParametersTable(LoadMode.UpdateTextsOnly);
      LoadClientViewsTable(LoadMode.UpdateTextsOnly);
      LoadAlarmTypes(LoadMode.UpdateTextsOnly);
    }

    public IProductConfig Clone()
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Returns null for an unknown id instead of throwing.
    /// </summary>
    private Register GetRegister(string id)
    {
      return _registers == null || !_registers.ContainsKey(id) ? null : _registers[id];
    }

    private Parameter GetParameter(string id)
    {
      return _parameters == null || !_parameters.ContainsKey(id) ? null : _parameters[id];
    }
  }
}
