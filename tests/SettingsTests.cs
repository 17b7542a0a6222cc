/*
 * Checks that Settings.Load reads the values of a file it is given and that the parameterless Load
 * brings back the shipped ones. The test copies the shipped file to a temp file with two
 * attributes rewritten and loads that copy.
 */
using System;
using System.IO;
using Ralmevik.Cps;
using Xunit;

namespace Ralmevik.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void Load_ReadsTheValuesOfTheShippedFile()
        {
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Settings.FileName);
            string changed = Path.GetTempFileName();
            // Replace matches only this exact attribute text, so a shipped file written any other
            // way leaves the copy unchanged and the asserts inside try fail.
            File.WriteAllText(changed, File.ReadAllText(shipped)
                .Replace("Key=\"IsRCA\" Value=\"false\"", "Key=\"IsRCA\" Value=\"true\"")
                .Replace("Key=\"Lang\" Value=\"zh\"", "Key=\"Lang\" Value=\"en\""));
            try
            {
                Settings.Load(changed);
                Assert.True(Settings.IsRCA);
                Assert.Equal("en", Settings.Lang);
            }
            finally
            {
                // Settings is static state, so reloading the shipped file here keeps later tests
                // from seeing IsRCA true and Lang en.
                Settings.Load();
                File.Delete(changed);
            }
            Assert.False(Settings.IsRCA);
            Assert.Equal("zh", Settings.Lang);
            Assert.True(Settings.ChannelModule_LimitFreq);
        }
    }
}
