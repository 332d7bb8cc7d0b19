namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    
    
    // GENERATED CODE - DO NOT TOUCH, WILL BE OVERWRITTEN
    public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        // Mapping for parameter: '_USER.Program.D1Period4' 342
        [ParameterMappingAttribute("_USER.Program.D1Period4", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D1Period4", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD1Period4()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Period4")));
        }
        
        // Mapping for parameter: '_USER.Program.D1Start4' 343
        [ParameterMappingAttribute("_USER.Program.D1Start4", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D1Start4", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD1Start4()
        {
            // D1 has only index 4 in this file. This method and MapD1Period4 read separate
            // registers, and neither value feeds the other, so reading Start does not depend on
            // Period having been read first.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Start4")));
        }
        
        // Mapping for parameter: '_USER.Program.D2Period1' 344
        [ParameterMappingAttribute("_USER.Program.D2Period1", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D2Period1", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD2Period1()
        {
            // The parameter name in ParameterMappingAttribute is the register key with "_USER." in
            // front: "_USER." + "Program.D2Period1" gives "_USER.Program.D2Period1". Keep that
            // pattern when adding or renaming a method so that the attribute and the Get call stay
            // lined up.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Period1")));
        }
        
        // Mapping for parameter: '_USER.Program.D2Start1' 345
        [ParameterMappingAttribute("_USER.Program.D2Start1", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D2Start1", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD2Start1()
        {
            // The helper is named twice, once as a string in
            // MappingHelperMethodDependencyAttribute and once as a real call here. Renaming
            // MapParameterValueNumericDirect breaks this call at compile time, but the attribute
            // string stays stale unless it is edited by hand.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Start1")));
        }
        
        // Mapping for parameter: '_USER.Program.D2Period2' 346
        [ParameterMappingAttribute("_USER.Program.D2Period2", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D2Period2", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD2Period2()
        {
            // Like every method in the file, this one takes no arguments. All of its input comes
            // from the instance's Register, so the value returned depends on what that store holds
            // at the moment of the call.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Period2")));
        }
        
        // Mapping for parameter: '_USER.Program.D2Start2' 347
        [ParameterMappingAttribute("_USER.Program.D2Start2", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D2Start2", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD2Start2()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Start2")));
        }
        
        // Mapping for parameter: '_USER.Program.D2Period3' 348
        [ParameterMappingAttribute("_USER.Program.D2Period3", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D2Period3", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD2Period3()
        {
            // The dependency attribute marks "Program.D2Period3" with ItemProperty.AlwaysRead, and
            // this line reads exactly that key. If you change the Get key, change that attribute's
            // first argument in the same edit, so that the declared dependency and the actual read
            // stay the same entry.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Period3")));
        }
        
        // Mapping for parameter: '_USER.Program.D2Start3' 349
        [ParameterMappingAttribute("_USER.Program.D2Start3", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D2Start3", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD2Start3()
        {
            // Within each index the file lists Period before Start, here D2Period3 then D2Start3.
            // The code relies on no such order, because each method reads its own register on its
            // own.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Start3")));
        }
        
        // Mapping for parameter: '_USER.Program.D2Period4' 350
        [ParameterMappingAttribute("_USER.Program.D2Period4", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D2Period4", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD2Period4()
        {
            // D2 is the first group in this file with all four indices, 1 through 4, each as a
            // Period and Start pair, which gives eight methods. This is the last Period of that
            // group.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Period4")));
        }
        
        // Mapping for parameter: '_USER.Program.D2Start4' 351
        [ParameterMappingAttribute("_USER.Program.D2Start4", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D2Start4", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD2Start4()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Start4")));
        }
        
        // Mapping for parameter: '_USER.Program.D3Period1' 352
        [ParameterMappingAttribute("_USER.Program.D3Period1", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D3Period1", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD3Period1()
        {
            // D3 starts a new group of eight methods shaped exactly like D2's; only the key string
            // differs. To copy a method for a new entry, change the key in three places: the
            // ParameterMappingAttribute name, the dependency attribute and this Get call.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D3Period1")));
        }
        
        // Mapping for parameter: '_USER.Program.D3Start1' 353
        [ParameterMappingAttribute("_USER.Program.D3Start1", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D3Start1", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD3Start1()
        {
            // This reads "Program.D3Start1". The flags in ParameterMappingAttribute are combined
            // with bitwise OR, so Read | Enabled | Active forms one value carrying all three bits,
            // and the parentheses around the first pair do not change the result.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D3Start1")));
        }
        
        // Mapping for parameter: '_USER.Program.D3Period2' 354
        [ParameterMappingAttribute("_USER.Program.D3Period2", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D3Period2", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD3Period2()
        {
            // The null passed as the third ParameterMappingAttribute argument is the same in every
            // method of this file. The ItemProperty list that follows it, from RegisterAddress to
            // ShortDescription, is also identical across all 28 methods.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D3Period2")));
        }
        
        // Mapping for parameter: '_USER.Program.D3Start2' 355
        [ParameterMappingAttribute("_USER.Program.D3Start2", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D3Start2", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD3Start2()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D3Start2")));
        }
        
        // Mapping for parameter: '_USER.Program.D3Period3' 356
        [ParameterMappingAttribute("_USER.Program.D3Period3", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D3Period3", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD3Period3()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D3Period3")));
        }
        
        // Mapping for parameter: '_USER.Program.D3Start3' 357
        [ParameterMappingAttribute("_USER.Program.D3Start3", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D3Start3", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD3Start3()
        {
            // "Program.D3Start3" is an ordinary string literal, so the compiler cannot catch a
            // misspelt key. A typo here, or a mismatch with the dependency attribute, only shows
            // when the code runs.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D3Start3")));
        }
        
        // Mapping for parameter: '_USER.Program.D3Period4' 358
        [ParameterMappingAttribute("_USER.Program.D3Period4", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D3Period4", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD3Period4()
        {
            // This reads "Program.D3Period4", the last Period of the D3 group. The method is
            // public and takes no parameters, so it can also be called directly on an instance.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D3Period4")));
        }
        
        // Mapping for parameter: '_USER.Program.D3Start4' 359
        [ParameterMappingAttribute("_USER.Program.D3Start4", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D3Start4", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD3Start4()
        {
            // This method ends the D3 group. It shares no locals or fields with MapD3Period4 or
            // any other method in this file; the only thing they have in common is the Register
            // they read from.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D3Start4")));
        }
        
        // Mapping for parameter: '_USER.Program.D4Period1' 360
        [ParameterMappingAttribute("_USER.Program.D4Period1", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D4Period1", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD4Period1()
        {
            // D4 repeats the layout of D2 and D3: indices 1 to 4, with Period before Start for
            // each. This is its first Period, and it reads "Program.D4Period1".
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D4Period1")));
        }
        
        // Mapping for parameter: '_USER.Program.D4Start1' 361
        [ParameterMappingAttribute("_USER.Program.D4Start1", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D4Start1", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD4Start1()
        {
            // No value is cached in this class. Each call performs a fresh Register.Get for
            // "Program.D4Start1", so the result reflects the register contents at the time of that
            // call.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D4Start1")));
        }
        
        // Mapping for parameter: '_USER.Program.D4Period2' 362
        [ParameterMappingAttribute("_USER.Program.D4Period2", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D4Period2", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD4Period2()
        {
            // The method name is "Map" followed by the key's last segment: "Program.D4Period2"
            // ends in "D4Period2", which gives MapD4Period2. The same rule holds for all 28
            // methods and makes it easy to find the method for a given register.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D4Period2")));
        }
        
        // Mapping for parameter: '_USER.Program.D4Start2' 363
        [ParameterMappingAttribute("_USER.Program.D4Start2", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D4Start2", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD4Start2()
        {
            // Nothing in this file writes to a register. Each method only reads one entry and
            // returns it as a double, so changes to how D4Start2 is stored or scaled lie outside
            // this method.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D4Start2")));
        }
        
        // Mapping for parameter: '_USER.Program.D4Period3' 364
        [ParameterMappingAttribute("_USER.Program.D4Period3", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D4Period3", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD4Period3()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D4Period3")));
        }
        
        // Mapping for parameter: '_USER.Program.D4Start3' 365
        [ParameterMappingAttribute("_USER.Program.D4Start3", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D4Start3", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD4Start3()
        {
            // This reads "Program.D4Start3". The attributes above name the same entry twice, once
            // as the parameter name and once as the register key, and this line names it a third
            // time, so all three must change together.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D4Start3")));
        }
        
        // Mapping for parameter: '_USER.Program.D4Period4' 366
        [ParameterMappingAttribute("_USER.Program.D4Period4", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D4Period4", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD4Period4()
        {
            // This is the last Period in D4. Indices run 1 to 4 in this file, so in D2, D3 and D4
            // the index-4 pair ends each group, and the next group begins at index 1.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D4Period4")));
        }
        
        // Mapping for parameter: '_USER.Program.D4Start4' 367
        [ParameterMappingAttribute("_USER.Program.D4Start4", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D4Start4", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD4Start4()
        {
            // This method closes the D4 group, the third full group of eight. Across the file the
            // count is two methods for D1, eight each for D2, D3 and D4, and two for D5, for 28 in
            // total.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D4Start4")));
        }
        
        // Mapping for parameter: '_USER.Program.D5Period1' 368
        [ParameterMappingAttribute("_USER.Program.D5Period1", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D5Period1", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD5Period1()
        {
            // D5 appears here only with index 1, as one Period and Start pair. This method reads
            // "Program.D5Period1" through the same three-step chain as every other method in the
            // file.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D5Period1")));
        }
        
        // Mapping for parameter: '_USER.Program.D5Start1' 369
        [ParameterMappingAttribute("_USER.Program.D5Start1", ((MappingAttrFlags.Read | MappingAttrFlags.Enabled) 
                        | MappingAttrFlags.Active), null, ItemProperty.RegisterAddress, ItemProperty.RegisterDataType, ItemProperty.DataLength, ItemProperty.DecimalCount, ItemProperty.RegisterDataFormatType, ItemProperty.IdManufacturer, ItemProperty.ShortDescription)]
        [MappingRegisterDependencyAttribute("Program.D5Start1", ItemProperty.AlwaysRead)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapD5Start1()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D5Start1")));
        }
    }
}
