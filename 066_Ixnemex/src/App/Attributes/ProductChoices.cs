/*
 * Describes the product choice tree for this extension: one group entry holding a single product
 * entry. Each entry has name, type and description getters and an icon. The two icons are loaded
 * once in the static constructor, with a shared image as the fallback. Every read of Choices
 * builds a fresh tree around those two cached icons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Ixnemex.Best.DorvatiaA2L.Properties;
using Ixnemex.Core.Models;

namespace App.Attributes
{
    internal static class ProductChoices
    {
        private static readonly object CHOISE1_ICON;
        private static readonly object CHOISE2_ICON;
        /// <summary>
        /// Each icon starts as the shared DorvaTia image and is replaced only when its pack URI is
        /// accepted. Only a URI format error is caught, so any other failure while loading a bitmap
        /// escapes the static constructor.
        /// </summary>
        static ProductChoices()
        {
            // The fallback is assigned before the load, so a caught exception leaves the shared
            // image in place rather than null.
            CHOISE2_ICON = Ixnemex.Best.Common.Img.DorvaTia;
            try
            {
                CHOISE2_ICON = new BitmapImage(new Uri("pack://application:,,,/BEST.DorvatiaA2L;component/Images/200x240_OUT_C1Rf.png", UriKind.Absolute));
            }
            catch (UriFormatException)
            { }
            catch (System.IO.IOException)
            { }
            // Same fallback-then-load pattern as above, here for the group icon used by the
            // top-level entry.
            CHOISE1_ICON = Ixnemex.Best.Common.Img.DorvaTia;
            try
            {
                CHOISE1_ICON = new BitmapImage(new Uri("pack://application:,,,/BEST.DorvatiaA2L;component/Images/dorvatia_a2l_200x240_lineart_OUT_C1T.png", UriKind.Absolute));
            }
            catch (UriFormatException)
            { }
            catch (System.IO.IOException)
            { }
        }

        /// <summary>
        /// Because this property is expression-bodied, each access allocates a new array and new
        /// Choice and SetupItemDescription objects. The getter lambdas read the resource strings
        /// only when invoked, so they return whatever values the resources give at that time.
        /// </summary>
        public static IEnumerable<Choice<SetupItemDescription, Guid>> Choices =>
        new[]
        {
            Choice.Create<SetupItemDescription, Guid>(new SetupItemDescription(
                id: "DorvatiaGroup",
                getName: () => A2LResources.ChoiceProductDorvatia,
                getSelectionTypeName: () => Ixnemex.Best.Common.Properties.Resources.ChoiceTypeProduct,
                getDescription: () => A2LResources.ChoiceDeviceDorvatiaDescription,
                image:
                CHOISE1_ICON
                ),
                "EG",
                new[] {

                    Choice.Create<SetupItemDescription, Guid>(
                        new SetupItemDescription(
                            "AO Eco Lite A2L",
                            () => A2LResources.ChoiceProductDorvatia2,
                            () => Ixnemex.Best.Common.Properties.Resources.ChoiceTypeProduct,
                            getDescription: () => A2LResources.ChoiceDeviceDorvatiaA2LDescription,
                            image:
                            CHOISE2_ICON

                        ), "A", 2002, new Guid("{1d266534-8a69-4d73-9512-64e8c2e1c9b3}"), false)
                 },
                false
            )
        };
    }
}
