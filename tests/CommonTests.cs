using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Interface;
using Xunit;

namespace Pelmevia.Tests
{
    public class CommonTests
    {
        [Fact]
        public void OrdinalIgnoreCaseDictionary_FindsKeysInAnyCase_AndFallsBackForMissingOrNullKeys()
        {
            var d = new OrdinalIgnoreCaseDictionary<string> { ["ID"] = "7" };
            Assert.Equal("7", d["id"]);
            Assert.Equal("none", d["missing", "none"]);
            Assert.Equal("none", d[null, "none"]);
        }

        [Fact]
        public void CsvReader_ReadsQuotedFieldWithCommaAndDoubledQuote()
        {
            var csv = "name,note,qty\r\nPen,\"blue, \"\"fine\"\"\",3\r\n";
            using (var reader = new CsvRfc4180Reader(new MemoryStream(Encoding.UTF8.GetBytes(csv))))
            {
                Assert.Equal(new object[] { "name", "note", "qty" }, reader.Read().ToArray());
                Assert.Equal(new object[] { "Pen", "blue, \"fine\"", "3" }, reader.Read().ToArray());
                Assert.Null(reader.Read());
            }
        }

        [Fact]
        public async Task CsvReader_ReadStream_HandsEachRecordItsOwnNameValueDictionary()
        {
            var skus = new List<object>();
            Func<CsvRfc4180Reader> newReader = () => new CsvRfc4180Reader
            {
                Behavior = CsvRfc4180ReadFormatter.BehaviorFlag.HeaderInFirstRecord,
                RecordProcessingCallback = (dict, n, values) => { if (n > 0) skus.Add(dict["sku"]); return true; }
            };
            Func<Stream> csv = () => new MemoryStream(Encoding.UTF8.GetBytes("sku,qty\r\nA-1,3\r\nB-2,5\r\n"));

            Assert.Equal(3, newReader().Read(csv()));
            Assert.Equal(3, await newReader().ReadAsync(csv()));
            Assert.Equal(new object[] { "sku", "A-1", "B-2", "sku", "A-1", "B-2" }, skus);
        }

        [Fact]
        public void CsvReader_SplitsAsTheLastFileNameSays_AndTheAlternateSeparatorCanBeTurnedOff()
        {
            var reader = new CsvRfc4180Reader(new MemoryStream(Encoding.UTF8.GetBytes("a;b,c\tx\r\n")));
            reader.OverrideFieldDelimiterBasedOnFileName("/data/in.tab");
            reader.OverrideFieldDelimiterBasedOnFileName("/data/in.ssv");
            reader.FieldSeparatorSecondaryAlternate = '\t';
            reader.FieldSeparatorSecondaryAlternate = '\0';

            Assert.Equal(new object[] { "a", "b,c\tx" }, reader.Read().ToArray());
            Assert.True(reader.CheckIfFileExtensionIsAllowed("/data/in.ssv"));
        }

        [Fact]
        public void Xlsx_WrittenRowsReadBackByHeaderName()
        {
            var file = Path.Combine(Path.GetTempPath(), "common-" + Guid.NewGuid().ToString("n") + ".xlsx");
            try
            {
                using (var writer = new XlsxFastWriter(file, true))
                {
                    writer.WorksheetActiveSheetAddHeaderRow("Name", "Qty");
                    writer.WorksheetActiveSheetAddRow(new object[] { "Pen, blue", 3 });
                    writer.WorksheetActiveSheetAddRow(new object[] { "Ink", 12.5 });
                    writer.WorksheetSaveCurrentWorksheet();
                }

                var rows = XlsxFastReader.ReadAllFromFile(new FileInfo(file), true);

                Assert.Equal(2, rows.Count);
                Assert.Equal("Pen, blue", rows[0].Dictionary["Name"]);
                Assert.Equal(3.0, rows[0].Dictionary["Qty"]);
                Assert.Equal(12.5, rows[1].Values[2]);
                Assert.Equal(2, rows[1].RowIndex1);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void XlsxReader_RowWithMoreFieldsThanHeader_IsAnErrorUnlessAllowed()
        {
            var file = Path.Combine(Path.GetTempPath(), "common-" + Guid.NewGuid().ToString("n") + ".csv");
            File.WriteAllText(file, "a,b\r\n1,2,3\r\n");
            try
            {
                using (var reader = new XlsxFastReader(new FileInfo(file), null, true))
                {
                    Assert.Throws<InvalidDataException>(() => reader.Read(true));
                }
                using (var reader = new XlsxFastReader(new FileInfo(file), null, true))
                {
                    reader.BehaviorFlag |= CsvRfc4180ReadFormatter.BehaviorFlag.AllowErraticRowLengthIfAny;
                    var row = reader.Read(true);
                    Assert.Equal("3", row.Dictionary["##3"]);
                    Assert.Equal("2", row.Dictionary["b"]);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void EntropyCryptographer_DecryptsWhatItEncrypted_WithEntropyOn()
        {
            using (var crypto = new TestVectorsCryptographer("a passphrase for the test", true, 8))
            {
                var encrypted = crypto.Encrypt("Secret text");
                var again = crypto.Encrypt("Secret text");

                Assert.NotEqual("Secret text", encrypted);
                Assert.NotEqual(encrypted, again);
                Assert.Equal("Secret text", crypto.Decrypt(encrypted));
                Assert.Equal("Secret text", crypto.Decrypt(again));
            }
        }

        [Fact]
        public void EntropyCryptographer_OtherPassphraseDoesNotGiveThePlainText()
        {
            string encrypted;
            using (var crypto = new TestVectorsCryptographer("first passphrase"))
                encrypted = crypto.Encrypt("Secret text");
            using (var other = new TestVectorsCryptographer("second passphrase"))
                Assert.NotEqual("Secret text", other.Decrypt(encrypted, true));
        }

        [Fact]
        public void CryptographicRandomizer_NextStaysInRange_AndNonZeroBytesHaveNoZero()
        {
            using (var random = new CryptographicRandomizer())
            {
                var values = Enumerable.Range(0, 500).Select(_ => random.Next(3, 7)).ToList();
                Assert.All(values, v => Assert.InRange(v, 3, 6));
                Assert.Equal(4, values.Distinct().Count());
                Assert.DoesNotContain((byte)0, random.RandomBytes(4096, false));
                Assert.InRange(random.Next(0, 0), 0, int.MaxValue);
            }
        }

        [Fact]
        public void PelmeviaResult_JsonRoundTrip_KeepsDataAndMessages_AndFlagsFollowMessages()
        {
            var result = new PelmeviaResult<int[]> { Data = new[] { 1, 2 } };
            Assert.False(result.HasMessage);
            result.AddMessage(new WtResult(WtResultCode.InventoryLocationError, "bad location", PelmeviaHttpStatusCodes.UnprocessableEntity));

            var json = Newtonsoft.Json.JsonConvert.SerializeObject(result);
            var back = Newtonsoft.Json.JsonConvert.DeserializeObject<PelmeviaResult<int[]>>(json);

            Assert.Equal(new[] { 1, 2 }, back.Data);
            Assert.Single(back.Messages);
            Assert.True(back.HasError);
            Assert.True(back.HasHttpError);
            Assert.Equal("LocationCode", WtResult.GetFieldNameForError(back.Messages[0].ResultCode));
        }

        [Fact]
        public void WtResult_WarningCodeIsAWarningNotAnError()
        {
            var warning = new WtResult(WtResultCode.NoError_WarnWithMessage, "check this");
            Assert.True(warning.HasWarning());
            Assert.False(warning.HasError());
            Assert.True(WtResult.GetMessageNoDb(WtResultCode.InventoryAssetTagError, "T-1").HasError());
            Assert.Equal("Asset tag T-1 is not valid.", WtResult.GetMessageNoDb(WtResultCode.InventoryAssetTagError, "T-1").Message);
        }

        [Fact]
        public void ExpiringTokenSet_KeepsTokenUntilItExpires_AndRefusesExpiredOnes()
        {
            var set = new ConcurrentExpiringTokenSet();
            set.Add(DateTime.UtcNow.AddSeconds(2), "short");
            set.Add(DateTime.UtcNow.AddHours(1), "long");
            set.Add(DateTime.UtcNow.AddSeconds(-1), "stale");

            Assert.True(set.Contains("short"));
            Assert.False(set.Contains("stale"));
            System.Threading.Thread.Sleep(2200);
            Assert.False(set.Contains("short"));
            Assert.True(set.Contains("long"));
        }

        [Fact]
        public void WtResult_ExceptionError_KeepsCatalogueMessageAndPutsExceptionTextInFieldName()
        {
            var result = WtResult.GetExceptionError(new InvalidOperationException("boom"));
            Assert.True(result.HasError());
            Assert.Equal("An error occurred.", result.Message);
            Assert.Equal("boom", result.FieldName);
            Assert.Equal(PelmeviaHttpStatusCodes.BadRequest, result.HttpStatusCode);
        }

        [Fact]
        public async Task RemoteDictionaryStore_KeepsAnItemUntilItExpires_AndARedisLockUnlocks()
        {
            using (new RedisServer())
            {
                var store = new RemoteDictionaryStore();
                store.SetItem<string>(TimeSpan.FromSeconds(1), "blue", "test", "colour");
                Assert.Equal("blue", store.Get<string>("test", "colour"));
                System.Threading.Thread.Sleep(1500);
                Assert.Null(store.Get<string>("test", "colour"));

                var redisLock = await store.GetDistributedLockAsync(new[] { "test", "lock" });
                Assert.True(redisLock.IsAcquired);
                Assert.False((await store.GetDistributedLockAsync(new[] { "test", "lock" }, false)).IsAcquired);
                var unlocked = await redisLock.UnlockAsync();
                Assert.Null(unlocked.someErrorOccurred);
                Assert.True(unlocked.deletedKeyExists);
                Assert.False(store.Exists("test", "lock"));
            }
        }

        [Fact]
        public void RemoteDictionaryStore_CountsTheServersDatabases_WritesNoVersionWhenTheWipeFails_AndClosesItsConnectionOnDispose()
        {
            using (new RedisServer())
            {
                var store = new RemoteDictionaryStore();
                Assert.Equal(16, store.CurrentServerDatabasesCount);

                // Without AllowAdmin the server's flush is refused, so the new version is not recorded.
                Assert.Null(store.GetAndUpdateVersionInfoForDatabase("test", "v2"));
                Assert.Null(store.GetAndUpdateVersionInfoForDatabase("test", "v2"));

                var connection = store.GetCashedConnection();
                store.Dispose();
                Assert.False(connection.IsConnected);
            }
        }

        [Fact]
        public void PelmeviaLicense_RefusesEveryKey()
        {
            Assert.False(new PelmeviaLicense().Decode("AAAA-BBBB-CCCC", "schema", out var value));
            Assert.Null(value);
        }

        [Fact]
        public void ScalarConverter_TurnsTrueIntoOneAndFalseIntoZero()
        {
            var converter = new PrimitiveScalarConverter();
            Assert.Equal(1, converter.ConvertFromUnknownType(true, typeof(int)));
            Assert.Equal(0, converter.ConvertFromUnknownType(false, typeof(int?)));
            Assert.Equal(1L, converter.ConvertFromUnknownType(true, typeof(long)));
            Assert.Equal(1.0d, converter.ConvertFromUnknownType(true, typeof(double)));
        }

        [Fact]
        public void MoveFileOrRename_ToItsOwnExtensionWithNoGenerationsKept_LeavesTheFileInPlace()
        {
            var file = Path.Combine(Path.GetTempPath(), "common-" + Guid.NewGuid().ToString("n") + ".txt");
            File.WriteAllText(file, "keep me");
            try
            {
                Assert.Null(new FileInfo(file).MoveFileOrRenameEx("txt", true, 0));
                Assert.Equal("keep me", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void RenameKeysToSnakeConvention_SnakeKeyBeforeItsPascalKey_KeepsTheSnakeEntry()
        {
            var dict = new Dictionary<string, object> { ["first_name"] = "Ann", ["FirstName"] = "Bob", ["qty"] = 3 };

            dict.RenameKeysToSnakeConventionEx();

            Assert.Equal(2, dict.Count);
            Assert.Equal("Ann", dict["first_name"]);
            Assert.Equal(3, dict["qty"]);
        }

        [Fact]
        public void CompareToEx_OrdersByTheFirstLenBytes()
        {
            Assert.True(new byte[] { 0x0A }.CompareToEx(new byte[] { 0x10 }, 1) < 0);
            Assert.NotEqual(0, new byte[] { 0x00, 0x01 }.CompareToEx(new byte[] { 0x01 }, 2));
            Assert.Equal(0, new byte[] { 1, 2 }.CompareToEx(new byte[] { 1, 3 }, 1));
        }

        [Fact]
        public void BaseNToDecimalConverter_ReadsBackWhatItStored()
        {
            var stored = new BaseNToDecimalConverter { GeneratorTemplateStaticPrefix = "PO-", GeneratorTemplateInitialSeedValue = "BA", GeneratorTemplateIncrementBy = 2 }
                .ToStringForBackendStorage();

            var restored = new BaseNToDecimalConverter(stored);

            Assert.Equal(26m, restored.GetCurrentValueFromSeed());
            Assert.Equal(new List<string> { "PO-BC" }, restored.GenerateSequentialStringValues(1, false));
        }

        public class FilterRow
        {
            public int Id { get; set; }
            public string Code { get; set; }
        }

        [Fact]
        public void LinqPredicateBuilder_NeqNull_KeepsTheRowsThatHaveAValue()
        {
            var rows = new[] { new FilterRow { Id = 1, Code = "A" }, new FilterRow { Id = 2, Code = null } }.AsQueryable();

            var filtered = new LinqPredicateBuilder(typeof(FilterRow))
                .BuildPredicateFromDataSourceRequest("Code", "neq", null)
                .GetNonMaterializedIQueryable(rows, false);

            Assert.Equal(new[] { 1 }, filtered.Select(r => r.Id).ToArray());
        }

        [Fact]
        public void XmlSerializer_TypeOverloadReadsTheXmlItWrote()
        {
            var serializer = new XMLSerializer();
            var xml = serializer.SerializeToString(new FilterRow { Id = 4, Code = "B-2" });

            var back = (FilterRow)serializer.Deserialize(xml, typeof(FilterRow));

            Assert.Equal(4, back.Id);
            Assert.Equal("B-2", back.Code);
        }

        public class DatedRow
        {
            public DateTime Due { get; set; }
            public DateTime? Shipped { get; set; }
        }

        [Fact]
        public void JsonCustomDateConverter_ReadsBackTheDatesItWrote()
        {
            var settings = JsonCustomDateConverter.NewJsonSerializerSettings<JsonCustomDateConverter>(null);
            var row = new DatedRow { Due = new DateTime(2021, 3, 4, 5, 6, 7, DateTimeKind.Utc), Shipped = new DateTime(2021, 3, 5, 8, 0, 0, DateTimeKind.Utc) };

            var back = JsonCustomDateConverter.Deserialize<DatedRow>(JsonCustomDateConverter.Serialize(row, false, settings), settings);

            Assert.Equal(row.Due, back.Due);
            Assert.Equal(row.Shipped, back.Shipped);
        }

        [Fact]
        public void EntropyCryptographer_ReloadFromConfigSuffix_UsesTheSuffixedSaltsAndVectors()
        {
            string encrypted;
            using (var alt = new EntropyCryptographer("a passphrase for the test").ReloadCryptographicSaltsAndInitVectorsFromConfigSuffix("alt"))
                encrypted = alt.Encrypt("Secret text");
            using (var root = new EntropyCryptographer("a passphrase for the test"))
                Assert.NotEqual("Secret text", root.Decrypt(encrypted, true));
            using (var alt = new EntropyCryptographer("a passphrase for the test").ReloadCryptographicSaltsAndInitVectorsFromConfigSuffix("alt"))
                Assert.Equal("Secret text", alt.Decrypt(encrypted));
        }

        [Fact]
        public void CreateAndRunProcess_ChildReadingInputAndWritingMoreThanAPipeHolds_Exits()
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            var result = new System.Diagnostics.ProcessStartInfo("/bin/sh").CreateAndRunProcess(
                new[] { "-c", "cat >/dev/null; yes x | head -n 50000" }, null,
                (process, exitCode, stdout, stderr) => watch.Elapsed < TimeSpan.FromSeconds(20), false);

            Assert.Equal(0, result.ExitCode);
            Assert.Equal(string.Concat(Enumerable.Repeat("x" + Environment.NewLine, 50000)), result.StandardOutputText.ToString());
        }

        [Fact]
        public void CreateAndRunProcess_ArgumentsWithQuotesOrATrailingBackslash_ReachTheChildAsGiven()
        {
            var result = new System.Diagnostics.ProcessStartInfo("/usr/bin/printf").CreateAndRunProcess(
                new[] { "[%s]", "say \"hi\"", @"C:\temp\", "\"quoted" }, null, (process, exitCode, stdout, stderr) => true, false);

            Assert.Equal(0, result.ExitCode);
            Assert.Equal(@"[say ""hi""][C:\temp\][""quoted]", result.StandardOutputText.ToString().Trim());
        }

        [Fact]
        public void StringMultipleReplacement_EveryMatchReplacedByEmpty_LeavesOnlyTheRestOfTheText()
        {
            Func<string, string> fill = template => new StringMultipleReplacement().RegisterPlaceHolderValue("a", "").LoadTemplateFromText(template).ToString();

            Assert.Equal("tail", fill("${a}tail"));
            Assert.Equal("", fill("${a}"));
            Assert.Equal("x${", fill("${a}x${"));
            Assert.Equal("", StringMultipleReplacement.Replace("ab", "ab", "", StringComparison.Ordinal));
        }

        [Fact]
        public void Tupl_OfThreeItems_SerializesItem3NotItsAliasC3()
        {
            var json = Newtonsoft.Json.Linq.JObject.FromObject(new Tupl<int, int, int>(1, 2, 3));

            Assert.Equal(new[] { "Item1", "Item2", "Item3" }, json.Properties().Select(p => p.Name).OrderBy(n => n).ToArray());
            Assert.Equal(3, json.ToObject<Tupl<int, int, int>>().Item3);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Pelmevia.Tests
{
    /// <summary>
    /// Under Mono the first HttpUtility call (through System.Web's HttpEncoder, which looks for its type in the
    /// httpRuntime settings) swaps the process's configuration system for System.Web's, after which this test
    /// host's appSettings and sections read empty. Giving HttpEncoder its default when the test assembly loads
    /// keeps the host's own configuration, as a program's is.
    /// </summary>
    internal static class ConfigurationFirstLoad
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Load()
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
        }
    }

    /// <summary>
    /// EntropyCryptographer with the test vectors and salts given to its own parsers instead of read from
    /// appSettings (see ConfigurationFirstLoad).
    /// </summary>
    internal class TestVectorsCryptographer : EntropyCryptographer
    {
        public TestVectorsCryptographer(string passphrase) : base(passphrase) { }
        public TestVectorsCryptographer(string passphrase, bool shouldEnableEntropy, int maxNumberOfEntropyBytes)
            : base(passphrase, shouldEnableEntropy, maxNumberOfEntropyBytes) { }

        protected override System.Collections.Generic.List<byte[]> ParseInitializationVectorsInternal(string configuredValues)
            => base.ParseInitializationVectorsInternal("test-iv-one|test-iv-two");

        protected override System.Collections.Generic.List<byte[]> ParseSaltValuesInternal(string configuredValues)
            => base.ParseSaltValuesInternal("test-salt-one|test-salt-two");
    }
}
