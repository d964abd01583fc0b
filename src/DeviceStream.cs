using System;
using System.Reflection;
using System.Reflection.Emit;

namespace WHDownloader
{
    /// <summary>
    /// Runs a constructor on existing storage instead of allocating: each shim takes a by-ref to
    /// the declaring type first and returns nothing.
    /// </summary>
    internal sealed class DeviceStream
    {
        private static readonly ModuleHandle moduleHandle;

        static DeviceStream()
        {
            moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
        }

        public static void Bind(int e, int m, int x)
        {
            Type type;
            try
            {
                type = Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(e));
                var constructorInfo = (ConstructorInfo)(
                    x == 0x00FFFFFF ?
                    MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(m)) :
                    MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(m), moduleHandle.ResolveTypeHandle(x)));
                foreach (var field in type.GetFields(BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.GetField))
                {
                    try
                    {
                        var parameters = constructorInfo.GetParameters();
                        var count = parameters.Length + 1;
                        var array = new Type[count];
                        // Slot 0 is always a by-ref to the declaring type, so count is at least 1
                        // and the constructor initializes the caller's value in place. For
                        // example, a (int, int) constructor gives a shim taking (ref T, int, int).
                        array[0] = constructorInfo.DeclaringType.MakeByRefType();
                        for (var i = 1; i < count; i++)
                        {
                            array[i] = parameters[i - 1].ParameterType;
                        }

                        // A null return type makes the shim void; nothing is left on the stack
                        // before Ret.
                        var dynamicMethod = new DynamicMethod(string.Empty, null, array, type, true);
                        var ilgenerator = dynamicMethod.GetILGenerator();
                        if (count > 0)
                        {
                            ilgenerator.Emit(OpCodes.Ldarg_0);
                        }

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

                        // Call rather than Newobj runs the constructor as an ordinary instance
                        // call on the address held in argument 0.
                        ilgenerator.Emit(OpCodes.Call, constructorInfo);
                        ilgenerator.Emit(OpCodes.Ret);
                        var value = dynamicMethod.CreateDelegate(type);
                        // Per-field failures are swallowed so one bad field does not stop the
                        // rest.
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
