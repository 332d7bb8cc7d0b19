namespace Ixnemex.VARIPACK.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Models;
    using Ixnemex.Mapping.Mapping;
    
    
    public partial class SOLDETIX_BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
        
        [ParameterMappingAttribute("_USER.VariPack.402", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingRegisterDependencyAttribute("VariPack.402", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack402()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.402")));
        }
        
        [MappingRegisterDependencyAttribute("VariPack.404", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.VariPack.404", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack404()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.404")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.405", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingRegisterDependencyAttribute("VariPack.405", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack405()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.405")));
        }
        
        [MappingRegisterDependencyAttribute("VariPack.406", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.VariPack.406", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack406()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.406")));
        }
        
        [MappingRegisterDependencyAttribute("VariPack.407", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.VariPack.407", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack407()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.407")));
        }
        
        [MappingRegisterDependencyAttribute("VariPack.408", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.VariPack.408", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack408()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.408")));
        }
        
        [MappingRegisterDependencyAttribute("VariPack.543", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.VariPack.543", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        public double MapVariPack543()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.543")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.919", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("VariPack.919", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack919()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.919")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.920", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [MappingRegisterDependencyAttribute("VariPack.920", new ItemProperty[] { ItemProperty.Value })]
        public string MapVariPack920Text()
        {
            return ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VariPack.920")));
        }
        
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.VariPack.926", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingRegisterDependencyAttribute("VariPack.926", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack926()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.926")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.927", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingRegisterDependencyAttribute("VariPack.927", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack927()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.927")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.928", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingRegisterDependencyAttribute("VariPack.928", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack928()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.928")));
        }
        
        [MappingRegisterDependencyAttribute("VariPack.929", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.VariPack.929", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack929()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.929")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.930", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("VariPack.930", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack930()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.930")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.933", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("VariPack.933", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack933()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.933")));
        }
        
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.VariPack.934", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingRegisterDependencyAttribute("VariPack.934", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack934()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.934")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.935", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingRegisterDependencyAttribute("VariPack.935", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack935()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.935")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.940", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("VariPack.940", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack940()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.940")));
        }
        
        [MappingRegisterDependencyAttribute("VariPack.941", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.VariPack.941", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack941()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.941")));
        }
        
        [MappingRegisterDependencyAttribute("VariPack.942", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.VariPack.942", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack942()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.942")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.1005", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("VariPack.1005", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack1005()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.1005")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.1033", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingRegisterDependencyAttribute("VariPack.1033", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack1033()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.1033")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.1061", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [MappingRegisterDependencyAttribute("VariPack.1061", new ItemProperty[] { ItemProperty.Value })]
        public string MapVariPack1061Text()
        {
            return ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VariPack.1061")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.1241", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingRegisterDependencyAttribute("VariPack.1241", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack1241()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.1241")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.1252", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingRegisterDependencyAttribute("VariPack.1252", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack1252()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.1252")));
        }
        
        [MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
        [ParameterMappingAttribute("_USER.VariPack.1258", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingRegisterDependencyAttribute("VariPack.1258", new ItemProperty[] { ItemProperty.Value })]
        public string MapVariPack1258Text()
        {
            return ToStr(this.MapParameterValueTextDirect(Register.GetAsString("VariPack.1258")));
        }
        
        [MappingRegisterDependencyAttribute("VariPack.1406", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMappingAttribute("_USER.VariPack.1406", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapVariPack1406()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.1406")));
        }
        
        [ParameterMappingAttribute("_USER.VariPack.1407", MappingAttrFlags.Read, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Text, ItemProperty.Access })]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("VariPack.1407", new ItemProperty[] { ItemProperty.Value })]
        public double MapVariPack1407()
        {
            return ToDouble(this.MapParameterValueNumericDirect(Register.Get("VariPack.1407")));
        }
    }
}
