// Stand-in for the application server's service classes, which are not part of the first commit:
// one service type is emitted at start that implements every [ServiceContract] of
// TALTARIA.IServices, each method handing its arguments to the Dispatcher.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.ServiceModel;

namespace TALTARIA.ServerStub
{
    /// <summary>
    /// Emits the stand-in service type. One type carries all contracts because Mono's net.tcp
    /// listener cannot share a port between service hosts; one host per base address then serves
    /// every contract. Each method packs its arguments into an object[], calls
    /// Dispatcher.Invoke with the method's index in Methods, copies out/ref values back from the
    /// array and returns the result.
    /// </summary>
    public static class ServiceTypeBuilder
    {
        private static readonly object _Lock = new object();
        private static Type _ServiceType;

        /// <summary>
        /// The contract methods in the order of the indexes the emitted methods pass.
        /// </summary>
        public static readonly List<MethodInfo> Methods = new List<MethodInfo>();

        /// <summary>
        /// Every interface marked [ServiceContract] in TALTARIA.IServices.
        /// </summary>
        public static IList<Type> Contracts
        {
            get
            {
                return typeof(TALTARIA.IServices.FindRequest).Assembly.GetTypes()
                    .Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false))
                    .OrderBy(t => t.FullName)
                    .ToList();
            }
        }

        /// <summary>
        /// The emitted type, built once per process.
        /// </summary>
        public static Type ServiceType
        {
            get
            {
                lock (_Lock)
                {
                    if (_ServiceType == null)
                        _ServiceType = Build(Contracts);
                    return _ServiceType;
                }
            }
        }

        private static Type Build(IList<Type> contracts)
        {
            List<Type> interfaces = contracts.Concat(contracts.SelectMany(c => c.GetInterfaces())).Distinct().ToList();

            AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(
                new AssemblyName("TALTARIA.ServerStub.Services"), AssemblyBuilderAccess.Run);
            ModuleBuilder module = assembly.DefineDynamicModule("TALTARIA.ServerStub.Services");
            TypeBuilder type = module.DefineType("TALTARIA.ServerStub.StandInService",
                TypeAttributes.Public | TypeAttributes.Class, typeof(object), interfaces.ToArray());

            // One instance serves all calls, several at a time; the dispatcher locks its store.
            Type behavior = typeof(ServiceBehaviorAttribute);
            type.SetCustomAttribute(new CustomAttributeBuilder(
                behavior.GetConstructor(Type.EmptyTypes), new object[0],
                new[]
                {
                    behavior.GetProperty("InstanceContextMode"),
                    behavior.GetProperty("ConcurrencyMode"),
                    behavior.GetProperty("IncludeExceptionDetailInFaults")
                },
                new object[] { InstanceContextMode.Single, ConcurrencyMode.Multiple, true }));

            FieldBuilder dispatcher = type.DefineField("Dispatcher", typeof(Dispatcher), FieldAttributes.Public);
            type.DefineDefaultConstructor(MethodAttributes.Public);

            MethodInfo invoke = typeof(Dispatcher).GetMethod("Invoke");
            foreach (Type contract in interfaces)
            {
                foreach (MethodInfo method in contract.GetMethods())
                {
                    EmitMethod(type, dispatcher, invoke, method);
                }
            }
            return type.CreateType();
        }

        private static void EmitMethod(TypeBuilder type, FieldBuilder dispatcher, MethodInfo invoke, MethodInfo method)
        {
            ParameterInfo[] parameters = method.GetParameters();
            MethodBuilder builder = type.DefineMethod(method.DeclaringType.FullName + "." + method.Name,
                MethodAttributes.Private | MethodAttributes.HideBySig | MethodAttributes.NewSlot |
                MethodAttributes.Virtual | MethodAttributes.Final,
                method.ReturnType, parameters.Select(p => p.ParameterType).ToArray());
            int index = Methods.Count;
            Methods.Add(method);

            ILGenerator il = builder.GetILGenerator();
            LocalBuilder args = il.DeclareLocal(typeof(object[]));
            LocalBuilder result = il.DeclareLocal(typeof(object));

            il.Emit(OpCodes.Ldc_I4, parameters.Length);
            il.Emit(OpCodes.Newarr, typeof(object));
            il.Emit(OpCodes.Stloc, args);
            for (int i = 0; i < parameters.Length; i++)
            {
                Type parameterType = parameters[i].ParameterType;
                il.Emit(OpCodes.Ldloc, args);
                il.Emit(OpCodes.Ldc_I4, i);
                il.Emit(OpCodes.Ldarg, (short)(i + 1));
                if (parameterType.IsByRef)
                {
                    Type elementType = parameterType.GetElementType();
                    il.Emit(OpCodes.Ldobj, elementType);
                    if (elementType.IsValueType)
                        il.Emit(OpCodes.Box, elementType);
                }
                else if (parameterType.IsValueType)
                {
                    il.Emit(OpCodes.Box, parameterType);
                }
                il.Emit(OpCodes.Stelem_Ref);
            }

            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, dispatcher);
            il.Emit(OpCodes.Ldc_I4, index);
            il.Emit(OpCodes.Ldloc, args);
            il.Emit(OpCodes.Callvirt, invoke);
            il.Emit(OpCodes.Stloc, result);

            // out and ref parameters get back what the dispatcher left in the array.
            for (int i = 0; i < parameters.Length; i++)
            {
                Type parameterType = parameters[i].ParameterType;
                if (!parameterType.IsByRef)
                    continue;
                Type elementType = parameterType.GetElementType();
                il.Emit(OpCodes.Ldarg, (short)(i + 1));
                il.Emit(OpCodes.Ldloc, args);
                il.Emit(OpCodes.Ldc_I4, i);
                il.Emit(OpCodes.Ldelem_Ref);
                il.Emit(OpCodes.Unbox_Any, elementType);
                il.Emit(OpCodes.Stobj, elementType);
            }

            if (method.ReturnType != typeof(void))
            {
                il.Emit(OpCodes.Ldloc, result);
                il.Emit(OpCodes.Unbox_Any, method.ReturnType);
            }
            il.Emit(OpCodes.Ret);

            type.DefineMethodOverride(builder, method);
        }
    }
}
