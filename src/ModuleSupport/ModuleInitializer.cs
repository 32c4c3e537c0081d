/*
 * Holds an Initialize method and instance and static constructors, all with empty bodies, plus an
 * initialized flag that starts false. NoInlining keeps the JIT from inlining each method.
 */
using System.Runtime.CompilerServices;

namespace ModuleSupport
{
    internal class ModuleInitializer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ModuleInitializer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ModuleInitializer()
        {
        }

        private static bool initialized = false;
    }
}
