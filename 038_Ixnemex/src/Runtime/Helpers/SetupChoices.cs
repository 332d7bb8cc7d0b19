using System;
using System.Collections.Generic;
using Runtime.Helpers;

namespace Runtime.Helpers
{
    static class SetupChoices
    {
        static readonly IEnumerable<Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>> choices;

        static SetupChoices()
        {
            System.Windows.Media.Imaging.BitmapImage i = BitmapImageHolder.Image;
            try
            {
                i = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(StringDecoder.DecodeString(201), System.UriKind.Absolute));
            }
            catch (System.UriFormatException)
            {
            }
            Ixnemex.Core.Models.SetupItemDescription j = new Ixnemex.Core.Models.SetupItemDescription(StringDecoder.DecodeString(333), delegate()
            {
                return StringDecoder.DecodeString(1409);
            },
            delegate()
            {
                return Ixnemex.Best.Common.Properties.Resources.ChoiceTypeDevice;
            },
            StringDecoder.DecodeString(346),
            delegate()
            {
                return Ixnemex.Best.CTS602.Properties.Resources.ChoiceDeviceCTS602Description;
            },
            i, false, false, StringValueHolder.Text);
            Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>[] q = new Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>[1];
            q[0] = Ixnemex.Core.Models.Choice.Create<Ixnemex.Core.Models.SetupItemDescription, System.Guid>(j, StringDecoder.DecodeString(351), 1, new Guid(StringDecoder.DecodeString(354)), false);
            choices = q;
        }

        public static IEnumerable<Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>> Choices
        {
            get
            {
                return choices;
            }
        }
    }
}
namespace Ixnemex.Best.CTS602
{
    using Ixnemex.Best.Common.Extension;
    using System.Collections.Immutable;
    using System.Resources;

    [global::System.ComponentModel.Composition.ExportAttribute(typeof(IStringResourceExtensionPoint))]
    [global::System.ComponentModel.Composition.ExportMetadataAttribute("ExtensionGuid", "13534AEE-748B-467D-9D3F-A66165D93F22")]
    public class ResourceExtensionPoint : IStringResourceExtensionPoint
    {
        public ResourceExtensionPoint()
        {
        }

        public ImmutableArray<System.Resources.ResourceManager> GetResourceManagers()
        {
            var c = ImmutableArray.ToImmutableArray(
                    new List<System.Resources.ResourceManager>()
                    {
                        Ixnemex.Best.CTS602.Properties.Resources.ResourceManager,
                        Ixnemex.Best.Graphs.Properties.Resources.ResourceManager,
                        Ixnemex.Best.Products.Properties.Resources.ResourceManager,
                        Ixnemex.Best.Common.Properties.Resources.ResourceManager,
                        Ixnemex.Best.Shared.Resources.Properties.Resources.ResourceManager
                    });

            return c;
        }
    }
}
namespace Ixnemex.Best.CTS602.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringDecoder.DecodeString(427), typeof(global::Ixnemex.Best.CTS602.Properties.Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string ChoiceDeviceCTS602Description
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.DecodeString(504), resourceCulture);
            }
        }

        public static string ChoiceDeviceSelveZaDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.DecodeString(563), resourceCulture);
            }
        }
    }
}
namespace Ixnemex.Best.CTS602.Mapping
{
    [global::System.ComponentModel.Composition.ExportMetadataAttribute("ExtensionGuid", "13534AEE-748B-467D-9D3F-A66165D93F22")]
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(global::Ixnemex.Mapping.IMappingLibraryProvisioning))]
    public class CTS602MappingLibraryExtensionPoint : global::Tellaren.CTS602.Mapping.MappingLibraryExtensionPoint
    {
        [global::System.ComponentModel.Composition.ImportingConstructorAttribute]
        public CTS602MappingLibraryExtensionPoint(global::Ixnemex.Best.Common.Models.IProjectContextProvider projectContextProvider)
                : base(projectContextProvider.ProjectContext.ContextRegistry)
        {
        }

        public override global::Ixnemex.Mapping.Mapping.RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            var a = base.GetMappingLibraryFactory();
            if (a != null)
            {
                return a;
            }

            var parameters = _contextRegistry.GetValue<global::System.Collections.Generic.IEnumerable<global::Ixnemex.Core.Mapping.LeLocParameterMapping>>(StringDecoder.DecodeString(626));
            var registers = _contextRegistry.GetValue<global::System.Collections.Generic.IEnumerable<global::Ixnemex.Core.Mapping.LeLocRegisterMapping>>(StringDecoder.DecodeString(661));
            var deviceTypeName = _contextRegistry.GetValue<string>(StringDecoder.DecodeString(694));
            return global::Ixnemex.Mapping.Utils.CodeGenFactory.GetRuntimeMappingLibraryFactory(
                deviceTypeName,
                parameters,
                registers,
                global::System.Type.GetTypeFromHandle(CTS602MappingLibraryTypeHandle.GetTypeHandle()),
                new[]
                {
                    StringDecoder.DecodeString(745)
                }
                );
        }
    }
}
