/*
 * Checks that the INI wrapper reads absent keys as empty text and non-numeric values as 0, and
 * matches sections and keys case-insensitively when rewriting. Also checks that the language
 * loader returns false for an unreadable file but loads a present one.
 */
using System;
using System.IO;
using EmailSetting;
using Xunit;

namespace AutoExport.Tests
{
    public class RulesTests
    {
        [Fact]
        public void IniFileReadsMissingAsEmptyAndRewritesKeysInPlace()
        {
            string path = Path.Combine(Path.GetTempPath(), "autoexport-" + Guid.NewGuid().ToString("N") + ".ini");
            Ini.IniFile ini = new Ini.IniFile(path);
            Assert.Equal("", ini.IniReadValue("Config", "export_hour"));

            ini.IniWriteValue("Config", "export_hour", "7");
            ini.IniWriteValue("SMTP", "port", "25x");
            ini.IniWriteValue("Config", "export_group_count", "2");
            // Matches the existing Config section and export_hour key despite the case, so the
            // line is replaced where it stands under the new key spelling.
            ini.IniWriteValue("config", "EXPORT_HOUR", "8");

            Assert.Equal(new[] { "[Config]", "EXPORT_HOUR=8", "export_group_count=2", "[SMTP]", "port=25x" }, File.ReadAllLines(path));
            Assert.Equal(8, ini.IniReadIntValue("Config", "export_hour"));
            // "25x" does not parse as a number, so it reads as 0.
            Assert.Equal(0, ini.IniReadIntValue("SMTP", "port"));
            Assert.Equal("", ini.IniReadValue("SMTP", "export_hour"));
            File.Delete(path);
        }

        [Fact]
        public void LanguageFileThatCannotBeReadIsRefused()
        {
            CMultiLanguage lang = new CMultiLanguage();
            Assert.False(lang.OpenXML(Path.Combine(App.Out, "missing.xml")));
            Assert.True(lang.OpenXML(Path.Combine(App.Out, "DataLanguage.xml")));
            Assert.Equal("Success", lang.GetStringFromXML("IDS_SUCCESS"));
        }
    }
}
