/*
 * Resolves integer metadata tokens to runtime type and field handles in the first module of the
 * assembly that holds this class. The module handle is fetched once during type initialization,
 * and both resolvers reuse it, so a token must be valid in that module.
 */
using System;
using System.Runtime.CompilerServices;

namespace MetadataSupport
{
    internal class MetadataTokenResolver
    {
        internal static ModuleHandle CurrentModule = typeof(MetadataTokenResolver).Assembly.GetModules()[0].ModuleHandle;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return CurrentModule.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle ResolveFieldHandle(int token)
        {
            return CurrentModule.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MetadataTokenResolver()
        {
        }
    }
}
