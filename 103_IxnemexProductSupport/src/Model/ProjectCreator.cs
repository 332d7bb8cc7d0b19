/*
 * Writes registers and parameters into an in-memory project stream stamped with the local time
 * zone and the current instant, and reads the product GUID back from a project stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ixnemex.IO;
using Ixnemex.Core.Models;
using NodaTime;
using NodaTime.TimeZones;

namespace Ixnemex.ProductSupport.Model {
   public static class ProjectCreator {
      internal const string ProjectInfoHashKey = "<PROJECT_INFO_HASH_KEY>";

      public static MemoryStream AsMemoryStream(
            IEnumerable<Register> registers,
            IEnumerable<Parameter> parameters,
            Guid productGuid,
            string version,
            string appName) {
         // Falls back to UTC when the system's zone is not in the TZDB provider.
         DateTimeZone GetZone() {
            try {
               return DateTimeZoneProviders.Tzdb.GetSystemDefault();
            } catch (DateTimeZoneNotFoundException) {
               return DateTimeZone.Utc;
            }
         }

         var zone = GetZone();
         var zonedNow = SystemClock.Instance.GetCurrentInstant().InZone(zone);
         var stream = new MemoryStream();
         ProjectInfoPart.Save(stream, parameters, registers, appName, version, productGuid, string.Empty, zone.Id, zonedNow.ToInstant());
         // Rewinds the stream so the caller reads the project from the start.
         stream.Seek(0, SeekOrigin.Begin);
         return stream;
      }

      public static Guid ProductGuidFromMemoryStream(Stream projFileStream) {
         using (var fileHelper = new ProjectFileHelper(projFileStream)) {
            var setup = fileHelper.GetProjectFileSetup();
            // Returns Guid.Empty when the first item of the setup is null. The helper is disposed
            // before the method returns.
            return setup.Item1?.ProductSelection ?? Guid.Empty;
         }
      }
   }
}
