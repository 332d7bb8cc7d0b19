using System.Xml.Serialization;

namespace Ixnemex.Communication.ApplicationFeatures
{
   /// <summary>
   /// Interface for retreiving the current application features of an application.
   /// </summary>
   public interface IDeviceApplicationFeatures
   {
      /// <summary>
      /// Returns true if the specified feature is supported by the device
      /// </summary>
      /// <param name="featureId">FeatureId ((Communication.ApplicationFeatures.Features)featureId.ToString() if it is a Features enum value</param>
      /// <returns>True if the feature is supported, false otherwise</returns>
      bool Supports(string featureId);
   }

}
