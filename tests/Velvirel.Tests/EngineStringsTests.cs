using System;
using System.Runtime.InteropServices;
using Velvirel.WinExtras.CORE;
using Xunit;

namespace Velvirel.Tests
{
    public class EngineStringsTests
    {
        [Fact]
        public void StringsLoadedByIdAreReadBack()
        {
            CoreFunctions.CORE_STRING_ID_LIST_NATIVE[] list =
            {
                new CoreFunctions.CORE_STRING_ID_LIST_NATIVE { StringID = 4101, pString = "first" },
                new CoreFunctions.CORE_STRING_ID_LIST_NATIVE { StringID = 4102, pString = "second" },
                new CoreFunctions.CORE_STRING_ID_LIST_NATIVE { StringID = 0xFFFF },
            };
            int size = Marshal.SizeOf<CoreFunctions.CORE_STRING_ID_LIST_NATIVE>();
            IntPtr block = Marshal.AllocHGlobal(size * list.Length);
            try
            {
                for (int i = 0; i < list.Length; i++)
                    Marshal.StructureToPtr(list[i], block + i * size, false);

                Assert.Equal(CoreFunctions.CORE_RETURN.CORE_NO_ERROR, CoreFunctions.CORE_LoadAppStrings(block, 2));
            }
            finally
            {
                for (int i = 0; i < list.Length; i++)
                    Marshal.DestroyStructure<CoreFunctions.CORE_STRING_ID_LIST_NATIVE>(block + i * size);
                Marshal.FreeHGlobal(block);
            }

            Assert.Equal("second", CoreFunctions.CORE_Get_S(4102, 2));
            Assert.Equal("first", CoreFunctions.CORE_Get_S(4101));
            Assert.Null(CoreFunctions.CORE_Get_S(4103));
        }
    }
}
