/*
 * Holds the single CM-RC-01 setup choice that ProductSelector.GetChoices returns; the static
 * constructor builds it once.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Core.Models;
using SetupItemDescription = Ixnemex.Core.Models.SetupItemDescription;

namespace Ixnemex.Best.CM_RC_01
{
    internal static class SetupChoiceCatalog
    {
        private static readonly IEnumerable<Choice<SetupItemDescription, Guid>> _choices;

        static SetupChoiceCatalog()
        {
            // The texts are passed as lambdas, so each is read from resources when requested
            // rather than fixed at type initialisation. The title is the IQ module group text
            // followed by a suffix.
            var description = new SetupItemDescription("CM-RC-01",
                () => Ixnemex.Best.Products.Properties.Resources.TextProductGroupIqModule + "<group-title-suffix>",
                () => Ixnemex.Best.Common.Properties.Resources.ChoiceTypeDevice,
                null,
                () => Ixnemex.Best.CM_RC_01.Properties.Resources.ChoiceDeviceCMRC01Description, DeviceType.CM_RC_01);

            _choices = new[]
            {
                Choice.Create(description, "CM-RC-01", 1, new Guid("518981a9-fc29-40ff-8489-2ffd130f36ac"))
            };
        }

        public static IEnumerable<Choice<SetupItemDescription, Guid>> Choices => _choices;
    }
}
