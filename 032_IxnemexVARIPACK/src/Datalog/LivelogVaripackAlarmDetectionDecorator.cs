/*
 * Turns four generator registers, two holding alarm bits and two holding warning bits, into set
 * and unset events for each error code. HandleValue caches each register value with a flag. Once
 * all four are flagged, CreatePostAlarms builds two 64-bit masks and compares each code's severity
 * with the last one it recorded. HandleDisconnect clears both caches, so a reconnect starts from
 * Unknown and must see all four registers again.
 */
using Ixnemex.Datalog;
using Ixnemex.Datalog.Decorators;
using Ixnemex.Core.Models;
using System.Collections.Generic;
using System;
using System.Linq;
using static Ixnemex.VARIPACK.Consts;

namespace Ixnemex.VARIPACK.Datalog
{
   public class LivelogVaripackAlarmDetectionDecorator : LivelogAlarmDetectionDecorator
   {
      private readonly IEnumerable<AlarmType> alarmTypes;
      /// <summary>
      /// Holds only the four register IDs, so HandleValue uses key membership to pick the values it
      /// handles.
      /// </summary>
      private Dictionary<string, (uint registerValue, bool initialized)> currentGeneratorErrorValues = new Dictionary<string, (uint, bool)>();
      /// <summary>
      /// Last severity recorded for each device error code from 1 to 64. Unknown means neither the
      /// alarm bit nor the warning bit was set.
      /// </summary>
      private Dictionary<int, AlarmSeverity> currentAlarmSeverities = new Dictionary<int, AlarmSeverity>();

      public LivelogVaripackAlarmDetectionDecorator(ILivelog livelog, ILivelogDecoratee decoratee, IEnumerable<AlarmType> alarmTypes) : base(livelog, decoratee)
      {
         this.alarmTypes = alarmTypes ?? throw new ArgumentNullException("alarmTypes");

         InitializeCurrentErrorValue();
      }

      private void InitializeCurrentErrorValue()
      {
         currentGeneratorErrorValues[GENSET_PARAMETER_ID_GenAlarmErrorCode_1_16] = (0, false);
         currentGeneratorErrorValues[GENSET_PARAMETER_ID_GenAlarmErrorCode_17_32] = (0, false);
         currentGeneratorErrorValues[GENSET_PARAMETER_ID_GenWarningErrorCode_1_16] = (0, false);
         currentGeneratorErrorValues[GENSET_PARAMETER_ID_GenWarningErrorCode_17_32] = (0, false);

         for (int i = 1; i <= 64; i++)
         {
            currentAlarmSeverities[i] = AlarmSeverity.Unknown;
         }
      }

      /// <summary>
      /// Severities become Unknown here, so no Unset is posted for alarms that were active before
      /// the disconnect.
      /// </summary>
      protected override void HandleDisconnect()
      {
         InitializeCurrentErrorValue();
      }

      protected override void HandleValue(TemporalNamedValue value, bool isInitialValueAfterConnect, List<DatalogAlarm> alarmsToPost)
      {
         // If Convert.ToUInt32 throws, the cached value stays as it was and the incoming value is
         // skipped.
         try
         {
            if (currentGeneratorErrorValues.TryGetValue(value.Id, out (uint, bool) current))
            {
               var intval = Convert.ToUInt32(value.Value);

               if (intval != current.Item1 || !current.Item2)
               {
                  // The value is flagged only when it is a time-only change or the first value
                  // after connect. Any other stored value clears the flag and holds back
                  // CreatePostAlarms.
                  var initialized = value.TimeChangeOnly || isInitialValueAfterConnect;

                  currentGeneratorErrorValues[value.Id] = (intval, initialized);

                  if (initialized && currentGeneratorErrorValues.Values.All(v => v.initialized))
                  {
                     CreatePostAlarms(alarmsToPost, isInitialValueAfterConnect);
                  }
               }
            }
         }
         catch
         { }
      }

      private void CreatePostAlarms(List<DatalogAlarm> alarmsToPost, bool isInitialValueAfterConnect)
      {
         var registerValue_ErrorCode_1_16 = currentGeneratorErrorValues[GENSET_PARAMETER_ID_GenAlarmErrorCode_1_16];
         var registerValue_ErrorCode_17_32 = currentGeneratorErrorValues[GENSET_PARAMETER_ID_GenAlarmErrorCode_17_32];
         var registerValue_WarningCode_1_16 = currentGeneratorErrorValues[GENSET_PARAMETER_ID_GenWarningErrorCode_1_16];
         var registerValue_WarningCode_17_32 = currentGeneratorErrorValues[GENSET_PARAMETER_ID_GenWarningErrorCode_17_32];

         // Bit n-1 stands for error code n. The first register fills codes 1 to 32 and the second,
         // shifted by 32, fills codes 33 to 64. For example, a first register of 5 and a second of
         // 1 set codes 1, 3 and 33.
         ulong errorcode_1_32 = registerValue_ErrorCode_1_16.registerValue + ((ulong)registerValue_ErrorCode_17_32.registerValue << 32);
         ulong warning_1_32 = registerValue_WarningCode_1_16.registerValue + ((ulong)registerValue_WarningCode_17_32.registerValue << 32);
         ulong erroWarning_1_32_Masked = 1;

         for(int errCode = 1; errCode <= 64; errCode++)
         {
            bool alarmset = (errorcode_1_32 & erroWarning_1_32_Masked) != 0;
            bool warningset = (warning_1_32 & erroWarning_1_32_Masked) != 0;
            AlarmSeverity dbSeverity = currentAlarmSeverities[errCode];
            AlarmSeverity newSeverity =
               alarmset ?
                  AlarmSeverity.Alarm :
               warningset ?
                  AlarmSeverity.Warning :
               AlarmSeverity.Unknown;

            if (newSeverity != dbSeverity)
            {
               currentAlarmSeverities[errCode] = newSeverity;
               // The severity is stored before this lookup, so a code with no matching alarm type
               // is still tracked but posts nothing.
               var matchingAlarm = alarmTypes.FirstOrDefault(a => a.DeviceErrorCode == errCode);

               if (matchingAlarm != null)
               {
                  // A change from Warning to Alarm on code 5 posts an Unset for Warning and then a
                  // Set for Alarm. After a connect, only the InitialSet is posted.
                  if (dbSeverity != AlarmSeverity.Unknown && !isInitialValueAfterConnect)
                  {
                     alarmsToPost.Add(new DatalogAlarm(
                           matchingAlarm.AlarmTypeId,
                           errCode,
                           dbSeverity,
                           matchingAlarm.Description,
                           DatalogAlarmAction.Unset));
                  }

                  if (newSeverity != AlarmSeverity.Unknown)
                  {
                     var action = isInitialValueAfterConnect ? DatalogAlarmAction.InitialSet : DatalogAlarmAction.Set;

                     alarmsToPost.Add(new DatalogAlarm(
                           matchingAlarm.AlarmTypeId,
                           errCode,
                           newSeverity,
                           matchingAlarm.Description,
                           action));
                  }
               }
            }

            erroWarning_1_32_Masked <<= 1;
         }
      }

      public class Factory : ILivelogAlarmDetectionDecoratorFactory
      {
         protected readonly IEnumerable<AlarmType> _alarmTypes;

         public Factory(IEnumerable<AlarmType> alarmTypes)
         {
            _alarmTypes = alarmTypes ?? throw new ArgumentNullException("alarmTypes");
         }

         public LivelogAlarmDetectionDecorator CreateDecorator(Livelog livelog)
         {
            // The same livelog instance is passed as both the livelog and the decoratee.
            return new LivelogVaripackAlarmDetectionDecorator(livelog, livelog, _alarmTypes);
         }
      }
   }
}
