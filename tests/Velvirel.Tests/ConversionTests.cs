using System.Collections.Generic;
using CoreInterop;
using Xunit;
using static Velvirel.WinExtras.CORE.CoreFunctions;

namespace Velvirel.Tests
{
    /// <summary>The list conversion of the interop layer on its own, over lists built in native memory.</summary>
    public class ConversionTests
    {
        [Fact]
        public void CategoryListIsBuiltAndWalkedInOrder()
        {
            List<CORE_CONFIG_FILE_CATEGORIES> categories = new List<CORE_CONFIG_FILE_CATEGORIES>
            {
                new CORE_CONFIG_FILE_CATEGORIES
                {
                    Id = 1, Name = "General", ImageFilename = "general.png",
                    Options = new List<CORE_CONFIG_FILE_OPTIONS>
                    {
                        new CORE_CONFIG_FILE_OPTIONS { Id = 10, Name = "Title", Type = CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_STRING, Value = "Bench", PresentInConfig = true },
                        new CORE_CONFIG_FILE_OPTIONS
                        {
                            Id = 11, Name = "Mode", Type = CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_ENUM, Value = "2",
                            EnumList = new List<CORE_CONFIG_FILE_ENUMS> { new CORE_CONFIG_FILE_ENUMS { EnumID = 1, Name = "Quick" }, new CORE_CONFIG_FILE_ENUMS { EnumID = 2, Name = "Full" } },
                        },
                    },
                },
                new CORE_CONFIG_FILE_CATEGORIES
                {
                    Id = 2, Name = "Scripts",
                    Options = new List<CORE_CONFIG_FILE_OPTIONS>
                    {
                        new CORE_CONFIG_FILE_OPTIONS
                        {
                            Id = 20, Type = CORE_CONFIG_FILE_OPTION_TYPE.CORE_CONFIG_OPTION_SCRIPT_LIST,
                            Value = new List<CORE_CONFIG_PREDEFINED_TEST_VALUE> { new CORE_CONFIG_PREDEFINED_TEST_VALUE { ScriptFilename = "a.pdsx", Name = "A" }, new CORE_CONFIG_PREDEFINED_TEST_VALUE { ScriptFilename = "b.pdsx", Name = "B" } },
                        },
                    },
                },
            };

            List<CORE_CONFIG_FILE_CATEGORIES> read;
            using (DeviceBase.NativeBlocks blocks = new DeviceBase.NativeBlocks())
            {
                read = DeviceBase.ReadCategories(DeviceBase.WriteCategories(blocks, categories));
            }

            Assert.Equal(new[] { 1, 2 }, read.ConvertAll(c => c.Id));
            Assert.Equal("general.png", read[0].ImageFilename);
            Assert.Equal(new[] { "Title", "Mode" }, read[0].Options.ConvertAll(o => o.Name));
            Assert.Equal("Bench", read[0].Options[0].Value);
            Assert.True(read[0].Options[0].PresentInConfig);
            Assert.Equal(new[] { "Quick", "Full" }, read[0].Options[1].EnumList.ConvertAll(e => e.Name));
            List<CORE_CONFIG_PREDEFINED_TEST_VALUE> scripts = Assert.IsType<List<CORE_CONFIG_PREDEFINED_TEST_VALUE>>(read[1].Options[0].Value);
            Assert.Equal(new[] { "a.pdsx", "b.pdsx" }, scripts.ConvertAll(s => s.ScriptFilename));
        }
    }
}
