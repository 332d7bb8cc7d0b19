/*
 * Builds the graph provider for the LFC201 operational behavior graph. Create makes one
 * transformer per series, assembles series models with colour, axis, style and unit, and adds two
 * more series when StaticHolder133 reports 100 or more. It then hands the list and a localizer to
 * StaticHolder016. GraphCreationContext carries the source selector, so its resolvers compute
 * differently depending on whether the selected datalog source is a dataset. DelegateCache holds a
 * resolver that extracts a single bit and is reused across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Common.Datalog;
using Ixnemex.Best.Common.DataSource;
using Ixnemex.Best.Graphs.Provider;

namespace Ixnemex.Best.LFC201
{
	internal class OperationalBehaviorGraphProviderFactory : IOperationalBehaviorGraphProviderFactory
	{
		public IGraphProvider Create(IProjectContext projectContext, Ixnemex.Best.Common.Extension.IExtensionManager extensionManager, ISourceSelector sourceSelector)
		{
			// A new context is made for each call, so resolvers bound to it read only this call's
			// selector.
			OperationalBehaviorGraphProviderFactory.GraphCreationContext context = new OperationalBehaviorGraphProviderFactory.GraphCreationContext();
			context.SourceSelector = sourceSelector;
			// Stored in a field because the localizer below is built from it; each Create call
			// overwrites it.
			this.extensionManager = extensionManager;
			OperationalBehaviorGraphModelTransformer keyTransformer1 = StaticHolder082.Invoke("_IN_PTC_1");
			OperationalBehaviorGraphModelTransformer keyTransformer2 = StaticHolder082.Invoke("_IN_PTC_2");
			OperationalBehaviorGraphModelTransformer keyTransformer3 = StaticHolder082.Invoke("_IN_PITCH_CONTROL");
			OperationalBehaviorGraphModelTransformer keyTransformer4 = StaticHolder082.Invoke("_INI_WATERLEVEL_HFM");
			OperationalBehaviorGraphModelTransformer keyTransformer5 = StaticHolder082.Invoke("_IN_FLOW_MEASURE");
			OperationalBehaviorGraphModelTransformer keyTransformer6 = StaticHolder082.Invoke("BTE_FLCO_SETPOINT");
			// Bound to the context instance, so SourceSelector is read each time the resolver
			// runs, not when it is created.
			Func<Func<string, double?>, double?> sourceResolver = new Func<Func<string, double?>, double?>(context.ResolveSourceValue);
			string[] sourceKeys = new string[]
			{
				"BTE_MAGA_TOTAL"
			};
			OperationalBehaviorGraphModelTransformer totalTransformer = StaticHolder035.Invoke(sourceResolver, sourceKeys);
			// The delegate is created on first use and kept in a static field; later calls reuse
			// it, and it needs no per-call state.
			Func<Func<string, double?>, double?> flagResolver = ((OperationalBehaviorGraphProviderFactory.DelegateCache.CachedResolver == null) ? (OperationalBehaviorGraphProviderFactory.DelegateCache.CachedResolver = new Func<Func<string, double?>, double?>(OperationalBehaviorGraphProviderFactory.DelegateCache.Instance.ResolveFlagBit)) : OperationalBehaviorGraphProviderFactory.DelegateCache.CachedResolver);
			string[] flagKeys = new string[]
			{
				"_IN_PTC_1"
			};
			OperationalBehaviorGraphModelTransformer flagTransformer = StaticHolder035.Invoke(flagResolver, flagKeys);
			Func<Func<string, double?>, double?> scaledResolver = new Func<Func<string, double?>, double?>(context.ResolveScaledValue);
			string[] scaledKeys = new string[]
			{
				"_IN_FLOW_MEASURE",
				"_IN_PITCH_CONTROL"
			};
			OperationalBehaviorGraphModelTransformer scaledTransformer = StaticHolder035.Invoke(scaledResolver, scaledKeys);
			// Each entry gives a key, an RGB colour, a flag, a transformer, an axis, a style,
			// optional event listeners, a weight, an integer and a unit.
			List<OperationalBehaviorGraphModel> graphModels = new List<OperationalBehaviorGraphModel>
			{
				StaticHolder107.Invoke("_INI_WATERLEVEL_HFM", StaticHolder083.Invoke(191, 143, 0), false, keyTransformer1, AxisPosition.Left, GraphStyle.Line, null, GraphLineWeight.Normal, -1, UnitType.Level),
				StaticHolder107.Invoke("_IN_FLOW_MEASURE", StaticHolder083.Invoke(248, 203, 173), false, keyTransformer2, AxisPosition.Left, GraphStyle.Line, null, GraphLineWeight.Normal, -1, UnitType.Level),
				StaticHolder107.Invoke("_IN_PITCH_CONTROL", StaticHolder083.Invoke(0, 0, 0), false, keyTransformer3, AxisPosition.Right, GraphStyle.Line, null, GraphLineWeight.Normal, -1, UnitType.Angle),
				StaticHolder107.Invoke("BTE_FLCO_SETPOINT", StaticHolder083.Invoke(0, 176, 80), false, keyTransformer4, AxisPosition.Right, GraphStyle.Line, null, GraphLineWeight.Normal, -1, UnitType.Flow),
				StaticHolder107.Invoke("BTE_MAGA_TOTAL", StaticHolder083.Invoke(0, 0, 0), true, scaledTransformer, AxisPosition.Bottom, GraphStyle.Line, new List<GraphEventListener>
				{
					StaticHolder027.Invoke("IN_RESTART_EVENT", "BTE_EVNT_RESTART", StaticHolder083.Invoke(70, 170, 70), EventPoint.Edge),
					StaticHolder027.Invoke("IN_BLACLOSING_COIL_1", "BTE_EVNT_BACO1", StaticHolder083.Invoke(200, 50, 50), EventPoint.Edge),
					StaticHolder027.Invoke("IN_LINE_CTRL_STAT", "BTE_LIST", StaticHolder083.Invoke(70, 170, 70), EventPoint.State),
					StaticHolder027.Invoke("IN_BLACLOSING_COIL_2", "BTE_LIST", EchoFilter.Invoke(), EventPoint.State)
				}, GraphLineWeight.Normal, -1, UnitType.Percent),
				StaticHolder107.Invoke("_IN_PTC_1", StaticHolder083.Invoke(0, 0, 0), false, totalTransformer, AxisPosition.Bottom, GraphStyle.Step, null, GraphLineWeight.Normal, -1, UnitType.Percent),
				StaticHolder107.Invoke("_IN_PTC_2", StaticHolder083.Invoke(0, 112, 192), false, flagTransformer, AxisPosition.Top, GraphStyle.Line, null, GraphLineWeight.Normal, 1, UnitType.None)
			};
			// Below 100 the list has seven series; at 100 or more it has nine.
			if (StaticHolder133.Invoke() >= 100)
			{
				graphModels.Add(StaticHolder107.Invoke("STRING_2757", StaticHolder083.Invoke(198, 89, 17), true, keyTransformer6, AxisPosition.Right, GraphStyle.Line, null, GraphLineWeight.Normal, -1, UnitType.Volume));
				graphModels.Add(StaticHolder107.Invoke("STRING_2804", StaticHolder083.Invoke(244, 176, 132), true, keyTransformer5, AxisPosition.Right, GraphStyle.Line, null, GraphLineWeight.Normal, -1, UnitType.Flow));
			}
			// Depends on the extension manager stored at the start of Create, so that assignment
			// has to come first.
			Ixnemex.Common.Localizer localizer = StaticHolder032.Invoke(ProtectedSingleton.Call(ErrorTally.Call(LelocProductConfigCast.Cast(StaticHolder008.Call(projectContext)))), StaticHolder086.Call(this.extensionManager));
			return StaticHolder016.Invoke(context.SourceSelector, "BTE_EVNT_BACO1", graphModels, StaticHolder065.Call(BucketQueue.Call(projectContext)), "BTE_MAGA_TOTAL", new Func<string, string, string>(localizer.Localize));
		}

		private Ixnemex.Best.Common.Extension.IExtensionManager extensionManager;

		private sealed class GraphCreationContext
		{
			public ISourceSelector SourceSelector;

			/// <summary>
			/// With a dataset source, returns BTE_MAGA_TOTAL from the source; otherwise returns a
			/// value reset by NullableDoubleReset.
			/// </summary>
			internal double? ResolveSourceValue(Func<string, double?> source)
			{
				bool flag = DeviceProbe.Call(KeyVault.Call(this.SourceSelector)) == DatalogSource.Dataset;
				double? result;
				if (flag)
				{
					result = StaticHolder066.Call(source, "BTE_MAGA_TOTAL");
				}
				else
				{
					double? num = default(double?);
					NullableDoubleReset.Reset(ref num);
					result = num;
				}
				return result;
			}

			/// <summary>
			/// With a dataset source, returns raw _IN_PITCH_CONTROL. Otherwise it scales
			/// _IN_FLOW_MEASURE to a percentage of 400: for example, 200 gives 200 / 400 = 0.5,
			/// then 0.5 × 100 = 50, and 400 gives 100.
			/// </summary>
			internal double? ResolveScaledValue(Func<string, double?> source)
			{
				bool flag = DeviceProbe.Call(KeyVault.Call(this.SourceSelector)) == DatalogSource.Dataset;
				double? result;
				if (flag)
				{
					result = StaticHolder066.Call(source, "_IN_PITCH_CONTROL");
				}
				else
				{
					double? num = StaticHolder066.Call(source, "_IN_FLOW_MEASURE");
					double denominator = 400.0;
					double? num2 = NullableDoubleValidator.Invoke(ref num) ? new double?(FrameGate.Invoke(ref num) / denominator) : default(double?);
					// If the quotient does not pass NullableDoubleValidator, the raw reading is
					// returned unchanged.
					bool flag2 = !NullableDoubleValidator.Invoke(ref num2);
					if (flag2)
					{
						result = num;
					}
					else
					{
						double value = 100.0;
						result = new double?(FrameGate.Invoke(ref num2) * value);
					}
				}
				return result;
			}
		}

		[Serializable]
		private sealed class DelegateCache
		{
			public static readonly OperationalBehaviorGraphProviderFactory.DelegateCache Instance = new OperationalBehaviorGraphProviderFactory.DelegateCache();

			public static Func<Func<string, double?>, double?> CachedResolver;

			/// <summary>
			/// Reads _IN_PTC_1 and, when StaticHolder040 accepts it, returns bit 4 as 0 or 1: 0x1F
			/// masked with 16 gives 16, and shifting right by 4 gives 1, while 0x0F gives 0.
			/// Otherwise it returns NaN.
			/// </summary>
			internal double? ResolveFlagBit(Func<string, double?> source)
			{
				double? num = StaticHolder066.Call(source, "_IN_PTC_1");
				bool flag = StaticHolder040.Invoke(num);
				double? result;
				if (flag)
				{
					result = new double?((double)((HeartbeatTimer.Invoke(num) & 16u) >> 4));
				}
				else
				{
					result = new double?(double.NaN);
				}
				return result;
			}
		}
	}
}
