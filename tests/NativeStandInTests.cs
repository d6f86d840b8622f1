using System.IO;
using System.Reflection;
using Pelmevia.Common.Class;
using Xunit;

namespace Pelmevia.Tests
{
    // 005's INI reader through its kernel32 DllImports, which go to the stand-in (stubs/native) under Mono.
    public class NativeStandInTests
    {
        [Fact]
        public void IniReader_ReadsSectionCommonAndMissingKeys_AndWritesThroughItsDeclaredCall()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "PelmeviaUtilities.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "[Common]\r\nPublicApiToken = \"abc\" \r\n[AttachmentImport]\r\nTokenValidationAPI=/api/check\r\n");
            var ini = new ApplicationIniFileReaderWriter(path);

            Assert.Equal("/api/check", ini.Read("tokenvalidationapi", "attachmentimport"));
            Assert.Equal("abc", ini.Read("PublicApiToken", "AttachmentImport"));
            Assert.Equal("", ini.Read("Missing", "AttachmentImport"));

            // The reader declares WritePrivateProfileString but has no method calling it.
            var write = typeof(ApplicationIniFileReaderWriter).GetMethod("WritePrivateProfileString", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.NotEqual(0L, write.Invoke(null, new object[] { "AttachmentImport", "PublicApiToken", "xyz", ini.Path }));
            Assert.NotEqual(0L, write.Invoke(null, new object[] { "New", "Key", "1", ini.Path }));
            Assert.Equal("xyz", ini.Read("PublicApiToken", "AttachmentImport"));
            Assert.Equal("1", ini.Read("Key", "New"));
            Assert.Equal("[Common]\r\nPublicApiToken = \"abc\" \r\n[AttachmentImport]\r\nTokenValidationAPI=/api/check\r\nPublicApiToken=xyz\r\n[New]\r\nKey=1\r\n",
                File.ReadAllText(path));
        }

        [Fact]
        public void IniReader_JoinsNumberedKeysWithTheSeparator_AndGivesNothingWhenTheFileIsMissing()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "PelmeviaUtilities.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            Assert.Equal("", new ApplicationIniFileReaderWriter(path).Read("\r\n", 500, "profilea_Mapping", "ActiveDirectoryLDSImport").ToString());

            File.WriteAllText(path, "[ActiveDirectoryLDSImport]\r\nprofilea_Mapping0={Tag:AssetTag}\r\nprofilea_Mapping1={Name:Description}\r\nprofilea_Mapping2={Photo:PhotoFile}\r\n");
            var ini = new ApplicationIniFileReaderWriter(path);

            Assert.Equal("{Tag:AssetTag}\r\n{Name:Description}\r\n{Photo:PhotoFile}",
                ini.Read("\r\n", 500, "profilea_Mapping", "ActiveDirectoryLDSImport").ToString());
        }
    }
}
