namespace Ixnemex.Best.Zalmefen {
    using System;
    using System.Reflection;
    using System.Reflection.Emit;

    /// <summary>
    /// Fills every non-public static delegate field of a holder type with a delegate that calls one
    /// method named by metadata tokens.
    /// </summary>
    internal class StaticFieldDelegateBinder {
        private static readonly ModuleHandle moduleHandle;

        /// <summary>
        /// The module handle is taken from the first module of the executing assembly, so all
        /// tokens must belong to that module.
        /// </summary>
        static StaticFieldDelegateBinder() {
            if (System.Type.GetTypeFromHandle(MulticastDelegateTypeHandle.TypeHandleOf()) != null) {
                moduleHandle = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public StaticFieldDelegateBinder() {
            
        }

        public static void BindFieldDelegates(int typeToken, int methodToken, int genericTypeToken) {
            System.Type holderType;
            System.Reflection.MethodInfo targetMethod;
            object resolvedMethod;
            FieldInfo field;
            Delegate boundDelegate;
            System.Reflection.ParameterInfo[] parameters;
            int argumentCount;
            System.Type[] argumentTypes;
            int argumentIndex;
            System.Reflection.Emit.DynamicMethod dynamicMethod;
            System.Reflection.Emit.ILGenerator generator;
            int extraArgumentIndex;
            ModuleHandle typeModule;
            ModuleHandle methodModule;
            ModuleHandle genericMethodModule;
            ModuleHandle genericTypeModule;
            try {
                typeModule = moduleHandle;
                holderType = System.Type.GetTypeFromHandle(typeModule.ResolveTypeHandle(typeToken));
                // A generic type token of 16777215 means no generic context, so the method
                // resolves on its own; any other value resolves it within that generic type.
                if (genericTypeToken == 16777215) {
                    methodModule = moduleHandle;
                    resolvedMethod = System.Reflection.MethodBase.GetMethodFromHandle(methodModule.ResolveMethodHandle(methodToken));
                }
                else {
                    genericMethodModule = moduleHandle;
                    var methodHandle = genericMethodModule.ResolveMethodHandle(methodToken);
                    genericTypeModule = moduleHandle;
                    resolvedMethod = System.Reflection.MethodBase.GetMethodFromHandle(methodHandle, genericTypeModule.ResolveTypeHandle(genericTypeToken));
                }
                targetMethod = MethodInfoCast.Cast(resolvedMethod);
            }
            catch (Exception) {
                throw;
            }

            // Every non-public static field of the holder receives the same target, so each
            // field's delegate type must fit the method's signature.
            System.Reflection.FieldInfo[] fields = holderType.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
            var fieldIndex = 0;
            while (fieldIndex < fields.Length) {
                field = fields[fieldIndex];
                try {
                    // Static methods bind directly; instance methods need a generated stub that
                    // takes the receiver as its first argument.
                    if (targetMethod.IsStatic) {
                        boundDelegate = Delegate.CreateDelegate(field.FieldType, targetMethod);
                    }
                    else {
                        parameters = targetMethod.GetParameters();
                        argumentCount = parameters.Length + 1;
                        argumentTypes = new System.Type[argumentCount];
                        // A value-type receiver is passed by reference so the call acts on the
                        // caller's instance instead of a copy.
                        if (targetMethod.DeclaringType.IsValueType) {
                            argumentTypes[0] = targetMethod.DeclaringType.MakeByRefType();
                        }
                        else {
                            argumentTypes[0] = System.Type.GetTypeFromHandle(ObjectTypeHandle.TypeHandleOf());
                        }

                        // Stub arguments are the receiver followed by the method's own parameters
                        // in order, so a method with two parameters gives a stub with three.
                        for (argumentIndex = 1; argumentIndex < argumentCount; argumentIndex++) {
                            argumentTypes[argumentIndex] = parameters[argumentIndex - 1].ParameterType;
                        }

                        // The stub is owned by the holder type with visibility checks skipped, so
                        // it can call members the holder could not reach directly.
                        dynamicMethod = new System.Reflection.Emit.DynamicMethod(string.Empty, targetMethod.ReturnType, argumentTypes, holderType, true);
                        generator = dynamicMethod.GetILGenerator();
                        generator.Emit(OpCodes.Ldarg_0);
                        // The first four arguments use the short load opcodes and any later ones
                        // use Ldarg_S, which takes an index up to 255.
                        if (argumentCount > 1) {
                            generator.Emit(OpCodes.Ldarg_1);
                        }

                        if (argumentCount > 2) {
                            generator.Emit(OpCodes.Ldarg_2);
                        }

                        if (argumentCount > 3) {
                            generator.Emit(OpCodes.Ldarg_3);
                        }

                        if (argumentCount > 4) {
                            for (extraArgumentIndex = 4; extraArgumentIndex < argumentCount; extraArgumentIndex++) {
                                generator.Emit(OpCodes.Ldarg_S, extraArgumentIndex);
                            }
                        }

                        // The field's own access flags choose between a virtual and a direct call,
                        // so the field's visibility decides dispatch.
                        generator.Emit(field.IsFamilyOrAssembly? OpCodes.Callvirt : OpCodes.Call, targetMethod);
                        generator.Emit(OpCodes.Ret);
                        // The delegate is created with the holder type as its delegate type, so
                        // the holder itself must be a delegate type.
                        boundDelegate = dynamicMethod.CreateDelegate(holderType);
                    }

                    // A field whose binding throws is skipped silently and keeps its previous
                    // value.
                    field.SetValue(null, boundDelegate);
                }
                catch (Exception) {
                }

                fieldIndex++;
            }
        }
    }
    
    /// <summary>
    /// Fills every non-public static delegate field of a holder type with a delegate that
    /// constructs an object through the resolved constructor.
    /// </summary>
    internal class ConstructorDelegateBinder {
        private static readonly ModuleHandle moduleHandle;

        static ConstructorDelegateBinder() {
            if (System.Type.GetTypeFromHandle(MulticastDelegateTypeHandle.TypeHandleOf()) != null) {
                moduleHandle = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public ConstructorDelegateBinder() {
            
        }

        public static void BindConstructorDelegates(int typeToken, int methodToken, int genericTypeToken) {
            System.Type holderType;
            ConstructorInfo targetConstructor;
            object resolvedMethod;
            FieldInfo field;
            Delegate boundDelegate;
            System.Reflection.ParameterInfo[] parameters;
            int argumentCount;
            System.Type[] argumentTypes;
            int argumentIndex;
            System.Reflection.Emit.DynamicMethod dynamicMethod;
            System.Reflection.Emit.ILGenerator generator;
            int extraArgumentIndex;
            ModuleHandle typeModule;
            ModuleHandle methodModule;
            ModuleHandle genericMethodModule;
            ModuleHandle genericTypeModule;

            try {
                typeModule = moduleHandle;
                holderType = System.Type.GetTypeFromHandle(typeModule.ResolveTypeHandle(typeToken));
                // The same 16777215 sentinel selects resolution with or without a generic type
                // context.
                if (genericTypeToken == 16777215) {
                    methodModule = moduleHandle;
                    resolvedMethod = System.Reflection.MethodBase.GetMethodFromHandle(methodModule.ResolveMethodHandle(methodToken));
                }
                else {
                    genericMethodModule = moduleHandle;
                    var methodHandle = genericMethodModule.ResolveMethodHandle(methodToken);
                    genericTypeModule = moduleHandle;
                    resolvedMethod = System.Reflection.MethodBase.GetMethodFromHandle(methodHandle, genericTypeModule.ResolveTypeHandle(genericTypeToken));
                }

                targetConstructor = ConstructorInfoCast.Cast(resolvedMethod);
            }
            catch (Exception) {
                throw;
            }

            System.Reflection.FieldInfo[] fields = holderType.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
            var fieldIndex = 0;
            while (fieldIndex < fields.Length) {
                field = fields[fieldIndex];
                try {
                    // Stub arguments match the constructor parameters exactly, with no receiver
                    // slot.
                    parameters = targetConstructor.GetParameters();
                    argumentCount = parameters.Length;
                    argumentTypes = new System.Type[argumentCount];
                    for (argumentIndex = 0; argumentIndex < argumentCount; ++argumentIndex) {
                        argumentTypes[argumentIndex] = parameters[argumentIndex].ParameterType;
                    }

                    // The stub returns the constructed type, so each field's delegate must return
                    // that type or a compatible one.
                    dynamicMethod = new System.Reflection.Emit.DynamicMethod(string.Empty, targetConstructor.DeclaringType, argumentTypes, holderType, true);
                    generator = dynamicMethod.GetILGenerator();
                    // Each guard loads one more argument, so a parameterless constructor loads
                    // nothing before Newobj.
                    if (argumentCount > 0) {
                        generator.Emit(OpCodes.Ldarg_0);
                    }

                    if (argumentCount > 1) {
                        generator.Emit(OpCodes.Ldarg_1);
                    }

                    if (argumentCount > 2) {
                        generator.Emit(OpCodes.Ldarg_2);
                    }

                    if (argumentCount > 3) {
                        generator.Emit(OpCodes.Ldarg_3);
                    }

                    if (argumentCount > 4) {
                        for (extraArgumentIndex = 4; extraArgumentIndex < argumentCount; extraArgumentIndex++) {
                            generator.Emit(OpCodes.Ldarg_S, extraArgumentIndex);
                        }
                    }

                    // Newobj allocates the object and runs the constructor in one step, leaving
                    // the new instance as the return value.
                    generator.Emit(OpCodes.Newobj, targetConstructor);
                    generator.Emit(OpCodes.Ret);
                    boundDelegate = dynamicMethod.CreateDelegate(holderType);
                    // Failures for individual fields are swallowed, so the loop continues with the
                    // remaining fields.
                    field.SetValue(null, boundDelegate);
                }
                catch (Exception) {
                }

                fieldIndex++;
            }
        }
    }

    /// <summary>
    /// Fills every non-public static delegate field of a holder type with a delegate that runs the
    /// resolved constructor on an existing instance.
    /// </summary>
    internal class InstanceMethodDelegateBinder {
        private static readonly ModuleHandle moduleHandle;

        static InstanceMethodDelegateBinder() {
            if (System.Type.GetTypeFromHandle(MulticastDelegateTypeHandle.TypeHandleOf()) != null) {
                moduleHandle = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public InstanceMethodDelegateBinder() {
            
        }

        public static void BindInstanceDelegates(int typeToken, int methodToken, int genericTypeToken) {
            System.Type holderType;
            ConstructorInfo targetConstructor;
            object resolvedMethod;
            FieldInfo field;
            Delegate boundDelegate;
            System.Reflection.ParameterInfo[] parameters;
            int argumentCount;
            System.Type[] argumentTypes;
            int argumentIndex;
            System.Reflection.Emit.DynamicMethod dynamicMethod;
            System.Reflection.Emit.ILGenerator generator;
            int extraArgumentIndex;
            ModuleHandle typeModule;
            ModuleHandle methodModule;
            ModuleHandle genericMethodModule;
            ModuleHandle genericTypeModule;
            try {
                typeModule = moduleHandle;
                holderType = System.Type.GetTypeFromHandle(typeModule.ResolveTypeHandle(typeToken));
                if (genericTypeToken == 16777215) {
                    methodModule = moduleHandle;
                    resolvedMethod = System.Reflection.MethodBase.GetMethodFromHandle(methodModule.ResolveMethodHandle(methodToken));
                }
                else {
                    genericMethodModule = moduleHandle;
                    var methodHandle = genericMethodModule.ResolveMethodHandle(methodToken);
                    genericTypeModule = moduleHandle;
                    resolvedMethod = System.Reflection.MethodBase.GetMethodFromHandle(methodHandle, genericTypeModule.ResolveTypeHandle(genericTypeToken));
                }

                targetConstructor = ConstructorInfoCast.Cast(resolvedMethod);
            }
            catch (Exception) {
                throw;
            }

            System.Reflection.FieldInfo[] fields = holderType.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
            var fieldIndex = 0;
            while (fieldIndex < fields.Length) {
                field = fields[fieldIndex];
                try {
                    parameters = targetConstructor.GetParameters();
                    argumentCount = parameters.Length + 1;
                    argumentTypes = new System.Type[argumentCount];
                    // The instance is passed by reference as the first argument, so the
                    // constructor runs on the caller's storage rather than a copy.
                    argumentTypes[0] = targetConstructor.DeclaringType.MakeByRefType();
                    for (argumentIndex = 1; argumentIndex < argumentCount; argumentIndex++) {
                        argumentTypes[argumentIndex] = parameters[argumentIndex - 1].ParameterType;
                    }

                    // The stub returns nothing, because calling a constructor directly on an
                    // existing instance produces no value.
                    dynamicMethod = new System.Reflection.Emit.DynamicMethod(string.Empty, null, argumentTypes, holderType, true);
                    generator = dynamicMethod.GetILGenerator();
                    if (argumentCount > 0) {
                        generator.Emit(OpCodes.Ldarg_0);
                    }

                    if (argumentCount > 1) {
                        generator.Emit(OpCodes.Ldarg_1);
                    }

                    if (argumentCount > 2) {
                        generator.Emit(OpCodes.Ldarg_2);
                    }

                    if (argumentCount > 3) {
                        generator.Emit(OpCodes.Ldarg_3);
                    }

                    if (argumentCount > 4) {
                        for (extraArgumentIndex = 4; extraArgumentIndex < argumentCount; extraArgumentIndex++) {
                            generator.Emit(OpCodes.Ldarg_S, extraArgumentIndex);
                        }
                    }

                    // Call rather than Newobj runs the constructor on the passed instance without
                    // allocating a new object.
                    generator.Emit(OpCodes.Call, targetConstructor);
                    generator.Emit(OpCodes.Ret);
                    boundDelegate = dynamicMethod.CreateDelegate(holderType);
                    field.SetValue(null, boundDelegate);
                }
                catch (Exception) {
                }

                fieldIndex++;
            }
        }
    }
}
