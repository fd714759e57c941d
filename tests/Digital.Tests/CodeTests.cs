/*
 * These tests check code generation, encryption, export and anti-code decoding against one shared
 * identity code, "AB12", and its generated sources. The sources are built once in static fields
 * and reused by every test, which only read them. Export rows are checked for their layout and
 * uniqueness. AntiCodeToSerial is checked to map exported anti-codes back to their serials and to
 * reject strings that are not anti-codes.
 */
using Digital.Domain.Entities;
using Digital.Infrastructure.Common;
using Digital.Infrastructure.Responsitories;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Digital.Tests
{
    public class CodeTests
    {
        private static readonly CommonDigitalRepository Common = new CommonDigitalRepository();
        /// <summary>
        /// Static initializers run in declaration order, so Identity must stay above Sources, which
        /// needs it already built.
        /// </summary>
        private static readonly IdentityCode Identity = NewIdentityCode();
        private static readonly List<SourceCode> Sources = Common.GenerateCode(Identity);

        private static IdentityCode NewIdentityCode()
        {
            var identityCode = new IdentityCode { Code = "AB12" };
            identityCode.SetId();
            return identityCode;
        }

        [Fact]
        public void GenerateCode_GivesTwoThousandUniqueSourceCodesOfTheIdentityCode()
        {
            // The order numbers must run exactly from 1 to 2000, in that order.
            Assert.Equal(Enumerable.Range(1, 2000), Sources.Select(x => x.OrderNumber));
            foreach (var part in new Func<SourceCode, string>[] { x => x.Code1, x => x.Code2, x => x.Code3 })
            {
                Assert.All(Sources, x => Assert.Equal(4, part(x).Length));
                // Each of the three parts is 4 characters long and unique across all 2000 sources.
                Assert.Equal(2000, Sources.Select(part).Distinct().Count());
            }
            Assert.All(Sources, x => Assert.Equal(("AB12", Identity.Id), (x.IdentityCode, x.IdentityCodeId)));
        }

        [Fact]
        public void EncryptThenDecrypt_UnderTheSameCode3_GivesTheCodeBack()
        {
            const string code = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            var encrypted = HelperInfrastructure.EncryptCode(code, "7F3A");

            Assert.NotEqual(code, encrypted);
            // The 36 distinct input characters give 36 distinct encrypted ones, so encryption
            // under one key loses no character, and decryption can restore the input.
            Assert.Equal(36, encrypted.Distinct().Count());
            Assert.Equal(code, HelperInfrastructure.DecryptCode(encrypted, "7F3A"));
        }

        [Fact]
        public void ExportCode_GivesARowPerSerialWithItsPaddedSerialAndAntiCode()
        {
            var rows = Common.ExportCode(1, 10, Sources, Identity, 6);

            // The width argument 6 pads serial 1 to "000001".
            Assert.Equal(Enumerable.Range(1, 10).Select(x => x.ToString("000000")), rows.Select(x => (string)x[0]));
            Assert.All(rows, x =>
            {
                var antiCode = (string)x[1];
                // An anti-code has 16 characters. Its last 4 are some source's Code3, and its
                // first 4 are the identity code encrypted under that Code3.
                Assert.Equal(16, antiCode.Length);
                Assert.Contains(Sources, s => s.Code3 == antiCode.Substring(12));
                Assert.Equal(HelperInfrastructure.EncryptCode("AB12", antiCode.Substring(12)), antiCode.Substring(0, 4));
            });
            Assert.Equal(10, rows.Select(x => x[1]).Distinct().Count());
        }

        [Fact]
        public void AntiCodeToSerial_GivesBackTheExportedSerial()
        {
            // The ranges straddle 2000, the number of sources, and 4,000,000, which checks that
            // serials beyond the source count still get distinct anti-codes that decode back; a
            // width of 7 fits 4000002.
            var rows = Common.ExportCode(1999, 2002, Sources, Identity, 7)
                .Concat(Common.ExportCode(3999999, 4000002, Sources, Identity, 7)).ToList();

            Assert.Equal(8, rows.Select(x => x[1]).Distinct().Count());
            Assert.All(rows, x => Assert.Equal(long.Parse((string)x[0]), Common.AntiCodeToSerial((string)x[1], Sources)));
        }

        [Theory]
        [InlineData("")]
        [InlineData("AB12ABCDABCDABC")]
        [InlineData("ZZZZZZZZZZZZZZZZ")]
        public void AntiCodeToSerial_GivesMinusOneForWhatIsNotAnAntiCode(string antiCode)
        {
            Assert.Equal(-1, Common.AntiCodeToSerial(antiCode, Sources));
        }
    }
}
