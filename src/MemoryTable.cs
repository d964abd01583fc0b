using System;
using System.Reflection;
using System.Reflection.Emit;

namespace WHDownloader
{
    /// <summary>
    /// Binds every non-public static field of the type given by token e to a delegate that forwards
    /// to the method given by token m.
    /// </summary>
    internal sealed class MemoryTable
    {
        /// <summary>
        /// Module 0 of the executing assembly; all tokens passed to Bind are resolved against
        /// it.
        /// </summary>
        private static readonly ModuleHandle moduleHandle;

        static MemoryTable()
        {
            moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
        }

        public static void Bind(int e, int m, int x)
        {
            Type type;
            try
            {
                type = Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(e));
                // x equal to 0x00FFFFFF means no generic context; any other x is a type token used
                // as context when resolving m.
                var method = (MethodInfo)(
                    x == 0x00FFFFFF ?
                    MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(m)) :
                    MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(m), moduleHandle.ResolveTypeHandle(x)));
                // A failure on one field is swallowed so the remaining fields still get bound;
                // failures resolving e or m propagate.
                foreach (var field in type.GetFields(BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.GetField))
                {
                    Delegate value;
                    try
                    {
                        // Static targets bind directly; instance targets need a shim whose first
                        // parameter is the receiver.
                        if (method.IsStatic)
                        {
                            value = Delegate.CreateDelegate(field.FieldType, method);
                        }
                        else
                        {
                            var parameters = method.GetParameters();
                            var count = parameters.Length + 1;
                            var array = new Type[count];

                            // A value-type receiver is passed by reference so the call acts on the
                            // caller's instance rather than on a boxed copy. For example, a class
                            // method taking (int, string) gives shim parameters (object, int,
                            // string) and count 3.
                            if (method.DeclaringType.IsValueType)
                            {
                                array[0] = method.DeclaringType.MakeByRefType();
                            }
                            else
                            {
                                array[0] = typeof(object);
                            }

                            for (var i = 1; i < count; i++)
                            {
                                array[i] = parameters[i - 1].ParameterType;
                            }

                            var dynamicMethod = new DynamicMethod(string.Empty, method.ReturnType, array, type, true);
                            var ilgenerator = dynamicMethod.GetILGenerator();
                            ilgenerator.Emit(OpCodes.Ldarg_0);

                            // Arguments are pushed in declaration order; Ldarg_S beyond the fourth
                            // takes a one-byte index.
                            if (count > 1)
                            {
                                ilgenerator.Emit(OpCodes.Ldarg_1);
                            }

                            if (count > 2)
                            {
                                ilgenerator.Emit(OpCodes.Ldarg_2);
                            }

                            if (count > 3)
                            {
                                ilgenerator.Emit(OpCodes.Ldarg_3);
                            }

                            if (count > 4)
                            {
                                for (var j = 4; j < count; j++)
                                {
                                    ilgenerator.Emit(OpCodes.Ldarg_S, (byte)j);
                                }
                            }

                            ilgenerator.Emit(field.IsFamilyOrAssembly ? OpCodes.Callvirt : OpCodes.Call, method);
                            ilgenerator.Emit(OpCodes.Ret);
                            // The shim is wrapped with the resolved type itself as the delegate
                            // type, not with field.FieldType.
                            value = dynamicMethod.CreateDelegate(type);
                        }

                        field.SetValue(null, value);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
