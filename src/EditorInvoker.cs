using System;
using System.Reflection;
using System.Reflection.Emit;

namespace WHDownloader
{
    /// <summary>
    /// Same token-driven binding as MemoryTable, but the target is a constructor and each shim
    /// allocates and returns a new instance.
    /// </summary>
    internal sealed class EditorInvoker
    {
        private static readonly ModuleHandle moduleHandle;

        static EditorInvoker()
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
                        // There is no receiver slot, so shim parameters match the constructor's
                        // one to one. For example, a (string, int) constructor gives a
                        // two-parameter shim returning DeclaringType.
                        var parameters = constructorInfo.GetParameters();
                        var count = parameters.Length;
                        var array = new Type[count];
                        for (var i = 0; i < count; i++)
                        {
                            array[i] = parameters[i].ParameterType;
                        }

                        var dynamicMethod = new DynamicMethod(string.Empty, constructorInfo.DeclaringType, array, type, true);
                        var ilgenerator = dynamicMethod.GetILGenerator();
                        // count can be zero for a parameterless constructor, so even Ldarg_0 is
                        // conditional.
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

                        // Newobj allocates and runs the constructor with the pushed arguments,
                        // leaving the new object as the return value.
                        ilgenerator.Emit(OpCodes.Newobj, constructorInfo);
                        ilgenerator.Emit(OpCodes.Ret);
                        var value = dynamicMethod.CreateDelegate(type);
                        // As in MemoryTable, a failure on one field is swallowed so the others are
                        // still assigned.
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
